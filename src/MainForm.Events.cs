using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Media;

namespace YAPE
{
    /// <summary>
    /// Represents the Pokémon Editor main window.
    /// </summary>
    partial class MainForm : Form
    {
        #region Events

        /// <summary>
        /// Handles the Load event for the form.  Loads the configuration and sets the main
        /// form ListBox and fields when the form loads.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void MainForm_Load(object sender, EventArgs e)
        {
            MainFormLoad();
        }

        /// <summary>
        /// Handles the Click event for the ExitMenuItem.  Closes the form.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ExitMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// Handles the SelectedIndexChanged event for the PkmnSelectVal.  Sets the main form
        /// fields to the selected Pokémon.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void PkmnSelectVal_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only user-driven changes are acted on; the focus check and lock prevent this handler
            // from re-entering navigation when the selection is changed from code.
            if (PkmnSelectVal.Focused && !_selectionChangeLock)
            {
                _pkmnSelectLock = true;
                ChangeSelectedPkmn(PkmnSelectVal.SelectedIndex);
                prevPkmnSelectIndex = PkmnSelectVal.SelectedIndex;
                _pkmnSelectLock = false;
            }
        }

        /// <summary>
        /// Handles the TextChanged event for the PkmnNameVal.  If there is an open ROM file, it updates each
        /// Pokémon selection dropdown box to show the changed Pokémon name.  
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void PkmnNameVal_TextChanged(object sender, EventArgs e)
        {
            if (PkmnNameVal.Focused && !_selectionChangeLock)
            {
                // GameNumVal is one-based and the item lists are zero-based; a value of 0 gives -1
                // and nothing is updated.
                int pkmnIndex = (int)GameNumVal.NumValue - 1;
                if (pkmnIndex >= 0)
                {
                    // Every list showing creature names is refreshed together, along with the ROM
                    // name table, so they all stay in step.
                    PkmnSelectVal.Items[pkmnIndex] = PkmnNameVal.Text;
                    EvolutionPkmnVal.Items[pkmnIndex] = PkmnNameVal.Text;
                    pkmnROM.PkmnNames[pkmnIndex] = PkmnNameVal.Text;
                    if (CurrTreeNode != null)
                        CurrTreeNode.Text = PkmnNameVal.Text;
                    if (pkmnIndex == breedsToPkmn)
                        BreedsToVal.Text = PkmnNameVal.Text;
                }
            }
        }

        /// <summary>
        /// Handles the Click event for the OpenRomMenuItem.  Opens a new ROM file.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void OpenRomMenuItem_Click(object sender, EventArgs e)
        {
            OpenROM();
        }

        /// <summary>
        /// Handles the Click event for the CloseRomMenuItem.  Closes any active ROM file.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void CloseRomMenuItem_Click(object sender, EventArgs e)
        {
            DisableControls();
        }

        /// <summary>
        /// Handles the Click event for the SaveRomMenuItem.  Saves any changes made to the currently
        /// open ROM.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void SaveRomMenuItem_Click(object sender, EventArgs e)
        {
            if (pkmnROM.Loaded)
            {
                // The fields on screen are stored into the ROM before writing, or the last edits
                // would not reach the file.
                SetPokemonData((int)(GameNumVal.NumValue - 1));
                try
                {
                    pkmnROM.WriteToFile(OpenFilePath);
                }
                catch (RomIOException r)
                {
                    MessageBox.Show(this, StringResources.GetROMErrMsg(r, true), StringResources.ROMErrors.ROMErrMsgTitle);
                }
            }                
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event for the EvolutionsListBox.  If there is an open ROM file, it 
        /// sets the EvolutionPkmnVal, EvolutionTypeVal, and the level or item field to the selected evolution in
        /// the list box.  
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void EvolutionsListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectedEvolutionChanged();
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event for the EvolutionTypeVal.  Shows the level or item
        /// field that the type takes.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void EvolutionTypeVal_SelectedIndexChanged(object sender, EventArgs e)
        {
            EvolutionTypeChanged();
        }

        /// <summary>
        /// Handles the TextChanged event for the HPStatVal.  Updates the stat total for the Pokémon.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void HPStatVal_TextChanged(object sender, EventArgs e)
        {
            UpdateStatTotal();
        }

        /// <summary>
        /// Handles the TextChanged event for the ATKStatVal.  Updates the stat total for the Pokémon.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ATKStatVal_TextChanged(object sender, EventArgs e)
        {
            UpdateStatTotal();
        }

        /// <summary>
        /// Handles the TextChanged event for the DEFStatVal.  Updates the stat total for the Pokémon.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void DEFStatVal_TextChanged(object sender, EventArgs e)
        {
            UpdateStatTotal();
        }

        /// <summary>
        /// Handles the TextChanged event for the SPATKStatVal.  Updates the stat total for the Pokémon.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void SPATKStatVal_TextChanged(object sender, EventArgs e)
        {
            UpdateStatTotal();
        }

        /// <summary>
        /// Handles the TextChanged event for the SPDEFStatVal.  Updates the stat total for the Pokémon.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void SPDEFStatVal_TextChanged(object sender, EventArgs e)
        {
            UpdateStatTotal();
        }

        /// <summary>
        /// Handles the TextChanged event for the SPDStatVal.  Updates the stat total for the Pokémon.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void SPDStatVal_TextChanged(object sender, EventArgs e)
        {
            UpdateStatTotal();
        }


        /// <summary>
        /// Handles the SelectedIndexChanged event for the HPEVVal.  Updates the EV total for the Pokémon.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void HPEVVal_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateEVTotal();
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event for the ATKEVVal.  Updates the EV total for the Pokémon.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ATKEVVal_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateEVTotal();
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event for the DEFEVVal.  Updates the EV total for the Pokémon.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void DEFEVVal_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateEVTotal();
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event for the SPATKEVVal.  Updates the EV total for the Pokémon.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void SPATKEVVal_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateEVTotal();
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event for the SPDEFEVVal.  Updates the EV total for the Pokémon.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void SPDEFEVVal_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateEVTotal();
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event for the SPDEVVal.  Updates the EV total for the Pokémon.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void SPDEVVal_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateEVTotal();
        }

