/*
 * A WinForms user control for entering and editing one Dauerauftrag, working on a local copy held
 * in `buchung`. UpdateData pushes that copy into the controls. New, Update and Delete validate the
 * fields, pack them into a tab-separated string for SetValues, and then raise DataEnter with a
 * DauerEventArgs naming the action. Initialize must run first: it sets the parent form, creates
 * the copy, and fills the action and period combos whose item order defines the indices used
 * everywhere else. Button enabling comes from the `modified` flag plus field contents. The lookup
 * dialogs edit the category and account lists, after which the combos are refilled.
 */
namespace BudgetApp
{
	using System;
	using System.Diagnostics;
	using System.ComponentModel;
	using System.Drawing;
	using System.Text;
	using System.Windows.Forms;	

	public class DauerEingabe : UserControl
	{
		/// <summary>
		/// True while a lookup dialog is open. BuchungSelect returns at once during that time, so a
		/// selection change raised meanwhile cannot replace the working copy.
		/// </summary>
		bool bStatusLookup = false;

		FormMain parent = null;
		/// <summary>
		/// Working copy shown in the controls; it is null until Initialize runs. Only GetBuchungId
		/// checks it for null.
		/// </summary>
		Dauerauftrag buchung;
		/// <summary>
		/// Whether the fields differ from the loaded record. It decides between enabling New/Update
		/// (true) and Delete (false).
		/// </summary>
		bool modified = false;
		private System.Windows.Forms.DateTimePicker dateTimeDatum;
		private System.Windows.Forms.Label labelInfo;
		private System.Windows.Forms.ComboBox comboPeriod;
		private System.Windows.Forms.DateTimePicker dateTimeDatumLast ;
		private System.Windows.Forms.Label labelDatumLast;
		private System.Windows.Forms.CheckBox checkBox;
		private System.Windows.Forms.Label labelDescription;
		private System.Windows.Forms.Button buttonNew;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox textBoxName;
		private System.Windows.Forms.TextBox textBoxBetrag;
		private System.Windows.Forms.Button buttonUpdate;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ComboBox comboNachKonto;
		private System.Windows.Forms.ComboBox comboVonKonto;
		private System.Windows.Forms.Label labelVonKonto;
		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.Button buttonDelete;
		private System.Windows.Forms.Label labelNachKonto;
		private System.Windows.Forms.Label labelDatum;
		private System.Windows.Forms.ToolTip toolTipEingabe;
		private System.Windows.Forms.Button buttonLookup1;
		private System.Windows.Forms.Button buttonLookup2;
		private System.Windows.Forms.ComboBox comboAktion;
		
		/// <summary>
		/// Invoked directly by the button handlers, so a subscriber must be attached through
		/// DataEnter before any button or RemoteButton call.
		/// </summary>
		private DauerEnterEventHandler dataEnterHandler;

		/// <summary>
		/// Counts start-date changes; the count is shown in labelInfo next to the date.
		/// </summary>
		int		testCount = 0;
		
		/// <summary>
		/// Returns 0 both when there is no working copy and when the copy is an unsaved new record.
		/// </summary>
		public int GetBuchungId()
		{
			if (buchung == null) return 0;
			return buchung.Id;
		}

		#region Constructor

		/// <summary>
		/// DauerEingabe Constructor.
		/// </summary>
		public DauerEingabe()
		{
			InitializeComponent();
		}

		#endregion

