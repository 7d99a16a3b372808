#pragma warning disable CA1416 // This call site is reachable on all platforms. 'PrintPage' is unsupported on: 'ios', 'maccatalyst', 'tvos'

using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace SolvaNix
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// When checked on a non-Boccia sheet, the score grid keeps only its four base rows (box
		/// height 175). Otherwise it gets two extra rows (box height 235).
		/// </summary>
		private System.Windows.Forms.RadioButton radioButton41;
		/// <summary>
		/// The Boccia counterpart of radioButton41: when checked, the score grid keeps only its
		/// four base rows.
		/// </summary>
		private System.Windows.Forms.RadioButton radioButton39;
		/// <summary>
		/// Picks the ORDER BY of the per-page query. When checked, rows sort by day and match time
		/// only; otherwise the court number sorts between them.
		/// </summary>
		private System.Windows.Forms.RadioButton radioButton49;
		/// <summary>
		/// When checked, the extra-round grid below the main score table is left out.
		/// </summary>
		private System.Windows.Forms.CheckBox checkBox12;
		/// <summary>
		/// When checked, the pool's Fritekst from Puljedata is printed at the foot of every page.
		/// </summary>
		private System.Windows.Forms.CheckBox checkBox20;

		/// <summary>
		/// Fra and Til are the first and last match numbers to print, inclusive. Opsjon picks the
		/// query branch inside the page handler.
		/// </summary>
		public void Dommerskjema20(int Fra, int Til, int Opsjon)
		{
			// Starts one below Fra so that the increment after each page makes Teller equal the
			// KampNr just printed. With Fra=3 and Til=5, pages print matches 3, 4 and 5, and
			// Teller reaches 5 on the third page.
			Teller = Fra - 1;
			// Captured by the page handler and rebuilt on every page. It only gets a value when
			// Opsjon is 0 or 1.
			string QueryString1 = "";

			// Layout constants in the print Graphics' units. The outer frame starts at (40,60).
			// Team boxes sit at y2=135, the box row below them at y3=220, and the score table
			// starts at y4=325. The extra-round grid is at y5=600, and the free text goes at
			// y7=1080.
			int x1 = 40;
			int y1 = 60;
			int y2 = y1 + 75;
			int y3 = y1 + 160;
			int y4 = 325;
			float y5 = 600f;
			int y7 = 1080;
			// Box1 is the outer frame width (40..790). Box2 × Box2_2 (360 × 80) is the size of
			// each team box. Box3 sets the score-table half width, so the left half ends at
			// x1+Box3+5 = 400 and the right half starts at x1+Box3+30 = 425.
			int Box1 = 750;
			int Box2 = 360;
			int Box2_2 = y1 + 20;
			int Box3 = 355;
			int Box3_2 = 160;
			// The match number for the current page. The handler captures it and advances it by
			// one after each page that still has more to come.
			int I = Fra;

			// Stays open for the whole print job, because every page runs its own queries. It is
			// closed after Print returns, or after the dialog is cancelled.
			OleDbConnection myConnection = new OleDbConnection(Connectionstring);
			myConnection.Open();

			// Shared by every page. blackPen draws frames and grid lines, and the thicker grey
			// blackPen2 draws the vertical divider between the two team halves.
			Pen blackPen = new Pen(Color.Black, 2);
			Pen blackPen2 = new Pen(Color.DimGray, 3);

			//grundeskjema
			PrintDocument p = new PrintDocument();
			// Lets the user choose the printer. Any result other than OK skips printing entirely
			// and falls through to closing the connection.
			PrintDialog pd4 = new PrintDialog();
			pd4.Document = p;
			// The page layout is portrait. All fixed coordinates below assume that orientation.
			p.DefaultPageSettings.Landscape = false;
			// The print dialog opens here. Everything below runs only if the user confirms with
			// OK.
			var result = pd4.ShowDialog();

			if (result == DialogResult.OK)
			{
				// Runs once per page. Each run draws the match whose KampNr is I, then sets
				// HasMorePages to ask for the next one.
				p.PrintPage += delegate (object sender1, PrintPageEventArgs e1)
				{
					// The Opsjon 0 and 1 branches build the same query. In each, radioButton49
					// only changes the ORDER BY. Because the filter pins a single KampNr, the
					// ordering only decides which row is read first when several rows share that
					// number.
					if (Opsjon == 0) // vanlig spill
					{
						if (radioButton49.Checked)
						{
							// This runs before the query on every page, with the same Fra, Til and
							// Opsjon, so it executes once per printed page.
							Lagre_Kampoppsett2(Fra, Til, Opsjon);
							QueryString1 = "Select * from Kampoppsett1 where PuljeNr=" + Pulje.ToString() + " AND KampNr=" + I.ToString()
								+ " Order By dag asc, Kamptid asc";
						}
						else
						{
							Lagre_Kampoppsett2(Fra, Til, Opsjon);
							QueryString1 = "Select * from Kampoppsett1 where PuljeNr=" + Pulje.ToString() + " AND KampNr=" + I.ToString()
								+ " Order By Dag asc, Banenr asc, Kamptid asc";
						}
					}
					else if (Opsjon == 1) // individuelt spill i tilrettelagte kilasser med puljesystem
					{
						if (radioButton49.Checked)
						{
							Lagre_Kampoppsett2(Fra, Til, Opsjon);
							QueryString1 = "Select * from Kampoppsett1 where PuljeNR=" + Pulje.ToString() + " AND KampNr=" + I.ToString()
								+ " Order By dag asc, Kamptid asc";
						}
						else
						{
							Lagre_Kampoppsett2(Fra, Til, Opsjon);
							QueryString1 = "Select * from Kampoppsett1 where PuljeNr=" + Pulje.ToString() + " AND KampNr=" + I.ToString()
								+ " Order By Dag asc, Banenr asc, Kamptid asc";
						}
					}

					using OleDbCommand myCommand = myConnection.CreateCommand(); ;
					myCommand.CommandText = QueryString1;
					using OleDbDataReader myReader = myCommand.ExecuteReader();

					// If no row matches, nothing is drawn and HasMorePages keeps its default
					// false, so the job ends at this page.
					if (myReader.HasRows == true)
					{
						// Only the first row is used. All match-specific fields on the sheet come
						// from it.
						myReader.Read();
						// Every text call lays out inside a rectangle the size of the printable
						// area, anchored at the given point, so short strings print on one line
						// from that origin.
						e1.Graphics.DrawString("Dommerskjema for " + Type_Spill, new Font("Arial", 14),
							new SolidBrush(Color.Black), new RectangleF(50, 30, p.DefaultPageSettings.PrintableArea.Width,
							p.DefaultPageSettings.PrintableArea.Height));
						e1.Graphics.DrawString("D20", new Font("Arial", 10),
							new SolidBrush(Color.Black), new RectangleF(750, 30, p.DefaultPageSettings.PrintableArea.Width,
							p.DefaultPageSettings.PrintableArea.Height));
						// grunndata
						e1.Graphics.DrawString("Dato / Date " + TurneringsDato, new Font("Arial", 11),
							new SolidBrush(Color.Black), new RectangleF(x1 + 10, y1 + 10, p.DefaultPageSettings.PrintableArea.Width,
							p.DefaultPageSettings.PrintableArea.Height));
						e1.Graphics.DrawString("Pulje/Group: " + Pulje.ToString(), new Font("Arial", 11),
							new SolidBrush(Color.Black), new RectangleF(x1 + 300, y1 + 10, p.DefaultPageSettings.PrintableArea.Width,
							p.DefaultPageSettings.PrintableArea.Height));
						e1.Graphics.DrawString("KampNr : " + myReader["KampNr"].ToString(), new Font("Arial", 11),
							new SolidBrush(Color.Black), new RectangleF(x1 + 600, y1 + 10, p.DefaultPageSettings.PrintableArea.Width,
							p.DefaultPageSettings.PrintableArea.Height));
						e1.Graphics.DrawString("Kamptid : kl. " + myReader["KampTid"].ToString(), new Font("Arial", 11),
							new SolidBrush(Color.Black), new RectangleF(x1 + 10, y1 + 30, p.DefaultPageSettings.PrintableArea.Width,
							p.DefaultPageSettings.PrintableArea.Height));
						e1.Graphics.DrawString("Klasse : " + Klasse, new Font("Arial", 11),
							new SolidBrush(Color.Black), new RectangleF(x1 + 300, y1 + 30, p.DefaultPageSettings.PrintableArea.Width,
							p.DefaultPageSettings.PrintableArea.Height));
						e1.Graphics.DrawString("Bane : " + myReader["BaneNr"].ToString(), new Font("Arial", 11),
							new SolidBrush(Color.Black), new RectangleF(x1 + 600, y1 + 30, p.DefaultPageSettings.PrintableArea.Width,
							p.DefaultPageSettings.PrintableArea.Height));
						e1.Graphics.DrawString("Turnering/Sted : " + Turnerings_Sted, new Font("Arial", 11),
							new SolidBrush(Color.Black), new RectangleF(x1 + 10, y1 + 50, p.DefaultPageSettings.PrintableArea.Width,
							p.DefaultPageSettings.PrintableArea.Height));

						// tegne linjer
						// overskift
						e1.Graphics.DrawRectangle(blackPen, (float)x1, (float)y1, (float)Box1, (float)y5 + 330);
						// lag 1
						e1.Graphics.DrawRectangle(blackPen, x1 + 5, y2, Box2, Box2_2);
						// lag 2
						e1.Graphics.DrawRectangle(blackPen, x1 + Box2 + 20, y2, Box2, Box2_2);

						// When checkBox10 is checked, the team boxes are left empty.
						if (checkBox10.Checked == false)
						{
							e1.Graphics.DrawString(""+myReader["HLag"].ToString(), new Font("Arial", 12),
								new SolidBrush(Color.Black), new RectangleF(200, y2 + 10, p.DefaultPageSettings.PrintableArea.Width,
								p.DefaultPageSettings.PrintableArea.Height));

							// For individual play, the club line under each name is drawn from
							// Klubb_Valg right after Hent_KlubbNavn is called with that team's
							// value. The two calls must stay in this order.
							if (Pulje_Opsjon.Equals("Individuelt spill"))
							{
								Hent_KlubbNavn(myReader["HLag"].ToString());
								e1.Graphics.DrawString(Klubb_Valg, new Font("Arial", 12),
									new SolidBrush(Color.Black), new RectangleF(200, y2 + 50, p.DefaultPageSettings.PrintableArea.Width,
									p.DefaultPageSettings.PrintableArea.Height));
							}

							e1.Graphics.DrawString(myReader["BLag"].ToString(), new Font("Arial", 12),
								new SolidBrush(Color.Black), new RectangleF(550, y2 + 10, p.DefaultPageSettings.PrintableArea.Width,
								p.DefaultPageSettings.PrintableArea.Height));

							if (Pulje_Opsjon.Equals("Individuelt spill"))
							{
								Hent_KlubbNavn(myReader["BLag"].ToString());
								e1.Graphics.DrawString(Klubb_Valg, new Font("Arial", 12),
									new SolidBrush(Color.Black), new RectangleF(550, y2 + 50, p.DefaultPageSettings.PrintableArea.Width,
									p.DefaultPageSettings.PrintableArea.Height));
							}

						}


						// Second row of boxes at y3, which holds the team colour labels drawn
						// later.
						e1.Graphics.DrawRectangle(blackPen, x1 + 5, y3, Box2, Box2_2);
						e1.Graphics.DrawRectangle(blackPen, x1 + Box2 + 20, y3, Box2, Box2_2);

						e1.Graphics.DrawLine(blackPen, x1, y2 - 5, 790, y2 - 5);
						// The vertical divider at x=412 runs between the two team halves, from
						// just above the team boxes down to y5+250 (850).
						e1.Graphics.DrawLine(blackPen2, x1 + Box2 + 12, y2 - 5, x1 + Box2 + 12, y5 + 250);

						// The spaces inside these strings act as column gaps. They line the
						// headings up over the score-table columns at x1+150 and x1+260 (and
						// x1+540 and x1+650 on the right), so moving either changes the alignment.
						e1.Graphics.DrawString("Poeng for               Poeng                 Over-", new Font("Arial", 12),
							new SolidBrush(Color.Black), new RectangleF(x1 + 25, y4, p.DefaultPageSettings.PrintableArea.Width,
							p.DefaultPageSettings.PrintableArea.Height));
						e1.Graphics.DrawString("ord. omgang           Totalt                  tramp", new Font("Arial", 12),
							new SolidBrush(Color.Black), new RectangleF(x1 + 25, y4 + 20, p.DefaultPageSettings.PrintableArea.Width,
							p.DefaultPageSettings.PrintableArea.Height));

						e1.Graphics.DrawString("Poeng for                Poeng                Over-", new Font("Arial", 12),
							new SolidBrush(Color.Black), new RectangleF(x1 + 400, y4, p.DefaultPageSettings.PrintableArea.Width,
							p.DefaultPageSettings.PrintableArea.Height));
						e1.Graphics.DrawString("ord. omgang            Totalt                 tramp", new Font("Arial", 12),
							new SolidBrush(Color.Black), new RectangleF(x1 + 400, y4 + 20, p.DefaultPageSettings.PrintableArea.Width,
							p.DefaultPageSettings.PrintableArea.Height));

						// The game-type test ignores case. Any other value takes the else branch,
						// with its own radio buttons for grid height and colour labels.
						if (Type_Spill.ToUpper() == "BOCCIA")
						{
							if (radioButton39.Checked == true)
							{
								// Short grid: each half is 350 wide and 175 tall, from y4-15 (310)
								// to y4+160 (485). The column lines end at the same depth.
								e1.Graphics.DrawRectangle(blackPen, x1 + 10, y4 - 15, Box3 - 5, Box3_2 + 15);
								e1.Graphics.DrawRectangle(blackPen, x1 + Box3 + 30, y4 - 15, Box3 - 5, Box3_2 + 15);

								e1.Graphics.DrawLine(blackPen, x1 + 150, y4 - 15, x1 + 150, y4 + 160);
								e1.Graphics.DrawLine(blackPen, x1 + 260, y4 - 15, x1 + 260, y4 + 160);
								e1.Graphics.DrawLine(blackPen, x1 + 540, y4 - 15, x1 + 540, y4 + 160);
								e1.Graphics.DrawLine(blackPen, x1 + 650, y4 - 15, x1 + 650, y4 + 160);
							}
							else
							{
								// Tall grid: the height grows by 60 to 235, ending at 545. The
								// lines at y4+160 and y4+190 add two more rows, and the column
								// lines reach y4+220.
								e1.Graphics.DrawRectangle(blackPen, x1 + 10, y4 - 15, Box3 - 5, Box3_2 + 75);
								e1.Graphics.DrawRectangle(blackPen, x1 + Box3 + 30, y4 - 15, Box3 - 5, Box3_2 + 75);

								e1.Graphics.DrawLine(blackPen, x1 + 10, y4 + 160, x1 + Box3 + 5, y4 + 160);
								e1.Graphics.DrawLine(blackPen, x1 + 10, y4 + 190, x1 + Box3 + 5, y4 + 190);
								e1.Graphics.DrawLine(blackPen, x1 + Box3 + 30, y4 + 160, 775, y4 + 160);
								e1.Graphics.DrawLine(blackPen, x1 + Box3 + 30, y4 + 190, 775, y4 + 190);

								e1.Graphics.DrawLine(blackPen, x1 + 150, y4 - 15, x1 + 150, y4 + 220);
								e1.Graphics.DrawLine(blackPen, x1 + 260, y4 - 15, x1 + 260, y4 + 220);
								e1.Graphics.DrawLine(blackPen, x1 + 540, y4 - 15, x1 + 540, y4 + 220);
								e1.Graphics.DrawLine(blackPen, x1 + 650, y4 - 15, x1 + 650, y4 + 220);
							}

							// radioButton43 picks the right-hand colour: checked gives red versus
							// blue, unchecked gives red versus yellow.
							if (radioButton43.Checked == true) 
							{
								e1.Graphics.DrawString("Rødt lag", new Font("Arial", 12),
									new SolidBrush(Color.Black), new RectangleF(200, y3 + 10, p.DefaultPageSettings.PrintableArea.Width,
									p.DefaultPageSettings.PrintableArea.Height));
								e1.Graphics.DrawString("Blått lag", new Font("Arial", 12),
									new SolidBrush(Color.Black), new RectangleF(550, y3 + 10, p.DefaultPageSettings.PrintableArea.Width,
									p.DefaultPageSettings.PrintableArea.Height));
							}
							else 
							{
								e1.Graphics.DrawString("Rødt lag", new Font("Arial", 12),
									new SolidBrush(Color.Black), new RectangleF(200, y3 + 10, p.DefaultPageSettings.PrintableArea.Width,
									p.DefaultPageSettings.PrintableArea.Height));
								e1.Graphics.DrawString("Gult lag", new Font("Arial", 12),
									new SolidBrush(Color.Black), new RectangleF(550, y3 + 10, p.DefaultPageSettings.PrintableArea.Width,
									p.DefaultPageSettings.PrintableArea.Height));
							}
						}
						else // BCF og ID Boccia
						{
							if (radioButton41.Checked == true)
							{
								e1.Graphics.DrawRectangle(blackPen, x1 + 10, y4 - 15, Box3 - 5, Box3_2 + 15);
								e1.Graphics.DrawRectangle(blackPen, x1 + Box3 + 30, y4 - 15, Box3 - 5, Box3_2 + 15);

								e1.Graphics.DrawLine(blackPen, x1 + 150, y4 - 15, x1 + 150, y4 + 160);
								e1.Graphics.DrawLine(blackPen, x1 + 260, y4 - 15, x1 + 260, y4 + 160);
								e1.Graphics.DrawLine(blackPen, x1 + 540, y4 - 15, x1 + 540, y4 + 160);
								e1.Graphics.DrawLine(blackPen, x1 + 650, y4 - 15, x1 + 650, y4 + 160);
							}
							else
							{
								e1.Graphics.DrawRectangle(blackPen, x1 + 10, y4 - 15, Box3 - 5, Box3_2 + 75);
								e1.Graphics.DrawRectangle(blackPen, x1 + Box3 + 30, y4 - 15, Box3 - 5, Box3_2 + 75);

								e1.Graphics.DrawLine(blackPen, x1 + 150, y4 - 15, x1 + 150, y4 + 220);
								e1.Graphics.DrawLine(blackPen, x1 + 260, y4 - 15, x1 + 260, y4 + 220);
								e1.Graphics.DrawLine(blackPen, x1 + 540, y4 - 15, x1 + 540, y4 + 220);
								e1.Graphics.DrawLine(blackPen, x1 + 650, y4 - 15, x1 + 650, y4 + 220);
								e1.Graphics.DrawLine(blackPen, x1 + 10, y4 + 160, x1 + Box3 + 5, y4 + 160);
								e1.Graphics.DrawLine(blackPen, x1 + 10, y4 + 190, x1 + Box3 + 5, y4 + 190);
								e1.Graphics.DrawLine(blackPen, x1 + Box3 + 30, y4 + 160, 775, y4 + 160);
								e1.Graphics.DrawLine(blackPen, x1 + Box3 + 30, y4 + 190, 775, y4 + 190);
							}

							// radioButton45 picks the right-hand colour: checked gives red versus
							// yellow, unchecked gives red versus white.
							if (radioButton45.Checked == true)
							{
								e1.Graphics.DrawString("Rødt lag", new Font("Arial", 12),
									new SolidBrush(Color.Black), new RectangleF(200, y3 + 10, p.DefaultPageSettings.PrintableArea.Width,
									p.DefaultPageSettings.PrintableArea.Height));
								e1.Graphics.DrawString("Gult lag", new Font("Arial", 12),
									new SolidBrush(Color.Black), new RectangleF(550, y3 + 10, p.DefaultPageSettings.PrintableArea.Width,
									p.DefaultPageSettings.PrintableArea.Height));
							}
							else
							{
								e1.Graphics.DrawString("Rødt lag", new Font("Arial", 12),
									new SolidBrush(Color.Black), new RectangleF(200, y3 + 10, p.DefaultPageSettings.PrintableArea.Width,
									p.DefaultPageSettings.PrintableArea.Height));
								e1.Graphics.DrawString("Hvitt lag", new Font("Arial", 12),
									new SolidBrush(Color.Black), new RectangleF(550, y3 + 10, p.DefaultPageSettings.PrintableArea.Width,
									p.DefaultPageSettings.PrintableArea.Height));
							}

						}


						// The four row lines, 30 apart from y4+40 to y4+130, are shared by both
						// grid heights and both game types.
						e1.Graphics.DrawLine(blackPen, x1 + 10, y4 + 40, x1 + Box3 + 5, y4 + 40);
						e1.Graphics.DrawLine(blackPen, x1 + 10, y4 + 70, x1 + Box3 + 5, y4 + 70);
						e1.Graphics.DrawLine(blackPen, x1 + 10, y4 + 100, x1 + Box3 + 5, y4 + 100);
						e1.Graphics.DrawLine(blackPen, x1 + 10, y4 + 130, x1 + Box3 + 5, y4 + 130);

						e1.Graphics.DrawLine(blackPen, x1 + Box3 + 30, y4 + 40, 775, y4 + 40);
						e1.Graphics.DrawLine(blackPen, x1 + Box3 + 30, y4 + 70, 775, y4 + 70);
						e1.Graphics.DrawLine(blackPen, x1 + Box3 + 30, y4 + 100, 775, y4 + 100);
						e1.Graphics.DrawLine(blackPen, x1 + Box3 + 30, y4 + 130, 775, y4 + 130);



						// skjekk evt for extra tabell
						if (checkBox12.Checked == true)
						{
						}
						else
						{
							// ekspra runde
							e1.Graphics.DrawString("Poeng for", new Font("Arial", 12),
								new SolidBrush(Color.Black), new RectangleF(x1 + 25, y5 - 38, p.DefaultPageSettings.PrintableArea.Width,
								p.DefaultPageSettings.PrintableArea.Height));
							// The extra-round grid is drawn line by line: four 30-high rows from
							// y5 to y5+120 in each half, with columns matching the main table.
							e1.Graphics.DrawString("ekstra omgang", new Font("Arial", 12),
								new SolidBrush(Color.Black), new RectangleF(x1 + 25, y5 - 20, p.DefaultPageSettings.PrintableArea.Width,
								p.DefaultPageSettings.PrintableArea.Height));

							e1.Graphics.DrawString("Poeng for", new Font("Arial", 12),
								new SolidBrush(Color.Black), new RectangleF(x1 + 400, y5 - 38, p.DefaultPageSettings.PrintableArea.Width,
								p.DefaultPageSettings.PrintableArea.Height));
							e1.Graphics.DrawString("ekstra omgang", new Font("Arial", 12),
								new SolidBrush(Color.Black), new RectangleF(x1 + 400, y5 - 20, p.DefaultPageSettings.PrintableArea.Width,
								p.DefaultPageSettings.PrintableArea.Height));

							e1.Graphics.DrawLine(blackPen, x1 + 10, y5 + 0, x1 + 10, y5 + 120);
							e1.Graphics.DrawLine(blackPen, x1 + 150, y5 + 0, x1 + 150, y5 + 120);
							e1.Graphics.DrawLine(blackPen, x1 + 260, y5 + 0, x1 + 260, y5 + 120);

							e1.Graphics.DrawLine(blackPen, x1 + Box3 + 5, y5 + 0, x1 + Box3 + 5, y5 + 120);
							e1.Graphics.DrawLine(blackPen, x1 + Box3 + 30, y5 + 0, x1 + Box3 + 30, y5 + 120);

							e1.Graphics.DrawLine(blackPen, x1 + 540, y5 + 0, x1 + 540, y5 + 120);
							e1.Graphics.DrawLine(blackPen, x1 + 650, y5 + 0, x1 + 650, y5 + 120);
							e1.Graphics.DrawLine(blackPen, 775, y5 + 0, 775, y5 + 120);

							e1.Graphics.DrawLine(blackPen, x1 + 10, y5 + 0, x1 + Box3 + 5, y5 + 0);
							e1.Graphics.DrawLine(blackPen, x1 + 10, y5 + 30, x1 + Box3 + 5, y5 + 30);
							e1.Graphics.DrawLine(blackPen, x1 + 10, y5 + 60, x1 + Box3 + 5, y5 + 60);
							e1.Graphics.DrawLine(blackPen, x1 + 10, y5 + 90, x1 + Box3 + 5, y5 + 90);
							e1.Graphics.DrawLine(blackPen, x1 + 10, y5 + 120, x1 + Box3 + 5, y5 + 120);

							e1.Graphics.DrawLine(blackPen, x1 + Box3 + 30, y5 + 0, 775, y5 + 0);
							e1.Graphics.DrawLine(blackPen, x1 + Box3 + 30, y5 + 30, 775, y5 + 30);
							e1.Graphics.DrawLine(blackPen, x1 + Box3 + 30, y5 + 60, 775, y5 + 60);
							e1.Graphics.DrawLine(blackPen, x1 + Box3 + 30, y5 + 90, 775, y5 + 90);
							// The last right-hand horizontal line ends at x=778 rather than 775.
							e1.Graphics.DrawLine(blackPen, x1 + Box3 + 30, y5 + 120, 778, y5 + 120);
						}

						// The footer runs in fixed offsets below y5: final scores, team-leader
						// signatures, result and winner, then the referee's fields. Each section
						// is separated by a full-width rule.
						e1.Graphics.DrawString("Sluttpoeng : ..........................                                      Sluttpoeng: ............................", new Font("Arial", 12),
							new SolidBrush(Color.Black), new RectangleF(x1 + 25, y5 + 150, p.DefaultPageSettings.PrintableArea.Width,
							p.DefaultPageSettings.PrintableArea.Height));

						e1.Graphics.DrawLine(blackPen, x1, y5 + 175, 785, y5 + 175);

						e1.Graphics.DrawString(
							"                   ....................................                                 ......................................",
							new Font("Arial", 12),
							new SolidBrush(Color.Black), new RectangleF(x1 + 25, y5 + 210, p.DefaultPageSettings.PrintableArea.Width,
							p.DefaultPageSettings.PrintableArea.Height));

						e1.Graphics.DrawString("                      Underskrift lagleder                                       Underskrift lagleder",
							new Font("Arial", 12),
							new SolidBrush(Color.Black), new RectangleF(x1 + 25, y5 + 225, p.DefaultPageSettings.PrintableArea.Width,
							p.DefaultPageSettings.PrintableArea.Height));

						e1.Graphics.DrawLine(blackPen, x1, y5 + 250, 785, y5 + 250);

						e1.Graphics.DrawString("Resultat:             -                                                     Vinner: ............................................", new Font("Arial", 12),
							new SolidBrush(Color.Black), new RectangleF(x1 + 25, y5 + 275, p.DefaultPageSettings.PrintableArea.Width,
							p.DefaultPageSettings.PrintableArea.Height));

						e1.Graphics.DrawLine(blackPen, x1, y5 + 300, 785, y5 + 300);

						e1.Graphics.DrawString("Dommer:", new Font("Arial", 12),
							new SolidBrush(Color.Black), new RectangleF(x1 + 25, y5 + 325, p.DefaultPageSettings.PrintableArea.Width,
							p.DefaultPageSettings.PrintableArea.Height));

						e1.Graphics.DrawString(
							"Dommernummer: .............................                          Sign. : ......................................",
							new Font("Arial", 12),
							new SolidBrush(Color.Black), new RectangleF(x1 + 25, y5 + 350, p.DefaultPageSettings.PrintableArea.Width,
							p.DefaultPageSettings.PrintableArea.Height));

						e1.Graphics.DrawString(
							"Kampstart: .............................                          Kampslutt : ......................................",
							new Font("Arial", 12),
							new SolidBrush(Color.Black), new RectangleF(x1 + 25, y5 + 420, p.DefaultPageSettings.PrintableArea.Width,
							p.DefaultPageSettings.PrintableArea.Height));

						// Counts this printed page. Reaching Til ends the job; otherwise the next
						// page prints match I+1. If Til is below Fra, the two never become equal,
						// and pages continue until a KampNr has no row.
						Teller++;
						if (Teller == Til)
						{
							e1.HasMorePages = false;
						}
						else
						{
							e1.HasMorePages = true;
							I++;
						}
					}

					// This runs after the match branch, so the free text prints even on a page
					// where no match row was found.
					if (checkBox20.Checked)
					{
						using OleDbCommand myCommand3 = myConnection.CreateCommand(); ;
						myCommand3.CommandText = "SELECT * FROM Puljedata Where PuljeNr =" + Pulje.ToString();
						using OleDbDataReader myReader3 = myCommand3.ExecuteReader();

						if (myReader3.HasRows == true)
						{
							// Only the first Puljedata row for the pool supplies the text.
							myReader3.Read();
							e1.Graphics.DrawString(myReader3["Fritekst"].ToString(), new Font("Arial", 10),
								new SolidBrush(Color.Black), new RectangleF(x1 + 15, y7, p.DefaultPageSettings.PrintableArea.Width,
								p.DefaultPageSettings.PrintableArea.Height));
						}
					}
				};
				// Print calls the handler for each page, so database or drawing errors raised
				// there land in this catch. They are shown to the user instead of propagating.
				try
				{
					p.Print();
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, "Obs, noe gikk feil med rapporten!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			myConnection.Close();
		}
	}
}
#pragma warning restore CA1416 // This call site is reachable on all platforms. 'PrintPage' is unsupported on: 'ios', 'maccatalyst', 'tvos'