        /// <summary>
        /// Handles the CheckedChanged event for the HappinessStandard.  Updates either the Base Happiness or
        /// custom value depending on context.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void HappinessStandard_CheckedChanged(object sender, EventArgs e)
        {
            ChangeHappinessType();
        }

        /// <summary>
        /// Handles the CheckedChanged event for the HappinessCustom.  Updates either the Base Happiness or
        /// custom value depending on context.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void HappinessCustom_CheckedChanged(object sender, EventArgs e)
        {
            ChangeHappinessType();
        }

        /// <summary>
        /// Handles the CheckedChanged event for the HatchStandard.  Updates either the Egg Hatch Speed or
        /// custom value depending on context.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void HatchStandard_CheckedChanged(object sender, EventArgs e)
        {
            ChangeHatchType();
        }

        /// <summary>
        /// Handles the CheckedChanged event for the HatchCustom.  Updates either the Egg Hatch Speed or
        /// custom value depending on context.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void HatchCustom_CheckedChanged(object sender, EventArgs e)
        {
            ChangeHatchType();
        }

        /// <summary>
        /// Handles the CheckedChanged event for the GenderRatioStandard.  Updates either the Gender Ratio or
        /// custom value depending on context.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void GenderRatioStandard_CheckedChanged(object sender, EventArgs e)
        {
            ChangeGenderType();
        }

