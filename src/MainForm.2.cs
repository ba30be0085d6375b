using System;
using System.Windows.Forms;

namespace YAPE
{
	internal partial class MainForm : System.Windows.Forms.Form
	{

		private void LoadLearnedMoves(int index)
		{
			LearnedMovesVal.Items.Clear();
			string lvlmove;
			foreach (LearnedMove currentMove in this.pkmnROM.LearnedMovesList.GetMoves(index))
			{
				// The level is padded to at least two digits and right-aligned in three
				// characters. For example, 5 shows as "L 05" and 100 as "L100".
				lvlmove = string.Format("L{0,3:D2}  -  {1}", currentMove.Level, this.pkmnROM.AttackNames[currentMove.Move]);
				LearnedMovesVal.Items.Add(lvlmove);
			}
			// These show the entry count of the whole table, the free slots left, and this
			// creature's own entry count.
			this.TotalMovesVal.Text = this.pkmnROM.LearnedMovesList.Count.ToString();
			this.AvailableMovesVal.Text = this.pkmnROM.AvailableMoves.ToString();
			this.MovesLearnedCountVal.Text = LearnedMovesVal.Items.Count.ToString();
			if (this.pkmnROM.AvailableMoves <= 0)
			{
				this.AddLearnedMovesBtn.Enabled = false;
			}
			else
			{
				this.AddLearnedMovesBtn.Enabled = true;
			}
			// Remove stays disabled while one or fewer moves remain, so the list cannot be emptied
			// one entry at a time.
			if (this.pkmnROM.LearnedMovesList.GetMoves(index).Count <= 1)
			{
				this.RemoveLearnedMovesBtn.Enabled = false;
			}
			else
			{
				this.RemoveLearnedMovesBtn.Enabled = true;
			}
		}

		private void LoadTMCompat(int index)
		{
			//TMs
			for (int i = 0; i < 50; i++)
			{
				TMCompatListBox.SetItemChecked(i, this.pkmnROM.TMCompatList[index].GetStatusAtIndex(i));
			}
			//HMs
			for (int i = 0; i < 8; i++)
			{
				// HM status is looked up by a 1-based number (1 to 8), while TM status uses a
				// 0-based index (0 to 49).
				HMCompatListBox.SetItemChecked(i, this.pkmnROM.TMCompatList[index].GetHMStatus(i + 1));
			}
		}

		private void SaveTMCompat(int index)
		{
			// While _valSetLock is set, control values are not written back to the ROM data.
			if (_valSetLock)
			{
				return;
			}

			//TMs
			for (int i = 0; i < 50; i++)
			{
				bool tmCheckedStatus = TMCompatListBox.GetItemChecked(i);
				this.pkmnROM.TMCompatList[index].SetStatusAtIndex(i, tmCheckedStatus);
			}
			//HMs
			for (int i = 0; i < 8; i++)
			{
				bool hmCheckedStatus = HMCompatListBox.GetItemChecked(i);
				this.pkmnROM.TMCompatList[index].SetHMStatus(i + 1, hmCheckedStatus);
			}
		}

		public void UpdateTMTotal()
		{
			// The creature index is NumValue - 1, so the totals update only when NumValue is at
			// least 1.
			if ((int) (GameNumVal.NumValue - 1) >= 0)
			{
				this.UsableHMsVal.Text = HMCompatListBox.CheckedIndices.Count.ToString();
				this.UsableTMsVal.Text = TMCompatListBox.CheckedIndices.Count.ToString();
			}
		}

		private void RemoveLearnedMovesBtn_Click(object sender, EventArgs e)
		{
			if (LearnedMovesVal.SelectedIndex >= 0)
			{
				int index = LearnedMovesVal.SelectedIndex;
				if (LearnedMovesVal.Items.Count > 1)
				{
					this.pkmnROM.LearnedMovesList.RemoveMove((int) (GameNumVal.NumValue - 1), LearnedMovesVal.SelectedIndex);
					LoadLearnedMoves((int) (GameNumVal.NumValue - 1));
					// This keeps the cursor at the same position. If the last entry was removed,
					// it moves to the new last entry.
					if (index < LearnedMovesVal.Items.Count)
					{
						LearnedMovesVal.SelectedIndex = index;
					}
					else
					{
						LearnedMovesVal.SelectedIndex = LearnedMovesVal.Items.Count - 1;
					}
				}
			}
		}

		private void ClearLearnedMovesBtn_Click(object sender, EventArgs e)
		{
			this.pkmnROM.LearnedMovesList.ClearMoves((int) (GameNumVal.NumValue - 1));
			LoadLearnedMoves((int) (GameNumVal.NumValue - 1));
			// Selecting item 0 requires the cleared list to still show at least one entry.
			LearnedMovesVal.SelectedIndex = 0;
		}

