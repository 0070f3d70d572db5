/*
 * Holds one booking: a date, a type, an amount, a source id, a target id and a text. It is filled
 * from a tab-separated line or from defaults, and it can be checked for validity. It pushes its
 * amount into the per-month reports of its source and target. It also produces INSERT, UPDATE and
 * DELETE statements and writes itself back as a tab-separated line. Account and category lookups,
 * ids, colours and visibility rules all come from Global, so Global must already be loaded before
 * any of these members is used.
 */
using System;
using System.Text;
using System.Drawing;

namespace BudgetApp
{
    public class Buchung
    {
        private int id;
        private string name;
        private DateTime datum;
        private BuchungsTyp typ;
        private double betrag;
        private int vonKonto;
        private int nachKonto;
        /// <summary>
        /// Set only when SetValues throws while parsing; Okay then rejects the booking.
        /// </summary>
        protected bool error;
        private bool frozen;

        /// <summary>
        /// Starts with id 0, which Okay rejects until MakeNew assigns a real id. The source is the
        /// first entry of the Ausgaben table and the target is the first entry of the Konto table,
        /// matching the Ausgaben type.
        /// </summary>
        public Buchung()
        {
            id = 0;
            name = Global.X.GetString("Neue Buchung");
            datum = DateTime.Now;
            betrag = 0.0;
            Typ = BuchungsTyp.Ausgaben;
            vonKonto = Global.GetFirstId(Tabelle.Ausgaben);
            nachKonto = Global.GetFirstId(Tabelle.Konto);
            frozen = false;
        }

        /// <summary>
        /// SetValues never sets an id, so MakeNew must run afterwards to give the parsed booking a
        /// fresh unique one.
        /// </summary>
        public Buchung(string line)
        {
            frozen = false;
            SetValues(line);
            MakeNew();
        }

        public void MakeNew()
        {
            id = Global.GetUniqueId(Tabelle.Buchung);
        }
        /// <summary>
        /// Valid means parsed without error, a positive id, a year from 1980 to 2100, a name of 1
        /// to 100 characters, a type value from 1 to 3, and both accounts resolving to a non-empty
        /// name.
        /// </summary>
        public bool Okay()
        {
            if(error)
                return false;
            if (id < 1)
                return false;
            if (datum.Year  < 1980 || datum.Year  > 2100)
                return false;
            if (name.Length < 1 || name.Length > 100)
                return false;
            int i = (int) typ;
            if ( i < 1 || i > 3 )
                return false;

            if (VonKontoString().Length == 0)
                return false;

            if (NachKontoString().Length == 0)
                return false;

            return true;
        }
        /// <summary>
        /// Expects the fields date, type, amount, source, target and name. If the first field
        /// equals Global.nameBuchung, it is taken as a marker and every index shifts by one, so
        /// seven fields are then required. A line with too few fields changes nothing and raises no
        /// error. Date and amount are parsed with the current culture.
        /// </summary>
        public void SetValues(string line)
        {
            try
            {
                //    Datum	Typ	Betrag	vonKonto	nachKonto	Name
                char[] delimiterChars = { '\t' };
                string[] words = line.Split(delimiterChars);
                int zw = 0;

                if (words[0] == Global.nameBuchung)
                    ++zw;
                if (words.Length >= 6+zw)
                {
                    Datum = DateTime.Parse(words[zw]);
                    // The type must be set before the two GetId calls, because they resolve the
                    // account names against the table that matches Typ.
                    SetTyp(words[zw+1]);
                    Betrag = double.Parse(words[zw+2]);
                    VonKonto = Global.GetId(words[zw+3], KontoTyp.VonKonto, Typ);
                    NachKonto = Global.GetId(words[zw+4], KontoTyp.NachKonto, Typ);
                    Name = words[zw+5];
                }
            }
            catch (Exception ex)
            {
                error = true;
                Global.Ex(ex);
            }
        }

        public Color ColorText()
        {
            return Global.GetAktionColorText(Typ);
        }

        public Color ColorBack()
        {
            return Global.GetAktionColor(Typ);
        }

        /// <summary>
        /// Global.Sichtbar decides by date and type first. A filter id of zero or less adds no
        /// further restriction. Otherwise a transfer shows when either side is the filtered
        /// account, and any other type shows only when its target is.
        /// </summary>
        public bool Sichtbar
        {
            get
            {
                int idFilter = Settings.m_idKontoFilter;

                bool b = Global.Sichtbar(Datum, Typ);

                if (b && idFilter > 0)
                {
                    if(typ == BuchungsTyp.Umbuchung)
                    {
                        b = (VonKonto == idFilter || NachKonto == idFilter);
                    }
                    else
                        b = (NachKonto == idFilter);
                }
                return b;
            }
        }

        /// <summary>
        /// True when the target account's Datum is on or after this booking's date; the comparison
        /// includes the time of day.
        /// </summary>
        public bool Freezed
        {
            get
            {
                Konto kNeu = Global.GetKonto(nachKonto);
                return kNeu.Datum >= Datum;
            }
        }

        public bool Frozen
        {
            get
            {
                return frozen;
            }
            set
            {
                frozen = value;
            }
        }

