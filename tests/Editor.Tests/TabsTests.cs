/*
 * Tests that drive the editor's main form through a FormDriver the way a user would. Each test
 * writes a ROM image for a game code with RomImage.Write, opens it, and sets controls by name
 * through Put, CheckItem and Tab. It then checks that derived labels and counters update, and
 * clicks the save menu item while the driver is still open. After the using block ends, it reloads
 * the file with RomImage.Load and compares the stored values. Expected values are computed with
 * the same RomImage helpers (National, PkmnName, Stats, Val, DexPage1/2) that built the image, so
 * both sides of each check stay in step.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using YAPE;

namespace Editor.Tests
{
    /// <summary>The stats, moves, TM/HM and Pokédex tabs, used as a user does, saved and opened again.</summary>
    public class TabsTests
    {
        /// <summary>Chooses a list item (by number in a mapped list), checks a radio button or types a field.</summary>
        internal static void Put(FormDriver d, string name, object v)
        {
            // The MappedComboBox test comes before the ListControl test so a mapped list is set by
            // its number value, not by position. A radio button ignores v and is only checked. Any
            // other control gets v.ToString() as text, so 17 becomes "17" and -5 becomes "-5".
            d.Set(name, c =>
            {
                if (c is MappedComboBox.MappedComboBox)
                    ((MappedComboBox.MappedComboBox)c).SetSelectedNumValue((int)v);
                else if (c is ListControl)
                    ((ListControl)c).SelectedIndex = (int)v;
                else if (c is RadioButton)
                    ((RadioButton)c).Checked = true;
                else
                    c.Text = v.ToString();
            });
        }

        private static void CheckItem(FormDriver d, string name, int i)
        {
            // Checking the item alone is not enough for the item to be selected, so the item is
            // also selected as a user's click would do.
            d.Set(name, c => { ((CheckedListBox)c).SetItemChecked(i, true); ((ListBox)c).SelectedIndex = i; });
        }

        /// <summary>
        /// The page is looked up by name and made the selected tab of MainTabControl, so the form
        /// reacts as if the user switched tabs.
        /// </summary>
        internal static void Tab(FormDriver d, string name) => d.Set("MainTabControl", c => ((TabControl)c).SelectedTab = d.Get<TabPage>(name));

        private static string Text(FormDriver d, string name) => d.Get<Control>(name).Text;

        [Theory]
        [InlineData("PkmnSelectVal", 5)]
        [InlineData("GameNumVal", 6)]
        [InlineData("DexNumVal", 7)]
        [InlineData("HoennNumVal", 300)]
        public void Browse_EveryTabShowsChosenCreature(string field, int i)
        {
            using (var d = new FormDriver())
            {
                d.Open(RomImage.Write("BPRE"));
                // n is the national number the image gives creature i. The HoennNumVal row types
                // 412 - n, and GameNumVal is one-based, so i = 5 is typed as 6.
                int n = RomImage.National(i);
                if (field == "PkmnSelectVal")
                    Put(d, field, i);
                else
                    Put(d, field, field == "GameNumVal" ? i + 1 : field == "DexNumVal" ? n : 412 - n);
                // Whichever single field was typed, all three number fields must end up showing
                // the same creature.
                Assert.Equal(new[] { i + 1, n, 412 - n }, new[] { "GameNumVal", "DexNumVal", "HoennNumVal" }.Select(f => int.Parse(Text(d, f))));
                // The image names dex categories "Cat" plus the national number, so the category
                // box shows the same creature as the name lists.
                Assert.Equal(new[] { RomImage.PkmnName(i), RomImage.PkmnName(i), "Cat" + n }, new[] { "PkmnSelectVal", "PkmnNameVal", "DexTypeVal" }.Select(f => Text(d, f)));
                Assert.Equal(RomImage.Stats(i, RomImage.Val("BPRE", "NumItems"))[0].ToString(), Text(d, "HPStatVal"));
                // The first learned move follows the image's pattern. For i = 5 it reads level 01
                // with Move6, from 5 % 354 + 1.
                Assert.Equal("L 01  -  Move" + (i % 354 + 1), d.Get<ListBox>("LearnedMovesVal").Items[0]);
                CheckedListBox tms = d.Get<CheckedListBox>("TMCompatListBox");
                // Each TM bit k is expected to be bit k % 8 of the byte value (i * 8 + k / 8) &
                // 0xFF. For i = 5 and k = 10 that is 41 (binary 101001), bit 2, so TM 11 shows
                // unchecked.
                for (int k = 0; k < 50; k++)
                    Assert.Equal(((i * 8 + k / 8) & 0xFF) >> (k % 8) & 1, tms.GetItemChecked(k) ? 1 : 0);
            }
        }

        [Fact]
        public void Rename_NameListsFollowAndNameIsSaved()
        {
            string path = RomImage.Write("BPRE");
            using (var d = new FormDriver())
            {
                d.Open(path);
                Put(d, "PkmnSelectVal", 1);
                Put(d, "PkmnNameVal", "Ivy");
                // A rename must reach every combo box that lists creature names, including the
                // evolution target list, at the same index.
                Assert.Equal("Ivy", d.Get<ComboBox>("PkmnSelectVal").Items[1]);
                Assert.Equal("Ivy", d.Get<ComboBox>("EvolutionPkmnVal").Items[1]);
                d.Click("SaveRomMenuItem");
            }
            // The file is reloaded only after the driver is disposed, so this checks what was
            // written to disk, not the open form.
            Assert.Equal("Ivy", RomImage.Load(path).PkmnNames[1]);
        }

        [Fact]
        public void Stats_MainAndOtherEdits_TotalsFollowAndAreSaved()
        {
            string path = RomImage.Write("BPRE");
            bool left;
            using (var d = new FormDriver())
            {
                d.Open(path);
                Put(d, "PkmnSelectVal", 3);
                string[] stats = { "HPStatVal", "ATKStatVal", "DEFStatVal", "SPDStatVal", "SPATKStatVal", "SPDEFStatVal" };
                string[] evs = { "HPEVVal", "ATKEVVal", "DEFEVVal", "SPDEVVal", "SPATKEVVal", "SPDEFEVVal" };
                // The starting totals are read from the form, and each step below adds only the
                // difference from the old value. For example, an old HP of 45 set to 100 adds 55.
                int total = int.Parse(Text(d, "StatTotalVal")), evTotal = int.Parse(Text(d, "EVTotalVal"));
                for (int k = 0; k < 6; k++)
                {
                    total += 100 + k - int.Parse(Text(d, stats[k]));
                    // EV boxes hold their value as SelectedIndex. The new EVs from (k + 1) % 4 are
                    // 1, 2, 3, 0, 1, 2.
                    evTotal += (k + 1) % 4 - d.Get<ComboBox>(evs[k]).SelectedIndex;
                    Put(d, stats[k], 100 + k);
                    Put(d, evs[k], (k + 1) % 4);
                    Assert.Equal(total + "/" + evTotal, Text(d, "StatTotalVal") + "/" + Text(d, "EVTotalVal"));
                }
                // The GenderRatioStandard, HatchCustom and HappinessCustom radios are checked
                // (their 0 is ignored) before their value boxes are typed, so those boxes are the
                // source that gets saved.
                foreach (var (f, v) in new (string, object)[] { ("Type1Val", 10), ("Type2Val", 11), ("Ability1Val", 5), ("Ability2Val", 6),
                    ("Item1Val", 30), ("Item2Val", 31), ("CatchRateVal", 45), ("EscapeRateVal", 60), ("LvlRateVal", 5), ("BaseExpVal", 200),
                    ("GenderRatioStandard", 0), ("GenderRatioStdVal", 191), ("HatchCustom", 0), ("EggHatchSpdCstVal", 33),
                    ("HappinessCustom", 0), ("BaseHappinessCstVal", 123), ("EggGroup1Val", 14), ("EggGroup2Val", 2), ("MainColorVal", 9) })
                    Put(d, f, v);
                // The facing is flipped whatever the image holds. If FaceLeftVal was unchecked it
                // gets checked, otherwise FaceRightVal does, and left records the expected saved
                // FaceLeft.
                left = !d.Get<RadioButton>("FaceLeftVal").Checked;
                Put(d, left ? "FaceLeftVal" : "FaceRightVal", 0);
                d.Click("SaveRomMenuItem");
            }
            PokemonStats s = RomImage.Load(path).PkmnStats[3];
            Assert.Equal(new[] { 100, 101, 102, 103, 104, 105, 1, 2, 3, 0, 1, 2, 10, 11, 5, 6, 30, 31, 45, 60, 5, 200, 191, 33, 123, 14, 2, 9 },
                new int[] { s.Hp, s.Atk, s.Def, s.Spd, s.SPAtk, s.SPDef, s.HpEV, s.AtkEV, s.DefEV, s.SpdEV, s.SPAtkEV, s.SPDefEV, s.Type1, s.Type2,
                    s.Ability1, s.Ability2, s.Item1, s.Item2, s.CatchRate, s.EscapeRate, s.LvlRate, s.BaseEXP,
                    s.GenderRatio, s.HatchRate, s.BaseHappiness, s.EggGroup1, s.EggGroup2, s.Color });
            Assert.Equal(left, s.FaceLeft);
        }

        [Fact]
        public void LearnedMoves_AddReplaceRemoveClear_CountsFollowAndAreSaved()
        {
            string path = RomImage.Write("BPRE");
            using (var d = new FormDriver())
            {
                d.Open(path);
                Tab(d, "MovesTab");
                Put(d, "PkmnSelectVal", 2);
                // The counts are read after the creature is chosen, so later asserts measure only
                // the changes made here.
                int total = int.Parse(Text(d, "TotalMovesVal")), free = int.Parse(Text(d, "AvailableMovesVal"));
                Put(d, "MovesLvlVal", 50);
                Put(d, "MovesSelectVal", 200);
                d.Click("AddLearnedMovesBtn");
                Assert.Equal(total + 1 + "/" + (free - 1), Text(d, "TotalMovesVal") + "/" + Text(d, "AvailableMovesVal"));
                // Entry 0 is replaced with level 5, move 7, and then entry 1 is removed. The add
                // and the remove cancel out in the totals.
                Put(d, "LearnedMovesVal", 0);
                Put(d, "MovesLvlVal", 5);
                Put(d, "MovesSelectVal", 7);
                d.Click("ReplaceLearnedMovesBtn");
                Put(d, "LearnedMovesVal", 1);
                d.Click("RemoveLearnedMovesBtn");
                Put(d, "PkmnSelectVal", 5);
                // Clearing creature 5 accounts for the remaining net change of 2. The saved list
                // shows one entry (level 1, move 6) is still kept after a clear.
                d.Click("ClearLearnedMovesBtn");
                Assert.Equal(total - 2 + "/" + (free + 2), Text(d, "TotalMovesVal") + "/" + Text(d, "AvailableMovesVal"));
                d.Click("SaveRomMenuItem");
            }
            PkmnROM rom = RomImage.Load(path);
            // Each move word packs the level above bit 9 and the move in the low 9 bits, so 5 << 9
            // | 7 is 2567. The words are expected in ascending level order.
            Assert.Equal(new[] { 5 << 9 | 7, 21 << 9 | 103, 50 << 9 | 200 }, rom.LearnedMovesList.GetMoves(2).Select(m => (int)m.ToWord()));
            Assert.Equal(new[] { 1 << 9 | 6 }, rom.LearnedMovesList.GetMoves(5).Select(m => (int)m.ToWord()));
        }

        [Fact]
        public void LearnedMoves_RoomUsedUp_NothingAdded()
        {
            using (var d = new FormDriver())
            {
                d.Open(RomImage.Write("BPRE"));
                Tab(d, "MovesTab");
                // The ROM object is taken straight from the form's pkmnROM field, so room can be
                // used up without going through the UI.
                PkmnROM rom = d.Get<PkmnROM>("pkmnROM");
                // Creature 300 is filled until one slot is left. Levels cycle 1 to 100, and the
                // move number rises every 100 entries.
                for (int k = 0; rom.AvailableMoves > 1; k++)
                    rom.LearnedMovesList.AddMove(300, new LearnedMove((byte)(k % 100 + 1), (ushort)(k / 100 + 1)));
                Put(d, "MovesLvlVal", 9);
                Put(d, "MovesSelectVal", 9);
                // This add takes the last slot. Afterward the form shows 0 free and disables the
                // add button.
                d.Click("AddLearnedMovesBtn");
                Assert.Equal("0", Text(d, "AvailableMovesVal"));
                Assert.False(d.Get<Button>("AddLearnedMovesBtn").Enabled);
                Put(d, "MovesSelectVal", 10);
                // Calling the click handler directly gets past the disabled button. With no room
                // left it must add nothing, so the selected first creature keeps 2 moves.
                d.Call("AddLearnedMovesBtn_Click", null, EventArgs.Empty);
                Assert.Equal(2, rom.LearnedMovesList.GetMoves(0).Count);
            }
        }

        [Fact]
        public void TMHMCompat_ChecksAllAndClear_UsableFollowAndAreSaved()
        {
            string path = RomImage.Write("BPRE");
            using (var d = new FormDriver())
            {
                d.Open(path);
                Tab(d, "MovesTab");
                Put(d, "PkmnSelectVal", 4);
                // step runs one action and then checks that the named label shows the expected
                // count.
                Action<Action, string, string> step = (act, label, count) => { act(); Assert.Equal(count, Text(d, label)); };
                step(() => d.Click("TMsClearBtn"), "UsableTMsVal", "0");
                // List index 3 is the fourth TM, which GetTMStatus numbers as 4 in the loop below,
                // because status numbers start at 1.
                step(() => CheckItem(d, "TMCompatListBox", 3), "UsableTMsVal", "1");
                step(() => d.Click("HMsAllBtn"), "UsableHMsVal", "8");
                Put(d, "PkmnSelectVal", 6);
                step(() => d.Click("TMsAllBtn"), "UsableTMsVal", "50");
                step(() => d.Click("HMsClearBtn"), "UsableHMsVal", "0");
                // HM list index 2 is saved as HM number 3.
                step(() => CheckItem(d, "HMCompatListBox", 2), "UsableHMsVal", "1");
                d.Click("SaveRomMenuItem");
            }
            PkmnROM rom = RomImage.Load(path);
            for (int k = 1; k <= 50; k++)
                Assert.Equal(new[] { k == 4, true }, new[] { rom.TMCompatList[4].GetTMStatus(k), rom.TMCompatList[6].GetTMStatus(k) });
            for (int k = 1; k <= 8; k++)
                Assert.Equal(new[] { true, k == 3 }, new[] { rom.TMCompatList[4].GetHMStatus(k), rom.TMCompatList[6].GetHMStatus(k) });
        }

        [Fact]
        public void DexEntry_CategorySizeAndScale_ConversionsFollowAndAreSaved()
        {
            string path = RomImage.Write("BPRE");
            using (var d = new FormDriver())
            {
                d.Open(path);
                Tab(d, "DexTab");
                // The first creature's values already show, though they equal the boxes' defaults.
                Assert.Equal("1.000x", Text(d, "DexPScaleVal"));
                Put(d, "PkmnSelectVal", 5);
                Put(d, "DexTypeVal", "Flame");
                // The height of 17 shows as 1.7 m (17 / 10) and 5'7". The weight of 905 shows as
                // 90.5 kg.
                Put(d, "DexHeightVal", 17);
                Put(d, "DexWeightVal", 905);
                Put(d, "DexPSizeVal", 512);
                Put(d, "DexPOffsetVal", -5);
                Put(d, "DexTSizeVal", 384);
                Put(d, "DexTOffsetVal", 7);
                // The expected scales match 256 divided by the size: 256 / 512 = 0.500 and 256 /
                // 384 = 0.667.
                Assert.Equal(new[] { "1.7", "5'7\"", "90.5", "199.6", "0.500x", "0.667x" },
                    new[] { "DexHeightMVal", "DexHeightFtVal", "DexWeightKgVal", "DexWeightLbsVal", "DexPScaleVal", "DexTScaleVal" }.Select(f => Text(d, f)));
                d.Click("SaveRomMenuItem");
            }
            DexData dex = RomImage.Load(path).MainDexData[6];
            Assert.Equal("Flame", dex.DexType);
            Assert.Equal(new[] { 17, 905, 512, -5, 384, 7 },
                new int[] { dex.Height, dex.Weight, dex.PkmnScale, dex.PkmnOffset, dex.TrainerScale, dex.TrainerOffset });
        }

        [Theory]
        [InlineData("BPRE", 1)]
        [InlineData("AXVE", 2)]
        [InlineData("BPEE", 1)]
        public void DexText_PageEdit_CountersAndLimitFollowAndIsSaved(string code, int page)
        {
            string path = RomImage.Write(code), text = "A new entry text.";
            using (var d = new FormDriver())
            {
                d.Open(path);
                // Only the AXVE image enables the second dex page box. The other codes are tested
                // on page 1 only.
                Assert.Equal(code == "AXVE", d.Get<Control>("DexPage2Val").Enabled);
                Tab(d, "DexTab");
                Put(d, "PkmnSelectVal", 5);
                // The expected total is the old total minus this creature's old page text (index 6
                // in the image's dex text) plus the new text's length.
                int total = int.Parse(Text(d, "TotalDexText")) + text.Length - (page == 1 ? RomImage.DexPage1(6) : RomImage.DexPage2(6)).Length;
                Put(d, "DexPage" + page + "Val", text);
                // The free room is the game's MaxDexText minus the new total.
                int free = RomImage.Val(code, "MaxDexText") - total;
                Assert.Equal(text.Length + "/" + total + "/" + free,
                    Text(d, "DexTextP" + page + "Val") + "/" + Text(d, "TotalDexText") + "/" + Text(d, "AvailableDexText"));
                // MaxLength is the box's own text length plus the free room, so the page can grow
                // exactly into the space that is left.
                Assert.Equal(text.Length + free, d.Get<RichTextBox>("DexPage" + page + "Val").MaxLength);
                d.Click("SaveRomMenuItem");
            }
            DexTextEntry entry = RomImage.Load(path).MainDexText.GetEntry(6);
            Assert.Equal(text, page == 1 ? entry.Page1 : entry.Page2);
        }
    }
}
