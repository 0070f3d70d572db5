using System;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using BudgetApp;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A book made from the template beside the exe, loaded through Global as File > New does, with
/// Global initialized for a culture. Global.mama is a main form whose constructor did not run,
/// carrying only the chart controls, for the tests that stay below the window.
/// </summary>
static class Book
{
	public static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;
	public static FormMain Form = (FormMain)FormatterServices.GetUninitializedObject(typeof(FormMain));

	public static string Neu(string culture = "en-US")
	{
		Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
		Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
		Global.Initialize(Form);
		Form.monatChart = new DraleTor.monatChart();
		Form.monatChart1 = new DraleTor.monatChart();
		Form.pieChart = new DraleTor.pieChart();
		Form.pieChart1 = new DraleTor.pieChart();
		Settings.m_FilterZeit = FilterZeit.Alle;
		Settings.m_idKontoFilter = 0;
		string path = Path.Combine(Path.GetTempPath(), "book" + Guid.NewGuid().ToString("N") + ".mdb");
		File.Copy(Path.Combine(Bin, "garbeviaDBTemplate.vorlage"), path);
		Assert.True(Global.DataLoad(path));
		return path;
	}

	/// <summary>
	/// Accounts Bank (start 100) and Cash, income Salary, expenses Car / Fuel and Rent.
	/// </summary>
	public static string MitStammdaten(string culture = "en-US")
	{
		string path = Neu(culture);
		Assert.True(Global.AddDatensatz("Bank\t100", Tabelle.Konto) > 0);
		Assert.True(Global.AddDatensatz("Cash\t0", Tabelle.Konto) > 0);
		Assert.True(Global.AddDatensatz("Salary", Tabelle.Einnahmen) > 0);
		Assert.True(Global.AddDatensatz("Car\tFuel", Tabelle.Ausgaben) > 0);
		Assert.True(Global.AddDatensatz("Rent\t", Tabelle.Ausgaben) > 0);
		return path;
	}

	/// <summary>
	/// Adds a booking as the entry form does: its fields read into a Buchung, whose text is added.
	/// </summary>
	public static int Buchen(DateTime datum, BuchungsTyp typ, double betrag, string von, string nach, string name)
	{
		string typName = typ == BuchungsTyp.Einnahmen ? Global.nameEinnahmen
			: typ == BuchungsTyp.Ausgaben ? Global.nameAusgaben : Global.nameUmbuchung;
		Buchung buchung = new Buchung(string.Join("\t", new string[] {
			datum.ToShortDateString(), typName, betrag.ToString(), von, nach, name }));
		return Global.AddDatensatz(buchung.ToString(), Tabelle.Buchung);
	}
}

/// <summary>
/// Answers the modal dialogs that open while an action runs, as a user would: a timer in the
/// dialog's own message loop hands each modal form to the answer, which sets its result.
/// </summary>
static class Modal
{
	public static int Answer(Action action, Action<Form> answer)
	{
		int count = 0;
		System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
		timer.Interval = 100;
		timer.Tick += delegate
		{
			foreach (Form f in Application.OpenForms)
			{
				if (f.Modal && f.Visible)
				{
					count++;
					answer(f);
					return;
				}
			}
		};
		timer.Start();
		try
		{
			action();
		}
		finally
		{
			timer.Stop();
			timer.Dispose();
		}
		return count;
	}
}

static class Feld
{
	/// <summary>
	/// A control or field of a form, by the name the designer gave it.
	/// </summary>
	public static T Von<T>(object o, string name)
	{
		return (T)o.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic
			| System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance).GetValue(o);
	}
}
