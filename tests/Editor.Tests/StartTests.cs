/*
 * Tests what the main form does without a ROM: reading and writing settings, switching languages,
 * finding the help file and showing the About box. FormDriver takes optional settings text, and
 * closing the form writes data/yape.cfg, which the tests read back. The language test adds a
 * temporary language to data/common/lang.ini. Afterwards it restores the file and reloads the
 * strings, because the string resources are shared static state.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using YAPE;

namespace Editor.Tests
{
    /// <summary>Start-up, settings, languages, help and about, through the main form.</summary>
    public class StartTests
    {
        /// <summary>
        /// Only menu items are returned, so separators are skipped; in Recent the first item is
        /// Clear.
        /// </summary>
        private static ToolStripMenuItem[] Items(FormDriver d, string menu)
        {
            return d.Get<ToolStripMenuItem>(menu).DropDownItems.OfType<ToolStripMenuItem>().ToArray();
        }

        /// <summary>
        /// With no settings, both checks are on and the recent path is ".\"; the second case shows
        /// boolean values read in any letter case and recent files kept in order.
        /// </summary>
        [Theory]
        [InlineData(null, true, true, ".\\", new string[0])]
        [InlineData("Language = EN-US\nAdvancedEvoCheck = False\nAdvancedItemCheck = true\nRecentPath = /tmp/roms\nRecentFile = /tmp/roms/a.gba\nRecentFile = /tmp/b.gba",
            false, true, "/tmp/roms", new[] { "/tmp/roms/a.gba", "/tmp/b.gba" })]
        public void LoadReadsSettingsAndClosingWritesThem(string settings, bool evoCheck, bool itemCheck, string path, string[] recent)
        {
            using (FormDriver d = new FormDriver(settings))
            {
                Assert.Equal(StringResources.StringConstants.ProgramNameLong + " - No ROM Loaded", d.Form.Text);
                Assert.False(d.Get<TabControl>("MainTabControl").Enabled);
                ToolStripMenuItem lang = Items(d, "LanguageMenu").Single();
                Assert.Equal("English", lang.Text);
                Assert.True(lang.Checked);
                Assert.Equal(evoCheck, d.Get<ToolStripMenuItem>("AdvancedEvoCheckMenuItem").Checked);
                Assert.Equal(itemCheck, d.Get<ToolStripMenuItem>("AdvancedItemCheckMenuItem").Checked);
                Assert.Equal(recent, Items(d, "RecentMenuItem").Skip(1).Select(t => t.Text));
                // Toggling one option before closing shows that the written file reflects the
                // form's current state, not only what was read.
                d.Click("AdvancedItemCheckMenuItem");
            }
            // The file is written in a fixed order: language, the two checks, the recent path,
            // then one line per recent file.
            string[] expected = { "Language = EN-US", "AdvancedEvoCheck = " + evoCheck, "AdvancedItemCheck = " + !itemCheck, "RecentPath = " + path };
            Assert.Equal(expected.Concat(recent.Select(f => "RecentFile = " + f)), File.ReadAllLines("data/yape.cfg"));
        }

        [Fact]
        public void LanguageMenuSwitchesTextsAndTheChoiceIsKept()
        {
            string langs = File.ReadAllText("data/common/lang.ini");
            try
            {
                // The temporary language points at a strings file that sets one tab name and one
                // menu text.
                File.AppendAllText("data/common/lang.ini", "\n[XX-XX]\nName = Testish\nStrings = data/xx/strings.ini\n");
                Directory.CreateDirectory("data/xx");
                File.WriteAllText("data/xx/strings.ini", "[TabNames]\nStatsTab = Werte\n[MenuOptions]\nFile = &Datei\n");
                using (FormDriver d = new FormDriver())
                {
                    Items(d, "LanguageMenu").Single(t => t.Text == "Testish").PerformClick();
                    AssertTexts(d, "Testish", "Werte", "&Datei");
                }
                Assert.Contains("Language = XX-XX", File.ReadAllLines("data/yape.cfg"));
                // Restarting with the saved settings must bring back the chosen language.
                using (FormDriver d = new FormDriver(File.ReadAllText("data/yape.cfg")))
                {
                    AssertTexts(d, "Testish", "Werte", "&Datei");
                    Items(d, "LanguageMenu").Single(t => t.Text == "English").PerformClick();
                    AssertTexts(d, "English", "Main Stats", "&File");
                }
            }
            finally
            {
                File.WriteAllText("data/common/lang.ini", langs);
                Directory.Delete("data/xx", true);
                // Reloading the language list and the strings resets the static resources for
                // later tests.
                ConfigData cfg = new ConfigData();
                cfg.LoadLangs();
                ConfigUtil.LoadStrings(cfg);
            }
        }

        /// <summary>The named language alone is checked and its tab and menu texts are shown.</summary>
        private static void AssertTexts(FormDriver d, string lang, string statsTab, string fileMenu)
        {
            Assert.Equal(new[] { lang }, Items(d, "LanguageMenu").Where(t => t.Checked).Select(t => t.Text));
            Assert.Equal(statsTab, d.Get<TabPage>("StatsTab").Text);
            Assert.Equal(fileMenu, d.Get<ToolStripMenuItem>("FileMenu").Text);
        }

        [Fact]
        public void HelpFileExistsAndAboutBoxClosesOnOk()
        {
            using (FormDriver d = new FormDriver())
            {
                Assert.True(File.Exists(d.Get<ConfigData>("cfgData").HelpFile));
                AboutBox box = null;
                // The About item opens the box modally and blocks, so a timer polls the open forms
                // and presses Ok from inside the dialog's message loop.
                Timer timer = new Timer { Interval = 50 };
                timer.Tick += delegate
                {
                    foreach (Form open in Application.OpenForms)
                        if (open is AboutBox)
                        {
                            // Clicks Ok once; a box still open on a later tick is closed so the test cannot hang.
                            if (box == null)
                                ((Button)(box = (AboutBox)open).AcceptButton).PerformClick();
                            else
                                open.Close();
                            return;
                        }
                };
                timer.Start();
                d.Click("AboutMenuItem");
                timer.Stop();
                // The box the timer found must have closed with OK, the Ok button's result.
                Assert.NotNull(box);
                Assert.Equal(DialogResult.OK, box.DialogResult);
            }
        }
    }
}
