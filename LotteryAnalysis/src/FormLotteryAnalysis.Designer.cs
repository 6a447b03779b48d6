namespace LotteryAnalysis
{
    partial class FormLotteryAnalysis
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLotteryAnalysis));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gamesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet1 = new LotteryAnalysis.DataSet1();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.gridOrderedGames = new System.Windows.Forms.DataGridView();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.whenDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ten1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ten2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ten3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ten4DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ten5DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ten6DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ticketsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lotteryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.gridStatistics = new System.Windows.Forms.DataGridView();
            this.numberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.counterDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.overallRankDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.counter20DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.last20RankDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HitChance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Doubles = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Triples = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quadruples = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quintuples = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaxDroughts = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastDroughts = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.completeStatRowBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.orderedBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtTen1 = new System.Windows.Forms.TextBox();
            this.txtTen2 = new System.Windows.Forms.TextBox();
            this.txtTen3 = new System.Windows.Forms.TextBox();
            this.txtTen4 = new System.Windows.Forms.TextBox();
            this.txtTen5 = new System.Windows.Forms.TextBox();
            this.txtTen6 = new System.Windows.Forms.TextBox();
            this.btnGo = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnHighlight = new System.Windows.Forms.Button();
            this.txtLog = new System.Windows.Forms.RichTextBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importFromCSVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToCSVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripComboBoxLanguage = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPickupColor = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gamesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrderedGames)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ticketsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lotteryBindingSource)).BeginInit();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridStatistics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completeStatRowBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderedBindingSource)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gamesBindingSource
            // 
            this.gamesBindingSource.DataMember = "Games";
            this.gamesBindingSource.DataSource = this.dataSet1;
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "DataSet1";
            this.dataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.TabStop = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.txtTotal);
            this.tabPage2.Controls.Add(this.lblTotal);
            this.tabPage2.Controls.Add(this.gridOrderedGames);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // txtTotal
            // 
            resources.ApplyResources(this.txtTotal, "txtTotal");
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            // 
            // lblTotal
            // 
            resources.ApplyResources(this.lblTotal, "lblTotal");
            this.lblTotal.Name = "lblTotal";
            // 
            // gridOrderedGames
            // 
            this.gridOrderedGames.AllowUserToAddRows = false;
            resources.ApplyResources(this.gridOrderedGames, "gridOrderedGames");
            this.gridOrderedGames.AutoGenerateColumns = false;
            this.gridOrderedGames.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridOrderedGames.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.whenDataGridViewTextBoxColumn,
            this.ten1DataGridViewTextBoxColumn,
            this.ten2DataGridViewTextBoxColumn,
            this.ten3DataGridViewTextBoxColumn,
            this.ten4DataGridViewTextBoxColumn,
            this.ten5DataGridViewTextBoxColumn,
            this.ten6DataGridViewTextBoxColumn});
            this.gridOrderedGames.DataSource = this.ticketsBindingSource;
            this.gridOrderedGames.Name = "gridOrderedGames";
            this.gridOrderedGames.ReadOnly = true;
            this.gridOrderedGames.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridOrderedGames_RowHeaderMouseClick);
            this.gridOrderedGames.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gridOrderedGames_MouseClick);
            this.gridOrderedGames.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.gridOrderedGames_RowsRemoved);
            this.gridOrderedGames.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridOrderedGames_KeyDown);
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            resources.ApplyResources(this.idDataGridViewTextBoxColumn, "idDataGridViewTextBoxColumn");
            this.idDataGridViewTextBoxColumn.MaxInputLength = 4;
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // whenDataGridViewTextBoxColumn
            // 
            this.whenDataGridViewTextBoxColumn.DataPropertyName = "When";
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = null;
            this.whenDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.whenDataGridViewTextBoxColumn, "whenDataGridViewTextBoxColumn");
            this.whenDataGridViewTextBoxColumn.MaxInputLength = 10;
            this.whenDataGridViewTextBoxColumn.Name = "whenDataGridViewTextBoxColumn";
            this.whenDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ten1DataGridViewTextBoxColumn
            // 
            this.ten1DataGridViewTextBoxColumn.DataPropertyName = "Ten1";
            resources.ApplyResources(this.ten1DataGridViewTextBoxColumn, "ten1DataGridViewTextBoxColumn");
            this.ten1DataGridViewTextBoxColumn.MaxInputLength = 2;
            this.ten1DataGridViewTextBoxColumn.Name = "ten1DataGridViewTextBoxColumn";
            this.ten1DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ten2DataGridViewTextBoxColumn
            // 
            this.ten2DataGridViewTextBoxColumn.DataPropertyName = "Ten2";
            resources.ApplyResources(this.ten2DataGridViewTextBoxColumn, "ten2DataGridViewTextBoxColumn");
            this.ten2DataGridViewTextBoxColumn.MaxInputLength = 2;
            this.ten2DataGridViewTextBoxColumn.Name = "ten2DataGridViewTextBoxColumn";
            this.ten2DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ten3DataGridViewTextBoxColumn
            // 
            this.ten3DataGridViewTextBoxColumn.DataPropertyName = "Ten3";
            resources.ApplyResources(this.ten3DataGridViewTextBoxColumn, "ten3DataGridViewTextBoxColumn");
            this.ten3DataGridViewTextBoxColumn.MaxInputLength = 2;
            this.ten3DataGridViewTextBoxColumn.Name = "ten3DataGridViewTextBoxColumn";
            this.ten3DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ten4DataGridViewTextBoxColumn
            // 
            this.ten4DataGridViewTextBoxColumn.DataPropertyName = "Ten4";
            resources.ApplyResources(this.ten4DataGridViewTextBoxColumn, "ten4DataGridViewTextBoxColumn");
            this.ten4DataGridViewTextBoxColumn.MaxInputLength = 2;
            this.ten4DataGridViewTextBoxColumn.Name = "ten4DataGridViewTextBoxColumn";
            this.ten4DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ten5DataGridViewTextBoxColumn
            // 
            this.ten5DataGridViewTextBoxColumn.DataPropertyName = "Ten5";
            resources.ApplyResources(this.ten5DataGridViewTextBoxColumn, "ten5DataGridViewTextBoxColumn");
            this.ten5DataGridViewTextBoxColumn.MaxInputLength = 2;
            this.ten5DataGridViewTextBoxColumn.Name = "ten5DataGridViewTextBoxColumn";
            this.ten5DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ten6DataGridViewTextBoxColumn
            // 
            this.ten6DataGridViewTextBoxColumn.DataPropertyName = "Ten6";
            resources.ApplyResources(this.ten6DataGridViewTextBoxColumn, "ten6DataGridViewTextBoxColumn");
            this.ten6DataGridViewTextBoxColumn.MaxInputLength = 2;
            this.ten6DataGridViewTextBoxColumn.Name = "ten6DataGridViewTextBoxColumn";
            this.ten6DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ticketsBindingSource
            // 
            this.ticketsBindingSource.DataSource = typeof(LotteryAnalysis.Model.Ticket);
            // 
            // lotteryBindingSource
            // 
            this.lotteryBindingSource.DataSource = typeof(LotteryAnalysis.Model.Lottery);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.gridStatistics);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // gridStatistics
            // 
            this.gridStatistics.AllowUserToAddRows = false;
            this.gridStatistics.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.gridStatistics, "gridStatistics");
            this.gridStatistics.AutoGenerateColumns = false;
            this.gridStatistics.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridStatistics.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.numberDataGridViewTextBoxColumn,
            this.counterDataGridViewTextBoxColumn,
            this.overallRankDataGridViewTextBoxColumn,
            this.counter20DataGridViewTextBoxColumn,
            this.last20RankDataGridViewTextBoxColumn,
            this.HitChance,
            this.Doubles,
            this.Triples,
            this.Quadruples,
            this.Quintuples,
            this.MaxDroughts,
            this.LastDroughts});
            this.gridStatistics.DataSource = this.completeStatRowBindingSource;
            this.gridStatistics.Name = "gridStatistics";
            this.gridStatistics.ReadOnly = true;
            this.gridStatistics.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridStatistics_ColumnHeaderMouseClick);
            // 
            // numberDataGridViewTextBoxColumn
            // 
            this.numberDataGridViewTextBoxColumn.DataPropertyName = "Number";
            resources.ApplyResources(this.numberDataGridViewTextBoxColumn, "numberDataGridViewTextBoxColumn");
            this.numberDataGridViewTextBoxColumn.Name = "numberDataGridViewTextBoxColumn";
            this.numberDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // counterDataGridViewTextBoxColumn
            // 
            this.counterDataGridViewTextBoxColumn.DataPropertyName = "Counter";
            resources.ApplyResources(this.counterDataGridViewTextBoxColumn, "counterDataGridViewTextBoxColumn");
            this.counterDataGridViewTextBoxColumn.Name = "counterDataGridViewTextBoxColumn";
            this.counterDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // overallRankDataGridViewTextBoxColumn
            // 
            this.overallRankDataGridViewTextBoxColumn.DataPropertyName = "OverallRank";
            resources.ApplyResources(this.overallRankDataGridViewTextBoxColumn, "overallRankDataGridViewTextBoxColumn");
            this.overallRankDataGridViewTextBoxColumn.Name = "overallRankDataGridViewTextBoxColumn";
            this.overallRankDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // counter20DataGridViewTextBoxColumn
            // 
            this.counter20DataGridViewTextBoxColumn.DataPropertyName = "Counter20";
            resources.ApplyResources(this.counter20DataGridViewTextBoxColumn, "counter20DataGridViewTextBoxColumn");
            this.counter20DataGridViewTextBoxColumn.Name = "counter20DataGridViewTextBoxColumn";
            this.counter20DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // last20RankDataGridViewTextBoxColumn
            // 
            this.last20RankDataGridViewTextBoxColumn.DataPropertyName = "Last20Rank";
            resources.ApplyResources(this.last20RankDataGridViewTextBoxColumn, "last20RankDataGridViewTextBoxColumn");
            this.last20RankDataGridViewTextBoxColumn.Name = "last20RankDataGridViewTextBoxColumn";
            this.last20RankDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // HitChance
            // 
            this.HitChance.DataPropertyName = "HitChance";
            dataGridViewCellStyle2.Format = "p2";
            this.HitChance.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.HitChance, "HitChance");
            this.HitChance.Name = "HitChance";
            this.HitChance.ReadOnly = true;
            // 
            // Doubles
            // 
            this.Doubles.DataPropertyName = "Doubles";
            resources.ApplyResources(this.Doubles, "Doubles");
            this.Doubles.Name = "Doubles";
            this.Doubles.ReadOnly = true;
            // 
            // Triples
            // 
            this.Triples.DataPropertyName = "Triples";
            resources.ApplyResources(this.Triples, "Triples");
            this.Triples.Name = "Triples";
            this.Triples.ReadOnly = true;
            // 
            // Quadruples
            // 
            this.Quadruples.DataPropertyName = "Quadruples";
            resources.ApplyResources(this.Quadruples, "Quadruples");
            this.Quadruples.Name = "Quadruples";
            this.Quadruples.ReadOnly = true;
            // 
            // Quintuples
            // 
            this.Quintuples.DataPropertyName = "Quintuples";
            resources.ApplyResources(this.Quintuples, "Quintuples");
            this.Quintuples.Name = "Quintuples";
            this.Quintuples.ReadOnly = true;
            // 
            // MaxDroughts
            // 
            this.MaxDroughts.DataPropertyName = "MaxDroughts";
            resources.ApplyResources(this.MaxDroughts, "MaxDroughts");
            this.MaxDroughts.Name = "MaxDroughts";
            this.MaxDroughts.ReadOnly = true;
            // 
            // LastDroughts
            // 
            this.LastDroughts.DataPropertyName = "LastDroughts";
            resources.ApplyResources(this.LastDroughts, "LastDroughts");
            this.LastDroughts.Name = "LastDroughts";
            this.LastDroughts.ReadOnly = true;
            // 
            // completeStatRowBindingSource
            // 
            this.completeStatRowBindingSource.DataSource = typeof(LotteryAnalysis.Model.CompleteStatRow);
            // 
            // orderedBindingSource
            // 
            this.orderedBindingSource.DataMember = "Ordered";
            this.orderedBindingSource.DataSource = this.dataSet1;
            // 
            // lblSearch
            // 
            resources.ApplyResources(this.lblSearch, "lblSearch");
            this.lblSearch.Name = "lblSearch";
            // 
            // txtTen1
            // 
            this.txtTen1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtTen1, "txtTen1");
            this.txtTen1.Name = "txtTen1";
            this.txtTen1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtTen1_KeyUp);
            // 
            // txtTen2
            // 
            this.txtTen2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtTen2, "txtTen2");
            this.txtTen2.Name = "txtTen2";
            this.txtTen2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtTen1_KeyUp);
            // 
            // txtTen3
            // 
            this.txtTen3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtTen3, "txtTen3");
            this.txtTen3.Name = "txtTen3";
            this.txtTen3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtTen1_KeyUp);
            // 
            // txtTen4
            // 
            this.txtTen4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtTen4, "txtTen4");
            this.txtTen4.Name = "txtTen4";
            this.txtTen4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtTen1_KeyUp);
            // 
            // txtTen5
            // 
            this.txtTen5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtTen5, "txtTen5");
            this.txtTen5.Name = "txtTen5";
            this.txtTen5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtTen1_KeyUp);
            // 
            // txtTen6
            // 
            this.txtTen6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtTen6, "txtTen6");
            this.txtTen6.Name = "txtTen6";
            this.txtTen6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtTen1_KeyUp);
            // 
            // btnGo
            // 
            resources.ApplyResources(this.btnGo, "btnGo");
            this.btnGo.Name = "btnGo";
            this.toolTip1.SetToolTip(this.btnGo, resources.GetString("btnGo.ToolTip"));
            this.btnGo.UseVisualStyleBackColor = true;
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            // 
            // btnClear
            // 
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.Name = "btnClear";
            this.toolTip1.SetToolTip(this.btnClear, resources.GetString("btnClear.ToolTip"));
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnAdd
            // 
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.Name = "btnAdd";
            this.toolTip1.SetToolTip(this.btnAdd, resources.GetString("btnAdd.ToolTip"));
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnHighlight
            // 
            resources.ApplyResources(this.btnHighlight, "btnHighlight");
            this.btnHighlight.Name = "btnHighlight";
            this.toolTip1.SetToolTip(this.btnHighlight, resources.GetString("btnHighlight.ToolTip"));
            this.btnHighlight.UseVisualStyleBackColor = true;
            this.btnHighlight.Click += new System.EventHandler(this.btnHighlight_Click);
            // 
            // txtLog
            // 
            resources.ApplyResources(this.txtLog, "txtLog");
            this.txtLog.BackColor = System.Drawing.Color.White;
            this.txtLog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLog.Name = "txtLog";
            this.txtLog.ReadOnly = true;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importFromCSVToolStripMenuItem,
            this.exportToCSVToolStripMenuItem,
            this.toolStripMenuItem1,
            this.languageToolStripMenuItem,
            this.toolStripMenuItem2,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
            // 
            // importFromCSVToolStripMenuItem
            // 
            this.importFromCSVToolStripMenuItem.Name = "importFromCSVToolStripMenuItem";
            resources.ApplyResources(this.importFromCSVToolStripMenuItem, "importFromCSVToolStripMenuItem");
            this.importFromCSVToolStripMenuItem.Click += new System.EventHandler(this.importFromCSVToolStripMenuItem_Click);
            // 
            // exportToCSVToolStripMenuItem
            // 
            this.exportToCSVToolStripMenuItem.Name = "exportToCSVToolStripMenuItem";
            resources.ApplyResources(this.exportToCSVToolStripMenuItem, "exportToCSVToolStripMenuItem");
            this.exportToCSVToolStripMenuItem.Click += new System.EventHandler(this.exportToCSVToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripComboBoxLanguage});
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            resources.ApplyResources(this.languageToolStripMenuItem, "languageToolStripMenuItem");
            // 
            // toolStripComboBoxLanguage
            // 
            this.toolStripComboBoxLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxLanguage.Items.AddRange(new object[] {
            resources.GetString("toolStripComboBoxLanguage.Items"),
            resources.GetString("toolStripComboBoxLanguage.Items1")});
            this.toolStripComboBoxLanguage.Name = "toolStripComboBoxLanguage";
            resources.ApplyResources(this.toolStripComboBoxLanguage, "toolStripComboBoxLanguage");
            this.toolStripComboBoxLanguage.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxLanguage_SelectedIndexChanged);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // btnPickupColor
            // 
            resources.ApplyResources(this.btnPickupColor, "btnPickupColor");
            this.btnPickupColor.Name = "btnPickupColor";
            this.toolTip1.SetToolTip(this.btnPickupColor, resources.GetString("btnPickupColor.ToolTip"));
            this.btnPickupColor.UseVisualStyleBackColor = true;
            this.btnPickupColor.Click += new System.EventHandler(this.btnPickupColor_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // FormLotteryAnalysis
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btnPickupColor);
            this.Controls.Add(this.txtLog);
            this.Controls.Add(this.btnHighlight);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnGo);
            this.Controls.Add(this.txtTen6);
            this.Controls.Add(this.txtTen5);
            this.Controls.Add(this.txtTen4);
            this.Controls.Add(this.txtTen3);
            this.Controls.Add(this.txtTen2);
            this.Controls.Add(this.txtTen1);
            this.Controls.Add(this.lblSearch);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.Name = "FormLotteryAnalysis";
            this.Load += new System.EventHandler(this.FormLotteryAnalysis_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gamesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrderedGames)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ticketsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lotteryBindingSource)).EndInit();
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completeStatRowBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderedBindingSource)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingSource gamesBindingSource;
        private DataSet1 dataSet1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataGridView gridOrderedGames;
        private System.Windows.Forms.BindingSource orderedBindingSource;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.TextBox txtTen1;
        private System.Windows.Forms.TextBox txtTen2;
        private System.Windows.Forms.TextBox txtTen3;
        private System.Windows.Forms.TextBox txtTen4;
        private System.Windows.Forms.TextBox txtTen5;
        private System.Windows.Forms.TextBox txtTen6;
        private System.Windows.Forms.Button btnGo;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.BindingSource ticketsBindingSource;
        private System.Windows.Forms.BindingSource lotteryBindingSource;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.DataGridView gridStatistics;
        private System.Windows.Forms.BindingSource completeStatRowBindingSource;
        private System.Windows.Forms.Button btnHighlight;
        private System.Windows.Forms.RichTextBox txtLog;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importFromCSVToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToCSVToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.Button btnPickupColor;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxLanguage;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn whenDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ten1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ten2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ten3DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ten4DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ten5DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ten6DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn numberDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn counterDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn overallRankDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn counter20DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn last20RankDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn HitChance;
        private System.Windows.Forms.DataGridViewTextBoxColumn Doubles;
        private System.Windows.Forms.DataGridViewTextBoxColumn Triples;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quadruples;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quintuples;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaxDroughts;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastDroughts;
    }
}
