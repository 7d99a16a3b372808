/*
 * Prints the stored match results for a range of groups (Pulje) from the tournament's OleDb
 * database, using a print dialog and a PrintDocument. Print_Resultater opens one connection and
 * lets the user choose a printer. It then attaches an anonymous PrintPage handler that, on each
 * call, queries the Resultater table for the current group and draws a title, column heads, one
 * line per result and a footer with the date and page number. The handler keeps its progress in
 * captured locals (T_Pulje, Teller, SideNr, Neste, y3, PlassNr), so each call moves on to the next
 * group and page. The connection stays open for the whole job and is closed after printing or
 * after the dialog is cancelled.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Data.Common;

namespace SolvaNix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Prints groups Fra_Pulje to Til_Pulje, one group per page. Example: Fra_Pulje=3 and
        /// Til_Pulje=5 prints groups 3, 4 and 5.
        /// </summary>
        private void Print_Resultater(int Fra_Pulje, int Til_Pulje)
        {
            // When DBName is empty the method returns before any connection, dialog or print job
            // is created, so the Close at the end is only reached once a connection has been
            // opened.
            if (DBName.Equals(""))
            {
                MessageBox.Show("Du må åpne en turnering først!!!", "Resultater",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Information);
                return;
            }
            // Column x positions in page units: x1 for the running number, x2 and x3 for the
            // Hjemmelag and Bortelag columns (x3 also places the footer text), and x4 and x5 as
            // bases for the score, referee and tie-break columns. y1 is the title line, and y3 is
            // the running row position.
            int x1 = 50;
            int x2 = 80;
            int x3 = 250;
            int x4 = 320;
            int x5 = 370;
            int y1 = 20;
            int y2 = 60;
            int y3 = 30;
            // Neste is an extra vertical offset added to every heading and row of the page body;
            // it is captured by the handler and keeps its value from one page to the next.
            int Neste = 18;
            // PlassNr is the number shown in the Nr column; it is reset at each page start, so
            // numbering restarts at 1 for every group.
            int PlassNr=0;
            // Teller counts the pages already printed. It is compared with the size of the group
            // range to end the job and with 62, 124, 186, 248 and 310 to choose the footer branch.
            int Teller = 0;
            // T_Pulje is the group that the next PrintPage call prints; it starts at Fra_Pulje and
            // grows by 1 after each finished page until the range is done.
            int T_Pulje = Fra_Pulje;
            // FørsteRad is the lower bound for Nr in the query.
            int FørsteRad = 0;
            // SideNr is the page number drawn in the footer; it grows by one for each page that
            // reaches a footer or a Teller branch.
            int SideNr = 1;


            // Display the current date in a string.
            string current = DateTime.Now.ToString();
            // Use Substring to extract the date without time.
            current = StrLeft(current, 10) + "     SolvaNix -  ";

            //Legge ut Sluttresultater til printer
            OleDbConnection myConnection = new OleDbConnection(Connectionstring);
            // The connection is opened before the dialog and shared by every PrintPage call, each
            // of which runs its own reader on it.
            myConnection.Open();


            //-----------------------------------------------
            Pen blackPen = new Pen(Color.OrangeRed, 2);
            Pen blackPen1 = new Pen(Color.Blue, 2);
            Pen blackPen2 = new Pen(Color.Gray, 2);
            Pen blackPen3 = new Pen(Color.DeepSkyBlue, 2);
            Pen blackPen4 = new Pen(Color.Black, 2);
            Pen blackPen5 = new Pen(Color.Orange, 2);
            Pen blackPen6 = new Pen(Color.DarkBlue, 2);
            //-----------------------------------------------

            PrintDocument p = new PrintDocument();
            // The dialog is bound to the same PrintDocument, so the printer chosen there is the
            // one p.Print() uses; portrait orientation is set before the dialog is shown.
            PrintDialog pd = new PrintDialog();
            pd.Document = p;
            p.DefaultPageSettings.Landscape = false;
            DialogResult result = pd.ShowDialog();
            // Cancelling the dialog skips printing entirely: the handler is only attached, and
            // Print only called, on OK.
            if (result == DialogResult.OK)
            {
                // this event handler is required for PrintDocument
                p.PrintPage +=
                    new PrintPageEventHandler(
                    delegate (Object sender1, PrintPageEventArgs e1)
                    {
                        Font drawFont2 = new Font("Arial", 9, FontStyle.Underline);
                        //Hode
                        y3 = 30;
                        // Resetting y3 and PlassNr at each page start makes every group begin at
                        // the same top position with row number 1.
                        PlassNr=0;

                        //Skrive ut Turnering
                        e1.Graphics.DrawString(Turnering + " - Pulje: " + T_Pulje.ToString(),
                                new Font("Arial", 11, FontStyle.Underline | FontStyle.Bold),
                                new SolidBrush(Color.Black), new RectangleF(220, y1,
                                        p.DefaultPageSettings.PrintableArea.Width,
                                        p.DefaultPageSettings.PrintableArea.Height));

                        // This is only a starting value; the value that counts is the one set at
                        // the end of the handler by the range check.
                        e1.HasMorePages = false;

                        //Skrive ut Hode for kolonnene ved omstart av hver side
                        e1.Graphics.DrawString("Nr",
                             drawFont2, new SolidBrush(Color.Black),
                             new RectangleF(x1 - 8, y3 + Neste, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));

                        // Column heads are drawn at y3 + Neste before Neste grows, so they sit one
                        // step above the first result row.
                        e1.Graphics.DrawString("Hjemmelag",
                             drawFont2, new SolidBrush(Color.Black),
                             new RectangleF(x2, y3 + Neste, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));

                        e1.Graphics.DrawString("Bortelag",
                             drawFont2, new SolidBrush(Color.Black),
                             new RectangleF(x3, y3 + Neste, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));

                        // The Resultat head starts at x 415, just left of where the score text is
                        // placed (412 or 420).
                        e1.Graphics.DrawString("Resultat",
                             drawFont2, new SolidBrush(Color.Black),
                             new RectangleF(x4 + 95, y3 + Neste, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));

                        // The Dommer head is at x 505 and the referee numbers are drawn between
                        // 515 and 528; the TieBreak head is at 630 and its values at 640.
                        e1.Graphics.DrawString("Dommer",
                             drawFont2, new SolidBrush(Color.Black),
                             new RectangleF(x5 + 135, y3 + Neste, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));

                        e1.Graphics.DrawString("TieBreak",
                             drawFont2, new SolidBrush(Color.Black),
                             new RectangleF(x5 + 260, y3 + Neste, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));


                        // Because Neste is never reset between ordinary pages, each page adds 15
                        // here: on page 1 the heads sit at y 48 and rows start at 63, and on page
                        // 2 the heads sit at 63 and rows start at 78. Only the Teller branches set
                        // it back to 25.
                        Neste = Neste + 15;
                        // Every result of the group is read (Nr above 0). Nr numbers the results
                        // of all groups together, so it says nothing about the pages printed.
                        FørsteRad = 0;

                        // A new command and reader are created for each page on the shared
                        // connection.
                        OleDbCommand myOleDbCommand = myConnection.CreateCommand();

                        // Example: T_Pulje 4 gives "SELECT * FROM Resultater Where Pulje =4 And Nr
                        // >0 Order By Nr", so the rows arrive in Nr order.
                        myOleDbCommand.CommandText = "SELECT * FROM Resultater Where Pulje =" + T_Pulje.ToString() +
                                                          " And Nr >" + FørsteRad.ToString() + " Order By Nr";

                        // A group with no rows still gets its title, column heads and footer, and
                        // it still counts as a finished page.
                        OleDbDataReader myOleDbDataReader = myOleDbCommand.ExecuteReader(System.Data.CommandBehavior.Default);

                        Font drawFont = new Font("Arial", 9, FontStyle.Regular);
                        // Each row read becomes one line of text, and y3 moves down 17 after each
                        // one.
                        while (myOleDbDataReader.Read())
                        {
                            PlassNr = PlassNr + 1;
                            // One-digit numbers are drawn at x 50 and longer ones 8 units further
                            // left at x 42, the same x as the Nr head.
                            if(PlassNr<10)
                                e1.Graphics.DrawString(PlassNr.ToString(), drawFont, new SolidBrush(Color.Black), new RectangleF(x1, y3 + Neste,
                                    p.DefaultPageSettings.PrintableArea.Width,
                                    p.DefaultPageSettings.PrintableArea.Height));
                            else
                                e1.Graphics.DrawString(PlassNr.ToString(), drawFont, new SolidBrush(Color.Black), new RectangleF(x1-8, y3 + Neste,
                                    p.DefaultPageSettings.PrintableArea.Width,
                                    p.DefaultPageSettings.PrintableArea.Height));

                            // The team names are drawn exactly as stored, with no trimming or
                            // width limit.
                            e1.Graphics.DrawString(myOleDbDataReader["HLag"].ToString(), drawFont, new SolidBrush(Color.Black), new RectangleF(x2 , y3 + Neste,
                                 p.DefaultPageSettings.PrintableArea.Width,
                                 p.DefaultPageSettings.PrintableArea.Height));

                            e1.Graphics.DrawString(myOleDbDataReader["BLag"].ToString(), drawFont, new SolidBrush(Color.Black), new RectangleF(x3 , y3 + Neste,
                                 p.DefaultPageSettings.PrintableArea.Width,
                                 p.DefaultPageSettings.PrintableArea.Height));

                            // An empty or non-numeric score is read as 0 for the layout below, so
                            // the row is still drawn with the stored text.
                            int a; int.TryParse(myOleDbDataReader["HPoeng"].ToString(), out a);
                            int b; int.TryParse(myOleDbDataReader["BPoeng"].ToString(), out b);
                            // The score is drawn as the stored text, home then away. A home score
                            // of 10 or more starts 8 units further left (x 412 instead of 420),
                            // and an away score of 10 or more gets a separator with 3 trailing
                            // spaces instead of 5. Example: 12 and 3 draws "12  -     3" at x 412.
                            if (a < 10)
                            {
                                if (b <10)
                                    e1.Graphics.DrawString(myOleDbDataReader["HPoeng"].ToString() + "  -     " + myOleDbDataReader["BPoeng"].ToString() , drawFont, new SolidBrush(Color.Black), new RectangleF(x4+100, y3 + Neste,
                                                                        p.DefaultPageSettings.PrintableArea.Width,
                                                                        p.DefaultPageSettings.PrintableArea.Height));
                                else
                                    e1.Graphics.DrawString(myOleDbDataReader["HPoeng"].ToString() + "  -   " + myOleDbDataReader["BPoeng"].ToString(), drawFont, new SolidBrush(Color.Black), new RectangleF(x4+100, y3 + Neste,
                                                                 p.DefaultPageSettings.PrintableArea.Width,
                                                                 p.DefaultPageSettings.PrintableArea.Height));
                            }
                            else
                            {
                                if (b < 10)
                                    e1.Graphics.DrawString(myOleDbDataReader["HPoeng"].ToString() + "  -     " + myOleDbDataReader["BPoeng"].ToString(), drawFont, new SolidBrush(Color.Black), new RectangleF(x4+92, y3 + Neste,
                                                                            p.DefaultPageSettings.PrintableArea.Width,
                                                                            p.DefaultPageSettings.PrintableArea.Height));
                                else
                                    e1.Graphics.DrawString(myOleDbDataReader["HPoeng"].ToString() + "  -   " + myOleDbDataReader["BPoeng"].ToString(), drawFont, new SolidBrush(Color.Black), new RectangleF(x4+92, y3 + Neste,
                                                                 p.DefaultPageSettings.PrintableArea.Width,
                                                                 p.DefaultPageSettings.PrintableArea.Height));
                            }

                            // Unlike the scores, Dommer_Nr goes through int.Parse, which throws on
                            // an empty or non-numeric value; an exception raised while printing
                            // reaches the catch around p.Print().
                            int c = int.Parse(myOleDbDataReader["Dommer_Nr"].ToString());
                            // The referee number moves left as it gets longer: below 10 it is
                            // drawn at x 528, from 10 to 99 at 522, and from 100 up at 515. A
                            // negative number falls into the first case.
                            if (c < 10)
                                e1.Graphics.DrawString(myOleDbDataReader["Dommer_Nr"].ToString(), drawFont, new SolidBrush(Color.Black), new RectangleF(x5 + 158, y3 + Neste,
                                                                p.DefaultPageSettings.PrintableArea.Width,
                                                                p.DefaultPageSettings.PrintableArea.Height));
                            else
                                if (c > 9 && c < 100)
                                    e1.Graphics.DrawString(myOleDbDataReader["Dommer_Nr"].ToString(), drawFont, new SolidBrush(Color.Black), new RectangleF(x5 + 152, y3 + Neste,
                                                                p.DefaultPageSettings.PrintableArea.Width,
                                                                p.DefaultPageSettings.PrintableArea.Height));
                                else
                                if (c > 99)
                                    e1.Graphics.DrawString(myOleDbDataReader["Dommer_Nr"].ToString(), drawFont, new SolidBrush(Color.Black), new RectangleF(x5 + 145, y3 + Neste,
                                                                p.DefaultPageSettings.PrintableArea.Width,
                                                                p.DefaultPageSettings.PrintableArea.Height));

                            // TieBreak is drawn as the stored text, with no parsing.
                            e1.Graphics.DrawString(myOleDbDataReader["TieBreak"].ToString(), drawFont, new SolidBrush(Color.Black), new RectangleF(x5 + 270, y3 + Neste,
                                 p.DefaultPageSettings.PrintableArea.Width,
                                 p.DefaultPageSettings.PrintableArea.Height));

                            // Each result line is 17 units high.
                            y3 = y3 + 17;
                            // FørsteRad is updated from the row just drawn. The query for the next
                            // page, though, sets it again to 0.
                            FørsteRad = int.Parse(myOleDbDataReader["Nr"].ToString()) + 1;

                            // Teller holds the pages finished before this one, so it has the same
                            // value on every row of a page. Below 62 nothing changes here, and the
                            // HasMorePages value set in this loop is replaced after the loop.
                            if (Teller < 62)
                                e1.HasMorePages = false;
                            else
                                if (Teller == 62)
                            {
                                // When the 63rd page is printed (Teller 62), the footer is drawn
                                // after its first row and the loop ends, so that group's other
                                // rows are not drawn. Because Teller still matches the check after
                                // the loop, the ordinary footer is then skipped.
                                e1.Graphics.DrawString("_____________________________________________________________________________________",
                                            new Font("Arial", 10), new SolidBrush(Color.Black), new RectangleF(40, 1116,
                                             p.DefaultPageSettings.PrintableArea.Width,
                                             p.DefaultPageSettings.PrintableArea.Height));

                                // The footer date comes from StrLeft over DateTime.Now.ToString()
                                // and is taken again on every page.
                                e1.Graphics.DrawString(StrLeft(System.DateTime.Now.ToString(), 10),
                                        new Font("Arial", 10, FontStyle.Bold),
                                        new SolidBrush(Color.Black), new RectangleF(40, 1130,
                                                p.DefaultPageSettings.PrintableArea.Width,
                                                p.DefaultPageSettings.PrintableArea.Height));

                                e1.Graphics.DrawString("SolvaNix - Turneringsresultat",
                                       new Font("Arial", 10, FontStyle.Bold),
                                       new SolidBrush(Color.Black), new RectangleF(x3, 1130,
                                               p.DefaultPageSettings.PrintableArea.Width,
                                               p.DefaultPageSettings.PrintableArea.Height));

                                e1.Graphics.DrawString("Side: " + SideNr.ToString(),
                                     new Font("Arial", 10, FontStyle.Bold),
                                     new SolidBrush(Color.Black), new RectangleF(650, 1130,
                                             p.DefaultPageSettings.PrintableArea.Width,
                                             p.DefaultPageSettings.PrintableArea.Height));

                                // Setting Neste to 25 here changes the row offset of the following
                                // pages; HasMorePages is still decided by the range check at the
                                // end of the handler.
                                e1.HasMorePages = true;
                                SideNr = SideNr + 1;
                                Neste = 25;
                                // break ends the row loop after this single row.
                                break;
                            }
                            else
                                    if (Teller == 124)
                            {
                                // This is the same footer-and-stop case as Teller 62, here on the
                                // 125th page.
                                e1.Graphics.DrawString("_____________________________________________________________________________________",
                                            new Font("Arial", 10), new SolidBrush(Color.Black), new RectangleF(40, 1116,
                                             p.DefaultPageSettings.PrintableArea.Width,
                                             p.DefaultPageSettings.PrintableArea.Height));

                                e1.Graphics.DrawString(StrLeft(System.DateTime.Now.ToString(), 10),
                                        new Font("Arial", 10, FontStyle.Bold),
                                        new SolidBrush(Color.Black), new RectangleF(40, 1130,
                                                p.DefaultPageSettings.PrintableArea.Width,
                                                p.DefaultPageSettings.PrintableArea.Height));

                                e1.Graphics.DrawString("SolvaNix - Turneringsresultat",
                                       new Font("Arial", 10, FontStyle.Bold),
                                       new SolidBrush(Color.Black), new RectangleF(x3, 1130,
                                               p.DefaultPageSettings.PrintableArea.Width,
                                               p.DefaultPageSettings.PrintableArea.Height));

                                e1.Graphics.DrawString("Side: " + SideNr.ToString(),
                                     new Font("Arial", 10, FontStyle.Bold),
                                     new SolidBrush(Color.Black), new RectangleF(650, 1130,
                                             p.DefaultPageSettings.PrintableArea.Width,
                                             p.DefaultPageSettings.PrintableArea.Height));

                                e1.HasMorePages = true;
                                SideNr = SideNr + 1;
                                Neste = 25;
                                break;
                            }
                            else
                                    if (Teller == 186)
                            {
                                // On the 187th page (Teller 186) the rule, date and program name
                                // are drawn, but no page number, although SideNr still grows.
                                e1.Graphics.DrawString("_____________________________________________________________________________________",
                                            new Font("Arial", 10), new SolidBrush(Color.Black), new RectangleF(40, 1116,
                                             p.DefaultPageSettings.PrintableArea.Width,
                                             p.DefaultPageSettings.PrintableArea.Height));

                                e1.Graphics.DrawString(StrLeft(System.DateTime.Now.ToString(), 10),
                                        new Font("Arial", 10, FontStyle.Bold),
                                        new SolidBrush(Color.Black), new RectangleF(40, 1130,
                                                p.DefaultPageSettings.PrintableArea.Width,
                                                p.DefaultPageSettings.PrintableArea.Height));

                                e1.Graphics.DrawString("SolvaNix - Turneringsresultat",
                                       new Font("Arial", 10, FontStyle.Bold),
                                       new SolidBrush(Color.Black), new RectangleF(x3, 1130,
                                               p.DefaultPageSettings.PrintableArea.Width,
                                               p.DefaultPageSettings.PrintableArea.Height));


                                e1.HasMorePages = true;
                                SideNr = SideNr + 1;
                                Neste = 25;
                                break;
                            }
                            else
                                        if (Teller == 248)
                            {
                                // This is the same footer-and-stop case as Teller 62, here on the
                                // 249th page.
                                e1.Graphics.DrawString("_____________________________________________________________________________________",
                                            new Font("Arial", 10), new SolidBrush(Color.Black), new RectangleF(40, 1116,
                                             p.DefaultPageSettings.PrintableArea.Width,
                                             p.DefaultPageSettings.PrintableArea.Height));

                                e1.Graphics.DrawString(StrLeft(System.DateTime.Now.ToString(), 10),
                                        new Font("Arial", 10, FontStyle.Bold),
                                        new SolidBrush(Color.Black), new RectangleF(40, 1130,
                                                p.DefaultPageSettings.PrintableArea.Width,
                                                p.DefaultPageSettings.PrintableArea.Height));

                                e1.Graphics.DrawString("SolvaNix - Turneringsresultat",
                                       new Font("Arial", 10, FontStyle.Bold),
                                       new SolidBrush(Color.Black), new RectangleF(x3, 1130,
                                               p.DefaultPageSettings.PrintableArea.Width,
                                               p.DefaultPageSettings.PrintableArea.Height));

                                e1.Graphics.DrawString("Side: " + SideNr.ToString(),
                                     new Font("Arial", 10, FontStyle.Bold),
                                     new SolidBrush(Color.Black), new RectangleF(650, 1130,
                                             p.DefaultPageSettings.PrintableArea.Width,
                                             p.DefaultPageSettings.PrintableArea.Height));

                                e1.HasMorePages = true;
                                SideNr = SideNr + 1;
                                Neste = 25;
                                break;
                            }
                            else
                                         if (Teller == 310)
                            {
                              
                                // On the 311th page (Teller 310) no footer is drawn here, and the
                                // check after the loop skips the ordinary footer for 310 as well,
                                // so that page carries none.
                                e1.HasMorePages = true;
                                SideNr = SideNr + 1;
                                Neste = 25;
                                break;
                            }
                        }//end while


                        //Skrive ut underskrifter og sid nummer ved siste side utskrift
                        if (Teller == 62 || Teller == 124 || Teller == 186 || Teller == 248 || Teller == 310)
                        {

                        }
                        else
                        {
                            // Pages whose Teller is not one of those five values get their footer
                            // here, after all rows of the group: a rule at y 1116, then the date,
                            // program name and page number at y 1130.
                            e1.Graphics.DrawString("_____________________________________________________________________________________",
                                        new Font("Arial", 10), new SolidBrush(Color.Black), new RectangleF(40, 1116,
                                         p.DefaultPageSettings.PrintableArea.Width,
                                         p.DefaultPageSettings.PrintableArea.Height));

                            e1.Graphics.DrawString(StrLeft(System.DateTime.Now.ToString(), 10),
                                    new Font("Arial", 10, FontStyle.Bold),
                                    new SolidBrush(Color.Black), new RectangleF(40, 1130,
                                            p.DefaultPageSettings.PrintableArea.Width,
                                            p.DefaultPageSettings.PrintableArea.Height));

                            e1.Graphics.DrawString("SolvaNix - Turneringsresultat",
                                   new Font("Arial", 10, FontStyle.Bold),
                                   new SolidBrush(Color.Black), new RectangleF(x3, 1130,
                                           p.DefaultPageSettings.PrintableArea.Width,
                                           p.DefaultPageSettings.PrintableArea.Height));

                            e1.Graphics.DrawString("Side: " + SideNr.ToString(),
                                 new Font("Arial", 10, FontStyle.Bold),
                                 new SolidBrush(Color.Black), new RectangleF(650, 1130,
                                         p.DefaultPageSettings.PrintableArea.Width,
                                         p.DefaultPageSettings.PrintableArea.Height));

                            // SideNr grows once per footer, so the next page shows the next
                            // number.
                            SideNr = SideNr + 1;
                        }

                        // Teller counts this page only after its content and footer are drawn. The
                        // test below therefore compares the number of finished pages with the
                        // number of groups from Fra_Pulje to Til_Pulje.
                        Teller = Teller +1;

                        // The job ends once the page of group Til_Pulje is finished. Otherwise the
                        // next page prints the following group.
                        if (Teller == Til_Pulje - Fra_Pulje + 1)
                        {
                            // Fra_Pulje must not exceed Til_Pulje: with a range size of zero or
                            // less, Teller, which is at least 1 here, never equals it and every
                            // page asks for another.
                            e1.HasMorePages = false;
                        }
                        else
                        {
                            e1.HasMorePages = true;
                            // Trace for groups 3 to 5: after the first page Teller is 1, not 3, so
                            // T_Pulje becomes 4; after the second page it becomes 5; after the
                            // third page Teller is 3 and the job ends.
                            T_Pulje = T_Pulje + 1;
                        }
                    });
                    try
                    {
                        // Print raises PrintPage once per page until a handler call leaves
                        // HasMorePages false; an exception thrown during the job is shown in a
                        // message box instead of leaving the method.
                        p.Print();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Obs, noe gikk feil med rapporten!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }//end if result
                // This is reached whether the dialog was confirmed or cancelled, and also after a
                // caught printing error.
                myConnection.Close();

        }
    }//End public partial class Form1 : Form
}
