/*
 * Shows a fixed-size about box with the product name and version from the running application, a
 * label for the registration name, and one OK button that both accepts and cancels.
 */
using System;
using System.Windows.Forms;

namespace BudgetApp
{
	/// <summary>
	/// About box: the program's name and version, and in label10 the registered name.
	/// </summary>
	public class DlgAbout : System.Windows.Forms.Form
	{
		/// <summary>
		/// Public so a caller can replace the default "Unregistered" text before showing the box.
		/// </summary>
		public System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label labelProduct;
		private System.Windows.Forms.Button buttonOK;

		private System.ComponentModel.Container components = null;

		public DlgAbout()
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
			this.labelProduct = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.buttonOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelProduct
			// 
			this.labelProduct.Location = new System.Drawing.Point(12, 12);
			this.labelProduct.Name = "labelProduct";
			this.labelProduct.Size = new System.Drawing.Size(296, 40);
			this.labelProduct.Text = Application.ProductName + "\nVersion: " + Application.ProductVersion;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(12, 56);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(296, 20);
			this.label10.Text = "Unregistered";
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(233, 84);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 24);
			this.buttonOK.Text = "OK";
			// 
			// DlgAbout
			// 
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonOK;
			this.ClientSize = new System.Drawing.Size(320, 120);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.labelProduct,
																		  this.label10,
																		  this.buttonOK});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgAbout";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About";
			this.ResumeLayout(false);
		}
	}
}
