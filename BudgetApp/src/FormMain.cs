/*
 * Runs the main window of a budget program, with three tabs: a transaction list with an entry
 * control, an account report with monthly columns, and charts. The constructor shows a splash
 * dialog, sets up Global and Settings, and loads the most recent file before any control exists.
 * The Load handler then applies the saved view, filters and column widths, and switches
 * Global.Status from NewFile to Normal so the UI fills only once. UpdateTab is the central
 * refresh: it recalculates through Global and refills only the visible tab. View() maps the
 * selected tab to an Ansicht value and stores it in Settings.m_View on every call.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Drawing.Printing;
using DraleTor;

namespace BudgetApp {
	/// <summary>
	/// Zusammenfassende Beschreibung für Form1.
	/// </summary>
	public class FormMain: System.Windows.Forms.Form {
		Global myGlobal = new Global();
		private System.Windows.Forms.HelpProvider helpProviderMe;
		/// <summary>
		/// Window caption prefix, captured from Text in FormMain_Load; OnNewFile puts it in front
		/// of the book name.
		/// </summary>
		private string zusatz;
		private bool bDone = false;
		/// <summary>
		/// Read once in FormMain_Load, where 0 replaces the caption prefix with
		/// Application.ProductName; HelperButton sets it to 0 when Global.IdKonto is 0.
		/// </summary>
		public int dx = 1;
		/// <summary>
		/// Index of the transaction column last clicked; -1 means none yet, so the first click on
		/// any column sorts ascending.
		/// </summary>
		private int sortColumnBuchung = -1;
		/// <summary>
		/// While true, closing the form opens the register dialog with editable fields, and some
		/// saved edits may randomly open it too; the about dialog shows the stored name only when
		/// it is false.
		/// </summary>
		public bool bShow = true;
		private MyDelegate d1;
		private MyDelegate d2;
		private System.Windows.Forms.ImageList imageList;
		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.MenuItem menuItem_Import;
		private System.Windows.Forms.MenuItem menuItem_Export;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem_Beenden;
		private System.Windows.Forms.TabControl tabControlMain;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.ColumnHeader columnHeader8;
		public System.Windows.Forms.ListView listViewBuchungen;
		public System.Windows.Forms.ListView listViewKonten;
		private System.Windows.Forms.ListView listView3;
		private System.Windows.Forms.ColumnHeader columnHeader9;
		private System.Windows.Forms.ColumnHeader columnHeader10;
		private System.Windows.Forms.ColumnHeader columnHeader11;
		private System.Windows.Forms.ColumnHeader columnHeader12;
		private System.Windows.Forms.ColumnHeader columnHeader13;
		private System.Windows.Forms.ColumnHeader columnHeader14;
		private System.Windows.Forms.Label labelSpaceOben;
		private System.Windows.Forms.Label labelSpaceBuchungOben;
		private System.Windows.Forms.Label labelSpaceAuswertOben;
		private System.Windows.Forms.Label labelSpaceAuswKonto;
		private System.Windows.Forms.Label labelSpaceAuswUnten;
		private System.Windows.Forms.Button buttonTop;
		private System.Windows.Forms.ColumnHeader columnKontoName;
		private System.Windows.Forms.ColumnHeader columnKontoBetrag;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.MenuItem menuItemAbout;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.MenuItem menuItem_Seitenansicht;
		private System.Windows.Forms.MenuItem menuItem_Drucken;
		private System.Windows.Forms.MenuItem menuItem_Seite_einrichten;
		private System.Drawing.Printing.PrintDocument printDocument;
		private System.Windows.Forms.PrintDialog printDialog;
		private System.Windows.Forms.PrintPreviewDialog printPreviewDialog;
		private System.Windows.Forms.MenuItem menuItemFile;
		private System.Windows.Forms.MenuItem menuItemEdit;
		private System.Windows.Forms.MenuItem menuItemHelp;
		private System.Windows.Forms.MenuItem menuItemView;
		private System.Windows.Forms.MenuItem menuItemViewBuch;
		private System.Windows.Forms.MenuItem menuItemViewAuswertung;
		private System.Windows.Forms.MenuItem menuItemViewStatistik;
		private System.Windows.Forms.MenuItem menuItemViewDauer;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem menuItemCopy;
		private System.Windows.Forms.MenuItem menuItemPaste;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader15;
		private System.Windows.Forms.ColumnHeader columnHeader16;
		private System.Windows.Forms.ColumnHeader columnHeader17;
		private System.Windows.Forms.ColumnHeader columnHeader18;
		private System.Windows.Forms.ColumnHeader columnHeader19;
		private System.Windows.Forms.ColumnHeader columnHeader20;
		private System.Windows.Forms.ColumnHeader columnHeader21;
		private System.Windows.Forms.ColumnHeader columnHeader22;
		private System.Windows.Forms.ColumnHeader columnHeader23;
		private System.Windows.Forms.ColumnHeader columnHeader24;
		private System.Windows.Forms.ColumnHeader columnHeader25;
		private System.Windows.Forms.ColumnHeader columnHeader26;
		private System.Windows.Forms.ColumnHeader columnHeader27;
		private System.Windows.Forms.ColumnHeader columnHeader28;
		private System.Windows.Forms.ColumnHeader columnHeader29;
		private System.Windows.Forms.ColumnHeader columnHeader30;
		private BuchungEingabe buchungEingabe1;
		private System.Windows.Forms.ComboBox comboBoxFilter;
		private System.Windows.Forms.Button buttonPrev;
		private System.Windows.Forms.Button buttonNext;
		private System.Windows.Forms.ColumnHeader columnKontoM1;
		private System.Windows.Forms.ColumnHeader columnKontoM2;
		private System.Windows.Forms.ColumnHeader columnKontoM3;
		private System.Windows.Forms.ColumnHeader columnKontoM4;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem8;
		private System.Windows.Forms.MenuItem menuItem9;
		private System.Windows.Forms.MenuItem menuItemOptions;
		private System.Windows.Forms.MenuItem menuItemRegister;
		private System.Windows.Forms.ColumnHeader columnKontoM5;
		private System.Windows.Forms.ColumnHeader columnKontoM6;
		private System.Windows.Forms.ColumnHeader columnKontoM7;
		private System.Windows.Forms.ColumnHeader columnKontoM8;
		private System.Windows.Forms.ColumnHeader columnKontoM9;
		private System.Windows.Forms.ColumnHeader columnKontoM10;
		private System.Windows.Forms.ColumnHeader columnKontoM11;
		private System.Windows.Forms.ColumnHeader columnKontoM12;
		private System.Windows.Forms.MenuItem menuItemSetupAccount;
		private System.Windows.Forms.MenuItem menuItemSelectFilter;
		private System.Windows.Forms.MenuItem menuItemOpen;
		private System.Windows.Forms.MenuItem menuItemNew;
		private System.Windows.Forms.MenuItem menuItem10;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItemSelectAll;
		private System.Windows.Forms.StatusBar statusBar;
		private System.Windows.Forms.StatusBarPanel statusBarPanel2;
		private System.Windows.Forms.MenuItem menuItemFreeze;
		private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.MenuItem menuItemUndo;
		private System.Windows.Forms.MenuItem menuItemRedo;
		private System.Windows.Forms.MenuItem menuItem7;
		private System.Windows.Forms.StatusBarPanel statusBarDBName;
		public System.Windows.Forms.StatusBarPanel statusBarRecords;
		public DraleTor.monatChart monatChart;
		public DraleTor.monatChart monatChart1;
		public DraleTor.pieChart pieChart;
		public DraleTor.pieChart pieChart1;
		private System.Windows.Forms.ComboBox comboBoxReport;
		private System.Windows.Forms.ToolTip toolTipMain;
		private System.Windows.Forms.MenuItem menuItemDravanixReset;
		private System.Windows.Forms.MenuItem menuItemTransAdd;
		private System.Windows.Forms.MenuItem menuItemTransUpdate;
		private System.Windows.Forms.MenuItem menuItemTransDelete;
		private System.Windows.Forms.ComboBox comboBoxKonto;
		private System.Windows.Forms.ComboBox comboBoxKategorie;
		private System.Windows.Forms.MenuItem menuItemMRUSeparator;
		private System.Windows.Forms.MenuItem menuItem_MRU1;
		private System.Windows.Forms.MenuItem menuItem_MRU2;
		private System.Windows.Forms.MenuItem menuItem_MRU3;
		private System.Windows.Forms.MenuItem menuItem_MRU0;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Splash dialog shared by the class, shown at the start of the constructor and disposed at
		/// the end of FormMain_Load.
		/// </summary>
		private static DialogStart dlgStart = new DialogStart();
		public static void ThreadStartfenster(){
		}

		public FormMain()
		{
			// Show and Draw come before the slow setup below, so the splash is visible while data
			// loads.
			dlgStart.Show();
			dlgStart.Draw();

			// Global and Settings must be ready before DoDataLoad, because Settings supplies the
			// most recent file path.
			Global.Initialize(this);
			Global.T((int)TraceLevel.Verbose, "FormMain", "Func");
			Settings.Initialize(this);
			// aktion is false because the controls do not exist yet, and that branch would fill
			// lists and menus.
			if(!DoDataLoad(Settings.GetMRU(0), false)){ bDone = true; }
			InitializeComponent();


			helpProviderMe = new System.Windows.Forms.HelpProvider();
			// The help file name comes from the Global.X string resources, the same key
			// menuItem4_Click uses.
			helpProviderMe.HelpNamespace = Global.X.GetString("Hilfe");
			this.HelpButton = true;
			helpProviderMe.SetHelpKeyword(this, "");
			helpProviderMe.SetHelpNavigator(this, HelpNavigator.TableOfContents);
			helpProviderMe.SetHelpString(this, "bbbb");
			this.Name = "Form1";
			helpProviderMe.SetShowHelp(this, true);



			// Saves, updates and deletes from the entry control come back through
			// buchungEingabe_BuchungAktion.
			this.buchungEingabe1.DataEnter += new DataEnterEventHandler(this.buchungEingabe_BuchungAktion);
			// Lookup changes, including the one OnNewFile raises, rebuild the account filter
			// combo.
			Global.notifyLookupChange.OnLookupEvent += new LookupEventHandler(this.LookupDataModified_Done);

			d1 = new MyDelegate(this.delegateMethodeBuchungNew);
			d2 = new MyDelegate(this.delegateMethodeBuchungUpdate);
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormMain));
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.mainMenu = new System.Windows.Forms.MainMenu();
			this.menuItemFile = new System.Windows.Forms.MenuItem();
			this.menuItemOpen = new System.Windows.Forms.MenuItem();
			this.menuItemNew = new System.Windows.Forms.MenuItem();
			this.menuItem10 = new System.Windows.Forms.MenuItem();
			this.menuItem_Import = new System.Windows.Forms.MenuItem();
			this.menuItem_Export = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItem_Seite_einrichten = new System.Windows.Forms.MenuItem();
			this.menuItem_Drucken = new System.Windows.Forms.MenuItem();
			this.menuItem_Seitenansicht = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.menuItem_MRU0 = new System.Windows.Forms.MenuItem();
			this.menuItem_MRU1 = new System.Windows.Forms.MenuItem();
			this.menuItem_MRU2 = new System.Windows.Forms.MenuItem();
			this.menuItem_MRU3 = new System.Windows.Forms.MenuItem();
			this.menuItemMRUSeparator = new System.Windows.Forms.MenuItem();
			this.menuItem_Beenden = new System.Windows.Forms.MenuItem();
			this.menuItemEdit = new System.Windows.Forms.MenuItem();
			this.menuItemUndo = new System.Windows.Forms.MenuItem();
			this.menuItemRedo = new System.Windows.Forms.MenuItem();
			this.menuItem7 = new System.Windows.Forms.MenuItem();
			this.menuItemCopy = new System.Windows.Forms.MenuItem();
			this.menuItemPaste = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItemSelectAll = new System.Windows.Forms.MenuItem();
			this.menuItemView = new System.Windows.Forms.MenuItem();
			this.menuItemViewBuch = new System.Windows.Forms.MenuItem();
			this.menuItemViewAuswertung = new System.Windows.Forms.MenuItem();
			this.menuItemViewStatistik = new System.Windows.Forms.MenuItem();
			this.menuItemViewDauer = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItemSetupAccount = new System.Windows.Forms.MenuItem();
			this.menuItemSelectFilter = new System.Windows.Forms.MenuItem();
			this.menuItem9 = new System.Windows.Forms.MenuItem();
			this.menuItemFreeze = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.menuItemOptions = new System.Windows.Forms.MenuItem();
			this.menuItemDravanixReset = new System.Windows.Forms.MenuItem();
			this.menuItemTransAdd = new System.Windows.Forms.MenuItem();
			this.menuItemTransUpdate = new System.Windows.Forms.MenuItem();
			this.menuItemTransDelete = new System.Windows.Forms.MenuItem();
			this.menuItemHelp = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuItem8 = new System.Windows.Forms.MenuItem();
			this.menuItemRegister = new System.Windows.Forms.MenuItem();
			this.menuItemAbout = new System.Windows.Forms.MenuItem();
			this.comboBoxFilter = new System.Windows.Forms.ComboBox();
			this.tabControlMain = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.listViewBuchungen = new System.Windows.Forms.ListView();
			this.columnHeader25 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader26 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader27 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader28 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader29 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader30 = new System.Windows.Forms.ColumnHeader();
			this.buchungEingabe1 = new BudgetApp.BuchungEingabe();
			this.labelSpaceBuchungOben = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.listViewKonten = new System.Windows.Forms.ListView();
			this.columnKontoName = new System.Windows.Forms.ColumnHeader();
			this.columnKontoBetrag = new System.Windows.Forms.ColumnHeader();
			this.columnKontoM1 = new System.Windows.Forms.ColumnHeader();
			this.columnKontoM2 = new System.Windows.Forms.ColumnHeader();
			this.columnKontoM3 = new System.Windows.Forms.ColumnHeader();
			this.columnKontoM4 = new System.Windows.Forms.ColumnHeader();
			this.columnKontoM5 = new System.Windows.Forms.ColumnHeader();
			this.columnKontoM6 = new System.Windows.Forms.ColumnHeader();
			this.columnKontoM7 = new System.Windows.Forms.ColumnHeader();
			this.columnKontoM8 = new System.Windows.Forms.ColumnHeader();
			this.columnKontoM9 = new System.Windows.Forms.ColumnHeader();
			this.columnKontoM10 = new System.Windows.Forms.ColumnHeader();
			this.columnKontoM11 = new System.Windows.Forms.ColumnHeader();
			this.columnKontoM12 = new System.Windows.Forms.ColumnHeader();
			this.labelSpaceAuswUnten = new System.Windows.Forms.Label();
			this.labelSpaceAuswKonto = new System.Windows.Forms.Label();
			this.labelSpaceAuswertOben = new System.Windows.Forms.Label();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.monatChart = new DraleTor.monatChart();
			this.pieChart = new DraleTor.pieChart();
			this.monatChart1 = new DraleTor.monatChart();
			this.pieChart1 = new DraleTor.pieChart();
			this.listView3 = new System.Windows.Forms.ListView();
			this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
			this.labelSpaceOben = new System.Windows.Forms.Label();
			this.buttonTop = new System.Windows.Forms.Button();
			this.buttonPrev = new System.Windows.Forms.Button();
			this.printDocument = new System.Drawing.Printing.PrintDocument();
			this.printDialog = new System.Windows.Forms.PrintDialog();
			this.printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader23 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
			this.buttonNext = new System.Windows.Forms.Button();
			this.statusBar = new System.Windows.Forms.StatusBar();
			this.statusBarDBName = new System.Windows.Forms.StatusBarPanel();
			this.statusBarPanel2 = new System.Windows.Forms.StatusBarPanel();
			this.statusBarRecords = new System.Windows.Forms.StatusBarPanel();
			this.comboBoxReport = new System.Windows.Forms.ComboBox();
			this.toolTipMain = new System.Windows.Forms.ToolTip(this.components);
			this.comboBoxKonto = new System.Windows.Forms.ComboBox();
			this.comboBoxKategorie = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.tabControlMain.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.statusBarDBName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarRecords)).BeginInit();
			this.SuspendLayout();
			// 
			// imageList
			// 
			this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.imageList.ImageSize = ((System.Drawing.Size)(resources.GetObject("imageList.ImageSize")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.menuItemFile,
																					 this.menuItemEdit,
																					 this.menuItemView,
																					 this.menuItem2,
																					 this.menuItemHelp});
			this.mainMenu.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mainMenu.RightToLeft")));
			// 
			// menuItemFile
			// 
			this.menuItemFile.Enabled = ((bool)(resources.GetObject("menuItemFile.Enabled")));
			this.menuItemFile.Index = 0;
			this.menuItemFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.menuItemOpen,
																						 this.menuItemNew,
																						 this.menuItem10,
																						 this.menuItem_Import,
																						 this.menuItem_Export,
																						 this.menuItem3,
																						 this.menuItem_Seite_einrichten,
																						 this.menuItem_Drucken,
																						 this.menuItem_Seitenansicht,
																						 this.menuItem5,
																						 this.menuItem_MRU0,
																						 this.menuItem_MRU1,
																						 this.menuItem_MRU2,
																						 this.menuItem_MRU3,
																						 this.menuItemMRUSeparator,
																						 this.menuItem_Beenden});
			this.menuItemFile.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemFile.Shortcut")));
			this.menuItemFile.ShowShortcut = ((bool)(resources.GetObject("menuItemFile.ShowShortcut")));
			this.menuItemFile.Text = resources.GetString("menuItemFile.Text");
			this.menuItemFile.Visible = ((bool)(resources.GetObject("menuItemFile.Visible")));
			this.menuItemFile.Popup += new System.EventHandler(this.menuItemFile_Popup);
			// 
			// menuItemOpen
			// 
			this.menuItemOpen.Enabled = ((bool)(resources.GetObject("menuItemOpen.Enabled")));
			this.menuItemOpen.Index = 0;
			this.menuItemOpen.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemOpen.Shortcut")));
			this.menuItemOpen.ShowShortcut = ((bool)(resources.GetObject("menuItemOpen.ShowShortcut")));
			this.menuItemOpen.Text = resources.GetString("menuItemOpen.Text");
			this.menuItemOpen.Visible = ((bool)(resources.GetObject("menuItemOpen.Visible")));
			this.menuItemOpen.Click += new System.EventHandler(this.menuItemOpen_Click);
			// 
			// menuItemNew
			// 
			this.menuItemNew.Enabled = ((bool)(resources.GetObject("menuItemNew.Enabled")));
			this.menuItemNew.Index = 1;
			this.menuItemNew.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemNew.Shortcut")));
			this.menuItemNew.ShowShortcut = ((bool)(resources.GetObject("menuItemNew.ShowShortcut")));
			this.menuItemNew.Text = resources.GetString("menuItemNew.Text");
			this.menuItemNew.Visible = ((bool)(resources.GetObject("menuItemNew.Visible")));
			this.menuItemNew.Click += new System.EventHandler(this.menuItemNew_Click);
			// 
			// menuItem10
			// 
			this.menuItem10.Enabled = ((bool)(resources.GetObject("menuItem10.Enabled")));
			this.menuItem10.Index = 2;
			this.menuItem10.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem10.Shortcut")));
			this.menuItem10.ShowShortcut = ((bool)(resources.GetObject("menuItem10.ShowShortcut")));
			this.menuItem10.Text = resources.GetString("menuItem10.Text");
			this.menuItem10.Visible = ((bool)(resources.GetObject("menuItem10.Visible")));
			// 
			// menuItem_Import
			// 
			this.menuItem_Import.Enabled = ((bool)(resources.GetObject("menuItem_Import.Enabled")));
			this.menuItem_Import.Index = 3;
			this.menuItem_Import.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem_Import.Shortcut")));
			this.menuItem_Import.ShowShortcut = ((bool)(resources.GetObject("menuItem_Import.ShowShortcut")));
			this.menuItem_Import.Text = resources.GetString("menuItem_Import.Text");
			this.menuItem_Import.Visible = ((bool)(resources.GetObject("menuItem_Import.Visible")));
			this.menuItem_Import.Click += new System.EventHandler(this.menuItem_Import_Click);
			// 
			// menuItem_Export
			// 
			this.menuItem_Export.Enabled = ((bool)(resources.GetObject("menuItem_Export.Enabled")));
			this.menuItem_Export.Index = 4;
			this.menuItem_Export.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem_Export.Shortcut")));
			this.menuItem_Export.ShowShortcut = ((bool)(resources.GetObject("menuItem_Export.ShowShortcut")));
			this.menuItem_Export.Text = resources.GetString("menuItem_Export.Text");
			this.menuItem_Export.Visible = ((bool)(resources.GetObject("menuItem_Export.Visible")));
			this.menuItem_Export.Click += new System.EventHandler(this.menuItem_Export_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Enabled = ((bool)(resources.GetObject("menuItem3.Enabled")));
			this.menuItem3.Index = 5;
			this.menuItem3.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem3.Shortcut")));
			this.menuItem3.ShowShortcut = ((bool)(resources.GetObject("menuItem3.ShowShortcut")));
			this.menuItem3.Text = resources.GetString("menuItem3.Text");
			this.menuItem3.Visible = ((bool)(resources.GetObject("menuItem3.Visible")));
			// 
			// menuItem_Seite_einrichten
			// 
			this.menuItem_Seite_einrichten.Enabled = ((bool)(resources.GetObject("menuItem_Seite_einrichten.Enabled")));
			this.menuItem_Seite_einrichten.Index = 6;
			this.menuItem_Seite_einrichten.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem_Seite_einrichten.Shortcut")));
			this.menuItem_Seite_einrichten.ShowShortcut = ((bool)(resources.GetObject("menuItem_Seite_einrichten.ShowShortcut")));
			this.menuItem_Seite_einrichten.Text = resources.GetString("menuItem_Seite_einrichten.Text");
			this.menuItem_Seite_einrichten.Visible = ((bool)(resources.GetObject("menuItem_Seite_einrichten.Visible")));
			this.menuItem_Seite_einrichten.Click += new System.EventHandler(this.menuItem_Seite_einrichten_Click);
			// 
			// menuItem_Drucken
			// 
			this.menuItem_Drucken.Enabled = ((bool)(resources.GetObject("menuItem_Drucken.Enabled")));
			this.menuItem_Drucken.Index = 7;
			this.menuItem_Drucken.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem_Drucken.Shortcut")));
			this.menuItem_Drucken.ShowShortcut = ((bool)(resources.GetObject("menuItem_Drucken.ShowShortcut")));
			this.menuItem_Drucken.Text = resources.GetString("menuItem_Drucken.Text");
			this.menuItem_Drucken.Visible = ((bool)(resources.GetObject("menuItem_Drucken.Visible")));
			this.menuItem_Drucken.Click += new System.EventHandler(this.menuItem_Drucken_Click);
			// 
			// menuItem_Seitenansicht
			// 
			this.menuItem_Seitenansicht.Enabled = ((bool)(resources.GetObject("menuItem_Seitenansicht.Enabled")));
			this.menuItem_Seitenansicht.Index = 8;
			this.menuItem_Seitenansicht.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem_Seitenansicht.Shortcut")));
			this.menuItem_Seitenansicht.ShowShortcut = ((bool)(resources.GetObject("menuItem_Seitenansicht.ShowShortcut")));
			this.menuItem_Seitenansicht.Text = resources.GetString("menuItem_Seitenansicht.Text");
			this.menuItem_Seitenansicht.Visible = ((bool)(resources.GetObject("menuItem_Seitenansicht.Visible")));
			this.menuItem_Seitenansicht.Click += new System.EventHandler(this.menuItem_Seitenansicht_Click);
			// 
			// menuItem5
			// 
			this.menuItem5.Enabled = ((bool)(resources.GetObject("menuItem5.Enabled")));
			this.menuItem5.Index = 9;
			this.menuItem5.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem5.Shortcut")));
			this.menuItem5.ShowShortcut = ((bool)(resources.GetObject("menuItem5.ShowShortcut")));
			this.menuItem5.Text = resources.GetString("menuItem5.Text");
			this.menuItem5.Visible = ((bool)(resources.GetObject("menuItem5.Visible")));
			// 
			// menuItem_MRU0
			// 
			this.menuItem_MRU0.Enabled = ((bool)(resources.GetObject("menuItem_MRU0.Enabled")));
			this.menuItem_MRU0.Index = 10;
			this.menuItem_MRU0.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem_MRU0.Shortcut")));
			this.menuItem_MRU0.ShowShortcut = ((bool)(resources.GetObject("menuItem_MRU0.ShowShortcut")));
			this.menuItem_MRU0.Text = resources.GetString("menuItem_MRU0.Text");
			this.menuItem_MRU0.Visible = ((bool)(resources.GetObject("menuItem_MRU0.Visible")));
			this.menuItem_MRU0.Click += new System.EventHandler(this.menuItem_MRU0_Click);
			// 
			// menuItem_MRU1
			// 
			this.menuItem_MRU1.Enabled = ((bool)(resources.GetObject("menuItem_MRU1.Enabled")));
			this.menuItem_MRU1.Index = 11;
			this.menuItem_MRU1.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem_MRU1.Shortcut")));
			this.menuItem_MRU1.ShowShortcut = ((bool)(resources.GetObject("menuItem_MRU1.ShowShortcut")));
			this.menuItem_MRU1.Text = resources.GetString("menuItem_MRU1.Text");
			this.menuItem_MRU1.Visible = ((bool)(resources.GetObject("menuItem_MRU1.Visible")));
			this.menuItem_MRU1.Click += new System.EventHandler(this.menuItem_MRU1_Click);
			// 
			// menuItem_MRU2
			// 
			this.menuItem_MRU2.Enabled = ((bool)(resources.GetObject("menuItem_MRU2.Enabled")));
			this.menuItem_MRU2.Index = 12;
			this.menuItem_MRU2.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem_MRU2.Shortcut")));
			this.menuItem_MRU2.ShowShortcut = ((bool)(resources.GetObject("menuItem_MRU2.ShowShortcut")));
			this.menuItem_MRU2.Text = resources.GetString("menuItem_MRU2.Text");
			this.menuItem_MRU2.Visible = ((bool)(resources.GetObject("menuItem_MRU2.Visible")));
			this.menuItem_MRU2.Click += new System.EventHandler(this.menuItem_MRU2_Click);
			// 
			// menuItem_MRU3
			// 
			this.menuItem_MRU3.Enabled = ((bool)(resources.GetObject("menuItem_MRU3.Enabled")));
			this.menuItem_MRU3.Index = 13;
			this.menuItem_MRU3.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem_MRU3.Shortcut")));
			this.menuItem_MRU3.ShowShortcut = ((bool)(resources.GetObject("menuItem_MRU3.ShowShortcut")));
			this.menuItem_MRU3.Text = resources.GetString("menuItem_MRU3.Text");
			this.menuItem_MRU3.Visible = ((bool)(resources.GetObject("menuItem_MRU3.Visible")));
			this.menuItem_MRU3.Click += new System.EventHandler(this.menuItem_MRU3_Click);
			// 
			// menuItemMRUSeparator
			// 
			this.menuItemMRUSeparator.Enabled = ((bool)(resources.GetObject("menuItemMRUSeparator.Enabled")));
			this.menuItemMRUSeparator.Index = 14;
			this.menuItemMRUSeparator.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemMRUSeparator.Shortcut")));
			this.menuItemMRUSeparator.ShowShortcut = ((bool)(resources.GetObject("menuItemMRUSeparator.ShowShortcut")));
			this.menuItemMRUSeparator.Text = resources.GetString("menuItemMRUSeparator.Text");
			this.menuItemMRUSeparator.Visible = ((bool)(resources.GetObject("menuItemMRUSeparator.Visible")));
			// 
			// menuItem_Beenden
			// 
			this.menuItem_Beenden.Enabled = ((bool)(resources.GetObject("menuItem_Beenden.Enabled")));
			this.menuItem_Beenden.Index = 15;
			this.menuItem_Beenden.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem_Beenden.Shortcut")));
			this.menuItem_Beenden.ShowShortcut = ((bool)(resources.GetObject("menuItem_Beenden.ShowShortcut")));
			this.menuItem_Beenden.Text = resources.GetString("menuItem_Beenden.Text");
			this.menuItem_Beenden.Visible = ((bool)(resources.GetObject("menuItem_Beenden.Visible")));
			this.menuItem_Beenden.Click += new System.EventHandler(this.menuItem_Beenden_Click);
			// 
			// menuItemEdit
			// 
			this.menuItemEdit.Enabled = ((bool)(resources.GetObject("menuItemEdit.Enabled")));
			this.menuItemEdit.Index = 1;
			this.menuItemEdit.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						  this.menuItemUndo,
																						  this.menuItemRedo,
																						  this.menuItem7,
																						  this.menuItemCopy,
																						  this.menuItemPaste,
																						  this.menuItem1,
																						  this.menuItemSelectAll});
			this.menuItemEdit.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemEdit.Shortcut")));
			this.menuItemEdit.ShowShortcut = ((bool)(resources.GetObject("menuItemEdit.ShowShortcut")));
			this.menuItemEdit.Text = resources.GetString("menuItemEdit.Text");
			this.menuItemEdit.Visible = ((bool)(resources.GetObject("menuItemEdit.Visible")));
			this.menuItemEdit.Popup += new System.EventHandler(this.menuItemEdit_Popup);
			// 
			// menuItemUndo
			// 
			this.menuItemUndo.Enabled = ((bool)(resources.GetObject("menuItemUndo.Enabled")));
			this.menuItemUndo.Index = 0;
			this.menuItemUndo.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemUndo.Shortcut")));
			this.menuItemUndo.ShowShortcut = ((bool)(resources.GetObject("menuItemUndo.ShowShortcut")));
			this.menuItemUndo.Text = resources.GetString("menuItemUndo.Text");
			this.menuItemUndo.Visible = ((bool)(resources.GetObject("menuItemUndo.Visible")));
			this.menuItemUndo.Click += new System.EventHandler(this.menuItemUndo_Click);
			// 
			// menuItemRedo
			// 
			this.menuItemRedo.Enabled = ((bool)(resources.GetObject("menuItemRedo.Enabled")));
			this.menuItemRedo.Index = 1;
			this.menuItemRedo.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemRedo.Shortcut")));
			this.menuItemRedo.ShowShortcut = ((bool)(resources.GetObject("menuItemRedo.ShowShortcut")));
			this.menuItemRedo.Text = resources.GetString("menuItemRedo.Text");
			this.menuItemRedo.Visible = ((bool)(resources.GetObject("menuItemRedo.Visible")));
			this.menuItemRedo.Click += new System.EventHandler(this.menuItemRedo_Click);
			// 
			// menuItem7
			// 
			this.menuItem7.Enabled = ((bool)(resources.GetObject("menuItem7.Enabled")));
			this.menuItem7.Index = 2;
			this.menuItem7.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem7.Shortcut")));
			this.menuItem7.ShowShortcut = ((bool)(resources.GetObject("menuItem7.ShowShortcut")));
			this.menuItem7.Text = resources.GetString("menuItem7.Text");
			this.menuItem7.Visible = ((bool)(resources.GetObject("menuItem7.Visible")));
			// 
			// menuItemCopy
			// 
			this.menuItemCopy.Enabled = ((bool)(resources.GetObject("menuItemCopy.Enabled")));
			this.menuItemCopy.Index = 3;
			this.menuItemCopy.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemCopy.Shortcut")));
			this.menuItemCopy.ShowShortcut = ((bool)(resources.GetObject("menuItemCopy.ShowShortcut")));
			this.menuItemCopy.Text = resources.GetString("menuItemCopy.Text");
			this.menuItemCopy.Visible = ((bool)(resources.GetObject("menuItemCopy.Visible")));
			this.menuItemCopy.Click += new System.EventHandler(this.menuItemCopy_Click);
			// 
			// menuItemPaste
			// 
			this.menuItemPaste.Enabled = ((bool)(resources.GetObject("menuItemPaste.Enabled")));
			this.menuItemPaste.Index = 4;
			this.menuItemPaste.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemPaste.Shortcut")));
			this.menuItemPaste.ShowShortcut = ((bool)(resources.GetObject("menuItemPaste.ShowShortcut")));
			this.menuItemPaste.Text = resources.GetString("menuItemPaste.Text");
			this.menuItemPaste.Visible = ((bool)(resources.GetObject("menuItemPaste.Visible")));
			this.menuItemPaste.Click += new System.EventHandler(this.menuItemPaste_Click);
			// 
			// menuItem1
			// 
			this.menuItem1.Enabled = ((bool)(resources.GetObject("menuItem1.Enabled")));
			this.menuItem1.Index = 5;
			this.menuItem1.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem1.Shortcut")));
			this.menuItem1.ShowShortcut = ((bool)(resources.GetObject("menuItem1.ShowShortcut")));
			this.menuItem1.Text = resources.GetString("menuItem1.Text");
			this.menuItem1.Visible = ((bool)(resources.GetObject("menuItem1.Visible")));
			// 
			// menuItemSelectAll
			// 
			this.menuItemSelectAll.Enabled = ((bool)(resources.GetObject("menuItemSelectAll.Enabled")));
			this.menuItemSelectAll.Index = 6;
			this.menuItemSelectAll.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemSelectAll.Shortcut")));
			this.menuItemSelectAll.ShowShortcut = ((bool)(resources.GetObject("menuItemSelectAll.ShowShortcut")));
			this.menuItemSelectAll.Text = resources.GetString("menuItemSelectAll.Text");
			this.menuItemSelectAll.Visible = ((bool)(resources.GetObject("menuItemSelectAll.Visible")));
			this.menuItemSelectAll.Click += new System.EventHandler(this.menuItemSelectAll_Click);
			// 
			// menuItemView
			// 
			this.menuItemView.Enabled = ((bool)(resources.GetObject("menuItemView.Enabled")));
			this.menuItemView.Index = 2;
			this.menuItemView.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.menuItemViewBuch,
																						 this.menuItemViewAuswertung,
																						 this.menuItemViewStatistik,
																						 this.menuItemViewDauer});
			this.menuItemView.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemView.Shortcut")));
			this.menuItemView.ShowShortcut = ((bool)(resources.GetObject("menuItemView.ShowShortcut")));
			this.menuItemView.Text = resources.GetString("menuItemView.Text");
			this.menuItemView.Visible = ((bool)(resources.GetObject("menuItemView.Visible")));
			// 
			// menuItemViewBuch
			// 
			this.menuItemViewBuch.Enabled = ((bool)(resources.GetObject("menuItemViewBuch.Enabled")));
			this.menuItemViewBuch.Index = 0;
			this.menuItemViewBuch.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemViewBuch.Shortcut")));
			this.menuItemViewBuch.ShowShortcut = ((bool)(resources.GetObject("menuItemViewBuch.ShowShortcut")));
			this.menuItemViewBuch.Text = resources.GetString("menuItemViewBuch.Text");
			this.menuItemViewBuch.Visible = ((bool)(resources.GetObject("menuItemViewBuch.Visible")));
			this.menuItemViewBuch.Click += new System.EventHandler(this.menuItemViewBuch_Click);
			// 
			// menuItemViewAuswertung
			// 
			this.menuItemViewAuswertung.Enabled = ((bool)(resources.GetObject("menuItemViewAuswertung.Enabled")));
			this.menuItemViewAuswertung.Index = 1;
			this.menuItemViewAuswertung.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemViewAuswertung.Shortcut")));
			this.menuItemViewAuswertung.ShowShortcut = ((bool)(resources.GetObject("menuItemViewAuswertung.ShowShortcut")));
			this.menuItemViewAuswertung.Text = resources.GetString("menuItemViewAuswertung.Text");
			this.menuItemViewAuswertung.Visible = ((bool)(resources.GetObject("menuItemViewAuswertung.Visible")));
			this.menuItemViewAuswertung.Click += new System.EventHandler(this.menuItemViewAuswertung_Click);
			// 
			// menuItemViewStatistik
			// 
			this.menuItemViewStatistik.Enabled = ((bool)(resources.GetObject("menuItemViewStatistik.Enabled")));
			this.menuItemViewStatistik.Index = 2;
			this.menuItemViewStatistik.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemViewStatistik.Shortcut")));
			this.menuItemViewStatistik.ShowShortcut = ((bool)(resources.GetObject("menuItemViewStatistik.ShowShortcut")));
			this.menuItemViewStatistik.Text = resources.GetString("menuItemViewStatistik.Text");
			this.menuItemViewStatistik.Visible = ((bool)(resources.GetObject("menuItemViewStatistik.Visible")));
			this.menuItemViewStatistik.Click += new System.EventHandler(this.menuItemViewStatistik_Click);
			// 
			// menuItemViewDauer
			// 
			this.menuItemViewDauer.Enabled = ((bool)(resources.GetObject("menuItemViewDauer.Enabled")));
			this.menuItemViewDauer.Index = 3;
			this.menuItemViewDauer.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemViewDauer.Shortcut")));
			this.menuItemViewDauer.ShowShortcut = ((bool)(resources.GetObject("menuItemViewDauer.ShowShortcut")));
			this.menuItemViewDauer.Text = resources.GetString("menuItemViewDauer.Text");
			this.menuItemViewDauer.Visible = ((bool)(resources.GetObject("menuItemViewDauer.Visible")));
			this.menuItemViewDauer.Click += new System.EventHandler(this.menuItemViewDauer_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Enabled = ((bool)(resources.GetObject("menuItem2.Enabled")));
			this.menuItem2.Index = 3;
			this.menuItem2.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItemSetupAccount,
																					  this.menuItemSelectFilter,
																					  this.menuItem9,
																					  this.menuItemFreeze,
																					  this.menuItem6,
																					  this.menuItemOptions,
																					  this.menuItemDravanixReset,
																					  this.menuItemTransAdd,
																					  this.menuItemTransUpdate,
																					  this.menuItemTransDelete});
			this.menuItem2.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem2.Shortcut")));
			this.menuItem2.ShowShortcut = ((bool)(resources.GetObject("menuItem2.ShowShortcut")));
			this.menuItem2.Text = resources.GetString("menuItem2.Text");
			this.menuItem2.Visible = ((bool)(resources.GetObject("menuItem2.Visible")));
			// 
			// menuItemSetupAccount
			// 
			this.menuItemSetupAccount.Enabled = ((bool)(resources.GetObject("menuItemSetupAccount.Enabled")));
			this.menuItemSetupAccount.Index = 0;
			this.menuItemSetupAccount.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemSetupAccount.Shortcut")));
			this.menuItemSetupAccount.ShowShortcut = ((bool)(resources.GetObject("menuItemSetupAccount.ShowShortcut")));
			this.menuItemSetupAccount.Text = resources.GetString("menuItemSetupAccount.Text");
			this.menuItemSetupAccount.Visible = ((bool)(resources.GetObject("menuItemSetupAccount.Visible")));
			this.menuItemSetupAccount.Click += new System.EventHandler(this.menuItemSetupAccount_Click);
			// 
			// menuItemSelectFilter
			// 
			this.menuItemSelectFilter.Enabled = ((bool)(resources.GetObject("menuItemSelectFilter.Enabled")));
			this.menuItemSelectFilter.Index = 1;
			this.menuItemSelectFilter.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemSelectFilter.Shortcut")));
			this.menuItemSelectFilter.ShowShortcut = ((bool)(resources.GetObject("menuItemSelectFilter.ShowShortcut")));
			this.menuItemSelectFilter.Text = resources.GetString("menuItemSelectFilter.Text");
			this.menuItemSelectFilter.Visible = ((bool)(resources.GetObject("menuItemSelectFilter.Visible")));
			this.menuItemSelectFilter.Click += new System.EventHandler(this.menuItemSelectFilter_Click);
			// 
			// menuItem9
			// 
			this.menuItem9.Enabled = ((bool)(resources.GetObject("menuItem9.Enabled")));
			this.menuItem9.Index = 2;
			this.menuItem9.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem9.Shortcut")));
			this.menuItem9.ShowShortcut = ((bool)(resources.GetObject("menuItem9.ShowShortcut")));
			this.menuItem9.Text = resources.GetString("menuItem9.Text");
			this.menuItem9.Visible = ((bool)(resources.GetObject("menuItem9.Visible")));
			// 
			// menuItemFreeze
			// 
			this.menuItemFreeze.Enabled = ((bool)(resources.GetObject("menuItemFreeze.Enabled")));
			this.menuItemFreeze.Index = 3;
			this.menuItemFreeze.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemFreeze.Shortcut")));
			this.menuItemFreeze.ShowShortcut = ((bool)(resources.GetObject("menuItemFreeze.ShowShortcut")));
			this.menuItemFreeze.Text = resources.GetString("menuItemFreeze.Text");
			this.menuItemFreeze.Visible = ((bool)(resources.GetObject("menuItemFreeze.Visible")));
			this.menuItemFreeze.Click += new System.EventHandler(this.menuItemFreeze_Click);
			// 
			// menuItem6
			// 
			this.menuItem6.Enabled = ((bool)(resources.GetObject("menuItem6.Enabled")));
			this.menuItem6.Index = 4;
			this.menuItem6.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem6.Shortcut")));
			this.menuItem6.ShowShortcut = ((bool)(resources.GetObject("menuItem6.ShowShortcut")));
			this.menuItem6.Text = resources.GetString("menuItem6.Text");
			this.menuItem6.Visible = ((bool)(resources.GetObject("menuItem6.Visible")));
			// 
			// menuItemOptions
			// 
			this.menuItemOptions.Enabled = ((bool)(resources.GetObject("menuItemOptions.Enabled")));
			this.menuItemOptions.Index = 5;
			this.menuItemOptions.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemOptions.Shortcut")));
			this.menuItemOptions.ShowShortcut = ((bool)(resources.GetObject("menuItemOptions.ShowShortcut")));
			this.menuItemOptions.Text = resources.GetString("menuItemOptions.Text");
			this.menuItemOptions.Visible = ((bool)(resources.GetObject("menuItemOptions.Visible")));
			this.menuItemOptions.Click += new System.EventHandler(this.menuItemOptions_Click);
			// 
			// menuItemDravanixReset
			// 
			this.menuItemDravanixReset.Enabled = ((bool)(resources.GetObject("menuItemDravanixReset.Enabled")));
			this.menuItemDravanixReset.Index = 6;
			this.menuItemDravanixReset.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemDravanixReset.Shortcut")));
			this.menuItemDravanixReset.ShowShortcut = ((bool)(resources.GetObject("menuItemDravanixReset.ShowShortcut")));
			this.menuItemDravanixReset.Text = resources.GetString("menuItemDravanixReset.Text");
			this.menuItemDravanixReset.Visible = ((bool)(resources.GetObject("menuItemDravanixReset.Visible")));
			this.menuItemDravanixReset.Click += new System.EventHandler(this.menuItemDravanixReset_Click);
			// 
			// menuItemTransAdd
			// 
			this.menuItemTransAdd.Enabled = ((bool)(resources.GetObject("menuItemTransAdd.Enabled")));
			this.menuItemTransAdd.Index = 7;
			this.menuItemTransAdd.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemTransAdd.Shortcut")));
			this.menuItemTransAdd.ShowShortcut = ((bool)(resources.GetObject("menuItemTransAdd.ShowShortcut")));
			this.menuItemTransAdd.Text = resources.GetString("menuItemTransAdd.Text");
			this.menuItemTransAdd.Visible = ((bool)(resources.GetObject("menuItemTransAdd.Visible")));
			this.menuItemTransAdd.Click += new System.EventHandler(this.menuItemTransAdd_Click);
			// 
			// menuItemTransUpdate
			// 
			this.menuItemTransUpdate.Enabled = ((bool)(resources.GetObject("menuItemTransUpdate.Enabled")));
			this.menuItemTransUpdate.Index = 8;
			this.menuItemTransUpdate.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemTransUpdate.Shortcut")));
			this.menuItemTransUpdate.ShowShortcut = ((bool)(resources.GetObject("menuItemTransUpdate.ShowShortcut")));
			this.menuItemTransUpdate.Text = resources.GetString("menuItemTransUpdate.Text");
			this.menuItemTransUpdate.Visible = ((bool)(resources.GetObject("menuItemTransUpdate.Visible")));
			this.menuItemTransUpdate.Click += new System.EventHandler(this.menuItemTransUpdate_Click);
			// 
			// menuItemTransDelete
			// 
			this.menuItemTransDelete.Enabled = ((bool)(resources.GetObject("menuItemTransDelete.Enabled")));
			this.menuItemTransDelete.Index = 9;
			this.menuItemTransDelete.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemTransDelete.Shortcut")));
			this.menuItemTransDelete.ShowShortcut = ((bool)(resources.GetObject("menuItemTransDelete.ShowShortcut")));
			this.menuItemTransDelete.Text = resources.GetString("menuItemTransDelete.Text");
			this.menuItemTransDelete.Visible = ((bool)(resources.GetObject("menuItemTransDelete.Visible")));
			this.menuItemTransDelete.Click += new System.EventHandler(this.menuItemTransDelete_Click);
			// 
			// menuItemHelp
			// 
			this.menuItemHelp.Enabled = ((bool)(resources.GetObject("menuItemHelp.Enabled")));
			this.menuItemHelp.Index = 4;
			this.menuItemHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.menuItem4,
																						 this.menuItem8,
																						 this.menuItemRegister,
																						 this.menuItemAbout});
			this.menuItemHelp.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemHelp.Shortcut")));
			this.menuItemHelp.ShowShortcut = ((bool)(resources.GetObject("menuItemHelp.ShowShortcut")));
			this.menuItemHelp.Text = resources.GetString("menuItemHelp.Text");
			this.menuItemHelp.Visible = ((bool)(resources.GetObject("menuItemHelp.Visible")));
			this.menuItemHelp.Popup += new System.EventHandler(this.menuItemHelp_Popup);
			// 
			// menuItem4
			// 
			this.menuItem4.Enabled = ((bool)(resources.GetObject("menuItem4.Enabled")));
			this.menuItem4.Index = 0;
			this.menuItem4.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem4.Shortcut")));
			this.menuItem4.ShowShortcut = ((bool)(resources.GetObject("menuItem4.ShowShortcut")));
			this.menuItem4.Text = resources.GetString("menuItem4.Text");
			this.menuItem4.Visible = ((bool)(resources.GetObject("menuItem4.Visible")));
			this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
			// 
			// menuItem8
			// 
			this.menuItem8.Enabled = ((bool)(resources.GetObject("menuItem8.Enabled")));
			this.menuItem8.Index = 1;
			this.menuItem8.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem8.Shortcut")));
			this.menuItem8.ShowShortcut = ((bool)(resources.GetObject("menuItem8.ShowShortcut")));
			this.menuItem8.Text = resources.GetString("menuItem8.Text");
			this.menuItem8.Visible = ((bool)(resources.GetObject("menuItem8.Visible")));
			// 
			// menuItemRegister
			// 
			this.menuItemRegister.Enabled = ((bool)(resources.GetObject("menuItemRegister.Enabled")));
			this.menuItemRegister.Index = 2;
			this.menuItemRegister.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemRegister.Shortcut")));
			this.menuItemRegister.ShowShortcut = ((bool)(resources.GetObject("menuItemRegister.ShowShortcut")));
			this.menuItemRegister.Text = resources.GetString("menuItemRegister.Text");
			this.menuItemRegister.Visible = ((bool)(resources.GetObject("menuItemRegister.Visible")));
			this.menuItemRegister.Click += new System.EventHandler(this.menuItemRegister_Click);
			// 
			// menuItemAbout
			// 
			this.menuItemAbout.Enabled = ((bool)(resources.GetObject("menuItemAbout.Enabled")));
			this.menuItemAbout.Index = 3;
			this.menuItemAbout.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemAbout.Shortcut")));
			this.menuItemAbout.ShowShortcut = ((bool)(resources.GetObject("menuItemAbout.ShowShortcut")));
			this.menuItemAbout.Text = resources.GetString("menuItemAbout.Text");
			this.menuItemAbout.Visible = ((bool)(resources.GetObject("menuItemAbout.Visible")));
			this.menuItemAbout.Click += new System.EventHandler(this.menuItemAbout_Click);
			// 
			// comboBoxFilter
			// 
			this.comboBoxFilter.AccessibleDescription = ((string)(resources.GetObject("comboBoxFilter.AccessibleDescription")));
			this.comboBoxFilter.AccessibleName = ((string)(resources.GetObject("comboBoxFilter.AccessibleName")));
			this.comboBoxFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboBoxFilter.Anchor")));
			this.comboBoxFilter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboBoxFilter.BackgroundImage")));
			this.comboBoxFilter.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboBoxFilter.Dock")));
			this.comboBoxFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxFilter.Enabled = ((bool)(resources.GetObject("comboBoxFilter.Enabled")));
			this.comboBoxFilter.Font = ((System.Drawing.Font)(resources.GetObject("comboBoxFilter.Font")));
			this.comboBoxFilter.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboBoxFilter.ImeMode")));
			this.comboBoxFilter.IntegralHeight = ((bool)(resources.GetObject("comboBoxFilter.IntegralHeight")));
			this.comboBoxFilter.ItemHeight = ((int)(resources.GetObject("comboBoxFilter.ItemHeight")));
			this.comboBoxFilter.Items.AddRange(new object[] {
																resources.GetString("comboBoxFilter.Items.Items"),
																resources.GetString("comboBoxFilter.Items.Items1"),
																resources.GetString("comboBoxFilter.Items.Items2"),
																resources.GetString("comboBoxFilter.Items.Items3"),
																resources.GetString("comboBoxFilter.Items.Items4"),
																resources.GetString("comboBoxFilter.Items.Items5"),
																resources.GetString("comboBoxFilter.Items.Items6"),
																resources.GetString("comboBoxFilter.Items.Items7"),
																resources.GetString("comboBoxFilter.Items.Items8"),
																resources.GetString("comboBoxFilter.Items.Items9"),
																resources.GetString("comboBoxFilter.Items.Items10")});
			this.comboBoxFilter.Location = ((System.Drawing.Point)(resources.GetObject("comboBoxFilter.Location")));
			this.comboBoxFilter.MaxDropDownItems = ((int)(resources.GetObject("comboBoxFilter.MaxDropDownItems")));
			this.comboBoxFilter.MaxLength = ((int)(resources.GetObject("comboBoxFilter.MaxLength")));
			this.comboBoxFilter.Name = "comboBoxFilter";
			this.comboBoxFilter.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboBoxFilter.RightToLeft")));
			this.comboBoxFilter.Size = ((System.Drawing.Size)(resources.GetObject("comboBoxFilter.Size")));
			this.comboBoxFilter.TabIndex = ((int)(resources.GetObject("comboBoxFilter.TabIndex")));
			this.comboBoxFilter.Text = resources.GetString("comboBoxFilter.Text");
			this.toolTipMain.SetToolTip(this.comboBoxFilter, resources.GetString("comboBoxFilter.ToolTip"));
			this.comboBoxFilter.Visible = ((bool)(resources.GetObject("comboBoxFilter.Visible")));
			this.comboBoxFilter.SelectedValueChanged += new System.EventHandler(this.comboBoxFilter_SelectedValueChanged);
			// 
			// tabControlMain
			// 
			this.tabControlMain.AccessibleDescription = ((string)(resources.GetObject("tabControlMain.AccessibleDescription")));
			this.tabControlMain.AccessibleName = ((string)(resources.GetObject("tabControlMain.AccessibleName")));
			this.tabControlMain.Alignment = ((System.Windows.Forms.TabAlignment)(resources.GetObject("tabControlMain.Alignment")));
			this.tabControlMain.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabControlMain.Anchor")));
			this.tabControlMain.Appearance = ((System.Windows.Forms.TabAppearance)(resources.GetObject("tabControlMain.Appearance")));
			this.tabControlMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabControlMain.BackgroundImage")));
			this.tabControlMain.Controls.AddRange(new System.Windows.Forms.Control[] {
																						 this.tabPage1,
																						 this.tabPage2,
																						 this.tabPage3});
			this.tabControlMain.Cursor = System.Windows.Forms.Cursors.Default;
			this.tabControlMain.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabControlMain.Dock")));
			this.tabControlMain.Enabled = ((bool)(resources.GetObject("tabControlMain.Enabled")));
			this.tabControlMain.Font = ((System.Drawing.Font)(resources.GetObject("tabControlMain.Font")));
			this.tabControlMain.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabControlMain.ImeMode")));
			this.tabControlMain.ItemSize = ((System.Drawing.Size)(resources.GetObject("tabControlMain.ItemSize")));
			this.tabControlMain.Location = ((System.Drawing.Point)(resources.GetObject("tabControlMain.Location")));
			this.tabControlMain.Name = "tabControlMain";
			this.tabControlMain.Padding = ((System.Drawing.Point)(resources.GetObject("tabControlMain.Padding")));
			this.tabControlMain.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabControlMain.RightToLeft")));
			this.tabControlMain.SelectedIndex = 0;
			this.tabControlMain.ShowToolTips = ((bool)(resources.GetObject("tabControlMain.ShowToolTips")));
			this.tabControlMain.Size = ((System.Drawing.Size)(resources.GetObject("tabControlMain.Size")));
			this.tabControlMain.TabIndex = ((int)(resources.GetObject("tabControlMain.TabIndex")));
			this.tabControlMain.TabStop = false;
			this.tabControlMain.Tag = "";
			this.tabControlMain.Text = resources.GetString("tabControlMain.Text");
			this.toolTipMain.SetToolTip(this.tabControlMain, resources.GetString("tabControlMain.ToolTip"));
			this.tabControlMain.Visible = ((bool)(resources.GetObject("tabControlMain.Visible")));
			this.tabControlMain.SelectedIndexChanged += new System.EventHandler(this.tabControlMain_SelectedIndexChanged);
			// 
			// tabPage1
			// 
			this.tabPage1.AccessibleDescription = ((string)(resources.GetObject("tabPage1.AccessibleDescription")));
			this.tabPage1.AccessibleName = ((string)(resources.GetObject("tabPage1.AccessibleName")));
			this.tabPage1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPage1.Anchor")));
			this.tabPage1.AutoScroll = ((bool)(resources.GetObject("tabPage1.AutoScroll")));
			this.tabPage1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPage1.AutoScrollMargin")));
			this.tabPage1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPage1.AutoScrollMinSize")));
			this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
			this.tabPage1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPage1.BackgroundImage")));
			this.tabPage1.Controls.AddRange(new System.Windows.Forms.Control[] {
																				   this.listViewBuchungen,
																				   this.buchungEingabe1,
																				   this.labelSpaceBuchungOben});
			this.tabPage1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPage1.Dock")));
			this.tabPage1.Enabled = ((bool)(resources.GetObject("tabPage1.Enabled")));
			this.tabPage1.Font = ((System.Drawing.Font)(resources.GetObject("tabPage1.Font")));
			this.tabPage1.ForeColor = System.Drawing.Color.CornflowerBlue;
			this.tabPage1.ImageIndex = ((int)(resources.GetObject("tabPage1.ImageIndex")));
			this.tabPage1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPage1.ImeMode")));
			this.tabPage1.Location = ((System.Drawing.Point)(resources.GetObject("tabPage1.Location")));
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPage1.RightToLeft")));
			this.tabPage1.Size = ((System.Drawing.Size)(resources.GetObject("tabPage1.Size")));
			this.tabPage1.TabIndex = ((int)(resources.GetObject("tabPage1.TabIndex")));
			this.tabPage1.Text = resources.GetString("tabPage1.Text");
			this.toolTipMain.SetToolTip(this.tabPage1, resources.GetString("tabPage1.ToolTip"));
			this.tabPage1.ToolTipText = resources.GetString("tabPage1.ToolTipText");
			this.tabPage1.Visible = ((bool)(resources.GetObject("tabPage1.Visible")));
			// 
			// listViewBuchungen
			// 
			this.listViewBuchungen.AccessibleDescription = ((string)(resources.GetObject("listViewBuchungen.AccessibleDescription")));
			this.listViewBuchungen.AccessibleName = ((string)(resources.GetObject("listViewBuchungen.AccessibleName")));
			this.listViewBuchungen.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("listViewBuchungen.Alignment")));
			this.listViewBuchungen.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listViewBuchungen.Anchor")));
			this.listViewBuchungen.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listViewBuchungen.BackgroundImage")));
			this.listViewBuchungen.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.listViewBuchungen.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																								this.columnHeader25,
																								this.columnHeader26,
																								this.columnHeader27,
																								this.columnHeader28,
																								this.columnHeader29,
																								this.columnHeader30});
			this.listViewBuchungen.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listViewBuchungen.Dock")));
			this.listViewBuchungen.Enabled = ((bool)(resources.GetObject("listViewBuchungen.Enabled")));
			this.listViewBuchungen.Font = ((System.Drawing.Font)(resources.GetObject("listViewBuchungen.Font")));
			this.listViewBuchungen.ForeColor = System.Drawing.Color.Blue;
			this.listViewBuchungen.FullRowSelect = true;
			this.listViewBuchungen.GridLines = true;
			this.listViewBuchungen.HideSelection = false;
			this.listViewBuchungen.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listViewBuchungen.ImeMode")));
			this.listViewBuchungen.LabelWrap = ((bool)(resources.GetObject("listViewBuchungen.LabelWrap")));
			this.listViewBuchungen.Location = ((System.Drawing.Point)(resources.GetObject("listViewBuchungen.Location")));
			this.listViewBuchungen.Name = "listViewBuchungen";
			this.listViewBuchungen.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listViewBuchungen.RightToLeft")));
			this.listViewBuchungen.Size = ((System.Drawing.Size)(resources.GetObject("listViewBuchungen.Size")));
			this.listViewBuchungen.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.listViewBuchungen.TabIndex = ((int)(resources.GetObject("listViewBuchungen.TabIndex")));
			this.listViewBuchungen.Tag = "";
			this.listViewBuchungen.Text = resources.GetString("listViewBuchungen.Text");
			this.toolTipMain.SetToolTip(this.listViewBuchungen, resources.GetString("listViewBuchungen.ToolTip"));
			this.listViewBuchungen.View = System.Windows.Forms.View.Details;
			this.listViewBuchungen.Visible = ((bool)(resources.GetObject("listViewBuchungen.Visible")));
			this.listViewBuchungen.DoubleClick += new System.EventHandler(this.listViewBuchungen_DoubleClick);
			this.listViewBuchungen.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewBuchungen_ColumnClick);
			this.listViewBuchungen.SelectedIndexChanged += new System.EventHandler(this.listViewBuchungen_SelectedIndexChanged);
			// 
			// columnHeader25
			// 
			this.columnHeader25.Text = resources.GetString("columnHeader25.Text");
			this.columnHeader25.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader25.TextAlign")));
			this.columnHeader25.Width = ((int)(resources.GetObject("columnHeader25.Width")));
			// 
			// columnHeader26
			// 
			this.columnHeader26.Text = resources.GetString("columnHeader26.Text");
			this.columnHeader26.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader26.TextAlign")));
			this.columnHeader26.Width = ((int)(resources.GetObject("columnHeader26.Width")));
			// 
			// columnHeader27
			// 
			this.columnHeader27.Text = resources.GetString("columnHeader27.Text");
			this.columnHeader27.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader27.TextAlign")));
			this.columnHeader27.Width = ((int)(resources.GetObject("columnHeader27.Width")));
			// 
			// columnHeader28
			// 
			this.columnHeader28.Text = resources.GetString("columnHeader28.Text");
			this.columnHeader28.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader28.TextAlign")));
			this.columnHeader28.Width = ((int)(resources.GetObject("columnHeader28.Width")));
			// 
			// columnHeader29
			// 
			this.columnHeader29.Text = resources.GetString("columnHeader29.Text");
			this.columnHeader29.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader29.TextAlign")));
			this.columnHeader29.Width = ((int)(resources.GetObject("columnHeader29.Width")));
			// 
			// columnHeader30
			// 
			this.columnHeader30.Text = resources.GetString("columnHeader30.Text");
			this.columnHeader30.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader30.TextAlign")));
			this.columnHeader30.Width = ((int)(resources.GetObject("columnHeader30.Width")));
			// 
			// buchungEingabe1
			// 
			this.buchungEingabe1.AccessibleDescription = ((string)(resources.GetObject("buchungEingabe1.AccessibleDescription")));
			this.buchungEingabe1.AccessibleName = ((string)(resources.GetObject("buchungEingabe1.AccessibleName")));
			this.buchungEingabe1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buchungEingabe1.Anchor")));
			this.buchungEingabe1.AutoScroll = ((bool)(resources.GetObject("buchungEingabe1.AutoScroll")));
			this.buchungEingabe1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("buchungEingabe1.AutoScrollMargin")));
			this.buchungEingabe1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("buchungEingabe1.AutoScrollMinSize")));
			this.buchungEingabe1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buchungEingabe1.BackgroundImage")));
			this.buchungEingabe1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buchungEingabe1.Dock")));
			this.buchungEingabe1.Enabled = ((bool)(resources.GetObject("buchungEingabe1.Enabled")));
			this.buchungEingabe1.Font = ((System.Drawing.Font)(resources.GetObject("buchungEingabe1.Font")));
			this.buchungEingabe1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buchungEingabe1.ImeMode")));
			this.buchungEingabe1.Location = ((System.Drawing.Point)(resources.GetObject("buchungEingabe1.Location")));
			this.buchungEingabe1.Name = "buchungEingabe1";
			this.buchungEingabe1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buchungEingabe1.RightToLeft")));
			this.buchungEingabe1.Size = ((System.Drawing.Size)(resources.GetObject("buchungEingabe1.Size")));
			this.buchungEingabe1.TabIndex = ((int)(resources.GetObject("buchungEingabe1.TabIndex")));
			this.toolTipMain.SetToolTip(this.buchungEingabe1, resources.GetString("buchungEingabe1.ToolTip"));
			this.buchungEingabe1.Visible = ((bool)(resources.GetObject("buchungEingabe1.Visible")));
			// 
			// labelSpaceBuchungOben
			// 
			this.labelSpaceBuchungOben.AccessibleDescription = ((string)(resources.GetObject("labelSpaceBuchungOben.AccessibleDescription")));
			this.labelSpaceBuchungOben.AccessibleName = ((string)(resources.GetObject("labelSpaceBuchungOben.AccessibleName")));
			this.labelSpaceBuchungOben.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelSpaceBuchungOben.Anchor")));
			this.labelSpaceBuchungOben.AutoSize = ((bool)(resources.GetObject("labelSpaceBuchungOben.AutoSize")));
			this.labelSpaceBuchungOben.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelSpaceBuchungOben.Dock")));
			this.labelSpaceBuchungOben.Enabled = ((bool)(resources.GetObject("labelSpaceBuchungOben.Enabled")));
			this.labelSpaceBuchungOben.Font = ((System.Drawing.Font)(resources.GetObject("labelSpaceBuchungOben.Font")));
			this.labelSpaceBuchungOben.Image = ((System.Drawing.Image)(resources.GetObject("labelSpaceBuchungOben.Image")));
			this.labelSpaceBuchungOben.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelSpaceBuchungOben.ImageAlign")));
			this.labelSpaceBuchungOben.ImageIndex = ((int)(resources.GetObject("labelSpaceBuchungOben.ImageIndex")));
			this.labelSpaceBuchungOben.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelSpaceBuchungOben.ImeMode")));
			this.labelSpaceBuchungOben.Location = ((System.Drawing.Point)(resources.GetObject("labelSpaceBuchungOben.Location")));
			this.labelSpaceBuchungOben.Name = "labelSpaceBuchungOben";
			this.labelSpaceBuchungOben.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelSpaceBuchungOben.RightToLeft")));
			this.labelSpaceBuchungOben.Size = ((System.Drawing.Size)(resources.GetObject("labelSpaceBuchungOben.Size")));
			this.labelSpaceBuchungOben.TabIndex = ((int)(resources.GetObject("labelSpaceBuchungOben.TabIndex")));
			this.labelSpaceBuchungOben.Text = resources.GetString("labelSpaceBuchungOben.Text");
			this.labelSpaceBuchungOben.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelSpaceBuchungOben.TextAlign")));
			this.toolTipMain.SetToolTip(this.labelSpaceBuchungOben, resources.GetString("labelSpaceBuchungOben.ToolTip"));
			this.labelSpaceBuchungOben.Visible = ((bool)(resources.GetObject("labelSpaceBuchungOben.Visible")));
			// 
			// tabPage2
			// 
			this.tabPage2.AccessibleDescription = ((string)(resources.GetObject("tabPage2.AccessibleDescription")));
			this.tabPage2.AccessibleName = ((string)(resources.GetObject("tabPage2.AccessibleName")));
			this.tabPage2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPage2.Anchor")));
			this.tabPage2.AutoScroll = ((bool)(resources.GetObject("tabPage2.AutoScroll")));
			this.tabPage2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPage2.AutoScrollMargin")));
			this.tabPage2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPage2.AutoScrollMinSize")));
			this.tabPage2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPage2.BackgroundImage")));
			this.tabPage2.Controls.AddRange(new System.Windows.Forms.Control[] {
																				   this.listViewKonten,
																				   this.labelSpaceAuswUnten,
																				   this.labelSpaceAuswKonto,
																				   this.labelSpaceAuswertOben});
			this.tabPage2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPage2.Dock")));
			this.tabPage2.Enabled = ((bool)(resources.GetObject("tabPage2.Enabled")));
			this.tabPage2.Font = ((System.Drawing.Font)(resources.GetObject("tabPage2.Font")));
			this.tabPage2.ImageIndex = ((int)(resources.GetObject("tabPage2.ImageIndex")));
			this.tabPage2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPage2.ImeMode")));
			this.tabPage2.Location = ((System.Drawing.Point)(resources.GetObject("tabPage2.Location")));
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPage2.RightToLeft")));
			this.tabPage2.Size = ((System.Drawing.Size)(resources.GetObject("tabPage2.Size")));
			this.tabPage2.TabIndex = ((int)(resources.GetObject("tabPage2.TabIndex")));
			this.tabPage2.Text = resources.GetString("tabPage2.Text");
			this.toolTipMain.SetToolTip(this.tabPage2, resources.GetString("tabPage2.ToolTip"));
			this.tabPage2.ToolTipText = resources.GetString("tabPage2.ToolTipText");
			this.tabPage2.Visible = ((bool)(resources.GetObject("tabPage2.Visible")));
			// 
			// listViewKonten
			// 
			this.listViewKonten.AccessibleDescription = ((string)(resources.GetObject("listViewKonten.AccessibleDescription")));
			this.listViewKonten.AccessibleName = ((string)(resources.GetObject("listViewKonten.AccessibleName")));
			this.listViewKonten.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("listViewKonten.Alignment")));
			this.listViewKonten.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listViewKonten.Anchor")));
			this.listViewKonten.BackColor = System.Drawing.SystemColors.Window;
			this.listViewKonten.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listViewKonten.BackgroundImage")));
			this.listViewKonten.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.listViewKonten.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																							 this.columnKontoName,
																							 this.columnKontoBetrag,
																							 this.columnKontoM1,
																							 this.columnKontoM2,
																							 this.columnKontoM3,
																							 this.columnKontoM4,
																							 this.columnKontoM5,
																							 this.columnKontoM6,
																							 this.columnKontoM7,
																							 this.columnKontoM8,
																							 this.columnKontoM9,
																							 this.columnKontoM10,
																							 this.columnKontoM11,
																							 this.columnKontoM12});
			this.listViewKonten.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listViewKonten.Dock")));
			this.listViewKonten.Enabled = ((bool)(resources.GetObject("listViewKonten.Enabled")));
			this.listViewKonten.Font = ((System.Drawing.Font)(resources.GetObject("listViewKonten.Font")));
			this.listViewKonten.FullRowSelect = true;
			this.listViewKonten.GridLines = true;
			this.listViewKonten.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listViewKonten.ImeMode")));
			this.listViewKonten.LabelWrap = ((bool)(resources.GetObject("listViewKonten.LabelWrap")));
			this.listViewKonten.Location = ((System.Drawing.Point)(resources.GetObject("listViewKonten.Location")));
			this.listViewKonten.Name = "listViewKonten";
			this.listViewKonten.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listViewKonten.RightToLeft")));
			this.listViewKonten.Size = ((System.Drawing.Size)(resources.GetObject("listViewKonten.Size")));
			this.listViewKonten.TabIndex = ((int)(resources.GetObject("listViewKonten.TabIndex")));
			this.listViewKonten.Text = resources.GetString("listViewKonten.Text");
			this.toolTipMain.SetToolTip(this.listViewKonten, resources.GetString("listViewKonten.ToolTip"));
			this.listViewKonten.View = System.Windows.Forms.View.Details;
			this.listViewKonten.Visible = ((bool)(resources.GetObject("listViewKonten.Visible")));
			// 
			// columnKontoName
			// 
			this.columnKontoName.Text = resources.GetString("columnKontoName.Text");
			this.columnKontoName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnKontoName.TextAlign")));
			this.columnKontoName.Width = ((int)(resources.GetObject("columnKontoName.Width")));
			// 
			// columnKontoBetrag
			// 
			this.columnKontoBetrag.Text = resources.GetString("columnKontoBetrag.Text");
			this.columnKontoBetrag.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnKontoBetrag.TextAlign")));
			this.columnKontoBetrag.Width = ((int)(resources.GetObject("columnKontoBetrag.Width")));
			// 
			// columnKontoM1
			// 
			this.columnKontoM1.Text = resources.GetString("columnKontoM1.Text");
			this.columnKontoM1.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnKontoM1.TextAlign")));
			this.columnKontoM1.Width = ((int)(resources.GetObject("columnKontoM1.Width")));
			// 
			// columnKontoM2
			// 
			this.columnKontoM2.Text = resources.GetString("columnKontoM2.Text");
			this.columnKontoM2.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnKontoM2.TextAlign")));
			this.columnKontoM2.Width = ((int)(resources.GetObject("columnKontoM2.Width")));
			// 
			// columnKontoM3
			// 
			this.columnKontoM3.Text = resources.GetString("columnKontoM3.Text");
			this.columnKontoM3.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnKontoM3.TextAlign")));
			this.columnKontoM3.Width = ((int)(resources.GetObject("columnKontoM3.Width")));
			// 
			// columnKontoM4
			// 
			this.columnKontoM4.Text = resources.GetString("columnKontoM4.Text");
			this.columnKontoM4.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnKontoM4.TextAlign")));
			this.columnKontoM4.Width = ((int)(resources.GetObject("columnKontoM4.Width")));
			// 
			// columnKontoM5
			// 
			this.columnKontoM5.Text = resources.GetString("columnKontoM5.Text");
			this.columnKontoM5.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnKontoM5.TextAlign")));
			this.columnKontoM5.Width = ((int)(resources.GetObject("columnKontoM5.Width")));
			// 
			// columnKontoM6
			// 
			this.columnKontoM6.Text = resources.GetString("columnKontoM6.Text");
			this.columnKontoM6.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnKontoM6.TextAlign")));
			this.columnKontoM6.Width = ((int)(resources.GetObject("columnKontoM6.Width")));
			// 
			// columnKontoM7
			// 
			this.columnKontoM7.Text = resources.GetString("columnKontoM7.Text");
			this.columnKontoM7.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnKontoM7.TextAlign")));
			this.columnKontoM7.Width = ((int)(resources.GetObject("columnKontoM7.Width")));
			// 
			// columnKontoM8
			// 
			this.columnKontoM8.Text = resources.GetString("columnKontoM8.Text");
			this.columnKontoM8.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnKontoM8.TextAlign")));
			this.columnKontoM8.Width = ((int)(resources.GetObject("columnKontoM8.Width")));
			// 
			// columnKontoM9
			// 
			this.columnKontoM9.Text = resources.GetString("columnKontoM9.Text");
			this.columnKontoM9.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnKontoM9.TextAlign")));
			this.columnKontoM9.Width = ((int)(resources.GetObject("columnKontoM9.Width")));
			// 
			// columnKontoM10
			// 
			this.columnKontoM10.Text = resources.GetString("columnKontoM10.Text");
			this.columnKontoM10.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnKontoM10.TextAlign")));
			this.columnKontoM10.Width = ((int)(resources.GetObject("columnKontoM10.Width")));
			// 
			// columnKontoM11
			// 
			this.columnKontoM11.Text = resources.GetString("columnKontoM11.Text");
			this.columnKontoM11.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnKontoM11.TextAlign")));
			this.columnKontoM11.Width = ((int)(resources.GetObject("columnKontoM11.Width")));
			// 
			// columnKontoM12
			// 
			this.columnKontoM12.Text = resources.GetString("columnKontoM12.Text");
			this.columnKontoM12.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnKontoM12.TextAlign")));
			this.columnKontoM12.Width = ((int)(resources.GetObject("columnKontoM12.Width")));
			// 
			// labelSpaceAuswUnten
			// 
			this.labelSpaceAuswUnten.AccessibleDescription = ((string)(resources.GetObject("labelSpaceAuswUnten.AccessibleDescription")));
			this.labelSpaceAuswUnten.AccessibleName = ((string)(resources.GetObject("labelSpaceAuswUnten.AccessibleName")));
			this.labelSpaceAuswUnten.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelSpaceAuswUnten.Anchor")));
			this.labelSpaceAuswUnten.AutoSize = ((bool)(resources.GetObject("labelSpaceAuswUnten.AutoSize")));
			this.labelSpaceAuswUnten.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelSpaceAuswUnten.Dock")));
			this.labelSpaceAuswUnten.Enabled = ((bool)(resources.GetObject("labelSpaceAuswUnten.Enabled")));
			this.labelSpaceAuswUnten.Font = ((System.Drawing.Font)(resources.GetObject("labelSpaceAuswUnten.Font")));
			this.labelSpaceAuswUnten.Image = ((System.Drawing.Image)(resources.GetObject("labelSpaceAuswUnten.Image")));
			this.labelSpaceAuswUnten.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelSpaceAuswUnten.ImageAlign")));
			this.labelSpaceAuswUnten.ImageIndex = ((int)(resources.GetObject("labelSpaceAuswUnten.ImageIndex")));
			this.labelSpaceAuswUnten.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelSpaceAuswUnten.ImeMode")));
			this.labelSpaceAuswUnten.Location = ((System.Drawing.Point)(resources.GetObject("labelSpaceAuswUnten.Location")));
			this.labelSpaceAuswUnten.Name = "labelSpaceAuswUnten";
			this.labelSpaceAuswUnten.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelSpaceAuswUnten.RightToLeft")));
			this.labelSpaceAuswUnten.Size = ((System.Drawing.Size)(resources.GetObject("labelSpaceAuswUnten.Size")));
			this.labelSpaceAuswUnten.TabIndex = ((int)(resources.GetObject("labelSpaceAuswUnten.TabIndex")));
			this.labelSpaceAuswUnten.Text = resources.GetString("labelSpaceAuswUnten.Text");
			this.labelSpaceAuswUnten.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelSpaceAuswUnten.TextAlign")));
			this.toolTipMain.SetToolTip(this.labelSpaceAuswUnten, resources.GetString("labelSpaceAuswUnten.ToolTip"));
			this.labelSpaceAuswUnten.Visible = ((bool)(resources.GetObject("labelSpaceAuswUnten.Visible")));
			// 
			// labelSpaceAuswKonto
			// 
			this.labelSpaceAuswKonto.AccessibleDescription = ((string)(resources.GetObject("labelSpaceAuswKonto.AccessibleDescription")));
			this.labelSpaceAuswKonto.AccessibleName = ((string)(resources.GetObject("labelSpaceAuswKonto.AccessibleName")));
			this.labelSpaceAuswKonto.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelSpaceAuswKonto.Anchor")));
			this.labelSpaceAuswKonto.AutoSize = ((bool)(resources.GetObject("labelSpaceAuswKonto.AutoSize")));
			this.labelSpaceAuswKonto.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelSpaceAuswKonto.Dock")));
			this.labelSpaceAuswKonto.Enabled = ((bool)(resources.GetObject("labelSpaceAuswKonto.Enabled")));
			this.labelSpaceAuswKonto.Font = ((System.Drawing.Font)(resources.GetObject("labelSpaceAuswKonto.Font")));
			this.labelSpaceAuswKonto.Image = ((System.Drawing.Image)(resources.GetObject("labelSpaceAuswKonto.Image")));
			this.labelSpaceAuswKonto.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelSpaceAuswKonto.ImageAlign")));
			this.labelSpaceAuswKonto.ImageIndex = ((int)(resources.GetObject("labelSpaceAuswKonto.ImageIndex")));
			this.labelSpaceAuswKonto.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelSpaceAuswKonto.ImeMode")));
			this.labelSpaceAuswKonto.Location = ((System.Drawing.Point)(resources.GetObject("labelSpaceAuswKonto.Location")));
			this.labelSpaceAuswKonto.Name = "labelSpaceAuswKonto";
			this.labelSpaceAuswKonto.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelSpaceAuswKonto.RightToLeft")));
			this.labelSpaceAuswKonto.Size = ((System.Drawing.Size)(resources.GetObject("labelSpaceAuswKonto.Size")));
			this.labelSpaceAuswKonto.TabIndex = ((int)(resources.GetObject("labelSpaceAuswKonto.TabIndex")));
			this.labelSpaceAuswKonto.Text = resources.GetString("labelSpaceAuswKonto.Text");
			this.labelSpaceAuswKonto.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelSpaceAuswKonto.TextAlign")));
			this.toolTipMain.SetToolTip(this.labelSpaceAuswKonto, resources.GetString("labelSpaceAuswKonto.ToolTip"));
			this.labelSpaceAuswKonto.Visible = ((bool)(resources.GetObject("labelSpaceAuswKonto.Visible")));
			// 
			// labelSpaceAuswertOben
			// 
			this.labelSpaceAuswertOben.AccessibleDescription = ((string)(resources.GetObject("labelSpaceAuswertOben.AccessibleDescription")));
			this.labelSpaceAuswertOben.AccessibleName = ((string)(resources.GetObject("labelSpaceAuswertOben.AccessibleName")));
			this.labelSpaceAuswertOben.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelSpaceAuswertOben.Anchor")));
			this.labelSpaceAuswertOben.AutoSize = ((bool)(resources.GetObject("labelSpaceAuswertOben.AutoSize")));
			this.labelSpaceAuswertOben.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelSpaceAuswertOben.Dock")));
			this.labelSpaceAuswertOben.Enabled = ((bool)(resources.GetObject("labelSpaceAuswertOben.Enabled")));
			this.labelSpaceAuswertOben.Font = ((System.Drawing.Font)(resources.GetObject("labelSpaceAuswertOben.Font")));
			this.labelSpaceAuswertOben.Image = ((System.Drawing.Image)(resources.GetObject("labelSpaceAuswertOben.Image")));
			this.labelSpaceAuswertOben.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelSpaceAuswertOben.ImageAlign")));
			this.labelSpaceAuswertOben.ImageIndex = ((int)(resources.GetObject("labelSpaceAuswertOben.ImageIndex")));
			this.labelSpaceAuswertOben.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelSpaceAuswertOben.ImeMode")));
			this.labelSpaceAuswertOben.Location = ((System.Drawing.Point)(resources.GetObject("labelSpaceAuswertOben.Location")));
			this.labelSpaceAuswertOben.Name = "labelSpaceAuswertOben";
			this.labelSpaceAuswertOben.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelSpaceAuswertOben.RightToLeft")));
			this.labelSpaceAuswertOben.Size = ((System.Drawing.Size)(resources.GetObject("labelSpaceAuswertOben.Size")));
			this.labelSpaceAuswertOben.TabIndex = ((int)(resources.GetObject("labelSpaceAuswertOben.TabIndex")));
			this.labelSpaceAuswertOben.Text = resources.GetString("labelSpaceAuswertOben.Text");
			this.labelSpaceAuswertOben.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelSpaceAuswertOben.TextAlign")));
			this.toolTipMain.SetToolTip(this.labelSpaceAuswertOben, resources.GetString("labelSpaceAuswertOben.ToolTip"));
			this.labelSpaceAuswertOben.Visible = ((bool)(resources.GetObject("labelSpaceAuswertOben.Visible")));
			// 
			// tabPage3
			// 
			this.tabPage3.AccessibleDescription = ((string)(resources.GetObject("tabPage3.AccessibleDescription")));
			this.tabPage3.AccessibleName = ((string)(resources.GetObject("tabPage3.AccessibleName")));
			this.tabPage3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPage3.Anchor")));
			this.tabPage3.AutoScroll = ((bool)(resources.GetObject("tabPage3.AutoScroll")));
			this.tabPage3.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPage3.AutoScrollMargin")));
			this.tabPage3.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPage3.AutoScrollMinSize")));
			this.tabPage3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPage3.BackgroundImage")));
			this.tabPage3.Controls.AddRange(new System.Windows.Forms.Control[] {
																				   this.monatChart,
																				   this.pieChart,
																				   this.monatChart1,
																				   this.pieChart1});
			this.tabPage3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPage3.Dock")));
			this.tabPage3.Enabled = ((bool)(resources.GetObject("tabPage3.Enabled")));
			this.tabPage3.Font = ((System.Drawing.Font)(resources.GetObject("tabPage3.Font")));
			this.tabPage3.ImageIndex = ((int)(resources.GetObject("tabPage3.ImageIndex")));
			this.tabPage3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPage3.ImeMode")));
			this.tabPage3.Location = ((System.Drawing.Point)(resources.GetObject("tabPage3.Location")));
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPage3.RightToLeft")));
			this.tabPage3.Size = ((System.Drawing.Size)(resources.GetObject("tabPage3.Size")));
			this.tabPage3.TabIndex = ((int)(resources.GetObject("tabPage3.TabIndex")));
			this.tabPage3.Text = resources.GetString("tabPage3.Text");
			this.toolTipMain.SetToolTip(this.tabPage3, resources.GetString("tabPage3.ToolTip"));
			this.tabPage3.ToolTipText = resources.GetString("tabPage3.ToolTipText");
			this.tabPage3.Visible = ((bool)(resources.GetObject("tabPage3.Visible")));
			// 
			// monatChart
			// 
			this.monatChart.AccessibleDescription = ((string)(resources.GetObject("monatChart.AccessibleDescription")));
			this.monatChart.AccessibleName = ((string)(resources.GetObject("monatChart.AccessibleName")));
			this.monatChart.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("monatChart.Anchor")));
			this.monatChart.AutoSize = ((bool)(resources.GetObject("monatChart.AutoSize")));
			this.monatChart.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.monatChart.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("monatChart.Dock")));
			this.monatChart.Enabled = ((bool)(resources.GetObject("monatChart.Enabled")));
			this.monatChart.Font = ((System.Drawing.Font)(resources.GetObject("monatChart.Font")));
			this.monatChart.Image = ((System.Drawing.Image)(resources.GetObject("monatChart.Image")));
			this.monatChart.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("monatChart.ImageAlign")));
			this.monatChart.ImageIndex = ((int)(resources.GetObject("monatChart.ImageIndex")));
			this.monatChart.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("monatChart.ImeMode")));
			this.monatChart.Location = ((System.Drawing.Point)(resources.GetObject("monatChart.Location")));
			this.monatChart.Name = "monatChart";
			this.monatChart.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("monatChart.RightToLeft")));
			this.monatChart.Size = ((System.Drawing.Size)(resources.GetObject("monatChart.Size")));
			this.monatChart.TabIndex = ((int)(resources.GetObject("monatChart.TabIndex")));
			this.monatChart.Text = resources.GetString("monatChart.Text");
			this.monatChart.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("monatChart.TextAlign")));
			this.toolTipMain.SetToolTip(this.monatChart, resources.GetString("monatChart.ToolTip"));
			this.monatChart.Visible = ((bool)(resources.GetObject("monatChart.Visible")));
			// 
			// pieChart
			// 
			this.pieChart.AccessibleDescription = ((string)(resources.GetObject("pieChart.AccessibleDescription")));
			this.pieChart.AccessibleName = ((string)(resources.GetObject("pieChart.AccessibleName")));
			this.pieChart.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pieChart.Anchor")));
			this.pieChart.AutoSize = ((bool)(resources.GetObject("pieChart.AutoSize")));
			this.pieChart.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pieChart.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pieChart.Dock")));
			this.pieChart.Enabled = ((bool)(resources.GetObject("pieChart.Enabled")));
			this.pieChart.Font = ((System.Drawing.Font)(resources.GetObject("pieChart.Font")));
			this.pieChart.Image = ((System.Drawing.Image)(resources.GetObject("pieChart.Image")));
			this.pieChart.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("pieChart.ImageAlign")));
			this.pieChart.ImageIndex = ((int)(resources.GetObject("pieChart.ImageIndex")));
			this.pieChart.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pieChart.ImeMode")));
			this.pieChart.Location = ((System.Drawing.Point)(resources.GetObject("pieChart.Location")));
			this.pieChart.Name = "pieChart";
			this.pieChart.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pieChart.RightToLeft")));
			this.pieChart.Size = ((System.Drawing.Size)(resources.GetObject("pieChart.Size")));
			this.pieChart.TabIndex = ((int)(resources.GetObject("pieChart.TabIndex")));
			this.pieChart.Text = resources.GetString("pieChart.Text");
			this.pieChart.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("pieChart.TextAlign")));
			this.toolTipMain.SetToolTip(this.pieChart, resources.GetString("pieChart.ToolTip"));
			this.pieChart.Visible = ((bool)(resources.GetObject("pieChart.Visible")));
			// 
			// monatChart1
			// 
			this.monatChart1.AccessibleDescription = ((string)(resources.GetObject("monatChart1.AccessibleDescription")));
			this.monatChart1.AccessibleName = ((string)(resources.GetObject("monatChart1.AccessibleName")));
			this.monatChart1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("monatChart1.Anchor")));
			this.monatChart1.AutoSize = ((bool)(resources.GetObject("monatChart1.AutoSize")));
			this.monatChart1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.monatChart1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("monatChart1.Dock")));
			this.monatChart1.Enabled = ((bool)(resources.GetObject("monatChart1.Enabled")));
			this.monatChart1.Font = ((System.Drawing.Font)(resources.GetObject("monatChart1.Font")));
			this.monatChart1.Image = ((System.Drawing.Image)(resources.GetObject("monatChart1.Image")));
			this.monatChart1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("monatChart1.ImageAlign")));
			this.monatChart1.ImageIndex = ((int)(resources.GetObject("monatChart1.ImageIndex")));
			this.monatChart1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("monatChart1.ImeMode")));
			this.monatChart1.Location = ((System.Drawing.Point)(resources.GetObject("monatChart1.Location")));
			this.monatChart1.Name = "monatChart1";
			this.monatChart1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("monatChart1.RightToLeft")));
			this.monatChart1.Size = ((System.Drawing.Size)(resources.GetObject("monatChart1.Size")));
			this.monatChart1.TabIndex = ((int)(resources.GetObject("monatChart1.TabIndex")));
			this.monatChart1.Text = resources.GetString("monatChart1.Text");
			this.monatChart1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("monatChart1.TextAlign")));
			this.toolTipMain.SetToolTip(this.monatChart1, resources.GetString("monatChart1.ToolTip"));
			this.monatChart1.Visible = ((bool)(resources.GetObject("monatChart1.Visible")));
			// 
			// pieChart1
			// 
			this.pieChart1.AccessibleDescription = ((string)(resources.GetObject("pieChart1.AccessibleDescription")));
			this.pieChart1.AccessibleName = ((string)(resources.GetObject("pieChart1.AccessibleName")));
			this.pieChart1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pieChart1.Anchor")));
			this.pieChart1.AutoSize = ((bool)(resources.GetObject("pieChart1.AutoSize")));
			this.pieChart1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pieChart1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pieChart1.Dock")));
			this.pieChart1.Enabled = ((bool)(resources.GetObject("pieChart1.Enabled")));
			this.pieChart1.Font = ((System.Drawing.Font)(resources.GetObject("pieChart1.Font")));
			this.pieChart1.Image = ((System.Drawing.Image)(resources.GetObject("pieChart1.Image")));
			this.pieChart1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("pieChart1.ImageAlign")));
			this.pieChart1.ImageIndex = ((int)(resources.GetObject("pieChart1.ImageIndex")));
			this.pieChart1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pieChart1.ImeMode")));
			this.pieChart1.Location = ((System.Drawing.Point)(resources.GetObject("pieChart1.Location")));
			this.pieChart1.Name = "pieChart1";
			this.pieChart1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pieChart1.RightToLeft")));
			this.pieChart1.Size = ((System.Drawing.Size)(resources.GetObject("pieChart1.Size")));
			this.pieChart1.TabIndex = ((int)(resources.GetObject("pieChart1.TabIndex")));
			this.pieChart1.Text = resources.GetString("pieChart1.Text");
			this.pieChart1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("pieChart1.TextAlign")));
			this.toolTipMain.SetToolTip(this.pieChart1, resources.GetString("pieChart1.ToolTip"));
			this.pieChart1.Visible = ((bool)(resources.GetObject("pieChart1.Visible")));
			// 
			// label1
			// 
			this.label1.AccessibleDescription = ((string)(resources.GetObject("label1.AccessibleDescription")));
			this.label1.AccessibleName = ((string)(resources.GetObject("label1.AccessibleName")));
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label1.Anchor")));
			this.label1.AutoSize = ((bool)(resources.GetObject("label1.AutoSize")));
			this.label1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label1.Dock")));
			this.label1.Enabled = ((bool)(resources.GetObject("label1.Enabled")));
			this.label1.Font = ((System.Drawing.Font)(resources.GetObject("label1.Font")));
			this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
			this.label1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.ImageAlign")));
			this.label1.ImageIndex = ((int)(resources.GetObject("label1.ImageIndex")));
			this.label1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label1.ImeMode")));
			this.label1.Location = ((System.Drawing.Point)(resources.GetObject("label1.Location")));
			this.label1.Name = "label1";
			this.label1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label1.RightToLeft")));
			this.label1.Size = ((System.Drawing.Size)(resources.GetObject("label1.Size")));
			this.label1.TabIndex = ((int)(resources.GetObject("label1.TabIndex")));
			this.label1.Text = resources.GetString("label1.Text");
			this.label1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.TextAlign")));
			this.toolTipMain.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
			this.label1.Visible = ((bool)(resources.GetObject("label1.Visible")));
			// 
			// listView3
			// 
			this.listView3.AccessibleDescription = ((string)(resources.GetObject("listView3.AccessibleDescription")));
			this.listView3.AccessibleName = ((string)(resources.GetObject("listView3.AccessibleName")));
			this.listView3.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("listView3.Alignment")));
			this.listView3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listView3.Anchor")));
			this.listView3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listView3.BackgroundImage")));
			this.listView3.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.listView3.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						this.columnHeader9,
																						this.columnHeader10,
																						this.columnHeader11,
																						this.columnHeader12,
																						this.columnHeader13,
																						this.columnHeader14});
			this.listView3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listView3.Dock")));
			this.listView3.Enabled = ((bool)(resources.GetObject("listView3.Enabled")));
			this.listView3.Font = ((System.Drawing.Font)(resources.GetObject("listView3.Font")));
			this.listView3.ForeColor = System.Drawing.Color.Blue;
			this.listView3.FullRowSelect = true;
			this.listView3.GridLines = true;
			this.listView3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listView3.ImeMode")));
			this.listView3.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
																					  ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView3.Items.Items"))),
																					  ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView3.Items.Items1"))),
																					  ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView3.Items.Items2"))),
																					  ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView3.Items.Items3"))),
																					  ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView3.Items.Items4"))),
																					  ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView3.Items.Items5"))),
																					  ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView3.Items.Items6"))),
																					  ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView3.Items.Items7"))),
																					  ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView3.Items.Items8"))),
																					  ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView3.Items.Items9"))),
																					  ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView3.Items.Items10"))),
																					  ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView3.Items.Items11"))),
																					  ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView3.Items.Items12"))),
																					  ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView3.Items.Items13"))),
																					  ((System.Windows.Forms.ListViewItem)(resources.GetObject("listView3.Items.Items14")))});
			this.listView3.LabelWrap = ((bool)(resources.GetObject("listView3.LabelWrap")));
			this.listView3.Location = ((System.Drawing.Point)(resources.GetObject("listView3.Location")));
			this.listView3.Name = "listView3";
			this.listView3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listView3.RightToLeft")));
			this.listView3.Size = ((System.Drawing.Size)(resources.GetObject("listView3.Size")));
			this.listView3.TabIndex = ((int)(resources.GetObject("listView3.TabIndex")));
			this.listView3.Text = resources.GetString("listView3.Text");
			this.toolTipMain.SetToolTip(this.listView3, resources.GetString("listView3.ToolTip"));
			this.listView3.View = System.Windows.Forms.View.Details;
			this.listView3.Visible = ((bool)(resources.GetObject("listView3.Visible")));
			// 
			// columnHeader9
			// 
			this.columnHeader9.Text = resources.GetString("columnHeader9.Text");
			this.columnHeader9.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader9.TextAlign")));
			this.columnHeader9.Width = ((int)(resources.GetObject("columnHeader9.Width")));
			// 
			// columnHeader10
			// 
			this.columnHeader10.Text = resources.GetString("columnHeader10.Text");
			this.columnHeader10.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader10.TextAlign")));
			this.columnHeader10.Width = ((int)(resources.GetObject("columnHeader10.Width")));
			// 
			// columnHeader11
			// 
			this.columnHeader11.Text = resources.GetString("columnHeader11.Text");
			this.columnHeader11.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader11.TextAlign")));
			this.columnHeader11.Width = ((int)(resources.GetObject("columnHeader11.Width")));
			// 
			// columnHeader12
			// 
			this.columnHeader12.Text = resources.GetString("columnHeader12.Text");
			this.columnHeader12.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader12.TextAlign")));
			this.columnHeader12.Width = ((int)(resources.GetObject("columnHeader12.Width")));
			// 
			// columnHeader13
			// 
			this.columnHeader13.Text = resources.GetString("columnHeader13.Text");
			this.columnHeader13.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader13.TextAlign")));
			this.columnHeader13.Width = ((int)(resources.GetObject("columnHeader13.Width")));
			// 
			// columnHeader14
			// 
			this.columnHeader14.Text = resources.GetString("columnHeader14.Text");
			this.columnHeader14.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader14.TextAlign")));
			this.columnHeader14.Width = ((int)(resources.GetObject("columnHeader14.Width")));
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = resources.GetString("columnHeader3.Text");
			this.columnHeader3.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader3.TextAlign")));
			this.columnHeader3.Width = ((int)(resources.GetObject("columnHeader3.Width")));
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = resources.GetString("columnHeader4.Text");
			this.columnHeader4.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader4.TextAlign")));
			this.columnHeader4.Width = ((int)(resources.GetObject("columnHeader4.Width")));
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = resources.GetString("columnHeader5.Text");
			this.columnHeader5.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader5.TextAlign")));
			this.columnHeader5.Width = ((int)(resources.GetObject("columnHeader5.Width")));
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = resources.GetString("columnHeader6.Text");
			this.columnHeader6.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader6.TextAlign")));
			this.columnHeader6.Width = ((int)(resources.GetObject("columnHeader6.Width")));
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = resources.GetString("columnHeader7.Text");
			this.columnHeader7.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader7.TextAlign")));
			this.columnHeader7.Width = ((int)(resources.GetObject("columnHeader7.Width")));
			// 
			// columnHeader8
			// 
			this.columnHeader8.Text = resources.GetString("columnHeader8.Text");
			this.columnHeader8.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader8.TextAlign")));
			this.columnHeader8.Width = ((int)(resources.GetObject("columnHeader8.Width")));
			// 
			// labelSpaceOben
			// 
			this.labelSpaceOben.AccessibleDescription = ((string)(resources.GetObject("labelSpaceOben.AccessibleDescription")));
			this.labelSpaceOben.AccessibleName = ((string)(resources.GetObject("labelSpaceOben.AccessibleName")));
			this.labelSpaceOben.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelSpaceOben.Anchor")));
			this.labelSpaceOben.AutoSize = ((bool)(resources.GetObject("labelSpaceOben.AutoSize")));
			this.labelSpaceOben.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelSpaceOben.Dock")));
			this.labelSpaceOben.Enabled = ((bool)(resources.GetObject("labelSpaceOben.Enabled")));
			this.labelSpaceOben.Font = ((System.Drawing.Font)(resources.GetObject("labelSpaceOben.Font")));
			this.labelSpaceOben.Image = ((System.Drawing.Image)(resources.GetObject("labelSpaceOben.Image")));
			this.labelSpaceOben.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelSpaceOben.ImageAlign")));
			this.labelSpaceOben.ImageIndex = ((int)(resources.GetObject("labelSpaceOben.ImageIndex")));
			this.labelSpaceOben.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelSpaceOben.ImeMode")));
			this.labelSpaceOben.Location = ((System.Drawing.Point)(resources.GetObject("labelSpaceOben.Location")));
			this.labelSpaceOben.Name = "labelSpaceOben";
			this.labelSpaceOben.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelSpaceOben.RightToLeft")));
			this.labelSpaceOben.Size = ((System.Drawing.Size)(resources.GetObject("labelSpaceOben.Size")));
			this.labelSpaceOben.TabIndex = ((int)(resources.GetObject("labelSpaceOben.TabIndex")));
			this.labelSpaceOben.Text = resources.GetString("labelSpaceOben.Text");
			this.labelSpaceOben.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelSpaceOben.TextAlign")));
			this.toolTipMain.SetToolTip(this.labelSpaceOben, resources.GetString("labelSpaceOben.ToolTip"));
			this.labelSpaceOben.Visible = ((bool)(resources.GetObject("labelSpaceOben.Visible")));
			// 
			// buttonTop
			// 
			this.buttonTop.AccessibleDescription = ((string)(resources.GetObject("buttonTop.AccessibleDescription")));
			this.buttonTop.AccessibleName = ((string)(resources.GetObject("buttonTop.AccessibleName")));
			this.buttonTop.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonTop.Anchor")));
			this.buttonTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonTop.BackgroundImage")));
			this.buttonTop.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonTop.Dock")));
			this.buttonTop.Enabled = ((bool)(resources.GetObject("buttonTop.Enabled")));
			this.buttonTop.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonTop.FlatStyle")));
			this.buttonTop.Font = ((System.Drawing.Font)(resources.GetObject("buttonTop.Font")));
			this.buttonTop.Image = ((System.Drawing.Image)(resources.GetObject("buttonTop.Image")));
			this.buttonTop.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonTop.ImageAlign")));
			this.buttonTop.ImageIndex = ((int)(resources.GetObject("buttonTop.ImageIndex")));
			this.buttonTop.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonTop.ImeMode")));
			this.buttonTop.Location = ((System.Drawing.Point)(resources.GetObject("buttonTop.Location")));
			this.buttonTop.Name = "buttonTop";
			this.buttonTop.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonTop.RightToLeft")));
			this.buttonTop.Size = ((System.Drawing.Size)(resources.GetObject("buttonTop.Size")));
			this.buttonTop.TabIndex = ((int)(resources.GetObject("buttonTop.TabIndex")));
			this.buttonTop.Text = resources.GetString("buttonTop.Text");
			this.buttonTop.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonTop.TextAlign")));
			this.toolTipMain.SetToolTip(this.buttonTop, resources.GetString("buttonTop.ToolTip"));
			this.buttonTop.Visible = ((bool)(resources.GetObject("buttonTop.Visible")));
			this.buttonTop.Paint += new System.Windows.Forms.PaintEventHandler(this.buttonTop_Paint);
			// 
			// buttonPrev
			// 
			this.buttonPrev.AccessibleDescription = resources.GetString("buttonPrev.AccessibleDescription");
			this.buttonPrev.AccessibleName = resources.GetString("buttonPrev.AccessibleName");
			this.buttonPrev.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonPrev.Anchor")));
			this.buttonPrev.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonPrev.BackgroundImage")));
			this.buttonPrev.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonPrev.Dock")));
			this.buttonPrev.Enabled = ((bool)(resources.GetObject("buttonPrev.Enabled")));
			this.buttonPrev.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonPrev.FlatStyle")));
			this.buttonPrev.Font = ((System.Drawing.Font)(resources.GetObject("buttonPrev.Font")));
			this.buttonPrev.Image = ((System.Drawing.Image)(resources.GetObject("buttonPrev.Image")));
			this.buttonPrev.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonPrev.ImageAlign")));
			this.buttonPrev.ImageIndex = ((int)(resources.GetObject("buttonPrev.ImageIndex")));
			this.buttonPrev.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonPrev.ImeMode")));
			this.buttonPrev.Location = ((System.Drawing.Point)(resources.GetObject("buttonPrev.Location")));
			this.buttonPrev.Name = "buttonPrev";
			this.buttonPrev.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonPrev.RightToLeft")));
			this.buttonPrev.Size = ((System.Drawing.Size)(resources.GetObject("buttonPrev.Size")));
			this.buttonPrev.TabIndex = ((int)(resources.GetObject("buttonPrev.TabIndex")));
			this.buttonPrev.Text = resources.GetString("buttonPrev.Text");
			this.buttonPrev.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonPrev.TextAlign")));
			this.toolTipMain.SetToolTip(this.buttonPrev, resources.GetString("buttonPrev.ToolTip"));
			this.buttonPrev.Visible = ((bool)(resources.GetObject("buttonPrev.Visible")));
			this.buttonPrev.Click += new System.EventHandler(this.buttonPrev_Click);
			// 
			// printDocument
			// 
			this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
			// 
			// printPreviewDialog
			// 
			this.printPreviewDialog.AccessibleDescription = ((string)(resources.GetObject("printPreviewDialog.AccessibleDescription")));
			this.printPreviewDialog.AccessibleName = ((string)(resources.GetObject("printPreviewDialog.AccessibleName")));
			this.printPreviewDialog.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("printPreviewDialog.Anchor")));
			this.printPreviewDialog.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("printPreviewDialog.AutoScaleBaseSize")));
			this.printPreviewDialog.AutoScroll = ((bool)(resources.GetObject("printPreviewDialog.AutoScroll")));
			this.printPreviewDialog.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("printPreviewDialog.AutoScrollMargin")));
			this.printPreviewDialog.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("printPreviewDialog.AutoScrollMinSize")));
			this.printPreviewDialog.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("printPreviewDialog.BackgroundImage")));
			this.printPreviewDialog.ClientSize = ((System.Drawing.Size)(resources.GetObject("printPreviewDialog.ClientSize")));
			this.printPreviewDialog.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("printPreviewDialog.Dock")));
			this.printPreviewDialog.Enabled = ((bool)(resources.GetObject("printPreviewDialog.Enabled")));
			this.printPreviewDialog.Font = ((System.Drawing.Font)(resources.GetObject("printPreviewDialog.Font")));
			this.printPreviewDialog.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog.Icon")));
			this.printPreviewDialog.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("printPreviewDialog.ImeMode")));
			this.printPreviewDialog.Location = ((System.Drawing.Point)(resources.GetObject("printPreviewDialog.Location1")));
			this.printPreviewDialog.MaximumSize = ((System.Drawing.Size)(resources.GetObject("printPreviewDialog.MaximumSize")));
			this.printPreviewDialog.MinimumSize = ((System.Drawing.Size)(resources.GetObject("printPreviewDialog.MinimumSize")));
			this.printPreviewDialog.Name = "printPreviewDialog";
			this.printPreviewDialog.Opacity = 1;
			this.printPreviewDialog.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("printPreviewDialog.RightToLeft")));
			this.printPreviewDialog.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("printPreviewDialog.StartPosition")));
			this.printPreviewDialog.Text = resources.GetString("printPreviewDialog.Text");
			this.toolTipMain.SetToolTip(this.printPreviewDialog, resources.GetString("printPreviewDialog.ToolTip"));
			this.printPreviewDialog.TransparencyKey = System.Drawing.Color.Empty;
			this.printPreviewDialog.Visible = ((bool)(resources.GetObject("printPreviewDialog.Visible")));
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = resources.GetString("columnHeader1.Text");
			this.columnHeader1.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader1.TextAlign")));
			this.columnHeader1.Width = ((int)(resources.GetObject("columnHeader1.Width")));
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = resources.GetString("columnHeader2.Text");
			this.columnHeader2.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader2.TextAlign")));
			this.columnHeader2.Width = ((int)(resources.GetObject("columnHeader2.Width")));
			// 
			// columnHeader15
			// 
			this.columnHeader15.Text = resources.GetString("columnHeader15.Text");
			this.columnHeader15.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader15.TextAlign")));
			this.columnHeader15.Width = ((int)(resources.GetObject("columnHeader15.Width")));
			// 
			// columnHeader16
			// 
			this.columnHeader16.Text = resources.GetString("columnHeader16.Text");
			this.columnHeader16.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader16.TextAlign")));
			this.columnHeader16.Width = ((int)(resources.GetObject("columnHeader16.Width")));
			// 
			// columnHeader17
			// 
			this.columnHeader17.Text = resources.GetString("columnHeader17.Text");
			this.columnHeader17.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader17.TextAlign")));
			this.columnHeader17.Width = ((int)(resources.GetObject("columnHeader17.Width")));
			// 
			// columnHeader18
			// 
			this.columnHeader18.Text = resources.GetString("columnHeader18.Text");
			this.columnHeader18.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader18.TextAlign")));
			this.columnHeader18.Width = ((int)(resources.GetObject("columnHeader18.Width")));
			// 
			// columnHeader19
			// 
			this.columnHeader19.Text = resources.GetString("columnHeader19.Text");
			this.columnHeader19.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader19.TextAlign")));
			this.columnHeader19.Width = ((int)(resources.GetObject("columnHeader19.Width")));
			// 
			// columnHeader20
			// 
			this.columnHeader20.Text = resources.GetString("columnHeader20.Text");
			this.columnHeader20.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader20.TextAlign")));
			this.columnHeader20.Width = ((int)(resources.GetObject("columnHeader20.Width")));
			// 
			// columnHeader21
			// 
			this.columnHeader21.Text = resources.GetString("columnHeader21.Text");
			this.columnHeader21.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader21.TextAlign")));
			this.columnHeader21.Width = ((int)(resources.GetObject("columnHeader21.Width")));
			// 
			// columnHeader22
			// 
			this.columnHeader22.Text = resources.GetString("columnHeader22.Text");
			this.columnHeader22.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader22.TextAlign")));
			this.columnHeader22.Width = ((int)(resources.GetObject("columnHeader22.Width")));
			// 
			// columnHeader23
			// 
			this.columnHeader23.Text = resources.GetString("columnHeader23.Text");
			this.columnHeader23.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader23.TextAlign")));
			this.columnHeader23.Width = ((int)(resources.GetObject("columnHeader23.Width")));
			// 
			// columnHeader24
			// 
			this.columnHeader24.Text = resources.GetString("columnHeader24.Text");
			this.columnHeader24.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader24.TextAlign")));
			this.columnHeader24.Width = ((int)(resources.GetObject("columnHeader24.Width")));
			// 
			// buttonNext
			// 
			this.buttonNext.AccessibleDescription = resources.GetString("buttonNext.AccessibleDescription");
			this.buttonNext.AccessibleName = resources.GetString("buttonNext.AccessibleName");
			this.buttonNext.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonNext.Anchor")));
			this.buttonNext.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonNext.BackgroundImage")));
			this.buttonNext.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonNext.Dock")));
			this.buttonNext.Enabled = ((bool)(resources.GetObject("buttonNext.Enabled")));
			this.buttonNext.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonNext.FlatStyle")));
			this.buttonNext.Font = ((System.Drawing.Font)(resources.GetObject("buttonNext.Font")));
			this.buttonNext.Image = ((System.Drawing.Image)(resources.GetObject("buttonNext.Image")));
			this.buttonNext.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonNext.ImageAlign")));
			this.buttonNext.ImageIndex = ((int)(resources.GetObject("buttonNext.ImageIndex")));
			this.buttonNext.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonNext.ImeMode")));
			this.buttonNext.Location = ((System.Drawing.Point)(resources.GetObject("buttonNext.Location")));
			this.buttonNext.Name = "buttonNext";
			this.buttonNext.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonNext.RightToLeft")));
			this.buttonNext.Size = ((System.Drawing.Size)(resources.GetObject("buttonNext.Size")));
			this.buttonNext.TabIndex = ((int)(resources.GetObject("buttonNext.TabIndex")));
			this.buttonNext.Text = resources.GetString("buttonNext.Text");
			this.buttonNext.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonNext.TextAlign")));
			this.toolTipMain.SetToolTip(this.buttonNext, resources.GetString("buttonNext.ToolTip"));
			this.buttonNext.Visible = ((bool)(resources.GetObject("buttonNext.Visible")));
			this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
			// 
			// statusBar
			// 
			this.statusBar.AccessibleDescription = ((string)(resources.GetObject("statusBar.AccessibleDescription")));
			this.statusBar.AccessibleName = ((string)(resources.GetObject("statusBar.AccessibleName")));
			this.statusBar.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("statusBar.Anchor")));
			this.statusBar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("statusBar.BackgroundImage")));
			this.statusBar.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("statusBar.Dock")));
			this.statusBar.Enabled = ((bool)(resources.GetObject("statusBar.Enabled")));
			this.statusBar.Font = ((System.Drawing.Font)(resources.GetObject("statusBar.Font")));
			this.statusBar.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("statusBar.ImeMode")));
			this.statusBar.Location = ((System.Drawing.Point)(resources.GetObject("statusBar.Location")));
			this.statusBar.Name = "statusBar";
			this.statusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																						 this.statusBarDBName,
																						 this.statusBarPanel2,
																						 this.statusBarRecords});
			this.statusBar.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("statusBar.RightToLeft")));
			this.statusBar.ShowPanels = true;
			this.statusBar.Size = ((System.Drawing.Size)(resources.GetObject("statusBar.Size")));
			this.statusBar.TabIndex = ((int)(resources.GetObject("statusBar.TabIndex")));
			this.statusBar.Text = resources.GetString("statusBar.Text");
			this.toolTipMain.SetToolTip(this.statusBar, resources.GetString("statusBar.ToolTip"));
			this.statusBar.Visible = ((bool)(resources.GetObject("statusBar.Visible")));
			this.statusBar.PanelClick += new System.Windows.Forms.StatusBarPanelClickEventHandler(this.statusBar_PanelClick);
			// 
			// statusBarDBName
			// 
			this.statusBarDBName.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("statusBarDBName.Alignment")));
			this.statusBarDBName.Icon = ((System.Drawing.Icon)(resources.GetObject("statusBarDBName.Icon")));
			this.statusBarDBName.MinWidth = ((int)(resources.GetObject("statusBarDBName.MinWidth")));
			this.statusBarDBName.Text = resources.GetString("statusBarDBName.Text");
			this.statusBarDBName.ToolTipText = resources.GetString("statusBarDBName.ToolTipText");
			this.statusBarDBName.Width = ((int)(resources.GetObject("statusBarDBName.Width")));
			// 
			// statusBarPanel2
			// 
			this.statusBarPanel2.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("statusBarPanel2.Alignment")));
			this.statusBarPanel2.Icon = ((System.Drawing.Icon)(resources.GetObject("statusBarPanel2.Icon")));
			this.statusBarPanel2.MinWidth = ((int)(resources.GetObject("statusBarPanel2.MinWidth")));
			this.statusBarPanel2.Text = resources.GetString("statusBarPanel2.Text");
			this.statusBarPanel2.ToolTipText = resources.GetString("statusBarPanel2.ToolTipText");
			this.statusBarPanel2.Width = ((int)(resources.GetObject("statusBarPanel2.Width")));
			// 
			// statusBarRecords
			// 
			this.statusBarRecords.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("statusBarRecords.Alignment")));
			this.statusBarRecords.Icon = ((System.Drawing.Icon)(resources.GetObject("statusBarRecords.Icon")));
			this.statusBarRecords.MinWidth = ((int)(resources.GetObject("statusBarRecords.MinWidth")));
			this.statusBarRecords.Text = resources.GetString("statusBarRecords.Text");
			this.statusBarRecords.ToolTipText = resources.GetString("statusBarRecords.ToolTipText");
			this.statusBarRecords.Width = ((int)(resources.GetObject("statusBarRecords.Width")));
			// 
			// comboBoxReport
			// 
			this.comboBoxReport.AccessibleDescription = ((string)(resources.GetObject("comboBoxReport.AccessibleDescription")));
			this.comboBoxReport.AccessibleName = ((string)(resources.GetObject("comboBoxReport.AccessibleName")));
			this.comboBoxReport.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboBoxReport.Anchor")));
			this.comboBoxReport.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboBoxReport.BackgroundImage")));
			this.comboBoxReport.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboBoxReport.Dock")));
			this.comboBoxReport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxReport.Enabled = ((bool)(resources.GetObject("comboBoxReport.Enabled")));
			this.comboBoxReport.Font = ((System.Drawing.Font)(resources.GetObject("comboBoxReport.Font")));
			this.comboBoxReport.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboBoxReport.ImeMode")));
			this.comboBoxReport.IntegralHeight = ((bool)(resources.GetObject("comboBoxReport.IntegralHeight")));
			this.comboBoxReport.ItemHeight = ((int)(resources.GetObject("comboBoxReport.ItemHeight")));
			this.comboBoxReport.Items.AddRange(new object[] {
																resources.GetString("comboBoxReport.Items.Items"),
																resources.GetString("comboBoxReport.Items.Items1"),
																resources.GetString("comboBoxReport.Items.Items2"),
																resources.GetString("comboBoxReport.Items.Items3")});
			this.comboBoxReport.Location = ((System.Drawing.Point)(resources.GetObject("comboBoxReport.Location")));
			this.comboBoxReport.MaxDropDownItems = ((int)(resources.GetObject("comboBoxReport.MaxDropDownItems")));
			this.comboBoxReport.MaxLength = ((int)(resources.GetObject("comboBoxReport.MaxLength")));
			this.comboBoxReport.Name = "comboBoxReport";
			this.comboBoxReport.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboBoxReport.RightToLeft")));
			this.comboBoxReport.Size = ((System.Drawing.Size)(resources.GetObject("comboBoxReport.Size")));
			this.comboBoxReport.TabIndex = ((int)(resources.GetObject("comboBoxReport.TabIndex")));
			this.comboBoxReport.Text = resources.GetString("comboBoxReport.Text");
			this.toolTipMain.SetToolTip(this.comboBoxReport, resources.GetString("comboBoxReport.ToolTip"));
			this.comboBoxReport.Visible = ((bool)(resources.GetObject("comboBoxReport.Visible")));
			this.comboBoxReport.SelectedValueChanged += new System.EventHandler(this.comboBoxReport_SelectedValueChanged);
			// 
			// comboBoxKonto
			// 
			this.comboBoxKonto.AccessibleDescription = ((string)(resources.GetObject("comboBoxKonto.AccessibleDescription")));
			this.comboBoxKonto.AccessibleName = ((string)(resources.GetObject("comboBoxKonto.AccessibleName")));
			this.comboBoxKonto.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboBoxKonto.Anchor")));
			this.comboBoxKonto.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboBoxKonto.BackgroundImage")));
			this.comboBoxKonto.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboBoxKonto.Dock")));
			this.comboBoxKonto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxKonto.Enabled = ((bool)(resources.GetObject("comboBoxKonto.Enabled")));
			this.comboBoxKonto.Font = ((System.Drawing.Font)(resources.GetObject("comboBoxKonto.Font")));
			this.comboBoxKonto.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboBoxKonto.ImeMode")));
			this.comboBoxKonto.IntegralHeight = ((bool)(resources.GetObject("comboBoxKonto.IntegralHeight")));
			this.comboBoxKonto.ItemHeight = ((int)(resources.GetObject("comboBoxKonto.ItemHeight")));
			this.comboBoxKonto.Location = ((System.Drawing.Point)(resources.GetObject("comboBoxKonto.Location")));
			this.comboBoxKonto.MaxDropDownItems = ((int)(resources.GetObject("comboBoxKonto.MaxDropDownItems")));
			this.comboBoxKonto.MaxLength = ((int)(resources.GetObject("comboBoxKonto.MaxLength")));
			this.comboBoxKonto.Name = "comboBoxKonto";
			this.comboBoxKonto.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboBoxKonto.RightToLeft")));
			this.comboBoxKonto.Size = ((System.Drawing.Size)(resources.GetObject("comboBoxKonto.Size")));
			this.comboBoxKonto.TabIndex = ((int)(resources.GetObject("comboBoxKonto.TabIndex")));
			this.comboBoxKonto.Text = resources.GetString("comboBoxKonto.Text");
			this.toolTipMain.SetToolTip(this.comboBoxKonto, resources.GetString("comboBoxKonto.ToolTip"));
			this.comboBoxKonto.Visible = ((bool)(resources.GetObject("comboBoxKonto.Visible")));
			this.comboBoxKonto.SelectedIndexChanged += new System.EventHandler(this.comboBoxKonto_SelectedIndexChanged);
			// 
			// comboBoxKategorie
			// 
			this.comboBoxKategorie.AccessibleDescription = ((string)(resources.GetObject("comboBoxKategorie.AccessibleDescription")));
			this.comboBoxKategorie.AccessibleName = ((string)(resources.GetObject("comboBoxKategorie.AccessibleName")));
			this.comboBoxKategorie.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboBoxKategorie.Anchor")));
			this.comboBoxKategorie.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboBoxKategorie.BackgroundImage")));
			this.comboBoxKategorie.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboBoxKategorie.Dock")));
			this.comboBoxKategorie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxKategorie.Enabled = ((bool)(resources.GetObject("comboBoxKategorie.Enabled")));
			this.comboBoxKategorie.Font = ((System.Drawing.Font)(resources.GetObject("comboBoxKategorie.Font")));
			this.comboBoxKategorie.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboBoxKategorie.ImeMode")));
			this.comboBoxKategorie.IntegralHeight = ((bool)(resources.GetObject("comboBoxKategorie.IntegralHeight")));
			this.comboBoxKategorie.ItemHeight = ((int)(resources.GetObject("comboBoxKategorie.ItemHeight")));
			this.comboBoxKategorie.Location = ((System.Drawing.Point)(resources.GetObject("comboBoxKategorie.Location")));
			this.comboBoxKategorie.MaxDropDownItems = ((int)(resources.GetObject("comboBoxKategorie.MaxDropDownItems")));
			this.comboBoxKategorie.MaxLength = ((int)(resources.GetObject("comboBoxKategorie.MaxLength")));
			this.comboBoxKategorie.Name = "comboBoxKategorie";
			this.comboBoxKategorie.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboBoxKategorie.RightToLeft")));
			this.comboBoxKategorie.Size = ((System.Drawing.Size)(resources.GetObject("comboBoxKategorie.Size")));
			this.comboBoxKategorie.TabIndex = ((int)(resources.GetObject("comboBoxKategorie.TabIndex")));
			this.comboBoxKategorie.Text = resources.GetString("comboBoxKategorie.Text");
			this.toolTipMain.SetToolTip(this.comboBoxKategorie, resources.GetString("comboBoxKategorie.ToolTip"));
			this.comboBoxKategorie.Visible = ((bool)(resources.GetObject("comboBoxKategorie.Visible")));
			// 
			// FormMain
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.comboBoxKategorie,
																		  this.comboBoxKonto,
																		  this.comboBoxReport,
																		  this.tabControlMain,
																		  this.statusBar,
																		  this.buttonPrev,
																		  this.comboBoxFilter,
																		  this.labelSpaceOben,
																		  this.buttonNext,
																		  this.buttonTop});
			this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.Menu = this.mainMenu;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "FormMain";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.toolTipMain.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));
			this.Resize += new System.EventHandler(this.FormMain_Resize);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormMain_KeyPress);
			this.Load += new System.EventHandler(this.FormMain_Load);
			this.Move += new System.EventHandler(this.FormMain_Move);
			this.tabControlMain.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.statusBarDBName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarRecords)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Der Haupteinstiegspunkt für die Anwendung.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// [STAThread] on Main gives the UI thread the apartment that Windows Forms and the
			// clipboard calls here need.
			Application.Run(new FormMain());
		}


		private void FormMain_Load(object sender, System.EventArgs e)
		{
			// With Status.NewFile, UpdateTab returns at once, so setting the tab and combo
			// selections below, which raise their change events, does no recalculation yet.
			Global.Status = Status.NewFile;

			// These initializers need the controls, so they run here and not in the constructor.
			Settings.InitializePartTwo(this);
			this.buchungEingabe1.Initialize(this);		


			// Any stored view other than Buchung or Report opens the statistics tab.
			if (Settings.m_View == Ansicht.Buchung)
			{this.tabControlMain.SelectedTab=this.tabPage1;}
			else if (Settings.m_View == Ansicht.Report)
			{this.tabControlMain.SelectedTab=this.tabPage2;}
			else
			{this.tabControlMain.SelectedTab=this.tabPage3;}


			// The combo index is the FilterZeit value itself, so the item order must match that
			// enum; the same holds for comboBoxReport and FilterReport.
			this.comboBoxFilter.SelectedIndex = (int)Settings.m_FilterZeit;
			this.comboBoxReport.SelectedIndex = (int)Settings.m_FilterReport;
			// This runs before the dx check below, so dx already reflects Global.IdKonto when the
			// caption prefix is chosen.
			HelperButton();

			this.zusatz=Text;
			if(dx==0){zusatz=Application.ProductName;}

			// Column 0 holds dates, which the comparer parses, so the list opens newest first.
			listViewBuchungen.ListViewItemSorter = new FormMain.ListViewItemComparer(0,SortOrder.Descending,0);

			
			// Saved widths are tab-separated, e.g. "80\t120\t60" sets the first three columns. The
			// loops stop at the shorter of the two lists, so extra or missing entries are ignored.
			// A non-numeric entry throws, which also skips every later width, including all report
			// widths.
			char[] delimiters = new char[] {'\t'};
			string[] parameters;
			parameters = Settings.m_ColumnTrans.Split(delimiters);
			try
			{
				for(int i=0;i<parameters.Length && i<listViewBuchungen.Columns.Count;i++)
				{listViewBuchungen.Columns[i].Width = System.Convert.ToInt32(parameters[i]);}

				parameters = Settings.m_ColumnReport.Split(delimiters);
				for(int i=0;i<parameters.Length && i<listViewKonten.Columns.Count;i++)
				{listViewKonten.Columns[i].Width = System.Convert.ToInt32(parameters[i]);}
			}
			catch(System.Exception ex)
			{Global.Ex(ex);}


			// Only after Normal is set do OnNewFile and the direct call of the tab handler do the
			// first real fill and set combo visibility for the starting tab.
			Global.Status = Status.Normal;
			OnNewFile();
			this.tabControlMain_SelectedIndexChanged(null,null);

			// The splash is closed only when the main window is fully populated.
			dlgStart.Dispose();
		}

		/// <summary>
		/// Also called directly with null arguments from menuItem_Beenden_Click; the arguments are
		/// never read.
		/// </summary>
		private void FormMain_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(bShow){menuItemRegister_Click(null, null);}
			Settings.OnClose(this);
		}

		/// <summary>
		/// Move and resize only hand the form to Settings, which tracks the window placement.
		/// </summary>
		private void FormMain_Move(object sender, System.EventArgs e)
		{
			Settings.OnMove(this);
		}

		private void FormMain_Resize(object sender, System.EventArgs e)
		{
			Settings.OnResize(this);
		}

		private void menuItemFreeze_Click(object sender, System.EventArgs e)
		{
			DoFreezeDialog(0);
		}

		/// <summary>
		/// idBuchung 0 comes from the menu and leaves the choice open; a positive id comes from a
		/// double-clicked transaction and preselects that transaction's target account and date.
		/// </summary>
		private void DoFreezeDialog(int idBuchung)
		{
			DlgFreeze dlg = new DlgFreeze();
			string sKonto = "";
			if(idBuchung>0)
			{
				Buchung b =Global.GetBuchung(idBuchung);
				sKonto = b.NachKontoString();
				dlg.dateTimeDatum.Value = b.Datum;
			}
			foreach (Konto k in Global.alKonto)
			{
				dlg.comboKonto.Items.Add(k.Name);
				// Without a transaction, the first account in Global.alKonto becomes the default.
				// With accounts "Bank" and "Cash", the menu opens with "Bank" selected.
				if(sKonto == ""){ sKonto = k.Name;}
			}
			dlg.comboKonto.SelectedItem = sKonto;

			if (dlg.ShowDialog( ) == DialogResult.OK)
			{
				// The chosen name is mapped back to an id, and that account is frozen at the
				// chosen date before the tabs refresh.
				int id = Global.GetIdKonto(dlg.comboKonto.Text);
				Konto k= Global.GetKonto(id);
				k.Freeze(dlg.dateTimeDatum.Value);
				UpdateTab();
			}
			dlg.Dispose();
		}

		private void listViewBuchungen_DoubleClick(object sender, System.EventArgs e)
		{
			int n = this.listViewBuchungen.SelectedIndices.Count;
			// Only a single selected row opens the dialog; each row's Tag carries the transaction
			// id.
			if(n==1)
			{
				IEnumerator myEnumerator = listViewBuchungen.SelectedItems.GetEnumerator();
				myEnumerator.MoveNext();
				ListViewItem lvi = (ListViewItem) myEnumerator.Current;
				int idBuchung = (int) lvi.Tag;
				DoFreezeDialog(idBuchung);
			}
		}

		private void listViewBuchungen_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Global turns the list selection into the value the entry control uses to show that
			// transaction.
			int iii = Global.SelectedIndexChanged(listViewBuchungen);
			this.buchungEingabe1.BuchungSelect(iii);
		}

		private void listViewBuchungen_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			// Sort toggle: a new column starts ascending, and the same column flips direction.
			// Clicking column 2 three times gives ascending, descending, ascending; clicking
			// column 3 next gives ascending again.
			if(e.Column != sortColumnBuchung)
			{
				sortColumnBuchung = e.Column;
				this.listViewBuchungen.Sorting = SortOrder.Ascending;
			}
			else if(this.listViewBuchungen.Sorting == SortOrder.Ascending)
			{
				this.listViewBuchungen.Sorting = SortOrder.Descending;
			}
			else
			{
				this.listViewBuchungen.Sorting = SortOrder.Ascending;
			}
			// A new comparer carrying the column and direction is assigned, which makes the list
			// re-sort.
			this.listViewBuchungen.ListViewItemSorter = new FormMain.ListViewItemComparer(e.Column,listViewBuchungen.Sorting,0);
		}





		#region === Menü ===
		// FILE
		private void menuItemOpen_Click(object sender, System.EventArgs e)
		{
			string sFilename = Global.DoDialogOpen();
			// An empty name means the dialog was cancelled.
			if(sFilename.Length>0)DoDataLoad(sFilename,true);
		}
		/// <summary>
		/// Returns the result of Global.DataLoad. With aktion true, it also resets the account
		/// filter to 0 and refreshes the window; the constructor passes false because no controls
		/// exist yet.
		/// </summary>
		private bool DoDataLoad(string filename, bool aktion)
		{
			if(Global.DataLoad(filename))
			{
				if(aktion)
				{
					Settings.m_idKontoFilter=0;
					this.OnNewFile();
					this.UpdateTab();
				}
				return true;
			}
			return false;
		}

		private void menuItemNew_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog dlg1 = new SaveFileDialog();
			dlg1.Title = Global.X.GetString("SaveAs");
			dlg1.Filter = Global.X.GetString("MDB");
			dlg1.FilterIndex = 1;
			dlg1.RestoreDirectory=true;
			if(dlg1.ShowDialog()==DialogResult.OK)
			{
				string sFilename = dlg1.FileName;

				// A new book is a copy of the template file next to the executable, overwriting
				// any file at the chosen path.
				string vorlage=Application.StartupPath+"\\garbeviaDBTemplate.vorlage";

				try
				{
					System.IO.File.Copy(vorlage,sFilename,true);
					Global.DataLoad(sFilename);
					this.OnNewFile();
					this.UpdateTab();
					// After the copy loads, the account setup dialog for Einnahmen opens so the
					// new book can get its accounts.
					this.buchungEingabe1.DoLookup(Tabelle.Einnahmen);
				}
				catch(System.Exception ex    )
				{ System.Windows.Forms.MessageBox.Show(ex.Message);}
			}
		}

		private void menuItem_Import_Click(object sender, System.EventArgs e)
		{
			Global.Import();
			// The import may change any data, so every visible figure is recalculated.
			this.UpdateTab();
		}

		private void menuItem_Export_Click(object sender, System.EventArgs e)
		{
			Global.Export();
		}

		private void menuItem_Seite_einrichten_Click(object sender, System.EventArgs e)
		{
			// The print dialog doubles as page setup; its result is not checked.
			printDialog.Document = printDocument;
			printDialog.ShowDialog();
		}



		private void menuItem_Drucken_Click(object sender, System.EventArgs e)
		{
			printDialog.Document = printDocument;
			// Global prepares the print job for the current tab before the dialog is shown; Print
			// then raises PrintPage for each page.
			Global.DruckenVorbereiten(printDialog,View());
			if(printDialog.ShowDialog()==DialogResult.OK)
			{
				printDocument.Print();
			}
		}

		/// <summary>
		/// Public form of the same preparation, for callers outside this form.
		/// </summary>
		public void DruckenVorbereiten()
		{
			printDialog.Document = printDocument;
			Global.DruckenVorbereiten(printDialog,View());
		}

		/// <summary>
		/// Defaults to Buchung for the first tab. Because it writes Settings.m_View, every caller,
		/// including paint and menu popups, keeps the stored view in line with the visible tab.
		/// </summary>
		private Ansicht View()
		{
			Ansicht aktuell = Ansicht.Buchung;
			if(this.tabControlMain.SelectedTab == this.tabPage2)
			{aktuell=Ansicht.Report;}
			else if(this.tabControlMain.SelectedTab == this.tabPage3)
			{aktuell=Ansicht.Statistik;}
			Settings.m_View = aktuell;
			return aktuell;
		}

		private void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// The page is drawn by the Global routine that matches the tab showing at print time.
			switch (View())
			{
				case Ansicht.Buchung:
					Global.DruckenBuchung(e);
					break;
				case Ansicht.Report:
					Global.DruckenReport(e);
					break;
				case Ansicht.Statistik:
					Global.DruckenStatistik(e);
					break;
				default:
					break;
			}
		}

		private void menuItem_Seitenansicht_Click(object sender, System.EventArgs e)
		{
			try
			{
				printDialog.Document = printDocument;
				Global.DruckenVorbereiten(printDialog,View());

				PrintPreviewDialog preview = printPreviewDialog;
				// The preview shares printDocument with printing, so it shows exactly what Print
				// would produce.
				preview.WindowState = FormWindowState.Maximized;
				preview.Document = printDocument;
				// Mono's preview leaves its own print controller on the document; the next print
				// must go to the printer again.
				PrintController printController = printDocument.PrintController;
				preview.ShowDialog();
				printDocument.PrintController = printController;
			}
			catch(System.Exception ex)
			{
				MessageBox.Show(ex.Message);
				MessageBox.Show(ex.Message);
			}
		}


		private void menuItem_Beenden_Click(object sender, System.EventArgs e)
		{
			// Closing logic runs by hand first, so the register prompt and Settings.OnClose happen
			// before the form is disposed and the application exits.
			FormMain_Closing(null, null);
			this.Dispose();
			System.Windows.Forms.Application.Exit();
		}
		// EDIT
		private void menuItemUndo_Click(object sender, System.EventArgs e)
		{
			// The tabs refresh only when Global reports that an undo or redo step was applied.
			if(Global.UndoRedo(true)){ UpdateTab();}
		}

		private void menuItemRedo_Click(object sender, System.EventArgs e)
		{
			if(Global.UndoRedo(false)){ UpdateTab();}
		}

		
		private void menuItemCopy_Click(object sender, System.EventArgs e)
		{
			// In the transaction view, each selected transaction is copied as its ToString line,
			// the same text that paste parses back with new Buchung(string).
			if(View() == Ansicht.Buchung)
			{
				int n = this.listViewBuchungen.SelectedIndices.Count;
				if(n>0)
				{
					string s = "";
					foreach (System.Windows.Forms.ListViewItem item in listViewBuchungen.SelectedItems)
					{
						int idBuchung = (int) item.Tag;
						Buchung b = Global.GetBuchung(idBuchung);
						s = s + b.ToString() + "\r\n";
					}
					// The second argument true keeps the text on the clipboard after the program
					// exits.
					System.Windows.Forms.Clipboard.SetDataObject(s,true);
				}
			}
			else if(View() == Ansicht.Report)
			{
				int n = this.listViewKonten.SelectedIndices.Count;
				if(n>0)
				{
					string s = "";
					// Report rows are copied as tab-separated cells, one row per line, e.g.
					// "Bank\t1200\t100\r\n", so they paste into a spreadsheet as columns.
					foreach (System.Windows.Forms.ListViewItem item in listViewKonten.SelectedItems)
					{
						for(int i=0;i<item.SubItems.Count;i++)
						{
							s = s + item.SubItems[i].Text;
							if(i<item.SubItems.Count-1){s = s +"\t";}
						}
						s = s + "\r\n";
					}
					System.Windows.Forms.Clipboard.SetDataObject(s,true);
				}
			}
		}


		private void menuItemPaste_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.IDataObject ido=System.Windows.Forms.Clipboard.GetDataObject();
			if(ido.GetDataPresent(System.Windows.Forms.DataFormats.Text))
			{
				System.Collections.ArrayList TempList = new ArrayList();
				string s=(string)ido.GetData(System.Windows.Forms.DataFormats.Text);
				// Lines are split at '\n' only; TrimEnd then removes the '\r' of CRLF endings and
				// trailing spaces.
				string[] myStringArray = s.Split(new char[] {'\n' });
				foreach(string item in myStringArray)
				{
					string sInput = item.TrimEnd();
					Buchung b = new Buchung(sInput);
					// A line is kept only if it parses as a valid transaction and is not already
					// in the data. Lines are checked against stored data only, not against each
					// other.
					if(b.Okay() && !Global.Exists(b)) {TempList.Add(sInput);}
				}

				if(TempList.Count>0)
				{
					
					// The question shows how many lines will be added; nothing is written unless
					// the user confirms.
					string message=string.Format(Global.X.GetString("PasteQuestion"),TempList.Count);
					DialogResult result;
					result = MessageBox.Show(message, Application.ProductName, 
						MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					if (result==DialogResult.Yes)
					{
						foreach (string sDataRow in TempList)
						{ Global.AddDatensatz(sDataRow, Tabelle.Buchung); }
						this.UpdateTab();
					}
				}
				else
				{ System.Windows.Forms.MessageBox.Show(Global.X.GetString("NoPaste"),Application.ProductName);}
			}
		}

		/// <summary>
		/// Copies every row of the current list to the clipboard in the same formats as Copy; the
		/// list selection itself is not changed.
		/// </summary>
		private void menuItemSelectAll_Click(object sender, System.EventArgs e)
		{
			string s="";

			if(View() == Ansicht.Buchung)
			{
				foreach (System.Windows.Forms.ListViewItem item in listViewBuchungen.Items)
				{
					int idBuchung = (int) item.Tag;
					Buchung b = Global.GetBuchung(idBuchung);
					s = s + b.ToString() + "\r\n";
				}
			}
			else if(View() == Ansicht.Report)
			{

				foreach (ListViewItem item in this.listViewKonten.Items)
				{
					string ss = "";
					for(int i=0;i<item.SubItems.Count;i++)
					{
						ss= ss + item.SubItems[i].Text;
						if(i<item.SubItems.Count-1){ss = ss +"\t";}
					}
					ss = ss + "\r\n";
					s +=ss;
				}
			}

			// The statistics view produces no text, so the clipboard is left untouched there and
			// for empty lists.
			if(s.Length>0)System.Windows.Forms.Clipboard.SetDataObject(s,true);
		}

		// VIEW
		private void menuItemViewBuch_Click(object sender, System.EventArgs e)
		{
			// Changing SelectedTab raises tabControlMain_SelectedIndexChanged, which adjusts the
			// combos and refreshes; these menu handlers rely on that.
			this.tabControlMain.SelectedTab=this.tabPage1;
		}

		private void menuItemViewAuswertung_Click(object sender, System.EventArgs e)
		{
			this.tabControlMain.SelectedTab=this.tabPage2;
		}

		private void menuItemViewStatistik_Click(object sender, System.EventArgs e)
		{
			this.tabControlMain.SelectedTab=this.tabPage3;
		}

		private void menuItemViewDauer_Click(object sender, System.EventArgs e)
		{
			// The dialog gets this form, so it can call back into it.
			DlgDauer dlg = new DlgDauer(this);
			dlg.ShowDialog(this);
			dlg.Dispose();
		}
		// ===

		private void menuItemSetupAccount_Click(object sender, System.EventArgs e)
		{
			// Account setup reuses the entry control's lookup dialog, opened on the Einnahmen
			// table.
			buchungEingabe1.DoLookup(Tabelle.Einnahmen);
		}

		private void menuItemSelectFilter_Click(object sender, System.EventArgs e)
		{
			Filter f = new Filter();
			f.ShowDialog(this);
			f.Dispose();
		}

		private void menuItemOptions_Click(object sender, System.EventArgs e)
		{
			DlgOptions o = new DlgOptions();
			// Options can change how data is calculated or shown, so a confirmed dialog triggers a
			// full refresh.
			if(o.ShowDialog(this)== DialogResult.OK) {UpdateTab();}
			o.Dispose();
		}

		private void menuItemRegister_Click(object sender, System.EventArgs e)
		{
			try
			{
				DlgRegister r = new DlgRegister();
				// Name and code can be edited only while bShow is true; otherwise the code shows
				// as a fixed mask.
				r.textBoxName.Enabled = r.textBoxCode.Enabled = (bShow);
				r.textBoxName.Text = Settings.m_Name;
				if(!bShow)
				{ r.textBoxCode.Text = "******";}
				r.ShowDialog();
				r.Dispose();
				// The values are read after the dialog closes. They are stored only when the
				// fields were editable and both are non-empty.
				if(r.textBoxName.Enabled && r.textBoxName.Text.Length>0 && r.textBoxCode.Text.Length>0)
				{
					Settings.m_Name = r.textBoxName.Text;
					// m_Name is already stored when a non-numeric code makes int.Parse throw; the
					// exception goes to Global.Ex.
					Settings.m_currentWert = int.Parse(r.textBoxCode.Text);
					if(Settings.m_currentWert > 0)
					{
						MessageBox.Show(Global.X.GetString("RegMsg"),Application.ProductName);
					}
				}
			}
			catch(System.Exception ex)
			{Global.Ex(ex);}
		}

		private void menuItemAbout_Click(object sender, System.EventArgs e)
		{
			DlgAbout a = new DlgAbout();
			// The about dialog shows the stored name only when bShow is false.
			if(!bShow)
			{
				a.label10.Text = Settings.m_Name;
			}
			a.ShowDialog();
			a.Dispose();
		}


		// MENÜ - NACH DLG
		public void OnNewFile()
		{
			// The caption is the prefix plus the book name, e.g. "Budget" and "Home" give "Budget
			// - Home".
			this.Text = this.zusatz + "  - " + Global.BookName;
			this.statusBarDBName.Text = Settings.m_currentBook;
			buchungEingabe1.OnNewFile();
			// The transaction list is filled whatever tab is showing, so it is current when that
			// tab is opened.
			Global.DataFillBuchungen(this.listViewBuchungen,this);
			// Raising the lookup change also reaches this form's LookupDataModified_Done, which
			// rebuilds the account combo for the new book.
			Global.notifyLookupChange.Changed(this);
		}


		public void UpdateTab()
		{
			// Skips all work while a file is loading; FormMain_Load and the constructor rely on
			// this.
			if(Global.Status == Status.NewFile){return;}
			Cursor.Current = Cursors.WaitCursor;
			// Global.Calculate runs first, so the buttons, combos and lists below all read fresh
			// results.
			Global.Calculate();
			HelperButton();
			HelperCombo();
			
			if(View() == Ansicht.Buchung)
			{
				Global.DataFillBuchungen(this.listViewBuchungen,this);
			}
			else if(View() == Ansicht.Report)
			{
				this.statusBarRecords.Text = "";
				// Column 0 holds the account name and is left alone. Columns 1 and up get their
				// titles and widths from Global, based on column 1's current width.
				int width = this.listViewKonten.Columns[1].Width;
				for(int i=1;i<this.listViewKonten.Columns.Count;i++)
				{
					this.listViewKonten.Columns[i].Text = Global.HelperGetColumnName(i);
					this.listViewKonten.Columns[i].Width = Global.HelperGetColumnWidth(i,width);
				}
				// The report is rebuilt from scratch, so old rows never mix with new ones.
				listViewKonten.Items.Clear();
				Global.CalculateReport(listViewKonten);
			}
			// This is a separate if, but View() is read each time and the three views are
			// exclusive, so at most one branch runs.
			if(View() == Ansicht.Statistik)
			{
				this.statusBarRecords.Text = "";
				Global.CalculateChart(monatChart,monatChart1);
			}
			if(Cursor.Current != Cursors.Default) {Cursor.Current = Cursors.Default;}
		}
		#endregion



		private void buttonTop_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			System.Drawing.Graphics myG =e.Graphics;

			// The header is painted by hand as a horizontal gradient from the control color to the
			// highlight color.
			System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(new Rectangle(1,1,buttonTop.Width-3,buttonTop.Height-3), SystemColors.Control,SystemColors.Highlight,System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
			myG.FillRectangle(brush, 1, 1, buttonTop.Width-3 ,buttonTop.Height-3);

			System.Drawing.Font drawFont = new System.Drawing.Font("Arial", 12);
			System.Drawing.StringFormat drawFormat = new System.Drawing.StringFormat();
			drawFormat.Alignment = System.Drawing.StringAlignment.Near;
			// The period label stands at the left. A right-aligned label ending at x=490 names the
			// second selector: account on the transaction tab, report type on the report tab, and
			// nothing on the statistics tab.
			myG.DrawString(Global.X.GetString("Zeitraum"), drawFont, System.Drawing.Brushes.Black, 10, 10, drawFormat);
			drawFormat.Alignment = System.Drawing.StringAlignment.Far;
			if(View() == Ansicht.Buchung)
			{
				myG.DrawString(Global.X.GetString("Konto"), drawFont, System.Drawing.Brushes.Black, 490, 10, drawFormat);
			}
			else if(View() == Ansicht.Report)
			{
				myG.DrawString(Global.X.GetString("Report"), drawFont, System.Drawing.Brushes.Black, 490, 10, drawFormat);
			}
			// Brush, font and format are created on each paint, so they are disposed here to
			// release their GDI handles.
			brush.Dispose();
			drawFont.Dispose();
			drawFormat.Dispose();
		}

		private void tabControlMain_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The header label depends on the tab, so the button is repainted.
			this.buttonTop.Invalidate();

			if(View() == Ansicht.Buchung)
			{
				this.comboBoxKonto.Visible = true;
				this.comboBoxReport.Visible = false;
				this.comboBoxKategorie.Visible = false;
			}
			else if(View() == Ansicht.Report)
			{
				this.comboBoxKonto.Visible = false;
				this.comboBoxReport.Visible = true;
				this.comboBoxKategorie.Visible = false;
			}
			else if(View() == Ansicht.Statistik)
			{
				// On the statistics tab, comboBoxKategorie keeps whatever visibility it had.
				this.comboBoxKonto.Visible = false;
				this.comboBoxReport.Visible = false;
			}


			if(View() == Ansicht.Buchung)
			{
				int n = this.comboBoxFilter.Items.Count;
				// The designer fills 11 filter entries. Only the transaction view uses the three
				// extra ones, so they are added back only when exactly 8 are present. The count
				// checks keep repeated tab changes from adding or removing twice.
				if(n==8)
				{
					comboBoxFilter.Items.Add(Global.nameEinnahmen);
					comboBoxFilter.Items.Add(Global.nameAusgaben);
					comboBoxFilter.Items.Add(Global.nameUmbuchung);
				}
			}
			else
			{
				int n = this.comboBoxFilter.Items.Count;
				if(n==11){
					// A selection at index 8 or past it would point into the removed entries, so it
					// is moved to 0 first. Removal runs from the end so that indices 10, 9 and 8
					// stay valid.
					if(this.comboBoxFilter.SelectedIndex >= 8){this.comboBoxFilter.SelectedIndex = 0;}
					this.comboBoxFilter.Items.RemoveAt(10);
					this.comboBoxFilter.Items.RemoveAt(9);
					this.comboBoxFilter.Items.RemoveAt(8);
				}
			}
			// Every tab change ends in a refresh of the newly visible tab.
			UpdateTab();
		}

		// Aufruf aus: Dialog Options, Filter,Konto,Kategorie; BuchungDetail
		// von: OnNewFile
		private void LookupDataModified_Done(object sender, LookupEventArgs e)
		{
			// The id is read before the combo is rebuilt, because selecting an item raises
			// comboBoxKonto_SelectedIndexChanged, which overwrites Settings.m_idKontoFilter.
			int id = Settings.m_idKontoFilter;
			this.comboBoxKonto.Items.Clear();

			string sAlle = Global.TXT("Alle Konten");
			this.comboBoxKonto.Items.Add(sAlle);
			// An id of 0 or less selects the all-accounts entry; otherwise the account whose Id
			// matches is selected as the list is built.
			if(id<=0) {this.comboBoxKonto.SelectedItem = sAlle;}
			foreach (Konto k in Global.alKonto)
			{
				this.comboBoxKonto.Items.Add(k.Name);
				if(k.Id == id)
				{
					this.comboBoxKonto.SelectedItem = k.Name;
				}
			}
		}

		private void comboBoxKonto_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The filter is stored as an account id, found from the displayed name through
			// Global.GetIdKonto.
			Settings.m_idKontoFilter = Global.GetIdKonto(this.comboBoxKonto.Text);
			UpdateTab();
		}

		private void buchungEingabe_BuchungAktion(object sender, DataEventArgs e)
		{
			// success stays false when the user declines or the data layer fails, so the entry
			// control can tell that nothing was saved.
			e.success = false;
			if(e.aktion == DataAktion.DataNew)
			{

				// Each action asks first when its option is set in Global; a refusal returns
				// before any change or prompt.
				if(!Global.Ask(Option.AskNew)){return;}
				// AddDatensatz reports success with a value above 0.
				int m = Global.AddDatensatz(e.buchung.ToString(),e.tabelle);
				if(m>0)
				{
					this.UpdateTab();
					e.success = true;
				}
			}
			else if(e.aktion == DataAktion.DataUpdate)
			{
				if(!Global.Ask(Option.AskUpdate)){return;}
				if(Global.UpdateDatensatz(e.buchung))
				{
					this.UpdateTab();
					e.success = true;
				}
			}
			else if(e.aktion == DataAktion.DataDelete)
			{
				if(!Global.Ask(Option.AskDelete)){return;}
				if(Global.DeleteDatensatz(e.buchung))
				{
					this.UpdateTab();
					e.success = true;
				}
			}
			// After an action that was not declined, and only with more than 100 transactions
			// while bShow is true, rnd.Next(10) gives 0 to 9 and only 8 or 9 open the register
			// dialog, about 2 times in 10.
			if (Global.alBuchung.Count>100 && bShow)
			{
				Random rnd = new Random();
				if(rnd.Next(10)>7){ this.menuItemRegister_Click(null,null);}
			}
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			
		}

		private void listViewBuchungen_ItemActivate(object sender, System.EventArgs e)
		{
			string s = Application.ProductName + "\n" + Application.ProductVersion +
				"\n" + Application.CompanyName + "\n" + Application.CurrentCulture +
				"\n" + Application.CurrentInputLanguage +
				"\n" + Application.LocalUserAppDataPath +
				"\n" + Application.StartupPath +
				"\n" + Application.UserAppDataRegistry +
				"\n" + Application.UserAppDataPath;
			MessageBox.Show(s);
		}


		// Test Delegates:
		public void delegateMethodeBuchungNew(string input)
		{
			MessageBox.Show("delegateMethodeBuchungNew");
		}

		public void delegateMethodeBuchungUpdate(string input)
		{
			MessageBox.Show("delegateMethodeBuchungUpdate");
		}

		private System.Threading.Thread tidStart;
		private void menuItem4_Click(object sender, System.EventArgs e)
		{
			// Opens the same help file that the constructor gives the HelpProvider.
			Help.ShowHelp(this,Global.X.GetString("Hilfe"));
			return;
		}

		// Menu-MRU

		private void menuItemFile_Popup(object sender, System.EventArgs e)
		{
			// Each of the four recent-file entries is shown only when its slot holds a path, and
			// the separator follows slot 0. The texts are refreshed each time the File menu opens.
			this.menuItem_MRU0.Visible = Settings.m_MRU[0].Length>0;
			this.menuItem_MRU1.Visible = Settings.m_MRU[1].Length>0;
			this.menuItem_MRU2.Visible = Settings.m_MRU[2].Length>0;
			this.menuItem_MRU3.Visible = Settings.m_MRU[3].Length>0;
			this.menuItemMRUSeparator.Visible = menuItem_MRU0.Visible;
			this.menuItem_MRU0.Text = Settings.GetMRUDisplay(0);
			this.menuItem_MRU1.Text = Settings.GetMRUDisplay(1);
			this.menuItem_MRU2.Text = Settings.GetMRUDisplay(2);
			this.menuItem_MRU3.Text = Settings.GetMRUDisplay(3);
		}

		/// <summary>
		/// Recent files load with aktion true, so the account filter resets and the window
		/// refreshes.
		/// </summary>
		private void menuItem_MRU0_Click(object sender, System.EventArgs e)
		{DoDataLoad(Settings.GetMRU(0),true);}
		private void menuItem_MRU1_Click(object sender, System.EventArgs e)
		{DoDataLoad(Settings.GetMRU(1),true);}
		private void menuItem_MRU2_Click(object sender, System.EventArgs e)
		{DoDataLoad(Settings.GetMRU(2),true);}
		private void menuItem_MRU3_Click(object sender, System.EventArgs e)
		{DoDataLoad(Settings.GetMRU(3),true);}

		private void menuItemEdit_Popup(object sender, System.EventArgs e)
		{
			// Edit items are re-evaluated each time the menu opens. Paste is offered only in the
			// transaction view with text on the clipboard, the report view allows copying but not
			// pasting, and the statistics view disables all three clipboard items.
			menuItemUndo.Enabled = Global.CanUndoRedo(true);
			menuItemRedo.Enabled = Global.CanUndoRedo(false);
			if(View() == Ansicht.Buchung)
			{
				menuItemCopy.Enabled = (this.listViewBuchungen.SelectedIndices.Count>0);
				System.Windows.Forms.IDataObject ido=System.Windows.Forms.Clipboard.GetDataObject();
				menuItemPaste.Enabled = ido != null && ido.GetDataPresent(DataFormats.Text);
				menuItemSelectAll.Enabled = true;
			}
			else if(View() == Ansicht.Report)
			{
				menuItemCopy.Enabled = (this.listViewKonten.SelectedIndices.Count>0);
				menuItemPaste.Enabled = false;
				menuItemSelectAll.Enabled = true;
			}
			else
			{menuItemCopy.Enabled=menuItemPaste.Enabled=menuItemSelectAll.Enabled=false;}
		}

		private void menuItemHelp_Popup(object sender, System.EventArgs e)
		{
		}

		private void FormMain_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			char c = e.KeyChar;

		}

		# region === Filter ===
		private void comboBoxFilter_SelectedValueChanged(object sender, System.EventArgs e)
		{
			// Changing the index from code, as the arrow buttons do, also runs this handler, so
			// every filter change stores the setting and refreshes.
			Settings.m_FilterZeit = (FilterZeit) this.comboBoxFilter.SelectedIndex;
			HelperButton();
			UpdateTab();
		}
		private void comboBoxReport_SelectedValueChanged(object sender, System.EventArgs e)
		{
			Settings.m_FilterReport = (FilterReport) this.comboBoxReport.SelectedIndex;
			HelperButton();
			UpdateTab();
		}
		private void buttonPrev_Click(object sender, System.EventArgs e)
		{
			// Prev stops at index 0; the index change itself refreshes through
			// comboBoxFilter_SelectedValueChanged.
			if(this.comboBoxFilter.SelectedIndex>0)
			{this.comboBoxFilter.SelectedIndex--;}
			HelperButton();
		}
		private void buttonNext_Click(object sender, System.EventArgs e)
		{
			// The upper bound follows the current item count, 11 on the transaction tab and 8
			// elsewhere.
			int maxindex = comboBoxFilter.Items.Count;
			if(this.comboBoxFilter.SelectedIndex<maxindex-1)
			{this.comboBoxFilter.SelectedIndex++;}
			HelperButton();
		}


		/// <summary>
		/// b1 enables the report selector only on the report tab. b2 disables the period filter on
		/// the report tab whenever a report other than entry 0 is chosen. Each property is written
		/// only when it changes.
		/// </summary>
		private void HelperCombo()
		{
			bool b1=true;
			bool b2=true;
			if(View() == Ansicht.Buchung)
			{
				b1=false;
			}
			else if(View() == Ansicht.Report)
			{
				if(this.comboBoxReport.SelectedIndex !=0)
				{
					b2=false;
				}
			}
			else if(View() == Ansicht.Statistik)
			{
				b1=false;
			}
			if(this.comboBoxReport.Enabled != b1) {this.comboBoxReport.Enabled = b1;}
			if(this.comboBoxFilter.Enabled != b2) {this.comboBoxFilter.Enabled = b2;}
		}

		/// <summary>
		/// With 11 entries, index 0 disables Prev and index 10 disables Next; any index in between
		/// enables both.
		/// </summary>
		private void HelperButton()
		{
			int maxindex = comboBoxFilter.Items.Count;
			if(this.comboBoxFilter.SelectedIndex ==0)
			{
				if(this.buttonPrev.Enabled) {this.buttonPrev.Enabled=false;}
			}
			else
			{
				if(!this.buttonPrev.Enabled) {this.buttonPrev.Enabled=true;}
			}
			// Only ever sets dx to 0; nothing in this form sets it back.
			if(Global.IdKonto == 0) {dx = 0;}
			if(this.comboBoxFilter.SelectedIndex == maxindex-1)
			{
				if(this.buttonNext.Enabled){this.buttonNext.Enabled=false;}
			}
			else
			{
				if(!this.buttonNext.Enabled){this.buttonNext.Enabled=true;}
			}
		}
		#endregion

		private void menuItemDravanixReset_Click(object sender, System.EventArgs e)
		{
			string name = "POSSUM";
			if(System.Environment.MachineName == name)
			{
				this.Dispose();
				Settings.OnClose(this);

				Settings.Reset();
				Settings.Save();
				System.Windows.Forms.Application.Exit();
			}
		}

		private void menuItemTransAdd_Click(object sender, System.EventArgs e)
		{
			// The add, update and delete menu items forward to the entry control's RemoteButton
			// with 1, 2 and 3, so its own handling runs as if its button were pressed.
			this.buchungEingabe1.RemoteButton(1);
		}

		private void menuItemTransUpdate_Click(object sender, System.EventArgs e)
		{
			this.buchungEingabe1.RemoteButton(2);
		}
			
		private void menuItemTransDelete_Click(object sender, System.EventArgs e)
		{
			this.buchungEingabe1.RemoteButton(3);
		}

		private void statusBar_PanelClick(object sender, System.Windows.Forms.StatusBarPanelClickEventArgs e)
		{
		}



		/// <summary>
		/// Sorts transaction rows by one column. Column 0 compares as dates, column 2 as numbers,
		/// and any other column as text; descending order negates the result.
		/// </summary>
		class ListViewItemComparer : System.Collections.IComparer
		{
			private int col;
			private SortOrder order;
			public ListViewItemComparer()
			{
				col = 0;
				order = SortOrder.Ascending;
			}
			public ListViewItemComparer(int column, SortOrder order, int dummy)
			{
				col = column;
				this.order = order;
			}
			public int Compare(object x, object y)
			{
				int returnVal = -1;
				// This text comparison is the result for any column other than 0 and 2.
				returnVal = String.Compare(((ListViewItem)x).SubItems[col].Text,((ListViewItem)y).SubItems[col].Text);

				if(col == 0)	// Datum kontrollieren
				{
					DateTime dt1 	= System.DateTime.Parse(((ListViewItem)x).SubItems[col].Text);
					DateTime dt2	= System.DateTime.Parse(((ListViewItem)y).SubItems[col].Text);
					if(dt1==dt2) { returnVal = 0;}
					else { returnVal = (dt1>dt2)?1:-1;}
				}
				// Compared as text, "10" sorts before "9"; parsed with NumberStyles.Any, 9 comes
				// first. A parse failure is logged and leaves that value and every value not yet
				// parsed at 0, so such rows compare as equal.
				if(col == 2)
				{
					double b4 = 0;
					double b5 = 0;

					try
					{
						string ss4 = ((ListViewItem)x).SubItems[col].Text;
						string ss5 = ((ListViewItem)y).SubItems[col].Text;
						b4	= double.Parse(ss4,System.Globalization.NumberStyles.Any);
						b5	= double.Parse(ss5,System.Globalization.NumberStyles.Any);
					}
					catch(System.Exception ex)
					{Global.Ex(ex);}

					if(b4==b5) { returnVal = 0;}
					else { returnVal = (b4>b5)?1:-1;}
				}
				// Descending order only flips the sign of the ascending result.
				if(order == SortOrder.Descending) returnVal *= -1;
				return returnVal;
			}
		}
	}
}
