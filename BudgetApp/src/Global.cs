/*
 * Keeps a loaded budget book in static lists, filters and totals its bookings by calendar month,
 * writes changes back to an Access file through OLE DB, and prints or charts the results. DataLoad
 * fills alEinnahmen, alAusgaben, alKonto, alBuchung and alDauerauftrag from the book; the Add,
 * Update and Delete methods run SQL first and change the matching list only when at least one row
 * was affected. Calculate must run after loading and after changes, because it rebuilds
 * alSelektion and the monthly totals that CalculateReport, CalculateChart and the column helpers
 * read. Months are counted as year*12+month, so month arithmetic crosses year ends without special
 * cases. Initialize must run before any other call, since it creates the trace switches and the
 * resource manager X used throughout.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Data;
using System.Collections;
using System.Globalization;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
using System.Data.OleDb;
using DraleTor;
namespace BudgetApp
{
	/// <summary>
	/// Summary description for Global.
	/// </summary>
	/// 
	public partial class Global
	{
		// Event to enable lookup control to notify form of lookup change
		public const bool bTrack = false;
		public static LookupEventWrapper notifyLookupChange = new LookupEventWrapper();
		// global DB access via public static functions
		private const string DB_CONN_STRING = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=";
		/// <summary>
		/// Current month as year*12+month, fixed when the type is first initialised; every month
		/// comparison in this class uses the same numbering, so month 1 of one year directly
		/// follows month 12 of the year before.
		/// </summary>
		private static int kalenderMonat =	DateTime.Now.Year*12 + DateTime.Now.Month;
		/// <summary>
		/// First month of the current quarter. Static initialisers run in text order, so
		/// kalenderMonat is already set here. Example: month 5 gives (5-1)%3 = 1, so the value is
		/// one month back, April of this year.
		/// </summary>
		private static int quartalMonat =	Global.KalenderMonat - (DateTime.Today.Month-1)%3;
		/// <summary>
		/// January of the current year in the same numbering.
		/// </summary>
		private static int jahrMonat =		DateTime.Now.Year*12+1;
		/// <summary>
		/// (KalenderMonat-1)%12 equals month-1, so this is 12 minus the current month: the months
		/// still to come this year. Example: month 5 gives 7, month 12 gives 0.
		/// </summary>
		private static int restMonate =		11-(Global.KalenderMonat-1)%12;
		/// <summary>
		/// All bookings of the open book; alSelektion holds the subset that passes the current time
		/// filter and is rebuilt by Calculate.
		/// </summary>
		public static ArrayList alBuchung = new ArrayList();
		public static ArrayList alSelektion = new ArrayList();
		public static ArrayList alKonto = new ArrayList();
		public static ArrayList alEinnahmen = new ArrayList();
		public static ArrayList alAusgaben = new ArrayList();
		public static ArrayList alDauerauftrag = new ArrayList();
		/// <summary>
		/// Undo history: each entry is the first letter of the localized action name followed by
		/// the logged record text; LogAktion appends and UndoRedo replays.
		/// </summary>
		private static ArrayList alAktion = new ArrayList();

		public static int IdKonto=0;
		/// <summary>
		/// Number of history entries currently applied; entries at this index and above can be
		/// redone.
		/// </summary>
		private static int iAktion =0;   //tail
		/// <summary>
		/// Id of the selected booking, 0 for none; DataFillBuchungen reselects it after refilling
		/// the list.
		/// </summary>
		private static int  IdBuchung=0;
		/// <summary>
		/// Set to Undo while UndoRedo replays an entry, which stops LogAktion from recording the
		/// replay as a new action.
		/// </summary>
		private static Status status = Status.Normal;
		/// <summary>
		/// Null until Initialize runs; every GetString call in this class depends on it.
		/// </summary>
		public static ResourceManager X = null;	// to access the language dependend strings
		/// <summary>
		/// Standard .NET currency format, using the thread's current culture.
		/// </summary>
		public const string FORMAT_BETRAG = "C";
		public static int Width = 0;
		public static string nameBuchung = "?";
		public static string nameKonto = "?";
		public static string nameEinnahmen = "?";
		public static string nameAusgaben = "?";
		public static string nameUmbuchung = "?";
		public static StreamWriter swLog = null;
		/// <summary>
		/// Filled by Initialize; index 0 and index 12 both hold December, so a calendar month value
		/// modulo 12 indexes the right name.
		/// </summary>
		private static string[] MonatName = new string[13];
		private static string[] MonatShort = new string[13];
		public static ArrayList pieEinnahmen = new ArrayList();
		public static ArrayList pieAusgaben = new ArrayList();
		public static string BookName = "none";
		/// <summary>
		/// Monthly income and expense totals; Calculate replaces these with arrays sized to the
		/// booked period.
		/// </summary>
		private static double[] monatseinnahmen = new double[12];
		/// <summary>
		/// Calculate sizes these by quarter and year count; HelperGetColumnWidth uses their lengths
		/// to decide which report columns are visible.
		/// </summary>
		private static double[] quartalseinnahmen = new double[4];
		private static double[] jahreseinnahmen = new double[1];
		private static double[] monatsausgaben = new double[12];
		private static double[] quartalsausgaben = new double[4];
		private static double[] jahresausgaben = new double[1];
		private static double[] balance = new double[5];
		
		/// <summary>
		/// Months from the earliest booking (or the current month) to the end of the current year,
		/// set by Calculate and read by CalculateChart.
		/// </summary>
		private static int numMonate = 1;

		/// <summary>
		/// Main form, stored by Initialize; list views, charts and the status bar are reached
		/// through it.
		/// </summary>
		public static FormMain mama;
		/// <summary>
		/// Returns the stored monthly array itself, not a copy, for income or expenses, so a caller
		/// that changes it changes the totals; any other type gets a new array of income minus
		/// expense per month. Example: income 500 and expense 300 in a month give 200.
		/// </summary>
		public static double[] HelperGetReportliste(KategorieTyp typ)
		{
			if(typ==KategorieTyp.Einnahmen)
			{
				return monatseinnahmen;
			}
			if(typ==KategorieTyp.Ausgaben)
			{
				return monatsausgaben;
			}
			double[] sparen = new double[monatseinnahmen.Length];
			for(int i=0;i<monatseinnahmen.Length;i++)
			{
				sparen[i] = monatseinnahmen[i]-monatsausgaben[i];
			}
			return sparen;
		}
		private static System.Diagnostics.BooleanSwitch	dataSwitch;
		private static System.Diagnostics.TraceSwitch	levelSwitch;
		private static Ansicht currentView;

		public Global()
		{
			// constructor
		}
		/// <summary>
		/// Closes the log writer opened by Initialize when the data switch is on; does nothing when
		/// none was opened.
		/// </summary>
		public static void OnClose(FormMain formmain)
		{
			if(null!=swLog)
			swLog.Close();
		}

		/// <summary>
		/// Jet OLE DB connection string for the book named by Settings.m_currentBook; each database
		/// call builds a new connection from it.
		/// </summary>
		private static string MyConnection
		{
			get
			{
				return DB_CONN_STRING+Settings.m_currentBook;
			}
		}

		public static int KalenderMonat
		{
			get
			{
				return kalenderMonat;
			}
		}
		public static int RestMonate
		{
			get
			{
				return restMonate;
			}
		}
		public static Status Status
		{
			get { return status; }
			set { status = value; }
		}

		/// <summary>
		/// Must run once before any other member: sets up the trace switches, chooses the language,
		/// loads the resource strings and builds the month name tables.
		/// </summary>
		public static void Initialize(FormMain formmain)
		{
			mama = formmain;
			// initialise the trace switch, will be turned on or off through appication settings file
			dataSwitch= new BooleanSwitch("DataSwitch", "DataAccess module");
			levelSwitch= new TraceSwitch ("LevelSwitch", "Entire application");
			TraceSwitch langSwitch = new TraceSwitch ("LanguageSwitch", "Entire Application");
			// initializing the trace mechanism: first, a target (file) for the trace is created
			// and then a TextWriterTracelistener is used to print the trace information into that file
			if(dataSwitch.Enabled)
			{
				// Trace output and the append-mode log file are opened only when the data switch
				// is on; otherwise swLog stays null and LogAktion skips file logging.
				FileStream tfs = new FileStream("Trace.txt",FileMode.Create);
				TextWriterTraceListener tl = new TextWriterTraceListener(tfs);
				System.Diagnostics.Trace.Listeners.Add(tl);
				System.Diagnostics.Trace.AutoFlush=true;
				//log datei
				swLog = new StreamWriter("ellaNix.Log.txt",true);
			}
			System.Diagnostics.Trace.Write("Trace: DataSwitch =");
			System.Diagnostics.Trace.WriteLine(dataSwitch.Enabled);
			System.Diagnostics.Trace.Write("Trace: LevelSwitch =");
			System.Diagnostics.Trace.WriteLine(levelSwitch.Level);
			// The language switch is a TraceSwitch used as a selector: Warning or higher forces
			// German, Error forces US English, and Off follows the current culture.
			string lang = "de-DE";
			string assemblyname = "BudgetApp.Strings";
			string currentlanguage = System.Threading.Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName;
			
			// TraceWarning is also true at Info and Verbose, so any level from Warning up lands
			// here.
			if(langSwitch.TraceWarning)
			{
				lang = "de-DE";
				assemblyname = "BudgetApp.Stringsde";
				Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(lang);
				Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(lang);
			}
			else if(langSwitch.TraceError)
			{
				// English keeps the default resource name BudgetApp.Strings set above.
				lang = "en-US";
				Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(lang);
				Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(lang);
			}
			else
			{
				//auto
				if(currentlanguage=="de")
				{
					// Automatic mode switches only the UI culture, so number and date formats keep
					// the user's culture; other languages keep the default resources.
					lang = "de-DE";
					assemblyname = "BudgetApp.Stringsde";
					Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(lang);
				}
			}
			T((int)TraceLevel.Verbose,lang,"language");
			T((int)TraceLevel.Verbose,Thread.CurrentThread.CurrentUICulture,"UICulture");
			T((int)TraceLevel.Verbose,Thread.CurrentThread.CurrentCulture,"Culture");

			// Resources are looked up in the assembly that contains the main form.
			X = new ResourceManager (assemblyname,formmain.GetType().Assembly);

			nameAusgaben = X.GetString("Ausgaben");
			nameEinnahmen = X.GetString("Einnahmen");
			nameBuchung = X.GetString("Buchung");
			nameKonto = X.GetString("Konto");
			nameUmbuchung =  X.GetString("Umbuchung");
			// Starting in December makes index 0 December; AddMonths then steps through January to
			// December for indices 1 to 12. Names use the culture chosen above.
			DateTime dt = new DateTime(2000,12,12,0,0,0);
			for(int i=0;i<13;i++)
			{
				MonatName[i]=dt.ToString("MMMM");
				MonatShort[i]=dt.ToString("MMM");
				dt = dt.AddMonths(1);
			}
		}

		/// <summary>
		/// Writes o when the switch level admits message level i, with TraceLevel values Error 1 to
		/// Verbose 4: Verbose shows all, Info shows i up to 3, Warning up to 2, Error only 1, Off
		/// nothing. The category names the switch level, not i.
		/// </summary>
		public static void T(int i, object o)
		{
			string level = "Detail";
			bool fire = false;
			if(levelSwitch.Level == TraceLevel.Verbose) fire=true;
			else if(levelSwitch.Level == TraceLevel.Info && i < (int)TraceLevel.Verbose){level="Info";fire=true;}
			else if(levelSwitch.Level == TraceLevel.Warning && i < (int)TraceLevel.Info){level="Warning";fire=true;}
			else if(levelSwitch.Level == TraceLevel.Error && i < (int)TraceLevel.Warning){level="Error";fire=true;}

			if(fire)
			   System.Diagnostics.Trace.WriteLine(o,level);
		}
		/// <summary>
		/// Writes a seconds:milliseconds stamp at Verbose only; DataFillBuchungen brackets its work
		/// with two calls to time it.
		/// </summary>
		public static void T()
		{
			string time = string.Format("{0}:{1}", DateTime.Now.Second, DateTime.Now.Millisecond);
			bool fire = false;
			if(levelSwitch.Level == TraceLevel.Verbose) fire=true;
			if(fire)
			   System.Diagnostics.Trace.WriteLine(time);
		}
		/// <summary>
		/// Same filter as T(int, object) but with the caller's category s.
		/// </summary>
		public static void T(int i, object o, string s)
		{
			bool fire = false;
			if(levelSwitch.Level == TraceLevel.Verbose) fire=true;
			else if(levelSwitch.Level == TraceLevel.Info && i < (int)TraceLevel.Verbose) fire=true;
			else if(levelSwitch.Level == TraceLevel.Warning && i < (int)TraceLevel.Info) fire=true;
			else if(levelSwitch.Level == TraceLevel.Error && i < (int)TraceLevel.Warning) fire=true;

			if(fire)
				System.Diagnostics.Trace.WriteLine(o,s);
		}
		#region Helper functions
		public static string TXT(string name)
		{
			return X.GetString(name);
		}
		/// <summary>
		/// Example: month 3 of a year Y gives Y*12+3; consecutive months differ by 1 across year
		/// ends.
		/// </summary>
		public static int GetKalenderMonat(DateTime datum)
		{
			return datum.Year*12 + datum.Month;
		}
		/// <summary>
		/// 23761 is 1980*12+1, January 1980 in this numbering, so index counts months since then
		/// and index%12 is the month offset added to a January date. Example: 23761+14 gives index
		/// 14, rest 2, March.
		/// </summary>
		public static string MonatsName(int kalmonth)
		{
			int index = kalmonth-23761;
			int rest = index % 12;

			DateTime datum = new DateTime (1980, 1, 1, 0, 0, 0);
			datum = datum.AddMonths (rest);
			return datum.ToString("MMMM");
		}
		/// <summary>
		/// Same base: index/12 years after 1980. Example: index 14 gives 1981.
		/// </summary>
		public static string JahrName(int kalmonth)
		{
			int index = kalmonth-23761;
			return (index / 12 + 1980).ToString();
		}
		/// <summary>
		/// Builds the caption for the current time filter; Heute, Alle and unlisted filters keep
		/// the 'all Transactions' text.
		/// </summary>
		public static string FilterName()
		{
			string name = X.GetString("all Transactions");

			int kalmonth = Global.GetKalenderMonat(System.DateTime.Today);

			switch (Settings.m_FilterZeit)
			{
				case FilterZeit.Monat:
					name = Global.MonatsName(kalmonth)+ " "+ Global.JahrName(kalmonth);
					break;
				case FilterZeit.Quartal:
					// A quarter is shown as its first to last month plus the year of its first
					// month.
					name = Global.MonatsName(quartalMonat)+" - "+Global.MonatsName(quartalMonat+2)+" "+Global.JahrName(quartalMonat);
					break;
				case FilterZeit.Jahr:
					name = System.DateTime.Today.Year.ToString();
					break;
				case FilterZeit.VorMonat:
					name = Global.MonatsName(kalmonth-1) + " "+ Global.JahrName(kalmonth-1);
					break;
				case FilterZeit.VorQuartal:
					// Previous quarter: three months before quartalMonat; the year comes from
					// three months before today.
					name = Global.MonatsName(quartalMonat-3)+" - "+Global.MonatsName(quartalMonat+2-3)+" "+Global.JahrName(kalmonth-3);
					break;
				case FilterZeit.VorJahr:
					name = (System.DateTime.Today.Year-1).ToString();
					break;
				case FilterZeit.Einnahmen:
					name = X.GetString("Revenues");
					break;
				case FilterZeit.Ausgaben:
					name = X.GetString("Expenses");
					break;
				case FilterZeit.Transfer:
					name = X.GetString("Transfers");
					break;
			}
			return name;
		}
		/// <summary>
		/// Decides whether a booking falls in the current time filter. Month filters compare
		/// calendar month values, Jahr and VorJahr compare the year directly, the category filters
		/// look only at Typ, and Heute keeps bookings up to today.
		/// </summary>
		public static bool Sichtbar(DateTime datum, BuchungsTyp Typ)
		{
			bool sichtbar = false;
			int kalmonth = Global.GetKalenderMonat(datum);
			// Same value as quartalMonat, recomputed here.
			int quartal = Global.KalenderMonat - (System.DateTime.Today.Month-1)%3;
			switch (Settings.m_FilterZeit)
			{
				case FilterZeit.Heute:
					sichtbar= (datum <= System.DateTime.Today);
					break;

				case FilterZeit.Alle:
					sichtbar=true;
					break;

				case FilterZeit.Monat:
					sichtbar = (kalmonth == Global.KalenderMonat);
					break;

				case FilterZeit.Quartal:
					sichtbar = (kalmonth >= quartal && kalmonth < quartal+3);
					break;

				case FilterZeit.Jahr:
					sichtbar = (datum.Year == System.DateTime.Today.Year);
					break;

				case FilterZeit.VorMonat:
					// kalmonth+1 matches only the month directly before KalenderMonat, including
					// December of last year when the current month is January.
					sichtbar = (kalmonth+1 ==Global.KalenderMonat);
					break;

				case FilterZeit.VorQuartal:
					sichtbar = (kalmonth >= quartal-3 && kalmonth < quartal);
					break;

				case FilterZeit.VorJahr:
					sichtbar = (datum.Year+1 == System.DateTime.Now.Year);
					break;
				case FilterZeit.Einnahmen:
					sichtbar = (Typ==BuchungsTyp.Einnahmen);
					break;
				case FilterZeit.Ausgaben:
					sichtbar = (Typ==BuchungsTyp.Ausgaben);
					break;
				case FilterZeit.Transfer:
					sichtbar = (Typ==BuchungsTyp.Umbuchung);
					break;
				default:
					sichtbar = true;
					break;
			}
			return sichtbar;
		}

		
		/// <summary>
		/// Places istMonat before, inside or after the inclusive range minMonat..maxMonat.
		/// </summary>
		static private FilterStatus HelperFilterStatus(int minMonat, int maxMonat, int istMonat)
		{
			if(istMonat < minMonat) return FilterStatus.VorFilter;
			if(istMonat > maxMonat) return FilterStatus.NachFilter;
			return FilterStatus.ImFilter;
		}
		/// <summary>
		/// Gives the position of a date relative to the filter window, all as inclusive month
		/// ranges. Example for Quartal in month 5: April to June are inside, March before, July
		/// after. Heute treats every month up to the current one as inside; Alle and the category
		/// filters count every date as inside.
		/// </summary>
		public static FilterStatus GetFilterStatus(DateTime datum)
		{
			FilterStatus erg = FilterStatus.ImFilter;
			int kalmonth = Global.GetKalenderMonat(datum);

			switch (Settings.m_FilterZeit)
			{
				case FilterZeit.Monat:
					erg = HelperFilterStatus(KalenderMonat,KalenderMonat,kalmonth);
					break;

				case FilterZeit.Quartal:
					erg = HelperFilterStatus(quartalMonat,quartalMonat+2,kalmonth);
					break;

				case FilterZeit.Jahr:
					erg = HelperFilterStatus(jahrMonat,jahrMonat+11,kalmonth);
					break;

				case FilterZeit.VorMonat:
					erg = HelperFilterStatus(KalenderMonat-1,KalenderMonat-1,kalmonth);
					break;

				case FilterZeit.VorQuartal:
					erg = HelperFilterStatus(quartalMonat-3,quartalMonat+2-3,kalmonth);
					break;

				case FilterZeit.VorJahr:
					erg = HelperFilterStatus(jahrMonat-12,jahrMonat+11-12,kalmonth);
					break;
				case FilterZeit.Heute:
					erg = HelperFilterStatus(0,KalenderMonat,kalmonth);
					break;

				case FilterZeit.Alle:
					erg = FilterStatus.ImFilter;
					break;
				default:
					erg = FilterStatus.ImFilter;
					break;
			}
			return erg;
		}
		/// <summary>
		/// Row 0 is the default for transfers and any other type, 1 income, 2 expenses; the flag
		/// chooses the text colour used as ForeColor instead of the background colour.
		/// </summary>
		public static Color GetAktionColor(BuchungsTyp typ)
		{
			int row=0;

			if(typ==BuchungsTyp.Einnahmen)
				row = 1;
			else if(typ==BuchungsTyp.Ausgaben)
				row = 2;
			
			return Settings.GetColor(row,false);
		}
		public static Color GetAktionColorText(BuchungsTyp typ)
		{
			int row=0;

			if(typ==BuchungsTyp.Einnahmen)
				row = 1;
			else if(typ==BuchungsTyp.Ausgaben)
				row = 2;

			return Settings.GetColor(row,true);
		}

		/// <summary>
		/// Same rows for report tables: account rows and other tables use row 0.
		/// </summary>
		public static Color GetAktionColor(Tabelle tabelle)
		{
			int row=0;

			if(tabelle==Tabelle.Einnahmen)
				row = 1;
			else if(tabelle==Tabelle.Ausgaben)
				row = 2;
			
			return Settings.GetColor(row,false);
		}


		//Kategorie
		public static int GetId(string name, KontoTyp kontotyp, BuchungsTyp buchungstyp)
		{
			// Only a source account of an income or expense booking names a category; every other
			// combination looks up an account.
			KategorieTyp kattyp = KategorieTyp.Konto;
			if(kontotyp==KontoTyp.VonKonto)
			{
				if(buchungstyp==BuchungsTyp.Einnahmen)
					kattyp = KategorieTyp.Einnahmen;
				if(buchungstyp==BuchungsTyp.Ausgaben)
					kattyp = KategorieTyp.Ausgaben;
			}
			// The first entry whose name matches wins, so duplicate names resolve to the earliest
			// in list order.
			if(kattyp==KategorieTyp.Einnahmen)
			{
				foreach(Einnahmen rt in alEinnahmen)
				{
					if(rt.Name==name)
						return rt.Id;
				}
				
			}
			if(kattyp==KategorieTyp.Ausgaben)
			{
				foreach(Ausgaben rt in alAusgaben)
				{
					if(rt.Name==name)
						return rt.Id;
				}
			}
			if(kattyp==KategorieTyp.Konto)
			{
				foreach(Konto rt in alKonto)
				{
					if(rt.Name==name)
						return rt.Id;
				}
			}
			// No match: the user sees a message and the caller gets -1.
			MessageBox.Show("kategorie fehler");
			return -1;
		}
		/// <summary>
		/// Returns -1 without a message when no account has the name.
		/// </summary>
		public static int GetIdKonto(string name)
		{
			foreach(Konto rt in alKonto)
			{
				if(rt.Name==name)
					return rt.Id;
			}
			return -1;
		}


		/// <summary>
		/// Smallest id in the chosen list; 1000000 when the list is empty or the table is not one
		/// of the four handled here.
		/// </summary>
		public static int GetFirstId(Tabelle tabelle)
		{
			T((int)TraceLevel.Verbose,"GetUniqueId","Func");
			int minId = 1000000;

			if(tabelle==Tabelle.Konto)
			{
				foreach(Konto rt in alKonto)
					if(rt.Id < minId)
						minId=rt.Id;
			}
			else if(tabelle==Tabelle.Ausgaben)
			{
				foreach(Ausgaben rt in alAusgaben)
					if(rt.Id < minId)
						minId=rt.Id;
			}
			else if(tabelle==Tabelle.Buchung)
			{
				foreach(Buchung rt in alBuchung)
					if(rt.Id < minId)
						minId=rt.Id;
			}
			else if(tabelle==Tabelle.Einnahmen)
			{
				foreach(Einnahmen rt in alEinnahmen)
					if(rt.Id < minId)
						minId=rt.Id;
			}
			return minId;
		}
		/// <summary>
		/// Largest id in the chosen list plus one, so an empty list gives 1; an id freed by
		/// deleting the current largest is handed out again.
		/// </summary>
		public static int GetUniqueId(Tabelle tabelle)
		{
			T((int)TraceLevel.Verbose,"GetUniqueId","Func");
			int nextId=0;

			if(tabelle==Tabelle.Buchung)
			{
				foreach(Buchung rt in alBuchung)
					if(rt.Id > nextId)
						nextId=rt.Id;
			}
			else if(tabelle==Tabelle.Konto)
			{
				foreach(Konto rt in alKonto)
					if(rt.Id > nextId)
						nextId=rt.Id;
			}
			else if(tabelle==Tabelle.Einnahmen)
			{
				foreach(Einnahmen rt in alEinnahmen)
					if(rt.Id > nextId)
						nextId=rt.Id;
			}
			else if(tabelle==Tabelle.Ausgaben)
			{
				foreach(Ausgaben rt in alAusgaben)
					if(rt.Id > nextId)
						nextId=rt.Id;
			}
			else if(tabelle==Tabelle.Dauerauftrag)
			{
				foreach(Dauerauftrag rt in alDauerauftrag)
					if(rt.Id > nextId)
						nextId=rt.Id;
			}
			nextId++;
			
			return nextId;
		}


		/// <summary>
		/// Months back from the current month: 0 for this month, 1 for last month, negative for
		/// future dates.
		/// </summary>
		public static int GetKalenderIndex(DateTime datum)
		{
			int monat = datum.Year*12 + datum.Month;
			return Global.kalenderMonat - monat;
		}


		/// <summary>
		/// Returns a new empty Buchung rather than null when no id matches.
		/// </summary>
		public static Buchung GetBuchung(int id)
		{
			foreach(Buchung loc in alBuchung)
				if(loc.Id == id)
					return loc;
			return new Buchung();
		}
		/// <summary>
		/// Matches on the full ToString text, which is what the undo history stores.
		/// </summary>
		public static Buchung GetBuchung(string name)
		{
			foreach(Buchung loc in alBuchung)
				if(loc.ToString() == name)
					return loc;
			return new Buchung();
		}
		public static Dauerauftrag GetDauerauftrag(int id)
		{
			foreach(Dauerauftrag loc in alDauerauftrag)
				if(loc.Id == id)
					return loc;
			return new Dauerauftrag();
		}
		public static Konto GetKonto(int id)
		{
			foreach(Konto loc in alKonto)
				if(loc.Id == id)
					return loc;
			return new Konto();
		}


		/// <summary>
		/// Name of an income or expense category; transfers, unknown ids and missing categories
		/// give '???' and an error trace.
		/// </summary>
		public static string GetKategorieNamen(int id, BuchungsTyp typ)
		{
			if(typ==BuchungsTyp.Einnahmen)
			{
				foreach(Einnahmen loc in alEinnahmen)
					if(loc.Id == id)
						return loc.Name;
			}
			else if (typ==BuchungsTyp.Ausgaben)
			{
				foreach(Ausgaben loc in alAusgaben)
					if(loc.Id == id)
						return loc.Name;
			}
			T((int)TraceLevel.Error,"GetKategorieNamen","Error");
			return "???";
		}

		/// <summary>
		/// Unlike GetBuchung, this and GetAusgaben return null when nothing matches.
		/// </summary>
		public static Einnahmen GetEinnahmen(int id)
		{
			foreach(Einnahmen loc in alEinnahmen)
				if(loc.Id == id)
					return loc;
			return null;
		}


		public static Ausgaben GetAusgaben(int id)
		{
			foreach(Ausgaben loc in alAusgaben)
				if(loc.Id == id)
					return loc;
			return null;
		}

		/// <summary>
		/// Refills the bookings list from alSelektion in one batch and reselects the booking whose
		/// id is in IdBuchung.
		/// </summary>
		public static void DataFillBuchungen(ListView list, FormMain formmain)
		{
			T((int)TraceLevel.Verbose,"DataFillBuchungen","Func");
			T();
			int selectBuchungsId = Global.IdBuchung;
			list.BeginUpdate();
			list.Items.Clear();
			if(alSelektion.Count > 0)
			{
				ListViewItem item, selected = null;
				// Items are collected first and added with one AddRange inside
				// BeginUpdate/EndUpdate so the view redraws once.
				ListViewItem[] items = new ListViewItem[alSelektion.Count];
				for(int i=0;i<alSelektion.Count;i++) 
				{ 
					Buchung buchung = (Buchung)alSelektion[i];
					string datum = buchung.Datum.ToShortDateString();
					item = new ListViewItem(datum);
					// The booking id is kept in Tag; SelectedIndexChanged reads it back.
					item.Tag = buchung.Id;
					item.SubItems.Add(buchung.TypString());
					item.SubItems.Add(buchung.Betrag.ToString(Global.FORMAT_BETRAG));
					item.SubItems.Add(buchung.VonKontoString());
					item.SubItems.Add(buchung.NachKontoString());
					item.SubItems.Add(buchung.Name);
					// Frozen bookings keep the default background but still get the type's text
					// colour.
					if(!buchung.Freezed)
						item.SubItems[0].BackColor = Global.GetAktionColor(buchung.Typ);
					item.SubItems[0].ForeColor = Global.GetAktionColorText(buchung.Typ);
					items[i] = item;

					if(buchung.Id == selectBuchungsId)
					{
						item.Selected=true;
						selected = item;
					}


				}
				list.Items.AddRange(items);
				// Only an item in the list can be scrolled into view.
				if(selected != null)
					selected.EnsureVisible();
			}
			list.EndUpdate();
			// Status bar shows shown/total, e.g. (12/340) when the filter keeps 12 of 340
			// bookings.
			mama.statusBarRecords.Text=string.Format("({0}/{1})",alSelektion.Count,alBuchung.Count);
			T();
		}
		/// <summary>
		/// Stores the id of the first selected item in IdBuchung, or 0 when nothing is selected,
		/// and returns it.
		/// </summary>
		public static int SelectedIndexChanged(ListView list)
		{
			// Display Current record
			IdBuchung = 0;
			foreach (ListViewItem item in list.SelectedItems)
			{
				IdBuchung = (int)item.Tag;
				return IdBuchung;
			}
			return IdBuchung;
		}
		#endregion

		#region Reports
		/// <summary>
		/// Adds one row per account; the category rows follow only outside the EinAus view. Columns
		/// must be set up before this, since HelperReportZeile sizes its values from list.Columns.
		/// </summary>
		public static void CalculateReport(ListView list)
		{
			DataFillKonten(list);

			if(Settings.m_FilterReport != FilterReport.EinAus)
			{
				DataFillEinnahmen(list);
				DataFillAusgaben(list);
			}
		}

		public static void DataFillKonten(ListView list)
		{
			foreach(Konto konto in alKonto)
				list.Items.Add(HelperReportZeile(list, konto.Name, konto.MonatsBetrag, Tabelle.Konto));
		}
		public static void DataFillEinnahmen(ListView list)
		{
			foreach(Einnahmen einnahmen in alEinnahmen)
				list.Items.Add(HelperReportZeile(list, einnahmen.Name, einnahmen.MonatsBetrag, Tabelle.Einnahmen));
		}
		public static void DataFillAusgaben(ListView list)
		{
			foreach(Ausgaben ausgaben in alAusgaben)
				list.Items.Add(HelperReportZeile(list, ausgaben.Name, ausgaben.MonatsBetrag, Tabelle.Ausgaben));
		}
		/// <summary>
		/// One report row: the name; in column 1 the opening balance in the balance view, else the
		/// sum of the shown periods; then each column's period as HelperGetColumnName numbers it.
		/// </summary>
		private static ListViewItem HelperReportZeile(ListView list, string name, Func<int,double> monatsBetrag, Tabelle tabelle)
		{
			bool einAus = (Settings.m_FilterReport==FilterReport.EinAus);
			double summe = 0;
			// Columns 0 and 1 hold the name and the total, so only columns from 2 on take
			// per-period values.
			string[] werte = new string[list.Columns.Count-2];
			for(int spalte=2;spalte<list.Columns.Count;spalte++)
			{
				// EinAus reads index spalte-1, leaving index 0 for the opening balance in column
				// 1. Other views shift by HelperReportIndexOffset. Example: the Monat view in
				// month 5 makes column 2, labelled with the current month, read index 7.
				double wert = monatsBetrag(einAus ? spalte-1 : spalte-2+HelperReportIndexOffset());
				// Only visible columns add to the total, so hidden quarter or year columns do not
				// count.
				if(HelperGetColumnWidth(spalte,1)>0)
					summe += wert;
				werte[spalte-2] = DisplayValue(wert);
			}
			ListViewItem item = new ListViewItem(name);
			item.BackColor = GetAktionColor(tabelle);
			item.SubItems.Add(DisplayValue(einAus ? monatsBetrag(0) : summe));
			item.SubItems.AddRange(werte);
			return item;
		}

		#endregion

		/// <summary>
		/// Zero shows as an empty cell unless the ViewZero option is set.
		/// </summary>
		static private string DisplayValue(double val)
		{
			if( val == 0.0 && !Settings.IsTrue(Option.ViewZero))
				return "";
			return val.ToString (FORMAT_BETRAG);
		}


		/// <summary>
		/// Returns an empty string when the user cancels.
		/// </summary>
		public static string DoDialogOpen()
		{   
			string filename = "";
			OpenFileDialog openFileDialog1 = new OpenFileDialog();
			openFileDialog1.Filter = "Microsoft Access Databases |*.mdb|All Files |*.*" ;
			openFileDialog1.FilterIndex = 1 ;
			openFileDialog1.RestoreDirectory = true ;
			if(openFileDialog1.ShowDialog() == DialogResult.OK) 
			{ 
				filename = openFileDialog1.FileName;
			}
			return filename;
		}

		/// <summary>
		/// Returns false at once when the file does not exist, leaving the loaded book untouched.
		/// Otherwise all five lists are replaced from the database and the category and account
		/// lists are sorted.
		/// </summary>
		public static bool DataLoad(string filename)
		{
			T((int)TraceLevel.Verbose,"DataLoad","Func");
			T((int)TraceLevel.Verbose,filename);

			if(!File.Exists(filename))
			{
				return false;
			}
			bool bReturn = false;
			Settings.AddMRU(filename);
			IdBuchung=0;
			//bookname
			string tmp = Settings.m_currentBook;
			if(tmp.Length>0 && tmp[tmp.Length-1]=='\\')
				tmp = tmp.Substring(tmp.Length-2);
			// Drops a four-character extension and then everything up to the last backslash.
			// Example: dir\home.mdb gives home.
			if(tmp.Length>4)
				tmp = tmp.Substring(0,tmp.Length-4);
			int pos1 = tmp.LastIndexOf('\\');
			if(pos1>0)
				tmp = tmp.Substring(pos1+1);
			BookName = tmp;
			// sql holds the last statement tried, so the error box caption shows which table
			// failed.
			string sql = null;
			OleDbConnection connection = null;
			try 
			{
				connection = new OleDbConnection(MyConnection);
				connection.Open ();
				// Lists are replaced only after the connection opens; if a later read fails, the
				// lists hold what was read so far and the method returns false.
				alBuchung = new ArrayList();
				alKonto = new ArrayList();
				alEinnahmen = new ArrayList();
				alAusgaben = new ArrayList();
				alDauerauftrag = new ArrayList();
				
				sql = "SELECT * FROM Einnahmen";
				OleDbCommand cmd = new OleDbCommand (sql, connection);
				OleDbDataReader dr = cmd.ExecuteReader();
				while(dr.Read())
				{
					Einnahmen HC = new Einnahmen();
					HC.Name = (string)dr["name"];
					HC.Id = (int)dr["id"];
					HC.Betrag = (double)dr["betrag"];
					HC.Betrag = 0;
					System.Diagnostics.Trace.WriteLineIf(dataSwitch.Enabled,HC.ToString(), "data");
					alEinnahmen.Add(HC);
				}
				dr.Close();

				sql = "SELECT * FROM Ausgaben";
				cmd = new OleDbCommand (sql, connection);
				dr = cmd.ExecuteReader();
				while(dr.Read())
				{
					Ausgaben HC = new Ausgaben();
					HC.Name = HC.ShortName = (string)dr["name"];
					HC.Id = (int)dr["id"];
					HC.Betrag = (double)dr["betrag"];
					HC.Betrag = 0;
					// An expense name 'Car / Fuel' splits into ShortName 'Car' and Detail 'Fuel';
					// a name without ' / ', or starting with it, keeps the full name as ShortName.
					int startIndex = HC.Name.IndexOf(" / ");
					if(startIndex>0)
					{
						HC.ShortName = HC.Name.Substring(0,startIndex);
						HC.Detail = HC.Name.Substring(startIndex+3);
					}
					System.Diagnostics.Trace.WriteLineIf(dataSwitch.Enabled,HC.ToString(), "data");
					alAusgaben.Add(HC);
				}
				dr.Close();

				sql = "SELECT * FROM Konto";
				cmd = new OleDbCommand (sql, connection);
				dr = cmd.ExecuteReader();
				IdKonto = 1;
				while(dr.Read())
				{
					Konto HC = new Konto();
					HC.Name = (string)dr["name"];
					HC.Id = (int)dr["id"];
					HC.Start = (double)dr["start"];
					HC.Stand=0;
					// An empty database date converts to an empty string, so Datum keeps its
					// default in that case.
					if(dr["datum"].ToString().Length>0)
					{
						HC.Datum = (DateTime)dr["datum"];
					}
					System.Diagnostics.Trace.WriteLineIf(dataSwitch.Enabled,HC.ToString(), "data");
					alKonto.Add(HC);
				}
				dr.Close();

				sql = "SELECT * FROM Buchung";
				cmd = new OleDbCommand (sql, connection);
				dr = cmd.ExecuteReader();
				while(dr.Read())
				{
				    Buchung HC = new Buchung();
					HC.Name = (string)dr["name"];
					HC.Id = (int)dr["id"];
					HC.Datum = (DateTime)dr["datum"];
					// Type and period columns are stored as integers and cast straight to the
					// enums.
					HC.Typ = (BuchungsTyp)dr["typ"];
					HC.Betrag = (double)dr["betrag"];
					HC.VonKonto = (int)dr["vonKonto"];
					HC.NachKonto = (int)dr["nachKonto"];
					System.Diagnostics.Trace.WriteLineIf(dataSwitch.Enabled,HC.ToString(), "data");
					alBuchung.Add(HC);
				}
				dr.Close();

				sql = "SELECT * FROM Dauerauftrag";
				cmd = new OleDbCommand (sql, connection);
				dr = cmd.ExecuteReader();
				while(dr.Read())
				{
					Dauerauftrag HC = new Dauerauftrag();
					HC.Name = (string)dr["name"];
					HC.Id = (int)dr["id"];
					HC.DatumStart = (DateTime)dr["datumStart"];
					HC.DatumEnde = (DateTime)dr["datumEnde"];
					HC.Periode = (PeriodeTyp)dr["periode"];
					HC.Typ = (BuchungsTyp)dr["typ"];
					HC.Betrag = (double)dr["betrag"];
					HC.VonKonto = (int)dr["vonKonto"];
					HC.NachKonto = (int)dr["nachKonto"];
					alDauerauftrag.Add(HC);
				}
				dr.Close();
				bReturn = true;
			} 
			catch(Exception e) 
			{
				MessageBox.Show(e.Message, sql);
			}
			finally 
			{
				if(connection != null)         
					connection.Close ();
			}
			// Sorted by the first tab field of each record's text as a string; this runs even when
			// loading failed.
			alAusgaben.Sort(new RecordTabComparer(0,0,SortOrder.Ascending));
			alEinnahmen.Sort(new RecordTabComparer(0,0,SortOrder.Ascending));
			alKonto.Sort(new RecordTabComparer(0,0,SortOrder.Ascending));	
			return bReturn;
		}

		public static bool ExecuteNonQuery(string sCmd)
		{
			return ExecuteNonQuery(new OleDbCommand(sCmd));
		}
		/// <summary>
		/// Runs one statement on its own new connection. Success means at least one row was
		/// affected, so an update or delete that matches nothing returns false and callers leave
		/// their lists unchanged. Errors show a message box with the statement and also return
		/// false.
		/// </summary>
		public static bool ExecuteNonQuery(OleDbCommand cmd)
		{
			string sCmd = cmd.CommandText;
			T((int)TraceLevel.Verbose,"ExecuteNonQuery",sCmd);
			int affectedRows = 0;
			try 
			{
				cmd.Connection = new OleDbConnection(MyConnection);
				cmd.Connection.Open();
				affectedRows = cmd.ExecuteNonQuery();
				cmd.Connection.BeginTransaction().Commit();
			}
			catch(Exception ex) 
			{
				string error = ex.Message+"\n"+sCmd;
				MessageBox.Show(error);
			}
			finally 
			{
				if(cmd.Connection != null)         
					cmd.Connection.Close ();
			}
			return(affectedRows > 0);
		}

		/// <summary>
		/// One line per record, prefixed by the localized table name and a tab, in the order
		/// accounts, income, expenses, bookings; AddDatensatzTabelle routes imported lines by that
		/// prefix.
		/// </summary>
		public static string GetText(bool all)
		{
			string sReturn="";
			string newline = "\r\n";
			foreach (Konto konto in alKonto)
			{
				sReturn+=nameKonto+"\t";
				sReturn+=konto.ToString()+newline;
			}
			foreach (Einnahmen einnahmen in alEinnahmen)
			{
				sReturn+=nameEinnahmen+"\t";
				sReturn+=einnahmen.ToString()+newline;
			}
			foreach (Ausgaben ausgaben in alAusgaben)
			{
				sReturn+=nameAusgaben+"\t";
				sReturn+=ausgaben.ToString()+newline;
			}
			foreach (Buchung buchung in alBuchung)
			{
				sReturn+=nameBuchung+"\t";
				sReturn+=buchung.ToString()+newline;
			}
			return sReturn;
		}

		/// <summary>
		/// Each line goes through AddDatensatzTabelle, not AddDatensatz, so imports are not
		/// recorded in the undo history. An exception stops the rest of the file; lines already
		/// added stay.
		/// </summary>
		public static void Import()
		{
			OpenFileDialog openFileDialog1 = new OpenFileDialog();
			openFileDialog1.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*" ;
			openFileDialog1.FilterIndex = 1 ;
			openFileDialog1.RestoreDirectory = true ;
			string myFile="";
			if(openFileDialog1.ShowDialog() == DialogResult.OK) 
			{ 
				Cursor.Current = Cursors.WaitCursor;
				try
				{ 
					myFile = openFileDialog1.FileName;
					using(StreamReader sr = File.OpenText(myFile))
					{
						string line;
						while ((line=sr.ReadLine())!=null) 
						{
							Global.AddDatensatzTabelle(line);
						}
					}
				}
				catch(Exception ex) 
				{
					MessageBox.Show("Error Occurred:\n" +ex.ToString());
				}
			}	
		}
		/// <summary>
		/// Bookings are sorted in place by date first, which also changes the order of alBuchung
		/// for the rest of the session.
		/// </summary>
		public static void Export()
		{
			SaveFileDialog saveFileDialog1 = new SaveFileDialog();
			saveFileDialog1.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*" ;
			saveFileDialog1.FilterIndex = 1 ;
			saveFileDialog1.RestoreDirectory = true ;
			if(saveFileDialog1.ShowDialog() == DialogResult.OK) 
			{	
				Cursor.Current = Cursors.WaitCursor;
				String FilePath;
				FilePath = saveFileDialog1.FileName;
				StreamWriter sw;
				sw = new StreamWriter(FilePath);
				// The third tab field of each booking's text must parse as a date, or Compare
				// throws.
				Global.alBuchung.Sort(new RecordTabComparer(0,2,SortOrder.Ascending));
				String szText=Global.GetText(true);
				sw.Write(szText);
				sw.Close();
			}
		}
		/// <summary>
		/// Replays one history entry: undo reads the entry before iAktion, redo the entry at
		/// iAktion. A and D entries re-add or delete the booking, U entries restore one side of an
		/// update. iAktion moves only when the replay succeeds; with nothing to replay s stays '*'
		/// and false is returned.
		/// </summary>
		public static bool UndoRedo(bool bUndo)
		{
			// Undo status keeps the add, update and delete calls below from pushing new history
			// entries.
			status = Status.Undo;
			bool bReturn=false;
			string s="*";
			if(bUndo && iAktion >0 && alAktion.Count>=iAktion)
				s = alAktion[iAktion-1].ToString();
			if(!bUndo && iAktion >=0 && alAktion.Count>iAktion)
				s = alAktion[iAktion].ToString();
			// The checks expect the localized Add, Delete and Update names to start with A, D and
			// U. Undoing a delete or redoing an add re-adds the stored record text.
			if((s[0]=='D' && bUndo) || (s[0]=='A' && !bUndo))
			{
				// Substring(2) drops the action letter and the tab that LogAktion and AddDatensatz
				// put before the record.
				string name = s.Substring(2);
				int newid = AddDatensatz(name,Tabelle.Buchung);
				if(newid>0)
					bReturn=true;
			}
			if((s[0]=='A' && bUndo) || (s[0]=='D' && !bUndo))
			{
				string name = s.Substring(2);
				Buchung r = GetBuchung(name);
				if(DeleteDatensatz(r))
				{
					bReturn=true;
				}
			}
			if(s[0]=='U')
			{
				string name = s.Substring(2);
				// An update entry reads old, \r\n, tab, new once the prefix is removed; splitting
				// at \n and trimming the trailing \r and the leading tab leaves the two record
				// texts.
				string[] split = name.Split('\n');
				split[0] = split[0].Substring(0,split[0].Length-1);
				split[1] = split[1].Substring(1);
				// Undo writes the old text into the booking that now has the new text; redo does
				// the reverse.
				string obj1 = bUndo ? split[0] : split[1];
				string obj2 = bUndo ? split[1] : split[0];
				Buchung buch = GetBuchung(obj2);
				buch.SetValues(obj1);
				if(UpdateDatensatz(buch))
				{
					bReturn=true;
				}
			}
			
			if(bReturn)
			{
				if(bUndo)
					iAktion--;
			}
			if(bReturn && !bUndo)
				iAktion++;

			status = Status.Normal;
			return bReturn;
		}
		/// <summary>
		/// Undo needs at least one applied entry; redo needs an entry beyond iAktion.
		/// </summary>
		public static bool CanUndoRedo(bool bUndo)
		{
			bool bReturn;
			if(bUndo)
				bReturn = iAktion >0;
			else
				bReturn = alAktion.Count >iAktion;

			return bReturn;
		}

		/// <summary>
		/// Writes the action and record to the log file when one is open, then, unless an undo is
		/// running, drops any redoable entries and appends this one. Example: 5 entries with
		/// iAktion 3 after two undos; a new action removes entries 4 and 3 and leaves 4 entries
		/// with iAktion 4.
		/// </summary>
		public static void LogAktion(string line, DataAktion typ)
		{
			string action = X.GetString("Add");
			if(typ==DataAktion.DataUpdate)
				action = X.GetString("Update");
			else if(typ==DataAktion.DataDelete)
				action = X.GetString("Delete");
			
			if(null!=swLog)
			{
				string sLog = action + line;
				swLog.WriteLine(sLog);
				swLog.Flush();
			}

			if(status!=Status.Undo)
			{
				if(alAktion.Count>iAktion)
				{
					for(int i= alAktion.Count-1 ; i >= iAktion; i--) 
					{ 
						alAktion.RemoveAt(i);
					}

				}
				// Only the first letter of the localized action is kept; UndoRedo dispatches on
				// it.
				string data = action[0]+line;
				alAktion.Add(data);
				iAktion++;
			}

		}

		#region BudgetInfo Update Functions
		/// <summary>
		/// Database first; the list entry is then updated in place through SetValues, so other
		/// references to it see the change, and the booking becomes the selection.
		/// </summary>
		public static bool UpdateDatensatz(Buchung buchung)
		{
			T((int)TraceLevel.Verbose,"UpdateDatensatz","Func");
			if(ExecuteNonQuery(buchung.GetSQL(DataAktion.DataUpdate)))
			{
				foreach(Buchung BufRec in alBuchung)
				{
					if(BufRec.Id == buchung.Id)
					{
						// Logs the old and new record text, each on its own line with a leading
						// tab. UndoRedo splits the pair at that "\r\n" line break.
						string oldValue = "\t"+BufRec.ToString();
						string newValue = "\t"+buchung.ToString();
						string line = oldValue+"\r\n"+newValue;
						Global.LogAktion(line, DataAktion.DataUpdate);
						BufRec.SetValues(buchung.ToString());
						IdBuchung=BufRec.Id;
						break;
					}
				}
				return true;
			}
			return false;
		}
		public static bool UpdateDatensatz(Konto konto)
		{
			T((int)TraceLevel.Verbose,"UpdateDatensatz","Func");
			if(ExecuteNonQuery(konto.GetSQL(DataAktion.DataUpdate)))
			{
				// Replaces the list object with the passed one, which moves it to the end of the
				// list; break ends the loop before it can continue over the modified list.
				foreach(Konto konto1 in alKonto)
				{
					if(konto1.Id==konto.Id)
					{
						alKonto.Remove(konto1);
						alKonto.Add(konto);
						break;
					}
				}
				return true;
			}
			return false;
		}
		public static bool UpdateDatensatz(Einnahmen einnahmen)
		{
			T((int)TraceLevel.Verbose,"UpdateDatensatz","Func");
			if(ExecuteNonQuery(einnahmen.GetSQL(DataAktion.DataUpdate)))
			{
				foreach(Einnahmen tmp in alEinnahmen)
				{
					if(tmp.Id==einnahmen.Id)
					{
						alEinnahmen.Remove(tmp);
						alEinnahmen.Add(einnahmen);
						break;
					}
				}
				return true;
			}
			return false;
		}
		public static bool UpdateDatensatz(Ausgaben ausgaben)
		{
			T((int)TraceLevel.Verbose,"UpdateDatensatz","Func");
			if(ExecuteNonQuery(ausgaben.GetSQL(DataAktion.DataUpdate)))
			{
				foreach(Ausgaben tmp in alAusgaben)
				{
					if(tmp.Id==ausgaben.Id)
					{
						alAusgaben.Remove(tmp);
						alAusgaben.Add(ausgaben);
						break;
					}
				}
				return true;
			}
			return false;
		}

		#endregion

		/// <summary>
		/// Deletes in the database first; only then logs the old text, removes the booking from the
		/// list and clears the selection. The break stops the enumeration after Remove.
		/// </summary>
		public static bool DeleteDatensatz(Buchung buchung)
		{
			T((int)TraceLevel.Verbose,"DeleteDatensatz","Func");
			bool sqlok = ExecuteNonQuery(buchung.GetSQL(DataAktion.DataDelete));
			if(sqlok)
			{
				foreach(Buchung BufRec in alBuchung)
				{
					if(BufRec.Id == buchung.Id)
					{
						string dataold = "\t"+BufRec.ToString();
						Global.LogAktion(dataold,DataAktion.DataDelete);
						alBuchung.Remove(BufRec);
						Global.IdBuchung=0;
						break;
					}
				}
			}
			return sqlok;
		}
		public static bool DeleteDatensatz(Konto konto)
		{
			T((int)TraceLevel.Verbose,"DeleteDatensatz","Func");
			bool sqlok = ExecuteNonQuery(konto.GetSQL(DataAktion.DataDelete));
			if(sqlok)
			{
				foreach(Konto tmp in alKonto)
				{
					if(tmp.Id==konto.Id)
					{
						alKonto.Remove(tmp);
						break;
					}
				}
			}
			return sqlok;
		}
		public static bool DeleteDatensatz(Einnahmen einnahmen)
		{
			T((int)TraceLevel.Verbose,"DeleteDatensatz","Func");
			bool sqlok = ExecuteNonQuery(einnahmen.GetSQL(DataAktion.DataDelete));
			if(sqlok)
			{
				foreach(Einnahmen tmp in alEinnahmen)
				{
					if(einnahmen.Id == tmp.Id)
					{
						alEinnahmen.Remove(tmp);
						break;
					}
				}
			}
			return sqlok;
		}
		public static bool DeleteDatensatz(Ausgaben ausgaben)
		{
			T((int)TraceLevel.Verbose,"DeleteDatensatz","Func");
			bool sqlok = ExecuteNonQuery(ausgaben.GetSQL(DataAktion.DataDelete));
			if(sqlok)
			{
				foreach(Ausgaben tmp in alAusgaben)
				{
					if(tmp.Id==ausgaben.Id)
					{
						alAusgaben.Remove(tmp);
						break;
					}
				}
			}
			return sqlok;
		}


		/// <summary>
		/// Adds a record given as tab-separated text without the table prefix; returns the new id,
		/// or 0 when the record was a duplicate, invalid or not stored. On success the id is
		/// selected and the record is logged for undo.
		/// </summary>
		public static int AddDatensatz(string line, Tabelle tabelle)
		{
			T((int)TraceLevel.Verbose,"AddDatensatz","Func");
			string newline = GetAktionName(tabelle)+"\t"+line;
			int newid = Global.AddDatensatzTabelle(newline);
			if(newid!=0)
			{
				Global.IdBuchung=newid;
				string data = "\t"+line;
				Global.LogAktion(data, DataAktion.DataNew);
			}
			return newid;
		}
		/// <summary>
		/// Adds, updates or deletes a standing order in the book and keeps a copy of it in
		/// alDauerauftrag, so later edits in the entry form do not reach the list unsaved. An added
		/// order gets a fresh id, as a booking does.
		/// </summary>
		public static bool DauerauftragAktion(Dauerauftrag dauer, DataAktion aktion)
		{
			// MakeNew runs before the command is built, so the SQL carries the fresh id.
			if(aktion == DataAktion.DataNew)
				dauer.MakeNew();
			if(!ExecuteNonQuery(dauer.GetCommand(aktion)))
				return false;
			// Any list entry with the same id is removed: the old copy on update and delete,
			// nothing for a new order.
			foreach(Dauerauftrag tmp in alDauerauftrag)
			{
				if(tmp.Id == dauer.Id)
				{
					alDauerauftrag.Remove(tmp);
					break;
				}
			}
			if(aktion != DataAktion.DataDelete)
			{
				Dauerauftrag kopie = new Dauerauftrag();
				kopie.SetValues(dauer.ToString());
				kopie.Id = dauer.Id;
				alDauerauftrag.Add(kopie);
			}
			return true;
		}
		#region Datensätze zu Tabellen hinzufügen
		/// <summary>
		/// Bookings, income and expenses get their own names; every other table maps to the account
		/// name.
		/// </summary>
		public static string GetAktionName(Tabelle tabelle)
		{
			if(tabelle==Tabelle.Buchung)
				return nameBuchung;
			if(tabelle==Tabelle.Einnahmen)
				return nameEinnahmen;
			if(tabelle==Tabelle.Ausgaben)
				return nameAusgaben;
			return nameKonto;
		}
		/// <summary>
		/// Routes a line by its first tab field, compared with the localized table names, so an
		/// import file must use the names of the language now running. Lines whose first field
		/// matches no table name add nothing and return 0.
		/// </summary>
		public static int AddDatensatzTabelle(string line)
		{
			char[] delimiterChars = {'\t'};
			string[] words = line.Split(delimiterChars);

			int newid = 0;

			string tabelle = words[0];
			// A record whose text equals an existing one is refused with a message; otherwise it
			// is stored in the database and then added to the list.
			if(tabelle == nameEinnahmen)
			{
				Einnahmen einnahmen = new Einnahmen(line);
				if(!Exists(einnahmen))
				{
					if(ExecuteNonQuery(einnahmen.GetSQL(DataAktion.DataNew)))
					{
						alEinnahmen.Add(einnahmen);
						newid = einnahmen.Id;
					}
				}
				else
					MessageBox.Show(X.GetString("Dublicate"),Application.ProductName);
			}
			else if(tabelle == nameAusgaben)
			{
				Ausgaben ausgaben = new Ausgaben(line);
				if(!Exists(ausgaben))
				{
					if(ExecuteNonQuery(ausgaben.GetSQL(DataAktion.DataNew)))
					{
						alAusgaben.Add(ausgaben);
						newid = ausgaben.Id;
					}
				}
				else
					MessageBox.Show(X.GetString("Dublicate"),Application.ProductName);
			}
			else if(tabelle == nameBuchung)
			{
				Buchung buchung = new Buchung(line);
				if(!Exists(buchung))
				{
					// Bookings must also pass Okay before anything is written.
					if(buchung.Okay() && ExecuteNonQuery(buchung.GetSQL(DataAktion.DataNew)))
					{
						alBuchung.Add(buchung);
						newid = buchung.Id;
					}
				}
				else
					MessageBox.Show(X.GetString("Dublicate"),Application.ProductName);
			}
			else if(tabelle == nameKonto)
			{
				Konto konto = new Konto(line);
				if(!Exists(konto))
				{
					if(ExecuteNonQuery(konto.GetSQL(DataAktion.DataNew)))
					{
						alKonto.Add(konto);
						newid = konto.Id;
					}
				}
				else
					MessageBox.Show(X.GetString("Dublicate"),Application.ProductName);
			}
			return newid;
		}
		/// <summary>
		/// Two records count as the same when their full ToString texts match.
		/// </summary>
		public static bool Exists(Einnahmen rhs)
		{
			foreach(Einnahmen lhs in alEinnahmen)
			{
				if(lhs.ToString()== rhs.ToString())
				{
					return true;
				}
			}
			return false;
		}
		public static bool Exists(Ausgaben rhs)
		{
			foreach(Ausgaben lhs in alAusgaben)
			{
				if(lhs.ToString()== rhs.ToString())
				{
					return true;
				}
			}
			return false;
		}
		public static bool Exists(Konto rhs)
		{
			foreach(Konto lhs in alKonto)
			{
				if(lhs.ToString()== rhs.ToString())
				{
					return true;
				}
			}
			return false;
		}
		public static bool Exists(Buchung rhs)
		{
			foreach(Buchung lhs in alBuchung)
			{
				if(lhs.ToString()==rhs.ToString())
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Returns true without asking when the option is off. Otherwise shows the question with
		/// resource key 'Question' plus the option number; confirming with the box ticked turns the
		/// option off so the question is not asked again.
		/// </summary>
		public static bool Ask(Option option)
		{
			if(!Settings.IsTrue(option))
				return true;
			DlgAsk dlg = new DlgAsk();
			dlg.Text = Application.ProductName;
			string question = "Question"+((int)option).ToString();
			dlg.labelQuestion.Text=X.GetString(question);
			if(dlg.ShowDialog()==DialogResult.OK)
			{
				if(dlg.checkBox.CheckState ==CheckState.Checked)
					Settings.SetTrue(option,false);
				dlg.Dispose();
				return true;
			}
			dlg.Dispose();
			return false;
		}
		#endregion

		#region Drucken

		// print properties
		private static int FromPage = 0;
		private static int ToPage = 0;
		/// <summary>
		/// currentPage is 1-based; FromPage 0 means printing has not been prepared, and the page
		/// handlers then print nothing.
		/// </summary>
		private static int currentPage = 0;
		private static int numPages = 0;      // Number Of Pages To Print
		private static int linesPerPage = 0;
		private static Font printFont = new Font("Arial", 12);

		/// <summary>
		/// Must run before printing: sets the font and view, works out lines per page from the
		/// printable height and the page count, and offers that page range in the dialog.
		/// </summary>
		public static void DruckenVorbereiten(PrintDialog printDialog, Ansicht view)
		{
			printFont = new System.Drawing.Font(Settings.m_FontNamePrint, Settings.m_FontSizePrint);
			currentView = view;
			numPages = 1;
			Rectangle rectangular = Global.GetPrintingRectangle(printDialog.PrinterSettings.DefaultPageSettings.Bounds);
			int height = rectangular.Height;
			int LinesTotal = 1;

			if (view == Ansicht.Buchung)
			{
				LinesTotal = Global.mama.listViewBuchungen.Items.Count;
			}
			else if (view == Ansicht.Report)
			{
				LinesTotal = Global.mama.listViewKonten.Items.Count;
			}

			// Each line takes 1.2 times the font height, measured in the printer's hundredths of an
			// inch (100 dpi). Example: an area 1000 high and a 20-unit font give 1000/24 = 41 lines.
			linesPerPage = height / (int)((1.2)*(printFont.GetHeight(100f)));

			// Rounds up: 100 rows at 41 lines per page give (99/41)+1 = 3 pages; 0 rows give 1
			// page because -1/41 truncates to 0.
			numPages = ((LinesTotal - 1) / linesPerPage) + 1;
			numPages = numPages == 0 ? 1 : numPages;  /* always have at least 1 page */
			currentPage = 1;

			FromPage = 1;
			ToPage = numPages;
			
			printDialog.PrinterSettings.FromPage = FromPage;
			printDialog.PrinterSettings.ToPage = ToPage;
			printDialog.AllowSomePages = true;

		}
		/// <summary>
		/// Shrinks the page by the four margins from Settings.
		/// </summary>
		public static Rectangle GetPrintingRectangle(Rectangle r)
		{
			return new Rectangle(r.X + Settings.m_RandL, r.Y + Settings.m_RandO, r.Width -  Settings.m_RandR - Settings.m_RandL, r.Height - Settings.m_RandO - Settings.m_RandU);
		}

		/// <summary>
		/// tabstop[i+1] holds the width of column i, not a running total, and tabstop[0] is 0;
		/// Summe is the total width of the first limit columns. The print methods add the tabstops
		/// one by one to place each column.
		/// </summary>
		public static TabellenInfo GetTabellenInfo(ListView list, int limit)
		{
		    TabellenInfo info = new TabellenInfo();
			info.Summe = 0;

			int cols = list.Columns.Count;

			if(cols > limit)
				cols = limit;

			info.tabstop = new int[cols+1];
			info.tabstop[0] = 0;
			for(int i=0;i<cols;i++)
			{
			    info.tabstop[i+1] = list.Columns[i].Width;
				info.Summe += list.Columns[i].Width;
			}
			return info;
		}

		/// <summary>
		/// Header and footer in a small bold font: book name and date above the printable area,
		/// product name and 'page n of m' below it.
		/// </summary>
		public static void DruckenRahmen(System.Drawing.Printing.PrintPageEventArgs e, int page)
		{
			Graphics graphics = e.Graphics;
			Brush brush = Brushes.Blue;
			Rectangle rectangular = GetPrintingRectangle(e.PageBounds);

			System.Drawing.StringFormat drawFormat = new System.Drawing.StringFormat();
			drawFormat.Alignment = System.Drawing.StringAlignment.Near;

			Font font = new Font (Settings.m_FontNamePrint, 8f, FontStyle.Bold);
			int fonthigh = font.Height/2;

			string name = BookName;
			int left = rectangular.Left; //+ hoch ins bild
			int top = rectangular.Top; // + rechts im bild
			top -= 3 * fonthigh;
			drawFormat.Alignment = StringAlignment.Near;
			graphics.DrawString(name,font,brush,left,top,drawFormat);

			name = DateTime.Today.ToString("d");
			left = rectangular.Right;
			drawFormat.Alignment = StringAlignment.Far;
			graphics.DrawString(name,font,brush,left,top,drawFormat);


			name = Application.ProductName;
			left = rectangular.Left; //+ hoch ins bild
			top = rectangular.Bottom; // + rechts im bild
			top += fonthigh;
			drawFormat.Alignment = StringAlignment.Near;
			graphics.DrawString(name,font,brush,left,top,drawFormat);
			name = X.GetString("Seite") + " " +page + " "+ X.GetString("von") +" "+ numPages;
			left = rectangular.Right; //+ hoch ins bild
			drawFormat.Alignment = StringAlignment.Far;
			graphics.DrawString(name,font,brush,left,top,drawFormat);
		}



		/// <summary>
		/// Prints one page of the bookings list: a header row of column titles, then the rows for
		/// currentPage. Only the first six columns are printed.
		/// </summary>
		public static void DruckenBuchung(PrintPageEventArgs e)
		{
			ListView list = Global.mama.listViewBuchungen;
			if( (FromPage == 0) || (currentPage < 1))
			{
				e.HasMorePages = false;
				return;
			}

			DruckenRahmen(e,currentPage);
			Rectangle rectangular = GetPrintingRectangle(e.PageBounds);
			Graphics graphics = e.Graphics;
			string name = BookName;
			int left = rectangular.Left;
			int top = rectangular.Top;
			int lineHeight =(int)(printFont.Height * 1.2);
			TabellenInfo Info = Global.GetTabellenInfo(list,10);
			// Scales screen column widths to the printable width. Example: columns 100 and 200
			// wide on a 600 wide area give factor 2, so the second column starts 200 from the left
			// and is 400 wide.
			double breiteMultiplikator = rectangular.Width*1d/Info.Summe;
			StringFormat drawFormat = new StringFormat();
			drawFormat.Alignment = StringAlignment.Near; 
			Rectangle rect = new Rectangle(left,top,0,lineHeight);
			// draw first line
			for(int i=0;i<6;i++)
			{
				// X moves by the previous column's scaled width, since tabstop[i] is the width of
				// column i-1.
				rect.X += (int)(Info.tabstop[i]*breiteMultiplikator);
				rect.Width = (int)(Info.tabstop[i+1]*breiteMultiplikator);
				name = list.Columns[i].Text;
				drawFormat.Alignment = StringAlignment.Far;
				if(list.Columns[i].TextAlign==HorizontalAlignment.Left)
					drawFormat.Alignment = StringAlignment.Near;
				Font font = new System.Drawing.Font(Settings.m_FontNamePrint,Settings.m_FontSizePrint,FontStyle.Bold);
				graphics.DrawString(name,font,Brushes.Blue,rect,drawFormat);
				font.Dispose();
			}

			top+=lineHeight;
			int numListItems = list.Items.Count;
			// Rows for page p start at (p-1)*linesPerPage; with 41 lines, page 2 prints rows 41 to
			// 81.
			int FirstLine = (currentPage - 1) * linesPerPage;
			int LastPage = FirstLine + linesPerPage - 1;
			for (int i = FirstLine; ((i < numListItems) && (i <= LastPage)); i++)
			{
				ListViewItem item = list.Items[i];
				Brush brush = new System.Drawing.SolidBrush(item.ForeColor);
				rect = new Rectangle(left,top,0,lineHeight);
				for(int n=0;n<6;n++)
				{
					rect.X += (int)(Info.tabstop[n]*breiteMultiplikator);
					rect.Width = (int)(Info.tabstop[n+1]*breiteMultiplikator);
					name = item.SubItems[n].Text;
					drawFormat.Alignment = StringAlignment.Far;
					if(list.Columns[n].TextAlign==HorizontalAlignment.Left)
						drawFormat.Alignment = StringAlignment.Near;
					graphics.DrawString(name,printFont,brush,rect,drawFormat);
				}
				brush.Dispose();
				top += lineHeight;
			}
			
			// Once currentPage passes ToPage the job ends and the form's DruckenVorbereiten is
			// called.
			currentPage++;
			if (currentPage <= ToPage)
			{
				e.HasMorePages = true;
			}
			else
			{
				e.HasMorePages = false;
				Global.mama.DruckenVorbereiten();
			}
		}
		
		
		/// <summary>
		/// Like DruckenBuchung but for the report list, with at most 14 columns in landscape and 8
		/// in portrait; columns of width 0 are neither titled nor printed.
		/// </summary>
		public static void DruckenReport(PrintPageEventArgs e)
		{
			if( (FromPage == 0) || (currentPage < 1) )
			{
				e.HasMorePages = false;
				return;
			}
			int MAX_COLUMN_SIZE =14;
			if(!e.PageSettings.Landscape)
				MAX_COLUMN_SIZE = 8;

			DruckenRahmen(e,currentPage);
			Rectangle rectangular = GetPrintingRectangle(e.PageBounds);
			Graphics graphics = e.Graphics;
			string name = BookName;
			int left = rectangular.Left;
			int top = rectangular.Top;
			int lineHeight =(int)(printFont.Height * 1.2);
			TabellenInfo Info = Global.GetTabellenInfo(Global.mama.listViewKonten,MAX_COLUMN_SIZE);
			double breiteMultiplikator = rectangular.Width*1d/Info.Summe;
			StringFormat drawStringFormat = new StringFormat();
			drawStringFormat.Alignment = StringAlignment.Near; 
			Rectangle rect = new Rectangle(left,top,0,lineHeight);
			// draw first line
			int dCols = Math.Min(MAX_COLUMN_SIZE,Global.mama.listViewKonten.Columns.Count);
			for(int i=0;i<dCols;i++)
			{
				rect.X += (int)(Info.tabstop[i]*breiteMultiplikator);
				rect.Width = (int)(Info.tabstop[i+1]*breiteMultiplikator);
				if(Global.mama.listViewKonten.Columns[i].Width>0)
				{
					name = Global.mama.listViewKonten.Columns[i].Text;
					drawStringFormat.Alignment = StringAlignment.Far;
					if(Global.mama.listViewKonten.Columns[i].TextAlign==HorizontalAlignment.Left)
						drawStringFormat.Alignment = StringAlignment.Near;
					Font font = new System.Drawing.Font(Settings.m_FontNamePrint,Settings.m_FontSizePrint,FontStyle.Bold);
					graphics.DrawString(name,font,Brushes.Blue,rect,drawStringFormat);
				}
			}

			top+=lineHeight;
			int numListItems = Global.mama.listViewKonten.Items.Count;
			int FirstLine = (currentPage - 1) * linesPerPage;
			int LastPage = FirstLine + linesPerPage - 1;
			for (int i = FirstLine; ((i < numListItems) && (i <= LastPage)); i++)
			{
				ListViewItem item = Global.mama.listViewKonten.Items[i];
				Brush brush = new System.Drawing.SolidBrush(item.ForeColor);
				rect = new Rectangle(left,top,0,lineHeight);
				for(int n=0;n< item.SubItems.Count && n<MAX_COLUMN_SIZE;n++)
				{
					if(Global.mama.listViewKonten.Columns[n].Width>0)
					{
						rect.X += (int)(Info.tabstop[n]*breiteMultiplikator);
						rect.Width = (int)(Info.tabstop[n+1]*breiteMultiplikator);
						name = item.SubItems[n].Text;
						drawStringFormat.Alignment = StringAlignment.Far;
						if(Global.mama.listViewKonten.Columns[n].TextAlign==HorizontalAlignment.Left)
							drawStringFormat.Alignment = StringAlignment.Near;
						graphics.DrawString(name,printFont,brush,rect,drawStringFormat);
					}
				}
				top += lineHeight;
			}
			
			currentPage++;
			if (currentPage <= ToPage)
			{
				e.HasMorePages = true;
			}
			else
			{
				e.HasMorePages = false;
				Global.mama.DruckenVorbereiten();
			}
		}
		/// <summary>
		/// Splits the printable area into thirds: the two monthly charts fill the top two, and the
		/// bottom third holds the two pie charts side by side with a 20-unit gap. Example: height
		/// 900 gives thirds of 300.
		/// </summary>
		public static void DruckenStatistik(PrintPageEventArgs e)
		{
			DruckenRahmen(e,currentPage);

			Graphics graphics = e.Graphics;

			Rectangle rectangular = GetPrintingRectangle(e.PageBounds);
			int dh = (rectangular.Bottom-rectangular.Top)/3;
			Rectangle rectangular1 = new Rectangle(rectangular.Left,rectangular.Top,rectangular.Width,dh-10);
			Rectangle rectangular2 = new Rectangle(rectangular.Left,rectangular.Top+dh,rectangular.Width,dh-10);
			Rectangle rectangular3 = new Rectangle(rectangular.Left,rectangular.Top+2*dh, rectangular.Width/2 - 10, dh);
			Rectangle rectangular4 = new Rectangle(rectangular.Left+rectangular.Width/2+ 10,rectangular.Top+2*dh,rectangular.Width/2 - 10,dh);

			Global.mama.monatChart.Draw(graphics,rectangular1);
			Global.mama.monatChart1.Draw(graphics,rectangular2);
			Global.mama.pieChart.Draw(graphics,rectangular3);
			Global.mama.pieChart1.Draw(graphics,rectangular4);
		}
		/// <summary>
		/// kalMonat%12 is the month number with December giving 0, which matches the MonatShort
		/// table.
		/// </summary>
		public static string HelperMonatsShortName(int kalMonat)
		{
			int monat = kalMonat % 12;
			return MonatShort[monat];
		}
		
		/// <summary>
		/// Monthly and quarterly report columns start this many entries into each period array;
		/// yearly and EinAus columns start at 0. Example: month 5 gives 7 for months and 2 for
		/// quarters.
		/// </summary>
		public static int HelperReportIndexOffset()
		{
			int reportIndexOffset = Global.RestMonate;
			if(Settings.m_FilterReport==FilterReport.EinAus) reportIndexOffset = 0;
			if(Settings.m_FilterReport==FilterReport.Jahr) reportIndexOffset = 0;
			if(Settings.m_FilterReport==FilterReport.Quartal) reportIndexOffset = Global.RestMonate/3;
			return reportIndexOffset;
		}
		/// <summary>
		/// Name and total columns always keep their width. Year columns show while the index is
		/// below the year count Calculate found, quarter columns while below the quarter count
		/// minus the offset, EinAus shows five columns, and month columns always show.
		/// </summary>
		public static int HelperGetColumnWidth(int spalte, int breite)
		{
			if(spalte <=1) 
				return breite;
			spalte-=2;
			bool visible = true;
			if(Settings.m_FilterReport==FilterReport.Jahr)
				visible = (jahreseinnahmen.Length > spalte);
			else if(Settings.m_FilterReport==FilterReport.Quartal)
				visible = (quartalseinnahmen.Length - Global.HelperReportIndexOffset() > spalte);
			else if(Settings.m_FilterReport==FilterReport.EinAus)
				visible = (spalte <5);
			else
				visible = true;
			if(!visible)
				return 0;
			return breite;
		}
		/// <summary>
		/// Column 1 is the opening balance in EinAus, else the total. Later columns count back from
		/// now as years, as months with short name and two-digit year, or as quarters; EinAus uses
		/// five fixed titles.
		/// </summary>
		public static string HelperGetColumnName(int spalte)
		{
			if(spalte==1) 
			{
				if(Settings.m_FilterReport==FilterReport.EinAus) 
					return X.GetString("Anfangsstand");
				else
					return X.GetString("SummeReport");
			}
			spalte-=2;
			string name = "";
			if(Settings.m_FilterReport==FilterReport.Jahr)
				name = (DateTime.Now.Year-spalte).ToString();
			else if(Settings.m_FilterReport==FilterReport.Monat)
			{
				int kalMonthIndex = KalenderMonat-spalte;
				name = Global.HelperMonatsShortName(kalMonthIndex)+" "+Global.JahrName(kalMonthIndex).Substring(2);
			}
			else if(Settings.m_FilterReport==FilterReport.EinAus)
			{
				if(spalte==0)
					name = nameEinnahmen;
				if(spalte==1)
					name = nameAusgaben;
				if(spalte==2)
					name = nameUmbuchung;
				if(spalte==3)
					name = X.GetString("Endstand");
				if(spalte==4)
					name = X.GetString("Saldo");
			}
			else
			{
				// ref2 is the last month of the current quarter. Since Y*12 is a multiple of 4,
				// ref2%4 is 3, 2, 1 or 0 for quarter-end months 3, 6, 9 and 12, giving Q1 to Q4.
				// Example: month 5 and column 2 give Q2; column 4 goes back six months to Q4 of
				// last year.
				int ref1 = 2-(KalenderMonat-1)%3;
				int ref2 = KalenderMonat+ref1;
				int quartal= 4-(ref2-spalte*3)%4;
				name = "Q"+quartal.ToString()+" "+Global.JahrName(KalenderMonat-spalte*3).Substring(2);
			}
			return name;
		}

		#endregion
		// important function
		public static void CalculateChart(monatChart chart1, monatChart chart2)
		{
			// quartalOffset counts months from the current month to the quarter's end:
			// 2-(month-1)%3, e.g. 1 in month 5.
			int quartalOffset = 2 - (Global.KalenderMonat - 1)%3;

			int aktuellerMonat = Global.RestMonate;

			// von and bis describe the window: bis is the number of months, and RestMonate minus
			// von is the first index the pies sum. The default covers the months from the first
			// booking up to now.
			int von = 0;

			int bis = Global.numMonate - aktuellerMonat;

			

			pieEinnahmen = new ArrayList();
			pieAusgaben = new ArrayList();
			// Example in month 5 (RestMonate 7): Monat sums index 7 only, Quartal indices 6 to 8,
			// Jahr indices 0 to 11, VorJahr 12 to 23.
			switch (Settings.m_FilterZeit)
			{
				case FilterZeit.Monat:
					bis = 1;
					break;
				case FilterZeit.Quartal:
					von = quartalOffset;
					bis = 3;
					break;
				case FilterZeit.Jahr:
					von = aktuellerMonat;
					bis = 12;
					break;
				case FilterZeit.VorMonat:
					von = -1;
					bis = 1;
					break;
				case FilterZeit.VorQuartal:
					von = quartalOffset-3 ;
					bis = 3;
					break;
				case FilterZeit.VorJahr:
					von = aktuellerMonat-12;
					bis = 12;
					break;
				case FilterZeit.Alle:
					bis+= aktuellerMonat;
					von = aktuellerMonat;
					break;
				case FilterZeit.Einnahmen:
					break;
				case FilterZeit.Ausgaben:
					break;
				case FilterZeit.Transfer:
					break;
			}
			// Income and expense arrays are the stored totals from Calculate; the savings array is
			// computed fresh.
			double[] einnahmen = HelperGetReportliste(KategorieTyp.Einnahmen);
			double[] ausgaben = HelperGetReportliste(KategorieTyp.Ausgaben);
			double[] sparen = HelperGetReportliste(KategorieTyp.Spar);

			#region Calculate Chart
			chart1.Clean(Global.FilterName(),Global.KalenderMonat);
			chart2.Clean(Global.FilterName(),Global.KalenderMonat);
			chart1.SetDimension(bis,Global.KalenderMonat,aktuellerMonat,von);
			chart2.SetDimension(bis,Global.KalenderMonat,aktuellerMonat,von);
				// Category filters show income and expenses in separate charts; every other filter
				// puts both in chart 1 and savings in chart 2.
				if(Settings.m_FilterZeit==FilterZeit.Ausgaben || Settings.m_FilterZeit==FilterZeit.Einnahmen || Settings.m_FilterZeit==FilterZeit.Transfer)
				{
					// Chart 1
					chart1.SetName(Global.nameEinnahmen);
					chart2.SetName(Global.nameAusgaben);
					chart1.Add(einnahmen,Global.nameEinnahmen,Color.Green,Color.Red);
					// Chart 2
					chart2.Add(ausgaben,Global.nameAusgaben,Color.Red,Color.Green);
				}
				else
				{
					// Chart 1
					chart1.SetName(Global.FilterName());
					chart2.SetName(Global.FilterName());
					chart1.Add(einnahmen,Global.nameEinnahmen,Color.Green,Color.Red);
					// Chart 2
					chart1.Add(ausgaben,Global.nameAusgaben,Color.Red,Color.Green);
					chart2.Add(sparen,X.GetString("Savings"),Color.Blue,Color.Red);
				}
			chart1.Invalidate();
			chart2.Invalidate();
			#endregion
			#region Calculate PieChart
			// The pie lists, emptied above, are filled by both pie helpers and then sorted by
			// amount, largest first.
			Global.CalculateEinnahmenPie(bis,Global.KalenderMonat,aktuellerMonat,von);
			Global.CalculateAusgabenPie(bis,Global.KalenderMonat,aktuellerMonat,von);

			pieEinnahmen.Sort(new StringTabComparer(0,SortOrder.Descending));
			pieAusgaben.Sort(new StringTabComparer(0,SortOrder.Descending));
			Global.mama.pieChart1.Clean(Global.nameAusgaben,1);
			Global.mama.pieChart1.Add(Global.pieAusgaben);
			Global.mama.pieChart1.Invalidate();
			Global.mama.pieChart.Clean(Global.nameEinnahmen,0);
			Global.mama.pieChart.Add(Global.pieEinnahmen);
			Global.mama.pieChart.Invalidate();
			#endregion	
			
		}
		#region Pie
		/// <summary>
		/// Sums each income category over the window; a positive sum goes to the income pie, a
		/// negative one goes to the expense pie as its absolute value, and zero is left out.
		/// Entries are pairs of amount text and name.
		/// </summary>
		public static void CalculateEinnahmenPie(int n,int m,int restMonate,int luecke)
		{
			int bis = n;

			int rest = restMonate - luecke;

			double wert = 0; 

			foreach(Einnahmen tmp in Global.alEinnahmen)
			{
				double[] monatswerte = tmp.HelperGetArray(FilterReport.Monat);
				wert = HelperCalculateVonBis(monatswerte,rest,bis);

				if(wert != 0)
				{
					string[] s = new string[2]; 
					s[0] = Math.Abs(wert).ToString();
					s[1] = tmp.Name;
					if(wert>0)
						Global.pieEinnahmen.Add(s);
					else
						Global.pieAusgaben.Add(s);
				}
			}
		}
		/// <summary>
		/// Mirror of CalculateEinnahmenPie for expense categories: positive sums go to the expense
		/// pie, negative ones to the income pie.
		/// </summary>
		public static void CalculateAusgabenPie(int n,int m,int restMonate,int luecke)
		{
			int bis = n;

			int rest = restMonate - luecke;

			double wert = 0; 

			foreach(Ausgaben tmp in Global.alAusgaben)
			{
				double[] monatswerte = tmp.HelperGetArray(FilterReport.Monat);
				wert = HelperCalculateVonBis(monatswerte,rest,bis);

				if(wert != 0)
				{
					string[] s = new string[2]; 
					s[0] = Math.Abs(wert).ToString();
					s[1] = tmp.Name;
					if(wert>0)
						Global.pieAusgaben.Add(s);
					else
						Global.pieEinnahmen.Add(s);
				}
			}
		}
		#endregion

		/// <summary>
		/// Adds the second array into the first, element by element.
		/// </summary>
		public static void HelperAddArray(double[] summe, double[] werte)
		{
			for(int i=0;i<summe.Length && i<werte.Length;i++)
				summe[i] += werte[i];
		}

		/// <summary>
		/// Sums nWerte values from indexStart, stopping at the array end. Example: {1,2,3,4} from
		/// index 2 for 5 values gives 7; nWerte 0 gives 0.
		/// </summary>
		public static double HelperCalculateVonBis(double[] werte, int indexStart, int nWerte)
		{
			double sum = 0;
			for(int i = 0; i < nWerte && (i+indexStart) < werte.Length;i++)
			{
				sum += werte[i+indexStart];
			}
			
			return sum;
		}

		/// <summary>
		/// Orders records by tab field col of their ToString text: typ 0 as strings, 1 as numbers,
		/// 2 as dates. Records with too few fields count as equal; an unknown typ returns -1.
		/// </summary>
		public class RecordTabComparer : IComparer  
		{
			private int col;
			private int typ;
			private SortOrder order;
			public RecordTabComparer() 
			{
				col = 0;
				typ=0;
				order = SortOrder.Ascending;
			}
			public RecordTabComparer(int column, int typ, SortOrder order) 
			{
				col = column;
				this.typ=typ;
				this.order = order;
			}
			public int Compare(object x, object y) 
			{
				char[] delim = new char[]{'\t'};
				int iReturn=-1;
				string[] xs = x.ToString().Split(delim);
				string[] ys = y.ToString().Split(delim);
				if(xs.Length<=col || ys.Length<=col)
					return 0;
				string left = xs[col];
				string right = ys[col];
				if(typ==0)
				{
					iReturn = string.Compare(left,right);
				}
				if(typ==1)
				{
					// Fields must parse in the current culture, or Parse throws.
					double lb = double.Parse(left);
					double rb = double.Parse(right);
					if(lb==rb)
						iReturn=0;
					else
						iReturn = lb>rb ? 1:-1;
				}
				if(typ==2)
				{
					DateTime ld = DateTime.Parse(left);
					DateTime rd = DateTime.Parse(right);
					if(ld==rd)
						iReturn=0;
					else
						iReturn = ld>rd ? 1:-1;
				}
				
				if(order==SortOrder.Descending)iReturn*=-1;
				return iReturn;
				
			}
		}

		/// <summary>
		/// Rebuilds the filtered selection and all report totals; run it after loading or changing
		/// data and before filling reports or charts.
		/// </summary>
		public static void Calculate()
		{
			//calculate numMonate
			alSelektion = new ArrayList();
			// The range starts as the current month to the end of this year and grows to cover
			// every booking date, then its end is capped at December of this year. Example:
			// earliest booking in month 1 two years ago, now month 5: 36 months, (35/3)+1 = 12
			// quarters, (35/12)+1 = 3 years.
			int minM = Global.KalenderMonat;
			int maxM = Global.KalenderMonat + Global.RestMonate;
			for(int n=0;n<alBuchung.Count;n++)
			{
				Buchung BufRec = (Buchung)alBuchung[n];
				int kalMonat = Global.GetKalenderMonat(BufRec.Datum);
				minM=Math.Min(minM,kalMonat);
				maxM=Math.Max(maxM,kalMonat);
				if(BufRec.Sichtbar)
					alSelektion.Add(BufRec);
			}
			maxM = Math.Min(maxM,(Global.KalenderMonat + Global.RestMonate));
			int countM = numMonate = maxM-minM+1;
			int countQ = (countM-1)/3+1;
			int countJ = (countM-1)/12+1;
			//selektieren
			for(int n=0;n<alEinnahmen.Count;n++)
			{
				Einnahmen cat = (Einnahmen)alEinnahmen[n];
				// Each category and account clears its period arrays to these sizes before the
				// bookings are posted.
				cat.ReportClean(countM,countQ,countJ);
			}
			for(int n=0;n<alAusgaben.Count;n++)
			{
				Ausgaben cat = (Ausgaben)alAusgaben[n];
				cat.ReportClean(countM,countQ,countJ);
			}
			foreach(Konto konto in alKonto)
			{
				konto.ReportClean(countM,countQ,countJ);
			}
			//buchungen verarbeiten
			monatseinnahmen = new double[countM];
			quartalseinnahmen = new double[countQ];
			jahreseinnahmen = new double[countJ];
			monatsausgaben = new double[countM];
			quartalsausgaben = new double[countQ];
			jahresausgaben = new double[countJ];
			{
				// Each booking posts its amount into its categories and accounts.
				for(int n=0;n<alBuchung.Count;n++)
				{
					Buchung BufRec = (Buchung)alBuchung[n];
					// Balance Einnahmen/Ausgaben werden berechnet...
					BufRec.ReportBuchen(true);
				}
			}

			mama.bShow= (mama.dx!=0);
			//einnahmen und ausgaben immer berechnen
			{
				{
					// Category arrays are summed into the monthly totals that HelperGetReportliste
					// returns.
					for(int n=0;n<alEinnahmen.Count;n++)
					{
						Einnahmen einnahmen = (Einnahmen)alEinnahmen[n];
						Global.HelperAddArray(Global.monatseinnahmen,einnahmen.HelperGetArray(FilterReport.Monat));
						einnahmen.Dump();
					}
					{
						for(int n=0;n<alAusgaben.Count;n++)
						{
							Ausgaben ausgaben = (Ausgaben)alAusgaben[n];
							Global.HelperAddArray(Global.monatsausgaben,ausgaben.HelperGetArray(FilterReport.Monat));
							ausgaben.Dump();
						}
					}
				}
			}
		}

		/// <summary>
		/// Compares pie entries, which are string[] pairs: column 0 as numbers, column 1 as text;
		/// other columns return -1.
		/// </summary>
		class StringTabComparer : IComparer  
		{
			private int col;
			private SortOrder order;
			public StringTabComparer() 
			{
				col = 0;
				order = SortOrder.Ascending;
			}
			public StringTabComparer(int column, SortOrder order) 
			{
				col = column;
				this.order = order;
			}
			public int Compare(object x, object y) 
			{
				int iReturn=-1;
				string[] xs = (string[])x;
				string[] ys = (string[])y;
				if(xs.Length<=col || ys.Length<=col)
					return 0;
				string left = xs[col];
				string right = ys[col];
				if(col==0)
				{
					double lb = double.Parse(left);
					double rb = double.Parse(right);
					if(lb==rb)
						iReturn=0;
					else
						iReturn = lb>rb ? 1:-1;
				}
				if(col==1)
				{
					iReturn = string.Compare(left,right);
				}
				if(order==SortOrder.Descending)iReturn*=-1;
				return iReturn;
			}
		}
        /// <summary>
        /// Traces the exception message at error level.
        /// </summary>
        public static void Ex(Exception ex)
        {
            T((int)TraceLevel.Error, ex.Message, "Exception");
        }
	}
}
