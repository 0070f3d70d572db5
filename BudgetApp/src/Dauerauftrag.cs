using System;
using System.Data.OleDb;

namespace BudgetApp
{
	/// <summary>
	/// A standing order: a booking whose date is the start, repeated by Periode up to DatumEnde.
	/// </summary>
	public class Dauerauftrag : Buchung
	{
		private DateTime datumEnde;
		private PeriodeTyp periode;

		public Dauerauftrag()
		{
			datumEnde = Datum;
			periode = PeriodeTyp.Monat;
		}

		public new void MakeNew()
		{
			Id = Global.GetUniqueId(Tabelle.Dauerauftrag);
		}

		/// <summary>
		/// Valid means parsed without error, a positive id, a name of 1 to 100 characters, a type
		/// value from 1 to 3, and both accounts resolving to a non-empty name. Unlike a booking,
		/// the start date's year is not limited.
		/// </summary>
		public new bool Okay()
		{
			if (error || Id < 1 || Name.Length < 1 || Name.Length > 100)
				return false;
			int i = (int) Typ;
			if (i < 1 || i > 3)
				return false;
			return VonKontoString().Length > 0 && NachKontoString().Length > 0;
		}

		/// <summary>
		/// Reads the tab-separated record that DauerEingabe writes and ToString gives: start,
		/// period, type, amount, from, to, name, end.
		/// </summary>
		public new void SetValues(string line)
		{
			string[] words = line.Split('\t');
			if (words.Length < 8)
				return;
			base.SetValues(string.Join("\t", new string[] { words[0], words[2], words[3], words[4], words[5], words[6] }));
			try
			{
				periode = GetPeriode(words[1]);
				datumEnde = DateTime.Parse(words[7]);
			}
			catch (Exception ex)
			{
				error = true;
				Global.Ex(ex);
			}
		}

		public override string ToString()
		{
			return string.Join("\t", new string[] {
				DatumStart.ToShortDateString(), PeriodeName(periode), TypString(), Betrag.ToString(),
				VonKontoString(), NachKontoString(), Name, datumEnde.ToShortDateString() });
		}

		public bool HabeDatumende()
		{
			return datumEnde.Date != DatumStart.Date;
		}

		public static string PeriodeName(PeriodeTyp p)
		{
			switch (p)
			{
				case PeriodeTyp.Woche: return ResourceString.namePeriodeWoche;
				case PeriodeTyp.VierzehnTage: return ResourceString.namePeriodeVierzehnTage;
				case PeriodeTyp.Monat: return ResourceString.namePeriodeMonat;
				case PeriodeTyp.ZweiMonate: return ResourceString.namePeriodeAlle2Monate;
				case PeriodeTyp.Quartal: return ResourceString.namePeriodeQuartal;
				case PeriodeTyp.Halbjahr: return ResourceString.namePeriodeHalbjahr;
				default: return ResourceString.namePeriodeJahr;
			}
		}

		private static PeriodeTyp GetPeriode(string name)
		{
			foreach (PeriodeTyp p in Enum.GetValues(typeof(PeriodeTyp)))
				if (PeriodeName(p) == name)
					return p;
			throw new FormatException(name);
		}

		/// <summary>
		/// The SQL of the action with the values as parameters, which bind by position; the id
		/// comes last in each.
		/// </summary>
		public OleDbCommand GetCommand(DataAktion aktion)
		{
			OleDbCommand cmd = new OleDbCommand("DELETE FROM Dauerauftrag WHERE id = ?");
			if (aktion != DataAktion.DataDelete)
			{
				if (aktion == DataAktion.DataNew)
					cmd = new OleDbCommand("INSERT INTO Dauerauftrag (name,datumStart,datumEnde,periode,typ,betrag,vonKonto,nachKonto,id) VALUES (?,?,?,?,?,?,?,?,?)");
				else
					cmd = new OleDbCommand("UPDATE Dauerauftrag SET name = ?, datumStart = ?, datumEnde = ?, periode = ?, typ = ?, betrag = ?, vonKonto = ?, nachKonto = ? WHERE id = ?");
				cmd.Parameters.AddWithValue("name", Name);
				cmd.Parameters.AddWithValue("datumStart", DatumStart);
				cmd.Parameters.AddWithValue("datumEnde", datumEnde);
				cmd.Parameters.AddWithValue("periode", (int) periode);
				cmd.Parameters.AddWithValue("typ", (int) Typ);
				cmd.Parameters.AddWithValue("betrag", Betrag);
				cmd.Parameters.AddWithValue("vonKonto", VonKonto);
				cmd.Parameters.AddWithValue("nachKonto", NachKonto);
			}
			cmd.Parameters.AddWithValue("id", Id);
			return cmd;
		}

		public DateTime DatumStart
		{
			get { return Datum; }
			set { Datum = value; }
		}
		public DateTime DatumEnde
		{
			get { return datumEnde; }
			set { datumEnde = value; }
		}
		public PeriodeTyp Periode
		{
			get { return periode; }
			set { periode = value; }
		}
	}
}
