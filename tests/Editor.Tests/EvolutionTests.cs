/*
 * Drives the evolution editor on the main form against a synthetic ROM built by RomImage.Write
 * with code BPRE. Each test opens the ROM through Start, which also shows the evolutions tab.
 * Tests then fill fields and click buttons through the FormDriver and read results from the
 * evolutions list box, the evolution tree and the breeds-to label. Add mimics a user entry and
 * returns any message box text, so a refusal is checked by its message and by the list staying
 * unchanged. The save test writes to the file, so it uses its own ROM copy.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Editor.Tests
{
    /// <summary>The evolution editor, driven through the main form on a synthetic FRLG ROM.</summary>
    public class EvolutionTests
    {
        /// <summary>
        /// One ROM file is shared by every test that never saves; it is built when the class is
        /// first used.
        /// </summary>
        private static readonly string Rom = RomImage.Write("BPRE");

        /// <summary>Opens the ROM and shows the evolutions tab, so its controls can take the focus.</summary>
        private static FormDriver Start(string path = null)
        {
            FormDriver d = new FormDriver();
            Assert.True(d.Open(path ?? Rom));
            // Selecting the tab and pumping messages lets its controls be shown and take the
            // focus, which the field setters need.
            d.Get<TabControl>("MainTabControl").SelectedTab = d.Get<TabPage>("EvosTab");
            Application.DoEvents();
            return d;
        }

        /// <summary>Fills the evolution fields as a user does and clicks Add; returns the message shown, if any.</summary>
        private static string Add(FormDriver d, int type, int target, int value)
        {
            d.Set("EvolutionTypeVal", c => ((MappedComboBox.MappedComboBox)c).SetSelectedNumValue(type));
            d.Set("EvolutionPkmnVal", c => ((ComboBox)c).SelectedIndex = target);
            // Types 6 and 7 take an item, from the trade item box and the use item box
            // respectively. Every other type puts its number in the level box, even when the value
            // is 0.
            if (type == 6 || type == 7)
                d.Set(type == 7 ? "EvolutionUseItemVal" : "EvolutionTradeItemVal", c => ((MappedComboBox.MappedComboBox)c).SetSelectedNumValue(value));
            else
                d.Set("EvolutionLevelVal", c => c.Text = value.ToString());
            // CaptureMessage returns the text of a message box raised by the click, or null when
            // none appears; the tests read null as success.
            return FormDriver.CaptureMessage(() => d.Click("EvolutionAddBtn"));
        }

        private static string[] Lines(FormDriver d)
        {
            return d.Get<ListBox>("EvolutionsListBox").Items.Cast<string>().ToArray();
        }

        private static void Choose(FormDriver d, string list, int index)
        {
            d.Set(list, c => ((ListControl)c).SelectedIndex = index);
        }

        [Fact]
        public void ShowsEvolutionsFamilyTreeAndBreedsToAndTreeNavigates()
        {
            using (FormDriver d = Start())
            {
                // Index 1 is Ivysaur: its one line is the evolution to Venusaur, the tree is
                // rooted at Bulbasaur with the current species selected, and BreedsTo names
                // Bulbasaur.
                Choose(d, "PkmnSelectVal", 1);
                Assert.Equal(new[] { "Venusaur at level 32." }, Lines(d));
                TreeView tree = d.Get<TreeView>("EvoTree");
                TreeNode root = tree.Nodes.Cast<TreeNode>().Single();
                Assert.Equal("Bulbasaur", root.Text);
                Assert.Equal("Ivysaur", root.Nodes[0].Text);
                Assert.Equal("Venusaur", root.Nodes[0].Nodes[0].Text);
                Assert.Same(root.Nodes[0], tree.SelectedNode);
                Assert.Equal("Bulbasaur", d.Get<Label>("BreedsToVal").Text);

                // Choosing the Venusaur node switches the form to game number 3, which has no
                // evolutions, while the tree and breeds-to still show the same family.
                d.Set("EvoTree", c => ((TreeView)c).SelectedNode = root.Nodes[0].Nodes[0]);
                Assert.Equal(3, d.Get<NumericTextBox.NumericTextBox>("GameNumVal").NumValue);
                Assert.Empty(Lines(d));
                Assert.Equal("Venusaur", tree.SelectedNode.Text);
                Assert.Equal("Bulbasaur", d.Get<Label>("BreedsToVal").Text);
            }
        }

        [Fact]
        public void ChoosingALineFillsTypeTargetAndLevelOrItem()
        {
            using (FormDriver d = Start())
            {
                // Species 0 already evolves at level 16 to index 1. Adding a use-item line to
                // index 2 with item 12 makes a second line, and choosing each line copies its
                // type, target and level or item back into the fields.
                Assert.Null(Add(d, 7, 2, 12));
                Choose(d, "EvolutionsListBox", 0);
                Assert.Equal(4, d.Get<MappedComboBox.MappedComboBox>("EvolutionTypeVal").GetSelectedNumValue());
                Assert.Equal(1, d.Get<ComboBox>("EvolutionPkmnVal").SelectedIndex);
                Assert.Equal(16, d.Get<NumericTextBox.NumericTextBox>("EvolutionLevelVal").NumValue);
                Choose(d, "EvolutionsListBox", 1);
                Assert.Equal(7, d.Get<MappedComboBox.MappedComboBox>("EvolutionTypeVal").GetSelectedNumValue());
                Assert.Equal(2, d.Get<ComboBox>("EvolutionPkmnVal").SelectedIndex);
                Assert.Equal(12, d.Get<MappedComboBox.MappedComboBox>("EvolutionUseItemVal").GetSelectedNumValue());
            }
        }

        /// <summary>The type shows its one field; with Advanced Item Check an item field offers only the ROM's evolution items.</summary>
        [Theory]
        [InlineData(4, true, "EvolutionLevelVal", null)]
        [InlineData(5, true, null, null)]
        [InlineData(7, true, "EvolutionUseItemVal", "Item10 Item11 Item12 Item13")]
        [InlineData(6, true, "EvolutionTradeItemVal", "Item20 Item21 Item22")]
        [InlineData(7, false, "EvolutionItemVal", "all")]
        [InlineData(6, false, "EvolutionItemVal", "all")]
        public void TypeOffersItsField(int type, bool itemCheck, string field, string items)
        {
            using (FormDriver d = Start())
            {
                // Advanced Item Check starts on, so one click turns it off.
                if (!itemCheck)
                    d.Click("AdvancedItemCheckMenuItem");
                d.Set("EvolutionTypeVal", c => ((MappedComboBox.MappedComboBox)c).SetSelectedNumValue(type));
                // Exactly the named field is visible; with a null field, as for type 5, all four
                // are hidden.
                foreach (string name in new[] { "EvolutionLevelVal", "EvolutionItemVal", "EvolutionUseItemVal", "EvolutionTradeItemVal" })
                    Assert.True(d.Get<Control>(name).Visible == (name == field), name);
                // Without the check, the single item box lists Item1 up to the ROM's item count
                // less one, so item 0 is left out.
                if (items == "all")
                    items = string.Join(" ", Enumerable.Range(1, RomImage.Val("BPRE", "NumItems") - 1).Select(i => "Item" + i));
                if (items != null)
                    Assert.Equal(items, string.Join(" ", d.Get<ComboBox>(field).Items.Cast<object>()));
            }
        }

        [Fact]
        public void AddReplaceRemoveAndClear()
        {
            using (FormDriver d = Start())
            {
                // Starting from species 0's level 16 line: Replace swaps only the chosen line's
                // item, Remove drops the chosen line and Clear empties the list.
                Assert.Null(Add(d, 7, 2, 10));
                Assert.Equal(new[] { "Ivysaur at level 16.", "Venusaur using a Item10." }, Lines(d));
                Choose(d, "EvolutionsListBox", 1);
                d.Set("EvolutionUseItemVal", c => ((MappedComboBox.MappedComboBox)c).SetSelectedNumValue(11));
                d.Click("EvolutionReplaceBtn");
                Assert.Equal(new[] { "Ivysaur at level 16.", "Venusaur using a Item11." }, Lines(d));
                Choose(d, "EvolutionsListBox", 0);
                d.Click("EvolutionRemoveBtn");
                Assert.Equal(new[] { "Venusaur using a Item11." }, Lines(d));
                d.Click("EvolutionClearBtn");
                Assert.Empty(Lines(d));
            }
        }

        [Fact]
        public void SaveWritesEvolutionsAndReopenShowsThem()
        {
            string path = RomImage.Write("BPRE");
            using (FormDriver d = Start(path))
            {
                // The second slot's target, species 9, is one more than that slot's byte offset.
                Assert.Null(Add(d, 6, 8, 21));
                d.Click("SaveRomMenuItem");
            }
            // A fresh form reads the file again, so the lines shown come from what was saved.
            using (FormDriver d = Start(path))
                Assert.Equal(new[] { "Ivysaur at level 16.", "Mon8 when traded with Item21." }, Lines(d));
        }

        /// <summary>Creature 0 evolves by level (type 4) to Ivysaur at 16.</summary>
        [Theory]
        [InlineData(true, 1, 0, "Ivysaur at level 16.")]
        [InlineData(false, 1, 0, null)]
        [InlineData(false, 4, 20, "Ivysaur at level 16.")]
        public void ConflictingEvolutionIsRefusedNamingTheOthers(bool evoCheck, int type, int level, string conflict)
        {
            using (FormDriver d = Start())
            {
                // One click turns Advanced Evolution Check off, and cfgData confirms the setting
                // the form holds.
                if (!evoCheck)
                    d.Click("AdvancedEvoCheckMenuItem");
                Assert.Equal(evoCheck, d.Get<YAPE.ConfigData>("cfgData").AdvancedEvoCheck);
                // Type 1 at level 0, or type 4 at 20, targets index 2 next to the existing level
                // 16 line. Type 1 is refused with the check on and added with it off; the second
                // level line is refused even with the check off.
                string msg = Add(d, type, 2, level);
                if (conflict == null)
                {
                    Assert.Null(msg);
                    Assert.Equal(2, Lines(d).Length);
                }
                else
                {
                    Assert.Contains("Evolution Error", msg);
                    // Line endings in the message are normalised to CRLF before matching, so the
                    // check does not depend on how the message joins its lines.
                    Assert.Contains("conflicts with existing evolution(s):\r\n" + conflict, msg.Replace("\r", "").Replace("\n", "\r\n"));
                    Assert.Equal(new[] { conflict }, Lines(d));
                }
            }
        }

        [Fact]
        public void SelfNewPkmnWithoutLevelPlusAndASixthAreRefused()
        {
            using (FormDriver d = Start())
            {
                // Evolving to its own index 0 is refused, and type 14 needs a type 13 line first;
                // both refusals leave the original single line.
                Assert.Contains("A Pokémon may not evolve to itself.", Add(d, 4, 0, 20));
                Assert.Contains("You must add an evolution of type \"Level (New Pokémon)\" before adding an evolution of type \"New Pokémon\".",
                    Add(d, 14, 2, 20));
                Assert.Single(Lines(d));
                d.Click("EvolutionClearBtn");
                // After Clear, types 13 and 14 pair up and three more lines make five. The sixth
                // add shows no message but is not stored, so five is the limit.
                Assert.Null(Add(d, 13, 1, 20));
                Assert.Null(Add(d, 14, 2, 20));
                Assert.Null(Add(d, 5, 2, 0));
                Assert.Null(Add(d, 7, 2, 10));
                Assert.Null(Add(d, 7, 2, 11));
                Assert.Equal(5, Lines(d).Length);
                Assert.Null(Add(d, 7, 2, 12));
                Assert.Equal(5, Lines(d).Length);
                Assert.DoesNotContain("Venusaur using a Item12.", Lines(d));
            }
        }
    }
}
