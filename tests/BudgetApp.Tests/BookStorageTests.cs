/*
 * Checks that a book file made from the template keeps what Global writes to it. Bookings added
 * with Book.Buchen and changed with UpdateDatensatz are read back after Global.DataLoad reopens
 * the same path. One test writes under one culture and reloads under another, using Modal.Answer
 * to count any dialog the load raises. Another opens two books in turn and follows the account
 * table and the recent-files list that Settings keeps. Each test works on its own temporary copy,
 * so the tests share only the static Global and Settings state, which Book.Neu sets up again.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BudgetApp;
using Xunit;

public class BookStorageTests
{
	/// <summary>
	/// readlink from the C library resolves a symbolic link into the buffer. It returns the number
	/// of bytes written, with no terminating zero, or -1 when the link cannot be read.
	/// </summary>
	[DllImport("libc")]
	static extern int readlink(string path, byte[] buffer, int size);

	/// <summary>
	/// How many files this process holds open on the path.
	/// </summary>
	static int Offen(string path)
	{
		byte[] buffer = new byte[4096];
		// Each entry under /proc/self/fd is a link to a file this process holds open. A link
		// counts only when its target text equals path exactly.
		return Directory.GetFiles("/proc/self/fd").Count(fd =>
		{
			int n = readlink(fd, buffer, buffer.Length);
			// n > 0 skips links that could not be read. Decoding only the first n bytes leaves out
			// whatever an earlier, longer target left in the reused buffer.
			return n > 0 && Encoding.UTF8.GetString(buffer, 0, n) == path;
		});
	}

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
		// Each write closes its connection to the book.
		Assert.Equal(0, Offen(path));

		// The reload replaces the in-memory tables with what the file holds, so the asserts below
		// read stored values and not the objects just changed.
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

	/// <summary>
	/// The SQL writes amounts and dates as text in the current culture; the book keeps the values,
	/// so it opens with the same ones under another culture, without a message.
	/// </summary>
	[Fact]
	public void ABookWrittenUnderOneCultureOpensWithTheSameValuesUnderAnother()
	{
		foreach (string[] kulturen in new string[][] { new string[] { "en-US", "de-DE" }, new string[] { "de-DE", "en-US" } })
		{
			string path = Book.MitStammdaten(kulturen[0]);
			// The start amount is formatted in the writing culture, as a user would type it: 12.30
			// becomes "12.3" under en-US and "12,3" under de-DE.
			int konto = Global.AddDatensatz("Savings\t" + 12.30.ToString(), Tabelle.Konto);
			int id = Book.Buchen(new DateTime(2020, 12, 13), BuchungsTyp.Ausgaben, 12.30, "Car / Fuel", "Bank", "Petrol");
			Buchung b = Global.GetBuchung(id);
			b.Betrag = 1234.56;
			b.Datum = new DateTime(2020, 1, 31);
			Assert.True(Global.UpdateDatensatz(b));
			Book.Buchen(new DateTime(2019, 12, 31), BuchungsTyp.Einnahmen, 0.5, "Salary", "Bank", "Interest");

			// Only CurrentCulture changes for the reload; CurrentUICulture stays with the writing
			// culture.
			Thread.CurrentThread.CurrentCulture = new CultureInfo(kulturen[1]);
			bool geladen = false;
			// The answer closes any dialog with OK so the load cannot block, and the count of 0
			// asserts that no dialog appeared.
			Assert.Equal(0, Modal.Answer(() => geladen = Global.DataLoad(path), f => f.DialogResult = DialogResult.OK));
			Assert.True(geladen);
			Assert.Equal(new DateTime(2020, 1, 31), Global.GetBuchung(id).Datum);
			Assert.Equal(1234.56, Global.GetBuchung(id).Betrag);
			Buchung zins = Global.alBuchung.Cast<Buchung>().Single(x => x.Name == "Interest");
			Assert.Equal(new DateTime(2019, 12, 31), zins.Datum);
			Assert.Equal(0.5, zins.Betrag);
			Assert.Equal(12.30, Global.GetKonto(konto).Start);
		}
	}

	[Fact]
	public void OpeningAnotherBookReplacesTheTablesAndPutsItFirstInTheRecentFiles()
	{
		string first = Book.MitStammdaten();
		string second = Book.Neu();
		// Book.Neu loads a fresh template copy, so the first book's two accounts are gone and the
		// new path heads the recent files.
		Assert.Empty(Global.alKonto);
		Assert.Equal(second, Settings.GetMRU(0));
		Assert.Equal(first, Settings.GetMRU(1));

		Assert.True(Global.DataLoad(first));
		Assert.Equal(2, Global.alKonto.Count);
		Assert.Equal(first, Settings.m_currentBook);
		Assert.Equal(second, Settings.GetMRU(1));
		// A path with no file behind it makes DataLoad return false.
		Assert.False(Global.DataLoad(first + ".missing"));
	}
}
