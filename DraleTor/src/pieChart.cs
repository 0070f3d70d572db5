/*
 * Draws a pie chart with a legend inside a bordered label. Callers reset the data with Clean and
 * then append entries with either Add overload, which fill the parallel names and values lists and
 * keep the running total summe. Each Paint event passes the client rectangle to Draw. Draw sizes
 * the pie from that rectangle, gives each value a slice in proportion to summe, and lists the
 * amounts and names to the right, coloured by GetColor from the palette chosen in Clean.
 */
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;


namespace DraleTor
	{
	public partial class pieChart : System.Windows.Forms.Label
		{
		#region members

		private const string FORMAT_BETRAG = "#,##0";

		PointF p0, p1, p2, p3, gs;

		private RectangleF rectPie;
		private float radius;

		private System.ComponentModel.Container components = null;
		private  ArrayList names = new ArrayList();
		private  ArrayList values = new ArrayList();
		private double summe = 0;
		string MyName = "";
		int MyTyp = 0;
		System.Drawing.Font xFont = new Font("Arial", 8);
		#endregion

		public pieChart()
			{
			// Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();
			}



		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		///</summary>
		protected override void Dispose(bool disposing)
			{
			if(disposing)
			{
			if (components != null)
				{
				components.Dispose();
				}
			}
			base.Dispose(disposing);
			}

		#region Komponenten-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
			{
			this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.pieChart_Paint);
			}
		#endregion

		#region Zeichnung

		private void pieChart_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
			{
			Graphics g = e.Graphics;
			Rectangle rw = this.ClientRectangle;
			Draw( g, rw);
			}

		/// <summary>
		/// Draws the pie at the left of r, one slice per value in GetColor's colours, the legend
		/// of names and amounts to its right, and MyName below.
		/// </summary>
		public void Draw(Graphics g, Rectangle r)
			{
			// The margin grows with the width, so a 300 pixel wide control gets 300/100 + 2 = 5.
			float tiny = r.Width / 100f + 2;
			// The pie fits both the height left after two font heights for the name line and the
			// width of the left half; for a 300x200 control with a 12 pixel font, min(200 - 24 -
			// 10, 150 - 10) / 2 = 70.
			radius = System.Math.Min(r.Height - 2 * xFont.Height - 2 * tiny, r.Width / 2f - 2 * tiny) / 2;
			rectPie = new RectangleF(r.Left + tiny, r.Top + tiny, 2 * radius, 2 * radius);

			// GDI+ measures angles clockwise from the positive x axis, so -90 starts the first
			// slice at twelve o'clock and the slices follow clockwise.
			float start = -90f;
			float xi = rectPie.Right + 2 * tiny;
			float yi = rectPie.Top;
			for (int i = 0 ; i < values.Count ; i++)
				{
				double val = (double)values[i];
				Brush brush = new SolidBrush(GetColor(i));
				// This guard prevents a division by a zero total and skips slices when the
				// rectangle is too small; the legend row is still drawn.
				if (summe != 0 && radius > 0)
					{
					// For example, a value of 25 with a total of 100 gives a 90 degree slice.
					float sweep = (float)(val / summe * 360.0);
					g.FillPie(brush, rectPie.X, rectPie.Y, rectPie.Width, rectPie.Height, start, sweep);
					g.DrawPie(Pens.Gray, rectPie.X, rectPie.Y, rectPie.Width, rectPie.Height, start, sweep);
					start += sweep;
					}
				g.FillRectangle(brush, xi, yi, xFont.Height, xFont.Height);
				g.DrawRectangle(Pens.Gray, xi, yi, xFont.Height, xFont.Height);
				string s = val.ToString(FORMAT_BETRAG) + "  " + (string)names[i];
				g.DrawString(s, xFont, Brushes.Black, xi + 1.5f * xFont.Height, yi);
				// Rows are stacked 1.2 font heights apart, so the legend can run past the bottom
				// when there are many entries.
				yi += xFont.Height * 1.2f;
				}
			g.DrawString(MyName, xFont, Brushes.Black, r.Left + tiny, r.Bottom - xFont.Height - tiny);
			}

		private Color GetColor(int index)
			{
			Color c = Color.Beige;
			// Indexes wrap every 16, so entry 16 repeats the colour of entry 0; a MyTyp other than
			// 0 or 1 leaves every entry Beige.
			if (index >= 16)
				index %= 16;
			
			if (MyTyp == 0) // 1.Farbsatz
				{
				switch (index)
					{
					case 0: c = Color.ForestGreen;  break;
					case 1: c = Color.PaleGreen;  break;
					case 2: c = Color.LimeGreen;  break;
					case 3: c = Color.SpringGreen;  break;
					case 4: c = Color.PaleTurquoise;  break;
					case 5: c = Color.Lime;  break;
					case 6: c = Color.Honeydew;  break;
					case 7: c = Color.SeaGreen;  break;
					case 8: c = Color.GreenYellow;  break;
					case 9: c = Color.MediumSpringGreen;  break;
					case 10: c = Color.MediumAquamarine;  break;
					case 11: c = Color.Aquamarine;  break;
					case 12: c = Color.Turquoise;  break;
					case 13: c = Color.DarkSlateGray;  break;
					case 14: c = Color.DarkSeaGreen;  break;
					case 15: c = Color.Yellow;  break;
					default: c = Color.Red; break;
					}
				}
			if (MyTyp == 1) // mit Rotbunt
				{
				if (index >= 16)
					index %= 16;
				switch (index)
					{
					case 0: c = Color.Red;  break;
					case 1: c = Color.MistyRose;  break;
					case 2: c = Color.Salmon;  break;
					case 3: c = Color.Orange;  break;
					case 4: c = Color.NavajoWhite;  break;
					case 5: c = Color.Goldenrod;  break;
					case 6: c = Color.Gold;  break;
					case 7: c = Color.LightGoldenrodYellow;  break;
					case 8: c = Color.Yellow;  break;
					case 9: c = Color.Olive;  break;
					case 10: c = Color.DarkOrange;  break;
					case 11: c = Color.Peru;  break;
					case 12: c = Color.OrangeRed;  break;
					case 13: c = Color.Wheat;  break;
					case 14: c = Color.DarkRed;  break;
					case 15: c = Color.LightCoral;  break;
					default: c = Color.Blue; break;
					}
				}
			return c;
			}


		/// <summary>
		/// Call this before a new data set; Add only appends, and mytyp selects the palette in
		/// GetColor.
		/// </summary>
		public void Clean(string myname, int mytyp)
			{
			MyName = myname;
			MyTyp = mytyp;
			names = new ArrayList();
			values = new ArrayList();
			summe = 0;
			}

		public void Add(ArrayList list)
			{
			// The foreach casts each element to string[], so any other element type throws; arrays
			// whose length is not 2 are skipped, and double.Parse follows the current culture and
			// throws on text it cannot read.
			foreach (string[] daten in list)
				{
				if (daten.Length == 2)
					Add(double.Parse(daten[0]), daten[1]);
				}
			}

		public void Add(double val, string line)
			{
			names.Add(line);
			values.Add(val);
			// The running total becomes the 360 degree reference in Draw.
			summe += val;
			}

		#endregion
		}
	}