        #region Kontenberechnung
        /*
         * Alle Aktionen laufen in der Buchung zusammen
         */
        public void ReportBuchen(bool bPositiv)
        {
            int index = Global.GetKalenderIndex(Datum) + Global.RestMonate;
            if (index < 0)
                return;                                     // ausserhalb Zeitfenster

            FilterStatus sFilter = Global.GetFilterStatus(Datum);

            double x = Betrag;
            if (!bPositiv)                          // Berechnung Vergangenheit
                x = -x;

            if (Typ == BuchungsTyp.Umbuchung)       // vonKonto ist Konto
            {
                Konto kAlt = Global.GetKonto(VonKonto);
                kAlt.ReportAdd(-x, index, sFilter, Typ);    // alt vermindern
            }
            else if (Typ == BuchungsTyp.Einnahmen)  // vonKonto ist Einnahmen          
            {
                Einnahmen eAlt = Global.GetEinnahmen(VonKonto);
                eAlt.ReportAdd(x, index);           // alt vermindern
            }
            else if (Typ == BuchungsTyp.Ausgaben)   // vonKonto ist Ausgaben
            {
                Ausgaben aAlt = Global.GetAusgaben(VonKonto);
                aAlt.ReportAdd(x, index);           // alt vermindern
            }

            // Flipping the sign here means an expense lowers the target account, while income and
            // transfers raise it.
            if (Typ  == BuchungsTyp.Ausgaben)
                x = -x;

            Konto kNeu = Global.GetKonto(NachKonto);
            kNeu.ReportAdd(x, index, sFilter, Typ);     // neu erhöhen 
        }
        #endregion Kontenberechnung

        /// <summary>
        /// Single quotes in the name are doubled so the text stays inside its SQL string literal.
        /// The date and amount are concatenated using their current-culture ToString output, while
        /// the ids are written unquoted. Any action other than the three handled ones returns an
        /// empty string.
        /// </summary>
        public string GetSQL(DataAktion aktion)
        {
            string s = "";
            string sqlName = (Name ?? "").Replace("'", "''");
       
            if (aktion == DataAktion.DataNew)
            {
                int zw = (int)Typ;
                    s = "INSERT INTO Buchung (id,name,datum,typ,betrag,vonKonto,nachKonto) VALUES( "
                    + Id + ", '"
                    + sqlName + "', '"
                    + Datum + "',  "
                    + zw + " , '"
                    + betrag + "',  "
                    + vonKonto + " ,  "
                    + nachKonto + " );";

            }
            else if (aktion == DataAktion.DataUpdate)
            {
                int zw = (int)Typ;
                s = "UPDATE Buchung "
                    + " SET"
                    + " name = '" + sqlName + "' "
                    + ", datum = '" + Datum + "' "
                    + ", typ = " + zw + " "
                    + ", betrag = '" + betrag + "' "
                    + ", vonKonto = " + vonKonto + " "
                    + ", nachKonto"
                    + "\t= " + nachKonto + " "
                    + "WHERE id = " + Id.ToString();
            }
            else if (aktion == DataAktion.DataDelete)
            {
                s = "DELETE FROM Buchung WHERE id = " + Id.ToString();
            }
            return s;
        }
        /// <summary>
        /// Any text other than the income or expense names, unknown text included, becomes
        /// Umbuchung.
        /// </summary>
        private void SetTyp(string name)
        {
            Typ = BuchungsTyp.Umbuchung;
            if (name == Global.nameEinnahmen)
            {
                Typ = BuchungsTyp.Einnahmen;
                return;
            }
            if (name == Global.nameAusgaben)
            {
                Typ = BuchungsTyp.Ausgaben;
            }
        }

        /// <summary>
        /// Returns "???" for any type value outside the three known ones, such as the default 0.
        /// </summary>
        public string TypString()
        {
            string s = "???";
            switch (typ)
            {
                case BuchungsTyp.Einnahmen:
                    s = Global.nameEinnahmen;
                    break;
                case BuchungsTyp.Ausgaben:
                    s = Global.nameAusgaben;
                    break;
                case BuchungsTyp.Umbuchung:
                    s = Global.nameUmbuchung;
                    break;
                default:
                    break;
            }
            return s;
        }

        /// <summary>
        /// For a transfer the source is an account, otherwise it is an income or expense category
        /// looked up with the current type. Okay treats an empty name from either lookup as
        /// invalid.
        /// </summary>
        public string VonKontoString()
        {
            string s;
            if (typ == BuchungsTyp.Umbuchung)
                s = Global.GetKonto(vonKonto).Name;
            else
                s = Global.GetKategorieNamen(vonKonto, typ);

            return s;
        }
        public string NachKontoString()
        {
            return Global.GetKonto(nachKonto).Name;
        }
        /// <summary>
        /// SetValues assigns through these properties while most other methods read the fields
        /// directly; the accessors add no logic, so both paths behave alike.
        /// </summary>
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public DateTime Datum
        {
            get { return datum; }
            set { datum = value; }
        }
        public BuchungsTyp Typ
        {
            get { return typ; }
            set { typ = value; 
            }
        }
        public double Betrag
        {
            get { return betrag; }
            set { betrag = value; }
        }
        public int VonKonto
        {
            get { return vonKonto; }
            set { vonKonto = value; }
        }
        public int NachKonto
        {
            get { return nachKonto; }
            set { nachKonto = value; }
        }
        /// <summary>
        /// Writes the same six-field order that SetValues reads, without the leading marker. The
        /// amount uses the N format, so it carries group separators from the current culture.
        /// </summary>
        public override string ToString()
        {
            string sFormat = "{0}\t{1}\t{2:N}\t{3}\t{4}\t{5}";
            return string.Format(sFormat
                , Datum.ToShortDateString()
                , this.TypString()
                , Betrag
                , this.VonKontoString()
                , this.NachKontoString()
                , Name);
        }
    }
}
