using System;
using System.Globalization;
using System.IO;
using System.Linq;
using BudgetApp;
using Xunit;

public class BookStorageTests
{
	[Fact]
	public void NewBookFromTheTemplateKeepsWhatIsWrittenAndUpdated()
	{
		string path = Book.MitStammdaten();
		int id = Book.Buchen(new DateTime(2019, 3, 15), BuchungsTyp.Ausgaben, 12.5, "Car / Fuel", "Bank", "Petrol");
		Assert.True(id > 0);
		Buchung b = Global.GetBuchung(id);
		b.Betrag = 20.25;
		b.Datum = new DateTime(2019, 4, 1);
		Assert.True(Global.UpdateDatensatz(b));

		Assert.True(Global.DataLoad(path));
		Buchung back = Global.GetBuchung(id);
		Assert.Equal(new DateTime(2019, 4, 1), back.Datum);
		Assert.Equal(20.25, back.Betrag);
		Assert.Equal(BuchungsTyp.Ausgaben, back.Typ);
		Assert.Equal("Car / Fuel", back.VonKontoString());
		Assert.Equal("Bank", back.NachKontoString());
		Assert.Equal(100.0, Global.GetKonto(Global.GetIdKonto("Bank")).Start);
		Ausgaben car = Global.alAusgaben.Cast<Ausgaben>().Single(a => a.Name == "Car / Fuel");
		Assert.Equal("Car", car.ShortName);
		Assert.Equal("Fuel", car.Detail);
	}

	[Fact]
	public void AmountsAndDatesWrittenAsTextReadBackInTheCulture()
	{
		string path = Book.MitStammdaten("de-DE");
		int id = Book.Buchen(new DateTime(2019, 12, 31), BuchungsTyp.Einnahmen, 1234.56, "Salary", "Bank", "Lohn");
		Assert.True(id > 0);
		Assert.True(Global.DataLoad(path));
		Buchung back = Global.GetBuchung(id);
		Assert.Equal(1234.56, back.Betrag);
		Assert.Equal(new DateTime(2019, 12, 31), back.Datum.Date);
		Assert.Equal(BuchungsTyp.Einnahmen, back.Typ);
	}

	[Fact]
	public void OpeningAnotherBookReplacesTheTablesAndPutsItFirstInTheRecentFiles()
	{
		string first = Book.MitStammdaten();
		string second = Book.Neu();
		Assert.Empty(Global.alKonto);
		Assert.Equal(second, Settings.GetMRU(0));
		Assert.Equal(first, Settings.GetMRU(1));

		Assert.True(Global.DataLoad(first));
		Assert.Equal(2, Global.alKonto.Count);
		Assert.Equal(first, Settings.m_currentBook);
		Assert.Equal(second, Settings.GetMRU(1));
		Assert.False(Global.DataLoad(first + ".missing"));
	}
}
