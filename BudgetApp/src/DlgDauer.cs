/*
 * Keeps a list view of Global.alDauerauftrag in step with an embedded DauerEingabe control. The
 * constructor connects the control to the main form and to this dialog's handler, then fills the
 * list. Each successful add, update or delete rebuilds the whole list.
 */
using System;
using System.Windows.Forms;

namespace BudgetApp
{
	/// <summary>
	/// View > standing orders: the book's standing orders in a list beside the DauerEingabe form.
	/// Selecting a row loads it into the form, whose buttons add, update or delete it in the book.
	/// </summary>
	public class DlgDauer : System.Windows.Forms.Form
	{
		public System.Windows.Forms.ListView listViewDauer;
		public DauerEingabe dauerEingabe;

		private System.ComponentModel.Container components = null;

		public DlgDauer(FormMain formmain)
		{
			InitializeComponent();
			// Initialize needs the control that InitializeComponent created, and the handler is
			// attached before any user action can raise DataEnter.
			dauerEingabe.Initialize(formmain);
			dauerEingabe.DataEnter += new DauerEnterEventHandler(this.dauerEingabe_DauerAktion);
			DataFill();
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
			this.listViewDauer = new System.Windows.Forms.ListView();
			this.dauerEingabe = new BudgetApp.DauerEingabe();
			this.SuspendLayout();
			// 
			// listViewDauer
			// 
			this.listViewDauer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listViewDauer.FullRowSelect = true;
			this.listViewDauer.GridLines = true;
			this.listViewDauer.HideSelection = false;
			this.listViewDauer.MultiSelect = false;
			this.listViewDauer.Name = "listViewDauer";
			this.listViewDauer.View = System.Windows.Forms.View.Details;
			foreach (string spalte in new string[] { "Start", "Period", "Type", "Amount", "From", "To", "Name", "End" })
				this.listViewDauer.Columns.Add(spalte, 95, HorizontalAlignment.Left);
			this.listViewDauer.SelectedIndexChanged += new System.EventHandler(this.listViewDauer_SelectedIndexChanged);
			// 
			// dauerEingabe
			// 
			this.dauerEingabe.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.dauerEingabe.Name = "dauerEingabe";
			// 
			// DlgDauer
			// 
			this.ClientSize = new System.Drawing.Size(800, 420);
			this.Controls.Add(this.listViewDauer);
			this.Controls.Add(this.dauerEingabe);
			this.Name = "DlgDauer";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = ResourceString.nameDauerauftrag;
			this.ResumeLayout(false);
		}

		private void DataFill()
		{
			listViewDauer.Items.Clear();
			foreach (Dauerauftrag dauer in Global.alDauerauftrag)
			{
				// The columns are the tab-separated fields of ToString in order, and Tag keeps the
				// id so a selected row can be loaded by id.
				ListViewItem item = new ListViewItem(dauer.ToString().Split('\t'));
				item.Tag = dauer.Id;
				listViewDauer.Items.Add(item);
			}
		}

		private void listViewDauer_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// MultiSelect is off, so at most one item is handled, and a cleared selection leaves
			// the form holding its last record.
			foreach (ListViewItem item in listViewDauer.SelectedItems)
				dauerEingabe.BuchungSelect((int) item.Tag);
		}

		private void dauerEingabe_DauerAktion(object sender, DauerEventArgs e)
		{
			// The outcome goes back into the event args for the raising control to read. A failed
			// action leaves the list unchanged.
			e.success = Global.DauerauftragAktion(e.buchung, e.aktion);
			if (e.success)
				DataFill();
		}
	}
}
