using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BudgetApp;

/// <summary>
/// Starts the program as Main does, in this process: the files that ship beside the exe are put
/// where Application.StartupPath points (here the test host's folder), the main window is built
/// and shown. Closing answers the registration prompt that an unregistered copy shows.
/// </summary>
static class Programm
{
	public static string Einstellungen = Path.Combine(Application.StartupPath, "MySettingsellaNix.xml");

	public static FormMain Start(string culture = "en-US", bool neu = true)
	{
		Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
		Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
		foreach (string datei in new string[] { "SettingsellaNix.xml", "garbeviaDBTemplate.vorlage", "BudgetApp.html" })
			File.Copy(Path.Combine(Book.Bin, datei), Path.Combine(Application.StartupPath, datei), true);
		if (neu)
			File.Delete(Einstellungen);
		// What a new process would start with: no colours read yet, no book read, no listeners, a new start dialog.
		Settings.alColorItem.Clear();
		Global.IdKonto = 0;
		Global.notifyLookupChange = new LookupEventWrapper();
		typeof(FormMain).GetField("dlgStart", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, new DialogStart());
		FormMain form = new FormMain();
		form.Show();
		Application.DoEvents();
		return form;
	}

	public static void Beenden(FormMain form)
	{
		Modal.Answer(form.Close, f => f.DialogResult = DialogResult.OK);
		form.Dispose();
	}

	public static void Menu(FormMain form, string name)
	{
		Feld.Von<MenuItem>(form, name).PerformClick();
		Application.DoEvents();
	}

	/// <summary>
	/// Answers a file dialog with a path, as typed into its name box, and its Open or Save button.
	/// </summary>
	public static void Datei(Form dialog, string path)
	{
		foreach (Control c in Alle(dialog))
			if (c is ComboBox && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown)
				c.Text = path;
		foreach (Control c in Alle(dialog))
			if (c is Button && (c.Text.Contains("Open") || c.Text.Contains("Save")))
				((Button)c).PerformClick();
	}

	public static System.Collections.Generic.List<Control> Alle(Control c)
	{
		System.Collections.Generic.List<Control> liste = new System.Collections.Generic.List<Control>();
		foreach (Control k in c.Controls)
		{
			liste.Add(k);
			liste.AddRange(Alle(k));
		}
		return liste;
	}
}
