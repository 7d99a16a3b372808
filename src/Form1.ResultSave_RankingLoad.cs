/*
 * Handles result entry and opens the referee and ranking tabs of the tournament form. The result
 * button checks the two chosen teams, the referee choice and any tie-break. It then calls
 * Oppdater_Kampdata, which adds the match to both teams' rows in Serietabell, inserts a Resultater
 * row and raises the referee's match count, all through the form's connection string. A tie-break
 * takes two clicks: the drawn match is stored first and TieBreak_Omgang is set, and the next save
 * counts only tie-break wins and losses. The referee and ranking buttons open their tabs only when
 * a tournament database is named, and Last_RankingLister fills the sport and class lists before
 * loading the ranking views.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace SolvaNix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Checks the pairing and saves the result. textBox8 is the home team and numericUpDown19
        /// its score; textBox7 is the away team and numericUpDown20 its score. Oppdater_Kampdata
        /// reads them the same way.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
            // Only when both team fields are empty are the scores reset and the handler left. A
            // single empty field is reported by the chain below, which leaves the scores as typed.
            if (textBox8.Text.Equals(""))
            {
                if (textBox7.Text.Equals(""))
                {
                    numericUpDown19.Value = 0;
                    numericUpDown20.Value = 0;
                    // Any language setting other than English gets the Norwegian text in this
                    // handler.
                    if (Språk_Valg.Equals("English"))
                    {
                        MessageBox.Show("No Teams are chosen!", "Registration of Results", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("Ingen lag er angitt!", "Innlegging Resultater", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    return;
                }
            }

            if (textBox8.Text.Equals(""))
            {
                if (Språk_Valg.Equals("English"))
                {
                    MessageBox.Show("Team 1 is not chosen!", "Registration of Results", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("Lag 1 er ikke angitt!", "Innlegging Resultater", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            if (textBox7.Text.Equals(""))
            {
                if (Språk_Valg.Equals("English"))
                {
                    MessageBox.Show("Team 2 is not chosen!", "Registration of Results", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("Lag 2 er ikke angitt!", "Innlegging Resultater", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                // The names are compared as exact, case-sensitive strings.
                if (textBox7.Text.Equals(textBox8.Text))
                {
                    if (Språk_Valg.Equals("English"))
                    {
                        MessageBox.Show("The same team is chosen twice!", "Registration of Results", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("Du har angitt samme lag 2 ganger!", "Innlegging Resultater", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    numericUpDown19.Value = 0;
                    numericUpDown20.Value = 0;
                    return;
                }
                else
                {
                    // With CheckBox1 ticked a referee must be chosen first. Otherwise the referee
                    // text fields are cleared and nothing is saved.
                    if (CheckBox1.Checked.Equals(true))
                    {
                        if (Valgt_Dommer)
                        {
                        }
                        else
                        {
                            MessageBox.Show("Du må velge en dommer også!", "Innlegging Resultater", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            TextBox5.Text = "";
                            TextBox6.Text = "";
                            TextBox28.Text = "";
                            return;
                        }
                    }
                    // A drawn score in a tie-break stage, with neither RadioButton46 nor
                    // RadioButton47 set, takes a two-step path. The draw is saved now as an
                    // ordinary match and TieBreak_Omgang is set. The teams stay in their fields,
                    // so the next click stores the tie-break round. Example: 2-2 saves a draw,
                    // then 1-0 with RadioButton46 set adds one TB_S for the home team and a
                    // Resultater row marked TB-H.
                    if (TieBreak)  // Tie-Break i kvartfinaler eller finaler
                    {
                        if (numericUpDown19.Value.Equals(numericUpDown20.Value))
                        {
                            if (RadioButton46.Checked.Equals(false)) // kun de som ikke har tiebreak fra før...
                            {
                                if (RadioButton47.Checked.Equals(false))
                                {
                                    MessageBox.Show("OBS - Tie-Break skal avgjøre kampen!!" + Environment.NewLine + "Legg inn resultat for TieBreak omgang" + Environment.NewLine + Environment.NewLine + "Når du er klar - trykk Legg inn Resultat på nytt");
                                    // Oppdater_Kampdata runs before TieBreak_Omgang is set, so
                                    // this draw counts as a played match, with Uavgjort and one
                                    // point for each team.
                                    Oppdater_Kampdata();
                                    listBox1.Items.Clear();
                                    Last_Tabell();
                                    // Read by Oppdater_Kampdata on the next save and cleared there
                                    // before the result row is inserted.
                                    TieBreak_Omgang = true;
                                    numericUpDown19.Value = 0;
                                    numericUpDown20.Value = 0;
                                    return;
                                }
                            }
                        }
                    }
                    // Saves the match, then rebuilds the table listing from the stored data.
                    Oppdater_Kampdata();
                    listBox1.Items.Clear();
                    Last_Tabell();

                    // Tøm alt i skjermbildet vedr dommere
                    listView10.Items.Clear();

                    LastDommere3(1);

                    LastDommere3(1);
                    // Resets the entry form for the next match: both scores, both teams, the
                    // referee fields and the tie-break radio buttons, with RadioButton1 selected.
                    numericUpDown19.Value = 0;
                    numericUpDown20.Value = 0;
                    textBox7.Text = "";
                    textBox8.Text = "";
                    TextBox5.Text = "";
                    TextBox6.Text = "";
                    TextBox28.Text = "";
                    RadioButton1.Checked = true;
                    RadioButton46.Checked = false; RadioButton47.Checked = false;

                    // Marks the tournament data as changed. Valgt_Dommer and DommerNr are reset so
                    // every result needs its own referee choice.
                    Data_Endret = true;
                    Valgt_Dommer = false;
                    DommerNr = 0;
                }
            }
        }
        /// <summary>
        /// Writes one entered result to the database. It reads the win points for the pool's sport,
        /// then updates the home row and the away row in Serietabell. It then inserts the match
        /// into Resultater with the next Nr and writes the referee's match count. The later writes
        /// each sit in their own try block, so a failure shows a message and the steps after it
        /// still run.
        /// </summary>
        private void Oppdater_Kampdata()
        {
            int PoengVed3 = 0;
            string TypeTreMod = "", Laget = "";
            int Kamper = 0;
            int Seire = 0;
            int Uavgjort = 0;
            int Tap = 0;
            int HPoeng = 0;
            int BPoeng = 0;
            int Poeng = 0;
            int HPoeng_Legg = 0;
            int BPoeng_Legg = 0;
            int TB_S = 0;
            int TB_T = 0;
            string tiebreakresultat = "";
            int TieBreak_Seire = 0;
            int TieBreak_Tap = 0;
            string HLag = textBox8.Text;
            string BLag = textBox7.Text;
            int NyeKamper = 0;
            int Dommer_Kamper2 = 0;

            Laget = "";


            // Pool 0 is treated as pool 1. The field itself is changed, so later saves also use
            // pool 1.
            if (Pulje.Equals(0))
            {
                Pulje = 1;
            }

            OleDbConnection Kampdata = new OleDbConnection(Connectionstring);
            Kampdata.Open();

            // Hva slags spillform har vi ???
            OleDbCommand queryA = Kampdata.CreateCommand();
            // TypeSpill decides the points for a win. BOCCIA, compared without regard to letter
            // case, gives ToTre_Boccia and any other value gives ToTre_Curling. With no Puljedata
            // row for the pool PoengVed3 stays 0, so a win adds no points.
            queryA.CommandText = "SELECT * from Puljedata where PuljeNr = " + Pulje;
            OleDbDataReader PuljedataA = queryA.ExecuteReader(CommandBehavior.Default);
            if (PuljedataA.HasRows)
            {
                PuljedataA.Read();
                TypeTreMod = PuljedataA["TypeSpill"].ToString();
                if (TypeTreMod.ToUpper().Equals("BOCCIA"))
                {
                    PoengVed3 = ToTre_Boccia;
                }
                else
                {
                    PoengVed3 = ToTre_Curling;
                }
                PuljedataA.Close();
            }

            // Oppdatering av Serietabellen
            OleDbCommand querySerie = Kampdata.CreateCommand();
            // Every row of the pool is read, and only the one whose Lag equals the home team name
            // is used. Its counters are loaded, changed by the entered score and kept in the
            // locals for the update below.
            querySerie.CommandText = "SELECT * from Serietabell where Pulje = " + Pulje;
            OleDbDataReader reader3 = querySerie.ExecuteReader(CommandBehavior.Default);

            while (reader3.Read())
            {
                if (textBox8.Text.Equals(reader3["Lag"]))   // Hjemmelaget
                {
                    Laget = reader3["Lag"].ToString();
                    Kamper = Int32.Parse(reader3["Kamper"].ToString());
                    Seire = Int32.Parse(reader3["Seire"].ToString());
                    Uavgjort = Int32.Parse(reader3["Uavgjort"].ToString());
                    Tap = Int32.Parse(reader3["Tap"].ToString());
                    HPoeng = Int32.Parse(reader3["HPoeng"].ToString());
                    BPoeng = Int32.Parse(reader3["BPoeng"].ToString());
                    Poeng = Int32.Parse(reader3["Poeng"].ToString());
                    // The entered scores are captured here for the Resultater row inserted later.
                    HPoeng_Legg = Int32.Parse(numericUpDown19.Value.ToString());
                    BPoeng_Legg = Int32.Parse(numericUpDown20.Value.ToString());
                    // An empty TB_S or TB_T field leaves the counter at 0, since a DBNull value
                    // gives an empty string.
                    if (String.IsNullOrEmpty(reader3["TB_S"].ToString()).Equals(false))
                    {
                        TB_S = Int32.Parse(reader3["TB_S"].ToString());
                    }
                    if (String.IsNullOrEmpty(reader3["TB_T"].ToString()).Equals(false))
                    {
                        TB_T = Int32.Parse(reader3["TB_T"].ToString());
                    }
                    // A tie-break round belongs to a match already counted, so it does not add to
                    // Kamper.
                    if (TieBreak_Omgang.Equals(false))
                    {
                        Kamper++;  // Skal kun øke kamper hvis ikke tiebreak omgang
                    }
                    // A home win outside a tie-break adds Seire, PoengVed3 points and both scores.
                    // In a tie-break round only TB_S goes up. Example: with 5-3 and PoengVed3 of
                    // 3, Seire goes up by 1, Poeng by 3, HPoeng by 5 and BPoeng by 3.
                    if (Int32.Parse(numericUpDown19.Value.ToString()) > Int32.Parse(numericUpDown20.Value.ToString()))   // Seier Hjemmelag
                    {
                        if (TieBreak_Omgang)
                        {
                            TB_S++;
                        }
                        else
                        {
                            Seire++;
                            Poeng = Poeng + PoengVed3;
                            HPoeng = HPoeng + Int32.Parse(numericUpDown19.Value.ToString());
                            BPoeng = BPoeng + Int32.Parse(numericUpDown20.Value.ToString());
                        }
                    }
                    // A home loss adds Tap and both scores but no points. In a tie-break round it
                    // adds TB_T instead.
                    if (Int32.Parse(numericUpDown19.Value.ToString()) < Int32.Parse(numericUpDown20.Value.ToString()))   // Tap Hjemmelag
                    {
                        if (TieBreak_Omgang)
                        {
                            TB_T++;
                        }
                        else
                        {
                            Tap++;
                            HPoeng = HPoeng + Int32.Parse(numericUpDown19.Value.ToString());
                            BPoeng = BPoeng + Int32.Parse(numericUpDown20.Value.ToString());
                        }
                    }
                    // A draw outside a tie-break adds Uavgjort, both scores and one point. A drawn
                    // tie-break round changes nothing for the team.
                    if (Int32.Parse(numericUpDown19.Value.ToString()).Equals(Int32.Parse(numericUpDown20.Value.ToString()))) // Uavgjort Hjemmelag
                    {
                        if (TieBreak_Omgang)
                        {
                        }
                        else
                        {
                            Uavgjort++;
                            HPoeng = HPoeng + Int32.Parse(numericUpDown19.Value.ToString());
                            BPoeng = BPoeng + Int32.Parse(numericUpDown20.Value.ToString());
                            Poeng++;
                        }
                    }
                }
            }
            reader3.Close();

            try
            {
                OleDbCommand query600 = Kampdata.CreateCommand();
                // Writes the home row back, matched by team name and pool. HPoeng holds points the
                // team scored and BPoeng points scored against it.
                query600.CommandText = "Update Serietabell SET Kamper ='" + Kamper + "', Seire= '" + Seire + "', Uavgjort= '" + Uavgjort + "', Tap= '" + Tap + "', HPoeng= '" + HPoeng + "', BPoeng= '" + BPoeng + "', TB_S= '" + TB_S + "',TB_T= '" + TB_T + "',Poeng= '" + Poeng + "' Where Lag=? And Pulje=" + Pulje;
                query600.Parameters.AddWithValue("@Lag", Laget);
                query600.ExecuteNonQuery();
            }
            catch (Exception)
            {
                MessageBox.Show("Noe gikk visst galt ved oppdatering av hjemmelaget!!", "Resultater", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            OleDbCommand querySerie2 = Kampdata.CreateCommand();
            querySerie2.CommandText = "SELECT * from Serietabell where Pulje = " + Pulje;
            // The away row is found the same way, and Kamper and the other counters are reloaded
            // from it. Its tie-break counts go into TieBreak_Seire and TieBreak_Tap, separate from
            // the home TB_S and TB_T.
            OleDbDataReader reader4 = querySerie2.ExecuteReader(CommandBehavior.Default);

            while (reader4.Read())
            {
                if (textBox7.Text.Equals(reader4["Lag"]))   // Bortelaget
                {
                    Laget = reader4["Lag"].ToString();
                    Kamper = Int32.Parse(reader4["Kamper"].ToString());
                    Seire = Int32.Parse(reader4["Seire"].ToString());
                    Uavgjort = Int32.Parse(reader4["Uavgjort"].ToString());
                    Tap = Int32.Parse(reader4["Tap"].ToString());
                    HPoeng = Int32.Parse(reader4["HPoeng"].ToString());
                    BPoeng = Int32.Parse(reader4["BPoeng"].ToString());
                    Poeng = Int32.Parse(reader4["Poeng"].ToString());
                    if (String.IsNullOrEmpty(reader4["TB_S"].ToString()).Equals(false))
                    {
                        TieBreak_Seire = Int32.Parse(reader4["TB_S"].ToString());
                    }
                    if (String.IsNullOrEmpty(reader4["TB_T"].ToString()).Equals(false))
                    {
                        TieBreak_Tap = Int32.Parse(reader4["TB_T"].ToString());
                    }
                    if (TieBreak_Omgang.Equals(false))
                    {
                        Kamper++;
                    }
                    // Scores are mirrored for the away team: its HPoeng gets numericUpDown20 and
                    // its BPoeng numericUpDown19. Example: at 5-3 the away row gets Tap plus 1,
                    // HPoeng plus 3 and BPoeng plus 5.
                    if (Int32.Parse(numericUpDown19.Value.ToString()) > Int32.Parse(numericUpDown20.Value.ToString()))   // Tap Bortelag
                    {
                        if (TieBreak_Omgang)
                        {
                            TieBreak_Tap++;
                        }
                        else
                        {
                            Tap++;
                            HPoeng = HPoeng + Int32.Parse(numericUpDown20.Value.ToString());
                            BPoeng = BPoeng + Int32.Parse(numericUpDown19.Value.ToString());
                        }
                    }
                    if (Int32.Parse(numericUpDown19.Value.ToString()) < Int32.Parse(numericUpDown20.Value.ToString()))   // Seier Bortelag
                    {
                        if (TieBreak_Omgang)
                        {
                            TieBreak_Seire++;
                        }
                        else
                        {
                            Seire++;
                            Poeng = Poeng + PoengVed3;
                            HPoeng = HPoeng + Int32.Parse(numericUpDown20.Value.ToString());
                            BPoeng = BPoeng + Int32.Parse(numericUpDown19.Value.ToString());
                        }
                    }
                    // On a draw both scores are equal, so adding them in home order gives the same
                    // sums as the mirrored order.
                    if (Int32.Parse(numericUpDown20.Value.ToString()).Equals(Int32.Parse(numericUpDown19.Value.ToString()))) // Uavgjort Bortelag
                    {
                        if (TieBreak_Omgang)
                        {
                        }
                        else
                        {
                            Uavgjort++;
                            HPoeng = HPoeng + Int32.Parse(numericUpDown19.Value.ToString());
                            BPoeng = BPoeng + Int32.Parse(numericUpDown20.Value.ToString());
                            Poeng++;
                        }
                    }
                }
            }
            try
            {
                OleDbCommand query602 = Kampdata.CreateCommand();
                // The same update for the away row, using its own tie-break counts.
                query602.CommandText = "Update Serietabell SET Kamper ='" + Kamper + "', Seire= '" + Seire + "', Uavgjort= '" + Uavgjort + "', Tap= '" + Tap + "', HPoeng= '" + HPoeng + "', BPoeng= '" + BPoeng + "', TB_S= '" + TieBreak_Seire + "',TB_T= '" + TieBreak_Tap + "',Poeng= '" + Poeng + "' Where Lag=? And Pulje=" + Pulje;
                query602.Parameters.AddWithValue("@Lag", Laget);
                query602.ExecuteNonQuery();
            }
            catch (Exception)
            {
                MessageBox.Show("Noe gikk visst galt ved oppdatering av bortelaget!!", "Resultater", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // The new Resultater Nr is the highest stored Nr plus one. With Nr 1 to 12 stored the
            // new row gets Nr 13, and a number left by a deleted match is not given again.
            NyeKamper = 0;

            OleDbCommand query = Kampdata.CreateCommand();
            query.CommandText = "SELECT * from Resultater";
            OleDbDataReader reader2 = query.ExecuteReader(CommandBehavior.Default);
            while (reader2.Read())
            {
                // An empty Resultater table leaves NyeKamper at 0, so the first row gets Nr 1.
                NyeKamper = Math.Max(NyeKamper, Int32.Parse(reader2["Nr"].ToString()));
            }
            reader2.Close();

            // Only a tie-break round is marked: TB-H when RadioButton46 is checked, otherwise
            // TB-B. An ordinary match stores a single space.
            if (TieBreak_Omgang)
            {
                if (RadioButton46.Checked.Equals(true))
                {
                    tiebreakresultat = "TB-H";
                }
                else
                {
                    tiebreakresultat = "TB-B";
                }
            }
            else
            {
                tiebreakresultat = " ";
            }
            // Cleared before the insert, so the next save is an ordinary match even when one of
            // the writes below fails.
            TieBreak_Omgang = false;    // Ny hverdag !!!
            try
            {
                NyeKamper++;

                queryString = "SELECT * from Resultater";
                OleDbCommand querye133 = Kampdata.CreateCommand();
                // The team names are passed as positional parameters in the order of the two
                // question marks, HLag then BLag. The numbers are written into the SQL text.
                querye133.CommandText = "Insert into Resultater (Nr, HLag, BLag, HPoeng, BPoeng, Pulje, Dommer_Nr, Tiebreak) VALUES ( '" + NyeKamper + "', ?, ?,'" + HPoeng_Legg + "','" + BPoeng_Legg + "','" + Pulje + "','" + DommerNr + "','" + tiebreakresultat + "')";
                querye133.Parameters.AddWithValue("@HLag", HLag);
                querye133.Parameters.AddWithValue("@BLag", BLag);
                querye133.ExecuteNonQuery();

                OleDbCommand querye123 = Kampdata.CreateCommand();
                // Reads the referee's stored match count and adds one. With no matching row
                // Dommer_Kamper2 keeps 0, and the update below then matches no row.
                querye123.CommandText = "SELECT * from Dommere where DommerNr=" + DommerNr;
                OleDbDataReader reader103 = querye123.ExecuteReader(CommandBehavior.Default);
                while (reader103.Read())
                {
                    Dommer_Kamper2 = Int32.Parse(reader103["Dommer_Kamper"].ToString());
                    Dommer_Kamper2++;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Noe gikk visst galt ved oppdatering av resultatet!!", "Resultater", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            try
            {
                OleDbCommand queryYY2 = Kampdata.CreateCommand();
                // Writes the raised count back. This runs even when the insert above failed, using
                // whatever count had been read by then.
                queryYY2.CommandText = "Update Dommere SET Dommer_Kamper =" + Dommer_Kamper2 + "  Where DommerNr=" + DommerNr;
                queryYY2.ExecuteNonQuery();
            }
            catch (Exception)
            {
                MessageBox.Show("Noe gikk visst galt ved oppdatering av dommeren!!", "Resultater", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Opens the referee tab (index 4) once a tournament is open. It disables button5 and
        /// button6, then loads the two referee list views and the referee data.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            // An empty DBName means no tournament is open. The message follows Språk_Valg in five
            // languages and ends the handler.
            if (DBName.Equals(""))
            {
                if (Språk_Valg.Equals("Norsk"))
                {
                    MessageBox.Show("Du må åpne en turnering først!!!", "Admin dommere", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else
                if (Språk_Valg.Equals("Dansk"))
                {
                    MessageBox.Show("Du skal først åbne en turnering!!!", "Fejl melding", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else
                if (Språk_Valg.Equals("Svensk"))
                {
                    MessageBox.Show("Du måste öppna en turnering först!!!", "Fel rapportert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else
                if (Språk_Valg.Equals("English"))
                {
                    MessageBox.Show("You must open a tournament first!!!", "Error message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else
                if (Språk_Valg.Equals("Finnish"))
                {
                    MessageBox.Show("Sinun on ensin avattava turnaus!!!", "Error message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            tabControl1.SelectedIndex = 4;
            button5.Enabled = false;
            button6.Enabled = false;

            PopulateListView5();
            PopulateListView6();

            Last_DommerData(1);

            Help_TopicID = "100";
        }
        /// <summary>
        /// Opens the ranking tab (index 3) and loads the ranking lists.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {

            // button5, button6 and comboBox1 are enabled first. When a tournament is open, button5
            // and button6 are disabled again below, so they stay enabled only if the handler
            // returns at the check.
            button5.Enabled = true;
            button6.Enabled = true;
            comboBox1.Enabled = true;
            if (DBName.Equals(""))
            {
                if (Språk_Valg.Equals("Norsk"))
                {
                    MessageBox.Show("Du må åpne en turnering først!!!", "Ranking", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else
                if (Språk_Valg.Equals("Dansk"))
                {
                    MessageBox.Show("Du skal først åbne en turnering!!!", "Ranking", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else
                if (Språk_Valg.Equals("Svensk"))
                {
                    MessageBox.Show("Du måste öppna en turnering först!!!", "Ranking", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else
                if (Språk_Valg.Equals("English"))
                {
                    MessageBox.Show("You must open a tournament first!!!", "Ranking", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else
                if (Språk_Valg.Equals("Finnish"))
                {
                    MessageBox.Show("Sinun on ensin avattava turnaus!!!", "Ranking", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            tabControl1.SelectedIndex = 3;
            button5.Enabled = false;
            button6.Enabled = false;

            // The tab page is redrawn before the ranking lists are loaded into it.
            tabPage3.Refresh();


            Last_RankingLister();

            Help_TopicID = "50";
        }
        // Last inn Rankinglister
        public void Last_RankingLister()
        {
            // This method makes its own tournament check, showing only the Norwegian message.
            if (DBName.Equals(""))
            {
                System.Windows.Forms.MessageBox.Show("Du må åpne en turnering først!!!", "Ranking", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            tabControl1.SelectedIndex = 3;
            // Each load starts again at pool 1 and class 1.
            Temp_Pulje = 1;

            RankingKlasse = 1;

            // All class lists are cleared first, so repeated loads do not add duplicate entries.
            ComboBox6.Items.Clear();
            ComboBox5.Items.Clear();
            ComboBox7.Items.Clear();
            ComboBox9.Items.Clear();
            ComboBox10.Items.Clear();
            ComboBox11.Items.Clear();
            ComboBox12.Items.Clear();

            // ComboBox5 offers the two sports. ComboBox6 and ComboBox9 hold the boccia classes
            // 1-10 and 11-20, ComboBox10 and ComboBox11 the curling classes 21-24 and 25-28, and
            // ComboBox12 class 29. These numbers match the ComboBox7 entries built below.
            ComboBox5.Items.Add("BOCCIA");
            ComboBox5.Items.Add("CURLING");

            ComboBox6.Items.Add("1. Klasse 1 (BC1)");
            ComboBox6.Items.Add("2. Klasse 1 (BC2)");
            ComboBox6.Items.Add("3. Klasse 1 renne (BC3)");
            ComboBox6.Items.Add("4. Klasse 1 (BC4)");
            ComboBox6.Items.Add("5. Klasse 2");
            ComboBox6.Items.Add("6. Klasse 3");
            ComboBox6.Items.Add("7. Klasse 3 S");
            ComboBox6.Items.Add("8. Klasse 4");
            ComboBox6.Items.Add("9. Klasse 5");
            ComboBox6.Items.Add("10. Klasse Åpen");

            ComboBox9.Items.Add("11. Klasse 1 (BC1)");
            ComboBox9.Items.Add("12. Klasse 1 (BC2)");
            ComboBox9.Items.Add("13. Klasse 1 renne (BC3)");
            ComboBox9.Items.Add("14. Klasse 1 (BC4)");
            ComboBox9.Items.Add("15. Klasse 2");
            ComboBox9.Items.Add("16. Klasse 3");
            ComboBox9.Items.Add("17. Klasse 3 S");
            ComboBox9.Items.Add("18. Klasse 4");
            ComboBox9.Items.Add("19. Klasse 5");
            ComboBox9.Items.Add("20. Klasse Åpen");

            ComboBox10.Items.Add("21. Klasse 1");
            ComboBox10.Items.Add("22. Klasse 2");
            ComboBox10.Items.Add("23. Klasse 3");
            ComboBox10.Items.Add("24. Klasse Åpen");

            ComboBox11.Items.Add("25. Klasse 1");
            ComboBox11.Items.Add("26. Klasse 2");
            ComboBox11.Items.Add("27. Klasse 3");
            ComboBox11.Items.Add("28. Klasse Åpen");

            ComboBox12.Items.Add("29. Klasse Junior");
            // The sport is preset to BOCCIA here, after the class lists and the class data that
            // loading the class reads, so the check below always takes the boccia branch on this
            // call.
            Initier_RankingLister();
            ComboBox5.Text = "BOCCIA";

            // ComboBox7 is rebuilt per sport. Boccia fills entries 1-20 (senior then junior);
            // everything else fills the curling entries 21-29. Every class list numbers its
            // classes as Initier_RankingLister stores them and Hent_RankingListe reads them.
            ComboBox7.Items.Clear();

            // Sjekk om vi har boccia eller curling
            string k1 = ComboBox5.Text;
            // Upper-casing makes the sport check ignore letter case.
            k1 = k1.ToUpper();
            if (k1.Equals("BOCCIA"))
            {

                ComboBox7.Items.Add("1. Senior Klasse 1 (BC1)");
                ComboBox7.Items.Add("2. Senior Klasse 1 (BC2)");
                ComboBox7.Items.Add("3. Senior Klasse 1 renne (BC3)");
                ComboBox7.Items.Add("4. Senior Klasse 1 (BC4)");
                ComboBox7.Items.Add("5. Senior Klasse 2");
                ComboBox7.Items.Add("6. Senior Klasse 3");
                ComboBox7.Items.Add("7. Senior Klasse 3 S");
                ComboBox7.Items.Add("8. Senior Klasse 4");
                ComboBox7.Items.Add("9. Senior Klasse 5");
                ComboBox7.Items.Add("10. Senior Klasse Åpen");

                ComboBox7.Items.Add("11. Junior Klasse 1 (BC1)");
                ComboBox7.Items.Add("12. Junior Klasse 1 (BC2)");
                ComboBox7.Items.Add("13. Junior Klasse 1 renne (BC3)");
                ComboBox7.Items.Add("14. Junior Klasse 1 (BC4)");
                ComboBox7.Items.Add("15. Junior Klasse 2");
                ComboBox7.Items.Add("16. Junior Klasse 3");
                ComboBox7.Items.Add("17. Junior Klasse 3 S");
                ComboBox7.Items.Add("18. Junior Klasse 4");
                ComboBox7.Items.Add("19. Junior Klasse 5");
                ComboBox7.Items.Add("20. Junior Klasse Åpen");
            } // Slutt boccia klasser
            else
            {
                ComboBox7.Items.Add("21. Herrer Klasse 1");
                ComboBox7.Items.Add("22. Herrer Klasse 2");
                ComboBox7.Items.Add("23. Herrer Klasse 3");
                ComboBox7.Items.Add("24. Herrer Klasse Åpen");

                ComboBox7.Items.Add("25. Damer Klasse 1");
                ComboBox7.Items.Add("26. Damer Klasse 2");
                ComboBox7.Items.Add("27. Damer Klasse 3");
                ComboBox7.Items.Add("28. Damer Klasse Åpen");

                ComboBox7.Items.Add("29. Klasse Junior");

            } // Slutt curling klasser

            OleDbConnection Kampdata = new OleDbConnection(Connectionstring);
            Kampdata.Open();
            // Any exception from the list and view loading below, or from reading TextBox59, is
            // caught here.
            try
            {
                Slett_Flexgrid2(1);
                PopulateListView20();
                PopulateListView21();
                // The class chosen above is listed again in the emptied list.
                Last_LV21(RankingKlasse);

                // An empty TextBox59 leaves NumericUpDown11 and NumericUpDown12 unchanged;
                // otherwise both get its whole-number value. Text that is not a number, or a value
                // outside a control's range, throws and lands in the catch below.
                if (TextBox59.Text.Equals(""))
                {
                }
                else
                {
                    NumericUpDown11.Value = Int32.Parse(TextBox59.Text.ToString());
                    NumericUpDown12.Value = Int32.Parse(TextBox59.Text.ToString());

                }
            }

            catch (Exception huh)
            {
                // Shows the exception text before the Norwegian message and returns without
                // further loading.
                System.Windows.Forms.MessageBox.Show(huh.Message + " Noe gikk visst galt ifm innlesing av Ranking lister!!", "Ranking", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                return;
            }
        }

    }
}
