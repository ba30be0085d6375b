/*
 * Tests opening, closing and saving ROMs, both through the form's File menu and directly on the
 * PkmnROM model. Synthetic ROMs come from RomImage.Write by game code: BPRE is shown as FireRed
 * and AXVE as Ruby. Bad files are made by corrupting a copy of a good ROM. The model tests check
 * three things: an unedited write reproduces the file byte for byte, edits to each table survive a
 * reload without touching neighbouring records, and a longer Pokédex page shifts the later text
 * offsets.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using YAPE;

namespace Editor.Tests
{
    /// <summary>Open, save and close a ROM: the form's File menu and the ROM model behind it.</summary>
    public class RomTests
    {
        /// <summary>
        /// Returns the index of the first differing byte, or -1 when none differs within a's
        /// length; b must be at least as long as a.
        /// </summary>
        private static int FirstDiff(byte[] a, byte[] b)
        {
            for (int i = 0; i < a.Length; i++)
                if (a[i] != b[i])
                    return i;
            return -1;
        }

        [Fact]
        public void OpenFillsTabsTitleAndRecentMenu()
        {
            // Opening a second ROM puts it above the first in File > Recent, and clicking the
            // older entry reopens FireRed.
            string fireRed = RomImage.Write("BPRE"), ruby = RomImage.Write("AXVE");
            using (var d = new FormDriver())
            {
                Assert.True(d.Open(fireRed));
                Assert.Contains("FireRed", d.Form.Text);
                Assert.Contains(fireRed, d.Form.Text);
                // Opening selects the first species and fills its fields from the ROM.
                Assert.Equal("Bulbasaur", d.Get<ComboBox>("PkmnSelectVal").Text);
                Assert.Equal((long)RomImage.Stats(0, 1)[0], d.Get<NumericTextBox.NumericTextBox>("HPStatVal").NumValue);
                Assert.True(d.Open(ruby));
                Assert.Contains("Ruby", d.Form.Text);
                // File > Recent lists the newest first, after Clear and the separator.
                ToolStripItemCollection recent = d.Get<ToolStripMenuItem>("RecentMenuItem").DropDownItems;
                Assert.Equal(ruby, recent[2].Text);
                Assert.Equal(fireRed, recent[3].Text);
                recent[3].PerformClick();
                Assert.Contains("FireRed", d.Form.Text);
                Assert.Contains(fireRed, d.Form.Text);
            }
        }

        [Fact]
        public void CloseDisablesEditing()
        {
            using (var d = new FormDriver())
            {
                d.Open(RomImage.Write("BPRE"));
                Assert.True(d.Get<TabControl>("MainTabControl").Enabled);
                // Closing disables the tabs and Save, so nothing can be edited or written without
                // a ROM.
                d.Click("CloseRomMenuItem");
                Assert.False(d.Get<TabControl>("MainTabControl").Enabled);
                Assert.False(d.Get<ToolStripMenuItem>("SaveRomMenuItem").Enabled);
            }
        }

        [Theory]
        [InlineData("missing")]
        [InlineData("code")]
        [InlineData("range")]
        public void BadOpenShowsItsMessageAndAGoodOneStillWorks(string fault)
        {
            string path = RomImage.Write("BPRE");
            using (var d = new FormDriver())
            {
                string expected;
                string bad = "missing.gba";
                // Each fault yields its own reason inside the common read error. The faults are a
                // missing path, a changed four-byte game code at header offset 0xAC, and byte 6 of
                // species 5's 28-byte stats record set to 18.
                if (fault == "missing")
                    expected = string.Format(StringResources.ROMErrors.FileNotFound, bad);
                else
                {
                    byte[] rom = File.ReadAllBytes(path);
                    if (fault == "code")
                    {
                        new byte[] { 0x41, 0x42, 0x43, 0x44 }.CopyTo(rom, 0xAC);
                        expected = StringResources.ROMErrors.Unrecognized;
                    }
                    else
                    {
                        rom[RomImage.Val("BPRE", "PkmnStatsOffset") + 28 * 5 + 6] = 18;
                        expected = string.Format(StringResources.ROMErrors.FormatError, StringResources.ROMErrors.BaseStats);
                    }
                    bad = path + ".bad";
                    File.WriteAllBytes(bad, rom);
                }
                // Opened starts true, so the assertion proves Open returned false rather than
                // never running.
                bool opened = true;
                string message = FormDriver.CaptureMessage(() => opened = d.Open(bad));
                Assert.False(opened);
                Assert.Contains(StringResources.ROMErrors.ROMReadError.Trim(), message);
                Assert.Contains(expected, message);
                // A failed open must still leave the form able to open a good ROM.
                Assert.True(d.Open(path));
                Assert.Contains("FireRed", d.Form.Text);
            }
        }

        [Fact]
        public void SaveToAFileThatIsGoneShowsTheWriteError()
        {
            string path = RomImage.Write("BPRE");
            using (var d = new FormDriver())
            {
                d.Open(path);
                // Deleting the file after opening makes the save fail, and the form shows the
                // write error as a message.
                File.Delete(path);
                string message = FormDriver.CaptureMessage(() => d.Click("SaveRomMenuItem"));
                Assert.Contains(StringResources.ROMErrors.ROMWriteError.Trim(), message);
            }
        }

        [Fact]
        public void SaveWritesEveryTableBackAndReopenGivesTheEdits()
        {
            string path = RomImage.Write("BPRE");
            byte[] original = File.ReadAllBytes(path);
            PkmnROM rom = RomImage.Load(path);
            // Unedited, every table lands where it was read from.
            rom.WriteToFile(path);
            Assert.Equal(-1, FirstDiff(original, File.ReadAllBytes(path)));

            // Each edit touches one record of a table. The neighbouring records (species 6, name
            // 4, the moves of 2, the evolutions of 0, dex text 8) are checked to be unchanged
            // after reload.
            rom.PkmnStats[5].Hp = 250;
            rom.PkmnStats[5].Type1 = 17;
            rom.PkmnNames[3] = "Renamed";
            rom.LearnedMovesList.AddMove(1, new LearnedMove(20, 100));
            bool tm = rom.TMCompatList[4].GetTMStatus(1);
            rom.TMCompatList[4].SetTMStatus(1, !tm);
            rom.EvolutionsList[2].AddEvolution(new Evolution(Evolution.EvoTypes.Level, 5, 40), false);
            rom.MainDexData[7].Height = 999;
            rom.MainDexText.GetEntry(7).Page1 = "New text.";
            rom.WriteToFile(path);

            PkmnROM again = RomImage.Load(path);
            Assert.Equal(250, again.PkmnStats[5].Hp);
            Assert.Equal(17, again.PkmnStats[5].Type1);
            Assert.Equal(RomImage.Stats(6, 1)[0], again.PkmnStats[6].Hp);
            Assert.Equal("Renamed", again.PkmnNames[3]);
            Assert.Equal(RomImage.PkmnName(4), again.PkmnNames[4]);
            // A learned move word holds the level from bit 9 up and the move in the low 9 bits:
            // level 20, move 100 gives 20 << 9 | 100 = 10340.
            Assert.Equal(RomImage.Moves(1).Concat(new[] { (ushort)(20 << 9 | 100) }),
                again.LearnedMovesList.GetMoves(1).Select(m => m.ToWord()));
            Assert.Equal(RomImage.Moves(2), again.LearnedMovesList.GetMoves(2).Select(m => m.ToWord()));
            Assert.Equal(!tm, again.TMCompatList[4].GetTMStatus(1));
            Evolution evo = again.EvolutionsList[2].GetEvolution(0);
            // The level type is stored as 4, and the added evolution becomes species 2's first
            // entry.
            Assert.Equal(new ushort[] { 4, 5, 40 }, new[] { evo.EvolutionType, evo.Pkmn, evo.ItemLvl });
            Assert.False(evo.Equals(null));
            Assert.Equal(2, again.EvolutionsList[0].GetEvolution(0).Pkmn);
            Assert.Equal(999, again.MainDexData[7].Height);
            Assert.Equal("New text.", again.MainDexText.GetEntry(7).Page1);
            Assert.Equal(RomImage.DexPage1(8), again.MainDexText.GetEntry(8).Page1);
        }

        [Fact]
        public void LearnedMovesKeepLevelOrderRejectRepeatsAndEndWithFFFF()
        {
            MovesList list = new MovesList(2);
            list.AddMove(0, new LearnedMove(5, 10));
            list.AddMove(0, new LearnedMove(1, 20));
            list.AddMove(0, new LearnedMove(5, 30));
            list.AddMove(1, new LearnedMove(3, 7));
            // Moves stay sorted by level, with equal levels in insertion order; an exact repeat of
            // level and move throws ArgumentException.
            Assert.Throws<ArgumentException>(() => list.AddMove(0, new LearnedMove(5, 10)));
            Assert.Equal(new ushort[] { 1 << 9 | 20, 5 << 9 | 10, 5 << 9 | 30 }, list.GetMoves(0).Select(m => m.ToWord()));
            // Each move is written as a little-endian word and each list ends with FF FF: level 5,
            // move 30 is 5 << 9 | 30 = 0x0A1E, written as 30, 10.
            Assert.Equal(new byte[] { 20, 2, 10, 10, 30, 10, 0xFF, 0xFF, 7, 6, 0xFF, 0xFF }, list.ToByteArray());
            // ClearMoves keeps the list's first move, here the level 1 entry.
            list.ClearMoves(0);
            Assert.Equal(new ushort[] { 1 << 9 | 20 }, list.GetMoves(0).Select(m => m.ToWord()));
        }

        [Theory]
        [InlineData("BPRE")]
        [InlineData("AXVE")]
        [InlineData("BPEE")]
        public void GrownDexPageMovesLaterTextsIntact(string code)
        {
            string path = RomImage.Write(code);
            PkmnROM rom = RomImage.Load(path);
            // Entry 3's first page grows by five characters, so every later first offset moves by
            // 5. Second offsets move by 5 too except for BPEE, and only AXVE keeps page-two texts.
            int grown = 3, growth = 5;
            int[] first = rom.MainDexData.Select(x => x.FirstOffset).ToArray();
            int[] second = rom.MainDexData.Select(x => x.SecondOffset).ToArray();
            rom.MainDexText.GetEntry(grown).Page1 += "ABCDE";
            rom.WriteToFile(path);

            PkmnROM again = RomImage.Load(path);
            Assert.Equal(RomImage.DexPage1(grown) + "ABCDE", again.MainDexText.GetEntry(grown).Page1);
            int hasSecond = code == "BPEE" ? 0 : 1;
            Assert.Equal(second[grown] + growth * hasSecond, again.MainDexData[grown].SecondOffset);
            for (int e = grown + 1; e < rom.NumDexEntries; e++)
            {
                Assert.Equal(RomImage.DexPage1(e), again.MainDexText.GetEntry(e).Page1);
                Assert.Equal(code == "AXVE" ? RomImage.DexPage2(e) : "", again.MainDexText.GetEntry(e).Page2);
                Assert.Equal(first[e] + growth, again.MainDexData[e].FirstOffset);
                Assert.Equal(second[e] + growth * hasSecond, again.MainDexData[e].SecondOffset);
            }
        }
    }
}