        /// <summary>
        /// Handles the CheckedChanged event for the GenderRatioCustom.  Updates either the Gender Ratio or
        /// custom value depending on context.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void GenderRatioCustom_CheckedChanged(object sender, EventArgs e)
        {
            ChangeGenderType();
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event for the BaseHappinessStdVal.  Sets the custom value
        /// to equal the standard value.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void BaseHappinessStdVal_SelectedIndexChanged(object sender, EventArgs e)
        {
            BaseHappinessCstVal.NumValue = BaseHappinessStdVal.GetSelectedNumValue();
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event for the EggHatchSpdStdVal.  Sets the custom value
        /// to equal the standard value.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void EggHatchSpdStdVal_SelectedIndexChanged(object sender, EventArgs e)
        {
            EggHatchSpdCstVal.NumValue = EggHatchSpdStdVal.GetSelectedNumValue();
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event for the GenderRatioStdVal.  Sets the custom value
        /// to equal the standard value.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void GenderRatioStdVal_SelectedIndexChanged(object sender, EventArgs e)
        {
            GenderRatioCstVal.NumValue = GenderRatioStdVal.GetSelectedNumValue();
        }

        /// <summary>
        /// Handles the Click event for the EvolutionAddBtn.  Adds the new evolution to the
        /// evolution lists.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void EvolutionAddBtn_Click(object sender, EventArgs e)
        {
            AddEvolution();
        }

        /// <summary>
        /// Handles the Click event for the EvolutionReplaceBtn.  Replaces the selected evolution in
        /// the list with the new evolution.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void EvolutionReplaceBtn_Click(object sender, EventArgs e)
        {
            ReplaceEvolution();
        }

        /// <summary>
        /// Handles the Click event for the EvolutionRemoveBtn.  Removes the selected evolution from
        /// the list.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void EvolutionRemoveBtn_Click(object sender, EventArgs e)
        {
            RemoveEvolution();
        }

        /// <summary>
        /// Handles the Click event for the EvolutionClearBtn.  Clears the evolution list.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void EvolutionClearBtn_Click(object sender, EventArgs e)
        {
            ClearEvolutions();
        }

        /// <summary>
        /// Handles the AfterSelect event for the EvoTree.  Jumps to the node selected.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.TreeViewEventArgs"/> instance containing the event data.</param>
        private void EvoTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (EvoTree.Focused && !_selectionChangeLock)
            {
                // Each tree node maps to a zero-based creature index; nothing happens when the
                // node points to the creature already shown.
                int pkmn = treeList[e.Node];
                if (pkmn != (int)(GameNumVal.NumValue - 1))
                {
                    _evoTreeSelectLock = true;
                    ChangeSelectedPkmn(pkmn);
                    _evoTreeSelectLock = false;
                }
            }           
        }

        /// <summary>
        /// Handles the TextChanged event for DexPage1Val.  Parses the entered text, and
        /// if the ROM is loaded, sets the page's result in the ROM.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void DexPage1Val_TextChanged(object sender, EventArgs e)
        {
            DexTextChanged((int)(GameNumVal.NumValue - 1), 1);
        }

        /// <summary>
        /// Handles the TextChanged event for DexPage2Val.  Parses the entered text, and
        /// if the ROM is loaded, sets the page's result in the ROM.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void DexPage2Val_TextChanged(object sender, EventArgs e)
        {
            DexTextChanged((int)(GameNumVal.NumValue - 1), 2);
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event for the HMCompatListBox.  Updates the
        /// HM compatibility total.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void HMCompatListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateTMTotal();
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event for the TMCompatListBox.  Updates the
        /// TM compatibility total.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void TMCompatListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateTMTotal();
        }

        /// <summary>
        /// Handles the Click event for the HMsAllBtn.  Checks all the HMs in the 
        /// HM compatibility list.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void HMsAllBtn_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < HMCompatListBox.Items.Count; ++i)
                HMCompatListBox.SetItemChecked(i, true);
            UpdateTMTotal();
        }

        /// <summary>
        /// Handles the Click event for the HMsClearBtn.  Unchecks all the HMs in the
        /// HM compatibility list.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void HMsClearBtn_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < HMCompatListBox.Items.Count; ++i)
                HMCompatListBox.SetItemChecked(i, false);
            UpdateTMTotal();
        }

