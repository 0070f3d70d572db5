/*
 * Offers the translated "all accounts" entry followed by every account name. It preselects the
 * current filter, and on OK converts the chosen name back into an account id.
 */
using System;
using System.Windows.Forms;

namespace BudgetApp
{
	/// <summary>
	/// The account filter: all accounts or one. OK stores Settings.m_idKontoFilter and tells the
	/// main window through Global.notifyLookupChange.
	/// </summary>
	public class Filter : System.Windows.Forms.Form
	{
		public System.Windows.Forms.ComboBox comboKonto;
		private System.Windows.Forms.Label labelKonto;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;

		private System.ComponentModel.Container components = null;

		public Filter()
		{
			InitializeComponent();
			// Added first and selected by default, so it stays selected when the stored filter id
			// matches no account.
			string sAlle = Global.TXT("Alle Konten");
			comboKonto.Items.Add(sAlle);
			comboKonto.SelectedItem = sAlle;
			foreach (Konto k in Global.alKonto)
			{
				comboKonto.Items.Add(k.Name);
				// The combo holds names, not ids. With duplicate names the last match is the one
				// selected.
				if (k.Id == Settings.m_idKontoFilter)
					comboKonto.SelectedItem = k.Name;
			}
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
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(152, 48);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 24);
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(233, 48);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 24);
			this.buttonCancel.Text = "Cancel";
			// 
			// Filter
			// 
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(320, 84);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.labelKonto,
																		  this.comboKonto,
																		  this.buttonOK,
																		  this.buttonCancel});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Filter";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Filter";
			this.ResumeLayout(false);
		}

		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			// When nothing else was picked, the "all" text goes to GetIdKonto. The change is
			// announced only after the id is stored, so listeners read the new value.
			Settings.m_idKontoFilter = Global.GetIdKonto(comboKonto.Text);
			Global.notifyLookupChange.Changed(this);
		}
	}
}
