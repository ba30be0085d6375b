/*
 * Sets the display text of the main form's labels, group boxes, buttons and menu items from the
 * static StringResources tables, one method per area of the form. The methods only copy strings
 * and read no ROM data. Because of that, they can run again after the language changes to
 * retranslate the form in place. They do not depend on one another and may run in any order, but
 * each must run after the controls have been created.
 */
namespace YAPE
{
	partial class MainForm : System.Windows.Forms.Form
	{
		#region string resource loaders
		/// <summary>
		/// Loads/changes the texts of the Main Stats tab
		/// </summary>
		private void LoadStatsTab()
		{
			// The stat column and the EV column show the same short stat names, so each pair reads
			// one resource and a translation changes both columns together.
			HPStatLbl.Text = StringResources.StatsPageLabels.HP;
			HPEVLbl.Text = StringResources.StatsPageLabels.HP;
			ATKStatLbl.Text = StringResources.StatsPageLabels.ATK;
			ATKEVLbl.Text = StringResources.StatsPageLabels.ATK;
			DEFStatLbl.Text = StringResources.StatsPageLabels.DEF;
			DEFEVLbl.Text = StringResources.StatsPageLabels.DEF;
			SPDStatLbl.Text = StringResources.StatsPageLabels.SPD;
			SPDEVLbl.Text = StringResources.StatsPageLabels.SPD;
			SPATKStatLbl.Text = StringResources.StatsPageLabels.SPATK;
			SPATKEVLbl.Text = StringResources.StatsPageLabels.SPATK;
			SPDEFStatLbl.Text = StringResources.StatsPageLabels.SPDEF;
			SPDEFEVLbl.Text = StringResources.StatsPageLabels.SPDEF;
			// The group captions frame the two columns filled above.
			BaseStatsGroup.Text = StringResources.StatsPageLabels.BaseStats;
			EVsGroup.Text = StringResources.StatsPageLabels.EVs;
			TypesGroup.Text = StringResources.StatsPageLabels.Types;
			Type1Lbl.Text = StringResources.StatsPageLabels.Type1;
			Type2Lbl.Text = StringResources.StatsPageLabels.Type2;
			AbilitiesGroup.Text = StringResources.StatsPageLabels.Abilities;
			Ability1Lbl.Text = StringResources.StatsPageLabels.Ability1;
			Ability2Lbl.Text = StringResources.StatsPageLabels.Ability2;
			ItemsHeldGroup.Text = StringResources.StatsPageLabels.Items;
			Item1Lbl.Text = StringResources.StatsPageLabels.Item1;
			Item2Lbl.Text = StringResources.StatsPageLabels.Item2;
			GenderGroup.Text = StringResources.StatsPageLabels.Gender;
			MiscStatsGroup.Text = StringResources.StatsPageLabels.MiscStats;
			// The escape rate label reads RunRate and the level rate label reads GrowthRate; the
			// control names and resource names differ, so keep these pairings when editing.
			CatchRateLbl.Text = StringResources.StatsPageLabels.CatchRate;
			EscapeRateLbl.Text = StringResources.StatsPageLabels.RunRate;
			LvlRateLbl.Text = StringResources.StatsPageLabels.GrowthRate;
			EXPGroup.Text = StringResources.StatsPageLabels.ExpData;
			BaseExpLbl.Text = StringResources.StatsPageLabels.BaseExp;
		}

		/// <summary>
		/// Loads/changes the texts of the buttons shared by several tabs
		/// </summary>
		private void LoadCommonControls()
		{
			// Add, Replace, Remove and Clear serve both the evolution editor and the learned moves
			// editor, so one string covers each pair of buttons.
			EvolutionAddBtn.Text = StringResources.CommonControls.Add;
			AddLearnedMovesBtn.Text = StringResources.CommonControls.Add;
			EvolutionReplaceBtn.Text = StringResources.CommonControls.Replace;
			ReplaceLearnedMovesBtn.Text = StringResources.CommonControls.Replace;
			EvolutionRemoveBtn.Text = StringResources.CommonControls.Remove;
			RemoveLearnedMovesBtn.Text = StringResources.CommonControls.Remove;
			EvolutionClearBtn.Text = StringResources.CommonControls.Clear;
			ClearLearnedMovesBtn.Text = StringResources.CommonControls.Clear;
			TMsClearBtn.Text = StringResources.CommonControls.Clear;
			HMsClearBtn.Text = StringResources.CommonControls.Clear;
			// The Clear entry in the Recent menu also takes the shared Clear text, though it sits
			// in the menus rather than on a tab.
			ClearRecentMenuItem.Text = StringResources.CommonControls.Clear;
			TMsAllBtn.Text = StringResources.CommonControls.All;
			HMsAllBtn.Text = StringResources.CommonControls.All;
			// The gender ratio, hatch speed and happiness choices each pair a Common option with a
			// Custom option; all three Standard buttons read Common.
			GenderRatioStandard.Text = StringResources.CommonControls.Common;
			HatchStandard.Text = StringResources.CommonControls.Common;
			HappinessStandard.Text = StringResources.CommonControls.Common;
			GenderRatioCustom.Text = StringResources.CommonControls.Custom;
			HatchCustom.Text = StringResources.CommonControls.Custom;
			HappinessCustom.Text = StringResources.CommonControls.Custom;
		}

