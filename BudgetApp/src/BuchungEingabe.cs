/*
 * A user control for entering and editing one booking record: date, action type, amount, a source
 * and a target account or category, and a note text. Initialize must run first, because it creates
 * the record and fills the action list. UpdateData copies the record into the controls, and
 * UpdateRecord validates the controls and writes them back as one tab-separated line. The New,
 * Update and Delete buttons, or RemoteButton, raise DataEnter with the record and an action, and
 * the subscribers do the storing. Each edit event calls SetModified, which sets the modified flag
 * and recomputes which buttons are enabled.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BudgetApp;

namespace BudgetApp
{
	/// <summary>
	/// Summary description for BuchungEingabe.
	/// </summary>
	public class BuchungEingabe : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Returns 0 while no record exists yet (before Initialize); a record with Id 0 is also
		/// treated as new by UpdateRecord.
		/// </summary>
		public int GetBuchungId()
		{
			if(buchung == null)
				return 0;
			return buchung.Id;
		}
		public int idRecord = 1;
		private FormMain parent = null;
		private Buchung buchung = null;
		/// <summary>
		/// Gates the buttons: New and Update need it true, Delete needs it false.
		/// </summary>
		private bool modified = false;
		/// <summary>
		/// While false, SetModified only stores the flag and leaves button states alone;
		/// BuchungSelect clears it while filling controls whose change events would otherwise
		/// re-evaluate buttons mid-load.
		/// </summary>
		private bool ChangeButtonStyle = true;

		//Controls

		private System.Windows.Forms.Button buttonNew;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox textBoxName;
		private System.Windows.Forms.TextBox textBoxBetrag;
		private System.Windows.Forms.DateTimePicker dateTimeDatum;
		private System.Windows.Forms.Button buttonUpdate;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ComboBox comboNachKonto;
		private System.Windows.Forms.ComboBox comboVonKonto;
		private System.Windows.Forms.Label labelVonKonto;
		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.Button buttonDelete;
		private System.Windows.Forms.Label labelNachKonto;
		private System.Windows.Forms.Label labelId;
		private System.Windows.Forms.Label labelDatum;
		private System.Windows.Forms.ToolTip toolTipEingabe;
		private System.Windows.Forms.Button buttonLookup1;
		private System.Windows.Forms.Button buttonLookup2;
		private System.Windows.Forms.ComboBox comboAktion;

		// Declares the event data field
		private DataEnterEventHandler DataEnterEvent;

		// Declares an event name
		public event DataEnterEventHandler DataEnter
		{
			// Subscribers receive the record and an action; buttonDelete_Click reads data.success
			// afterwards, so a handler reports its result back through the args.
			add {DataEnterEvent += value;}
			remove {DataEnterEvent -= value;}
		}

		#region Windows Form Designer generated code

		public BuchungEingabe()
		{
			// This call is required by the Windows.Forms Form Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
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

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BuchungEingabe));
			this.buttonNew = new System.Windows.Forms.Button();
			this.labelDatum = new System.Windows.Forms.Label();
			this.textBoxName = new System.Windows.Forms.TextBox();
			this.comboNachKonto = new System.Windows.Forms.ComboBox();
			this.comboVonKonto = new System.Windows.Forms.ComboBox();
			this.textBoxBetrag = new System.Windows.Forms.TextBox();
			this.comboAktion = new System.Windows.Forms.ComboBox();
			this.dateTimeDatum = new System.Windows.Forms.DateTimePicker();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.labelVonKonto = new System.Windows.Forms.Label();
			this.labelNachKonto = new System.Windows.Forms.Label();
			this.labelName = new System.Windows.Forms.Label();
			this.buttonUpdate = new System.Windows.Forms.Button();
			this.buttonDelete = new System.Windows.Forms.Button();
			this.labelId = new System.Windows.Forms.Label();
			this.toolTipEingabe = new System.Windows.Forms.ToolTip(this.components);
			this.buttonLookup1 = new System.Windows.Forms.Button();
			this.buttonLookup2 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// buttonNew
			// 
			this.buttonNew.AccessibleDescription = resources.GetString("buttonNew.AccessibleDescription");
			this.buttonNew.AccessibleName = ((string)(resources.GetObject("buttonNew.AccessibleName")));
			this.buttonNew.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonNew.Anchor")));
			this.buttonNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonNew.BackgroundImage")));
			this.buttonNew.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonNew.Dock")));
			this.buttonNew.Enabled = ((bool)(resources.GetObject("buttonNew.Enabled")));
			this.buttonNew.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonNew.FlatStyle")));
			this.buttonNew.Font = ((System.Drawing.Font)(resources.GetObject("buttonNew.Font")));
			this.buttonNew.Image = ((System.Drawing.Image)(resources.GetObject("buttonNew.Image")));
			this.buttonNew.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonNew.ImageAlign")));
			this.buttonNew.ImageIndex = ((int)(resources.GetObject("buttonNew.ImageIndex")));
			this.buttonNew.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonNew.ImeMode")));
			this.buttonNew.Location = ((System.Drawing.Point)(resources.GetObject("buttonNew.Location")));
			this.buttonNew.Name = "buttonNew";
			this.buttonNew.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonNew.RightToLeft")));
			this.buttonNew.Size = ((System.Drawing.Size)(resources.GetObject("buttonNew.Size")));
			this.buttonNew.TabIndex = ((int)(resources.GetObject("buttonNew.TabIndex")));
			this.buttonNew.Text = resources.GetString("buttonNew.Text");
			this.buttonNew.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonNew.TextAlign")));
			this.toolTipEingabe.SetToolTip(this.buttonNew, resources.GetString("buttonNew.ToolTip"));
			this.buttonNew.Visible = ((bool)(resources.GetObject("buttonNew.Visible")));
			this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
			// 
			// labelDatum
			// 
			this.labelDatum.AccessibleDescription = ((string)(resources.GetObject("labelDatum.AccessibleDescription")));
			this.labelDatum.AccessibleName = ((string)(resources.GetObject("labelDatum.AccessibleName")));
			this.labelDatum.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelDatum.Anchor")));
			this.labelDatum.AutoSize = ((bool)(resources.GetObject("labelDatum.AutoSize")));
			this.labelDatum.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelDatum.Dock")));
			this.labelDatum.Enabled = ((bool)(resources.GetObject("labelDatum.Enabled")));
			this.labelDatum.Font = ((System.Drawing.Font)(resources.GetObject("labelDatum.Font")));
			this.labelDatum.Image = ((System.Drawing.Image)(resources.GetObject("labelDatum.Image")));
			this.labelDatum.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelDatum.ImageAlign")));
			this.labelDatum.ImageIndex = ((int)(resources.GetObject("labelDatum.ImageIndex")));
			this.labelDatum.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelDatum.ImeMode")));
			this.labelDatum.Location = ((System.Drawing.Point)(resources.GetObject("labelDatum.Location")));
			this.labelDatum.Name = "labelDatum";
			this.labelDatum.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelDatum.RightToLeft")));
			this.labelDatum.Size = ((System.Drawing.Size)(resources.GetObject("labelDatum.Size")));
			this.labelDatum.TabIndex = ((int)(resources.GetObject("labelDatum.TabIndex")));
			this.labelDatum.Text = resources.GetString("labelDatum.Text");
			this.labelDatum.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelDatum.TextAlign")));
			this.toolTipEingabe.SetToolTip(this.labelDatum, resources.GetString("labelDatum.ToolTip"));
			this.labelDatum.Visible = ((bool)(resources.GetObject("labelDatum.Visible")));
			// 
			// textBoxName
			// 
			this.textBoxName.AccessibleDescription = ((string)(resources.GetObject("textBoxName.AccessibleDescription")));
			this.textBoxName.AccessibleName = ((string)(resources.GetObject("textBoxName.AccessibleName")));
			this.textBoxName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxName.Anchor")));
			this.textBoxName.AutoSize = ((bool)(resources.GetObject("textBoxName.AutoSize")));
			this.textBoxName.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxName.BackgroundImage")));
			this.textBoxName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxName.Dock")));
			this.textBoxName.Enabled = ((bool)(resources.GetObject("textBoxName.Enabled")));
			this.textBoxName.Font = ((System.Drawing.Font)(resources.GetObject("textBoxName.Font")));
			this.textBoxName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxName.ImeMode")));
			this.textBoxName.Location = ((System.Drawing.Point)(resources.GetObject("textBoxName.Location")));
			this.textBoxName.MaxLength = ((int)(resources.GetObject("textBoxName.MaxLength")));
			this.textBoxName.Multiline = ((bool)(resources.GetObject("textBoxName.Multiline")));
			this.textBoxName.Name = "textBoxName";
			this.textBoxName.PasswordChar = ((char)(resources.GetObject("textBoxName.PasswordChar")));
			this.textBoxName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxName.RightToLeft")));
			this.textBoxName.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxName.ScrollBars")));
			this.textBoxName.Size = ((System.Drawing.Size)(resources.GetObject("textBoxName.Size")));
			this.textBoxName.TabIndex = ((int)(resources.GetObject("textBoxName.TabIndex")));
			this.textBoxName.Text = resources.GetString("textBoxName.Text");
			this.textBoxName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxName.TextAlign")));
			this.toolTipEingabe.SetToolTip(this.textBoxName, resources.GetString("textBoxName.ToolTip"));
			this.textBoxName.Visible = ((bool)(resources.GetObject("textBoxName.Visible")));
			this.textBoxName.WordWrap = ((bool)(resources.GetObject("textBoxName.WordWrap")));
			this.textBoxName.TextChanged += new System.EventHandler(this.textBoxName_TextChanged);
			// 
			// comboNachKonto
			// 
			this.comboNachKonto.AccessibleDescription = ((string)(resources.GetObject("comboNachKonto.AccessibleDescription")));
			this.comboNachKonto.AccessibleName = ((string)(resources.GetObject("comboNachKonto.AccessibleName")));
			this.comboNachKonto.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboNachKonto.Anchor")));
			this.comboNachKonto.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboNachKonto.BackgroundImage")));
			this.comboNachKonto.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboNachKonto.Dock")));
			this.comboNachKonto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboNachKonto.Enabled = ((bool)(resources.GetObject("comboNachKonto.Enabled")));
			this.comboNachKonto.Font = ((System.Drawing.Font)(resources.GetObject("comboNachKonto.Font")));
			this.comboNachKonto.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboNachKonto.ImeMode")));
			this.comboNachKonto.IntegralHeight = ((bool)(resources.GetObject("comboNachKonto.IntegralHeight")));
			this.comboNachKonto.ItemHeight = ((int)(resources.GetObject("comboNachKonto.ItemHeight")));
			this.comboNachKonto.Location = ((System.Drawing.Point)(resources.GetObject("comboNachKonto.Location")));
			this.comboNachKonto.MaxDropDownItems = ((int)(resources.GetObject("comboNachKonto.MaxDropDownItems")));
			this.comboNachKonto.MaxLength = ((int)(resources.GetObject("comboNachKonto.MaxLength")));
			this.comboNachKonto.Name = "comboNachKonto";
			this.comboNachKonto.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboNachKonto.RightToLeft")));
			this.comboNachKonto.Size = ((System.Drawing.Size)(resources.GetObject("comboNachKonto.Size")));
			this.comboNachKonto.Sorted = true;
			this.comboNachKonto.TabIndex = ((int)(resources.GetObject("comboNachKonto.TabIndex")));
			this.comboNachKonto.Text = resources.GetString("comboNachKonto.Text");
			this.toolTipEingabe.SetToolTip(this.comboNachKonto, resources.GetString("comboNachKonto.ToolTip"));
			this.comboNachKonto.Visible = ((bool)(resources.GetObject("comboNachKonto.Visible")));
			this.comboNachKonto.SelectedValueChanged += new System.EventHandler(this.comboNachKonto_SelectedValueChanged);
			// 
			// comboVonKonto
			// 
			this.comboVonKonto.AccessibleDescription = ((string)(resources.GetObject("comboVonKonto.AccessibleDescription")));
			this.comboVonKonto.AccessibleName = ((string)(resources.GetObject("comboVonKonto.AccessibleName")));
			this.comboVonKonto.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboVonKonto.Anchor")));
			this.comboVonKonto.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboVonKonto.BackgroundImage")));
			this.comboVonKonto.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboVonKonto.Dock")));
			this.comboVonKonto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboVonKonto.Enabled = ((bool)(resources.GetObject("comboVonKonto.Enabled")));
			this.comboVonKonto.Font = ((System.Drawing.Font)(resources.GetObject("comboVonKonto.Font")));
			this.comboVonKonto.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboVonKonto.ImeMode")));
			this.comboVonKonto.IntegralHeight = ((bool)(resources.GetObject("comboVonKonto.IntegralHeight")));
			this.comboVonKonto.ItemHeight = ((int)(resources.GetObject("comboVonKonto.ItemHeight")));
			this.comboVonKonto.Location = ((System.Drawing.Point)(resources.GetObject("comboVonKonto.Location")));
			this.comboVonKonto.MaxDropDownItems = ((int)(resources.GetObject("comboVonKonto.MaxDropDownItems")));
			this.comboVonKonto.MaxLength = ((int)(resources.GetObject("comboVonKonto.MaxLength")));
			this.comboVonKonto.Name = "comboVonKonto";
			this.comboVonKonto.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboVonKonto.RightToLeft")));
			this.comboVonKonto.Size = ((System.Drawing.Size)(resources.GetObject("comboVonKonto.Size")));
			this.comboVonKonto.Sorted = true;
			this.comboVonKonto.TabIndex = ((int)(resources.GetObject("comboVonKonto.TabIndex")));
			this.comboVonKonto.Text = resources.GetString("comboVonKonto.Text");
			this.toolTipEingabe.SetToolTip(this.comboVonKonto, resources.GetString("comboVonKonto.ToolTip"));
			this.comboVonKonto.Visible = ((bool)(resources.GetObject("comboVonKonto.Visible")));
			this.comboVonKonto.SelectedValueChanged += new System.EventHandler(this.comboVonKonto_SelectedValueChanged);
			// 
			// textBoxBetrag
			// 
			this.textBoxBetrag.AccessibleDescription = ((string)(resources.GetObject("textBoxBetrag.AccessibleDescription")));
			this.textBoxBetrag.AccessibleName = ((string)(resources.GetObject("textBoxBetrag.AccessibleName")));
			this.textBoxBetrag.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxBetrag.Anchor")));
			this.textBoxBetrag.AutoSize = ((bool)(resources.GetObject("textBoxBetrag.AutoSize")));
			this.textBoxBetrag.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxBetrag.BackgroundImage")));
			this.textBoxBetrag.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxBetrag.Dock")));
			this.textBoxBetrag.Enabled = ((bool)(resources.GetObject("textBoxBetrag.Enabled")));
			this.textBoxBetrag.Font = ((System.Drawing.Font)(resources.GetObject("textBoxBetrag.Font")));
			this.textBoxBetrag.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxBetrag.ImeMode")));
			this.textBoxBetrag.Location = ((System.Drawing.Point)(resources.GetObject("textBoxBetrag.Location")));
			this.textBoxBetrag.MaxLength = ((int)(resources.GetObject("textBoxBetrag.MaxLength")));
			this.textBoxBetrag.Multiline = ((bool)(resources.GetObject("textBoxBetrag.Multiline")));
			this.textBoxBetrag.Name = "textBoxBetrag";
			this.textBoxBetrag.PasswordChar = ((char)(resources.GetObject("textBoxBetrag.PasswordChar")));
			this.textBoxBetrag.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxBetrag.RightToLeft")));
			this.textBoxBetrag.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxBetrag.ScrollBars")));
			this.textBoxBetrag.Size = ((System.Drawing.Size)(resources.GetObject("textBoxBetrag.Size")));
			this.textBoxBetrag.TabIndex = ((int)(resources.GetObject("textBoxBetrag.TabIndex")));
			this.textBoxBetrag.Text = resources.GetString("textBoxBetrag.Text");
			this.textBoxBetrag.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxBetrag.TextAlign")));
			this.toolTipEingabe.SetToolTip(this.textBoxBetrag, resources.GetString("textBoxBetrag.ToolTip"));
			this.textBoxBetrag.Visible = ((bool)(resources.GetObject("textBoxBetrag.Visible")));
			this.textBoxBetrag.WordWrap = ((bool)(resources.GetObject("textBoxBetrag.WordWrap")));
			this.textBoxBetrag.TextChanged += new System.EventHandler(this.textBoxBetrag_TextChanged);
			// 
			// comboAktion
			// 
			this.comboAktion.AccessibleDescription = ((string)(resources.GetObject("comboAktion.AccessibleDescription")));
			this.comboAktion.AccessibleName = ((string)(resources.GetObject("comboAktion.AccessibleName")));
			this.comboAktion.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboAktion.Anchor")));
			this.comboAktion.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboAktion.BackgroundImage")));
			this.comboAktion.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboAktion.Dock")));
			this.comboAktion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboAktion.Enabled = ((bool)(resources.GetObject("comboAktion.Enabled")));
			this.comboAktion.Font = ((System.Drawing.Font)(resources.GetObject("comboAktion.Font")));
			this.comboAktion.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboAktion.ImeMode")));
			this.comboAktion.IntegralHeight = ((bool)(resources.GetObject("comboAktion.IntegralHeight")));
			this.comboAktion.ItemHeight = ((int)(resources.GetObject("comboAktion.ItemHeight")));
			this.comboAktion.Location = ((System.Drawing.Point)(resources.GetObject("comboAktion.Location")));
			this.comboAktion.MaxDropDownItems = ((int)(resources.GetObject("comboAktion.MaxDropDownItems")));
			this.comboAktion.MaxLength = ((int)(resources.GetObject("comboAktion.MaxLength")));
			this.comboAktion.Name = "comboAktion";
			this.comboAktion.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboAktion.RightToLeft")));
			this.comboAktion.Size = ((System.Drawing.Size)(resources.GetObject("comboAktion.Size")));
			this.comboAktion.TabIndex = ((int)(resources.GetObject("comboAktion.TabIndex")));
			this.comboAktion.Text = resources.GetString("comboAktion.Text");
			this.toolTipEingabe.SetToolTip(this.comboAktion, resources.GetString("comboAktion.ToolTip"));
			this.comboAktion.Visible = ((bool)(resources.GetObject("comboAktion.Visible")));
			this.comboAktion.SelectedValueChanged += new System.EventHandler(this.comboAktion_SelectedValueChanged);
			// 
			// dateTimeDatum
			// 
			this.dateTimeDatum.AccessibleDescription = ((string)(resources.GetObject("dateTimeDatum.AccessibleDescription")));
			this.dateTimeDatum.AccessibleName = ((string)(resources.GetObject("dateTimeDatum.AccessibleName")));
			this.dateTimeDatum.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("dateTimeDatum.Anchor")));
			this.dateTimeDatum.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dateTimeDatum.BackgroundImage")));
			this.dateTimeDatum.CalendarFont = ((System.Drawing.Font)(resources.GetObject("dateTimeDatum.CalendarFont")));
			this.dateTimeDatum.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("dateTimeDatum.Dock")));
			this.dateTimeDatum.DropDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("dateTimeDatum.DropDownAlign")));
			this.dateTimeDatum.Enabled = ((bool)(resources.GetObject("dateTimeDatum.Enabled")));
			this.dateTimeDatum.Font = ((System.Drawing.Font)(resources.GetObject("dateTimeDatum.Font")));
			this.dateTimeDatum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimeDatum.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("dateTimeDatum.ImeMode")));
			this.dateTimeDatum.Location = ((System.Drawing.Point)(resources.GetObject("dateTimeDatum.Location")));
			this.dateTimeDatum.Name = "dateTimeDatum";
			this.dateTimeDatum.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("dateTimeDatum.RightToLeft")));
			this.dateTimeDatum.Size = ((System.Drawing.Size)(resources.GetObject("dateTimeDatum.Size")));
			this.dateTimeDatum.TabIndex = ((int)(resources.GetObject("dateTimeDatum.TabIndex")));
			this.toolTipEingabe.SetToolTip(this.dateTimeDatum, resources.GetString("dateTimeDatum.ToolTip"));
			this.dateTimeDatum.Visible = ((bool)(resources.GetObject("dateTimeDatum.Visible")));
			this.dateTimeDatum.ValueChanged += new System.EventHandler(this.dateTimeDatum_ValueChanged);
			// 
			// label4
			// 
			this.label4.AccessibleDescription = ((string)(resources.GetObject("label4.AccessibleDescription")));
			this.label4.AccessibleName = ((string)(resources.GetObject("label4.AccessibleName")));
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label4.Anchor")));
			this.label4.AutoSize = ((bool)(resources.GetObject("label4.AutoSize")));
			this.label4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label4.Dock")));
			this.label4.Enabled = ((bool)(resources.GetObject("label4.Enabled")));
			this.label4.Font = ((System.Drawing.Font)(resources.GetObject("label4.Font")));
			this.label4.Image = ((System.Drawing.Image)(resources.GetObject("label4.Image")));
			this.label4.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label4.ImageAlign")));
			this.label4.ImageIndex = ((int)(resources.GetObject("label4.ImageIndex")));
			this.label4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label4.ImeMode")));
			this.label4.Location = ((System.Drawing.Point)(resources.GetObject("label4.Location")));
			this.label4.Name = "label4";
			this.label4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label4.RightToLeft")));
			this.label4.Size = ((System.Drawing.Size)(resources.GetObject("label4.Size")));
			this.label4.TabIndex = ((int)(resources.GetObject("label4.TabIndex")));
			this.label4.Text = resources.GetString("label4.Text");
			this.label4.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label4.TextAlign")));
			this.toolTipEingabe.SetToolTip(this.label4, resources.GetString("label4.ToolTip"));
			this.label4.Visible = ((bool)(resources.GetObject("label4.Visible")));
			// 
			// label5
			// 
			this.label5.AccessibleDescription = ((string)(resources.GetObject("label5.AccessibleDescription")));
			this.label5.AccessibleName = ((string)(resources.GetObject("label5.AccessibleName")));
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label5.Anchor")));
			this.label5.AutoSize = ((bool)(resources.GetObject("label5.AutoSize")));
			this.label5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label5.Dock")));
			this.label5.Enabled = ((bool)(resources.GetObject("label5.Enabled")));
			this.label5.Font = ((System.Drawing.Font)(resources.GetObject("label5.Font")));
			this.label5.Image = ((System.Drawing.Image)(resources.GetObject("label5.Image")));
			this.label5.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label5.ImageAlign")));
			this.label5.ImageIndex = ((int)(resources.GetObject("label5.ImageIndex")));
			this.label5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label5.ImeMode")));
			this.label5.Location = ((System.Drawing.Point)(resources.GetObject("label5.Location")));
			this.label5.Name = "label5";
			this.label5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label5.RightToLeft")));
			this.label5.Size = ((System.Drawing.Size)(resources.GetObject("label5.Size")));
			this.label5.TabIndex = ((int)(resources.GetObject("label5.TabIndex")));
			this.label5.Text = resources.GetString("label5.Text");
			this.label5.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label5.TextAlign")));
			this.toolTipEingabe.SetToolTip(this.label5, resources.GetString("label5.ToolTip"));
			this.label5.Visible = ((bool)(resources.GetObject("label5.Visible")));
			// 
			// labelVonKonto
			// 
			this.labelVonKonto.AccessibleDescription = ((string)(resources.GetObject("labelVonKonto.AccessibleDescription")));
			this.labelVonKonto.AccessibleName = ((string)(resources.GetObject("labelVonKonto.AccessibleName")));
			this.labelVonKonto.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelVonKonto.Anchor")));
			this.labelVonKonto.AutoSize = ((bool)(resources.GetObject("labelVonKonto.AutoSize")));
			this.labelVonKonto.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelVonKonto.Dock")));
			this.labelVonKonto.Enabled = ((bool)(resources.GetObject("labelVonKonto.Enabled")));
			this.labelVonKonto.Font = ((System.Drawing.Font)(resources.GetObject("labelVonKonto.Font")));
			this.labelVonKonto.Image = ((System.Drawing.Image)(resources.GetObject("labelVonKonto.Image")));
			this.labelVonKonto.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelVonKonto.ImageAlign")));
			this.labelVonKonto.ImageIndex = ((int)(resources.GetObject("labelVonKonto.ImageIndex")));
			this.labelVonKonto.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelVonKonto.ImeMode")));
			this.labelVonKonto.Location = ((System.Drawing.Point)(resources.GetObject("labelVonKonto.Location")));
			this.labelVonKonto.Name = "labelVonKonto";
			this.labelVonKonto.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelVonKonto.RightToLeft")));
			this.labelVonKonto.Size = ((System.Drawing.Size)(resources.GetObject("labelVonKonto.Size")));
			this.labelVonKonto.TabIndex = ((int)(resources.GetObject("labelVonKonto.TabIndex")));
			this.labelVonKonto.Text = resources.GetString("labelVonKonto.Text");
			this.labelVonKonto.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelVonKonto.TextAlign")));
			this.toolTipEingabe.SetToolTip(this.labelVonKonto, resources.GetString("labelVonKonto.ToolTip"));
			this.labelVonKonto.Visible = ((bool)(resources.GetObject("labelVonKonto.Visible")));
			// 
			// labelNachKonto
			// 
			this.labelNachKonto.AccessibleDescription = ((string)(resources.GetObject("labelNachKonto.AccessibleDescription")));
			this.labelNachKonto.AccessibleName = ((string)(resources.GetObject("labelNachKonto.AccessibleName")));
			this.labelNachKonto.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelNachKonto.Anchor")));
			this.labelNachKonto.AutoSize = ((bool)(resources.GetObject("labelNachKonto.AutoSize")));
			this.labelNachKonto.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelNachKonto.Dock")));
			this.labelNachKonto.Enabled = ((bool)(resources.GetObject("labelNachKonto.Enabled")));
			this.labelNachKonto.Font = ((System.Drawing.Font)(resources.GetObject("labelNachKonto.Font")));
			this.labelNachKonto.Image = ((System.Drawing.Image)(resources.GetObject("labelNachKonto.Image")));
			this.labelNachKonto.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelNachKonto.ImageAlign")));
			this.labelNachKonto.ImageIndex = ((int)(resources.GetObject("labelNachKonto.ImageIndex")));
			this.labelNachKonto.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelNachKonto.ImeMode")));
			this.labelNachKonto.Location = ((System.Drawing.Point)(resources.GetObject("labelNachKonto.Location")));
			this.labelNachKonto.Name = "labelNachKonto";
			this.labelNachKonto.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelNachKonto.RightToLeft")));
			this.labelNachKonto.Size = ((System.Drawing.Size)(resources.GetObject("labelNachKonto.Size")));
			this.labelNachKonto.TabIndex = ((int)(resources.GetObject("labelNachKonto.TabIndex")));
			this.labelNachKonto.Text = resources.GetString("labelNachKonto.Text");
			this.labelNachKonto.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelNachKonto.TextAlign")));
			this.toolTipEingabe.SetToolTip(this.labelNachKonto, resources.GetString("labelNachKonto.ToolTip"));
			this.labelNachKonto.Visible = ((bool)(resources.GetObject("labelNachKonto.Visible")));
			// 
			// labelName
			// 
			this.labelName.AccessibleDescription = ((string)(resources.GetObject("labelName.AccessibleDescription")));
			this.labelName.AccessibleName = ((string)(resources.GetObject("labelName.AccessibleName")));
			this.labelName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelName.Anchor")));
			this.labelName.AutoSize = ((bool)(resources.GetObject("labelName.AutoSize")));
			this.labelName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelName.Dock")));
			this.labelName.Enabled = ((bool)(resources.GetObject("labelName.Enabled")));
			this.labelName.Font = ((System.Drawing.Font)(resources.GetObject("labelName.Font")));
			this.labelName.Image = ((System.Drawing.Image)(resources.GetObject("labelName.Image")));
			this.labelName.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelName.ImageAlign")));
			this.labelName.ImageIndex = ((int)(resources.GetObject("labelName.ImageIndex")));
			this.labelName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelName.ImeMode")));
			this.labelName.Location = ((System.Drawing.Point)(resources.GetObject("labelName.Location")));
			this.labelName.Name = "labelName";
			this.labelName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelName.RightToLeft")));
			this.labelName.Size = ((System.Drawing.Size)(resources.GetObject("labelName.Size")));
			this.labelName.TabIndex = ((int)(resources.GetObject("labelName.TabIndex")));
			this.labelName.Text = resources.GetString("labelName.Text");
			this.labelName.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelName.TextAlign")));
			this.toolTipEingabe.SetToolTip(this.labelName, resources.GetString("labelName.ToolTip"));
			this.labelName.Visible = ((bool)(resources.GetObject("labelName.Visible")));
			// 
			// buttonUpdate
			// 
			this.buttonUpdate.AccessibleDescription = ((string)(resources.GetObject("buttonUpdate.AccessibleDescription")));
			this.buttonUpdate.AccessibleName = ((string)(resources.GetObject("buttonUpdate.AccessibleName")));
			this.buttonUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonUpdate.Anchor")));
			this.buttonUpdate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonUpdate.BackgroundImage")));
			this.buttonUpdate.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonUpdate.Dock")));
			this.buttonUpdate.Enabled = ((bool)(resources.GetObject("buttonUpdate.Enabled")));
			this.buttonUpdate.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonUpdate.FlatStyle")));
			this.buttonUpdate.Font = ((System.Drawing.Font)(resources.GetObject("buttonUpdate.Font")));
			this.buttonUpdate.Image = ((System.Drawing.Image)(resources.GetObject("buttonUpdate.Image")));
			this.buttonUpdate.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonUpdate.ImageAlign")));
			this.buttonUpdate.ImageIndex = ((int)(resources.GetObject("buttonUpdate.ImageIndex")));
			this.buttonUpdate.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonUpdate.ImeMode")));
			this.buttonUpdate.Location = ((System.Drawing.Point)(resources.GetObject("buttonUpdate.Location")));
			this.buttonUpdate.Name = "buttonUpdate";
			this.buttonUpdate.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonUpdate.RightToLeft")));
			this.buttonUpdate.Size = ((System.Drawing.Size)(resources.GetObject("buttonUpdate.Size")));
			this.buttonUpdate.TabIndex = ((int)(resources.GetObject("buttonUpdate.TabIndex")));
			this.buttonUpdate.Text = resources.GetString("buttonUpdate.Text");
			this.buttonUpdate.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonUpdate.TextAlign")));
			this.toolTipEingabe.SetToolTip(this.buttonUpdate, resources.GetString("buttonUpdate.ToolTip"));
			this.buttonUpdate.Visible = ((bool)(resources.GetObject("buttonUpdate.Visible")));
			this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
			// 
			// buttonDelete
			// 
			this.buttonDelete.AccessibleDescription = resources.GetString("buttonDelete.AccessibleDescription");
			this.buttonDelete.AccessibleName = ((string)(resources.GetObject("buttonDelete.AccessibleName")));
			this.buttonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonDelete.Anchor")));
			this.buttonDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonDelete.BackgroundImage")));
			this.buttonDelete.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonDelete.Dock")));
			this.buttonDelete.Enabled = ((bool)(resources.GetObject("buttonDelete.Enabled")));
			this.buttonDelete.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonDelete.FlatStyle")));
			this.buttonDelete.Font = ((System.Drawing.Font)(resources.GetObject("buttonDelete.Font")));
			this.buttonDelete.Image = ((System.Drawing.Image)(resources.GetObject("buttonDelete.Image")));
			this.buttonDelete.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonDelete.ImageAlign")));
			this.buttonDelete.ImageIndex = ((int)(resources.GetObject("buttonDelete.ImageIndex")));
			this.buttonDelete.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonDelete.ImeMode")));
			this.buttonDelete.Location = ((System.Drawing.Point)(resources.GetObject("buttonDelete.Location")));
			this.buttonDelete.Name = "buttonDelete";
			this.buttonDelete.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonDelete.RightToLeft")));
			this.buttonDelete.Size = ((System.Drawing.Size)(resources.GetObject("buttonDelete.Size")));
			this.buttonDelete.TabIndex = ((int)(resources.GetObject("buttonDelete.TabIndex")));
			this.buttonDelete.Text = resources.GetString("buttonDelete.Text");
			this.buttonDelete.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonDelete.TextAlign")));
			this.toolTipEingabe.SetToolTip(this.buttonDelete, resources.GetString("buttonDelete.ToolTip"));
			this.buttonDelete.Visible = ((bool)(resources.GetObject("buttonDelete.Visible")));
			this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
			// 
			// labelId
			// 
			this.labelId.AccessibleDescription = ((string)(resources.GetObject("labelId.AccessibleDescription")));
			this.labelId.AccessibleName = ((string)(resources.GetObject("labelId.AccessibleName")));
			this.labelId.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelId.Anchor")));
			this.labelId.AutoSize = ((bool)(resources.GetObject("labelId.AutoSize")));
			this.labelId.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelId.Dock")));
			this.labelId.Enabled = ((bool)(resources.GetObject("labelId.Enabled")));
			this.labelId.Font = ((System.Drawing.Font)(resources.GetObject("labelId.Font")));
			this.labelId.ForeColor = System.Drawing.Color.IndianRed;
			this.labelId.Image = ((System.Drawing.Image)(resources.GetObject("labelId.Image")));
			this.labelId.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelId.ImageAlign")));
			this.labelId.ImageIndex = ((int)(resources.GetObject("labelId.ImageIndex")));
			this.labelId.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelId.ImeMode")));
			this.labelId.Location = ((System.Drawing.Point)(resources.GetObject("labelId.Location")));
			this.labelId.Name = "labelId";
			this.labelId.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelId.RightToLeft")));
			this.labelId.Size = ((System.Drawing.Size)(resources.GetObject("labelId.Size")));
			this.labelId.TabIndex = ((int)(resources.GetObject("labelId.TabIndex")));
			this.labelId.Text = resources.GetString("labelId.Text");
			this.labelId.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelId.TextAlign")));
			this.toolTipEingabe.SetToolTip(this.labelId, resources.GetString("labelId.ToolTip"));
			this.labelId.Visible = ((bool)(resources.GetObject("labelId.Visible")));
			// 
			// buttonLookup1
			// 
			this.buttonLookup1.AccessibleDescription = ((string)(resources.GetObject("buttonLookup1.AccessibleDescription")));
			this.buttonLookup1.AccessibleName = ((string)(resources.GetObject("buttonLookup1.AccessibleName")));
			this.buttonLookup1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonLookup1.Anchor")));
			this.buttonLookup1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonLookup1.BackgroundImage")));
			this.buttonLookup1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonLookup1.Dock")));
			this.buttonLookup1.Enabled = ((bool)(resources.GetObject("buttonLookup1.Enabled")));
			this.buttonLookup1.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonLookup1.FlatStyle")));
			this.buttonLookup1.Font = ((System.Drawing.Font)(resources.GetObject("buttonLookup1.Font")));
			this.buttonLookup1.Image = ((System.Drawing.Image)(resources.GetObject("buttonLookup1.Image")));
			this.buttonLookup1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonLookup1.ImageAlign")));
			this.buttonLookup1.ImageIndex = ((int)(resources.GetObject("buttonLookup1.ImageIndex")));
			this.buttonLookup1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonLookup1.ImeMode")));
			this.buttonLookup1.Location = ((System.Drawing.Point)(resources.GetObject("buttonLookup1.Location")));
			this.buttonLookup1.Name = "buttonLookup1";
			this.buttonLookup1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonLookup1.RightToLeft")));
			this.buttonLookup1.Size = ((System.Drawing.Size)(resources.GetObject("buttonLookup1.Size")));
			this.buttonLookup1.TabIndex = ((int)(resources.GetObject("buttonLookup1.TabIndex")));
			this.buttonLookup1.TabStop = false;
			this.buttonLookup1.Text = resources.GetString("buttonLookup1.Text");
			this.buttonLookup1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonLookup1.TextAlign")));
			this.toolTipEingabe.SetToolTip(this.buttonLookup1, resources.GetString("buttonLookup1.ToolTip"));
			this.buttonLookup1.Visible = ((bool)(resources.GetObject("buttonLookup1.Visible")));
			this.buttonLookup1.Click += new System.EventHandler(this.buttonLookup1_Click);
			// 
			// buttonLookup2
			// 
			this.buttonLookup2.AccessibleDescription = ((string)(resources.GetObject("buttonLookup2.AccessibleDescription")));
			this.buttonLookup2.AccessibleName = ((string)(resources.GetObject("buttonLookup2.AccessibleName")));
			this.buttonLookup2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonLookup2.Anchor")));
			this.buttonLookup2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonLookup2.BackgroundImage")));
			this.buttonLookup2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonLookup2.Dock")));
			this.buttonLookup2.Enabled = ((bool)(resources.GetObject("buttonLookup2.Enabled")));
			this.buttonLookup2.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonLookup2.FlatStyle")));
			this.buttonLookup2.Font = ((System.Drawing.Font)(resources.GetObject("buttonLookup2.Font")));
			this.buttonLookup2.Image = ((System.Drawing.Image)(resources.GetObject("buttonLookup2.Image")));
			this.buttonLookup2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonLookup2.ImageAlign")));
			this.buttonLookup2.ImageIndex = ((int)(resources.GetObject("buttonLookup2.ImageIndex")));
			this.buttonLookup2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonLookup2.ImeMode")));
			this.buttonLookup2.Location = ((System.Drawing.Point)(resources.GetObject("buttonLookup2.Location")));
			this.buttonLookup2.Name = "buttonLookup2";
			this.buttonLookup2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonLookup2.RightToLeft")));
			this.buttonLookup2.Size = ((System.Drawing.Size)(resources.GetObject("buttonLookup2.Size")));
			this.buttonLookup2.TabIndex = ((int)(resources.GetObject("buttonLookup2.TabIndex")));
			this.buttonLookup2.TabStop = false;
			this.buttonLookup2.Text = resources.GetString("buttonLookup2.Text");
			this.buttonLookup2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonLookup2.TextAlign")));
			this.toolTipEingabe.SetToolTip(this.buttonLookup2, resources.GetString("buttonLookup2.ToolTip"));
			this.buttonLookup2.Visible = ((bool)(resources.GetObject("buttonLookup2.Visible")));
			this.buttonLookup2.Click += new System.EventHandler(this.buttonLookup2_Click);
			// 
			// BuchungEingabe
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.buttonLookup1,
																		  this.labelId,
																		  this.labelDatum,
																		  this.textBoxName,
																		  this.comboNachKonto,
																		  this.comboVonKonto,
																		  this.textBoxBetrag,
																		  this.comboAktion,
																		  this.dateTimeDatum,
																		  this.label4,
																		  this.label5,
																		  this.labelVonKonto,
																		  this.labelNachKonto,
																		  this.labelName,
																		  this.buttonNew,
																		  this.buttonUpdate,
																		  this.buttonDelete,
																		  this.buttonLookup2});
			this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "BuchungEingabe";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.TabIndex = ((int)(resources.GetObject("$this.TabIndex")));
			this.toolTipEingabe.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));
			this.Load += new System.EventHandler(this.BuchungEingabe_Load);
			this.ResumeLayout(false);

		}
		#endregion

		void KontoValueChanged()
		{
			// Clearing drops the selection, so callers must reselect afterwards (UpdateData does);
			// the combo is Sorted, so items show alphabetically whatever the order of
			// Global.alKonto.
			comboNachKonto.Items.Clear();
			foreach(Konto konto in Global.alKonto)
				comboNachKonto.Items.Add(konto.Name);
		}

		/// <summary>
		/// Sets the record type, recolours the fields, relabels them and refills the source combo:
		/// expense categories, income categories, or accounts for a transfer. An empty selName
		/// becomes the first name in the global list, e.g. alAusgaben [Miete, Essen] selects
		/// "Miete" even though the sorted combo shows "Essen" first.
		/// </summary>
		void AktionValueChanged(BuchungsTyp typ,string selName)
		{
			buchung.Typ = typ;
			// Get a list of categories
			comboVonKonto.Items.Clear();
			Color color = Global.GetAktionColor(typ);
			comboVonKonto.BackColor = color;
			textBoxName.BackColor = color;
			textBoxBetrag.BackColor = color;
			comboAktion.BackColor = color;
			// The target combo lists accounts in every mode, so it always takes the transfer
			// colour.
			comboNachKonto.BackColor = Global.GetAktionColor(BuchungsTyp.Umbuchung);
			if(typ == BuchungsTyp.Ausgaben)
			{
				labelVonKonto.Text = Global.X.GetString("Kategorie");
				labelNachKonto.Text = Global.X.GetString("Konto");
				foreach(Ausgaben aus in Global.alAusgaben)
				{
					comboVonKonto.Items.Add(aus.Name);
					if(selName == "")selName = aus.Name;
				}
			}
			else if(typ == BuchungsTyp.Einnahmen)
			{
				labelVonKonto.Text = Global.X.GetString("Kategorie");
				labelNachKonto.Text = Global.X.GetString("Konto");
				foreach(Einnahmen ein in Global.alEinnahmen)
				{
					comboVonKonto.Items.Add(ein.Name);
					if(selName == "")selName = ein.Name;
				}
			}
			else if(typ == BuchungsTyp.Umbuchung)
			{
				labelVonKonto.Text = Global.X.GetString("von Konto");
				labelNachKonto.Text = Global.X.GetString("auf Konto");
				foreach(Konto kon in Global.alKonto)
				{
					comboVonKonto.Items.Add(kon.Name);
					if(selName == "")selName = kon.Name;
				}
			}
			if(idRecord > 0)idRecord = Global.Width + 1111;

			comboVonKonto.SelectedItem = selName;
		}

		/// <summary>
		/// Setting comboAktion.SelectedIndex can fire comboAktion_SelectedValueChanged, which
		/// refills the source list with an empty selection; the explicit AktionValueChanged call
		/// below then reselects the record's stored source name.
		/// </summary>
		public void UpdateData()
		{
			// update from data struct
			labelId.Text = buchung.Id.ToString();
			textBoxName.Text = buchung.Name;
			textBoxBetrag.Text = buchung.Betrag.ToString();

			dateTimeDatum.Value = buchung.Datum;

			if(buchung.Typ == BuchungsTyp.Ausgaben)
				comboAktion.SelectedIndex = 0;
			else if(buchung.Typ == BuchungsTyp.Einnahmen)
				comboAktion.SelectedIndex = 1;
			else if(buchung.Typ == BuchungsTyp.Umbuchung)
				comboAktion.SelectedIndex = 2;
			
			AktionValueChanged(buchung.Typ,buchung.VonKontoString());
			KontoValueChanged();

			// Only selects a target when accounts exist to choose from.
			if(Global.alKonto.Count > 0)
				comboNachKonto.SelectedItem = buchung.NachKontoString();
		}

		/// <summary>
		/// Id 0 is ignored. The stored record is copied through its ToString text, so edits touch
		/// only the copy until an update event; Id and the frozen state are carried over
		/// explicitly.
		/// </summary>
		public void BuchungSelect(int id)
		{
			if(id == 0)
				return;

			ChangeButtonStyle = false;

			modified = true;

			// existing record
			Buchung buc = Global.GetBuchung(id);
			buchung = new Buchung(buc.ToString());
			buchung = new Buchung();
			buchung.SetValues(buc.ToString());
			buchung.Id = buc.Id;
			// dependent fields
			if(buchung.Freezed)
				buchung.Frozen = true;

			UpdateData();

			ChangeButtonStyle = true;

			// id is never 0 here, so this passes false: a freshly loaded record counts as
			// unmodified, which enables Delete rather than New or Update.
			SetModified(id == 0);
		}

		void SetModified(bool bval)
		{
			if(modified != bval)
				modified = bval;

			if(ChangeButtonStyle)
			{
				HelperEnable_AddFunc();
				HelperEnable_DeleteFunc();
			}
		}

		private void comboAktion_SelectedValueChanged(object sender, System.EventArgs e)
		{
			// Index 0 gives expenses and 2 gives transfer; any other index, including 1 or -1,
			// gives income.
			BuchungsTyp typ = (comboAktion.SelectedIndex == 0)
				? BuchungsTyp.Ausgaben : BuchungsTyp.Einnahmen;
			if(comboAktion.SelectedIndex == 2)
				typ = BuchungsTyp.Umbuchung;

			AktionValueChanged(typ,"");
			if(idRecord == 0) Global.IdKonto = 0;
			idRecord = -1;

			SetModified(true);
		}

		// reads the input into the record, returns true if it is valid
		bool UpdateRecord()
		{
		// == begin block (check exceptions)
			string AVALIDT = "\r\n\t";	// invalid characters
			char[] CVALIDT = AVALIDT.ToCharArray();

			// CR, LF and tab are rejected because the record is built below as one tab-separated
			// line; a tab in the note would add an extra field.
			if(textBoxName.Text.LastIndexOfAny(CVALIDT) >= 0)
			{
				MessageBox.Show(Global.X.GetString("InvalidBemerkung"), Application.ProductName);
				return false;
			}
			if(textBoxBetrag.Text.LastIndexOfAny(CVALIDT) >= 0)
			{
				MessageBox.Show(Global.X.GetString("InvalidBetrag"), Application.ProductName);
				return false;
			}
			try
			{
				// Only checks that the amount parses as a number; the record still receives the
				// amount as text.
				double.Parse(textBoxBetrag.Text);
			}
			catch
			{
				MessageBox.Show(Global.TXT("FormatBetragFalsch"));
				return false;
			}

		// == end block
			DateTime date = dateTimeDatum.Value;

			string s;
			// Six fields in fixed order: date, action text, amount, source, target, note;
			// Buchung.SetValues must read them in this same order.
			s	= date.ToShortDateString() + "\t";
			s	+= comboAktion.Text + "\t";
			s	+= textBoxBetrag.Text + "\t";
			s	+= comboVonKonto.Text + "\t";
			s	+= comboNachKonto.Text + "\t";
			s	+= textBoxName.Text;

			buchung.SetValues(s);

			// Id 0 marks a new record, which gets an id from MakeNew; the result is whatever
			// Okay() decides about the filled record.
			if(buchung.Id == 0)  // new id
				buchung.MakeNew();
			
			return buchung.Okay();
		}

		public void RemoteButton(int id)
		{
			// 1 = New, 2 = Update, 3 = Delete, and other ids do nothing; the handlers get null
			// sender and args.
			if(id==1) buttonNew_Click(null,null);
			else if(id==2) buttonUpdate_Click(null,null);
			else if(id==3) buttonDelete_Click(null,null);
		}

		private void buttonNew_Click(object sender, EventArgs e)
		{
			if(!UpdateRecord())
				return;

			DataEventArgs data = new DataEventArgs();
			data.Set(buchung, DataAktion.DataNew);
			DataEnterEvent(this, data);
		}

		private void buttonUpdate_Click(object sender, EventArgs e)
		{
			// The id is saved before UpdateRecord, which can call MakeNew, and restored
			// afterwards, so the update event carries the record's previous id.
			int id=buchung.Id;
			if(UpdateRecord())
			{
				buchung.Id=id;

				DataEventArgs data = new DataEventArgs();
				data.Set(buchung, DataAktion.DataUpdate);
                DataEnterEvent(this, data);
			}
		}

		/// <summary>
		/// Deletes without validating input. On success the id is reset to 0, so the values left in
		/// the controls are treated as a new record.
		/// </summary>
		private void buttonDelete_Click(object sender, EventArgs e)
		{
			DataEventArgs data = new DataEventArgs();
			data.Set(buchung, DataAktion.DataDelete);
            DataEnterEvent(this, data);
			if(data.success)
			{
				buchung.Id = 0;
				UpdateData();
			}
		}


		/// <summary>
		/// The action items are added in a fixed order (0 expenses, 1 income, 2 transfer), which
		/// the index mapping in UpdateData and comboAktion_SelectedValueChanged depends on; parent
		/// is needed later by DoLookup.
		/// </summary>
		public void Initialize(FormMain formmain)
		{
			Global.T((int)TraceLevel.Verbose,"BuchungEingabe - Initialize","Func");

			parent = formmain;

			buchung = new Buchung();

			comboAktion.Items.Add(Global.nameAusgaben);
			comboAktion.Items.Add(Global.nameEinnahmen);
			comboAktion.Items.Add(Global.nameUmbuchung);
			UpdateData();
		}

		public void OnNewFile()
		{
			buchung = new Buchung();
			UpdateData();
			HelperEnable_AddFunc();
		}

		private void BuchungEingabe_Load(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Shows the lookup dialog modally for the given table, then reloads the controls, since
		/// the category or account lists may have changed, and refreshes the parent's tab.
		/// </summary>
		public void DoLookup(Tabelle tabelle)
		{
			DlgLookup lookup = new DlgLookup();
			lookup.tabelle = tabelle;
			lookup.ShowDialog();
			lookup.Dispose();
			UpdateData();
			parent.UpdateTab();
		}


		private void buttonLookup1_Click(object sender, System.EventArgs e)
		{
			// Picks the table whose names fill the source combo for the current type: income or
			// expense categories, or accounts for a transfer.
			Tabelle tab = Tabelle.Konto;
			if(buchung.Typ == BuchungsTyp.Einnahmen) tab = Tabelle.Einnahmen;
			if(buchung.Typ == BuchungsTyp.Ausgaben) tab = Tabelle.Ausgaben;
			DoLookup(tab);
		}

		private void buttonLookup2_Click(object sender, System.EventArgs e)
		{
			DoLookup(Tabelle.Konto);
		}

		private void HelperEnable_AddFunc()
		{
			// New needs note text, a selection in both combos, a record not Freezed, and unsaved
			// changes.
			bool valid = (textBoxName.Text.Length > 0)
				&& (comboVonKonto.SelectedIndex >= 0)
				&& (comboNachKonto.SelectedIndex >= 0);
			bool frozen = buchung.Freezed;
			valid = valid && !frozen && modified;
			if(buttonNew.Enabled != valid) buttonNew.Enabled = valid;
		}

		private void HelperEnable_DeleteFunc()
		{
			bool valid = false;
			bool frozen = buchung.Freezed || buchung.Frozen;
			// A record needs a positive id and neither frozen flag; Delete then also needs it
			// unmodified, while Update needs it modified with note text, so the two are never
			// enabled together.
			if(!frozen && buchung.Id>0) valid = true;
			bool enabled = valid && !modified;
			if(buttonDelete.Enabled != enabled) buttonDelete.Enabled = enabled;
			valid = valid && modified && (textBoxName.Text.Length > 0);
			if(buttonUpdate.Enabled != valid) buttonUpdate.Enabled = valid;
		}

		private void dateTimeDatum_ValueChanged(object sender, System.EventArgs e)
		{
			// The date goes into the record at once; the other fields reach it only through
			// UpdateRecord.
			buchung.Datum = dateTimeDatum.Value;
			SetModified(true);
		}

		private void textBoxName_TextChanged(object sender, System.EventArgs e)
		{
			SetModified(true);
		}

		private void textBoxBetrag_TextChanged(object sender, System.EventArgs e)
		{
			SetModified(true);
		}

		private void comboVonKonto_TextChanged(object sender, System.EventArgs e)
		{
			SetModified(true);
		}

		private void comboVonKonto_SelectedValueChanged(object sender, System.EventArgs e)
		{
			SetModified(true);
		}

		private void comboNachKonto_SelectedValueChanged(object sender, System.EventArgs e)
		{
			SetModified(true);
		}
	}
}
