/*
 * A plain input form with public controls and no logic of its own. The caller must fill the
 * account list, because the form adds no items, and then reads both values after ShowDialog.
 */
using System;
using System.Windows.Forms;

namespace BudgetApp
{
	/// <summary>
	/// Freezes an account up to a date: the account, the date, OK and Cancel.
	/// </summary>
	public class DlgFreeze : System.Windows.Forms.Form
	{
		/// <summary>
		/// DropDownList style allows only listed items, so the text is one of the caller's entries
		/// or empty.
		/// </summary>
		public System.Windows.Forms.ComboBox comboKonto;
		public System.Windows.Forms.DateTimePicker dateTimeDatum;
		private System.Windows.Forms.Label labelKonto;
		private System.Windows.Forms.Label labelDatum;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;

		private System.ComponentModel.Container components = null;

		public DlgFreeze()
		{
			InitializeComponent();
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
			this.labelKonto = new System.Windows.Forms.Label();
			this.comboKonto = new System.Windows.Forms.ComboBox();
			this.labelDatum = new System.Windows.Forms.Label();
			this.dateTimeDatum = new System.Windows.Forms.DateTimePicker();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelKonto
			// 
			this.labelKonto.Location = new System.Drawing.Point(12, 15);
			this.labelKonto.Name = "labelKonto";
			this.labelKonto.Size = new System.Drawing.Size(90, 20);
			this.labelKonto.Text = "Account";
			// 
			// comboKonto
			// 
			this.comboKonto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboKonto.Location = new System.Drawing.Point(108, 12);
			this.comboKonto.Name = "comboKonto";
			this.comboKonto.Size = new System.Drawing.Size(200, 21);
			// 
			// labelDatum
			// 
			this.labelDatum.Location = new System.Drawing.Point(12, 47);
			this.labelDatum.Name = "labelDatum";
			this.labelDatum.Size = new System.Drawing.Size(90, 20);
			this.labelDatum.Text = "Frozen up to";
			// 
			// dateTimeDatum
			// 
			this.dateTimeDatum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimeDatum.Location = new System.Drawing.Point(108, 44);
			this.dateTimeDatum.Name = "dateTimeDatum";
			this.dateTimeDatum.Size = new System.Drawing.Size(200, 20);
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(152, 80);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 24);
			this.buttonOK.Text = "OK";
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(233, 80);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 24);
			this.buttonCancel.Text = "Cancel";
			// 
			// DlgFreeze
			// 
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(320, 116);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.labelKonto,
																		  this.comboKonto,
																		  this.labelDatum,
																		  this.dateTimeDatum,
																		  this.buttonOK,
																		  this.buttonCancel});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgFreeze";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Freeze account";
			this.ResumeLayout(false);
		}
	}
}