		/// <summary>
		/// Loads/changes the texts outside the tabs
		/// </summary>
		private void LoadMainFormLabels()
		{
			// These controls sit outside the tab control, around the Pokémon selector, the rename
			// box and the totals box, so they show whichever tab is open.
			PkmnSelectGroup.Text = StringResources.MainFormLabels.PkmnSelection;
			NameSelectLbl.Text = StringResources.MainFormLabels.Name;
			HoennNumLbl.Text = StringResources.MainFormLabels.HoennNum;
			DexNumLbl.Text = StringResources.MainFormLabels.NationalNum;
			GameNumLbl.Text = StringResources.MainFormLabels.GameNum;
			EvoTreeLbl.Text = StringResources.MainFormLabels.EvolutionTree;
			RenamePkmnGroup.Text = StringResources.MainFormLabels.RenamePkmn;
			NewNameLbl.Text = StringResources.MainFormLabels.NewName;
			MiscDataGroup.Text = StringResources.MainFormLabels.MiscData;
			StatTotalLbl.Text = StringResources.MainFormLabels.StatTotal;
			EVTotalLbl.Text = StringResources.MainFormLabels.EVTotal;
			UsableTMsLbl.Text = StringResources.MainFormLabels.UsableTMTotal;
			UsableHMsLbl.Text = StringResources.MainFormLabels.UsableHMTotal;
			MovesLearnedCountLbl.Text = StringResources.MainFormLabels.LearnedMovesTotal;
			EvolutionsCountLbl.Text = StringResources.MainFormLabels.EvolutionsTotal;
			BreedsToLbl.Text = StringResources.MainFormLabels.BreedsTo;
		}

		/// <summary>
		/// Loads/changes the texts of the Other Stats / Evolutions tab
		/// </summary>
		private void LoadEvosTab()
		{
			// Type, item, level and target label the evolution entry fields, and the group caption
			// follows.
			EvolutionTypeLbl.Text = StringResources.EvosPageLables.EvoType;
			EvolutionItemLbl.Text = StringResources.EvosPageLables.EvoItem;
			EvolutionLevelLbl.Text = StringResources.EvosPageLables.EvoLevel;
			EvolvesToLbl.Text = StringResources.EvosPageLables.EvolvesTo;
			EvolutionsGroup.Text = StringResources.EvosPageLables.Evolutions;
			HatchSpeedGroup.Text = StringResources.EvosPageLables.HatchSpeed;
			EggGroupsGroup.Text = StringResources.EvosPageLables.EggGroups;
			EggGroup1Lbl.Text = StringResources.EvosPageLables.EggGroup1;
			EggGroup2Lbl.Text = StringResources.EvosPageLables.EggGroup2;
			HappinessGroup.Text = StringResources.EvosPageLables.Happiness;
			FacingDirectionGroup.Text = StringResources.EvosPageLables.FacingDirection;
			// The two facing direction values are the choices inside the group captioned just
			// above.
			FaceLeftVal.Text = StringResources.EvosPageLables.FaceLeft;
			FaceRightVal.Text = StringResources.EvosPageLables.FaceRight;
		}

