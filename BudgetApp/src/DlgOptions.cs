/*
 * Copies four Settings options into check boxes when the dialog is built, and writes them back
 * only on OK, so Cancel leaves Settings unchanged. On OK the colours are also copied item by item
 * from the control's own list into the settings list.
 */
using System;
using System.Windows.Forms;

namespace BudgetApp
{
	/// <summary>
	/// Options: a box for each Option and the colours. OK stores the boxes and copies the colours
	/// edited in ColorCombo back into Settings.alColorItem.
	/// </summary>
	public class DlgOptions : System.Windows.Forms.Form
	{
		public System.Windows.Forms.CheckBox checkBoxAskNew;
		public System.Windows.Forms.CheckBox checkBoxAskUpdate;
		public System.Windows.Forms.CheckBox checkBoxAskDelete;
		public System.Windows.Forms.CheckBox checkBoxViewZero;
		public ColorCombo colorCombo;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;

		private System.ComponentModel.Container components = null;

		public DlgOptions()
		{
			InitializeComponent();
			// Runs after InitializeComponent because the check boxes must exist before they can be
			// set.
			checkBoxAskNew.Checked = Settings.IsTrue(Option.AskNew);
			checkBoxAskUpdate.Checked = Settings.IsTrue(Option.AskUpdate);
			checkBoxAskDelete.Checked = Settings.IsTrue(Option.AskDelete);
			checkBoxViewZero.Checked = Settings.IsTrue(Option.ViewZero);
		}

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

		private void InitializeComponent()
		{
			this.checkBoxAskNew = new System.Windows.Forms.CheckBox();
			this.checkBoxAskUpdate = new System.Windows.Forms.CheckBox();
			this.checkBoxAskDelete = new System.Windows.Forms.CheckBox();
			this.checkBoxViewZero = new System.Windows.Forms.CheckBox();
			this.colorCombo = new BudgetApp.ColorCombo();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// checkBoxAskNew
			// 
			this.checkBoxAskNew.Location = new System.Drawing.Point(12, 12);
			this.checkBoxAskNew.Name = "checkBoxAskNew";
			this.checkBoxAskNew.Size = new System.Drawing.Size(300, 20);
			this.checkBoxAskNew.Text = "Confirm new bookings";
			// 
			// checkBoxAskUpdate
			// 
			this.checkBoxAskUpdate.Location = new System.Drawing.Point(12, 36);
			this.checkBoxAskUpdate.Name = "checkBoxAskUpdate";
			this.checkBoxAskUpdate.Size = new System.Drawing.Size(300, 20);
			this.checkBoxAskUpdate.Text = "Confirm changed bookings";
			// 
			// checkBoxAskDelete
			// 
			this.checkBoxAskDelete.Location = new System.Drawing.Point(12, 60);
			this.checkBoxAskDelete.Name = "checkBoxAskDelete";
			this.checkBoxAskDelete.Size = new System.Drawing.Size(300, 20);
			this.checkBoxAskDelete.Text = "Confirm deleted bookings";
			// 
			// checkBoxViewZero
			// 
			this.checkBoxViewZero.Location = new System.Drawing.Point(12, 84);
			this.checkBoxViewZero.Name = "checkBoxViewZero";
			this.checkBoxViewZero.Size = new System.Drawing.Size(300, 20);
			this.checkBoxViewZero.Text = "Show zero amounts";
			// 
			// colorCombo
			// 
			this.colorCombo.Location = new System.Drawing.Point(12, 112);
			this.colorCombo.Name = "colorCombo";
			this.colorCombo.Size = new System.Drawing.Size(400, 150);
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(256, 272);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 24);
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(337, 272);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 24);
			this.buttonCancel.Text = "Cancel";
			// 
			// DlgOptions
			// 
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(424, 308);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.checkBoxAskNew,
																		  this.checkBoxAskUpdate,
																		  this.checkBoxAskDelete,
																		  this.checkBoxViewZero,
																		  this.colorCombo,
																		  this.buttonOK,
																		  this.buttonCancel});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgOptions";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Options";
			this.ResumeLayout(false);
		}

		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			// This handler runs before ShowDialog returns OK, so the caller already sees the new
			// Settings.
			Settings.SetTrue(Option.AskNew, checkBoxAskNew.Checked);
			Settings.SetTrue(Option.AskUpdate, checkBoxAskUpdate.Checked);
			Settings.SetTrue(Option.AskDelete, checkBoxAskDelete.Checked);
			Settings.SetTrue(Option.ViewZero, checkBoxViewZero.Checked);
			// Copies by position and stops at the shorter list. For example, with 5 edited and 4
			// stored colours, only the first 4 are copied. Each stored item receives Copy of its
			// match instead of being replaced in the list.
			for (int nn = 0; nn < colorCombo.alColorItem.Count && nn < Settings.alColorItem.Count; nn++)
			{
				((ColorItem)Settings.alColorItem[nn]).Copy((ColorItem)colorCombo.alColorItem[nn]);
			}
		}
	}
}
