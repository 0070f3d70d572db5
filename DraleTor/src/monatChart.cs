using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;


namespace DraleTor
	{
	#region Diagramm

	public partial class monatChart : System.Windows.Forms.Label
		{
		#region members

		/// <summary>
		/// Currency format with no decimals; used for the y-axis labels, which are measured against
		/// the yStop label to find their right edge.
		/// </summary>
		private const string FORMAT_BETRAG = "C0";

		/// <summary>
		/// alValues, alNames, alColor and alColorNeg are parallel lists with one entry per series,
		/// added together in Add and indexed by the same position when drawing.
		/// </summary>
		private ArrayList alValues = new ArrayList();
		private ArrayList alNames = new ArrayList();
		private ArrayList alColor = new ArrayList();
		private ArrayList alColorNeg = new ArrayList();
		PointF p0, p1, p2, p3, gs;
		float tinyX = 0;
		string MyName = "";
		int nMonate = 12;
		int nLuecke = 0;
		float yStart = 0;
		float yStop = 5000;
		int nStep = 5;
		int beginMonth = 20401;
		int typDarstellung = 1;

		/// <summary>
		/// Index 1..12 holds January..December; index 0 repeats December so that MonatsName can use
		/// kalMonat % 12 directly.
		/// </summary>
		string[] MonatShort = new string[13];
		System.Drawing.Font xFont = new Font("Arial", 8);
		Pen pen = new Pen(Color.SlateGray, 2);

		#endregion
		#region constructor / destructor

		public monatChart()
			{
			// Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();

			// ermittle die Monatsnamen anhand des DateTime-Objektes zum Iterieren
			DateTime dt = new System.DateTime(2000, 1, 1, 0, 0, 0);
			for (int i = 1 ; i < 13 ; i++)
				{
				MonatShort[i] = dt.ToString("MMM");
				dt = dt.AddMonths(1);
				}
				// A month number divisible by 12 gives remainder 0, so slot 0 must also show
				// December.
				MonatShort[0] = MonatShort[12];
			}



		#endregion
		#region Component Designer erzeugte Variablen

		private System.ComponentModel.Container components = null;

		#endregion
		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		#region Bereinigung

		protected override void Dispose(bool disposing)
			{
			if (disposing)
				{
				if (components != null)
					{
					components.Dispose();
					}
				}
			base.Dispose(disposing);
			}

		#endregion
		#region Komponenten-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
			{
			this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.monatChart_Paint);
			}

		#endregion

		/// <summary>
		/// es werden nur Monate eingezeichnet
		/// </summary>
		#region Clean / Dimension / Add / paint

		public void Clean(string myname, int kalenderMonat)
			{
			MyName = myname;
			// Resetting yStop to 1 keeps the value range non-empty until Add widens it;
			// NewDimension divides by this range.
			nMonate = 1;
			beginMonth = kalenderMonat;
			yStart = 0f;
			yStop = 1f;
			nStep = 10;
			alValues = new ArrayList();
			alNames = new ArrayList();
			alColor = new ArrayList();
			alColorNeg = new ArrayList();
			}

		/// <summary>
		/// setzt einen Namen, der unter dem Diagramm angezeigt wird
		/// </summary>
		/// <param name="myname">Namen max. 45 Zeichen</param>
		public void SetName(string myname)
			{
			MyName = myname;
			}




		/// <param name="n">zw. 1 und 12</param>
		/// <param name="m">Monat kalender am Ende der Teilmenge</param>
		/// <param name="restMonate">fehlende Monate vom Ende der ges. menge</param>
		/// <param name="luecke"> evt. anz. Monate bis Mitte des gesamten Jahres bei Darstellung der Monate vom JahresAnfang </param>
		public void SetDimension(int n, int m, int restMonate, int luecke)
			{
			nMonate = n;
			// beginMonth is the month shown at the right edge (iMonat 0), so the gap shifts it
			// forward.
			beginMonth = m + luecke;
			nLuecke = restMonate - luecke;
			yStart = 0f;
			yStop = 10;
			nStep = 5;
			alValues = new ArrayList();
			alNames = new ArrayList();
			alColor = new ArrayList();
			alColorNeg = new ArrayList();
			}



		/// <summary>
		/// fütterung mit Werten und anderen Parametern
		/// </summary>
		public void Add(double[] monatswerte,  string name, Color color, Color colorNeg)
			{
			// The first nLuecke values are skipped, and at most nMonate are kept; with nothing
			// left the series is not added at all.
			int nWerte = monatswerte.Length - nLuecke;
			nWerte = System.Math.Min(nWerte, nMonate);
				if (nWerte <= 0)
					return;

			double[] ddVal = new  double[nWerte];
			for (int i = 0; i < nWerte ; i++)
				{
				double x = monatswerte[i + nLuecke]; ;
				// The range only ever widens, so all series added since the last reset share one y
				// scale.
				if (x < yStart) 
					yStart = (float)x;
				if (x > yStop) 
					yStop = (float)x;
				ddVal[i] = x;
				}
			alValues.Add(ddVal);
			alNames.Add(name);
			alColor.Add(color);
			alColorNeg.Add(colorNeg);

			// Rescales after every series; yStart and yStop are rounded outward to multiples of
			// the step each time.
			NewDimension();
			}


		#endregion
		#region Zeichnung

		private void monatChart_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
			{
			Graphics g = e.Graphics;
			Rectangle rw = this.ClientRectangle;
			Draw(g, rw);
			}

		/// <summary>
		/// Lays the corner points out in r and draws the whole chart into it: the plot runs from
		/// p0 (bottom left) to p1 (bottom right), the y axis stands at p1 with its labels to the
		/// right, p3 is its top, and the names start at p2.
		/// </summary>
		public void Draw(Graphics g, Rectangle r)
			{
			tinyX = r.Width / 100f;
			gs = new PointF(r.Width / 20f, xFont.Height / 2f);
			float wLabel = g.MeasureString(yStop.ToString(FORMAT_BETRAG), xFont).Width + 3 * tinyX;
			p1 = new PointF(r.Right - wLabel, r.Bottom - 2.5f * xFont.Height - gs.Y);
			p3 = new PointF(p1.X, r.Top + xFont.Height);
			p0 = new PointF(r.Left + 2 * tinyX, p1.Y);
			p2 = new PointF(p0.X + tinyX, p3.Y + gs.Y);

			DrawHorzLinien(g);
			if (typDarstellung == 1)
				DrawBalken(g);
			else
				DrawLines(g);
			DrawYAchse(g);
			DrawXAchse(g);
			DrawNames(g);

			StringFormat sf = new StringFormat();
			sf.Alignment = StringAlignment.Center;
			RectangleF rName = new RectangleF(p0.X, p0.Y + gs.Y + xFont.Height, p1.X - p0.X, xFont.Height * 1.5f);
			g.DrawString(MyName, xFont, Brushes.Black, rName, sf);
			}

		private void DrawHorzLinien(Graphics g)
			{
			float yStep = (yStop - yStart) / nStep;
			// Pixels per grid step; p1 is the bottom-left and p3 the top of the y axis.
			float yKdoo = (p1.Y - p3.Y) / nStep;		// Koordinaten-Delta pro Achseneinheit
			Pen penLinien = new Pen(Color.DarkGray);
			penLinien.DashStyle = DashStyle.DashDot;
			for (int i = 0 ; i <= nStep ; i ++)
				{
				float yi = p1.Y - i * yKdoo ;
				g.DrawLine(penLinien, p1.X, yi, p2.X, yi);
				}
			}

		private void DrawYAchse(Graphics g)
			{
			string s;
			float yStep = (yStop - yStart) / nStep;
			float yKdoo = (p1.Y - p3.Y) / nStep;		// Koordinaten-Delta pro Achseneinheit
			StringFormat sf = new StringFormat();
			sf.Alignment = StringAlignment.Far;

			s = yStop.ToString(FORMAT_BETRAG);
			// The widest label is assumed to be yStop's; the labels are right-aligned at this x
			// offset from the axis.
			float xKdoo = g.MeasureString(s, xFont).Width + 2 * tinyX;
			float yKoff = xFont.Height / 2;
			
			for (int i = 0 ; i <= nStep ; i ++)
				{
				float yi = p1.Y - i * yKdoo ;
				g.DrawLine(pen, p1.X, yi, p1.X + gs.X / 10, yi);
				PointF pi = new PointF(p1.X + xKdoo, yi - yKoff);
				s = (yStart + i * yStep).ToString(FORMAT_BETRAG);
				g.DrawString(s, xFont, Brushes.Blue, pi,  sf);
				}
			g.DrawLine(pen, p1, p3);
			}

		private void DrawXAchse(Graphics g)
			{
			StringFormat sf = new StringFormat();
			sf.Alignment = StringAlignment.Center;

			// zeichne Linien und Kalenderzehlen
			float xKdoo = (p1.X - p0.X) / nMonate;		// Monatsbreite
			// Months run right to left: iMonat 0 is beginMonth at p1.X. nMonate + 1 ticks are
			// drawn, but only nMonate labels, each centred in the cell to the left of its tick.
			for (int iMonat = 0 ; iMonat <= nMonate ; iMonat ++)
				{
				float xi = p1.X - iMonat * xKdoo ;
				g.DrawLine(pen, xi, p0.Y + gs.Y, xi, p0.Y);

				RectangleF ri = new RectangleF(xi - xKdoo, p0.Y, xKdoo, xFont.Height);
				string s = MonatsName(beginMonth - iMonat) ;
				if (iMonat < nMonate)
					g.DrawString(s, xFont, Brushes.Blue, ri, sf);
				}
			g.DrawLine(pen, p1, p0);
			}

		private void DrawNames(Graphics g)
			{
			Font font = new Font("Arial", 10, FontStyle.Bold);
			float xi = p2.X;
			float yi = p2.Y - gs.Y;
			int m = alValues.Count;
			int k = 0;
			foreach (string name in alNames)
				{
				Pen penLine = new Pen((Color)alColor[k], 2);
				g.DrawString(name, font, penLine.Brush, xi, yi);
				penLine.Dispose();
				yi += xFont.Height * 1.2f;
				k ++;
				}
			font.Dispose();
			}

		private void DrawLines(Graphics g)
			{
			// zeichne Linien 
			float xKdoo = (p1.X - p0.X) / nMonate;		// Monatsbreite
			int n = alValues.Count;
			for (int i = 0; i < alValues.Count ; i ++)
				{
				double[] values = (double[])alValues[i];
				Pen penLine = new Pen((Color)alColor[i], 2);
				// Value 0 sits at the centre of the rightmost month; a series needs at least two
				// values to draw any segment.
				float xMonat0 = p1.X - xKdoo / 2;
				float xMonati = xMonat0;
				for (int m = 0 ; m < values.Length - 1; m++)
					{
					float yi = DrawY(values[m]);
					float yj = DrawY(values[m + 1]);
					g.DrawLine(penLine, xMonati, yi, xMonati - xKdoo, yj);
					xMonati -= xKdoo;
					}
				penLine.Dispose();
				}
			}

		private void DrawBalken(Graphics g)
			{
			int nValues = alValues.Count;
			// The bars of a month stand between margins of a fifth of the month, staggered by a
			// fifth of the month in all, so more than eight series would no longer be told apart.
			if (nValues <= 0 || nValues > 8)
				return;

			// zeichne Balken sehr roh
			float xMonat = (p1.X - p0.X) / nMonate;			// Monatsbreite
			float xVersatz = (nValues > 1) ? 0.2f * xMonat / (nValues - 1) : 0f;	// Versatz je Reihe, zusammen 1/5 des Monats
			float xBalken  = 0.2f * xMonat;				// Balkenbreite ist 1/5 des Monats, max Starkbreite 
			int n = alValues.Count;
			for (int i = 0 ; i < alValues.Count ; i ++)
				{
				double[] values = (double[])alValues[i];
				Pen penLine = new Pen((Color)alColor[i], 2);
				float xMonat0 = p1.X - xMonat / 2;
				float xMonati = xMonat0;
				float xi = p1.X - xMonat + xBalken + i * xVersatz;
				float xj = p1.X - xBalken - xVersatz * (nValues - 1) + i * xVersatz;
				for (int m = 0 ; m < values.Length ; m++)
					{
					// Welche Farben	soll nur 1 Farbe verwendet werden ?
					Brush brushDraw = new SolidBrush((Color)alColor[i]);
					float yi = DrawY(values[m]);
					float ynull = DrawY(0.0);
					// For negative values the top and bottom are swapped so that the rectangle
					// height stays positive.
					if (values[m] < 0.0)		// ist ein Balken in den Minusbreich
						{
						// soll anderer Balken verwendet werden 
						brushDraw.Dispose();
						brushDraw = new SolidBrush((Color)alColorNeg[i]);
						float h = yi;			// vertausche die Y-Koordinaten
						yi = ynull;	
						ynull = h;
						}
					RectangleF rectangle = new RectangleF(xi, yi, xj - xi, ynull - yi);
					g.FillRectangle(brushDraw, rectangle);
					brushDraw.Dispose();
					g.DrawRectangle(penLine, xi, yi, xj - xi, ynull - yi);
					xMonati -= xMonat;
					xi -= xMonat;
					xj -= xMonat;
					}
				penLine.Dispose();
				}
			}

		public string MonatsName(int kalMonat)
			{
			return MonatShort[kalMonat % 12];
			}

		#endregion
		#region tools

		/// <summary>
		/// Linear map with yStart at p1.Y and yStop at p3.Y. Example: with yStart 0, yStop 4500,
		/// p1.Y 200 and p3.Y 20, the value 2250 maps to 110.
		/// </summary>
		private float DrawY(double arg)
			{
			float zPar = (float)arg;
			return p1.Y - (zPar - yStart) * (p1.Y - p3.Y) / (yStop - yStart);
			}

		/// <summary>
		/// errechne für die neue Daten den 2.5.10 Faktor und Achsenskalierung
		/// </summary>
		private void NewDimension()
			{
			#region y-Achse
			// rechne y-Achse-Skalierung aus
			double loVal = yStart;
			double hiVal = yStop;
			double xUL;
			double dMin = loVal;
			double dMax = hiVal;
			// 5 % of the span; if the lower gridline would lie within this margin below the
			// minimum, one more step is added underneath.
			double dH = (dMax - dMin) * 0.05;		// für den Abstand vom Rand

			xUL = loVal - dH;
			// Example: min 0 and max 4300 give 430, which rounds to a step of 500. nullPos is 500,
			// which is at least xUL (-215), so yStart is 0. The loop then counts 9 steps, giving
			// yStop 4500.
			double fak = Calc2_5_10Faktor((dMax - dMin) / 10.0);
			double nullPos = fak + System.Math.Floor(dMin / fak) * fak;
			if (nullPos >= xUL)
				nullPos -= fak;
			yStart = (float)nullPos;
			// Counts whole steps from yStart until the maximum is reached, so yStop is always a
			// step multiple at or above hiVal.
			if (fak > 0.0)
				{
				nStep = 0;
				yStop = yStart;
				while (yStop < hiVal)
					{
					nStep ++;
					yStop += (float)fak;
					}
				}
			yStop = (float)(yStart + nStep * fak);

			#endregion
			}

		/// <summary>
		/// Bsp: fak = Calc2_5_10Faktor((max - min) / 10); So ist die Schrittweite immer eine 2 5 10 Funktion
		/// </summary>
		private double Calc2_5_10Faktor(double x)
			{
			// A zero span would make Log10 return negative infinity; a step of 1 keeps the axis
			// drawable.
			if (x == 0.0)
				return 1.0;
			double e = System.Math.Floor(System.Math.Log10(x));
			double z = System.Math.Pow(10, e);
			// k lies in [1, 10) and is rounded up to 1, 2, 5 or 10 times the power of ten.
			// Example: 430 gives 500, and 1500 gives 2000.
			double k = x / z;
			double result = 1.0;
			if (k == 1)
				result = z;
			else
			if (k <= 2)
				result = 2.0 * z;
			else
			if (k <= 5)
				result = 5.0 * z;
			else
				result = 10 * z;
			return result;
			}


		#endregion
		}

	#endregion
	}
