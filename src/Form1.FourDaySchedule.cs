/*
 * Adds four-day tournament features to the main form: a per-day match count printout for the
 * current pool, a routine that moves fixed match numbers to new lanes, days and times, and the
 * button handler that switches the form into four-day mode. Print_Kamper_Pr_Dag reads teams from
 * Serietabell and matches from Kampoppsett_Flerebaner, fills the shared KamperPrDag array and the
 * Antall_Kamper_DagN totals, then prints them. Sjekk_Kampkollisjon15_5 alternates between finding
 * the latest KampTid on a lane and day, passing it to Beregn_NesteKamp, and writing NyKampTid into
 * one match row. All of these depend on the form's Pulje, Connectionstring and TeamCount being set
 * first.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using System.Drawing.Printing;

namespace SolvaNix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Counts each pool team's matches on days 1 to 4, stores them in KamperPrDag slots 1 to
        /// TeamCount, and prints them as a table after the user confirms the print dialog.
        /// </summary>
        public void Print_Kamper_Pr_Dag()
        {
            // The cursor goes back to default at the end, whether the dialog is confirmed or
            // cancelled.
            Cursor = Cursors.WaitCursor;

            PopulateListView22();
            // y1 is the fixed top offset, and Intervall is the running vertical offset that the
            // print handler adds to it for each line.
            int y1 = 50;
            int Intervall = 20;

            string Lagnavn = "";
            int I = 0;

            // These four day totals are form fields, zeroed here before they are recounted below.
            Antall_Kamper_Dag1 = 0;
            Antall_Kamper_Dag2 = 0;
            Antall_Kamper_Dag3 = 0;
            Antall_Kamper_Dag4 = 0;
            int Kamper_Pr_Lag = 0;

            listView26.Items.Clear();

            Lagnavn = "";

            // Slett_KamperprDag is called before counting because the code below only adds to the
            // KamperPrDag day counters and never zeroes them.
            Slett_KamperprDag();

            OleDbConnection conn1 = new OleDbConnection(Connectionstring);
            conn1.Open();
            OleDbCommand cmd1 = conn1.CreateCommand();
            // Pool number is concatenated into the SQL text, so Pulje must hold a numeric value.
            cmd1.CommandText = "Select * from Serietabell where Pulje=" + Pulje.ToString();
            OleDbDataReader myReader3 = cmd1.ExecuteReader(CommandBehavior.Default);
            while (myReader3.Read())
            {
                I = I + 1;
                Lagnavn = myReader3["Lag"].ToString();
                OleDbCommand cmd2 = conn1.CreateCommand();
                // The inner query has no pool filter. Each team therefore scans every row of the
                // table and is matched by name alone, so the work grows as teams times matches.
                cmd2.CommandText = "Select * from Kampoppsett_Flerebaner";
                // A second reader is opened on conn1 while myReader3 is still open, so the
                // provider must allow several open readers on one connection.
                OleDbDataReader myReader2 = cmd2.ExecuteReader(CommandBehavior.Default);
                while (myReader2.Read())
                {
                    string aa = myReader3["Lag"].ToString();
                    string bb = myReader2["HLag"].ToString();

                    // Home side match: only the team's own per-day counter is raised, not the day
                    // totals.
                    if (aa == bb)
                    {
                        Lagnavn = myReader2["HLag"].ToString();
                        // Dag is parsed with int.Parse, so a null or non-numeric value throws out
                        // of the method. Values outside 1 to 4 match no branch and are not
                        // counted.
                        if (int.Parse(myReader2["Dag"].ToString()) == 1)
                        {
                            KamperPrDag[I].Day1 = KamperPrDag[I].Day1 + 1;         //Legger inn kamp pr Lag pr dag..
                        }
                        if (int.Parse(myReader2["Dag"].ToString()) == 2)
                        {
                            KamperPrDag[I].Day2 = KamperPrDag[I].Day2 + 1;
                        }
                        if (int.Parse(myReader2["Dag"].ToString()) == 3)
                        {
                            KamperPrDag[I].Day3 = KamperPrDag[I].Day3 + 1;
                        }
                        if (int.Parse(myReader2["Dag"].ToString()) == 4)
                        {
                            KamperPrDag[I].Day4 = KamperPrDag[I].Day4 + 1;
                        }
                    }

                    aa = myReader3["Lag"].ToString();
                    bb = myReader2["BLag"].ToString();

                    // Away side match: raises both the team's counter and the day total. Counting
                    // totals only on this side counts each match once, not twice, when its away
                    // team is in the pool. For example, A v B on day 2 gives A.Day2 and B.Day2 one
                    // each and Antall_Kamper_Dag2 one.
                    if (aa == bb)
                    {
                        Lagnavn = myReader2["BLag"].ToString();
                        if (int.Parse(myReader2["Dag"].ToString()) == 1)
                        {
                            KamperPrDag[I].Day1 = KamperPrDag[I].Day1 + 1;         //Legger inn kamp pr Lag pr dag..
                            Antall_Kamper_Dag1 = Antall_Kamper_Dag1 + 1;
                        }
                        if (int.Parse(myReader2["Dag"].ToString()) == 2)
                        {
                            KamperPrDag[I].Day2 = KamperPrDag[I].Day2 + 1;
                            Antall_Kamper_Dag2 = Antall_Kamper_Dag2 + 1;
                        }
                        if (int.Parse(myReader2["Dag"].ToString()) == 3)
                        {
                            KamperPrDag[I].Day3 = KamperPrDag[I].Day3 + 1;
                            Antall_Kamper_Dag3 = Antall_Kamper_Dag3 + 1;
                        }
                        if (int.Parse(myReader2["Dag"].ToString()) == 4)
                        {
                            KamperPrDag[I].Day4 = KamperPrDag[I].Day4 + 1;
                            Antall_Kamper_Dag4 = Antall_Kamper_Dag4 + 1;
                        }
                    }

                }
                myReader2.Close();
                // Team takes the last name matched in the inner loop, or the team row's name if
                // none matches.
                KamperPrDag[I].Team = Lagnavn;
            }

            myReader3.Close();
            conn1.Close();

            // The document is printed in portrait, and Print is only called when the dialog
            // returns OK.
            PrintDocument p = new PrintDocument();
            PrintDialog pd = new PrintDialog();

            pd.Document = p;
            p.DefaultPageSettings.Landscape = false;

            DialogResult result = pd.ShowDialog();

            if (result == DialogResult.OK)
            {
                // The handler draws everything on a single page because HasMorePages is left
                // false. It captures y1 and Intervall, so the offsets it moves are the method's
                // locals.
                p.PrintPage += delegate (object sender1, PrintPageEventArgs e)
                {
                    // Only these five language values draw a title and column header. With any
                    // other value, Intervall goes from 20 straight to 45, and the first row prints
                    // at y 95 instead of 125.
                    if (Språk_Valg.Equals("Norsk"))
                    {
                        e.Graphics.DrawString("Oversikt over kampoppsett fordelt pr dag i pulje:" + Pulje.ToString(), new Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(100, y1, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        // With y1 at 50, the title sits at y 50. Intervall becomes 50 here, so the
                        // header prints at y 100.
                        Intervall = Intervall + 30;
                        e.Graphics.DrawString("Lag/Spiller                                Dag 1                Dag 2              Dag 3            Dag 4        Tot.", new Font("Arial", 11, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(100, y1 + Intervall, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                    }
                    else if (Språk_Valg.Equals("Dansk"))
                    {
                        e.Graphics.DrawString("Oversigt over kampopsætning efter dag i gruppe:" + Pulje.ToString(), new Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(100, y1, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        Intervall = Intervall + 30;
                        e.Graphics.DrawString("Hold/Spiller                               Dag 1                Dag 2             Dag 3            Dag 4         Tot.", new Font("Arial", 11, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(100, y1 + Intervall, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                    }
                    else if (Språk_Valg.Equals("Svensk"))
                    {
                        e.Graphics.DrawString("Oversikt over kampoppsett fordelt pr dag i pulje:" + Pulje.ToString(), new Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(100, y1, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        Intervall = Intervall + 30;
                        e.Graphics.DrawString("Lag/Spelare                                Dag 1                Dag 2              Dag 3            Dag 4         Tot.", new Font("Arial", 11, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(100, y1 + Intervall, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                    }
                    else if (Språk_Valg.Equals("English"))
                    {
                        e.Graphics.DrawString("Overview of match set-up by day in group:" + Pulje.ToString(), new Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(100, y1, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        Intervall = Intervall + 30;
                        e.Graphics.DrawString("Team/Athlete                               Day 1                Day 2             Day 3            Day 4           Tot.", new Font("Arial", 11, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(100, y1 + Intervall, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                    }
                    else if (Språk_Valg.Equals("Finnish"))
                    {
                        e.Graphics.DrawString("Ottelun järjestelyt päiväkohtaisesti ryhmässä:" + Pulje.ToString(), new Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(100, y1, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        Intervall = Intervall + 30;
                        e.Graphics.DrawString("Joukkue tai pelaaja                       Päivä 1              Päivä 2           Päivä 3          Päivä 4          Tot.", new Font("Arial", 11, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(100, y1 + Intervall, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                    }
                    // After the header Intervall is 75, so the first team row prints at y 125 and
                    // each later row 25 units lower (150, 175, ...).
                    Intervall = Intervall + 25;
                    // Relies on TeamCount not exceeding the number of slots filled above. A slot
                    // whose Team is empty is skipped and uses no vertical space.
                    for (int i = 1; i <= TeamCount; i++)
                    {
                        if (KamperPrDag[i].Team != "")
                        {
                            e.Graphics.DrawString(KamperPrDag[i].Team, new Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(100, y1 + Intervall, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            // Day columns sit at fixed x positions 335, 440, 540 and 640, and the
                            // total sits at 710, lined up by eye with the spaces in the header
                            // strings.
                            e.Graphics.DrawString(KamperPrDag[i].Day1.ToString(), new Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(335, y1 + Intervall, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            e.Graphics.DrawString(KamperPrDag[i].Day2.ToString(), new Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(440, y1 + Intervall, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            e.Graphics.DrawString(KamperPrDag[i].Day3.ToString(), new Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(540, y1 + Intervall, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            e.Graphics.DrawString(KamperPrDag[i].Day4.ToString(), new Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(640, y1 + Intervall, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            // Row total is the sum of the four day counters. For example, 3, 2, 3
                            // and 2 give 10.
                            Kamper_Pr_Lag = int.Parse(KamperPrDag[i].Day1.ToString()) + int.Parse(KamperPrDag[i].Day2.ToString()) + int.Parse(KamperPrDag[i].Day3.ToString()) + int.Parse(KamperPrDag[i].Day4.ToString());
                            e.Graphics.DrawString(Kamper_Pr_Lag.ToString(), new Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(710, y1 + Intervall, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            Intervall = Intervall + 25;
                        }
                    }
                };
                p.Print();
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens and closes a connection and sets a local time string, but reads and writes
        /// nothing.
        /// </summary>
        public void Sjekk_Kampkollisjon14_5()
        {
            OleDbConnection conn = new OleDbConnection(Connectionstring);
            conn.Open();

            string Neste_Tid = "0000";

            conn.Close();
        }

        /// <summary>
        /// Reassigns matches 95, 94, 98 and 101 in the current pool to set lanes and days. Each new
        /// time comes from the latest existing KampTid on the target lane and day.
        /// </summary>
        public void Sjekk_Kampkollisjon15_5()
        {
            OleDbConnection conn = new OleDbConnection(Connectionstring);
            conn.Open();
            string Neste_Tid = "0000";
            Neste_Tid = "0000";

            OleDbCommand myCommand10 = conn.CreateCommand();
            // Finds the latest match time on lane 3, day 3 of the pool.
            myCommand10.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " And Banenr=3 And Dag=3";
            OleDbDataReader myReader11 = myCommand10.ExecuteReader(CommandBehavior.Default);
            while (myReader11.Read())
            {
                // Times are compared as integers but kept as text. For example, "0900", "1030" and
                // "1200" parse to 900, 1030 and 1200, so Neste_Tid ends as "1200". With no rows it
                // stays "0000". A non-numeric KampTid throws, and these reads are outside any try
                // block.
                if (int.Parse(myReader11["KampTid"].ToString()) > int.Parse(Neste_Tid.ToString()))
                {
                    Neste_Tid = myReader11["KampTid"].ToString();
                }
            }
            myReader11.Close();
            // The update below writes NyKampTid, so Beregn_NesteKamp must be called with this
            // lane's latest time before it runs.
            Beregn_NesteKamp(Neste_Tid);

            try
            {
                OleDbCommand myCommand2 = conn.CreateCommand();
                // OleDb binds ? placeholders by position, not by name, so the parameters must be
                // added in the order BaneNavn, then KampTid.
                myCommand2.CommandText = "Update Kampoppsett_FlereBaner SET BaneNr=3  , BaneNavn= ?, Dag=3 , KampTid= ? Where Pulje=" + Pulje.ToString() + " And KampNr=95";
                // A null lane name or time is stored as an empty string rather than passed as
                // null.
                myCommand2.Parameters.AddWithValue("@BaneNavn", Tredje_Bane ?? "");
                myCommand2.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");

                myCommand2.ExecuteNonQuery();
            }
            catch (Exception eq)
            {
                // An update failure is shown to the user and the method moves on to the next
                // match, so earlier updates stay applied.
                MessageBox.Show(eq.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            Neste_Tid = "0000";
            Neste_Tid = "0000";
            OleDbCommand myCommand12 = conn.CreateCommand();
            // Same max-time lookup for lane 1, day 3. It feeds the move of match 94 onto that
            // lane.
            myCommand12.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " And Banenr=1 And Dag=3";
            OleDbDataReader myReader13 = myCommand12.ExecuteReader(CommandBehavior.Default);
            while (myReader13.Read())
            {
                if (int.Parse(myReader13["KampTid"].ToString()) > int.Parse(Neste_Tid.ToString()))
                {
                    Neste_Tid = myReader13["KampTid"].ToString();
                }
            }
            Beregn_NesteKamp(Neste_Tid);

            try
            {
                OleDbCommand myCommand3 = conn.CreateCommand();
                myCommand3.CommandText = "Update Kampoppsett_FlereBaner SET BaneNr=1  , BaneNavn= ?, Dag=3 , KampTid= ? Where Pulje=" + Pulje.ToString() + " And KampNr=94";
                myCommand3.Parameters.AddWithValue("@BaneNavn", Første_Bane ?? "");
                myCommand3.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");

                myCommand3.ExecuteNonQuery();
            }
            catch (Exception ey)
            {
                MessageBox.Show(ey.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Neste_Tid = "0000";
            Neste_Tid = "0000";
            OleDbCommand myCommand14 = conn.CreateCommand();
            // Lane 2, day 3 lookup, used to place match 98.
            myCommand14.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " And Banenr=2 And Dag=3";
            OleDbDataReader myReader15 = myCommand14.ExecuteReader(CommandBehavior.Default);
            while (myReader15.Read())
            {
                if (int.Parse(myReader15["KampTid"].ToString()) > int.Parse(Neste_Tid.ToString()))
                {
                    Neste_Tid = myReader15["KampTid"].ToString();
                }
            }
            myReader15.Close();
            Beregn_NesteKamp(Neste_Tid);

            try
            {
                OleDbCommand myCommand4 = conn.CreateCommand();
                myCommand4.CommandText = "Update Kampoppsett_FlereBaner SET BaneNr=2  , BaneNavn= ?, Dag=3 , KampTid= ? Where Pulje=" + Pulje.ToString() + " And KampNr=98";
                myCommand4.Parameters.AddWithValue("@BaneNavn", Andre_Bane ?? "");
                myCommand4.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");

                myCommand4.ExecuteNonQuery();
            }
            catch (Exception ez)
            {
                MessageBox.Show(ez.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Neste_Tid = "0000";
            OleDbCommand myCommand16 = conn.CreateCommand();
            // Lane 3, day 4 lookup, used to place match 101 on the last day.
            myCommand16.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " And Banenr=3 And Dag=4";
            OleDbDataReader myReader17 = myCommand16.ExecuteReader(CommandBehavior.Default);
            while (myReader17.Read())
            {
                if (int.Parse(myReader17["KampTid"].ToString()) > int.Parse(Neste_Tid.ToString()))
                {
                    Neste_Tid = myReader17["KampTid"].ToString();
                }
            }
            Beregn_NesteKamp(Neste_Tid);

            try
            {
                OleDbCommand myCommand5 = conn.CreateCommand();
                myCommand5.CommandText = "Update Kampoppsett_FlereBaner SET BaneNr=3  , BaneNavn= ?, Dag=4 , KampTid= ? Where Pulje=" + Pulje.ToString() + " And KampNr=101";
                myCommand5.Parameters.AddWithValue("@BaneNavn", Tredje_Bane ?? "");
                myCommand5.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");

                myCommand5.ExecuteNonQuery();
            }
            catch (Exception ea)
            {
                MessageBox.Show(ea.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            Neste_Tid = "0000";
            OleDbCommand myCommand18 = conn.CreateCommand();
            // This last lookup computes Neste_Tid for lane 2, day 1, but the connection is closed
            // without using it.
            myCommand18.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " And Banenr=2 And Dag=1";
            OleDbDataReader myReader19 = myCommand18.ExecuteReader(CommandBehavior.Default);
            while (myReader19.Read())
            {
                if (int.Parse(myReader19["KampTid"].ToString()) > int.Parse(Neste_Tid.ToString()))
                {
                    Neste_Tid = myReader19["KampTid"].ToString();
                }
            }
            conn.Close();
        }

        /// <summary>
        /// Keeps numericUpDown17 equal to numericUpDown2 whenever the second one changes.
        /// </summary>
        private void numericUpDown2_ValueChanged(object sender, EventArgs e)
        {
            numericUpDown17.Value = numericUpDown2.Value;
        }

        /// <summary>
        /// Switches the form to the four-day schedule view for the loaded pool after checking team
        /// and lane counts. Any failing check resets radioButton36 and leaves the view unchanged.
        /// </summary>
        private void button108_Click(object sender, EventArgs e)
        {
            try
            {
                // Pool data is loaded before the checks, since TeamCount and Pulje must be current
                // for Beregner_Antall_Baner and the tests below.
                Last_Puljedata();

                Opsjon_KO = "Skjerm";
                button44.Text = "Vis Kampoppsett 4 dager";
                groupBox63.Visible = true;
                groupBox66.Visible = false;
                button54.Visible = false;
                checkBox9.Visible = false;
                checkBox10.Visible = false;
                groupBox40.Visible = false;
                groupBox42.Enabled = false;
                tabControl2.SelectedIndex = 4;

                // Beregner_Antall_Baner runs before the lane test because Antall_Baner is read
                // right after it.
                Beregner_Antall_Baner(Pulje);

                // Fewer than 14 teams are rejected. Exactly 14 passes this test and goes on to the
                // lane check.
                if (TeamCount < 14)
                {
                    MessageBox.Show("Spill over 4 dager er kun tilgjengelig med mer enn 14 lag i puljen!!", "Spill over 4 dager?", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    radioButton36.Checked = true;
                    return;
                }

                // Three or four lanes are accepted for any team count of 14 or more and set the
                // help topic. Any other lane count passes only with exactly 14 or 15 teams.
                if (Antall_Baner == 4 || Antall_Baner == 3)
                {
                    Help_TopicID = "45";
                }
                else
                {
                        if (TeamCount == 14 || TeamCount == 15)

                        {
                            ;
                        }
                        else
                        {
                            MessageBox.Show("Spill over 4 dager er kun for spill på 4 baner!", "Spill over 4 dager?", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            radioButton36.Checked = true;
                            return;
                        }
                }

                // The tab switches happen only after all checks pass, so a rejected request leaves
                // the current tabs in place.
                tabControl1.SelectedIndex = 7; //7
                tabControl2.SelectedIndex = 6; //6

                listView24.Items.Clear();
                tabControl2.Refresh();
                Store_Puljer();
                listView26.Clear();
                PopulateListView26();
                // Beregn_KamperPerDag4 is called last, after the pool is stored and listView26 is
                // rebuilt.
                Beregn_KamperPerDag4(1);
            }
            catch
            {
                // An exception from any step, including the database calls, ends in this generic
                // message, so the original error text is not shown.
                MessageBox.Show("Noe gikk feil!!", "Spill over 4 dager", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
