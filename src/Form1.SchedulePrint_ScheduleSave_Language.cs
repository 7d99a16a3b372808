/*
 * Prints the match schedule of the current group, shows a hint in the chosen language about
 * printing to PDF, saves and reloads a group's knockout settings between the PuljeData table and
 * the form controls, and switches and stores the interface language. The group number in the Pulje
 * field drives the schedule, renumbering and group-data queries. Antall_Kamper, which the loaders
 * fill from A_Cuplag, caps the matches the print includes. The save methods and the loaders pair
 * up through the same controls, with an N or R column prefix chosen by which method runs. The
 * language picked in comboBox8 is written to Lisensinfo and kept in Språk_Valg, which the message
 * boxes consult.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace SolvaNix
{
    public partial class Form1 : Form
    {

        #region Utskrift

        /// <summary>
        /// Builds a portrait PrintDocument whose PrintPage handler queries and draws the schedule
        /// rows itself. All layout state lives in locals captured by that handler, so it persists
        /// from one page to the next. Nothing is printed unless the user confirms the print dialog.
        /// </summary>
        private void Skriv_Ut_Kampoppsett_4()
        {
            // x1 is the left margin that every column offset is added to. y1 is the top offset
            // that Neste, the running vertical position, is added to.
            int x1 = 50;
            int y1 = 25;
            // y5 fixes the footer line: the group's free text is drawn at y5 + 10 = 1110 on every
            // page.
            int y5 = 1100;
            int Neste = 25;
            string Tekst;
            int Teller = 0;
            int Luft = 0;
            int L_Antall = 0;
            bool L_Ferdig = false;
            // Første_Kamp, SideNr, Kamp_Teller and T_Dag are declared outside the handler, so
            // their values carry over between PrintPage calls. Første_Kamp is the 1-based row
            // number the next page starts drawing from.
            int Første_Kamp = 1;
            int SideNr = 1;
            // Kamp_Teller is the number of rows drawn so far plus one: after n rows it is n + 1.
            // It is never reset between pages.
            int Kamp_Teller = 1;
            // T_Dag is a one-shot marker for the day-two gap. It follows the Dag column until the
            // first day-2 row, then becomes 3 so the check stops for the rest of the print.
            int T_Dag = 1;

            // One connection serves both the schedule query and the footer query inside the
            // handler. It must stay open until p.Print() returns, because the handler runs during
            // that call.
            OleDbConnection myConnection = new OleDbConnection(Connectionstring);
            myConnection.Open();
            string SQLString = "";

            Pen pen2 = new Pen(Color.OrangeRed, 2);
            Pen pen3 = new Pen(Color.Blue, 2);
            Pen pen4 = new Pen(Color.Gray, 2);
            Pen pen5 = new Pen(Color.DeepSkyBlue, 2);
            Pen pen6 = new Pen(Color.Black, 2);
            Pen pen7 = new Pen(Color.Orange, 2);
            Pen pen8 = new Pen(Color.DarkBlue, 2);
            PrintDocument p = new PrintDocument();
            PrintDialog pd = new PrintDialog();
            pd.Document = p;
            // Landscape is off, so the column offsets below, up to x1 + 575 for the match time,
            // are laid out for a portrait page.
            p.DefaultPageSettings.Landscape = false;
            DialogResult result = pd.ShowDialog();
            if (result == DialogResult.OK)
            {
                // Runs once per printed page. Every call re-queries the schedule from the first
                // row and relies on Første_Kamp to skip rows already printed.
                p.PrintPage += delegate (object sender1, PrintPageEventArgs e1)
                {
                    // Neste restarts at 20 on each page. The header row therefore sits at y1 + 20
                    // = 45, and after the 10-unit step below the first match row sits at 55.
                    Neste = 20;

                    // The title with the group number is drawn at a fixed 250 from the left,
                    // independent of x1.
                    e1.Graphics.DrawString("Kampoppsett - Pulje : " + Pulje, new Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(250, 20, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));

                    e1.Graphics.DrawString("Kampnr.", new Font("Arial", 10, FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(x1 + 120, y1 + Neste, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                    e1.Graphics.DrawString("Hjemmelag", new Font("Arial", 10, FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(x1 + 195, y1 + Neste, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                    e1.Graphics.DrawString("Bortelag", new Font("Arial", 10, FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(x1 + 400, y1 + Neste, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                    e1.Graphics.DrawString("Kamptid", new Font("Arial", 10, FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(x1 + 570, y1 + Neste, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                    e1.Graphics.DrawString("Dag", new Font("Arial", 10, FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(x1, y1 + Neste, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                    e1.Graphics.DrawString("Bane", new Font("Arial", 10, FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(x1 + 50, y1 + Neste, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));

                    Neste = Neste + 10;

                    OleDbCommand myCommand8 = myConnection.CreateCommand();
                    // Only matches with KampNr up to Antall_Kamper are taken, sorted by day, then
                    // court, then match number. This is the same order button56_Click uses when it
                    // numbers Pos. The group number is concatenated into the SQL text.
                    myCommand8.CommandText = "SELECT * FROM Kampoppsett_FlereBaner Where Pulje =" + Pulje + " AND KampNr <=" + Antall_Kamper + " Order By Dag asc, BaneNr asc, KampNr asc";
                    OleDbDataReader myReader8 = myCommand8.ExecuteReader(CommandBehavior.Default);
                    int Rad = 0;

                    while (myReader8.Read())
                    {
                        Rad++;
                        // Rad is the 1-based position of the row in the sorted result, and rows
                        // before Første_Kamp were drawn on an earlier page. Example: after 105
                        // rows on page one, Første_Kamp is 106, so page two skips rows 1 to 105.
                        if (Rad < Første_Kamp)
                        {
                            continue;
                        }

                        // With radioButton37 checked, a 12-unit gap is added once, just before the
                        // first row of day 2. Dag must parse as an integer here; otherwise
                        // int.Parse throws, and that surfaces at the try around p.Print().
                        if (radioButton37.Checked)
                        {
                            if (T_Dag != 3)
                            {
                                T_Dag = int.Parse(myReader8["Dag"].ToString());

                                if (T_Dag == 2)
                                {
                                    Neste += 12;
                                    T_Dag = 3;
                                }
                            }
                        }

                        Tekst = myReader8["KampNr"].ToString();

                        int NrKampNr = int.Parse(Tekst.ToString());

                        // Pads the match number with leading spaces so short numbers line up under
                        // the proportional font. 7 becomes four spaces plus 7, 42 becomes two
                        // spaces plus 42, and 100 or more stays as it is. KampNr must be an
                        // integer, or int.Parse throws.
                        if (NrKampNr < 10)
                        {
                            Tekst = "    " + Tekst;
                        }

                        if (NrKampNr > 9 && NrKampNr < 100)
                        {
                            Tekst = "  " + Tekst;
                        }
                        e1.Graphics.DrawString(Tekst, new Font("Arial", 10), new SolidBrush(Color.Black), new RectangleF(x1 + 130, y1 + Neste, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));

                        e1.Graphics.DrawString(myReader8["HLag"].ToString(), new Font("Arial", 10), new SolidBrush(Color.Black), new RectangleF(x1 + 195, y1 + Neste, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString(myReader8["BLag"].ToString(), new Font("Arial", 10), new SolidBrush(Color.Black), new RectangleF(x1 + 400, y1 + Neste, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString(myReader8["KampTid"].ToString(), new Font("Arial", 10), new SolidBrush(Color.Black), new RectangleF(x1 + 575, y1 + Neste, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));

                        // A one-character court name is shifted right by two spaces, like the
                        // padding given to short match numbers.
                        Tekst = myReader8["BaneNavn"].ToString();
                        if (Tekst.Length == 1)
                        {
                            Tekst = "  " + Tekst;
                        }

                        // The day value is drawn 10 units in from the Dag heading, and the court
                        // name under the Bane heading at x1 + 50.
                        e1.Graphics.DrawString(myReader8["Dag"].ToString(), new Font("Arial", 10), new SolidBrush(Color.Black), new RectangleF(x1 + 10, y1 + Neste, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString(Tekst, new Font("Arial", 10), new SolidBrush(Color.Black), new RectangleF(x1 + 50, y1 + Neste, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));

                        // Each row advances 10 units. With no day gap, row n of a page sits at 45
                        // + 10n, so row 105 lands at 1095, just above the footer at 1110.
                        Neste = Neste + 10;

                        Kamp_Teller = Kamp_Teller + 1;

                        // The next page starts at the row after the last one drawn, so a
                        // second page picks up where the first one stopped.
                        Første_Kamp = Kamp_Teller;

                        // While at most 105 rows have been drawn, no further page is requested.
                        // Once Kamp_Teller passes 105 on page one and matches remain, the handler
                        // asks for another page and stops reading.
                        if (Kamp_Teller <= 105)
                        {
                            e1.HasMorePages = false;
                        }

                        else
                        {
                            // On page two this branch does nothing. The loop keeps drawing every
                            // remaining row on that page, and HasMorePages keeps its default of
                            // false, so the print has one or two pages.
                            if (SideNr == 2)
                            {

                            }
                            else
                            {
                                // Example: with Antall_Kamper = 120, after row 105 Kamp_Teller is
                                // 106, which is at most 120, so page two is requested. With
                                // exactly 105 matches, 106 > 105 and no second page follows.
                                if (Kamp_Teller <= Antall_Kamper)
                                {
                                    e1.HasMorePages = true;
                                    SideNr++;
                                    Neste = 10;
                                    break;
                                }
                            }
                        }
                    }

                    OleDbCommand myCommand101 = myConnection.CreateCommand();
                    // Footer: the group's free text from Puljedata is printed on every page at the
                    // fixed y5 position. If the query returns several rows, they are drawn on top
                    // of one another.
                    myCommand101.CommandText = "SELECT * FROM Puljedata Where PuljeNr =" + Pulje;
                    OleDbDataReader myReader101 = myCommand101.ExecuteReader(CommandBehavior.Default);

                    while (myReader101.Read())
                    {
                        e1.Graphics.DrawString(myReader101["Fritekst"].ToString(), new Font("Arial", 10), new SolidBrush(Color.Black), new RectangleF(x1 + 20, y5 + 10, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                    }
                };

                // Print raises PrintPage for each page during this call. Database or parse errors
                // from the handler therefore surface here and are shown in a message box.
                try
                {
                    p.Print();
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, "Obs, noe gikk feil med rapporten!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
                // The connection is closed only after printing, since the handler reads through
                // it.
                myConnection.Close();
            }
        }

        #endregion

        #region Lagre data - Knockout

        /// <summary>
        /// Shows, in the selected language, how to print to PDF through the Windows printer
        /// settings. Any Språk_Valg value other than the five listed shows nothing.
        /// </summary>
        private void button50_Click(object sender, EventArgs e)
        {
            if (Språk_Valg.Equals("Norsk"))
            {
                System.Windows.Forms.MessageBox.Show("Du kan velge utskrift i PDF format ved å velge PDF printer fra:" + Environment.NewLine + "Kontrollpanel - Maskinvare og lyd - Vis enheter og skrivere" + Environment.NewLine + "Velg så: Microsoft Print to PDF!", "PDF-Printer!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }

            else if (Språk_Valg.Equals("Dansk"))
            {
                System.Windows.Forms.MessageBox.Show("Du kan vælge udskrivning i PDF-format ved at vælge PDF-printer fra:" + Environment.NewLine + "Kontrolpanel - Hardware og lyd - Se enheder og printere" + Environment.NewLine + "Velg så: Microsoft Print to PDF!", "PDF-Printer!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }

            else if (Språk_Valg.Equals("Svensk"))
            {
                System.Windows.Forms.MessageBox.Show("Du kan välja utskrift i PDF-format genom att välja PDF-skrivare från:" + Environment.NewLine + "Kontrollpanel - Hårdvara och ljud - Visa enheter och skrivare" + Environment.NewLine + "Velg så: Microsoft Print to PDF!", "PDF-Printer!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }

            else if (Språk_Valg.Equals("English"))
            {
                System.Windows.Forms.MessageBox.Show("You can select printing in PDF format by selecting PDF printer from:" + Environment.NewLine + "Control panel - Hardware and sound - View devices and printers" + Environment.NewLine + "Velg så: Microsoft Print to PDF!", "PDF-Printer!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }

            else if (Språk_Valg.Equals("Finnish"))
            {
                System.Windows.Forms.MessageBox.Show("Voit valita tulostuksen PDF-muodossa valitsemalla PDF-tulostimen seuraavista:" + Environment.NewLine + "Ohjauspaneeli - Laitteisto ja ääni - Näytä laitteet ja tulostimet" + Environment.NewLine + "Velg så: Microsoft Print to PDF!", "PDF-tulostin!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Numbers the Pos column 1, 2, 3, ... for every match of the current group in day, court,
        /// match-number order, then calls Skriv_Ut_Kampoppsett.
        /// </summary>
        private void button56_Click(object sender, EventArgs e)
        {
            int X = 1;

            if (checkBox21.Checked == true)
            {
                X = 2;
            }
            else
            {
                X = 1;
            }

            int NrX = 1;

            OleDbConnection myConnection = new OleDbConnection(Connectionstring);
            myConnection.Open();

            OleDbCommand myCommand = myConnection.CreateCommand();
            myCommand.CommandText = "SELECT * FROM Kampoppsett_FlereBaner Where Pulje =" + Pulje + " Order By Dag asc, BaneNr asc, KampNr asc";
            // The reader stays open while updates run on the same connection, so each Pos is
            // assigned in the order rows are read. Example: rows (day 1, court 1, match 3) and
            // (day 1, court 2, match 1) get Pos 1 and Pos 2.
            OleDbDataReader myReader = myCommand.ExecuteReader(CommandBehavior.Default);

            while (myReader.Read())
            {
                OleDbCommand myCommand101 = myConnection.CreateCommand();
                // Pos and Pulje are concatenated into the SQL text, while KampNr goes in as the
                // positional parameter. If two rows of the group share a KampNr, both are updated
                // each time and end up with the later Pos.
                myCommand101.CommandText = "Update Kampoppsett_FlereBaner SET Pos=" + NrX + " Where Pulje=" + Pulje + " And KampNr=?";
                myCommand101.Parameters.AddWithValue("?", myReader["KampNr"]);
                myCommand101.ExecuteNonQuery();
                NrX++;
            }
            myConnection.Close();

            // Runs after the connection is closed, once every Pos value has been written.
            Skriv_Ut_Kampoppsett();
        }

        /// <summary>
        /// Writes the form's knockout settings into the current group's PuljeData row, using the
        /// N-prefixed columns. LastPuljedata_KO_N reads the same columns back into the same
        /// controls.
        /// </summary>
        public void LagrePuljedata_KO_N(int PU)
        {
            OleDbConnection myConnection = new OleDbConnection(Connectionstring);
            myConnection.Open();
            try
            {
                OleDbCommand myCommand101 = myConnection.CreateCommand();
                // OleDb parameters are positional: the fifteen AddWithValue calls below must stay
                // in the same order as the fifteen ? markers, or values land in the wrong columns.
                // The WHERE clause takes the group number from the Pulje field.
                myCommand101.CommandText = "Update PuljeData SET Klasse=?, TypeSpill=?, Opsjon=?, Baner1=?, NStartTid1=?, NStartTid2=?, NIntervall1=?, NIntervall2=?, NStartPause1=?, NStartPause2=?, NPause1=?, NPause2=?, FriTekst=?, Klasse_T=?, KO_Opsjon1=? Where PuljeNr=" + Pulje + "";
                // Null strings become empty strings, so these three parameters always carry a
                // value.
                myCommand101.Parameters.AddWithValue("?", Klasse ?? "");
                myCommand101.Parameters.AddWithValue("?", Type_Spill ?? "");
                myCommand101.Parameters.AddWithValue("?", Pulje_Opsjon ?? "");
                myCommand101.Parameters.AddWithValue("?", textBox32.Text);
                myCommand101.Parameters.AddWithValue("?", textBox29.Text);
                myCommand101.Parameters.AddWithValue("?", textBox33.Text);
                // Both interval columns receive numericUpDown2's value. Intervals and pauses are
                // stored as the text of the decimal.
                myCommand101.Parameters.AddWithValue("?", numericUpDown2.Value.ToString());
                myCommand101.Parameters.AddWithValue("?", numericUpDown2.Value.ToString());
                myCommand101.Parameters.AddWithValue("?", textBox30.Text);
                myCommand101.Parameters.AddWithValue("?", textBox34.Text);
                myCommand101.Parameters.AddWithValue("?", numericUpDown4.Value.ToString());
                myCommand101.Parameters.AddWithValue("?", numericUpDown8.Value.ToString());
                myCommand101.Parameters.AddWithValue("?", textBox43.Text);
                // Type_Klasse is stored upper-cased in Klasse_T.
                myCommand101.Parameters.AddWithValue("?", Type_Klasse.ToUpper());
                // KO_Opsjon1 stores the checkBox21 state as a boolean.
                myCommand101.Parameters.AddWithValue("?", checkBox21.Checked);
                myCommand101.ExecuteNonQuery();
                myConnection.Close();
            }
            catch (Exception ex)
            {
                // Norwegian users get a Norwegian message; every other language falls back to
                // English.
                if (Språk_Valg.Equals("Norsk"))
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message + " Noe gikk visst galt ved oppdatering av puljedata!!", "Puljedata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);

                }

                else
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message + " Something failed when trying to update group data!!", "Group data", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);

                }
            }
        }

        /// <summary>
        /// Same update as LagrePuljedata_KO_N but into the R-prefixed columns, which
        /// LastPuljedata_KO_R reads back. The same parameter-order rule applies.
        /// </summary>
        public void LagrePuljedata_KO_R(int PU)
        {
            OleDbConnection myConnection = new OleDbConnection(Connectionstring);
            myConnection.Open();
            try
            {
                OleDbCommand myCommand101 = myConnection.CreateCommand();
                myCommand101.CommandText = "Update PuljeData SET Klasse=?, TypeSpill=?, Opsjon=?, Baner1=?, RStartTid1=?, RStartTid2=?, RIntervall1=?, RIntervall2=?, RStartPause1=?, RStartPause2=?, RPause1=?, RPause2=?, FriTekst=?, Klasse_T=?, KO_Opsjon1=? Where PuljeNr=" + Pulje + "";
                myCommand101.Parameters.AddWithValue("?", Klasse ?? "");
                myCommand101.Parameters.AddWithValue("?", Type_Spill ?? "");
                myCommand101.Parameters.AddWithValue("?", Pulje_Opsjon ?? "");
                myCommand101.Parameters.AddWithValue("?", textBox32.Text);
                myCommand101.Parameters.AddWithValue("?", textBox29.Text);
                myCommand101.Parameters.AddWithValue("?", textBox33.Text);
                myCommand101.Parameters.AddWithValue("?", numericUpDown2.Value.ToString());
                myCommand101.Parameters.AddWithValue("?", numericUpDown2.Value.ToString());
                myCommand101.Parameters.AddWithValue("?", textBox30.Text);
                myCommand101.Parameters.AddWithValue("?", textBox34.Text);
                myCommand101.Parameters.AddWithValue("?", numericUpDown4.Value.ToString());
                myCommand101.Parameters.AddWithValue("?", numericUpDown8.Value.ToString());
                myCommand101.Parameters.AddWithValue("?", textBox43.Text);
                myCommand101.Parameters.AddWithValue("?", Type_Klasse.ToUpper());
                myCommand101.Parameters.AddWithValue("?", checkBox21.Checked);
                myCommand101.ExecuteNonQuery();
                myConnection.Close();
            }
            catch (Exception ex)
            {

                if (Språk_Valg.Equals("Norsk"))
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message + " Noe gikk visst galt ved oppdatering av puljedata!!", "Puljedata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);

                }

                else
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message + " Something failed when trying to update group data!!", "Group data", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);

                }
            }
        }

        #endregion

        #region Last puljedata

        /// <summary>
        /// Loads the current group's R-prefixed settings from PuljeData into the form. A non-empty
        /// column overwrites its control or field, while an empty or null column leaves the current
        /// value untouched. Text boxes still empty afterwards get defaults.
        /// </summary>
        public void LastPuljedata_KO_R()
        {
            OleDbConnection myConnection = new OleDbConnection(Connectionstring);
            myConnection.Open();

            OleDbCommand myCommand = myConnection.CreateCommand();
            myCommand.CommandText = "SELECT * from PuljeData where PuljeNr = " + Pulje + "";
            OleDbDataReader myReader = myCommand.ExecuteReader(CommandBehavior.Default);

            // Every returned row is applied in turn, so if several rows match the group, the last
            // one's values win.
            while (myReader.Read())
            {
                // The try covers one row. A failed parse, or a value outside a NumericUpDown's
                // Minimum to Maximum range, shows a message and skips the rest of that row's
                // columns.
                try
                {
                    if (String.IsNullOrEmpty(myReader["RStartTid1"].ToString()).Equals(false))
                    {
                        textBox29.Text = myReader["RStartTid1"].ToString();
                    }

                    if (String.IsNullOrEmpty(myReader["RIntervall1"].ToString()).Equals(false))
                    {
                        // numericUpDown2 is set from RIntervall1 and then again from RIntervall2,
                        // so when both are filled the second value is the one shown.
                        numericUpDown2.Value = int.Parse(myReader["RIntervall1"].ToString());
                    }

                    if (String.IsNullOrEmpty(myReader["RStartPause1"].ToString()).Equals(false))
                    {
                        textBox30.Text = myReader["RStartPause1"].ToString();
                    }

                    if (String.IsNullOrEmpty(myReader["RPause1"].ToString()).Equals(false))
                    {
                        numericUpDown4.Value = int.Parse(myReader["RPause1"].ToString());
                    }

                    if (String.IsNullOrEmpty(myReader["RStartTid2"].ToString()).Equals(false))
                    {
                        textBox33.Text = myReader["RStartTid2"].ToString();
                    }

                    if (String.IsNullOrEmpty(myReader["RIntervall2"].ToString()).Equals(false))
                    {
                        numericUpDown2.Value = int.Parse(myReader["RIntervall2"].ToString());
                    }

                    if (String.IsNullOrEmpty(myReader["RStartPause2"].ToString()).Equals(false))
                    {
                        textBox34.Text = myReader["RStartPause2"].ToString();
                    }

                    if (String.IsNullOrEmpty(myReader["RPause2"].ToString()).Equals(false))
                    {
                        numericUpDown8.Value = int.Parse(myReader["RPause2"].ToString());
                    }

                    if (String.IsNullOrEmpty(myReader["Baner1"].ToString()).Equals(false))
                    {
                        textBox32.Text = myReader["Baner1"].ToString();
                    }

                    if (String.IsNullOrEmpty(myReader["Lag1Dag2"].ToString()).Equals(false))
                    {
                        textBox36.Text = myReader["Lag1Dag2"].ToString();
                    }

                    if (String.IsNullOrEmpty(myReader["Fritekst"].ToString()).Equals(false))
                    {
                        textBox43.Text = myReader["Fritekst"].ToString();
                    }

                    if (String.IsNullOrEmpty(myReader["Klasse"].ToString()).Equals(false))
                    {
                        textBox35.Text = myReader["Klasse"].ToString();
                    }

                    // A_Cuplag sets Antall_Kamper, which the schedule print uses as the highest
                    // match number it includes.
                    if (String.IsNullOrEmpty(myReader["A_Cuplag"].ToString()).Equals(false))
                    {
                        Antall_Kamper = int.Parse(myReader["A_Cuplag"].ToString());
                    }

                    // bool.Parse accepts only true or false text, in any letter case; anything
                    // else throws into the catch below.
                    if (String.IsNullOrEmpty(myReader["Dag2Angitt"].ToString()).Equals(false))
                    {
                        IsSecondDay = bool.Parse(myReader["Dag2Angitt"].ToString());
                    }

                    if (String.IsNullOrEmpty(myReader["Typespill"].ToString()).Equals(false))
                    {
                        Type_Spill = myReader["Typespill"].ToString();
                    }

                    if (String.IsNullOrEmpty(myReader["Klasse_T"].ToString()).Equals(false))
                    {
                        T_Klasse_T = myReader["Klasse_T"].ToString();
                    }

                    if (String.IsNullOrEmpty(myReader["T_Dato"].ToString()).Equals(false))
                    {
                    }

                    else
                    {
                    }
                }

                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, "Obs, noe gikk feil!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }

            }
            myConnection.Close();
            // Defaults for text boxes still empty after loading, e.g. when the group has no row.
            // textBox40, 41, 39 and 38 are not read from the database here, so they get these
            // defaults or keep what they had.
            if (textBox29.Text == "")
            {
                textBox29.Text = "1000";
            }
            if (textBox30.Text == "")
            {
                textBox30.Text = "30";
            }
            if (textBox36.Text == "")
            {
                textBox36.Text = "1200";
            }
            if (textBox40.Text == "")
            {
                textBox40.Text = "1030";
            }
            if (textBox41.Text == "")
            {
                textBox41.Text = "30";
            }
            if (textBox39.Text == "")
            {
                textBox39.Text = "1230";
            }
            if (textBox38.Text == "")
            {
                textBox38.Text = "0";
            }

            // The list view is emptied on every load.
            listView19.Clear();
            myConnection.Close();
        }

        /// <summary>
        /// Loads the current group's N-prefixed settings into the form. Unlike the R loader, each N
        /// column has an explicit default when it is empty. Only the first row that loads without
        /// error is applied.
        /// </summary>
        public void LastPuljedata_KO_N()
        {
            OleDbConnection myConnection = new OleDbConnection(Connectionstring);
            myConnection.Open();

            OleDbCommand myCommand = myConnection.CreateCommand();
            myCommand.CommandText = "SELECT * from PuljeData where PuljeNr = " + Pulje + "";
            OleDbDataReader myReader = myCommand.ExecuteReader(CommandBehavior.Default);

            while (myReader.Read())
            {
                try
                {
                    // An empty column means a default; here the start time becomes 1000.
                    if (String.IsNullOrEmpty(myReader["NStartTid1"].ToString()).Equals(false))
                    {
                        textBox29.Text = myReader["NStartTid1"].ToString();
                    }

                    else
                    {
                        textBox29.Text = "1000";
                    }

                    if (String.IsNullOrEmpty(myReader["NIntervall1"].ToString()).Equals(false))
                    {
                        numericUpDown2.Value = int.Parse(myReader["NIntervall1"].ToString());
                    }

                    else
                    {
                        numericUpDown2.Value = 30;
                    }

                    if (String.IsNullOrEmpty(myReader["NStartPause1"].ToString()).Equals(false))
                    {
                        textBox30.Text = myReader["NStartPause1"].ToString();
                    }

                    else
                    {
                        // An empty NStartPause1 yields 1200 here. The post-loop default of 30 for
                        // textBox30 applies only if this line never ran, e.g. when the group has
                        // no row.
                        textBox30.Text = "1200";
                    }

                    if (String.IsNullOrEmpty(myReader["NPause1"].ToString()).Equals(false))
                    {
                        numericUpDown4.Value = int.Parse(myReader["NPause1"].ToString());
                    }

                    else
                    {
                        numericUpDown4.Value = 0;
                    }

                    if (String.IsNullOrEmpty(myReader["NStartTid2"].ToString()).Equals(false))
                    {
                        textBox33.Text = myReader["NStartTid2"].ToString();
                    }

                    else
                    {
                        textBox33.Text = "1030";
                    }

                    // With both interval columns empty, numericUpDown2 is first set to 30 and then
                    // to 0 by this branch, so it ends at 0.
                    if (String.IsNullOrEmpty(myReader["NIntervall2"].ToString()).Equals(false))
                    {
                        numericUpDown2.Value = int.Parse(myReader["NIntervall2"].ToString());
                    }

                    else
                    {
                        numericUpDown2.Value = 0;
                    }

                    if (String.IsNullOrEmpty(myReader["NStartPause2"].ToString()).Equals(false))
                    {
                        textBox34.Text = myReader["NStartPause2"].ToString();
                    }

                    else
                    {
                        textBox34.Text = "30";
                    }

                    if (String.IsNullOrEmpty(myReader["NPause2"].ToString()).Equals(false))
                    {
                        numericUpDown8.Value = int.Parse(myReader["NPause2"].ToString());
                    }

                    else
                    {
                        numericUpDown8.Value = 30;
                    }

                    if (String.IsNullOrEmpty(myReader["Typespill"].ToString()).Equals(false))
                    {
                        Type_Spill = myReader["Typespill"].ToString();
                    }

                    if (String.IsNullOrEmpty(myReader["Klasse_T"].ToString()).Equals(false))
                    {
                        T_Klasse_T = myReader["Klasse_T"].ToString();
                    }

                    if (String.IsNullOrEmpty(myReader["Opsjon"].ToString()).Equals(false))
                    {
                        Pulje_Opsjon = myReader["Opsjon"].ToString();
                    }

                    if (String.IsNullOrEmpty(myReader["Baner1"].ToString()).Equals(false))
                    {
                        textBox32.Text = myReader["Baner1"].ToString();
                    }

                    if (String.IsNullOrEmpty(myReader["Lag1Dag2"].ToString()).Equals(false))
                    {
                        textBox36.Text = myReader["Lag1Dag2"].ToString();
                    }

                    if (String.IsNullOrEmpty(myReader["Fritekst"].ToString()).Equals(false))
                    {
                        textBox43.Text = myReader["Fritekst"].ToString();
                    }

                    if (String.IsNullOrEmpty(myReader["Klasse"].ToString()).Equals(false))
                    {
                        textBox35.Text = myReader["Klasse"].ToString();
                    }

                    if (String.IsNullOrEmpty(myReader["A_Cuplag"].ToString()).Equals(false))
                    {
                        Antall_Kamper = int.Parse(myReader["A_Cuplag"].ToString());
                    }

                    if (String.IsNullOrEmpty(myReader["Dag2Angitt"].ToString()).Equals(false))
                    {
                        IsSecondDay = bool.Parse(myReader["Dag2Angitt"].ToString());
                    }

                    if (String.IsNullOrEmpty(myReader["Typespill"].ToString()).Equals(false))
                    {
                        Type_Spill = myReader["Typespill"].ToString();
                    }

                    if (String.IsNullOrEmpty(myReader["T_Dato"].ToString()).Equals(false))
                    {
                    }

                    else
                    {
                    }

                    // The option text goes both into Pulje_Opsjon above and into textBox2.
                    if (String.IsNullOrEmpty(myReader["Opsjon"].ToString()).Equals(false))
                    {
                        textBox2.Text = myReader["Opsjon"].ToString();
                    }

                    // After the first row is applied, the reader is closed and the loop is left.
                    // If that row threw, the catch shows the error and the loop moves on to the
                    // next row.
                    myReader.Close();
                    break;

                }

                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, "Obs, noe gikk feil!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
            }
            // groupBox32 is enabled whether or not a row was found.
            groupBox32.Enabled = true;

            // Defaults for any text box still empty. As in the R loader, textBox40, 41, 39 and 38
            // only get values here.
            if (textBox29.Text == "")
            {
                textBox29.Text = "1000";
            }
            if (textBox30.Text == "")
            {
                textBox30.Text = "30";
            }
            if (textBox36.Text == "")
            {
                textBox36.Text = "1200";
            }
            if (textBox40.Text == "")
            {
                textBox40.Text = "1030";
            }
            if (textBox41.Text == "")
            {
                textBox41.Text = "30";
            }
            if (textBox39.Text == "")
            {
                textBox39.Text = "1230";
            }
            if (textBox38.Text == "")
            {
                textBox38.Text = "0";
            }

            listView19.Clear();
            myConnection.Close();

        }

        #endregion

        #region Knapper

        /// <summary>
        /// Opens the language settings on tab 6: shows panel10 at x = 550, hides the other panels,
        /// fills comboBox8 with the five languages and preselects the one stored in Lisensinfo.
        /// This handler reads through Connectionstring6; the two sibling handlers read through
        /// Connectionstring5.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 6;
            panel10.Visible = true;
            panel10.Left = 550;

            panel291.Visible = false;
            panel292.Visible = false;
            panel293.Visible = false;
            panel2.Visible = false;

            comboBox8.Items.Clear();
            comboBox8.Items.Add("Norsk");
            comboBox8.Items.Add("Dansk");
            comboBox8.Items.Add("English");
            comboBox8.Items.Add("Svensk");
            comboBox8.Items.Add("Finnish");

            OleDbConnection myConnection = new OleDbConnection(Connectionstring6);
            myConnection.Open();

            OleDbCommand myCommand = myConnection.CreateCommand();
            myCommand.CommandText = "SELECT * FROM Lisensinfo";
            OleDbDataReader myReader = myCommand.ExecuteReader(CommandBehavior.Default);

            // Only the first Lisensinfo row is read. With no rows, Språk_Valg is left unchanged.
            if (myReader.HasRows)
            {
                myReader.Read();

                Språk_Valg = myReader["Språk"].ToString();
                // Setting Text to a string that matches one of the items selects it. That can
                // raise comboBox8_SelectedIndexChanged, which writes the language back and reruns
                // Languages().
                comboBox8.Text = Språk_Valg;
            }

            myConnection.Close();

        }

        /// <summary>
        /// Stores the chosen language: updates Språk_Valg, hides button108 for every language
        /// except Norsk, writes the choice into Lisensinfo and reapplies the interface texts
        /// through Languages().
        /// </summary>
        private void comboBox8_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty combo box text is ignored, so nothing is saved.
            if (comboBox8.Text != "")
            {
                Språk_Valg = comboBox8.Text;
                if (Språk_Valg == "")
                {
                    Språk_Valg = "Norsk";
                }

                // Choosing Norsk leaves button108's visibility as it was; it does not make the
                // button visible again.
                if (comboBox8.Text == "Norsk")
                {

                }

                else if (comboBox8.Text == "Dansk")
                {
                    button108.Visible = false;
                }

                else if (comboBox8.Text == "English")
                {
                    button108.Visible = false;
                }

                else if (comboBox8.Text == "Svensk")
                {
                    button108.Visible = false;
                }

                else if (comboBox8.Text == "Finnish")
                {
                    button108.Visible = false;
                }

                OleDbConnection myConnection = new OleDbConnection(Connectionstring5);
                myConnection.Open();

                OleDbCommand myCommand = myConnection.CreateCommand();
                // The UPDATE has no WHERE clause, so every Lisensinfo row gets the new language.
                myCommand.CommandText = "Update Lisensinfo Set Språk =?";
                myCommand.Parameters.AddWithValue("?", Språk_Valg);
                myCommand.ExecuteNonQuery();
                myConnection.Close();
                // Languages() runs after Språk_Valg is set, so it sees the new choice.
                Languages();
            }
        }

        /// <summary>
        /// Same as pictureBox1_Click, but reads Lisensinfo through Connectionstring5, the
        /// connection the language change is saved to.
        /// </summary>
        private void pictureBox11_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 6;
            panel10.Visible = true;
            panel10.Left = 550;

            panel291.Visible = false;
            panel292.Visible = false;
            panel293.Visible = false;
            panel2.Visible = false;

            comboBox8.Items.Clear();
            comboBox8.Items.Add("Norsk");
            comboBox8.Items.Add("Dansk");
            comboBox8.Items.Add("English");
            comboBox8.Items.Add("Svensk");
            comboBox8.Items.Add("Finnish");

            OleDbConnection myConnection = new OleDbConnection(Connectionstring5);
            myConnection.Open();

            OleDbCommand myCommand = myConnection.CreateCommand();
            myCommand.CommandText = "SELECT * FROM Lisensinfo";
            OleDbDataReader myReader = myCommand.ExecuteReader(CommandBehavior.Default);

            if (myReader.HasRows)
            {
                myReader.Read();

                Språk_Valg = myReader["Språk"].ToString();
                comboBox8.Text = Språk_Valg;
            }

            myConnection.Close();
        }

        /// <summary>
        /// Identical to pictureBox11_Click.
        /// </summary>
        private void pictureBox10_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 6;
            panel10.Visible = true;
            panel10.Left = 550;

            panel291.Visible = false;
            panel292.Visible = false;
            panel293.Visible = false;
            panel2.Visible = false;

            comboBox8.Items.Clear();
            comboBox8.Items.Add("Norsk");
            comboBox8.Items.Add("Dansk");
            comboBox8.Items.Add("English");
            comboBox8.Items.Add("Svensk");
            comboBox8.Items.Add("Finnish");

            OleDbConnection myConnection = new OleDbConnection(Connectionstring5);
            myConnection.Open();

            OleDbCommand myCommand = myConnection.CreateCommand();
            myCommand.CommandText = "SELECT * FROM Lisensinfo";
            OleDbDataReader myReader = myCommand.ExecuteReader(CommandBehavior.Default);

            if (myReader.HasRows)
            {
                myReader.Read();

                Språk_Valg = myReader["Språk"].ToString();
                comboBox8.Text = Språk_Valg;
            }

            myConnection.Close();
        }

        #endregion
    }
}
