/*
 * Tests the form's numeric text boxes and the standard happiness and hatch speed choices through a
 * FormDriver. Key presses and focus loss are simulated by calling the text box's protected
 * OnKeyPress and OnLeave handlers through reflection, with no real input.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using YAPE;

namespace Editor.Tests
{
    /// <summary>The number fields and the standard value lists of the form.</summary>
    public class ControlsTests
    {
        /// <summary>
        /// Looks up the non-public instance handler by name on the box's runtime type and calls it
        /// with the given event args, so the control reacts as if the event had fired.
        /// </summary>
        private static void Invoke(TextBox box, string method, EventArgs e)
        {
            box.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { e });
        }

        /// <summary>
        /// Handled set to true means the key was refused. Digits and backspace always pass. A minus
        /// passes only in a signed field, only at caret 0, and only when the text does not already
        /// start with one.
        /// </summary>
        [Theory]
        [InlineData("HPStatVal", "", 0, '7', false)]
        [InlineData("HPStatVal", "12", 2, '\b', false)]
        [InlineData("HPStatVal", "", 0, 'x', true)]
        [InlineData("HPStatVal", "", 0, '-', true)]
        [InlineData("DexPOffsetVal", "5", 0, '-', false)]
        [InlineData("DexPOffsetVal", "5", 1, '-', true)]
        [InlineData("DexPOffsetVal", "-5", 0, '-', true)]
        public void NumberField_KeyPress_TakesDigitsAndSignedLeadingMinusOnly(string field, string text, int at, char key, bool refused)
        {
            using (var d = new FormDriver())
            {
                TextBox box = d.Get<TextBox>(field);
                box.Text = text;
                box.SelectionStart = at;
                var e = new KeyPressEventArgs(key);
                Invoke(box, "OnKeyPress", e);
                Assert.Equal(refused, e.Handled);
            }
        }

        /// <summary>
        /// On leave, an out-of-range value is replaced by the nearest limit: 300 in HP becomes 255,
        /// and the offset field turns -20 into -15 and 45 into 30 but keeps -7.
        /// </summary>
        [Theory]
        [InlineData("HPStatVal", "300", "255")]
        [InlineData("DexPOffsetVal", "-20", "-15")]
        [InlineData("DexPOffsetVal", "45", "30")]
        [InlineData("DexPOffsetVal", "-7", "-7")]
        public void NumberField_Leave_ClampsIntoMinMax(string field, string text, string kept)
        {
            using (var d = new FormDriver())
            {
                TextBox box = d.Get<TextBox>(field);
                box.Text = text;
                Invoke(box, "OnLeave", EventArgs.Empty);
                Assert.Equal(kept, box.Text);
            }
        }

        [Fact]
        public void StandardHappinessAndHatchSpeed_Chosen_AreSaved()
        {
            // Species 5 starts with both Standard choices on, so the chosen list values must reach
            // the file; RomImage.Load reads it back after the form is disposed.
            string path = RomImage.Write("BPRE");
            using (var d = new FormDriver())
            {
                d.Open(path);
                TabsTests.Tab(d, "EvosTab");
                TabsTests.Put(d, "PkmnSelectVal", 5);
                Assert.True(d.Get<RadioButton>("HappinessStandard").Checked && d.Get<RadioButton>("HatchStandard").Checked);
                TabsTests.Put(d, "BaseHappinessStdVal", 100);
                TabsTests.Put(d, "EggHatchSpdStdVal", 40);
                d.Click("SaveRomMenuItem");
            }
            PokemonStats s = RomImage.Load(path).PkmnStats[5];
            Assert.Equal(new[] { 100, 40 }, new int[] { s.BaseHappiness, s.HatchRate });
        }
    }
}
