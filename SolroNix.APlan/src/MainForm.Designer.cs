namespace SolroNix.APlan {
	partial class MainForm {
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.SavetoolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exportToExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpTopicsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.panel1 = new System.Windows.Forms.Panel();
			this.HeaderPageName = new System.Windows.Forms.Label();
			this.HeaderPageDesc = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.HeaderAN = new SolroNix.TalriTro.ExcelMappedTextBox();
			this.label87 = new System.Windows.Forms.Label();
			this.HeaderTRG = new SolroNix.TalriTro.ExcelMappedTextBox();
			this.label90 = new System.Windows.Forms.Label();
			this.HeaderRGFA = new SolroNix.TalriTro.ExcelMappedTextBox();
			this.label91 = new System.Windows.Forms.Label();
			this.HeaderTCD = new SolroNix.TalriTro.ExcelMappedDateTimePicker();
			this.label86 = new System.Windows.Forms.Label();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPageOverview = new System.Windows.Forms.TabPage();
			this.label1 = new System.Windows.Forms.Label();
			this.txtOverview_0 = new SolroNix.TalriTro.ExcelMappedTextBox();
			this.InstallerName = new SolroNix.TalriTro.ExcelMappedTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtOverview_1 = new SolroNix.TalriTro.ExcelMappedTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtOverview_2 = new SolroNix.TalriTro.ExcelMappedTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtOverview_3 = new SolroNix.TalriTro.ExcelMappedTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.txtOverview_4 = new SolroNix.TalriTro.ExcelMappedTextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.txtOverview_5 = new SolroNix.TalriTro.ExcelMappedTextBox();
			this.button1 = new System.Windows.Forms.Button();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.label7 = new System.Windows.Forms.Label();
			this.currencyTextBox4 = new SolroNix.TalriTro.CurrencyTextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.currencyTextBox5 = new SolroNix.TalriTro.CurrencyTextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.textBox4 = new SolroNix.TalriTro.ExcelMappedTextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.excelMappedDataGridView3 = new SolroNix.TalriTro.ExcelMappedDataGridView();
			this.Column22 = new SolroNix.TalriTro.DGComboBoxColumn();
			this.Column23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.button2 = new System.Windows.Forms.Button();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.label14 = new System.Windows.Forms.Label();
			this.excelMappedDataGridView1 = new SolroNix.TalriTro.ExcelMappedDataGridView();
			this.Column1 = new SolroNix.TalriTro.DGComboBoxColumn();
			this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.label15 = new System.Windows.Forms.Label();
			this.excelMappedTextBox1 = new SolroNix.TalriTro.ExcelMappedTextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.excelMappedTextBox2 = new SolroNix.TalriTro.ExcelMappedTextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.excelMappedTextBox3 = new SolroNix.TalriTro.ExcelMappedTextBox();
			this.button3 = new System.Windows.Forms.Button();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.label18 = new System.Windows.Forms.Label();
			this.excelMappedTextBox4 = new SolroNix.TalriTro.ExcelMappedTextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.excelMappedDataGridView2 = new SolroNix.TalriTro.ExcelMappedDataGridView();
			this.Column3 = new SolroNix.TalriTro.ExcelMappedColumn();
			this.label20 = new System.Windows.Forms.Label();
			this.excelMappedDataGridView4 = new SolroNix.TalriTro.ExcelMappedDataGridView();
			this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.label21 = new System.Windows.Forms.Label();
			this.excelMappedDataGridView5 = new SolroNix.TalriTro.ExcelMappedDataGridView();
			this.Column4 = new SolroNix.TalriTro.DGComboBoxColumn();
			this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column6 = new SolroNix.TalriTro.DGViewRange();
			this.label22 = new System.Windows.Forms.Label();
			this.label85 = new System.Windows.Forms.Label();
			this.excelMappedDataGridView6 = new SolroNix.TalriTro.ExcelMappedDataGridView();
			this.dataGridViewTextBoxColumn3 = new SolroNix.TalriTro.DGComboBoxColumn();
			this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgViewRange2 = new SolroNix.TalriTro.DGViewRange();
			this.label23 = new System.Windows.Forms.Label();
			this.rangeDropDown1 = new SolroNix.TalriTro.RangeDropDown();
			this.button4 = new System.Windows.Forms.Button();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.label24 = new System.Windows.Forms.Label();
			this.excelMappedTextBox5 = new SolroNix.TalriTro.ExcelMappedTextBox();
			this.label25 = new System.Windows.Forms.Label();
			this.excelMappedDataGridView7 = new SolroNix.TalriTro.ExcelMappedDataGridView();
			this.Column13 = new SolroNix.TalriTro.DGComboBoxColumn();
			this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.label26 = new System.Windows.Forms.Label();
			this.excelMappedDataGridView8 = new SolroNix.TalriTro.ExcelMappedDataGridView();
			this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column11 = new SolroNix.TalriTro.CalendarColumn();
			this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.label27 = new System.Windows.Forms.Label();
			this.excelMappedDataGridView9 = new SolroNix.TalriTro.ExcelMappedDataGridView();
			this.dataGridViewTextBoxColumn5 = new SolroNix.TalriTro.DGComboBoxColumn();
			this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgViewRange3 = new SolroNix.TalriTro.DGViewRange();
			this.button5 = new System.Windows.Forms.Button();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.label31 = new System.Windows.Forms.Label();
			this.excelMappedDataGridView12 = new SolroNix.TalriTro.ExcelMappedDataGridView();
			this.dataGridViewTextBoxColumn7 = new SolroNix.TalriTro.DGComboBoxColumn();
			this.Column20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn10 = new SolroNix.TalriTro.CalendarColumn();
			this.label33 = new System.Windows.Forms.Label();
			this.excelMappedTextBox6 = new SolroNix.TalriTro.ExcelMappedTextBox();
			this.label34 = new System.Windows.Forms.Label();
			this.excelMappedDataGridView11 = new SolroNix.TalriTro.ExcelMappedDataGridView();
			this.Column16 = new SolroNix.TalriTro.DGComboBoxColumn();
			this.Column17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column19 = new SolroNix.TalriTro.CalendarColumn();
			this.Column21 = new SolroNix.TalriTro.DGViewRange();
			this.label35 = new System.Windows.Forms.Label();
			this.excelMappedDataGridView10 = new SolroNix.TalriTro.ExcelMappedDataGridView();
			this.excelMappedColumn1 = new SolroNix.TalriTro.ExcelMappedColumn();
			this.label36 = new System.Windows.Forms.Label();
			this.excelMappedDateTimePicker2 = new SolroNix.TalriTro.ExcelMappedDateTimePicker();
			this.excelMappedTextBox7 = new SolroNix.TalriTro.ExcelMappedTextBox();
			this.button6 = new System.Windows.Forms.Button();
			this.tabPage7 = new System.Windows.Forms.TabPage();
			this.label37 = new System.Windows.Forms.Label();
			this.ap_Plan = new SolroNix.TalriTro.ExcelMappedDataGridView();
			this.ap_Plan_Step = new SolroNix.TalriTro.DGViewRange();
			this.ap_Plan_Company = new SolroNix.TalriTro.DGComboBoxColumn();
			this.ap_Plan_Action = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ap_Plan_Date = new SolroNix.TalriTro.CalendarColumn();
			this.ap_Plan_Priority = new SolroNix.TalriTro.DGViewRange();
			this.button7 = new System.Windows.Forms.Button();
			this.tabPage8 = new System.Windows.Forms.TabPage();
			this.label38 = new System.Windows.Forms.Label();
			this.rangeDropDown2 = new SolroNix.TalriTro.RangeDropDown();
			this.label39 = new System.Windows.Forms.Label();
			this.excelMappedTextBox11 = new SolroNix.TalriTro.ExcelMappedTextBox();
			this.label84 = new System.Windows.Forms.Label();
			this.excelMappedTextBox12 = new SolroNix.TalriTro.ExcelMappedTextBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label10 = new System.Windows.Forms.Label();
			this.button8 = new System.Windows.Forms.Button();
			this.tabPage9 = new System.Windows.Forms.TabPage();
			this.label40 = new System.Windows.Forms.Label();
			this.er2_Status = new SolroNix.TalriTro.ExcelMappedDataGridView();
			this.er2_Status_Name = new SolroNix.TalriTro.DGComboBoxColumn();
			this.er2_Status_Title = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.er2_Status_Role = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.er2_Status_Trust = new SolroNix.TalriTro.DGViewRange();
			this.er2_Status_Scale = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.excelMappedDataGridView19 = new SolroNix.TalriTro.ExcelMappedDataGridView();
			this.dataGridViewTextBoxColumn1 = new SolroNix.TalriTro.DGComboBoxColumn();
			this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgViewRange1 = new SolroNix.TalriTro.DGViewRange();
			this.label41 = new System.Windows.Forms.Label();
			this.label42 = new System.Windows.Forms.Label();
			this.er2_Plan = new SolroNix.TalriTro.ExcelMappedDataGridView();
			this.er2_Plan_Name = new SolroNix.TalriTro.DGComboBoxColumn();
			this.er2_Plan_Plan = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.er2_Neutralize = new SolroNix.TalriTro.ExcelMappedDataGridView();
			this.er2_Neutralize_Name = new SolroNix.TalriTro.DGComboBoxColumn();
			this.er2_Neutralize_Plan = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.button10 = new System.Windows.Forms.Button();
			this.tabPage18 = new System.Windows.Forms.TabPage();
			this.label83 = new System.Windows.Forms.Label();
			this.excelMappedTextBox9 = new SolroNix.TalriTro.ExcelMappedTextBox();
			this.button9 = new System.Windows.Forms.Button();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.menuStrip1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPageOverview.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.tabPage7.SuspendLayout();
			this.tabPage8.SuspendLayout();
			this.tabPage9.SuspendLayout();
			this.tabPage18.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.excelMappedDataGridView3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.excelMappedDataGridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.excelMappedDataGridView2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.excelMappedDataGridView4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.excelMappedDataGridView5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.excelMappedDataGridView6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.excelMappedDataGridView7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.excelMappedDataGridView8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.excelMappedDataGridView9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.excelMappedDataGridView12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.excelMappedDataGridView11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.excelMappedDataGridView10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ap_Plan)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.er2_Status)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.excelMappedDataGridView19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.er2_Plan)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.er2_Neutralize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.fileToolStripMenuItem,
			this.helpToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(784, 24);
			this.menuStrip1.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.openToolStripMenuItem1,
			this.SavetoolStripMenuItem1,
			this.saveAsToolStripMenuItem,
			this.exportToExcelToolStripMenuItem,
			this.toolStripSeparator2,
			this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Text = "&File";
			// 
			// openToolStripMenuItem1
			// 
			this.openToolStripMenuItem1.Name = "openToolStripMenuItem1";
			this.openToolStripMenuItem1.Text = "&Open...";
			this.openToolStripMenuItem1.Click += new System.EventHandler(this.openToolStripMenuItem1_Click);
			// 
			// SavetoolStripMenuItem1
			// 
			this.SavetoolStripMenuItem1.Name = "SavetoolStripMenuItem1";
			this.SavetoolStripMenuItem1.Text = "&Save";
			this.SavetoolStripMenuItem1.Click += new System.EventHandler(this.SavetoolStripMenuItem1_Click);
			// 
			// saveAsToolStripMenuItem
			// 
			this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
			this.saveAsToolStripMenuItem.Text = "Save &As...";
			this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
			// 
			// exportToExcelToolStripMenuItem
			// 
			this.exportToExcelToolStripMenuItem.Name = "exportToExcelToolStripMenuItem";
			this.exportToExcelToolStripMenuItem.Text = "&Export to Excel";
			this.exportToExcelToolStripMenuItem.Click += new System.EventHandler(this.exportToExcelToolStripMenuItem_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Text = "E&xit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.helpTopicsToolStripMenuItem,
			this.toolStripSeparator1,
			this.aboutToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Text = "&Help";
			// 
			// helpTopicsToolStripMenuItem
			// 
			this.helpTopicsToolStripMenuItem.Name = "helpTopicsToolStripMenuItem";
			this.helpTopicsToolStripMenuItem.Text = "Help &Topics";
			this.helpTopicsToolStripMenuItem.Click += new System.EventHandler(this.helpTopicsToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Text = "&About";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.HeaderPageName);
			this.panel1.Controls.Add(this.HeaderPageDesc);
			this.panel1.Controls.Add(this.label8);
			this.panel1.Controls.Add(this.HeaderAN);
			this.panel1.Controls.Add(this.label87);
			this.panel1.Controls.Add(this.HeaderTRG);
			this.panel1.Controls.Add(this.label90);
			this.panel1.Controls.Add(this.HeaderRGFA);
			this.panel1.Controls.Add(this.label91);
			this.panel1.Controls.Add(this.HeaderTCD);
			this.panel1.Controls.Add(this.label86);
			this.panel1.Controls.Add(this.linkLabel1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 24);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(784, 95);
			// 
			// HeaderPageName
			// 
			this.HeaderPageName.AutoSize = true;
			this.HeaderPageName.Location = new System.Drawing.Point(10, 6);
			this.HeaderPageName.Name = "HeaderPageName";
			this.HeaderPageName.Text = "Overview";
			// 
			// HeaderPageDesc
			// 
			this.HeaderPageDesc.Location = new System.Drawing.Point(10, 24);
			this.HeaderPageDesc.Name = "HeaderPageDesc";
			this.HeaderPageDesc.Size = new System.Drawing.Size(340, 66);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(370, 11);
			this.label8.Name = "label8";
			this.label8.Text = "Account:";
			// 
			// HeaderAN
			// 
			this.HeaderAN.Location = new System.Drawing.Point(460, 8);
			this.HeaderAN.Name = "HeaderAN";
			this.HeaderAN.pullDataFrom = "txtOverview_0";
			this.HeaderAN.ReadOnly = true;
			this.HeaderAN.Size = new System.Drawing.Size(310, 20);
			// 
			// label87
			// 
			this.label87.AutoSize = true;
			this.label87.Location = new System.Drawing.Point(370, 37);
			this.label87.Name = "label87";
			this.label87.Text = "Territory goal:";
			// 
			// HeaderTRG
			// 
			this.HeaderTRG.Location = new System.Drawing.Point(460, 34);
			this.HeaderTRG.Name = "HeaderTRG";
			this.HeaderTRG.pullDataFrom = "currencyTextBox4";
			this.HeaderTRG.ReadOnly = true;
			this.HeaderTRG.Size = new System.Drawing.Size(120, 20);
			// 
			// label90
			// 
			this.label90.AutoSize = true;
			this.label90.Location = new System.Drawing.Point(590, 37);
			this.label90.Name = "label90";
			this.label90.Text = "Account goal:";
			// 
			// HeaderRGFA
			// 
			this.HeaderRGFA.Location = new System.Drawing.Point(670, 34);
			this.HeaderRGFA.Name = "HeaderRGFA";
			this.HeaderRGFA.pullDataFrom = "currencyTextBox5";
			this.HeaderRGFA.ReadOnly = true;
			this.HeaderRGFA.Size = new System.Drawing.Size(100, 20);
			// 
			// label91
			// 
			this.label91.AutoSize = true;
			this.label91.Location = new System.Drawing.Point(370, 63);
			this.label91.Name = "label91";
			this.label91.Text = "Target close:";
			// 
			// HeaderTCD
			// 
			this.HeaderTCD.Enabled = false;
			this.HeaderTCD.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.HeaderTCD.Location = new System.Drawing.Point(460, 60);
			this.HeaderTCD.Name = "HeaderTCD";
			this.HeaderTCD.pullDataFrom = "excelMappedDateTimePicker2";
			this.HeaderTCD.Size = new System.Drawing.Size(120, 20);
			// 
			// label86
			// 
			this.label86.AutoSize = true;
			this.label86.Location = new System.Drawing.Point(590, 63);
			this.label86.Name = "label86";
			this.label86.Text = "Stuck?";
			// 
			// linkLabel1
			// 
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Location = new System.Drawing.Point(640, 63);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Text = "Help on this page";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPageOverview);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Controls.Add(this.tabPage5);
			this.tabControl1.Controls.Add(this.tabPage7);
			this.tabControl1.Controls.Add(this.tabPage8);
			this.tabControl1.Controls.Add(this.tabPage9);
			this.tabControl1.Controls.Add(this.tabPage18);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 119);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(784, 482);
			// 
			// tabPageOverview
			// 
			this.tabPageOverview.Controls.Add(this.label1);
			this.tabPageOverview.Controls.Add(this.txtOverview_0);
			this.tabPageOverview.Controls.Add(this.InstallerName);
			this.tabPageOverview.Controls.Add(this.label2);
			this.tabPageOverview.Controls.Add(this.txtOverview_1);
			this.tabPageOverview.Controls.Add(this.label3);
			this.tabPageOverview.Controls.Add(this.txtOverview_2);
			this.tabPageOverview.Controls.Add(this.label4);
			this.tabPageOverview.Controls.Add(this.txtOverview_3);
			this.tabPageOverview.Controls.Add(this.label5);
			this.tabPageOverview.Controls.Add(this.txtOverview_4);
			this.tabPageOverview.Controls.Add(this.label6);
			this.tabPageOverview.Controls.Add(this.txtOverview_5);
			this.tabPageOverview.Controls.Add(this.button1);
			this.tabPageOverview.Location = new System.Drawing.Point(4, 22);
			this.tabPageOverview.Name = "tabPageOverview";
			this.tabPageOverview.Size = new System.Drawing.Size(776, 456);
			this.tabPageOverview.Text = "Overview";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(10, 10);
			this.label1.Name = "label1";
			this.label1.Text = "Account name / account manager:";
			// 
			// txtOverview_0
			// 
			this.txtOverview_0.CellRange = "B1";
			this.txtOverview_0.Location = new System.Drawing.Point(10, 28);
			this.txtOverview_0.Name = "txtOverview_0";
			this.txtOverview_0.Required = true;
			this.txtOverview_0.Size = new System.Drawing.Size(360, 20);
			this.txtOverview_0.Worksheet = 1;
			this.txtOverview_0.WorkSheets = 10;
			// 
			// InstallerName
			// 
			this.InstallerName.CellRange = "F1";
			this.InstallerName.Location = new System.Drawing.Point(380, 28);
			this.InstallerName.Name = "InstallerName";
			this.InstallerName.Size = new System.Drawing.Size(370, 20);
			this.InstallerName.Worksheet = 1;
			this.InstallerName.WorkSheets = 10;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(10, 60);
			this.label2.Name = "label2";
			this.label2.Text = "What does the account do?";
			// 
			// txtOverview_1
			// 
			this.txtOverview_1.CellRange = "B2";
			this.txtOverview_1.Location = new System.Drawing.Point(10, 78);
			this.txtOverview_1.Multiline = true;
			this.txtOverview_1.Name = "txtOverview_1";
			this.txtOverview_1.Required = true;
			this.txtOverview_1.Size = new System.Drawing.Size(740, 40);
			this.txtOverview_1.Worksheet = 1;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(10, 130);
			this.label3.Name = "label3";
			this.label3.Text = "Are they being impacted by changes in their industry? How?";
			// 
			// txtOverview_2
			// 
			this.txtOverview_2.CellRange = "B3";
			this.txtOverview_2.Location = new System.Drawing.Point(10, 148);
			this.txtOverview_2.Multiline = true;
			this.txtOverview_2.Name = "txtOverview_2";
			this.txtOverview_2.Size = new System.Drawing.Size(740, 40);
			this.txtOverview_2.Worksheet = 1;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(10, 200);
			this.label4.Name = "label4";
			this.label4.Text = "Is there anything in your region that is impacting this account?";
			// 
			// txtOverview_3
			// 
			this.txtOverview_3.CellRange = "B4";
			this.txtOverview_3.Location = new System.Drawing.Point(10, 218);
			this.txtOverview_3.Multiline = true;
			this.txtOverview_3.Name = "txtOverview_3";
			this.txtOverview_3.Size = new System.Drawing.Size(740, 40);
			this.txtOverview_3.Worksheet = 1;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(10, 270);
			this.label5.Name = "label5";
			this.label5.Text = "What initiatives have been detailed?";
			// 
			// txtOverview_4
			// 
			this.txtOverview_4.CellRange = "B5";
			this.txtOverview_4.Location = new System.Drawing.Point(10, 288);
			this.txtOverview_4.Multiline = true;
			this.txtOverview_4.Name = "txtOverview_4";
			this.txtOverview_4.Size = new System.Drawing.Size(740, 40);
			this.txtOverview_4.Worksheet = 1;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(10, 340);
			this.label6.Name = "label6";
			this.label6.Text = "What else should you know about this account?";
			// 
			// txtOverview_5
			// 
			this.txtOverview_5.CellRange = "B6";
			this.txtOverview_5.Location = new System.Drawing.Point(10, 358);
			this.txtOverview_5.Multiline = true;
			this.txtOverview_5.Name = "txtOverview_5";
			this.txtOverview_5.Size = new System.Drawing.Size(740, 40);
			this.txtOverview_5.Worksheet = 1;
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(675, 420);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.Text = "Next";
			this.button1.Click += new System.EventHandler(this.Next_Click);
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.label7);
			this.tabPage2.Controls.Add(this.currencyTextBox4);
			this.tabPage2.Controls.Add(this.label9);
			this.tabPage2.Controls.Add(this.currencyTextBox5);
			this.tabPage2.Controls.Add(this.label11);
			this.tabPage2.Controls.Add(this.textBox4);
			this.tabPage2.Controls.Add(this.label12);
			this.tabPage2.Controls.Add(this.label13);
			this.tabPage2.Controls.Add(this.excelMappedDataGridView3);
			this.tabPage2.Controls.Add(this.button2);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(776, 456);
			this.tabPage2.Text = "Territory";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(10, 10);
			this.label7.Name = "label7";
			this.label7.Text = "What is your revenue goal for the whole territory?";
			// 
			// currencyTextBox4
			// 
			this.currencyTextBox4.CellRange = "B2";
			this.currencyTextBox4.Location = new System.Drawing.Point(10, 28);
			this.currencyTextBox4.Name = "currencyTextBox4";
			this.currencyTextBox4.Required = true;
			this.currencyTextBox4.Size = new System.Drawing.Size(200, 20);
			this.currencyTextBox4.Worksheet = 2;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(10, 60);
			this.label9.Name = "label9";
			this.label9.Text = "How much should this account be worth? (revenue goal for this account)";
			// 
			// currencyTextBox5
			// 
			this.currencyTextBox5.CellRange = "B3";
			this.currencyTextBox5.Location = new System.Drawing.Point(10, 78);
			this.currencyTextBox5.Name = "currencyTextBox5";
			this.currencyTextBox5.Required = true;
			this.currencyTextBox5.Size = new System.Drawing.Size(200, 20);
			this.currencyTextBox5.Worksheet = 2;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(10, 110);
			this.label11.Name = "label11";
			this.label11.Text = "How does this account compare with the rest of your territory?";
			// 
			// textBox4
			// 
			this.textBox4.CellRange = "B4";
			this.textBox4.Location = new System.Drawing.Point(10, 128);
			this.textBox4.Multiline = true;
			this.textBox4.Name = "textBox4";
			this.textBox4.Size = new System.Drawing.Size(740, 40);
			this.textBox4.Worksheet = 2;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(10, 180);
			this.label12.Name = "label12";
			this.label12.Text = "Who are your relationships and what are their roles?";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(10, 198);
			this.label13.Name = "label13";
			this.label13.Text = "Do you have a technical buyer? A decision maker? Name them as roles below.";
			// 
			// excelMappedDataGridView3
			// 
			this.excelMappedDataGridView3.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.excelMappedDataGridView3.ColumnMapping = "A,B,C,D,E";
			this.excelMappedDataGridView3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Column22,
			this.Column23,
			this.Column24,
			this.Column25,
			this.Column26});
			this.excelMappedDataGridView3.Location = new System.Drawing.Point(10, 216);
			this.excelMappedDataGridView3.Name = "excelMappedDataGridView3";
			this.excelMappedDataGridView3.Required = true;
			this.excelMappedDataGridView3.Size = new System.Drawing.Size(740, 150);
			this.excelMappedDataGridView3.StartRow = 10;
			this.excelMappedDataGridView3.Worksheet = 2;
			this.excelMappedDataGridView3.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.suppressDataError);
			// 
			// Column22
			// 
			this.Column22.HeaderText = "Name";
			this.Column22.LinkId = "People";
			this.Column22.Name = "Column22";
			// 
			// Column23
			// 
			this.Column23.HeaderText = "Title";
			this.Column23.Name = "Column23";
			// 
			// Column24
			// 
			this.Column24.HeaderText = "Role";
			this.Column24.Name = "Column24";
			// 
			// Column25
			// 
			this.Column25.HeaderText = "Phone";
			this.Column25.Name = "Column25";
			// 
			// Column26
			// 
			this.Column26.HeaderText = "E-mail";
			this.Column26.Name = "Column26";
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(675, 420);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(75, 23);
			this.button2.Text = "Next";
			this.button2.Click += new System.EventHandler(this.Next_Click);
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.label14);
			this.tabPage1.Controls.Add(this.excelMappedDataGridView1);
			this.tabPage1.Controls.Add(this.label15);
			this.tabPage1.Controls.Add(this.excelMappedTextBox1);
			this.tabPage1.Controls.Add(this.label16);
			this.tabPage1.Controls.Add(this.excelMappedTextBox2);
			this.tabPage1.Controls.Add(this.label17);
			this.tabPage1.Controls.Add(this.excelMappedTextBox3);
			this.tabPage1.Controls.Add(this.button3);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(776, 456);
			this.tabPage1.Text = "Pain and Budget";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(10, 10);
			this.label14.Name = "label14";
			this.label14.Text = "What is the pain that you see in each of the people you deal with?";
			// 
			// excelMappedDataGridView1
			// 
			this.excelMappedDataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.excelMappedDataGridView1.ColumnMapping = "A,B";
			this.excelMappedDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Column1,
			this.Column2});
			this.excelMappedDataGridView1.Location = new System.Drawing.Point(10, 28);
			this.excelMappedDataGridView1.Name = "excelMappedDataGridView1";
			this.excelMappedDataGridView1.Required = true;
			this.excelMappedDataGridView1.Size = new System.Drawing.Size(740, 120);
			this.excelMappedDataGridView1.StartRow = 10;
			this.excelMappedDataGridView1.Worksheet = 3;
			this.excelMappedDataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.suppressDataError);
			// 
			// Column1
			// 
			this.Column1.HeaderText = "Person";
			this.Column1.LinkId = "People";
			this.Column1.Name = "Column1";
			// 
			// Column2
			// 
			this.Column2.FillWeight = 300F;
			this.Column2.HeaderText = "Pain";
			this.Column2.Name = "Column2";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(10, 160);
			this.label15.Name = "label15";
			this.label15.Text = "What is the budget?";
			// 
			// excelMappedTextBox1
			// 
			this.excelMappedTextBox1.CellRange = "B2";
			this.excelMappedTextBox1.Location = new System.Drawing.Point(10, 178);
			this.excelMappedTextBox1.Name = "excelMappedTextBox1";
			this.excelMappedTextBox1.Size = new System.Drawing.Size(300, 20);
			this.excelMappedTextBox1.Worksheet = 3;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(10, 210);
			this.label16.Name = "label16";
			this.label16.Text = "What is the budget process and how do they make decisions here?";
			// 
			// excelMappedTextBox2
			// 
			this.excelMappedTextBox2.CellRange = "B3";
			this.excelMappedTextBox2.Location = new System.Drawing.Point(10, 228);
			this.excelMappedTextBox2.Multiline = true;
			this.excelMappedTextBox2.Name = "excelMappedTextBox2";
			this.excelMappedTextBox2.Size = new System.Drawing.Size(740, 40);
			this.excelMappedTextBox2.Worksheet = 3;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(10, 280);
			this.label17.Name = "label17";
			this.label17.Text = "How do you plan to win?";
			// 
			// excelMappedTextBox3
			// 
			this.excelMappedTextBox3.CellRange = "B4";
			this.excelMappedTextBox3.Location = new System.Drawing.Point(10, 298);
			this.excelMappedTextBox3.Multiline = true;
			this.excelMappedTextBox3.Name = "excelMappedTextBox3";
			this.excelMappedTextBox3.Required = true;
			this.excelMappedTextBox3.Size = new System.Drawing.Size(740, 40);
			this.excelMappedTextBox3.Worksheet = 3;
			// 
			// button3
			// 
			this.button3.Location = new System.Drawing.Point(675, 420);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(75, 23);
			this.button3.Text = "Next";
			this.button3.Click += new System.EventHandler(this.Next_Click);
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.label18);
			this.tabPage3.Controls.Add(this.excelMappedTextBox4);
			this.tabPage3.Controls.Add(this.label19);
			this.tabPage3.Controls.Add(this.excelMappedDataGridView2);
			this.tabPage3.Controls.Add(this.label20);
			this.tabPage3.Controls.Add(this.excelMappedDataGridView4);
			this.tabPage3.Controls.Add(this.label21);
			this.tabPage3.Controls.Add(this.excelMappedDataGridView5);
			this.tabPage3.Controls.Add(this.label22);
			this.tabPage3.Controls.Add(this.label85);
			this.tabPage3.Controls.Add(this.excelMappedDataGridView6);
			this.tabPage3.Controls.Add(this.label23);
			this.tabPage3.Controls.Add(this.rangeDropDown1);
			this.tabPage3.Controls.Add(this.button4);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(776, 456);
			this.tabPage3.Text = "Why Buy";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(10, 10);
			this.label18.Name = "label18";
			this.label18.Text = "Why will they buy this quarter?";
			// 
			// excelMappedTextBox4
			// 
			this.excelMappedTextBox4.CellRange = "B2";
			this.excelMappedTextBox4.Location = new System.Drawing.Point(10, 28);
			this.excelMappedTextBox4.Multiline = true;
			this.excelMappedTextBox4.Name = "excelMappedTextBox4";
			this.excelMappedTextBox4.Required = true;
			this.excelMappedTextBox4.Size = new System.Drawing.Size(740, 40);
			this.excelMappedTextBox4.Worksheet = 4;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(10, 80);
			this.label19.Name = "label19";
			this.label19.Text = "Why would they NOT buy? Each reason is a red flag.";
			// 
			// excelMappedDataGridView2
			// 
			this.excelMappedDataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.excelMappedDataGridView2.ColumnMapping = "A";
			this.excelMappedDataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Column3});
			this.excelMappedDataGridView2.Location = new System.Drawing.Point(10, 98);
			this.excelMappedDataGridView2.Name = "excelMappedDataGridView2";
			this.excelMappedDataGridView2.Size = new System.Drawing.Size(740, 100);
			this.excelMappedDataGridView2.StartRow = 10;
			this.excelMappedDataGridView2.Worksheet = 4;
			this.excelMappedDataGridView2.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.suppressDataError);
			// 
			// Column3
			// 
			this.Column3.HeaderText = "Reason they might not buy";
			this.Column3.Name = "Column3";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(10, 210);
			this.label20.Name = "label20";
			this.label20.Text = "What else is a red flag?";
			// 
			// excelMappedDataGridView4
			// 
			this.excelMappedDataGridView4.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.excelMappedDataGridView4.ColumnMapping = "A,B,C";
			this.excelMappedDataGridView4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Column7,
			this.Column8,
			this.Column9});
			this.excelMappedDataGridView4.Location = new System.Drawing.Point(10, 228);
			this.excelMappedDataGridView4.Name = "excelMappedDataGridView4";
			this.excelMappedDataGridView4.Size = new System.Drawing.Size(740, 100);
			this.excelMappedDataGridView4.StartRow = 40;
			this.excelMappedDataGridView4.Worksheet = 4;
			this.excelMappedDataGridView4.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.suppressDataError);
			// 
			// Column7
			// 
			this.Column7.HeaderText = "Red flag";
			this.Column7.Name = "Column7";
			// 
			// Column8
			// 
			this.Column8.HeaderText = "Impact";
			this.Column8.Name = "Column8";
			// 
			// Column9
			// 
			this.Column9.HeaderText = "How to address it";
			this.Column9.Name = "Column9";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(10, 340);
			this.label21.Name = "label21";
			this.label21.Text = "Who are the players?";
			// 
			// excelMappedDataGridView5
			// 
			this.excelMappedDataGridView5.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.excelMappedDataGridView5.ColumnMapping = "A,B,C";
			this.excelMappedDataGridView5.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Column4,
			this.Column5,
			this.Column6});
			this.excelMappedDataGridView5.Location = new System.Drawing.Point(10, 358);
			this.excelMappedDataGridView5.Name = "excelMappedDataGridView5";
			this.excelMappedDataGridView5.Size = new System.Drawing.Size(740, 100);
			this.excelMappedDataGridView5.StartRow = 70;
			this.excelMappedDataGridView5.Worksheet = 4;
			this.excelMappedDataGridView5.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.suppressDataError);
			// 
			// Column4
			// 
			this.Column4.HeaderText = "Player";
			this.Column4.LinkId = "People";
			this.Column4.Name = "Column4";
			// 
			// Column5
			// 
			this.Column5.HeaderText = "Role";
			this.Column5.Name = "Column5";
			// 
			// Column6
			// 
			this.Column6.HeaderText = "Influence";
			this.Column6.Items.AddRange(new object[] {
			"High",
			"Medium",
			"Low"});
			this.Column6.Name = "Column6";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(10, 470);
			this.label22.Name = "label22";
			this.label22.Text = "On a scale, how do you rank your relationship with each of them?";
			// 
			// label85
			// 
			this.label85.AutoSize = true;
			this.label85.Location = new System.Drawing.Point(420, 470);
			this.label85.Name = "label85";
			this.label85.Text = "(1 = poor, 5 = excellent)";
			// 
			// excelMappedDataGridView6
			// 
			this.excelMappedDataGridView6.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.excelMappedDataGridView6.ColumnMapping = "A,B,C";
			this.excelMappedDataGridView6.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dataGridViewTextBoxColumn3,
			this.dataGridViewTextBoxColumn4,
			this.dgViewRange2});
			this.excelMappedDataGridView6.Location = new System.Drawing.Point(10, 488);
			this.excelMappedDataGridView6.Name = "excelMappedDataGridView6";
			this.excelMappedDataGridView6.Size = new System.Drawing.Size(740, 100);
			this.excelMappedDataGridView6.StartRow = 100;
			this.excelMappedDataGridView6.Worksheet = 4;
			this.excelMappedDataGridView6.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.suppressDataError);
			// 
			// dataGridViewTextBoxColumn3
			// 
			this.dataGridViewTextBoxColumn3.HeaderText = "Person";
			this.dataGridViewTextBoxColumn3.LinkId = "People";
			this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
			// 
			// dataGridViewTextBoxColumn4
			// 
			this.dataGridViewTextBoxColumn4.HeaderText = "Why";
			this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
			// 
			// dgViewRange2
			// 
			this.dgViewRange2.HeaderText = "Rank";
			this.dgViewRange2.Items.AddRange(new object[] {
			"1",
			"2",
			"3",
			"4",
			"5"});
			this.dgViewRange2.Name = "dgViewRange2";
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(10, 600);
			this.label23.Name = "label23";
			this.label23.Text = "Overall, how do you rank your relationships in this account?";
			// 
			// rangeDropDown1
			// 
			this.rangeDropDown1.CellRange = "B3";
			this.rangeDropDown1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.rangeDropDown1.Items.AddRange(new object[] {
			"1 - Poor",
			"2 - Fair",
			"3 - Good",
			"4 - Very good",
			"5 - Excellent"});
			this.rangeDropDown1.Location = new System.Drawing.Point(10, 618);
			this.rangeDropDown1.Name = "rangeDropDown1";
			this.rangeDropDown1.Size = new System.Drawing.Size(250, 21);
			this.rangeDropDown1.Worksheet = 4;
			// 
			// button4
			// 
			this.button4.Location = new System.Drawing.Point(675, 654);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(75, 23);
			this.button4.Text = "Next";
			this.button4.Click += new System.EventHandler(this.Next_Click);
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.label24);
			this.tabPage4.Controls.Add(this.excelMappedTextBox5);
			this.tabPage4.Controls.Add(this.label25);
			this.tabPage4.Controls.Add(this.excelMappedDataGridView7);
			this.tabPage4.Controls.Add(this.label26);
			this.tabPage4.Controls.Add(this.excelMappedDataGridView8);
			this.tabPage4.Controls.Add(this.label27);
			this.tabPage4.Controls.Add(this.excelMappedDataGridView9);
			this.tabPage4.Controls.Add(this.button5);
			this.tabPage4.Location = new System.Drawing.Point(4, 22);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Size = new System.Drawing.Size(776, 456);
			this.tabPage4.Text = "Competition";
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(10, 10);
			this.label24.Name = "label24";
			this.label24.Text = "What are they currently doing / using?";
			// 
			// excelMappedTextBox5
			// 
			this.excelMappedTextBox5.CellRange = "B2";
			this.excelMappedTextBox5.Location = new System.Drawing.Point(10, 28);
			this.excelMappedTextBox5.Multiline = true;
			this.excelMappedTextBox5.Name = "excelMappedTextBox5";
			this.excelMappedTextBox5.Required = true;
			this.excelMappedTextBox5.Size = new System.Drawing.Size(740, 40);
			this.excelMappedTextBox5.Worksheet = 5;
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(10, 80);
			this.label25.Name = "label25";
			this.label25.Text = "Who else is in the account?";
			// 
			// excelMappedDataGridView7
			// 
			this.excelMappedDataGridView7.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.excelMappedDataGridView7.ColumnMapping = "A,B,C";
			this.excelMappedDataGridView7.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Column13,
			this.Column14,
			this.Column15});
			this.excelMappedDataGridView7.Location = new System.Drawing.Point(10, 98);
			this.excelMappedDataGridView7.Name = "excelMappedDataGridView7";
			this.excelMappedDataGridView7.Size = new System.Drawing.Size(740, 120);
			this.excelMappedDataGridView7.StartRow = 10;
			this.excelMappedDataGridView7.Worksheet = 5;
			this.excelMappedDataGridView7.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.suppressDataError);
			// 
			// Column13
			// 
			this.Column13.HeaderText = "Company";
			this.Column13.LinkId = "";
			this.Column13.Name = "Column13";
			// 
			// Column14
			// 
			this.Column14.HeaderText = "What they supply";
			this.Column14.Name = "Column14";
			// 
			// Column15
			// 
			this.Column15.HeaderText = "Their contact";
			this.Column15.Name = "Column15";
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(10, 230);
			this.label26.Name = "label26";
			this.label26.Text = "What have you accomplished already?";
			// 
			// excelMappedDataGridView8
			// 
			this.excelMappedDataGridView8.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.excelMappedDataGridView8.ColumnMapping = "A,B,C";
			this.excelMappedDataGridView8.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Column10,
			this.Column11,
			this.Column12});
			this.excelMappedDataGridView8.Location = new System.Drawing.Point(10, 248);
			this.excelMappedDataGridView8.Name = "excelMappedDataGridView8";
			this.excelMappedDataGridView8.Size = new System.Drawing.Size(740, 120);
			this.excelMappedDataGridView8.StartRow = 40;
			this.excelMappedDataGridView8.Worksheet = 5;
			this.excelMappedDataGridView8.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.suppressDataError);
			// 
			// Column10
			// 
			this.Column10.FillWeight = 200F;
			this.Column10.HeaderText = "Accomplishment";
			this.Column10.Name = "Column10";
			// 
			// Column11
			// 
			this.Column11.HeaderText = "Date";
			this.Column11.Name = "Column11";
			// 
			// Column12
			// 
			this.Column12.HeaderText = "Result";
			this.Column12.Name = "Column12";
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(10, 380);
			this.label27.Name = "label27";
			this.label27.Text = "Who do you compete against? How well do you know them and how will you win?";
			// 
			// excelMappedDataGridView9
			// 
			this.excelMappedDataGridView9.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.excelMappedDataGridView9.ColumnMapping = "A,B,C";
			this.excelMappedDataGridView9.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dataGridViewTextBoxColumn5,
			this.dataGridViewTextBoxColumn6,
			this.dgViewRange3});
			this.excelMappedDataGridView9.Location = new System.Drawing.Point(10, 398);
			this.excelMappedDataGridView9.Name = "excelMappedDataGridView9";
			this.excelMappedDataGridView9.Size = new System.Drawing.Size(740, 120);
			this.excelMappedDataGridView9.StartRow = 70;
			this.excelMappedDataGridView9.Worksheet = 5;
			this.excelMappedDataGridView9.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.suppressDataError);
			// 
			// dataGridViewTextBoxColumn5
			// 
			this.dataGridViewTextBoxColumn5.HeaderText = "Competitor";
			this.dataGridViewTextBoxColumn5.LinkId = "";
			this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
			// 
			// dataGridViewTextBoxColumn6
			// 
			this.dataGridViewTextBoxColumn6.FillWeight = 200F;
			this.dataGridViewTextBoxColumn6.HeaderText = "How to win";
			this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
			// 
			// dgViewRange3
			// 
			this.dgViewRange3.HeaderText = "How well you know them";
			this.dgViewRange3.Items.AddRange(new object[] {
			"Well",
			"Somewhat",
			"Not at all"});
			this.dgViewRange3.Name = "dgViewRange3";
			// 
			// button5
			// 
			this.button5.Location = new System.Drawing.Point(675, 533);
			this.button5.Name = "button5";
			this.button5.Size = new System.Drawing.Size(75, 23);
			this.button5.Text = "Next";
			this.button5.Click += new System.EventHandler(this.Next_Click);
			// 
			// tabPage5
			// 
			this.tabPage5.Controls.Add(this.label31);
			this.tabPage5.Controls.Add(this.excelMappedDataGridView12);
			this.tabPage5.Controls.Add(this.label33);
			this.tabPage5.Controls.Add(this.excelMappedTextBox6);
			this.tabPage5.Controls.Add(this.label34);
			this.tabPage5.Controls.Add(this.excelMappedDataGridView11);
			this.tabPage5.Controls.Add(this.label35);
			this.tabPage5.Controls.Add(this.excelMappedDataGridView10);
			this.tabPage5.Controls.Add(this.label36);
			this.tabPage5.Controls.Add(this.excelMappedDateTimePicker2);
			this.tabPage5.Controls.Add(this.excelMappedTextBox7);
			this.tabPage5.Controls.Add(this.button6);
			this.tabPage5.Location = new System.Drawing.Point(4, 22);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Size = new System.Drawing.Size(776, 456);
			this.tabPage5.Text = "Close";
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(10, 10);
			this.label31.Name = "label31";
			this.label31.Text = "What are the steps to close, and how many have been taken?";
			// 
			// excelMappedDataGridView12
			// 
			this.excelMappedDataGridView12.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.excelMappedDataGridView12.ColumnMapping = "A,B,C,D,E";
			this.excelMappedDataGridView12.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dataGridViewTextBoxColumn7,
			this.Column20,
			this.dataGridViewTextBoxColumn8,
			this.dataGridViewTextBoxColumn9,
			this.dataGridViewTextBoxColumn10});
			this.excelMappedDataGridView12.Location = new System.Drawing.Point(10, 28);
			this.excelMappedDataGridView12.Name = "excelMappedDataGridView12";
			this.excelMappedDataGridView12.Required = true;
			this.excelMappedDataGridView12.Size = new System.Drawing.Size(740, 120);
			this.excelMappedDataGridView12.StartRow = 10;
			this.excelMappedDataGridView12.Worksheet = 6;
			this.excelMappedDataGridView12.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.suppressDataError);
			// 
			// dataGridViewTextBoxColumn7
			// 
			this.dataGridViewTextBoxColumn7.HeaderText = "Contact";
			this.dataGridViewTextBoxColumn7.LinkId = "People";
			this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
			// 
			// Column20
			// 
			this.Column20.FillWeight = 200F;
			this.Column20.HeaderText = "Step";
			this.Column20.Name = "Column20";
			// 
			// dataGridViewTextBoxColumn8
			// 
			this.dataGridViewTextBoxColumn8.HeaderText = "Status";
			this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
			// 
			// dataGridViewTextBoxColumn9
			// 
			this.dataGridViewTextBoxColumn9.HeaderText = "Notes";
			this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
			// 
			// dataGridViewTextBoxColumn10
			// 
			this.dataGridViewTextBoxColumn10.HeaderText = "Date";
			this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point(10, 160);
			this.label33.Name = "label33";
			this.label33.Text = "Have they committed to the sales process?";
			// 
			// excelMappedTextBox6
			// 
			this.excelMappedTextBox6.CellRange = "B2";
			this.excelMappedTextBox6.Location = new System.Drawing.Point(10, 178);
			this.excelMappedTextBox6.Multiline = true;
			this.excelMappedTextBox6.Name = "excelMappedTextBox6";
			this.excelMappedTextBox6.Required = true;
			this.excelMappedTextBox6.Size = new System.Drawing.Size(740, 40);
			this.excelMappedTextBox6.Worksheet = 6;
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(10, 230);
			this.label34.Name = "label34";
			this.label34.Text = "What internal resources do you need to close this account?";
			// 
			// excelMappedDataGridView11
			// 
			this.excelMappedDataGridView11.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.excelMappedDataGridView11.ColumnMapping = "A,B,C,D,E";
			this.excelMappedDataGridView11.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Column16,
			this.Column17,
			this.Column18,
			this.Column19,
			this.Column21});
			this.excelMappedDataGridView11.Location = new System.Drawing.Point(10, 248);
			this.excelMappedDataGridView11.Name = "excelMappedDataGridView11";
			this.excelMappedDataGridView11.Size = new System.Drawing.Size(740, 120);
			this.excelMappedDataGridView11.StartRow = 40;
			this.excelMappedDataGridView11.Worksheet = 6;
			this.excelMappedDataGridView11.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.suppressDataError);
			// 
			// Column16
			// 
			this.Column16.HeaderText = "Resource";
			this.Column16.LinkId = "";
			this.Column16.Name = "Column16";
			// 
			// Column17
			// 
			this.Column17.HeaderText = "Role";
			this.Column17.Name = "Column17";
			// 
			// Column18
			// 
			this.Column18.HeaderText = "Why needed";
			this.Column18.Name = "Column18";
			// 
			// Column19
			// 
			this.Column19.HeaderText = "Date needed";
			this.Column19.Name = "Column19";
			// 
			// Column21
			// 
			this.Column21.HeaderText = "Status";
			this.Column21.Items.AddRange(new object[] {
			"Requested",
			"Confirmed",
			"Not available"});
			this.Column21.Name = "Column21";
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point(10, 380);
			this.label35.Name = "label35";
			this.label35.Text = "What steps are left in order to move forward?";
			// 
			// excelMappedDataGridView10
			// 
			this.excelMappedDataGridView10.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.excelMappedDataGridView10.ColumnMapping = "A";
			this.excelMappedDataGridView10.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.excelMappedColumn1});
			this.excelMappedDataGridView10.Location = new System.Drawing.Point(10, 398);
			this.excelMappedDataGridView10.Name = "excelMappedDataGridView10";
			this.excelMappedDataGridView10.Size = new System.Drawing.Size(740, 100);
			this.excelMappedDataGridView10.StartRow = 70;
			this.excelMappedDataGridView10.Worksheet = 6;
			this.excelMappedDataGridView10.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.suppressDataError);
			// 
			// excelMappedColumn1
			// 
			this.excelMappedColumn1.HeaderText = "Step left";
			this.excelMappedColumn1.Name = "excelMappedColumn1";
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Location = new System.Drawing.Point(10, 510);
			this.label36.Name = "label36";
			this.label36.Text = "Target close date, and notes on closing:";
			// 
			// excelMappedDateTimePicker2
			// 
			this.excelMappedDateTimePicker2.CellRange = "B3";
			this.excelMappedDateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.excelMappedDateTimePicker2.Location = new System.Drawing.Point(10, 528);
			this.excelMappedDateTimePicker2.Name = "excelMappedDateTimePicker2";
			this.excelMappedDateTimePicker2.Size = new System.Drawing.Size(200, 20);
			this.excelMappedDateTimePicker2.Worksheet = 6;
			// 
			// excelMappedTextBox7
			// 
			this.excelMappedTextBox7.CellRange = "B4";
			this.excelMappedTextBox7.Location = new System.Drawing.Point(220, 528);
			this.excelMappedTextBox7.Multiline = true;
			this.excelMappedTextBox7.Name = "excelMappedTextBox7";
			this.excelMappedTextBox7.Size = new System.Drawing.Size(530, 40);
			this.excelMappedTextBox7.Worksheet = 6;
			// 
			// button6
			// 
			this.button6.Location = new System.Drawing.Point(675, 583);
			this.button6.Name = "button6";
			this.button6.Size = new System.Drawing.Size(75, 23);
			this.button6.Text = "Next";
			this.button6.Click += new System.EventHandler(this.Next_Click);
			// 
			// tabPage7
			// 
			this.tabPage7.Controls.Add(this.label37);
			this.tabPage7.Controls.Add(this.ap_Plan);
			this.tabPage7.Controls.Add(this.button7);
			this.tabPage7.Location = new System.Drawing.Point(4, 22);
			this.tabPage7.Name = "tabPage7";
			this.tabPage7.Size = new System.Drawing.Size(776, 456);
			this.tabPage7.Text = "Action Plan";
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point(10, 10);
			this.label37.Name = "label37";
			this.label37.Text = "What do you need to do, who needs to be involved, and by when? Be detailed.";
			// 
			// ap_Plan
			// 
			this.ap_Plan.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.ap_Plan.ColumnMapping = "A,B,C,D,E";
			this.ap_Plan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.ap_Plan_Step,
			this.ap_Plan_Company,
			this.ap_Plan_Action,
			this.ap_Plan_Date,
			this.ap_Plan_Priority});
			this.ap_Plan.limit = true;
			this.ap_Plan.limitCount = 10;
			this.ap_Plan.Location = new System.Drawing.Point(10, 28);
			this.ap_Plan.Name = "ap_Plan";
			this.ap_Plan.Required = true;
			this.ap_Plan.Size = new System.Drawing.Size(740, 270);
			this.ap_Plan.StartRow = 10;
			this.ap_Plan.Worksheet = 7;
			this.ap_Plan.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.suppressDataError);
			// 
			// ap_Plan_Step
			// 
			this.ap_Plan_Step.HeaderText = "Step";
			this.ap_Plan_Step.Items.AddRange(new object[] {
			"Qualify",
			"Discover",
			"Present",
			"Propose",
			"Negotiate",
			"Close"});
			this.ap_Plan_Step.Name = "ap_Plan_Step";
			// 
			// ap_Plan_Company
			// 
			this.ap_Plan_Company.HeaderText = "Who";
			this.ap_Plan_Company.LinkId = "People";
			this.ap_Plan_Company.Name = "ap_Plan_Company";
			// 
			// ap_Plan_Action
			// 
			this.ap_Plan_Action.FillWeight = 250F;
			this.ap_Plan_Action.HeaderText = "Action";
			this.ap_Plan_Action.Name = "ap_Plan_Action";
			// 
			// ap_Plan_Date
			// 
			this.ap_Plan_Date.HeaderText = "Finish by";
			this.ap_Plan_Date.Name = "ap_Plan_Date";
			// 
			// ap_Plan_Priority
			// 
			this.ap_Plan_Priority.HeaderText = "Priority";
			this.ap_Plan_Priority.Items.AddRange(new object[] {
			"High",
			"Medium",
			"Low"});
			this.ap_Plan_Priority.Name = "ap_Plan_Priority";
			// 
			// button7
			// 
			this.button7.Location = new System.Drawing.Point(675, 420);
			this.button7.Name = "button7";
			this.button7.Size = new System.Drawing.Size(75, 23);
			this.button7.Text = "Next";
			this.button7.Click += new System.EventHandler(this.Next_Click);
			// 
			// tabPage8
			// 
			this.tabPage8.Controls.Add(this.label10);
			this.tabPage8.Controls.Add(this.pictureBox1);
			this.tabPage8.Controls.Add(this.label38);
			this.tabPage8.Controls.Add(this.rangeDropDown2);
			this.tabPage8.Controls.Add(this.label39);
			this.tabPage8.Controls.Add(this.excelMappedTextBox11);
			this.tabPage8.Controls.Add(this.label84);
			this.tabPage8.Controls.Add(this.excelMappedTextBox12);
			this.tabPage8.Controls.Add(this.button8);
			this.tabPage8.Location = new System.Drawing.Point(4, 22);
			this.tabPage8.Name = "tabPage8";
			this.tabPage8.Size = new System.Drawing.Size(776, 456);
			this.tabPage8.Text = "Trust";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(510, 10);
			this.label10.Name = "label10";
			this.label10.Text = "Stages of trust";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(510, 28);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(240, 240);
			this.pictureBox1.TabStop = false;
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point(10, 10);
			this.label38.Name = "label38";
			this.label38.Text = "At a high level, how far do you think the account trusts you and your company?";
			// 
			// rangeDropDown2
			// 
			this.rangeDropDown2.CellRange = "B2";
			this.rangeDropDown2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.rangeDropDown2.Items.AddRange(new object[] {
			"1 - Distrust",
			"2 - Neutral",
			"3 - Some trust",
			"4 - Trust",
			"5 - Full trust"});
			this.rangeDropDown2.Location = new System.Drawing.Point(10, 28);
			this.rangeDropDown2.Name = "rangeDropDown2";
			this.rangeDropDown2.Size = new System.Drawing.Size(250, 21);
			this.rangeDropDown2.Worksheet = 8;
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(10, 61);
			this.label39.Name = "label39";
			this.label39.Text = "Why do you think you are at this stage?";
			// 
			// excelMappedTextBox11
			// 
			this.excelMappedTextBox11.CellRange = "B3";
			this.excelMappedTextBox11.Location = new System.Drawing.Point(10, 79);
			this.excelMappedTextBox11.Multiline = true;
			this.excelMappedTextBox11.Name = "excelMappedTextBox11";
			this.excelMappedTextBox11.Required = true;
			this.excelMappedTextBox11.Size = new System.Drawing.Size(480, 90);
			this.excelMappedTextBox11.Worksheet = 8;
			// 
			// label84
			// 
			this.label84.AutoSize = true;
			this.label84.Location = new System.Drawing.Point(10, 181);
			this.label84.Name = "label84";
			this.label84.Text = "What will you do to reach the next stage?";
			// 
			// excelMappedTextBox12
			// 
			this.excelMappedTextBox12.CellRange = "B4";
			this.excelMappedTextBox12.Location = new System.Drawing.Point(10, 199);
			this.excelMappedTextBox12.Multiline = true;
			this.excelMappedTextBox12.Name = "excelMappedTextBox12";
			this.excelMappedTextBox12.Size = new System.Drawing.Size(480, 90);
			this.excelMappedTextBox12.Worksheet = 8;
			// 
			// button8
			// 
			this.button8.Location = new System.Drawing.Point(675, 420);
			this.button8.Name = "button8";
			this.button8.Size = new System.Drawing.Size(75, 23);
			this.button8.Text = "Next";
			this.button8.Click += new System.EventHandler(this.Next_Click);
			// 
			// tabPage9
			// 
			this.tabPage9.Controls.Add(this.label40);
			this.tabPage9.Controls.Add(this.er2_Status);
			this.tabPage9.Controls.Add(this.excelMappedDataGridView19);
			this.tabPage9.Controls.Add(this.label41);
			this.tabPage9.Controls.Add(this.label42);
			this.tabPage9.Controls.Add(this.er2_Plan);
			this.tabPage9.Controls.Add(this.er2_Neutralize);
			this.tabPage9.Controls.Add(this.button10);
			this.tabPage9.Location = new System.Drawing.Point(4, 22);
			this.tabPage9.Name = "tabPage9";
			this.tabPage9.Size = new System.Drawing.Size(776, 456);
			this.tabPage9.Text = "Relationships";
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point(10, 10);
			this.label40.Name = "label40";
			this.label40.Text = "Where are you with each player in the account? Do you have all of the buying roles covered?";
			// 
			// er2_Status
			// 
			this.er2_Status.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.er2_Status.ColumnMapping = "A,B,C,D,E";
			this.er2_Status.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.er2_Status_Name,
			this.er2_Status_Title,
			this.er2_Status_Role,
			this.er2_Status_Trust,
			this.er2_Status_Scale});
			this.er2_Status.Location = new System.Drawing.Point(10, 28);
			this.er2_Status.Name = "er2_Status";
			this.er2_Status.Required = true;
			this.er2_Status.Size = new System.Drawing.Size(740, 120);
			this.er2_Status.StartRow = 10;
			this.er2_Status.Worksheet = 9;
			this.er2_Status.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.suppressDataError);
			// 
			// er2_Status_Name
			// 
			this.er2_Status_Name.HeaderText = "Name";
			this.er2_Status_Name.LinkId = "People";
			this.er2_Status_Name.Name = "er2_Status_Name";
			// 
			// er2_Status_Title
			// 
			this.er2_Status_Title.HeaderText = "Title";
			this.er2_Status_Title.Name = "er2_Status_Title";
			// 
			// er2_Status_Role
			// 
			this.er2_Status_Role.HeaderText = "Buying role";
			this.er2_Status_Role.Name = "er2_Status_Role";
			// 
			// er2_Status_Trust
			// 
			this.er2_Status_Trust.HeaderText = "Trust";
			this.er2_Status_Trust.Items.AddRange(new object[] {
			"1 - Distrust",
			"2 - Neutral",
			"3 - Some trust",
			"4 - Trust",
			"5 - Full trust"});
			this.er2_Status_Trust.Name = "er2_Status_Trust";
			// 
			// er2_Status_Scale
			// 
			this.er2_Status_Scale.HeaderText = "Scale";
			this.er2_Status_Scale.Items.AddRange(new object[] {
			"Fan",
			"Supporter",
			"Neutral",
			"Skeptic",
			"Detractor"});
			this.er2_Status_Scale.Name = "er2_Status_Scale";
			// 
			// excelMappedDataGridView19
			// 
			this.excelMappedDataGridView19.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.excelMappedDataGridView19.ColumnMapping = "A,B,C";
			this.excelMappedDataGridView19.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dataGridViewTextBoxColumn1,
			this.dataGridViewTextBoxColumn2,
			this.dgViewRange1});
			this.excelMappedDataGridView19.Location = new System.Drawing.Point(10, 160);
			this.excelMappedDataGridView19.Name = "excelMappedDataGridView19";
			this.excelMappedDataGridView19.Size = new System.Drawing.Size(740, 100);
			this.excelMappedDataGridView19.StartRow = 40;
			this.excelMappedDataGridView19.Worksheet = 9;
			this.excelMappedDataGridView19.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.excelMappedDataGridView19_DataError);
			// 
			// dataGridViewTextBoxColumn1
			// 
			this.dataGridViewTextBoxColumn1.HeaderText = "Who";
			this.dataGridViewTextBoxColumn1.LinkId = "People";
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			// 
			// dataGridViewTextBoxColumn2
			// 
			this.dataGridViewTextBoxColumn2.HeaderText = "Buying role";
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			// 
			// dgViewRange1
			// 
			this.dgViewRange1.HeaderText = "Covered?";
			this.dgViewRange1.Items.AddRange(new object[] {
			"Yes",
			"Partly",
			"No"});
			this.dgViewRange1.Name = "dgViewRange1";
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.Location = new System.Drawing.Point(10, 272);
			this.label41.Name = "label41";
			this.label41.Text = "What do you plan to do to increase your fans?";
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.Location = new System.Drawing.Point(385, 272);
			this.label42.Name = "label42";
			this.label42.Text = "How will you deal with a detractor?";
			// 
			// er2_Plan
			// 
			this.er2_Plan.AllowUserToAddRows = false;
			this.er2_Plan.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.er2_Plan.BasedOnColumn = 0;
			this.er2_Plan.BasedOnField = "er2_Status";
			this.er2_Plan.ColumnMapping = "A,B";
			this.er2_Plan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.er2_Plan_Name,
			this.er2_Plan_Plan});
			this.er2_Plan.Location = new System.Drawing.Point(10, 290);
			this.er2_Plan.Name = "er2_Plan";
			this.er2_Plan.Size = new System.Drawing.Size(365, 120);
			this.er2_Plan.StartRow = 70;
			this.er2_Plan.Worksheet = 9;
			this.er2_Plan.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.suppressDataError);
			// 
			// er2_Plan_Name
			// 
			this.er2_Plan_Name.HeaderText = "Name";
			this.er2_Plan_Name.LinkId = "People";
			this.er2_Plan_Name.Name = "er2_Plan_Name";
			// 
			// er2_Plan_Plan
			// 
			this.er2_Plan_Plan.FillWeight = 200F;
			this.er2_Plan_Plan.HeaderText = "Plan";
			this.er2_Plan_Plan.Name = "er2_Plan_Plan";
			// 
			// er2_Neutralize
			// 
			this.er2_Neutralize.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.er2_Neutralize.ColumnMapping = "A,B";
			this.er2_Neutralize.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.er2_Neutralize_Name,
			this.er2_Neutralize_Plan});
			this.er2_Neutralize.Location = new System.Drawing.Point(385, 290);
			this.er2_Neutralize.Name = "er2_Neutralize";
			this.er2_Neutralize.Size = new System.Drawing.Size(365, 120);
			this.er2_Neutralize.StartRow = 100;
			this.er2_Neutralize.Worksheet = 9;
			this.er2_Neutralize.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.suppressDataError);
			// 
			// er2_Neutralize_Name
			// 
			this.er2_Neutralize_Name.HeaderText = "Name";
			this.er2_Neutralize_Name.LinkId = "People";
			this.er2_Neutralize_Name.Name = "er2_Neutralize_Name";
			// 
			// er2_Neutralize_Plan
			// 
			this.er2_Neutralize_Plan.FillWeight = 200F;
			this.er2_Neutralize_Plan.HeaderText = "Plan";
			this.er2_Neutralize_Plan.Name = "er2_Neutralize_Plan";
			// 
			// button10
			// 
			this.button10.Location = new System.Drawing.Point(675, 425);
			this.button10.Name = "button10";
			this.button10.Size = new System.Drawing.Size(75, 23);
			this.button10.Text = "Next";
			this.button10.Click += new System.EventHandler(this.Next_Click);
			// 
			// tabPage18
			// 
			this.tabPage18.Controls.Add(this.label83);
			this.tabPage18.Controls.Add(this.excelMappedTextBox9);
			this.tabPage18.Controls.Add(this.button9);
			this.tabPage18.Location = new System.Drawing.Point(4, 22);
			this.tabPage18.Name = "tabPage18";
			this.tabPage18.Size = new System.Drawing.Size(776, 456);
			this.tabPage18.Text = "Summary";
			// 
			// label83
			// 
			this.label83.AutoSize = true;
			this.label83.Location = new System.Drawing.Point(10, 10);
			this.label83.Name = "label83";
			this.label83.Text = "Put it all together. Add anything that you didn't have a place for before.";
			// 
			// excelMappedTextBox9
			// 
			this.excelMappedTextBox9.CellRange = "B2";
			this.excelMappedTextBox9.Location = new System.Drawing.Point(10, 28);
			this.excelMappedTextBox9.Multiline = true;
			this.excelMappedTextBox9.Name = "excelMappedTextBox9";
			this.excelMappedTextBox9.Required = true;
			this.excelMappedTextBox9.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.excelMappedTextBox9.Size = new System.Drawing.Size(740, 380);
			this.excelMappedTextBox9.Worksheet = 10;
			// 
			// button9
			// 
			this.button9.Location = new System.Drawing.Point(675, 423);
			this.button9.Name = "button9";
			this.button9.Size = new System.Drawing.Size(75, 23);
			this.button9.Text = "Finish";
			this.button9.Click += new System.EventHandler(this.Finish_Click);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.DefaultExt = "xml";
			this.openFileDialog1.Filter = "Plan files (*.xml)|*.xml";
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.DefaultExt = "xml";
			this.saveFileDialog1.Filter = "Plan files (*.xml)|*.xml";
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(784, 601);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "MainForm";
			this.Text = "Account Plan";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.Load += new System.EventHandler(this.MainForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.excelMappedDataGridView3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.excelMappedDataGridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.excelMappedDataGridView2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.excelMappedDataGridView4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.excelMappedDataGridView5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.excelMappedDataGridView6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.excelMappedDataGridView7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.excelMappedDataGridView8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.excelMappedDataGridView9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.excelMappedDataGridView12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.excelMappedDataGridView11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.excelMappedDataGridView10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ap_Plan)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.er2_Status)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.excelMappedDataGridView19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.er2_Plan)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.er2_Neutralize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabPageOverview.ResumeLayout(false);
			this.tabPageOverview.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.tabPage4.ResumeLayout(false);
			this.tabPage4.PerformLayout();
			this.tabPage5.ResumeLayout(false);
			this.tabPage5.PerformLayout();
			this.tabPage7.ResumeLayout(false);
			this.tabPage7.PerformLayout();
			this.tabPage8.ResumeLayout(false);
			this.tabPage8.PerformLayout();
			this.tabPage9.ResumeLayout(false);
			this.tabPage9.PerformLayout();
			this.tabPage18.ResumeLayout(false);
			this.tabPage18.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
