/*
 * Prints one referee scoresheet page per match, for a range of match numbers in the current group,
 * through a Windows print dialog and a PrintDocument. After the user confirms the dialog, Print
 * raises PrintPage once per page. Each call runs a query against an OLE DB connection opened at
 * the start and shared by every page. It reads the match's first row and draws the header, team
 * boxes, score grids and signature area. The counters captured by the handler move it to the next
 * match number until the last one in the range is printed. Form controls (radio buttons and check
 * boxes) pick the sort order, which team colours are named, how many score rows are drawn, and
 * whether team names, the extra-round grid and a group free text appear.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing.Printing;

namespace SolvaNix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Fra and Til are the first and last match numbers to print, inclusive. Opsjon is passed
        /// on to Lagre_Kampoppsett2 and picks the query branch. Pages come out in match-number
        /// order, one per number, while each number finds a row.
        /// </summary>
        public void Dommerskjema10(int Fra, int Til, int Opsjon)
        {
            // Declared outside the page handler so the lambda captures it. It is rebuilt on every
            // page before it is used.
            string QueryString1 = "";
            int X = 0;
            int LF = 0;
            String T1 = "";
            String T2 = "";
            // Left edge of the outer frame. Most x coordinates below are offsets from it. With the
            // printer's default page unit of a hundredth of an inch, 40 is a 0.4 inch margin.
            int x1 = 40;
            // Top of the outer frame. y2 = 135 is the top of the team-name boxes and y3 = 220 the
            // top of the team-colour boxes below them.
            int y1 = 60;
            int y2 = y1 + 75;
            int y3 = y1 + 160;
            // Baseline of the regular-round score grid. Its two heading lines sit at 325 and 345,
            // and its boxes start 15 above at 310.
            int y4 = 325;
            // Top of the extra-round grid, at 600. The footer rows are placed at fixed offsets
            // from it. Because it is a float, every DrawLine and RectangleF call that uses it goes
            // through the float overloads.
            float y5 = 600.0F;
            float y6 = 620.0F;
            // Vertical position of the optional group free text, near the bottom of the page.
            int y7 = 1080;
            // Width of the outer frame: 40 + 750 gives a right edge at 790, which matches the end
            // of the full-width horizontal rules.
            int Box1 = 750;
            int Box2 = 1000;
            // Each team box is 360 wide and Box2_2 = 80 high. The left box spans 45 to 405 and the
            // right box starts at 40 + 360 + 20 = 420.
            int Box2_1 = 360;
            int Box2_2 = (y1 + 20);
            int Teller = Fra - 1;
            int I = Fra;
            // Score-grid sizes. Each grid box is Box3 - 5 = 350 wide. The left box runs from 50 to
            // 400 and the right box starts at 40 + 355 + 30 = 425. The short grid is Box3_2 + 15 =
            // 175 high.
            int Box3 = 355;
            int Box3_2 = 160;
            // One connection serves every page's queries. It is opened before the dialog is shown
            // and closed after Print returns in the OK branch.
            OleDbConnection myConnection = new OleDbConnection(Connectionstring);
            myConnection.Open();
            Pen OrangeRedpen = new Pen(Color.OrangeRed, 2);
            Pen Bluepen = new Pen(Color.Blue, 2);
            Pen grayPen = new Pen(Color.Gray, 2);
            Pen Skypen = new Pen(Color.DeepSkyBlue, 2);
            Pen blackPen = new Pen(Color.Black, 2);
            Pen blackPen2 = new Pen(Color.DimGray, 3);
            Pen OrangePen = new Pen(Color.Orange, 2);
            Pen darkBluePen = new Pen(Color.DarkBlue, 2);

            // The dialog edits the settings of this document, so the chosen printer applies when
            // p.Print() runs.
            PrintDocument p = new PrintDocument();
            PrintDialog pd1 = new PrintDialog();
            pd1.Document = p;

            // Portrait layout. All fixed coordinates below assume a page about 800 wide and over
            // 1080 tall in page units.
            p.DefaultPageSettings.Landscape = false;

            // Nothing is printed unless the user confirms. The page handler is attached only
            // inside this branch.
            DialogResult result = pd1.ShowDialog();
            if (result == DialogResult.OK)
            {
                // Raised once per page while Print runs. Setting e1.HasMorePages to true asks for
                // another call. When it is left false, printing ends after this page.
                p.PrintPage += delegate (object sender1, PrintPageEventArgs e1)
                {
                    // Opsjon 0 and 1 build identical queries and differ only in the value
                    // forwarded to Lagre_Kampoppsett2.
                    if (Opsjon == 0)
                    {
                        // radioButton49 sorts by day and match time. Otherwise the course number
                        // is a tie-breaker between them. Only the first row is read, so the order
                        // matters only when one match number has several rows in the group.
                        if (radioButton49.Checked == true)
                        {
                            // Called on every page, before the query, with the same range and
                            // option each time. The query reads Kampoppsett1 only after this call
                            // returns.
                            Lagre_Kampoppsett2(Fra, Til, Opsjon);
                            QueryString1 = "Select * from Kampoppsett1 where PuljeNr=" + Pulje.ToString() +
                                " AND KampNr=" + I.ToString() + " Order By Dag asc, Kamptid asc";
                        }
                        else
                        {
                            Lagre_Kampoppsett2(Fra, Til, Opsjon);
                            QueryString1 = "Select * from Kampoppsett1 where PuljeNr=" + Pulje.ToString() +
                                            " AND KampNr=" + I.ToString() + " Order By Dag asc, Banenr asc, Kamptid asc";
                        }
                    }
                    else if (Opsjon == 1)
                    {
                        if (radioButton49.Checked == true)
                        {
                            Lagre_Kampoppsett2(Fra, Til, Opsjon);
                            QueryString1 = "Select * from Kampoppsett1 where PuljeNR=" + Pulje.ToString() +
                                            " AND KampNr=" + I.ToString() + " Order By Dag asc, Kamptid asc";
                        }
                        else
                        {
                            Lagre_Kampoppsett2(Fra, Til, Opsjon);
                            QueryString1 = "Select * from Kampoppsett1 where PuljeNr=" + Pulje.ToString() +
                                            " AND KampNr=" + I.ToString() + " Order By Dag asc, Banenr asc, Kamptid asc";
                        }
                    }

                    OleDbCommand myCommand1 = myConnection.CreateCommand();
                    myCommand1.CommandText = QueryString1;
                    OleDbDataReader myReader1 = myCommand1.ExecuteReader(CommandBehavior.Default);

                    if (myReader1.HasRows == true)
                    {
                        // Moves to the first matching row. All match fields on the page come from
                        // this single row.
                        myReader1.Read();
                        // Each text is placed by the top-left corner of a layout rectangle as
                        // large as the printable area, so it wraps only if it runs past that
                        // width.
                        e1.Graphics.DrawString("Dommerskjema for " + Type_Spill, new Font("Arial", 14),
                                new SolidBrush(Color.Black), new RectangleF(50, 30, p.DefaultPageSettings.PrintableArea.Width,
                                p.DefaultPageSettings.PrintableArea.Height));
                        // Fixed form code in the top-right corner, outside the outer frame.
                        e1.Graphics.DrawString("D10", new Font("Arial", 10),
                            new SolidBrush(Color.Black), new RectangleF(750, 30, p.DefaultPageSettings.PrintableArea.Width,
                            p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Dato / Date " + TurneringsDato, new Font("Arial", 11),
                               new SolidBrush(Color.Black), new RectangleF(x1 + 10, y1 + 10, p.DefaultPageSettings.PrintableArea.Width,
                               p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Pulje/Group: " + Pulje.ToString(), new Font("Arial", 11),
                            new SolidBrush(Color.Black), new RectangleF(x1 + 300, y1 + 10, p.DefaultPageSettings.PrintableArea.Width,
                            p.DefaultPageSettings.PrintableArea.Height));
                        // The header has three rows at y1 + 10, + 30 and + 50. Each row has
                        // columns at x1 + 10, + 300 and + 600.
                        e1.Graphics.DrawString("KampNr : " + myReader1["KampNr"].ToString(), new Font("Arial", 11),
                            new SolidBrush(Color.Black), new RectangleF(x1 + 600, y1 + 10, p.DefaultPageSettings.PrintableArea.Width,
                            p.DefaultPageSettings.PrintableArea.Height));

                        e1.Graphics.DrawString("Kamptid : kl. " + myReader1["KampTid"].ToString(), new Font("Arial", 11),
                               new SolidBrush(Color.Black), new RectangleF(x1 + 10, y1 + 30, p.DefaultPageSettings.PrintableArea.Width,
                               p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Klasse : " + Klasse, new Font("Arial", 11),
                               new SolidBrush(Color.Black), new RectangleF(x1 + 300, y1 + 30, p.DefaultPageSettings.PrintableArea.Width,
                               p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Bane : " + myReader1["BaneNavn1"].ToString(), new Font("Arial", 11),
                               new SolidBrush(Color.Black), new RectangleF(x1 + 600, y1 + 30, p.DefaultPageSettings.PrintableArea.Width,
                               p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Turnering/Sted : " + Turnerings_Sted, new Font("Arial", 11),
                               new SolidBrush(Color.Black), new RectangleF(x1 + 10, y1 + 50, p.DefaultPageSettings.PrintableArea.Width,
                               p.DefaultPageSettings.PrintableArea.Height));

                        // Outer frame from (40, 60), 750 wide and 600 + 330 = 930 high, so its
                        // bottom edge is at 990.
                        e1.Graphics.DrawRectangle(blackPen, x1, y1, Box1, y5 + 330);

                        // Upper pair of boxes for the two team names. The lower pair at y3 holds
                        // the team colours.
                        e1.Graphics.DrawRectangle(blackPen, x1 + 5, y2, Box2_1, Box2_2);
                        e1.Graphics.DrawRectangle(blackPen, x1 + Box2_1 + 20, y2, Box2_1, Box2_2);
                        // When checkBox10 is checked, the team names stay blank so they can be
                        // written by hand.
                        if (checkBox10.Checked == false)
                        {
                            e1.Graphics.DrawString(myReader1["HLag"].ToString(), new Font("Arial", 12),
                                   new SolidBrush(Color.Black), new RectangleF(200, y2 + 10, p.DefaultPageSettings.PrintableArea.Width,
                                   p.DefaultPageSettings.PrintableArea.Height));
                            e1.Graphics.DrawString(myReader1["BLag"].ToString(), new Font("Arial", 12),
                                   new SolidBrush(Color.Black), new RectangleF(550, y2 + 10, p.DefaultPageSettings.PrintableArea.Width,
                                   p.DefaultPageSettings.PrintableArea.Height));
                        }
                        e1.Graphics.DrawRectangle(blackPen, x1 + 5, y3, Box2_1, Box2_2);
                        e1.Graphics.DrawRectangle(blackPen, x1 + Box2_1 + 20, y3, Box2_1, Box2_2);
                        // Rule across the frame just above the team boxes, at 130. The thicker
                        // gray divider below separates the two halves of the sheet from 130 down
                        // to 850. It sits at 412, between the left box ending at 405 and the right
                        // box starting at 420.
                        e1.Graphics.DrawLine(blackPen, x1, y2 - 5, 790, y2 - 5);
                        e1.Graphics.DrawLine(blackPen2, x1 + Box2_1 + 12, y2 - 5, x1 + Box2_1 + 12, y5 + 250);

                        // Column headings for each half: points per regular round, running total,
                        // and oversteps. The spaces in the strings line them up over the columns
                        // at x1 + 150 and x1 + 260 (and x1 + 540 and x1 + 650 on the right).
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
                        // The game type is upper-cased before comparing, so any capitalisation of
                        // "boccia" picks this branch.
                        if (Type_Spill.ToUpper() == "BOCCIA")
                        {
                            // Short grid: the box ends at 485. With the row lines at 365, 395, 425
                            // and 455 drawn later, that gives a heading row plus four score rows
                            // per team.
                            if (radioButton39.Checked == true)
                            {
                                e1.Graphics.DrawRectangle(blackPen, x1 + 10, y4 - 15, Box3 - 5, Box3_2 + 15);
                                e1.Graphics.DrawRectangle(blackPen, x1 + Box3 + 30, y4 - 15, Box3 - 5, Box3_2 + 15);
                                e1.Graphics.DrawLine(blackPen, x1 + 150, y4 - 15, x1 + 150, y4 + 160);
                                e1.Graphics.DrawLine(blackPen, x1 + 260, y4 - 15, x1 + 260, y4 + 160);
                                e1.Graphics.DrawLine(blackPen, x1 + 540, y4 - 15, x1 + 540, y4 + 160);
                                e1.Graphics.DrawLine(blackPen, x1 + 650, y4 - 15, x1 + 650, y4 + 160);
                            }
                            else   // kampflyter
                            {
                                // Tall grid: 60 more height (box to 545) and extra row lines at
                                // 485 and 515 give six score rows per team. The column lines are
                                // lengthened to 545 to match.
                                e1.Graphics.DrawRectangle(blackPen, x1 + 10, y4 - 15, Box3 - 5, Box3_2 + 15+60);
                                e1.Graphics.DrawRectangle(blackPen, x1 + Box3 + 30, y4 - 15, Box3 - 5, Box3_2 + 15+60);
                                e1.Graphics.DrawLine(blackPen, x1 + 10, y4 + 160, x1 + Box3 + 5, y4 + 160);
                                e1.Graphics.DrawLine(blackPen, x1 + 10, y4 + 190, x1 + Box3 + 5, y4 + 190);
                                e1.Graphics.DrawLine(blackPen, x1 + Box3 + 30, y4 + 160, 775, y4 + 160);
                                e1.Graphics.DrawLine(blackPen, x1 + Box3 + 30, y4 + 190, 775, y4 + 190);
                                e1.Graphics.DrawLine(blackPen, x1 + 150, y4 - 15, x1 + 150, y4 + 220);
                                e1.Graphics.DrawLine(blackPen, x1 + 260, y4 - 15, x1 + 260, y4 + 220);
                                e1.Graphics.DrawLine(blackPen, x1 + 540, y4 - 15, x1 + 540, y4 + 220);
                                e1.Graphics.DrawLine(blackPen, x1 + 650, y4 - 15, x1 + 650, y4 + 220);
                            }

                            // Picks the colour names printed in the lower team boxes. For boccia
                            // the second team is blue or yellow, and the first is always red.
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
                        else
                        {
                            // The same short or tall grid choice as above for other game types,
                            // controlled by radioButton41 instead.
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
                                e1.Graphics.DrawRectangle(blackPen, x1 + 10, y4 - 15, Box3 - 5, Box3_2 + 15 + 60);
                                e1.Graphics.DrawRectangle(blackPen, x1 + Box3 + 30, y4 - 15, Box3 - 5, Box3_2 + 15 + 60);

                                e1.Graphics.DrawLine(blackPen, x1 + 150, y4 - 15, x1 + 150, y4 + 220);
                                e1.Graphics.DrawLine(blackPen, x1 + 260, y4 - 15, x1 + 260, y4 + 220);
                                e1.Graphics.DrawLine(blackPen, x1 + 540, y4 - 15, x1 + 540, y4 + 220);
                                e1.Graphics.DrawLine(blackPen, x1 + 650, y4 - 15, x1 + 650, y4 + 220);
                                e1.Graphics.DrawLine(blackPen, x1 + 10, y4 + 160, x1 + Box3 + 5, y4 + 160);
                                e1.Graphics.DrawLine(blackPen, x1 + 10, y4 + 190, x1 + Box3 + 5, y4 + 190);
                                e1.Graphics.DrawLine(blackPen, x1 + Box3 + 30, y4 + 160, 775, y4 + 160);
                                e1.Graphics.DrawLine(blackPen, x1 + Box3 + 30, y4 + 190, 775, y4 + 190);
                            }
                            // For other game types the second team is labelled yellow or white.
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

                        // Row lines shared by both grid heights, 30 apart from 365 to 455. They
                        // are drawn after the boxes so they lie over either variant.
                        e1.Graphics.DrawLine(blackPen, x1 + 10, y4 + 40, x1 + Box3 + 5, y4 + 40);
                        e1.Graphics.DrawLine(blackPen, x1 + 10, y4 + 70, x1 + Box3 + 5, y4 + 70);
                        e1.Graphics.DrawLine(blackPen, x1 + 10, y4 + 100, x1 + Box3 + 5, y4 + 100);
                        e1.Graphics.DrawLine(blackPen, x1 + 10, y4 + 130, x1 + Box3 + 5, y4 + 130);
                        e1.Graphics.DrawLine(blackPen, x1 + Box3 + 30, y4 + 40, 775, y4 + 40);
                        e1.Graphics.DrawLine(blackPen, x1 + Box3 + 30, y4 + 70, 775, y4 + 70);
                        e1.Graphics.DrawLine(blackPen, x1 + Box3 + 30, y4 + 100, 775, y4 + 100);
                        e1.Graphics.DrawLine(blackPen, x1 + Box3 + 30, y4 + 130, 775, y4 + 130);

                        // When checkBox12 is checked, the extra-round block is left out and the
                        // space stays empty. The footer below keeps the same position either way.
                        if (checkBox12.Checked == true)
                        {
                        }
                        else
                        {
                            // Labels for the extra round sit just above the grid top at 600, at
                            // 562 and 580.
                            e1.Graphics.DrawString("Poeng for", new Font("Arial", 12),
                                   new SolidBrush(Color.Black), new RectangleF(x1 + 25, y5 - 38, p.DefaultPageSettings.PrintableArea.Width,
                                   p.DefaultPageSettings.PrintableArea.Height));
                            e1.Graphics.DrawString("ekstra omgang", new Font("Arial", 12),
                                  new SolidBrush(Color.Black), new RectangleF(x1 + 25, (y5 - 20), p.DefaultPageSettings.PrintableArea.Width,
                                  p.DefaultPageSettings.PrintableArea.Height));
                            e1.Graphics.DrawString("Poeng for", new Font("Arial", 12),
                                   new SolidBrush(Color.Black), new RectangleF(x1 + 400, y5 - 38, p.DefaultPageSettings.PrintableArea.Width,
                                   p.DefaultPageSettings.PrintableArea.Height));
                            e1.Graphics.DrawString("ekstra omgang", new Font("Arial", 12),
                                   new SolidBrush(Color.Black), new RectangleF(x1 + 400, (y5 - 20), p.DefaultPageSettings.PrintableArea.Width,
                                   p.DefaultPageSettings.PrintableArea.Height));

                            e1.Graphics.DrawLine(blackPen, x1 + 10, y5, x1 + 10, y5 + 120);
                            e1.Graphics.DrawLine(blackPen, x1 + 150, y5, x1 + 150, y5 + 120);
                            e1.Graphics.DrawLine(blackPen, x1 + 260, y5, x1 + 260, y5 + 120);
                            e1.Graphics.DrawLine(blackPen, x1 + Box3 + 5, y5, x1 + Box3 + 5, y5 + 120);
                            e1.Graphics.DrawLine(blackPen, x1 + Box3 + 30, y5, x1 + Box3 + 30, y5 + 120);
                            e1.Graphics.DrawLine(blackPen, x1 + 540, y5, x1 + 540, y5 + 120);
                            e1.Graphics.DrawLine(blackPen, x1 + 650, y5, x1 + 650, y5 + 120);
                            e1.Graphics.DrawLine(blackPen, 775, y5, 775, y5 + 120);
                            e1.Graphics.DrawLine(blackPen, x1 + 10, y5, x1 + Box3 + 5, y5);
                            e1.Graphics.DrawLine(blackPen, x1 + 10, y5 + 30, x1 + Box3 + 5, y5 + 30);
                            e1.Graphics.DrawLine(blackPen, x1 + 10, y5 + 60, x1 + Box3 + 5, y5 + 60);
                            e1.Graphics.DrawLine(blackPen, x1 + 10, y5 + 90, x1 + Box3 + 5, y5 + 90);
                            e1.Graphics.DrawLine(blackPen, x1 + 10, y5 + 120, x1 + Box3 + 5, y5 + 120);
                            e1.Graphics.DrawLine(blackPen, x1 + Box3 + 30, y5, 775, y5);
                            e1.Graphics.DrawLine(blackPen, x1 + Box3 + 30, y5 + 30, 775, y5 + 30);
                            e1.Graphics.DrawLine(blackPen, x1 + Box3 + 30, y5 + 60, 775, y5 + 60);
                            e1.Graphics.DrawLine(blackPen, x1 + Box3 + 30, y5 + 90, 775, y5 + 90);
                            e1.Graphics.DrawLine(blackPen, x1 + Box3 + 30, y5 + 120, 778, y5 + 120);
                        }
                        // Footer rows for final score, team leader signatures, result and winner,
                        // and referee details. Each is a fixed offset from y5: final score at 750,
                        // rules at 775, 850 and 900, and signature lines at 810 and 825.
                        e1.Graphics.DrawString("Sluttpoeng : ..........................                                      Sluttpoeng: ............................", new Font("Arial", 12),
                                  new SolidBrush(Color.Black), new RectangleF(x1 + 25, y5 + 150, p.DefaultPageSettings.PrintableArea.Width,
                                  p.DefaultPageSettings.PrintableArea.Height));

                        // Full-width rule from the frame's left edge to 785.
                        e1.Graphics.DrawLine(blackPen, x1, y5 + 175, 785, y5 + 175);

                        e1.Graphics.DrawString("                   ....................................                                 ......................................", new Font("Arial", 12),
                                  new SolidBrush(Color.Black), new RectangleF(x1 + 25, y5 + 210, p.DefaultPageSettings.PrintableArea.Width,
                                  p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("                      Underskrift lagleder                                       Underskrift lagleder", new Font("Arial", 12),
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
                        e1.Graphics.DrawString("Dommernummer: .............................                          Sign. : ......................................", new Font("Arial", 12),
                                  new SolidBrush(Color.Black), new RectangleF(x1 + 25, y5 + 350, p.DefaultPageSettings.PrintableArea.Width,
                                  p.DefaultPageSettings.PrintableArea.Height));
                        // At 600 + 420 = 1020 this row falls below the outer frame's bottom edge
                        // of 990.
                        e1.Graphics.DrawString("Kampstart: .............................                          Kampslutt : ......................................", new Font("Arial", 12),
                                  new SolidBrush(Color.Black), new RectangleF(x1 + 25, y5 + 420, p.DefaultPageSettings.PrintableArea.Width,
                                  p.DefaultPageSettings.PrintableArea.Height));

                        // Ends the page range. With Fra = 3 and Til = 5, Teller starts at 2. The
                        // pages print matches 3, 4 and 5, and Teller reaches 5 on the third page,
                        // which stops the job. A Til below Fra never equals Teller after its first
                        // increment, so pages continue until a match number finds no row.
                        Teller = Teller + 1;
                        if (Teller == Til)
                        {
                            e1.HasMorePages = false;
                        }
                        else
                        {
                            e1.HasMorePages = true;
                            I = I + 1;
                        }
                    }
                    // Runs for every page, even one where the match query found no row. The
                    // group's free text is read from Puljedata with a new reader and drawn at y7
                    // when a row exists.
                    if (checkBox20.Checked == true)
                    {
                        OleDbCommand myCommand2 = myConnection.CreateCommand();
                        myCommand2.CommandText = "SELECT * FROM Puljedata Where PuljeNr =" + Pulje.ToString();

                        OleDbDataReader myReader2 = myCommand2.ExecuteReader(CommandBehavior.Default);

                        if (myReader2.HasRows == true)
                        {
                            myReader2.Read();
                            e1.Graphics.DrawString(myReader2["Fritekst"].ToString(), new Font("Arial", 10),
                                    new SolidBrush(Color.Black), new RectangleF(x1 + 15, y7, p.DefaultPageSettings.PrintableArea.Width,
                                                   p.DefaultPageSettings.PrintableArea.Height));
                        }
                    }
                };
                // Print raises the PrintPage calls above before it returns. Any exception it
                // throws is shown in a message box, and execution continues to the connection
                // close.
                try
                {
                    p.Print();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Obs, noe gikk feil med rapporten!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // Closes the shared connection once every page has been handled or printing has
                // failed.
                myConnection.Close();
            }
        }
    }
}
