/*
 * Prints a group's match schedule through a print dialog, reading the rows over OleDb and drawing
 * each page with GDI+ in a PrintPage handler. Both methods open one connection, let the user pick
 * a printer, then attach a lambda that PrintDocument calls once per page until HasMorePages stays
 * false. Page state (row counter, page number, vertical offset and, in the first method, the next
 * Pos to read) lives in local variables the lambda captures, so it carries from one page event to
 * the next. Headers are drawn in Norwegian when Språk_Valg is "Norsk" and in English otherwise.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing.Printing;

namespace SolvaNix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Prints all matches of the current Pulje from Kampoppsett_FlereBaner up to Antall_Kamper,
        /// sorted by day, court and match number, with one row per match and a wider gap where the
        /// day changes.
        /// </summary>
        private void Skriv_Ut_Kampoppsett()
        {
            // Left margin; every column is drawn at x1 plus a fixed offset.
            int x1 = 40;
            // Last day printed. Starting at 1 means day 1 rows get no gap, and each later day adds
            // one gap before its first row.
            int T_Dag = 1;
            // Top offset added to every Neste, so the header row lands at 25 + 20 = 45 and the
            // first match row at 25 + 35 = 60.
            int y1 = 25;
            // Vertical offset within the page. The handler sets it at its start, so this starting
            // value is not used for drawing.
            int Neste = 25;
            // Lowest Pos the next page's query asks for. It moves past the last printed Pos after
            // each row, so a new page resumes where the previous one stopped.
            int Første_Kamp = 1;
            // Page number shown in the header; the page-break logic also reads it to tell page 1,
            // 2 and 3 apart.
            int SideNr = 1;
            // Starts at 1 and is raised after each drawn row, so it is always one more than the
            // number of rows printed so far across all pages.
            int Kamp_Teller = 1;
            // The connection is opened before the dialog and is shared by every page event; it is
            // closed only after Print returns.
            OleDbConnection myConnection = new OleDbConnection(Connectionstring);
            myConnection.Open();

            PrintDocument pd = new PrintDocument();
            PrintDialog dialog = new System.Windows.Forms.PrintDialog();
            dialog.Document = pd;

            pd.DefaultPageSettings.Landscape = false;
            DialogResult result = dialog.ShowDialog();

            if (result == System.Windows.Forms.DialogResult.OK)
            {
                // Registered only when the user confirms the dialog. Because the lambda captures
                // the locals above, changes made on one page (SideNr, Kamp_Teller, Første_Kamp,
                // T_Dag) are seen by the next call.
                pd.PrintPage += new PrintPageEventHandler((sender1, e1) =>
                {
                    //Utskrift av overskriftslinje
                    Neste = 20;
                    // Exact, case-sensitive string comparison; any other value of Språk_Valg gives
                    // the English headers.
                    if (Språk_Valg == "Norsk")
                    {
                        e1.Graphics.DrawString("Kampoppsett - Pulje : " + Pulje.ToString(), new Font("Arial", 11), new SolidBrush(Color.Black), new RectangleF(250, 20, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Side : " + SideNr.ToString(), new Font("Arial", 10), new SolidBrush(Color.Black), new RectangleF(x1 + 620, 20, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Pos.", new Font("Arial", 10, FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(x1, y1 + Neste, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Dag", new Font("Arial", 10, FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(x1 + 50, y1 + Neste, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Bane", new Font("Arial", 10, FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(x1 + 100, y1 + Neste, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Kampnr.", new Font("Arial", 10, FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(x1 + 160, y1 + Neste, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Hjemmelag", new Font("Arial", 10, FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(x1 + 235, y1 + Neste, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Bortelag", new Font("Arial", 10, FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(x1 + 430, y1 + Neste, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Kamptid", new Font("Arial", 10, FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(x1 + 600, y1 + Neste, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("BaneNavn", new Font("Arial", 10, FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(x1 + 660, y1 + Neste, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                    }
                    else
                    {
                        e1.Graphics.DrawString("Competition Schedule - Group : " + Pulje.ToString(), new Font("Arial", 11), new SolidBrush(Color.Black), new RectangleF(250, 20, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Page : " + SideNr.ToString(), new Font("Arial", 10), new SolidBrush(Color.Black), new RectangleF(x1 + 620, 20, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Pos.", new Font("Arial", 10, FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(x1, y1 + Neste, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Day", new Font("Arial", 10, FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(x1 + 50, y1 + Neste, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Court", new Font("Arial", 10, FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(x1 + 100, y1 + Neste, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Matchnr.", new Font("Arial", 10, FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(x1 + 160, y1 + Neste, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Home team", new Font("Arial", 10, FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(x1 + 235, y1 + Neste, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Away team", new Font("Arial", 10, FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(x1 + 430, y1 + Neste, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Match time", new Font("Arial", 10, FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(x1 + 590, y1 + Neste, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Court Name", new Font("Arial", 10, FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(x1 + 670, y1 + Neste, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                    }

                    // First data row sits 15 units below the column headings, which were drawn at
                    // Neste = 20.
                    Neste = 35;

                    OleDbCommand cmd = myConnection.CreateCommand();
                    // The Pos range restarts at Første_Kamp on each page, so page 2 and later
                    // fetch only rows not yet printed. Values are joined straight into the SQL
                    // text, so Pulje and Antall_Kamper must be numeric for the statement to parse.
                    cmd.CommandText = "SELECT * FROM Kampoppsett_FlereBaner Where Pulje =" + Pulje.ToString() + " AND Pos >= " + Første_Kamp.ToString() + " AND Pos <=" + Antall_Kamper.ToString() + " Order By Dag asc, BaneNr asc, KampNr asc";
                    OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.Default);

                    while (dr.Read())
                    {
                        // Right-aligns the match number by padding with spaces: 7 becomes four
                        // spaces plus "7", 42 becomes two spaces plus "42", and 100 or more is
                        // left as is. int.Parse throws if the field is empty or not a number.
                        string kampnr2 = dr["KampNr"].ToString();
                        int Ai = int.Parse(kampnr2.ToString());
                        if (Ai < 10)
                        {
                            kampnr2 = "    " + kampnr2;
                        }
                        if (Ai > 9 && Ai < 100)
                        {
                            kampnr2 = "  " + kampnr2;
                        }
                        string pos3 = dr["Pos"].ToString();
                        // Same padding rule as the match number, applied to Pos.
                        int Bi = int.Parse(pos3.ToString());
                        if (Bi < 10)
                        {
                            pos3 = "    " + pos3;
                        }
                        if (Bi > 9 && Bi < 100)
                        {
                            pos3 = "  " + pos3;
                        }
                        // When a row's day is higher than the last day printed, Neste moves down
                        // 10 extra units before the row is drawn, which sets the days apart
                        // visually. T_Dag then takes the new day.
                        if (T_Dag < int.Parse(dr["Dag"].ToString()))
                        {
                            Neste += 10;
                            // Drawing an empty string puts nothing on the page; the visible gap
                            // comes only from the Neste increase above.
                            e1.Graphics.DrawString("", new Font("Arial", 9), new SolidBrush(Color.Black), new RectangleF(x1, y1 + Neste, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                            T_Dag = int.Parse(dr["Dag"].ToString());
                        }
                        // Data columns sit a few units right of their headings (for example Dag at
                        // +61 under the heading at +50), which lines the narrow numbers up under
                        // the heading text.
                        e1.Graphics.DrawString(pos3, new Font("Arial", 9), new SolidBrush(Color.Black), new RectangleF(x1 + 2, y1 + Neste, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString(dr["Dag"].ToString(), new Font("Arial", 9), new SolidBrush(Color.Black), new RectangleF(x1 + 61, y1 + Neste, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString(dr["BaneNr"].ToString(), new Font("Arial", 9), new SolidBrush(Color.Black), new RectangleF(x1 + 112, y1 + Neste, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString(kampnr2, new Font("Arial", 9), new SolidBrush(Color.Black), new RectangleF(x1 + 170, y1 + Neste, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString(dr["HLag"].ToString(), new Font("Arial", 9), new SolidBrush(Color.Black), new RectangleF(x1 + 235, y1 + Neste, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString(dr["BLag"].ToString(), new Font("Arial", 9), new SolidBrush(Color.Black), new RectangleF(x1 + 430, y1 + Neste, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString(dr["KampTid"].ToString(), new Font("Arial", 9), new SolidBrush(Color.Black), new RectangleF(x1 + 610, y1 + Neste, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        // BaneNavn goes through StrLeft with 10 before it is drawn in the last
                        // column.
                        e1.Graphics.DrawString(StrLeft(dr["BaneNavn"].ToString(), 10), new Font("Arial", 9), new SolidBrush(Color.Black), new RectangleF(x1 + 670, y1 + Neste, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        // Row pitch of 17 units. With no day gaps the 63rd row on page 1 is drawn
                        // at 60 + 62 × 17 = 1114.
                        Neste += 17;
                        Kamp_Teller = Kamp_Teller + 1;
                        // Uses the raw Pos from the database, not the padded text, so the next
                        // page starts at the Pos right after this row.
                        Første_Kamp = int.Parse(dr["Pos"].ToString()) + 1;

                        // Up to 63 rows in total the page is marked as last and the loop keeps
                        // reading. HasMorePages starts out false for every page event, so it only
                        // changes once a break below sets it.
                        if (Kamp_Teller <= 63)
                        {
                            e1.HasMorePages = false;
                        }
                        else
                        {
                            // On page 2 the first break test is skipped, so page 2 does not stop
                            // at counter 64 to 125 even though those values pass the "< 126" test.
                            if (SideNr == 2)
                            {

                            }
                            else
                            {
                                // On page 1 this fires after the 63rd row, when the counter
                                // reaches 64. Returning ends this page; PrintDocument then calls
                                // the handler again for page 2.
                                if (Kamp_Teller < 126)
                                {
                                    e1.HasMorePages = true;
                                    SideNr++;
                                    Neste = 25;
                                    return;
                                }
                            }

                            // On page 3 the second break test is skipped. The first test also no
                            // longer fires there, because the counter is already above 126, so
                            // page 3 prints every remaining row.
                            if (SideNr == 3)
                            {

                            }
                            else
                            {
                                // On page 2 this fires after 126 rows in total (counter 127),
                                // giving 63 rows on page 2 as well. At counter 126 neither test
                                // fires, so that row just continues the page.
                                if (Kamp_Teller > 126)
                                {
                                    e1.HasMorePages = true;
                                    SideNr++;
                                    Neste = 25;
                                    return;
                                }
                            }
                        }
                    }
                });

                // Print drives the PrintPage events; an exception thrown inside the handler, such
                // as a failed int.Parse, comes out of this call and is shown in the message box.
                try
                {
                    pd.Print();
                }
                catch (System.Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, "Obs, noe gikk feil med rapporten!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }

                // Runs after Print, whether it succeeded or was caught.
                myConnection.Close();
            }
        }
        /// <summary>
        /// Prints the matches of the current Pulje from KampOppsett1 in match-number order, with
        /// four columns per row. Dag and Bane appear only in the Norwegian header line and do not
        /// filter the query.
        /// </summary>
        private void Skriv_Ut_Kampoppsett_Indiv(int Dag, int Bane)
        {
            // Left margin, as in the method above.
            int x1 = 40;
            // Extra top offset so the tournament name and group lines fit above the column
            // headings: headings land at 105 + 20 = 125 and the first match row at 105 + 38 = 143.
            int plassering1 = 105;
            // Vertical offset; reassigned at the start of every page, so this value is not used
            // for drawing.
            int Neste = 60;
            int SideNr = 1;
            // Starts at 1 and is raised after each drawn row; it decides both the page breaks and
            // how many rows a new page skips.
            int Kamp_Teller = 1;

            OleDbConnection myConnection = new OleDbConnection(Connectionstring);
            myConnection.Open();
            PrintDocument pd = new PrintDocument();
            PrintDialog dialog = new PrintDialog();
            dialog.Document = pd;
            pd.DefaultPageSettings.Landscape = false;

            DialogResult result = dialog.ShowDialog();

            if (result == System.Windows.Forms.DialogResult.OK)
            {
                // Captures SideNr, Kamp_Teller and Neste, so the count of rows already printed
                // survives between page events.
                pd.PrintPage += new PrintPageEventHandler((sender1, e1) =>
                {
                    //Utskrift av overskriftslinje
                    Neste = 20;
                    // Norwegian layout prints the tournament name, group and the Dag/Bane line;
                    // the English branch prints the tournament and group only.
                    if (Språk_Valg == "Norsk")
                    {
                        e1.Graphics.DrawString(TurneringsNavn, new Font("Arial", 11), new SolidBrush(Color.Black), new RectangleF(245, 30, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Kampoppsett - Pulje : " + Pulje.ToString(), new Font("Arial", 11), new SolidBrush(Color.Black), new RectangleF(250, 53, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        // The only place the Dag and Bane parameters are used.
                        e1.Graphics.DrawString("Dag: " + Dag.ToString() + "       Bane: " + Bane.ToString(), new Font("Arial", 10), new SolidBrush(Color.Black), new RectangleF(270, 78, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("KampNr.", new Font("Arial", 10, FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(x1 + 75, plassering1 + Neste, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Hjemmelag", new Font("Arial", 10, FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(x1 + 200, plassering1 + Neste, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Bortelag", new Font("Arial", 10, FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(x1 + 390, plassering1 + Neste, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Kamptid", new Font("Arial", 10, FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(x1 + 580, plassering1 + Neste, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                    }
                    else
                    {
                        e1.Graphics.DrawString("Tournament: " + TurneringsNavn, new Font("Arial", 11), new SolidBrush(Color.Black), new RectangleF(200, 20, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Competition Schedule - Group : " + Pulje.ToString(), new Font("Arial", 11), new SolidBrush(Color.Black), new RectangleF(250, 40, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("MatchNr.", new Font("Arial", 10, FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(x1 + 30, plassering1 + Neste, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Court", new Font("Arial", 10, FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(x1 + 100, plassering1 + Neste, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Day", new Font("Arial", 10, FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(x1 + 160, plassering1 + Neste, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Home team", new Font("Arial", 10, FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(x1 + 235, plassering1 + Neste, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Away team", new Font("Arial", 10, FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(x1 + 430, plassering1 + Neste, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Match time", new Font("Arial", 10, FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(x1 + 590, plassering1 + Neste, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Court Name", new Font("Arial", 10, FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(x1 + 670, plassering1 + Neste, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                    }

                    // Places the first match row 18 units below the headings.
                    Neste = 38;

                    OleDbCommand cmd = myConnection.CreateCommand();
                    // No Pos or row offset is part of this query, so every page reads the group's
                    // matches from the first one and skips the rows already printed.
                    cmd.CommandText = "SELECT * FROM KampOppsett1 Where PuljeNr =" + Pulje.ToString() + " Order By KampNr asc";
                    OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.Default);
                    // Skips the rows printed on earlier pages. On page 2 the counter is 64, so 63
                    // rows are read and discarded; if the reader runs out first, the skip loop
                    // stops and the loop below draws nothing.
                    int Hopp_Over = Kamp_Teller - 1;
                    while (Hopp_Over > 0 && dr.Read())
                    {
                        Hopp_Over--;
                    }

                    while (dr.Read())
                    {
                        // Same right-alignment padding as above: single-digit numbers get four
                        // spaces, two-digit numbers two, and larger ones none.
                        string kampnr2 = dr["KampNr"].ToString();
                        int Ai = int.Parse(kampnr2.ToString());
                        if (Ai < 10)
                        {
                            kampnr2 = "    " + kampnr2;
                        }
                        if (Ai > 9 && Ai < 100)
                        {
                            kampnr2 = "  " + kampnr2;
                        }
                        e1.Graphics.DrawString(kampnr2, new Font("Arial", 9), new SolidBrush(Color.Black), new RectangleF(x1 + 85, plassering1 + Neste, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString(dr["HLag"].ToString(), new Font("Arial", 9), new SolidBrush(Color.Black), new RectangleF(x1 + 200, plassering1 + Neste, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString(dr["BLag"].ToString(), new Font("Arial", 9), new SolidBrush(Color.Black), new RectangleF(x1 + 390, plassering1 + Neste, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString(dr["KampTid"].ToString(), new Font("Arial", 9), new SolidBrush(Color.Black), new RectangleF(x1 + 590, plassering1 + Neste, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        // Same 17-unit row pitch, so page 1 holds 63 rows starting at y 143.
                        Neste += 17;
                        Kamp_Teller = Kamp_Teller + 1;

                        // Same three-page break logic as the method above: page 1 breaks after 63
                        // rows, page 2 after 126 in total, and page 3 takes the rest.
                        if (Kamp_Teller <= 63)
                        {
                            e1.HasMorePages = false;
                        }
                        else
                        {
                            if (SideNr == 2)
                            {

                            }
                            else
                            {
                                if (Kamp_Teller < 126)
                                {
                                    // Returning ends this page; the next call rebuilds the query
                                    // and skips ahead using Kamp_Teller.
                                    e1.HasMorePages = true;
                                    SideNr++;
                                    Neste = 25;
                                    return;
                                }
                            }

                            if (SideNr == 3)
                            {

                            }
                            else
                            {
                                if (Kamp_Teller > 126)
                                {
                                    e1.HasMorePages = true;
                                    SideNr++;
                                    Neste = 25;
                                    return;
                                }
                            }
                        }
                    }
                });

                try
                {
                    // Raises one PrintPage event per page; exceptions from the handler surface
                    // here and are shown in the message box.
                    pd.Print();
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.Message, "Obs, noe gikk feil med rapporten!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                // Closed only on the path where the dialog was confirmed.
                myConnection.Close();
            }
        }
    }
}