		#region Dispose


		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Forms designer generated code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Ändern Sie nicht den Inhalt der Methode mit dem Code-Editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DauerEingabe));
			this.buttonNew = new System.Windows.Forms.Button();
			this.labelDatum = new System.Windows.Forms.Label();
			this.textBoxName = new System.Windows.Forms.TextBox();
			this.comboNachKonto = new System.Windows.Forms.ComboBox();
			this.comboVonKonto = new System.Windows.Forms.ComboBox();
			this.textBoxBetrag = new System.Windows.Forms.TextBox();
			this.comboAktion = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.labelVonKonto = new System.Windows.Forms.Label();
			this.labelNachKonto = new System.Windows.Forms.Label();
			this.labelName = new System.Windows.Forms.Label();
			this.buttonUpdate = new System.Windows.Forms.Button();
			this.buttonDelete = new System.Windows.Forms.Button();
			this.labelInfo = new System.Windows.Forms.Label();
			this.toolTipEingabe = new System.Windows.Forms.ToolTip(this.components);
			this.comboPeriod = new System.Windows.Forms.ComboBox();
			this.buttonLookup1 = new System.Windows.Forms.Button();
			this.buttonLookup2 = new System.Windows.Forms.Button();
			this.dateTimeDatum = new System.Windows.Forms.DateTimePicker();
			this.dateTimeDatumLast = new System.Windows.Forms.DateTimePicker();
			this.labelDatumLast = new System.Windows.Forms.Label();
			this.checkBox = new System.Windows.Forms.CheckBox();
			this.labelDescription = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// buttonNew
			// 
			this.buttonNew.AccessibleDescription = ResourceString.Question5;
			this.buttonNew.AccessibleName = null;
			resources.ApplyResources(this.buttonNew, "buttonNew");
			this.buttonNew.BackgroundImage = null;
			this.buttonNew.Font = null;
			this.buttonNew.Name = "buttonNew";
			this.toolTipEingabe.SetToolTip(this.buttonNew, resources.GetString("buttonNew.ToolTip"));
			this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
			// 
			// labelDatum
			// 
			this.labelDatum.AccessibleDescription = null;
			this.labelDatum.AccessibleName = null;
			resources.ApplyResources(this.labelDatum, "labelDatum");
			this.labelDatum.Font = null;
			this.labelDatum.Name = "labelDatum";
			this.toolTipEingabe.SetToolTip(this.labelDatum, resources.GetString("labelDatum.ToolTip"));
			// 
			// textBoxName
			// 
			this.textBoxName.AccessibleDescription = null;
			this.textBoxName.AccessibleName = null;
			resources.ApplyResources(this.textBoxName, "textBoxName");
			this.textBoxName.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxName.BackgroundImage = null;
			this.textBoxName.Font = null;
			this.textBoxName.Name = "textBoxName";
			this.toolTipEingabe.SetToolTip(this.textBoxName, resources.GetString("textBoxName.ToolTip"));
			this.textBoxName.TextChanged += new System.EventHandler(this.feld_TextChanged);
			// 
			// comboNachKonto
			// 
			this.comboNachKonto.AccessibleDescription = null;
			this.comboNachKonto.AccessibleName = null;
			resources.ApplyResources(this.comboNachKonto, "comboNachKonto");
			this.comboNachKonto.BackgroundImage = null;
			this.comboNachKonto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboNachKonto.Font = null;
			this.comboNachKonto.Name = "comboNachKonto";
			this.comboNachKonto.Sorted = true;
			this.toolTipEingabe.SetToolTip(this.comboNachKonto, resources.GetString("comboNachKonto.ToolTip"));
			this.comboNachKonto.SelectedValueChanged += new System.EventHandler(this.feld_TextChanged);
			// 
			// comboVonKonto
			// 
			this.comboVonKonto.AccessibleDescription = null;
			this.comboVonKonto.AccessibleName = null;
			resources.ApplyResources(this.comboVonKonto, "comboVonKonto");
			this.comboVonKonto.BackgroundImage = null;
			this.comboVonKonto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboVonKonto.Font = null;
			this.comboVonKonto.Name = "comboVonKonto";
			this.comboVonKonto.Sorted = true;
			this.toolTipEingabe.SetToolTip(this.comboVonKonto, resources.GetString("comboVonKonto.ToolTip"));
			this.comboVonKonto.SelectedValueChanged += new System.EventHandler(this.feld_TextChanged);
			// 
			// textBoxBetrag
			// 
			this.textBoxBetrag.AccessibleDescription = null;
			this.textBoxBetrag.AccessibleName = null;
			resources.ApplyResources(this.textBoxBetrag, "textBoxBetrag");
			this.textBoxBetrag.BackgroundImage = null;
			this.textBoxBetrag.Font = null;
			this.textBoxBetrag.Name = "textBoxBetrag";
			this.toolTipEingabe.SetToolTip(this.textBoxBetrag, resources.GetString("textBoxBetrag.ToolTip"));
			this.textBoxBetrag.TextChanged += new System.EventHandler(this.feld_TextChanged);
			// 
			// comboAktion
			// 
			this.comboAktion.AccessibleDescription = null;
			this.comboAktion.AccessibleName = null;
			resources.ApplyResources(this.comboAktion, "comboAktion");
			this.comboAktion.BackgroundImage = null;
			this.comboAktion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboAktion.Font = null;
			this.comboAktion.Name = "comboAktion";
			this.toolTipEingabe.SetToolTip(this.comboAktion, resources.GetString("comboAktion.ToolTip"));
			this.comboAktion.SelectedValueChanged += new System.EventHandler(this.comboAktion_SelectedValueChanged);
			// 
			// label4
			// 
			this.label4.AccessibleDescription = null;
			this.label4.AccessibleName = null;
			resources.ApplyResources(this.label4, "label4");
			this.label4.Font = null;
			this.label4.Name = "label4";
			this.toolTipEingabe.SetToolTip(this.label4, resources.GetString("label4.ToolTip"));
			// 
			// label5
			// 
			this.label5.AccessibleDescription = null;
			this.label5.AccessibleName = null;
			resources.ApplyResources(this.label5, "label5");
			this.label5.Font = null;
			this.label5.Name = "label5";
			this.toolTipEingabe.SetToolTip(this.label5, resources.GetString("label5.ToolTip"));
			// 
			// labelVonKonto
			// 
			this.labelVonKonto.AccessibleDescription = null;
			this.labelVonKonto.AccessibleName = null;
			resources.ApplyResources(this.labelVonKonto, "labelVonKonto");
			this.labelVonKonto.Font = null;
			this.labelVonKonto.Name = "labelVonKonto";
			this.toolTipEingabe.SetToolTip(this.labelVonKonto, resources.GetString("labelVonKonto.ToolTip"));
			// 
			// labelNachKonto
			// 
			this.labelNachKonto.AccessibleDescription = null;
			this.labelNachKonto.AccessibleName = null;
			resources.ApplyResources(this.labelNachKonto, "labelNachKonto");
			this.labelNachKonto.Font = null;
			this.labelNachKonto.Name = "labelNachKonto";
			this.toolTipEingabe.SetToolTip(this.labelNachKonto, resources.GetString("labelNachKonto.ToolTip"));
			// 
			// labelName
			// 
			this.labelName.AccessibleDescription = null;
			this.labelName.AccessibleName = null;
			resources.ApplyResources(this.labelName, "labelName");
			this.labelName.Font = null;
			this.labelName.Name = "labelName";
			this.toolTipEingabe.SetToolTip(this.labelName, resources.GetString("labelName.ToolTip"));
			// 
			// buttonUpdate
			// 
			this.buttonUpdate.AccessibleDescription = null;
			this.buttonUpdate.AccessibleName = null;
			resources.ApplyResources(this.buttonUpdate, "buttonUpdate");
			this.buttonUpdate.BackgroundImage = null;
			this.buttonUpdate.Font = null;
			this.buttonUpdate.Name = "buttonUpdate";
			this.toolTipEingabe.SetToolTip(this.buttonUpdate, resources.GetString("buttonUpdate.ToolTip"));
			this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
			// 
			// buttonDelete
			// 
			this.buttonDelete.AccessibleDescription = ResourceString.Question5;
			this.buttonDelete.AccessibleName = null;
			resources.ApplyResources(this.buttonDelete, "buttonDelete");
			this.buttonDelete.BackgroundImage = null;
			this.buttonDelete.Font = null;
			this.buttonDelete.Name = "buttonDelete";
			this.toolTipEingabe.SetToolTip(this.buttonDelete, resources.GetString("buttonDelete.ToolTip"));
			this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
			// 
			// labelInfo
			// 
			this.labelInfo.AccessibleDescription = null;
			this.labelInfo.AccessibleName = null;
			resources.ApplyResources(this.labelInfo, "labelInfo");
			this.labelInfo.Font = null;
			this.labelInfo.ForeColor = System.Drawing.Color.IndianRed;
			this.labelInfo.Name = "labelInfo";
			this.toolTipEingabe.SetToolTip(this.labelInfo, resources.GetString("labelInfo.ToolTip"));
			// 
			// comboPeriod
			// 
			this.comboPeriod.AccessibleDescription = null;
			this.comboPeriod.AccessibleName = null;
			resources.ApplyResources(this.comboPeriod, "comboPeriod");
			this.comboPeriod.BackgroundImage = null;
			this.comboPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboPeriod.Font = null;
			this.comboPeriod.Name = "comboPeriod";
			this.toolTipEingabe.SetToolTip(this.comboPeriod, resources.GetString("comboPeriod.ToolTip"));
			this.comboPeriod.SelectedValueChanged += new System.EventHandler(this.comboPeriod_SelectedValueChanged);
			// 
			// buttonLookup1
			// 
			this.buttonLookup1.AccessibleDescription = null;
			this.buttonLookup1.AccessibleName = null;
			resources.ApplyResources(this.buttonLookup1, "buttonLookup1");
			this.buttonLookup1.BackgroundImage = null;
			this.buttonLookup1.Font = null;
			this.buttonLookup1.Name = "buttonLookup1";
			this.buttonLookup1.TabStop = false;
			this.toolTipEingabe.SetToolTip(this.buttonLookup1, resources.GetString("buttonLookup1.ToolTip"));
			this.buttonLookup1.Click += new System.EventHandler(this.buttonLookup1_Click);
			// 
			// buttonLookup2
			// 
			this.buttonLookup2.AccessibleDescription = null;
			this.buttonLookup2.AccessibleName = null;
			resources.ApplyResources(this.buttonLookup2, "buttonLookup2");
			this.buttonLookup2.BackgroundImage = null;
			this.buttonLookup2.Font = null;
			this.buttonLookup2.Name = "buttonLookup2";
			this.buttonLookup2.TabStop = false;
			this.toolTipEingabe.SetToolTip(this.buttonLookup2, resources.GetString("buttonLookup2.ToolTip"));
			this.buttonLookup2.Click += new System.EventHandler(this.buttonLookup2_Click);
			// 
			// dateTimeDatum
			// 
			this.dateTimeDatum.AccessibleDescription = null;
			this.dateTimeDatum.AccessibleName = null;
			resources.ApplyResources(this.dateTimeDatum, "dateTimeDatum");
			this.dateTimeDatum.BackgroundImage = null;
			this.dateTimeDatum.CalendarFont = null;
			this.dateTimeDatum.CustomFormat = null;
			this.dateTimeDatum.Font = null;
			this.dateTimeDatum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimeDatum.Name = "dateTimeDatum";
			this.toolTipEingabe.SetToolTip(this.dateTimeDatum, resources.GetString("dateTimeDatum.ToolTip"));
			this.dateTimeDatum.ValueChanged += new System.EventHandler(this.dateTimeDatum_ValueChanged_1);
			// 
			// dateTimeDatumLast
			// 
			this.dateTimeDatumLast.AccessibleDescription = null;
			this.dateTimeDatumLast.AccessibleName = null;
			resources.ApplyResources(this.dateTimeDatumLast, "dateTimeDatumLast");
			this.dateTimeDatumLast.BackgroundImage = null;
			this.dateTimeDatumLast.CalendarFont = null;
			this.dateTimeDatumLast.CustomFormat = null;
			this.dateTimeDatumLast.Font = null;
			this.dateTimeDatumLast.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimeDatumLast.Name = "dateTimeDatumLast";
			this.toolTipEingabe.SetToolTip(this.dateTimeDatumLast, resources.GetString("dateTimeDatumLast.ToolTip"));
			// 
			// labelDatumLast
			// 
			this.labelDatumLast.AccessibleDescription = null;
			this.labelDatumLast.AccessibleName = null;
			resources.ApplyResources(this.labelDatumLast, "labelDatumLast");
			this.labelDatumLast.Font = null;
			this.labelDatumLast.Name = "labelDatumLast";
			this.toolTipEingabe.SetToolTip(this.labelDatumLast, resources.GetString("labelDatumLast.ToolTip"));
			// 
			// checkBox
			// 
			this.checkBox.AccessibleDescription = null;
			this.checkBox.AccessibleName = null;
			resources.ApplyResources(this.checkBox, "checkBox");
			this.checkBox.BackgroundImage = null;
			this.checkBox.Font = null;
			this.checkBox.Name = "checkBox";
			this.toolTipEingabe.SetToolTip(this.checkBox, resources.GetString("checkBox.ToolTip"));
			this.checkBox.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
			// 
			// labelDescription
			// 
			this.labelDescription.AccessibleDescription = null;
			this.labelDescription.AccessibleName = null;
			resources.ApplyResources(this.labelDescription, "labelDescription");
			this.labelDescription.Font = null;
			this.labelDescription.ForeColor = System.Drawing.Color.CornflowerBlue;
			this.labelDescription.Name = "labelDescription";
			this.toolTipEingabe.SetToolTip(this.labelDescription, resources.GetString("labelDescription.ToolTip"));
			// 
			// DauerEingabe
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.BackgroundImage = null;
			this.Controls.Add(this.checkBox);
			this.Controls.Add(this.dateTimeDatum);
			this.Controls.Add(this.buttonLookup1);
			this.Controls.Add(this.labelInfo);
			this.Controls.Add(this.labelDatum);
			this.Controls.Add(this.textBoxName);
			this.Controls.Add(this.comboNachKonto);
			this.Controls.Add(this.comboVonKonto);
			this.Controls.Add(this.textBoxBetrag);
			this.Controls.Add(this.comboAktion);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.labelVonKonto);
			this.Controls.Add(this.labelNachKonto);
			this.Controls.Add(this.labelName);
			this.Controls.Add(this.buttonNew);
			this.Controls.Add(this.buttonUpdate);
			this.Controls.Add(this.buttonDelete);
			this.Controls.Add(this.buttonLookup2);
			this.Controls.Add(this.labelDescription);
			this.Controls.Add(this.comboPeriod);
			this.Controls.Add(this.dateTimeDatumLast);
			this.Controls.Add(this.labelDatumLast);
			this.ForeColor = System.Drawing.Color.CornflowerBlue;
			this.Name = "DauerEingabe";
			this.toolTipEingabe.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.Load += new System.EventHandler(this.BuchungEingabe_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion






		#endregion

		/// <summary>
		/// Refills the target combo with all account names. Clearing drops the selection, so
		/// callers set SelectedItem again afterwards.
		/// </summary>
		private void KontoValueChanged()
		{
			comboNachKonto.Items.Clear();
			foreach (Konto it in Global.alKonto)
			{
				comboNachKonto.Items.Add(it.Name);
			}
		}

		/// <summary>
		/// Stores the type on the copy, recolours the fields and relabels them, then fills the
		/// source combo from the list matching the type. An empty selName becomes the first entry,
		/// e.g. categories A, B with "" selects A. With an empty list nothing is chosen.
		/// </summary>
		private void AktionValueChanged(BuchungsTyp typ, string selName)
		{
			buchung.Typ = typ;
			comboVonKonto.Items.Clear();
			Color c = Global.GetAktionColor(typ);
			comboVonKonto.BackColor = c;
			textBoxName.BackColor = c;
			textBoxBetrag.BackColor = c;
			comboAktion.BackColor = c;
			// The target combo always lists accounts, so it always gets the Umbuchung colour.
			comboNachKonto.BackColor = Global.GetAktionColor(BuchungsTyp.Umbuchung);
			if(typ == BuchungsTyp.Ausgaben)
			{
				this.labelVonKonto.Text = ResourceString.Kategorie;
				this.labelNachKonto.Text = ResourceString.Konto;
				
				foreach (Ausgaben n in Global.alAusgaben)
				{
					comboVonKonto.Items.Add(n.Name);
					if (selName == "") selName = n.Name;

				}
			}
			else if(typ == BuchungsTyp.Einnahmen)
			{
				this.labelVonKonto.Text = ResourceString.Kategorie;
				this.labelNachKonto.Text = ResourceString.Konto;
				foreach (Einnahmen n in Global.alEinnahmen)
				{
					comboVonKonto.Items.Add(n.Name);
					if (selName == "") selName = n.Name;
				}
			}
			else if(typ == BuchungsTyp.Umbuchung)
			{
				this.labelVonKonto.Text = ResourceString.von_Konto;
				this.labelNachKonto.Text = ResourceString.auf_Konto;
				foreach (Konto n in Global.alKonto)
				{
					comboVonKonto.Items.Add(n.Name);
					if (selName == "") selName = n.Name;
				}
			}
			comboVonKonto.SelectedItem = selName;
		}

		/// <summary>
		/// Anzeige, Start oder Aktualisierung
		/// </summary>
		public void UpdateData()
		{
			this.textBoxName.Text	= buchung.Name;
			this.textBoxBetrag.Text	= buchung.Betrag.ToString();
			this.dateTimeDatum.Value = buchung.DatumStart;
			this.dateTimeDatumLast.Value = buchung.DatumEnde;
			this.checkBox.Checked = buchung.HabeDatumende();
			// Called directly because assigning an unchanged Checked value raises no
			// CheckedChanged, which would leave the end picker's enabled state stale.
			this.checkBox_CheckedChanged(null, null);
			// Index order must match the items added in Initialize. Setting the index fires
			// comboAktion_SelectedValueChanged, which selects the first source entry; the next
			// call then restores the stored one.
			if(buchung.Typ == BuchungsTyp.Ausgaben) 
				this.comboAktion.SelectedIndex = 0;
			else if(buchung.Typ == BuchungsTyp.Einnahmen) 
				this.comboAktion.SelectedIndex = 1;
			else if(buchung.Typ == BuchungsTyp.Umbuchung) 
				this.comboAktion.SelectedIndex = 2;
		
			this.AktionValueChanged(buchung.Typ, buchung.VonKontoString());

			KontoValueChanged();
			// The target account is only selected when accounts exist.
			if (Global.alKonto.Count > 0)
			{
				this.comboNachKonto.SelectedItem = buchung.NachKontoString();

			}

			// Same index order as Initialize and comboPeriod_SelectedValueChanged. A period not
			// listed here leaves the combo as it was.
			if (buchung.Periode == PeriodeTyp.Woche) this.comboPeriod.SelectedIndex = 0;
			else if (buchung.Periode == PeriodeTyp.VierzehnTage) this.comboPeriod.SelectedIndex = 1;
			else if (buchung.Periode == PeriodeTyp.Monat) this.comboPeriod.SelectedIndex = 2;
			else if (buchung.Periode == PeriodeTyp.ZweiMonate) this.comboPeriod.SelectedIndex = 3;
			else if (buchung.Periode == PeriodeTyp.Quartal) this.comboPeriod.SelectedIndex = 4;
			else if (buchung.Periode == PeriodeTyp.Halbjahr) this.comboPeriod.SelectedIndex = 5;
			else if (buchung.Periode == PeriodeTyp.Jahr) this.comboPeriod.SelectedIndex = 6;

		}

		/// <summary>
		/// Disable and enable add and del buttons
		/// </summary>
		/// <param name="id"></param>
		bool ChangeButtonStyle = true;
		public void BuchungSelect(int id)
		{
			if(bStatusLookup) return;	// To rigorous but secure
			
			// Suppresses button updates while UpdateData fires its many change events; SetModified
			// evaluates them once at the end.
			ChangeButtonStyle = false;

			// Reset Flags
			modified = true;

			// Create object
			if(id == 0)
			{
				// Id 0 keeps the current field values as a new record, naming it only if the name
				// is empty.
				buchung.Id = 0;

				if(buchung.Name.Length == 0) buchung.Name= ResourceString.Neue_Buchung;
			}
			else
			{
                
				// An existing record is loaded into a new object through its ToString text; the Id
				// is copied separately.
				Dauerauftrag _buchung = Global.GetDauerauftrag(id);
				buchung		= new Dauerauftrag(); 
				buchung.SetValues(_buchung.ToString());

				buchung.Id  = _buchung.Id;
			}
			
			// Set view
			UpdateData();

			// Afterwards a new record counts as modified (New can enable) and a stored one as
			// unmodified (Delete can enable).
			ChangeButtonStyle = true;
			// Set Status
			this.SetModified(id == 0);
		}
		
		private void SetModified(bool bval)
		{
			// Flag changed?
			if (bval != modified)
			{
				modified = bval;
			}

			// While suppressed, only the flag changes and the buttons keep their state.
			if (ChangeButtonStyle)
			{ 
				HelperEnable_AddFunc();
				HelperEnable_DeleteFunc();
			}
		}


		private void comboAktion_SelectedValueChanged(object sender, System.EventArgs e)
		{
			int sel = this.comboAktion.SelectedIndex;
			// Index 0 gives Ausgaben and 2 gives Umbuchung; 1 or -1 fall to Einnahmen. Passing ""
			// selects the first entry of the new list.
			BuchungsTyp typ = sel == 0 ? BuchungsTyp.Ausgaben : BuchungsTyp.Einnahmen;
			if (sel == 2) typ = BuchungsTyp.Umbuchung;
			AktionValueChanged(typ, "");
			SetModified(true);
		}

		private void comboPeriod_SelectedValueChanged(object sender, System.EventArgs e)
		{
			// Index 0 and any unmatched index, such as -1, give Woche.
			PeriodeTyp p = PeriodeTyp.Woche;
			if (comboPeriod.SelectedIndex == 1) p = PeriodeTyp.VierzehnTage;
			else if (comboPeriod.SelectedIndex == 2) p = PeriodeTyp.Monat;
			else if (comboPeriod.SelectedIndex == 3) p = PeriodeTyp.ZweiMonate;
			else if (comboPeriod.SelectedIndex == 4) p = PeriodeTyp.Quartal;
			else if (comboPeriod.SelectedIndex == 5) p = PeriodeTyp.Halbjahr;
			else if (comboPeriod.SelectedIndex == 6) p = PeriodeTyp.Jahr;
			buchung.Periode = p;
			SetModified(true);
		}


		private bool UpdateRecord()
		{
			// Newline, carriage return and tab. Tab separates the fields in newValues, so a tab in
			// a field would shift every later field.
			string s = "\n\r\t";
			char[] sep = s.ToCharArray();

			// Without an end date, the end picker takes the start date, so the stored end equals
			// the start.
			if (!checkBox.Checked)
			{
				this.dateTimeDatumLast.Value = this.dateTimeDatum.Value;
			}

			// The start must lie after today; today itself is rejected.
			if (dateTimeDatum.Value <= DateTime.Today)
			{
				MessageBox.Show(ResourceString.DatePastInvalid, Application.ProductName);
				return false;
			}

			if (textBoxName.Text.LastIndexOfAny(sep) >= 0)
			{
				MessageBox.Show(ResourceString.InvalidBemerkung, Application.ProductName);
				return false;
			}

			if (textBoxBetrag.Text.LastIndexOfAny(sep) >= 0)
			{
				MessageBox.Show(ResourceString.InvalidBetrag, Application.ProductName);
				return false;
			}
			else
			{
				try 
				{
					// Parsed with the current culture only as a check; the raw text, not `d`, goes
					// into newValues.
					double d = Double.Parse(textBoxBetrag.Text);
				} 
				catch
				{
					MessageBox.Show(ResourceString.FormatBetragFalsch);
					return false;
				}
			}
			
			// Field order: start date, period text, action text, amount, source, target, name, end
			// date, each followed by a tab. This is the string handed to SetValues.
			DateTime dd = dateTimeDatum.Value;
			string newValues	= dd.ToShortDateString() + "\t";
			newValues			+= this.comboPeriod.Text + "\t";
			newValues			+= this.comboAktion.Text + "\t";
			newValues			+= this.textBoxBetrag.Text + "\t";
			newValues			+= this.comboVonKonto.Text + "\t";
			newValues			+= this.comboNachKonto.Text + "\t";
			newValues			+= this.textBoxName.Text + "\t";
			newValues			+= this.dateTimeDatumLast.Value.ToShortDateString() + "\t";


			buchung.SetValues(newValues);

			// A record with Id 0 is made new before the result of Okay is returned.
			if (buchung.Id == 0)
			{
				buchung.MakeNew(); 
			}
			return buchung.Okay();
		}

		/// <summary>
		/// 1 is New, 2 is Update, 3 is Delete, and other ids do nothing. The buttons' Enabled state
		/// is not consulted.
		/// </summary>
		public void RemoteButton(int id)
		{
			if (id == 1) this.buttonNew_Click(null, null);
			else if ( id == 2) this.buttonUpdate_Click(null, null);
			else if ( id == 3) this.buttonDelete_Click(null, null);
		}


		private void buttonNew_Click(object sender, System.EventArgs e)
		{
			if (UpdateRecord())
			{
				DauerEventArgs args = new DauerEventArgs();
				args.Set(buchung, DataAktion.DataNew);
				dataEnterHandler(this, args);
			}
		}

		private void buttonUpdate_Click(object sender, System.EventArgs e)
		{
			// The Id is saved before UpdateRecord and written back, so the event carries the Id
			// the record had on entry. For Id 0 this also discards any Id MakeNew set.
			int id_store = buchung.Id;
			if (this.UpdateRecord())
			{
				buchung.Id = id_store;

			
				DauerEventArgs args = new DauerEventArgs();
				args.Set(buchung, DataAktion.DataUpdate);
				dataEnterHandler(this, args);
			}
		}

		private void buttonDelete_Click(object sender, System.EventArgs e)
		{
			DauerEventArgs args = new DauerEventArgs();
			args.Set(buchung, DataAktion.DataDelete);

			dataEnterHandler(this, args);
			// success is set by a subscriber. On success the copy becomes a new record (Id 0) that
			// keeps its other values, and is redisplayed.
			if(args.success)
			{
				buchung.Id = 0;
				UpdateData();
			}
		}



		/// <summary>
		/// New Task only
		/// </summary>
		/// <param name="formmain"></param>
		public void Initialize(FormMain formmain)
		{
			Global.T((int)TraceLevel.Verbose, "BuchungEingabe - Initialize", "Func");

			// Must run before other members. The combo items added here define the index mappings
			// used in UpdateData and the change handlers.
			parent = formmain;
			buchung = new Dauerauftrag();

			// Aktion form
			comboAktion.Items.Add(Global.nameAusgaben);
			comboAktion.Items.Add(Global.nameEinnahmen);
			comboAktion.Items.Add(Global.nameUmbuchung);


			comboPeriod.Items.Add(ResourceString.namePeriodeWoche);
			comboPeriod.Items.Add(ResourceString.namePeriodeVierzehnTage);
			comboPeriod.Items.Add(ResourceString.namePeriodeMonat);
			comboPeriod.Items.Add(ResourceString.namePeriodeAlle2Monate);
			comboPeriod.Items.Add(ResourceString.namePeriodeQuartal);
			comboPeriod.Items.Add(ResourceString.namePeriodeHalbjahr);
			comboPeriod.Items.Add(ResourceString.namePeriodeJahr);

			OnNewFile();

		}

		public void OnNewFile()
		{
			// Replaces the copy with a default record, displays it and re-evaluates the New
			// button.
			buchung = new Dauerauftrag();
			UpdateData();
			HelperEnable_AddFunc();

		}



		private void BuchungEingabe_Load(object sender, System.EventArgs e)
		{
		
		}


		public void DoLookup(Tabelle tabelle)
		{

			// Blocks BuchungSelect until the dialog is closed and the parent tab is updated.
			bStatusLookup = true;

			DlgLookup dlg;
			dlg = new DlgLookup();
			dlg.tabelle = tabelle;
			
			dlg.ShowDialog();
			dlg.Dispose();

			parent.UpdateTab();
			
			string s;

			bStatusLookup = false;

			// Remembers the current text, refills from the list for the current type, and
			// reselects the text if items exist. This mirrors AktionValueChanged without changing
			// colours or the default choice.
			s = comboVonKonto.Text;
			comboVonKonto.Items.Clear();
			if(buchung.Typ == BuchungsTyp.Ausgaben)
			{
				foreach (Ausgaben n in Global.alAusgaben)
				{
					comboVonKonto.Items.Add(n.Name);
				}
			}
			else if(buchung.Typ == BuchungsTyp.Einnahmen)
			{
				foreach (Einnahmen n in Global.alEinnahmen)
				{
					comboVonKonto.Items.Add(n.Name);
				}
			}
			else if(buchung.Typ == BuchungsTyp.Umbuchung)
			{
				foreach (Konto n in Global.alKonto)
				{
					comboVonKonto.Items.Add(n.Name);
				}
			}
			if (comboVonKonto.Items.Count > 0)
				comboVonKonto.SelectedItem = s;

			s = comboNachKonto.Text;
			comboNachKonto.Items.Clear();
			foreach (Konto n in Global.alKonto)
			{
				comboNachKonto.Items.Add(n.Name);
			}
			if (comboNachKonto.Items.Count > 0)
				comboNachKonto.SelectedItem = s;
			
		}

		private void buttonLookup1_Click(object sender, System.EventArgs e)
		{
			// Umbuchung, like any type other than the two tested, looks up accounts.
			Tabelle tableName = Tabelle.Konto;
			if(buchung.Typ == BuchungsTyp.Einnahmen) tableName = Tabelle.Einnahmen;
			else if(buchung.Typ == BuchungsTyp.Ausgaben) tableName = Tabelle.Ausgaben;
			this.DoLookup(tableName);

		}

		private void buttonLookup2_Click(object sender, System.EventArgs e)
		{
			this.DoLookup(Tabelle.Konto);
		}

		private void HelperEnable_AddFunc()
		{
			// New is enabled only with a non-empty name, both combos selected and the modified
			// flag set.
			bool status =		this.textBoxName.Text.Length > 0
							&&  this.comboVonKonto.SelectedIndex >= 0
							&&  this.comboNachKonto.SelectedIndex >= 0; 

			status = status && modified;

			if (this.buttonNew.Enabled != status) 
				this.buttonNew.Enabled = status;

        }

		private void HelperEnable_DeleteFunc()
		{
			// Delete needs a stored record (Id > 0) that is unmodified; Update needs a stored,
			// modified record with a name. The two are therefore never enabled together.
			bool status = false;
			if(buchung.Id > 0) status = true;
			bool status2 = status && !modified;
			if (this.buttonDelete.Enabled != status2) this.buttonDelete.Enabled = status2;

			status = status && modified;
			status = status && this.textBoxName.Text.Length > 0;

			if (this.buttonUpdate.Enabled != status) this.buttonUpdate.Enabled = status;
		}

		private void feld_TextChanged(object sender, EventArgs e)
		{
			SetModified(true);
		}

		private void dateTimeDatum_ValueChanged(object sender, System.EventArgs e)
		{
			buchung.DatumStart = dateTimeDatum.Value;
			SetModified(true);
		}

		private void dateTimeDatum_ValueChanged_1(object sender, System.EventArgs e)
		{
			// Wired to the start picker: updates the copy, marks it modified, and shows the date
			// and change count in labelInfo.
			buchung.DatumStart = dateTimeDatum.Value;
			SetModified(true);
			testCount++;
			this.labelInfo.Text = buchung.DatumStart.ToShortDateString() + "  " + testCount.ToString();
		}


		private void dateTimeDatumLast_ValueChanged(object sender, System.EventArgs e)
		{
			if (checkBox.Checked) buchung.DatumEnde = dateTimeDatumLast.Value;
			else buchung.DatumEnde = buchung.DatumStart;
			SetModified(true);
		}





		public event  DauerEnterEventHandler DataEnter
		{
			add
			{
				// Adding and removing handlers are serialised by locking on the control itself.
				lock(this)
				{
					dataEnterHandler += value;
				}
			}

			remove
			{
				lock(this)
				{
					dataEnterHandler -= value;
				}
			}
		}

		private void checkBox_CheckedChanged(object sender, System.EventArgs e)
		{
			// The end date is editable only while the checkbox is checked.
			dateTimeDatumLast.Enabled = checkBox.Checked;
		}
		

    }
}
