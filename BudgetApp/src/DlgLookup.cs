/*
 * Edits three lookup lists kept in Global (alKonto, alEinnahmen, alAusgaben), one per tab of the
 * dialog. Load fills all three list views. Selecting a row copies its text into the name and value
 * boxes and records selectedId and usage. New, Update and Delete pass the current record to
 * Global's Datensatz methods and then refill the current list. The field tabelle follows the
 * selected tab and decides which list and record type each handler works on. On closing, all three
 * lists are sorted and a lookup-change notification is sent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BudgetApp {
	public class DlgLookup : System.Windows.Forms.Form {
		private System.Windows.Forms.Button buttonNew;
		private System.Windows.Forms.Button buttonDelete;
		private System.Windows.Forms.Button buttonClose;
		private System.Windows.Forms.Label labelValue;
		private System.Windows.Forms.TextBox textBoxName;
		private System.Windows.Forms.TextBox textBoxValue;
		private System.Windows.Forms.Button buttonUpdate;
		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage tabPageEinnahmen;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ListView listViewEinnahmen;
		private System.Windows.Forms.ListView listViewAusgaben;
		private System.Windows.Forms.ListView listViewKonto;
		private System.Windows.Forms.TabPage tabPageAusgaben;
		private System.Windows.Forms.ColumnHeader columnExpName;
		private System.Windows.Forms.ColumnHeader columnAccName;
		private System.Windows.Forms.ColumnHeader columnAccValue;
		private System.Windows.Forms.ColumnHeader columnExpDetail;
        private System.Windows.Forms.TabPage tabPageKonto;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Id taken from the selected row's Tag; 0 means no row is selected, which disables Update
		/// and Delete.
		/// </summary>
		int selectedId = 0;
		/// <summary>
		/// Usage count of the selected record, read in SelectedIndexChanged; Delete is enabled only
		/// while it is 0.
		/// </summary>
		int usage = 0;
		/// <summary>
		/// Public, so a caller can set it before the dialog loads to choose the starting tab;
		/// afterwards the tab change handler keeps it in step.
		/// </summary>
		public Tabelle tabelle = Tabelle.Konto;

		public DlgLookup() {
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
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

		private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DlgLookup));
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.buttonNew = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.labelValue = new System.Windows.Forms.Label();
            this.textBoxValue = new System.Windows.Forms.TextBox();
            this.buttonUpdate = new System.Windows.Forms.Button();
            this.labelName = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageEinnahmen = new System.Windows.Forms.TabPage();
            this.listViewEinnahmen = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.tabPageAusgaben = new System.Windows.Forms.TabPage();
            this.listViewAusgaben = new System.Windows.Forms.ListView();
            this.columnExpName = new System.Windows.Forms.ColumnHeader();
            this.columnExpDetail = new System.Windows.Forms.ColumnHeader();
            this.tabPageKonto = new System.Windows.Forms.TabPage();
            this.listViewKonto = new System.Windows.Forms.ListView();
            this.columnAccName = new System.Windows.Forms.ColumnHeader();
            this.columnAccValue = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.tabControl.SuspendLayout();
            this.tabPageEinnahmen.SuspendLayout();
            this.tabPageAusgaben.SuspendLayout();
            this.tabPageKonto.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxName
            // 
            this.textBoxName.AccessibleDescription = ((string)(resources.GetObject("textBoxName.AccessibleDescription")));
            this.textBoxName.AccessibleName = ((string)(resources.GetObject("textBoxName.AccessibleName")));
            this.textBoxName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxName.Anchor")));
            this.textBoxName.AutoSize = ((bool)(resources.GetObject("textBoxName.AutoSize")));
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
            this.textBoxName.Visible = ((bool)(resources.GetObject("textBoxName.Visible")));
            this.textBoxName.WordWrap = ((bool)(resources.GetObject("textBoxName.WordWrap")));
            this.textBoxName.TextChanged += new System.EventHandler(this.textBoxName_TextChanged);
            // 
            // buttonNew
            // 
            this.buttonNew.AccessibleDescription = ((string)(resources.GetObject("buttonNew.AccessibleDescription")));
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
            this.buttonNew.Visible = ((bool)(resources.GetObject("buttonNew.Visible")));
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.AccessibleDescription = ((string)(resources.GetObject("buttonDelete.AccessibleDescription")));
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
            this.buttonDelete.Visible = ((bool)(resources.GetObject("buttonDelete.Visible")));
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.AccessibleDescription = ((string)(resources.GetObject("buttonClose.AccessibleDescription")));
            this.buttonClose.AccessibleName = ((string)(resources.GetObject("buttonClose.AccessibleName")));
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonClose.Anchor")));
            this.buttonClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonClose.BackgroundImage")));
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonClose.Dock")));
            this.buttonClose.Enabled = ((bool)(resources.GetObject("buttonClose.Enabled")));
            this.buttonClose.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonClose.FlatStyle")));
            this.buttonClose.Font = ((System.Drawing.Font)(resources.GetObject("buttonClose.Font")));
            this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
            this.buttonClose.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonClose.ImageAlign")));
            this.buttonClose.ImageIndex = ((int)(resources.GetObject("buttonClose.ImageIndex")));
            this.buttonClose.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonClose.ImeMode")));
            this.buttonClose.Location = ((System.Drawing.Point)(resources.GetObject("buttonClose.Location")));
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonClose.RightToLeft")));
            this.buttonClose.Size = ((System.Drawing.Size)(resources.GetObject("buttonClose.Size")));
            this.buttonClose.TabIndex = ((int)(resources.GetObject("buttonClose.TabIndex")));
            this.buttonClose.Text = resources.GetString("buttonClose.Text");
            this.buttonClose.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonClose.TextAlign")));
            this.buttonClose.Visible = ((bool)(resources.GetObject("buttonClose.Visible")));
            // 
            // labelValue
            // 
            this.labelValue.AccessibleDescription = ((string)(resources.GetObject("labelValue.AccessibleDescription")));
            this.labelValue.AccessibleName = ((string)(resources.GetObject("labelValue.AccessibleName")));
            this.labelValue.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelValue.Anchor")));
            this.labelValue.AutoSize = ((bool)(resources.GetObject("labelValue.AutoSize")));
            this.labelValue.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelValue.Dock")));
            this.labelValue.Enabled = ((bool)(resources.GetObject("labelValue.Enabled")));
            this.labelValue.Font = ((System.Drawing.Font)(resources.GetObject("labelValue.Font")));
            this.labelValue.Image = ((System.Drawing.Image)(resources.GetObject("labelValue.Image")));
            this.labelValue.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelValue.ImageAlign")));
            this.labelValue.ImageIndex = ((int)(resources.GetObject("labelValue.ImageIndex")));
            this.labelValue.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelValue.ImeMode")));
            this.labelValue.Location = ((System.Drawing.Point)(resources.GetObject("labelValue.Location")));
            this.labelValue.Name = "labelValue";
            this.labelValue.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelValue.RightToLeft")));
            this.labelValue.Size = ((System.Drawing.Size)(resources.GetObject("labelValue.Size")));
            this.labelValue.TabIndex = ((int)(resources.GetObject("labelValue.TabIndex")));
            this.labelValue.Text = resources.GetString("labelValue.Text");
            this.labelValue.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelValue.TextAlign")));
            this.labelValue.Visible = ((bool)(resources.GetObject("labelValue.Visible")));
            // 
            // textBoxValue
            // 
            this.textBoxValue.AccessibleDescription = ((string)(resources.GetObject("textBoxValue.AccessibleDescription")));
            this.textBoxValue.AccessibleName = ((string)(resources.GetObject("textBoxValue.AccessibleName")));
            this.textBoxValue.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxValue.Anchor")));
            this.textBoxValue.AutoSize = ((bool)(resources.GetObject("textBoxValue.AutoSize")));
            this.textBoxValue.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxValue.BackgroundImage")));
            this.textBoxValue.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxValue.Dock")));
            this.textBoxValue.Enabled = ((bool)(resources.GetObject("textBoxValue.Enabled")));
            this.textBoxValue.Font = ((System.Drawing.Font)(resources.GetObject("textBoxValue.Font")));
            this.textBoxValue.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxValue.ImeMode")));
            this.textBoxValue.Location = ((System.Drawing.Point)(resources.GetObject("textBoxValue.Location")));
            this.textBoxValue.MaxLength = ((int)(resources.GetObject("textBoxValue.MaxLength")));
            this.textBoxValue.Multiline = ((bool)(resources.GetObject("textBoxValue.Multiline")));
            this.textBoxValue.Name = "textBoxValue";
            this.textBoxValue.PasswordChar = ((char)(resources.GetObject("textBoxValue.PasswordChar")));
            this.textBoxValue.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxValue.RightToLeft")));
            this.textBoxValue.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxValue.ScrollBars")));
            this.textBoxValue.Size = ((System.Drawing.Size)(resources.GetObject("textBoxValue.Size")));
            this.textBoxValue.TabIndex = ((int)(resources.GetObject("textBoxValue.TabIndex")));
            this.textBoxValue.Text = resources.GetString("textBoxValue.Text");
            this.textBoxValue.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxValue.TextAlign")));
            this.textBoxValue.Visible = ((bool)(resources.GetObject("textBoxValue.Visible")));
            this.textBoxValue.WordWrap = ((bool)(resources.GetObject("textBoxValue.WordWrap")));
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
            this.buttonUpdate.Visible = ((bool)(resources.GetObject("buttonUpdate.Visible")));
            this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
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
            this.labelName.Visible = ((bool)(resources.GetObject("labelName.Visible")));
            // 
            // tabControl
            // 
            this.tabControl.AccessibleDescription = ((string)(resources.GetObject("tabControl.AccessibleDescription")));
            this.tabControl.AccessibleName = ((string)(resources.GetObject("tabControl.AccessibleName")));
            this.tabControl.Alignment = ((System.Windows.Forms.TabAlignment)(resources.GetObject("tabControl.Alignment")));
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabControl.Anchor")));
            this.tabControl.Appearance = ((System.Windows.Forms.TabAppearance)(resources.GetObject("tabControl.Appearance")));
            this.tabControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabControl.BackgroundImage")));
            this.tabControl.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.tabPageEinnahmen,
            this.tabPageAusgaben,
            this.tabPageKonto});
            this.tabControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabControl.Dock")));
            this.tabControl.Enabled = ((bool)(resources.GetObject("tabControl.Enabled")));
            this.tabControl.Font = ((System.Drawing.Font)(resources.GetObject("tabControl.Font")));
            this.tabControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabControl.ImeMode")));
            this.tabControl.ItemSize = ((System.Drawing.Size)(resources.GetObject("tabControl.ItemSize")));
            this.tabControl.Location = ((System.Drawing.Point)(resources.GetObject("tabControl.Location")));
            this.tabControl.Name = "tabControl";
            this.tabControl.Padding = ((System.Drawing.Point)(resources.GetObject("tabControl.Padding")));
            this.tabControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabControl.RightToLeft")));
            this.tabControl.SelectedIndex = 0;
            this.tabControl.ShowToolTips = ((bool)(resources.GetObject("tabControl.ShowToolTips")));
            this.tabControl.Size = ((System.Drawing.Size)(resources.GetObject("tabControl.Size")));
            this.tabControl.TabIndex = ((int)(resources.GetObject("tabControl.TabIndex")));
            this.tabControl.TabStop = false;
            this.tabControl.Text = resources.GetString("tabControl.Text");
            this.tabControl.Visible = ((bool)(resources.GetObject("tabControl.Visible")));
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tabPageEinnahmen
            // 
            this.tabPageEinnahmen.AccessibleDescription = ((string)(resources.GetObject("tabPageEinnahmen.AccessibleDescription")));
            this.tabPageEinnahmen.AccessibleName = ((string)(resources.GetObject("tabPageEinnahmen.AccessibleName")));
            this.tabPageEinnahmen.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPageEinnahmen.Anchor")));
            this.tabPageEinnahmen.AutoScroll = ((bool)(resources.GetObject("tabPageEinnahmen.AutoScroll")));
            this.tabPageEinnahmen.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPageEinnahmen.AutoScrollMargin")));
            this.tabPageEinnahmen.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPageEinnahmen.AutoScrollMinSize")));
            this.tabPageEinnahmen.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPageEinnahmen.BackgroundImage")));
            this.tabPageEinnahmen.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.listViewEinnahmen});
            this.tabPageEinnahmen.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPageEinnahmen.Dock")));
            this.tabPageEinnahmen.Enabled = ((bool)(resources.GetObject("tabPageEinnahmen.Enabled")));
            this.tabPageEinnahmen.Font = ((System.Drawing.Font)(resources.GetObject("tabPageEinnahmen.Font")));
            this.tabPageEinnahmen.ImageIndex = ((int)(resources.GetObject("tabPageEinnahmen.ImageIndex")));
            this.tabPageEinnahmen.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPageEinnahmen.ImeMode")));
            this.tabPageEinnahmen.Location = ((System.Drawing.Point)(resources.GetObject("tabPageEinnahmen.Location")));
            this.tabPageEinnahmen.Name = "tabPageEinnahmen";
            this.tabPageEinnahmen.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPageEinnahmen.RightToLeft")));
            this.tabPageEinnahmen.Size = ((System.Drawing.Size)(resources.GetObject("tabPageEinnahmen.Size")));
            this.tabPageEinnahmen.TabIndex = ((int)(resources.GetObject("tabPageEinnahmen.TabIndex")));
            this.tabPageEinnahmen.Text = resources.GetString("tabPageEinnahmen.Text");
            this.tabPageEinnahmen.ToolTipText = resources.GetString("tabPageEinnahmen.ToolTipText");
            this.tabPageEinnahmen.Visible = ((bool)(resources.GetObject("tabPageEinnahmen.Visible")));
            // 
            // listViewEinnahmen
            // 
            this.listViewEinnahmen.AccessibleDescription = ((string)(resources.GetObject("listViewEinnahmen.AccessibleDescription")));
            this.listViewEinnahmen.AccessibleName = ((string)(resources.GetObject("listViewEinnahmen.AccessibleName")));
            this.listViewEinnahmen.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("listViewEinnahmen.Alignment")));
            this.listViewEinnahmen.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listViewEinnahmen.Anchor")));
            this.listViewEinnahmen.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listViewEinnahmen.BackgroundImage")));
            this.listViewEinnahmen.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewEinnahmen.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.listViewEinnahmen.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listViewEinnahmen.Dock")));
            this.listViewEinnahmen.Enabled = ((bool)(resources.GetObject("listViewEinnahmen.Enabled")));
            this.listViewEinnahmen.Font = ((System.Drawing.Font)(resources.GetObject("listViewEinnahmen.Font")));
            this.listViewEinnahmen.FullRowSelect = true;
            this.listViewEinnahmen.GridLines = true;
            this.listViewEinnahmen.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewEinnahmen.HideSelection = false;
            this.listViewEinnahmen.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listViewEinnahmen.ImeMode")));
            this.listViewEinnahmen.LabelWrap = ((bool)(resources.GetObject("listViewEinnahmen.LabelWrap")));
            this.listViewEinnahmen.Location = ((System.Drawing.Point)(resources.GetObject("listViewEinnahmen.Location")));
            this.listViewEinnahmen.MultiSelect = false;
            this.listViewEinnahmen.Name = "listViewEinnahmen";
            this.listViewEinnahmen.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listViewEinnahmen.RightToLeft")));
            this.listViewEinnahmen.Size = ((System.Drawing.Size)(resources.GetObject("listViewEinnahmen.Size")));
            this.listViewEinnahmen.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listViewEinnahmen.TabIndex = ((int)(resources.GetObject("listViewEinnahmen.TabIndex")));
            this.listViewEinnahmen.Text = resources.GetString("listViewEinnahmen.Text");
            this.listViewEinnahmen.View = System.Windows.Forms.View.Details;
            this.listViewEinnahmen.Visible = ((bool)(resources.GetObject("listViewEinnahmen.Visible")));
            this.listViewEinnahmen.SelectedIndexChanged += new System.EventHandler(this.listViewEinnahmen_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = resources.GetString("columnHeader1.Text");
            this.columnHeader1.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader1.TextAlign")));
            this.columnHeader1.Width = ((int)(resources.GetObject("columnHeader1.Width")));
            // 
            // tabPageAusgaben
            // 
            this.tabPageAusgaben.AccessibleDescription = ((string)(resources.GetObject("tabPageAusgaben.AccessibleDescription")));
            this.tabPageAusgaben.AccessibleName = ((string)(resources.GetObject("tabPageAusgaben.AccessibleName")));
            this.tabPageAusgaben.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPageAusgaben.Anchor")));
            this.tabPageAusgaben.AutoScroll = ((bool)(resources.GetObject("tabPageAusgaben.AutoScroll")));
            this.tabPageAusgaben.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPageAusgaben.AutoScrollMargin")));
            this.tabPageAusgaben.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPageAusgaben.AutoScrollMinSize")));
            this.tabPageAusgaben.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPageAusgaben.BackgroundImage")));
            this.tabPageAusgaben.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.listViewAusgaben});
            this.tabPageAusgaben.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPageAusgaben.Dock")));
            this.tabPageAusgaben.Enabled = ((bool)(resources.GetObject("tabPageAusgaben.Enabled")));
            this.tabPageAusgaben.Font = ((System.Drawing.Font)(resources.GetObject("tabPageAusgaben.Font")));
            this.tabPageAusgaben.ImageIndex = ((int)(resources.GetObject("tabPageAusgaben.ImageIndex")));
            this.tabPageAusgaben.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPageAusgaben.ImeMode")));
            this.tabPageAusgaben.Location = ((System.Drawing.Point)(resources.GetObject("tabPageAusgaben.Location")));
            this.tabPageAusgaben.Name = "tabPageAusgaben";
            this.tabPageAusgaben.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPageAusgaben.RightToLeft")));
            this.tabPageAusgaben.Size = ((System.Drawing.Size)(resources.GetObject("tabPageAusgaben.Size")));
            this.tabPageAusgaben.TabIndex = ((int)(resources.GetObject("tabPageAusgaben.TabIndex")));
            this.tabPageAusgaben.Text = resources.GetString("tabPageAusgaben.Text");
            this.tabPageAusgaben.ToolTipText = resources.GetString("tabPageAusgaben.ToolTipText");
            this.tabPageAusgaben.Visible = ((bool)(resources.GetObject("tabPageAusgaben.Visible")));
            // 
            // listViewAusgaben
            // 
            this.listViewAusgaben.AccessibleDescription = ((string)(resources.GetObject("listViewAusgaben.AccessibleDescription")));
            this.listViewAusgaben.AccessibleName = ((string)(resources.GetObject("listViewAusgaben.AccessibleName")));
            this.listViewAusgaben.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("listViewAusgaben.Alignment")));
            this.listViewAusgaben.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listViewAusgaben.Anchor")));
            this.listViewAusgaben.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listViewAusgaben.BackgroundImage")));
            this.listViewAusgaben.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewAusgaben.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnExpName,
            this.columnExpDetail});
            this.listViewAusgaben.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listViewAusgaben.Dock")));
            this.listViewAusgaben.Enabled = ((bool)(resources.GetObject("listViewAusgaben.Enabled")));
            this.listViewAusgaben.Font = ((System.Drawing.Font)(resources.GetObject("listViewAusgaben.Font")));
            this.listViewAusgaben.FullRowSelect = true;
            this.listViewAusgaben.GridLines = true;
            this.listViewAusgaben.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewAusgaben.HideSelection = false;
            this.listViewAusgaben.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listViewAusgaben.ImeMode")));
            this.listViewAusgaben.LabelWrap = ((bool)(resources.GetObject("listViewAusgaben.LabelWrap")));
            this.listViewAusgaben.Location = ((System.Drawing.Point)(resources.GetObject("listViewAusgaben.Location")));
            this.listViewAusgaben.MultiSelect = false;
            this.listViewAusgaben.Name = "listViewAusgaben";
            this.listViewAusgaben.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listViewAusgaben.RightToLeft")));
            this.listViewAusgaben.Size = ((System.Drawing.Size)(resources.GetObject("listViewAusgaben.Size")));
            this.listViewAusgaben.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listViewAusgaben.TabIndex = ((int)(resources.GetObject("listViewAusgaben.TabIndex")));
            this.listViewAusgaben.Text = resources.GetString("listViewAusgaben.Text");
            this.listViewAusgaben.View = System.Windows.Forms.View.Details;
            this.listViewAusgaben.Visible = ((bool)(resources.GetObject("listViewAusgaben.Visible")));
            this.listViewAusgaben.SelectedIndexChanged += new System.EventHandler(this.listViewAusgaben_SelectedIndexChanged);
            // 
            // columnExpName
            // 
            this.columnExpName.Text = resources.GetString("columnExpName.Text");
            this.columnExpName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnExpName.TextAlign")));
            this.columnExpName.Width = ((int)(resources.GetObject("columnExpName.Width")));
            // 
            // columnExpDetail
            // 
            this.columnExpDetail.Text = resources.GetString("columnExpDetail.Text");
            this.columnExpDetail.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnExpDetail.TextAlign")));
            this.columnExpDetail.Width = ((int)(resources.GetObject("columnExpDetail.Width")));
            // 
            // tabPageKonto
            // 
            this.tabPageKonto.AccessibleDescription = ((string)(resources.GetObject("tabPageKonto.AccessibleDescription")));
            this.tabPageKonto.AccessibleName = ((string)(resources.GetObject("tabPageKonto.AccessibleName")));
            this.tabPageKonto.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPageKonto.Anchor")));
            this.tabPageKonto.AutoScroll = ((bool)(resources.GetObject("tabPageKonto.AutoScroll")));
            this.tabPageKonto.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPageKonto.AutoScrollMargin")));
            this.tabPageKonto.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPageKonto.AutoScrollMinSize")));
            this.tabPageKonto.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPageKonto.BackgroundImage")));
            this.tabPageKonto.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.listViewKonto});
            this.tabPageKonto.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPageKonto.Dock")));
            this.tabPageKonto.Enabled = ((bool)(resources.GetObject("tabPageKonto.Enabled")));
            this.tabPageKonto.Font = ((System.Drawing.Font)(resources.GetObject("tabPageKonto.Font")));
            this.tabPageKonto.ImageIndex = ((int)(resources.GetObject("tabPageKonto.ImageIndex")));
            this.tabPageKonto.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPageKonto.ImeMode")));
            this.tabPageKonto.Location = ((System.Drawing.Point)(resources.GetObject("tabPageKonto.Location")));
            this.tabPageKonto.Name = "tabPageKonto";
            this.tabPageKonto.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPageKonto.RightToLeft")));
            this.tabPageKonto.Size = ((System.Drawing.Size)(resources.GetObject("tabPageKonto.Size")));
            this.tabPageKonto.TabIndex = ((int)(resources.GetObject("tabPageKonto.TabIndex")));
            this.tabPageKonto.Text = resources.GetString("tabPageKonto.Text");
            this.tabPageKonto.ToolTipText = resources.GetString("tabPageKonto.ToolTipText");
            this.tabPageKonto.Visible = ((bool)(resources.GetObject("tabPageKonto.Visible")));
            // 
            // listViewKonto
            // 
            this.listViewKonto.AccessibleDescription = ((string)(resources.GetObject("listViewKonto.AccessibleDescription")));
            this.listViewKonto.AccessibleName = ((string)(resources.GetObject("listViewKonto.AccessibleName")));
            this.listViewKonto.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("listViewKonto.Alignment")));
            this.listViewKonto.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listViewKonto.Anchor")));
            this.listViewKonto.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listViewKonto.BackgroundImage")));
            this.listViewKonto.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewKonto.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnAccName,
            this.columnAccValue});
            this.listViewKonto.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listViewKonto.Dock")));
            this.listViewKonto.Enabled = ((bool)(resources.GetObject("listViewKonto.Enabled")));
            this.listViewKonto.Font = ((System.Drawing.Font)(resources.GetObject("listViewKonto.Font")));
            this.listViewKonto.FullRowSelect = true;
            this.listViewKonto.GridLines = true;
            this.listViewKonto.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewKonto.HideSelection = false;
            this.listViewKonto.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listViewKonto.ImeMode")));
            this.listViewKonto.LabelWrap = ((bool)(resources.GetObject("listViewKonto.LabelWrap")));
            this.listViewKonto.Location = ((System.Drawing.Point)(resources.GetObject("listViewKonto.Location")));
            this.listViewKonto.MultiSelect = false;
            this.listViewKonto.Name = "listViewKonto";
            this.listViewKonto.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listViewKonto.RightToLeft")));
            this.listViewKonto.Size = ((System.Drawing.Size)(resources.GetObject("listViewKonto.Size")));
            this.listViewKonto.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listViewKonto.TabIndex = ((int)(resources.GetObject("listViewKonto.TabIndex")));
            this.listViewKonto.Text = resources.GetString("listViewKonto.Text");
            this.listViewKonto.View = System.Windows.Forms.View.Details;
            this.listViewKonto.Visible = ((bool)(resources.GetObject("listViewKonto.Visible")));
            this.listViewKonto.SelectedIndexChanged += new System.EventHandler(this.listViewKonto_SelectedIndexChanged);
            // 
            // columnAccName
            // 
            this.columnAccName.Text = resources.GetString("columnAccName.Text");
            this.columnAccName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnAccName.TextAlign")));
            this.columnAccName.Width = ((int)(resources.GetObject("columnAccName.Width")));
            // 
            // columnAccValue
            // 
            this.columnAccValue.Text = resources.GetString("columnAccValue.Text");
            this.columnAccValue.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnAccValue.TextAlign")));
            this.columnAccValue.Width = ((int)(resources.GetObject("columnAccValue.Width")));
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = resources.GetString("columnHeader2.Text");
            this.columnHeader2.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader2.TextAlign")));
            this.columnHeader2.Width = ((int)(resources.GetObject("columnHeader2.Width")));
            // 
            // DlgLookup
            // 
            this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
            this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
            this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.CancelButton = this.buttonClose;
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.tabControl,
            this.textBoxValue,
            this.labelValue,
            this.buttonDelete,
            this.buttonNew,
            this.textBoxName,
            this.buttonClose,
            this.buttonUpdate,
            this.labelName});
            this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximizeBox = false;
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimizeBox = false;
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "DlgLookup";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.ShowInTaskbar = false;
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.Visible = ((bool)(resources.GetObject("$this.Visible")));
            this.Closing += new System.ComponentModel.CancelEventHandler(this.DlgLookup_Closing);
            this.Load += new System.EventHandler(this.Lookup_Load);
            this.tabControl.ResumeLayout(false);
            this.tabPageEinnahmen.ResumeLayout(false);
            this.tabPageAusgaben.ResumeLayout(false);
            this.tabPageKonto.ResumeLayout(false);
            this.ResumeLayout(false);

        }


		/// <summary>
		/// Example: selectedId 5 with usage 2 enables Update but keeps Delete disabled; selectedId
		/// 0 disables both whatever usage holds.
		/// </summary>
		public void UpdateData() {
            buttonUpdate.Enabled = selectedId>0;
            buttonDelete.Enabled = selectedId>0 && usage==0;
		}

		/// <summary>
		/// Rebuilds one list view from its Global list, stores each record Id in the row's Tag, and
		/// selects the row whose Id equals id; that selection raises SelectedIndexChanged for the
		/// list.
		/// </summary>
		private void DataFill(int id,Tabelle tabelle) {
			ListViewItem lvi ;
			int i;

			if(tabelle==Tabelle.Konto) {
				listViewKonto.Items.Clear();
				for(i=0; i<Global.alKonto.Count; i++) {
					Konto r = (Konto)Global.alKonto[i];
					string name = r.Name;
					string value = r.Start.ToString();
					// Konto rows carry name and Start, Einnahmen rows only the name, Ausgaben rows
					// ShortName and Detail; SelectedIndexChanged reads SubItems[1] according to
					// these shapes.
					lvi = new ListViewItem(name);
					lvi.SubItems.Add(value);
					lvi.Tag = r.Id;
					listViewKonto.Items.Add(lvi);
					if(r.Id==id) { lvi.Selected=true; }
				}
				tabelle = Tabelle.Konto;
			} // Konto

			else if(tabelle==Tabelle.Einnahmen) {
				listViewEinnahmen.Items.Clear();
				for(i=0; i<Global.alEinnahmen.Count; i++) {
					Einnahmen r = (Einnahmen)Global.alEinnahmen[i];
					string name = r.Name;
					lvi = new ListViewItem(name);
					lvi.Tag = r.Id;
					listViewEinnahmen.Items.Add(lvi);
					if(r.Id==id) { lvi.Selected=true; }
				}
				tabelle = Tabelle.Einnahmen;
			} // Einnahmen
			
			else if(tabelle==Tabelle.Ausgaben) {
				listViewAusgaben.Items.Clear();
				for(i=0; i<Global.alAusgaben.Count; i++) {
					Ausgaben r = (Ausgaben)Global.alAusgaben[i];
					lvi = new ListViewItem(r.ShortName);
					lvi.SubItems.Add(r.Detail);
					lvi.Tag = r.Id;
					listViewAusgaben.Items.Add(lvi);
					if(r.Id==id) { lvi.Selected=true; }
				}
				tabelle = Tabelle.Ausgaben;
			} // Ausgaben
			UpdateData ();
		}

		private void Lookup_Load(object sender, System.EventArgs e) {
			selectedId = 0;
			textBoxName.Text = textBoxValue.Text = "";
			listViewKonto.BackColor    = Global.GetAktionColor (Tabelle.Konto);
			listViewEinnahmen.BackColor= Global.GetAktionColor (Tabelle.Einnahmen);
			listViewAusgaben.BackColor = Global.GetAktionColor (Tabelle.Ausgaben);

			// Changing the tab here raises tabControl_SelectedIndexChanged only when the tab
			// actually changes.
			if(tabelle==Tabelle.Konto)           { tabControl.SelectedTab = tabPageKonto; }
			else if(tabelle==Tabelle.Einnahmen)  { tabControl.SelectedTab = tabPageEinnahmen; }
			else if(tabelle==Tabelle.Ausgaben)   { tabControl.SelectedTab = tabPageAusgaben; }

			// Every list is filled once with no row preselected.
			DataFill (0,Tabelle.Einnahmen);
			DataFill (0,Tabelle.Ausgaben );
			DataFill (0,Tabelle.Konto    );
		}

		//--------------------- buttons ------------------------
		private void buttonNew_Click(object sender, System.EventArgs e) {
            // Builds a tab-separated line for Global.AddDatensatz; with name "Bank" and value
            // "100" on the Konto tab the line is "Bank\t100\t100".
            string zeile = textBoxName.Text + "\t" + textBoxValue.Text;
            if (tabelle == Tabelle.Konto) { zeile += "\t" + textBoxValue.Text; }
            else if(tabelle == Tabelle.Einnahmen) { }
			else if(tabelle==Tabelle.Ausgaben) {  zeile += "\t" + textBoxValue.Text; }

			int insertedId = Global.AddDatensatz (zeile, tabelle);
			// Refills and selects the new row only when AddDatensatz returns a positive id.
			if(insertedId>0) { DataFill (insertedId,tabelle); }
		}

		private void buttonUpdate_Click(object sender, System.EventArgs e) {
			try {
				if(tabelle==Tabelle.Konto) {
					Konto ko = Global.GetKonto (selectedId);
					ko.Name = textBoxName .Text;
					// Empty text gives a Start of 0; invalid text makes Double.Parse throw, the
					// catch below shows the message, and UpdateDatensatz is skipped after Name has
					// already been assigned.
					ko.Start = 0;
					if(textBoxValue.Text.Length>0) { ko.Start = Double.Parse(textBoxValue.Text); }
					Global.UpdateDatensatz (ko);
				}
				else if(tabelle==Tabelle.Einnahmen) {
					Einnahmen ko = Global.GetEinnahmen (selectedId);
					ko.Name = textBoxName .Text;
					Global.UpdateDatensatz (ko);
				}
				else if(tabelle==Tabelle.Ausgaben) {
					Ausgaben ko = Global.GetAusgaben (selectedId);
					ko.Set(textBoxName.Text, textBoxValue.Text);
					Global.UpdateDatensatz(ko);
				}
				// Refilling with selectedId selects the same row again, so the text boxes and
				// buttons stay on it.
				DataFill (selectedId,tabelle);
			}
			catch (Exception ex) { MessageBox.Show(ex.Message); }
		}

		/// <summary>
		/// Relies on UpdateData, which enables this button only when selectedId is above 0 and
		/// usage is 0.
		/// </summary>
		private void buttonDelete_Click(object sender, System.EventArgs e) {
			if(tabelle==Tabelle.Konto) {
				Konto ko = Global.GetKonto (selectedId);
				Global.DeleteDatensatz (ko);
			}
			else if(tabelle==Tabelle.Einnahmen) {
				Einnahmen ko = Global.GetEinnahmen (selectedId);
				Global.DeleteDatensatz (ko);
			}
			else if(tabelle==Tabelle.Ausgaben) {
				Ausgaben ko = Global.GetAusgaben (selectedId);
				Global.DeleteDatensatz (ko);
			}
			// Resetting before the refill means no row gets selected, and UpdateData then disables
			// Update and Delete.
			selectedId = 0;
			DataFill (selectedId,tabelle);
		}

		//--------- selectedIndexChanged ----------
		ListView GetCurrentListView() {
			// Konto is the fallback for any other tabelle value.
			ListView lv = listViewKonto;
			if(tabelle==Tabelle.Einnahmen)    { lv = listViewEinnahmen;}
			else if(tabelle==Tabelle.Ausgaben){ lv = listViewAusgaben; }
			return lv;
		}

		/// <summary>
		/// Shared by all three list views and by the tab switch; it always reads the list belonging
		/// to tabelle, not the list that raised the event.
		/// </summary>
		void SelectedIndexChanged() {
			ListView lv = GetCurrentListView ();
			int count = lv.SelectedIndices.Count;
			// With nothing selected the text boxes keep their old text; only the buttons are
			// disabled.
			if(count<=0) {
				selectedId = 0;
				UpdateData ();
				return;
			}
			// MultiSelect is false, so the loop takes at most one row; Einnahmen stops before
			// SubItems[1] because its rows have a single column.
			foreach(ListViewItem r in lv.SelectedItems) {
				selectedId = (int)r.Tag;
				textBoxName.Text = r.SubItems[0].Text;
				if(tabelle==Tabelle.Einnahmen) { break; } // for
				textBoxValue.Text = r.SubItems[1].Text;
				break;
			} // for
			// Looks the record up again to read its Usage, which drives whether Delete is enabled.
			if(tabelle==Tabelle.Konto) {
				Konto k = Global.GetKonto (selectedId);
				usage = k.Usage;
			} else if(tabelle==Tabelle.Einnahmen) {
				Einnahmen e = Global.GetEinnahmen (selectedId);
				usage = e.Usage;
			} else if(tabelle==Tabelle.Ausgaben) {
				Ausgaben e = Global.GetAusgaben (selectedId);
				usage = e.Usage;
			}
			UpdateData ();
		}

		private void textBoxName_TextChanged(object sender, System.EventArgs e) {
			// New is enabled only while a name is entered.
			buttonNew.Enabled = textBoxName.Text.Length > 0;
		}

		private void listViewKonto_SelectedIndexChanged(object sender, System.EventArgs e) {
			SelectedIndexChanged ();
		}

		private void listViewEinnahmen_SelectedIndexChanged(object sender, System.EventArgs e) {
			SelectedIndexChanged ();
		}

		private void listViewAusgaben_SelectedIndexChanged(object sender, System.EventArgs e) {
			SelectedIndexChanged ();
		}

		private void tabControl_SelectedIndexChanged(object sender, System.EventArgs e) {
			if(tabControl.SelectedTab == tabPageEinnahmen) { tabelle = Tabelle.Einnahmen; }
			else if(tabControl.SelectedTab == tabPageAusgaben ) { 
				tabelle = Tabelle.Ausgaben;
				labelValue.Text = Global.TXT("Detail");
			}
			else if(tabControl.SelectedTab == tabPageKonto    ) { 
				tabelle = Tabelle.Konto;
				labelValue.Text = Global.TXT("Startwert");
			}
			// Einnahmen records have no value field, so the box and its label are hidden on that
			// tab.
			textBoxValue.Visible = ! (tabelle == Tabelle.Einnahmen);
			labelValue.Visible   = ! (tabelle == Tabelle.Einnahmen);
			// Each list keeps its own selection, so the handler re-reads the newly shown list to
			// update selectedId, the text boxes and the buttons.
			SelectedIndexChanged ();
		}

		// only called at Closing
		private void DlgLookup_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
			// order the three arraylists Einnahmen, Konto, Ausgaben and notify the lookup change
			Global.alAusgaben  .Sort(new Global.RecordTabComparer(0,0,SortOrder.Ascending));
			Global.alEinnahmen .Sort(new Global.RecordTabComparer(0,0,SortOrder.Ascending));
			Global.alKonto     .Sort(new Global.RecordTabComparer(0,0,SortOrder.Ascending));
			// Runs after all three sorts, so receivers of the notification see the sorted lists.
			Global.notifyLookupChange.Changed(this);
		}
	}  // DlgLookup


}
