/*
 * A modal prompt with an opt-out box, where OK and Cancel close the form with their dialog results
 * and Enter and Escape map to them.
 */
using System;
using System.Windows.Forms;

namespace BudgetApp
{
	/// <summary>
	/// Confirmation asked by Global.Ask: the question, a box to ask no more, OK and Cancel.
	/// </summary>
	public class DlgAsk : System.Windows.Forms.Form
	{
		/// <summary>
		/// Public so the caller can set the question text and read the check box once ShowDialog
		/// returns.
		/// </summary>
		public System.Windows.Forms.Label labelQuestion;
		public System.Windows.Forms.CheckBox checkBox;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;

		private System.ComponentModel.Container components = null;

		public DlgAsk()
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
			this.labelQuestion = new System.Windows.Forms.Label();
			this.checkBox = new System.Windows.Forms.CheckBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelQuestion
			// 
			this.labelQuestion.Location = new System.Drawing.Point(12, 12);
			this.labelQuestion.Name = "labelQuestion";
			this.labelQuestion.Size = new System.Drawing.Size(316, 40);
			// 
			// checkBox
			// 
			this.checkBox.Location = new System.Drawing.Point(12, 58);
			this.checkBox.Name = "checkBox";
			this.checkBox.Size = new System.Drawing.Size(316, 20);
			this.checkBox.Text = "Do not ask again";
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(172, 88);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 24);
			this.buttonOK.Text = "OK";
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(253, 88);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 24);
			this.buttonCancel.Text = "Cancel";
			// 
			// DlgAsk
			// 
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(340, 124);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.labelQuestion,
																		  this.checkBox,
																		  this.buttonOK,
																		  this.buttonCancel});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgAsk";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}
	}
}
