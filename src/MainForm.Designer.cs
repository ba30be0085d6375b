namespace YAPE
{
    partial class MainForm
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources
                = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.MainMenu =
                new System.Windows.Forms.MenuStrip();
            this.FileMenu =
                new System.Windows.Forms.ToolStripMenuItem();
            this.OpenRomMenuItem =
                new System.Windows.Forms.ToolStripMenuItem();
            this.RecentMenuItem =
                new System.Windows.Forms.ToolStripMenuItem();
            this.ClearRecentMenuItem =
                new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 =
                new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator1 =
                new System.Windows.Forms.ToolStripSeparator();
            this.SaveRomMenuItem =
                new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 =
                new System.Windows.Forms.ToolStripSeparator();
            this.CloseRomMenuItem =
                new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 =
                new System.Windows.Forms.ToolStripSeparator();
            this.ExitMenuItem =
                new System.Windows.Forms.ToolStripMenuItem();
            this.OptionsMenu =
                new System.Windows.Forms.ToolStripMenuItem();
            this.LanguageMenu =
                new System.Windows.Forms.ToolStripMenuItem();
            this.EvolutionEditorMenu =
                new System.Windows.Forms.ToolStripMenuItem();
            this.AdvancedEvoCheckMenuItem =
                new System.Windows.Forms.ToolStripMenuItem();
            this.AdvancedItemCheckMenuItem =
                new System.Windows.Forms.ToolStripMenuItem();
            this.HelpMenu =
                new System.Windows.Forms.ToolStripMenuItem();
            this.HelpContentsMenuItem =
                new System.Windows.Forms.ToolStripMenuItem();
            this.AboutMenuItem =
                new System.Windows.Forms.ToolStripMenuItem();
            this.EvosTab =
                new System.Windows.Forms.TabPage();
            this.EvolutionsGroup =
                new System.Windows.Forms.GroupBox();
            this.EvolutionTradeItemVal =
                new MappedComboBox.MappedComboBox();
            this.EvolutionUseItemVal =
                new MappedComboBox.MappedComboBox();
            this.EvolutionsListBox =
                new System.Windows.Forms.ListBox();
            this.EvolutionTypeVal =
                new MappedComboBox.MappedComboBox();
            this.EvolutionTypeLbl =
                new System.Windows.Forms.Label();
            this.EvolutionItemVal =
                new ComboListBox.ComboListBox();
            this.EvolutionPkmnVal =
                new ComboListBox.ComboListBox();
            this.EvolutionClearBtn =
                new System.Windows.Forms.Button();
            this.EvolutionLevelVal =
                new NumericTextBox.NumericTextBox();
            this.EvolutionRemoveBtn =
                new System.Windows.Forms.Button();
            this.EvolutionItemLbl =
                new System.Windows.Forms.Label();
            this.EvolutionLevelLbl =
                new System.Windows.Forms.Label();
            this.EvolvesToLbl =
                new System.Windows.Forms.Label();
            this.EvolutionReplaceBtn =
                new System.Windows.Forms.Button();
            this.EvolutionAddBtn =
                new System.Windows.Forms.Button();
            this.FacingDirectionGroup =
                new System.Windows.Forms.GroupBox();
            this.FaceLeftVal =
                new System.Windows.Forms.RadioButton();
            this.FaceRightVal =
                new System.Windows.Forms.RadioButton();
            this.EggGroupsGroup =
                new System.Windows.Forms.GroupBox();
            this.EggGroup1Val =
                new MappedComboBox.MappedComboBox();
            this.EggGroup2Val =
                new MappedComboBox.MappedComboBox();
            this.EggGroup1Lbl =
                new System.Windows.Forms.Label();
            this.EggGroup2Lbl =
                new System.Windows.Forms.Label();
            this.HappinessGroup =
                new System.Windows.Forms.GroupBox();
            this.BaseHappinessStdVal =
                new MappedComboBox.MappedComboBox();
            this.BaseHappinessCstVal =
                new NumericTextBox.NumericTextBox();
            this.HappinessCustom =
                new System.Windows.Forms.RadioButton();
            this.HappinessStandard =
                new System.Windows.Forms.RadioButton();
            this.HatchSpeedGroup =
                new System.Windows.Forms.GroupBox();
            this.EggHatchSpdStdVal =
                new MappedComboBox.MappedComboBox();
            this.EggHatchSpdCstVal =
                new NumericTextBox.NumericTextBox();
            this.HatchCustom =
                new System.Windows.Forms.RadioButton();
            this.HatchStandard =
                new System.Windows.Forms.RadioButton();
            this.MiscStatsGroup =
                new System.Windows.Forms.GroupBox();
            this.EscapeRateVal =
                new NumericTextBox.NumericTextBox();
            this.CatchRateVal =
                new NumericTextBox.NumericTextBox();
            this.CatchRateLbl =
                new System.Windows.Forms.Label();
            this.EscapeRateLbl =
                new System.Windows.Forms.Label();
            this.GenderGroup =
                new System.Windows.Forms.GroupBox();
            this.GenderRatioStdVal =
                new MappedComboBox.MappedComboBox();
            this.GenderRatioCstVal =
                new NumericTextBox.NumericTextBox();
            this.GenderRatioCustom =
                new System.Windows.Forms.RadioButton();
            this.GenderRatioStandard =
                new System.Windows.Forms.RadioButton();
            this.PkmnSelectGroup =
                new System.Windows.Forms.GroupBox();
            this.PkmnSelectVal =
                new System.Windows.Forms.ComboBox();
            this.EvoTree =
                new System.Windows.Forms.TreeView();
            this.EvoTreeLbl =
                new System.Windows.Forms.Label();
            this.DexNumVal =
                new NumericTextBox.NumericTextBox();
            this.GameNumVal =
                new NumericTextBox.NumericTextBox();
            this.NameSelectLbl =
                new System.Windows.Forms.Label();
            this.DexNumLbl =
                new System.Windows.Forms.Label();
            this.GameNumLbl =
                new System.Windows.Forms.Label();
            this.HoennNumVal =
                new NumericTextBox.NumericTextBox();
            this.HoennNumLbl =
                new System.Windows.Forms.Label();
            this.BreedsToVal =
                new System.Windows.Forms.Label();
            this.BreedsToLbl =
                new System.Windows.Forms.Label();
            this.TotalDexTextLbl =
                new System.Windows.Forms.Label();
            this.AvailableDexText =
                new System.Windows.Forms.Label();
            this.DexPage1Val =
                new System.Windows.Forms.RichTextBox();
            this.TotalDexText =
                new System.Windows.Forms.Label();
            this.AvailableDexTextLbl =
                new System.Windows.Forms.Label();
            this.DexWeightVal =
                new NumericTextBox.NumericTextBox();
            this.DexHeightVal =
                new NumericTextBox.NumericTextBox();
            this.DexColorLbl =
                new System.Windows.Forms.Label();
            this.MainColorVal =
                new MappedComboBox.MappedComboBox();
            this.DexWeightLbl =
                new System.Windows.Forms.Label();
            this.DexHeightLbl =
                new System.Windows.Forms.Label();
            this.DexTypeLbl =
                new System.Windows.Forms.Label();
            this.DexTypeVal =
                new System.Windows.Forms.TextBox();
            this.ItemsHeldGroup =
                new System.Windows.Forms.GroupBox();
            this.Item1Val =
                new ComboListBox.ComboListBox();
            this.Item2Val =
                new ComboListBox.ComboListBox();
            this.Item1Lbl =
                new System.Windows.Forms.Label();
            this.Item2Lbl =
                new System.Windows.Forms.Label();
            this.StatsTab =
                new System.Windows.Forms.TabPage();
            this.AbilitiesGroup =
                new System.Windows.Forms.GroupBox();
            this.Ability2Val =
                new ComboListBox.ComboListBox();
            this.Ability1Val =
                new ComboListBox.ComboListBox();
            this.Ability2Lbl =
                new System.Windows.Forms.Label();
            this.Ability1Lbl =
                new System.Windows.Forms.Label();
            this.TypesGroup =
                new System.Windows.Forms.GroupBox();
            this.Type1Val =
                new MappedComboBox.MappedComboBox();
            this.Type2Val =
                new MappedComboBox.MappedComboBox();
            this.Type2Lbl =
                new System.Windows.Forms.Label();
            this.Type1Lbl =
                new System.Windows.Forms.Label();
            this.EXPGroup =
                new System.Windows.Forms.GroupBox();
            this.LvlRateVal =
                new MappedComboBox.MappedComboBox();
            this.BaseExpVal =
                new NumericTextBox.NumericTextBox();
            this.LvlRateLbl =
                new System.Windows.Forms.Label();
            this.BaseExpLbl =
                new System.Windows.Forms.Label();
            this.EVsGroup =
                new System.Windows.Forms.GroupBox();
            this.SPDEVVal =
                new System.Windows.Forms.ComboBox();
            this.SPDEFEVVal =
                new System.Windows.Forms.ComboBox();
            this.SPATKEVVal =
                new System.Windows.Forms.ComboBox();
            this.DEFEVVal =
                new System.Windows.Forms.ComboBox();
            this.ATKEVVal =
                new System.Windows.Forms.ComboBox();
            this.HPEVVal =
                new System.Windows.Forms.ComboBox();
            this.DEFEVLbl =
                new System.Windows.Forms.Label();
            this.SPDEFEVLbl =
                new System.Windows.Forms.Label();
            this.SPATKEVLbl =
                new System.Windows.Forms.Label();
            this.SPDEVLbl =
                new System.Windows.Forms.Label();
            this.ATKEVLbl =
                new System.Windows.Forms.Label();
            this.HPEVLbl =
                new System.Windows.Forms.Label();
            this.BaseStatsGroup =
                new System.Windows.Forms.GroupBox();
            this.HPStatVal =
                new NumericTextBox.NumericTextBox();
            this.ATKStatVal =
                new NumericTextBox.NumericTextBox();
            this.DEFStatVal =
                new NumericTextBox.NumericTextBox();
            this.SPATKStatVal =
                new NumericTextBox.NumericTextBox();
            this.SPDEFStatVal =
                new NumericTextBox.NumericTextBox();
            this.SPDStatVal =
                new NumericTextBox.NumericTextBox();
            this.DEFStatLbl =
                new System.Windows.Forms.Label();
            this.SPDEFStatLbl =
                new System.Windows.Forms.Label();
            this.SPATKStatLbl =
                new System.Windows.Forms.Label();
            this.SPDStatLbl =
                new System.Windows.Forms.Label();
            this.ATKStatLbl =
                new System.Windows.Forms.Label();
            this.HPStatLbl =
                new System.Windows.Forms.Label();
            this.MainTabControl =
                new System.Windows.Forms.TabControl();
            this.MovesTab =
                new System.Windows.Forms.TabPage();
            this.HMCompatGroup =
                new System.Windows.Forms.GroupBox();
            this.HMsClearBtn =
                new System.Windows.Forms.Button();
            this.HMsAllBtn =
                new System.Windows.Forms.Button();
            this.HMCompatListBox =
                new System.Windows.Forms.CheckedListBox();
            this.LearnedMovesGroup =
                new System.Windows.Forms.GroupBox();
            this.MovesSelectVal =
                new ComboListBox.ComboListBox();
            this.ClearLearnedMovesBtn =
                new System.Windows.Forms.Button();
            this.RemoveLearnedMovesBtn =
                new System.Windows.Forms.Button();
            this.AvailableMovesVal =
                new System.Windows.Forms.Label();
            this.TotalMovesVal =
                new System.Windows.Forms.Label();
            this.AvailableMovesLbl =
                new System.Windows.Forms.Label();
            this.TotalMovesLbl =
                new System.Windows.Forms.Label();
            this.MovesLvlVal =
                new NumericTextBox.NumericTextBox();
            this.LearnedMovesVal =
                new System.Windows.Forms.ListBox();
            this.ReplaceLearnedMovesBtn =
                new System.Windows.Forms.Button();
            this.MovesSelectLbl =
                new System.Windows.Forms.Label();
            this.AddLearnedMovesBtn =
                new System.Windows.Forms.Button();
            this.MovesLvlLbl =
                new System.Windows.Forms.Label();
            this.TMCompatGroup =
                new System.Windows.Forms.GroupBox();
            this.TMsClearBtn =
                new System.Windows.Forms.Button();
            this.TMsAllBtn =
                new System.Windows.Forms.Button();
            this.TMCompatListBox =
                new System.Windows.Forms.CheckedListBox();
            this.DexTab =
                new System.Windows.Forms.TabPage();
            this.DexEntryGroup =
                new System.Windows.Forms.GroupBox();
            this.DexTextP1Val =
                new System.Windows.Forms.Label();
            this.DexTextP2Val =
                new System.Windows.Forms.Label();
            this.DexTextP2Lbl =
                new System.Windows.Forms.Label();
            this.DexTextP1Lbl =
                new System.Windows.Forms.Label();
            this.DexPage2Val =
                new System.Windows.Forms.RichTextBox();
            this.DexPage2Lbl =
                new System.Windows.Forms.Label();
            this.DexPage1Lbl =
                new System.Windows.Forms.Label();
            this.DexSizeGroup =
                new System.Windows.Forms.GroupBox();
            this.DexTScaleLbl =
                new System.Windows.Forms.Label();
            this.DexTScaleVal =
                new System.Windows.Forms.Label();
            this.DexPScaleLbl =
                new System.Windows.Forms.Label();
            this.DexPScaleVal =
                new System.Windows.Forms.Label();
            this.DexTSizeVal =
                new NumericTextBox.NumericTextBox();
            this.DexPSizeVal =
                new NumericTextBox.NumericTextBox();
            this.DexTOffsetLbl =
                new System.Windows.Forms.Label();
            this.DexPOffsetLbl =
                new System.Windows.Forms.Label();
            this.DexPSizeLbl =
                new System.Windows.Forms.Label();
            this.DexTOffsetVal =
                new NumericTextBox.NumericTextBox();
            this.DexPOffsetVal =
                new NumericTextBox.NumericTextBox();
            this.DexTSizeLbl =
                new System.Windows.Forms.Label();
            this.DexHeightWeightGroup =
                new System.Windows.Forms.GroupBox();
            this.DexWeightLbsLbl =
                new System.Windows.Forms.Label();
            this.DexHeightMVal =
                new System.Windows.Forms.Label();
            this.DexWeightLbsVal =
                new System.Windows.Forms.Label();
            this.DexHeightMLbl =
                new System.Windows.Forms.Label();
            this.DexHeightFtVal =
                new System.Windows.Forms.Label();
            this.DexWeightKgLbl =
                new System.Windows.Forms.Label();
            this.DexHeightFtLbl =
                new System.Windows.Forms.Label();
            this.DexWeightKgVal =
                new System.Windows.Forms.Label();
            this.StatTotalVal =
                new System.Windows.Forms.Label();
            this.StatTotalLbl =
                new System.Windows.Forms.Label();
            this.EVTotalVal =
                new System.Windows.Forms.Label();
            this.EVTotalLbl =
                new System.Windows.Forms.Label();
            this.UsableTMsVal =
                new System.Windows.Forms.Label();
            this.UsableTMsLbl =
                new System.Windows.Forms.Label();
            this.UsableHMsVal =
                new System.Windows.Forms.Label();
            this.UsableHMsLbl =
                new System.Windows.Forms.Label();
            this.EvolutionsCountVal =
                new System.Windows.Forms.Label();
            this.EvolutionsCountLbl =
                new System.Windows.Forms.Label();
            this.MovesLearnedCountVal =
                new System.Windows.Forms.Label();
            this.MovesLearnedCountLbl =
                new System.Windows.Forms.Label();
            this.MiscDataGroup =
                new System.Windows.Forms.GroupBox();
            this.PkmnNameVal =
                new System.Windows.Forms.TextBox();
            this.RenamePkmnGroup =
                new System.Windows.Forms.GroupBox();
            this.NewNameLbl =
                new System.Windows.Forms.Label();
            this.MainMenu.SuspendLayout();
            this.EvosTab.SuspendLayout();
            this.EvolutionsGroup.SuspendLayout();
            this.FacingDirectionGroup.SuspendLayout();
            this.EggGroupsGroup.SuspendLayout();
            this.HappinessGroup.SuspendLayout();
            this.HatchSpeedGroup.SuspendLayout();
            this.MiscStatsGroup.SuspendLayout();
            this.GenderGroup.SuspendLayout();
            this.PkmnSelectGroup.SuspendLayout();
            this.ItemsHeldGroup.SuspendLayout();
            this.StatsTab.SuspendLayout();
            this.AbilitiesGroup.SuspendLayout();
            this.TypesGroup.SuspendLayout();
            this.EXPGroup.SuspendLayout();
            this.EVsGroup.SuspendLayout();
            this.BaseStatsGroup.SuspendLayout();
            this.MainTabControl.SuspendLayout();
            this.MovesTab.SuspendLayout();
            this.HMCompatGroup.SuspendLayout();
            this.LearnedMovesGroup.SuspendLayout();
            this.TMCompatGroup.SuspendLayout();
            this.DexTab.SuspendLayout();
            this.DexEntryGroup.SuspendLayout();
            this.DexSizeGroup.SuspendLayout();
            this.DexHeightWeightGroup.SuspendLayout();
            this.MiscDataGroup.SuspendLayout();
            this.RenamePkmnGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainMenu
            // 
            this.MainMenu.BackColor = System.Drawing.Color.Transparent;
            this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileMenu,
            this.OptionsMenu,
            this.HelpMenu});
            this.MainMenu.Location = new System.Drawing.Point(0, 0);
            this.MainMenu.Name = "MainMenu";
            this.MainMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.MainMenu.Size = new System.Drawing.Size(772, 24);
            this.MainMenu.TabIndex = 59;
            this.MainMenu.Text = "MainMenu";
            // 
            // FileMenu
            // 
            this.FileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OpenRomMenuItem,
            this.RecentMenuItem,
            this.toolStripSeparator1,
            this.SaveRomMenuItem,
            this.toolStripSeparator2,
            this.CloseRomMenuItem,
            this.toolStripSeparator3,
            this.ExitMenuItem});
            this.FileMenu.Name = "FileMenu";
            this.FileMenu.Size = new System.Drawing.Size(35, 20);
            this.FileMenu.Text = "&File";
            // 
            // OpenRomMenuItem
            // 
            this.OpenRomMenuItem.Name = "OpenRomMenuItem";
            this.OpenRomMenuItem.ShortcutKeyDisplayString = "Ctrl+O";
            this.OpenRomMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.OpenRomMenuItem.Size = new System.Drawing.Size(140, 22);
            this.OpenRomMenuItem.Text = "&Open";
            this.OpenRomMenuItem.Click += new System.EventHandler(this.OpenRomMenuItem_Click);
            // 
            // RecentMenuItem
            // 
            this.RecentMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ClearRecentMenuItem,
            this.toolStripSeparator4});
            this.RecentMenuItem.Name = "RecentMenuItem";
            this.RecentMenuItem.Size = new System.Drawing.Size(140, 22);
            this.RecentMenuItem.Text = "Recent";
            // 
            // ClearRecentMenuItem
            // 
            this.ClearRecentMenuItem.Name = "ClearRecentMenuItem";
            this.ClearRecentMenuItem.Size = new System.Drawing.Size(99, 22);
            this.ClearRecentMenuItem.Text = "Clear";
            this.ClearRecentMenuItem.Click += new System.EventHandler(this.ClearRecentMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(96, 6);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(137, 6);
            // 
            // SaveRomMenuItem
            // 
            this.SaveRomMenuItem.Name = "SaveRomMenuItem";
            this.SaveRomMenuItem.ShortcutKeyDisplayString = "Ctrl+S";
            this.SaveRomMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.SaveRomMenuItem.Size = new System.Drawing.Size(140, 22);
            this.SaveRomMenuItem.Text = "&Save";
            this.SaveRomMenuItem.Click += new System.EventHandler(this.SaveRomMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(137, 6);
            // 
            // CloseRomMenuItem
            // 
            this.CloseRomMenuItem.Name = "CloseRomMenuItem";
            this.CloseRomMenuItem.Size = new System.Drawing.Size(140, 22);
            this.CloseRomMenuItem.Text = "&Close";
            this.CloseRomMenuItem.Click += new System.EventHandler(this.CloseRomMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(137, 6);
            // 
            // ExitMenuItem
            // 
            this.ExitMenuItem.Name = "ExitMenuItem";
            this.ExitMenuItem.Size = new System.Drawing.Size(140, 22);
            this.ExitMenuItem.Text = "E&xit";
            this.ExitMenuItem.Click += new System.EventHandler(this.ExitMenuItem_Click);
            // 
            // OptionsMenu
            // 
            this.OptionsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LanguageMenu,
            this.EvolutionEditorMenu});
            this.OptionsMenu.Name = "OptionsMenu";
            this.OptionsMenu.Size = new System.Drawing.Size(56, 20);
            this.OptionsMenu.Text = "Options";
            // 
            // LanguageMenu
            // 
            this.LanguageMenu.Name = "LanguageMenu";
            this.LanguageMenu.Size = new System.Drawing.Size(149, 22);
            this.LanguageMenu.Text = "Language";
            // 
            // EvolutionEditorMenu
            // 
            this.EvolutionEditorMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AdvancedEvoCheckMenuItem,
            this.AdvancedItemCheckMenuItem});
            this.EvolutionEditorMenu.Name = "EvolutionEditorMenu";
            this.EvolutionEditorMenu.Size = new System.Drawing.Size(149, 22);
            this.EvolutionEditorMenu.Text = "Evolution Editor";
            // 
            // AdvancedEvoCheckMenuItem
            // 
            this.AdvancedEvoCheckMenuItem.Name = "AdvancedEvoCheckMenuItem";
            this.AdvancedEvoCheckMenuItem.Size = new System.Drawing.Size(201, 22);
            this.AdvancedEvoCheckMenuItem.Text = "Advanced Evolution Check";
            this.AdvancedEvoCheckMenuItem.Click += new System.EventHandler(this.AdvancedEvoCheckMenuItem_Click);
            // 
            // AdvancedItemCheckMenuItem
            // 
            this.AdvancedItemCheckMenuItem.Name = "AdvancedItemCheckMenuItem";
            this.AdvancedItemCheckMenuItem.Size = new System.Drawing.Size(201, 22);
            this.AdvancedItemCheckMenuItem.Text = "Advanced Item Check";
            this.AdvancedItemCheckMenuItem.Click += new System.EventHandler(this.AdvancedItemCheckMenuItem_Click);
            // 
            // HelpMenu
            // 
            this.HelpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HelpContentsMenuItem,
            this.AboutMenuItem});
            this.HelpMenu.Name = "HelpMenu";
            this.HelpMenu.Size = new System.Drawing.Size(40, 20);
            this.HelpMenu.Text = "&Help";
            // 
            // HelpContentsMenuItem
            // 
            this.HelpContentsMenuItem.Name = "HelpContentsMenuItem";
            this.HelpContentsMenuItem.Size = new System.Drawing.Size(130, 22);
            this.HelpContentsMenuItem.Text = "Contents...";
            this.HelpContentsMenuItem.Click += new System.EventHandler(this.HelpContentsMenuItem_Click);
            // 
            // AboutMenuItem
            // 
            this.AboutMenuItem.Name = "AboutMenuItem";
            this.AboutMenuItem.Size = new System.Drawing.Size(130, 22);
            this.AboutMenuItem.Text = "&About...";
            this.AboutMenuItem.Click += new System.EventHandler(this.AboutMenuItem_Click);
            // 
            // EvosTab
            // 
            this.EvosTab.Controls.Add(this.EvolutionsGroup);
            this.EvosTab.Controls.Add(this.FacingDirectionGroup);
            this.EvosTab.Controls.Add(this.EggGroupsGroup);
            this.EvosTab.Controls.Add(this.HappinessGroup);
            this.EvosTab.Controls.Add(this.HatchSpeedGroup);
            this.EvosTab.Location = new System.Drawing.Point(4, 22);
            this.EvosTab.Name = "EvosTab";
            this.EvosTab.Size = new System.Drawing.Size(537, 409);
            this.EvosTab.TabIndex = 4;
            this.EvosTab.Text = "Other Stats / Evolutions";
            this.EvosTab.UseVisualStyleBackColor = true;
            // 
            // EvolutionsGroup
            // 
            this.EvolutionsGroup.Controls.Add(this.EvolutionTradeItemVal);
            this.EvolutionsGroup.Controls.Add(this.EvolutionUseItemVal);
            this.EvolutionsGroup.Controls.Add(this.EvolutionsListBox);
            this.EvolutionsGroup.Controls.Add(this.EvolutionTypeVal);
            this.EvolutionsGroup.Controls.Add(this.EvolutionTypeLbl);
            this.EvolutionsGroup.Controls.Add(this.EvolutionItemVal);
            this.EvolutionsGroup.Controls.Add(this.EvolutionPkmnVal);
            this.EvolutionsGroup.Controls.Add(this.EvolutionClearBtn);
            this.EvolutionsGroup.Controls.Add(this.EvolutionLevelVal);
            this.EvolutionsGroup.Controls.Add(this.EvolutionRemoveBtn);
            this.EvolutionsGroup.Controls.Add(this.EvolutionItemLbl);
            this.EvolutionsGroup.Controls.Add(this.EvolutionLevelLbl);
            this.EvolutionsGroup.Controls.Add(this.EvolvesToLbl);
            this.EvolutionsGroup.Controls.Add(this.EvolutionReplaceBtn);
            this.EvolutionsGroup.Controls.Add(this.EvolutionAddBtn);
            this.EvolutionsGroup.Location = new System.Drawing.Point(13, 10);
            this.EvolutionsGroup.Margin = new System.Windows.Forms.Padding(10);
            this.EvolutionsGroup.Name = "EvolutionsGroup";
            this.EvolutionsGroup.Size = new System.Drawing.Size(511, 190);
            this.EvolutionsGroup.TabIndex = 1;
            this.EvolutionsGroup.TabStop = false;
            this.EvolutionsGroup.Text = "Evolutions";
            // 
            // EvolutionTradeItemVal
            // 
            this.EvolutionTradeItemVal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.EvolutionTradeItemVal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.EvolutionTradeItemVal.FormattingEnabled = true;
            this.EvolutionTradeItemVal.Location = new System.Drawing.Point(13, 154);
            this.EvolutionTradeItemVal.Name = "EvolutionTradeItemVal";
            this.EvolutionTradeItemVal.Size = new System.Drawing.Size(174, 21);
            this.EvolutionTradeItemVal.TabIndex = 4;
            this.EvolutionTradeItemVal.Visible = false;
            // 
            // EvolutionUseItemVal
            // 
            this.EvolutionUseItemVal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.EvolutionUseItemVal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.EvolutionUseItemVal.FormattingEnabled = true;
            this.EvolutionUseItemVal.Location = new System.Drawing.Point(13, 154);
            this.EvolutionUseItemVal.Name = "EvolutionUseItemVal";
            this.EvolutionUseItemVal.Size = new System.Drawing.Size(174, 21);
            this.EvolutionUseItemVal.TabIndex = 4;
            this.EvolutionUseItemVal.Visible = false;
            // 
            // EvolutionsListBox
            // 
            this.EvolutionsListBox.FormattingEnabled = true;
            this.EvolutionsListBox.Location = new System.Drawing.Point(13, 19);
            this.EvolutionsListBox.Margin = new System.Windows.Forms.Padding(10, 3, 10, 10);
            this.EvolutionsListBox.Name = "EvolutionsListBox";
            this.EvolutionsListBox.Size = new System.Drawing.Size(369, 69);
            this.EvolutionsListBox.TabIndex = 1;
            this.EvolutionsListBox.SelectedIndexChanged += new System.EventHandler(this.EvolutionsListBox_SelectedIndexChanged);
            // 
            // EvolutionTypeVal
            // 
            this.EvolutionTypeVal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EvolutionTypeVal.FormattingEnabled = true;
            this.EvolutionTypeVal.Items.AddRange(new object[] {
            "---"});
            this.EvolutionTypeVal.Location = new System.Drawing.Point(13, 110);
            this.EvolutionTypeVal.Name = "EvolutionTypeVal";
            this.EvolutionTypeVal.Size = new System.Drawing.Size(174, 21);
            this.EvolutionTypeVal.TabIndex = 2;
            this.EvolutionTypeVal.SelectedIndexChanged += new System.EventHandler(this.EvolutionTypeVal_SelectedIndexChanged);
            // 
            // EvolutionTypeLbl
            // 
            this.EvolutionTypeLbl.AutoSize = true;
            this.EvolutionTypeLbl.Location = new System.Drawing.Point(10, 94);
            this.EvolutionTypeLbl.Name = "EvolutionTypeLbl";
            this.EvolutionTypeLbl.Size = new System.Drawing.Size(78, 13);
            this.EvolutionTypeLbl.TabIndex = 26;
            this.EvolutionTypeLbl.Text = "Evolution Type";
            // 
            // EvolutionItemVal
            // 
            this.EvolutionItemVal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.EvolutionItemVal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.EvolutionItemVal.FormattingEnabled = true;
            this.EvolutionItemVal.Items.AddRange(new object[] {
            "---"});
            this.EvolutionItemVal.Location = new System.Drawing.Point(13, 154);
            this.EvolutionItemVal.Name = "EvolutionItemVal";
            this.EvolutionItemVal.Size = new System.Drawing.Size(174, 21);
            this.EvolutionItemVal.TabIndex = 4;
            // 
            // EvolutionPkmnVal
            // 
            this.EvolutionPkmnVal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.EvolutionPkmnVal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.EvolutionPkmnVal.FormattingEnabled = true;
            this.EvolutionPkmnVal.Items.AddRange(new object[] {
            "---"});
            this.EvolutionPkmnVal.Location = new System.Drawing.Point(211, 110);
            this.EvolutionPkmnVal.Name = "EvolutionPkmnVal";
            this.EvolutionPkmnVal.Size = new System.Drawing.Size(171, 21);
            this.EvolutionPkmnVal.TabIndex = 3;
            // 
            // EvolutionClearBtn
            // 
            this.EvolutionClearBtn.Location = new System.Drawing.Point(409, 73);
            this.EvolutionClearBtn.Name = "EvolutionClearBtn";
            this.EvolutionClearBtn.Size = new System.Drawing.Size(82, 21);
            this.EvolutionClearBtn.TabIndex = 8;
            this.EvolutionClearBtn.Text = "Clear";
            this.EvolutionClearBtn.UseVisualStyleBackColor = true;
            this.EvolutionClearBtn.Click += new System.EventHandler(this.EvolutionClearBtn_Click);
            // 
            // EvolutionLevelVal
            // 
            this.EvolutionLevelVal.InputType = NumericTextBox.NumType.Unsigned;
            this.EvolutionLevelVal.Location = new System.Drawing.Point(211, 154);
            this.EvolutionLevelVal.MaxVal = 100D;
            this.EvolutionLevelVal.MinVal = 0D;
            this.EvolutionLevelVal.Name = "EvolutionLevelVal";
            this.EvolutionLevelVal.NumValue = ((long)(0));
            this.EvolutionLevelVal.Signed = false;
            this.EvolutionLevelVal.Size = new System.Drawing.Size(42, 20);
            this.EvolutionLevelVal.TabIndex = 5;
            this.EvolutionLevelVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // EvolutionRemoveBtn
            // 
            this.EvolutionRemoveBtn.Location = new System.Drawing.Point(409, 46);
            this.EvolutionRemoveBtn.Name = "EvolutionRemoveBtn";
            this.EvolutionRemoveBtn.Size = new System.Drawing.Size(82, 21);
            this.EvolutionRemoveBtn.TabIndex = 7;
            this.EvolutionRemoveBtn.Text = "Remove";
            this.EvolutionRemoveBtn.UseVisualStyleBackColor = true;
            this.EvolutionRemoveBtn.Click += new System.EventHandler(this.EvolutionRemoveBtn_Click);
            // 
            // EvolutionItemLbl
            // 
            this.EvolutionItemLbl.AutoSize = true;
            this.EvolutionItemLbl.Location = new System.Drawing.Point(12, 138);
            this.EvolutionItemLbl.Name = "EvolutionItemLbl";
            this.EvolutionItemLbl.Size = new System.Drawing.Size(27, 13);
            this.EvolutionItemLbl.TabIndex = 32;
            this.EvolutionItemLbl.Text = "Item";
            // 
            // EvolutionLevelLbl
            // 
            this.EvolutionLevelLbl.AutoSize = true;
            this.EvolutionLevelLbl.Location = new System.Drawing.Point(208, 138);
            this.EvolutionLevelLbl.Name = "EvolutionLevelLbl";
            this.EvolutionLevelLbl.Size = new System.Drawing.Size(33, 13);
            this.EvolutionLevelLbl.TabIndex = 31;
            this.EvolutionLevelLbl.Text = "Level";
            // 
            // EvolvesToLbl
            // 
            this.EvolvesToLbl.AutoSize = true;
            this.EvolvesToLbl.Location = new System.Drawing.Point(208, 94);
            this.EvolvesToLbl.Name = "EvolvesToLbl";
            this.EvolvesToLbl.Size = new System.Drawing.Size(61, 13);
            this.EvolvesToLbl.TabIndex = 28;
            this.EvolvesToLbl.Text = "Evolves To";
            // 
            // EvolutionReplaceBtn
            // 
            this.EvolutionReplaceBtn.Location = new System.Drawing.Point(409, 115);
            this.EvolutionReplaceBtn.Name = "EvolutionReplaceBtn";
            this.EvolutionReplaceBtn.Size = new System.Drawing.Size(82, 21);
            this.EvolutionReplaceBtn.TabIndex = 9;
            this.EvolutionReplaceBtn.Text = "Replace";
            this.EvolutionReplaceBtn.UseVisualStyleBackColor = true;
            this.EvolutionReplaceBtn.Click += new System.EventHandler(this.EvolutionReplaceBtn_Click);
            // 
            // EvolutionAddBtn
            // 
            this.EvolutionAddBtn.Location = new System.Drawing.Point(409, 19);
            this.EvolutionAddBtn.Name = "EvolutionAddBtn";
            this.EvolutionAddBtn.Size = new System.Drawing.Size(82, 21);
            this.EvolutionAddBtn.TabIndex = 6;
            this.EvolutionAddBtn.Text = "Add";
            this.EvolutionAddBtn.UseVisualStyleBackColor = true;
            this.EvolutionAddBtn.Click += new System.EventHandler(this.EvolutionAddBtn_Click);
            // 
            // FacingDirectionGroup
            // 
            this.FacingDirectionGroup.Controls.Add(this.FaceLeftVal);
            this.FacingDirectionGroup.Controls.Add(this.FaceRightVal);
            this.FacingDirectionGroup.Location = new System.Drawing.Point(295, 310);
            this.FacingDirectionGroup.Margin = new System.Windows.Forms.Padding(10);
            this.FacingDirectionGroup.Name = "FacingDirectionGroup";
            this.FacingDirectionGroup.Size = new System.Drawing.Size(229, 90);
            this.FacingDirectionGroup.TabIndex = 5;
            this.FacingDirectionGroup.TabStop = false;
            this.FacingDirectionGroup.Text = "Status Screen Facing Direction";
            // 
            // FaceLeftVal
            // 
            this.FaceLeftVal.AutoSize = true;
            this.FaceLeftVal.Location = new System.Drawing.Point(31, 56);
            this.FaceLeftVal.Name = "FaceLeftVal";
            this.FaceLeftVal.Size = new System.Drawing.Size(155, 17);
            this.FaceLeftVal.TabIndex = 1;
            this.FaceLeftVal.TabStop = true;
            this.FaceLeftVal.Text = "Face Left on Status Screen";
            this.FaceLeftVal.UseVisualStyleBackColor = true;
            // 
            // FaceRightVal
            // 
            this.FaceRightVal.AutoSize = true;
            this.FaceRightVal.Location = new System.Drawing.Point(31, 26);
            this.FaceRightVal.Name = "FaceRightVal";
            this.FaceRightVal.Size = new System.Drawing.Size(162, 17);
            this.FaceRightVal.TabIndex = 1;
            this.FaceRightVal.TabStop = true;
            this.FaceRightVal.Text = "Face Right on Status Screen";
            this.FaceRightVal.UseVisualStyleBackColor = true;
            // 
            // EggGroupsGroup
            // 
            this.EggGroupsGroup.Controls.Add(this.EggGroup1Val);
            this.EggGroupsGroup.Controls.Add(this.EggGroup2Val);
            this.EggGroupsGroup.Controls.Add(this.EggGroup1Lbl);
            this.EggGroupsGroup.Controls.Add(this.EggGroup2Lbl);
            this.EggGroupsGroup.Location = new System.Drawing.Point(295, 210);
            this.EggGroupsGroup.Margin = new System.Windows.Forms.Padding(4, 10, 10, 10);
            this.EggGroupsGroup.Name = "EggGroupsGroup";
            this.EggGroupsGroup.Size = new System.Drawing.Size(229, 90);
            this.EggGroupsGroup.TabIndex = 3;
            this.EggGroupsGroup.TabStop = false;
            this.EggGroupsGroup.Text = "Egg Groups";
            // 
            // EggGroup1Val
            // 
            this.EggGroup1Val.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.EggGroup1Val.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.EggGroup1Val.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EggGroup1Val.FormattingEnabled = true;
            this.EggGroup1Val.Items.AddRange(new object[] {
            "---"});
            this.EggGroup1Val.Location = new System.Drawing.Point(80, 22);
            this.EggGroup1Val.Name = "EggGroup1Val";
            this.EggGroup1Val.Size = new System.Drawing.Size(129, 21);
            this.EggGroup1Val.TabIndex = 1;
            // 
            // EggGroup2Val
            // 
            this.EggGroup2Val.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.EggGroup2Val.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.EggGroup2Val.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EggGroup2Val.FormattingEnabled = true;
            this.EggGroup2Val.Items.AddRange(new object[] {
            "---"});
            this.EggGroup2Val.Location = new System.Drawing.Point(80, 53);
            this.EggGroup2Val.Name = "EggGroup2Val";
            this.EggGroup2Val.Size = new System.Drawing.Size(129, 21);
            this.EggGroup2Val.TabIndex = 2;
            // 
            // EggGroup1Lbl
            // 
            this.EggGroup1Lbl.Location = new System.Drawing.Point(18, 25);
            this.EggGroup1Lbl.Name = "EggGroup1Lbl";
            this.EggGroup1Lbl.Size = new System.Drawing.Size(56, 13);
            this.EggGroup1Lbl.TabIndex = 26;
            this.EggGroup1Lbl.Text = "Group 1";
            this.EggGroup1Lbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // EggGroup2Lbl
            // 
            this.EggGroup2Lbl.Location = new System.Drawing.Point(18, 56);
            this.EggGroup2Lbl.Name = "EggGroup2Lbl";
            this.EggGroup2Lbl.Size = new System.Drawing.Size(56, 13);
            this.EggGroup2Lbl.TabIndex = 28;
            this.EggGroup2Lbl.Text = "Group 2";
            this.EggGroup2Lbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // HappinessGroup
            // 
            this.HappinessGroup.Controls.Add(this.BaseHappinessStdVal);
            this.HappinessGroup.Controls.Add(this.BaseHappinessCstVal);
            this.HappinessGroup.Controls.Add(this.HappinessCustom);
            this.HappinessGroup.Controls.Add(this.HappinessStandard);
            this.HappinessGroup.Location = new System.Drawing.Point(13, 310);
            this.HappinessGroup.Margin = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.HappinessGroup.Name = "HappinessGroup";
            this.HappinessGroup.Size = new System.Drawing.Size(268, 90);
            this.HappinessGroup.TabIndex = 4;
            this.HappinessGroup.TabStop = false;
            this.HappinessGroup.Text = "Base Happiness";
            // 
            // BaseHappinessStdVal
            // 
            this.BaseHappinessStdVal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.BaseHappinessStdVal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.BaseHappinessStdVal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BaseHappinessStdVal.FormattingEnabled = true;
            this.BaseHappinessStdVal.Items.AddRange(new object[] {
            "---"});
            this.BaseHappinessStdVal.Location = new System.Drawing.Point(96, 22);
            this.BaseHappinessStdVal.Name = "BaseHappinessStdVal";
            this.BaseHappinessStdVal.Size = new System.Drawing.Size(151, 21);
            this.BaseHappinessStdVal.TabIndex = 2;
            this.BaseHappinessStdVal.SelectedIndexChanged += new System.EventHandler(this.BaseHappinessStdVal_SelectedIndexChanged);
            // 
            // BaseHappinessCstVal
            // 
            this.BaseHappinessCstVal.InputType = NumericTextBox.NumType.Unsigned;
            this.BaseHappinessCstVal.Location = new System.Drawing.Point(96, 53);
            this.BaseHappinessCstVal.MaxVal = 255D;
            this.BaseHappinessCstVal.MinVal = 0D;
            this.BaseHappinessCstVal.Name = "BaseHappinessCstVal";
            this.BaseHappinessCstVal.NumValue = ((long)(0));
            this.BaseHappinessCstVal.Signed = false;
            this.BaseHappinessCstVal.Size = new System.Drawing.Size(40, 20);
            this.BaseHappinessCstVal.TabIndex = 3;
            this.BaseHappinessCstVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // HappinessCustom
            // 
            this.HappinessCustom.AutoSize = true;
            this.HappinessCustom.Location = new System.Drawing.Point(19, 53);
            this.HappinessCustom.Name = "HappinessCustom";
            this.HappinessCustom.Size = new System.Drawing.Size(60, 17);
            this.HappinessCustom.TabIndex = 1;
            this.HappinessCustom.Text = "Custom";
            this.HappinessCustom.UseVisualStyleBackColor = true;
            this.HappinessCustom.CheckedChanged += new System.EventHandler(this.HappinessCustom_CheckedChanged);
            // 
            // HappinessStandard
            // 
            this.HappinessStandard.AutoSize = true;
            this.HappinessStandard.Checked = true;
            this.HappinessStandard.Location = new System.Drawing.Point(19, 22);
            this.HappinessStandard.Name = "HappinessStandard";
            this.HappinessStandard.Size = new System.Drawing.Size(68, 17);
            this.HappinessStandard.TabIndex = 1;
            this.HappinessStandard.TabStop = true;
            this.HappinessStandard.Text = "Standard";
            this.HappinessStandard.UseVisualStyleBackColor = true;
            this.HappinessStandard.CheckedChanged += new System.EventHandler(this.HappinessStandard_CheckedChanged);
            // 
            // HatchSpeedGroup
            // 
            this.HatchSpeedGroup.Controls.Add(this.EggHatchSpdStdVal);
            this.HatchSpeedGroup.Controls.Add(this.EggHatchSpdCstVal);
            this.HatchSpeedGroup.Controls.Add(this.HatchCustom);
            this.HatchSpeedGroup.Controls.Add(this.HatchStandard);
            this.HatchSpeedGroup.Location = new System.Drawing.Point(13, 210);
            this.HatchSpeedGroup.Margin = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.HatchSpeedGroup.Name = "HatchSpeedGroup";
            this.HatchSpeedGroup.Size = new System.Drawing.Size(268, 90);
            this.HatchSpeedGroup.TabIndex = 2;
            this.HatchSpeedGroup.TabStop = false;
            this.HatchSpeedGroup.Text = "Egg Hatch Speed";
            // 
            // EggHatchSpdStdVal
            // 
            this.EggHatchSpdStdVal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.EggHatchSpdStdVal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.EggHatchSpdStdVal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EggHatchSpdStdVal.FormattingEnabled = true;
            this.EggHatchSpdStdVal.Items.AddRange(new object[] {
            "---"});
            this.EggHatchSpdStdVal.Location = new System.Drawing.Point(96, 22);
            this.EggHatchSpdStdVal.Name = "EggHatchSpdStdVal";
            this.EggHatchSpdStdVal.Size = new System.Drawing.Size(151, 21);
            this.EggHatchSpdStdVal.TabIndex = 2;
            this.EggHatchSpdStdVal.SelectedIndexChanged += new System.EventHandler(this.EggHatchSpdStdVal_SelectedIndexChanged);
            // 
            // EggHatchSpdCstVal
            // 
            this.EggHatchSpdCstVal.InputType = NumericTextBox.NumType.Unsigned;
            this.EggHatchSpdCstVal.Location = new System.Drawing.Point(96, 53);
            this.EggHatchSpdCstVal.MaxVal = 255D;
            this.EggHatchSpdCstVal.MinVal = 0D;
            this.EggHatchSpdCstVal.Name = "EggHatchSpdCstVal";
            this.EggHatchSpdCstVal.NumValue = ((long)(0));
            this.EggHatchSpdCstVal.Signed = false;
            this.EggHatchSpdCstVal.Size = new System.Drawing.Size(40, 20);
            this.EggHatchSpdCstVal.TabIndex = 3;
            this.EggHatchSpdCstVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // HatchCustom
            // 
            this.HatchCustom.AutoSize = true;
            this.HatchCustom.Location = new System.Drawing.Point(19, 53);
            this.HatchCustom.Name = "HatchCustom";
            this.HatchCustom.Size = new System.Drawing.Size(60, 17);
            this.HatchCustom.TabIndex = 1;
            this.HatchCustom.Text = "Custom";
            this.HatchCustom.UseVisualStyleBackColor = true;
            this.HatchCustom.CheckedChanged += new System.EventHandler(this.HatchCustom_CheckedChanged);
            // 
            // HatchStandard
            // 
            this.HatchStandard.AutoSize = true;
            this.HatchStandard.Checked = true;
            this.HatchStandard.Location = new System.Drawing.Point(19, 22);
            this.HatchStandard.Name = "HatchStandard";
            this.HatchStandard.Size = new System.Drawing.Size(68, 17);
            this.HatchStandard.TabIndex = 1;
            this.HatchStandard.TabStop = true;
            this.HatchStandard.Text = "Standard";
            this.HatchStandard.UseVisualStyleBackColor = true;
            this.HatchStandard.CheckedChanged += new System.EventHandler(this.HatchStandard_CheckedChanged);
            // 
            // MiscStatsGroup
            // 
            this.MiscStatsGroup.Controls.Add(this.EscapeRateVal);
            this.MiscStatsGroup.Controls.Add(this.CatchRateVal);
            this.MiscStatsGroup.Controls.Add(this.CatchRateLbl);
            this.MiscStatsGroup.Controls.Add(this.EscapeRateLbl);
            this.MiscStatsGroup.Location = new System.Drawing.Point(295, 310);
            this.MiscStatsGroup.Margin = new System.Windows.Forms.Padding(10);
            this.MiscStatsGroup.Name = "MiscStatsGroup";
            this.MiscStatsGroup.Size = new System.Drawing.Size(229, 90);
            this.MiscStatsGroup.TabIndex = 8;
            this.MiscStatsGroup.TabStop = false;
            this.MiscStatsGroup.Text = "Misc Stats";
            // 
            // EscapeRateVal
            // 
            this.EscapeRateVal.InputType = NumericTextBox.NumType.Unsigned;
            this.EscapeRateVal.Location = new System.Drawing.Point(169, 52);
            this.EscapeRateVal.MaxVal = 255D;
            this.EscapeRateVal.MinVal = 0D;
            this.EscapeRateVal.Name = "EscapeRateVal";
            this.EscapeRateVal.NumValue = ((long)(0));
            this.EscapeRateVal.Signed = false;
            this.EscapeRateVal.Size = new System.Drawing.Size(40, 20);
            this.EscapeRateVal.TabIndex = 2;
            this.EscapeRateVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // CatchRateVal
            // 
            this.CatchRateVal.InputType = NumericTextBox.NumType.Unsigned;
            this.CatchRateVal.Location = new System.Drawing.Point(169, 21);
            this.CatchRateVal.MaxVal = 255D;
            this.CatchRateVal.MinVal = 0D;
            this.CatchRateVal.Name = "CatchRateVal";
            this.CatchRateVal.NumValue = ((long)(0));
            this.CatchRateVal.Signed = false;
            this.CatchRateVal.Size = new System.Drawing.Size(40, 20);
            this.CatchRateVal.TabIndex = 1;
            this.CatchRateVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // CatchRateLbl
            // 
            this.CatchRateLbl.Location = new System.Drawing.Point(18, 25);
            this.CatchRateLbl.Name = "CatchRateLbl";
            this.CatchRateLbl.Size = new System.Drawing.Size(145, 13);
            this.CatchRateLbl.TabIndex = 19;
            this.CatchRateLbl.Text = "Catch Rate";
            this.CatchRateLbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // EscapeRateLbl
            // 
            this.EscapeRateLbl.Location = new System.Drawing.Point(18, 56);
            this.EscapeRateLbl.Name = "EscapeRateLbl";
            this.EscapeRateLbl.Size = new System.Drawing.Size(145, 13);
            this.EscapeRateLbl.TabIndex = 43;
            this.EscapeRateLbl.Text = "Run Rate (Safari Zone)";
            this.EscapeRateLbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // GenderGroup
            // 
            this.GenderGroup.Controls.Add(this.GenderRatioStdVal);
            this.GenderGroup.Controls.Add(this.GenderRatioCstVal);
            this.GenderGroup.Controls.Add(this.GenderRatioCustom);
            this.GenderGroup.Controls.Add(this.GenderRatioStandard);
            this.GenderGroup.Location = new System.Drawing.Point(13, 310);
            this.GenderGroup.Margin = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.GenderGroup.Name = "GenderGroup";
            this.GenderGroup.Size = new System.Drawing.Size(268, 90);
            this.GenderGroup.TabIndex = 7;
            this.GenderGroup.TabStop = false;
            this.GenderGroup.Text = "Gender Ratio";
            // 
            // GenderRatioStdVal
            // 
            this.GenderRatioStdVal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.GenderRatioStdVal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.GenderRatioStdVal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GenderRatioStdVal.FormattingEnabled = true;
            this.GenderRatioStdVal.Items.AddRange(new object[] {
            "---"});
            this.GenderRatioStdVal.Location = new System.Drawing.Point(96, 22);
            this.GenderRatioStdVal.Name = "GenderRatioStdVal";
            this.GenderRatioStdVal.Size = new System.Drawing.Size(151, 21);
            this.GenderRatioStdVal.TabIndex = 2;
            this.GenderRatioStdVal.SelectedIndexChanged += new System.EventHandler(this.GenderRatioStdVal_SelectedIndexChanged);
            // 
            // GenderRatioCstVal
            // 
            this.GenderRatioCstVal.InputType = NumericTextBox.NumType.Unsigned;
            this.GenderRatioCstVal.Location = new System.Drawing.Point(96, 53);
            this.GenderRatioCstVal.MaxVal = 255D;
            this.GenderRatioCstVal.MinVal = 0D;
            this.GenderRatioCstVal.Name = "GenderRatioCstVal";
            this.GenderRatioCstVal.NumValue = ((long)(0));
            this.GenderRatioCstVal.Signed = false;
            this.GenderRatioCstVal.Size = new System.Drawing.Size(40, 20);
            this.GenderRatioCstVal.TabIndex = 3;
            this.GenderRatioCstVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // GenderRatioCustom
            // 
            this.GenderRatioCustom.AutoSize = true;
            this.GenderRatioCustom.Location = new System.Drawing.Point(19, 53);
            this.GenderRatioCustom.Name = "GenderRatioCustom";
            this.GenderRatioCustom.Size = new System.Drawing.Size(60, 17);
            this.GenderRatioCustom.TabIndex = 1;
            this.GenderRatioCustom.Text = "Custom";
            this.GenderRatioCustom.UseVisualStyleBackColor = true;
            this.GenderRatioCustom.CheckedChanged += new System.EventHandler(this.GenderRatioCustom_CheckedChanged);
            // 
            // GenderRatioStandard
            // 
            this.GenderRatioStandard.AutoSize = true;
            this.GenderRatioStandard.Checked = true;
            this.GenderRatioStandard.Location = new System.Drawing.Point(19, 22);
            this.GenderRatioStandard.Name = "GenderRatioStandard";
            this.GenderRatioStandard.Size = new System.Drawing.Size(68, 17);
            this.GenderRatioStandard.TabIndex = 1;
            this.GenderRatioStandard.TabStop = true;
            this.GenderRatioStandard.Text = "Standard";
            this.GenderRatioStandard.UseVisualStyleBackColor = true;
            this.GenderRatioStandard.CheckedChanged += new System.EventHandler(this.GenderRatioStandard_CheckedChanged);
            // 
            // PkmnSelectGroup
            // 
            this.PkmnSelectGroup.Controls.Add(this.PkmnSelectVal);
            this.PkmnSelectGroup.Controls.Add(this.EvoTree);
            this.PkmnSelectGroup.Controls.Add(this.EvoTreeLbl);
            this.PkmnSelectGroup.Controls.Add(this.DexNumVal);
            this.PkmnSelectGroup.Controls.Add(this.GameNumVal);
            this.PkmnSelectGroup.Controls.Add(this.NameSelectLbl);
            this.PkmnSelectGroup.Controls.Add(this.DexNumLbl);
            this.PkmnSelectGroup.Controls.Add(this.GameNumLbl);
            this.PkmnSelectGroup.Controls.Add(this.HoennNumVal);
            this.PkmnSelectGroup.Controls.Add(this.HoennNumLbl);
            this.PkmnSelectGroup.Location = new System.Drawing.Point(10, 30);
            this.PkmnSelectGroup.Margin = new System.Windows.Forms.Padding(10, 10, 10, 0);
            this.PkmnSelectGroup.Name = "PkmnSelectGroup";
            this.PkmnSelectGroup.Size = new System.Drawing.Size(192, 435);
            this.PkmnSelectGroup.TabIndex = 1;
            this.PkmnSelectGroup.TabStop = false;
            this.PkmnSelectGroup.Text = "Pokémon Selection";
            // 
            // PkmnSelectVal
            // 
            this.PkmnSelectVal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.PkmnSelectVal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.PkmnSelectVal.FormattingEnabled = true;
            this.PkmnSelectVal.Location = new System.Drawing.Point(13, 37);
            this.PkmnSelectVal.Name = "PkmnSelectVal";
            this.PkmnSelectVal.Size = new System.Drawing.Size(166, 21);
            this.PkmnSelectVal.TabIndex = 1;
            this.PkmnSelectVal.SelectedIndexChanged += new System.EventHandler(this.PkmnSelectVal_SelectedIndexChanged);
            // 
            // EvoTree
            // 
            this.EvoTree.Indent = 15;
            this.EvoTree.Location = new System.Drawing.Point(13, 145);
            this.EvoTree.Margin = new System.Windows.Forms.Padding(10, 3, 10, 10);
            this.EvoTree.Name = "EvoTree";
            this.EvoTree.ShowPlusMinus = false;
            this.EvoTree.ShowRootLines = false;
            this.EvoTree.Size = new System.Drawing.Size(166, 277);
            this.EvoTree.TabIndex = 5;
            this.EvoTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.EvoTree_AfterSelect);
            // 
            // EvoTreeLbl
            // 
            this.EvoTreeLbl.AutoSize = true;
            this.EvoTreeLbl.Location = new System.Drawing.Point(10, 129);
            this.EvoTreeLbl.Name = "EvoTreeLbl";
            this.EvoTreeLbl.Size = new System.Drawing.Size(82, 13);
            this.EvoTreeLbl.TabIndex = 74;
            this.EvoTreeLbl.Text = "Evoloution Tree";
            // 
            // DexNumVal
            // 
            this.DexNumVal.InputType = NumericTextBox.NumType.Unsigned;
            this.DexNumVal.Location = new System.Drawing.Point(13, 91);
            this.DexNumVal.MaxLength = 4;
            this.DexNumVal.MaxVal = 500D;
            this.DexNumVal.MinVal = 1D;
            this.DexNumVal.Name = "DexNumVal";
            this.DexNumVal.NumValue = ((long)(1));
            this.DexNumVal.Signed = false;
            this.DexNumVal.Size = new System.Drawing.Size(43, 20);
            this.DexNumVal.TabIndex = 2;
            this.DexNumVal.TextChanged += new System.EventHandler(this.DexNumVal_TextChanged);
            // 
            // GameNumVal
            // 
            this.GameNumVal.InputType = NumericTextBox.NumType.Unsigned;
            this.GameNumVal.Location = new System.Drawing.Point(136, 91);
            this.GameNumVal.MaxLength = 4;
            this.GameNumVal.MaxVal = 500D;
            this.GameNumVal.MinVal = 1D;
            this.GameNumVal.Name = "GameNumVal";
            this.GameNumVal.NumValue = ((long)(1));
            this.GameNumVal.Signed = false;
            this.GameNumVal.Size = new System.Drawing.Size(43, 20);
            this.GameNumVal.TabIndex = 4;
            this.GameNumVal.TextChanged += new System.EventHandler(this.GameNumVal_TextChanged);
            // 
            // NameSelectLbl
            // 
            this.NameSelectLbl.AutoSize = true;
            this.NameSelectLbl.Location = new System.Drawing.Point(10, 21);
            this.NameSelectLbl.Name = "NameSelectLbl";
            this.NameSelectLbl.Size = new System.Drawing.Size(35, 13);
            this.NameSelectLbl.TabIndex = 73;
            this.NameSelectLbl.Text = "Name";
            // 
            // DexNumLbl
            // 
            this.DexNumLbl.AutoSize = true;
            this.DexNumLbl.Location = new System.Drawing.Point(10, 75);
            this.DexNumLbl.Name = "DexNumLbl";
            this.DexNumLbl.Size = new System.Drawing.Size(46, 13);
            this.DexNumLbl.TabIndex = 181;
            this.DexNumLbl.Text = "National";
            // 
            // GameNumLbl
            // 
            this.GameNumLbl.AutoSize = true;
            this.GameNumLbl.Location = new System.Drawing.Point(133, 75);
            this.GameNumLbl.Name = "GameNumLbl";
            this.GameNumLbl.Size = new System.Drawing.Size(35, 13);
            this.GameNumLbl.TabIndex = 185;
            this.GameNumLbl.Text = "Game";
            // 
            // HoennNumVal
            // 
            this.HoennNumVal.InputType = NumericTextBox.NumType.Unsigned;
            this.HoennNumVal.Location = new System.Drawing.Point(75, 91);
            this.HoennNumVal.MaxLength = 4;
            this.HoennNumVal.MaxVal = 500D;
            this.HoennNumVal.MinVal = 1D;
            this.HoennNumVal.Name = "HoennNumVal";
            this.HoennNumVal.NumValue = ((long)(1));
            this.HoennNumVal.Signed = false;
            this.HoennNumVal.Size = new System.Drawing.Size(43, 20);
            this.HoennNumVal.TabIndex = 3;
            this.HoennNumVal.TextChanged += new System.EventHandler(this.HoennNumVal_TextChanged);
            // 
            // HoennNumLbl
            // 
            this.HoennNumLbl.AutoSize = true;
            this.HoennNumLbl.Location = new System.Drawing.Point(72, 75);
            this.HoennNumLbl.Name = "HoennNumLbl";
            this.HoennNumLbl.Size = new System.Drawing.Size(39, 13);
            this.HoennNumLbl.TabIndex = 183;
            this.HoennNumLbl.Text = "Hoenn";
            // 
            // BreedsToVal
            // 
            this.BreedsToVal.AutoSize = true;
            this.BreedsToVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BreedsToVal.Location = new System.Drawing.Point(400, 38);
            this.BreedsToVal.Margin = new System.Windows.Forms.Padding(3);
            this.BreedsToVal.Name = "BreedsToVal";
            this.BreedsToVal.Size = new System.Drawing.Size(13, 16);
            this.BreedsToVal.TabIndex = 148;
            this.BreedsToVal.Text = "-";
            // 
            // BreedsToLbl
            // 
            this.BreedsToLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BreedsToLbl.Location = new System.Drawing.Point(400, 19);
            this.BreedsToLbl.Margin = new System.Windows.Forms.Padding(14, 3, 3, 3);
            this.BreedsToLbl.Name = "BreedsToLbl";
            this.BreedsToLbl.Size = new System.Drawing.Size(56, 13);
            this.BreedsToLbl.TabIndex = 147;
            this.BreedsToLbl.Text = "Breeds To";
            // 
            // TotalDexTextLbl
            // 
            this.TotalDexTextLbl.AutoSize = true;
            this.TotalDexTextLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TotalDexTextLbl.Location = new System.Drawing.Point(420, 131);
            this.TotalDexTextLbl.Margin = new System.Windows.Forms.Padding(14, 3, 3, 3);
            this.TotalDexTextLbl.Name = "TotalDexTextLbl";
            this.TotalDexTextLbl.Size = new System.Drawing.Size(55, 13);
            this.TotalDexTextLbl.TabIndex = 157;
            this.TotalDexTextLbl.Text = "Total Text";
            // 
            // AvailableDexText
            // 
            this.AvailableDexText.AutoSize = true;
            this.AvailableDexText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AvailableDexText.Location = new System.Drawing.Point(419, 212);
            this.AvailableDexText.Margin = new System.Windows.Forms.Padding(3);
            this.AvailableDexText.Name = "AvailableDexText";
            this.AvailableDexText.Size = new System.Drawing.Size(16, 16);
            this.AvailableDexText.TabIndex = 177;
            this.AvailableDexText.Text = "0";
            // 
            // DexPage1Val
            // 
            this.DexPage1Val.Location = new System.Drawing.Point(12, 84);
            this.DexPage1Val.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.DexPage1Val.Name = "DexPage1Val";
            this.DexPage1Val.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.DexPage1Val.Size = new System.Drawing.Size(384, 60);
            this.DexPage1Val.TabIndex = 3;
            this.DexPage1Val.Text = "-";
            this.DexPage1Val.WordWrap = false;
            this.DexPage1Val.TextChanged += new System.EventHandler(this.DexPage1Val_TextChanged);
            // 
            // TotalDexText
            // 
            this.TotalDexText.AutoSize = true;
            this.TotalDexText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TotalDexText.Location = new System.Drawing.Point(420, 150);
            this.TotalDexText.Margin = new System.Windows.Forms.Padding(3);
            this.TotalDexText.Name = "TotalDexText";
            this.TotalDexText.Size = new System.Drawing.Size(16, 16);
            this.TotalDexText.TabIndex = 158;
            this.TotalDexText.Text = "0";
            // 
            // AvailableDexTextLbl
            // 
            this.AvailableDexTextLbl.AutoSize = true;
            this.AvailableDexTextLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AvailableDexTextLbl.Location = new System.Drawing.Point(419, 193);
            this.AvailableDexTextLbl.Margin = new System.Windows.Forms.Padding(14, 3, 3, 3);
            this.AvailableDexTextLbl.Name = "AvailableDexTextLbl";
            this.AvailableDexTextLbl.Size = new System.Drawing.Size(57, 13);
            this.AvailableDexTextLbl.TabIndex = 176;
            this.AvailableDexTextLbl.Text = "Avail. Text";
            // 
            // DexWeightVal
            // 
            this.DexWeightVal.InputType = NumericTextBox.NumType.Unsigned;
            this.DexWeightVal.Location = new System.Drawing.Point(24, 92);
            this.DexWeightVal.MaxLength = 6;
            this.DexWeightVal.MaxVal = 21474D;
            this.DexWeightVal.MinVal = 1D;
            this.DexWeightVal.Name = "DexWeightVal";
            this.DexWeightVal.NumValue = ((long)(1));
            this.DexWeightVal.Signed = false;
            this.DexWeightVal.Size = new System.Drawing.Size(45, 20);
            this.DexWeightVal.TabIndex = 2;
            this.DexWeightVal.TextChanged += new System.EventHandler(this.DexWeightVal_TextChanged);
            // 
            // DexHeightVal
            // 
            this.DexHeightVal.InputType = NumericTextBox.NumType.Unsigned;
            this.DexHeightVal.Location = new System.Drawing.Point(24, 40);
            this.DexHeightVal.MaxLength = 4;
            this.DexHeightVal.MaxVal = 304D;
            this.DexHeightVal.MinVal = 1D;
            this.DexHeightVal.Name = "DexHeightVal";
            this.DexHeightVal.NumValue = ((long)(1));
            this.DexHeightVal.Signed = false;
            this.DexHeightVal.Size = new System.Drawing.Size(45, 20);
            this.DexHeightVal.TabIndex = 1;
            this.DexHeightVal.TextChanged += new System.EventHandler(this.DexHeightVal_TextChanged);
            // 
            // DexColorLbl
            // 
            this.DexColorLbl.AutoSize = true;
            this.DexColorLbl.Location = new System.Drawing.Point(172, 22);
            this.DexColorLbl.Name = "DexColorLbl";
            this.DexColorLbl.Size = new System.Drawing.Size(31, 13);
            this.DexColorLbl.TabIndex = 172;
            this.DexColorLbl.Text = "Color";
            // 
            // MainColorVal
            // 
            this.MainColorVal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.MainColorVal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.MainColorVal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MainColorVal.FormattingEnabled = true;
            this.MainColorVal.Items.AddRange(new object[] {
            "---"});
            this.MainColorVal.Location = new System.Drawing.Point(174, 36);
            this.MainColorVal.Name = "MainColorVal";
            this.MainColorVal.Size = new System.Drawing.Size(142, 21);
            this.MainColorVal.TabIndex = 2;
            // 
            // DexWeightLbl
            // 
            this.DexWeightLbl.AutoSize = true;
            this.DexWeightLbl.Location = new System.Drawing.Point(21, 76);
            this.DexWeightLbl.Name = "DexWeightLbl";
            this.DexWeightLbl.Size = new System.Drawing.Size(41, 13);
            this.DexWeightLbl.TabIndex = 159;
            this.DexWeightLbl.Text = "Weight";
            // 
            // DexHeightLbl
            // 
            this.DexHeightLbl.AutoSize = true;
            this.DexHeightLbl.Location = new System.Drawing.Point(21, 24);
            this.DexHeightLbl.Name = "DexHeightLbl";
            this.DexHeightLbl.Size = new System.Drawing.Size(38, 13);
            this.DexHeightLbl.TabIndex = 157;
            this.DexHeightLbl.Text = "Height";
            // 
            // DexTypeLbl
            // 
            this.DexTypeLbl.AutoSize = true;
            this.DexTypeLbl.Location = new System.Drawing.Point(9, 21);
            this.DexTypeLbl.Name = "DexTypeLbl";
            this.DexTypeLbl.Size = new System.Drawing.Size(31, 13);
            this.DexTypeLbl.TabIndex = 155;
            this.DexTypeLbl.Text = "Type";
            // 
            // DexTypeVal
            // 
            this.DexTypeVal.Location = new System.Drawing.Point(12, 37);
            this.DexTypeVal.MaxLength = 11;
            this.DexTypeVal.Name = "DexTypeVal";
            this.DexTypeVal.Size = new System.Drawing.Size(142, 20);
            this.DexTypeVal.TabIndex = 1;
            // 
            // ItemsHeldGroup
            // 
            this.ItemsHeldGroup.Controls.Add(this.Item1Val);
            this.ItemsHeldGroup.Controls.Add(this.Item2Val);
            this.ItemsHeldGroup.Controls.Add(this.Item1Lbl);
            this.ItemsHeldGroup.Controls.Add(this.Item2Lbl);
            this.ItemsHeldGroup.Location = new System.Drawing.Point(295, 210);
            this.ItemsHeldGroup.Margin = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.ItemsHeldGroup.Name = "ItemsHeldGroup";
            this.ItemsHeldGroup.Size = new System.Drawing.Size(229, 90);
            this.ItemsHeldGroup.TabIndex = 6;
            this.ItemsHeldGroup.TabStop = false;
            this.ItemsHeldGroup.Text = "Items Held";
            // 
            // Item1Val
            // 
            this.Item1Val.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.Item1Val.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.Item1Val.FormattingEnabled = true;
            this.Item1Val.Items.AddRange(new object[] {
            "---"});
            this.Item1Val.Location = new System.Drawing.Point(80, 22);
            this.Item1Val.Name = "Item1Val";
            this.Item1Val.Size = new System.Drawing.Size(129, 21);
            this.Item1Val.TabIndex = 1;
            // 
            // Item2Val
            // 
            this.Item2Val.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.Item2Val.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.Item2Val.FormattingEnabled = true;
            this.Item2Val.Items.AddRange(new object[] {
            "---"});
            this.Item2Val.Location = new System.Drawing.Point(80, 53);
            this.Item2Val.Name = "Item2Val";
            this.Item2Val.Size = new System.Drawing.Size(129, 21);
            this.Item2Val.TabIndex = 2;
            // 
            // Item1Lbl
            // 
            this.Item1Lbl.Location = new System.Drawing.Point(18, 25);
            this.Item1Lbl.Name = "Item1Lbl";
            this.Item1Lbl.Size = new System.Drawing.Size(56, 13);
            this.Item1Lbl.TabIndex = 26;
            this.Item1Lbl.Text = "Item 1";
            this.Item1Lbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Item2Lbl
            // 
            this.Item2Lbl.Location = new System.Drawing.Point(18, 56);
            this.Item2Lbl.Name = "Item2Lbl";
            this.Item2Lbl.Size = new System.Drawing.Size(56, 13);
            this.Item2Lbl.TabIndex = 28;
            this.Item2Lbl.Text = "Item 2";
            this.Item2Lbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // StatsTab
            // 
            this.StatsTab.Controls.Add(this.AbilitiesGroup);
            this.StatsTab.Controls.Add(this.TypesGroup);
            this.StatsTab.Controls.Add(this.EXPGroup);
            this.StatsTab.Controls.Add(this.GenderGroup);
            this.StatsTab.Controls.Add(this.MiscStatsGroup);
            this.StatsTab.Controls.Add(this.EVsGroup);
            this.StatsTab.Controls.Add(this.ItemsHeldGroup);
            this.StatsTab.Controls.Add(this.BaseStatsGroup);
            this.StatsTab.Location = new System.Drawing.Point(4, 22);
            this.StatsTab.Name = "StatsTab";
            this.StatsTab.Padding = new System.Windows.Forms.Padding(3);
            this.StatsTab.Size = new System.Drawing.Size(537, 409);
            this.StatsTab.TabIndex = 0;
            this.StatsTab.Text = "Base Stats";
            this.StatsTab.UseVisualStyleBackColor = true;
            // 
            // AbilitiesGroup
            // 
            this.AbilitiesGroup.Controls.Add(this.Ability2Val);
            this.AbilitiesGroup.Controls.Add(this.Ability1Val);
            this.AbilitiesGroup.Controls.Add(this.Ability2Lbl);
            this.AbilitiesGroup.Controls.Add(this.Ability1Lbl);
            this.AbilitiesGroup.Location = new System.Drawing.Point(295, 110);
            this.AbilitiesGroup.Margin = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.AbilitiesGroup.Name = "AbilitiesGroup";
            this.AbilitiesGroup.Size = new System.Drawing.Size(229, 90);
            this.AbilitiesGroup.TabIndex = 4;
            this.AbilitiesGroup.TabStop = false;
            this.AbilitiesGroup.Text = "Abilities";
            // 
            // Ability2Val
            // 
            this.Ability2Val.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.Ability2Val.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.Ability2Val.FormattingEnabled = true;
            this.Ability2Val.Items.AddRange(new object[] {
            "---"});
            this.Ability2Val.Location = new System.Drawing.Point(80, 53);
            this.Ability2Val.Name = "Ability2Val";
            this.Ability2Val.Size = new System.Drawing.Size(129, 21);
            this.Ability2Val.TabIndex = 2;
            // 
            // Ability1Val
            // 
            this.Ability1Val.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.Ability1Val.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.Ability1Val.FormattingEnabled = true;
            this.Ability1Val.Items.AddRange(new object[] {
            "---"});
            this.Ability1Val.Location = new System.Drawing.Point(80, 22);
            this.Ability1Val.Name = "Ability1Val";
            this.Ability1Val.Size = new System.Drawing.Size(129, 21);
            this.Ability1Val.TabIndex = 1;
            // 
            // Ability2Lbl
            // 
            this.Ability2Lbl.Location = new System.Drawing.Point(18, 56);
            this.Ability2Lbl.Name = "Ability2Lbl";
            this.Ability2Lbl.Size = new System.Drawing.Size(56, 13);
            this.Ability2Lbl.TabIndex = 46;
            this.Ability2Lbl.Text = "Ability 2";
            this.Ability2Lbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Ability1Lbl
            // 
            this.Ability1Lbl.Location = new System.Drawing.Point(18, 25);
            this.Ability1Lbl.Name = "Ability1Lbl";
            this.Ability1Lbl.Size = new System.Drawing.Size(56, 13);
            this.Ability1Lbl.TabIndex = 44;
            this.Ability1Lbl.Text = "Ability 1";
            this.Ability1Lbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TypesGroup
            // 
            this.TypesGroup.Controls.Add(this.Type1Val);
            this.TypesGroup.Controls.Add(this.Type2Val);
            this.TypesGroup.Controls.Add(this.Type2Lbl);
            this.TypesGroup.Controls.Add(this.Type1Lbl);
            this.TypesGroup.Location = new System.Drawing.Point(295, 10);
            this.TypesGroup.Margin = new System.Windows.Forms.Padding(4, 10, 10, 10);
            this.TypesGroup.Name = "TypesGroup";
            this.TypesGroup.Size = new System.Drawing.Size(229, 90);
            this.TypesGroup.TabIndex = 3;
            this.TypesGroup.TabStop = false;
            this.TypesGroup.Text = "Types";
            // 
            // Type1Val
            // 
            this.Type1Val.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.Type1Val.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.Type1Val.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Type1Val.FormattingEnabled = true;
            this.Type1Val.Items.AddRange(new object[] {
            "---"});
            this.Type1Val.Location = new System.Drawing.Point(80, 22);
            this.Type1Val.Name = "Type1Val";
            this.Type1Val.Size = new System.Drawing.Size(129, 21);
            this.Type1Val.TabIndex = 1;
            // 
            // Type2Val
            // 
            this.Type2Val.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.Type2Val.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.Type2Val.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Type2Val.FormattingEnabled = true;
            this.Type2Val.Items.AddRange(new object[] {
            "---"});
            this.Type2Val.Location = new System.Drawing.Point(80, 53);
            this.Type2Val.Name = "Type2Val";
            this.Type2Val.Size = new System.Drawing.Size(129, 21);
            this.Type2Val.TabIndex = 2;
            // 
            // Type2Lbl
            // 
            this.Type2Lbl.Location = new System.Drawing.Point(18, 56);
            this.Type2Lbl.Name = "Type2Lbl";
            this.Type2Lbl.Size = new System.Drawing.Size(56, 13);
            this.Type2Lbl.TabIndex = 22;
            this.Type2Lbl.Text = "Type 2";
            this.Type2Lbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Type1Lbl
            // 
            this.Type1Lbl.Location = new System.Drawing.Point(18, 25);
            this.Type1Lbl.Name = "Type1Lbl";
            this.Type1Lbl.Size = new System.Drawing.Size(56, 13);
            this.Type1Lbl.TabIndex = 20;
            this.Type1Lbl.Text = "Type 1";
            this.Type1Lbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // EXPGroup
            // 
            this.EXPGroup.Controls.Add(this.LvlRateVal);
            this.EXPGroup.Controls.Add(this.BaseExpVal);
            this.EXPGroup.Controls.Add(this.LvlRateLbl);
            this.EXPGroup.Controls.Add(this.BaseExpLbl);
            this.EXPGroup.Location = new System.Drawing.Point(13, 210);
            this.EXPGroup.Margin = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.EXPGroup.Name = "EXPGroup";
            this.EXPGroup.Size = new System.Drawing.Size(268, 90);
            this.EXPGroup.TabIndex = 5;
            this.EXPGroup.TabStop = false;
            this.EXPGroup.Text = "EXP Data";
            // 
            // LvlRateVal
            // 
            this.LvlRateVal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.LvlRateVal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.LvlRateVal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LvlRateVal.FormattingEnabled = true;
            this.LvlRateVal.Items.AddRange(new object[] {
            "---"});
            this.LvlRateVal.Location = new System.Drawing.Point(96, 22);
            this.LvlRateVal.Name = "LvlRateVal";
            this.LvlRateVal.Size = new System.Drawing.Size(151, 21);
            this.LvlRateVal.TabIndex = 1;
            // 
            // BaseExpVal
            // 
            this.BaseExpVal.InputType = NumericTextBox.NumType.Unsigned;
            this.BaseExpVal.Location = new System.Drawing.Point(96, 53);
            this.BaseExpVal.MaxVal = 255D;
            this.BaseExpVal.MinVal = 1D;
            this.BaseExpVal.Name = "BaseExpVal";
            this.BaseExpVal.NumValue = ((long)(1));
            this.BaseExpVal.Signed = false;
            this.BaseExpVal.Size = new System.Drawing.Size(40, 20);
            this.BaseExpVal.TabIndex = 2;
            this.BaseExpVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LvlRateLbl
            // 
            this.LvlRateLbl.Location = new System.Drawing.Point(13, 25);
            this.LvlRateLbl.Name = "LvlRateLbl";
            this.LvlRateLbl.Size = new System.Drawing.Size(77, 13);
            this.LvlRateLbl.TabIndex = 32;
            this.LvlRateLbl.Text = "Growth  Rate";
            this.LvlRateLbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // BaseExpLbl
            // 
            this.BaseExpLbl.Location = new System.Drawing.Point(13, 56);
            this.BaseExpLbl.Name = "BaseExpLbl";
            this.BaseExpLbl.Size = new System.Drawing.Size(77, 13);
            this.BaseExpLbl.TabIndex = 25;
            this.BaseExpLbl.Text = "Base XP";
            this.BaseExpLbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // EVsGroup
            // 
            this.EVsGroup.Controls.Add(this.SPDEVVal);
            this.EVsGroup.Controls.Add(this.SPDEFEVVal);
            this.EVsGroup.Controls.Add(this.SPATKEVVal);
            this.EVsGroup.Controls.Add(this.DEFEVVal);
            this.EVsGroup.Controls.Add(this.ATKEVVal);
            this.EVsGroup.Controls.Add(this.HPEVVal);
            this.EVsGroup.Controls.Add(this.DEFEVLbl);
            this.EVsGroup.Controls.Add(this.SPDEFEVLbl);
            this.EVsGroup.Controls.Add(this.SPATKEVLbl);
            this.EVsGroup.Controls.Add(this.SPDEVLbl);
            this.EVsGroup.Controls.Add(this.ATKEVLbl);
            this.EVsGroup.Controls.Add(this.HPEVLbl);
            this.EVsGroup.Location = new System.Drawing.Point(154, 10);
            this.EVsGroup.Margin = new System.Windows.Forms.Padding(4, 10, 10, 10);
            this.EVsGroup.Name = "EVsGroup";
            this.EVsGroup.Size = new System.Drawing.Size(127, 190);
            this.EVsGroup.TabIndex = 2;
            this.EVsGroup.TabStop = false;
            this.EVsGroup.Text = "EVs";
            // 
            // SPDEVVal
            // 
            this.SPDEVVal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SPDEVVal.FormattingEnabled = true;
            this.SPDEVVal.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.SPDEVVal.Location = new System.Drawing.Point(71, 159);
            this.SPDEVVal.Name = "SPDEVVal";
            this.SPDEVVal.Size = new System.Drawing.Size(35, 21);
            this.SPDEVVal.TabIndex = 6;
            this.SPDEVVal.SelectedIndexChanged += new System.EventHandler(this.SPDEVVal_SelectedIndexChanged);
            // 
            // SPDEFEVVal
            // 
            this.SPDEFEVVal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SPDEFEVVal.FormattingEnabled = true;
            this.SPDEFEVVal.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.SPDEFEVVal.Location = new System.Drawing.Point(71, 131);
            this.SPDEFEVVal.Name = "SPDEFEVVal";
            this.SPDEFEVVal.Size = new System.Drawing.Size(35, 21);
            this.SPDEFEVVal.TabIndex = 5;
            this.SPDEFEVVal.SelectedIndexChanged += new System.EventHandler(this.SPDEFEVVal_SelectedIndexChanged);
            // 
            // SPATKEVVal
            // 
            this.SPATKEVVal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SPATKEVVal.FormattingEnabled = true;
            this.SPATKEVVal.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.SPATKEVVal.Location = new System.Drawing.Point(71, 103);
            this.SPATKEVVal.Name = "SPATKEVVal";
            this.SPATKEVVal.Size = new System.Drawing.Size(35, 21);
            this.SPATKEVVal.TabIndex = 4;
            this.SPATKEVVal.SelectedIndexChanged += new System.EventHandler(this.SPATKEVVal_SelectedIndexChanged);
            // 
            // DEFEVVal
            // 
            this.DEFEVVal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DEFEVVal.FormattingEnabled = true;
            this.DEFEVVal.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.DEFEVVal.Location = new System.Drawing.Point(71, 75);
            this.DEFEVVal.Name = "DEFEVVal";
            this.DEFEVVal.Size = new System.Drawing.Size(35, 21);
            this.DEFEVVal.TabIndex = 3;
            this.DEFEVVal.SelectedIndexChanged += new System.EventHandler(this.DEFEVVal_SelectedIndexChanged);
            // 
            // ATKEVVal
            // 
            this.ATKEVVal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ATKEVVal.FormattingEnabled = true;
            this.ATKEVVal.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.ATKEVVal.Location = new System.Drawing.Point(71, 47);
            this.ATKEVVal.Name = "ATKEVVal";
            this.ATKEVVal.Size = new System.Drawing.Size(35, 21);
            this.ATKEVVal.TabIndex = 2;
            this.ATKEVVal.SelectedIndexChanged += new System.EventHandler(this.ATKEVVal_SelectedIndexChanged);
            // 
            // HPEVVal
            // 
            this.HPEVVal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HPEVVal.FormattingEnabled = true;
            this.HPEVVal.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.HPEVVal.Location = new System.Drawing.Point(71, 18);
            this.HPEVVal.Name = "HPEVVal";
            this.HPEVVal.Size = new System.Drawing.Size(35, 21);
            this.HPEVVal.TabIndex = 1;
            this.HPEVVal.SelectedIndexChanged += new System.EventHandler(this.HPEVVal_SelectedIndexChanged);
            // 
            // DEFEVLbl
            // 
            this.DEFEVLbl.Location = new System.Drawing.Point(16, 78);
            this.DEFEVLbl.Name = "DEFEVLbl";
            this.DEFEVLbl.Size = new System.Drawing.Size(49, 13);
            this.DEFEVLbl.TabIndex = 0;
            this.DEFEVLbl.Text = "DEF";
            this.DEFEVLbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SPDEFEVLbl
            // 
            this.SPDEFEVLbl.Location = new System.Drawing.Point(16, 134);
            this.SPDEFEVLbl.Name = "SPDEFEVLbl";
            this.SPDEFEVLbl.Size = new System.Drawing.Size(49, 13);
            this.SPDEFEVLbl.TabIndex = 0;
            this.SPDEFEVLbl.Text = "SP. DEF";
            this.SPDEFEVLbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SPATKEVLbl
            // 
            this.SPATKEVLbl.Location = new System.Drawing.Point(16, 106);
            this.SPATKEVLbl.Margin = new System.Windows.Forms.Padding(8, 0, 3, 0);
            this.SPATKEVLbl.Name = "SPATKEVLbl";
            this.SPATKEVLbl.Size = new System.Drawing.Size(49, 13);
            this.SPATKEVLbl.TabIndex = 0;
            this.SPATKEVLbl.Text = "SP. ATK";
            this.SPATKEVLbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SPDEVLbl
            // 
            this.SPDEVLbl.Location = new System.Drawing.Point(16, 163);
            this.SPDEVLbl.Name = "SPDEVLbl";
            this.SPDEVLbl.Size = new System.Drawing.Size(49, 13);
            this.SPDEVLbl.TabIndex = 0;
            this.SPDEVLbl.Text = "SPD";
            this.SPDEVLbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ATKEVLbl
            // 
            this.ATKEVLbl.Location = new System.Drawing.Point(16, 50);
            this.ATKEVLbl.Name = "ATKEVLbl";
            this.ATKEVLbl.Size = new System.Drawing.Size(49, 13);
            this.ATKEVLbl.TabIndex = 0;
            this.ATKEVLbl.Text = "ATK";
            this.ATKEVLbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // HPEVLbl
            // 
            this.HPEVLbl.Location = new System.Drawing.Point(16, 22);
            this.HPEVLbl.Name = "HPEVLbl";
            this.HPEVLbl.Size = new System.Drawing.Size(49, 13);
            this.HPEVLbl.TabIndex = 0;
            this.HPEVLbl.Text = "HP";
            this.HPEVLbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // BaseStatsGroup
            // 
            this.BaseStatsGroup.Controls.Add(this.HPStatVal);
            this.BaseStatsGroup.Controls.Add(this.ATKStatVal);
            this.BaseStatsGroup.Controls.Add(this.DEFStatVal);
            this.BaseStatsGroup.Controls.Add(this.SPATKStatVal);
            this.BaseStatsGroup.Controls.Add(this.SPDEFStatVal);
            this.BaseStatsGroup.Controls.Add(this.SPDStatVal);
            this.BaseStatsGroup.Controls.Add(this.DEFStatLbl);
            this.BaseStatsGroup.Controls.Add(this.SPDEFStatLbl);
            this.BaseStatsGroup.Controls.Add(this.SPATKStatLbl);
            this.BaseStatsGroup.Controls.Add(this.SPDStatLbl);
            this.BaseStatsGroup.Controls.Add(this.ATKStatLbl);
            this.BaseStatsGroup.Controls.Add(this.HPStatLbl);
            this.BaseStatsGroup.Location = new System.Drawing.Point(13, 10);
            this.BaseStatsGroup.Margin = new System.Windows.Forms.Padding(10);
            this.BaseStatsGroup.Name = "BaseStatsGroup";
            this.BaseStatsGroup.Size = new System.Drawing.Size(127, 190);
            this.BaseStatsGroup.TabIndex = 1;
            this.BaseStatsGroup.TabStop = false;
            this.BaseStatsGroup.Text = "Base Stats";
            // 
            // HPStatVal
            // 
            this.HPStatVal.InputType = NumericTextBox.NumType.Unsigned;
            this.HPStatVal.Location = new System.Drawing.Point(65, 18);
            this.HPStatVal.MaxVal = 255D;
            this.HPStatVal.MinVal = 0D;
            this.HPStatVal.Name = "HPStatVal";
            this.HPStatVal.NumValue = ((long)(0));
            this.HPStatVal.Signed = false;
            this.HPStatVal.Size = new System.Drawing.Size(40, 20);
            this.HPStatVal.TabIndex = 1;
            this.HPStatVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.HPStatVal.TextChanged += new System.EventHandler(this.HPStatVal_TextChanged);
            // 
            // ATKStatVal
            // 
            this.ATKStatVal.InputType = NumericTextBox.NumType.Unsigned;
            this.ATKStatVal.Location = new System.Drawing.Point(65, 47);
            this.ATKStatVal.MaxVal = 255D;
            this.ATKStatVal.MinVal = 0D;
            this.ATKStatVal.Name = "ATKStatVal";
            this.ATKStatVal.NumValue = ((long)(0));
            this.ATKStatVal.Signed = false;
            this.ATKStatVal.Size = new System.Drawing.Size(40, 20);
            this.ATKStatVal.TabIndex = 2;
            this.ATKStatVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ATKStatVal.TextChanged += new System.EventHandler(this.ATKStatVal_TextChanged);
            // 
            // DEFStatVal
            // 
            this.DEFStatVal.InputType = NumericTextBox.NumType.Unsigned;
            this.DEFStatVal.Location = new System.Drawing.Point(65, 75);
            this.DEFStatVal.MaxVal = 255D;
            this.DEFStatVal.MinVal = 0D;
            this.DEFStatVal.Name = "DEFStatVal";
            this.DEFStatVal.NumValue = ((long)(0));
            this.DEFStatVal.Signed = false;
            this.DEFStatVal.Size = new System.Drawing.Size(40, 20);
            this.DEFStatVal.TabIndex = 3;
            this.DEFStatVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.DEFStatVal.TextChanged += new System.EventHandler(this.DEFStatVal_TextChanged);
            // 
            // SPATKStatVal
            // 
            this.SPATKStatVal.InputType = NumericTextBox.NumType.Unsigned;
            this.SPATKStatVal.Location = new System.Drawing.Point(65, 103);
            this.SPATKStatVal.MaxVal = 255D;
            this.SPATKStatVal.MinVal = 0D;
            this.SPATKStatVal.Name = "SPATKStatVal";
            this.SPATKStatVal.NumValue = ((long)(0));
            this.SPATKStatVal.Signed = false;
            this.SPATKStatVal.Size = new System.Drawing.Size(40, 20);
            this.SPATKStatVal.TabIndex = 4;
            this.SPATKStatVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SPATKStatVal.TextChanged += new System.EventHandler(this.SPATKStatVal_TextChanged);
            // 
            // SPDEFStatVal
            // 
            this.SPDEFStatVal.InputType = NumericTextBox.NumType.Unsigned;
            this.SPDEFStatVal.Location = new System.Drawing.Point(65, 131);
            this.SPDEFStatVal.MaxVal = 255D;
            this.SPDEFStatVal.MinVal = 0D;
            this.SPDEFStatVal.Name = "SPDEFStatVal";
            this.SPDEFStatVal.NumValue = ((long)(0));
            this.SPDEFStatVal.Signed = false;
            this.SPDEFStatVal.Size = new System.Drawing.Size(40, 20);
            this.SPDEFStatVal.TabIndex = 5;
            this.SPDEFStatVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SPDEFStatVal.TextChanged += new System.EventHandler(this.SPDEFStatVal_TextChanged);
            // 
            // SPDStatVal
            // 
            this.SPDStatVal.InputType = NumericTextBox.NumType.Unsigned;
            this.SPDStatVal.Location = new System.Drawing.Point(65, 159);
            this.SPDStatVal.MaxVal = 255D;
            this.SPDStatVal.MinVal = 0D;
            this.SPDStatVal.Name = "SPDStatVal";
            this.SPDStatVal.NumValue = ((long)(0));
            this.SPDStatVal.Signed = false;
            this.SPDStatVal.Size = new System.Drawing.Size(40, 20);
            this.SPDStatVal.TabIndex = 6;
            this.SPDStatVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SPDStatVal.TextChanged += new System.EventHandler(this.SPDStatVal_TextChanged);
            // 
            // DEFStatLbl
            // 
            this.DEFStatLbl.Location = new System.Drawing.Point(10, 78);
            this.DEFStatLbl.Name = "DEFStatLbl";
            this.DEFStatLbl.Size = new System.Drawing.Size(49, 13);
            this.DEFStatLbl.TabIndex = 0;
            this.DEFStatLbl.Text = "DEF";
            this.DEFStatLbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SPDEFStatLbl
            // 
            this.SPDEFStatLbl.Location = new System.Drawing.Point(10, 134);
            this.SPDEFStatLbl.Name = "SPDEFStatLbl";
            this.SPDEFStatLbl.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SPDEFStatLbl.Size = new System.Drawing.Size(49, 13);
            this.SPDEFStatLbl.TabIndex = 0;
            this.SPDEFStatLbl.Text = "SP. DEF";
            this.SPDEFStatLbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SPATKStatLbl
            // 
            this.SPATKStatLbl.Location = new System.Drawing.Point(10, 106);
            this.SPATKStatLbl.Margin = new System.Windows.Forms.Padding(8, 0, 3, 0);
            this.SPATKStatLbl.Name = "SPATKStatLbl";
            this.SPATKStatLbl.Size = new System.Drawing.Size(49, 13);
            this.SPATKStatLbl.TabIndex = 0;
            this.SPATKStatLbl.Text = "SP. ATK";
            this.SPATKStatLbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SPDStatLbl
            // 
            this.SPDStatLbl.Location = new System.Drawing.Point(10, 163);
            this.SPDStatLbl.Name = "SPDStatLbl";
            this.SPDStatLbl.Size = new System.Drawing.Size(49, 13);
            this.SPDStatLbl.TabIndex = 0;
            this.SPDStatLbl.Text = "SPD";
            this.SPDStatLbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ATKStatLbl
            // 
            this.ATKStatLbl.Location = new System.Drawing.Point(10, 50);
            this.ATKStatLbl.Name = "ATKStatLbl";
            this.ATKStatLbl.Size = new System.Drawing.Size(49, 13);
            this.ATKStatLbl.TabIndex = 0;
            this.ATKStatLbl.Text = "ATK";
            this.ATKStatLbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // HPStatLbl
            // 
            this.HPStatLbl.Location = new System.Drawing.Point(10, 22);
            this.HPStatLbl.Name = "HPStatLbl";
            this.HPStatLbl.Size = new System.Drawing.Size(49, 13);
            this.HPStatLbl.TabIndex = 0;
            this.HPStatLbl.Text = "HP";
            this.HPStatLbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // MainTabControl
            // 
            this.MainTabControl.Controls.Add(this.StatsTab);
            this.MainTabControl.Controls.Add(this.EvosTab);
            this.MainTabControl.Controls.Add(this.MovesTab);
            this.MainTabControl.Controls.Add(this.DexTab);
            this.MainTabControl.Location = new System.Drawing.Point(218, 30);
            this.MainTabControl.Margin = new System.Windows.Forms.Padding(6, 10, 6, 0);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(545, 435);
            this.MainTabControl.TabIndex = 2;
            // 
            // MovesTab
            // 
            this.MovesTab.Controls.Add(this.HMCompatGroup);
            this.MovesTab.Controls.Add(this.LearnedMovesGroup);
            this.MovesTab.Controls.Add(this.TMCompatGroup);
            this.MovesTab.Location = new System.Drawing.Point(4, 22);
            this.MovesTab.Name = "MovesTab";
            this.MovesTab.Size = new System.Drawing.Size(537, 409);
            this.MovesTab.TabIndex = 2;
            this.MovesTab.Text = "TMs / HMs / Moves";
            this.MovesTab.UseVisualStyleBackColor = true;
            // 
            // HMCompatGroup
            // 
            this.HMCompatGroup.Controls.Add(this.HMsClearBtn);
            this.HMCompatGroup.Controls.Add(this.HMsAllBtn);
            this.HMCompatGroup.Controls.Add(this.HMCompatListBox);
            this.HMCompatGroup.Location = new System.Drawing.Point(13, 310);
            this.HMCompatGroup.Margin = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.HMCompatGroup.Name = "HMCompatGroup";
            this.HMCompatGroup.Size = new System.Drawing.Size(511, 90);
            this.HMCompatGroup.TabIndex = 3;
            this.HMCompatGroup.TabStop = false;
            this.HMCompatGroup.Text = "HM Compatibility";
            // 
            // HMsClearBtn
            // 
            this.HMsClearBtn.Location = new System.Drawing.Point(417, 50);
            this.HMsClearBtn.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
            this.HMsClearBtn.Name = "HMsClearBtn";
            this.HMsClearBtn.Size = new System.Drawing.Size(82, 23);
            this.HMsClearBtn.TabIndex = 3;
            this.HMsClearBtn.Text = "Clear";
            this.HMsClearBtn.UseVisualStyleBackColor = true;
            this.HMsClearBtn.Click += new System.EventHandler(this.HMsClearBtn_Click);
            // 
            // HMsAllBtn
            // 
            this.HMsAllBtn.Location = new System.Drawing.Point(417, 24);
            this.HMsAllBtn.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
            this.HMsAllBtn.Name = "HMsAllBtn";
            this.HMsAllBtn.Size = new System.Drawing.Size(82, 23);
            this.HMsAllBtn.TabIndex = 2;
            this.HMsAllBtn.Text = "All";
            this.HMsAllBtn.UseVisualStyleBackColor = true;
            this.HMsAllBtn.Click += new System.EventHandler(this.HMsAllBtn_Click);
            // 
            // HMCompatListBox
            // 
            this.HMCompatListBox.CheckOnClick = true;
            this.HMCompatListBox.FormattingEnabled = true;
            this.HMCompatListBox.Location = new System.Drawing.Point(12, 24);
            this.HMCompatListBox.Margin = new System.Windows.Forms.Padding(10);
            this.HMCompatListBox.MultiColumn = true;
            this.HMCompatListBox.Name = "HMCompatListBox";
            this.HMCompatListBox.Size = new System.Drawing.Size(390, 49);
            this.HMCompatListBox.TabIndex = 1;
            this.HMCompatListBox.SelectedIndexChanged += new System.EventHandler(this.HMCompatListBox_SelectedIndexChanged);
            // 
            // LearnedMovesGroup
            // 
            this.LearnedMovesGroup.Controls.Add(this.MovesSelectVal);
            this.LearnedMovesGroup.Controls.Add(this.ClearLearnedMovesBtn);
            this.LearnedMovesGroup.Controls.Add(this.RemoveLearnedMovesBtn);
            this.LearnedMovesGroup.Controls.Add(this.AvailableMovesVal);
            this.LearnedMovesGroup.Controls.Add(this.TotalMovesVal);
            this.LearnedMovesGroup.Controls.Add(this.AvailableMovesLbl);
            this.LearnedMovesGroup.Controls.Add(this.TotalMovesLbl);
            this.LearnedMovesGroup.Controls.Add(this.MovesLvlVal);
            this.LearnedMovesGroup.Controls.Add(this.LearnedMovesVal);
            this.LearnedMovesGroup.Controls.Add(this.ReplaceLearnedMovesBtn);
            this.LearnedMovesGroup.Controls.Add(this.MovesSelectLbl);
            this.LearnedMovesGroup.Controls.Add(this.AddLearnedMovesBtn);
            this.LearnedMovesGroup.Controls.Add(this.MovesLvlLbl);
            this.LearnedMovesGroup.Location = new System.Drawing.Point(231, 10);
            this.LearnedMovesGroup.Margin = new System.Windows.Forms.Padding(4, 10, 10, 10);
            this.LearnedMovesGroup.Name = "LearnedMovesGroup";
            this.LearnedMovesGroup.Size = new System.Drawing.Size(293, 290);
            this.LearnedMovesGroup.TabIndex = 2;
            this.LearnedMovesGroup.TabStop = false;
            this.LearnedMovesGroup.Text = "Learned Moves";
            // 
            // MovesSelectVal
            // 
            this.MovesSelectVal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.MovesSelectVal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.MovesSelectVal.FormattingEnabled = true;
            this.MovesSelectVal.Items.AddRange(new object[] {
            "---"});
            this.MovesSelectVal.Location = new System.Drawing.Point(59, 250);
            this.MovesSelectVal.Name = "MovesSelectVal";
            this.MovesSelectVal.Size = new System.Drawing.Size(124, 21);
            this.MovesSelectVal.TabIndex = 3;
            // 
            // ClearLearnedMovesBtn
            // 
            this.ClearLearnedMovesBtn.Location = new System.Drawing.Point(199, 195);
            this.ClearLearnedMovesBtn.Name = "ClearLearnedMovesBtn";
            this.ClearLearnedMovesBtn.Size = new System.Drawing.Size(82, 23);
            this.ClearLearnedMovesBtn.TabIndex = 6;
            this.ClearLearnedMovesBtn.Text = "Clear";
            this.ClearLearnedMovesBtn.UseVisualStyleBackColor = true;
            this.ClearLearnedMovesBtn.Click += new System.EventHandler(this.ClearLearnedMovesBtn_Click);
            // 
            // RemoveLearnedMovesBtn
            // 
            this.RemoveLearnedMovesBtn.Location = new System.Drawing.Point(199, 166);
            this.RemoveLearnedMovesBtn.Name = "RemoveLearnedMovesBtn";
            this.RemoveLearnedMovesBtn.Size = new System.Drawing.Size(82, 23);
            this.RemoveLearnedMovesBtn.TabIndex = 5;
            this.RemoveLearnedMovesBtn.Text = "Remove";
            this.RemoveLearnedMovesBtn.UseVisualStyleBackColor = true;
            this.RemoveLearnedMovesBtn.Click += new System.EventHandler(this.RemoveLearnedMovesBtn_Click);
            // 
            // AvailableMovesVal
            // 
            this.AvailableMovesVal.AutoSize = true;
            this.AvailableMovesVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AvailableMovesVal.Location = new System.Drawing.Point(196, 91);
            this.AvailableMovesVal.Margin = new System.Windows.Forms.Padding(3);
            this.AvailableMovesVal.Name = "AvailableMovesVal";
            this.AvailableMovesVal.Size = new System.Drawing.Size(16, 16);
            this.AvailableMovesVal.TabIndex = 75;
            this.AvailableMovesVal.Text = "0";
            // 
            // TotalMovesVal
            // 
            this.TotalMovesVal.AutoSize = true;
            this.TotalMovesVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TotalMovesVal.Location = new System.Drawing.Point(196, 41);
            this.TotalMovesVal.Margin = new System.Windows.Forms.Padding(3);
            this.TotalMovesVal.Name = "TotalMovesVal";
            this.TotalMovesVal.Size = new System.Drawing.Size(16, 16);
            this.TotalMovesVal.TabIndex = 74;
            this.TotalMovesVal.Text = "0";
            // 
            // AvailableMovesLbl
            // 
            this.AvailableMovesLbl.AutoSize = true;
            this.AvailableMovesLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AvailableMovesLbl.Location = new System.Drawing.Point(196, 72);
            this.AvailableMovesLbl.Margin = new System.Windows.Forms.Padding(3);
            this.AvailableMovesLbl.Name = "AvailableMovesLbl";
            this.AvailableMovesLbl.Size = new System.Drawing.Size(85, 13);
            this.AvailableMovesLbl.TabIndex = 73;
            this.AvailableMovesLbl.Text = "Available Moves";
            // 
            // TotalMovesLbl
            // 
            this.TotalMovesLbl.AutoSize = true;
            this.TotalMovesLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TotalMovesLbl.Location = new System.Drawing.Point(196, 22);
            this.TotalMovesLbl.Margin = new System.Windows.Forms.Padding(3);
            this.TotalMovesLbl.Name = "TotalMovesLbl";
            this.TotalMovesLbl.Size = new System.Drawing.Size(66, 13);
            this.TotalMovesLbl.TabIndex = 72;
            this.TotalMovesLbl.Text = "Total Moves";
            // 
            // MovesLvlVal
            // 
            this.MovesLvlVal.InputType = NumericTextBox.NumType.Unsigned;
            this.MovesLvlVal.Location = new System.Drawing.Point(13, 250);
            this.MovesLvlVal.MaxVal = 100D;
            this.MovesLvlVal.MinVal = 1D;
            this.MovesLvlVal.Name = "MovesLvlVal";
            this.MovesLvlVal.NumValue = ((long)(1));
            this.MovesLvlVal.Signed = false;
            this.MovesLvlVal.Size = new System.Drawing.Size(33, 20);
            this.MovesLvlVal.TabIndex = 2;
            this.MovesLvlVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LearnedMovesVal
            // 
            this.LearnedMovesVal.FormattingEnabled = true;
            this.LearnedMovesVal.Items.AddRange(new object[] {
            "---"});
            this.LearnedMovesVal.Location = new System.Drawing.Point(13, 19);
            this.LearnedMovesVal.Margin = new System.Windows.Forms.Padding(10);
            this.LearnedMovesVal.Name = "LearnedMovesVal";
            this.LearnedMovesVal.ScrollAlwaysVisible = true;
            this.LearnedMovesVal.Size = new System.Drawing.Size(170, 199);
            this.LearnedMovesVal.TabIndex = 1;
            this.LearnedMovesVal.SelectedIndexChanged += new System.EventHandler(this.LearnedMovesVal_SelectedIndexChanged);
            // 
            // ReplaceLearnedMovesBtn
            // 
            this.ReplaceLearnedMovesBtn.Location = new System.Drawing.Point(199, 248);
            this.ReplaceLearnedMovesBtn.Name = "ReplaceLearnedMovesBtn";
            this.ReplaceLearnedMovesBtn.Size = new System.Drawing.Size(82, 23);
            this.ReplaceLearnedMovesBtn.TabIndex = 7;
            this.ReplaceLearnedMovesBtn.Text = "Replace";
            this.ReplaceLearnedMovesBtn.UseVisualStyleBackColor = true;
            this.ReplaceLearnedMovesBtn.Click += new System.EventHandler(this.ReplaceLearnedMovesBtn_Click);
            // 
            // MovesSelectLbl
            // 
            this.MovesSelectLbl.AutoSize = true;
            this.MovesSelectLbl.Location = new System.Drawing.Point(56, 234);
            this.MovesSelectLbl.Name = "MovesSelectLbl";
            this.MovesSelectLbl.Size = new System.Drawing.Size(34, 13);
            this.MovesSelectLbl.TabIndex = 69;
            this.MovesSelectLbl.Text = "Move";
            // 
            // AddLearnedMovesBtn
            // 
            this.AddLearnedMovesBtn.Location = new System.Drawing.Point(199, 137);
            this.AddLearnedMovesBtn.Name = "AddLearnedMovesBtn";
            this.AddLearnedMovesBtn.Size = new System.Drawing.Size(82, 23);
            this.AddLearnedMovesBtn.TabIndex = 4;
            this.AddLearnedMovesBtn.Text = "Add";
            this.AddLearnedMovesBtn.UseVisualStyleBackColor = true;
            this.AddLearnedMovesBtn.Click += new System.EventHandler(this.AddLearnedMovesBtn_Click);
            // 
            // MovesLvlLbl
            // 
            this.MovesLvlLbl.AutoSize = true;
            this.MovesLvlLbl.Location = new System.Drawing.Point(10, 234);
            this.MovesLvlLbl.Name = "MovesLvlLbl";
            this.MovesLvlLbl.Size = new System.Drawing.Size(33, 13);
            this.MovesLvlLbl.TabIndex = 70;
            this.MovesLvlLbl.Text = "Level";
            // 
            // TMCompatGroup
            // 
            this.TMCompatGroup.Controls.Add(this.TMsClearBtn);
            this.TMCompatGroup.Controls.Add(this.TMsAllBtn);
            this.TMCompatGroup.Controls.Add(this.TMCompatListBox);
            this.TMCompatGroup.Location = new System.Drawing.Point(13, 10);
            this.TMCompatGroup.Margin = new System.Windows.Forms.Padding(10);
            this.TMCompatGroup.Name = "TMCompatGroup";
            this.TMCompatGroup.Size = new System.Drawing.Size(204, 290);
            this.TMCompatGroup.TabIndex = 1;
            this.TMCompatGroup.TabStop = false;
            this.TMCompatGroup.Text = "TM Compatibility";
            // 
            // TMsClearBtn
            // 
            this.TMsClearBtn.Location = new System.Drawing.Point(109, 247);
            this.TMsClearBtn.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
            this.TMsClearBtn.Name = "TMsClearBtn";
            this.TMsClearBtn.Size = new System.Drawing.Size(82, 23);
            this.TMsClearBtn.TabIndex = 3;
            this.TMsClearBtn.Text = "Clear";
            this.TMsClearBtn.UseVisualStyleBackColor = true;
            this.TMsClearBtn.Click += new System.EventHandler(this.TMsClearBtn_Click);
            // 
            // TMsAllBtn
            // 
            this.TMsAllBtn.Location = new System.Drawing.Point(13, 246);
            this.TMsAllBtn.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
            this.TMsAllBtn.Name = "TMsAllBtn";
            this.TMsAllBtn.Size = new System.Drawing.Size(82, 23);
            this.TMsAllBtn.TabIndex = 2;
            this.TMsAllBtn.Text = "All";
            this.TMsAllBtn.UseVisualStyleBackColor = true;
            this.TMsAllBtn.Click += new System.EventHandler(this.TMsAllBtn_Click);
            // 
            // TMCompatListBox
            // 
            this.TMCompatListBox.CheckOnClick = true;
            this.TMCompatListBox.FormattingEnabled = true;
            this.TMCompatListBox.Items.AddRange(new object[] {
            "---"});
            this.TMCompatListBox.Location = new System.Drawing.Point(13, 19);
            this.TMCompatListBox.Margin = new System.Windows.Forms.Padding(10);
            this.TMCompatListBox.Name = "TMCompatListBox";
            this.TMCompatListBox.ScrollAlwaysVisible = true;
            this.TMCompatListBox.Size = new System.Drawing.Size(178, 199);
            this.TMCompatListBox.TabIndex = 1;
            this.TMCompatListBox.SelectedIndexChanged += new System.EventHandler(this.TMCompatListBox_SelectedIndexChanged);
            // 
            // DexTab
            // 
            this.DexTab.Controls.Add(this.DexEntryGroup);
            this.DexTab.Controls.Add(this.DexSizeGroup);
            this.DexTab.Controls.Add(this.DexHeightWeightGroup);
            this.DexTab.Location = new System.Drawing.Point(4, 22);
            this.DexTab.Name = "DexTab";
            this.DexTab.Size = new System.Drawing.Size(537, 409);
            this.DexTab.TabIndex = 5;
            this.DexTab.Text = "Pokédex";
            this.DexTab.UseVisualStyleBackColor = true;
            // 
            // DexEntryGroup
            // 
            this.DexEntryGroup.Controls.Add(this.DexTextP1Val);
            this.DexEntryGroup.Controls.Add(this.DexTextP2Val);
            this.DexEntryGroup.Controls.Add(this.DexTypeVal);
            this.DexEntryGroup.Controls.Add(this.MainColorVal);
            this.DexEntryGroup.Controls.Add(this.DexTextP2Lbl);
            this.DexEntryGroup.Controls.Add(this.DexTextP1Lbl);
            this.DexEntryGroup.Controls.Add(this.DexColorLbl);
            this.DexEntryGroup.Controls.Add(this.AvailableDexText);
            this.DexEntryGroup.Controls.Add(this.DexTypeLbl);
            this.DexEntryGroup.Controls.Add(this.DexPage1Val);
            this.DexEntryGroup.Controls.Add(this.DexPage2Val);
            this.DexEntryGroup.Controls.Add(this.TotalDexText);
            this.DexEntryGroup.Controls.Add(this.DexPage2Lbl);
            this.DexEntryGroup.Controls.Add(this.AvailableDexTextLbl);
            this.DexEntryGroup.Controls.Add(this.TotalDexTextLbl);
            this.DexEntryGroup.Controls.Add(this.DexPage1Lbl);
            this.DexEntryGroup.Location = new System.Drawing.Point(13, 10);
            this.DexEntryGroup.Margin = new System.Windows.Forms.Padding(10);
            this.DexEntryGroup.Name = "DexEntryGroup";
            this.DexEntryGroup.Size = new System.Drawing.Size(511, 253);
            this.DexEntryGroup.TabIndex = 1;
            this.DexEntryGroup.TabStop = false;
            this.DexEntryGroup.Text = "Pokédex Entry";
            // 
            // DexTextP1Val
            // 
            this.DexTextP1Val.AutoSize = true;
            this.DexTextP1Val.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DexTextP1Val.Location = new System.Drawing.Point(417, 41);
            this.DexTextP1Val.Margin = new System.Windows.Forms.Padding(3);
            this.DexTextP1Val.Name = "DexTextP1Val";
            this.DexTextP1Val.Size = new System.Drawing.Size(16, 16);
            this.DexTextP1Val.TabIndex = 196;
            this.DexTextP1Val.Text = "0";
            // 
            // DexTextP2Val
            // 
            this.DexTextP2Val.AutoSize = true;
            this.DexTextP2Val.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DexTextP2Val.Location = new System.Drawing.Point(419, 92);
            this.DexTextP2Val.Margin = new System.Windows.Forms.Padding(3);
            this.DexTextP2Val.Name = "DexTextP2Val";
            this.DexTextP2Val.Size = new System.Drawing.Size(16, 16);
            this.DexTextP2Val.TabIndex = 194;
            this.DexTextP2Val.Text = "0";
            // 
            // DexTextP2Lbl
            // 
            this.DexTextP2Lbl.AutoSize = true;
            this.DexTextP2Lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DexTextP2Lbl.Location = new System.Drawing.Point(419, 73);
            this.DexTextP2Lbl.Margin = new System.Windows.Forms.Padding(14, 3, 3, 3);
            this.DexTextP2Lbl.Name = "DexTextP2Lbl";
            this.DexTextP2Lbl.Size = new System.Drawing.Size(65, 13);
            this.DexTextP2Lbl.TabIndex = 193;
            this.DexTextP2Lbl.Text = "Page 2 Text";
            // 
            // DexTextP1Lbl
            // 
            this.DexTextP1Lbl.AutoSize = true;
            this.DexTextP1Lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DexTextP1Lbl.Location = new System.Drawing.Point(417, 22);
            this.DexTextP1Lbl.Margin = new System.Windows.Forms.Padding(14, 3, 3, 3);
            this.DexTextP1Lbl.Name = "DexTextP1Lbl";
            this.DexTextP1Lbl.Size = new System.Drawing.Size(65, 13);
            this.DexTextP1Lbl.TabIndex = 195;
            this.DexTextP1Lbl.Text = "Page 1 Text";
            // 
            // DexPage2Val
            // 
            this.DexPage2Val.Location = new System.Drawing.Point(12, 168);
            this.DexPage2Val.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.DexPage2Val.Name = "DexPage2Val";
            this.DexPage2Val.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.DexPage2Val.Size = new System.Drawing.Size(384, 60);
            this.DexPage2Val.TabIndex = 4;
            this.DexPage2Val.Text = "-";
            this.DexPage2Val.WordWrap = false;
            this.DexPage2Val.TextChanged += new System.EventHandler(this.DexPage2Val_TextChanged);
            // 
            // DexPage2Lbl
            // 
            this.DexPage2Lbl.AutoSize = true;
            this.DexPage2Lbl.Location = new System.Drawing.Point(9, 152);
            this.DexPage2Lbl.Name = "DexPage2Lbl";
            this.DexPage2Lbl.Size = new System.Drawing.Size(65, 13);
            this.DexPage2Lbl.TabIndex = 192;
            this.DexPage2Lbl.Text = "Page 2 Text";
            // 
            // DexPage1Lbl
            // 
            this.DexPage1Lbl.AutoSize = true;
            this.DexPage1Lbl.Location = new System.Drawing.Point(9, 68);
            this.DexPage1Lbl.Name = "DexPage1Lbl";
            this.DexPage1Lbl.Size = new System.Drawing.Size(65, 13);
            this.DexPage1Lbl.TabIndex = 180;
            this.DexPage1Lbl.Text = "Page 1 Text";
            // 
            // DexSizeGroup
            // 
            this.DexSizeGroup.Controls.Add(this.DexTScaleLbl);
            this.DexSizeGroup.Controls.Add(this.DexTScaleVal);
            this.DexSizeGroup.Controls.Add(this.DexPScaleLbl);
            this.DexSizeGroup.Controls.Add(this.DexPScaleVal);
            this.DexSizeGroup.Controls.Add(this.DexTSizeVal);
            this.DexSizeGroup.Controls.Add(this.DexPSizeVal);
            this.DexSizeGroup.Controls.Add(this.DexTOffsetLbl);
            this.DexSizeGroup.Controls.Add(this.DexPOffsetLbl);
            this.DexSizeGroup.Controls.Add(this.DexPSizeLbl);
            this.DexSizeGroup.Controls.Add(this.DexTOffsetVal);
            this.DexSizeGroup.Controls.Add(this.DexPOffsetVal);
            this.DexSizeGroup.Controls.Add(this.DexTSizeLbl);
            this.DexSizeGroup.Location = new System.Drawing.Point(254, 273);
            this.DexSizeGroup.Margin = new System.Windows.Forms.Padding(4, 0, 10, 10);
            this.DexSizeGroup.Name = "DexSizeGroup";
            this.DexSizeGroup.Size = new System.Drawing.Size(270, 127);
            this.DexSizeGroup.TabIndex = 3;
            this.DexSizeGroup.TabStop = false;
            this.DexSizeGroup.Text = "Size Comparison";
            // 
            // DexTScaleLbl
            // 
            this.DexTScaleLbl.AutoSize = true;
            this.DexTScaleLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DexTScaleLbl.Location = new System.Drawing.Point(176, 76);
            this.DexTScaleLbl.Margin = new System.Windows.Forms.Padding(14, 3, 3, 3);
            this.DexTScaleLbl.Name = "DexTScaleLbl";
            this.DexTScaleLbl.Size = new System.Drawing.Size(70, 13);
            this.DexTScaleLbl.TabIndex = 190;
            this.DexTScaleLbl.Text = "Trainer Scale";
            // 
            // DexTScaleVal
            // 
            this.DexTScaleVal.AutoSize = true;
            this.DexTScaleVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DexTScaleVal.Location = new System.Drawing.Point(177, 94);
            this.DexTScaleVal.Margin = new System.Windows.Forms.Padding(3);
            this.DexTScaleVal.Name = "DexTScaleVal";
            this.DexTScaleVal.Size = new System.Drawing.Size(13, 16);
            this.DexTScaleVal.TabIndex = 191;
            this.DexTScaleVal.Text = "-";
            // 
            // DexPScaleLbl
            // 
            this.DexPScaleLbl.AutoSize = true;
            this.DexPScaleLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DexPScaleLbl.Location = new System.Drawing.Point(176, 23);
            this.DexPScaleLbl.Margin = new System.Windows.Forms.Padding(14, 3, 3, 3);
            this.DexPScaleLbl.Name = "DexPScaleLbl";
            this.DexPScaleLbl.Size = new System.Drawing.Size(68, 13);
            this.DexPScaleLbl.TabIndex = 188;
            this.DexPScaleLbl.Text = "PKMN Scale";
            // 
            // DexPScaleVal
            // 
            this.DexPScaleVal.AutoSize = true;
            this.DexPScaleVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DexPScaleVal.Location = new System.Drawing.Point(178, 41);
            this.DexPScaleVal.Margin = new System.Windows.Forms.Padding(3);
            this.DexPScaleVal.Name = "DexPScaleVal";
            this.DexPScaleVal.Size = new System.Drawing.Size(13, 16);
            this.DexPScaleVal.TabIndex = 189;
            this.DexPScaleVal.Text = "-";
            // 
            // DexTSizeVal
            // 
            this.DexTSizeVal.InputType = NumericTextBox.NumType.Unsigned;
            this.DexTSizeVal.Location = new System.Drawing.Point(99, 92);
            this.DexTSizeVal.MaxLength = 5;
            this.DexTSizeVal.MaxVal = 1536D;
            this.DexTSizeVal.MinVal = 256D;
            this.DexTSizeVal.Name = "DexTSizeVal";
            this.DexTSizeVal.NumValue = ((long)(256));
            this.DexTSizeVal.Signed = false;
            this.DexTSizeVal.Size = new System.Drawing.Size(50, 20);
            this.DexTSizeVal.TabIndex = 2;
            this.DexTSizeVal.TextChanged += new System.EventHandler(this.DexTSizeVal_TextChanged);
            // 
            // DexPSizeVal
            // 
            this.DexPSizeVal.InputType = NumericTextBox.NumType.Unsigned;
            this.DexPSizeVal.Location = new System.Drawing.Point(99, 39);
            this.DexPSizeVal.MaxLength = 5;
            this.DexPSizeVal.MaxVal = 1536D;
            this.DexPSizeVal.MinVal = 256D;
            this.DexPSizeVal.Name = "DexPSizeVal";
            this.DexPSizeVal.NumValue = ((long)(256));
            this.DexPSizeVal.Signed = false;
            this.DexPSizeVal.Size = new System.Drawing.Size(50, 20);
            this.DexPSizeVal.TabIndex = 2;
            this.DexPSizeVal.TextChanged += new System.EventHandler(this.DexPSizeVal_TextChanged);
            // 
            // DexTOffsetLbl
            // 
            this.DexTOffsetLbl.AutoSize = true;
            this.DexTOffsetLbl.Location = new System.Drawing.Point(16, 76);
            this.DexTOffsetLbl.Name = "DexTOffsetLbl";
            this.DexTOffsetLbl.Size = new System.Drawing.Size(71, 13);
            this.DexTOffsetLbl.TabIndex = 185;
            this.DexTOffsetLbl.Text = "Trainer Offset";
            // 
            // DexPOffsetLbl
            // 
            this.DexPOffsetLbl.AutoSize = true;
            this.DexPOffsetLbl.Location = new System.Drawing.Point(16, 23);
            this.DexPOffsetLbl.Name = "DexPOffsetLbl";
            this.DexPOffsetLbl.Size = new System.Drawing.Size(69, 13);
            this.DexPOffsetLbl.TabIndex = 184;
            this.DexPOffsetLbl.Text = "PKMN Offset";
            // 
            // DexPSizeLbl
            // 
            this.DexPSizeLbl.AutoSize = true;
            this.DexPSizeLbl.Location = new System.Drawing.Point(97, 23);
            this.DexPSizeLbl.Name = "DexPSizeLbl";
            this.DexPSizeLbl.Size = new System.Drawing.Size(61, 13);
            this.DexPSizeLbl.TabIndex = 180;
            this.DexPSizeLbl.Text = "PKMN Size";
            // 
            // DexTOffsetVal
            // 
            this.DexTOffsetVal.InputType = NumericTextBox.NumType.Unsigned;
            this.DexTOffsetVal.Location = new System.Drawing.Point(19, 92);
            this.DexTOffsetVal.MaxLength = 3;
            this.DexTOffsetVal.MaxVal = 30D;
            this.DexTOffsetVal.MinVal = -15D;
            this.DexTOffsetVal.Name = "DexTOffsetVal";
            this.DexTOffsetVal.NumValue = ((long)(-15));
            this.DexTOffsetVal.Signed = true;
            this.DexTOffsetVal.Size = new System.Drawing.Size(50, 20);
            this.DexTOffsetVal.TabIndex = 1;
            this.DexTOffsetVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // DexPOffsetVal
            // 
            this.DexPOffsetVal.InputType = NumericTextBox.NumType.Unsigned;
            this.DexPOffsetVal.Location = new System.Drawing.Point(19, 39);
            this.DexPOffsetVal.MaxLength = 3;
            this.DexPOffsetVal.MaxVal = 30D;
            this.DexPOffsetVal.MinVal = -15D;
            this.DexPOffsetVal.Name = "DexPOffsetVal";
            this.DexPOffsetVal.NumValue = ((long)(-15));
            this.DexPOffsetVal.Signed = true;
            this.DexPOffsetVal.Size = new System.Drawing.Size(50, 20);
            this.DexPOffsetVal.TabIndex = 1;
            this.DexPOffsetVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // DexTSizeLbl
            // 
            this.DexTSizeLbl.AutoSize = true;
            this.DexTSizeLbl.Location = new System.Drawing.Point(96, 76);
            this.DexTSizeLbl.Name = "DexTSizeLbl";
            this.DexTSizeLbl.Size = new System.Drawing.Size(63, 13);
            this.DexTSizeLbl.TabIndex = 181;
            this.DexTSizeLbl.Text = "Trainer Size";
            // 
            // DexHeightWeightGroup
            // 
            this.DexHeightWeightGroup.Controls.Add(this.DexWeightLbsLbl);
            this.DexHeightWeightGroup.Controls.Add(this.DexHeightVal);
            this.DexHeightWeightGroup.Controls.Add(this.DexHeightMVal);
            this.DexHeightWeightGroup.Controls.Add(this.DexWeightLbsVal);
            this.DexHeightWeightGroup.Controls.Add(this.DexHeightMLbl);
            this.DexHeightWeightGroup.Controls.Add(this.DexHeightFtVal);
            this.DexHeightWeightGroup.Controls.Add(this.DexWeightKgLbl);
            this.DexHeightWeightGroup.Controls.Add(this.DexWeightVal);
            this.DexHeightWeightGroup.Controls.Add(this.DexHeightLbl);
            this.DexHeightWeightGroup.Controls.Add(this.DexHeightFtLbl);
            this.DexHeightWeightGroup.Controls.Add(this.DexWeightKgVal);
            this.DexHeightWeightGroup.Controls.Add(this.DexWeightLbl);
            this.DexHeightWeightGroup.Location = new System.Drawing.Point(13, 273);
            this.DexHeightWeightGroup.Margin = new System.Windows.Forms.Padding(10);
            this.DexHeightWeightGroup.Name = "DexHeightWeightGroup";
            this.DexHeightWeightGroup.Size = new System.Drawing.Size(227, 127);
            this.DexHeightWeightGroup.TabIndex = 2;
            this.DexHeightWeightGroup.TabStop = false;
            this.DexHeightWeightGroup.Text = "Height / Weight";
            // 
            // DexWeightLbsLbl
            // 
            this.DexWeightLbsLbl.AutoSize = true;
            this.DexWeightLbsLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DexWeightLbsLbl.Location = new System.Drawing.Point(146, 76);
            this.DexWeightLbsLbl.Margin = new System.Windows.Forms.Padding(14, 3, 3, 3);
            this.DexWeightLbsLbl.Name = "DexWeightLbsLbl";
            this.DexWeightLbsLbl.Size = new System.Drawing.Size(24, 13);
            this.DexWeightLbsLbl.TabIndex = 186;
            this.DexWeightLbsLbl.Text = "Lbs";
            // 
            // DexHeightMVal
            // 
            this.DexHeightMVal.AutoSize = true;
            this.DexHeightMVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DexHeightMVal.Location = new System.Drawing.Point(89, 44);
            this.DexHeightMVal.Margin = new System.Windows.Forms.Padding(3);
            this.DexHeightMVal.Name = "DexHeightMVal";
            this.DexHeightMVal.Size = new System.Drawing.Size(13, 16);
            this.DexHeightMVal.TabIndex = 181;
            this.DexHeightMVal.Text = "-";
            // 
            // DexWeightLbsVal
            // 
            this.DexWeightLbsVal.AutoSize = true;
            this.DexWeightLbsVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DexWeightLbsVal.Location = new System.Drawing.Point(145, 96);
            this.DexWeightLbsVal.Margin = new System.Windows.Forms.Padding(3);
            this.DexWeightLbsVal.Name = "DexWeightLbsVal";
            this.DexWeightLbsVal.Size = new System.Drawing.Size(13, 16);
            this.DexWeightLbsVal.TabIndex = 187;
            this.DexWeightLbsVal.Text = "-";
            // 
            // DexHeightMLbl
            // 
            this.DexHeightMLbl.AutoSize = true;
            this.DexHeightMLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DexHeightMLbl.Location = new System.Drawing.Point(88, 24);
            this.DexHeightMLbl.Margin = new System.Windows.Forms.Padding(14, 3, 3, 3);
            this.DexHeightMLbl.Name = "DexHeightMLbl";
            this.DexHeightMLbl.Size = new System.Drawing.Size(39, 13);
            this.DexHeightMLbl.TabIndex = 180;
            this.DexHeightMLbl.Text = "Meters";
            // 
            // DexHeightFtVal
            // 
            this.DexHeightFtVal.AutoSize = true;
            this.DexHeightFtVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DexHeightFtVal.Location = new System.Drawing.Point(146, 44);
            this.DexHeightFtVal.Margin = new System.Windows.Forms.Padding(3);
            this.DexHeightFtVal.Name = "DexHeightFtVal";
            this.DexHeightFtVal.Size = new System.Drawing.Size(13, 16);
            this.DexHeightFtVal.TabIndex = 183;
            this.DexHeightFtVal.Text = "-";
            // 
            // DexWeightKgLbl
            // 
            this.DexWeightKgLbl.AutoSize = true;
            this.DexWeightKgLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DexWeightKgLbl.Location = new System.Drawing.Point(88, 76);
            this.DexWeightKgLbl.Margin = new System.Windows.Forms.Padding(14, 3, 3, 3);
            this.DexWeightKgLbl.Name = "DexWeightKgLbl";
            this.DexWeightKgLbl.Size = new System.Drawing.Size(19, 13);
            this.DexWeightKgLbl.TabIndex = 184;
            this.DexWeightKgLbl.Text = "kg";
            // 
            // DexHeightFtLbl
            // 
            this.DexHeightFtLbl.AutoSize = true;
            this.DexHeightFtLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DexHeightFtLbl.Location = new System.Drawing.Point(145, 24);
            this.DexHeightFtLbl.Margin = new System.Windows.Forms.Padding(14, 3, 3, 3);
            this.DexHeightFtLbl.Name = "DexHeightFtLbl";
            this.DexHeightFtLbl.Size = new System.Drawing.Size(28, 13);
            this.DexHeightFtLbl.TabIndex = 182;
            this.DexHeightFtLbl.Text = "Feet";
            // 
            // DexWeightKgVal
            // 
            this.DexWeightKgVal.AutoSize = true;
            this.DexWeightKgVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DexWeightKgVal.Location = new System.Drawing.Point(88, 96);
            this.DexWeightKgVal.Margin = new System.Windows.Forms.Padding(3);
            this.DexWeightKgVal.Name = "DexWeightKgVal";
            this.DexWeightKgVal.Size = new System.Drawing.Size(13, 16);
            this.DexWeightKgVal.TabIndex = 185;
            this.DexWeightKgVal.Text = "-";
            // 
            // StatTotalVal
            // 
            this.StatTotalVal.AutoSize = true;
            this.StatTotalVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatTotalVal.Location = new System.Drawing.Point(15, 38);
            this.StatTotalVal.Margin = new System.Windows.Forms.Padding(3);
            this.StatTotalVal.Name = "StatTotalVal";
            this.StatTotalVal.Size = new System.Drawing.Size(16, 16);
            this.StatTotalVal.TabIndex = 150;
            this.StatTotalVal.Text = "0";
            // 
            // StatTotalLbl
            // 
            this.StatTotalLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatTotalLbl.Location = new System.Drawing.Point(14, 19);
            this.StatTotalLbl.Margin = new System.Windows.Forms.Padding(14, 3, 3, 3);
            this.StatTotalLbl.Name = "StatTotalLbl";
            this.StatTotalLbl.Size = new System.Drawing.Size(56, 13);
            this.StatTotalLbl.TabIndex = 149;
            this.StatTotalLbl.Text = "Stat Total";
            // 
            // EVTotalVal
            // 
            this.EVTotalVal.AutoSize = true;
            this.EVTotalVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EVTotalVal.Location = new System.Drawing.Point(87, 38);
            this.EVTotalVal.Margin = new System.Windows.Forms.Padding(3);
            this.EVTotalVal.Name = "EVTotalVal";
            this.EVTotalVal.Size = new System.Drawing.Size(16, 16);
            this.EVTotalVal.TabIndex = 152;
            this.EVTotalVal.Text = "0";
            // 
            // EVTotalLbl
            // 
            this.EVTotalLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EVTotalLbl.Location = new System.Drawing.Point(87, 19);
            this.EVTotalLbl.Margin = new System.Windows.Forms.Padding(14, 3, 3, 3);
            this.EVTotalLbl.Name = "EVTotalLbl";
            this.EVTotalLbl.Size = new System.Drawing.Size(42, 13);
            this.EVTotalLbl.TabIndex = 151;
            this.EVTotalLbl.Text = "EVs";
            // 
            // UsableTMsVal
            // 
            this.UsableTMsVal.AutoSize = true;
            this.UsableTMsVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UsableTMsVal.Location = new System.Drawing.Point(147, 38);
            this.UsableTMsVal.Margin = new System.Windows.Forms.Padding(3);
            this.UsableTMsVal.Name = "UsableTMsVal";
            this.UsableTMsVal.Size = new System.Drawing.Size(16, 16);
            this.UsableTMsVal.TabIndex = 154;
            this.UsableTMsVal.Text = "0";
            // 
            // UsableTMsLbl
            // 
            this.UsableTMsLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UsableTMsLbl.Location = new System.Drawing.Point(146, 19);
            this.UsableTMsLbl.Margin = new System.Windows.Forms.Padding(14, 3, 3, 3);
            this.UsableTMsLbl.Name = "UsableTMsLbl";
            this.UsableTMsLbl.Size = new System.Drawing.Size(42, 13);
            this.UsableTMsLbl.TabIndex = 153;
            this.UsableTMsLbl.Text = "TMs";
            // 
            // UsableHMsVal
            // 
            this.UsableHMsVal.AutoSize = true;
            this.UsableHMsVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UsableHMsVal.Location = new System.Drawing.Point(205, 38);
            this.UsableHMsVal.Margin = new System.Windows.Forms.Padding(3);
            this.UsableHMsVal.Name = "UsableHMsVal";
            this.UsableHMsVal.Size = new System.Drawing.Size(16, 16);
            this.UsableHMsVal.TabIndex = 156;
            this.UsableHMsVal.Text = "0";
            // 
            // UsableHMsLbl
            // 
            this.UsableHMsLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UsableHMsLbl.Location = new System.Drawing.Point(205, 19);
            this.UsableHMsLbl.Margin = new System.Windows.Forms.Padding(14, 3, 3, 3);
            this.UsableHMsLbl.Name = "UsableHMsLbl";
            this.UsableHMsLbl.Size = new System.Drawing.Size(42, 13);
            this.UsableHMsLbl.TabIndex = 155;
            this.UsableHMsLbl.Text = "HMs";
            // 
            // EvolutionsCountVal
            // 
            this.EvolutionsCountVal.AutoSize = true;
            this.EvolutionsCountVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EvolutionsCountVal.Location = new System.Drawing.Point(327, 38);
            this.EvolutionsCountVal.Margin = new System.Windows.Forms.Padding(3);
            this.EvolutionsCountVal.Name = "EvolutionsCountVal";
            this.EvolutionsCountVal.Size = new System.Drawing.Size(16, 16);
            this.EvolutionsCountVal.TabIndex = 158;
            this.EvolutionsCountVal.Text = "0";
            // 
            // EvolutionsCountLbl
            // 
            this.EvolutionsCountLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EvolutionsCountLbl.Location = new System.Drawing.Point(327, 19);
            this.EvolutionsCountLbl.Margin = new System.Windows.Forms.Padding(14, 3, 3, 3);
            this.EvolutionsCountLbl.Name = "EvolutionsCountLbl";
            this.EvolutionsCountLbl.Size = new System.Drawing.Size(56, 13);
            this.EvolutionsCountLbl.TabIndex = 157;
            this.EvolutionsCountLbl.Text = "Evolutions";
            // 
            // MovesLearnedCountVal
            // 
            this.MovesLearnedCountVal.AutoSize = true;
            this.MovesLearnedCountVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MovesLearnedCountVal.Location = new System.Drawing.Point(264, 38);
            this.MovesLearnedCountVal.Margin = new System.Windows.Forms.Padding(3);
            this.MovesLearnedCountVal.Name = "MovesLearnedCountVal";
            this.MovesLearnedCountVal.Size = new System.Drawing.Size(16, 16);
            this.MovesLearnedCountVal.TabIndex = 158;
            this.MovesLearnedCountVal.Text = "0";
            // 
            // MovesLearnedCountLbl
            // 
            this.MovesLearnedCountLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MovesLearnedCountLbl.Location = new System.Drawing.Point(264, 19);
            this.MovesLearnedCountLbl.Margin = new System.Windows.Forms.Padding(14, 3, 3, 3);
            this.MovesLearnedCountLbl.Name = "MovesLearnedCountLbl";
            this.MovesLearnedCountLbl.Size = new System.Drawing.Size(46, 13);
            this.MovesLearnedCountLbl.TabIndex = 157;
            this.MovesLearnedCountLbl.Text = "Moves";
            // 
            // MiscDataGroup
            // 
            this.MiscDataGroup.BackColor = System.Drawing.Color.Transparent;
            this.MiscDataGroup.Controls.Add(this.BreedsToVal);
            this.MiscDataGroup.Controls.Add(this.EvolutionsCountLbl);
            this.MiscDataGroup.Controls.Add(this.EvolutionsCountVal);
            this.MiscDataGroup.Controls.Add(this.MovesLearnedCountLbl);
            this.MiscDataGroup.Controls.Add(this.MovesLearnedCountVal);
            this.MiscDataGroup.Controls.Add(this.UsableHMsLbl);
            this.MiscDataGroup.Controls.Add(this.StatTotalLbl);
            this.MiscDataGroup.Controls.Add(this.UsableHMsVal);
            this.MiscDataGroup.Controls.Add(this.BreedsToLbl);
            this.MiscDataGroup.Controls.Add(this.EVTotalLbl);
            this.MiscDataGroup.Controls.Add(this.UsableTMsLbl);
            this.MiscDataGroup.Controls.Add(this.UsableTMsVal);
            this.MiscDataGroup.Controls.Add(this.EVTotalVal);
            this.MiscDataGroup.Controls.Add(this.StatTotalVal);
            this.MiscDataGroup.Location = new System.Drawing.Point(218, 475);
            this.MiscDataGroup.Margin = new System.Windows.Forms.Padding(0, 6, 10, 10);
            this.MiscDataGroup.Name = "MiscDataGroup";
            this.MiscDataGroup.Size = new System.Drawing.Size(545, 67);
            this.MiscDataGroup.TabIndex = 600;
            this.MiscDataGroup.TabStop = false;
            this.MiscDataGroup.Text = "Misc. Data";
            // 
            // PkmnNameVal
            // 
            this.PkmnNameVal.Location = new System.Drawing.Point(11, 34);
            this.PkmnNameVal.MaxLength = 10;
            this.PkmnNameVal.Name = "PkmnNameVal";
            this.PkmnNameVal.Size = new System.Drawing.Size(168, 20);
            this.PkmnNameVal.TabIndex = 1;
            this.PkmnNameVal.TextChanged += new System.EventHandler(this.PkmnNameVal_TextChanged);
            // 
            // RenamePkmnGroup
            // 
            this.RenamePkmnGroup.Controls.Add(this.NewNameLbl);
            this.RenamePkmnGroup.Controls.Add(this.PkmnNameVal);
            this.RenamePkmnGroup.Location = new System.Drawing.Point(10, 475);
            this.RenamePkmnGroup.Name = "RenamePkmnGroup";
            this.RenamePkmnGroup.Size = new System.Drawing.Size(192, 67);
            this.RenamePkmnGroup.TabIndex = 3;
            this.RenamePkmnGroup.TabStop = false;
            this.RenamePkmnGroup.Text = "Rename Pokémon";
            // 
            // NewNameLbl
            // 
            this.NewNameLbl.AutoSize = true;
            this.NewNameLbl.Location = new System.Drawing.Point(8, 19);
            this.NewNameLbl.Name = "NewNameLbl";
            this.NewNameLbl.Size = new System.Drawing.Size(60, 13);
            this.NewNameLbl.TabIndex = 73;
            this.NewNameLbl.Text = "New Name";
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(772, 548);
            this.Controls.Add(this.RenamePkmnGroup);
            this.Controls.Add(this.PkmnSelectGroup);
            this.Controls.Add(this.MiscDataGroup);
            this.Controls.Add(this.MainTabControl);
            this.Controls.Add(this.MainMenu);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.MainMenu;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "YAPE (Yet Another Pokémon Editor)";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.MainMenu.ResumeLayout(false);
            this.MainMenu.PerformLayout();
            this.EvosTab.ResumeLayout(false);
            this.EvolutionsGroup.ResumeLayout(false);
            this.EvolutionsGroup.PerformLayout();
            this.FacingDirectionGroup.ResumeLayout(false);
            this.FacingDirectionGroup.PerformLayout();
            this.EggGroupsGroup.ResumeLayout(false);
            this.HappinessGroup.ResumeLayout(false);
            this.HappinessGroup.PerformLayout();
            this.HatchSpeedGroup.ResumeLayout(false);
            this.HatchSpeedGroup.PerformLayout();
            this.MiscStatsGroup.ResumeLayout(false);
            this.MiscStatsGroup.PerformLayout();
            this.GenderGroup.ResumeLayout(false);
            this.GenderGroup.PerformLayout();
            this.PkmnSelectGroup.ResumeLayout(false);
            this.PkmnSelectGroup.PerformLayout();
            this.ItemsHeldGroup.ResumeLayout(false);
            this.StatsTab.ResumeLayout(false);
            this.AbilitiesGroup.ResumeLayout(false);
            this.TypesGroup.ResumeLayout(false);
            this.EXPGroup.ResumeLayout(false);
            this.EXPGroup.PerformLayout();
            this.EVsGroup.ResumeLayout(false);
            this.BaseStatsGroup.ResumeLayout(false);
            this.BaseStatsGroup.PerformLayout();
            this.MainTabControl.ResumeLayout(false);
            this.MovesTab.ResumeLayout(false);
            this.HMCompatGroup.ResumeLayout(false);
            this.LearnedMovesGroup.ResumeLayout(false);
            this.LearnedMovesGroup.PerformLayout();
            this.TMCompatGroup.ResumeLayout(false);
            this.DexTab.ResumeLayout(false);
            this.DexEntryGroup.ResumeLayout(false);
            this.DexEntryGroup.PerformLayout();
            this.DexSizeGroup.ResumeLayout(false);
            this.DexSizeGroup.PerformLayout();
            this.DexHeightWeightGroup.ResumeLayout(false);
            this.DexHeightWeightGroup.PerformLayout();
            this.MiscDataGroup.ResumeLayout(false);
            this.MiscDataGroup.PerformLayout();
            this.RenamePkmnGroup.ResumeLayout(false);
            this.RenamePkmnGroup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
