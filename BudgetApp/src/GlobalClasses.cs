/*
 * Holds the account model, the program-wide settings store, and shared enums and delegates. Konto
 * gathers postings for reports: ReportClean sizes and zeroes its month, quarter, year and balance
 * arrays, ReportAdd adds each posting, and MonatsBetrag or HelperGetArray read the totals back by
 * report filter, while GetSQL turns the account into a statement for its table. Settings is all
 * static: Initialize picks and reads an XML file and calls Load, InitializePartTwo applies the
 * window geometry and unlocks OnMove and OnResize, and OnClose collects the final layout and calls
 * Save. Load and Save address each setting by its row index in the first table, so both switches
 * must keep the same mapping.
 */
using System.Windows.Forms;

namespace BudgetApp
{
	using System;
	using System.Diagnostics;
	using System.Data;
	using System.Drawing;
	using System.IO;
	using System.ComponentModel;
	using System.Collections;

	public class Konto
	{
		private int id;
		private string name;
		private double start;
		private double stand;
		private DateTime datum;
        private int usage;

		/// <summary>
		/// Period totals stay null until ReportClean allocates them, so MonatsBetrag, Dump and
		/// ReportAdd need it called first.
		/// </summary>
		private double[] monatsbetrag;
		private double[] quartalsbetrag;
		private double[] jahresbetrag;
		/// <summary>
		/// Six slots: 0 opening balance, 1 income, 2 expenses, 3 other posting types, 4 closing
		/// balance, 5 net change within the filter period.
		/// </summary>
		private double[] balance;
		public Konto()
		{
		}

		/// <summary>
		/// Reads what ToString and the lookup dialog write: an optional leading Global.nameKonto
		/// column, then name and start value, and draws a new id.
		/// </summary>
		public Konto(string line)
		{
			string[] words = line.Split('\t');
			int nOffset = 0;
			// A line whose first field equals Global.nameKonto shifts name and start one field to
			// the right, so both line shapes give the same account.
			if (words[0] == Global.nameKonto)
				nOffset++;
			// Split returns at least one field, so without the leading column this holds even for
			// an empty line; with it, a name field must follow, or the object keeps its defaults
			// and id 0.
			if (words.Length >= 1 + nOffset)
			{
				Name = words[nOffset];
				// A missing or empty start field leaves Start at 0; a non-numeric one makes
				// double.Parse throw, and parsing uses the current culture as ToString does.
				if (words.Length > 1 + nOffset && words[1 + nOffset].Length > 0)
					Start = double.Parse(words[1 + nOffset]);
				Id = Global.GetUniqueId(Tabelle.Konto);
			}
		}

		// Properties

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

		/// <summary>
		/// Counts postings since the last ReportClean; only ReportAdd raises it.
		/// </summary>
		public int Usage
		{
			get { return usage; }
		}

		public double Start
		{
			get { return start; }
			set { start = value; }
		}

		/// <summary>
		/// After a report run this holds only the sum of the postings, without Start, because
		/// ReportClean sets it to 0.
		/// </summary>
		public double Stand
		{
			get { return stand; }
			set { stand = value; }
		}

		public DateTime Datum
		{
			get { return datum; }
			set { datum = value; }
		}

		// Public Methods

		public void Freeze( DateTime datumFreeze )
		{
            datum = datumFreeze;
            Global.UpdateDatensatz(this);
		}

        /// <summary>
        /// Returns the live array, not a copy, so writes by the caller change the account's totals;
        /// any value other than EinAus, Monat and Quartal yields the year array.
        /// </summary>
        public double[] HelperGetArray(FilterReport was)
        {
            if (was == FilterReport.EinAus)
            {
                return balance;
            }

            if (was == FilterReport.Monat)
                return monatsbetrag;

            if (was == FilterReport.Quartal)
                return quartalsbetrag;

            return jahresbetrag;
        }

		/// <summary>
		/// Reads slot i of the array chosen by the global Settings.m_FilterReport; an index past
		/// the end, or a filter value outside the four, yields 0 instead of throwing, while a
		/// negative i still throws.
		/// </summary>
		public double MonatsBetrag(int i)
		{
			double ret = 0;

			if (Settings.m_FilterReport == FilterReport.EinAus &&
                i < balance.Length)
			{
				ret = balance[i];
			}
			else if (Settings.m_FilterReport == FilterReport.Monat &&
                i < monatsbetrag.Length)
			{
				ret = monatsbetrag[i];
			}
			else if (Settings.m_FilterReport == FilterReport.Quartal &&
                i < quartalsbetrag.Length)
			{
				ret = quartalsbetrag[i];
			}
			else if (Settings.m_FilterReport == FilterReport.Jahr &&
                i < jahresbetrag.Length)
			{
				ret = jahresbetrag[i];
			}

			return ret;
		}

