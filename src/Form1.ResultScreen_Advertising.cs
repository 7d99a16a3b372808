/*
 * Shows tournament results and advertising on screen. The three standings loaders fill listView13
 * to 15 with the group in Temp_Pulje, read from Serietabell in ranked order. Set_PuljeValg turns
 * the group selection typed in textBox47 into E_Pulje flags and an ascending list in E_Valg[1..],
 * with 0 after the last entry, helped by Beregn_Puljer for comma lists and Beregn_Puljer2 for
 * ranges. VisResultat1 starts timer1, whose ticks step through E_Valg with Karusell; at the end
 * timer1 hands over to timer2, which rebuilds the selection and restarts timer1. The advertising
 * handlers save or load three texts in the Memo1 to Memo3 columns of Versjon.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing.Printing;

using System.Security.Principal;

namespace SolvaNix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Loads the standings of the group in Temp_Pulje into listView13, not the group given by
        /// X. Rows get ranks 1, 2, 3 … in query order, so teams that tie on every sort key still
        /// get distinct, consecutive ranks.
        /// </summary>
        private void LastTabell1_13(int X)
        {
            int ListeNr = 0;
            string Lag = "";
            string Kamper = "";
            string Måltall = "";
            string Poeng = "";
            string Sorterings = "";
            int S1 = 1;

            // Clear() also removes the columns, so the headers are gone until PopulateListView13
            // builds them again below.
            listView13.Items.Clear();
            listView13.Clear();

            try
            {
                // A Temp_Pulje of 0 means no group is chosen, so the list is left empty and
                // without columns.
                if (Temp_Pulje.Equals(0)) return;

                OleDbConnection con = new OleDbConnection(Connectionstring);
                con.Open();
                OleDbCommand cmd = con.CreateCommand();
                // Ranking is by Poeng, then HPoeng − BPoeng, then HPoeng + BPoeng, then
                // Sortering1, all descending. Two teams on 6 points with 5 - 2 and 4 - 2 differ by
                // 3 and 2, so the first ranks higher. At 4 - 2 against 3 - 1 the sums 6 and 4
                // decide.
                cmd.CommandText = "SELECT * from Serietabell where Pulje = " + Temp_Pulje.ToString() + " Order By Poeng desc, (HPoeng-BPoeng) desc, (HPoeng+Bpoeng) desc, Sortering1 desc";
                OleDbDataReader reader = cmd.ExecuteReader(CommandBehavior.Default);
                // Headers are created only when the group has rows, so an empty group leaves the
                // list without columns.
                if (reader.HasRows == true)
                {
                    // Opprett kolonneoverskrifter//
                    PopulateListView13();
                    while (reader.Read())
                    {
                        listView13.Visible = true;
                        // ListeNr is the position in the sorted result, not a value read from the
                        // table.
                        ListeNr = S1;
                        Lag = reader["Lag"].ToString();
                        // Shown as "12 - 7" for HPoeng 12 and BPoeng 7.
                        Måltall = reader["HPoeng"].ToString() + " - " + reader["BPoeng"].ToString();
                        Kamper = reader["Kamper"].ToString();
                        Poeng = reader["Poeng"].ToString();
                        // The visible column shows Sortering2, while the ordering used Sortering1.
                        Sorterings = reader["Sortering2"].ToString();
                        // A new ListViewItem already holds one empty sub-item, so the added values
                        // fill columns 1 to 6 and column 0 stays blank.
                        ListViewItem item = new ListViewItem();
                        item.SubItems.Add(ListeNr.ToString());
                        item.SubItems.Add(Lag);
                        item.SubItems.Add(Kamper);
                        item.SubItems.Add(Måltall);
                        item.SubItems.Add(Poeng);
                        item.SubItems.Add(Sorterings);
                        listView13.Items.Add(item);
                        S1 = S1 + 1;
                    }
                }

                else
                {
                    // The reader is left to go out of scope here; only the connection is closed
                    // before returning.
                    con.Close();
                    return;
                }

                reader.Close();
                con.Close();
            }
            catch
            {
                // Any exception from opening, querying or reading a column ends here. The list
                // stays as it was left: cleared, possibly with part of the rows.
                MessageBox.Show("Feil ifm lasting av tabell 4", "Lasting av tabell 1", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Same load as LastTabell1_13, into listView14: the group comes from Temp_Pulje, and rows
        /// are ranked by points, goal difference, goal sum and Sortering1.
        /// </summary>
        private void LastTabell1_14(int X)
        {
            int ListeNr = 0;
            string Lag = "";
            string Kamper = "";
            string Måltall = "";
            string Poeng = "";
            string Sorterings = "";
            int S1 = 1;

            // Items and columns are both cleared, so PopulateListView14 must run before rows are
            // added.
            listView14.Items.Clear();
            listView14.Clear();
            try
            {
                // With no group chosen, the list stays empty and without headers.
                if (Temp_Pulje.Equals(0)) return;

                OleDbConnection con = new OleDbConnection(Connectionstring);
                con.Open();
                OleDbCommand cmd = con.CreateCommand();
                cmd.CommandText = "SELECT * from Serietabell where Pulje = " + Temp_Pulje.ToString() + " Order By Poeng desc, (HPoeng-BPoeng) desc, (HPoeng+Bpoeng) desc, Sortering1 desc";
                OleDbDataReader reader = cmd.ExecuteReader(CommandBehavior.Default);
                if (reader.HasRows == true)
                {
                    // Opprett kolonneoverskrifter//
                    PopulateListView14();
                    while (reader.Read())
                    {
                        listView14.Visible = true;
                        ListeNr = S1;
                        Lag = reader["Lag"].ToString();
                        Måltall = reader["HPoeng"].ToString() + " - " + reader["BPoeng"].ToString();
                        Kamper = reader["Kamper"].ToString();
                        Poeng = reader["Poeng"].ToString();
                        Sorterings = reader["Sortering2"].ToString();
                        ListViewItem item = new ListViewItem();
                        // The first, empty sub-item comes from the constructor, so the rank lands
                        // in column 1.
                        item.SubItems.Add(ListeNr.ToString());
                        item.SubItems.Add(Lag);
                        item.SubItems.Add(Kamper);
                        item.SubItems.Add(Måltall);
                        item.SubItems.Add(Poeng);
                        item.SubItems.Add(Sorterings);
                        listView14.Items.Add(item);
                        S1 = S1 + 1;
                    }
                }

                else
                {
                    con.Close();
                    return;
                }

                reader.Close();
                con.Close();
            }
            catch
            {
                // Any failure shows this message and leaves listView14 cleared or partly filled.
                MessageBox.Show("Feil ifm lasting av tabell 5", "Lasting av tabell 1", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Same load as LastTabell1_13, into listView15, for the group in Temp_Pulje.
        /// </summary>
        private void LastTabell1_15(int X)
        {
            int ListeNr = 0;
            string Lag = "";
            string Kamper = "";
            string Måltall = "";
            string Poeng = "";
            string Sorterings = "";
            int S1 = 1;

            // Removing the columns too means an empty result leaves listView15 without headers.
            listView15.Items.Clear();
            listView15.Clear();

            try
            {
                // Returns before any database access when no group is chosen.
                if (Temp_Pulje.Equals(0)) return;

                OleDbConnection con = new OleDbConnection(Connectionstring);
                con.Open();
                OleDbCommand cmd = con.CreateCommand();
                cmd.CommandText = "SELECT * from Serietabell where Pulje = " + Temp_Pulje.ToString() + " Order By Poeng desc, (HPoeng-BPoeng) desc, (HPoeng+Bpoeng) desc, Sortering1 desc";
                OleDbDataReader reader = cmd.ExecuteReader(CommandBehavior.Default);
                if (reader.HasRows == true)
                {
                    // Opprett kolonneoverskrifter//
                    PopulateListView15();
                    while (reader.Read())
                    {
                        listView15.Visible = true;
                        ListeNr = S1;
                        Lag = reader["Lag"].ToString();
                        Måltall = reader["HPoeng"].ToString() + " - " + reader["BPoeng"].ToString();
                        Kamper = reader["Kamper"].ToString();
                        Poeng = reader["Poeng"].ToString();
                        Sorterings = reader["Sortering2"].ToString();
                        // Ranks count up from 1 in the order the query returns, so equal teams
                        // still get different ranks.
                        ListViewItem item = new ListViewItem();
                        item.SubItems.Add(ListeNr.ToString());
                        item.SubItems.Add(Lag);
                        item.SubItems.Add(Kamper);
                        item.SubItems.Add(Måltall);
                        item.SubItems.Add(Poeng);
                        item.SubItems.Add(Sorterings);
                        listView15.Items.Add(item);
                        S1 = S1 + 1;
                    }
                }

                else
                {
                    con.Close();
                    return;
                }

                reader.Close();
                con.Close();
            }
            catch
            {
                // Errors from the connection, the query or a missing column all end in this
                // message.
                MessageBox.Show("Feil ifm lasting av tabell 6", "Lasting av tabell 1", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Menu entry for the on-screen results; it only hands over to Vis_Resultarer_på_Skjerm.
        /// </summary>
        private void skjermToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Vis_Resultarer_på_Skjerm();
        }

        #region Vis_Resultater_på_SKJERM
        /// <summary>
        /// Prepares the results tab for the current group. When no database is open, each of the
        /// five languages shows its message and returns before any label or table is touched.
        /// </summary>
        private void Vis_Tabeller_Skjerm()
        {
            if (DBName.Equals(""))
            {
                if (Språk_Valg.Equals("Norsk"))
                {
                    MessageBox.Show("Du må åpne en turnering først!!!", "Vis tabeller", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (Språk_Valg.Equals("Dansk"))
                {
                    MessageBox.Show("Du skal først åbne en turnering!!!", "Vis resultater", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (Språk_Valg.Equals("Svensk"))
                {
                    MessageBox.Show("Du måste öppna en turnering först!!!", "Visa Resultat", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (Språk_Valg.Equals("English"))
                {
                    MessageBox.Show("You must open a tournament first!!!", "Show Result", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (Språk_Valg.Equals("Finnish"))
                {
                    MessageBox.Show("Sinun on ensin avattava turnaus!!!", "Näytä tulos", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            // The captions follow Språk_Valg; a language outside the five leaves the captions as
            // they were.
            if (Språk_Valg.Equals("Norsk"))
            {
                label75.Text = Turnering + " - Pulje: " + Pulje.ToString();
                label73.Text = "Kamp resultater";
                label74.Text = "Tabeller";
                button76.Text = "Vis Neste Pulje";
                button79.Text = "Vis Forrige Pulje";
                button97.Text = "Skriftelig Rapport";
                button81.Text = "Ferdig";
            }
            else if (Språk_Valg.Equals("Dansk"))
            {
                label75.Text = Turnering + " - Gruppe: " + Pulje.ToString();
                label73.Text = "Match resultater";
                label74.Text = "Tabeller";
                button76.Text = "Se Næste Gruppe";
                button79.Text = "Vis Forrige Pulje";
                button97.Text = "Skriftelig Rapport";
                button81.Text = "Færdig";
            }
            else if (Språk_Valg.Equals("Svensk"))
            {
                label75.Text = Turnering + " - Grupp: " + Pulje.ToString();
                label73.Text = "Matchresultat";
                label74.Text = "Tabeller";
                button76.Text = "Visa Nãsta Grupp";
                button79.Text = "Visa Fõregående Grupp";
                button97.Text = "Skriven Rapport";
                button81.Text = "Fãrdig";
            }
            else if (Språk_Valg.Equals("English"))
            {
                label75.Text = Turnering + " - Group: " + Pulje.ToString();
                label73.Text = "Match results";
                label74.Text = "Tables";
                button76.Text = "View Next Group";
                button79.Text = "View Previous Group";
                button97.Text = "Written Report";
                button81.Text = "Finished";
            }
            else if (Språk_Valg.Equals("Finnish"))
            {
                label75.Text = Turnering + " - Ryhmä: " + Pulje.ToString();
                label73.Text = "Ottelun tulokset";
                label74.Text = "Taulukot";
                button76.Text = "Näytä seuraava ryhmä";
                button79.Text = "Näytä edellinen ryhmä";
                button97.Text = "Kirjoitettu raportti";
                button81.Text = "Valmis";
            }

            SkjermBildeNr = 2;
            // The tab is switched before the lists are rebuilt, so tab page 11 must be the one
            // that holds listView16 and listView17.
            tabControl1.SelectedIndex = 11;

            // Clear() drops listView16's columns; PopulateListView16 and PopulateListView17
            // rebuild the headers before any rows are loaded.
            listView16.Clear();
            PopulateListView16();
            PopulateListView17();
            // The loaders in this file read the group from Temp_Pulje rather than from their
            // argument, so the current Pulje is stored there before LastTabell1_17 runs.
            Temp_Pulje = Pulje;
            LastTabell1_17(0);
        }
        #endregion

        private void button62_Click(object sender, EventArgs e)
        {
            // The shared fields are all assigned before VisResult1 is created and shown, so the
            // new window is opened only after the current title, group count, tournament,
            // connection and interval have been stored.
            SharedPoolChoice = textBox47.Text;
            SharedPoolCount = Puljer;
            SharedTournament = Turnering;
            ConnectionString = Connectionstring;
            // radioButton53 to 56 map to 1, 2, 3 and 4. With none checked, SharedIntervalMinutes
            // keeps whatever value it held before.
            if (radioButton53.Checked)
                SharedIntervalMinutes = 1;
            else
            {
                if (radioButton54.Checked) SharedIntervalMinutes = 2;
                else
                {
                    if (radioButton55.Checked)
                        SharedIntervalMinutes = 3;
                    else
                        if (radioButton56.Checked) SharedIntervalMinutes = 4;
                }
            }
            // Both radio states are copied as booleans, because the new window reads only the
            // shared fields.
            Radio32Selected = radioButton32.Checked;
            Radio52Selected = radioButton52.Checked;
            // StopResultDisplay is cleared so that a stop left over from an earlier window does
            // not end the new one at once.
            VisResult2_Open = true;
            StopResultDisplay = false;
            VisResult1 NyVis = new VisResult1();
            NyVis.Show();

        }

        /// <summary>
        /// Starts the rotation. radioButton53, 54, 55 and 56 set timer1 to 5, 15, 30 and 60 seconds
        /// and check radioButton57, 58, 59 or 60 to match. timer2 is always set to one second. With
        /// none of the four checked, timer1 keeps its previous interval but is still started.
        /// </summary>
        private void VisResultat1()
        {
            // The title text is Norwegian whatever the chosen language is.
            textBox1.Text = "Resultater fra : " + Turnering;

            if (radioButton53.Checked)
            {
                timer1.Interval = 5000;
                timer2.Interval = 1000;
                radioButton57.Checked = true;
            }
            else
            {
                if (radioButton54.Checked)
                {
                    timer1.Interval = 15000;
                    timer2.Interval = 1000;
                    radioButton58.Checked = true;
                }
                else
                {
                    if (radioButton55.Checked)
                    {
                        timer1.Interval = 30000;
                        timer2.Interval = 1000;
                        radioButton59.Checked = true;
                    }
                    else
                    {
                        if (radioButton56.Checked)
                        {
                            timer1.Interval = 60000;
                            timer2.Interval = 1000;
                            radioButton60.Checked = true;
                        }
                    }
                }
            }

            // timer1 is restarted on every call; timer2_Tick calls this method after stopping
            // timer2, which closes the loop between the two timers.
            timer1.Start();

        }

        /// <summary>
        /// Advances the display by one step per tick. VisPulje_Type 1 is range mode, and every
        /// other value uses the list logic below. Neste_Runde is set before each Karusell call so
        /// Karusell can tell a page change from a plain step.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (VisPulje_Type.Equals(1))
            {
                // A range of six or fewer groups stays on its one page, drawn again. Otherwise, at
                // the sixth selected group the rotation moves on to the second block of six
                // (Karusell with 6). With no thirteenth group, timer1 hands over to timer2, which
                // restarts from the first group.
                if (E_Valg[7].Valg == 0)
                {
                    // Example: selection 1-4 gives E_Valg[1..4] = 1..4 and E_Valg[7] = 0, so each
                    // tick calls Karusell(1, 0) and the same page is drawn again.
                    Neste_Runde = false; Karusell(E_Valg[1].Valg, 0);
                }
                else if (Temp_Pulje.Equals(E_Valg[6].Valg))
                {
                    // Example: selection 1-8 gives E_Valg[6] = 6. When Temp_Pulje reaches 6,
                    // Teller4 goes up and Karusell(1, 6) shows the second block. E_Valg[13] is 0,
                    // so timer2 takes over.
                    Neste_Runde = true;
                    Teller4++;
                    Karusell(1, 6);
                    if (E_Valg[13].Valg == 0)
                    {
                        timer1.Stop();
                        timer2.Start();
                    }
                }

                else if (Temp_Pulje.Equals(E_Valg[12].Valg))
                {
                    // Reached only with at least 12 selected groups, when the current group is the
                    // twelfth. The group after it starts the next block and timer2 takes over.
                    Neste_Runde = true;
                    Karusell((Temp_Pulje + 1), 12);
                    timer1.Stop();
                    timer2.Start();
                }
                else
                {
                    // E_Valg[T_Pulje2] is taken as the last selected group. Reaching it starts
                    // over at E_Valg[1] with Teller4 reset to 1.
                    if (Temp_Pulje.Equals(E_Valg[T_Pulje2].Valg))
                    {
                        Neste_Runde = false;
                        Teller4 = 1;
                        Karusell(E_Valg[1].Valg, 0);
                    }
                    else
                    {
                        // Neste_Runde is false during this call and is left true for the next
                        // tick.
                        Neste_Runde = false;
                        Karusell(Temp_Pulje, 0);
                        Neste_Runde = true;
                    }
                }
            }

            else
            {
                int J = 0;

                // In list mode the sixth entry acts as the threshold. Any current group at or
                // above it ends the first page; a list of fewer than six groups has one page.
                J = E_Valg[6].Valg;

                // Example: list 2,5,7,9,11,14,16 gives J = 14. Once Temp_Pulje is 14 or above, the
                // last page is shown.
                if (J > 0 && Temp_Pulje >= J)
                {
                    Neste_Runde = true;
                    // Teller4 is the list's length minus 5, as in the results window, so the last
                    // page ends with the last group of the list.
                    int n = 0; while (E_Valg[n + 1].Valg > 0) n++;
                    Teller4 = n - 5;
                    // For the seven-group example, n = 7, Teller4 = 2 and Karusell gets group 16.
                    // Since 7 < 13, timer2 takes over.
                    Karusell(E_Valg[n].Valg, 1);
                    if (n < 13)
                    {
                        timer1.Stop();
                        timer2.Start();
                    }
                }
                else
                {
                    // Coming back to the last list entry restarts at the first entry with Teller4
                    // = 1.
                    if (Temp_Pulje.Equals(E_Valg[T_Pulje2].Valg))
                    {
                        Neste_Runde = false;
                        Teller4 = 1;
                        Karusell(E_Valg[1].Valg, 0);
                    }
                    else
                    {
                        // An ordinary step: Karusell runs with Neste_Runde false, and the flag is
                        // then set true.
                        Neste_Runde = false;
                        Karusell(Temp_Pulje, 0);
                        Neste_Runde = true;
                    }
                }
            }
        }

        /// <summary>
        /// Parses a comma list held in PuljeValg, which Set_PuljeValg gives a trailing comma. It
        /// writes the groups in typed order to E_Valg[1..] and sets their E_Pulje flags. Instr is
        /// used as the position of a comma, and StrMid takes the text between positions.
        /// </summary>
        private void Beregn_Puljer()
        {
            int n = 0;
            int k = 0;
            int v = 0;
            int antall_spredte_puljer = 1;
            string s = "";
            // Flags for 0 to Puljer are cleared so that marks from an earlier selection do not
            // survive; E_Pulje must have at least Puljer + 1 entries.
            for (int i = 0; i < Puljer + 1; i++)
            {
                E_Pulje[i].PuljeNr = false;
            }
            s = "";

            // Finn  første komma//
            v = Instr(0, PuljeValg, ",", 1);
            // The first entry is the text before the first comma; it becomes E_Valg[1] and marks
            // its group.
            s = StrMid(PuljeValg, 0, v);
            // The callers hand on only lists of group numbers from 1 to Puljer.
            E_Valg[antall_spredte_puljer].Valg = int.Parse(s.ToString());
            E_Pulje[E_Valg[antall_spredte_puljer].Valg].PuljeNr = true;

            n = 1;
            // Each pass finds the comma at or after n, then the next comma after it, and parses
            // the text between them as the next group. A search result of 0 ends the loop, and −1
            // adds nothing.
            while (v > 0)
            {
                k = Instr(n, PuljeValg, ",", 1);
                v = Instr((k + 1), PuljeValg, ",", 1);
                if (v.Equals(0))
                {
                    v = PuljeValg.Length;
                    s = StrMid(PuljeValg, k + 1, v);
                    E_Pulje[antall_spredte_puljer].PuljeNr = true;
                    v = 0;
                }
                else
                {
                    if (v.Equals(-1)) { }
                    else
                    {
                        // The entry count grows only when a group is stored, so it matches the
                        // number of filled E_Valg slots.
                        antall_spredte_puljer = antall_spredte_puljer + 1;
                        s = StrMid(PuljeValg, k + 1, v - k - 1);
                        E_Valg[antall_spredte_puljer].Valg = int.Parse(s.ToString());
                        E_Pulje[E_Valg[antall_spredte_puljer].Valg].PuljeNr = true;
                        n = v;
                    }
                }
            }
            // T_Pulje2 is the number of entries, so E_Valg[T_Pulje2] is the last one. For "2,5,7,"
            // it is 3.
            T_Pulje2 = antall_spredte_puljer;
        }

        /// <summary>
        /// Reads "A-B" from PuljeValg and marks groups A to B in E_Pulje. It then drops marks for
        /// groups with no rows in SerieTabell, so empty groups are left out of the rotation.
        /// </summary>
        private void Beregn_Puljer2()
        {
            int i = 0;
            string Antall_Puljer1 = "";
            string Antall_Puljer2 = "";
            int A = 0;
            int B = 0;

            // The text before the first '-' is A and the text after it is B. Example: "3-7" gives
            // A = 3 and B = 7.
            i = Instr(0, PuljeValg.ToString(), "-", 1);
            Antall_Puljer1 = StrMid(PuljeValg, 0, i);
            A = int.Parse(Antall_Puljer1.ToString());
            int p = PuljeValg.Length;
            p = p - i - 1;
            Antall_Puljer2 = StrMid(PuljeValg, i + 1, p);

            B = int.Parse(Antall_Puljer2.ToString());
            // The range includes both ends, up to the last group. If A is greater than B, nothing
            // is marked.
            for (int k = A; k < B + 1 && k <= Puljer; k++)
            {
                // Example: "3-7" with Puljer = 5 marks groups 3, 4 and 5.
                E_Pulje[k].PuljeNr = true;
            }

            // The check covers groups 1 to Puljer − 1 and opens a new connection for each marked
            // group.
            for (int I = 1; I < Puljer; I++)
            {
                if (E_Pulje[I].PuljeNr.Equals(true))
                {
                    try
                    {
                        OleDbConnection myConnection1 = new OleDbConnection(Connectionstring);
                        myConnection1.Open();
                        OleDbCommand myCommand1 = myConnection1.CreateCommand();
                        myCommand1.CommandText = "Select * from SerieTabell where Pulje=" + I.ToString();
                        OleDbDataReader myReader1 = myCommand1.ExecuteReader(CommandBehavior.Default);
                        // Only the presence of rows matters; the rows themselves are not read.
                        if (myReader1.HasRows == true)
                        { }
                        else
                            E_Pulje[I].PuljeNr = false;
                        myReader1.Close();
                        myConnection1.Close();
                    }
                    catch
                    {
                        // Shown once for each group whose check throws; that group keeps its mark.
                        MessageBox.Show("Ugyldig format på pulje valg - Prøv på nytt!", "Feilmelding", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        /// <summary>
        /// Turns the text in textBox47 into the selection used by the rotation. It switches to tab
        /// page 9 and resets Temp_Pulje, Teller4, E_Pulje and E_Valg. It then takes the range
        /// branch (VisPulje_Type 1) or the list branch (2, or 0 when invalid). It ends with
        /// E_Valg[1..] holding the chosen groups in ascending order and Temp_Pulje on the first of
        /// them.
        /// </summary>
        private void Set_PuljeValg(int Opsjon)
        {
            tabControl1.SelectedIndex = 9;
            int i = 0;
            int j = 0;
            int antall_spredte_puljer = 0;
            Temp_Pulje = 0;
            Teller4 = 0;
            for (int n = 0; n < Puljer + 1; n++)
            {
                E_Pulje[n].PuljeNr = false;
            }
            for (int n = 0; n < Puljer + 1; n++)
            {
                E_Valg[n].Valg = 0;
            }

            i = Instr(0, textBox47.Text, "-", 1);

            // Any '-' selects range mode. A ',' in the same text is rejected, and the box is
            // rewritten to the full range "1-Puljer".
            if (i > 0)
            {
                VisPulje_Type = 1;
                j = Instr(0, textBox47.Text, ",", 1);
                if (j > 0)
                {
                    MessageBox.Show("Ugyldig format på pulje valg - Automatisk valg foretatt!");
                    T_Pulje1 = 1;
                    T_Pulje2 = Puljer;
                    textBox47.Text = T_Pulje1.ToString() + "-" + T_Pulje2.ToString();
                    // This return skips the final assignment, so Temp_Pulje stays 0 and E_Valg
                    // stays empty.
                    return;
                }
                VisPulje_Type = 1;
                // A second '-' is rejected the same way.
                j = Instr((i + 1), textBox47.Text, "-", 1);
                // So is a part that is no number, such as "3-" or "a-5".
                if (j > 0 || !int.TryParse(textBox47.Text.Substring(0, i), out _) || !int.TryParse(textBox47.Text.Substring(i + 1), out _))
                {
                    MessageBox.Show("Ugyldig format på pulje valg - Automatisk valg foretatt!");
                    T_Pulje1 = 1;
                    T_Pulje2 = Puljer;
                    textBox47.Text = T_Pulje1.ToString() + "-" + T_Pulje2.ToString();
                    return;
                }
                // From here the range is read from PuljeValg, not from textBox47, so PuljeValg
                // must already hold the same text for the checks above to apply.
                string P_Valg = StrMid(PuljeValg, 0, i);
                T_Pulje1 = int.Parse(P_Valg.ToString());
                P_Valg = T_Pulje1.ToString();
                antall_spredte_puljer = Instr((i + 1), PuljeValg, "-", 1);
                // When the search for another '-' in PuljeValg gives more than −1, the bounds fall
                // back to 1 and Puljer. Beregn_Puljer2 is not called, so no group gets marked.
                if (antall_spredte_puljer > -1)
                {
                    MessageBox.Show("Ugyldig format på pulje valg - Automatisk valg foretatt!");
                    T_Pulje1 = 1;
                    T_Pulje2 = Puljer;
                }
                else
                {
                    int p = PuljeValg.Length;
                    p = p - i - 1;
                    // T_Pulje2 takes the upper bound as typed, before the cap below.
                    // Beregn_Puljer2 then marks the groups.
                    T_Pulje2 = int.Parse(StrMid(PuljeValg.ToString(), (i + 1), p));
                    Beregn_Puljer2();
                }
                // Only the displayed text and T_Pulje2 are capped here; Beregn_Puljer2 has already
                // stopped its marking at Puljer.
                if (T_Pulje2 > Puljer)
                {
                    MessageBox.Show("Høyeste pulje kan ikke være større enn antall puljer (" + Puljer.ToString() + ")");
                    T_Pulje2 = Puljer;
                    textBox47.Text = T_Pulje1.ToString() + "-" + T_Pulje2.ToString();
                }
                int j4 = 0;
                // The marked groups are packed in ascending order. Marks on 3, 4 and 5 give
                // E_Valg[1] = 3, E_Valg[2] = 4, E_Valg[3] = 5, and the rest stay 0.
                for (int k4 = 1; k4 < Puljer + 1; k4++)
                {
                    if (E_Pulje[k4].PuljeNr == true)
                    {
                        j4++;
                        E_Valg[j4].Valg = k4;
                    }
                }
            }
            else
            {
                VisPulje_Type = 2;
                // The trailing comma makes every entry, including the last, end with a comma, as
                // Beregn_Puljer expects.
                PuljeValg = textBox47.Text + ",";
                // Here i is set to 0 whenever any entry fails, so only a fully valid list reaches
                // Beregn_Puljer.
                i = Instr(0, PuljeValg, ",", 1);
                // An entry that is no group number from 1 to Puljer fails the parse as well.
                foreach (string Valg in textBox47.Text.Split(','))
                    if (!int.TryParse(Valg, out int Nr) || Nr < 1 || Nr > Puljer) i = 0;
                if (i > 0)
                {
                    VisPulje_Type = 2;
                    Beregn_Puljer();
                }
                else
                {
                    // Type 0 then uses the list logic in timer1_Tick. No flags are set, so E_Valg
                    // stays empty and Temp_Pulje ends at 0, even though the box now reads
                    // "1-Puljer".
                    VisPulje_Type = 0;
                    MessageBox.Show("Ugyldig format på pulje valg - Automatisk valg foretatt!");
                    T_Pulje1 = 1;
                    T_Pulje2 = Puljer;
                    textBox47.Text = T_Pulje1.ToString() + "-" + T_Pulje2.ToString();
                }
                int antall_puljer = 0;
                // Rebuilding from the flags puts the groups in ascending order, whatever order
                // they were typed in. "7,2,5" ends with E_Valg[1..3] = 2, 5, 7.
                for (int k4 = 1; k4 < Puljer + 1; k4++)
                {
                    if (E_Pulje[k4].PuljeNr)
                    {
                        antall_puljer++;
                        E_Valg[antall_puljer].Valg = k4;
                    }
                }
            }
            // The rotation starts at the first selected group, or at 0 when nothing is selected.
            Temp_Pulje = E_Valg[1].Valg;
        }

        /// <summary>
        /// Both branches do the same thing: stop timer2, re-read the selection from textBox51,
        /// where button82 started it, and restart timer1 through VisResultat1.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            if (VisPulje_Type.Equals(1))
            {
                timer2.Stop();
                Set_PuljeValg2();
                // Restarting at E_Valg[1] after the rebuild makes the next cycle begin at the
                // first group.
                Temp_Pulje = E_Valg[1].Valg;
                VisResultat1();
            }
            else
            {
                timer2.Stop();
                Set_PuljeValg2();
                Temp_Pulje = E_Valg[1].Valg;
                VisResultat1();
            }
        }

        /// <summary>
        /// Opens the advertising tab (page 10) and sets the captions in the chosen language. It
        /// also overwrites textBox49 with a sample text, so any unsaved text in the box is lost.
        /// </summary>
        private void button67_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 10;
            if (Språk_Valg.Equals("Norsk"))
            {
                button73.Text = "Hent" + Environment.NewLine + "reklametekst 1";
                button74.Text = "Hent" + Environment.NewLine + "reklametekst 2";
                button75.Text = "Hent" + Environment.NewLine + "reklametekst 3";

                button70.Text = "Lagre" + Environment.NewLine + "reklametekst 1";
                button71.Text = "Lagre" + Environment.NewLine + "reklametekst 2";
                button72.Text = "Lagre" + Environment.NewLine + "reklametekst 3";

                button69.Text = "Vis reklametekst på ekstern skjerm";
                button101.Text = "Ferdig";
                textBox49.Text = "Dette er en reklametekst" + Environment.NewLine + "for min turnering";
            }
            else if (Språk_Valg.Equals("Dansk"))
            {
                button73.Text = "Hent" + Environment.NewLine + "reklametekst 1";
                button74.Text = "Hent" + Environment.NewLine + "reklametekst 2";
                button75.Text = "Hent" + Environment.NewLine + "reklametekst 3";

                button70.Text = "Gem" + Environment.NewLine + "reklametekst 1";
                button71.Text = "Gem" + Environment.NewLine + "reklametekst 2";
                button72.Text = "Gem" + Environment.NewLine + "reklametekst 3";

                button69.Text = "Vis reklametekst på ekstern skærm";
                button101.Text = "Færdig";
                textBox49.Text = "Dette er en reklametekst" + Environment.NewLine + "for min turnering";
            }
            else if (Språk_Valg.Equals("Svensk"))
            {
                button73.Text = "Ladda" + Environment.NewLine + "reklamtext 1";
                button74.Text = "Ladda" + Environment.NewLine + "reklamtext 2";
                button75.Text = "Ladda" + Environment.NewLine + "reklamtext 3";

                button70.Text = "Spara" + Environment.NewLine + "reklamtext 1";
                button71.Text = "Spara" + Environment.NewLine + "reklamtext 2";
                button72.Text = "Spara" + Environment.NewLine + "reklamtext 3";

                button69.Text = "Visa reklamtext på extern skãrm";
                button101.Text = "Färdiga";
                textBox49.Text = "Detta ãr en reklametext" + Environment.NewLine + "fõr min turnering";
            }
            else if (Språk_Valg.Equals("English"))
            {
                button73.Text = "Get advertising" + Environment.NewLine + "text 1";
                button74.Text = "Get advertising" + Environment.NewLine + "text 2";
                button75.Text = "Get advertising" + Environment.NewLine + "text 3";

                button70.Text = "Save advertising" + Environment.NewLine + "text 1";
                button71.Text = "Save advertising" + Environment.NewLine + "text 2";
                button72.Text = "Save advertising" + Environment.NewLine + "text 3";

                button69.Text = "Show advertising text on external screen";
                button101.Text = "Exit";
                textBox49.Text = "This is an advertising text" + Environment.NewLine + "for my tournament";
            }
            else if (Språk_Valg.Equals("Finnish"))
            {
                button73.Text = "Hanki" + Environment.NewLine + "mainosteksti 1";
                button74.Text = "Hanki" + Environment.NewLine + "mainosteksti 2";
                button75.Text = "Hanki" + Environment.NewLine + "mainosteksti 3";

                button70.Text = "Tallenna" + Environment.NewLine + "mainosteksti 1";
                button71.Text = "Tallenna" + Environment.NewLine + "mainosteksti 2";
                button72.Text = "Tallenna" + Environment.NewLine + "mainosteksti 3";

                button69.Text = "Näytä mainosteksti ulkoisella näytöllä";
                button101.Text = "Valmis";
                textBox49.Text = "Tämä on mainosteksti" + Environment.NewLine + "varten turnaukseeni";
            }
            // The help topic is set for any language, including one outside the five.
            Help_TopicID = "90";
        }

        private void button69_Click(object sender, EventArgs e)
        {
            // The text is stored in SharedAdvertText before the Reklametekst window is created, and a
            // stop pressed while no text was shown is dropped.
            SharedAdvertText = textBox49.Text;
            StopAdvertText = false;
            Reklametekst Nyvis = new Reklametekst();
            Nyvis.Show();
        }

        /// <summary>
        /// Saves textBox49 into Memo1 of Versjon. It writes at once when Memo1 is empty or null,
        /// and otherwise asks before overwriting; Cancel leaves the stored text unchanged.
        /// </summary>
        private void button70_Click(object sender, EventArgs e)
        {
            string tekst = "";

            try
            {
                OleDbConnection myConnection1 = new OleDbConnection(Connectionstring);
                myConnection1.Open();
                OleDbCommand myCommand1 = myConnection1.CreateCommand();
                myCommand1.CommandText = "Select * from Versjon";
                OleDbDataReader myReader1 = myCommand1.ExecuteReader(CommandBehavior.Default);
                // The result of Read is not checked. On an empty Versjon table the column access
                // throws and ends in the failure message.
                myReader1.Read();
                if (string.IsNullOrEmpty(myReader1["Memo1"].ToString()))
                {
                }
                else
                {
                    tekst = myReader1["Memo1"].ToString();
                }
                // The reader must be closed before another command runs on the same connection; an
                // open reader would make ExecuteNonQuery throw.
                myReader1.Close();

                if (tekst.Equals(""))
                {
                    OleDbCommand myCommand2 = myConnection1.CreateCommand();
                    // The UPDATE has no WHERE clause, so Memo1 is set in every row of Versjon.
                    myCommand2.CommandText = "Update Versjon SET Memo1=?";
                    // OleDb binds '?' placeholders by position, so the parameter name plays no
                    // part in matching.
                    myCommand2.Parameters.Add("@Memo1", OleDbType.LongVarWChar).Value = textBox49.Text;
                    myCommand2.ExecuteNonQuery();
                }
                else
                {
                    DialogResult result1 = MessageBox.Show("Tekst 1 innholder allerede Tekst, ønsker du å overskrive denne?", "Advarsel", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                    if (result1 == DialogResult.Cancel) return;

                    OleDbCommand myCommand2 = myConnection1.CreateCommand();
                    myCommand2.CommandText = "Update Versjon SET Memo1=?";
                    myCommand2.Parameters.Add("@Memo1", OleDbType.LongVarWChar).Value = textBox49.Text;
                    myCommand2.ExecuteNonQuery();


                }
            }
            catch
            {
                MessageBox.Show("Lagring av reklametekst 1 feilet!", "Reklametekst 1", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Same save as button70_Click, for Memo2: an empty Memo2 is written directly, and a filled
        /// one asks first.
        /// </summary>
        private void button71_Click(object sender, EventArgs e)
        {

            string tekst = "";

            try
            {
                OleDbConnection myConnection1 = new OleDbConnection(Connectionstring);
                myConnection1.Open();
                OleDbCommand myCommand1 = myConnection1.CreateCommand();
                myCommand1.CommandText = "Select * from Versjon";
                OleDbDataReader myReader1 = myCommand1.ExecuteReader(CommandBehavior.Default);
                myReader1.Read();
                if (string.IsNullOrEmpty(myReader1["Memo2"].ToString()))
                {
                }
                else
                {
                    tekst = myReader1["Memo2"].ToString();
                }
                // Closing the reader first frees the connection for the update.
                myReader1.Close();

                if (tekst.Equals(""))
                {
                    OleDbCommand myCommand2 = myConnection1.CreateCommand();
                    // Every row of Versjon gets the new Memo2, since the UPDATE has no WHERE
                    // clause.
                    myCommand2.CommandText = "Update Versjon SET Memo2=?";
                    myCommand2.Parameters.Add("@Memo2", OleDbType.LongVarWChar).Value = textBox49.Text;
                    myCommand2.ExecuteNonQuery();
                }
                else
                {
                    DialogResult result1 = MessageBox.Show("Tekst 2 innholder allerede Tekst, ønsker du å overskrive denne?", "Advarsel", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                    // Cancel returns before the update, so the stored Memo2 stays as it was.
                    if (result1 == DialogResult.Cancel) return;

                    OleDbCommand myCommand2 = myConnection1.CreateCommand();
                    myCommand2.CommandText = "Update Versjon SET Memo2=?";
                    myCommand2.Parameters.Add("@Memo2", OleDbType.LongVarWChar).Value = textBox49.Text;
                    myCommand2.ExecuteNonQuery();


                }
            }
            catch
            {
                MessageBox.Show("Lagring av reklametekst 2 feilet!", "Reklametekst 2", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Same save as button70_Click, for Memo3, with the same overwrite question when text is
        /// already stored.
        /// </summary>
        private void button72_Click(object sender, EventArgs e)
        {
            string tekst = "";

            try
            {
                OleDbConnection myConnection1 = new OleDbConnection(Connectionstring);
                myConnection1.Open();
                OleDbCommand myCommand1 = myConnection1.CreateCommand();
                myCommand1.CommandText = "Select * from Versjon";
                OleDbDataReader myReader1 = myCommand1.ExecuteReader(CommandBehavior.Default);
                myReader1.Read();
                if (string.IsNullOrEmpty(myReader1["Memo3"].ToString()))
                {
                }
                else
                {
                    tekst = myReader1["Memo3"].ToString();
                }
                myReader1.Close();
                if (tekst.Equals(""))
                {
                    OleDbCommand myCommand2 = myConnection1.CreateCommand();
                    // The value is bound to the single positional '?'.
                    myCommand2.CommandText = "Update Versjon SET Memo3=?";
                    myCommand2.Parameters.Add("@Memo3", OleDbType.LongVarWChar).Value = textBox49.Text;
                    myCommand2.ExecuteNonQuery();
                }
                else
                {
                    DialogResult result1 = MessageBox.Show("Tekst 3 innholder allerede Tekst, ønsker du å overskrive denne?", "Advarsel", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                    if (result1 == DialogResult.Cancel) return;

                    OleDbCommand myCommand2 = myConnection1.CreateCommand();
                    myCommand2.CommandText = "Update Versjon SET Memo3=?";
                    myCommand2.Parameters.Add("@Memo3", OleDbType.LongVarWChar).Value = textBox49.Text;
                    myCommand2.ExecuteNonQuery();


                }
            }
            catch
            {
                MessageBox.Show("Lagring av reklametekst 3 feilet!", "Reklametekst 3", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Loads Memo1 from the first row of Versjon into textBox49. A null or empty value clears
        /// the box, and a table without rows leaves the box unchanged.
        /// </summary>
        private void button73_Click(object sender, EventArgs e)
        {
            try
            {
                OleDbConnection myConnection1 = new OleDbConnection(Connectionstring);
                myConnection1.Open();
                OleDbCommand myCommand1 = myConnection1.CreateCommand();
                myCommand1.CommandText = "SELECT * from Versjon";
                OleDbDataReader myReader1 = myCommand1.ExecuteReader(CommandBehavior.Default);
                if (myReader1.HasRows == true)
                {
                    myReader1.Read();
                    // ToString on a database null gives an empty string, so a null Memo1 also
                    // clears the box.
                    if (string.IsNullOrEmpty(myReader1["Memo1"].ToString()))
                    {
                        textBox49.Text = "";
                    }
                    else
                    {
                        textBox49.Text = myReader1["Memo1"].ToString();
                    }
                }
                myReader1.Close();
                myConnection1.Close();
            }
            catch
            {
                // Shown when the connection, the query or the Memo1 column fails.
                MessageBox.Show("Feil ved lesing av Tekst 1", "Feilmelding", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Loads Memo2 into textBox49 in the same way: empty or null clears the box, and no rows
        /// leaves it as it is.
        /// </summary>
        private void button74_Click(object sender, EventArgs e)
        {

            try
            {
                OleDbConnection myConnection1 = new OleDbConnection(Connectionstring);
                myConnection1.Open();
                OleDbCommand myCommand1 = myConnection1.CreateCommand();
                myCommand1.CommandText = "SELECT * from Versjon";
                OleDbDataReader myReader1 = myCommand1.ExecuteReader(CommandBehavior.Default);
                if (myReader1.HasRows == true)
                {
                    myReader1.Read();
                    // A null Memo2 reads as an empty string, so it clears the box.
                    if (string.IsNullOrEmpty(myReader1["Memo2"].ToString()))
                    {
                        textBox49.Text = "";
                    }
                    else
                    {
                        textBox49.Text = myReader1["Memo2"].ToString();
                    }
                }
                myReader1.Close();
                myConnection1.Close();
            }
            catch
            {
                MessageBox.Show("Feil ved lesing av Tekst 2", "Error message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