		/// <summary>
		/// Loads/changes the texts of the Moves tab
		/// </summary>
		private void LoadMovesTab()
		{
			TMCompatGroup.Text = StringResources.MovesPageLabels.TMCompat;
			HMCompatGroup.Text = StringResources.MovesPageLabels.HMCompat;
			LearnedMovesGroup.Text = StringResources.MovesPageLabels.LearnedMoves;
			// Level and Move label the fields for entering a learned move; Total and Available
			// caption the move counts.
			MovesLvlLbl.Text = StringResources.MovesPageLabels.Level;
			MovesSelectLbl.Text = StringResources.MovesPageLabels.Move;
			TotalMovesLbl.Text = StringResources.MovesPageLabels.TotalMoves;
			AvailableMovesLbl.Text = StringResources.MovesPageLabels.AvailableMoves;
		}

		/// <summary>
		/// Loads/changes the texts of the Pokédex tab
		/// </summary>
		private void LoadDexTab()
		{
			DexEntryGroup.Text = StringResources.DexPageLabels.DexEntry;
			DexTypeLbl.Text = StringResources.DexPageLabels.DexType;
			DexColorLbl.Text = StringResources.DexPageLabels.DexColor;
			// The two page labels and the two text labels name the two text pages of a Pokédex
			// entry.
			DexPage1Lbl.Text = StringResources.DexPageLabels.DexEntry1;
			DexPage2Lbl.Text = StringResources.DexPageLabels.DexEntry2;
			TotalDexTextLbl.Text = StringResources.DexPageLabels.TotalText;
			AvailableDexTextLbl.Text = StringResources.DexPageLabels.AvailableText;
			DexTextP1Lbl.Text = StringResources.DexPageLabels.Entry1Text;
			DexTextP2Lbl.Text = StringResources.DexPageLabels.Entry2Text;
			DexHeightWeightGroup.Text = StringResources.DexPageLabels.HeightWeight;
			// Height and weight each carry a metric unit label and an imperial unit label beside
			// the value.
			DexHeightLbl.Text = StringResources.DexPageLabels.Height;
			DexHeightMLbl.Text = StringResources.DexPageLabels.HeightMeters;
			DexHeightFtLbl.Text = StringResources.DexPageLabels.HeightFeet;
			DexWeightLbl.Text = StringResources.DexPageLabels.Weight;
			DexWeightKgLbl.Text = StringResources.DexPageLabels.WeightKilograms;
			DexWeightLbsLbl.Text = StringResources.DexPageLabels.WeightPounds;
			DexSizeGroup.Text = StringResources.DexPageLabels.Size;
			// Offset, size and scale appear twice, once for the Pokémon and once for the trainer.
			DexPOffsetLbl.Text = StringResources.DexPageLabels.PkmnOffset;
			DexPSizeLbl.Text = StringResources.DexPageLabels.PkmnSize;
			DexPScaleLbl.Text = StringResources.DexPageLabels.PkmnScale;
			DexTOffsetLbl.Text = StringResources.DexPageLabels.TrainerOffset;
			DexTSizeLbl.Text = StringResources.DexPageLabels.TrainerSize;
			DexTScaleLbl.Text = StringResources.DexPageLabels.TrainerScale;
		}

		/// <summary>
		/// Loads/changes the texts of the menus
		/// </summary>
		private void LoadMenuItems()
		{
			// Menu texts keep their ampersands, which Windows Forms draws as access-key
			// underlines; the About box strips them when it reuses the About text as its title.
			FileMenu.Text = StringResources.MenuOptions.File;
			OpenRomMenuItem.Text = StringResources.MenuOptions.Open;
			RecentMenuItem.Text = StringResources.MenuOptions.Recent;
			SaveRomMenuItem.Text = StringResources.MenuOptions.Save;
			CloseRomMenuItem.Text = StringResources.MenuOptions.Close;
			ExitMenuItem.Text = StringResources.MenuOptions.Exit;
			OptionsMenu.Text = StringResources.MenuOptions.Options;
			LanguageMenu.Text = StringResources.MenuOptions.Language;
			EvolutionEditorMenu.Text = StringResources.MenuOptions.EvoOptions;
			AdvancedEvoCheckMenuItem.Text = StringResources.MenuOptions.AdvancedEvoCheck;
			AdvancedItemCheckMenuItem.Text = StringResources.MenuOptions.AdvancedItemCheck;
			HelpMenu.Text = StringResources.MenuOptions.Help;
			HelpContentsMenuItem.Text = StringResources.MenuOptions.HelpContents;
			AboutMenuItem.Text = StringResources.MenuOptions.About;
		}
		#endregion
	}
}
