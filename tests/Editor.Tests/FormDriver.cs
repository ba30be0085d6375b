using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using YAPE;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Editor.Tests
{
    /// <summary>
    /// Starts the main form as the program does, in the test output folder where the build copies
    /// the data files, and reaches its controls and handlers.
    /// </summary>
    internal class FormDriver : IDisposable
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public readonly MainForm Form;

        static FormDriver()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
        }

        /// <summary>Starts the form; a settings file, when given, is written first as data/yape.cfg.</summary>
        public FormDriver(string settings = null)
        {
            File.Delete("data/yape.cfg");
            if (settings != null)
                File.WriteAllText("data/yape.cfg", settings);
            Form = new MainForm();
            Form.Show();
            Application.DoEvents();
        }

        public T Get<T>(string name)
        {
            return (T)typeof(MainForm).GetField(name, Private).GetValue(Form);
        }

        public object Call(string method, params object[] args)
        {
            return typeof(MainForm).GetMethod(method, Private).Invoke(Form, args);
        }

        /// <summary>Opens a ROM as File > Open does once a file is chosen.</summary>
        public bool Open(string path)
        {
            return (bool)Call("TryLoadROM", path);
        }

        /// <summary>Clicks a menu item or button by its field name.</summary>
        public void Click(string name)
        {
            object item = typeof(MainForm).GetField(name, Private).GetValue(Form);
            if (item is ToolStripItem)
                ((ToolStripItem)item).PerformClick();
            else
                ((Button)item).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Gives a control the focus and lets it change, as a user's typing or choice does.</summary>
        public void Set(string name, Action<Control> change)
        {
            Control control = Get<Control>(name);
            control.Focus();
            change(control);
            Application.DoEvents();
        }

        /// <summary>Runs an action and returns the text of the message box it shows, closing it.</summary>
        public static string CaptureMessage(Action action)
        {
            string text = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (System.Windows.Forms.Form open in Application.OpenForms)
                {
                    if (open.GetType().Name.Contains("MessageBox"))
                    {
                        text = open.Text;
                        // Mono's message box draws its message itself and keeps it in a field.
                        foreach (FieldInfo field in open.GetType().GetFields(Private))
                            if (field.FieldType == typeof(string))
                                text += "\n" + field.GetValue(open);
                        open.Close();
                        timer.Stop();
                        return;
                    }
                }
            };
            timer.Start();
            action();
            timer.Stop();
            return text;
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
        }
    }
}
