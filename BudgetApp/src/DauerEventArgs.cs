/*
 * Carries one Dauerauftrag and the requested DataAktion to DauerEnterEventHandler subscribers. Set
 * fixes the table to Tabelle.Dauerauftrag and resets success to false.
 */
using System;
using System.Windows.Forms;

namespace BudgetApp
{
    public delegate void DauerEnterEventHandler (object sender, DauerEventArgs e);

    public class DauerEventArgs : EventArgs
    {
        public Dauerauftrag buchung;
        public Tabelle tabelle;
        public DataAktion aktion;
        public bool success;

        public void Set(  
                  Dauerauftrag buchung, 
                  DataAktion aktion
                  ) {
            this.buchung = buchung;
            this.aktion = aktion;
            this.tabelle = Tabelle.Dauerauftrag;
            this.success = false;
        }
    }
}
