/*
 * Renders the month bar chart and a pie chart onto white bitmaps and measures them by pixel
 * colour, to check that the values Global.CalculateChart hands them are drawn in proportion. Draw
 * paints into a fresh bitmap of the given size. Balken finds, for each pixel column, the longest
 * vertical run of one colour, and Pixel counts every pixel of a colour. Ratios are compared within
 * a tolerance, since anti-aliasing and rounding shift the counts a little.
 */
using System;
using System.Drawing;
using System.Linq;
using BudgetApp;
using DraleTor;
using Xunit;

public class ChartTests
{
	static Bitmap Draw(Action<Graphics, Rectangle> draw, int width, int height)
	{
		Bitmap bmp = new Bitmap(width, height);
		using (Graphics g = Graphics.FromImage(bmp))
		{
			g.Clear(Color.White);
			draw(g, new Rectangle(0, 0, width, height));
		}
		return bmp;
	}

	static bool Ist(Bitmap bmp, int x, int y, Color c)
	{
		return bmp.GetPixel(x, y).ToArgb() == c.ToArgb();
	}

	/// <summary>
	/// Columns of bars in colour c: each column's longest vertical run of c (text is shorter).
	/// </summary>
	static int[] Balken(Bitmap bmp, Color c)
	{
		int[] run = new int[bmp.Width];
		for (int x = 0; x < bmp.Width; x++)
		{
			int n = 0;
			for (int y = 0; y < bmp.Height; y++)
			{
				// Any other colour resets the run, so a column keeps only its longest unbroken
				// stretch: 30 green, 2 white and then 5 green gives 30.
				n = Ist(bmp, x, y, c) ? n + 1 : 0;
				run[x] = Math.Max(run[x], n);
			}
		}
		return run;
	}

	static int Pixel(Bitmap bmp, Color c)
	{
		int n = 0;
		for (int x = 0; x < bmp.Width; x++)
			for (int y = 0; y < bmp.Height; y++)
				if (Ist(bmp, x, y, c))
					n++;
		return n;
	}

	[Fact]
	public void ChartsDrawTheValuesThatCalculateChartHandsThem()
	{
		Book.MitStammdaten();
		Book.Buchen(new DateTime(2019, 1, 10), BuchungsTyp.Einnahmen, 1000, "Salary", "Bank", "January");
		Book.Buchen(new DateTime(2019, 2, 5), BuchungsTyp.Ausgaben, 200, "Car / Fuel", "Bank", "Petrol");
		Book.Buchen(new DateTime(2020, 6, 1), BuchungsTyp.Ausgaben, 300, "Rent", "Bank", "June");
		Settings.m_FilterZeit = FilterZeit.Alle;
		Global.Calculate();
		Global.CalculateChart(Book.Form.monatChart, Book.Form.monatChart1);

		Bitmap monat = Draw(Book.Form.monatChart.Draw, 4000, 400);
		int[] gruen = Balken(monat, Color.Green);
		int[] rot = Balken(monat, Color.Red);
		// A column belongs to a bar when its run exceeds 20 pixels. gruenX is the first such green
		// column, and rotLinks and rotRechts are the first and last red ones across both expense
		// months.
		int gruenX = Array.FindIndex(gruen, n => n > 20), gruenH = 0, rotH = 0;
		int rotLinks = Array.FindIndex(rot, n => n > 20), rotRechts = Array.FindLastIndex(rot, n => n > 20);
		foreach (int n in gruen) gruenH = Math.Max(gruenH, n);
		foreach (int n in rot) rotH = Math.Max(rotH, n);
		// Months run right to left: January 2019 stands left of February 2019 and June 2020.
		Assert.True(gruenX > 0 && gruenX < rotLinks && rotLinks < rotRechts);
		// Bar heights scale with the amounts: income 1000 against the larger expense of 300 gives
		// about 3.33, with 7 percent allowed either way. The absolute range of 250 to 400 keeps
		// the tallest bar within the 400-pixel image.
		Assert.InRange(gruenH / (double)rotH, 1000 / 300.0 * 0.93, 1000 / 300.0 * 1.07);
		Assert.InRange(gruenH, 250, 400);

		Bitmap pie = Draw(Book.Form.pieChart1.Draw, 400, 400);
		int rent = Pixel(pie, Color.Red), car = Pixel(pie, Color.MistyRose);
		// Rent 300 against Car / Fuel 200 gives a slice area ratio of 1.5, so the red and misty
		// rose pixel counts must fall between 1.35 and 1.65.
		Assert.InRange(rent / (double)car, 1.35, 1.65);

		// Four series, of the eight that may be added, each keep a bar of their own in every month.
		monatChart vier = new monatChart();
		vier.SetDimension(12, 24300, 0, 0);
		Color[] farben = { Color.Green, Color.Red, Color.Orange, Color.Purple };
		foreach (Color farbe in farben)
			vier.Add(Enumerable.Repeat(100.0, 12).ToArray(), farbe.Name, farbe, farbe);
		Bitmap balken = Draw(vier.Draw, 4000, 400);
		// More than 120 bar columns per colour means more than ten pixel columns, on average, in
		// each of the 12 months.
		foreach (Color farbe in farben)
			Assert.True(Balken(balken, farbe).Count(n => n > 20) > 12 * 10, farbe.Name);
	}
}
