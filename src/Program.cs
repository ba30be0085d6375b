using System;
using System.Windows.Forms;

namespace YAPE
{
    /// <summary>
    /// The Main program for Yet Another Pokémon Editor.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Runs the Pokémon Editor form.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, or it throws.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
