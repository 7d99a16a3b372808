/*
 * Prints a group's match schedule, fills the KampOppsett1 work table from Kampoppsett_FlereBaner
 * for later printing (by match-number range or by one chosen field), and creates or copies
 * tournament database files. Each data method opens its own OleDbConnection from the shared
 * Connectionstring field, reads the current group from Pulje and closes the connection at the end.
 * The fill methods begin by emptying KampOppsett1, so each call replaces whatever an earlier call
 * left there. Creating a tournament takes two steps: the menu handler copies a fixed database file
 * and shows the entry panel, and button59_Click then writes the Versjon row into that copy and
 * reloads base data.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Data.OleDb;

namespace SolvaNix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Draws one page of the current group's schedule: for each Serietabell row in this group
        /// it draws the team name, then every match in Kampoppsett_FlereBaner where that team is
        /// home or away. Opsjon picks which slice of the running listing counter lands on the page
        /// and is also printed as the page number. The PrintPage handler never sets HasMorePages,
        /// so each call yields one page.
        /// </summary>
        public void Print_Spilleplan(int Opsjon)
        {
            // FraTeller and TilTeller are the inclusive bounds of the Kamp_Teller values that get
            // drawn. If Opsjon is not 1 to 6, both stay 0, and since Kamp_Teller starts at 1, only
            // the headings are drawn.
            int FraTeller = 0;
            int TilTeller = 0;

            if (Opsjon == 1)
            {
                // Opsjon 1 covers listings 1 through 72, which is 72 entries. The later windows
                // hold 73 each; for example, Opsjon 2 covers 73 through 145.
                FraTeller = 1;
                TilTeller = 72;
            }
            if (Opsjon == 2)
            {
                FraTeller = 73;
                TilTeller = 145;
            }
            if (Opsjon == 3)
            {
                FraTeller = 146;
                TilTeller = 218;
            }
            if (Opsjon == 4)
            {
                FraTeller = 219;
                TilTeller = 291;
            }
            if (Opsjon == 5)
            {
                FraTeller = 292;
                TilTeller = 364;
            }
            if (Opsjon == 6)
            {
                FraTeller = 365;
                TilTeller = 437;
            }

            // AktueltLag holds the team whose matches are being listed and feeds both positional
            // parameters of the inner query.
            string AktueltLag = "";

            // Each drawn row sits at y1 + Neste, and Neste grows by 15 per drawn match, so rows
            // land at 45, 60, 75 and so on below the headings at 30. Kamp_Teller counts every
            // listing, drawn or not, so it tracks position across the whole schedule.
            int y1 = 40;
            int Neste = 5;
            int Kamp_Teller = 1;

            // The PrintPage delegate captures this connection and runs inside p.Print(), so the
            // connection must stay open until Print returns; that is why Close comes after the
            // whole if block.
            OleDbConnection myConnection = new OleDbConnection(Connectionstring);
            myConnection.Open();

            PrintDocument p = new PrintDocument();
            System.Windows.Forms.PrintDialog dialog = new System.Windows.Forms.PrintDialog();
            dialog.Document = p;
            p.DefaultPageSettings.Landscape = false;
            // Portrait is set before the dialog opens. If the user cancels, nothing prints and the
            // method only closes the connection.
            System.Windows.Forms.DialogResult result = dialog.ShowDialog();

            if (result == DialogResult.OK)
            {
                // The four underlined headings use the same x positions (150, 175, 400, 590) as
                // the data columns drawn below.
                p.PrintPage += delegate (object sender1, PrintPageEventArgs e1)
                {
                    e1.Graphics.DrawString("Oversikt over spilleplan for kampoppsett i Pulje "+Pulje.ToString()+"  -  " + TurneringsNavn, new System.Drawing.Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), new RectangleF(100, 15, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                    e1.Graphics.DrawString("Side: " + Opsjon.ToString(), new System.Drawing.Font("Arial", 9), new SolidBrush(Color.Black), new RectangleF(700, 15, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));

                    e1.Graphics.DrawString("Nr", new System.Drawing.Font("Arial", 9, FontStyle.Bold | FontStyle.Underline), new System.Drawing.SolidBrush(Color.Black), new RectangleF(150, 30, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                    e1.Graphics.DrawString("Hjemmelag", new System.Drawing.Font("Arial", 9, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(175, 30, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                    e1.Graphics.DrawString("Bortelag", new System.Drawing.Font("Arial", 9, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(400, 30, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                    e1.Graphics.DrawString("Kamptid", new System.Drawing.Font("Arial", 9, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(590, 30, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));

                    OleDbCommand PO = myConnection.CreateCommand();
                    // Teams come back in whatever order the table returns them, and that order
                    // decides the order of the printed blocks.
                    PO.CommandText = "SELECT * FROM Serietabell Where Pulje =" + Pulje.ToString();
                    OleDbDataReader Readers = PO.ExecuteReader(CommandBehavior.Default);
                    while (Readers.Read())
                    {
                        if (Readers.HasRows.Equals(false))
                        {
                            return;
                        }

                        string Sortering1 = Readers["Nr"].ToString();
                        int NrSortering = int.Parse(Sortering1.ToString());
                        if (NrSortering < 10 == true)
                        {
                            Sortering1 = "    " + Sortering1;
                        }
                        if (NrSortering > 9 && NrSortering < 100 == true)
                        {
                            Sortering1 = "  " + Sortering1;
                        }

                        string Sortering2 = Readers["Sortering1"].ToString();
                        int Sortering1Nr = int.Parse(Sortering2.ToString());
                        if (Sortering1Nr < 10 == true)
                        {
                            Sortering2 = "    " + Sortering2;
                        }
                        if (Sortering1Nr > 9 && Sortering1Nr < 100 == true)
                        {
                            Sortering2 = "  " + Sortering2;
                        }

                        AktueltLag = Readers["Lag"].ToString();

                        // The team name is drawn only while the counter is in the window, at the
                        // same y as the team's first match, because Neste is not advanced for the
                        // name. A team whose first listing falls just before FraTeller still gets
                        // its later matches on this page, but without its name.
                        if ((Kamp_Teller >= FraTeller) && (Kamp_Teller <= TilTeller))
                        {
                            e1.Graphics.DrawString(AktueltLag, new System.Drawing.Font("Arial", 8), new SolidBrush(Color.Black), new RectangleF(30, y1 + Neste, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        }

                        OleDbCommand cmd = myConnection.CreateCommand();
                        // OLE DB binds ? placeholders by position, not by the @ names, so both
                        // AddWithValue calls feed the two ? marks in order, each with the same
                        // team. Sorting by Dag then Kamptid puts each team's block in playing
                        // order. A match between two teams that both appear in Serietabell for
                        // this group is listed under each and counts twice in Kamp_Teller.
                        cmd.CommandText = "Select * from Kampoppsett_FlereBaner where Hlag=? OR Blag=? ORDER BY Dag asc, Kamptid ASC";
                        cmd.Parameters.AddWithValue("@HLag", AktueltLag);
                        cmd.Parameters.AddWithValue("@BLag", AktueltLag);
                        OleDbDataReader Reader = cmd.ExecuteReader(CommandBehavior.Default);
                        while (Reader.Read())
                        {
                            if ((Kamp_Teller >= FraTeller) && (Kamp_Teller <= TilTeller))
                            {
                                e1.Graphics.DrawString(Reader["KampNr"].ToString(), new System.Drawing.Font("Arial", 8), new SolidBrush(Color.Black), new RectangleF(150, y1 + Neste, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                                e1.Graphics.DrawString(Reader["HLag"].ToString(), new System.Drawing.Font("Arial", 8), new SolidBrush(Color.Black), new RectangleF(175, y1 + Neste, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                                e1.Graphics.DrawString(Reader["BLag"].ToString(), new System.Drawing.Font("Arial", 8), new SolidBrush(Color.Black), new RectangleF(400, y1 + Neste, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                                e1.Graphics.DrawString(Reader["KampTid"].ToString(), new System.Drawing.Font("Arial", 8), new SolidBrush(Color.Black), new RectangleF(590, y1 + Neste, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                                // Only drawn rows advance Neste, so skipped listings leave no gap.
                                // Both branches advance Kamp_Teller, so the window also counts
                                // listings outside the page.
                                Neste = Neste + 15;
                                Kamp_Teller = Kamp_Teller + 1;
                            }
                            else
                            {
                                Kamp_Teller = Kamp_Teller + 1;
                            }
                        }
                    }
                };
                // Any exception from printing, including those raised while drawing the page, is
                // shown in a message box instead of propagating.
                try { p.Print(); } catch (Exception Er) { MessageBox.Show(Er.Message, "Obs, noe gikk feil med rapporten!", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information); }
            }
            myConnection.Close();
        }
        public void Print_FriTekst()
        {
        }
        public void LagreKampOppsett1()
        {
        }
        /// <summary>
        /// Rebuilds KampOppsett1 from the current group's matches, marks match numbers Fra through
        /// Til for printing, then gives the marked rows a PrintOrder. Opsjon 0 copies home and away
        /// as stored; any other value swaps them.
        /// </summary>
        public void Lagre_Kampoppsett2(int Fra, int Til, int Opsjon)
        {
            int PrintOrder_Teller = 0;

            OleDbConnection myConnection = new OleDbConnection(Connectionstring);
            myConnection.Open();

            OleDbCommand tk = myConnection.CreateCommand();
            // The delete clears rows from every group and every earlier call before the copy
            // starts.
            tk.CommandText = "Delete * FROM KampOppsett1";//Tøm innholdet for hvert utskriftsvalg Fra og Til
            tk.ExecuteNonQuery();

            // When Antall_Baner is 0 or less, the copy is skipped and the table stays empty, so
            // the marking and ordering steps find nothing.
            if (Antall_Baner > 0)
            {
                try
                {
                    OleDbCommand cmd = myConnection.CreateCommand();
                    cmd.CommandText = "Select * from Kampoppsett_FlereBaner where Pulje=" + Pulje + " Order by KampTid asc, KampNr asc";//Nå grupperes det på kamptidlisten og ikke banelisten i Setting bane og tid!
                    OleDbDataReader Reader = cmd.ExecuteReader(CommandBehavior.Default);
                    while (Reader.Read())
                    {
                        try
                        {
                            OleDbCommand cmd2 = myConnection.CreateCommand();
                            // Each copied row starts with Printmarkert false, written into the SQL
                            // text as False. The three ? marks bind by position to HLag, BLag and
                            // BaneNavn1 in the order the parameters are added below. A failed
                            // insert shows a message and the loop goes on to the next match.
                            cmd2.CommandText = "Insert into Kampoppsett1 (KampNr,PuljeNr, HLag, BLag, KampTid,BaneNavn1,BaneNr,Dag,Printmarkert) VALUES ( '" + Reader["KampNr"].ToString() + "','" + Pulje + "', ?,?, '" + Reader["KampTid"].ToString() + "',?, '" + Reader["BaneNr"].ToString() + "','" + Reader["Dag"].ToString() + "'," + false + ")";
                            if (Opsjon == 0)
                            {
                                cmd2.Parameters.AddWithValue("@HLag", Reader["HLag"].ToString());
                                cmd2.Parameters.AddWithValue("@BLag", Reader["BLag"].ToString());
                            }
                            else
                            {
                                cmd2.Parameters.AddWithValue("@HLag", Reader["BLag"].ToString());
                                cmd2.Parameters.AddWithValue("@BLag", Reader["HLag"].ToString());
                            }
                            cmd2.Parameters.AddWithValue("@BaneNavn1", Reader["BaneNavn"].ToString());
                            cmd2.ExecuteNonQuery();
                        }
                        catch (Exception Er)
                        {
                            MessageBox.Show(Er.Message, "Feilmelding", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    Reader.Close();
                }
                catch (Exception Er)
                {
                    MessageBox.Show(Er.Message, "Feilmelding", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }


            // Fra and Til are inclusive match numbers: Fra 5 and Til 7 run three updates, for
            // KampNr 5, 6 and 7. If Fra is greater than Til, nothing is marked, and a number with
            // no row updates nothing.
            int x = Fra;
            while (x <= Til)
            {
                try
                {
                    OleDbCommand BaneHentFra = myConnection.CreateCommand();
                    BaneHentFra.CommandText = "Update Kampoppsett1 SET PrintMarkert =" + true + " Where PuljeNr=" + Pulje + " And Kampnr=" + x;
                    BaneHentFra.ExecuteNonQuery();
                }
                catch (Exception Er)
                {
                    MessageBox.Show(Er.Message, "Feilmelding", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                x++;
            }

            try
            {
                OleDbCommand cmdTo7 = myConnection.CreateCommand();
                // Marked rows are numbered from 0 in order of Kamptid then Banenr, so with three
                // marked matches the earliest gets PrintOrder 0 and the latest gets 2.
                // PrintOrder_Teller advances even when an update fails, so a failure leaves a gap
                // in the numbers.
                cmdTo7.CommandText = "select * from Kampoppsett1 where PrintMarkert= " + true + " And PuljeNr=" + Pulje + " order by Kamptid asc, Banenr asc";
                OleDbDataReader Reader7 = cmdTo7.ExecuteReader(CommandBehavior.Default);
                while (Reader7.Read())
                {
                    try
                    {
                        OleDbCommand cmd7 = myConnection.CreateCommand();
                        cmd7.CommandText = "Update Kampoppsett1 SET PrintOrder =" + PrintOrder_Teller + " Where Kampnr=" + Reader7["KampNr"].ToString() + " And PuljeNr = " + Pulje;
                        cmd7.ExecuteNonQuery();
                    }
                    catch (Exception Er)
                    {
                        MessageBox.Show(Er.Message, "Feilmelding", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    PrintOrder_Teller = PrintOrder_Teller + 1;
                }
                Reader7.Close();
            }
            catch (Exception Er)
            {
                MessageBox.Show(Er.Message, "Feilmelding", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            myConnection.Close();
        }
        /// <summary>
        /// Rebuilds KampOppsett1 with only the current group's matches on the field named in
        /// BaneValg, ordered by KampTid then KampNr. Opsjon 0 keeps home and away as stored; any
        /// other value swaps them. Antall_Kamper_ValgtBane ends as the number of rows inserted.
        /// </summary>
        public void Lagre_Kampoppsett_BaneValg(int Opsjon)
        {
            // b is written as PrintOrder and starts at 1. It and the count rise only after a
            // successful insert, so five matches on the field with no failures get PrintOrder 1 to
            // 5 and a count of 5.
            int b = 1;
            Antall_Kamper_ValgtBane = 0;

            OleDbConnection myConnection = new OleDbConnection(Connectionstring);
            myConnection.Open();

            OleDbCommand tk = myConnection.CreateCommand();
            tk.CommandText = "Delete * FROM KampOppsett1";//Tøm innholdet for hvert utskriftsvalg
            tk.ExecuteNonQuery();

            if (Antall_Baner > 0)
            {
                try
                {
                    OleDbCommand cmdBane = myConnection.CreateCommand();
                    // The field name is bound through the ? parameter, while Pulje is written into
                    // the SQL text.
                    cmdBane.CommandText = "Select * From Kampoppsett_FlereBaner where Pulje=" + Pulje + " AND BaneNavn=? Order by KampTid asc, KampNr asc";//Nå grupperes det på kamptidlisten og ikke banelisten i Setting bane og tid!
                    cmdBane.Parameters.AddWithValue("@BaneNavn", BaneValg);
                    OleDbDataReader ReaderBane = cmdBane.ExecuteReader(CommandBehavior.Default);
                    while (ReaderBane.Read())
                    {
                        try
                        {
                            OleDbCommand cmd2Bane = myConnection.CreateCommand();
                            cmd2Bane.CommandText = "Insert into Kampoppsett1 (KampNr,PuljeNr, HLag, BLag, KampTid,BaneNavn1,BaneNr,Dag,PrintOrder) VALUES ( '" + ReaderBane["KampNr"].ToString() + "','" + Pulje + "', ?,?, '" + ReaderBane["KampTid"].ToString() + "',?, '" + ReaderBane["BaneNr"].ToString() + "','" + ReaderBane["Dag"].ToString() + "'," + b + ")";
                            if (Opsjon == 0)
                            {
                                cmd2Bane.Parameters.AddWithValue("@HLag", ReaderBane["HLag"].ToString());
                                cmd2Bane.Parameters.AddWithValue("@BLag", ReaderBane["BLag"].ToString());
                            }
                            else
                            {
                                cmd2Bane.Parameters.AddWithValue("@HLag", ReaderBane["BLag"].ToString());
                                cmd2Bane.Parameters.AddWithValue("@BLag", ReaderBane["HLag"].ToString());
                            }
                            cmd2Bane.Parameters.AddWithValue("@BaneNavn1", ReaderBane["BaneNavn"].ToString());
                            cmd2Bane.ExecuteNonQuery();
                            Antall_Kamper_ValgtBane = Antall_Kamper_ValgtBane + 1;
                            b = b + 1;
                        }
                        catch (Exception Er)
                        {
                            MessageBox.Show(Er.Message, "Feilmelding", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    ReaderBane.Close();
                }
                catch (Exception Er)
                {
                    MessageBox.Show(Er.Message, "Feilmelding", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            myConnection.Close();
        }
        /// <summary>
        /// Same fill as Lagre_Kampoppsett_BaneValg, narrowed to one day by adding Dag equal to the
        /// Dag argument, so PrintOrder and Antall_Kamper_ValgtBane cover only that field on that
        /// day.
        /// </summary>
        public void Lagre_Kampoppsett_BaneValg_StorePuljer(int Dag, int Bane, int Opsjon)
        {
            int b = 1;
            // The count is reset before the delete, so it reads 0 when the copy is skipped because
            // Antall_Baner is not positive.
            Antall_Kamper_ValgtBane = 0;

            OleDbConnection myConnection = new OleDbConnection(Connectionstring);
            myConnection.Open();

            OleDbCommand tk = myConnection.CreateCommand();
            tk.CommandText = "Delete * FROM KampOppsett1";//Tøm innholdet for hvert utskriftsvalg
            tk.ExecuteNonQuery();

            if (Antall_Baner > 0)
            {
                try
                {
                    OleDbCommand cmdBane = myConnection.CreateCommand();
                    cmdBane.CommandText = "Select * From Kampoppsett_FlereBaner where Pulje=" + Pulje + " AND BaneNavn=? And Dag=" + Dag + " Order by KampTid asc, KampNr asc";//Nå grupperes det på kamptidlisten og ikke banelisten i Setting bane og tid!
                    cmdBane.Parameters.AddWithValue("@BaneNavn", BaneValg);
                    OleDbDataReader ReaderBane = cmdBane.ExecuteReader(CommandBehavior.Default);
                    while (ReaderBane.Read())
                    {
                        try
                        {
                            OleDbCommand cmd2Bane = myConnection.CreateCommand();
                            cmd2Bane.CommandText = "Insert into Kampoppsett1 (KampNr,PuljeNr, HLag, BLag, KampTid,BaneNavn1,BaneNr,Dag,PrintOrder) VALUES ( '" + ReaderBane["KampNr"].ToString() + "','" + Pulje + "', ?,?, '" + ReaderBane["KampTid"].ToString() + "',?, '" + ReaderBane["BaneNr"].ToString() + "','" + ReaderBane["Dag"].ToString() + "'," + b + ")";
                            if (Opsjon == 0)
                            {
                                cmd2Bane.Parameters.AddWithValue("@HLag", ReaderBane["HLag"].ToString());
                                cmd2Bane.Parameters.AddWithValue("@BLag", ReaderBane["BLag"].ToString());
                            }
                            else
                            {
                                cmd2Bane.Parameters.AddWithValue("@HLag", ReaderBane["BLag"].ToString());
                                cmd2Bane.Parameters.AddWithValue("@BLag", ReaderBane["HLag"].ToString());
                            }
                            cmd2Bane.Parameters.AddWithValue("@BaneNavn1", ReaderBane["BaneNavn"].ToString());
                            cmd2Bane.ExecuteNonQuery();
                            Antall_Kamper_ValgtBane = Antall_Kamper_ValgtBane + 1;
                            b = b + 1;
                        }
                        catch (Exception Er)
                        {
                            MessageBox.Show(Er.Message, "Feilmelding", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    ReaderBane.Close();
                }
                catch (Exception Er)
                {
                    MessageBox.Show(Er.Message, "Feilmelding", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            myConnection.Close();
        }
        public void LagreKampOppsett3(int Fra, int Til)
        {
        }
        public void Ordne_KampNr()
        {
            // Renumbers the current group's matches 1, 2, 3 and so on in playing order: by Dag,
            // then KampTid, then BaneNr. Rows are found by home team, away team and time.
            int KampNr = 1;
            OleDbConnection conn = new OleDbConnection(Connectionstring);
            conn.Open();
            OleDbCommand cmd = conn.CreateCommand();
            cmd.CommandText = "Select HLag, BLag, KampTid from Kampoppsett_FlereBaner where Pulje=? ORDER BY Dag asc, KampTid asc, BaneNr asc";
            cmd.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.Default);
            // Each update runs on the same connection while dr is still open. For example, rows
            // read as A-B 10:00, C-D 10:00, A-C 11:00 get KampNr 1, 2 and 3. Rows that share home
            // team, away team and time are all hit by each matching update, so they end with the
            // higher number.
            while (dr.Read())
            {
                OleDbCommand cmd2 = conn.CreateCommand();
                cmd2.CommandText = "Update Kampoppsett_FlereBaner SET KampNr=? where Pulje=? And HLag=? And BLag=? And KampTid=?";
                cmd2.Parameters.AddWithValue("?", KampNr);
                cmd2.Parameters.AddWithValue("?", Pulje);
                cmd2.Parameters.AddWithValue("?", dr["HLag"].ToString());
                cmd2.Parameters.AddWithValue("?", dr["BLag"].ToString());
                cmd2.Parameters.AddWithValue("?", dr["KampTid"].ToString());
                cmd2.ExecuteNonQuery();
                KampNr++;
            }
            dr.Close();
            conn.Close();
        }

        /// <summary>
        /// Hides the new-tournament panel and groupBox3 and returns to the first tab without
        /// saving.
        /// </summary>
        private void button60_Click(object sender, System.EventArgs e)
        {
            groupBox45.Visible = false;
            groupBox3.Visible = false;
            tabControl1.SelectedIndex = 0;
        }

        /// <summary>
        /// Copies the fixed SolvaNix.dr8 file to the path the user picks, overwriting any file
        /// already there, then shows the entry panel with its labels in the chosen language.
        /// Cancelling the dialog returns before any UI change.
        /// </summary>
        private void nyTurneringToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "SolvaNix database *.bcd|*.bcd";
            saveFileDialog.Title = "Lagre SolvaNix Turnering/database";

            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                File.Copy(@"C:/SolvaNix/SolvaNix_System/SolvaNix.dr8", saveFileDialog.FileName, true);
            }
            else
            {
                return;
            }

            // DBName now points at the new copy, which button59_Click later connects to, and
            // textBox37 shows that path read-only.
            tabControl1.SelectedIndex = 8;
            groupBox45.Visible = true;
            groupBox45.Top = 10;
            groupBox45.Left = 350;
            groupBox3.Visible = false;
            groupBox4.Visible = false;
            textBox46.Focus();//Betyr at korsoren starter i dette tekstfeltet
            textBox37.Text = saveFileDialog.FileName;
            DBName = saveFileDialog.FileName;
            textBox37.Enabled = false;
            textBox37.Update();

            // Only the five listed Språk_Valg values change the texts; any other value leaves the
            // panel labels as they were.
            if (Språk_Valg.Equals("Norsk"))
            {
                groupBox45.Text = "Ny Turnering";
                label65.Text = "Turneringsnavn:";
                label64.Text = "Turneringsdato:";
                label63.Text = "Turneringssted:";
                label62.Text = "Antall puljer:";
                label61.Text = "Antall deltakere/lag:";
                label60.Text = "Databasenavn:";
                button60.Text = "Ferdig";
                button59.Text = "Lagre den nye turneringen";
                label59.Text = "1 til 99, Def.=30";
            }
            else if (Språk_Valg.Equals("Dansk"))
            {
                groupBox45.Text = "Ny Turnering";
                label65.Text = "Turneringsnavn:";
                label64.Text = "Turneringsdato:";
                label63.Text = "Turneringssted:";
                label62.Text = "Antall puljer:";
                label61.Text = "Antall deltakere/hold:";
                label60.Text = "Databasenavn:";
                button60.Text = "Færdig";
                button59.Text = "Gem den nye turneringen";
                label59.Text = "1 til 99, Def.=30";
            }
            else if (Språk_Valg.Equals("Svensk"))
            {
                groupBox45.Text = "Ny Turnering";
                label65.Text = "Turneringsnamn:";
                label64.Text = "Turneringsdatum:";
                label63.Text = "Turneringsplats:";
                label62.Text = "Antall grupper:";
                label61.Text = "Antall spelare/lag:";
                label60.Text = "Databasenamn:";
                button60.Text = "Fãrdig";
                button59.Text = "Spara den nya turneringen";
                label59.Text = "1 til 99, Def.=30";
            }
            else if (Språk_Valg.Equals("English"))
            {
                groupBox45.Text = "New Tournament";
                label65.Text = "Tournament name:";
                label64.Text = "Tournament date:";
                label63.Text = "Tournament place:";
                label62.Text = "Number of groups";
                label61.Text = "Number of athletes/teams:";
                label60.Text = "Database name:";
                button60.Text = "Finished";
                button59.Text = "Save the new tournament";
                label59.Text = "1 till 99, Def.=30";
            }
            else if (Språk_Valg.Equals("Finnish"))
            {
                groupBox45.Text = "Uusi turnaus";
                label65.Text = "Turnauksen nimi:";
                label64.Text = "Turnauksen päivämäärä:";
                label63.Text = "Turnauspaikka:";
                label62.Text = "Oletetaan ryhmiä:";
                label61.Text = "Pelaajien/joukkueiden lukumäärä:";
                label60.Text = "Tietokannan nimi:";
                button60.Text = "Valmis";
                button59.Text = "Tallenna uusi turnaus";
                label59.Text = "1-99, Def.=30";
            }
            Help_TopicID = "80";
        }

        /// <summary>
        /// Needs a name in textBox46. It then points both connection-string fields at DBName,
        /// replaces all Versjon rows with one row of entered data and fixed point values, and
        /// reloads base data for group 1.
        /// </summary>
        private void button59_Click(object sender, System.EventArgs e)
        {
            if (textBox46.Text.Equals(""))
            {
                MessageBox.Show("Du må som minimum oppgi Turneringsnavn!", "Ny Turnering", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // These values are written into the new Versjon row: v fills ToTrePoeng and the
                // other five fill the sport-specific columns. None are taken from the form.
                int v = 2, Poeng_Boccia = 3, Poeng_Curling = 3, Poeng_Handball = 2, Poeng_Fotball = 2, Poeng_Volleyball = 2;

                Connectionstring = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + DBName + ";User Id=admin;Password=;";
                ConnectionString = Connectionstring;

                // int.Parse throws FormatException if the group or team box is empty or not a
                // whole number. That happens after the connection strings change but before the
                // database is touched.
                int Puljer_Ny = int.Parse(textBox39.Text.ToString());
                int Lag_Ny = int.Parse(textBox38.Text.ToString());

                OleDbConnection myConnection2 = new OleDbConnection(Connectionstring);
                myConnection2.Open();

                OleDbCommand cmd14 = myConnection2.CreateCommand();
                // Versjon is emptied first, so the database holds exactly the one Versjon row
                // inserted next.
                cmd14.CommandText = "Delete * FROM Versjon";
                cmd14.ExecuteNonQuery();
                listView10.Items.Clear();

                OleDbCommand cmd24 = myConnection2.CreateCommand();
                // Puljer_Ny, Lag_Ny, DatabaseID and the point values go into the SQL text, while
                // the three ? marks bind by position to date, place and name in the order added
                // below.
                cmd24.CommandText = "Insert into Versjon (TurneringsDato, TurneringSted, TurneringsNavn, Puljer, Lag, DatabaseID, ToTrePoeng, ToTrePoeng_Boccia, ToTrePoeng_Curling, ToTrePoeng_Handball, ToTrePoeng_Fotball, ToTrePoeng_Volleyball) VALUES (?,?,?," + Puljer_Ny + "," + Lag_Ny + "," + DatabaseID + "," + v + "," + Poeng_Boccia + "," + Poeng_Curling + "," + Poeng_Handball + "," + Poeng_Fotball + "," + Poeng_Volleyball + ")";
                cmd24.Parameters.AddWithValue("@TurneringsDato", textBox45.Text);
                cmd24.Parameters.AddWithValue("@TurneringSted", textBox44.Text);
                cmd24.Parameters.AddWithValue("@TurneringsNavn", textBox46.Text);
                cmd24.ExecuteNonQuery();

                myConnection2.Close();
                // Pulje is set to 1 before Last_Grunndata runs, after the insert is done and the
                // connection closed.
                Pulje = 1; Last_Grunndata();

                MessageBox.Show("Ny turnering ble lagret", "Ny Turnering", MessageBoxButtons.OK, MessageBoxIcon.Information);

                groupBox45.Visible = false;
                groupBox3.Visible = false;
                tabControl1.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Copies the currently open database file to a chosen path, overwriting any file there.
        /// DBName does not change, so the program keeps working on the original file, not the copy.
        /// </summary>
        private void lagreTurneringSomToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Help_TopicID = "330";
            // An empty DBName means no tournament is open; each of the five language branches
            // shows its message and returns.
            if (DBName.Equals(""))
            {
                if (Språk_Valg.Equals("Norsk"))
                {
                    MessageBox.Show("Du må åpne en turnering først!!!", "Lagre Turnering", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else if (Språk_Valg.Equals("Dansk"))
                {
                    MessageBox.Show("Du skal først åbne en turnering!!!", "Gem turnering", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else if (Språk_Valg.Equals("Svensk"))
                {
                    MessageBox.Show("Du måste öppna en turnering först!!!", "Spara turnering", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else if (Språk_Valg.Equals("English"))
                {
                    MessageBox.Show("You must open a tournament first!!!", "Save Tournament", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else if (Språk_Valg.Equals("Finnish"))
                {
                    MessageBox.Show("Sinun on ensin avattava turnaus!!!", "Tallenna turnaus", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "SolvaNix database *.bcd|*.bcd";
            saveFileDialog.Title = "Lagre SolvaNix database";

            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                File.Copy(DBName, saveFileDialog.FileName, true);
            }
            else
            {

            }
        }
    }
}