		public void Dump()
		{
			// Level 4 equals TraceLevel.Verbose used below; the balance array is not traced.
			Global.T( 4, ">>> Dump()-Einnahmen <<<<", "Func" );
			Global.T( 4, ToString() );
			string s = "Monat:";

			for ( int i = 0; i < monatsbetrag.Length; i++ )
			{
				s = s + "\t" + monatsbetrag[i].ToString();
			}

			Global.T((int)TraceLevel.Verbose, s);

			s = "Quartal:";

			for ( int i = 0; i < quartalsbetrag.Length; i++ )
			{
				s = s + "\t" + quartalsbetrag[i].ToString();
			}

			Global.T((int)TraceLevel.Verbose, s);

			s = "Jahr:";

			for ( int i = 0; i < jahresbetrag.Length; i++ )
			{
				s = s + "\t" + jahresbetrag[i].ToString();
			}

			Global.T((int)TraceLevel.Verbose, s);
		}

		/// <summary>
		/// ReportAdd writes index / 3 and index / 12 for each month index, so nQuartale must cover
		/// (nMonate - 1) / 3 + 1 slots and nJahre (nMonate - 1) / 12 + 1; with 24 months that is 8
		/// and 2.
		/// </summary>
		public void ReportClean( int nMonate, int nQuartale, int nJahre )
		{
			Stand = 0;
			usage = 0;

			monatsbetrag = new double[nMonate];
			quartalsbetrag = new double[nQuartale];
			jahresbetrag = new double[nJahre];
			balance = new double[6];

			balance[1] = balance[2] = balance[3] = 0;
			// Opening and closing balance both start from Start while slot 5 starts at 0, so after
			// any ReportAdd calls slot 4 minus slot 0 equals slot 5.
			balance[0] = balance[4] = Start;
		}

		/// <summary>
		/// Adds one posting to Stand and to the month, quarter and year slots as the categories
		/// do. The balance gets it as opening balance before the filter period, by its type
		/// within it, and in the end balance unless it lies after the period.
		/// </summary>
		public void ReportAdd(double x, int index, FilterStatus sFilter, BuchungsTyp typ)
		{
			// For Start 100 and postings of -30 before the period, +50 income and -20 expenses
			// within it and +10 after it, slots 0 to 5 end as 70, 50, -20, 0, 100, 30, while Stand
			// is 10 because it excludes Start.
			usage++;
			stand += x;
			monatsbetrag[index] += x;
			// Month index 14 lands in quarter 4 and year 1; the index must stay below the month
			// array length set by ReportClean.
			quartalsbetrag[index / 3] += x;
			jahresbetrag[index / 12] += x;

			if (sFilter == FilterStatus.VorFilter)
			{
				balance[0] += x;
			}
			else if (sFilter == FilterStatus.ImFilter)
			{
				if (typ == BuchungsTyp.Einnahmen)
					balance[1] += x;
				else if (typ == BuchungsTyp.Ausgaben)
					balance[2] += x;
				else
					balance[3] += x;
				balance[5] += x;
			}

			if (sFilter != FilterStatus.NachFilter)
			{
				balance[4] += x;
			}
		}

        /// <summary>
        /// Values are joined by plain concatenation, so numbers and the date take the current
        /// culture's format and start and stand go in as quoted strings; only the name has its
        /// quotes doubled. Any other action returns an empty string.
        /// </summary>
        public string GetSQL(DataAktion aktion)
        {
            string sql = "";

            if (aktion == DataAktion.DataNew)
            {
                sql = "INSERT INTO Konto (id,name,start,stand,datum) VALUES( "
                    + Id
                    + ", '" + EscapeSql(Name)
                    + "', '" + start
                    + "', '" + stand
                    + "', '" + Datum + "');";
            }
            else if (aktion == DataAktion.DataUpdate)
            {
                sql = "UPDATE Konto  SET name = '" + EscapeSql(Name) + "' , start = '" + Start + "' , stand = '" + Stand + "' , datum = '" + Datum + "' WHERE id = " + Id;
            }
            else if (aktion == DataAktion.DataDelete)
            {
                sql = "DELETE FROM Konto WHERE id = " + Id;
            }
            return sql;
        }

