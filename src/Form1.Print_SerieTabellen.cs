/*
 * Prints a league table for each group in a range of groups, one printed page per group, from rows
 * read through OleDb out of the Serietabell table. Print_SerieTabellen opens a connection, shows a
 * print dialog and attaches a PrintPage handler that the print engine calls once per page.
 * Counters captured by that handler (T_Pulje, Teller, SideNr) carry from one page to the next,
 * while the row position and place number are reset on each page. The connection stays open for
 * the whole print job, because every page runs its own query on it, and it is disposed only after
 * printing ends.
 */
using Microsoft.Win32;
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;
using System.Security.Principal;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Diagnostics.Eventing.Reader;



namespace SolvaNix
{
    public partial class Form1 : System.Windows.Forms.Form
    {

        /// <summary>
        /// Prints the league table for one group per page, groups Fra_Pulje to Til_Pulje. With
        /// Fra_Pulje = 2 and Til_Pulje = 3, groups 2 and 3 are printed.
        /// </summary>
        private void Print_SerieTabellen(int Fra_Pulje, int Til_Pulje)
        {
            // An empty DBName stops the method before any connection, dialog or print job is
            // created; the user only sees the message box.
            if (DBName.Equals(""))
            {
                MessageBox.Show("Du må åpne en turnering først!!!", "Resultater", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Fixed column positions in page units: x1 place number, x2 team name, x3 matches,
                // x4 wins, x5 draws, and every later column as an offset from x5. y1 is the title
                // row and y2 the header row.
                int x1 = 50;
                int x2 = 80;
                int x3 = 250;
                int x4 = 320;
                int x5 = 370;
                int y1 = 20;
                int y2 = 60;
                int y3 = 90;
                int Neste = 20;
                // The lambda below captures these locals, so their values persist between
                // PrintPage calls. PlassNr and y2 are reset on each page, but T_Pulje (the group
                // being printed), Teller (pages done) and SideNr (page number) accumulate across
                // pages.
                int PlassNr = 0;
                int Teller = 0;
                int SideNr = 1;
                int T_Pulje = Fra_Pulje;
                Cursor = Cursors.WaitCursor;
                string Dato = System.DateTime.Now.ToString();
                Dato = StrLeft(Dato, 10) + "     SolvaNix -  ";
                // The connection is opened before the dialog and is used by every page's query. If
                // the dialog is cancelled, it is simply disposed at the end.
                var myConnection = new OleDbConnection(Connectionstring);
                myConnection.Open();
                Pen YellowPen = new Pen(System.Drawing.Color.OrangeRed, 2);
                Pen BluePen = new Pen(System.Drawing.Color.Blue, 2);
                Pen GreenPen = new Pen(System.Drawing.Color.Gray, 2);
                Pen LightBluePen = new Pen(System.Drawing.Color.DeepSkyBlue, 2);
                Pen BlackPen = new Pen(System.Drawing.Color.Black, 2);
                Pen OrangePen = new Pen(System.Drawing.Color.Orange, 2);
                Pen DarkBluePen = new Pen(System.Drawing.Color.DarkBlue, 2);

                // Binding the document to the dialog lets the printer chosen in the dialog apply
                // to p. Pages are laid out for portrait orientation.
                PrintDocument p = new PrintDocument();
                PrintDialog pd = new PrintDialog();
                pd.Document = p;
                p.DefaultPageSettings.Landscape = false;
                DialogResult result = pd.ShowDialog();
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    // The handler must be attached before p.Print(). It runs once per page and
                    // draws exactly one group per call: the title and header, every row of that
                    // group, then the footer and the decision whether another page follows.
                    p.PrintPage += (sender1, e1) =>
                    {
                        // Reset per page so each group's rows start just below its header and are
                        // numbered from 1.
                        y2 = 60;
                        PlassNr = 0;
                        // The title holds the tournament name and the group number currently in
                        // T_Pulje. Each RectangleF starts at the given x,y and reaches as wide and
                        // tall as the printable area, so the text is effectively placed only by
                        // its top-left corner.
                        e1.Graphics.DrawString(Turnering + " - Pulje: " + T_Pulje.ToString(), new System.Drawing.Font("Arial", 11, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(220, y1, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        System.Drawing.Font drawFont1 = new System.Drawing.Font("Arial", 9, FontStyle.Underline);
                        // The underlined header row, one label per column at the same x positions
                        // that the data rows use below.
                        e1.Graphics.DrawString("Nr.", drawFont1, new SolidBrush(Color.Black), new RectangleF(x1, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Lag", drawFont1, new SolidBrush(Color.Black), new RectangleF(x2, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Kamper", drawFont1, new SolidBrush(Color.Black), new RectangleF(x3, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Seire", drawFont1, new SolidBrush(Color.Black), new RectangleF(x4, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Uavgjort", drawFont1, new SolidBrush(Color.Black), new RectangleF(x5, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Tap", drawFont1, new SolidBrush(Color.Black), new RectangleF(x5 + 75, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("+P", drawFont1, new SolidBrush(Color.Black), new RectangleF(x5 + 115, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("-P", drawFont1, new SolidBrush(Color.Black), new RectangleF(x5 + 155, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Poeng", drawFont1, new SolidBrush(Color.Black), new RectangleF(x5 + 185, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("*", drawFont1, new SolidBrush(Color.Black), new RectangleF(x5 + 240, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("TB_S", drawFont1, new SolidBrush(Color.Black), new RectangleF(x5 + 260, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("TB_T", drawFont1, new SolidBrush(Color.Black), new RectangleF(x5 + 310, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        var myCommand_Serie = myConnection.CreateCommand();
                        // Ranking order: points first, then the difference HPoeng minus BPoeng,
                        // then HPoeng, then Sortering1, all descending. For example, two teams
                        // with 6 points and differences +4 and +2 are printed in that order,
                        // whatever their HPoeng.
                        var OrderBy_Serie = "Poeng desc, (HPoeng - BPoeng) desc, HPoeng desc, Sortering1 desc";
                        // Only rows whose Pulje equals the group of the current page are read, so
                        // each page holds a single group's standings.
                        myCommand_Serie.CommandText = "Select * from Serietabell where Pulje = " + T_Pulje.ToString() + " Order By " + OrderBy_Serie;
                        var RecordSet_Serie = myCommand_Serie.ExecuteReader();
                        while (RecordSet_Serie.Read())
                        {
                            drawFont1 = new System.Drawing.Font("Arial", 9);
                            // Each row sits 16 units below the previous one, so the first row is
                            // at 76 under a header at 60. Row n is at 60 + 16·n, and nothing here
                            // moves to a new page when a group is long.
                            y2 = y2 + 16;
                            PlassNr = PlassNr + 1;
                            // Single-digit place numbers start 8 units further right than
                            // two-digit ones, so the numbers end at roughly the same x. For
                            // example, place 9 starts at 50 and place 10 at 42.
                            if (PlassNr < 10)
                            {
                                e1.Graphics.DrawString(PlassNr.ToString(), drawFont1, new SolidBrush(Color.Black), new RectangleF(x1, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            }
                            else
                            {
                                e1.Graphics.DrawString(PlassNr.ToString(), drawFont1, new SolidBrush(Color.Black), new RectangleF(x1 - 8, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            }

                            e1.Graphics.DrawString(RecordSet_Serie["Lag"].ToString(), drawFont1, new SolidBrush(Color.Black), new RectangleF(x2, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));

                            // The number of matches is parsed to decide its alignment. A value
                            // that is not an integer makes int.Parse throw. Values below 10 start
                            // at x3+25 (275), larger ones at x3+18 (268), so the extra digit grows
                            // to the left.
                            int KampNr = int.Parse(RecordSet_Serie["Kamper"].ToString());
                            if (KampNr < 10)
                            {
                                e1.Graphics.DrawString(RecordSet_Serie["Kamper"].ToString(), drawFont1, new SolidBrush(Color.Black), new RectangleF(x3 + 25, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            }
                            else
                            {
                                e1.Graphics.DrawString(RecordSet_Serie["Kamper"].ToString(), drawFont1, new SolidBrush(Color.Black), new RectangleF(x3 + 18, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            }

                            // Wins are aligned the same way: below 10 at x4+19 (339), otherwise at
                            // x4+12 (332).
                            int SeireNr = int.Parse(RecordSet_Serie["Seire"].ToString());
                            if (SeireNr < 10)
                            {
                                e1.Graphics.DrawString(RecordSet_Serie["Seire"].ToString(), drawFont1, new SolidBrush(Color.Black), new RectangleF(x4 + 19, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            }
                            else
                            {
                                e1.Graphics.DrawString(RecordSet_Serie["Seire"].ToString(), drawFont1, new SolidBrush(Color.Black), new RectangleF(x4 + 12, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            }

                            // Draws and losses are printed at fixed positions, with no shift for
                            // two-digit values.
                            e1.Graphics.DrawString(RecordSet_Serie["Uavgjort"].ToString(), drawFont1, new SolidBrush(Color.Black), new RectangleF(x5 + 25, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));

                            e1.Graphics.DrawString(RecordSet_Serie["Tap"].ToString(), drawFont1, new SolidBrush(Color.Black), new RectangleF(x5 + 85, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));

                            // HPoeng shifts by 7 for two or more digits: below 10 at x5+124 (494),
                            // otherwise at x5+117 (487).
                            int HPoeng = int.Parse(RecordSet_Serie["HPoeng"].ToString());
                            if (HPoeng < 10)
                            {
                                e1.Graphics.DrawString(RecordSet_Serie["HPoeng"].ToString(), drawFont1, new SolidBrush(Color.Black), new RectangleF(x5 + 124, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            }
                            else
                            {
                                e1.Graphics.DrawString(RecordSet_Serie["HPoeng"].ToString(), drawFont1, new SolidBrush(Color.Black), new RectangleF(x5 + 117, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            }

                            // BPoeng shifts by 6: below 10 at x5+159 (529), otherwise at x5+153
                            // (523).
                            int BPoeng = int.Parse(RecordSet_Serie["BPoeng"].ToString());
                            if (BPoeng < 10)
                            {
                                e1.Graphics.DrawString(RecordSet_Serie["BPoeng"].ToString(), drawFont1, new SolidBrush(Color.Black), new RectangleF(x5 + 159, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            }
                            else
                            {
                                e1.Graphics.DrawString(RecordSet_Serie["BPoeng"].ToString(), drawFont1, new SolidBrush(Color.Black), new RectangleF(x5 + 153, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            }

                            // Total points shift by 8: below 10 at x5+208 (578), otherwise at
                            // x5+200 (570).
                            int Poeng = int.Parse(RecordSet_Serie["Poeng"].ToString());
                            if (Poeng < 10)
                            {
                                e1.Graphics.DrawString(RecordSet_Serie["Poeng"].ToString(), drawFont1, new SolidBrush(Color.Black), new RectangleF(x5 + 208, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            }
                            else
                            {
                                e1.Graphics.DrawString(RecordSet_Serie["Poeng"].ToString(), drawFont1, new SolidBrush(Color.Black), new RectangleF(x5 + 200, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            }

                            // TB_S is printed only when its text is neither empty nor "0", so a
                            // database null or a zero leaves the cell blank.
                            if (RecordSet_Serie["TB_S"].ToString() != "")
                            {
                                if (RecordSet_Serie["TB_S"].ToString() != "0")
                                {
                                    e1.Graphics.DrawString(RecordSet_Serie["TB_S"].ToString(), drawFont1, new SolidBrush(Color.Black), new RectangleF(x5 + 275, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                                }
                            }

                            // TB_T follows the same rule as TB_S: blank when empty or "0".
                            if (RecordSet_Serie["TB_T"].ToString() != "")
                            {
                                if (RecordSet_Serie["TB_T"].ToString() != "0")
                                {
                                    e1.Graphics.DrawString(RecordSet_Serie["TB_T"].ToString(), drawFont1, new SolidBrush(Color.Black), new RectangleF(x5 + 320, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                                }
                            }

                        }

                        // The reader is closed at the end of each page, before the next page runs
                        // a new command on the same connection.
                        RecordSet_Serie.Close();

                        // Teller counts the pages printed so far, including this one.
                        Teller++;

                        // The page count needed is Til_Pulje - Fra_Pulje + 1. With Fra_Pulje = 2
                        // and Til_Pulje = 3 that is 2: page 1 has Teller 1 and asks for another
                        // page, and page 2 has Teller 2 and ends the job.
                        if (Teller == Til_Pulje - Fra_Pulje + 1)
                        {
                            e1.HasMorePages = false;
                            // Footer on the last page: a rule line, then the text StrLeft returns
                            // for the current time at 10 characters, the report name and the page
                            // number, all at fixed positions near the foot of the page.
                            e1.Graphics.DrawString("_____________________________________________________________________________________", new System.Drawing.Font("Arial", 10), new SolidBrush(Color.Black), new RectangleF(40, 1116, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            e1.Graphics.DrawString(StrLeft(System.DateTime.Now.ToString(), 10), new System.Drawing.Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), new RectangleF(40, 1130, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            e1.Graphics.DrawString("SolvaNix - Serietabellen", new System.Drawing.Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), new RectangleF(x3, 1130, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            e1.Graphics.DrawString("Side: " + SideNr.ToString(), new System.Drawing.Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), new RectangleF(650, 1130, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));

                        }
                        else
                        {
                            // The same footer as on the last page, drawn before HasMorePages is
                            // set.
                            e1.Graphics.DrawString("_____________________________________________________________________________________", new System.Drawing.Font("Arial", 10), new SolidBrush(Color.Black), new RectangleF(40, 1116, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            e1.Graphics.DrawString(StrLeft(System.DateTime.Now.ToString(), 10), new System.Drawing.Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), new RectangleF(40, 1130, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            e1.Graphics.DrawString("SolvaNix - Serietabellen", new System.Drawing.Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), new RectangleF(x3, 1130, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            e1.Graphics.DrawString("Side: " + SideNr.ToString(), new System.Drawing.Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), new RectangleF(650, 1130, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            // Asking for another page makes the print engine call this handler
                            // again. Moving T_Pulje to the next group and raising SideNr here is
                            // what makes that next call print the following group with the right
                            // page number.
                            e1.HasMorePages = true;
                            SideNr++;
                            y3 = 65;
                            Neste = 25;
                            T_Pulje++;
                        }
                    };
                    // Print() runs the PrintPage handler synchronously for every page, so the open
                    // connection and captured counters are still valid while it runs. Errors it
                    // raises are shown in a message box instead of ending the method.
                    try
                    {
                        p.Print();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Obs, noe gikk feil med rapporten!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        Cursor = Cursors.Default;
                    }
                    // The wait cursor is restored after printing, whether Print() succeeded or
                    // failed.
                    Cursor = Cursors.Default;
                }
                // Disposed only after Print() has returned, because the page handler queries this
                // connection on every page.
                myConnection.Dispose();
            }
        }
    }

}
