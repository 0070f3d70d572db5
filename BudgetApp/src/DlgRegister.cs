/*
 * A form for entering a name and a code, with OK as its only button and no cancel button assigned.
 * The text boxes are public for the caller to read afterwards.
 */
using System;
using System.Windows.Forms;

namespace BudgetApp
{
	/// <summary>
	/// Registration: name and code, which the caller reads and checks.
	/// </summary>
	public class DlgRegister : System.Windows.Forms.Form
	{
		/// <summary>
		/// Neither box is checked or trimmed here, so the caller gets the text exactly as typed.
		/// </summary>
		public System.Windows.Forms.TextBox textBoxName;
		public System.Windows.Forms.TextBox textBoxCode;
		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.Label labelCode;
		private System.Windows.Forms.Button buttonOK;

		private System.ComponentModel.Container components = null;

		public DlgRegister()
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
			this.labelName = new System.Windows.Forms.Label();
			this.textBoxName = new System.Windows.Forms.TextBox();
			this.labelCode = new System.Windows.Forms.Label();
			this.textBoxCode = new System.Windows.Forms.TextBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelName
			// 
			this.labelName.Location = new System.Drawing.Point(12, 15);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(90, 20);
			this.labelName.Text = "Name";
			// 
			// textBoxName
			// 
			this.textBoxName.Location = new System.Drawing.Point(108, 12);
			this.textBoxName.Name = "textBoxName";
			this.textBoxName.Size = new System.Drawing.Size(200, 20);
			// 
			// labelCode
			// 
			this.labelCode.Location = new System.Drawing.Point(12, 47);
			this.labelCode.Name = "labelCode";
			this.labelCode.Size = new System.Drawing.Size(90, 20);
			this.labelCode.Text = "Code";
			// 
			// textBoxCode
			// 
			this.textBoxCode.Location = new System.Drawing.Point(108, 44);
			this.textBoxCode.Name = "textBoxCode";
			this.textBoxCode.Size = new System.Drawing.Size(200, 20);
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(233, 80);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 24);
			this.buttonOK.Text = "OK";
			// 
			// DlgRegister
			// 
			this.AcceptButton = this.buttonOK;
			this.ClientSize = new System.Drawing.Size(320, 116);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.labelName,
																		  this.textBoxName,
																		  this.labelCode,
																		  this.textBoxCode,
																		  this.buttonOK});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgRegister";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Register";
			this.ResumeLayout(false);
		}
	}
}
