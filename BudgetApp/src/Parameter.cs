/*
 * Holds one row of the Param table (id, version and date) and renders it as SQL text or as a
 * tab-separated line. GetSQL chooses an INSERT, UPDATE or DELETE statement from the DataAktion,
 * and the update and delete statements select the row by Id. ToString joins the three values with
 * tabs, the same separator the string constructor splits on.
 */
using System;

namespace BudgetApp
{
    public class Parameter
    {
        #region ----- Instanzvariable --------------------------------------------
        private int id;
        private int version;
        private DateTime datum;
        #endregion

        #region ---- Konstruktoren -----------------------------------------------
        public Parameter() { }

        public Parameter(string line)
        {
            char[] sTrennzeichen = { '\t' };
            string[] aTokens = line.Split(sTrennzeichen);
            int iLenght = aTokens.Length;
        }
        #endregion

        #region ---- Public - Routinen ------------------------------------------

        #region ---- Datenbank - Routinen ------------------------------------------

        /// <summary>
        /// For any DataAktion other than DataNew, DataUpdate or DataDelete, this returns an empty
        /// string rather than throwing.
        /// </summary>
        public string GetSQL(DataAktion aktion)
        {
            string sSQL = "";
            if (aktion == DataAktion.DataNew)
            {
                // Datum is concatenated with DateTime's default ToString, so its date and time
                // format follows the current culture.
                sSQL = "INSERT INTO Param (id,version,datum) VALUES( " +
                        Id + ", '" +
                        Version + "', '" +
                        Datum + "');";
            }
            else if (aktion == DataAktion.DataUpdate)
            {
                // Only version and datum change, and the row is chosen by Id. For example, id 7
                // ends the statement with WHERE id = 7.
                sSQL = "UPDATE Param " +
                         " SET version = " + Version +
                         "  , datum = '" + Datum + "'" +
                         " WHERE id = " + (Id).ToString();
            }
            else if (aktion == DataAktion.DataDelete)
            {
                sSQL = "DELETE FROM Param WHERE id = " + (Id).ToString();
            }

            return sSQL;
        }
        #endregion

        #region ---- Kopierroutine -------------------------------------------------

        public override string ToString()
        {
            // For example, id 3 and version 2 give "3", a tab, "2", a tab and then the short date
            // in the current culture. The time of day is dropped.
            string sRtn = string.Format(
                                "{0}\t{1}\t{2}",
                                id,
                                version,
                                Datum.ToShortDateString());
            return sRtn;
        }
        #endregion
        #endregion

        #region ---- Eigenschaften ---------------------------------------------------

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public int Version
        {
            get { return version; }
            set { version = value; }
        }

        public DateTime Datum
        {
            get { return datum; }
            set { datum = value; }
        }
        #endregion
    }
}
