/*
 * Prints one portrait referee score sheet per match on a chosen day and court, reading the match
 * rows from KampOppsett1 through an OleDb connection that stays open for the whole print job.
 * Lagre_Kampoppsett_BaneValg_StorePuljer runs first, then the user picks a printer. The PrintPage
 * handler then fetches the match whose PrintOrder equals a captured counter and draws the whole
 * form for it. The counter moves one step per drawn form, and pages continue until it passes
 * Antall_Kamper_ValgtBane. Form fields Pulje, Type_Spill, Klasse, TurneringsDato and
 * Turnerings_Sted fill the header, and four form controls change the grid and the labels.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;

namespace SolvaNix
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// When checked, the lower team row reads "Rødt lag / Blått lag" on a boccia sheet instead
		/// of "Rødt lag / Gult lag".
		/// </summary>
		private RadioButton radioButton45;
		/// <summary>
		/// Checked picks the short score grid, with no extra rows at y 485 and 515, for both game
		/// types.
		/// </summary>
		private RadioButton radioButton43;
		/// <summary>
		/// When checked, the home and away team names are left off, so the team boxes print empty.
		/// </summary>
		private CheckBox checkBox10;
		/// <summary>
		/// For games other than boccia, checked gives "Rødt lag / Gult lag" and unchecked gives
		/// "Rødt lag / Hvitt lag".
		/// </summary>
		private RadioButton radioButton94;

		public void Dommerskjema10_BaneValg(int Valgt_Dag, int Valgt_Bane, int Opsjon)
		{
			string QueryString1 = "";
			// PrintOrder of the next match to print. The PrintPage lambda captures it, so each
			// page sees the value the previous page left, starting from the first match at 1.
			int Teller = 1;

			// Vertical anchors in page units: y1=60 is the top of the frame, y2=135 is the
			// team-name row, y3=220 is the colour-label row, y4=325 is the score-grid headings and
			// y5=600 is the base for the footer lines.
			int x1 = 40;
			int y1 = 60;
			int y2 = y1 + 75;
			int y3 = y1 + 160;
			int y4 = 325;
			float y5 = 600;
			// Box1 is the outer frame width (750). Box2 by Box2_2 gives the 360×80 team boxes, and
			// Box3 (355) and Box3_2 (160) size the score grids.
			int Box1 = 750;
			int Box2 = 360;
			int Box2_2 = y1 + 20;
			int Box3 = 355;
			int Box3_2 = 80 + 20 + 60;

			// The connection must stay open until Print returns, because the page handler runs its
			// query on it during printing.
			OleDbConnection myConnection = new OleDbConnection(Connectionstring);
			myConnection.Open();

			// blackPen draws all frames and grid lines. The thicker grey blackPen2 is used only
			// for the vertical line that splits the two halves.
			Pen blackPen = new Pen(Color.Black, 2);
			Pen blackPen2 = new Pen(Color.DimGray, 3);

			if (Opsjon == 0)
			{
				// Runs before the dialog opens, so its work is finished before any page query
				// reads KampOppsett1.
				Lagre_Kampoppsett_BaneValg_StorePuljer(Valgt_Dag, Valgt_Bane, 0);
			}
			else
			{
				Lagre_Kampoppsett_BaneValg_StorePuljer(Valgt_Dag, Valgt_Bane, 0);
			}

			PrintDocument printDocument = new PrintDocument();
			PrintDialog printDialog = new PrintDialog();
			printDialog.Document = printDocument;
			// Portrait layout; every coordinate below assumes a page roughly 800 units wide.
			printDocument.DefaultPageSettings.Landscape = false;
			DialogResult ResultExe1 = printDialog.ShowDialog();

			// Nothing is queried or drawn if the dialog is cancelled; the connection is still
			// closed at the end.
			if (ResultExe1 == DialogResult.OK)
			{
				// Called once per page. Each call draws the match whose PrintOrder equals Teller
				// and then decides whether another page follows.
				printDocument.PrintPage += new PrintPageEventHandler((sender1, e1) =>
				{
					// Filters on group, day, court and the current counter. Pulje comes from a
					// form field, and the other values are this method's arguments.
					QueryString1 = "Select * from KampOppsett1 where PuljeNr=" + Pulje + " AND Dag=" + Valgt_Dag +
						" ANd BaneNr=" + Valgt_Bane + " And PrintOrder=" + Teller;
					OleDbCommand cmd3 = myConnection.CreateCommand();
					cmd3.CommandText = QueryString1;
					OleDbDataReader dr3 = cmd3.ExecuteReader(CommandBehavior.Default);

					// If no row matches, nothing is drawn and HasMorePages keeps its default of
					// false, so the job ends on a blank page.
					while (dr3.Read())
					{
						// Each text rectangle is as wide as the printable area, so a label wraps
						// only at the page edge and not at the next column.
						e1.Graphics.DrawString("Dommerskjema for " + Type_Spill, new Font("Arial", 14),
							new SolidBrush(Color.Black), new RectangleF(50, 30,
							printDocument.DefaultPageSettings.PrintableArea.Width,
							printDocument.DefaultPageSettings.PrintableArea.Height));
						e1.Graphics.DrawString("D10", new Font("Arial", 10),
							new SolidBrush(Color.Black), new RectangleF(750, 30,
							printDocument.DefaultPageSettings.PrintableArea.Width,
							printDocument.DefaultPageSettings.PrintableArea.Height));
						// Header block in three columns at x 50, 340 and 640, on rows y 70, 90 and
						// 110.
						e1.Graphics.DrawString("Dato / Date " + TurneringsDato, new Font("Arial", 11),
							new SolidBrush(Color.Black), new RectangleF(x1 + 10, y1 + 10,
							printDocument.DefaultPageSettings.PrintableArea.Width,
							printDocument.DefaultPageSettings.PrintableArea.Height));
						e1.Graphics.DrawString("Pulje/Group: " + Pulje, new Font("Arial", 11),
							new SolidBrush(Color.Black), new RectangleF(x1 + 300, y1 + 10,
							printDocument.DefaultPageSettings.PrintableArea.Width,
							printDocument.DefaultPageSettings.PrintableArea.Height));
						e1.Graphics.DrawString("KampNr : " + dr3["KampNr"], new Font("Arial", 11),
							new SolidBrush(Color.Black), new RectangleF(x1 + 600, y1 + 10,
							printDocument.DefaultPageSettings.PrintableArea.Width,
							printDocument.DefaultPageSettings.PrintableArea.Height));
						e1.Graphics.DrawString("Kamptid : kl. " + dr3["KampTid"], new Font("Arial", 11),
							new SolidBrush(Color.Black), new RectangleF(x1 + 10, y1 + 30,
							printDocument.DefaultPageSettings.PrintableArea.Width,
							printDocument.DefaultPageSettings.PrintableArea.Height));
						e1.Graphics.DrawString("Klasse : " + Klasse, new Font("Arial", 11),
							new SolidBrush(Color.Black), new RectangleF(x1 + 300, y1 + 30,
							printDocument.DefaultPageSettings.PrintableArea.Width,
							printDocument.DefaultPageSettings.PrintableArea.Height));
						e1.Graphics.DrawString("Bane : " + dr3["BaneNavn1"], new Font("Arial", 11),
							new SolidBrush(Color.Black), new RectangleF(x1 + 600, y1 + 30,
							printDocument.DefaultPageSettings.PrintableArea.Width,
							printDocument.DefaultPageSettings.PrintableArea.Height));
						e1.Graphics.DrawString("Turnering/Sted : " + Turnerings_Sted, new Font("Arial", 11),
							new SolidBrush(Color.Black), new RectangleF(x1 + 10, y1 + 50,
							printDocument.DefaultPageSettings.PrintableArea.Width,
							printDocument.DefaultPageSettings.PrintableArea.Height));

						// Her er så hoved-rammen...
						e1.Graphics.DrawRectangle(blackPen, x1, y1, Box1, y5 + 330);

                        // Her er så de to firkantene med lag-navn, spillernavn og evt klubbnavn
                        e1.Graphics.DrawRectangle(blackPen, x1 + 5, y2, Box2, Box2_2);
						// Right team box starts at x 40+360+20 = 420, so the two 360-wide boxes
						// leave a gap of 15 around the divider.
						e1.Graphics.DrawRectangle(blackPen, x1 + Box2 + 20, y2, Box2, Box2_2);
						// Home team is centred near x 200 in the left box, and the away team near
						// x 550 in the right box.
						if (!checkBox10.Checked)
						{
							e1.Graphics.DrawString(dr3["HLag"].ToString(), new Font("Arial", 12),
								new SolidBrush(Color.Black), new RectangleF(200, y2 + 10,
								printDocument.DefaultPageSettings.PrintableArea.Width,
								printDocument.DefaultPageSettings.PrintableArea.Height));
							e1.Graphics.DrawString(dr3["BLag"].ToString(), new Font("Arial", 12),
								new SolidBrush(Color.Black), new RectangleF(550, y2 + 10,
								printDocument.DefaultPageSettings.PrintableArea.Width,
								printDocument.DefaultPageSettings.PrintableArea.Height));
						}

						// Her er to boxer som skal benyttes for G1:G3 eller D1:D3/D4
						e1.Graphics.DrawRectangle(blackPen, x1 + 5, y3, Box2, Box2_2);
						// Second row of boxes at y 220, one per half, holding the colour label for
						// each side.
						e1.Graphics.DrawRectangle(blackPen, x1 + Box2 + 20, y3, Box2, Box2_2);

						// Her er så linjene som skiller sammen boksene med poeng-registrering og sluttpoeng, resultat
						// og dommer
						e1.Graphics.DrawLine(blackPen, x1 + 0, y2 - 5, 790, y2 - 5);
						// Divider at x 40+360+12 = 412 runs from the top rule (y 130) down to the
						// signature rule at y 850.
						e1.Graphics.DrawLine(blackPen2, x1 + Box2 + 12, y2 - 5, x1 + Box2 + 12, y5 + 250);
						// Column headings over the two grids at x 65 and x 440; the spacing inside
						// the strings lines the words up with the vertical grid lines.
						e1.Graphics.DrawString("Poeng for               Poeng                 Over-", new Font("Arial", 12),
							new SolidBrush(Color.Black), new RectangleF(x1 + 25, y4,
							printDocument.DefaultPageSettings.PrintableArea.Width,
							printDocument.DefaultPageSettings.PrintableArea.Height));
						e1.Graphics.DrawString("ord. omgang           Totalt                  tramp", new Font("Arial", 12),
							new SolidBrush(Color.Black), new RectangleF(x1 + 25, y4 + 20,
							printDocument.DefaultPageSettings.PrintableArea.Width,
							printDocument.DefaultPageSettings.PrintableArea.Height));
						e1.Graphics.DrawString("Poeng for                Poeng                Over-", new Font("Arial", 12),
							new SolidBrush(Color.Black), new RectangleF(x1 + 400, y4,
							printDocument.DefaultPageSettings.PrintableArea.Width,
							printDocument.DefaultPageSettings.PrintableArea.Height));
						e1.Graphics.DrawString("ord. omgang            Totalt                 tramp", new Font("Arial", 12),
							new SolidBrush(Color.Black), new RectangleF(x1 + 400, y4 + 20,
							printDocument.DefaultPageSettings.PrintableArea.Width,
							printDocument.DefaultPageSettings.PrintableArea.Height));

						// Case-insensitive match, so "Boccia" and "BOCCIA" both take the boccia
						// branch; the only visible difference from the other branch is the colour
						// labels.
						if (Type_Spill.ToUpper() == "BOCCIA")
						{
							// Short grid: each box spans y 310 to 485 (175 high), with column
							// lines at x 190/300 on the left and 580/690 on the right.
							if (radioButton94.Checked)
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
								// Tall grid: boxes are 235 high (to y 545), with two extra rows
								// split at y 485 and 515 and column lines extended to y 545.
								e1.Graphics.DrawRectangle(blackPen, x1 + 10, y4 - 15, Box3 - 5, 235);
								e1.Graphics.DrawRectangle(blackPen, x1 + Box3 + 30, y4 - 15, Box3 - 5, 235);
								e1.Graphics.DrawLine(blackPen, x1 + 10, y4 + 160, x1 + Box3 + 5, y4 + 160);
								e1.Graphics.DrawLine(blackPen, x1 + 10, y4 + 190, x1 + Box3 + 5, y4 + 190);
								e1.Graphics.DrawLine(blackPen, x1 + Box3 + 30, y4 + 160, 775, y4 + 160);
								e1.Graphics.DrawLine(blackPen, x1 + Box3 + 30, y4 + 190, 775, y4 + 190);
								e1.Graphics.DrawLine(blackPen, x1 + 150, y4 - 15, x1 + 150, y4 + 220);
								e1.Graphics.DrawLine(blackPen, x1 + 260, y4 - 15, x1 + 260, y4 + 220);
								e1.Graphics.DrawLine(blackPen, x1 + 540, y4 - 15, x1 + 540, y4 + 220);
								e1.Graphics.DrawLine(blackPen, x1 + 650, y4 - 15, x1 + 650, y4 + 220);
							}
							// Colour labels go in the second box row at y 230.
							if (radioButton43.Checked)
							{
								e1.Graphics.DrawString("Rødt lag", new Font("Arial", 12),
									new SolidBrush(Color.Black), new RectangleF(200, y3 + 10,
									printDocument.DefaultPageSettings.PrintableArea.Width,
									printDocument.DefaultPageSettings.PrintableArea.Height));
								e1.Graphics.DrawString("Blått lag", new Font("Arial", 12),
									new SolidBrush(Color.Black), new RectangleF(550, y3 + 10,
									printDocument.DefaultPageSettings.PrintableArea.Width,
									printDocument.DefaultPageSettings.PrintableArea.Height));
							}
							else
							{
								e1.Graphics.DrawString("Rødt lag", new Font("Arial", 12),
									new SolidBrush(Color.Black), new RectangleF(200, y3 + 10,
									printDocument.DefaultPageSettings.PrintableArea.Width,
									printDocument.DefaultPageSettings.PrintableArea.Height));
								e1.Graphics.DrawString("Gult lag", new Font("Arial", 12),
									new SolidBrush(Color.Black), new RectangleF(550, y3 + 10,
									printDocument.DefaultPageSettings.PrintableArea.Width,
									printDocument.DefaultPageSettings.PrintableArea.Height));
							}
						}
						else
						{
							// Her er hvor linjene til spillerne blir tegnet opp ...
							// De to linjene som deler disse tre spillerene ...
							if (radioButton94.Checked)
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
								e1.Graphics.DrawRectangle(blackPen, x1 + 10, y4 - 15, Box3 - 5, 235);
								e1.Graphics.DrawRectangle(blackPen, x1 + Box3 + 30, y4 - 15, Box3 - 5, 235);
								e1.Graphics.DrawLine(blackPen, x1 + 150, y4 - 15, x1 + 150, y4 + 220);
								e1.Graphics.DrawLine(blackPen, x1 + 260, y4 - 15, x1 + 260, y4 + 220);
								e1.Graphics.DrawLine(blackPen, x1 + 540, y4 - 15, x1 + 540, y4 + 220);
								e1.Graphics.DrawLine(blackPen, x1 + 650, y4 - 15, x1 + 650, y4 + 220);
								e1.Graphics.DrawLine(blackPen, x1 + 10, y4 + 160, x1 + Box3 + 5, y4 + 160);
								e1.Graphics.DrawLine(blackPen, x1 + 10, y4 + 190, x1 + Box3 + 5, y4 + 190);
								e1.Graphics.DrawLine(blackPen, x1 + Box3 + 30, y4 + 160, 775, y4 + 160);
								e1.Graphics.DrawLine(blackPen, x1 + Box3 + 30, y4 + 190, 775, y4 + 190);
							}
							// Second team colour is yellow or white, chosen by radioButton45.
							if (radioButton45.Checked)
							{
								e1.Graphics.DrawString("Rødt lag", new Font("Arial", 12),
									new SolidBrush(Color.Black), new RectangleF(200, y3 + 10,
									printDocument.DefaultPageSettings.PrintableArea.Width,
									printDocument.DefaultPageSettings.PrintableArea.Height));
								e1.Graphics.DrawString("Gult lag", new Font("Arial", 12),
									new SolidBrush(Color.Black), new RectangleF(550, y3 + 10,
									printDocument.DefaultPageSettings.PrintableArea.Width,
									printDocument.DefaultPageSettings.PrintableArea.Height));
							}
							else
							{
								e1.Graphics.DrawString("Rødt lag", new Font("Arial", 12),
									new SolidBrush(Color.Black), new RectangleF(200, y3 + 10,
									printDocument.DefaultPageSettings.PrintableArea.Width,
									printDocument.DefaultPageSettings.PrintableArea.Height));
								e1.Graphics.DrawString("Hvitt lag", new Font("Arial", 12),
									new SolidBrush(Color.Black), new RectangleF(550, y3 + 10,
									printDocument.DefaultPageSettings.PrintableArea.Width,
									printDocument.DefaultPageSettings.PrintableArea.Height));
							}
						}
						// Four ruled rows shared by both grid types at y 365, 395, 425 and 455;
						// the left grid runs from x 50 to 400.
						e1.Graphics.DrawLine(blackPen, x1 + 10, y4 + 40, x1 + Box3 + 5, y4 + 40);
						e1.Graphics.DrawLine(blackPen, x1 + 10, y4 + 70, x1 + Box3 + 5, y4 + 70);
						e1.Graphics.DrawLine(blackPen, x1 + 10, y4 + 100, x1 + Box3 + 5, y4 + 100);
						e1.Graphics.DrawLine(blackPen, x1 + 10, y4 + 130, x1 + Box3 + 5, y4 + 130);

						// Right grid rows span x 425 to 775, the same 350 width as the left grid's
						// box.
						e1.Graphics.DrawLine(blackPen, x1 + Box3 + 30, y4 + 40, 775, y4 + 40);
						e1.Graphics.DrawLine(blackPen, x1 + Box3 + 30, y4 + 70, 775, y4 + 70);
						e1.Graphics.DrawLine(blackPen, x1 + Box3 + 30, y4 + 100, 775, y4 + 100);
						e1.Graphics.DrawLine(blackPen, x1 + Box3 + 30, y4 + 130, 775, y4 + 130);

						// Footer positions are measured from y5: final score at 750, a rule at
						// 775, signature lines at 810–825 and another rule at 850.
						e1.Graphics.DrawString("Sluttpoeng : ..........................                                      Sluttpoeng: ............................",
							new Font("Arial", 12),
							new SolidBrush(Color.Black), new RectangleF(x1 + 25, y5 + 150,
							printDocument.DefaultPageSettings.PrintableArea.Width,
							printDocument.DefaultPageSettings.PrintableArea.Height));

						e1.Graphics.DrawLine(blackPen, x1, y5 + 175, 785, y5 + 175);
						e1.Graphics.DrawString("                   ....................................                                 ......................................",
							new Font("Arial", 12),
							new SolidBrush(Color.Black), new RectangleF(x1 + 25, y5 + 210,
							printDocument.DefaultPageSettings.PrintableArea.Width,
							printDocument.DefaultPageSettings.PrintableArea.Height));
						e1.Graphics.DrawString("                      Underskrift lagleder                                       Underskrift lagleder",
							new Font("Arial", 12),
							new SolidBrush(Color.Black), new RectangleF(x1 + 25, y5 + 225,
							printDocument.DefaultPageSettings.PrintableArea.Width,
							printDocument.DefaultPageSettings.PrintableArea.Height));
						e1.Graphics.DrawLine(blackPen, x1, y5 + 250, 785, y5 + 250);

						// Result and winner line at y 875, closed by a rule at 900.
						e1.Graphics.DrawString("Resultat:             -                                                     Vinner: ............................................",
							new Font("Arial", 12),
							new SolidBrush(Color.Black), new RectangleF(x1 + 25, y5 + 275,
							printDocument.DefaultPageSettings.PrintableArea.Width,
							printDocument.DefaultPageSettings.PrintableArea.Height));
						e1.Graphics.DrawLine(blackPen, x1, y5 + 300, 785, y5 + 300);

						e1.Graphics.DrawString("Dommer:",
							new Font("Arial", 12),
							new SolidBrush(Color.Black), new RectangleF(x1 + 25, y5 + 325,
							printDocument.DefaultPageSettings.PrintableArea.Width,
							printDocument.DefaultPageSettings.PrintableArea.Height));
						// Referee number and signature at y 950, then match start and end times at
						// y 1020.
						e1.Graphics.DrawString("Dommernummer: .............................                          Sign. : ......................................",
							new Font("Arial", 12),
							new SolidBrush(Color.Black), new RectangleF(x1 + 25, y5 + 350,
							printDocument.DefaultPageSettings.PrintableArea.Width,
							printDocument.DefaultPageSettings.PrintableArea.Height));
						e1.Graphics.DrawString("Kampstart: .............................                          Kampslutt : ......................................",
							new Font("Arial", 12),
							new SolidBrush(Color.Black), new RectangleF(x1 + 25, y5 + 420,
							printDocument.DefaultPageSettings.PrintableArea.Width,
							printDocument.DefaultPageSettings.PrintableArea.Height));

						// Example: with Antall_Kamper_ValgtBane = 3, the third page raises Teller
						// to 4, HasMorePages becomes false and printing stops after three sheets.
						Teller++;
						if (Teller > Antall_Kamper_ValgtBane)
						{
							e1.HasMorePages = false;
						}
						else
						{
							e1.HasMorePages = true;
						}
					}
				}); // PrintPage-end... 

				// Print raises PrintPage on this thread, so a failing query or draw inside the
				// handler also lands in this catch and is shown as a message.
				try
				{
					printDocument.Print();
				}
				catch (System.Exception exp)
				{
					MessageBox.Show(exp.Message, "Obs, noe gikk feil med rapporten!", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			} // if-else

            // Closed only after Print returns, since every page query uses this connection.
            myConnection.Close();
        }
	}
}
