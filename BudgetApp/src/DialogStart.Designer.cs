namespace BudgetApp
{
	partial class DialogStart
	{
		private void InitializeComponent()
		{
			this.pictureEuro = new System.Windows.Forms.PictureBox();
			this.labelVersion = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pictureEuro)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureEuro: a blank placeholder image
			// 
			this.pictureEuro.Image = new System.Drawing.Bitmap(96, 96);
			this.pictureEuro.Location = new System.Drawing.Point(12, 12);
			this.pictureEuro.Name = "pictureEuro";
			this.pictureEuro.Size = new System.Drawing.Size(96, 96);
			// 
			// labelVersion
			// 
			this.labelVersion.Location = new System.Drawing.Point(120, 50);
			this.labelVersion.Name = "labelVersion";
			this.labelVersion.Size = new System.Drawing.Size(180, 20);
			// 
			// DialogStart
			// 
			this.ClientSize = new System.Drawing.Size(320, 120);
			this.Controls.Add(this.pictureEuro);
			this.Controls.Add(this.labelVersion);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "DialogStart";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "BudgetApp";
			((System.ComponentModel.ISupportInitialize)(this.pictureEuro)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
