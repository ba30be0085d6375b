using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace YAPE
{
    /// <summary>
    /// Represents the Pokémon Editor main window.
    /// </summary>
    partial class MainForm : Form
    {
        #region Evolution Editor

        /// <summary>
        /// Shows the evolutions of the Pokémon at the given index in EvolutionsListBox and its
        /// family in EvoTree, and sets the family's first form as the one it breeds to.
        /// </summary>
        /// <param name="index">The (zero-based) index of the Pokémon.</param>
        private void LoadEvolutions(int index)
        {
            Evolutions evos = pkmnROM.EvolutionsList[index];
            EvolutionsListBox.Items.Clear();
            foreach (Evolution evo in evos.GetEvolutions())
                EvolutionsListBox.Items.Add(BuildEvoText(evo));
            EvolutionsCountVal.Text = evos.Count.ToString();
            // A choice made in the tree itself keeps the tree as it is.
            if (_evoTreeSelectLock)
                return;

            // Walks back to the first form; the set stops the walk on a cycle.
            HashSet<int> visited = new HashSet<int> { index };
            int first = index;
            int prev;
            while ((prev = FindPreEvolution(first)) >= 0 && visited.Add(prev))
                first = prev;

            EvoTree.Nodes.Clear();
            treeList.Clear();
            AddEvoTreeNode(EvoTree.Nodes, first);
            EvoTree.ExpandAll();
            // EvoTree_AfterSelect only navigates while the tree has the focus and no selection
            // change is running, so selecting from here does not navigate.
            foreach (KeyValuePair<TreeNode, int> pair in treeList)
                if (pair.Value == index)
                    EvoTree.SelectedNode = CurrTreeNode = pair.Key;
            breedsToPkmn = first;
            BreedsToVal.Text = pkmnROM.PkmnNames[first];
        }

        /// <summary>
        /// Finds a Pokémon that evolves to the Pokémon at the given index.
        /// </summary>
        /// <param name="index">The (zero-based) index of the Pokémon.</param>
        /// <returns>The index of the earlier form, or -1 if there is none.</returns>
        private int FindPreEvolution(int index)
        {
            for (int i = 0; i < pkmnROM.EvolutionsList.Count; ++i)
                if (i != index && pkmnROM.EvolutionsList[i].ContainsPkmn(index + 1))
                    return i;
            return -1;
        }

        /// <summary>
        /// Adds a tree node for the Pokémon at the given index and, below it, the nodes of its
        /// evolutions that are not in the tree yet.
        /// </summary>
        /// <param name="nodes">The collection to add the node to.</param>
        /// <param name="index">The (zero-based) index of the Pokémon.</param>
        private void AddEvoTreeNode(TreeNodeCollection nodes, int index)
        {
            TreeNode node = nodes.Add(pkmnROM.PkmnNames[index]);
            treeList.Add(node, index);
            foreach (Evolution evo in pkmnROM.EvolutionsList[index].GetEvolutions())
            {
                // Targets are one-based species; 0 and out-of-range targets are bad data.
                int target = evo.Pkmn - 1;
                if (target >= 0 && target < pkmnROM.EvolutionsList.Count && !treeList.ContainsValue(target))
                    AddEvoTreeNode(node.Nodes, target);
            }
        }

        /// <summary>
        /// Words an evolution with the target's name and, for item types, the item's name.
        /// </summary>
        /// <param name="evo">The evolution.</param>
        /// <returns>The evolution text.</returns>
        private string BuildEvoText(Evolution evo)
        {
            return StringResources.BuildEvoMsg(evo, NameAt(pkmnROM.PkmnNames, evo.Pkmn - 1),
                IsItemEvoType(evo.EvolutionType) ? NameAt(pkmnROM.ItemNames, evo.ItemLvl) : "");
        }

        /// <summary>
        /// Gets the name at the given index, or an empty string when the index is out of range.
        /// </summary>
        private static string NameAt(List<string> names, int index)
        {
            return (index >= 0 && index < names.Count) ? names[index] : "";
        }

        /// <summary>
        /// Returns whether the evolution type takes a level.
        /// </summary>
        private static bool IsLevelEvoType(int type)
        {
            return type == Evolution.EvoTypes.Level
                || (type >= Evolution.EvoTypes.LevelHighAtk && type <= Evolution.EvoTypes.NewPkmn);
        }

        /// <summary>
        /// Returns whether the evolution type takes an item.
        /// </summary>
        private static bool IsItemEvoType(int type)
        {
            return type == Evolution.EvoTypes.Item || type == Evolution.EvoTypes.TradeItem;
        }

        /// <summary>
        /// Fills the evolution fields from the selected evolution, and enables Replace and
        /// Remove only while an evolution is selected.
        /// </summary>
        private void SelectedEvolutionChanged()
        {
            int selected = EvolutionsListBox.SelectedIndex;
            EvolutionReplaceBtn.Enabled = EvolutionRemoveBtn.Enabled = selected >= 0;
            if (selected < 0)
                return;
            Evolution evo = pkmnROM.EvolutionsList[(int)(GameNumVal.NumValue - 1)].GetEvolution(selected);
            EvolutionTypeVal.SetSelectedNumValue(evo.EvolutionType);
            EvolutionPkmnVal.SelectedIndex = evo.Pkmn <= EvolutionPkmnVal.Items.Count ? evo.Pkmn - 1 : -1;
            if (IsLevelEvoType(evo.EvolutionType))
                EvolutionLevelVal.NumValue = evo.ItemLvl;
            else if (IsItemEvoType(evo.EvolutionType))
            {
                EvolutionItemVal.SelectedIndex = evo.ItemLvl <= EvolutionItemVal.Items.Count ? evo.ItemLvl - 1 : -1;
                (evo.EvolutionType == Evolution.EvoTypes.Item ? EvolutionUseItemVal : EvolutionTradeItemVal)
                    .SetSelectedNumValue(evo.ItemLvl);
            }
        }

        /// <summary>
        /// Shows the level field for level types, the item field for item types and neither
        /// for the others.
        /// </summary>
        private void EvolutionTypeChanged()
        {
            int type = EvolutionTypeVal.GetSelectedNumValue();
            bool item = IsItemEvoType(type);
            EvolutionLevelVal.Visible = EvolutionLevelLbl.Visible = IsLevelEvoType(type);
            EvolutionItemLbl.Visible = item;
            EvolutionItemVal.Visible = item && !cfgData.AdvancedItemCheck;
            EvolutionUseItemVal.Visible = cfgData.AdvancedItemCheck && type == Evolution.EvoTypes.Item;
            EvolutionTradeItemVal.Visible = cfgData.AdvancedItemCheck && type == Evolution.EvoTypes.TradeItem;
        }

        /// <summary>
        /// Builds an evolution from the evolution fields.
        /// </summary>
        /// <returns>The evolution, or null when the type, target or needed item is not chosen.</returns>
        private Evolution BuildEvolution()
        {
            int type = EvolutionTypeVal.GetSelectedNumValue();
            int itemLvl = 0;
            if (IsLevelEvoType(type))
                itemLvl = (int)EvolutionLevelVal.NumValue;
            else if (IsItemEvoType(type))
                itemLvl = !cfgData.AdvancedItemCheck ? EvolutionItemVal.SelectedIndex + 1
                    : (type == Evolution.EvoTypes.Item ? EvolutionUseItemVal : EvolutionTradeItemVal).GetSelectedNumValue();
            if (type < 0 || EvolutionPkmnVal.SelectedIndex < 0 || (IsItemEvoType(type) && itemLvl <= 0))
                return null;
            return new Evolution((ushort)type, (ushort)(EvolutionPkmnVal.SelectedIndex + 1), (ushort)itemLvl);
        }

        /// <summary>
        /// Tries to add an evolution to the Pokémon at the given index, showing why when it
        /// cannot be added.
        /// </summary>
        /// <param name="index">The (zero-based) index of the Pokémon.</param>
        /// <param name="evo">The evolution.</param>
        /// <returns>Whether the evolution is in the list.</returns>
        private bool TryAddEvolution(int index, Evolution evo)
        {
            Evolutions evos = pkmnROM.EvolutionsList[index];
            string msg;
            if (evo.Pkmn == index + 1)
                msg = StringResources.EvolutionErrors.SamePkmn;
            else if (evo.EvolutionType == Evolution.EvoTypes.NewPkmn && !evos.ContainsEvolutionType(Evolution.EvoTypes.LevelPlus))
            {
                // The required type's text is read by selecting it for a moment.
                int selected = EvolutionTypeVal.SelectedIndex;
                EvolutionTypeVal.SetSelectedNumValue(Evolution.EvoTypes.LevelPlus);
                string required = EvolutionTypeVal.Text;
                EvolutionTypeVal.SelectedIndex = selected;
                msg = string.Format(StringResources.EvolutionErrors.RequiresEvolution, required, EvolutionTypeVal.Text);
            }
            else
            {
                try
                {
                    evos.AddEvolution(evo, cfgData.AdvancedEvoCheck);
                    return true;
                }
                catch (EvolutionConflictException ex)
                {
                    msg = StringResources.EvolutionErrors.Conflict;
                    foreach (uint key in ex.Keys)
                        msg += Environment.NewLine + BuildEvoText(evos.GetEvolutionAtKey(key));
                }
                catch (ArgumentOutOfRangeException)
                {
                    // The list already holds the most evolutions it can; there is no message for it.
                    return false;
                }
            }
            MessageBox.Show(this, msg, StringResources.EvolutionErrors.EvoErrMsgTitle);
            return false;
        }

        /// <summary>
        /// Reloads the evolutions of the Pokémon at the given index and selects a line.
        /// </summary>
        /// <param name="index">The (zero-based) index of the Pokémon.</param>
        /// <param name="selected">The line to select, or -1 for none.</param>
        private void ReloadEvolutions(int index, int selected)
        {
            LoadEvolutions(index);
            EvolutionsListBox.SelectedIndex = selected;
            SelectedEvolutionChanged();
        }

        /// <summary>
        /// Adds the evolution in the evolution fields to the current Pokémon.
        /// </summary>
        private void AddEvolution()
        {
            int index = (int)(GameNumVal.NumValue - 1);
            Evolution evo = BuildEvolution();
            if (evo != null && TryAddEvolution(index, evo))
                ReloadEvolutions(index, pkmnROM.EvolutionsList[index].GetEvolutionIndex(evo));
        }

        /// <summary>
        /// Replaces the selected evolution with the one in the evolution fields; the old one is
        /// put back when the new one cannot be added.
        /// </summary>
        private void ReplaceEvolution()
        {
            int index = (int)(GameNumVal.NumValue - 1);
            int selected = EvolutionsListBox.SelectedIndex;
            Evolution evo = BuildEvolution();
            if (selected < 0 || evo == null)
                return;
            Evolutions evos = pkmnROM.EvolutionsList[index];
            Evolution old = evos.GetEvolution(selected);
            evos.RemoveEvolution(selected);
            if (!TryAddEvolution(index, evo))
            {
                evos.AddEvolution(old, false);
                evo = old;
            }
            ReloadEvolutions(index, evos.GetEvolutionIndex(evo));
        }

        /// <summary>
        /// Removes the selected evolution from the current Pokémon.
        /// </summary>
        private void RemoveEvolution()
        {
            int index = (int)(GameNumVal.NumValue - 1);
            int selected = EvolutionsListBox.SelectedIndex;
            if (selected < 0)
                return;
            pkmnROM.EvolutionsList[index].RemoveEvolution(selected);
            ReloadEvolutions(index, Math.Min(selected, pkmnROM.EvolutionsList[index].Count - 1));
        }

        /// <summary>
        /// Removes all evolutions from the current Pokémon.
        /// </summary>
        private void ClearEvolutions()
        {
            int index = (int)(GameNumVal.NumValue - 1);
            pkmnROM.EvolutionsList[index].Clear();
            ReloadEvolutions(index, -1);
        }

        #endregion
    }
}
