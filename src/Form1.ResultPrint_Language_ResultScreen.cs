/*
 * Prints pool standings and match results from the tournament database, and handles a group of
 * form controls: print options, field resets, language pickers and the opening of a separate
 * results window. The print routine opens one OleDb connection and attaches two PrintPage handlers
 * that run one after the other on each page. The first draws the current pool's standings and
 * leaves its row cursor y2 where the table ends. The second reads y2 to place that pool's match
 * results below the table, draws the footer and moves on to the next pool. The language handlers
 * write the chosen language to the Lisensinfo table before calling Languages(), and
 * button63_Click_1 copies tournament state into shared fields before it shows VisResult1.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.OleDb;

namespace SolvaNix
{
    public partial class Form1 : Form
    {
        #region "Turneringsplan1"

        /// <summary>
        /// Prints one page per pool, from Fra_Pulje through Til_Pulje, with the pool's standings
        /// table above its match results. All drawing happens inside the two anonymous PrintPage
        /// handlers below, which p.Print() calls once per page. The locals declared here are
        /// captured by both handlers, so they carry state from one handler to the other and from
        /// one page to the next.
        /// </summary>
        private void Print_Result_Serietabell2(int Fra_Pulje, int Til_Pulje)
        {
            // When no tournament database name is set, only the message is shown. No connection is
            // opened and no dialog appears.
            if (DBName.Equals(""))
            {
                MessageBox.Show("Du må åpne en turnering først!!!", "Resultater", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // x1..x5 are the fixed column positions used in both tables. y1 is the title row,
                // y2 is the standings row cursor, y3 is the results row cursor, and Neste is an
                // extra vertical offset for the results block. PlassNr is the running row number.
                Int32 x1; Int32 x2; Int32 x3; Int32 x4; Int32 x5; Int32 y1; Int32 y2; Int32 y3; Int32 Neste; Int32 PlassNr;
                x1 = 50; x2 = 80; x3 = 250; x4 = 320; x5 = 370; y1 = 20; y2 = 60; y3 = 90; Neste = 20; PlassNr = 0;
                Int32 Teller; Int32 SideNr; Int32 Første_Kamp; Int32 T_Pulje;
                // Teller counts finished pages and decides when printing stops, SideNr is the page
                // number shown in the footer, and T_Pulje is the pool printed on the current page,
                // starting at Fra_Pulje.
                Teller = 0; Første_Kamp = 0; SideNr = 1; T_Pulje = Fra_Pulje;
                String strDate = DateTime.Now.ToString();
                strDate = StrLeft(strDate, 10) + "     SolvaNix -  ";
                OleDbConnection myConnection;
                // This one connection is opened before the dialog and used by both handlers on
                // every page, so it has to stay open until p.Print() returns.
                myConnection = new OleDbConnection(Connectionstring);
                myConnection.Open();
                Pen DrawPen1 = new Pen(System.Drawing.Color.OrangeRed, 2);
                Pen DrawPen2 = new Pen(System.Drawing.Color.Blue, 2);
                Pen DrawPen3 = new Pen(System.Drawing.Color.Gray, 2);
                Pen DrawPen4 = new Pen(System.Drawing.Color.DeepSkyBlue, 2);
                Pen DrawPen5 = new Pen(System.Drawing.Color.Black, 2);
                Pen DrawPen6 = new Pen(System.Drawing.Color.Orange, 2);
                Pen DrawPen7 = new Pen(System.Drawing.Color.DarkBlue, 2);
                PrintDocument p = new PrintDocument();
                PrintDialog printDialog = new PrintDialog();
                // Binding the dialog to p means the printer and settings picked in the dialog
                // apply to this document.
                printDialog.Document = p;

                // Liggende eller Staende doc                          
                p.DefaultPageSettings.Landscape = false;

                // If the user cancels, no handlers are attached and nothing is printed.
                DialogResult result = printDialog.ShowDialog();

                if (result == DialogResult.OK)
                {
                    // Handlers attached to the same event run in the order they were added, so on
                    // every page this standings handler runs before the results handler. The
                    // results handler depends on that order, because it reads y2 as this handler
                    // leaves it.
                    p.PrintPage += delegate (object sender1, PrintPageEventArgs e1)
                    {
                        // The closure variables live for the whole print job, so the table cursor
                        // and placing are reset at the start of each page. Placings start at 1
                        // because PlassNr is incremented before the first row.
                        y2 = 60; PlassNr = 0;
                        // The title names the tournament and the current pool and sits at y1 = 20,
                        // indented to x = 220.
                        e1.Graphics.DrawString(Turnering + " - Pulje: " + T_Pulje.ToString(), new Font("Arial", 11, FontStyle.Bold | FontStyle.Underline), new SolidBrush(System.Drawing.Color.Black), new RectangleF(220, y1, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        Font printFont = new Font("Arial", 9, FontStyle.Underline);
                        // Header row at y2 = 60. Nr is at x1 = 50, Lag at 80, Kamper at 250, Seire
                        // at 320 and Uavgjort at 370. The remaining headings are offsets from x5
                        // and line up with the value offsets used in the row loop below.
                        e1.Graphics.DrawString("Nr.", printFont, new SolidBrush(System.Drawing.Color.Black), new RectangleF(x1, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Lag", printFont, new SolidBrush(System.Drawing.Color.Black), new RectangleF(x2, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Kamper", printFont, new SolidBrush(System.Drawing.Color.Black), new RectangleF(x3, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Seire", printFont, new SolidBrush(System.Drawing.Color.Black), new RectangleF(x4, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Uavgjort", printFont, new SolidBrush(System.Drawing.Color.Black), new RectangleF(x5, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Tap", printFont, new SolidBrush(System.Drawing.Color.Black), new RectangleF(x5 + 75, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("+P", printFont, new SolidBrush(System.Drawing.Color.Black), new RectangleF(x5 + 115, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("-P", printFont, new SolidBrush(System.Drawing.Color.Black), new RectangleF(x5 + 155, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Poeng", printFont, new SolidBrush(System.Drawing.Color.Black), new RectangleF(x5 + 185, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("*", printFont, new SolidBrush(System.Drawing.Color.Black), new RectangleF(x5 + 240, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("TB_S", printFont, new SolidBrush(System.Drawing.Color.Black), new RectangleF(x5 + 260, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("TB_T", printFont, new SolidBrush(System.Drawing.Color.Black), new RectangleF(x5 + 310, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));

                        OleDbCommand myCommand;
                        myCommand = myConnection.CreateCommand();
                        // Ranking order: points first, then HPoeng minus BPoeng, then HPoeng, then
                        // Sortering1, all descending. Example: two teams on 6 points with
                        // differences +4 and +2 print in that order. If the differences are also
                        // equal, the one with more HPoeng comes first.
                        myCommand.CommandText = "Select * from Serietabell where Pulje = ? Order By Poeng desc, (HPoeng - BPoeng) desc, HPoeng desc, Sortering1 desc";
                        // OleDb binds the ? placeholders by position, so the parameter name has no
                        // effect. What matters is the order in which parameters are added.
                        myCommand.Parameters.AddWithValue("@Pulje", T_Pulje);

                        OleDbDataReader MyReader;
                        MyReader = myCommand.ExecuteReader(CommandBehavior.Default);
                        while (MyReader.Read())
                        {
                            printFont = new Font("Arial", 9);
                            // Each row is 16 units below the one before. With 6 teams the rows
                            // fall at y2 = 76, 92, ... 156, and y2 stays at 156 for the results
                            // handler.
                            y2 = y2 + 16; PlassNr++;
                            // Small numbers are shifted to line up on the right. A two-digit
                            // placing starts 8 units further left than a one-digit one, so the
                            // last digits line up.
                            if (PlassNr < 10)
                                e1.Graphics.DrawString(PlassNr.ToString(), printFont, new SolidBrush(System.Drawing.Color.Black), new RectangleF(x1, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            else
                                e1.Graphics.DrawString(PlassNr.ToString(), printFont, new SolidBrush(System.Drawing.Color.Black), new RectangleF(x1 - 8, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            e1.Graphics.DrawString(MyReader["Lag"].ToString(), printFont, new SolidBrush(System.Drawing.Color.Black), new RectangleF(x2, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            // Int32.Parse throws if the column holds an empty or non-numeric
                            // value. Such an exception leaves the handler, passes out of p.Print()
                            // and reaches the catch around that call.
                            Int32 Teller1 = Int32.Parse(MyReader["Kamper"].ToString());
                            // Same right-alignment rule: a one-digit Kamper value is drawn at 275
                            // and a two-digit value at 268. Values of 100 or more also take the
                            // two-digit position.
                            if (Teller1 < 10)
                                e1.Graphics.DrawString(MyReader["Kamper"].ToString(), printFont, new SolidBrush(System.Drawing.Color.Black), new RectangleF(x3 + 25, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            else
                                e1.Graphics.DrawString(MyReader["Kamper"].ToString(), printFont, new SolidBrush(System.Drawing.Color.Black), new RectangleF(x3 + 18, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height)); ;
                            Int32 Teller2 = Int32.Parse(MyReader["Seire"].ToString());
                            if (Teller2 < 10)
                                e1.Graphics.DrawString(MyReader["Seire"].ToString(), printFont, new SolidBrush(System.Drawing.Color.Black), new RectangleF(x4 + 19, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            else
                                e1.Graphics.DrawString(MyReader["Seire"].ToString(), printFont, new SolidBrush(System.Drawing.Color.Black), new RectangleF(x4 + 12, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height)); ;
                            // Uavgjort and Tap are drawn at one fixed position, whatever their
                            // width.
                            e1.Graphics.DrawString(MyReader["Uavgjort"].ToString(), printFont, new SolidBrush(System.Drawing.Color.Black), new RectangleF(x5 + 25, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            e1.Graphics.DrawString(MyReader["Tap"].ToString(), printFont, new SolidBrush(System.Drawing.Color.Black), new RectangleF(x5 + 85, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            Int32 Teller3 = Int32.Parse(MyReader["HPoeng"].ToString());
                            if (Teller3 < 10)
                                e1.Graphics.DrawString(MyReader["HPoeng"].ToString(), printFont, new SolidBrush(System.Drawing.Color.Black), new RectangleF(x5 + 124, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            else
                                e1.Graphics.DrawString(MyReader["HPoeng"].ToString(), printFont, new SolidBrush(System.Drawing.Color.Black), new RectangleF(x5 + 117, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            Int32 Teller4 = Int32.Parse(MyReader["BPoeng"].ToString());
                            if (Teller4 < 10)
                                e1.Graphics.DrawString(MyReader["BPoeng"].ToString(), printFont, new SolidBrush(System.Drawing.Color.Black), new RectangleF(x5 + 159, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            else
                                e1.Graphics.DrawString(MyReader["BPoeng"].ToString(), printFont, new SolidBrush(System.Drawing.Color.Black), new RectangleF(x5 + 153, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            Int32 Teller5 = Int32.Parse(MyReader["Poeng"].ToString());
                            if (Teller5 < 10)
                                e1.Graphics.DrawString(MyReader["Poeng"].ToString(), printFont, new SolidBrush(System.Drawing.Color.Black), new RectangleF(x5 + 208, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            else
                                e1.Graphics.DrawString(MyReader["Poeng"].ToString(), printFont, new SolidBrush(System.Drawing.Color.Black), new RectangleF(x5 + 200, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            // The TB_S and TB_T columns stay blank when the value is empty or the
                            // text "0", so only real tie-break figures show.
                            if (MyReader["TB_S"].ToString() != "" && MyReader["TB_S"].ToString() != "0")
                                e1.Graphics.DrawString(MyReader["TB_S"].ToString(), printFont, new SolidBrush(System.Drawing.Color.Black), new RectangleF(x5 + 275, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            if (MyReader["TB_T"].ToString() != "" && MyReader["TB_T"].ToString() != "0")
                                e1.Graphics.DrawString(MyReader["TB_T"].ToString(), printFont, new SolidBrush(System.Drawing.Color.Black), new RectangleF(x5 + 320, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        };
                        // The result rows of each page are numbered 1, 2, 3 and so on.
                        PlassNr = 0;
                    };

                    // Tar med resultater                  
                    p.PrintPage += delegate (object sender1, PrintPageEventArgs e1)
                    {
                        // Second handler: draws the match results of the same pool below the
                        // standings, then the footer, and decides whether another page follows.
                        Font printFont = new Font("Arial", 9, FontStyle.Underline);
                        // The results block starts 20 below the last standings row. Example: y2 =
                        // 156 gives y3 = 176, so on the first page, where Neste is 20, the header
                        // row is at 196.
                        y3 = y2 + 20;
                        // This default is overwritten at the end of the handler, where the
                        // page-count check chooses between false and true.
                        e1.HasMorePages = false;
                        e1.Graphics.DrawString("Nr", printFont, new SolidBrush(System.Drawing.Color.Black), new RectangleF(x1 - 8, y3 + Neste, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Hjemmelag", printFont, new SolidBrush(System.Drawing.Color.Black), new RectangleF(x2, y3 + Neste, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Bortelag", printFont, new SolidBrush(System.Drawing.Color.Black), new RectangleF(x3, y3 + Neste, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Resultat", printFont, new SolidBrush(System.Drawing.Color.Black), new RectangleF(x4 + 95, y3 + Neste, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Dommer", printFont, new SolidBrush(System.Drawing.Color.Black), new RectangleF(x5 + 135, y3 + Neste, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("TieBreak", printFont, new SolidBrush(System.Drawing.Color.Black), new RectangleF(x5 + 260, y3 + Neste, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        // After the header, Neste grows by 15 so the rows start below it. On page
                        // one the header is at y3 + 20 and the first row at y3 + 35.
                        Neste = Neste + 15;
                        // Every result of the pool is selected (Nr above 0). Nr numbers the results
                        // of all pools together, so it says nothing about the pages printed.
                        Første_Kamp = 0;
                        OleDbCommand myCommand;
                        myCommand = myConnection.CreateCommand();
                        // Results of the current pool in ascending Nr order. The two ? values are
                        // bound in the order the parameters are added: pool first, then the lower
                        // bound on Nr.
                        myCommand.CommandText = "SELECT * FROM Resultater Where Pulje = ? And Nr > ? Order By Nr";
                        myCommand.Parameters.AddWithValue("@Pulje", T_Pulje);
                        myCommand.Parameters.AddWithValue("@Nr", Første_Kamp);
                        OleDbDataReader MyReader;
                        MyReader = myCommand.ExecuteReader(CommandBehavior.Default);
                        printFont = new Font("Arial", 9);
                        while (MyReader.Read())
                        {
                            // PlassNr was set to 0 at the end of the standings handler, so the
                            // match rows on each page are numbered from 1, separately from the
                            // placings.
                            PlassNr++;
                            if (PlassNr < 10)
                                e1.Graphics.DrawString(PlassNr.ToString(), printFont, new SolidBrush(System.Drawing.Color.Black), new RectangleF(x1, y3 + Neste, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            else
                                e1.Graphics.DrawString(PlassNr.ToString(), printFont, new SolidBrush(System.Drawing.Color.Black), new RectangleF(x1 - 8, y3 + Neste, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            // HLag and BLag are printed under the Hjemmelag and Bortelag columns
                            // at x2 and x3.
                            e1.Graphics.DrawString(MyReader["HLag"].ToString(), printFont, new SolidBrush(System.Drawing.Color.Black), new RectangleF(x2, y3 + Neste, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            e1.Graphics.DrawString(MyReader["BLag"].ToString(), printFont, new SolidBrush(System.Drawing.Color.Black), new RectangleF(x3, y3 + Neste, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            Int32 Teller1 = Int32.Parse(MyReader["HPoeng"].ToString());
                            Int32 Teller2 = Int32.Parse(MyReader["BPoeng"].ToString());
                            // The score is shifted and padded by width. A one-digit home score
                            // starts at x4 + 100 and a two-digit one at x4 + 92, and a two-digit
                            // away score gets two fewer spaces after the dash. Example: 3 and 12
                            // print as "3  -   12" from x4 + 100.
                            if (Teller1 < 10)
                            {
                                if (Teller2 < 10)
                                    e1.Graphics.DrawString(MyReader["HPoeng"].ToString() + "  -     " + MyReader["BPoeng"].ToString(), printFont, new SolidBrush(System.Drawing.Color.Black), new RectangleF(x4 + 100, y3 + Neste, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                                else
                                    e1.Graphics.DrawString(MyReader["HPoeng"].ToString() + "  -   " + MyReader["BPoeng"].ToString(), printFont, new SolidBrush(System.Drawing.Color.Black), new RectangleF(x4 + 100, y3 + Neste, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            }
                            else
                            {
                                if (Teller2 < 10)
                                    e1.Graphics.DrawString(MyReader["HPoeng"].ToString() + "  -     " + MyReader["BPoeng"].ToString(), printFont, new SolidBrush(System.Drawing.Color.Black), new RectangleF(x4 + 92, y3 + Neste, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                                else
                                    e1.Graphics.DrawString(MyReader["HPoeng"].ToString() + "  -   " + MyReader["BPoeng"].ToString(), printFont, new SolidBrush(System.Drawing.Color.Black), new RectangleF(x4 + 92, y3 + Neste, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            }
                            // Judge numbers are right-aligned over three widths. One digit is
                            // drawn at x5 + 158, two digits at x5 + 152, and three or more at x5 +
                            // 145. Negative values fall into the first case.
                            Int32 Teller3 = Int32.Parse(MyReader["Dommer_Nr"].ToString());
                            if (Teller3 < 10)
                                e1.Graphics.DrawString(MyReader["Dommer_Nr"].ToString(), printFont, new SolidBrush(System.Drawing.Color.Black), new RectangleF(x5 + 158, y3 + Neste, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            else if (Teller3 > 9 && Teller3 < 100)
                                e1.Graphics.DrawString(MyReader["Dommer_Nr"].ToString(), printFont, new SolidBrush(System.Drawing.Color.Black), new RectangleF(x5 + 152, y3 + Neste, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            else if (Teller3 > 99)
                                e1.Graphics.DrawString(MyReader["Dommer_Nr"].ToString(), printFont, new SolidBrush(System.Drawing.Color.Black), new RectangleF(x5 + 145, y3 + Neste, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            // TieBreak is printed as stored, without alignment or blank
                            // suppression.
                            e1.Graphics.DrawString(MyReader["TieBreak"].ToString(), printFont, new SolidBrush(System.Drawing.Color.Black), new RectangleF(x5 + 270, y3 + Neste, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            // Result rows are 18 apart. y3 is never reset within a page, so a long
                            // pool simply keeps drawing further down.
                            y3 = y3 + 18;
                            // This records the match number after the last one printed.
                            Første_Kamp = Int32.Parse(MyReader["Nr"].ToString()) + 1;
                        }
                        // Teller counts the pages printed, and printing stops when it reaches
                        // the size of the pool range. Example: Fra_Pulje 2 and Til_Pulje 3 print
                        // pools 2 and 3.
                        Teller = Teller + 1;
                        // Teller is incremented once per page, and this is the only place that
                        // stops the job. Example: Fra_Pulje 1 and Til_Pulje 4 give 4 pages, and
                        // the fourth call takes this branch.
                        if (Teller == Til_Pulje - Fra_Pulje + 1)
                        {
                            // Last page: no more pages are requested, and the footer label reads
                            // "SolvaNix - Serietabellen".
                            e1.HasMorePages = false;
                            // The footer uses fixed coordinates near the bottom of a portrait
                            // page: a ruled line at 1116, with the date, label and page number at
                            // 1130.
                            e1.Graphics.DrawString("_____________________________________________________________________________________", new Font("Arial", 10), new SolidBrush(System.Drawing.Color.Black), new RectangleF(40, 1116, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            e1.Graphics.DrawString(StrLeft(DateTime.Now.ToString(), 10), new Font("Arial", 10, FontStyle.Bold), new SolidBrush(System.Drawing.Color.Black), new RectangleF(40, 1130, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            e1.Graphics.DrawString("SolvaNix - Serietabellen", new Font("Arial", 10, FontStyle.Bold), new SolidBrush(System.Drawing.Color.Black), new RectangleF(x3, 1130, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            e1.Graphics.DrawString("Side: " + SideNr.ToString(), new Font("Arial", 10, FontStyle.Bold), new SolidBrush(System.Drawing.Color.Black), new RectangleF(650, 1130, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        }
                        else
                        {
                            // Every page before the last gets the same footer, but labelled
                            // "SolvaNix - Turneringsresultat".
                            e1.Graphics.DrawString("_____________________________________________________________________________________", new Font("Arial", 10), new SolidBrush(System.Drawing.Color.Black), new RectangleF(40, 1116, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            e1.Graphics.DrawString(StrLeft(DateTime.Now.ToString(), 10), new Font("Arial", 10, FontStyle.Bold), new SolidBrush(System.Drawing.Color.Black), new RectangleF(40, 1130, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            e1.Graphics.DrawString("SolvaNix - Turneringsresultat", new Font("Arial", 10, FontStyle.Bold), new SolidBrush(System.Drawing.Color.Black), new RectangleF(x3, 1130, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            e1.Graphics.DrawString("Side: " + SideNr.ToString(), new Font("Arial", 10, FontStyle.Bold), new SolidBrush(System.Drawing.Color.Black), new RectangleF(650, 1130, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            // Moving to the next pool and setting HasMorePages makes the print job
                            // call both handlers again. The standings handler then reads the new
                            // T_Pulje and resets y2 and PlassNr.
                            T_Pulje = T_Pulje + 1;
                            e1.HasMorePages = true;
                            // SideNr feeds the next footer, and Neste = 25 places later results
                            // headers 5 units lower than on page one. y3 is recomputed from y2
                            // when the next page starts.
                            SideNr = SideNr + 1; y3 = 90; Neste = 25;
                        }
                    };
                    // Print() runs the PrintPage handlers synchronously. Any exception thrown
                    // while drawing or reading the database ends up in this catch, and its message
                    // is shown.
                    try { p.Print(); }
                    catch (Exception Ex)
                    {
                        MessageBox.Show(Ex.Message, "Obs, noe gikk feil med rapporten!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        #endregion

        #region "CheckBox1"
        private void listBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region "Tabell"
        /// <summary>
        /// Sends the two numeric pool bounds to one of three print routines, chosen by which radio
        /// button is checked. If none of the three is checked, nothing happens.
        /// </summary>
        private void button97_Click(object sender, EventArgs e)
        {
            if (radioButton105.Checked)
            {
                // Int32.Parse on the decimal's text works only while the controls hold whole
                // numbers.
                Print_SerieTabellen(Int32.Parse(numericUpDown14.Value.ToString()), Int32.Parse(numericUpDown15.Value.ToString()));
            }
            else if (radioButton107.Checked)
            {
                // Lag_Kamper is read straight after Sjekker_Antall_Lag_Puljer() is called.
                Sjekker_Antall_Lag_Puljer();
                // Above 57, the upper bound is forced to equal the lower one, so
                // Print_Result_Serietabell gets a single pool. Otherwise the range as entered goes
                // to Print_Result_Serietabell2.
                if (Lag_Kamper > 57)
                {
                    numericUpDown15.Value = numericUpDown14.Value;
                    Print_Result_Serietabell(Int32.Parse(numericUpDown14.Value.ToString()), Int32.Parse(numericUpDown15.Value.ToString()));
                }
                else
                {
                    Print_Result_Serietabell2(Int32.Parse(numericUpDown14.Value.ToString()), Int32.Parse(numericUpDown15.Value.ToString()));
                }

            }
            else if (radioButton106.Checked)
            {
                Print_Resultater(Int32.Parse(numericUpDown14.Value.ToString()), Int32.Parse(numericUpDown15.Value.ToString()));
            }
        }
        #endregion

        #region "CheckBox3"
        /// <summary>
        /// CheckedChanged fires both when the button becomes checked and when it becomes unchecked,
        /// so each of these four handlers writes its value on either change.
        /// </summary>
        private void radioButton53_CheckedChanged(object sender, EventArgs e)
        {
            // button63_Click_1 overwrites SharedIntervalMinutes with 1 to 4 based on the checked
            // button, so the 5, 15, 30 and 60 set here last only until that button is clicked.
            SharedIntervalMinutes = 5;
        }
        private void radioButton54_CheckedChanged(object sender, EventArgs e)
        {
            SharedIntervalMinutes = 15;
        }
        private void radioButton55_CheckedChanged(object sender, EventArgs e)
        {
            SharedIntervalMinutes = 30;
        }
        private void radioButton56_CheckedChanged(object sender, EventArgs e)
        {
            SharedIntervalMinutes = 60;
        }
        #endregion
        #region " button98"
        /// <summary>
        /// Resets the input fields, tick boxes and list contents in this part of the form. Nothing
        /// is written to the database.
        /// </summary>
        private void button98_Click(object sender, EventArgs e)
        {
            textBox21.Text = "";
            textBox22.Text = "";
            textBox23.Text = "";
            textBox50.Text = "";
            checkBox7.Checked = false;
            checkBox8.Checked = false;
            // All items of listView6 are removed, while listView5 keeps its items and loses only
            // its selection.
            listView6.Items.Clear();
            listView5.SelectedItems.Clear();
        }
        #endregion
        #region "button99"
        /// <summary>
        /// Clears the two text fields, sets both numeric fields to 0 and selects RadioButton1.
        /// </summary>
        private void button99_Click(object sender, EventArgs e)
        {
            textBox7.Text = "";
            textBox8.Text = "";
            // Setting Value to 0 throws ArgumentOutOfRangeException unless 0 lies between the
            // control's Minimum and Maximum.
            numericUpDown19.Value = 0;
            numericUpDown20.Value = 0;
            RadioButton1.Checked = true;
        }
        #endregion
        #region "button100"
        /// <summary>
        /// Only sets Klar_Trykket; nothing else happens in this handler.
        /// </summary>
        private void button100_Click(object sender, EventArgs e)
        {
            Klar_Trykket = true;
        }
        #endregion
        #region "tabControl1 og tabPage3"
        /// <summary>
        /// Re-enables button5 and button6 when this menu item is chosen.
        /// </summary>
        private void turneringsdataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            button5.Enabled = true;
            button6.Enabled = true;
        }
        #endregion
        #region "Button101"
        /// <summary>
        /// SelectedIndex is zero-based, so 2 switches tabControl1 to its third tab.
        /// </summary>
        private void button101_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 2;
        }
        #endregion
        #region "Button102"
        /// <summary>
        /// Only sets StopAdvertText to true; nothing else happens in this handler.
        /// </summary>
        private void button102_Click(object sender, EventArgs e)
        {
            StopAdvertText = true;
        }
        #endregion
        #region "Språk_Valg"
        /// <summary>
        /// Each of the five language pictures runs the same steps with a different language name.
        /// It sets Språk_Valg, writes it to Lisensinfo through Connectionstring5, closes that
        /// connection and then calls Languages().
        /// </summary>
        private void pictureBox6_Click(object sender, EventArgs e)
        {
            //Finnish
            Språk_Valg = "Finnish";
            OleDbConnection myConnection1;
            myConnection1 = new OleDbConnection(Connectionstring5);
            myConnection1.Open();
            OleDbCommand myCommand = myConnection1.CreateCommand();
            // The UPDATE has no WHERE clause, so the Språk column is set on every row of
            // Lisensinfo.
            myCommand.CommandText = "Update Lisensinfo Set Språk = ?";
            myCommand.Parameters.AddWithValue("@Språk", Språk_Valg);
            myCommand.ExecuteNonQuery();
            // Close is reached only if Open and ExecuteNonQuery did not throw.
            myConnection1.Close();
            // Languages() is called only after the new choice has been stored and Språk_Valg has
            // been set.
            Languages();
        }

        /// <summary>
        /// Same steps as pictureBox6_Click, with "English" as the stored language.
        /// </summary>
        private void pictureBox5_Click(object sender, EventArgs e)
        {
            //English
            Språk_Valg = "English";
            OleDbConnection myConnection1;
            myConnection1 = new OleDbConnection(Connectionstring5);
            myConnection1.Open();
            OleDbCommand myCommand = myConnection1.CreateCommand();
            myCommand.CommandText = "Update Lisensinfo Set Språk = ?";
            myCommand.Parameters.AddWithValue("@Språk", Språk_Valg);
            myCommand.ExecuteNonQuery();
            myConnection1.Close();
            Languages();
        }

        /// <summary>
        /// Same steps as pictureBox6_Click, with "Svensk" as the stored language.
        /// </summary>
        private void pictureBox4_Click(object sender, EventArgs e)
        {
            //Svensk
            Språk_Valg = "Svensk";
            OleDbConnection myConnection1;
            myConnection1 = new OleDbConnection(Connectionstring5);
            myConnection1.Open();
            OleDbCommand myCommand = myConnection1.CreateCommand();
            myCommand.CommandText = "Update Lisensinfo Set Språk = ?";
            myCommand.Parameters.AddWithValue("@Språk", Språk_Valg);
            myCommand.ExecuteNonQuery();
            myConnection1.Close();
            Languages();
        }

        /// <summary>
        /// Same steps as pictureBox6_Click, with "Dansk" as the stored language.
        /// </summary>
        private void pictureBox7_Click(object sender, EventArgs e)
        {
            //Dansk
            Språk_Valg = "Dansk";
            OleDbConnection myConnection1;
            myConnection1 = new OleDbConnection(Connectionstring5);
            myConnection1.Open();
            OleDbCommand myCommand = myConnection1.CreateCommand();
            myCommand.CommandText = "Update Lisensinfo Set Språk = ?";
            myCommand.Parameters.AddWithValue("@Språk", Språk_Valg);
            myCommand.ExecuteNonQuery();
            myConnection1.Close();
            Languages();
        }

        /// <summary>
        /// Same steps as pictureBox6_Click, with "Norsk" as the stored language.
        /// </summary>
        private void pictureBox3_Click(object sender, EventArgs e)
        {
            //Norsk
            Språk_Valg = "Norsk";
            OleDbConnection myConnection1;
            myConnection1 = new OleDbConnection(Connectionstring5);
            myConnection1.Open();
            OleDbCommand myCommand = myConnection1.CreateCommand();
            myCommand.CommandText = "Update Lisensinfo Set Språk = ?";
            myCommand.Parameters.AddWithValue("@Språk", Språk_Valg);
            myCommand.ExecuteNonQuery();
            myConnection1.Close();
            Languages();
        }
        #endregion
        #region "Neste"
        /// <summary>
        /// Copies the current pool choice, pool count, tournament name and connection string into
        /// shared fields. It then sets the interval code and clears StopResultDisplay, and only
        /// then creates and shows VisResult1, so all these values are in place before that window
        /// exists.
        /// </summary>
        private void button63_Click_1(object sender, EventArgs e)
        {
            SharedPoolChoice = textBox47.Text;
            SharedPoolCount = Puljer;
            SharedTournament = Turnering;
            ConnectionString = Connectionstring;
            // This maps the four radio buttons to 1, 2, 3 and 4, unlike the 5, 15, 30 and 60 their
            // CheckedChanged handlers set. If none is checked, the value left by those handlers
            // stays.
            if (radioButton53.Checked)
            {
                SharedIntervalMinutes = 1;
            }
            else if (radioButton54.Checked)
            {
                SharedIntervalMinutes = 2;
            }
            else if (radioButton55.Checked)
            {
                SharedIntervalMinutes = 3;
            }
            else if (radioButton56.Checked)
            {
                SharedIntervalMinutes = 4;
            }
            // StopResultDisplay is reset to false before the window is created, so a true value
            // left from earlier does not carry over.
            StopResultDisplay = false;
            VisResult1 Tegn = new VisResult1();         // Lager en instans av klasse VisResult
            // Show() is non-modal and returns at once. Each click creates and shows another
            // VisResult1 instance.
            Tegn.Show();                                // Viser instansen      
        }
        #endregion

    }
}
