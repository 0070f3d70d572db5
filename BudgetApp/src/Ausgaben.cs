/*
 * Holds one expense category (an id, a short name, an optional detail and a combined display name)
 * and gathers report totals for it. A tab-separated line passed to the constructor fills the names
 * through Set and draws an id from Global.GetUniqueId. For a report, ReportClean sizes and zeroes
 * the month, quarter and year arrays, and then ReportAdd sums each posting into all three and into
 * Betrag. MonatsBetrag and HelperGetArray read back whichever array Settings.m_FilterReport or the
 * caller picks. GetSQL builds insert, update or delete text for the Ausgaben table from Id, Name
 * and Betrag.
 */
using System;
using System.Diagnostics;

namespace BudgetApp
{
	/// <summary>
	/// Zusammenfassung für Ausgaben.
	/// </summary>
	public class Ausgaben
	{
		int						id;
		string					name;			// explizit gesetzt, odr shortname/detail
		string					shortname;
		string					detail;
		private int				usage;

		double					betrag;

		/// <summary>
		/// The default sizes cover one year: 12 months, 4 quarters and 1 year. ReportClean replaces
		/// all three with arrays of the requested lengths.
		/// </summary>
		private double[] monatsbetrag	= new double[12];
		private double[] quartalsbetrag	= new double[4];
		private double[] jahresbetrag	= new double[1];

		public Ausgaben()
		{
		}

		/// <summary>
		/// Trims both inputs and builds Name from them. Set(" Auto ", "Benzin") gives ShortName
		/// "Auto", Detail "Benzin" and Name "Auto / Benzin", while an empty detail leaves Name
		/// equal to ShortName.
		/// </summary>
		public void Set(string name, string detail)
		{
			Name		= ShortName = name.TrimStart().TrimEnd();
			Detail		= detail.TrimStart().TrimEnd();
			if (Detail.Length > 0) 
				Name = ShortName + " / " + Detail;
		}

		/// <summary>
		/// Only a line whose first column equals Global.nameAusgaben gets names and an id. Any
		/// other tag, or a tag with no further column, leaves Id at 0 and all names null.
		/// </summary>
		public Ausgaben(string line)
		{
			usage = 0;
			char[] delimiterChars = {'\t'}; 
			string[] words = line.Split(delimiterChars); 
            // With three or more columns, columns 1 and 2 become name and detail, and any further
            // columns are ignored.
            if (words[0] == Global.nameAusgaben && words.Length >= 3)
			{
				Set(words[1], words[2]);
				Id = Global.GetUniqueId(Tabelle.Ausgaben);
			}
			if (words[0] == Global.nameAusgaben && words.Length == 2)	// eine Spalte: alles Name
			{
				Set(words[1], "");
				Id = Global.GetUniqueId(Tabelle.Ausgaben);
			}
			
		}

		/// <summary>
		/// Returns the stored array itself, so writes by the caller change the totals. Any value
		/// other than Monat or Quartal selects the year array.
		/// </summary>
		public double[] HelperGetArray(FilterReport was)
		{
			if (was == FilterReport.Monat)
				return monatsbetrag;
			else if (was == FilterReport.Quartal)
				return quartalsbetrag;
			else
				return jahresbetrag;
		}

