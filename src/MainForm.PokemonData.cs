/*
 * Edits the per-creature data of the loaded pkmnROM: learned moves, TM and HM compatibility, base
 * and other stats, and Pokédex data and text, all for the index GameNumVal shows minus one. Load
 * methods copy values from pkmnROM into the controls. The matching Save and Set methods copy them
 * back, and they write nothing while _valSetLock is set, so filling the controls cannot echo into
 * the data. Move edits go straight to LearnedMovesList and then reload the list box. Gender ratio,
 * hatch rate and happiness each pair a standard list with a custom number box, and only the custom
 * box is written back.
 */
using System;
using System.Windows.Forms;

namespace YAPE
{
	internal partial class MainForm : System.Windows.Forms.Form
	{

		/// <summary>
		/// Rebuilds the move list box for one creature from LearnedMovesList and sets the counters
		/// and the Add and Remove buttons to match. The other handlers call it after every change
		/// to the list.
		/// </summary>
		private void LoadLearnedMoves(int index)
		{
			LearnedMovesVal.Items.Clear();
			string lvlmove;
			foreach (LearnedMove currentMove in this.pkmnROM.LearnedMovesList.GetMoves(index))
			{
				// Level is zero-padded to two digits and right-aligned in three characters: level
				// 5 gives "L 05  -  " and level 100 gives "L100  -  ", followed by the move's name
				// taken from AttackNames.
				lvlmove = string.Format("L{0,3:D2}  -  {1}", currentMove.Level, this.pkmnROM.AttackNames[currentMove.Move]);
				LearnedMovesVal.Items.Add(lvlmove);
			}
			// This is the Count of LearnedMovesList as a whole, not of this index, while
			// MovesLearnedCountVal shows only the rows just added for this creature.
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
			// Removal stays disabled at one move or fewer, so a creature keeps at least one move
			// through the Remove button.
			if (this.pkmnROM.LearnedMovesList.GetMoves(index).Count <= 1)
			{
				this.RemoveLearnedMovesBtn.Enabled = false;
			}
			else
			{
				this.RemoveLearnedMovesBtn.Enabled = true;
			}
		}

		/// <summary>
		/// Copies the TM and HM flags of the creature into the two checked list boxes, one item per
		/// TM or HM.
		/// </summary>
		private void LoadTMCompat(int index)
		{
			//TMs
			for (int i = 0; i < TMCompat.NumTMs; i++)
			{
				TMCompatListBox.SetItemChecked(i, this.pkmnROM.TMCompatList[index].GetStatusAtIndex(i));
			}
			//HMs
			for (int i = 0; i < TMCompat.NumHMs; i++)
			{
				// HM statuses are addressed from 1, so box item i maps to HM i + 1; item 0 is HM
				// 1.
				HMCompatListBox.SetItemChecked(i, this.pkmnROM.TMCompatList[index].GetHMStatus(i + 1));
			}
		}

		/// <summary>
		/// Reverse of LoadTMCompat, with the same TM index and HM i + 1 mapping.
		/// </summary>
		private void SaveTMCompat(int index)
		{
			if (_valSetLock)
			{
				return;
			}

			//TMs
			for (int i = 0; i < TMCompat.NumTMs; i++)
			{
				this.pkmnROM.TMCompatList[index].SetStatusAtIndex(i, TMCompatListBox.GetItemChecked(i));
			}
			//HMs
			for (int i = 0; i < TMCompat.NumHMs; i++)
			{
				this.pkmnROM.TMCompatList[index].SetHMStatus(i + 1, HMCompatListBox.GetItemChecked(i));
			}
		}

		/// <summary>
		/// Counts come from the checked boxes, not from TMCompatList, and are only refreshed while
		/// the number in GameNumVal is at least 1.
		/// </summary>
		public void UpdateTMTotal()
		{
			if (GameNumVal.NumValue - 1 >= 0)
			{
				this.UsableHMsVal.Text = HMCompatListBox.CheckedIndices.Count.ToString();
				this.UsableTMsVal.Text = TMCompatListBox.CheckedIndices.Count.ToString();
			}
		}