        private static string EscapeSql(string s)
        {
            // Doubles each single quote, turning it's into it''s; null stays null, which the
            // concatenation renders as nothing.
            return s == null ? null : s.Replace("'", "''");
        }

		/// <summary>
		/// Writes the two fields the string constructor reads, so new Konto(k.ToString()) gets the
		/// same name and start in the same culture, but a fresh id.
		/// </summary>
		public override string ToString()
		{
			return String.Format("{0}\t{1}", name, Start);
		}
	}

	/// <summary>
	/// Every member in use is static; an instance exists only to run Reset.
	/// </summary>
	public class Settings
	{
		/// <summary>
		/// Stays false until InitializePartTwo, so window events during startup don't overwrite the
		/// geometry read from the file.
		/// </summary>
		private static bool bIsLoaded = false;

		/// <summary>
		/// Color pairs read from rows 12 to 14 in row order; Load labels them account, income and
		/// expense.
		/// </summary>
		public static ArrayList alColorItem = new ArrayList();

		private static int m_Left = 0;
		private static int m_Top = 0;
		private static int m_Width = 0;
		private static int m_Height = 0;

		private static FormWindowState m_WindowState = FormWindowState.Normal;

		public static string m_currentBook = "";
		public static string m_Name = "";
		public static string m_User = "";

		public static string m_FontNameScreen;
		public static string m_FontNamePrint;

		public static float m_FontSizeScreen;
		public static float m_FontSizePrint;

		// Word Options 1 (bit-by-bit)

		private static int m_Options1 = 0;
		private static int m_Options2 = 0;           // 2^32 mal
		private static int m_Options3 = 0;

		/// <summary>
		/// When positive, Save derives m_Options3 from it.
		/// </summary>
		public static int m_currentWert = 0;

		public static int m_RandL;
		public static int m_RandR;
		public static int m_RandO;
		public static int m_RandU;

		public static int m_Ilaw = 2000;  // 32-Bit-Zahl ab: = 1. Jan 2003

		public static Ansicht m_View;
		public static FilterZeit m_FilterZeit = FilterZeit.Heute;
		public static FilterReport m_FilterReport = FilterReport.Monat;

		public static int m_idKontoFilter = 0;

		public static string m_ColumnTrans;
		public static string m_ColumnReport;

		/// <summary>
		/// Book paths, newest first; entries are null until Load fills them, and GetMRU needs them
		/// non-null.
		/// </summary>
		public static string[] m_MRU = new string[4];

		////////////////////////////////////////////////////

		private static string xmlDatei;
		/// <summary>
		/// Its first table holds one row per setting with name and wert columns, addressed by
		/// position.
		/// </summary>
		private static DataSet ds = null;
		/// <summary>
		/// The state read from the file, applied only by InitializePartTwo; m_WindowState tracks
		/// the live state for saving.
		/// </summary>
		private static FormWindowState tmpWindowState = FormWindowState.Normal;

		public Settings()
		{   // Forms Designer-Workaround
			Reset();
		}

