/*
 * Books four entries into a book with master data and checks what Global computes from them. The
 * checks cover the account and category rows of the report ListView for each FilterReport mode,
 * the per-slot totals held by Konto, and the chart lists and pie slices under two period filters.
 * Settings.m_FilterReport and Settings.m_FilterZeit are shared static state. Global.Calculate runs
 * before each report or chart call so that the totals follow the current filter.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BudgetApp;
using Xunit;

public class ReportTests
{
	/// <summary>
	/// Income 1000 in January 2019, expenses 200 in February 2019 and 300 in June 2020, a transfer
	/// of 50 from Bank to Cash in February 2019.
	/// </summary>
	static void Buchungen()
	{
		Book.MitStammdaten();
		Book.Buchen(new DateTime(2019, 1, 10), BuchungsTyp.Einnahmen, 1000, "Salary", "Bank", "January");
		Book.Buchen(new DateTime(2019, 2, 5), BuchungsTyp.Ausgaben, 200, "Car / Fuel", "Bank", "Petrol");
		Book.Buchen(new DateTime(2019, 2, 20), BuchungsTyp.Umbuchung, 50, "Bank", "Cash", "Withdrawal");
		Book.Buchen(new DateTime(2020, 6, 1), BuchungsTyp.Ausgaben, 300, "Rent", "Bank", "June");
	}

	static ListView Report(FilterReport was)
	{
		Settings.m_FilterReport = was;
		Global.Calculate();
		ListView list = new ListView();
		// Global.CalculateReport writes into the columns of the list it is given, so fourteen
		// right-aligned columns are prepared first.
		for (int i = 0; i < 14; i++)
			list.Columns.Add("", 100, HorizontalAlignment.Right);
		Global.CalculateReport(list);
		return list;
	}

	static string[] Zeile(ListView list, string name)
	{
		// Single throws if the row is missing or appears twice.
		ListViewItem item = list.Items.Cast<ListViewItem>().Single(i => i.Text == name);
		return item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
	}

	static string C(double x)
	{
		// The expected cell text uses the same amount format as the report.
		return x.ToString(Global.FORMAT_BETRAG);
	}

	[Fact]
	public void ReportShowsAccountsAndCategoriesByBalanceMonthQuarterAndYear()
	{
		Buchungen();

		ListView balance = Report(FilterReport.EinAus);
		Assert.Equal(2, balance.Items.Count);
		// Bank moves 1000 in, 200 + 300 = 500 out and 50 out by transfer, so 1000 − 500 − 50 = 450
		// is the last value. The sixth value is the first plus the same movements: 100 + 450 =
		// 550.
		Assert.Equal(new string[] { "Bank", C(100), C(1000), C(-500), C(-50), C(550), C(450) }, Zeile(balance, "Bank").Take(7).ToArray());
		Assert.Equal(new string[] { "Cash", "", "", "", C(50), C(50), C(50) }, Zeile(balance, "Cash").Take(7).ToArray());

		ListView jahr = Report(FilterReport.Jahr);
		Assert.Equal(5, jahr.Items.Count);
		// Year columns count back from now: in 2025 this gives column 8 for 2019 and column 7 for
		// 2020. Bank in 2019 is 1000 − 200 − 50 = 750.
		int spalte2019 = 2 + DateTime.Now.Year - 2019;
		Assert.Equal(C(750), Zeile(jahr, "Bank")[spalte2019]);
		Assert.Equal(C(-300), Zeile(jahr, "Bank")[spalte2019 - 1]);
		Assert.Equal(C(450), Zeile(jahr, "Bank")[1]);
		Assert.Equal(C(1000), Zeile(jahr, "Salary")[spalte2019]);
		Assert.Equal(C(200), Zeile(jahr, "Car / Fuel")[spalte2019]);
		Assert.Equal(C(300), Zeile(jahr, "Rent")[spalte2019 - 1]);
		Assert.Equal(Global.GetAktionColor(Tabelle.Einnahmen), jahr.Items.Cast<ListViewItem>().Single(i => i.Text == "Salary").BackColor);

		// Months and quarters run back from now, so the 2019 and 2020 bookings lie past the
		// twelve columns; the totals behind the rows hold them in their slots.
		ListView monat = Report(FilterReport.Monat);
		Assert.Equal(5, monat.Items.Count);
		Assert.Equal("", Zeile(monat, "Bank")[1]);
		Konto bank = Global.GetKonto(Global.GetIdKonto("Bank"));
		int jan2019 = Global.GetKalenderIndex(new DateTime(2019, 1, 1)) + Global.RestMonate;
		Assert.Equal(1000.0, bank.MonatsBetrag(jan2019));
		// One slot lower is one month later: February 2019 holds −200 − 50 = −250.
		Assert.Equal(-250.0, bank.MonatsBetrag(jan2019 - 1));

		ListView quartal = Report(FilterReport.Quartal);
		Assert.Equal(5, quartal.Items.Count);
		// Dividing the month slot by 3 gives the quarter slot; the first quarter of 2019 nets 750.
		Assert.Equal(750.0, bank.MonatsBetrag(jan2019 / 3));
		// Bank takes part in all four bookings.
		Assert.Equal(4, bank.Usage);
	}

	[Fact]
	public void BalanceSplitsBookingsByTheFilterPeriod()
	{
		Buchungen();
		Settings.m_FilterZeit = FilterZeit.VorMonat;
		// Added past the year check of Buchung.Okay: one booking in this month, after the filter.
		Buchung jetzt = new Buchung();
		jetzt.SetValues(DateTime.Today.ToShortDateString() + "\t" + Global.nameEinnahmen + "\t5000\tSalary\tBank\tNow");
		jetzt.MakeNew();
		Global.alBuchung.Add(jetzt);

		ListView balance = Report(FilterReport.EinAus);
		// This row is expected to show only 550 in the first and fifth columns, so the 5000 booked
		// today is not part of it.
		Assert.Equal(new string[] { "Bank", C(550), "", "", "", C(550), "" }, Zeile(balance, "Bank").Take(7).ToArray());

		Settings.m_FilterZeit = FilterZeit.Alle;
		Global.alBuchung.Remove(jetzt);
		balance = Report(FilterReport.EinAus);
		double transfers = 0;
		foreach (Konto k in Global.alKonto)
			transfers += k.MonatsBetrag(3);
		Assert.Equal(0.0, transfers);
		Assert.Equal(C(-50), Zeile(balance, "Bank")[4]);
	}

	[Fact]
	public void StatisticsTotalsAndPieSlicesFollowThePeriodFilter()
	{
		Buchungen();
		Settings.m_FilterZeit = FilterZeit.Alle;
		Global.Calculate();
		Global.CalculateChart(Book.Form.monatChart, Book.Form.monatChart1);
		int jan2019 = Global.GetKalenderIndex(new DateTime(2019, 1, 1)) + Global.RestMonate;
		Assert.Equal(1000.0, Global.HelperGetReportliste(KategorieTyp.Einnahmen)[jan2019]);
		Assert.Equal(200.0, Global.HelperGetReportliste(KategorieTyp.Ausgaben)[jan2019 - 1]);
		// The savings line is income minus expenses: February 2019 has 0 − 200.
		Assert.Equal(-200.0, Global.HelperGetReportliste(KategorieTyp.Spar)[jan2019 - 1]);
		Assert.Equal(new string[] { "1000", "Salary" }, (string[])Global.pieEinnahmen[0]);
		// The test expects expense slices in descending order: Rent 300 before Car / Fuel 200.
		Assert.Equal(new string[] { "300", "Rent" }, (string[])Global.pieAusgaben[0]);
		Assert.Equal(new string[] { "200", "Car / Fuel" }, (string[])Global.pieAusgaben[1]);

		Settings.m_FilterZeit = FilterZeit.Jahr;
		Global.Calculate();
		Global.CalculateChart(Book.Form.monatChart, Book.Form.monatChart1);
		// None of the bookings falls in the current year, so both pies are expected to be empty.
		Assert.Empty(Global.pieEinnahmen);
		Assert.Empty(Global.pieAusgaben);
	}
}
