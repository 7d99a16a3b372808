/*
 * Prints portrait referee score sheets, one page per match row of Kampoppsett1 in the current
 * pool, taken in PrintOrder sequence. The method may first call Lagre_Kampoppsett_BaneValg, then
 * shows a print dialog and attaches a PrintPage handler. For each page the handler runs a fresh
 * query keyed on the form field Teller, draws the sheet, and then advances Teller. Paging ends
 * when Teller passes Antall_Kamper_ValgtBane or when no row matches. One OleDb connection, opened
 * at the start, serves every page's queries and is closed after Print returns. Form checkboxes and
 * radio buttons decide which parts of the sheet are drawn.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
using System.Data.SqlClient;
using Microsoft.Win32;

namespace SolvaNix
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Opsjon sets the argument for Lagre_Kampoppsett_BaneValg: any nonzero value passes 1
		/// unconditionally. With 0, the method passes 0 only when radioButton49 is checked and
		/// otherwise skips the call.
		/// </summary>
		public void Dommerskjema20_BaneValg(int Fra,int Til,int Opsjon)
		{
			// Teller is a form field, not a local. The page handler reads it as the PrintOrder to
			// fetch and increments it after each drawn page, so it is reset here to make the first
			// page query PrintOrder=1.
			Teller = 1;
			string QueryString1 = "";
			int LengdeFritekst = 0;
			int Antall = 0;
			string Fritekst = "" ;
			string Side="";
			// Layout anchors in page coordinates: y2 is 135 (team name boxes), y3 is 220 (team
			// label boxes), y4 is 325 (score tables), y5 is 600 (extra-round grid and footer base)
			// and y7 is 1080 (free text).
			int x1 = 40;
			int y1 = 60;
			int y2 = y1+75; 
			int y3 = y1+160;
			int y4 = 325;
			float y5 = 600;
			float y6 = 620;
			int y7 = 1080;

			// Box1 is the outer frame width, so the frame spans x 40 to 790, matching the top rule
			// drawn to x 790.
			int Box1 = 750;

			// Box2 by Box2_2 gives each team box a size of 360 by 80.
			int Box2 = 360;
			int Box2_2 = y1+20;

			// Score tables are drawn Box3-5 = 350 wide. The right table starts at x1+Box3+30 =
			// 425.
			int Box3 = 355;
		   int Box3_2 = 160;

			int I = Fra;
			// The connection stays open through the dialog and the whole Print call, because the
			// page handler queries it on every page.
			OleDbConnection myConnection = new OleDbConnection(Connectionstring);
			myConnection.Open();

			// The pens are created once and captured by the page handler, so every page reuses the
			// same instances.
			Pen penOrange = new Pen(Color.OrangeRed, 2);
			Pen penBlue = new Pen(Color.Blue, 2);
			Pen penGray = new Pen(Color.Gray, 2);
			Pen penLightBlue = new Pen(Color.DeepSkyBlue, 2);
			Pen blackPen = new Pen(Color.Black, 2);
			Pen blackPen2 = new Pen(Color.DimGray, 3);	
			Pen penLightOrange = new Pen(Color.Orange, 2);
			Pen penDarkBlue = new Pen(Color.DarkBlue, 2);

         if(Opsjon == 0)
         {
            if(radioButton49.Checked == true)
            {
					Lagre_Kampoppsett_BaneValg(0);
            }
         }
         else
         {
				Lagre_Kampoppsett_BaneValg(1);
         }
         
			// Portrait orientation is set on the default page settings before the dialog opens. If
			// the dialog is cancelled, no handler is attached, nothing prints, and the method only
			// closes the connection.
			PrintDocument pd = new PrintDocument();
			PrintDialog dlg = new PrintDialog();
			dlg.Document = pd;

			pd.DefaultPageSettings.Landscape = false;
			DialogResult result = dlg.ShowDialog();

			if (result == DialogResult.OK)
			{

				// The lambda captures the locals and the connection. It is invoked once per page,
				// and the next call happens only while HasMorePages is set to true.
				pd.PrintPage += (sender1, e1) =>
				{

					// Each page selects the row whose PrintOrder equals the current Teller. On the
					// third page, for example, it asks for PrintOrder=3 in the current pool.
					QueryString1 = "Select * from Kampoppsett1 where PuljeNr=" + Pulje + " AND PrintOrder=" + Teller;
					OleDbCommand command = myConnection.CreateCommand();
					command.CommandText = QueryString1;
					OleDbDataReader adr= command.ExecuteReader(CommandBehavior.Default);
					// When no row matches, nothing is drawn and HasMorePages keeps its default of
					// false, so printing stops after this page. That page may still carry the free
					// text drawn further down.
					if (adr.HasRows == true)
					{
						adr.Read();
						// Header layout: the title sits at (50,30) with the "D20" mark at x 750.
						// Three info rows sit at y 70, 90 and 110, in columns at x 50, 340 and
						// 640.
						e1.Graphics.DrawString("Dommerskjema for "  + Type_Spill, new Font("Arial", 14), new System.Drawing.SolidBrush(Color.Black), new RectangleF(50, 30, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
						e1.Graphics.DrawString("D20",new Font("Arial", 10), new System.Drawing.SolidBrush(Color.Black), new RectangleF(750, 30, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
						e1.Graphics.DrawString("Dato / Date " + TurneringsDato, new Font("Arial", 11), new System.Drawing.SolidBrush(Color.Black), new RectangleF(x1+10, y1+10, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
						e1.Graphics.DrawString("Pulje/Group: " + Pulje, new Font("Arial", 11), new System.Drawing.SolidBrush(Color.Black), new RectangleF(x1+300, y1+10, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
						e1.Graphics.DrawString("KampNr : " + Convert.ToString(adr["KampNr"]), new Font("Arial", 11), new System.Drawing.SolidBrush(Color.Black), new RectangleF(x1+600, y1+10, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
						e1.Graphics.DrawString("Kamptid : kl. " + Convert.ToString(adr["KampTid"]), new Font("Arial", 11), new System.Drawing.SolidBrush(Color.Black), new RectangleF(x1+10, y1+30, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
						e1.Graphics.DrawString("Klasse : " + Klasse, new Font("Arial", 11), new System.Drawing.SolidBrush(Color.Black), new RectangleF(x1+300, y1+30, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
						e1.Graphics.DrawString("Bane : " + Convert.ToString(adr["BaneNavn1"]), new Font("Arial", 11), new System.Drawing.SolidBrush(Color.Black), new RectangleF(x1+600, y1+30, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
						e1.Graphics.DrawString("Turnering/Sted : " + Turnerings_Sted, new Font("Arial", 11), new System.Drawing.SolidBrush(Color.Black), new RectangleF(x1+10, y1+50, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
						// The frame runs from y 60 to 990 because its height is y5+330 = 930. The
						// float height selects the float overload of DrawRectangle.
						e1.Graphics.DrawRectangle(blackPen, x1, y1, Box1, y5 + 330);
						// The two 80-high team boxes sit at y 135 to 215. The left one starts at x
						// 45; the right one starts at x 420 (40+360+20).
						e1.Graphics.DrawRectangle(blackPen, x1+5, y2, Box2, Box2_2);
						e1.Graphics.DrawRectangle(blackPen, x1+Box2+20, y2, Box2, Box2_2);
						// When checkBox10 is checked the team boxes stay empty. Otherwise the HLag
						// value is written at x 200 and the BLag value at x 550.
						if(checkBox10.Checked == false) 
						{
							e1.Graphics.DrawString(Convert.ToString(adr["HLag"]), new Font("Arial", 12), new System.Drawing.SolidBrush(Color.Black), new RectangleF(200, y2+10, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
							// For the "Individuelt spill" pool option, a second line at y 185
							// shows Klubb_Valg, which is read straight after Hent_KlubbNavn is
							// called with the same HLag value. The call must therefore come first.
							if(Pulje_Opsjon.Equals("Individuelt spill"))
							{
								Hent_KlubbNavn(Convert.ToString(adr["HLag"]));
								e1.Graphics.DrawString(Klubb_Valg, new Font("Arial", 12), new System.Drawing.SolidBrush(Color.Black), new RectangleF(200, y2+50, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
							}
							e1.Graphics.DrawString(Convert.ToString(adr["BLag"]), new Font("Arial", 12), new System.Drawing.SolidBrush(Color.Black), new RectangleF(550, y2+10, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
							if(Pulje_Opsjon.Equals("Individuelt spill"))
							{
								Hent_KlubbNavn(Convert.ToString(adr["BLag"]));
								e1.Graphics.DrawString(Klubb_Valg, new Font("Arial", 12), new System.Drawing.SolidBrush(Color.Black), new RectangleF(550, y2+50, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
							}
						}
						// A second pair of boxes sits at y 220 to 300 to hold the team labels
						// chosen in the branches below.
						e1.Graphics.DrawRectangle(blackPen, x1+5, y3, Box2, Box2_2);
						e1.Graphics.DrawRectangle(blackPen, x1+Box2+20, y3, Box2, Box2_2);
						// A horizontal rule at y 130 spans the frame. The vertical DimGray divider
						// at x 412 (40+360+12) runs from there to y 850 and splits the sheet into
						// a left and a right half.
						e1.Graphics.DrawLine(blackPen, x1, y2-5, 790, y2-5);
						e1.Graphics.DrawLine(blackPen2, x1+Box2+12, y2-5, x1+Box2+12, y5+250);
						// Column headings are placed at y 325 and 345, starting at x 65 on the
						// left and x 440 on the right. The spacing inside the strings lines the
						// words up over the columns split at x 190 and 300, and at x 580 and 690.
						e1.Graphics.DrawString("Poeng for               Poeng                 Over-", new Font("Arial", 12), new System.Drawing.SolidBrush(Color.Black), new RectangleF(x1+25, y4, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
						e1.Graphics.DrawString("ord. omgang           Totalt                  tramp", new Font("Arial", 12), new System.Drawing.SolidBrush(Color.Black), new RectangleF(x1+25, y4+20, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
						e1.Graphics.DrawString("Poeng for                Poeng                Over-", new Font("Arial", 12), new System.Drawing.SolidBrush(Color.Black), new RectangleF(x1+400, y4, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
						e1.Graphics.DrawString("ord. omgang            Totalt                 tramp", new Font("Arial", 12), new System.Drawing.SolidBrush(Color.Black), new RectangleF(x1+400, y4+20, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));

						// The ToUpper comparison makes the game-type check case-insensitive.
						// Boccia reads radioButton39 and radioButton43, other types read
						// radioButton41 and radioButton45, and both branches draw the same grid
						// shapes.
						if(Type_Spill.ToUpper() == "BOCCIA")
                  {
							// When checked, the short tables are drawn 350 by 175, covering y 310
							// to 485. Their column lines stop at y 485.
							if(radioButton39.Checked == true)
							{
								e1.Graphics.DrawRectangle(blackPen, x1+10, y4-15, Box3-5, Box3_2+15);
								e1.Graphics.DrawRectangle(blackPen, x1+Box3+30, y4-15, Box3-5, Box3_2+15);
								e1.Graphics.DrawLine(blackPen, x1+150, y4-15, x1+150, y4+160);
								e1.Graphics.DrawLine(blackPen, x1+260, y4-15, x1+260, y4+160);
								e1.Graphics.DrawLine(blackPen, x1+540, y4-15, x1+540, y4+160);
								e1.Graphics.DrawLine(blackPen, x1+650, y4-15, x1+650, y4+160);
							}
							else
							{
								// Otherwise the tables are drawn 235 high (y 310 to 545), with two
								// extra row lines at y 485 and 515 and column lines extended to y
								// 545.
								e1.Graphics.DrawRectangle(blackPen, x1+10, y4-15, Box3-5, 235);
								e1.Graphics.DrawRectangle(blackPen, x1+Box3+30, y4-15, Box3-5, 235);
								e1.Graphics.DrawLine(blackPen, x1+10, y4+160, x1+Box3+5, y4+160);
								e1.Graphics.DrawLine(blackPen, x1+10, y4+190, x1+Box3+5, y4+190);
								e1.Graphics.DrawLine(blackPen, x1+Box3+30, y4+160, 775, y4+160);
								e1.Graphics.DrawLine(blackPen, x1+Box3+30, y4+190, 775, y4+190);
								e1.Graphics.DrawLine(blackPen, x1+150, y4-15, x1+150, y4+220);
								e1.Graphics.DrawLine(blackPen, x1+260, y4-15, x1+260, y4+220);
								e1.Graphics.DrawLine(blackPen, x1+540, y4-15, x1+540, y4+220);
								e1.Graphics.DrawLine(blackPen, x1+650, y4-15, x1+650, y4+220);
							}
							// The left label is red in both cases. The radio button only picks
							// whether the right label is blue or yellow; both labels are drawn at
							// y 230.
							if(radioButton43.Checked == true)
							{
								e1.Graphics.DrawString("Rødt lag", new Font("Arial", 12), new System.Drawing.SolidBrush(Color.Black), new RectangleF(200, y3+10, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
								e1.Graphics.DrawString("Blått lag", new Font("Arial", 12), new System.Drawing.SolidBrush(Color.Black), new RectangleF(550, y3+10, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
							}
							else
							{
								e1.Graphics.DrawString("Rødt lag", new Font("Arial", 12), new System.Drawing.SolidBrush(Color.Black), new RectangleF(200, y3+10, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
								e1.Graphics.DrawString("Gult lag", new Font("Arial", 12), new System.Drawing.SolidBrush(Color.Black), new RectangleF(550, y3+10, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
							}
                  }
                  else
                  {
							// This repeats the Boccia geometry, keyed to radioButton41 instead of
							// radioButton39.
							if(radioButton41.Checked == true)
							{
								e1.Graphics.DrawRectangle(blackPen, x1+10, y4-15, Box3-5, Box3_2+15);
								e1.Graphics.DrawRectangle(blackPen, x1+Box3+30, y4-15, Box3-5, Box3_2+15);
								e1.Graphics.DrawLine(blackPen, x1+150, y4-15, x1+150, y4+160);
								e1.Graphics.DrawLine(blackPen, x1+260, y4-15, x1+260, y4+160);
								e1.Graphics.DrawLine(blackPen, x1+540, y4-15, x1+540, y4+160);
								e1.Graphics.DrawLine(blackPen, x1+650, y4-15, x1+650, y4+160);
							}
							else
							{
								e1.Graphics.DrawRectangle(blackPen, x1+10, y4-15, Box3-5, 235);
								e1.Graphics.DrawRectangle(blackPen, x1+Box3+30, y4-15, Box3-5, 235);
								e1.Graphics.DrawLine(blackPen, x1+150, y4-15, x1+150, y4+220);
								e1.Graphics.DrawLine(blackPen, x1+260, y4-15, x1+260, y4+220);
								e1.Graphics.DrawLine(blackPen, x1+540, y4-15, x1+540, y4+220);
								e1.Graphics.DrawLine(blackPen, x1+650, y4-15, x1+650, y4+220);
								e1.Graphics.DrawLine(blackPen, x1+10, y4+160, x1+Box3+5, y4+160);
								e1.Graphics.DrawLine(blackPen, x1+10, y4+190, x1+Box3+5, y4+190);
								e1.Graphics.DrawLine(blackPen, x1+Box3+30, y4+160, 775, y4+160);
								e1.Graphics.DrawLine(blackPen, x1+Box3+30, y4+190, 775, y4+190);
							}

							// Here the right label is yellow when radioButton45 is checked and
							// white otherwise.
							if(radioButton45.Checked == true)
							{
								e1.Graphics.DrawString("Rødt lag", new Font("Arial", 12), new System.Drawing.SolidBrush(Color.Black), new RectangleF(200, y3+10, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
								e1.Graphics.DrawString("Gult lag", new Font("Arial", 12), new System.Drawing.SolidBrush(Color.Black), new RectangleF(550, y3+10, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
							}
							else
							{
								e1.Graphics.DrawString("Rødt lag", new Font("Arial", 12), new System.Drawing.SolidBrush(Color.Black), new RectangleF(200, y3+10, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
								e1.Graphics.DrawString("Hvitt lag", new Font("Arial", 12), new System.Drawing.SolidBrush(Color.Black), new RectangleF(550, y3+10, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
							}
                  }
						// Four row lines at y 365, 395, 425 and 455 are drawn in both tables for
						// every variant. They sit above the short-table bottom at y 485.
						e1.Graphics.DrawLine(blackPen, x1+10, y4+40, x1+Box3+5, y4+40);
						e1.Graphics.DrawLine(blackPen, x1+10, y4+70, x1+Box3+5, y4+70);
						e1.Graphics.DrawLine(blackPen, x1+10, y4+100, x1+Box3+5, y4+100);
						e1.Graphics.DrawLine(blackPen, x1+10, y4+130, x1+Box3+5, y4+130);
						e1.Graphics.DrawLine(blackPen, x1+Box3+30, y4+40, 775, y4+40);
						e1.Graphics.DrawLine(blackPen, x1+Box3+30, y4+70, 775, y4+70);
						e1.Graphics.DrawLine(blackPen, x1+Box3+30, y4+100, 775, y4+100);
						e1.Graphics.DrawLine(blackPen, x1+Box3+30, y4+130, 775, y4+130);
						// Checking checkBox12 leaves out the whole extra-round section, while the
						// footer below keeps its fixed positions.
						if(checkBox12.Checked == true) 
						{
						}
						else 
						{
							// The two-line headings sit just above the grid, at y 562 and 580.
							e1.Graphics.DrawString("Poeng for", new Font("Arial", 12), new System.Drawing.SolidBrush(Color.Black), new RectangleF(x1+25, y5-38, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
							e1.Graphics.DrawString("ekstra omgang", new Font("Arial", 12), new System.Drawing.SolidBrush(Color.Black), new RectangleF(x1+25, y5-20, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
							e1.Graphics.DrawString("Poeng for", new Font("Arial", 12), new System.Drawing.SolidBrush(Color.Black), new RectangleF(x1+400, y5-38, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
							e1.Graphics.DrawString("ekstra omgang", new Font("Arial", 12), new System.Drawing.SolidBrush(Color.Black), new RectangleF(x1+400, y5-20, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
							// The grid covers y 600 to 720, with row lines every 30, which gives
							// four rows per side. Vertical lines fall at x 50, 190, 300 and 400 on
							// the left, and at x 425, 580, 690 and 775 on the right.
							e1.Graphics.DrawLine(blackPen, x1+10, y5, x1+10, y5+120);
							e1.Graphics.DrawLine(blackPen, x1+150, y5, x1+150, y5+120);
							e1.Graphics.DrawLine(blackPen, x1+260, y5, x1+260, y5+120);
							e1.Graphics.DrawLine(blackPen, x1+Box3+5, y5, x1+Box3+5, y5+120);
							e1.Graphics.DrawLine(blackPen, x1+Box3+30, y5, x1+Box3+30, y5+120);
							e1.Graphics.DrawLine(blackPen, x1+540, y5, x1+540, y5+120);
							e1.Graphics.DrawLine(blackPen, x1+650, y5, x1+650, y5+120);
							e1.Graphics.DrawLine(blackPen, 775, y5, 775, y5+120);
							e1.Graphics.DrawLine(blackPen, x1+10, y5, x1+Box3+5, y5);
							e1.Graphics.DrawLine(blackPen, x1+10, y5+30, x1+Box3+5, y5+30);
							e1.Graphics.DrawLine(blackPen, x1+10, y5+60, x1+Box3+5, y5+60);
							e1.Graphics.DrawLine(blackPen, x1+10, y5+90, x1+Box3+5, y5+90);
							e1.Graphics.DrawLine(blackPen, x1+10, y5+120, x1+Box3+5, y5+120);
							e1.Graphics.DrawLine(blackPen, x1+Box3+30, y5, 775, y5);
							e1.Graphics.DrawLine(blackPen, x1+Box3+30, y5+30, 775, y5+30);
							e1.Graphics.DrawLine(blackPen, x1+Box3+30, y5+60, 775, y5+60);
							e1.Graphics.DrawLine(blackPen, x1+Box3+30, y5+90, 775, y5+90);
							e1.Graphics.DrawLine(blackPen, x1+Box3+30, y5+120, 778, y5+120);
						}
						// The footer is anchored to y5, so its place does not depend on the
						// options above. Final scores sit at y 750, with a rule at 775. Leader
						// signatures sit at y 810 and 825, with a rule at 850. The result line
						// sits at y 875, with a rule at 900. Referee lines sit at y 925 and 950,
						// and start and end times at y 1020.
						e1.Graphics.DrawString("Sluttpoeng : ..........................                                      Sluttpoeng: ............................", new Font("Arial", 12), new System.Drawing.SolidBrush(Color.Black), new RectangleF(x1+25, y5+150, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
						e1.Graphics.DrawLine(blackPen, x1, y5+175, 785, y5+175);		
						e1.Graphics.DrawString("                   ....................................                                 ......................................", new Font("Arial", 12), new System.Drawing.SolidBrush(Color.Black), new RectangleF(x1+25, y5+210, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
						e1.Graphics.DrawString("                      Underskrift lagleder                                       Underskrift lagleder", new Font("Arial", 12), new System.Drawing.SolidBrush(Color.Black), new RectangleF(x1+25, y5+225, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
						e1.Graphics.DrawLine(blackPen, x1, y5+250, 785, y5+250);		
						e1.Graphics.DrawString("Resultat:             -                                                     Vinner: ............................................", new Font("Arial", 12), new System.Drawing.SolidBrush(Color.Black), new RectangleF(x1+25, y5+275, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
						e1.Graphics.DrawLine(blackPen, x1, y5+300, 785, y5+300);		
						e1.Graphics.DrawString("Dommer:", new Font("Arial", 12), new System.Drawing.SolidBrush(Color.Black), new RectangleF(x1+25, y5+325, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
						e1.Graphics.DrawString("Dommernummer: .............................                          Sign. : ......................................", new Font("Arial", 12), new System.Drawing.SolidBrush(Color.Black), new RectangleF(x1+25, y5+350, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
						e1.Graphics.DrawString("Kampstart: .............................                          Kampslutt : ......................................", new Font("Arial", 12), new System.Drawing.SolidBrush(Color.Black), new RectangleF(x1+25, y5+420, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));

						// Example with Antall_Kamper_ValgtBane = 3: Teller goes 1→2 and then 2→3,
						// each requesting another page. It then goes 3→4, which equals 3+1 and
						// ends the job after three pages.
						Teller++;
						// If Antall_Kamper_ValgtBane is 0 or less, Teller (at least 2 here) never
						// equals the target. Pages then continue until a query finds no row.
						if(Teller==Antall_Kamper_ValgtBane+1) 
						{
							e1.HasMorePages = false;
						}
						else
						{
							e1.HasMorePages=true;
							I++;
						}
					}
					// The reader is closed on both the match and no-match paths, before the
					// free-text query runs on the same connection.
					adr.Close();
					// When checkBox20 is checked, the pool's Fritekst value is printed at y 1080,
					// below the frame bottom at 990. It is queried and drawn on every page,
					// including a final page with no match row.
					if(checkBox20.Checked == true) 
					{
						OleDbCommand command1 = myConnection.CreateCommand();
						command1.CommandText = "SELECT * FROM Puljedata Where PuljeNr =" + Pulje;
						OleDbDataReader adr1= command1.ExecuteReader(CommandBehavior.Default);

						if (adr1.HasRows == true)
						{
							adr1.Read() ;
							e1.Graphics.DrawString(Convert.ToString(adr1["Fritekst"]), new Font("Arial", 10), new System.Drawing.SolidBrush(Color.Black), new RectangleF(x1+15, y7, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
						}
						adr1.Close();
					}
				};

				// Print runs the handler page by page on this thread. Any exception thrown while
				// printing, including from the queries inside the handler, lands here and is shown
				// in a message box instead of propagating.
				try 
				{
					pd.Print();
				}
				catch(System.Exception ex) 
				{
					MessageBox.Show(ex.Message, "Obs, noe gikk feil med rapporten!",MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			// The connection is closed only after Print has returned, or straight away if the
			// dialog was cancelled.
			myConnection.Close();
		}

	}
}
