/*
 * Partial Form1 code for the referee page and several setup handlers that share the form's fields.
 * Each of the three report handlers creates a PrintDocument, shows a PrintDialog and, only on OK,
 * attaches an anonymous PrintPage handler that reads an OleDb database and draws text at fixed
 * page coordinates. Locals captured by those handlers persist between pages, which is how the
 * multi-page reports resume. The delete handler removes a referee numbered 800 to 999, then
 * refreshes the list views and reloads a record through Last_DommerData, which the navigation
 * buttons and radio buttons also call with a mode number. The remaining handlers enable or show
 * group boxes and panels, reset the second-day flags, fill day ranges and start the match-schedule
 * and per-day routines.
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
        /// Prints the referee match list. PrintPage runs once per page, and the locals it captures
        /// (T_Rader, Neste, SideNr) keep their values between pages, so each page picks up where
        /// the previous one stopped.
        /// </summary>
        private void button93_Click(object sender, EventArgs e)
        {
            // Column x positions: x1 number, x2 name, x3 club, x4 home team, x5 away team, x6
            // score and game type, x8 page footer. Rows are drawn at y1 + Neste.
            int x1 = 50;
            int x2 = 90;
            int y1 = 50;
            int x3 = 250;
            int x4 = 370;
            int x5 = 500;
            int x6 = 630;
            int x8 = 670;

            String KlasseNavn = "";
            Pen bluePen = new Pen(Brushes.OrangeRed, 2);
            Pen blackPen = new Pen(Brushes.Blue, 2);
            Pen grayPen = new Pen(Brushes.Gray, 2);
            Pen lightoPen = new Pen(Brushes.DeepSkyBlue, 2);
            Pen redPen = new Pen(Brushes.Black, 2);
            // With y1 at 50 and Neste starting at 20, the first row on every page lands at y 70.
            int Neste = 20;
            int T_Rader = 0;
            int SideNr = 1;
            string T_FNavn = "";
            string T_ENavn = "";
            string T_Klubb = "";

            Pen darkyellowPen = new Pen(Brushes.Orange, 2);
            Pen balckPen = new Pen(Brushes.DarkBlue, 2);

            // To print -------

            PrintDocument p = new PrintDocument();
            // Because the dialog is given p, the printer chosen in it applies when p.Print runs.
            PrintDialog PrintDialog1 = new PrintDialog();

            PrintDialog1.Document = p;

            // The 1100 cut-off and the footer at y 1125 below are set for portrait page height.
            p.DefaultPageSettings.Landscape = false;

            DialogResult result = PrintDialog1.ShowDialog();

            // The handler is attached and printing starts only on OK; any other result leaves the
            // method without printing.
            if (result == DialogResult.OK)
            {
                // Print calls this handler once per page and keeps calling it while it sets
                // HasMorePages to true.
                p.PrintPage += delegate (object sender1, PrintPageEventArgs e1)
                {
                    //---- Hovedprogram
                    // Utskrift av overskrifter
                    OleDbConnection connection = new OleDbConnection(Connectionstring4);
                    // Each page opens its own connection, here with Connectionstring4, while the
                    // other handlers in this file use Connectionstring.
                    connection.Open();

                    // The header is redrawn on every page. The layout rectangle is as large as the
                    // printable area, so the text is placed at its x,y without wrapping inside a
                    // narrow box.
                    e1.Graphics.DrawString("Dommerrapport fra Turnering: ", new Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(280, 30, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));

                    e1.Graphics.DrawString(KlasseNavn, new Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(220, 50, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));

                    OleDbCommand Command = connection.CreateCommand();

                    // Every page fetches the rows from the top and skips the rows already printed
                    // on earlier pages, counted in T_Rader.
                    Command.CommandText = "SELECT * from DommerData Where Dommernr > 0 Order By Dommernr asc";
                    OleDbDataReader Dr;
                    Dr = Command.ExecuteReader(CommandBehavior.Default);
                    // T_Hopp is this page's working copy of T_Rader. Example: page 1 draws 42
                    // rows, so page 2 reads and discards 42 rows and starts drawing at the 43rd.
                    int T_Hopp = T_Rader;

                    // With no rows only the header is drawn, and HasMorePages keeps its default of
                    // false, so printing ends without a page footer.
                    if (Dr.HasRows)
                    {
                        while (Dr.Read())
                        {
                            if (T_Hopp > 0)
                            {
                                T_Hopp--;
                                continue;
                            }
                            T_FNavn = "";
                            // A DBNull first name and an empty one both give "". The last-name and
                            // club checks compare only with "", but a DBNull there falls to the
                            // else branch, where DBNull's ToString also yields "".
                            if (Dr["Dommer_ForNavn"].Equals("") || string.IsNullOrEmpty(Dr["Dommer_ForNavn"].ToString()))
                            {
                                T_FNavn = "";
                            }
                            else
                            {
                                T_FNavn = Dr["Dommer_ForNavn"].ToString();
                            }

                            if (Dr["Dommer_EtterNavn"].Equals(""))
                            {
                                T_ENavn = "";
                            }
                            else
                            {
                                T_ENavn = Dr["Dommer_EtterNavn"].ToString();
                            }

                            if (Dr["Dommer_Lag"].Equals(""))
                            {
                                T_Klubb = "";
                            }
                            else
                            {
                                T_Klubb = Dr["Dommer_Lag"].ToString();
                            }

                            // All columns of one row share the y position y1 + Neste; only x
                            // differs.
                            e1.Graphics.DrawString(Dr["Dommernr"].ToString(), new Font("Arial", 10), new SolidBrush(Color.Black), new RectangleF(x1, y1 + Neste, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            e1.Graphics.DrawString(T_FNavn.ToString() + " " + T_ENavn.ToString(), new Font("Arial", 10), new SolidBrush(Color.Black), new RectangleF(x2, y1 + Neste, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            e1.Graphics.DrawString(T_Klubb.ToString(), new Font("Arial", 10), new SolidBrush(Color.Black), new RectangleF(x3, y1 + Neste, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            e1.Graphics.DrawString(Dr["HLag"].ToString(), new Font("Arial", 10), new SolidBrush(Color.Black), new RectangleF(x4, y1 + Neste, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            e1.Graphics.DrawString(Dr["BLag"].ToString(), new Font("Arial", 10), new SolidBrush(Color.Black), new RectangleF(x5, y1 + Neste, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            // Drawn as HPoeng-BPoeng, four spaces, then the game type.
                            e1.Graphics.DrawString(Dr["HPoeng"].ToString() + "-" + Dr["BPoeng"].ToString() + "    " + Dr["Typespill"].ToString(), new Font("Arial", 10), new SolidBrush(Color.Black), new RectangleF(x6, y1 + Neste, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));

                            // Rows are 25 units apart.
                            Neste += 25;
                            // Counting the printed rows lets the next page skip every row already
                            // drawn.
                            T_Rader++;

                            // When the page is full the footer goes at y 1125 (50 + 1075). Neste
                            // is reset to 20 and the method returns, so the next PrintPage call
                            // starts a fresh query and skips the T_Rader rows already printed.
                            if (y1 + Neste > 1100)
                            {
                                // From y 70 in steps of 25, the check first passes after the 42nd
                                // row (50 + 20 + 42 × 25 = 1120), so a full page holds 42 rows,
                                // the last at y 1095.
                                e1.HasMorePages = true;
                                Neste = 1075;
                                e1.Graphics.DrawString("Side: " + SideNr.ToString(), new Font("Arial", 10), new SolidBrush(Color.Black), new RectangleF(x8, y1 + Neste, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                                SideNr++;
                                Neste = 20;
                                // Returning leaves the rest of the reader unread; the next page
                                // runs the query again and skips forward using T_Rader.
                                return;
                            }
                        }

                        // Reaching the end of the reader means every row has been drawn. Example:
                        // 50 rows give page 1 with 42 rows and page 2 with 8. If the count is an
                        // exact multiple of 42, this last call skips every row and draws only the
                        // headers and this footer.
                        e1.HasMorePages = false;
                        Neste = 1075;
                        e1.Graphics.DrawString("Side: " + SideNr.ToString(), new Font("Arial", 10), new SolidBrush(Color.Black), new RectangleF(x8, y1 + Neste, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                    }
                };
                // Print runs all PrintPage calls synchronously, so any exception from the handler
                // or the printer is caught here and shown in a message box.
                try
                {
                    p.Print();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Obs, noe gikk feil med rapporten!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

        }

        /// <summary>
        /// Deletes the referee whose number is in textBox21 from Dommere, then refreshes the lists
        /// and clears the three referee text boxes.
        /// </summary>
        private void button30_Click(object sender, EventArgs e)
        {
            // Slett Dommer
            if (textBox21.Text.Equals(""))
            {
                MessageBox.Show("Kun Dommere i serien 800-999 kan slettes!!", "Slett Dommer", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            int T_UNr;
            // Text that is not a whole number gets the same message as an empty box.
            if (!int.TryParse(textBox21.Text.ToString(), out T_UNr))
            {
                MessageBox.Show("Kun Dommere i serien 800-999 kan slettes!!", "Slett Dommer", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The two checks accept 800 to 999 inclusive: 799 and 1000 are rejected, 800 and 999
            // pass.
            if (T_UNr < 800)
            {
                MessageBox.Show("Det er kun tillatt å slette lokale dommere i serien 800-999!!", "Slett Dommer", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (T_UNr > 999)
            {
                MessageBox.Show("Det er kun tillatt å slette lokale dommere i serien 800-999!!", "Slett Dommer", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            OleDbConnection connection;
            connection = new OleDbConnection(Connectionstring);
            connection.Open();

            OleDbCommand Command = connection.CreateCommand();
            // The parsed int is what goes into the SQL text, so input such as " 0815 " becomes
            // 815.
            Command.CommandText = "Delete From Dommere Where DommerNR=" + T_UNr.ToString();
            // If no row has that number, no row is affected and the method carries on exactly as
            // after a real delete.
            Command.ExecuteNonQuery();
            connection.Close();

            // After the delete both list views are rebuilt and the record is reloaded with mode 1,
            // the same mode the next-record button uses.
            PopulateListView5();
            PopulateListView6();
            Last_DommerData(1);

            // Clearing textBox21 means a second click without a new choice stops at the empty
            // check.
            textBox21.Text = "";
            textBox22.Text = "";
            textBox23.Text = "";

        }

        private void button39_Click(object sender, EventArgs e)
        {
            // neste post
            Last_DommerData(1);
        }

        private void button40_Click(object sender, EventArgs e)
        {
            // forrige post
            Last_DommerData(2);
        }

        private void button41_Click(object sender, EventArgs e)
        {
            // Passes mode 3 to Last_DommerData, beside modes 1 and 2 from the two handlers above
            // and 4 to 6 from the radio buttons below.
            Last_DommerData(3);
        }

        /// <summary>
        /// Prints one page for the referee in textBox21: tournament title, a referee line, column
        /// heads, then that referee's rows from Resultater.
        /// </summary>
        private void button37_Click(object sender, EventArgs e)
        {
            // y1 is the title line (the referee line sits 25 below it), y2 the column heads, and
            // rows start 20 below y3, at y 120.
            int x1 = 50;
            int x2 = 100;
            int x3 = 300;
            int x4 = 500;
            int x5 = 500;
            int y1 = 40;
            int y2 = 100;
            int y3 = 100;

            OleDbConnection connection;
            connection = new OleDbConnection(Connectionstring);
            connection.Open();

            string DommerNavn = "";
            Pen bluePen = new Pen(Brushes.OrangeRed, 2);
            Pen blackPen = new Pen(Brushes.Blue, 2);
            Pen grayPen = new Pen(Brushes.Gray, 2);
            Pen lightoPen = new Pen(Brushes.DeepSkyBlue, 2);
            Pen redPen = new Pen(Brushes.Black, 2);
            Pen darkyellowPen = new Pen(Brushes.Orange, 2);
            Pen balckPen = new Pen(Brushes.DarkBlue, 2);

            // An empty number stops here, before any dialog is shown.
            if (textBox21.Text.Equals(""))
            {
                MessageBox.Show("Du må velge en dommer først!!", "Velg Dommer!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // To print -------

            PrintDocument p = new PrintDocument();
            PrintDialog PrintDialog1 = new PrintDialog();

            PrintDialog1.Document = p;

            p.DefaultPageSettings.Landscape = false;

            DialogResult result = PrintDialog1.ShowDialog();

            if (result == DialogResult.OK)
            {

                OleDbCommand Command = connection.CreateCommand();

                // Utskrift av en dommer

                Command.CommandText = "SELECT * FROM Dommere Where DommerNr = ?";
                // OleDb binds parameters by position, so the single "?" receives the text of
                // textBox21. The lookup runs before the handler is attached, so an unknown number
                // shows a message and nothing is printed.
                Command.Parameters.AddWithValue("?", textBox21.Text);

                OleDbDataReader Dr1;
                Dr1 = Command.ExecuteReader(CommandBehavior.Default);

                if (Dr1.HasRows)
                {
                    Dr1.Read();
                    // Only the first matching row is read. Dr1 stays on that row, and the
                    // PrintPage handler later takes DommerNR from it.
                    DommerNavn = "Dommer: " + Dr1["DommerNr"].ToString() + " " + Dr1["Dommer_FNavn"].ToString() + " " + Dr1["Dommer_ENavn"].ToString() + "   " + Dr1["Dommer_Lag"].ToString();
                }
                else
                {
                    MessageBox.Show("Angitt dommer finnes ikke!!", "Velg Dommer!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // This handler never sets HasMorePages, so Print produces exactly one page however
                // many results the referee has.
                p.PrintPage += delegate (object sender1, PrintPageEventArgs e1)
                {
                    //---- Hovedprogram
                    // Utskrift av overskrifter

                    e1.Graphics.DrawString(Turnering, new Font("Arial", 12, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(220, y1, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));

                    e1.Graphics.DrawString(DommerNavn, new Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(200, y1+25, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));

                    Font thisFont = new Font("Arial", 12, FontStyle.Underline);
                    thisFont = new Font("Arial", 12, FontStyle.Bold | FontStyle.Underline);

                    // The "K.Nr." head starts 8 units left of the number column.
                    e1.Graphics.DrawString("K.Nr.", thisFont, new SolidBrush(Color.Black), new RectangleF(x1-8, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                    e1.Graphics.DrawString("Hjemmelag", thisFont, new SolidBrush(Color.Black), new RectangleF(x2, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                    e1.Graphics.DrawString("Bortelag", thisFont, new SolidBrush(Color.Black), new RectangleF(x3, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                    e1.Graphics.DrawString("Resultat", thisFont, new SolidBrush(Color.Black), new RectangleF(x4, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));

                    int T_lengde = 20;

                    OleDbCommand Command1 = connection.CreateCommand();

                    // Result rows are filtered by the number read from Dr1, not by the text box.
                    Command1.CommandText = "SELECT * FROM Resultater Where Dommer_Nr =" + Dr1["DommerNR"];

                    OleDbDataReader Dr2;
                    Dr2 = Command1.ExecuteReader(CommandBehavior.Default);

                    while (Dr2.Read())
                    {
                        e1.Graphics.DrawString(Dr2["Nr"].ToString(), new Font("Arial", 10), new SolidBrush(Color.Black), new RectangleF(x1, y3+ T_lengde, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString(Dr2["HLag"].ToString(), new Font("Arial", 10), new SolidBrush(Color.Black), new RectangleF(x2, y3 + T_lengde, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString(Dr2["BLag"].ToString(), new Font("Arial", 10), new SolidBrush(Color.Black), new RectangleF(x3, y3 + T_lengde, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        // The score column is shifted 10 right of its head and drawn as "H  -  B".
                        e1.Graphics.DrawString(Dr2["HPoeng"].ToString() + "  -  " + Dr2["BPoeng"].ToString(), new Font("Arial", 10), new SolidBrush(Color.Black), new RectangleF(x4+10, y3 + T_lengde, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        // Result rows are 15 apart, starting at y 120.
                        T_lengde += 15;
                    }
                };
                try
                {
                    p.Print();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Obs, noe gikk feil med rapporten!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Prints every referee with more than zero matches over as many pages as needed. Each page
        /// queries only numbers above T_Dommer, the last number drawn, and the page counter and
        /// footer text persist between pages through the captured locals.
        /// </summary>
        private void button38_Click(object sender, EventArgs e)
        {
            int x1 = 50;
            int x2 = 100;
            int x3 = 350;
            int x4 = 500;
            int x5 = 500;
            int y1 = 40;
            int y2 = 80;
            int y3 = 80;
            // T_Dommer starts at 0, so the first page asks for every number above 0. After each
            // drawn row it holds that row's number.
            int T_Dommer = 0;

            OleDbConnection connection;
            connection = new OleDbConnection(Connectionstring);
            connection.Open();

            string DommerNavn = "";
            string Tekst1 = "";
            int Page = 1;
            Pen bluePen = new Pen(Brushes.OrangeRed, 2);
            Pen blackPen = new Pen(Brushes.Blue, 2);
            Pen grayPen = new Pen(Brushes.Gray, 2);
            Pen lightoPen = new Pen(Brushes.DeepSkyBlue, 2);
            Pen redPen = new Pen(Brushes.Black, 2);
            Pen darkyellowPen = new Pen(Brushes.Orange, 2);
            Pen balckPen = new Pen(Brushes.DarkBlue, 2);

            // To print -------

            PrintDocument p = new PrintDocument();
            PrintDialog PrintDialog1 = new PrintDialog();

            PrintDialog1.Document = p;

            p.DefaultPageSettings.Landscape = false;

            DialogResult result = PrintDialog1.ShowDialog();

            if (result == DialogResult.OK)
            {

                OleDbCommand Command = connection.CreateCommand();

                Command.CommandText = "SELECT * FROM Dommere Where Dommer_Kamper > " + T_Dommer.ToString();

                OleDbDataReader Dr1;
                Dr1 = Command.ExecuteReader(CommandBehavior.Default);

                if (Dr1.HasRows)
                {
                    Dr1.Read();

                }


                // Each page draws the title at y1, column heads at y 80, then rows from y 98.
                p.PrintPage += delegate (object sender1, PrintPageEventArgs e1)
                {

                    //---- Hovedprogram
                    // Utskrift av overskrifter


                    e1.Graphics.DrawString(Turnering, new Font("Arial", 12, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(220, y1, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));

                    Font thisFont = new Font("Arial", 11, FontStyle.Underline);

                    e1.Graphics.DrawString("Nr.", thisFont, new SolidBrush(Color.Black), new RectangleF(x1, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                    e1.Graphics.DrawString("Dommer", thisFont, new SolidBrush(Color.Black), new RectangleF(x2, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                    e1.Graphics.DrawString("Lag/klubb", thisFont, new SolidBrush(Color.Black), new RectangleF(x3, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                    e1.Graphics.DrawString("Antall kamper", thisFont, new SolidBrush(Color.Black), new RectangleF(x4, y2, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));

                    // Rows are 15 apart. The first sits at y3 + 18 = 98.
                    int T_lengde = 18;

                    OleDbCommand Command1 = connection.CreateCommand();

                    // Because T_Dommer carries the last printed number, this query is the page
                    // cursor: a page that ended on number 120 makes the next page start with
                    // numbers above 120.
                    Command1.CommandText = "SELECT * FROM Dommere Where Dommer_Kamper > 0 AND DommerNr > " + T_Dommer.ToString();

                    OleDbDataReader Dr2;
                    Dr2 = Command1.ExecuteReader(CommandBehavior.Default);

                    while (Dr2.Read())
                    {
                        // T_Dommer is set before the row is drawn, so a page break after this row
                        // leaves it at the last number printed.
                        T_Dommer = int.Parse(Dr2["DommerNr"].ToString());

                        // The number is offset by its digit count so the digits line up on the
                        // right: with x1 50, 7 is drawn at 58, 42 at 50 and 815 at 42.
                        if (T_Dommer < 10)
                        {
                            e1.Graphics.DrawString(Dr2["DommerNR"].ToString(), new Font("Arial", 10, FontStyle.Regular), new SolidBrush(Color.Black), new RectangleF(x1 + 8, y3 + T_lengde, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        }
                        else if ((T_Dommer > 9) && T_Dommer < 100)
                        {
                            e1.Graphics.DrawString(Dr2["DommerNR"].ToString(), new Font("Arial", 10, FontStyle.Regular), new SolidBrush(Color.Black), new RectangleF(x1, y3 + T_lengde, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        }
                        else
                        {
                            e1.Graphics.DrawString(Dr2["DommerNR"].ToString(), new Font("Arial", 10, FontStyle.Regular), new SolidBrush(Color.Black), new RectangleF(x1 - 8, y3 + T_lengde, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        }

                        e1.Graphics.DrawString(Dr2["Dommer_FNavn"].ToString() + " " + Dr2["Dommer_ENavn"], new Font("Arial", 10), new SolidBrush(Color.Black), new RectangleF(x2, y3 + T_lengde, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString(Dr2["Dommer_Lag"].ToString(), new Font("Arial", 10), new SolidBrush(Color.Black), new RectangleF(x3, y3 + T_lengde, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString(Dr2["Dommer_Kamper"].ToString(), new Font("Arial", 10), new SolidBrush(Color.Black), new RectangleF(x4 + 35, y3 + T_lengde, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        T_lengde += 15;
                        // T_lengde = 18 + 15n exceeds 1050 first at n = 69, so a full page holds
                        // 69 rows.
                        if (T_lengde > 1050)
                        {
                            // Footer x og y pos
                            x1 = 320;
                            y1 = 1120;

                            // The footer takes DateTime.Now.ToString() through StrLeft with 10,
                            // pads it with leading spaces, then adds the page number.
                            Tekst1 = DateTime.Now.ToString();
                            Tekst1 = StrLeft(Tekst1, 10);
                            Tekst1 = "                                            Dato for utskrift: " + Tekst1 + "  Side: " + Page.ToString();
                            e1.Graphics.DrawString(Tekst1, new Font("Arial", 11), new SolidBrush(Color.Black), new RectangleF(x1, y1, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            // Nullstill og start på ny side ------
                            Teller = 0;
                            // x1 and y1 are captured, so these values carry into later pages: the
                            // title moves to y 60 and the number column to x 35, giving number
                            // positions 43, 35 and 27.
                            x1 = 35;
                            y1 = 60;

                            e1.HasMorePages = true;
                            // Page is incremented after its footer is drawn, so the next page
                            // shows the next number.
                            Page++;
                            return;
                        }
                    }

                    // Utskrift av footer
                    x1 = 320;
                    y1 = 1120;

                    Tekst1 = DateTime.Now.ToString();
                    Tekst1 = StrLeft(Tekst1, 10);
                    Tekst1 = "                                            Dato for utskrift: " + Tekst1 + "  Side: " + Page.ToString();
                    e1.Graphics.DrawString(Tekst1, new Font("Arial", 11), new SolidBrush(Color.Black), new RectangleF(x1, y1, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                };
                try
                {
                    p.Print();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Obs, noe gikk feil med rapporten!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Switching tabs reloads the group data for the group chosen in comboBox1, which is stored
        /// 1-based, and the cup final table when its page is shown. Nothing is reloaded while no
        /// group is selected.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox1.SelectedIndex > -1)
            {
                Pulje = comboBox1.SelectedIndex + 1;
                Last_Puljedata();
                if (tabControl1.SelectedTab.Contains(listView23))
                {
                    Fyll_LV5();
                }
            }
        }

        private void radioButton80_CheckedChanged(object sender, EventArgs e)
        {
            //-- Nullstill
            if (radioButton80.Checked == true)
            {
                // CheckedChanged also fires when a button is unchecked, so the check above limits
                // the reload to the newly chosen button; these three handlers pass modes 5, 6 and
                // 4.
                Last_DommerData(5);
            }
        }

        private void radioButton81_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton81.Checked == true)
            {
                Last_DommerData(6);
            }
        }

        private void radioButton79_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton79.Checked == true)
            {
                Last_DommerData(4);
            }
        }

        private void button51_Click(object sender, EventArgs e)
        {
            // Fyll dager
            Vis_Kamper_pr_Dag1();
        }

        /// <summary>
        /// Refreshes listView22, clears its items, runs Slett_KamperprDag and then
        /// Beregn_KamperPerDag. Both branches of the TeamCount test pass 1, so TeamCount does not
        /// change the call.
        /// </summary>
        private void Vis_Kamper_pr_Dag1()
        {

            PopulateListView22();
            listView22.Items.Clear();
            Slett_KamperprDag();
            if (TeamCount == 16)
            {
                Beregn_KamperPerDag(1);
            }
            else
            {
                Beregn_KamperPerDag(1);
            }
        }

        /// <summary>
        /// Sets the wait cursor and sets Opsjon_KO to "Skjerm" before Null_Kampoppsett(0) and
        /// Kamp_opp_sett1 run, so those calls see that value. The list is then refreshed and the
        /// per-day counts computed.
        /// </summary>
        private void button44_Click(object sender, EventArgs e)
        {
            // Lag kampoppsett
            Cursor = Cursors.WaitCursor;
            Opsjon_KO = "Skjerm";
            Null_Kampoppsett(0);
            Kamp_opp_sett1();
            PopulateListView22();
            Beregn_KamperPerDag(1);
        }

        private void button47_Click(object sender, EventArgs e)
        {
            // Sjekk kollisjon

            Sjekk_Kollisjon();

        }

        private void radioButton36_CheckedChanged(object sender, EventArgs e)
        {
            // 1 Dags turnering
            if (radioButton36.Checked == true)
            {
                // Choosing the one-day option clears both second-day flags together.
                Dag2_Angitt = false;
                IsSecondDay = false;
            }
        }

        private void button57_Click(object sender, EventArgs e)
        {
            Vis_Spilleplan();
        }

        private void checkBox18_CheckedChanged(object sender, EventArgs e)
        {
            // Turneringsplan
            if (checkBox18.Checked == true)
            {
                // The comparison is exact and case-sensitive: only "BOCCIA" enables groupBox38;
                // any other text enables groupBox39. Checking never disables the other box; only
                // unchecking turns both off.
                if (textBox31.Text == "BOCCIA")
                {
                    groupBox38.Enabled = true;
                }
                else
                {
                    groupBox39.Enabled = true;
                }
            }
            else
            {
                groupBox38.Enabled = false;
                groupBox39.Enabled = false;
            }
        }

        private void checkBox19_CheckedChanged(object sender, EventArgs e)
        {
            // Pulje plan

            if (checkBox19.Checked == true)
            {
                // Same rule for the group plan: exactly "BOCCIA" enables groupBox36, anything else
                // groupBox37, and unchecking disables both.
                if (textBox31.Text == "BOCCIA")
                {
                    groupBox36.Enabled = true;
                }
                else
                {
                    groupBox37.Enabled = true;
                }
            }
            else
            {
                groupBox36.Enabled = false;
                groupBox37.Enabled = false;
            }
        }

        private void button53_Click(object sender, EventArgs e)
        {
            // Fra og til dag 1 
            textBox40.Text = "1";
            // Day 1 is set to span match 1 to Antall_Kamper in both the text boxes and the
            // NumericUpDowns. A value outside a NumericUpDown's Minimum to Maximum makes the Value
            // setter throw ArgumentOutOfRangeException.
            textBox41.Text = Antall_Kamper.ToString();
            numericUpDown10.Value = 1;
            numericUpDown13.Value = Antall_Kamper;
        }

        private void checkBox12_CheckedChanged(object sender, EventArgs e)
        {
            // panel7 and panel9 are shown and hidden together with the check box.
            if (checkBox12.Checked == true)
            {
                panel7.Visible = true;
                panel9.Visible = true;
            }
            else
            {
                panel7.Visible = false;
                panel9.Visible = false;
            }
        }

        private void radioButton39_CheckedChanged(object sender, EventArgs e)
        {
            // radioButton39 and radioButton41 show panel3 and panel4, and radioButton38 and
            // radioButton40 hide them. Each acts only when it becomes checked.
            if (radioButton39.Checked == true)
            {
                panel3.Visible = true;
                panel4.Visible = true;
            }
        }

        private void radioButton38_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton38.Checked == true)
            {
                panel3.Visible = false;
                panel4.Visible = false;
            }
        }

        private void radioButton41_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton41.Checked == true)
            {
                panel3.Visible = true;
                panel4.Visible = true;
            }
        }

        private void radioButton40_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton40.Checked == true)
            {
                panel3.Visible = false;
                panel4.Visible = false;
            }

        }
    }
}
