/*
 * Main window of the Pokemon ROM editor: it holds the loaded PkmnROM and the ConfigData, and
 * copies values between the ROM and the on-screen controls. MainFormLoad shows the empty state and
 * runs InitOnce, which reads the config, language strings, common value lists and ROM layout data.
 * TryLoadROM builds a fresh PkmnROM, fills the dropdowns from its strings and calls
 * EnableControls, which shows Pokemon 0. From then on every change of Pokemon goes through
 * ChangeSelectedPkmn: the previous index's edits are written back with SetPokemonData before
 * LoadPokemonData shows the new one. The boolean lock fields let callers stop LoadPokemonData from
 * overwriting particular selector controls.
 */
namespace YAPE
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Collections.Generic;

	/// <summary>
	/// Main editor window.
	/// </summary>
	partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// The ROM being edited; TryLoadROM replaces it with a new instance on every successful
		/// open, and its Loaded flag gates the save and selection methods.
		/// </summary>
		private PkmnROM pkmnROM;
		/// <summary>
		/// Remembered evolution tree node; LoadPokemonData updates it only when EvoTree has a
		/// selection, otherwise it keeps the earlier node.
		/// </summary>
		private TreeNode CurrTreeNode = null;
		/// <summary>
		/// Created in MainFormLoad and written to disk on closing; the recent-file list, selected
		/// language, last folder and check options are all read from and stored in it.
		/// </summary>
		private ConfigData cfgData;
		#region form-specific locks
		/// <summary>
		/// Set for the duration of ChangeSelectedPkmn so that a second, nested call waits instead
		/// of saving and loading at the same time.
		/// </summary>
		private bool _selectionChangeLock = false;
		/// <summary>
		/// This and the next three flags each make LoadPokemonData skip writing one selector
		/// (PkmnSelectVal, DexNumVal, HoennNumVal, GameNumVal) while the rest of the Pokemon data
		/// is still loaded.
		/// </summary>
		private bool _pkmnSelectLock = false;
		private bool _evoTreeSelectLock = false;
		private bool _dexNumSelectLock = false;
		private bool _hoennNumSelectLock = false;
		private bool _gameNumSelectLock = false;
		/// <summary>
		/// Makes InitOnce do its config loading only once; later calls return false.
		/// </summary>
		private bool _initOnce = false;
		/// <summary>
		/// True only while EnableControls loads the first Pokemon of a newly opened ROM.
		/// </summary>
		private bool _valSetLock = false;
		#endregion
		/// <summary>
		/// Map from evolution tree nodes to integers, created empty by the constructor.
		/// </summary>
		private Dictionary<TreeNode, int> treeList;
		#region control declarations
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MenuStrip MainMenu;
		private System.Windows.Forms.ToolStripMenuItem FileMenu;
		private System.Windows.Forms.ToolStripMenuItem OpenRomMenuItem;
		private System.Windows.Forms.ToolStripMenuItem SaveRomMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ExitMenuItem;
		private System.Windows.Forms.ToolStripMenuItem HelpMenu;
		private System.Windows.Forms.ToolStripMenuItem AboutMenuItem;
		private System.Windows.Forms.TabPage EvosTab;
		private System.Windows.Forms.TabPage StatsTab;
		private System.Windows.Forms.GroupBox EXPGroup;
		private System.Windows.Forms.Label LvlRateLbl;
		private System.Windows.Forms.Label BaseExpLbl;
		private System.Windows.Forms.GroupBox BaseStatsGroup;
		private System.Windows.Forms.Label DEFStatLbl;
		private System.Windows.Forms.Label SPDEFStatLbl;
		private System.Windows.Forms.Label SPATKStatLbl;
		private System.Windows.Forms.Label SPDStatLbl;
		private System.Windows.Forms.Label ATKStatLbl;
		private System.Windows.Forms.Label HPStatLbl;
		private System.Windows.Forms.GroupBox EVsGroup;
		private System.Windows.Forms.ComboBox HPEVVal;
		private System.Windows.Forms.Label DEFEVLbl;
		private System.Windows.Forms.Label SPDEFEVLbl;
		private System.Windows.Forms.Label SPATKEVLbl;
		private System.Windows.Forms.Label SPDEVLbl;
		private System.Windows.Forms.Label ATKEVLbl;
		private System.Windows.Forms.Label HPEVLbl;
		private System.Windows.Forms.TabControl MainTabControl;
		private System.Windows.Forms.TabPage MovesTab;
		private NumericTextBox.NumericTextBox SPDStatVal;
		private NumericTextBox.NumericTextBox HPStatVal;
		private NumericTextBox.NumericTextBox ATKStatVal;
		private NumericTextBox.NumericTextBox DEFStatVal;
		private NumericTextBox.NumericTextBox SPATKStatVal;
		private NumericTextBox.NumericTextBox SPDEFStatVal;
		private NumericTextBox.NumericTextBox BaseExpVal;
		private System.Windows.Forms.ComboBox SPDEVVal;
		private System.Windows.Forms.ComboBox SPDEFEVVal;
		private System.Windows.Forms.ComboBox SPATKEVVal;
		private System.Windows.Forms.ComboBox DEFEVVal;
		private System.Windows.Forms.ComboBox ATKEVVal;
		private MappedComboBox.MappedComboBox LvlRateVal;
		private System.Windows.Forms.ToolStripMenuItem CloseRomMenuItem;
		private System.Windows.Forms.Label BreedsToVal;
		private System.Windows.Forms.Label BreedsToLbl;
		private ComboListBox.ComboListBox Ability2Val;
		private ComboListBox.ComboListBox Ability1Val;
		private System.Windows.Forms.Label Ability2Lbl;
		private System.Windows.Forms.Label Ability1Lbl;
		private System.Windows.Forms.GroupBox TypesGroup;
		private MappedComboBox.MappedComboBox Type1Val;
		private MappedComboBox.MappedComboBox Type2Val;
		private System.Windows.Forms.Label Type2Lbl;
		private System.Windows.Forms.Label Type1Lbl;
		private System.Windows.Forms.GroupBox TMCompatGroup;
		private System.Windows.Forms.Button TMsClearBtn;
		private System.Windows.Forms.Button TMsAllBtn;
		private System.Windows.Forms.CheckedListBox TMCompatListBox;
		private System.Windows.Forms.GroupBox EvolutionsGroup;
		private System.Windows.Forms.ListBox EvolutionsListBox;
		private MappedComboBox.MappedComboBox EvolutionTypeVal;
		private System.Windows.Forms.Label EvolutionTypeLbl;
		private ComboListBox.ComboListBox EvolutionItemVal;
		private ComboListBox.ComboListBox EvolutionPkmnVal;
		private System.Windows.Forms.Button EvolutionClearBtn;
		private NumericTextBox.NumericTextBox EvolutionLevelVal;
		private System.Windows.Forms.Button EvolutionRemoveBtn;
		private System.Windows.Forms.Label EvolutionLevelLbl;
		private System.Windows.Forms.Label EvolvesToLbl;
		private System.Windows.Forms.Button EvolutionReplaceBtn;
		private System.Windows.Forms.Button EvolutionAddBtn;
		private System.Windows.Forms.TreeView EvoTree;
		private System.Windows.Forms.Label StatTotalVal;
		private System.Windows.Forms.Label StatTotalLbl;
		private System.Windows.Forms.Label EVTotalVal;
		private System.Windows.Forms.Label EVTotalLbl;
		private System.Windows.Forms.Label UsableTMsVal;
		private System.Windows.Forms.Label UsableTMsLbl;
		private System.Windows.Forms.Label UsableHMsVal;
		private System.Windows.Forms.Label UsableHMsLbl;
		private System.Windows.Forms.Label EvolutionsCountVal;
		private System.Windows.Forms.Label EvolutionsCountLbl;
		private System.Windows.Forms.Label MovesLearnedCountVal;
		private System.Windows.Forms.Label MovesLearnedCountLbl;
		private System.Windows.Forms.GroupBox MiscDataGroup;
		private System.Windows.Forms.GroupBox LearnedMovesGroup;
		private ComboListBox.ComboListBox MovesSelectVal;
		private System.Windows.Forms.Button ClearLearnedMovesBtn;
		private System.Windows.Forms.Button RemoveLearnedMovesBtn;
		private System.Windows.Forms.Label AvailableMovesVal;
		private System.Windows.Forms.Label TotalMovesVal;
		private System.Windows.Forms.Label AvailableMovesLbl;
		private System.Windows.Forms.Label TotalMovesLbl;
		private NumericTextBox.NumericTextBox MovesLvlVal;
		private System.Windows.Forms.ListBox LearnedMovesVal;
		private System.Windows.Forms.Button ReplaceLearnedMovesBtn;
		private System.Windows.Forms.Label MovesSelectLbl;
		private System.Windows.Forms.Button AddLearnedMovesBtn;
		private System.Windows.Forms.Label MovesLvlLbl;
		private MappedComboBox.MappedComboBox EvolutionTradeItemVal;
		private MappedComboBox.MappedComboBox EvolutionUseItemVal;
		private System.Windows.Forms.GroupBox PkmnSelectGroup;
		private System.Windows.Forms.Label NameSelectLbl;
		private System.Windows.Forms.TextBox PkmnNameVal;
		private System.Windows.Forms.Label EvolutionItemLbl;
		private System.Windows.Forms.GroupBox HatchSpeedGroup;
		private MappedComboBox.MappedComboBox EggHatchSpdStdVal;
		private NumericTextBox.NumericTextBox EggHatchSpdCstVal;
		private System.Windows.Forms.RadioButton HatchCustom;
		private System.Windows.Forms.RadioButton HatchStandard;
		private System.Windows.Forms.GroupBox ItemsHeldGroup;
		private ComboListBox.ComboListBox Item1Val;
		private ComboListBox.ComboListBox Item2Val;
		private System.Windows.Forms.Label Item1Lbl;
		private System.Windows.Forms.Label Item2Lbl;
		private System.Windows.Forms.GroupBox AbilitiesGroup;
		private System.Windows.Forms.GroupBox EggGroupsGroup;
		private MappedComboBox.MappedComboBox EggGroup1Val;
		private MappedComboBox.MappedComboBox EggGroup2Val;
		private System.Windows.Forms.Label EggGroup1Lbl;
		private System.Windows.Forms.Label EggGroup2Lbl;
		private System.Windows.Forms.Label DexColorLbl;
		private MappedComboBox.MappedComboBox MainColorVal;
		private System.Windows.Forms.Label DexWeightLbl;
		private System.Windows.Forms.Label DexHeightLbl;
		private System.Windows.Forms.Label DexTypeLbl;
		private System.Windows.Forms.TextBox DexTypeVal;
		private System.Windows.Forms.RichTextBox DexPage1Val;
		private System.Windows.Forms.Label TotalDexTextLbl;
		private System.Windows.Forms.Label TotalDexText;
		private System.Windows.Forms.Label AvailableDexTextLbl;
		private System.Windows.Forms.Label AvailableDexText;
		private System.Windows.Forms.Label EvoTreeLbl;
		private NumericTextBox.NumericTextBox DexHeightVal;
		private NumericTextBox.NumericTextBox DexWeightVal;
		private System.Windows.Forms.TabPage DexTab;
		private NumericTextBox.NumericTextBox DexTSizeVal;
		private NumericTextBox.NumericTextBox DexPSizeVal;
		private System.Windows.Forms.Label DexTSizeLbl;
		private System.Windows.Forms.Label DexPSizeLbl;
		private NumericTextBox.NumericTextBox DexTOffsetVal;
		private NumericTextBox.NumericTextBox DexPOffsetVal;
		private System.Windows.Forms.Label DexTOffsetLbl;
		private System.Windows.Forms.Label DexPOffsetLbl;
		private System.Windows.Forms.GroupBox DexHeightWeightGroup;
		private System.Windows.Forms.GroupBox FacingDirectionGroup;
		private System.Windows.Forms.RadioButton FaceLeftVal;
		private System.Windows.Forms.RadioButton FaceRightVal;
		private System.Windows.Forms.GroupBox GenderGroup;
		private MappedComboBox.MappedComboBox GenderRatioStdVal;
		private NumericTextBox.NumericTextBox GenderRatioCstVal;
		private System.Windows.Forms.RadioButton GenderRatioCustom;
		private System.Windows.Forms.RadioButton GenderRatioStandard;
		private System.Windows.Forms.GroupBox HappinessGroup;
		private MappedComboBox.MappedComboBox BaseHappinessStdVal;
		private NumericTextBox.NumericTextBox BaseHappinessCstVal;
		private System.Windows.Forms.RadioButton HappinessCustom;
		private System.Windows.Forms.RadioButton HappinessStandard;
		private System.Windows.Forms.GroupBox MiscStatsGroup;
		private NumericTextBox.NumericTextBox EscapeRateVal;
		private NumericTextBox.NumericTextBox CatchRateVal;
		private System.Windows.Forms.Label CatchRateLbl;
		private System.Windows.Forms.Label EscapeRateLbl;
		private System.Windows.Forms.GroupBox HMCompatGroup;
		private System.Windows.Forms.Button HMsClearBtn;
		private System.Windows.Forms.Button HMsAllBtn;
		private System.Windows.Forms.CheckedListBox HMCompatListBox;
		private System.Windows.Forms.GroupBox RenamePkmnGroup;
		private System.Windows.Forms.Label NewNameLbl;
		private System.Windows.Forms.Label DexPage1Lbl;
		private System.Windows.Forms.GroupBox DexSizeGroup;
		private System.Windows.Forms.GroupBox DexEntryGroup;
		private System.Windows.Forms.Label DexHeightFtLbl;
		private System.Windows.Forms.Label DexHeightFtVal;
		private System.Windows.Forms.Label DexHeightMLbl;
		private System.Windows.Forms.Label DexHeightMVal;
		private System.Windows.Forms.RichTextBox DexPage2Val;
		private System.Windows.Forms.Label DexPage2Lbl;
		private System.Windows.Forms.Label DexWeightLbsLbl;
		private System.Windows.Forms.Label DexWeightLbsVal;
		private System.Windows.Forms.Label DexWeightKgLbl;
		private System.Windows.Forms.Label DexWeightKgVal;
		private System.Windows.Forms.Label DexTScaleLbl;
		private System.Windows.Forms.Label DexTScaleVal;
		private System.Windows.Forms.Label DexPScaleLbl;
		private System.Windows.Forms.Label DexPScaleVal;
		private System.Windows.Forms.Label DexTextP1Val;
		private System.Windows.Forms.Label DexTextP2Val;
		private System.Windows.Forms.Label DexTextP2Lbl;
		private System.Windows.Forms.Label DexTextP1Lbl;
		private System.Windows.Forms.Label DexNumLbl;
		private NumericTextBox.NumericTextBox DexNumVal;
		private NumericTextBox.NumericTextBox HoennNumVal;
		private System.Windows.Forms.Label HoennNumLbl;
		private NumericTextBox.NumericTextBox GameNumVal;
		private System.Windows.Forms.Label GameNumLbl;
		private System.Windows.Forms.ComboBox PkmnSelectVal;
		private System.Windows.Forms.ToolStripMenuItem RecentMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem OptionsMenu;
		private System.Windows.Forms.ToolStripMenuItem LanguageMenu;
		private System.Windows.Forms.ToolStripMenuItem EvolutionEditorMenu;
		private System.Windows.Forms.ToolStripMenuItem AdvancedEvoCheckMenuItem;
		private System.Windows.Forms.ToolStripMenuItem AdvancedItemCheckMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ClearRecentMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripMenuItem HelpContentsMenuItem;
		#endregion
		#region init vars
		/// <summary>
		/// Path of the open ROM, set only after a successful load and shown, shortened, in the
		/// title bar.
		/// </summary>
		private string OpenFilePath = "";
		/// <summary>
		/// Index whose edits still live in the controls; -1 means there is nothing to save, so
		/// ChangeSelectedPkmn skips SetPokemonData.
		/// </summary>
		private int prevPkmnIndex = -1;
		private int prevPkmnSelectIndex;
		/// <summary>
		/// Starts at -1.
		/// </summary>
		private int breedsToPkmn = -1;
		#endregion

		public MainForm()
		{
			// Controls must exist before anything else touches them, so InitializeComponent runs
			// before the tree map is created.
			InitializeComponent();
			treeList = new Dictionary<TreeNode, int>();
		}

		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Persists the configuration on every close, including FileHistory, SelectedLang and
			// LastPath as changed by this form.
			cfgData.WriteToFile();
		}

		/// <summary>
		/// Stores the values shown in the interface into the pokemon at the given index.
		/// </summary>
		/// <param name="index"></param>
		private void SetPokemonData(int index)
		{
			// Without a loaded ROM there is nowhere to store the values, so nothing is written.
			if (!pkmnROM.Loaded)
			{
				return;
			}

			// Writes the controls back in four groups: main stats, other stats, TM/HM
			// compatibility and Pokedex data, all for the same index.
			SetMainStats(index);
			SetOtherStats(index);
			SaveTMCompat(index);
			SaveDexData(index);
		}

		/// <summary>
		/// Loads pokemon/index and set locks before performing
		/// interface loading.
		/// </summary>
		/// <param name="index"></param>
		private void LoadPokemonData(int index)
		{
			// GameNumVal is one-based, so index 0 shows 1; ChangeLanguage subtracts 1 again to
			// recover the index.
			if (!_gameNumSelectLock)
			{
				GameNumVal.NumValue = index + 1;
			}
			if (!_dexNumSelectLock)
			{
				// Dex and Hoenn numbers come from per-index ROM tables rather than from the index
				// itself.
				DexNumVal.NumValue = pkmnROM.DexNumbers[index];
			}
			if (!_hoennNumSelectLock)
			{
				HoennNumVal.NumValue = pkmnROM.HoennNumbers[index];
			}
			if (!_pkmnSelectLock)
			{
				PkmnSelectVal.SelectedIndex = index;
			}
			LoadMainStats(index);
			LoadOtherStats(index);
			// These two totals cover the whole ROM, not the current Pokemon, but are refreshed on
			// each load.
			TotalMovesVal.Text = pkmnROM.LearnedMovesList.Count.ToString();
			AvailableMovesVal.Text = pkmnROM.AvailableMoves.ToString();
			LoadLearnedMoves(index);
			LoadTMCompat(index);
			// The TM/HM total depends on the check states set by LoadTMCompat, so it must run
			// after it.
			UpdateTMTotal();
			LoadEvolutions(index);
			// Only a real selection replaces CurrTreeNode; with no selected node the previous one
			// is kept.
			if (EvoTree.SelectedNode != null)
			{
				CurrTreeNode = EvoTree.SelectedNode;
			}
			// The evolution and learned-move edit fields are refreshed only after their lists have
			// been filled for the new Pokemon.
			SelectedEvolutionChanged();
			SelectedLearnedMoveChanged();
			LoadDexData(index);
			SetMaxDexText();
			// The rename box copies the text of the selected dropdown entry, so it depends on
			// PkmnSelectVal already pointing at this Pokemon.
			PkmnNameVal.Text = (string)PkmnSelectVal.SelectedItem;
		}

		/// <summary>
		/// Turns off most of the controls when no file is opened.
		/// </summary>
		private void DisableControls()
		{
			// -1 clears the dropdown so no stale name is shown while no ROM is open.
			PkmnSelectVal.SelectedIndex = -1;
			MainTabControl.SelectedIndex = 0; //Stats Tab
			this.Text = StringResources.StringConstants.ProgramNameLong + " - No ROM Loaded";
			MainTabControl.Enabled = false;
			PkmnNameVal.Enabled = false;
			PkmnSelectVal.Enabled = false;
			// Resetting to -1 ensures the next selection change does not try to save into a ROM
			// whose data is no longer shown.
			prevPkmnIndex = -1;
			SaveRomMenuItem.Enabled = false;
			CloseRomMenuItem.Enabled = false;
			RenamePkmnGroup.Enabled = false;
			PkmnSelectGroup.Enabled = false;
			MiscDataGroup.Enabled = false;
			// The tree is grayed to match the disabled tabs; EnableControls switches it back to
			// the window color.
			EvoTree.BackColor = System.Drawing.SystemColors.Control;
		}

		/// <summary>
		/// turns the controls back on once a file is loaded.
		/// </summary>
		private void EnableControls()
		{
			// The lock is held only around the initial load of Pokemon 0.
			_valSetLock = true;
			LoadPokemonData(0);
			// Marks Pokemon 0 as the one being edited, so the first later selection change saves
			// its edits before switching.
			prevPkmnIndex = 0;
			_valSetLock = false;
			MainTabControl.Enabled = true;
			PkmnNameVal.Enabled = true;
			PkmnSelectVal.Enabled = true;
			SaveRomMenuItem.Enabled = true;
			CloseRomMenuItem.Enabled = true;
			RenamePkmnGroup.Enabled = true;
			PkmnSelectGroup.Enabled = true;
			MiscDataGroup.Enabled = true;
			EvoTree.BackColor = System.Drawing.SystemColors.Window;
			// Resets the evolution editor inputs to their first entries so they never hold values
			// left from a previous ROM.
			EvolutionItemVal.SelectedIndex = 0;
			EvolutionLevelVal.NumValue = 0;
			EvolutionTypeVal.SelectedIndex = 0; //Level evo type
			EvolutionPkmnVal.SelectedIndex = 0; // Bulbasaur
		}

		/// <summary>
		/// loads the rom strings of item names, Pokemon Names, Ability names and move names
		/// into the pulldown menus
		/// </summary>
		/// <param name="pkmnROM"></param>
		private void LoadRomStrings(PkmnROM pkmnROM)
		{
			// Name lists are copied to arrays once so the same arrays can be added to several
			// controls.
			string[] abilNames = pkmnROM.AbilityNames.ToArray();
			string[] itemNames = pkmnROM.ItemNames.ToArray();
			string[] allPkmnNames = pkmnROM.PkmnNames.ToArray();
			string[] allMovesNames = pkmnROM.AttackNames.ToArray();
			// Every list is cleared before filling, so opening another ROM does not append a
			// second copy of the names.
			PkmnSelectVal.Items.Clear();
			Item1Val.Items.Clear();
			Item2Val.Items.Clear();
			Ability1Val.Items.Clear();
			Ability2Val.Items.Clear();
			MovesSelectVal.Items.Clear();
			EvolutionPkmnVal.Items.Clear();
			EvolutionItemVal.Items.Clear();
			EvolutionTradeItemVal.ClearItems();
			EvolutionUseItemVal.ClearItems();

			PkmnSelectVal.Items.AddRange(allPkmnNames);
			EvolutionPkmnVal.Items.AddRange(allPkmnNames);
			Item1Val.Items.AddRange(itemNames);
			Item2Val.Items.AddRange(itemNames);
			EvolutionItemVal.Items.AddRange(itemNames);
			// After this removal EvolutionItemVal positions are one less than item indices:
			// position 0 holds item 1.
			EvolutionItemVal.Items.RemoveAt(0); //for evolution items, we don't need the (empty) item

			// Trade and use items are added with their item index as the mapped value, so
			// selection works by item number and not by list position.
			foreach (int itemIndex in pkmnROM.EvoTradeItemsList)
				EvolutionTradeItemVal.AddItem(itemNames[itemIndex], itemIndex);
			EvolutionTradeItemVal.SetSelectedNumValue(0); //temp select, but data will be overwritten
			foreach (int itemIndex in pkmnROM.EvoItemsList)
				EvolutionUseItemVal.AddItem(itemNames[itemIndex], itemIndex);
			EvolutionUseItemVal.SetSelectedNumValue(0); //idem
			Ability1Val.Items.AddRange(abilNames);
			Ability2Val.Items.AddRange(abilNames);
			MovesSelectVal.Items.AddRange(allMovesNames);
			TMCompatListBox.Items.Clear();
			HMCompatListBox.Items.Clear();
			// TM labels are two-digit numbered, for example the first is "01 - " plus the move
			// name; TMData holds move indices into AttackNames.
			for (int i = 0; i < TMCompat.NumTMs; i++)
			{
				string m = pkmnROM.AttackNames[pkmnROM.TMData[i]];
				TMCompatListBox.Items.Add((i + 1).ToString("D2") + " - " + m);
			}
			for (int i = 0; i < TMCompat.NumHMs; i++)
			{
				// HM moves follow the TMs in TMData, so HM i is read at position NumTMs + i while
				// its label restarts at 1.
				string m = pkmnROM.AttackNames[pkmnROM.TMData[TMCompat.NumTMs + i]];
				HMCompatListBox.Items.Add((i + 1).ToString("D1") + " - " + m);
			}
			// The second Pokedex page box is enabled only for the RSE dex format.
			if (pkmnROM.PDexFormat != DexFormat.RSE)
			{
				DexPage2Val.Enabled = false;
			}
			else
			{
				DexPage2Val.Enabled = true;
			}

			//sets limits for Pokedex/Game numbers in Stats tab
			DexNumVal.MaxVal = pkmnROM.PkmnNames.Count;
			// All three number fields share the same upper limit: the count of Pokemon names in
			// the ROM.
			HoennNumVal.MaxVal = pkmnROM.PkmnNames.Count;
			GameNumVal.MaxVal = pkmnROM.PkmnNames.Count;
		}

		#region Object Methods

		/// <summary>
		/// Clears the list of files in the recent files list
		/// </summary>
		private void ClearRecentFiles()
		{
			// The stored list is emptied first, then the menu entries built from it are removed.
			cfgData.FileHistory.Clear();
			ClearRecentFileMenu();
		}

		/// <summary>
		/// compresses the filename overly long with .../ format. Return the "Compressed" string
		/// </summary>
		/// <param name="fileName"></param>
		/// <param name="maxSize"></param>
		/// <returns></returns>
		private string CompressFileName(string fileName, int maxSize)
		{
			// Example with maxSize 20 and "C:\Games\Roms\Pokemon\fire.gba" (30 chars): sub is
			// "C:\", subInd is 10, startInt is 10, the next backslash is at 13, giving
			// "C:\...\Pokemon\fire.gba"; the result can still be longer than maxSize.
			if (fileName.Length <= maxSize)
			{
				return fileName;
			}
			// With one backslash or none, IndexOf and LastIndexOf are equal and there is no middle
			// part to cut, so the name is returned unchanged.
			if (fileName.IndexOf('\\') == fileName.LastIndexOf('\\'))
			{
				return fileName;
			}
			string sub = fileName.Substring(0, fileName.IndexOf('\\') + 1);
			// subInd is how many characters must go; starting the search at the later of that
			// point and the end of the first folder keeps the drive or root part.
			int subInd = fileName.Length - maxSize;
			int startInt = (sub.Length > subInd ? sub.Length : subInd);
			// IndexOf returns -1 when no backslash follows startInt, which is below startInt, so
			// the name is returned whole.
			if (fileName.IndexOf('\\', startInt) < startInt)
				return fileName;
			return sub + "..." 
				+ fileName.Substring(fileName.IndexOf('\\', startInt));
		}

		/// <summary>
		/// rebuilds the recent files portion of the "Recent" menu
		/// </summary>
		private void ClearRecentFileMenu()
		{
			// The first two drop-down entries are fixed menu items; everything from position 2 on
			// is a recent-file entry.
			while (RecentMenuItem.DropDownItems.Count > 2)
				RecentMenuItem.DropDownItems.RemoveAt(2);
		}

		/// <summary>
		/// Builds the Language selection menu
		/// </summary>
		private void BuildLanguageSelection()
		{
			LanguageMenu.DropDownItems.Clear();
			// Falls back to EN-US only when the stored language is missing and EN-US exists;
			// otherwise the stored key is kept even if it is absent.
			if (!cfgData.LangList.ContainsKey(cfgData.SelectedLang)
				&& cfgData.LangList.ContainsKey("EN-US"))
			{
				//selected lang option doesn't exist, and english is a default option
				ChangeLanguage("EN-US");
			}
			foreach (string key in cfgData.LangList.Keys)
			{
				//the "ALL" option is not shown in the language menu
				if (key != "ALL")
				{
					// The tag holds the language key so LanguageMenuItem_Click can hand it to
					// ChangeLanguage.
					ToolStripMenuItem t = new ToolStripMenuItem(cfgData.LangList[key].Name);
					t.Tag = key;
					t.Click += new EventHandler(LanguageMenuItem_Click);
					LanguageMenu.DropDownItems.Add(t);
					// The check mark follows SelectedLang, including any fallback made above.
					if (cfgData.SelectedLang == key)
					{
						t.Checked = true;
					}
					else
					{
						t.Checked = false;
					}
				}
			}
		}

		/// <summary>
		/// Builds the recently opened files menu options
		/// that appear in the "File" menu
		/// </summary>
		private void BuildRecentFiles()
		{
			// Old file entries are removed first so rebuilding never duplicates them.
			ClearRecentFileMenu();
			int n = 0;
			foreach (string fileName in cfgData.FileHistory)
			{
				// Menu text is shortened to about 30 characters, while the tag keeps the position
				// of the full path in FileHistory.
				ToolStripMenuItem t = new ToolStripMenuItem(CompressFileName(fileName, 30));
				// RecentFileMenuItem_Click indexes FileHistory with this number, so the menu must
				// be rebuilt whenever the list order changes.
				t.Tag = n;
				t.Click += new EventHandler(RecentFileMenuItem_Click);
				RecentMenuItem.DropDownItems.Add(t);
				n++;
			}
		}

		/// <summary>
		/// Adds a file to the config list of recently opened files
		/// given a ROM filename
		/// </summary>
		/// <param name="fileName"></param>
		private void AddRecentFile(string fileName)
		{
			// Every existing copy of the path is removed so it appears only once, at the front.
			while (cfgData.FileHistory.Contains(fileName))
			{
				cfgData.FileHistory.Remove(fileName);
			}

			// Trimming to 9 before inserting caps the list at 10 entries, newest first; with 10
			// entries, index 9 is dropped and the new path becomes index 0.
			while (cfgData.FileHistory.Count > 9)
			{
				cfgData.FileHistory.RemoveAt(9);
			}
			cfgData.FileHistory.Insert(0, fileName);
			// Positions have shifted, so the menu is rebuilt to keep the tags matching
			// FileHistory.
			BuildRecentFiles();
		}

		/// <summary>
		/// loads a recently opened file in the main menu based on the position
		/// of the menu item
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void RecentFileMenuItem_Click(object sender, System.EventArgs e)
		{
			ToolStripItem t = (ToolStripItem)sender;
			// A failed load shows an error from TryLoadROM and leaves the entry in the history.
			TryLoadROM(cfgData.FileHistory[(int)t.Tag]);
		}

		/// <summary>
		/// Handles a language change
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void LanguageMenuItem_Click(object sender, System.EventArgs e)
		{
			ToolStripMenuItem t = (ToolStripMenuItem)sender;
			// Clicking the language already checked does nothing.
			if (!t.Checked)
			{
				//remove "Select" mark from all others, then set this one
				ChangeLanguage((string)t.Tag);
				foreach (ToolStripMenuItem item in LanguageMenu.DropDownItems)
				{
					if (item != t)
					{
						item.Checked = false;
					}
				}
				t.Checked = true;
			}
		}

		/// <summary>
		/// changes the interface language based on the language Key
		/// </summary>
		/// <param name="newKey"></param>
		private void ChangeLanguage(string newKey)
		{
			// Current edits are saved first because SetCommonVals clears and refills the mapped
			// combo boxes, which would otherwise lose the shown values.
			if ((pkmnROM != null) && (pkmnROM.Loaded))
			{
				// GameNumVal minus one gives the zero-based index of the Pokemon on screen.
				SetPokemonData((int)GameNumVal.NumValue-1);
			}
			cfgData.SelectedLang = newKey;
			// Strings are loaded for the new key before they are applied to the labels and menus.
			ConfigUtil.LoadStrings(cfgData);
			LoadStringResources();
			CommonVals commonVals = ConfigUtil.LoadCommonValues(cfgData);
			SetCommonVals(commonVals);
			if ((pkmnROM != null) && (pkmnROM.Loaded))
			{
				// Reloading the same Pokemon puts its values back into the refilled controls in
				// the new language.
				LoadPokemonData((int)GameNumVal.NumValue-1);
			}
		}

		/// <summary>
		/// tries to load a rom with a filename
		/// </summary>
		/// <param name="filename">the path/name of the rom to load</param>
		/// <returns>true if it succeeded, false otherwise</returns>
		private bool TryLoadROM(string filename)
		{
			// A fresh ROM object is built first; pkmnROM is replaced only after LoadFromFile
			// succeeds, so a failed open keeps the previous ROM and its data.
			PkmnROM tempRom = LoadROMConfig();
			try
			{
				tempRom.LoadFromFile(filename);
				if ((pkmnROM != null) && (pkmnROM.Loaded))
				{
					// Saves the pending edits into the old ROM before it is replaced; the old ROM
					// itself is not written to disk here.
					ChangeSelectedPkmn(0); //Rebuild (flush data)
				}
				pkmnROM = tempRom;
				LoadRomStrings(pkmnROM);
				// The escape-rate limit depends on the loaded ROM.
				EscapeRateVal.MaxVal = pkmnROM.MaxEscapeVal;
				OpenFilePath = filename;
				this.Text = StringResources.StringConstants.ProgramNameShort + " - "
					+ pkmnROM.Name + " - " + CompressFileName(OpenFilePath, 50);
				AddRecentFile(filename);
				// Keeps only the folder part for the next Open dialog, for example "D:/roms/a.gba"
				// gives "D:/roms"; with no separator, Math.Max turns -1 into 0 and the path
				// becomes empty.
				cfgData.LastPath = filename.Substring(0, Math.Max(filename.LastIndexOfAny(new char[] { '\\', '/' }), 0));
				// EnableControls loads Pokemon 0 and sets prevPkmnIndex, so selection changes can
				// save from here on.
				EnableControls();
				return true;
			}
			catch (RomIOException r)
			{
				// Only RomIOException is handled here; its text is built by StringResources and
				// the method then returns false.
				String msg = StringResources.GetROMErrMsg(r, false);
				MessageBox.Show(this, msg, StringResources.ROMErrors.ROMErrMsgTitle);
			}
			return false;
		}

		/// <summary>
		/// Initializes the game management class that handles most of the 
		/// data the game includes. Loads initial configurations
		/// </summary>
		/// <returns></returns>
		private bool InitOnce()
		{
			// Returns true only on the first successful call; any later call returns false without
			// reloading.
			if (!_initOnce)
			{
				if (LoadMainConfig())
				{
					ROMData romData = ConfigUtil.LoadROMData(cfgData);
					// ROM layout data is set on the PkmnROM class, so every instance created
					// afterwards uses it.
					PkmnROM.SetROMData(romData);
					_initOnce = true;
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Loads initial data from the configuration file.
		/// </summary>
		private bool LoadMainConfig()
		{
			// The file must be read before anything below uses cfgData values.
			cfgData.LoadFromFile();
			CommonVals commonVals = ConfigUtil.LoadCommonValues(cfgData);
			SetCommonVals(commonVals);
			// Common value lists are applied before the strings, then the menus are built from the
			// loaded config.
			ConfigUtil.LoadStrings(cfgData);
			LoadStringResources();
			BuildLanguageSelection();
			BuildRecentFiles();
			AdvancedEvoCheckMenuItem.Checked = cfgData.AdvancedEvoCheck;
			AdvancedItemCheckMenuItem.Checked = cfgData.AdvancedItemCheck;
			// This method always reports success.
			return true;
		}

		/// <summary>
		/// Initializes a new blank game class based upon stored configuration settings
		/// </summary>
		/// <returns></returns>
		private PkmnROM LoadROMConfig()
		{
			// The advanced evolution check option is taken from cfgData when the object is
			// constructed.
			return new PkmnROM(cfgData.AdvancedEvoCheck);
		}

		/// <summary>
		/// Loads the game information and blank slate configurations as needed
		/// </summary>
		private void MainFormLoad()
		{
			// The form starts in the no-ROM state before any config is read.
			DisableControls();
			cfgData = new ConfigData();
			if (!InitOnce())
			{
				// When InitOnce returns false, pkmnROM is not created here.
				return;
			}
			// An unloaded PkmnROM lets the Loaded checks elsewhere work before any file is opened.
			pkmnROM = LoadROMConfig();
		}

		/// <summary>
		/// Changes the selected Pokemon in the dropdown to the one at a given index.
		/// Preserves data from the current Pokemon and loads the data for the new Pokemon.
		/// </summary>
		/// <param name="index">The (zero-based) index of the Pokemon to select</param>
		private void ChangeSelectedPkmn(int index)
		{
			// With no ROM loaded there is nothing to save or show.
			if (!pkmnROM.Loaded)
			{
				return;
			}
			while (_selectionChangeLock)
			{
				//This shouldn't happen, but if somehow this is called recursively, just 
				//wait for the last one to complete.
			}
			_selectionChangeLock = true;
			// The Pokemon shown until now is saved before its controls are overwritten.
			if (prevPkmnIndex != -1)
			{
				SetPokemonData(prevPkmnIndex);
			}
			// A negative index only saves; selecting the same index again saves without reloading.
			if ((index >= 0) && (index != prevPkmnIndex))
			{
				LoadPokemonData(index);
			}
			// Example: prev 3, index 7 saves 3, loads 7 and stores 7; storing -1 makes the next
			// call skip saving.
			prevPkmnIndex = index;
			_selectionChangeLock = false;
		}

		/// <summary>
		/// Initiates an Open File window to allow the user to select a GBA ROM file
		/// and then calls the File>Open logic for that file. Called when Open is selected.
		/// </summary>
		private void OpenROM()
		{
			OpenFileDialog fileOpen = new OpenFileDialog();
			// The dialog opens in the folder of the last successful load, taken from
			// cfgData.LastPath.
			fileOpen.InitialDirectory = cfgData.LastPath;
			fileOpen.Filter = "GBA Roms (*.gba)|*.gba|All files (*.*)|*.*";
			fileOpen.FilterIndex = 0;
			fileOpen.RestoreDirectory = true;
			// Cancelling the dialog leaves the current ROM untouched.
			if (fileOpen.ShowDialog(this) != DialogResult.OK)
				return;
			TryLoadROM(fileOpen.FileName);
		}

		/// <summary>
		/// Gets a comboBox type controller from the name of it
		/// </summary>
		/// <param name="name">Type of CommonValues controller</param>
		/// <returns></returns>
		private MappedComboBox.MappedComboBox[] GetComboBoxFromName(string name)
		{
			// Names are compared ignoring case; Types and EggGroups each feed two boxes, and an
			// unknown name returns null, which SetCommonVals skips.
			if (String.Compare(name, "LvlRates", true) == 0)
				return new MappedComboBox.MappedComboBox[] { LvlRateVal };
			else if (String.Compare(name, "Colors", true) == 0)
				return new MappedComboBox.MappedComboBox[] { MainColorVal };
			else if (String.Compare(name, "Types", true) == 0)
				return new MappedComboBox.MappedComboBox[] { Type1Val, Type2Val };
			else if (String.Compare(name, "GenderRatios", true) == 0)
				return new MappedComboBox.MappedComboBox[] { GenderRatioStdVal };
			else if (String.Compare(name, "HatchRates", true) == 0)
				return new MappedComboBox.MappedComboBox[] { EggHatchSpdStdVal };
			else if (String.Compare(name, "BaseHappinessVals", true) == 0)
				return new MappedComboBox.MappedComboBox[] { BaseHappinessStdVal };
			else if (String.Compare(name, "EggGroups", true) == 0)
				return new MappedComboBox.MappedComboBox[] { EggGroup1Val, EggGroup2Val };
			else if (String.Compare(name, "EvolutionTypes", true) == 0)
				return new MappedComboBox.MappedComboBox[] { EvolutionTypeVal };
			else
				return null;
		}

		/// <summary>
		/// Fills the mapped comboBox controllers with the key/value pairs of the
		/// common value lists.
		/// </summary>
		/// <param name="cv"></param>
		private void SetCommonVals(CommonVals cv)
		{
			MappedComboBox.MappedComboBox[] commonboxes = null;
			// Each key of the common values names one list, and GetComboBoxFromName decides which
			// boxes receive it.
			foreach (string key in cv.GetKeys())
			{
				commonboxes = GetComboBoxFromName(key);
				if (commonboxes != null)
				{
					foreach (MappedComboBox.MappedComboBox commonbox in commonboxes)
					{
						// Each box is emptied and refilled with Val as the shown text and Key as
						// the mapped number, so values chosen earlier must be saved before this
						// runs.
						commonbox.ClearItems();
						foreach (KeyValPair kvp in cv.GetList(key))
						{
							commonbox.AddItem(kvp.Val, kvp.Key);
						}
					}
				}
			}
		}

		/// <summary>
		/// Loads all of the text for tabs and menu items from the stored resources
		/// </summary>
		private void LoadStringResources()
		{
			// Each part of the window is relabelled in turn, from the tab titles to the menu
			// items.
			LoadTabNames();
			LoadStatsTab();
			LoadCommonControls();
			LoadMainFormLabels();
			LoadEvosTab();
			LoadMovesTab();
			LoadDexTab();
			LoadMenuItems();
		}

		/// <summary>
		/// Loads/changes the names of all of the tabs
		/// </summary>
		private void LoadTabNames()
		{
			// Tab pages are found by their control names; if a name does not match, the lookup
			// returns null and setting Text throws.
			MainTabControl.TabPages["StatsTab"].Text = StringResources.TabNames.StatsTab;
			MainTabControl.TabPages["EvosTab"].Text = StringResources.TabNames.EvosTab;
			MainTabControl.TabPages["MovesTab"].Text = StringResources.TabNames.MovesTab;
			MainTabControl.TabPages["DexTab"].Text = StringResources.TabNames.DexTab;
		}
		#endregion
	}
}
