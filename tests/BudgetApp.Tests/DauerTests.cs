/*
 * Drives the standing-order view DlgDauer through its DauerEingabe entry control. Eingeben sets
 * the designer fields by reflection, and RemoteButton presses the control's buttons; as the
 * asserts show, 1 adds, 2 updates and 3 deletes. After each press the book is reloaded with
 * Global.DataLoad, to see what reached the file and not only what the view lists. The last test
 * expects a start date of today to be refused with one message, read and closed through
 * Modal.Answer.
 */
using System;
using System.Windows.Forms;
using BudgetApp;
using Xunit;

public class DauerTests
{
	static void Eingeben(DauerEingabe e, DateTime start, int periode, string betrag, string name)
	{
		Feld.Von<DateTimePicker>(e, "dateTimeDatum").Value = start;
		// periode is an index into comboPeriod; the reloads below read index 2 back as
		// PeriodeTyp.Monat and index 4 as PeriodeTyp.Quartal.
		Feld.Von<ComboBox>(e, "comboPeriod").SelectedIndex = periode;
		Feld.Von<ComboBox>(e, "comboAktion").SelectedIndex = 0;
		Feld.Von<ComboBox>(e, "comboVonKonto").SelectedItem = "Rent";
		Feld.Von<ComboBox>(e, "comboNachKonto").SelectedItem = "Bank";
		Feld.Von<TextBox>(e, "textBoxBetrag").Text = betrag;
		Feld.Von<TextBox>(e, "textBoxName").Text = name;
	}

	[Fact]
	public void StandingOrdersEnteredInTheViewReachTheBook()
	{
		string path = Book.MitStammdaten();
		DlgDauer view = new DlgDauer(Book.Form);
		Eingeben(view.dauerEingabe, new DateTime(2027, 1, 15), 2, "750", "Rent");
		// With the box checked, the end date in dateTimeDatumLast is taken, and the reload expects
		// it as DatumEnde.
		Feld.Von<CheckBox>(view.dauerEingabe, "checkBox").Checked = true;
		Feld.Von<DateTimePicker>(view.dauerEingabe, "dateTimeDatumLast").Value = new DateTime(2027, 12, 15);
		view.dauerEingabe.RemoteButton(1);
		Assert.Single(view.listViewDauer.Items);

		Assert.True(Global.DataLoad(path));
		Dauerauftrag d = (Dauerauftrag)Assert.Single(Global.alDauerauftrag);
		Assert.Equal(PeriodeTyp.Monat, d.Periode);
		Assert.Equal(new DateTime(2027, 1, 15), d.DatumStart.Date);
		Assert.Equal(new DateTime(2027, 12, 15), d.DatumEnde.Date);
		Assert.Equal(750.0, d.Betrag);
		Assert.Equal("Rent", d.VonKontoString());
		Assert.Equal("Bank", d.NachKontoString());

		view.Dispose();
		// The update and the delete each work on a new view, shown, whose first row is selected.
		// That row is the one stored order after the reload.
		view = new DlgDauer(Book.Form);
		view.Show();
		view.listViewDauer.Items[0].Selected = true;
		Feld.Von<ComboBox>(view.dauerEingabe, "comboPeriod").SelectedIndex = 4;
		view.dauerEingabe.RemoteButton(2);
		Assert.True(Global.DataLoad(path));
		d = (Dauerauftrag)Assert.Single(Global.alDauerauftrag);
		Assert.Equal(PeriodeTyp.Quartal, d.Periode);
		// Changing only the period leaves the stored end date as it was.
		Assert.Equal(new DateTime(2027, 12, 15), d.DatumEnde.Date);

		view.Dispose();
		view = new DlgDauer(Book.Form);
		view.Show();
		view.listViewDauer.Items[0].Selected = true;
		view.dauerEingabe.RemoteButton(3);
		Assert.Empty(view.listViewDauer.Items);
		view.Dispose();
		Assert.True(Global.DataLoad(path));
		Assert.Empty(Global.alDauerauftrag);
	}

	[Fact]
	public void TwoOrdersEnteredOneAfterTheOtherKeepIdsOfTheirOwn()
	{
		string path = Book.MitStammdaten();
		DlgDauer view = new DlgDauer(Book.Form);
		view.Show();
		Eingeben(view.dauerEingabe, new DateTime(2027, 1, 1), 2, "700", "Rent");
		view.dauerEingabe.RemoteButton(1);
		Feld.Von<TextBox>(view.dauerEingabe, "textBoxName").Text = "Gym";
		Feld.Von<TextBox>(view.dauerEingabe, "textBoxBetrag").Text = "30";
		view.dauerEingabe.RemoteButton(1);
		Assert.Equal(2, view.listViewDauer.Items.Count);

		Assert.True(Global.DataLoad(path));
		Assert.Equal(2, Global.alDauerauftrag.Count);
		// Distinct ids let the delete below remove only the Gym order while Rent stays.
		Assert.NotEqual(((Dauerauftrag)Global.alDauerauftrag[0]).Id, ((Dauerauftrag)Global.alDauerauftrag[1]).Id);

		// Sub-item 6 of a row holds the order's name, so only the Gym row is selected before the
		// delete.
		foreach (ListViewItem item in view.listViewDauer.Items)
			item.Selected = item.SubItems[6].Text == "Gym";
		view.dauerEingabe.RemoteButton(3);
		Assert.Single(view.listViewDauer.Items);
		view.Dispose();
		Assert.True(Global.DataLoad(path));
		Assert.Equal("Rent", ((Dauerauftrag)Assert.Single(Global.alDauerauftrag)).Name);
	}

	[Fact]
	public void AStartDateNotAfterTodayIsRefused()
	{
		Book.MitStammdaten();
		DlgDauer view = new DlgDauer(Book.Form);
		// Today itself is refused, so only a date after today is taken as a start.
		Eingeben(view.dauerEingabe, DateTime.Today, 2, "750", "Rent");
		string meldung = null;
		// Exactly one modal opens, the message box. Its text is read from the msgbox_text field
		// before OK closes it.
		Assert.Equal(1, Modal.Answer(() => view.dauerEingabe.RemoteButton(1), f => { meldung = Feld.Von<string>(f, "msgbox_text"); f.DialogResult = DialogResult.OK; }));
		Assert.Contains("after today", meldung);
		Assert.Empty(Global.alDauerauftrag);
	}
}
