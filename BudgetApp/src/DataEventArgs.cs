/*
 * Carries one data change on a Buchung as event arguments. Set stores the booking and the action,
 * always marks the table as Tabelle.Buchung and resets success to false.
 */
using System;

namespace BudgetApp
{
	/// <summary>
	// ------------>>> DataEventArgs <<<<<---------------------------------------
	/// </summary>
	public class DataEventArgs : System.EventArgs
	{
		public Buchung						buchung;
		public Tabelle						tabelle;
		public DataAktion					aktion;
		public bool							success;

		public void Set(Buchung buchung, DataAktion aktion)
		{
			this.buchung = buchung;
			this.aktion = aktion;
			tabelle = Tabelle.Buchung;
			success = false;
		}

	}// Ende von DataEventArgs

}