		private void SelectedLearnedMoveChanged()
		{
			int selectedIndex = LearnedMovesVal.SelectedIndex;
			if (selectedIndex >= 0)
			{
				LearnedMove currentMove = this.pkmnROM.LearnedMovesList.GetMove((int) (GameNumVal.NumValue - 1), selectedIndex);
				this.MovesLvlVal.NumValue = currentMove.Level;
				this.MovesSelectVal.SelectedIndex = currentMove.Move;
				if (LearnedMovesVal.Items.Count > 1)
				{
					RemoveLearnedMovesBtn.Enabled = true;
				}
				ReplaceLearnedMovesBtn.Enabled = true;
			}
			else
			{
				RemoveLearnedMovesBtn.Enabled = false;
				ReplaceLearnedMovesBtn.Enabled = false;
			}
		}

		private void LearnedMovesVal_SelectedIndexChanged(object sender, EventArgs e)
		{
			SelectedLearnedMoveChanged();
		}

		private void ReplaceLearnedMovesBtn_Click(object sender, EventArgs e)
		{
			int index = (int) (GameNumVal.NumValue - 1);
			// Move 0 is never stored as a learned move; only a move selection above 0 is accepted.
			if (LearnedMovesVal.SelectedIndex >= 0 &&
				this.MovesSelectVal.SelectedIndex >= 0 &&
				this.MovesSelectVal.SelectedIndex > 0)
			{
				LearnedMove newMove = new LearnedMove((byte) MovesLvlVal.NumValue,
				                                      (ushort) this.MovesSelectVal.SelectedIndex);
				LearnedMove oldMove = this.pkmnROM.LearnedMovesList.GetMove(index, LearnedMovesVal.SelectedIndex);
				// The old entry is removed before the new one is added. If AddMove rejects the new
				// entry with ArgumentException, the old entry is put back, so the creature never
				// loses a move because of a failed replace.
				this.pkmnROM.LearnedMovesList.RemoveMove(index, LearnedMovesVal.SelectedIndex);

				try
				{
					this.pkmnROM.LearnedMovesList.AddMove(index, newMove);
				}
				catch (ArgumentException)
				{
					this.pkmnROM.LearnedMovesList.AddMove(index, oldMove);
				}
				LoadLearnedMoves(index);
				LearnedMovesVal.SelectedIndex = this.pkmnROM.LearnedMovesList.GetMoveIndex(index, newMove);
			}
		}

		private void AddLearnedMovesBtn_Click(object sender, EventArgs e)
		{
			if (this.MovesSelectVal.SelectedIndex > 0)
			{
				// No free move slots remain in the ROM table, so nothing can be added.
				if (this.pkmnROM.AvailableMoves < 1)
				{
					return;
				}

				LearnedMove currentMove = new LearnedMove((byte) MovesLvlVal.NumValue,
				                                          (ushort) this.MovesSelectVal.SelectedIndex);
				try
				{
					int index = (int) (GameNumVal.NumValue - 1);
					this.pkmnROM.LearnedMovesList.AddMove(index, currentMove);
					LoadLearnedMoves(index);
					LearnedMovesVal.SelectedIndex = this.pkmnROM.LearnedMovesList.GetMoveIndex(index, currentMove);
				}
				catch (ArgumentException) {}
			}
		}

		private void LoadOtherStats(int index)
		{
			// Facing is one stored flag. The two check boxes are always set as opposites of it.
			if (this.pkmnROM.PkmnStats[index].FaceLeft)
			{
				FaceLeftVal.Checked = true;
				FaceRightVal.Checked = false;
			}
			else
			{
				FaceLeftVal.Checked = false;
				FaceRightVal.Checked = true;
			}
			this.Item1Val.SelectedIndex = this.pkmnROM.PkmnStats[index].Item1;
			this.Item2Val.SelectedIndex = this.pkmnROM.PkmnStats[index].Item2;
			this.MainColorVal.SetSelectedNumValue(this.pkmnROM.PkmnStats[index].Color);
			this.EggGroup1Val.SetSelectedNumValue(this.pkmnROM.PkmnStats[index].EggGroup1);
			this.EggGroup2Val.SetSelectedNumValue(this.pkmnROM.PkmnStats[index].EggGroup2);
			//Gender Ratio
			if (this.GenderRatioStdVal.ContainsNumValue(this.pkmnROM.PkmnStats[index].GenderRatio))
			{
				this.GenderRatioStdVal.SetSelectedNumValue(this.pkmnROM.PkmnStats[index].GenderRatio);
				this.GenderRatioStandard.Checked = true;
			}
			else
			{
				this.GenderRatioCustom.Checked = true;
			}
			// The custom field always gets the stored value. When the value matches a preset,
			// ChangeGenderType then copies the same preset back, so nothing changes.
			this.GenderRatioCstVal.NumValue = this.pkmnROM.PkmnStats[index].GenderRatio;
			ChangeGenderType();
			//Egg Hatch Rate
			if (this.EggHatchSpdStdVal.ContainsNumValue(this.pkmnROM.PkmnStats[index].HatchRate))
			{
				this.EggHatchSpdStdVal.SetSelectedNumValue(this.pkmnROM.PkmnStats[index].HatchRate);
				this.HatchStandard.Checked = true;
			}
			else
			{
				this.HatchCustom.Checked = true;
			}
			this.EggHatchSpdCstVal.NumValue = this.pkmnROM.PkmnStats[index].HatchRate;
			ChangeHatchType();
			//Base Happiness
			if (this.BaseHappinessStdVal.ContainsNumValue(this.pkmnROM.PkmnStats[index].BaseHappiness))
			{
				this.BaseHappinessStdVal.SetSelectedNumValue(this.pkmnROM.PkmnStats[index].BaseHappiness);
				this.HappinessStandard.Checked = true;
			}
			else
			{
				this.HappinessCustom.Checked = true;
			}
			this.BaseHappinessCstVal.NumValue = this.pkmnROM.PkmnStats[index].BaseHappiness;
			ChangeHappinessType();
		}

