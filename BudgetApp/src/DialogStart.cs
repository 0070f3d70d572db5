/*
 * A start dialog showing a picture and a version label. Draw makes both repaint at once, with the
 * version text taken from Application.ProductVersion, so they appear even while the calling thread
 * is busy.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace BudgetApp
{
	/// <summary>
	/// Zusammenfassung für DialogStart.
	/// </summary>
	public partial class DialogStart : System.Windows.Forms.Form
	{
		private System.Windows.Forms.PictureBox pictureEuro;
		private System.Windows.Forms.Label labelVersion;

		private System.ComponentModel.Container components = null;

		public DialogStart()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		public void Draw()
		{
			// Refresh repaints synchronously, unlike Invalidate, which waits for the message loop.
			pictureEuro.Refresh();
			labelVersion.Text = "Version: " + Application.ProductVersion;
			labelVersion.Refresh();
		}
	}
}
