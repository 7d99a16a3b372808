/*
 * Builds and adjusts a pool's match schedule stored in an OleDb database, working mostly through
 * the form's shared fields. Beregn_AntallLag counts the pool's teams into teamCount, and
 * Kamp_opp_sett1_8 checks that count against Antall_Baner before running Sjekk_Kampkollisjon1_8
 * and, for the screen option, Vis_Kampoppsett_DB_8. Sjekk_Kampkollisjon1 writes the in-memory
 * KampRekke matches into Kampoppsett_FlereBaner as day 1. It then picks a per-team-count routine
 * from the match total; Sjekk_Kampkollisjon10 is the one shown here. Sjekk_Kampkollisjon1_8
 * renumbers the stored matches in time order and marks those at or after a cut-off time as day 2.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;

namespace SolvaNix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Counts the rows in Serietabell for the current Pulje and stores the count in both
        /// teamCount and TeamCount; with no matching rows the count is 0.
        /// </summary>
        public void Beregn_AntallLag() // PÅ DATABASEN
        {
            // Pulje is concatenated straight into the SQL, so its text must be a valid numeric
            // literal for the query to run.
            String SqlTekst = "SELECT * from Serietabell where Pulje = " + Pulje;
         
            int Lagene = 0;
            OleDbConnection MyConnection = new OleDbConnection(this.Connectionstring);
            MyConnection.Open();


            OleDbCommand myCommand = MyConnection.CreateCommand();
            myCommand.CommandText = SqlTekst;

            OleDbDataReader myReader;
            myReader = myCommand.ExecuteReader(System.Data.CommandBehavior.Default);

            // The count comes from reading every row once, so the result is the number of teams
            // registered for the pool.
            while (myReader.Read())
            {
                Lagene++;
            }

            MyConnection.Close();
            myReader.Close();

            // teamCount is the field that Kamp_opp_sett1_8 tests against the court limits, so this
            // method must run before that check for the limits to use the current pool.
            teamCount = Lagene;
            TeamCount = teamCount;
        }
        /// <summary>
        /// Reads the time and interval settings from the form, rejects team and court combinations
        /// that have no supported layout, and then runs the day split and optional display. Each
        /// rejection shows a message, resets the cursor and returns before any database change.
        /// </summary>
        public void Kamp_opp_sett1_8()
        {
            // Intervall1 and Intervall2 both come from numericUpDown2, so the two days share one
            // interval value, while the start times come from separate text boxes.
            Intervall1 = numericUpDown2.Value.ToString();
            Klokkeslett = textBox29.Text;
            Intervall2 = numericUpDown2.Value.ToString();
            Klokkeslett2 = textBox33.Text;
            Pause = false;

            // Removes a single trailing comma only, e.g. "A,B," becomes "A,B", while "A,B,," still
            // ends in one comma.
            if (StrRight(textBox32.Text, 1) == ",")
            {
                textBox32.Text = StrLeft(textBox32.Text, textBox32.Text.Length - 1);
            }

            Pause = false;

            // Called before the checks because every branch below compares against Antall_Baner.
            Beregn_AntallBaner();

            // With 11 teams only the 6-court case is refused; any other court count for 11 teams
            // goes on to scheduling.
            if (teamCount == 11)
            {
                if (Antall_Baner == 6)
                {
                    MessageBox.Show("Kampoppsett over 2 dager med 11 lag i puljen og spill på 6 baner supporteres ikke!!", "Kampoppsett 11 lag", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Cursor = Cursors.Default;
                    return;
                }
               
            }
            else
            {
                // Maximum courts per team count: 10 teams allow 5, 8–9 allow 4, 6–7 allow 3, 4–5
                // allow 2 and 2–3 allow 1, and 15 teams refuse exactly 2. For example, 9 teams on
                // 5 courts is stopped here, while 9 teams on 4 courts passes.
                if (teamCount == 15 && Antall_Baner == 2)
                {
                    MessageBox.Show("Kampoppsett over 2 dager med 15 lag i puljen og spill på 2 baner supporteres ikke!!", "Kampoppsett 15 lag", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Cursor = Cursors.Default;
                    return;
                }
                else if (teamCount == 10 && Antall_Baner>5)
                {
                    MessageBox.Show("Kampoppsett med 10 lag i puljen kan spilles på maks. 5 baner!!", "Kampoppsett 10 lag", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Cursor = Cursors.Default;
                    return;
                }
                else if (teamCount == 9 && Antall_Baner > 4)
                {
                    MessageBox.Show("Kampoppsett med 9 lag i puljen kan spilles på maks. 4 baner!", "Kampoppsett 9 lag", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Cursor = Cursors.Default;
                    return;
                }
                else if (teamCount == 8 && Antall_Baner > 4)
                {
                    MessageBox.Show("Kampoppsett med 8 lag i puljen kan spilles på maks. 4 baner!", "Kampoppsett 8 lag", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Cursor = Cursors.Default;
                    return;
                }
                else if (teamCount == 7 && Antall_Baner > 3)
                {
                    MessageBox.Show("Kampoppsett med 7 lag i puljen kan spilles på maks. 3 baner!", "Kampoppsett 7 lag", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Cursor = Cursors.Default;
                    return;
                }
                else if (teamCount == 6 && Antall_Baner > 3)
                {
                    MessageBox.Show("Kampoppsett med 6 lag i puljen kan spilles på maks. 3 baner!", "Kampoppsett 6 lag", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Cursor = Cursors.Default;
                    return;
                }
                else if (teamCount == 5 && Antall_Baner > 2)
                {
                    MessageBox.Show("Kampoppsett med 5 lag i puljen kan spilles på maks. 2 baner!", "Kampoppsett 5 lag", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Cursor = Cursors.Default;
                    return;
                }
                else if (teamCount == 4 && Antall_Baner > 2)
                {
                    MessageBox.Show("Kampoppsett med 4 lag i puljen kan spilles på maks. 2 baner!", "Kampoppsett 4 lag", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Cursor = Cursors.Default;
                    return;
                }
                else if (teamCount == 3 && Antall_Baner > 1)
                {
                    MessageBox.Show("Kampoppsett med 3 lag i puljen kan spilles på maks. 1 bane!", "Kampoppsett 3 lag", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Cursor = Cursors.Default;
                    return;
                }
                else if (teamCount == 2 && Antall_Baner > 1)
                {
                    MessageBox.Show("Kampoppsett med 2 lag i puljen kan spilles på maks. 1 bane!", "Kampoppsett 2 lag", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Cursor = Cursors.Default;
                    return;
                }
                else if (teamCount == 1 )
                {
                    MessageBox.Show("Kampoppsett med 1 lag i puljen supporteres ikke", "Kampoppsett 1 lag", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Cursor = Cursors.Default;
                    return;
                }
            }

            // Reached by every combination not refused above, including 0, 12, 13, 14 and 16 teams
            // and 15 teams on other than 2 courts, none of which has a court limit here.
            Sjekk_Kampkollisjon1_8();

            // Opsjon_KO chooses the output. For "Skjerm", Nytt_Kampoppsett is set, and the display
            // runs only when KO_Med_Retur is false.
            if (Opsjon_KO == "Skjerm")
            {
                Nytt_Kampoppsett = true;
                if (!KO_Med_Retur) // Normal kampoppsett med Ny +1
                    Vis_Kampoppsett_DB_8();
            }

            else if (Opsjon_KO == "Printer")
            {
                // For "Printer" the method ends here after the day split; any other Opsjon_KO
                // value also ends with no display.
                return;
            }
        }

        /// <summary>
        /// Writes every match in KampRekke into Kampoppsett_FlereBaner as day 1, with the court
        /// name resolved from its court number. It then calls the follow-up routine for the pool
        /// size, identified by the total match count.
        /// </summary>
        public void Sjekk_Kampkollisjon1() // Sjekker at det ikke er kollisjon pga at 2 lag har 2 kamper for seg samtidig. 
        {
            int Kamp_Nr = 0;
            String Spilles_på_Bane = "";

            OleDbConnection MyConnection = new OleDbConnection(Connectionstring);
            MyConnection.Open();

            // KampRekke is read from index 1 through Antall_Kamper inclusive, so the array must be
            // filled 1-based and hold at least Antall_Kamper + 1 entries.
            for (Kamp_Nr = 1; Kamp_Nr <= Antall_Kamper; Kamp_Nr++)
            {
                // Court numbers 1–6 map to the six court-name fields. A number outside that range
                // leaves Spilles_på_Bane unchanged, so it keeps the previous match's name, or ""
                // for the first match.
                if (KampRekke[Kamp_Nr].To_Baner.Equals(1))
                {
                    Spilles_på_Bane = Første_Bane;
                }
                if (KampRekke[Kamp_Nr].To_Baner.Equals(2))
                {
                    Spilles_på_Bane = Andre_Bane;
                }
                if (KampRekke[Kamp_Nr].To_Baner.Equals(3))
                {
                    Spilles_på_Bane = Tredje_Bane;
                }
                if (KampRekke[Kamp_Nr].To_Baner.Equals(4))
                {
                    Spilles_på_Bane = Fjerde_Bane;
                }
                if (KampRekke[Kamp_Nr].To_Baner.Equals(5))
                {
                    Spilles_på_Bane = Femte_Bane;
                }
                if (KampRekke[Kamp_Nr].To_Baner.Equals(6))
                {
                    Spilles_på_Bane = Sjette_Bane;
                }

                OleDbCommand myCommandKampoppsett_FlereBaner = MyConnection.CreateCommand();
                // Match number, pool, time, court number and Status1 are concatenated into the
                // SQL, while team and court names go through parameters. Dag is fixed at '1' here
                // and Sjekk_Kampkollisjon1_8 later moves late matches to day 2.
                myCommandKampoppsett_FlereBaner.CommandText = "Insert into Kampoppsett_FlereBaner (KampNr,Pulje, HLag, BLag, KampTid,Dag, BaneNr, BaneNavn, Status2) VALUES ('" + KampRekke[Kamp_Nr].MatchNumber + "','" +Pulje+"', ?, ?,'" + KampRekke[Kamp_Nr].Kamp_Tid + "','1', '" + KampRekke[Kamp_Nr].To_Baner + "', ?, " + KampRekke[Kamp_Nr].Status1 + ")";
                // OleDb binds parameters by position, not by name, so these three AddWithValue
                // calls must stay in the same order as the three ? marks: home team, away team,
                // court name. Null names are stored as "".
                myCommandKampoppsett_FlereBaner.Parameters.AddWithValue("@HLag", KampRekke[Kamp_Nr].HomeTeam ?? "");
                myCommandKampoppsett_FlereBaner.Parameters.AddWithValue("@BLag", KampRekke[Kamp_Nr].AwayTeam ?? "");
                myCommandKampoppsett_FlereBaner.Parameters.AddWithValue("@BaneNavn", Spilles_på_Bane ?? "");
                myCommandKampoppsett_FlereBaner.ExecuteNonQuery();
            }

            // Each total equals n(n-1)/2 for a single round robin of n teams, e.g. 10 teams give
            // 10·9/2 = 45, and 16 give 120. The routine for each total runs only for the court
            // counts listed.
            if (Antall_Kamper == 45) // 10 lag
            {
                if (Antall_Baner == 5)
                {
                    // Both branches call Sjekk_Kampkollisjon10, so IsSecondDay has no effect on
                    // the outcome here.
                    if (IsSecondDay.Equals(false))
                        Sjekk_Kampkollisjon10(); 
                    else 
                        Sjekk_Kampkollisjon10(); 
                }
            }
            if (Antall_Kamper == 66) // 12 lag
            {
                if (Antall_Baner == 4 || Antall_Baner == 5 || Antall_Baner==6) Sjekk_Kampkollisjon12();
            }

            if (Antall_Kamper == 78) // 13 lag
            {
                if (Antall_Baner == 4 || Antall_Baner == 5 || Antall_Baner == 6) Sjekk_Kampkollisjon13();
            }

            if (Antall_Kamper == 91) // 14 lag
            {
                if (Antall_Baner == 4 || Antall_Baner == 5 || Antall_Baner == 6) Sjekk_Kampkollisjon14(); 
            }

            if (Antall_Kamper == 105) // 15 lag
            {
                if (Antall_Baner == 4 || Antall_Baner == 5 || Antall_Baner == 6) Sjekk_Kampkollisjon15();
            }

            if (Antall_Kamper == 120) // 16 lag
            {
                if (Antall_Baner == 4)
                    Sjekk_Kampkollisjon16();
            }
            MyConnection.Close();
        }
        /// <summary>
        /// Fills a default day-2 cut-off for pools that have none, renumbers this pool's matches 1,
        /// 2, 3… in time order, then sets Dag=2 on every match whose time is at or after the
        /// cut-off held in textBox36.
        /// </summary>
        public void Sjekk_Kampkollisjon1_8()
        {
            int JeFikk = 1;

            #region Last kampene inn sortert på kamptid basert på 1 kamp hver
            OleDbConnection MyConnection = new OleDbConnection(Connectionstring);
            MyConnection.Open();

            /* ser om dag 2 er ok og last inn pulje info */
            OleDbCommand myCommand0 = MyConnection.CreateCommand();
            myCommand0.CommandText = "SELECT * from PuljeData Order By PuljeNr";
            OleDbDataReader myReader0;
            myReader0 = myCommand0.ExecuteReader(System.Data.CommandBehavior.Default);
            // Each PuljeData row whose Lag1Dag2 is empty gets 1430. This loop runs outside the try
            // blocks, so a database error here is not caught by either message handler.
            while (myReader0.Read())
            {
                int PuljeNr = int.Parse(myReader0["PuljeNr"].ToString());
                bool puljedag1ok = string.IsNullOrEmpty(myReader0["Lag1Dag2"].ToString());
                if (puljedag1ok == true) 
                {
                    string OK_DATO = "1430";
                    OleDbCommand myCommandpulje = MyConnection.CreateCommand();
                    myCommandpulje.CommandText = "Update PuljeData SET Lag1Dag2=" + OK_DATO + " where PuljeNr=" + PuljeNr;
                    myCommandpulje.ExecuteNonQuery();
                }
               
            }

            /* DATO ER SATT */
            try
            {
                /* henter kamp oppsettet for puljen i den rekkefølgen kampene skal spilles bf dato. */
                OleDbCommand myCommand = MyConnection.CreateCommand();
                // Sorting by KampTid and then KampNr gives a stable order when several matches
                // share a start time on different courts.
                myCommand.CommandText = "Select Hlag, BLag, KampTid, KampNr from Kampoppsett_FlereBaner where Pulje=" +Pulje.ToString()  + " ORDER BY KampTid Asc, KampNr ASC";
                              
                OleDbDataReader myReader;
                    myReader = myCommand.ExecuteReader(System.Data.CommandBehavior.Default);
                    // JeFikk starts at 1 and rises per row, e.g. rows at 0900, 0900 and 0920
                    // become match numbers 1, 2 and 3.
                    while (myReader.Read())
                    {
                        OleDbCommand myCommandKampoppsett_FlereBaneroppd = MyConnection.CreateCommand();
                        // Rows are found by home team, away team and time rather than by the old
                        // KampNr, so the numbering can be replaced while the reader is still
                        // walking the old order.
                        myCommandKampoppsett_FlereBaneroppd.CommandText = "Update Kampoppsett_FlereBaner SET KampNr =" + JeFikk + " where HLag=? AND BLag=? And KampTid=?";
                        myCommandKampoppsett_FlereBaneroppd.Parameters.AddWithValue("@HLag", myReader["HLag"].ToString());
                        myCommandKampoppsett_FlereBaneroppd.Parameters.AddWithValue("@BLag", myReader["BLag"].ToString());
                        myCommandKampoppsett_FlereBaneroppd.Parameters.AddWithValue("@KampTid", myReader["KampTid"].ToString());
                        myCommandKampoppsett_FlereBaneroppd.ExecuteNonQuery();
                        JeFikk++;
                    }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Feilmelding-Sjekk Kampkollisjon", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            #endregion

            #region Sjekke kamptid og sette riktig dato

            // Second pass on its own connection: reads the renumbered matches by time and compares
            // each KampTid with the cut-off in textBox36.
            try
            {  //Tar og henter kampoppsettet for puljen og setter dag. 
                OleDbConnection MyConnection_2 = new OleDbConnection(Connectionstring);
                MyConnection_2.Open();
                OleDbCommand myCommandKampoppsett_FlereBaner = MyConnection_2.CreateCommand();
                myCommandKampoppsett_FlereBaner.CommandText = "SELECT * from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " Order By KampTid";
                OleDbDataReader Rev;
                Rev = myCommandKampoppsett_FlereBaner.ExecuteReader(System.Data.CommandBehavior.Default);
                while (Rev.Read())
                {
                    /* sjekker at j har riktig tall */
                    int laginndata = int.Parse(textBox36.Text.ToString());
                    // A cut-off below 1000 is replaced by 1500 in both the text box and PuljeData
                    // for this pool. A non-numeric text box makes int.Parse throw, which the catch
                    // below reports.
                    if (laginndata < 1000)
                    {
                        textBox36.Text = "1500";
                        OleDbCommand myCommand_Pulje = MyConnection_2.CreateCommand();
                        myCommand_Pulje.CommandText = "Update PuljeData SET Lag1Dag2=" + textBox36.Text + " where PuljeNr=" + Pulje;
                        myCommand_Pulje.ExecuteNonQuery();
                    }
                    // Times are compared as whole numbers, so "0930" parses as 930 and orders
                    // before 1430.
                    int Test_aktuell = int.Parse(Rev["KampTid"].ToString());
                    int Test_opp= int.Parse(textBox36.Text.ToString());
                    // With a cut-off of 1430, a match at 1430 or 1500 becomes day 2, while one at
                    // 1415 stays on day 1.
                    if (Test_aktuell >= Test_opp)
                    {
                        OleDbCommand myCommandKampoppsett_FlereBaneroppd = MyConnection_2.CreateCommand();
                        myCommandKampoppsett_FlereBaneroppd.CommandText = "Update Kampoppsett_FlereBaner SET Dag=2 where KampNr=" + Rev["KampNr"] + " AND Pulje=" + Pulje.ToString();
                        myCommandKampoppsett_FlereBaneroppd.ExecuteNonQuery();
                    }
                   
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Feilmelding-Sjekk Kampkollisjon2", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            #endregion
            MyConnection.Close();
        }
        /// <summary>
        /// For 10 teams on 5 courts, moves four fixed match numbers onto courts 3 and 2. Each one
        /// goes into the slot after the latest time already used on its target court, taking its
        /// new time from NyKampTid.
        /// </summary>
        public void Sjekk_Kampkollisjon10()
        {
            if (Antall_Baner == 5)
            {
                // "0000" is the starting maximum, so a court with no matches yields "0000" as its
                // latest time.
                String Kamp_Tid = "0000";
                OleDbConnection MyConnection = new OleDbConnection(Connectionstring);

                MyConnection.Open();


                OleDbCommand myCommandKampoppsett_FlereBaner = MyConnection.CreateCommand();
                myCommandKampoppsett_FlereBaner.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " And Banenr=3";
                OleDbDataReader RevTredje;
                RevTredje = myCommandKampoppsett_FlereBaner.ExecuteReader(System.Data.CommandBehavior.Default);
                // Keeps the largest KampTid on court 3, compared numerically; ties keep the
                // earlier value.
                while (RevTredje.Read())
                {
                    int Eventuelt_Senere = int.Parse(RevTredje["KampTid"].ToString());
                    int Siste_Tid = int.Parse(Kamp_Tid.ToString());

                    if (Eventuelt_Senere > Siste_Tid)
                        Kamp_Tid = RevTredje["KampTid"].ToString();

                }
                RevTredje.Close();

                // The update below writes NyKampTid, taken after Beregn_NesteKamp has been given
                // the court's latest time.
                Beregn_NesteKamp(Kamp_Tid);
                try
                {
                    OleDbCommand myCommand = MyConnection.CreateCommand();
                    // Match 22 moves to court 3 with the new time and name. If court 3 ended at
                    // 1610, match 22 now follows that slot.
                    myCommand.CommandText = "Update Kampoppsett_FlereBaner SET KampTid ='" + NyKampTid + "', BaneNr=3  , Banenavn= ? Where Pulje=" + Pulje.ToString() + " And Kampnr=22";
                    myCommand.Parameters.AddWithValue("@Banenavn", Tredje_Bane ?? "");
                    myCommand.ExecuteNonQuery();

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // The connection is closed and reopened before the next scan, which then reads
                // court 2 after the match 22 update.
                MyConnection.Close();
                MyConnection.Open();
                Kamp_Tid = "0000";



                OleDbCommand myCommandKampoppsett_FlereBaner1 = MyConnection.CreateCommand();
                myCommandKampoppsett_FlereBaner1.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " And Banenr=2";
                OleDbDataReader RevAndre;
                RevAndre = myCommandKampoppsett_FlereBaner1.ExecuteReader(System.Data.CommandBehavior.Default);
                while (RevAndre.Read())
                {
                    int Eventuelt_Senere = int.Parse(RevAndre["KampTid"].ToString());
                    int Siste_Tid = int.Parse(Kamp_Tid.ToString());

                    if (Eventuelt_Senere > Siste_Tid)
                        Kamp_Tid = RevAndre["KampTid"].ToString();
                }
                RevAndre.Close();

                Beregn_NesteKamp(Kamp_Tid);

                try
                {
                    OleDbCommand myCommand = MyConnection.CreateCommand();
                    // Match 36 moves to the slot after court 2's latest time.
                    myCommand.CommandText = "Update Kampoppsett_FlereBaner SET KampTid ='" + NyKampTid + "', BaneNr=2  , Banenavn= ? Where Pulje=" + Pulje.ToString() + " And Kampnr=36";
                    myCommand.Parameters.AddWithValue("@Banenavn", Andre_Bane ?? "");
                    myCommand.ExecuteNonQuery();

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                MyConnection.Close();


                // Court 2 is scanned again so that match 36's new time counts. Match 28 then lands
                // after match 36 rather than in the same slot, so these two moves must stay in
                // this order.
                Kamp_Tid = "0000";
                OleDbConnection MyConnection1 = new OleDbConnection(Connectionstring);
                MyConnection1.Open();

                OleDbCommand myCommandKampoppsett_FlereBaner2 = MyConnection1.CreateCommand();
                myCommandKampoppsett_FlereBaner2.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " And Banenr=2";
                OleDbDataReader RevAndre2;
                RevAndre2 = myCommandKampoppsett_FlereBaner2.ExecuteReader(System.Data.CommandBehavior.Default);
                while (RevAndre2.Read())
                {
                    int Eventuelt_Senere = int.Parse(RevAndre2["KampTid"].ToString());
                    int Siste_Tid = int.Parse(Kamp_Tid.ToString());

                    if (Eventuelt_Senere > Siste_Tid)
                        Kamp_Tid = RevAndre2["KampTid"].ToString();
                }
                RevAndre2.Close();

                Beregn_NesteKamp(Kamp_Tid);

                try
                {
                    OleDbCommand myCommand = MyConnection1.CreateCommand();
                    // Match 28 goes after the current end of court 2.
                    myCommand.CommandText = "Update Kampoppsett_FlereBaner SET KampTid ='" + NyKampTid + "', BaneNr=2  , Banenavn= ? Where Pulje=" + Pulje.ToString() + " And Kampnr=28";
                    myCommand.Parameters.AddWithValue("@Banenavn", Andre_Bane ?? "");
                    myCommand.ExecuteNonQuery();

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                MyConnection1.Close();
                // MyConnection was closed after the match 36 update, so it is reopened here for
                // the final court 3 scan, which now includes match 22's new time.
                MyConnection.Open();
                Kamp_Tid = "0000";


                OleDbCommand myCommandKampoppsett_FlereBaner3 = MyConnection.CreateCommand();
                myCommandKampoppsett_FlereBaner3.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " And Banenr=3";
                OleDbDataReader RevTredje1;
                RevTredje1 = myCommandKampoppsett_FlereBaner3.ExecuteReader(System.Data.CommandBehavior.Default);
                while (RevTredje1.Read())
                {
                    int Eventuelt_Senere = int.Parse(RevTredje1["KampTid"].ToString());
                    int Siste_Tid = int.Parse(Kamp_Tid.ToString());

                    if (Eventuelt_Senere > Siste_Tid)
                        Kamp_Tid = RevTredje1["KampTid"].ToString();
                }
                RevTredje1.Close();

                Beregn_NesteKamp(Kamp_Tid);

                try
                {
                    OleDbCommand myCommand = MyConnection.CreateCommand();
                    // Match 38 moves to court 3 after match 22 and any later matches there.
                    myCommand.CommandText = "Update Kampoppsett_FlereBaner SET KampTid ='" + NyKampTid + "', BaneNr=3  , Banenavn= ? Where Pulje=" + Pulje.ToString() + " And Kampnr=38";
                    myCommand.Parameters.AddWithValue("@Banenavn", Tredje_Bane ?? "");
                    myCommand.ExecuteNonQuery();

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // Both connections end closed. MyConnection1 was already closed after the match 28
                // update, and a second Close has no effect.
                MyConnection.Close();
                MyConnection1.Close();
            }
        }

    }
}