		private void SetOtherStats(int index)
		{
			// While _valSetLock is set, control values are not written back to the ROM data.
			if (_valSetLock)
			{
				return;
			}

			this.pkmnROM.PkmnStats[index].FaceLeft = FaceLeftVal.Checked;
			// With no item selected (-1), the stored item is left unchanged.
			if (this.Item1Val.SelectedIndex >= 0)
			{
				this.pkmnROM.PkmnStats[index].Item1 = (ushort) this.Item1Val.SelectedIndex;
			}
			if (this.Item2Val.SelectedIndex >= 0)
			{
				this.pkmnROM.PkmnStats[index].Item2 = (ushort) this.Item2Val.SelectedIndex;
			}
			// All three values are always saved from the custom field, whichever mode is on. In
			// standard mode ChangeGenderType, ChangeHatchType and ChangeHappinessType copy the
			// chosen preset into that field, so it always holds the value to save.
			this.pkmnROM.PkmnStats[index].GenderRatio = (byte) this.GenderRatioCstVal.NumValue;
			this.pkmnROM.PkmnStats[index].HatchRate = (byte) this.EggHatchSpdCstVal.NumValue;
			this.pkmnROM.PkmnStats[index].BaseHappiness = (byte) this.BaseHappinessCstVal.NumValue;
			this.pkmnROM.PkmnStats[index].EggGroup1 = (byte) this.EggGroup1Val.GetSelectedNumValue();
			this.pkmnROM.PkmnStats[index].EggGroup2 = (byte) this.EggGroup2Val.GetSelectedNumValue();
			this.pkmnROM.PkmnStats[index].Color = (byte) this.MainColorVal.GetSelectedNumValue();
		}

		private void ChangeHappinessType()
		{
			if (HappinessStandard.Checked)
			{
				HappinessCustom.Checked = false;
				this.BaseHappinessStdVal.Enabled = true;
				this.BaseHappinessCstVal.Enabled = false;
				this.BaseHappinessCstVal.NumValue = this.BaseHappinessStdVal.GetSelectedNumValue();
			}
			else if (HappinessCustom.Checked)
			{
				HappinessStandard.Checked = false;
				this.BaseHappinessStdVal.Enabled = false;
				this.BaseHappinessCstVal.Enabled = true;
			}
		}

		private void ChangeHatchType()
		{
			if (HatchStandard.Checked)
			{
				HatchCustom.Checked = false;
				this.EggHatchSpdStdVal.Enabled = true;
				this.EggHatchSpdCstVal.Enabled = false;
				this.EggHatchSpdCstVal.NumValue = this.EggHatchSpdStdVal.GetSelectedNumValue();
			}
			else if (HatchCustom.Checked)
			{
				HatchStandard.Checked = false;
				this.EggHatchSpdStdVal.Enabled = false;
				this.EggHatchSpdCstVal.Enabled = true;
			}
		}

		private void ChangeGenderType()
		{
			if (GenderRatioStandard.Checked)
			{
				GenderRatioCustom.Checked = false;
				this.GenderRatioStdVal.Enabled = true;
				this.GenderRatioCstVal.Enabled = false;
				this.GenderRatioCstVal.NumValue = this.GenderRatioStdVal.GetSelectedNumValue();
			}
			else if (GenderRatioCustom.Checked)
			{
				GenderRatioStandard.Checked = false;
				this.GenderRatioStdVal.Enabled = false;
				this.GenderRatioCstVal.Enabled = true;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}