		/// <summary>
		/// Removes the selected move only while more than one remains. After the reload it selects
		/// the same row again, or the last row when the removed one was last.
		/// </summary>
		private void RemoveLearnedMovesBtn_Click(object sender, EventArgs e)
		{
			if (LearnedMovesVal.SelectedIndex >= 0)
			{
				int index = LearnedMovesVal.SelectedIndex;
				if (LearnedMovesVal.Items.Count > 1)
				{
					this.pkmnROM.LearnedMovesList.RemoveMove((int) (GameNumVal.NumValue - 1), LearnedMovesVal.SelectedIndex);
					LoadLearnedMoves((int) (GameNumVal.NumValue - 1));
					// With 3 moves and row 2 removed, 2 rows remain; 2 is not below 2, so row 1 is
					// selected.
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

		/// <summary>
		/// Empties this creature's moves through ClearMoves, reloads, and selects the first row of
		/// whatever LoadLearnedMoves then shows.
		/// </summary>
		private void ClearLearnedMovesBtn_Click(object sender, EventArgs e)
		{
			this.pkmnROM.LearnedMovesList.ClearMoves((int) (GameNumVal.NumValue - 1));
			LoadLearnedMoves((int) (GameNumVal.NumValue - 1));
			LearnedMovesVal.SelectedIndex = 0;
		}

		/// <summary>
		/// Puts the selected move's level and move into the editor controls so they can be changed
		/// and applied with Replace. With no selection, both Remove and Replace are disabled.
		/// </summary>
		private void SelectedLearnedMoveChanged()
		{
			int selectedIndex = LearnedMovesVal.SelectedIndex;
			if (selectedIndex >= 0)
			{
				LearnedMove currentMove = this.pkmnROM.LearnedMovesList.GetMove((int) (GameNumVal.NumValue - 1), selectedIndex);
				this.MovesLvlVal.NumValue = currentMove.Level;
				this.MovesSelectVal.SelectedIndex = currentMove.Move;
				// Remove is only turned on here, never off; LoadLearnedMoves already disabled it
				// for a single-move list.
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

		/// <summary>
		/// Replaces the selected move with the level and move in the editor; move item 0 is not
		/// accepted.
		/// </summary>
		private void ReplaceLearnedMovesBtn_Click(object sender, EventArgs e)
		{
			int index = (int) (GameNumVal.NumValue - 1);
			if (LearnedMovesVal.SelectedIndex >= 0 &&
				this.MovesSelectVal.SelectedIndex >= 0 &&
				this.MovesSelectVal.SelectedIndex > 0)
			{
				LearnedMove newMove = new LearnedMove((byte) MovesLvlVal.NumValue,
				                                      (ushort) this.MovesSelectVal.SelectedIndex);
				LearnedMove oldMove = this.pkmnROM.LearnedMovesList.GetMove(index, LearnedMovesVal.SelectedIndex);
				// The old move is removed before adding the new one and is kept in oldMove, so
				// that a rejected add can put it back.
				this.pkmnROM.LearnedMovesList.RemoveMove(index, LearnedMovesVal.SelectedIndex);

				// AddMove signals a rejected move with ArgumentException; the list then gets the
				// old move again instead of losing a row.
				try
				{
					this.pkmnROM.LearnedMovesList.AddMove(index, newMove);
				}
				catch (ArgumentException)
				{
					this.pkmnROM.LearnedMovesList.AddMove(index, oldMove);
				}
				LoadLearnedMoves(index);
				// After the reload, the row found for newMove by GetMoveIndex is selected.
				LearnedMovesVal.SelectedIndex = this.pkmnROM.LearnedMovesList.GetMoveIndex(index, newMove);
			}
		}

		/// <summary>
		/// Adds the editor's move when move item 0 is not selected and AvailableMoves is at least
		/// 1.
		/// </summary>
		private void AddLearnedMovesBtn_Click(object sender, EventArgs e)
		{
			if (this.MovesSelectVal.SelectedIndex > 0)
			{
				if (this.pkmnROM.AvailableMoves < 1)
				{
					return;
				}

				LearnedMove currentMove = new LearnedMove((byte) MovesLvlVal.NumValue,
				                                          (ushort) this.MovesSelectVal.SelectedIndex);
				// An ArgumentException from AddMove is swallowed, leaving the list and the display
				// unchanged.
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

		/// <summary>
		/// Fills the facing, item, color, egg group, gender, hatch and happiness controls from
		/// PkmnStats.
		/// </summary>
		private void LoadOtherStats(int index)
		{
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
			// The custom box always gets the raw stored value. A stored value found in the
			// standard list selects that entry and the Standard option; any other value selects
			// Custom.
			this.GenderRatioCstVal.NumValue = this.pkmnROM.PkmnStats[index].GenderRatio;
			// Each Change*Type call enables the control of the chosen mode. In standard mode it
			// also copies the list's value into the custom box.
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

		/// <summary>
		/// Writes the other stats back. Gender ratio, hatch rate and happiness are always read from
		/// the custom boxes, which standard mode keeps equal to the list choice.
		/// </summary>
		private void SetOtherStats(int index)
		{
			if (_valSetLock)
			{
				return;
			}

			this.pkmnROM.PkmnStats[index].FaceLeft = FaceLeftVal.Checked;
			// An item box with no selection (-1) leaves the stored item unchanged.
			if (this.Item1Val.SelectedIndex >= 0)
			{
				this.pkmnROM.PkmnStats[index].Item1 = (ushort) this.Item1Val.SelectedIndex;
			}
			if (this.Item2Val.SelectedIndex >= 0)
			{
				this.pkmnROM.PkmnStats[index].Item2 = (ushort) this.Item2Val.SelectedIndex;
			}
			this.pkmnROM.PkmnStats[index].GenderRatio = (byte) this.GenderRatioCstVal.NumValue;
			this.pkmnROM.PkmnStats[index].HatchRate = (byte) this.EggHatchSpdCstVal.NumValue;
			this.pkmnROM.PkmnStats[index].BaseHappiness = (byte) this.BaseHappinessCstVal.NumValue;
			this.pkmnROM.PkmnStats[index].EggGroup1 = (byte) this.EggGroup1Val.GetSelectedNumValue();
			this.pkmnROM.PkmnStats[index].EggGroup2 = (byte) this.EggGroup2Val.GetSelectedNumValue();
			this.pkmnROM.PkmnStats[index].Color = (byte) this.MainColorVal.GetSelectedNumValue();
		}

		/// <summary>
		/// Makes the happiness options exclusive and enables only the control of the checked one.
		/// In standard mode the custom box takes the list's value, because SetOtherStats saves only
		/// the custom box.
		/// </summary>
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

		/// <summary>
		/// Same scheme as ChangeHappinessType, for the egg hatch rate.
		/// </summary>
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

		/// <summary>
		/// Same scheme as ChangeHappinessType, for the gender ratio.
		/// </summary>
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
		/// Shows base stats, EV yields, types, abilities and rates. Types and level rate are picked
		/// by value, and abilities by list position.
		/// </summary>
		private void LoadMainStats(int index)
		{
			PokemonStats stats = this.pkmnROM.PkmnStats[index];
			this.HPStatVal.NumValue = stats.Hp;
			this.ATKStatVal.NumValue = stats.Atk;
			this.DEFStatVal.NumValue = stats.Def;
			this.SPDStatVal.NumValue = stats.Spd;
			this.SPATKStatVal.NumValue = stats.SPAtk;
			this.SPDEFStatVal.NumValue = stats.SPDef;
			// The EV lists hold the values 0 to 3, so an EV is its item index.
			this.HPEVVal.SelectedIndex = stats.HpEV;
			this.ATKEVVal.SelectedIndex = stats.AtkEV;
			this.DEFEVVal.SelectedIndex = stats.DefEV;
			this.SPDEVVal.SelectedIndex = stats.SpdEV;
			this.SPATKEVVal.SelectedIndex = stats.SPAtkEV;
			this.SPDEFEVVal.SelectedIndex = stats.SPDefEV;
			this.Type1Val.SetSelectedNumValue(stats.Type1);
			this.Type2Val.SetSelectedNumValue(stats.Type2);
			this.Ability1Val.SelectedIndex = stats.Ability1;
			this.Ability2Val.SelectedIndex = stats.Ability2;
			this.CatchRateVal.NumValue = stats.CatchRate;
			this.EscapeRateVal.NumValue = stats.EscapeRate;
			this.LvlRateVal.SetSelectedNumValue(stats.LvlRate);
			this.BaseExpVal.NumValue = stats.BaseEXP;
		}

		/// <summary>
		/// Reverse of LoadMainStats. Each value is cast to byte before it is stored.
		/// </summary>
		private void SetMainStats(int index)
		{
			if (_valSetLock)
			{
				return;
			}

			PokemonStats stats = this.pkmnROM.PkmnStats[index];
			stats.Hp = (byte) this.HPStatVal.NumValue;
			stats.Atk = (byte) this.ATKStatVal.NumValue;
			stats.Def = (byte) this.DEFStatVal.NumValue;
			stats.Spd = (byte) this.SPDStatVal.NumValue;
			stats.SPAtk = (byte) this.SPATKStatVal.NumValue;
			stats.SPDef = (byte) this.SPDEFStatVal.NumValue;
			stats.HpEV = (byte) this.HPEVVal.SelectedIndex;
			stats.AtkEV = (byte) this.ATKEVVal.SelectedIndex;
			stats.DefEV = (byte) this.DEFEVVal.SelectedIndex;
			stats.SpdEV = (byte) this.SPDEVVal.SelectedIndex;
			stats.SPAtkEV = (byte) this.SPATKEVVal.SelectedIndex;
			stats.SPDefEV = (byte) this.SPDEFEVVal.SelectedIndex;
			stats.Type1 = (byte) this.Type1Val.GetSelectedNumValue();
			stats.Type2 = (byte) this.Type2Val.GetSelectedNumValue();
			// With no ability selected (-1), the stored ability is left unchanged.
			if (this.Ability1Val.SelectedIndex >= 0)
			{
				stats.Ability1 = (byte) this.Ability1Val.SelectedIndex;
			}
			if (this.Ability2Val.SelectedIndex >= 0)
			{
				stats.Ability2 = (byte) this.Ability2Val.SelectedIndex;
			}
			stats.CatchRate = (byte) this.CatchRateVal.NumValue;
			stats.EscapeRate = (byte) this.EscapeRateVal.NumValue;
			stats.LvlRate = (byte) this.LvlRateVal.GetSelectedNumValue();
			stats.BaseEXP = (byte) this.BaseExpVal.NumValue;
		}

		/// <summary>
		/// Sums the six base stat boxes; for example 45, 49, 49, 45, 65, 65 shows 318.
		/// </summary>
		private void UpdateStatTotal()
		{
			this.StatTotalVal.Text = (HPStatVal.NumValue + ATKStatVal.NumValue + DEFStatVal.NumValue
				+ SPDStatVal.NumValue + SPATKStatVal.NumValue + SPDEFStatVal.NumValue).ToString();
		}

		private void UpdateEVTotal()
		{
			int total = 0;
			foreach (ComboBox ev in new ComboBox[] { HPEVVal, ATKEVVal, DEFEVVal, SPDEVVal, SPATKEVVal, SPDEFEVVal })
			{
				// An EV box with no selection (-1) counts as 0, so the EVs 1, 2, 0, none, 0, 0
				// total 3.
				total += Math.Max(ev.SelectedIndex, 0);
			}
			this.EVTotalVal.Text = total.ToString();
		}

		/// <summary>
		/// Shows the Pokédex entry of the creature's national number; creatures with no entry
		/// disable the tab.
		/// </summary>
		private void LoadDexData(int index)
		{
			DexTab.Enabled = HasDexEntry(index);
			if (!HasDexEntry(index))
			{
				return;
			}
			// DexNumbers turns the creature index into the number used for both MainDexData and
			// MainDexText.
			int dexNum = this.pkmnROM.DexNumbers[index];
			DexData dex = this.pkmnROM.MainDexData[dexNum];
			DexTextEntry entry = this.pkmnROM.MainDexText.GetEntry(dexNum);
			this.DexTypeVal.Text = dex.DexType;
			this.DexHeightVal.NumValue = dex.Height;
			this.DexWeightVal.NumValue = dex.Weight;
			this.DexPSizeVal.NumValue = dex.PkmnScale;
			this.DexPOffsetVal.NumValue = dex.PkmnOffset;
			this.DexTSizeVal.NumValue = dex.TrainerScale;
			this.DexTOffsetVal.NumValue = dex.TrainerOffset;
			// A value equal to the one already in a box raises no TextChanged, so the converted
			// values are shown here as well.
			DexHeightVal_TextChanged(this, EventArgs.Empty);
			DexWeightVal_TextChanged(this, EventArgs.Empty);
			DexPSizeVal_TextChanged(this, EventArgs.Empty);
			DexTSizeVal_TextChanged(this, EventArgs.Empty);
			// The limits are lifted while the boxes are filled; SetMaxDexText sets them again.
			this.DexPage1Val.MaxLength = int.MaxValue;
			this.DexPage2Val.MaxLength = int.MaxValue;
			this.DexPage1Val.Text = entry.Page1;
			this.DexPage2Val.Text = entry.Page2;
		}

		/// <summary>
		/// Saves the numeric and type fields only; page text is stored as it is typed, by
		/// DexTextChanged.
		/// </summary>
		private void SaveDexData(int index)
		{
			if (_valSetLock || !HasDexEntry(index))
			{
				return;
			}

			DexData dex = this.pkmnROM.MainDexData[this.pkmnROM.DexNumbers[index]];
			dex.DexType = this.DexTypeVal.Text;
			dex.Height = (ushort) this.DexHeightVal.NumValue;
			dex.Weight = (ushort) this.DexWeightVal.NumValue;
			dex.PkmnScale = (ushort) this.DexPSizeVal.NumValue;
			dex.PkmnOffset = (short) this.DexPOffsetVal.NumValue;
			dex.TrainerScale = (ushort) this.DexTSizeVal.NumValue;
			dex.TrainerOffset = (short) this.DexTOffsetVal.NumValue;
		}

		/// <summary>
		/// Whether the creature's national number has a Pokédex entry (the old Unown placeholders
		/// have none).
		/// </summary>
		private bool HasDexEntry(int index)
		{
			// A DexNumbers value at or beyond the count of MainDexData has no entry; this guards
			// every Dex lookup here.
			return this.pkmnROM.DexNumbers[index] < this.pkmnROM.MainDexData.Count;
		}

		/// <summary>
		/// Shows the page lengths and the used and available text, and limits each page so that
		/// the whole text stays within the room of the original texts.
		/// </summary>
		private void SetMaxDexText()
		{
			// Uses the creature GameNumVal currently shows, not a passed index.
			int index = (int) (GameNumVal.NumValue - 1);
			if (!HasDexEntry(index))
			{
				return;
			}
			DexTextEntry entry = this.pkmnROM.MainDexText.GetEntry(this.pkmnROM.DexNumbers[index]);
			int available = this.pkmnROM.MainDexText.AvailableText;
			this.DexTextP1Val.Text = entry.Page1.Length.ToString();
			this.DexTextP2Val.Text = entry.Page2.Length.ToString();
			this.TotalDexText.Text = this.pkmnROM.MainDexText.TotalText.ToString();
			this.AvailableDexText.Text = available.ToString();
			// Each page may grow by the whole remaining pool of characters. For example, a
			// 40-character page with 10 available allows 50; when available is negative the limit
			// is the current length.
			this.DexPage1Val.MaxLength = entry.Page1.Length + Math.Max(available, 0);
			this.DexPage2Val.MaxLength = entry.Page2.Length + Math.Max(available, 0);
		}

		/// <summary>
		/// Stores a typed Pokédex page; nothing while no ROM is loaded or the boxes are being filled.
		/// </summary>
		private void DexTextChanged(int index, int page)
		{
			if (pkmnROM == null || !pkmnROM.Loaded || _valSetLock || _selectionChangeLock || index < 0 || !HasDexEntry(index))
			{
				return;
			}
			// Page 1 takes the first box; any other page number writes page 2.
			DexTextEntry entry = this.pkmnROM.MainDexText.GetEntry(this.pkmnROM.DexNumbers[index]);
			if (page == 1)
			{
				entry.Page1 = this.DexPage1Val.Text;
			}
			else
			{
				entry.Page2 = this.DexPage2Val.Text;
			}
			// The stored text changed the pool, so the counts and both limits are computed again.
			SetMaxDexText();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only a call with disposing set releases the managed components; a call with it false
			// leaves them and just calls the base.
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
