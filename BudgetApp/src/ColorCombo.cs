/*
 * A user control for editing the fore and back colours of a list of ColorItem entries. On Load,
 * both combo boxes are filled with every KnownColor value, and each entry of Settings.alColorItem
 * is passed through Copy into a fresh ColorItem kept in the public alColorItem list shown in the
 * list box. Picking a list entry makes that object currentItem and puts its colour names into the
 * combos. A combo change writes the colour into currentItem and into the preview label, so edits
 * land on the copies in alColorItem.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace BudgetApp
{
	public class ColorCombo : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.ComboBox comboColorText;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ListBox listBoxAppear;
		private System.Windows.Forms.Label labelSample;
		private System.Windows.Forms.ComboBox comboColorBack;

		public ArrayList alColorItem = new ArrayList();

		/// <summary>
		/// Starts as a standalone item that is in neither list, so combo changes made before any
		/// list selection reach only this object and the preview.
		/// </summary>
		private ColorItem currentItem = new ColorItem();
		public string strSelectedColor = "White";

		private System.ComponentModel.Container components = null;

		public ColorCombo()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if ( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Layout and texts come from the control's resources. labelSample starts as orange on
		/// brown until a combo selection replaces its colours.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ColorCombo));
			this.comboColorText = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.comboColorBack = new System.Windows.Forms.ComboBox();
			this.listBoxAppear = new System.Windows.Forms.ListBox();
			this.labelSample = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// comboColorText
			// 
			this.comboColorText.AccessibleDescription = ((string)(resources.GetObject("comboColorText.AccessibleDescription")));
			this.comboColorText.AccessibleName = ((string)(resources.GetObject("comboColorText.AccessibleName")));
			this.comboColorText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboColorText.Anchor")));
			this.comboColorText.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboColorText.BackgroundImage")));
			this.comboColorText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboColorText.Dock")));
			this.comboColorText.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboColorText.Enabled = ((bool)(resources.GetObject("comboColorText.Enabled")));
			this.comboColorText.Font = ((System.Drawing.Font)(resources.GetObject("comboColorText.Font")));
			this.comboColorText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboColorText.ImeMode")));
			this.comboColorText.IntegralHeight = ((bool)(resources.GetObject("comboColorText.IntegralHeight")));
			this.comboColorText.ItemHeight = ((int)(resources.GetObject("comboColorText.ItemHeight")));
			this.comboColorText.Location = ((System.Drawing.Point)(resources.GetObject("comboColorText.Location")));
			this.comboColorText.MaxDropDownItems = ((int)(resources.GetObject("comboColorText.MaxDropDownItems")));
			this.comboColorText.MaxLength = ((int)(resources.GetObject("comboColorText.MaxLength")));
			this.comboColorText.Name = "comboColorText";
			this.comboColorText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboColorText.RightToLeft")));
			this.comboColorText.Size = ((System.Drawing.Size)(resources.GetObject("comboColorText.Size")));
			this.comboColorText.TabIndex = ((int)(resources.GetObject("comboColorText.TabIndex")));
			this.comboColorText.Text = resources.GetString("comboColorText.Text");
			this.comboColorText.Visible = ((bool)(resources.GetObject("comboColorText.Visible")));
			this.comboColorText.SelectedIndexChanged += new System.EventHandler(this.comboColorText_SelectedIndexChanged);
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
			this.label1.Visible = ((bool)(resources.GetObject("label1.Visible")));
			// 
			// label2
			// 
			this.label2.AccessibleDescription = ((string)(resources.GetObject("label2.AccessibleDescription")));
			this.label2.AccessibleName = ((string)(resources.GetObject("label2.AccessibleName")));
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label2.Anchor")));
			this.label2.AutoSize = ((bool)(resources.GetObject("label2.AutoSize")));
			this.label2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label2.Dock")));
			this.label2.Enabled = ((bool)(resources.GetObject("label2.Enabled")));
			this.label2.Font = ((System.Drawing.Font)(resources.GetObject("label2.Font")));
			this.label2.Image = ((System.Drawing.Image)(resources.GetObject("label2.Image")));
			this.label2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.ImageAlign")));
			this.label2.ImageIndex = ((int)(resources.GetObject("label2.ImageIndex")));
			this.label2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label2.ImeMode")));
			this.label2.Location = ((System.Drawing.Point)(resources.GetObject("label2.Location")));
			this.label2.Name = "label2";
			this.label2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label2.RightToLeft")));
			this.label2.Size = ((System.Drawing.Size)(resources.GetObject("label2.Size")));
			this.label2.TabIndex = ((int)(resources.GetObject("label2.TabIndex")));
			this.label2.Text = resources.GetString("label2.Text");
			this.label2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.TextAlign")));
			this.label2.Visible = ((bool)(resources.GetObject("label2.Visible")));
			this.label2.Click += new System.EventHandler(this.label2_Click);
			// 
			// comboColorBack
			// 
			this.comboColorBack.AccessibleDescription = ((string)(resources.GetObject("comboColorBack.AccessibleDescription")));
			this.comboColorBack.AccessibleName = ((string)(resources.GetObject("comboColorBack.AccessibleName")));
			this.comboColorBack.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboColorBack.Anchor")));
			this.comboColorBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboColorBack.BackgroundImage")));
			this.comboColorBack.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboColorBack.Dock")));
			this.comboColorBack.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboColorBack.Enabled = ((bool)(resources.GetObject("comboColorBack.Enabled")));
			this.comboColorBack.Font = ((System.Drawing.Font)(resources.GetObject("comboColorBack.Font")));
			this.comboColorBack.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboColorBack.ImeMode")));
			this.comboColorBack.IntegralHeight = ((bool)(resources.GetObject("comboColorBack.IntegralHeight")));
			this.comboColorBack.ItemHeight = ((int)(resources.GetObject("comboColorBack.ItemHeight")));
			this.comboColorBack.Location = ((System.Drawing.Point)(resources.GetObject("comboColorBack.Location")));
			this.comboColorBack.MaxDropDownItems = ((int)(resources.GetObject("comboColorBack.MaxDropDownItems")));
			this.comboColorBack.MaxLength = ((int)(resources.GetObject("comboColorBack.MaxLength")));
			this.comboColorBack.Name = "comboColorBack";
			this.comboColorBack.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboColorBack.RightToLeft")));
			this.comboColorBack.Size = ((System.Drawing.Size)(resources.GetObject("comboColorBack.Size")));
			this.comboColorBack.TabIndex = ((int)(resources.GetObject("comboColorBack.TabIndex")));
			this.comboColorBack.Text = resources.GetString("comboColorBack.Text");
			this.comboColorBack.Visible = ((bool)(resources.GetObject("comboColorBack.Visible")));
			this.comboColorBack.SelectedIndexChanged += new System.EventHandler(this.comboColorBack_SelectedIndexChanged);
			// 
			// listBoxAppear
			// 
			this.listBoxAppear.AccessibleDescription = ((string)(resources.GetObject("listBoxAppear.AccessibleDescription")));
			this.listBoxAppear.AccessibleName = ((string)(resources.GetObject("listBoxAppear.AccessibleName")));
			this.listBoxAppear.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listBoxAppear.Anchor")));
			this.listBoxAppear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listBoxAppear.BackgroundImage")));
			this.listBoxAppear.ColumnWidth = ((int)(resources.GetObject("listBoxAppear.ColumnWidth")));
			this.listBoxAppear.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listBoxAppear.Dock")));
			this.listBoxAppear.Enabled = ((bool)(resources.GetObject("listBoxAppear.Enabled")));
			this.listBoxAppear.Font = ((System.Drawing.Font)(resources.GetObject("listBoxAppear.Font")));
			this.listBoxAppear.HorizontalExtent = ((int)(resources.GetObject("listBoxAppear.HorizontalExtent")));
			this.listBoxAppear.HorizontalScrollbar = ((bool)(resources.GetObject("listBoxAppear.HorizontalScrollbar")));
			this.listBoxAppear.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listBoxAppear.ImeMode")));
			this.listBoxAppear.IntegralHeight = ((bool)(resources.GetObject("listBoxAppear.IntegralHeight")));
			this.listBoxAppear.ItemHeight = ((int)(resources.GetObject("listBoxAppear.ItemHeight")));
			this.listBoxAppear.Location = ((System.Drawing.Point)(resources.GetObject("listBoxAppear.Location")));
			this.listBoxAppear.Name = "listBoxAppear";
			this.listBoxAppear.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listBoxAppear.RightToLeft")));
			this.listBoxAppear.ScrollAlwaysVisible = ((bool)(resources.GetObject("listBoxAppear.ScrollAlwaysVisible")));
			this.listBoxAppear.Size = ((System.Drawing.Size)(resources.GetObject("listBoxAppear.Size")));
			this.listBoxAppear.TabIndex = ((int)(resources.GetObject("listBoxAppear.TabIndex")));
			this.listBoxAppear.Visible = ((bool)(resources.GetObject("listBoxAppear.Visible")));
			this.listBoxAppear.SelectedIndexChanged += new System.EventHandler(this.listBoxAppear_SelectedIndexChanged);
			// 
			// labelSample
			// 
			this.labelSample.AccessibleDescription = ((string)(resources.GetObject("labelSample.AccessibleDescription")));
			this.labelSample.AccessibleName = ((string)(resources.GetObject("labelSample.AccessibleName")));
			this.labelSample.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelSample.Anchor")));
			this.labelSample.AutoSize = ((bool)(resources.GetObject("labelSample.AutoSize")));
			this.labelSample.BackColor = System.Drawing.Color.Brown;
			this.labelSample.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelSample.Dock")));
			this.labelSample.Enabled = ((bool)(resources.GetObject("labelSample.Enabled")));
			this.labelSample.Font = ((System.Drawing.Font)(resources.GetObject("labelSample.Font")));
			this.labelSample.ForeColor = System.Drawing.Color.Orange;
			this.labelSample.Image = ((System.Drawing.Image)(resources.GetObject("labelSample.Image")));
			this.labelSample.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelSample.ImageAlign")));
			this.labelSample.ImageIndex = ((int)(resources.GetObject("labelSample.ImageIndex")));
			this.labelSample.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelSample.ImeMode")));
			this.labelSample.Location = ((System.Drawing.Point)(resources.GetObject("labelSample.Location")));
			this.labelSample.Name = "labelSample";
			this.labelSample.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelSample.RightToLeft")));
			this.labelSample.Size = ((System.Drawing.Size)(resources.GetObject("labelSample.Size")));
			this.labelSample.TabIndex = ((int)(resources.GetObject("labelSample.TabIndex")));
			this.labelSample.Text = resources.GetString("labelSample.Text");
			this.labelSample.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelSample.TextAlign")));
			this.labelSample.Visible = ((bool)(resources.GetObject("labelSample.Visible")));
			// 
			// ColorCombo
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.labelSample,
																		  this.listBoxAppear,
																		  this.label1,
																		  this.comboColorText,
																		  this.label2,
																		  this.comboColorBack});
			this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "ColorCombo";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.TabIndex = ((int)(resources.GetObject("$this.TabIndex")));
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));
			this.Load += new System.EventHandler(this.ColorCombo_Load);
			this.ResumeLayout(false);

		}

		private void ColorCombo_Load(object sender, System.EventArgs e)
		{
			// These instances are used only for their type, so that Enum.GetValues can list every
			// KnownColor member.
			System.Drawing.KnownColor foreColor = new KnownColor();
			System.Drawing.KnownColor backColor = new KnownColor();
			Array fcolors = Enum.GetValues(foreColor.GetType());
			Array bcolors = Enum.GetValues(backColor.GetType());
			comboColorText.DataSource = fcolors;
			comboColorBack.DataSource = bcolors;

			// Copies rather than stores the Settings entries, so the edits made here do not reach
			// Settings.alColorItem objects directly.
			for (int nn = 0; nn < Settings.alColorItem.Count; nn++)
			{
				ColorItem ci = new ColorItem();
				ci.Copy((ColorItem)(Settings.alColorItem[nn]));
				alColorItem.Add(ci);
			}
			listBoxAppear.DataSource = alColorItem;
		}
		private void comboColorText_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The combo text is a KnownColor member name such as "Red", which Color.FromName turns
			// back into that colour.
			Color col = Color.FromName(comboColorText.Text);
			currentItem.ForeColor = col;
			labelSample.ForeColor = col;
		}

		private void comboColorBack_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Color col = Color.FromName(comboColorBack.Text);
			currentItem.BackColor = col;
			labelSample.BackColor = col;
		}

		private void listBoxAppear_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ColorItem ci = (ColorItem)(listBoxAppear.SelectedItem);
			currentItem = ci;
			comboColorText.Text = ci.ForeColor.Name;
			comboColorBack.Text = ci.BackColor.Name;
		}

		private void label2_Click(object sender, System.EventArgs e)
		{
		
		}
	}
}