        /// <summary>
        /// Handles the Click event for the TMsAllBtn.  Checks all the TMs in the TM
        /// compatibility checked listbox.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void TMsAllBtn_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < TMCompatListBox.Items.Count; ++i)
                TMCompatListBox.SetItemChecked(i, true);
            UpdateTMTotal();
        }

        /// <summary>
        /// Handles the Click event for the TMsClearBtn.  Unchecks all the TMs in the TM
        /// compatibility checked listbox.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void TMsClearBtn_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < TMCompatListBox.Items.Count; ++i)
                TMCompatListBox.SetItemChecked(i, false);
            UpdateTMTotal();
        }

        /// <summary>
        /// Handles the TextChanged event for the DexHeightVal.  Performs the height conversions.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void DexHeightVal_TextChanged(object sender, EventArgs e)
        {
            // The stored value is in tenths of a metre, so 17 gives 1.7 m and 1.7 * 39.37 + 0.5
            // truncates to 67 inches, shown as 5'7".
            double nHeight = DexHeightVal.NumValue / 10.0;
            int inchHeight = (int)((nHeight * 39.37) + 0.5);
            int feet = inchHeight / 12;
            inchHeight = inchHeight % 12;
            DexHeightMVal.Text = string.Format("{0:F1}", nHeight);
            DexHeightFtVal.Text = string.Format("{0}'{1}\"",feet, inchHeight);
        }

        /// <summary>
        /// Handles the TextChanged event for the DexWeightVal.  Performs the weight conversions.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void DexWeightVal_TextChanged(object sender, EventArgs e)
        {
            // The stored value is in tenths of a kilogram, so 905 gives 90.5 kg and 199.6 lb.
            double nWeight = DexWeightVal.NumValue / 10.0;
            double nWeightLbs = nWeight * 2.205;

            DexWeightKgVal.Text = string.Format("{0:F1}", nWeight);
            DexWeightLbsVal.Text = string.Format("{0:F1}", nWeightLbs);
        }

        /// <summary>
        /// Handles the TextChanged event for the DexPSizeVal.  Updates the "p-scale" label.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void DexPSizeVal_TextChanged(object sender, EventArgs e)
        {
            // The scale is 256 divided by the stored size, so 256 shows 1.000x and 512 shows
            // 0.500x; zero would divide by zero, so "NaN" is shown.
            if (DexPSizeVal.NumValue > 0)
            {
                double nPScale = 256.0 / DexPSizeVal.NumValue;
                DexPScaleVal.Text = string.Format("{0:F3}x", nPScale);
            }
            else
                DexPScaleVal.Text = "NaN";
        }

        /// <summary>
        /// Handles the TextChanged event for the DexTSizeVal.  Updates the "t-scale" label.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void DexTSizeVal_TextChanged(object sender, EventArgs e)
        {
            if (DexTSizeVal.NumValue > 0)
            {
                double nTScale = 256.0 / DexTSizeVal.NumValue;
                DexTScaleVal.Text = string.Format("{0:F3}x", nTScale);
            }
            else
                DexTScaleVal.Text = "NaN";
        }

        /// <summary>
        /// Handles the TextChanged event for DexNumVal.  Navigates to the Pokémon with
        /// the given National dex number.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void DexNumVal_TextChanged(object sender, EventArgs e)
        {
            // Values past the allowed maximum are ignored here and do not trigger navigation.
            if (DexNumVal.NumValue > DexNumVal.MaxVal)
                return;
            if (DexNumVal.Focused && !_selectionChangeLock)
            {
                int pkmnDexNum = (int)DexNumVal.NumValue;
                // IndexOf returns -1 when no creature has that number, and that -1 is still passed
                // on.
                int pkmnIndex = pkmnROM.DexNumbers.IndexOf(pkmnDexNum);
                if (pkmnIndex != (int)(GameNumVal.NumValue - 1))
                {
                    _dexNumSelectLock = true;
                    ChangeSelectedPkmn(pkmnIndex);
                    _dexNumSelectLock = false;
                }
            }
        }

        /// <summary>
        /// Handles the TextChanged event for HoennNumVal.  Navigates to the Pokémon with
        /// the given Hoenn dex number.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void HoennNumVal_TextChanged(object sender, EventArgs e)
        {
            if (HoennNumVal.NumValue > HoennNumVal.MaxVal)
                return;
            if (HoennNumVal.Focused && !_selectionChangeLock)
            {
                int pkmnHoennNum = (int)HoennNumVal.NumValue;
                int pkmnIndex = pkmnROM.HoennNumbers.IndexOf(pkmnHoennNum);
                if (pkmnIndex != (int)(GameNumVal.NumValue - 1))
                {
                    _hoennNumSelectLock = true;
                    ChangeSelectedPkmn(pkmnIndex);
                    _hoennNumSelectLock = false;
                }
            }
        }

        /// <summary>
        /// Handles the TextChanged event for GameNumVal.  Navigates to the Pokémon with
        /// the given in-game index.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void GameNumVal_TextChanged(object sender, EventArgs e)
        {
            if (GameNumVal.NumValue > GameNumVal.MaxVal)
                return;
            if (GameNumVal.Focused && !_selectionChangeLock)
            {
                int pkmnIndex = (int)GameNumVal.NumValue - 1;
                // Comparing with the previous index keeps navigation from firing again for the
                // creature already selected.
                if (pkmnIndex != prevPkmnIndex)
                {
                    _gameNumSelectLock = true;
                    ChangeSelectedPkmn(pkmnIndex);
                    _gameNumSelectLock = false;
                }
            }
        }

        /// <summary>
        /// Handles the Click event for AboutMenuItem.  Shows the About dialog.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void AboutMenuItem_Click(object sender, EventArgs e)
        {
            using (AboutBox box = new AboutBox())
                box.ShowDialog(this);
        }

        /// <summary>
        /// Handles the Click event for ClearRecentMenuItem.  Clears the list of recently opened
        /// ROM's.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ClearRecentMenuItem_Click(object sender, EventArgs e)
        {
            ClearRecentFiles();
        }

        #endregion

        private void AdvancedEvoCheckMenuItem_Click(object sender, EventArgs e)
        {
            // Each click toggles the check state by hand and saves it straight to the
            // configuration.
            AdvancedEvoCheckMenuItem.Checked = !AdvancedEvoCheckMenuItem.Checked;
            cfgData.AdvancedEvoCheck = AdvancedEvoCheckMenuItem.Checked;
        }

        private void AdvancedItemCheckMenuItem_Click(object sender, EventArgs e)
        {
            AdvancedItemCheckMenuItem.Checked = !AdvancedItemCheckMenuItem.Checked;
            cfgData.AdvancedItemCheck = AdvancedItemCheckMenuItem.Checked;
            // The field for level, trade or item is set up again so the new item-check setting
            // applies at once.
            EvolutionTypeChanged();
        }

        private void HelpContentsMenuItem_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, cfgData.HelpFile, HelpNavigator.TableOfContents);
        }
    }
}
