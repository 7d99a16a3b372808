/*
 * Prints one group's league table and then that group's match results to a printer the user picks
 * in a print dialog, reading both from the open tournament's database through one OleDb connection
 * that stays open for the whole print. Two handlers are attached to the same PrintPage event and
 * run in that order on every page. The first draws the title and, on page one only, the standings;
 * the second draws the match list below them. Local counters captured by both lambdas carry the
 * page number, the running row count and the last printed match number from one page to the next.
 * The match list breaks to a new page after 42, 100, 158 and 216 printed matches, and each new
 * page queries again for the matches after the last one printed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing.Printing;

namespace SolvaNix
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Prints the standings of the group Fra_Pulje, then that group's matches, with page breaks
        /// fixed at 42, 100, 158 and 216 printed matches.
        /// </summary>
        private void Print_Result_Serietabell(int Fra_Pulje, int Til_Pulje)
        {   // Fra_Pulje : Fra_Pulje som startet print
            //             kan ikke være en ledig pulje
            if (DBName == "")
            {
                // An empty DBName means no tournament database is open, so the method warns and
                // stops before any connection or print dialog is created.
                MessageBox.Show("Du må åpne en turnering først!!!", "Resultater",
                MessageBoxButtons.OK,
                MessageBoxIcon.Information);
                return;
            }

            // Column x positions and row y positions, in the units of the page Graphics. y2 is the
            // running y of the standings rows, and the match handler reads it to know where to
            // start. y3 is the running y of the match rows, and Neste is an extra offset added to
            // y3.
            int x1 = 50; int x2 = 80;
            int x3 = 250; int x4 = 320; int x5 = 370;
            int y1 = 20; int y2 = 60; int y3 = 90;
            int Neste = 20;

            // These counters are captured by both lambdas, so their values carry over between
            // PrintPage calls within one Print. PlassNr first counts standings ranks and then
            // counts matches. Teller copies it for the page break checks, Første_Kamp holds the Nr
            // of the last printed match, and SideNr is the current page number.
            int PlassNr = 0;
            int Teller = 0;
            int Første_Kamp = 0;
            int SideNr = 1;

            int Till_Pulje = Fra_Pulje;

            PlassNr = 0;

            string Tidspunkt = System.DateTime.Now.ToString();
            Tidspunkt = StrLeft(Tidspunkt, 10) + "     SolvaNix -  ";

            // One connection serves both handlers on every page. It is opened before the dialog
            // and closed at the end of the method, whether the user prints or cancels.
            OleDbConnection myConnection = new OleDbConnection(Connectionstring);
            myConnection.Open();

            Pen TurqoisePen = new Pen(Color.OrangeRed, 2);
            Pen DarkGreenPen = new Pen(Color.Blue, 2);
            Pen SilverPen = new Pen(Color.Gray, 2);
            Pen MagentaPen = new Pen(Color.DeepSkyBlue, 2);
            Pen BlackPen = new Pen(Color.Black, 2);
            Pen YellowPen = new Pen(Color.Orange, 2);
            Pen BluePen = new Pen(Color.DarkBlue, 2);

            // Binding the document to the dialog makes the printer and settings the user chooses
            // apply to p.
            PrintDocument p = new PrintDocument();

            PrintDialog pd1 = new PrintDialog();
            pd1.Document = p;

            // Portrait is set before the dialog opens, so the dialog starts from that orientation.
            p.DefaultPageSettings.Landscape = false;            
            DialogResult result = pd1.ShowDialog();

            if (result == DialogResult.OK)
            {
                // First handler: it runs before the match handler on each page because it was
                // subscribed first.
                p.PrintPage += (sender1, e1) =>
                {
                    // The tournament and group title is drawn on every page, before the page check
                    // below.
                    e1.Graphics.DrawString(Turnering + " - Pulje: " +
                                 Fra_Pulje.ToString(),
                                       new Font("Arial", 11, FontStyle.Bold | FontStyle.Underline),
                                       new SolidBrush(Color.Black), new RectangleF(220, y1,
                                       p.DefaultPageSettings.PrintableArea.Width,
                                       p.DefaultPageSettings.PrintableArea.Height));
                    // From page two on, only the title is printed here, and the standings are not
                    // repeated.
                    if (SideNr > 1) return;

                    Font stringFont = new Font("Arial", 9, FontStyle.Underline);

                    // Column headings for the standings all sit on row y2, each at its own fixed x
                    // offset.
                    e1.Graphics.DrawString("Nr.", stringFont, new SolidBrush(Color.Black),
                               new RectangleF(x1, y2, p.DefaultPageSettings.PrintableArea.Width,
                               p.DefaultPageSettings.PrintableArea.Height));

                    e1.Graphics.DrawString("Lag", stringFont, new SolidBrush(Color.Black),
                                new RectangleF(x2, y2,
                                p.DefaultPageSettings.PrintableArea.Width,
                                p.DefaultPageSettings.PrintableArea.Height));

                    e1.Graphics.DrawString("Kamper", stringFont, new SolidBrush(Color.Black),
                                new RectangleF(x3, y2,
                                p.DefaultPageSettings.PrintableArea.Width,
                                p.DefaultPageSettings.PrintableArea.Height));

                    e1.Graphics.DrawString("Seire", stringFont, new SolidBrush(Color.Black),
                                new RectangleF(x4, y2,
                                p.DefaultPageSettings.PrintableArea.Width,
                                p.DefaultPageSettings.PrintableArea.Height));

                    e1.Graphics.DrawString("Uavgjort", stringFont, new SolidBrush(Color.Black),
                                new RectangleF(x5, y2,
                                p.DefaultPageSettings.PrintableArea.Width,
                                p.DefaultPageSettings.PrintableArea.Height));

                    e1.Graphics.DrawString("Tap", stringFont, new SolidBrush(Color.Black),
                                new RectangleF(x5 + 75, y2,
                                p.DefaultPageSettings.PrintableArea.Width,
                                p.DefaultPageSettings.PrintableArea.Height));

                    e1.Graphics.DrawString("+P", stringFont, new SolidBrush(Color.Black),
                                new RectangleF(x5 + 115, y2,
                                p.DefaultPageSettings.PrintableArea.Width,
                                p.DefaultPageSettings.PrintableArea.Height));

                    e1.Graphics.DrawString("-P", stringFont, new SolidBrush(Color.Black),
                                new RectangleF(x5 + 155, y2,
                                p.DefaultPageSettings.PrintableArea.Width,
                                p.DefaultPageSettings.PrintableArea.Height));

                    e1.Graphics.DrawString("Poeng", stringFont, new SolidBrush(Color.Black),
                                new RectangleF(x5 + 185, y2,
                                p.DefaultPageSettings.PrintableArea.Width,
                                p.DefaultPageSettings.PrintableArea.Height));

                    e1.Graphics.DrawString("*", stringFont, new SolidBrush(Color.Black),
                                new RectangleF(x5 + 240, y2,
                                p.DefaultPageSettings.PrintableArea.Width,
                                p.DefaultPageSettings.PrintableArea.Height));

                    e1.Graphics.DrawString("TB_S", stringFont, new SolidBrush(Color.Black),
                                new RectangleF(x5 + 260, y2,
                                p.DefaultPageSettings.PrintableArea.Width,
                                p.DefaultPageSettings.PrintableArea.Height));

                    e1.Graphics.DrawString("TB_T", stringFont, new SolidBrush(Color.Black),
                                new RectangleF(x5 + 310, y2,
                                p.DefaultPageSettings.PrintableArea.Width,
                                p.DefaultPageSettings.PrintableArea.Height));

                    OleDbCommand myCmd = myConnection.CreateCommand();
                    // The row order decides the rank. Teams are sorted by points, then by the
                    // difference HPoeng minus BPoeng, then by HPoeng, then by Sortering1, all
                    // descending. The group number is an int, so the concatenated text is always a
                    // plain number.
                    myCmd.CommandText = "Select * from Serietabell where Pulje = " +
                                        Fra_Pulje.ToString() + " Order By Poeng desc" +
                                        ", (HPoeng - BPoeng) desc, HPoeng desc, Sortering1 desc";

                    OleDbDataReader dr1 = myCmd.ExecuteReader();
                    while (dr1.Read())
                    {
                        stringFont = new Font("Arial", 9);
                        // Each team moves y2 down 16, so after the loop y2 holds the y of the last
                        // team row. For example, 8 teams leave y2 at 60 + 8 × 16 = 188.
                        y2 = y2 + 16;
                        PlassNr += 1;
                        // The rank is right-aligned by hand: one digit is drawn at x1 and two
                        // digits 8 units further left. So rank 9 starts at 50 and rank 10 at 42,
                        // and their last digits line up.
                        if (PlassNr < 10)
                        {
                            e1.Graphics.DrawString(PlassNr.ToString(), stringFont,
                                        new SolidBrush(Color.Black),
                                        new RectangleF(x1, y2,
                                        p.DefaultPageSettings.PrintableArea.Width,
                                        p.DefaultPageSettings.PrintableArea.Height));
                        }
                        else
                        {
                            e1.Graphics.DrawString(PlassNr.ToString(), stringFont,
                                       new SolidBrush(Color.Black),
                                       new RectangleF(x1 - 8, y2,
                                       p.DefaultPageSettings.PrintableArea.Width,
                                       p.DefaultPageSettings.PrintableArea.Height));
                        }

                        e1.Graphics.DrawString(dr1["Lag"].ToString(), stringFont,
                                        new SolidBrush(Color.Black),
                                        new RectangleF(x2, y2,
                                        p.DefaultPageSettings.PrintableArea.Width,
                                        p.DefaultPageSettings.PrintableArea.Height));

                        // The value goes through ToString and int.Parse, so an empty database
                        // field makes int.Parse throw a FormatException. That exception leaves the
                        // handler and is reported by the catch around p.Print. The parsed number
                        // is used only to pick the x offset.
                        int n1 = int.Parse(dr1["Kamper"].ToString());
                        // Same hand right-alignment as the rank: 9 matches are drawn at x3 + 25 =
                        // 275 and 12 matches at x3 + 18 = 268.
                        if (n1 < 10)
                        {
                            e1.Graphics.DrawString(dr1["Kamper"].ToString(),
                                stringFont, new SolidBrush(Color.Black),
                                new RectangleF(x3 + 25, y2,
                                    p.DefaultPageSettings.PrintableArea.Width,
                                    p.DefaultPageSettings.PrintableArea.Height));
                        }
                        else
                        {
                            e1.Graphics.DrawString(dr1["Kamper"].ToString(), stringFont,
                                new SolidBrush(Color.Black),
                                new RectangleF(x3 + 18, y2,
                                    p.DefaultPageSettings.PrintableArea.Width,
                                    p.DefaultPageSettings.PrintableArea.Height));
                        }

                        int n2 = int.Parse(dr1["Seire"].ToString());
                        if (n2 < 10)
                        {
                            e1.Graphics.DrawString(dr1["Seire"].ToString(),
                                stringFont, new SolidBrush(Color.Black),
                                new RectangleF(x4 + 19, y2,
                                    p.DefaultPageSettings.PrintableArea.Width,
                                    p.DefaultPageSettings.PrintableArea.Height));
                        }
                        else
                        {
                            e1.Graphics.DrawString(dr1["Seire"].ToString(), stringFont,
                                new SolidBrush(Color.Black),
                                new RectangleF(x4 + 12, y2,
                                    p.DefaultPageSettings.PrintableArea.Width,
                                    p.DefaultPageSettings.PrintableArea.Height));
                        }

                        // Draws and losses are drawn at a fixed x, with no adjustment for one or
                        // two digits.
                        e1.Graphics.DrawString(dr1["Uavgjort"].ToString(), stringFont,
                                        new SolidBrush(Color.Black),
                                        new RectangleF(x5 + 25, y2,
                                        p.DefaultPageSettings.PrintableArea.Width,
                                        p.DefaultPageSettings.PrintableArea.Height));

                        e1.Graphics.DrawString(dr1["Tap"].ToString(),
                              stringFont, new SolidBrush(Color.Black),
                              new RectangleF(x5 + 85, y2,
                                    p.DefaultPageSettings.PrintableArea.Width,
                                    p.DefaultPageSettings.PrintableArea.Height));

                        // Points scored, points conceded and total points each move 6 to 8 units
                        // left when they reach two digits, which keeps their last digits in line.
                        int n3 = int.Parse(dr1["HPoeng"].ToString());
                        if (n3 < 10)
                        {
                            e1.Graphics.DrawString(dr1["HPoeng"].ToString(),
                                stringFont, new SolidBrush(Color.Black),
                                new RectangleF(x5 + 124, y2,
                                    p.DefaultPageSettings.PrintableArea.Width,
                                    p.DefaultPageSettings.PrintableArea.Height));
                        }
                        else
                        {
                            e1.Graphics.DrawString(dr1["HPoeng"].ToString(), stringFont,
                                new SolidBrush(Color.Black),
                                new RectangleF(x5 + 117, y2,
                                    p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        }

                        int n4 = int.Parse(dr1["BPoeng"].ToString());
                        if (n4 < 10)
                        {
                            e1.Graphics.DrawString(dr1["BPoeng"].ToString(),
                                stringFont, new SolidBrush(Color.Black),
                                new RectangleF(x5 + 159, y2,
                                    p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        }
                        else
                        {
                            e1.Graphics.DrawString(dr1["BPoeng"].ToString(), stringFont,
                                new SolidBrush(Color.Black),
                                new RectangleF(x5 + 153, y2,
                                    p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        }

                        int n5 = int.Parse(dr1["Poeng"].ToString());
                        if (n5 < 10)
                        {
                            e1.Graphics.DrawString(dr1["Poeng"].ToString(),
                                stringFont, new SolidBrush(Color.Black),
                                new RectangleF(x5 + 208, y2,
                                    p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        }
                        else
                        {
                            e1.Graphics.DrawString(dr1["Poeng"].ToString(), stringFont,
                                new SolidBrush(Color.Black),
                                new RectangleF(x5 + 200, y2,
                                    p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        }

                        // A tiebreak value is printed only when it is neither empty nor "0". A
                        // database null turns into empty text through ToString, so it leaves the
                        // cell blank.
                        if (dr1["TB_S"].ToString() != "")
                        {
                            if (dr1["TB_S"].ToString() != "0")
                            {
                                e1.Graphics.DrawString(dr1["TB_S"].ToString(),
                                        stringFont, new SolidBrush(Color.Black),
                                        new RectangleF(x5 + 275, y2,
                                        p.DefaultPageSettings.PrintableArea.Width,
                                        p.DefaultPageSettings.PrintableArea.Height));
                            }
                        }

                        if (dr1["TB_T"].ToString() != "")
                        {
                            if (dr1["TB_T"].ToString() != "0")
                            {
                                e1.Graphics.DrawString(dr1["TB_T"].ToString(),
                                        stringFont, new SolidBrush(Color.Black),
                                        new RectangleF(x5 + 320, y2,
                                        p.DefaultPageSettings.PrintableArea.Width,
                                        p.DefaultPageSettings.PrintableArea.Height));
                            }
                        }
                    }

                    // This runs only on page one, after the standings. Første_Kamp is still 0 at
                    // this point, so PlassNr and Teller restart at 0 and the matches are numbered
                    // from 1.
                    PlassNr = Første_Kamp;
                    Teller = Første_Kamp;
                };
                
                // På de nye sidene printer Sider etter siste First_Kamp
                p.PrintPage += (sender1, e1) =>
                {
                    // Second handler: it draws the match list and decides whether another page
                    // follows.
                    Font stringFont = new Font("Arial", 9, FontStyle.Underline);
                    
                    // On page one the match section starts 20 below the last standings row, for
                    // example y3 = 188 + 20 = 208. Later pages start at a fixed 35.
                    if (SideNr==1)
                        y3 = y2 + 20;
                    else
                        y3 = 35;

                    // Each page counts as the last one unless a break branch below sets
                    // HasMorePages back to true.
                    e1.HasMorePages = false;

                    //
                    // Overskrift
                    //
                    e1.Graphics.DrawString("Nr", stringFont, new SolidBrush(Color.Black),
                              new RectangleF(x1 - 8, y3 + Neste,
                              p.DefaultPageSettings.PrintableArea.Width,
                              p.DefaultPageSettings.PrintableArea.Height));

                    e1.Graphics.DrawString("Hjemmelag", stringFont,
                                     new SolidBrush(Color.Black),
                                     new RectangleF(x2, y3 + Neste,
                                     p.DefaultPageSettings.PrintableArea.Width,
                                     p.DefaultPageSettings.PrintableArea.Height));

                    e1.Graphics.DrawString("Bortelag", stringFont,
                                     new SolidBrush(Color.Black),
                                     new RectangleF(x3, y3 + Neste,
                                     p.DefaultPageSettings.PrintableArea.Width,
                                     p.DefaultPageSettings.PrintableArea.Height));

                    e1.Graphics.DrawString("Resultat", stringFont,
                                  new SolidBrush(Color.Black),
                                  new RectangleF(x4 + 95, y3 + Neste,
                                  p.DefaultPageSettings.PrintableArea.Width,
                                  p.DefaultPageSettings.PrintableArea.Height));

                    e1.Graphics.DrawString("Dommer", stringFont,
                              new SolidBrush(Color.Black),
                              new RectangleF(x5 + 135, y3 + Neste,
                              p.DefaultPageSettings.PrintableArea.Width,
                              p.DefaultPageSettings.PrintableArea.Height));

                    e1.Graphics.DrawString("TieBreak", stringFont,
                         new SolidBrush(Color.Black),
                         new RectangleF(x5 + 260, y3 + Neste,
                         p.DefaultPageSettings.PrintableArea.Width,
                         p.DefaultPageSettings.PrintableArea.Height));
                    // Neste grows by 15 after the heading, so the first match row sits 15 below
                    // it. On page one the heading is at 208 + 20 = 228 and the first row at 208 +
                    // 35 = 243.
                    Neste += 15;

                    //
                    // De Queries tabellene
                    //

                    OleDbCommand myCmd = myConnection.CreateCommand();
                    // Only matches with Nr above the last printed one are read, in Nr order. That
                    // is how a later page picks up where the previous page broke off. On page one
                    // Første_Kamp is 0, so all matches with a positive Nr are read.
                    myCmd.CommandText = "SELECT * FROM Resultater Where Pulje =" +
                                         Fra_Pulje.ToString() + " And Nr >" + Første_Kamp.ToString() +
                                         " Order By Nr";
                    OleDbDataReader dr3 = myCmd.ExecuteReader();

                    stringFont = new Font("Arial", 9);

                    while (dr3.Read())
                    {
                        // The printed number is the running count of match rows across all pages,
                        // not the Nr column. Teller copies that count for the break checks.
                        PlassNr += 1;
                        Teller = PlassNr;
                        // Print først Nr. 
                        if (PlassNr < 10)
                        {
                            e1.Graphics.DrawString(PlassNr.ToString(), stringFont,
                                new SolidBrush(Color.Black),
                                new RectangleF(x1, y3 + Neste,
                                p.DefaultPageSettings.PrintableArea.Width,
                                p.DefaultPageSettings.PrintableArea.Height));
                        }
                        else
                        {
                            e1.Graphics.DrawString(PlassNr.ToString(), stringFont,
                                new SolidBrush(Color.Black),
                                new RectangleF(x1 - 8, y3 + Neste,
                                p.DefaultPageSettings.PrintableArea.Width,
                                p.DefaultPageSettings.PrintableArea.Height));
                        }

                        e1.Graphics.DrawString(dr3["HLag"].ToString(), stringFont,
                            new SolidBrush(Color.Black),
                            new RectangleF(x2, y3 + Neste,
                                p.DefaultPageSettings.PrintableArea.Width,
                                p.DefaultPageSettings.PrintableArea.Height));

                        e1.Graphics.DrawString(dr3["BLag"].ToString(), stringFont, new SolidBrush(Color.Black),
                            new RectangleF(x3, y3 + Neste,
                                p.DefaultPageSettings.PrintableArea.Width,
                                p.DefaultPageSettings.PrintableArea.Height));

                        // The score is drawn as one string. A two-digit home score shifts it 8
                        // units left, from x4 + 100 to x4 + 92. A two-digit away score uses a
                        // shorter gap after the dash, so the total width stays about the same.
                        int h1 = int.Parse(dr3["HPoeng"].ToString());
                        int h2 = int.Parse(dr3["BPoeng"].ToString());
                        if (h1 < 10)
                        {
                            if (h2 < 10)
                            {
                                e1.Graphics.DrawString(dr3["HPoeng"].ToString() + "  -     " +
                                    dr3["BPoeng"].ToString(),
                                   stringFont, new SolidBrush(Color.Black),
                                   new RectangleF(x4 + 100, y3 + Neste,
                                       p.DefaultPageSettings.PrintableArea.Width,
                                       p.DefaultPageSettings.PrintableArea.Height));
                            }
                            else
                            {
                                e1.Graphics.DrawString(dr3["HPoeng"].ToString() + "  -   " +
                                    dr3["BPoeng"].ToString(),
                                   stringFont, new SolidBrush(Color.Black),
                                   new RectangleF(x4 + 100, y3 + Neste,
                                       p.DefaultPageSettings.PrintableArea.Width,
                                       p.DefaultPageSettings.PrintableArea.Height));
                            }
                        }
                        else
                        {
                            if (h2 < 10)
                            {
                                e1.Graphics.DrawString(dr3["HPoeng"].ToString() + "  -     " +
                                    dr3["BPoeng"].ToString(),
                                  stringFont, new SolidBrush(Color.Black),
                                 new RectangleF(x4 + 92, y3 + Neste,
                                     p.DefaultPageSettings.PrintableArea.Width,
                                     p.DefaultPageSettings.PrintableArea.Height));
                            }
                            else
                            {
                                e1.Graphics.DrawString(dr3["HPoeng"].ToString() + "  -   " +
                                    dr3["BPoeng"].ToString(),
                                  stringFont, new SolidBrush(Color.Black),
                                 new RectangleF(x4 + 92, y3 + Neste,
                                     p.DefaultPageSettings.PrintableArea.Width,
                                     p.DefaultPageSettings.PrintableArea.Height));
                            }
                        }

                        // The referee number has three widths. 1 to 9 is drawn at x5 + 158, 10 to
                        // 99 at x5 + 152, and 100 or more at x5 + 145. Zero and negative values
                        // fall into the first branch.
                        int d1 = int.Parse(dr3["Dommer_Nr"].ToString());
                        if (d1 < 10)
                        {
                            e1.Graphics.DrawString(dr3["Dommer_Nr"].ToString(),
                                 stringFont, new SolidBrush(Color.Black),
                                 new RectangleF(x5 + 158, y3 + Neste,
                                     p.DefaultPageSettings.PrintableArea.Width,
                                     p.DefaultPageSettings.PrintableArea.Height));
                        }
                        else if (d1 > 9 && d1 < 100)
                        {
                            e1.Graphics.DrawString(dr3["Dommer_Nr"].ToString(),
                                 stringFont, new SolidBrush(Color.Black),
                                 new RectangleF(x5 + 152, y3 + Neste,
                                     p.DefaultPageSettings.PrintableArea.Width,
                                     p.DefaultPageSettings.PrintableArea.Height));
                        }
                        else if (d1 > 99)
                        {
                            e1.Graphics.DrawString(dr3["Dommer_Nr"].ToString(),
                                 stringFont, new SolidBrush(Color.Black),
                                 new RectangleF(x5 + 145, y3 + Neste,
                                     p.DefaultPageSettings.PrintableArea.Width,
                                     p.DefaultPageSettings.PrintableArea.Height));
                        }

                        e1.Graphics.DrawString(dr3["TieBreak"].ToString(),
                                stringFont, new SolidBrush(Color.Black),
                                new RectangleF(x5 + 270, y3 + Neste,
                                     p.DefaultPageSettings.PrintableArea.Width,
                                     p.DefaultPageSettings.PrintableArea.Height));

                        // Each match row is 18 below the previous one, while Neste stays fixed for
                        // the rest of the page.
                        y3 = y3 + 18;
                        // The next page goes on after the last match printed.
                        Første_Kamp = int.Parse(dr3["Nr"].ToString());

                        // Teller counts printed matches across pages, so page one holds 42 matches
                        // and pages two to four hold 58 each (100 − 42, 158 − 100, 216 − 158).
                        // Page five has no further break, so every remaining match goes on it.
                        // Counts between the break values match no branch, and the loop simply
                        // continues.
                        if (Teller < 42)
                        {
                            e1.HasMorePages = false;
                        }
                        else if (Teller == 42)
                        {                            
                            // Page footer: a rule line at y 1116, then the StrLeft text of the
                            // current time, the report name at x3 and the page number at x 650,
                            // all at y 1130.
                            e1.Graphics.DrawString("_____________________________________________________________________________________", new Font("Arial", 10), new SolidBrush(Color.Black),
                                        new RectangleF(40, 1116, p.DefaultPageSettings.PrintableArea.Width,
                                        p.DefaultPageSettings.PrintableArea.Height));
                            e1.Graphics.DrawString(StrLeft(System.DateTime.Now.ToString(), 10), new Font("Arial", 10, FontStyle.Bold),
                                                  new SolidBrush(Color.Black), new RectangleF(40, 1130,
                                                  p.DefaultPageSettings.PrintableArea.Width,
                                                  p.DefaultPageSettings.PrintableArea.Height));
                            e1.Graphics.DrawString("SolvaNix - Turneringsresultat", new Font("Arial", 10, FontStyle.Bold),
                                                  new SolidBrush(Color.Black), new RectangleF(x3, 1130,
                                                  p.DefaultPageSettings.PrintableArea.Width,
                                                  p.DefaultPageSettings.PrintableArea.Height));
                            e1.Graphics.DrawString("Side: " + SideNr.ToString(), new Font("Arial", 10, FontStyle.Bold),
                                                  new SolidBrush(Color.Black), new RectangleF(650, 1130,
                                                  p.DefaultPageSettings.PrintableArea.Width,
                                                  p.DefaultPageSettings.PrintableArea.Height));


                            // Page nr 2
                            e1.HasMorePages = true;
                            SideNr += 1;
                            y3 = 65;
                            // Neste is set to 25 for later pages, which puts their match heading
                            // at 35 + 25 = 60 and their first row at 35 + 40 = 75.
                            Neste = 25;
                            // Leaving the loop ends this page. The open reader is abandoned, and
                            // the next PrintPage call reads again from Første_Kamp, which already
                            // holds this row's Nr.
                            break;
                        }
                        else if (Teller == 100)
                        {                            
                            // Same footer as the first break, closing page two before page three
                            // starts.
                            e1.Graphics.DrawString("_____________________________________________________________________________________", new Font("Arial", 10), new SolidBrush(Color.Black),
                                        new RectangleF(40, 1116, p.DefaultPageSettings.PrintableArea.Width,
                                        p.DefaultPageSettings.PrintableArea.Height));
                            e1.Graphics.DrawString(StrLeft(System.DateTime.Now.ToString(), 10), new Font("Arial", 10, FontStyle.Bold),
                                                  new SolidBrush(Color.Black), new RectangleF(40, 1130,
                                                  p.DefaultPageSettings.PrintableArea.Width,
                                                  p.DefaultPageSettings.PrintableArea.Height));
                            e1.Graphics.DrawString("SolvaNix - Turneringsresultat", new Font("Arial", 10, FontStyle.Bold),
                                                  new SolidBrush(Color.Black), new RectangleF(x3, 1130,
                                                  p.DefaultPageSettings.PrintableArea.Width,
                                                  p.DefaultPageSettings.PrintableArea.Height));
                            e1.Graphics.DrawString("Side: " + SideNr.ToString(), new Font("Arial", 10, FontStyle.Bold),
                                                  new SolidBrush(Color.Black), new RectangleF(650, 1130,
                                                  p.DefaultPageSettings.PrintableArea.Width,
                                                  p.DefaultPageSettings.PrintableArea.Height));


                            // Page nr 3
                            e1.HasMorePages = true;
                            SideNr += 1;
                            y3 = 65;
                            Neste = 25;
                            break;
                        }
                        else if (Teller == 158)
                        {                            
                            // Same footer again, closing page three before page four starts.
                            e1.Graphics.DrawString("_____________________________________________________________________________________", new Font("Arial", 10), new SolidBrush(Color.Black),
                                        new RectangleF(40, 1116, p.DefaultPageSettings.PrintableArea.Width,
                                        p.DefaultPageSettings.PrintableArea.Height));
                            e1.Graphics.DrawString(StrLeft(System.DateTime.Now.ToString(), 10), new Font("Arial", 10, FontStyle.Bold),
                                                  new SolidBrush(Color.Black), new RectangleF(40, 1130,
                                                  p.DefaultPageSettings.PrintableArea.Width,
                                                  p.DefaultPageSettings.PrintableArea.Height));
                            e1.Graphics.DrawString("SolvaNix - Turneringsresultat", new Font("Arial", 10, FontStyle.Bold),
                                                  new SolidBrush(Color.Black), new RectangleF(x3, 1130,
                                                  p.DefaultPageSettings.PrintableArea.Width,
                                                  p.DefaultPageSettings.PrintableArea.Height));
                            e1.Graphics.DrawString("Side: " + SideNr.ToString(), new Font("Arial", 10, FontStyle.Bold),
                                                  new SolidBrush(Color.Black), new RectangleF(650, 1130,
                                                  p.DefaultPageSettings.PrintableArea.Width,
                                                  p.DefaultPageSettings.PrintableArea.Height));


                            // Page nr 4
                            e1.HasMorePages = true;
                            SideNr += 1;
                            y3 = 90;
                            Neste = 25;
                            break;
                        }
                        else if (Teller == 216)
                        {
                            // Page nr 5
                            e1.HasMorePages = true;
                            // At 216 the page ends without drawing a footer and moves on to page
                            // five.
                            SideNr += 1;
                            y3 = 90;
                            Neste = 25;
                            break;
                        }
                    }

                    // A page that stopped at one of the break counts was already closed in its
                    // branch above, so this return keeps the closing footer below from being drawn
                    // a second time. The footer below therefore marks a page that ran out of
                    // matches.
                    if (Teller == 42 || Teller == 100 || Teller == 158 ||
                        Teller == 216) return;

                    // Closing footer for the page where the match list runs out. It uses the same
                    // positions as the break footers, with the current SideNr as the page number.
                    e1.Graphics.DrawString("_____________________________________________________________________________________", new Font("Arial", 10), new SolidBrush(Color.Black),
                                        new RectangleF(40, 1116, p.DefaultPageSettings.PrintableArea.Width,
                                        p.DefaultPageSettings.PrintableArea.Height));                    
                    e1.Graphics.DrawString(StrLeft(System.DateTime.Now.ToString(), 10), new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black),
                                           new RectangleF(40, 1130, p.DefaultPageSettings.PrintableArea.Width,
                                           p.DefaultPageSettings.PrintableArea.Height));
                    e1.Graphics.DrawString("SolvaNix - Turneringsresultat", new Font("Arial", 10, FontStyle.Bold),
                                                  new SolidBrush(Color.Black), new RectangleF(x3, 1130,
                                                  p.DefaultPageSettings.PrintableArea.Width,
                                                  p.DefaultPageSettings.PrintableArea.Height));
                    e1.Graphics.DrawString("Side: " + SideNr.ToString(), new Font("Arial", 10, FontStyle.Bold),
                        new SolidBrush(Color.Black), new RectangleF(650, 1130,
                        p.DefaultPageSettings.PrintableArea.Width,
                        p.DefaultPageSettings.PrintableArea.Height));
                };

                try
                {
                    // Print runs synchronously: it raises PrintPage once per page for as long as
                    // HasMorePages is true. An exception thrown inside either handler, such as a
                    // failed int.Parse, surfaces here and is shown to the user.
                    p.Print();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Obs, noe gikk feil med rapporten!",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                }
            }
            // The shared connection is closed only after printing has finished or the dialog was
            // cancelled, because both handlers use it on every page.
            myConnection.Close();
        }
    }
}