		public static void Reset()
		{
			m_Left = 10;
			m_Top = 10;
			m_Width = 800;
			m_Height = 600;
			m_WindowState = FormWindowState.Maximized;

			m_currentBook = "";
			m_Name = "";
			m_User = "";

			// Option values are bit positions, so this sets bits 0 to 2, giving 7.
			m_Options1 = ( 1 << (int) (Option.AskNew ) ) |
				( 1 << (int) ( Option.AskUpdate ) ) |
				( 1 << (int) ( Option.AskDelete ) );

			m_Options2 = 0;
			m_Options3 = 0;

			// 22 marks an unset value that Load replaces with a day count.
			m_Ilaw = 22;

			m_RandL = 80;
			m_RandR = 50;
			m_RandO = 50;
			m_RandU = 100;

			m_FontNameScreen = "Arial";
			m_FontNamePrint = "Arial";

			m_FontSizeScreen = 12F;
			m_FontSizePrint = 10F;

			m_FilterZeit = FilterZeit.Heute;
			m_FilterReport = FilterReport.EinAus;
			m_idKontoFilter = 0;

			m_View = Ansicht.Buchung;

			m_ColumnTrans = "80\t100\t100\t130\t130\t226";
			m_ColumnReport = "130\t108\t108\t108\t108\t108\t108\t0\t0\t0\t0\t0\t0\t0\t";

			m_MRU = new string[4];

			// Rows are renamed in order; the first missing index throws, and the empty catch stops
			// the renaming there, leaving the rest as they were.
			if ( ds != null )
			{
				try
				{
					ds.Tables[0].Rows[5]["name"] = "Reserved";
					ds.Tables[0].Rows[10]["name"] = "Name";
					ds.Tables[0].Rows[11]["name"] = "User";
					ds.Tables[0].Rows[15]["name"] = "Tool";
					ds.Tables[0].Rows[26]["name"] = "View";
					ds.Tables[0].Rows[27]["name"] = "Trans";
					ds.Tables[0].Rows[28]["name"] = "Report";
					ds.Tables[0].Rows[29]["name"] = "Ilaw";
					ds.Tables[0].Rows[30]["name"] = "AccountFilter";
					ds.Tables[0].Rows[31]["name"] = "Reserved";
					ds.Tables[0].Rows[32]["name"] = "Reserved";
					ds.Tables[0].Rows[33]["name"] = "Reserved";
					ds.Tables[0].Rows[34]["name"] = "MRU1";
					ds.Tables[0].Rows[35]["name"] = "MRU2";
					ds.Tables[0].Rows[36]["name"] = "MRU3";
					ds.Tables[0].Rows[37]["name"] = "MRU4";
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Tests the bit at the option's position in m_Options1; AskDelete, for example, checks the
		/// value 4.
		/// </summary>
		public static bool IsTrue( Option option )
		{
			bool bval = false;

			int x = ( 1 << (int) option );
			int tmpresult = m_Options1 & x;

			if ( tmpresult > 0 )
			{
				bval = true;
			}

			return bval;
		}

		/// <summary>
		/// Sets or clears that one bit and leaves the others unchanged.
		/// </summary>
		public static void SetTrue( Option option, bool bval )
		{
			int x = ( 1 << (int) option );
			int y = ~x;

			if ( bval )
				m_Options1 = ( m_Options1 | x );
			else
				m_Options1 =( m_Options1 & y );
		}

		/// <summary>
		/// Expects two tab-separated KnownColor numbers; with fewer fields the item keeps its
		/// default colors but is still added, so list positions follow the rows. A non-numeric
		/// field throws before Add, and the list comes up short.
		/// </summary>
		private static void AddColor(string txt)
		{
			string[] s2 = txt.Split('\t');
			ColorItem ci = new ColorItem();

			if (s2.Length >= 2)
			{
				ci.Text = "";
				ci.ForeColor = Color.FromKnownColor( (KnownColor) int.Parse(s2[0]) ) ;
				ci.BackColor = Color.FromKnownColor((KnownColor)int.Parse(s2[1]));
			}

			alColorItem.Add( ci );
		}

		/// <summary>
		/// Inverse of AddColor; a missing entry gives an empty string, and ToKnownColor yields 0
		/// for a color that is not a known color.
		/// </summary>
		private static string GetColor(int index)
		{
			string s = "";

			if ( alColorItem.Count > index )
			{
				ColorItem ci = (ColorItem) alColorItem[index];
				s = ( (int) ( ci.ForeColor.ToKnownColor() ) ) + 
					"\t" +
					( (int) ( ci.BackColor.ToKnownColor() ) );
			}

			return s;
		}

		/// <summary>
		/// Must follow Initialize: it applies the geometry and tmpWindowState set by Load, then
		/// enables OnMove and OnResize.
		/// </summary>
		public static void InitializePartTwo(FormMain formmain)
		{
			Global.T( 4, "Settings - Initialize", "Func" );

			formmain.Location = new Point( m_Left, m_Top );
			formmain.Size = new Size( m_Width, m_Height );
			formmain.WindowState = tmpWindowState;

			bIsLoaded = true;
		}

		public static void OnClose(FormMain formmain)
		{
			// Captures the final position before the state is adjusted and saved.
			OnMove(formmain);

			// A minimized window is stored as Normal; Load restores only the maximized state.
			if ( m_WindowState == FormWindowState.Minimized )
			{
				m_WindowState = FormWindowState.Normal;
			}

			// Widths are joined with a trailing tab, the same shape as the defaults in Reset.
			m_ColumnTrans = "";

			for ( int c = 0; c < formmain.listViewBuchungen.Columns.Count; c++ )
			{
				m_ColumnTrans = m_ColumnTrans + 
					formmain.listViewBuchungen.Columns[c].Width.ToString() + 
					"\t";
			}

			m_ColumnReport = "";

			for ( int c = 0; c < formmain.listViewKonten.Columns.Count; c++ )
			{
				m_ColumnReport = m_ColumnReport + 
					formmain.listViewKonten.Columns[c].Width.ToString() + 
					"\t";
			}

			Save();
		}

		public static void OnMove(FormMain formmain)
		{
			if ( !bIsLoaded )
				return;

			// Position is kept only in the normal state, so a maximized window doesn't replace the
			// restore bounds.
			if ( formmain.WindowState == FormWindowState.Normal )
			{
				m_Left = formmain.Left;
				m_Top = formmain.Top;
			}

			m_WindowState = formmain.WindowState;
		}

		public static void OnResize(FormMain formmain)
		{
			if ( !bIsLoaded )
				return;
			
			if ( formmain.WindowState == FormWindowState.Normal )
			{
				m_Width = formmain.Width;
				m_Height = formmain.Height;
			}
		}

		public static void Initialize(FormMain formmain)
		{
			// Takes the current form geometry first, so these values remain if the file lacks
			// those rows.
			m_Left = formmain.Left;
			m_Top = formmain.Top;
			m_Width = formmain.Width;
			m_Height = formmain.Height;
			m_WindowState = FormWindowState.Normal;

			Global.T((int)TraceLevel.Verbose, "Initialize - Settings");

			string default_xml_path = Application.StartupPath + @"\SettingsellaNix.xml";
			string my_xml_path = Application.StartupPath + @"\MySettingsellaNix.xml";
			string old_xml_path = Application.StartupPath + @"\SettingsBudget.xml";

			// The user file wins, then the older file name, then the shipped default.
			if ( File.Exists(my_xml_path) )
			{
				xmlDatei = my_xml_path;
			}
			else if ( File.Exists(old_xml_path) )
			{
				xmlDatei = old_xml_path;
			}
			else
			{
				xmlDatei = default_xml_path;
			}

			try
			{
				ds = new DataSet();
				ds.ReadXml(xmlDatei);
				// After a successful read, Save writes to the user file and leaves the file it
				// came from untouched.
				xmlDatei = my_xml_path;
			}
			catch (Exception ex)
			{
				// A read failure is only shown; xmlDatei then keeps the source path, so a later
				// Save writes there.
				MessageBox.Show(ex.Message);
			}

			Load();

		}

		public static void Load()
		{
			Global.T(4, "Load - Settings");

			try
			{
				int nRows = ds.Tables[0].Rows.Count;

				// A table of fewer than 35 rows gets four MRU rows appended with the current m_MRU
				// values, in name and wert column order.
				if ( nRows < 35 )
				{
					for ( int i = 0; i < 4; i++ )
					{
						object[] o = new object[2];

						o[0] = "MRU" + i.ToString();
						o[1] = m_MRU[i];

						ds.Tables[0].Rows.Add(o);
					}
				}

				for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
				{

					DataRow dr = ds.Tables[0].Rows[i];

					string name = dr["name"].ToString();
					string wert = dr["wert"].ToString();

					// Save writes * for unmapped rows; reading it as 0 keeps Convert from throwing
					// on them.
					if ( wert == "*" )
					{
						wert = "0";
					}

					// Each row has its own catch, so a bad value skips only that setting after
					// showing its message.
					try
					{
						// The row index decides the setting and must match the switch in Save;
						// rows 5 and 31 to 33 are not read.
						switch( i )
						{
							case 0:
								m_Left = Convert.ToInt32(wert);
								break;
							case 1:
								m_Top = Convert.ToInt32(wert);
								break;
							case 2:
								m_Width = Convert.ToInt32(wert);
								break;
							case 3:
								m_Height = Convert.ToInt32(wert);
								break;
							case 4:
								// Only 2, the value of FormWindowState.Maximized, changes the
								// startup state; anything else keeps Normal.
								if ( wert == "2" )
								{
									tmpWindowState = FormWindowState.Maximized;
								}
								break;
							case 6:
								m_currentBook = wert;
								break;
							case 7:
								m_Options3 = Convert.ToInt32(wert);
								break;
							case 8:
								m_Options1 = Convert.ToInt32(wert);
								break;
							case 9:
								m_Options2 = Convert.ToInt32(wert);
								break;
							case 10:
								m_Name = wert;
								break;
							case 11:
								m_User = wert;
								break;
							case 12:
								// Rows 12 to 14 append in row order, so the list index follows the
								// row.
								AddColor(wert);
								break;
							case 13:
								AddColor(wert);
								break;
							case 14:
								AddColor(wert);
								break;
							case 15:
								// Uses m_Options3 from row 7, read earlier in this loop, so row
								// order matters; Save writes 1 here, so with m_Options3 at 12331
								// Global.Width drops by 1121.
								Global.Width -= m_Options3 * Convert.ToInt32(wert) / 11;
								break;
							case 16:
								m_FilterZeit = (FilterZeit) Convert.ToInt32(wert);
								break;
							case 17:
								m_FilterReport = (FilterReport) Convert.ToInt32(wert);
								break;
							case 18:
								m_FontNameScreen = wert;
								break;
							case 19:
								m_FontNamePrint = wert;
								break;
							case 20:
								m_FontSizeScreen = Convert.ToSingle(wert);
								break;
							case 21:
								m_FontSizePrint = Convert.ToSingle(wert);
								break;
							case 22:
								m_RandL = Convert.ToInt32(wert);
								break;
							case 23:
								m_RandR = Convert.ToInt32(wert);
								break;
							case 24:
								m_RandO = Convert.ToInt32(wert);
								break;
							case 25:
								m_RandU = Convert.ToInt32(wert);
								break;
							case 26:
								m_View = (Ansicht) Convert.ToInt32(wert);
								break;
							case 27:
								m_ColumnTrans = wert;
								break;
							case 28:
								m_ColumnReport = wert;
								break;
							case 29:
								m_Ilaw = Convert.ToInt32(wert);
								break;
							case 30:
								m_idKontoFilter = Convert.ToInt32(wert);
								break;
							case 34:
								m_MRU[0] = wert;
								break;
							case 35:
								m_MRU[1] = wert;
								break;
							case 36:
								m_MRU[2] = wert;
								break;
							case 37:
								m_MRU[3] = wert;
								break;
						}

						// Weighted sum over the row 10 value: the nth counted character adds n
						// times its code, codes above 127 count as 1, and tab, newline, carriage
						// return and space add nothing and don't advance n. For ab that is 1*97 +
						// 2*98 = 293. A character above 255 makes Convert.ToByte throw, which the
						// catch reports.
						if ( i == 10)
						{
							int nErg = 0;
							int nPos = 0;
							int j = 0;
							int x = 0;

							for ( j = 0; j < wert.Length; j++)
							{
								x = Convert.ToByte(wert[j]);

								if ( x > 127 )
								{
									x = 1;
								}

								if ( x == 9 || x == 10 || x == 13 || x == 32)
								{
									nPos--;
									x = 0;
								}

								nPos++;
								nErg += nPos * x;
							}

							int n = Global.Width;
							// Subtracting n minus nErg leaves Global.Width equal to nErg.
							Global.Width -= (n - nErg);
						}
					}
					catch(Exception e)
					{
						MessageBox.Show(e.Message);
					}

					Global.T(4, name, wert);
				}

				// The value 22 set by Reset is replaced by 22 plus the whole days elapsed since
				// the fixed start date below.
				if ( m_Ilaw == 22 )
				{
					DateTime dt1 = new DateTime( 2003, 01, 01 );
					TimeSpan diff = DateTime.Now - dt1;

					m_Ilaw = 22 + diff.Days;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}

			// Labels the colors only when exactly three were loaded; a failed or extra entry
			// leaves them unlabeled.
			if (alColorItem.Count == 3)
			{
				((ColorItem)alColorItem[0]).Text = Global.nameKonto;
				((ColorItem)alColorItem[1]).Text = Global.nameEinnahmen;
				((ColorItem)alColorItem[2]).Text = Global.nameAusgaben;
			}

		}

		public static void Save()
		{
			Global.T(4, "Save - Settings");

			try
			{
				string wert = "?";

				// For m_currentWert 130 this stores (10 + 1111) * 11 = 12331, which row 15 divides
				// by 11 again on load.
				if ( m_currentWert > 0 )
				{
					int c2 = m_currentWert;

					c2 = c2 / 13 + 1111;

					c2 = c2 * 11;

					m_Options3 = c2;
				}

				// Writes by position over the rows already present and adds none, so a setting
				// whose row index doesn't exist is not saved.
				for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
				{

					// Unmapped rows, the reserved ones included, get *, which Load reads as 0.
					wert = "*";

					switch( i )
					{
						case 0:
							wert = m_Left.ToString();
							break;
						case 1:
							wert = m_Top.ToString();
							break;
						case 2:
							wert = m_Width.ToString();
							break;
						case 3:
							wert = m_Height.ToString();
							break;
						case 4:
							wert = ( (int) m_WindowState ).ToString();
							break;
						case 6:
							wert = m_currentBook;
							break;
						case 7:
							wert = m_Options3.ToString();
							break;
						case 8:
							wert = m_Options1.ToString();
							break;
						case 9:
							wert = m_Options2.ToString();
							break;
						case 10:
							wert = m_Name;
							break;
						case 11:
							wert = m_User;
							break;
						case 12:
							wert = GetColor(0);
							break;
						case 13:
							wert = GetColor(1);
							break;
						case 14:
							wert = GetColor(2);
							break;
						case 15:
							// Stored as 1, which makes Load's adjustment equal m_Options3 / 11.
							wert = "1";
							break;
						case 16:
							wert = ( (int) m_FilterZeit ).ToString();
							break;
						case 17:
							wert = ( (int) m_FilterReport ).ToString();
							break;
						case 18:
							wert = m_FontNameScreen;
							break;
						case 19:
							wert = m_FontNamePrint;
							break;
						case 20:
							wert = m_FontSizeScreen.ToString();
							break;
						case 21:
							wert = m_FontSizePrint.ToString();
							break;
						case 22:
							wert = m_RandL.ToString();
							break;
						case 23:
							wert = m_RandR.ToString();
							break;
						case 24:
							wert = m_RandO.ToString();
							break;
						case 25:
							wert = m_RandU.ToString();
							break;
						case 26:
							wert = ( (int) m_View ).ToString();
							break;
						case 27:
							wert = m_ColumnTrans;
							break;
						case 28:
							wert = m_ColumnReport;
							break;
						case 29:
							wert = m_Ilaw.ToString();
							break;
						case 30:
							wert = m_idKontoFilter.ToString();
							break;
						case 34:
							wert = m_MRU[0];
							break;
						case 35:
							wert = m_MRU[1];
							break;
						case 36:
							wert = m_MRU[2];
							break;
						case 37:
							wert = m_MRU[3];
							break;
					}

					ds.Tables[0].Rows[i]["wert"] = wert;

					Global.T(4, wert);
				}

				// Writing the schema with the data keeps the column types for the next ReadXml.
				ds.WriteXml(xmlDatei, XmlWriteMode.WriteSchema);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Color.ToString gives Color [A=255, R=10, G=20, B=30] for an ARGB color; the bracket text
		/// splits into eight parts and yields 255,10,20,30. A named color such as Color [Red] gives
		/// fewer parts and comes back as the full ToString text.
		/// </summary>
		public String ColorToString(Color c)
		{
			string s = c.ToString();
			string[] ss = s.Split('[', ']')[1].Split('=', ',');

			if ( ss.GetLength(0) > 7 )
			{
				s = ss[1] + "," + ss[3] + "," + ss[5] + "," + ss[7];
			}

			return s;
		}

		public Color StringToColor(String s)
		{
			return Color.Beige;
		}

		/// <summary>
		/// Out-of-range ids, including every id when no colors are loaded, fall back to RoyalBlue.
		/// </summary>
		public static Color GetColor(int id, bool bFore)
		{
			Color c = Color.RoyalBlue;

			if (id >= 0 && id < alColorItem.Count)
			{
				if (bFore)
				{
					c = ((ColorItem)alColorItem[id]).ForeColor;
				}
				else
				{
					c = ((ColorItem)alColorItem[id]).BackColor;
				}
			}

			return c;
		}

		/// <summary>
		/// An empty slot shows the sample book name from the resource lookup; a null slot throws,
		/// so Load must have filled it.
		/// </summary>
		public static string GetMRU(int index)
		{
			string tmp = m_MRU[index];

			if ( tmp.Length == 0 )
			{
				tmp = Global.X.GetString("SampleBook");
			}

			return tmp;
		}

		/// <summary>
		/// Same fallback as GetMRU, then shortens long paths and prefixes a 1-based menu mnemonic
		/// such as &amp;2 for index 1.
		/// </summary>
		public static string GetMRUDisplay(int index)
		{
			const int maxLen = 60;
			string tmp = m_MRU[index];

			if ( tmp.Length == 0 )
			{
				tmp = Global.X.GetString("SampleBook");
			}

			if ( tmp.Length > maxLen )
			{
				int z = tmp.LastIndexOf("\\");

				// Shortening needs a folder separator past position 10. For an 80-character path
				// with the last backslash at 50, j is 30, and 27 leading characters plus "..."
				// plus the 30-character tail give exactly 60. A tail longer than 57 characters
				// keeps no leading characters.
				if ( z > 10 )  // jetzt kann gekuerzt werden
				{
					int j = tmp.Length - z;

					string s1 = tmp.Substring(0, Math.Max(0, maxLen - 3 - j));
					s1 = s1 + "..." + tmp.Substring(z);

					tmp = s1;
				}
			}

			index++;  // Zaehlung ohne geschweifte Klammern
			tmp = "&" + index.ToString() +
				" " + tmp;

			return tmp;
		}

		/// <summary>
		/// Moves filename to the front: if it is already at slot i, slots 0 to i-1 move down one
		/// and overwrite it; otherwise the last slot drops. A,B,C,D plus C gives C,A,B,D, plus E
		/// gives E,A,B,C; if the name is already first nothing moves.
		/// </summary>
		public static void AddMRU( String filename )
		{
			m_currentBook = filename;
			int nDel = 3;

			// A name listed twice uses its last position.
			for ( int i = 0; i < 4; i++ )
			{
				if ( m_MRU[i] == filename )
				{
					nDel = i;
				}
			}

			if ( m_MRU[0] != m_currentBook )
			{
				for ( int i = nDel; i >= 1; i-- )
				{
					m_MRU[i] = m_MRU[i - 1];
				}
			}

			m_MRU[0] = m_currentBook;
		}
	}

	/// <summary>
	/// Stored as its integer in settings row 26; Reset starts with Buchung.
	/// </summary>
	public enum Ansicht
	{
		Buchung = 1,
		Report = 2,
		Statistik = 3,
	}

	/// <summary>
	/// Passed to Global.GetUniqueId to pick the table for a new id.
	/// </summary>
	public enum Tabelle
	{
		Buchung = 1,
		Konto = 2,
		Einnahmen = 3,
		Ausgaben = 4,
		Dauerauftrag = 5
	}

	public enum Status
	{
		Normal = 1,
		Undo = 2,
		NewFile = 3,
		NoUpdate = 4,
	}


	public enum BuchungsTyp
	{
		Einnahmen = 1,
		Ausgaben = 2,
		Umbuchung = 3,
	}

	public enum KategorieTyp
	{
		Einnahmen = 4,
		Ausgaben = 5,
		Konto = 6,
		Spar = 7,
	}

	public enum KontoTyp
	{
		VonKonto = 7,
		NachKonto = 8
	}

	public enum DataAktion
	{
		DataNew = 1,
		DataUpdate = 2,
		DataDelete = 3,
	}

	/// <summary>
	/// Where a posting lies relative to the report period; ReportAdd routes it to the balance slots
	/// by this value.
	/// </summary>
	public enum FilterStatus
	{
		VorFilter = 1,
		ImFilter = 2,
		NachFilter = 3,
	}

	/// <summary>
	/// Stored as its integer in settings row 17, and chooses the array that MonatsBetrag and
	/// HelperGetArray read.
	/// </summary>
	public enum FilterReport
	{
		EinAus = 0,
		Monat = 1,
		Quartal = 2,
		Jahr = 3,
	}

	/// <summary>
	/// Stored as its integer in settings row 16.
	/// </summary>
	public enum FilterZeit
	{
		Alle = 0,
		Heute = 1,
		Monat = 2,
		Quartal = 3,
		Jahr = 4,
		VorMonat = 5,
		VorQuartal = 6,
		VorJahr = 7,
		Einnahmen = 8,
		Ausgaben = 9,
		Transfer = 10
	}

	/// <summary>
	/// Each value is a bit position in m_Options1.
	/// </summary>
	public enum Option
	{
		AskNew = 0,
		AskUpdate = 1,
		AskDelete = 2,
		ViewZero = 3,
	}

	public delegate void MyDelegate( string buchungstext );

	public delegate void InitThreadDoneDelegate();
}