		/// <summary>
		/// Reads slot i of the array chosen by the global Settings.m_FilterReport. An index at or
		/// past that array's end yields 0.0.
		/// </summary>
		public double MonatsBetrag(int i)
		{
			double result = 0.0;
			if (Settings.m_FilterReport == FilterReport.Monat)
				if (i < monatsbetrag.Length)
					result = monatsbetrag[i];
			if (Settings.m_FilterReport == FilterReport.Quartal)
				if (i<quartalsbetrag.Length)
					result = quartalsbetrag[i];
			if (Settings.m_FilterReport == FilterReport.Jahr)
				if (i<jahresbetrag.Length)
					result = jahresbetrag[i];
			return result;
		}
		public void Dump()
		{
			Global.T((int)TraceLevel.Verbose, ">>> Dump()-Ausgaben <<<<", "Func");
			Global.T((int)TraceLevel.Verbose, ToString());
		
			string str = "Monat:";
			for (int i = 0; i < monatsbetrag.Length; i++)
				str += "\t" + monatsbetrag[i].ToString();
			Global.T((int)TraceLevel.Verbose, str);

			str = "Quartal:";
			for (int j = 0; j < quartalsbetrag.Length; j++)
				str += "\t" + quartalsbetrag[j].ToString();
			Global.T((int)TraceLevel.Verbose, str);

			str = "Jahr:";
			for (int k = 0; k < jahresbetrag.Length; k++)
				str += "\t" + jahresbetrag[k].ToString();
			Global.T((int)TraceLevel.Verbose, str);
		}
		/// <summary>
		/// Must run before ReportAdd whenever month indexes above 11 are used, with enough quarters
		/// and years for the largest index: 24 months need 8 quarters and 2 years.
		/// </summary>
		public void ReportClean(int nMonate, int nQuartale, int nJahre)
		{
			betrag = 0.0;
			usage = 0;
			monatsbetrag	= new double[nMonate];
			quartalsbetrag	= new double[nQuartale];
			jahresbetrag	= new double[nJahre];
		}

		/// <summary>
		/// Adds one posting to month slot index (0 is December of the current year, growing into
		/// the past), to its quarter index/3 and year index/12, and to Betrag, and counts it in
		/// usage.
		/// </summary>
		public void ReportAdd(double x, int index)
		{
			usage++;
			betrag += x;
			monatsbetrag[index] += x;
			// Index 14 lands in quarter slot 4 and year slot 1, and index 11 lands in quarter slot
			// 3 and year slot 0.
			quartalsbetrag[index / 3] += x;
			jahresbetrag[index / 12] += x;
		}

		/// <summary>
		/// Doubles each single quote so the text fits inside a quoted SQL literal: a'b becomes
		/// a''b. Null becomes an empty string.
		/// </summary>
		private static string Quote(string text)
		{
			return text == null ? "" : text.Replace("'", "''");
		}

		/// <summary>
		/// Any other DataAktion value returns an empty string. Betrag goes into the text as a
		/// quoted string made from the double's default string form.
		/// </summary>
		public string GetSQL(DataAktion aktion)
		{
			string result = "";
			if (aktion == DataAktion.DataNew)
			{
				result = "INSERT INTO Ausgaben (id,name,betrag) VALUES"
					+ "( " + this.Id
					+ ", '" + Quote(this.Name)
					+ "', '" + this.Betrag
					+ "');";
			}
			else if (aktion == DataAktion.DataUpdate)
			{
				result = "UPDATE Ausgaben "
					+ " SET name = '" + Quote(this.Name) + "'"
					+ " , betrag = '" + this.Betrag + "'"
					+ " WHERE id = " + this.Id;
			}
			else if (aktion == DataAktion.DataDelete)
			{
				result = "DELETE FROM Ausgaben"
					+ " WHERE id = " + this.Id;
			}

			return result;
		}
		/// <summary>
		/// Joins ShortName and Detail with a tab, in the same column order the constructor reads
		/// after its tag column.
		/// </summary>
		public override string ToString()
		{
			return ShortName + "\t" + Detail;
		}

		public int Id
		{
			get
			{
				return id;
			}
			set
			{
				id = value;
			}
		}
		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				name = value;
			}
		}
		public string ShortName
		{
			get
			{
				return shortname;
			}
			set
			{
				shortname = value;
			}
		}
		public string Detail
		{
			get
			{
				return detail;
			}
			set
			{
				detail = value;
			}
		}
		/// <summary>
		/// Read-only, counted up by ReportAdd and reset to 0 by ReportClean.
		/// </summary>
		public int Usage
		{
			get
			{
				return usage;
			}
		}
		public double Betrag
		{
			get
			{
				return betrag;
			}
			set
			{
				betrag = value;
			}
		}
	}
}
