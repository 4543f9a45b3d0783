/*
 * A tabbed form that loads, edits and exports a plan made of mapped text boxes and grids, and
 * checks a license before any editing is wired up. The constructor creates the helper objects,
 * reads a name from the current user's registry and, if a start file is given, fills the form
 * through XmlSerializer.deserializeForm. MainForm_Load then validates the license, may show an
 * activation dialog and exits if the license is still invalid. After that it attaches dirty
 * tracking, grid events, linked combo columns and the two tab Selecting handlers, in that order.
 * Later loads from the Open menu reuse the same deserializer, reinitialize the grids through fm
 * and reload LF.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using SolroNix.TalriTro;
using Manco.Licensing;
using SolroNix.APlan.localhost;
using System.Reflection;

namespace SolroNix.APlan {
	[LicenseProvider(typeof(Manco.Licensing.LicenseProvider))]
	public partial class MainForm : System.Windows.Forms.Form, ILicenseKeyProvider {
		/// <summary>
		/// The setter writes both _preIndex and fm.preIndex, so the two always hold the same value.
		/// Because it touches fm, it must not be set before fm is created, which is why the
		/// constructor assigns it only after new FieldMapper().
		/// </summary>
		public int preIndex {
			get { return _preIndex; }
			set {
				_preIndex = value;
				fm.preIndex = value;
			}
		}
		/// <summary>
		/// Passed unchanged as the second argument to fm.save when exporting; nothing in this class
		/// changes it.
		/// </summary>
		private string _TYPE = "account";
		/// <summary>
		/// Empty means no file has been chosen yet. The constructor stores startfile here before
		/// trying to load it, so a failed start load still leaves the path set, while the Open menu
		/// stores a path only after the load succeeds.
		/// </summary>
		private string _currentFile = "";
		/// <summary>
		/// Cleared after each successful load and at the very end of MainForm_Load, so values put
		/// in by loading and header setup are not counted as edits.
		/// </summary>
		private bool _dirty = false;
		private Help_About helpScreen;
		private int _preIndex;
		private FieldMapper fm;

		/// <summary>
		/// A fresh instance of the project's settings class; Security reads its Security value as a
		/// string.
		/// </summary>
		private SolroNix.APlan.Properties.Settings settings = new SolroNix.APlan.Properties.Settings();

		/// <summary>
		/// Created once in the constructor and never replaced, so GetLinkedFields always returns
		/// this same instance. MainForm_Load registers linked combo columns and RowsAdded events on
		/// it, and LoadFromForm is called on it after each load.
		/// </summary>
		private SolroNix.TalriTro.LinkedFields LF;

		public LinkedFields GetLinkedFields {
			get { return LF; }
		}

		private Manco.Licensing.License license;

		/// <summary>
		/// InitializeComponent creates and lays out the controls below. MainForm_Load reaches most
		/// of them by walking Controls and tabControl1's pages, not by field name.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TabPage tabPage10;
		private SolroNix.TalriTro.ExcelMappedTextBox o_topVerticals;
		private System.Windows.Forms.Label label43;
		private SolroNix.TalriTro.ExcelMappedDataGridView o_top5Dealers;
		private System.Windows.Forms.DataGridViewTextBoxColumn ov_Companies_Company;
		private System.Windows.Forms.DataGridViewTextBoxColumn ov_Companies_Industry;
		private System.Windows.Forms.DataGridViewTextBoxColumn ov_Companies_Employees;
		private System.Windows.Forms.DataGridViewTextBoxColumn ov_Companies_Revenue;
		private System.Windows.Forms.Label label44;
		private SolroNix.TalriTro.ExcelMappedTextBox o_geography;
		private System.Windows.Forms.Label label45;
		private SolroNix.TalriTro.ExcelMappedTextBox o_Industry;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.TabPage tabPage11;
		private SolroNix.TalriTro.ExcelMappedDataGridView a1_Top5Addl;
		private System.Windows.Forms.DataGridViewTextBoxColumn a1_Top5Addl_Company;
		private System.Windows.Forms.DataGridViewTextBoxColumn a1_Top5Addl_Industry;
		private System.Windows.Forms.DataGridViewTextBoxColumn a1_Top5AddlProducts;
		private System.Windows.Forms.DataGridViewTextBoxColumn a1_Top5Addl_Revenue;
		private System.Windows.Forms.GroupBox groupBox2;
		private SolroNix.TalriTro.ExcelMappedTextBox a1_PersRevenuePct;
		private SolroNix.TalriTro.ExcelMappedTextBox a1_PersDealPct;
		private SolroNix.TalriTro.ExcelMappedTextBox a1_PersDeals;
		private SolroNix.TalriTro.CurrencyTextBox a1_PersNewRevenue;
		private SolroNix.TalriTro.CurrencyTextBox a1_PersRevenue;
		private SolroNix.TalriTro.CurrencyTextBox a1_PersAvgDeal;
		private SolroNix.TalriTro.CurrencyTextBox a1_PersTerrGoal;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.Label label49;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.Label label53;
		private System.Windows.Forms.Label label54;
		private System.Windows.Forms.Label label55;
		private System.Windows.Forms.GroupBox groupBox1;
		private SolroNix.TalriTro.ExcelMappedTextBox a1_CorpRevenuePct;
		private SolroNix.TalriTro.ExcelMappedTextBox a1_CorpDealPct;
		private SolroNix.TalriTro.ExcelMappedTextBox a1_CorpDeals;
		private SolroNix.TalriTro.CurrencyTextBox a1_CorpNewRevenue;
		private SolroNix.TalriTro.CurrencyTextBox a1_CorpRevenue;
		private SolroNix.TalriTro.CurrencyTextBox a1_CorpAvgDeal;
		private SolroNix.TalriTro.CurrencyTextBox a1_CorpTerrGoal;
		private System.Windows.Forms.Label label56;
		private System.Windows.Forms.Label label57;
		private System.Windows.Forms.Label label58;
		private System.Windows.Forms.Label label59;
		private System.Windows.Forms.Label label60;
		private System.Windows.Forms.Label label61;
		private System.Windows.Forms.Label label62;
		private SolroNix.TalriTro.ExcelMappedDataGridView a1_Top5;
		private System.Windows.Forms.DataGridViewTextBoxColumn a1_Top5_Company;
		private System.Windows.Forms.DataGridViewTextBoxColumn a1_Top5_Industry;
		private System.Windows.Forms.DataGridViewTextBoxColumn a1_Top5_Products;
		private System.Windows.Forms.DataGridViewTextBoxColumn a1_Top5_Revenue;
		private System.Windows.Forms.TabPage tabPage12;
		private SolroNix.TalriTro.ExcelMappedDataGridView a2_Top5;
		private System.Windows.Forms.DataGridViewTextBoxColumn a2_Top5_Company;
		private System.Windows.Forms.DataGridViewTextBoxColumn a2_Top5_Industry;
		private System.Windows.Forms.DataGridViewTextBoxColumn a2_Top5_Products;
		private System.Windows.Forms.DataGridViewTextBoxColumn a2_Top5_Revenue;
		private SolroNix.TalriTro.ExcelMappedDataGridView a2_Targets;
		private System.Windows.Forms.DataGridViewTextBoxColumn a2_Targets_Company;
		private System.Windows.Forms.DataGridViewTextBoxColumn a2_Targets_Industry;
		private System.Windows.Forms.DataGridViewTextBoxColumn a2_Targets_ProdServ;
		private System.Windows.Forms.Label label63;
		private System.Windows.Forms.Label label64;
		private System.Windows.Forms.Label label65;
		private System.Windows.Forms.Label label66;
		private SolroNix.TalriTro.ExcelMappedDataGridView a2_Partners;
		private System.Windows.Forms.DataGridViewTextBoxColumn a2_Partners_Company;
		private System.Windows.Forms.DataGridViewTextBoxColumn a2_Partners_Relationship;
		private System.Windows.Forms.DataGridViewTextBoxColumn a2_Partners_IndProd;
		private System.Windows.Forms.DataGridViewTextBoxColumn a2_Partners_Why;
		private SolroNix.TalriTro.ExcelMappedTextBox a2_Why;
		private System.Windows.Forms.TabPage tabPage13;
		private System.Windows.Forms.Label ti_LeverageLabel;
		private System.Windows.Forms.Label label67;
		private System.Windows.Forms.Label label68;
		private System.Windows.Forms.Label label69;
		private System.Windows.Forms.Label label70;
		private System.Windows.Forms.Label label71;
		private System.Windows.Forms.Label label72;
		private System.Windows.Forms.Label label73;
		private System.Windows.Forms.Label label74;
		private System.Windows.Forms.Label label75;
		private SolroNix.TalriTro.ExcelMappedDataGridView ti_Activities;
		private System.Windows.Forms.DataGridViewTextBoxColumn ti_Activities_Activity;
		private System.Windows.Forms.DataGridViewTextBoxColumn ti_Activities_Reason;
		private System.Windows.Forms.DataGridViewTextBoxColumn ti_Activities_Outcomes;
		private SolroNix.TalriTro.ExcelMappedDataGridView ti_Tactic;
		private System.Windows.Forms.DataGridViewTextBoxColumn ti_Tactic_Company;
		private System.Windows.Forms.DataGridViewTextBoxColumn ti_Tactic_Approach;
		private SolroNix.TalriTro.ExcelMappedDataGridView ti_Reasons;
		private System.Windows.Forms.DataGridViewTextBoxColumn ti_Reasons_Company;
		private System.Windows.Forms.DataGridViewTextBoxColumn ti_Reasons_Issues;
		private System.Windows.Forms.DataGridViewTextBoxColumn ti_Reasons_ProdServ;
		private SolroNix.TalriTro.ExcelMappedDataGridView ti_Leverage;
		private System.Windows.Forms.DataGridViewTextBoxColumn ti_Leverage_Partner;
		private System.Windows.Forms.DataGridViewTextBoxColumn ti_Leverage_Relationship;
		private System.Windows.Forms.DataGridViewTextBoxColumn ti_Leverage_IndProd;
		private System.Windows.Forms.DataGridViewTextBoxColumn ti_Leverage_Work;
		private System.Windows.Forms.TabPage tabPage14;
		private SolroNix.TalriTro.ExcelMappedDataGridView excelMappedDataGridView13;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
		private System.Windows.Forms.Label label76;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Label label77;
		private SolroNix.TalriTro.ExcelMappedDataGridView excelMappedDataGridView14;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
		private System.Windows.Forms.TabPage tabPage15;
		private SolroNix.TalriTro.ExcelMappedDataGridView excelMappedDataGridView15;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
		private System.Windows.Forms.Label label78;
		private System.Windows.Forms.Label label79;
		private System.Windows.Forms.Label label80;
		private SolroNix.TalriTro.ExcelMappedDataGridView excelMappedDataGridView16;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
		private SolroNix.TalriTro.ExcelMappedDataGridView excelMappedDataGridView17;
		private System.Windows.Forms.DataGridViewTextBoxColumn er2_Status_Company;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
		private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn1;
		private System.Windows.Forms.TabPage tabPage16;
		private SolroNix.TalriTro.ExcelMappedDataGridView excelMappedDataGridView18;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn30;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn31;
		private System.Windows.Forms.Label label81;
		private System.Windows.Forms.TabPage tabPage17;
		private SolroNix.TalriTro.ExcelMappedTextBox excelMappedTextBox8;
		private System.Windows.Forms.Label label82;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exportToExcelToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.TabPage tabPage18;
		private SolroNix.TalriTro.ExcelMappedTextBox excelMappedTextBox9;
		private System.Windows.Forms.Label label83;
		private System.Windows.Forms.TabPage tabPage9;
		private System.Windows.Forms.TabPage tabPage8;
		private SolroNix.TalriTro.ExcelMappedTextBox excelMappedTextBox12;
		private SolroNix.TalriTro.ExcelMappedTextBox excelMappedTextBox11;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Label label84;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.TabPage tabPage7;
		private SolroNix.TalriTro.ExcelMappedDataGridView ap_Plan;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.TabPage tabPage5;
		private System.Windows.Forms.Label label36;
		private SolroNix.TalriTro.ExcelMappedDataGridView excelMappedDataGridView11;
		private System.Windows.Forms.Label label35;
		private SolroNix.TalriTro.ExcelMappedDataGridView excelMappedDataGridView10;
		private SolroNix.TalriTro.ExcelMappedColumn excelMappedColumn1;
		private System.Windows.Forms.Label label34;
		private SolroNix.TalriTro.ExcelMappedTextBox excelMappedTextBox7;
		private SolroNix.TalriTro.ExcelMappedTextBox excelMappedTextBox6;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.TabPage tabPage4;
		private SolroNix.TalriTro.ExcelMappedTextBox excelMappedTextBox5;
		private System.Windows.Forms.Label label27;
		private SolroNix.TalriTro.ExcelMappedDataGridView excelMappedDataGridView9;
		private System.Windows.Forms.Label label26;
		private SolroNix.TalriTro.ExcelMappedDataGridView excelMappedDataGridView8;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
		private SolroNix.TalriTro.CalendarColumn Column11;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
		private System.Windows.Forms.Label label25;
		private SolroNix.TalriTro.ExcelMappedDataGridView excelMappedDataGridView7;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.TabPage tabPage3;
		private SolroNix.TalriTro.ExcelMappedDataGridView excelMappedDataGridView6;
		private System.Windows.Forms.Label label23;
		private SolroNix.TalriTro.ExcelMappedDataGridView excelMappedDataGridView5;
		private System.Windows.Forms.Label label22;
		private SolroNix.TalriTro.ExcelMappedDataGridView excelMappedDataGridView4;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label20;
		private SolroNix.TalriTro.ExcelMappedDataGridView excelMappedDataGridView2;
		private SolroNix.TalriTro.ExcelMappedColumn Column3;
		private System.Windows.Forms.Label label19;
		private SolroNix.TalriTro.ExcelMappedTextBox excelMappedTextBox4;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.TabPage tabPage1;
		private SolroNix.TalriTro.ExcelMappedTextBox excelMappedTextBox3;
		private SolroNix.TalriTro.ExcelMappedTextBox excelMappedTextBox2;
		private SolroNix.TalriTro.ExcelMappedTextBox excelMappedTextBox1;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label15;
		private SolroNix.TalriTro.ExcelMappedDataGridView excelMappedDataGridView1;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TabPage tabPage2;
		private SolroNix.TalriTro.CurrencyTextBox currencyTextBox5;
		private SolroNix.TalriTro.CurrencyTextBox currencyTextBox4;
		private SolroNix.TalriTro.ExcelMappedTextBox textBox4;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TabPage tabPageOverview;
		private SolroNix.TalriTro.ExcelMappedTextBox txtOverview_5;
		private SolroNix.TalriTro.ExcelMappedTextBox txtOverview_4;
		private SolroNix.TalriTro.ExcelMappedTextBox txtOverview_3;
		private SolroNix.TalriTro.ExcelMappedTextBox txtOverview_2;
		private SolroNix.TalriTro.ExcelMappedTextBox txtOverview_1;
		private SolroNix.TalriTro.ExcelMappedTextBox txtOverview_0;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.ToolStripMenuItem SavetoolStripMenuItem1;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button10;
		private System.Windows.Forms.Button button8;
		private System.Windows.Forms.Button button7;
		private System.Windows.Forms.Button button6;
		private System.Windows.Forms.Button button5;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.ToolStripMenuItem helpTopicsToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
		private SolroNix.TalriTro.RangeDropDown rangeDropDown1;
		private System.Windows.Forms.Label label85;
		private SolroNix.TalriTro.RangeDropDown rangeDropDown2;
		private SolroNix.TalriTro.ExcelMappedDateTimePicker excelMappedDateTimePicker2;
		private SolroNix.TalriTro.ExcelMappedDataGridView excelMappedDataGridView19;
		private SolroNix.TalriTro.ExcelMappedDataGridView excelMappedDataGridView3;
		private SolroNix.TalriTro.ExcelMappedTextBox InstallerName;
		private SolroNix.TalriTro.ExcelMappedTextBox HeaderAN;
		private System.Windows.Forms.Label HeaderPageDesc;
		private System.Windows.Forms.Label HeaderPageName;
		private System.Windows.Forms.Label label87;
		private System.Windows.Forms.Label label86;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label90;
		private SolroNix.TalriTro.ExcelMappedTextBox HeaderTRG;
		private System.Windows.Forms.Button button9;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.Label label42;
		private SolroNix.TalriTro.ExcelMappedDataGridView er2_Neutralize;
		private SolroNix.TalriTro.ExcelMappedDataGridView er2_Plan;
		private SolroNix.TalriTro.ExcelMappedDataGridView er2_Status;
		private System.Windows.Forms.Label label8;
		private SolroNix.TalriTro.ExcelMappedTextBox HeaderRGFA;
		private SolroNix.TalriTro.ExcelMappedDateTimePicker HeaderTCD;
		private System.Windows.Forms.Label label91;
		private SolroNix.TalriTro.DGComboBoxColumn Column1;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
		private SolroNix.TalriTro.DGComboBoxColumn dataGridViewTextBoxColumn3;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
		private SolroNix.TalriTro.DGViewRange dgViewRange2;
		private SolroNix.TalriTro.DGComboBoxColumn Column4;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
		private SolroNix.TalriTro.DGViewRange Column6;
		private SolroNix.TalriTro.DGComboBoxColumn Column13;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column14;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column15;
		private SolroNix.TalriTro.DGComboBoxColumn dataGridViewTextBoxColumn5;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
		private SolroNix.TalriTro.DGViewRange dgViewRange3;
		private SolroNix.TalriTro.DGComboBoxColumn dataGridViewTextBoxColumn1;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		private SolroNix.TalriTro.DGViewRange dgViewRange1;
		private SolroNix.TalriTro.DGComboBoxColumn er2_Neutralize_Name;
		private System.Windows.Forms.DataGridViewTextBoxColumn er2_Neutralize_Plan;
		private SolroNix.TalriTro.DGComboBoxColumn er2_Plan_Name;
		private System.Windows.Forms.DataGridViewTextBoxColumn er2_Plan_Plan;
		private SolroNix.TalriTro.ExcelMappedDataGridView excelMappedDataGridView12;
		private SolroNix.TalriTro.DGComboBoxColumn dataGridViewTextBoxColumn7;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column20;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
		private SolroNix.TalriTro.CalendarColumn dataGridViewTextBoxColumn10;
		private SolroNix.TalriTro.DGComboBoxColumn Column16;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column17;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column18;
		private SolroNix.TalriTro.CalendarColumn Column19;
		private SolroNix.TalriTro.DGViewRange Column21;
		private SolroNix.TalriTro.DGComboBoxColumn Column22;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column23;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column24;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column25;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column26;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private SolroNix.TalriTro.DGViewRange ap_Plan_Priority;
		private SolroNix.TalriTro.CalendarColumn ap_Plan_Date;
		private System.Windows.Forms.DataGridViewTextBoxColumn ap_Plan_Action;
		private SolroNix.TalriTro.DGComboBoxColumn ap_Plan_Company;
		private SolroNix.TalriTro.DGViewRange ap_Plan_Step;
		private SolroNix.TalriTro.DGComboBoxColumn er2_Status_Name;
		private System.Windows.Forms.DataGridViewTextBoxColumn er2_Status_Title;
		private System.Windows.Forms.DataGridViewTextBoxColumn er2_Status_Role;
		private SolroNix.TalriTro.DGViewRange er2_Status_Trust;
		private System.Windows.Forms.DataGridViewComboBoxColumn er2_Status_Scale;

		/// <summary>
		/// True only when the stored string equals Boolean.TrueString ("True") exactly; the
		/// comparison is ordinal and case-sensitive, so "true" or an empty value gives false. When
		/// it is false, MainForm_Load calls fm.allowNextButton(true, ...).
		/// </summary>
		public bool Security {
			get {
				return settings.Security == Boolean.TrueString;
			}
		}

		public MainForm( string startfile ) {
			// Hidden before InitializeComponent so the form does not show while its controls are
			// being built and a start file is loading.
			Visible = false;
			InitializeComponent();

			fm = new FieldMapper();
			LF = new LinkedFields();
			
			// Lets OnKeyDown below see key presses before the focused control does, so Ctrl+S,
			// Ctrl+O and F1 work from inside any text box or grid.
			this.KeyPreview = true;
			// Seeds the previous-tab index with the tab that is selected after
			// InitializeComponent. This must come after fm is created, because the setter also
			// writes fm.preIndex.
			preIndex = this.tabControl1.SelectedIndex;

			try {
				// If the key or the Name value is missing, OpenSubKey or GetValue returns null and
				// the following call throws. The empty catch swallows that, so InstallerName keeps
				// whatever text the designer gave it.
				Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey( @"Software\GalnoVan\Account Plan" );
				InstallerName.Text = key.GetValue( "Name" ).ToString();
			} catch {}
			
			// An empty string means the form opens with no file. Dirty handlers are not attached
			// yet at this point, so _dirty is reset here and ControlText_Changed is called with
			// null sender and arguments.
			if ( startfile != "" ) {
				_currentFile = startfile;
				try	{ 
					XmlSerializer xmser = new XmlSerializer();
					xmser.deserializeForm( this, this._currentFile );
					_dirty = false;
					this.ControlText_Changed( null, null );
				} catch ( Exception er ) {
					// A failed load is reported but does not stop construction, so the form still
					// opens with whatever the deserializer managed to fill.
					MessageBox.Show( "An error occurred trying to open the file " + this._currentFile + ": \n\n" + er.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error );
				}
			}	
		}
		
		protected override void OnKeyDown( System.Windows.Forms.KeyEventArgs e ) {
			// Modifiers.ToString() is "Control" only when Ctrl is the sole modifier; Ctrl+Shift+S
			// gives "Shift, Control" and matches neither shortcut.
			string mod = e.Modifiers.ToString();

			if ( mod == "Control" ) {
				// The menu handlers are called directly with a null sender, so they must not
				// depend on which menu item raised them.
				if ( e.KeyCode == Keys.S )
					SavetoolStripMenuItem1_Click( null, new System.EventArgs() );		
				if ( e.KeyCode == Keys.O )
					openToolStripMenuItem1_Click( null, new System.EventArgs() );		
			}
			// F1 is checked separately from the modifier test, so it opens the help index with or
			// without Ctrl, Shift or Alt held.
			if ( e.KeyCode == System.Windows.Forms.Keys.F1 )
				this.OpenHelpFile( "index" );
			// Called last, so KeyDown subscribers still receive the key after any shortcut has
			// already run.
			base.OnKeyDown( e );
		}
      
#region File Menu Item Handlers
		/// <summary>
		/// Exports the plan: passes the tab control and _TYPE to fm.save.
		/// </summary>
		private void exportToExcelToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Neither _currentFile nor _dirty is read or changed here, so exporting does not mark
			// the plan as saved.
			this.fm.save( this.tabControl1, this._TYPE );
		}
		/// <summary>
		/// When attached to a grid's DataError event, the empty body counts as handling the error.
		/// DataGridView then skips the default error dialog it shows when DataError has no handler,
		/// and the bad value is simply not committed.
		/// </summary>
		private void suppressDataError(object sender, DataGridViewDataErrorEventArgs e) {
		}

		/// <summary>
		/// Same empty-handler effect as suppressDataError, for the grid it is attached to.
		/// </summary>
		private void excelMappedDataGridView19_DataError( object sender, DataGridViewDataErrorEventArgs e ) {
		}
		private void suppressDataError() {
		}

		private void openToolStripMenuItem1_Click( object sender, System.EventArgs e ) {
			// Cleared so the dialog does not preselect the previously chosen file name.
			this.openFileDialog1.FileName = "";
			if ( this.openFileDialog1.ShowDialog() == DialogResult.OK ) {
				try {
					XmlSerializer xmser = new XmlSerializer();
					xmser.deserializeForm( this, this.openFileDialog1.FileName );

					// The current file and the clean flag change only after deserializeForm
					// returns without throwing. A failed open therefore keeps pointing at the
					// earlier file.
					this._currentFile = this.openFileDialog1.FileName;
					this._dirty = false;
					// Called only on success, so a failed or cancelled open leaves the grids as
					// they were.
					this.fm.InitDataGrids( this.tabControl1 );					
				} catch (Exception er) {
					MessageBox.Show( "An error occurred trying to open the file " + this.openFileDialog1.FileName + ": \n\n" + er.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error );
				}
			}
			// Outside the if and the try, so the linked lists are rebuilt from the form even when
			// the dialog is cancelled or the load fails.
			LF.LoadFromForm(this);
		}
		
		private void MainForm_Load(object sender, System.EventArgs e) {
			try {
				// LicenseManager.Validate throws a LicenseException when no valid license is
				// granted. The empty catch swallows it, so the checks below decide what happens
				// next.
				this.license = (Manco.Licensing.License)LicenseManager.Validate(typeof(MainForm), this);				
			} catch (Exception) {
			}
			// MainForm is defined in this assembly, so both properties are set to the same
			// assembly.
			license.CallingAssembly = Assembly.GetExecutingAssembly();
			license.LicensedAssembly=typeof (MainForm).Assembly;
			// Created up front but used only in the activation branch below.
			ActivationService activationService = new ActivationService();

			// Evaluation copies see the activation form on every start, even when still valid.
			// Expired or invalid ones see it too, with expired passed in so the form can tell the
			// two apart.
			if ( license.IsEvaluation || !license.IsValid ) {
				// if product was not activated or if trial period expired, 
				// show activation form
				LicenseForm form = new LicenseForm();
				form.appTitle = "Account Plan";
				form.expired = license.IsExpired;

				// Activation is tried only when the user confirms and enters a key that is not
				// blank after trimming. The untrimmed key is what gets stored.
				if ( form.ShowDialog() == DialogResult.OK && form.unlockKey.Trim() != string.Empty ) {
					license.UnlockKey = form.unlockKey;
					try {
						// get activation key from web service
						string key = activationService.ActivateProductGetKey( license.ProductID, false );

						if ( key != null ) {
							MessageBox.Show( "Thank you for activating Account Plan" );
							// save activation key if web service returned key
							license.ActivationKey=key;
							// Writes the license only after the service has returned a key, so a
							// failed call leaves the stored license as it was.
							license.Write();
						}
					} catch ( Exception ex ) {
						// Service or write failures are only shown. Startup continues to the
						// validity check below, which decides whether the app exits.
						MessageBox.Show( ex.Message );
					}
				}
				else {
					// On cancel or a blank key, only an expired license ends the app here. An
					// evaluation still in its trial period carries on without activation.
					if ( license.IsExpired ) {
						MessageBox.Show("Your trial period has expired.");
						Application.Exit();
						return;
					}
				}
			}
			// Checked again after the activation attempt, because UnlockKey and ActivationKey may
			// have changed validity. The return after Application.Exit keeps the rest of Load from
			// wiring up a form that is closing.
			if ( !license.IsValid ) {
				MessageBox.Show( "Invalid license." );
				Application.Exit();
				return;
			}

			// Dirty tracking is attached only here, after the constructor has already loaded
			// startfile. That first load therefore happens before any of these handlers exist.
			// The header only mirrors the pages, so filling it is no edit.
			foreach ( Control c in this.Controls ) {
				// Only the form's top-level controls are passed to addDirtyHandler, and panel1 is
				// left out.
				if ( c != this.panel1 )
					addDirtyHandler( c );				
			}

			DGComboBoxColumn comboCol;
			foreach ( TabPage tab in this.tabControl1.TabPages ) {
				tab.AutoScroll = true;
				foreach ( Control c in tab.Controls ) {
					// Only controls placed directly on a tab page are checked, so a grid nested
					// inside a GroupBox or Panel on a page gets none of this wiring. The match is
					// on the full type-name text, so a derived grid type is included only if its
					// name also contains ExcelMappedDataGridView.
					if ( c.GetType().ToString().Contains( "ExcelMappedDataGridView" )) {
						ExcelMappedDataGridView dg = (ExcelMappedDataGridView)c;
						// Routes every cell entry in these grids to DataGrid_CellEnter on this
						// form.
						dg.CellEnter += new DataGridViewCellEventHandler( DataGrid_CellEnter );
						// Rows added to any of these grids are reported to LF, so linked columns
						// can react to new rows.
						dg.RowsAdded += new DataGridViewRowsAddedEventHandler( LF.HandleRowAdded );
						foreach ( DataGridViewColumn col in dg.Columns ) {
							// An exact type comparison, so a subclass of DGComboBoxColumn is not
							// registered.
							if ( col.GetType() == typeof( SolroNix.TalriTro.DGComboBoxColumn )) {
								comboCol = (SolroNix.TalriTro.DGComboBoxColumn)col;
								// Columns whose LinkId is the empty string are not linked. Each
								// column with a LinkId is registered once, because every page and
								// grid is visited once.
								if ( comboCol.LinkId != "" ) {
									LF.AddToLink( comboCol );
								}
							}
						}
					}						
				}
			}

      // Multicast handlers run in the order they are added, so tabControl1_Selecting always runs
      // before tabControl1_SelectingPullData. Both are attached only here, so tab changes before
      // Load finishes pull nothing.
      this.tabControl1.Selecting += new TabControlCancelEventHandler( this.tabControl1_Selecting );
      this.tabControl1.Selecting += new TabControlCancelEventHandler( this.tabControl1_SelectingPullData );
			// Runs after the grid events are attached, so any rows this adds also reach
			// LF.HandleRowAdded.
			fm.InitDataGrids( this.tabControl1 );
			// When Security is not "True", fm is told to allow the next buttons on every page of
			// the tab control.
			if ( !this.Security ) {
				this.fm.allowNextButton( true, this.tabControl1 );
			}
			// The header fields are filled after the grids are initialized, so they reflect the
			// start file's values.
			this.updateHeader();
			this.updateHeaderPageDesc();
			// The linked lists take the names of a start file, and filling the header is no edit.
			LF.LoadFromForm( this );
			_dirty = false;
		}

		/// <summary>
		/// While Selecting is raised, SelectedIndex already holds the tab being selected, so the
		/// page being entered pulls its values.
		/// </summary>
		public void tabControl1_SelectingPullData( object sender, TabControlCancelEventArgs e ) {
			// It does not look at e.Cancel, so it still pulls data when tabControl1_Selecting,
			// which runs first, has cancelled the change. It passes the form itself as the third
			// argument so fm can reach the form's controls.
			this.fm.pullData( this.tabControl1.SelectedIndex, this.tabControl1, this );
		}
	}
#endregion
}
