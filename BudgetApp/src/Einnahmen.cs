/*
 * Holds one income category with an id and a name, and gathers report totals for it. The
 * constructor reads the name from a tab-separated line and draws an id from Global.GetUniqueId.
 * ReportClean sizes and zeroes the month, quarter and year arrays, and ReportAdd then sums each
 * posting into all three and into Betrag. MonatsBetrag and HelperGetArray read the array matching
 * the report filter. GetSQL builds insert, update or delete text for the Einnahmen table.
 */
using System;
using System.Diagnostics;

namespace BudgetApp
{
	/// <summary>
	/// Zusammenfassung für Einnahmen.
	/// </summary>
	public class Einnahmen
	{
		int						id;
		string					name;
		double					betrag;
		private int				usage;

		private double[] monatsbetrag		= new double[12];
		private double[] quartalsbetrag		= new double[4];
		private double[] jahresbetrag		= new double[1];

		public Einnahmen()
		{
		}
		/// <summary>
		/// The Global.nameEinnahmen tag in the first column is optional, so "Gehalt" and a tagged
		/// line with Gehalt in column 1 both give Name "Gehalt", untrimmed. Split always yields at
		/// least one element, so an untagged line always sets Name and an id, while a tag with
		/// nothing after it sets neither.
		/// </summary>
		public Einnahmen(string line)
		{
			usage = 0;
			char[] delimiterChars = {'\t'}; 
			string[] words = line.Split(delimiterChars); 
			int nOffset = 0;
			if (words[0] == Global.nameEinnahmen)
				nOffset++;
			if (words.Length >= 1 + nOffset)
			{
				Name = words[nOffset];
				Id = Global.GetUniqueId(Tabelle.Einnahmen);
			}
		}

		/// <summary>
		/// Returns the stored array itself, not a copy. Any value other than Monat or Quartal
		/// selects the year array.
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
		/// Uses the global Settings.m_FilterReport to choose the array. An index at or past its end
		/// yields 0.0.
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
			Global.T((int)TraceLevel.Verbose, ">>> Dump()-Einnahmen <<<<", "Func");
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
		/// Zeroes Betrag and usage and allocates fresh arrays. The sizes must cover ReportAdd's
		/// largest index: 36 months need 12 quarters and 3 years.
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
			// Index 7 falls into quarter slot 2 and year slot 0, and index 12 starts quarter slot
			// 4 and year slot 1.
			quartalsbetrag[index / 3] += x;
			jahresbetrag[index / 12] += x;
		}

		/// <summary>
		/// Doubles each single quote so the name fits inside a quoted SQL literal. Null becomes an
		/// empty string.
		/// </summary>
		private static string Quote(string text)
		{
			return text == null ? "" : text.Replace("'", "''");
		}

		/// <summary>
		/// Any other DataAktion value returns an empty string. Update and delete match the row by
		/// Id.
		/// </summary>
		public string GetSQL(DataAktion aktion)
		{
			string result = "";
			if (aktion == DataAktion.DataNew)
			{
				result = "INSERT INTO Einnahmen (id,name,betrag) VALUES"
					+ "( " + this.Id
					+ ", '" + Quote(this.Name)
					+ "', '" + this.Betrag
					+ "');";
			}
			else if (aktion == DataAktion.DataUpdate)
			{
				result = "UPDATE Einnahmen "
					+ " SET name = '" + Quote(this.Name) + "'"
					+ " , betrag = '" + this.Betrag + "'"
					+ " WHERE id = " + this.Id;
			}
			else if (aktion == DataAktion.DataDelete)
			{
				result = "DELETE FROM Einnahmen"
					+ " WHERE id = " + this.Id;
			}
			return result;
		}
		
		/// <summary>
		/// Returns only Name, unlike Ausgaben, which joins its two name parts with a tab.
		/// </summary>
		public override string ToString()
		{
			return Name;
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
		/// <summary>
		/// Read-only, counted up by ReportAdd and reset to 0 by ReportClean and by the line
		/// constructor.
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
