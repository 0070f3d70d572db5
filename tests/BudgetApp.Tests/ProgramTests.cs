/*
 * Runs the whole program through its main form. Programm.Start builds FormMain, Programm.Menu
 * fires a menu entry by its name, Programm.Datei answers a file dialog with a path, and
 * Programm.Beenden closes the form and writes the settings file. Dialogs that open during a call
 * are answered by Modal.Answer, and many tests assert its count of answered dialogs, where 0 means
 * no question was asked. Books are prepared with the Book helpers and reopened with
 * Global.DataLoad to check what reached the file. Every test therefore depends on the static state
 * of Global and Settings and on tests running one at a time.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BudgetApp;
using Xunit;

public class ProgramTests
{
	/// <summary>
	/// Starts the program and opens path through File &gt; Open, answering its file dialog with
	/// that path.
	/// </summary>
	static FormMain Offen(string path)
	{
		FormMain form = Programm.Start();
		Modal.Answer(() => Programm.Menu(form, "menuItemOpen"), f => Programm.Datei(f, path));
		return form;
	}

	/// <summary>
	/// Fills the entry form: aktion 0 expenses, 1 income, 2 transfer.
	/// </summary>
	static void Eingeben(FormMain form, DateTime datum, int aktion, string betrag, string von, string nach, string name)
	{
		// von and nach are chosen by item text, so they must be names in the book, such as Salary
		// and Bank for income.
		BuchungEingabe e = Feld.Von<BuchungEingabe>(form, "buchungEingabe1");
		Feld.Von<DateTimePicker>(e, "dateTimeDatum").Value = datum;
		Feld.Von<ComboBox>(e, "comboAktion").SelectedIndex = aktion;
		Feld.Von<ComboBox>(e, "comboVonKonto").SelectedItem = von;
		Feld.Von<ComboBox>(e, "comboNachKonto").SelectedItem = nach;
		Feld.Von<TextBox>(e, "textBoxBetrag").Text = betrag;
		Feld.Von<TextBox>(e, "textBoxName").Text = name;
	}

	static int Klick(object control, string button, Action<Form> answer)
	{
		// Returns how many modal dialogs the click opened; 0 means no confirmation was shown.
		return Modal.Answer(() => Feld.Von<Button>(control, button).PerformClick(), answer);
	}

	static void Ja(Form f)
	{
		// DlgAsk takes OK as its yes, while other message boxes take Yes.
		f.DialogResult = f is DlgAsk ? DialogResult.OK : DialogResult.Yes;
	}

	/// <summary>
	/// Opens the Edit menu, as a click on it does, and clicks one of its entries, which must be
	/// enabled.
	/// </summary>
	static void Bearbeiten(FormMain form, string eintrag)
	{
		// OnPopup is protected, so it is called by reflection. It raises the menu's Popup event,
		// whose handler sets which Edit entries are enabled for the current selection and
		// clipboard before the Enabled check.
		typeof(MenuItem).GetMethod("OnPopup",
			System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
			.Invoke(Feld.Von<MenuItem>(form, "menuItemEdit"), new object[] { EventArgs.Empty });
		Assert.True(Feld.Von<MenuItem>(form, eintrag).Enabled);
		Programm.Menu(form, eintrag);
	}

	static string[] Zeile(ListViewItem item)
	{
		// The texts of all of a row's sub-items, the first being the row's own text.
		return item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(i => i.Text).ToArray();
	}

	[Fact]
	public void StartReadsTheSettingsReopensTheLastBookAndSavesOnExit()
	{
		string path = Book.MitStammdaten();
		Book.Buchen(new DateTime(2019, 3, 1), BuchungsTyp.Einnahmen, 1000, "Salary", "Bank", "March");

		// A new start resets the settings, as the asserts show: filter Heute, a first column 80
		// wide and no current book.
		FormMain form = Programm.Start();
		Assert.Equal(3, Feld.Von<TabControl>(form, "tabControlMain").TabPages.Count);
		Assert.Equal(FilterZeit.Heute, Settings.m_FilterZeit);
		Assert.Equal(80, form.listViewBuchungen.Columns[0].Width);
		Assert.Equal("", Settings.m_currentBook);
		Assert.True(Global.DataLoad(path));
		form.listViewBuchungen.Columns[5].Width = 321;
		form.WindowState = FormWindowState.Normal;
		form.Bounds = new System.Drawing.Rectangle(20, 30, 700, 500);
		// Beenden writes the settings file, including the column width and window bounds set just
		// before.
		Programm.Beenden(form);
		Assert.True(File.Exists(Programm.Einstellungen));

		// With neu false the saved settings are read, so the last book opens again and its one
		// booking is listed.
		form = Programm.Start(neu: false);
		Assert.Equal(path, Settings.m_currentBook);
		Assert.Single(Global.alBuchung);
		Assert.Single(form.listViewBuchungen.Items);
		Assert.Equal(321, form.listViewBuchungen.Columns[5].Width);
		Assert.Equal(new System.Drawing.Rectangle(20, 30, 700, 500), form.Bounds);
		Assert.Contains(Global.BookName, form.Text);
		Programm.Beenden(form);
	}

	[Fact]
	public void FileNewCopiesTheTemplateAndOpensTheAccountsDialog()
	{
		FormMain form = Programm.Start();
		string path = Path.Combine(Path.GetTempPath(), "neu" + Guid.NewGuid().ToString("N") + ".mdb");
		// File > New shows two dialogs: the file dialog for the new path, then DlgLookup. Adding
		// Salary in DlgLookup writes to the new book before Cancel closes it.
		int dialoge = Modal.Answer(() => Programm.Menu(form, "menuItemNew"), f =>
		{
			if (f is DlgLookup)
			{
				Feld.Von<TextBox>(f, "textBoxName").Text = "Salary";
				Feld.Von<Button>(f, "buttonNew").PerformClick();
				f.DialogResult = DialogResult.Cancel;
			}
			else
				Programm.Datei(f, path);
		});
		Assert.Equal(2, dialoge);
		Assert.Equal(path, Settings.m_currentBook);
		Assert.True(Global.DataLoad(path));
		Assert.Equal("Salary", ((Einnahmen)Assert.Single(Global.alEinnahmen)).Name);
		Programm.Beenden(form);
	}

	[Fact]
	public void FileOpenAndTheRecentFilesLoadTheirBooks()
	{
		string erstes = Book.MitStammdaten();
		string zweites = Book.Neu();
		FormMain form = Programm.Start();
		Modal.Answer(() => Programm.Menu(form, "menuItemOpen"), f => Programm.Datei(f, erstes));
		Assert.Equal(erstes, Settings.m_currentBook);
		Assert.Equal(2, Global.alKonto.Count);
		// The account combo lists one entry more than the book's two accounts.
		Assert.Equal(3, Feld.Von<ComboBox>(form, "comboBoxKonto").Items.Count);

		Modal.Answer(() => Programm.Menu(form, "menuItemOpen"), f => Programm.Datei(f, zweites));
		Assert.Empty(Global.alKonto);
		// The File menu's popup handler builds the recent-file entries. It is private, so it is
		// invoked by reflection with a null sender.
		System.Reflection.MethodInfo dateiMenue = typeof(FormMain).GetMethod("menuItemFile_Popup", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
		dateiMenue.Invoke(form, new object[] { null, EventArgs.Empty });
		// The second book is now the most recent, so entry &2 holds the first. Only two paths are
		// listed, so the third entry stays hidden.
		Assert.Equal("&2 " + erstes, Feld.Von<MenuItem>(form, "menuItem_MRU1").Text);
		Assert.False(Feld.Von<MenuItem>(form, "menuItem_MRU2").Visible);

		Programm.Menu(form, "menuItem_MRU1");
		Assert.Equal(erstes, Settings.m_currentBook);
		Assert.Equal(2, Global.alKonto.Count);

		// A file name too long for the menu keeps only itself behind "...".
		string name = new string('b', 60) + ".mdb";
		Settings.AddMRU(@"C:\Users\Budget\" + name);
		dateiMenue.Invoke(form, new object[] { null, EventArgs.Empty });
		// AddMRU puts the long path first. Its folder part is dropped, so C:\Users\Budget\
		// followed by 60 b and .mdb shows as &1, then ...\ and the file name.
		Assert.Equal("&1 ...\\" + name, Feld.Von<MenuItem>(form, "menuItem_MRU0").Text);
		Programm.Beenden(form);
	}

	[Fact]
	public void ExportedTextImportsIntoAnotherBook()
	{
		string erstes = Book.MitStammdaten();
		Book.Buchen(new DateTime(2019, 5, 3), BuchungsTyp.Einnahmen, 1000, "Salary", "Bank", "May");
		Book.Buchen(new DateTime(2019, 5, 2), BuchungsTyp.Umbuchung, 50, "Bank", "Cash", "Withdrawal");
		string zweites = Book.Neu();
		string text = Path.Combine(Path.GetTempPath(), "export" + Guid.NewGuid().ToString("N") + ".txt");
		FormMain form = Offen(erstes);
		Modal.Answer(() => Programm.Menu(form, "menuItem_Export"), f => Programm.Datei(f, text));
		string export = File.ReadAllText(text);
		// The export has one tab-separated line per record, with the table word first and CRLF
		// endings; accounts come before bookings, and amounts have two decimals, as 50.00 shows.
		// The transfer dated 2 May is followed by another booking line.
		Assert.StartsWith("Account\tBank\t100\r\n", export);
		Assert.Contains("Booking\t" + new DateTime(2019, 5, 2).ToShortDateString() + "\tTransfer\t50.00\tBank\tCash\tWithdrawal\r\nBooking", export);

		Modal.Answer(() => Programm.Menu(form, "menuItemOpen"), f => Programm.Datei(f, zweites));
		Modal.Answer(() => Programm.Menu(form, "menuItem_Import"), f => Programm.Datei(f, text));
		// GetText(true) gives back the exported text, so the import into the empty second book
		// reproduces it line for line, in memory and again after reloading the file.
		Assert.Equal(export, Global.GetText(true));
		Assert.Equal(2, form.listViewBuchungen.Items.Count);
		Assert.True(Global.DataLoad(zweites));
		Assert.Equal(export, Global.GetText(true));
		// A line for an unknown table adds nothing.
		Assert.Equal(0, Global.AddDatensatzTabelle("Unknown\tName\t1"));
		Assert.Equal(2, Global.alKonto.Count);
		Programm.Beenden(form);
	}

	[Fact]
	public void BookingsAreEnteredChangedAndDeletedWithTheirConfirmation()
	{
		string path = Book.MitStammdaten();
		FormMain form = Offen(path);
		BuchungEingabe eingabe = Feld.Von<BuchungEingabe>(form, "buchungEingabe1");
		Eingeben(form, new DateTime(2019, 3, 1), 1, "1000", "Salary", "Bank", "March");
		// Adding asks one confirmation, which is answered yes.
		Assert.Equal(1, Klick(eingabe, "buttonNew", Ja));
		ListViewItem item = Assert.Single(form.listViewBuchungen.Items.Cast<ListViewItem>());
		// A row shows the date, the type name, the amount in currency format, from, to and name.
		Assert.Equal(new string[] { new DateTime(2019, 3, 1).ToShortDateString(), "Income", 1000.0.ToString("C"), "Salary", "Bank", "March" }, Zeile(item));

		item.Selected = true;
		// Selecting the row fills the entry form with its values.
		Assert.Equal("March", Feld.Von<TextBox>(eingabe, "textBoxName").Text);
		Feld.Von<TextBox>(eingabe, "textBoxBetrag").Text = "1200";
		// The confirmation answered with "ask no more" turns the option off.
		Klick(eingabe, "buttonUpdate", f => { ((DlgAsk)f).checkBox.Checked = true; Ja(f); });
		Assert.False(Settings.IsTrue(Option.AskUpdate));
		Assert.Equal(1200.0.ToString("C"), form.listViewBuchungen.Items[0].SubItems[2].Text);
		Feld.Von<TextBox>(eingabe, "textBoxBetrag").Text = "1300";
		// With AskUpdate now off, the next update opens no dialog and still writes.
		Assert.Equal(0, Klick(eingabe, "buttonUpdate", Ja));
		Assert.Equal(1300.0.ToString("C"), form.listViewBuchungen.Items[0].SubItems[2].Text);

		// Setup > Delete, declined: nothing is written.
		form.listViewBuchungen.Items[0].Selected = true;
		Assert.Equal(1, Modal.Answer(() => Programm.Menu(form, "menuItemTransDelete"), f => f.DialogResult = DialogResult.Cancel));
		Assert.Single(form.listViewBuchungen.Items);
		Modal.Answer(() => Programm.Menu(form, "menuItemTransDelete"), Ja);
		Assert.Empty(form.listViewBuchungen.Items);
		Assert.True(Global.DataLoad(path));
		Assert.Empty(Global.alBuchung);

		// A booking of today is taken as well.
		Eingeben(form, DateTime.Today, 0, "30", "Car / Fuel", "Cash", "Petrol");
		Klick(eingabe, "buttonNew", Ja);
		Assert.True(Global.DataLoad(path));
		Assert.Equal(DateTime.Today, ((Buchung)Assert.Single(Global.alBuchung)).Datum);
		Programm.Beenden(form);
	}

	[Fact]
	public void UndoAndRedoReplayBookingChanges()
	{
		string path = Book.MitStammdaten();
		int id = Book.Buchen(new DateTime(2019, 3, 1), BuchungsTyp.Einnahmen, 1000, "Salary", "Bank", "March");
		FormMain form = Offen(path);
		// The changed booking is built from the stored one's text, then given the same id, so
		// UpdateDatensatz replaces that record.
		Buchung neu = new Buchung();
		neu.SetValues(Global.GetBuchung(id).ToString());
		neu.Id = id;
		neu.Betrag = 1200;
		neu.Name = "March, more";
		Assert.True(Global.UpdateDatensatz(neu));
		Clipboard.Clear();

		// Undo restores the values from before the update in the file as well, as the reload
		// shows.
		Bearbeiten(form, "menuItemUndo");
		Assert.True(Global.DataLoad(path));
		Assert.Equal(1000.0, Global.GetBuchung(id).Betrag);
		Assert.Equal("March", Global.GetBuchung(id).Name);
		Bearbeiten(form, "menuItemRedo");
		Assert.Equal(1200.0, Global.GetBuchung(id).Betrag);
		Assert.Equal("March, more", Global.GetBuchung(id).Name);

		// Two undos step back past the update and past the add made by Book.Buchen, leaving no
		// booking. One redo brings the add back with its first name.
		Bearbeiten(form, "menuItemUndo");
		Bearbeiten(form, "menuItemUndo");
		Assert.Empty(Global.alBuchung);
		Bearbeiten(form, "menuItemRedo");
		Assert.Equal("March", ((Buchung)Assert.Single(Global.alBuchung)).Name);
		Programm.Beenden(form);
	}

	[Fact]
	public void CopyPasteAndSelectAllGoThroughTheClipboard()
	{
		string path = Book.MitStammdaten();
		Book.Buchen(new DateTime(2019, 3, 1), BuchungsTyp.Einnahmen, 1000, "Salary", "Bank", "March");
		Book.Buchen(new DateTime(2019, 4, 1), BuchungsTyp.Einnahmen, 1000, "Salary", "Bank", "April");
		FormMain form = Offen(path);
		Clipboard.Clear();
		form.listViewBuchungen.Items[0].Selected = true;
		Bearbeiten(form, "menuItemCopy");
		// Bearbeiten read the menu state at the popup, before the copy filled the cleared
		// clipboard, so Paste is still disabled.
		Assert.False(Feld.Von<MenuItem>(form, "menuItemPaste").Enabled);
		string kopie = Clipboard.GetText();
		// The copied text is the booking's ToString line ending in CRLF.
		Assert.Equal(Global.GetBuchung((int)form.listViewBuchungen.Items[0].Tag).ToString() + "\r\n", kopie);

		// Rows that exist are skipped: nothing to paste.
		Assert.Equal(1, Modal.Answer(() => Bearbeiten(form, "menuItemPaste"), f => f.DialogResult = DialogResult.OK));
		Assert.Equal(2, Global.alBuchung.Count);
		// The second copy has its name changed to May, so it differs from every stored row and is
		// the only row the confirmed paste adds.
		Clipboard.SetText(kopie + kopie.Replace("March", "May").Replace("April", "May").Replace("/01/", "/02/"));
		Assert.Equal(1, Modal.Answer(() => Bearbeiten(form, "menuItemPaste"), Ja));
		Assert.Equal(3, Global.alBuchung.Count);
		Assert.Equal(3, form.listViewBuchungen.Items.Count);

		Bearbeiten(form, "menuItemSelectAll");
		// Select All copies every listed booking, one line each.
		Assert.Equal(3, Clipboard.GetText().Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries).Length);
		Programm.Beenden(form);
	}

	[Fact]
	public void BookingListFiltersSortsAndFillsTheEntryForm()
	{
		string path = Book.MitStammdaten();
		Book.Buchen(new DateTime(2019, 3, 1), BuchungsTyp.Einnahmen, 1000, "Salary", "Bank", "March");
		Book.Buchen(new DateTime(2019, 4, 1), BuchungsTyp.Ausgaben, 30, "Car / Fuel", "Cash", "Petrol");
		Book.Buchen(new DateTime(2019, 5, 1), BuchungsTyp.Umbuchung, 200, "Bank", "Cash", "Withdrawal");
		FormMain form = Offen(path);
		ComboBox filter = Feld.Von<ComboBox>(form, "comboBoxFilter");
		// The filter combo has eleven entries, indexed like FilterZeit, as the casts below show.
		Assert.Equal(11, filter.Items.Count);
		filter.SelectedIndex = (int)FilterZeit.Jahr;
		Assert.Empty(form.listViewBuchungen.Items);
		// buttonPrev moves the filter one entry back, from Jahr to Quartal. At index 0 it is
		// disabled, and buttonNext moves on to Heute.
		Feld.Von<Button>(form, "buttonPrev").PerformClick();
		Assert.Equal(FilterZeit.Quartal, Settings.m_FilterZeit);
		filter.SelectedIndex = 0;
		Assert.False(Feld.Von<Button>(form, "buttonPrev").Enabled);
		Feld.Von<Button>(form, "buttonNext").PerformClick();
		Assert.Equal(FilterZeit.Heute, Settings.m_FilterZeit);
		Assert.Equal(3, form.listViewBuchungen.Items.Count);

		Feld.Von<ComboBox>(form, "comboBoxKonto").SelectedItem = "Cash";
		// Choosing Cash keeps the bookings that have Cash on either side.
		Assert.Equal(new string[] { "Petrol", "Withdrawal" }, form.listViewBuchungen.Items.Cast<ListViewItem>().Select(i => i.SubItems[5].Text).OrderBy(n => n).ToArray());
		Feld.Von<ComboBox>(form, "comboBoxKonto").SelectedIndex = 0;
		Assert.Equal(3, form.listViewBuchungen.Items.Count);

		// The click handler is private, so it is invoked by reflection. Column 2 is the amount,
		// and sorting gives 30, 200, 1000: Petrol, Withdrawal, March.
		typeof(FormMain).GetMethod("listViewBuchungen_ColumnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
			.Invoke(form, new object[] { null, new ColumnClickEventArgs(2) });
		Assert.Equal(new string[] { "Petrol", "Withdrawal", "March" }, form.listViewBuchungen.Items.Cast<ListViewItem>().Select(i => i.SubItems[5].Text).ToArray());

		form.listViewBuchungen.Items[1].Selected = true;
		BuchungEingabe eingabe = Feld.Von<BuchungEingabe>(form, "buchungEingabe1");
		Assert.Equal("Withdrawal", Feld.Von<TextBox>(eingabe, "textBoxName").Text);
		Assert.Equal("Bank", Feld.Von<ComboBox>(eingabe, "comboVonKonto").Text);
		Assert.True(Feld.Von<Button>(eingabe, "buttonDelete").Enabled);

		// The type entries stand on the booking tab alone: the income filter goes back to all.
		filter.SelectedIndex = (int)FilterZeit.Einnahmen;
		Feld.Von<TabControl>(form, "tabControlMain").SelectedIndex = 1;
		Assert.Equal(0, filter.SelectedIndex);
		Assert.Equal(FilterZeit.Alle, Settings.m_FilterZeit);
		Programm.Beenden(form);
	}

	[Fact]
	public void PeriodFilterKeepsTheEdgesOfMonthQuarterAndYear()
	{
		DateTime heute = DateTime.Today;
		DateTime monat = new DateTime(heute.Year, heute.Month, 1);
		// quartal is the first day of the current quarter. In August, -(8 - 1) % 3 is -1, and one
		// month back from 1 August gives 1 July.
		DateTime quartal = monat.AddMonths(-(heute.Month - 1) % 3);
		DateTime jahr = new DateTime(heute.Year, 1, 1);
		Settings.m_FilterZeit = FilterZeit.Monat;
		// Each period includes its first and last day and excludes the days just outside it.
		Assert.True(Global.Sichtbar(monat, BuchungsTyp.Ausgaben) && Global.Sichtbar(monat.AddMonths(1).AddDays(-1), BuchungsTyp.Ausgaben));
		Assert.False(Global.Sichtbar(monat.AddDays(-1), BuchungsTyp.Ausgaben) || Global.Sichtbar(monat.AddMonths(1), BuchungsTyp.Ausgaben));
		Settings.m_FilterZeit = FilterZeit.Quartal;
		Assert.True(Global.Sichtbar(quartal, BuchungsTyp.Ausgaben) && Global.Sichtbar(quartal.AddMonths(3).AddDays(-1), BuchungsTyp.Ausgaben));
		Assert.False(Global.Sichtbar(quartal.AddDays(-1), BuchungsTyp.Ausgaben) || Global.Sichtbar(quartal.AddMonths(3), BuchungsTyp.Ausgaben));
		Settings.m_FilterZeit = FilterZeit.VorQuartal;
		// VorQuartal covers the three months before the current quarter and stops at its first
		// day.
		Assert.True(Global.Sichtbar(quartal.AddMonths(-3), BuchungsTyp.Ausgaben) && Global.Sichtbar(quartal.AddDays(-1), BuchungsTyp.Ausgaben));
		Assert.False(Global.Sichtbar(quartal, BuchungsTyp.Ausgaben));
		Settings.m_FilterZeit = FilterZeit.VorJahr;
		Assert.True(Global.Sichtbar(jahr.AddYears(-1), BuchungsTyp.Ausgaben) && Global.Sichtbar(jahr.AddDays(-1), BuchungsTyp.Ausgaben));
		Assert.False(Global.Sichtbar(jahr, BuchungsTyp.Ausgaben) || Global.Sichtbar(jahr.AddYears(-1).AddDays(-1), BuchungsTyp.Ausgaben));
		Settings.m_FilterZeit = FilterZeit.Alle;
	}

	[Fact]
	public void AccountsAndCategoriesDialogAddsUpdatesAndDeletesAndKeepsWhatIsInUse()
	{
		string path = Book.MitStammdaten();
		Book.Buchen(new DateTime(2019, 3, 1), BuchungsTyp.Einnahmen, 1000, "Salary", "Bank", "March");
		FormMain form = Offen(path);
		bool salaryDeletable = true;
		// In one dialog session: with nothing typed, New is disabled and the value box hidden.
		// Salary, used by a booking, cannot be deleted. On the third tab, Savings with start 250
		// is added and renamed. On the second tab, the unused Rent is deleted.
		Modal.Answer(() => Programm.Menu(form, "menuItemSetupAccount"), f =>
		{
			DlgLookup d = (DlgLookup)f;
			TabControl tabs = Feld.Von<TabControl>(d, "tabControl");
			Assert.False(Feld.Von<Button>(d, "buttonNew").Enabled || Feld.Von<TextBox>(d, "textBoxValue").Visible);
			Feld.Von<ListView>(d, "listViewEinnahmen").Items[0].Selected = true;
			salaryDeletable = Feld.Von<Button>(d, "buttonDelete").Enabled;

			tabs.SelectedIndex = 2;
			Feld.Von<TextBox>(d, "textBoxName").Text = "Savings";
			Feld.Von<TextBox>(d, "textBoxValue").Text = "250";
			Feld.Von<Button>(d, "buttonNew").PerformClick();
			Feld.Von<TextBox>(d, "textBoxName").Text = "Savings account";
			Feld.Von<Button>(d, "buttonUpdate").PerformClick();

			tabs.SelectedIndex = 1;
			ListView ausgaben = Feld.Von<ListView>(d, "listViewAusgaben");
			ausgaben.Items.Cast<ListViewItem>().Single(i => i.Text == "Rent").Selected = true;
			Feld.Von<Button>(d, "buttonDelete").PerformClick();
			f.DialogResult = DialogResult.Cancel;
		});
		Assert.False(salaryDeletable);
		bool valueShown = false;
		// buttonLookup2 on the entry form opens the dialog with the value box and its label
		// visible.
		Modal.Answer(() => Feld.Von<Button>(Feld.Von<BuchungEingabe>(form, "buchungEingabe1"), "buttonLookup2").PerformClick(), f =>
		{
			valueShown = Feld.Von<TextBox>(f, "textBoxValue").Visible && Feld.Von<Label>(f, "labelValue").Visible;
			f.DialogResult = DialogResult.Cancel;
		});
		Assert.True(valueShown);
		Assert.Contains("Savings account", Feld.Von<ComboBox>(form, "comboBoxKonto").Items.Cast<string>());
		Assert.True(Global.DataLoad(path));
		Assert.Equal(250.0, Global.GetKonto(Global.GetIdKonto("Savings account")).Start);
		// Of the expenses, only Car / Fuel remains once Rent is deleted.
		Assert.Equal(new string[] { "Car / Fuel" }, Global.alAusgaben.Cast<Ausgaben>().Select(a => a.Name).ToArray());
		Programm.Beenden(form);
	}

	[Fact]
	public void FreezingAnAccountFreezesItsEarlierBookings()
	{
		string path = Book.MitStammdaten();
		int frueh = Book.Buchen(new DateTime(2019, 3, 1), BuchungsTyp.Einnahmen, 1000, "Salary", "Bank", "March");
		int spaet = Book.Buchen(new DateTime(2019, 9, 1), BuchungsTyp.Einnahmen, 1000, "Salary", "Bank", "September");
		FormMain form = Offen(path);
		// Freezing Bank at 30 June 2019 marks the March booking as frozen but not the September
		// one, and stores the date as the account's Datum.
		Modal.Answer(() => Programm.Menu(form, "menuItemFreeze"), f =>
		{
			DlgFreeze d = (DlgFreeze)f;
			d.comboKonto.SelectedItem = "Bank";
			d.dateTimeDatum.Value = new DateTime(2019, 6, 30);
			f.DialogResult = DialogResult.OK;
		});
		Assert.True(Global.GetBuchung(frueh).Freezed);
		Assert.False(Global.GetBuchung(spaet).Freezed);
		ListViewItem item = form.listViewBuchungen.Items.Cast<ListViewItem>().Single(i => (int)i.Tag == frueh);
		// A frozen row loses the income colour, and selecting it disables Delete.
		Assert.NotEqual(Global.GetAktionColor(BuchungsTyp.Einnahmen), item.SubItems[0].BackColor);
		item.Selected = true;
		Assert.False(Feld.Von<Button>(Feld.Von<BuchungEingabe>(form, "buchungEingabe1"), "buttonDelete").Enabled);
		Assert.True(Global.DataLoad(path));
		Assert.Equal(new DateTime(2019, 6, 30), Global.GetKonto(Global.GetIdKonto("Bank")).Datum.Date);
		Programm.Beenden(form);
	}

	[Fact]
	public void OptionsDialogStoresTheConfirmationsZeroAmountsAndColours()
	{
		FormMain form = Programm.Start();
		Modal.Answer(() => Programm.Menu(form, "menuItemOptions"), f =>
		{
			DlgOptions d = (DlgOptions)f;
			d.checkBoxAskNew.Checked = false;
			d.checkBoxViewZero.Checked = true;
			// Appearance entry 1 gets a yellow background, which the assert reads back as the
			// income colour.
			Feld.Von<ListBox>(d.colorCombo, "listBoxAppear").SelectedIndex = 1;
			Feld.Von<ComboBox>(d.colorCombo, "comboColorBack").SelectedItem = System.Drawing.KnownColor.Yellow;
			Feld.Von<Button>(d, "buttonOK").PerformClick();
		});
		Assert.False(Settings.IsTrue(Option.AskNew));
		// An option not touched in the dialog keeps its value.
		Assert.True(Settings.IsTrue(Option.AskDelete));
		Assert.True(Settings.IsTrue(Option.ViewZero));
		Assert.Equal(System.Drawing.Color.Yellow.ToArgb(), Global.GetAktionColor(BuchungsTyp.Einnahmen).ToArgb());
		Programm.Beenden(form);
	}

	[Fact]
	public void FilterDialogNarrowsTheBookingListToOneAccount()
	{
		string path = Book.MitStammdaten();
		Book.Buchen(new DateTime(2019, 3, 1), BuchungsTyp.Einnahmen, 1000, "Salary", "Bank", "March");
		Book.Buchen(new DateTime(2019, 4, 1), BuchungsTyp.Ausgaben, 30, "Car / Fuel", "Cash", "Petrol");
		FormMain form = Offen(path);
		Assert.Equal(2, form.listViewBuchungen.Items.Count);
		Modal.Answer(() => Programm.Menu(form, "menuItemSelectFilter"), f =>
		{
			((BudgetApp.Filter)f).comboKonto.SelectedItem = "Cash";
			Feld.Von<Button>(f, "buttonOK").PerformClick();
		});
		// The filter dialog stores the account id and shows the same account in the main combo.
		Assert.Equal(Global.GetIdKonto("Cash"), Settings.m_idKontoFilter);
		Assert.Equal("Cash", Feld.Von<ComboBox>(form, "comboBoxKonto").Text);
		Assert.Equal("Petrol", Assert.Single(form.listViewBuchungen.Items.Cast<ListViewItem>()).SubItems[5].Text);
		Programm.Beenden(form);
	}

	[Fact]
	public void ReportAndStatisticsTabsFillFromTheBook()
	{
		string path = Book.MitStammdaten();
		Book.Buchen(new DateTime(2019, 3, 1), BuchungsTyp.Einnahmen, 1000, "Salary", "Bank", "March");
		Book.Buchen(new DateTime(2019, 4, 1), BuchungsTyp.Ausgaben, 30, "Car / Fuel", "Cash", "Petrol");
		FormMain form = Offen(path);
		TabControl tabs = Feld.Von<TabControl>(form, "tabControlMain");
		tabs.SelectedIndex = 1;
		Assert.Equal(new string[] { "Bank", "Cash" }, form.listViewKonten.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(n => n).ToArray());
		Feld.Von<ComboBox>(form, "comboBoxReport").SelectedIndex = (int)FilterReport.Jahr;
		Assert.Equal(DateTime.Now.Year.ToString(), form.listViewKonten.Columns[2].Text);
		Assert.Equal(5, form.listViewKonten.Items.Count);
		// With the year report, column 2 is the current year and each earlier year stands one
		// column further right, so 2019 is at 2 + (year - 2019).
		int spalte2019 = 2 + DateTime.Now.Year - 2019;
		Assert.Equal(1000.0.ToString("C"), form.listViewKonten.Items.Cast<ListViewItem>().Single(i => i.Text == "Salary").SubItems[spalte2019].Text);

		Feld.Von<ComboBox>(form, "comboBoxFilter").SelectedIndex = (int)FilterZeit.Alle;
		tabs.SelectedIndex = 2;
		// pieEinnahmen and pieAusgaben hold string pairs of amount and name.
		Assert.Equal(new string[] { "1000", "Salary" }, (string[])Global.pieEinnahmen[0]);
		Assert.Equal(new string[] { "30", "Car / Fuel" }, (string[])Global.pieAusgaben[0]);
		Programm.Beenden(form);
	}

	[Fact]
	public void PageSetupPrintAndPreviewOfEachTab()
	{
		string path = Book.MitStammdaten();
		Book.Buchen(new DateTime(2019, 3, 1), BuchungsTyp.Einnahmen, 1000, "Salary", "Bank", "March");
		FormMain form = Offen(path);
		Assert.Equal(1, Modal.Answer(() => Programm.Menu(form, "menuItem_Seite_einrichten"), f => f.DialogResult = DialogResult.Cancel));

		// Printed output is expected as a new file in $HOME/PDF.
		string pdf = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
		Directory.CreateDirectory(pdf);
		int seiten = 0;
		Feld.Von<System.Drawing.Printing.PrintDocument>(form, "printDocument").PrintPage += delegate { seiten++; };
		TabControl tabs = Feld.Von<TabControl>(form, "tabControlMain");
		for (int tab = 0; tab < 3; tab++)
		{
			tabs.SelectedIndex = tab;
			int vorher = Directory.GetFiles(pdf).Length;
			seiten = 0;
			// Each tab prints one page through the shared printDocument.
			Assert.Equal(1, Modal.Answer(() => Programm.Menu(form, "menuItem_Drucken"), f => f.DialogResult = DialogResult.OK));
			Assert.Equal(1, seiten);
			// The file is polled every 200 ms, up to 100 times, giving 20 seconds at most.
			for (int i = 0; i < 100 && Directory.GetFiles(pdf).Length == vorher; i++)
				System.Threading.Thread.Sleep(200);
			Assert.Equal(vorher + 1, Directory.GetFiles(pdf).Length);

			seiten = 0;
			Assert.Equal(1, Modal.Answer(() => Programm.Menu(form, "menuItem_Seitenansicht"), f =>
			{
				Assert.IsType<PrintPreviewDialog>(f);
				// Refreshing every control of the preview makes it render, which runs PrintPage at
				// least once.
				foreach (Control c in Programm.Alle(f))
					c.Refresh();
				f.DialogResult = DialogResult.Cancel;
			}));
			Assert.True(seiten > 0);
		}
		Programm.Beenden(form);
	}

	[Fact]
	public void HelpContentsOpensTheHelpFileInTheViewer()
	{
		string dir = Path.Combine(Path.GetTempPath(), "hilfe" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(dir);
		string viewer = Path.Combine(dir, "viewer"), aufruf = Path.Combine(dir, "aufruf");
		// The viewer is a shell script that writes its arguments to aufruf. It is made executable
		// and named in MONO_HELP_VIEWER before the start.
		File.WriteAllText(viewer, "#!/bin/sh\necho \"$@\" > " + aufruf + "\n");
		System.Diagnostics.Process.Start("chmod", "+x " + viewer).WaitForExit();
		Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
		FormMain form = Programm.Start();
		Programm.Menu(form, "menuItem4");
		// Waits up to 5 seconds for the file, then 200 ms more so the script has finished writing
		// it.
		for (int i = 0; i < 50 && !File.Exists(aufruf); i++)
			System.Threading.Thread.Sleep(100);
		System.Threading.Thread.Sleep(200);
		string datei = File.ReadAllText(aufruf).Trim();
		// The viewer receives the relative name BudgetApp.html, which is then read from the
		// working directory.
		Assert.Equal("BudgetApp.html", datei);
		Assert.Contains("<h1>BudgetApp</h1>", File.ReadAllText(datei));
		Programm.Beenden(form);
	}

	[Fact]
	public void RegistrationWithAWrongCodeLeavesTheProgramUnregistered()
	{
		Programm.Beenden(Offen(Book.MitStammdaten()));
		FormMain form = Programm.Start(neu: false);
		Assert.True(form.bShow);
		// The code 4711 gives two dialogs, DlgRegister and one more after it, both closed with OK.
		Assert.Equal(2, Modal.Answer(() => Programm.Menu(form, "menuItemRegister"), f =>
		{
			if (f is DlgRegister)
			{
				((DlgRegister)f).textBoxName.Text = "Tester";
				((DlgRegister)f).textBoxCode.Text = "4711";
			}
			f.DialogResult = DialogResult.OK;
		}));
		string name = null, product = null;
		Modal.Answer(() => Programm.Menu(form, "menuItemAbout"), f =>
		{
			name = ((DlgAbout)f).label10.Text;
			product = Feld.Von<Label>(f, "labelProduct").Text;
			f.DialogResult = DialogResult.OK;
		});
		// The About dialog does not show the entered name, yet the name is saved to the settings,
		// as the next start shows.
		Assert.NotEqual("Tester", name);
		Assert.Equal("BudgetApp\nVersion: 1.0.0", product);
		Programm.Beenden(form);

		form = Programm.Start(neu: false);
		Assert.Equal("Tester", Settings.m_Name);
		Assert.True(form.bShow);
		Programm.Beenden(form);
	}

	[Fact]
	public void GermanCultureGivesTheGermanStrings()
	{
		// The culture passed to Start selects the German resource strings, and a start without it
		// returns to English.
		FormMain form = Programm.Start("de-DE");
		Assert.Equal("Einnahmen", Global.nameEinnahmen);
		Assert.Equal("Anlegen", Global.X.GetString("Add"));
		Assert.Equal(new object[] { "Ausgaben", "Einnahmen", "Umbuchung" }, Feld.Von<ComboBox>(Feld.Von<BuchungEingabe>(form, "buchungEingabe1"), "comboAktion").Items.Cast<object>().ToArray());
		Programm.Beenden(form);

		form = Programm.Start();
		Assert.Equal("Income", Global.nameEinnahmen);
		Programm.Beenden(form);
	}

	[Fact]
	public void ViewStandingOrdersOpensTheirView()
	{
		string path = Book.MitStammdaten();
		FormMain form = Offen(path);
		// menuItemViewDauer opens DlgDauer modally; closing it lets the Answer call return.
		Assert.Equal(1, Modal.Answer(() => Programm.Menu(form, "menuItemViewDauer"), f =>
		{
			Assert.IsType<DlgDauer>(f);
			f.Close();
		}));
		Programm.Beenden(form);
	}

	[Fact]
	public void FileExitAsksForRegistrationAndSavesTheSettings()
	{
		Programm.Beenden(Offen(Book.MitStammdaten()));
		FormMain form = Programm.Start(neu: false);
		Feld.Von<ComboBox>(form, "comboBoxFilter").SelectedIndex = (int)FilterZeit.VorJahr;
		// Exit shows DlgRegister once before closing. Afterwards the form is disposed, and the
		// settings file is checked for a wert element holding 7.
		Assert.Equal(1, Modal.Answer(() => Programm.Menu(form, "menuItem_Beenden"), f =>
		{
			Assert.IsType<DlgRegister>(f);
			f.DialogResult = DialogResult.OK;
		}));
		Assert.True(form.IsDisposed);
		Assert.Contains("<wert>7</wert>", File.ReadAllText(Programm.Einstellungen));
	}
}
