/*
 * Works out match times for a tournament schedule stored in the Kampoppsett_FlereBaner table
 * through OleDb, keeps a count of each team's matches per day, and saves a pool's settings. Times
 * are held as HHMM strings, turned into minutes since midnight, moved on by an interval and
 * sometimes a pause, then written back as HHMM. Beregn_Dag2Start walks matches from a chosen time
 * and calls Beregn_NesteKampDag2 to give them day-2 times, and Flytt_KampTiderOvermidnatt folds
 * hours of 24 and above back to 00–08. Fyll_Flytt_Tidpuljer picks fixed match numbers and lets
 * Fyll_Opp_Ledige_Kamptider move each one into a partly used time slot. The methods pass data
 * through form fields, mainly NyKampTid, PauseDag2, Kamp1H, Kamp1B, Kamp1Nr and KamperPrDag, so
 * each caller must set these before the call and read them after it.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SolvaNix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Adds one match interval to the HHMM time HKampTid, plus the day-1 pause when this step
        /// crosses the pause start, and leaves the new HHMM time in the field NyKampTid instead of
        /// returning it.
        /// </summary>
        public void Beregn_NesteKamp(String HKampTid)
        {
            String NyTime = "";
            String NyMinutt = "";
            String K_Tid = "";
            String Start_Pause = "";
            String Txt = "";

            Boolean Feil = false;

            Txt = HKampTid;

            int Time;
            int Minutt;
            int TotMinutt;
            int IntervallI;

            // An empty day-1 pause start leaves Start_Pause empty, so no pause is ever added.
            // Otherwise the box is read as HHMM: "1000" gives 10 * 60 + 0 = 600 minutes.
            if (textBox30.Text != "")
            {
                int Time1 = int.Parse(StrLeft(textBox30.Text, 2));
                int Minutt1 = int.Parse(StrRight(textBox30.Text, 2));

                Start_Pause = ((Time1 * 60) + Minutt1).ToString();
            }


            // HKampTid must be exactly four digits, HHMM; unlike the day-2 method, this one does
            // not pad a three-digit time. "0930" gives 9 * 60 + 30 = 570 minutes.
            Time = int.Parse(StrLeft(HKampTid, 2));
            Minutt = int.Parse(StrRight(HKampTid, 2));
            TotMinutt = (Time * 60) + Minutt;

            // The interval is read from Intervall2 in minutes and added once per call.
            IntervallI = int.Parse(Intervall2.ToString());
            
            TotMinutt = TotMinutt + IntervallI;
            // The pause is added only when this step crosses the pause start: the time given lies
            // before it and the computed time after it. A time given at or after the pause start
            // already lies after the pause the schedule holds, so it gets no pause again. A
            // computed time exactly equal to the pause start does not trigger it.
            if (Start_Pause != "" && TotMinutt > int.Parse(Start_Pause.ToString()))
            {
                if (TotMinutt - IntervallI < int.Parse(Start_Pause.ToString()))
                {
                    // Example: start 0930 (570), interval 35, pause start 1000 (600), pause length
                    // 15 from numericUpDown8. 570 + 35 = 605 is above 600 and 570 is below it, so
                    // the result becomes 605 + 15 = 620. PauseDag2 is set here but is not read by
                    // this method.
                    TotMinutt = TotMinutt + int.Parse(numericUpDown8.Text.ToString());
                    PauseDag2 = true;
                }
            }
            // Integer division splits the minutes back into hours and minutes, with no wrap at
            // midnight: 1450 minutes gives 24 and 10, so the result is "2410".
            // Flytt_KampTiderOvermidnatt later maps such hours back to 00–08.
            Time = TotMinutt / 60;
            Minutt = TotMinutt - (Time * 60);
            NyTime = Time.ToString();
            NyMinutt = Minutt.ToString();

            // Only single-digit hours and minutes need a leading zero, so these checks cover 0–9
            // and leave two-digit values as they are. Example: 620 minutes gives "10" and "20", so
            // "1020"; 605 gives "10" and "5", which becomes "1005".
            if (NyTime == "9")
            {
                NyTime = "09";
            }
            if (NyTime == "8")
            {
                NyTime = "08";
            }
            if (NyTime == "7")
            {
                NyTime = "07";
            }
            if (NyTime == "6")
            {
                NyTime = "06";
            }
            if (NyTime == "5")
            {
                NyTime = "05";
            }
            if (NyTime == "4")
            {
                NyTime = "04";
            }
            if (NyTime == "3")
            {
                NyTime = "03";
            }
            if (NyTime == "2")
            {
                NyTime = "02";
            }
            if (NyTime == "1")
            {
                NyTime = "01";
            }
            if (NyTime == "0")
            {
                NyTime = "00";
            }
            if (NyMinutt == "0")
            {
                NyMinutt = "00";
            }
            if (NyMinutt == "1")
            {
                NyMinutt = "01";
            }
            if (NyMinutt == "2")
            {
                NyMinutt = "02";
            }
            if (NyMinutt == "3")
            {
                NyMinutt = "03";
            }
            if (NyMinutt == "4")
            {
                NyMinutt = "04";
            }
            if (NyMinutt == "5")
            {
                NyMinutt = "05";
            }
            if (NyMinutt == "6")
            {
                NyMinutt = "06";
            }
            if (NyMinutt == "7")
            {
                NyMinutt = "07";
            }
            if (NyMinutt == "8")
            {
                NyMinutt = "08";
            }
            if (NyMinutt == "9")
            {
                NyMinutt = "09";
            }

            // The result is always four or more characters. Callers read NyKampTid and often pass
            // it straight back in to get the next time.
            NyKampTid = NyTime + NyMinutt;
        }
        /// <summary>
        /// Same calculation as Beregn_NesteKamp, but for day 2. The pause start comes from
        /// textBox34 instead of textBox30. The pause length and the PauseDag2 flag are the same
        /// ones used above; here the flag lets the pause be added only once.
        /// </summary>
        public void Beregn_NesteKampDag2(String HKampTid)
        {
            //Intervall til neste kamp dag 2...
            String NyTime = "";
            String NyMinutt = "";
            String K_Tid = "";
            String Start_Pause = "";
            String Txt = "";

            // A three-character time such as "930" becomes "0930", so that StrLeft reads "09" as
            // the hour and not "93".
            if (HKampTid.Length == 3)
            {
                HKampTid = "0" + HKampTid;
            }

            Txt = HKampTid;

            int Time;
            int Minutt;
            int TotMinutt;
            int IntervallI;

            // Day 2 has its own pause start in textBox34, read as HHMM in the same way as
            // textBox30.
            if (textBox34.Text != "")
            {
                int Time1 = int.Parse(StrLeft(textBox34.Text, 2));
                int Minutt1 = int.Parse(StrRight(textBox34.Text, 2));

                Start_Pause = ((Time1 * 60) + Minutt1).ToString();
            }

            Time = int.Parse(StrLeft(HKampTid, 2));
            Minutt = int.Parse(StrRight(HKampTid, 2));
            TotMinutt = (Time * 60) + Minutt;

            IntervallI = int.Parse(Intervall2.ToString());
         
            TotMinutt = TotMinutt + IntervallI;
            if (Start_Pause != "" && TotMinutt > int.Parse(Start_Pause.ToString()))
            {
                // The only condition besides being past the pause start is the flag; the previous
                // time is not checked. So a start already later than the pause start still gets
                // the pause on its first step. Example: start 1300 (780), pause start 1200 (720),
                // interval 20: 800 > 720 and the flag is false, so the pause is added.
                if (PauseDag2.Equals(false))
                {
                    TotMinutt = TotMinutt + int.Parse(numericUpDown8.Text.ToString());
                    PauseDag2 = true;
                }
            }
            // The split and zero padding work as in Beregn_NesteKamp; hours above 23 are kept,
            // e.g. "2505".
            Time = TotMinutt / 60;
            Minutt = TotMinutt - (Time * 60);
            NyTime = Time.ToString();
            NyMinutt = Minutt.ToString();

            if (NyTime == "9")
            {
                NyTime = "09";
            }
            if (NyTime == "8")
            {
                NyTime = "08";
            }
            if (NyTime == "7")
            {
                NyTime = "07";
            }
            if (NyTime == "6")
            {
                NyTime = "06";
            }
            if (NyTime == "5")
            {
                NyTime = "05";
            }
            if (NyTime == "4")
            {
                NyTime = "04";
            }
            if (NyTime == "3")
            {
                NyTime = "03";
            }
            if (NyTime == "2")
            {
                NyTime = "02";
            }
            if (NyTime == "1")
            {
                NyTime = "01";
            }
            if (NyTime == "0")
            {
                NyTime = "00";
            }

            if (NyMinutt == "0")
            {
                NyMinutt = "00";
            }
            if (NyMinutt == "1")
            {
                NyMinutt = "01";
            }
            if (NyMinutt == "2")
            {
                NyMinutt = "02";
            }
            if (NyMinutt == "3")
            {
                NyMinutt = "03";
            }
            if (NyMinutt == "4")
            {
                NyMinutt = "04";
            }
            if (NyMinutt == "5")
            {
                NyMinutt = "05";
            }
            if (NyMinutt == "6")
            {
                NyMinutt = "06";
            }
            if (NyMinutt == "7")
            {
                NyMinutt = "07";
            }
            if (NyMinutt == "8")
            {
                NyMinutt = "08";
            }
            if (NyMinutt == "9")
            {
                NyMinutt = "09";
            }
            
            NyKampTid = NyTime + NyMinutt;
        }
        /// <summary>
        /// Moves matches to day 2. It finds the first match at or after the time in textBox36, then
        /// gives that match and every later match number new times, counted from the day-2 start in
        /// textBox33.
        /// </summary>
        public void Beregn_Dag2Start()
        {
            String StartTid = "";
            String KampUtenDato = "";
            String KampNrFunnet = "";
            // textBox36 holds an HHMM time that is compared as a whole number, not a match number.
            KampUtenDato = textBox36.Text;

            StartTid = "";

            System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(Connectionstring);
            conn.Open();

            System.Data.OleDb.OleDbCommand cmd = conn.CreateCommand();
            // Sorting by time and then by match number makes the first row that qualifies the
            // earliest time, and at that time the lowest match number.
            cmd.CommandText = "Select * from Kampoppsett_FlereBaner Where Pulje=" + Pulje.ToString() + " Order by KampTid asc, Kampnr asc";

            Boolean Funnet = false;
            System.Data.OleDb.OleDbDataReader dr1 = cmd.ExecuteReader(System.Data.CommandBehavior.Default);
            while (dr1.Read())
            {
                
                // Both sides are parsed as integers, so "0930" and "930" compare equal. Example:
                // with textBox36 at 1400, rows at 1340 are skipped and the first row at 1400 or
                // later is taken.
                int KT2 = int.Parse(dr1["KampTid"].ToString());
                int KUU2 = int.Parse(KampUtenDato.ToString());
                if (!(KT2 < KUU2))
                {
                    StartTid = dr1["KampTid"].ToString();
                    KampNrFunnet = dr1["KampNr"].ToString();
                    Funnet = true;
                    break;
                }               
            }
            // When no match is at or after the given time, StartTid stays empty and no rows are
            // rewritten.
            if (!Funnet)
            {
                dr1.Close();
                conn.Close();
            }
            
            if (StartTid != "")
            {
                // KKT holds the original time of the match that was handled last. It starts at the
                // found match's time, so that match itself keeps the day-2 start time.
                int KKT = int.Parse(StartTid.ToString()); int KampTidKpl = 0;

                // Clearing the flag before the loop lets Beregn_NesteKampDag2 add the day-2 pause
                // once in this run.
                PauseDag2 = false;

                // The day-2 start time comes from textBox33 and is padded like other three-digit
                // times, e.g. "900" becomes "0900".
                NyKampTid = textBox33.Text.ToString();
                if (NyKampTid.Length == 3)
                {
                    NyKampTid = "0" + NyKampTid;
                }

                System.Data.OleDb.OleDbCommand cmd2 = conn.CreateCommand();
                // Every match from the found match number upward is rewritten, in match-number
                // order, whatever its original time or day.
                cmd2.CommandText = "Select * from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " And KampNr>=" + KampNrFunnet +  " ORDER BY  KampNr asc";

                System.Data.OleDb.OleDbDataReader dr = cmd2.ExecuteReader(System.Data.CommandBehavior.Default);
                while (dr.Read())
                {
                    try
                    {
                        KampTidKpl = int.Parse(dr["KampTid"].ToString());
                 
                        // The new time moves on only when a row's original time is later than the
                        // previous row's, so matches sharing a slot on different courts keep one
                        // shared new time. Example: match numbers 20, 21 and 22 at 1400, 1400 and
                        // 1420, start 0900, interval 20: 20 and 21 get 0900, 22 gets 0920.
                        if (KampTidKpl > KKT)
                        {
                            Beregn_NesteKampDag2(NyKampTid.ToString());
                        }
                        
                        KKT = KampTidKpl;

                        System.Data.OleDb.OleDbCommand cmd3 = conn.CreateCommand();
                        // Every row is written as day 2 with the current NyKampTid, which is
                        // passed as a parameter; pool and match number are joined into the text.
                        cmd3.CommandText = "Update Kampoppsett_FlereBaner SET Dag=2, KampTid= ? Where Pulje=" + Pulje.ToString() + " And Kampnr=" + dr["KampNr"].ToString();
                        cmd3.Parameters.AddWithValue("?", NyKampTid);
                        cmd3.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // A failure on one row is shown and the loop goes on with the next row, so
                        // the other rows are still written.
                        MessageBox.Show(ex.Message, "Feilmelding", MessageBoxButtons.OK, MessageBoxIcon.Information );
                    }
                }
                dr.Close();
            }
            conn.Close();
        }
        /// <summary>
        /// For day-2 matches of the current pool, turns hours 24–32 that come from counting past
        /// midnight into 00–08, and marks those rows in Status2.
        /// </summary>
        public void Flytt_KampTiderOvermidnatt()
        {
            String KampTid = "";
            Boolean Feil = false;
            try
            {
                System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(Connectionstring);
                conn.Open();

                System.Data.OleDb.OleDbCommand cmd = conn.CreateCommand();
                // Only day-2 rows are read, sorted by time.
                cmd.CommandText = "Select * from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " And Dag = 2 ORDER BY KampTid Asc";
                System.Data.OleDb.OleDbDataReader dr = cmd.ExecuteReader(System.Data.CommandBehavior.Default);
                while (dr.Read())
                {
                    // Feil serves here as the mark that the row must be written: it is set for
                    // every row and cleared only when the hour is outside 24–32.
                    Feil = true;
                    KampTid = StrLeft(dr["Kamptid"].ToString(), 2);
                    // The hour is the first two characters and the minutes the last two. Example:
                    // "2530" becomes "0130", and "3210" becomes "0810".
                    if (KampTid == "24") { KampTid = "00" + StrRight(dr["Kamptid"].ToString(), 2); }
                    else if (KampTid == "25") { KampTid = "01" + StrRight(dr["Kamptid"].ToString(), 2); }
                    else if (KampTid == "26") { KampTid = "02" + StrRight(dr["Kamptid"].ToString(), 2); }
                    else if (KampTid == "27") { KampTid = "03" + StrRight(dr["Kamptid"].ToString(), 2); }
                    else if (KampTid == "28") { KampTid = "04" + StrRight(dr["Kamptid"].ToString(), 2); }
                    else if (KampTid == "29") { KampTid = "05" + StrRight(dr["Kamptid"].ToString(), 2); }
                    else if (KampTid == "30") { KampTid = "06" + StrRight(dr["Kamptid"].ToString(), 2); }
                    else if (KampTid == "31") { KampTid = "07" + StrRight(dr["Kamptid"].ToString(), 2); }
                    else if (KampTid == "32") { KampTid = "08" + StrRight(dr["Kamptid"].ToString(), 2); }
                    else { KampTid = KampTid + "00"; Feil = false; }

                    // Rows with any other hour, including 33 and above, are left unchanged in the
                    // table.
                    if (Feil)
                    {
                        System.Data.OleDb.OleDbCommand cmd2 = conn.CreateCommand();
                        // The update matches on home team, away team and match number together;
                        // the teams are passed as parameters.
                        cmd2.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, Status2=" + true.ToString() + " where HLag=? AND BLag=? And KampNr=" + dr["KampNr"].ToString();
                        cmd2.Parameters.AddWithValue("?", KampTid);
                        cmd2.Parameters.AddWithValue("?", dr["HLag"].ToString());
                        cmd2.Parameters.AddWithValue("?", dr["BLag"].ToString());
                        cmd2.ExecuteNonQuery();
                    }
                }
                dr.Close();
                conn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Feilmelding", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Counts, for every team in the current pool's series table, its home and away matches on
        /// days 1 to 4 and in total, into KamperPrDag. When Opsjon is 1, it also shows them in
        /// listView22.
        /// </summary>
        public void Beregn_KamperPerDag(int Opsjon)
        {
            String ITxt = "";
            int Dag1_1 = 0;
            int Dag2_1 = 0;
            int Dag3_1 = 0;
            int Dag4_1 = 0;
            int Tot = 0;
            int Nr = 0;

            listView22.Items.Clear();

            ITxt = "";
            // Slett_KamperprDag resets slots 0 to 29 and empties the list, so each count starts
            // from zero. Slot numbers used below must stay within that range to be reset.
            Slett_KamperprDag();

            System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(Connectionstring);
            conn.Open();

            System.Data.OleDb.OleDbCommand cmd = conn.CreateCommand();
            // Teams get slot numbers from 1 upward, in the order the series table returns them.
            cmd.CommandText = "Select * from Serietabell where Pulje=" + Pulje.ToString();
            System.Data.OleDb.OleDbDataReader dr = cmd.ExecuteReader(System.Data.CommandBehavior.Default);
            while (dr.Read())
            {
                Nr++;
                ITxt = dr["Lag"].ToString();

                System.Data.OleDb.OleDbCommand cmd1 = conn.CreateCommand();
                // This read covers every row of the match table, with no pool filter, while the
                // team list above is limited to the current pool.
                cmd1.CommandText = "Select * from Kampoppsett_Flerebaner";
                System.Data.OleDb.OleDbDataReader dr1 = cmd1.ExecuteReader(System.Data.CommandBehavior.Default);
                while (dr1.Read())
                {
                    // A match counts for the team when its name equals the home team exactly. The
                    // same row is checked again below for the away team.
                    String Hvem = dr["Lag"].ToString();
                    String Les = dr1["HLag"].ToString();

                    if (Hvem == Les)
                    {
                        ITxt = dr1["HLag"].ToString();
                        // Only day values 1 to 4 go into a day count. A row with any other day
                        // still adds to Total.
                        if (int.Parse(dr1["Dag"].ToString()) == 1)
                        {
                            KamperPrDag[Nr].Day1 = KamperPrDag[Nr].Day1 + 1;
                        }
                        if (int.Parse(dr1["Dag"].ToString()) == 2)
                        {
                            KamperPrDag[Nr].Day2 = KamperPrDag[Nr].Day2 + 1;
                        }
                        if (int.Parse(dr1["Dag"].ToString()) == 3)
                        {
                            KamperPrDag[Nr].Day3 = KamperPrDag[Nr].Day3 + 1;
                        }
                        if (int.Parse(dr1["Dag"].ToString()) == 4)
                        {
                            KamperPrDag[Nr].Day4 = KamperPrDag[Nr].Day4 + 1;
                        }
                        KamperPrDag[Nr].Total = KamperPrDag[Nr].Total + 1;

                    }
                    Hvem = dr["Lag"].ToString();
                    // The away side is counted the same way, so a team listed as both home and
                    // away in one row is counted twice.
                    Les = dr1["BLag"].ToString();

                    if (Hvem == Les)
                    {
                        ITxt = dr1["BLag"].ToString();
                        if (int.Parse(dr1["Dag"].ToString()) == 1)
                        {
                            KamperPrDag[Nr].Day1 = KamperPrDag[Nr].Day1 + 1;
                        }
                        if (int.Parse(dr1["Dag"].ToString()) == 2)
                        {
                            KamperPrDag[Nr].Day2 = KamperPrDag[Nr].Day2 + 1;
                        }
                        if (int.Parse(dr1["Dag"].ToString()) == 3)
                        {
                            KamperPrDag[Nr].Day3 = KamperPrDag[Nr].Day3 + 1;
                        }
                        if (int.Parse(dr1["Dag"].ToString()) == 4)
                        {
                            KamperPrDag[Nr].Day4 = KamperPrDag[Nr].Day4 + 1;
                        }
                        KamperPrDag[Nr].Total = KamperPrDag[Nr].Total + 1;

                    }
                }
                // A team that matched no row keeps the name from its own row, with no matches.
                KamperPrDag[Nr].Team = ITxt;


            }
            System.Data.OleDb.OleDbCommand cmd2 = conn.CreateCommand();
            cmd2.CommandText = "Select * from Kampoppsett_Flerebaner";
            System.Data.OleDb.OleDbDataReader dr2 = cmd2.ExecuteReader(System.Data.CommandBehavior.Default);
            // Counts rows per day value 1 to 4 across the whole match table.
            while (dr2.Read())
            {
                int FasteKamper = int.Parse(dr2["Dag"].ToString());
                if (FasteKamper == 1)
                {
                    Dag1_1++;
                }
                if (FasteKamper == 2)
                {
                    Dag2_1++;
                }
                if (FasteKamper == 3)
                {
                    Dag3_1++;
                }
                if (FasteKamper == 4)
                {
                    Dag4_1++;
                }
            }

            conn.Close();

            // For any other Opsjon, only KamperPrDag is filled and the list stays empty after the
            // clear above.
            if (Opsjon == 1)
            {
                // Slots are read from 1 to teamCount, matching the numbering from 1 used above.
                for (int ii = 1; ii <= teamCount; ii++)
                {
                    // Slots whose team name is empty are left out of the list.
                    if (KamperPrDag[ii].Team != "")
                    {
                        
                        // The new item's own text stays empty, so the team name is in the second
                        // column and the counts follow it.
                        ListViewItem items = new ListViewItem();
                        items.SubItems.Add(KamperPrDag[ii].Team.ToString());
                        items.SubItems.Add(KamperPrDag[ii].Day1.ToString() );
                        items.SubItems.Add(KamperPrDag[ii].Day2.ToString() );
                        // Day 3 and day 4 counts are shown only when TeamCount is above 15;
                        // otherwise those columns hold a dash.
                        if (TeamCount > 15)
                        {
                            items.SubItems.Add(KamperPrDag[ii].Day3.ToString() );
                            items.SubItems.Add(KamperPrDag[ii].Day4.ToString() );
                        }
                        else
                        {
                            items.SubItems.Add("  -  ");
                            items.SubItems.Add("  -  ");
                        }
                        items.SubItems.Add(KamperPrDag[ii].Total.ToString());
                        listView22.Items.Add(items);
                    }
                }
            }
        }
        /// <summary>
        /// Swaps home and away team for matches 1 to Antall_Kamper in KampRekke, so calling it
        /// twice restores the first order. Slot 0 is not touched.
        /// </summary>
        public void Returkamper()
        {
            String TxtR = "";
            for (int ii = 1; ii <= Antall_Kamper; ii++)
            {
                TxtR = KampRekke[ii].HomeTeam;
                KampRekke[ii].HomeTeam = KampRekke[ii].AwayTeam;
                KampRekke[ii].AwayTeam = TxtR;
            }
        }

        
        /// <summary>
        /// For some combinations of match count and court count, loads a fixed list of match
        /// numbers one by one into Kamp1H, Kamp1B and Kamp1Nr. After each load it calls
        /// Fyll_Opp_Ledige_Kamptider to move that match into an earlier, partly used slot.
        /// </summary>
        public void Fyll_Flytt_Tidpuljer()
        {
            if ((Antall_Kamper == 105) && (Antall_Baner == 4))
            {
                // With 105 matches on 4 courts, only the time groups are worked out and no match
                // is moved; 105 on 5 courts does nothing.
                Beregner_Tidsgrupper();
            }
            if ((Antall_Kamper == 105) && (Antall_Baner == 5))
            {
            }
            if ((Antall_Kamper == 91) && (Antall_Baner == 5))
            {
                this.Cursor = Cursors.WaitCursor;

                System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(Connectionstring);
                conn.Open();

                System.Data.OleDb.OleDbCommand cmd2 = conn.CreateCommand();
                cmd2.CommandText = "Select * from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " And Kampnr=4";
                System.Data.OleDb.OleDbDataReader dr1 = cmd2.ExecuteReader(System.Data.CommandBehavior.Default);
                // A match number that is not in the pool is skipped without a message.
                if (dr1.HasRows)
                {
                    dr1.Read();
                    Kamp1H = dr1["HLag"].ToString();
                    Kamp1B = dr1["BLag"].ToString();
                    Kamp1Nr = int.Parse(dr1["KampNr"].ToString());
                    // The match fields are set from the row before the call, because
                    // Fyll_Opp_Ledige_Kamptider reads them to know which match to move and which
                    // teams must be free.
                    dr1.Close();
                    // The order of these calls matters: each move fills a slot, which changes
                    // which slots the next match can use.
                    Fyll_Opp_Ledige_Kamptider(1);
                }

                System.Data.OleDb.OleDbCommand cmd3 = conn.CreateCommand();
                cmd3.CommandText = "Select * from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " And Kampnr=6";
                System.Data.OleDb.OleDbDataReader dr2 = cmd3.ExecuteReader(System.Data.CommandBehavior.Default);
                if (dr2.HasRows)
                {
                    dr2.Read();
                    Kamp1H = dr2["HLag"].ToString();
                    Kamp1B = dr2["BLag"].ToString();
                    Kamp1Nr = int.Parse(dr2["KampNr"].ToString());
                    dr2.Close();
                    Fyll_Opp_Ledige_Kamptider(1);
                }

                System.Data.OleDb.OleDbCommand cmd4 = conn.CreateCommand();
                cmd4.CommandText = "Select * from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " And Kampnr=36";
                System.Data.OleDb.OleDbDataReader dr3 = cmd4.ExecuteReader(System.Data.CommandBehavior.Default);
                if (dr3.HasRows)
                {
                    dr3.Read();
                    Kamp1H = dr3["HLag"].ToString();
                    Kamp1B = dr3["BLag"].ToString();
                    Kamp1Nr = int.Parse(dr3["KampNr"].ToString());
                    dr3.Close();
                    Fyll_Opp_Ledige_Kamptider(1);
                }
                System.Data.OleDb.OleDbCommand cmd5 = conn.CreateCommand();
                cmd5.CommandText = "Select * from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " And Kampnr=41";
                System.Data.OleDb.OleDbDataReader dr4 = cmd5.ExecuteReader(System.Data.CommandBehavior.Default);
                if (dr4.HasRows)
                {
                    dr4.Read();
                    Kamp1H = dr4["HLag"].ToString();
                    Kamp1B = dr4["BLag"].ToString();
                    Kamp1Nr = int.Parse(dr4["KampNr"].ToString());
                    dr4.Close();
                    Fyll_Opp_Ledige_Kamptider(1);
                }
                System.Data.OleDb.OleDbCommand cmd6 = conn.CreateCommand();
                cmd6.CommandText = "Select * from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " And Kampnr=84";
                System.Data.OleDb.OleDbDataReader dr5 = cmd6.ExecuteReader(System.Data.CommandBehavior.Default);
                if (dr5.HasRows)
                {
                    dr5.Read();
                    Kamp1H = dr5["HLag"].ToString();
                    Kamp1B = dr5["BLag"].ToString();
                    Kamp1Nr = int.Parse(dr5["KampNr"].ToString());
                    dr5.Close();
                    Fyll_Opp_Ledige_Kamptider(1);
                }
                // All readers are closed again at the end, including those already closed inside
                // the blocks.
                dr1.Close(); dr2.Close(); dr3.Close(); dr4.Close(); dr5.Close();
                conn.Close();
                this.Cursor = Cursors.Default;
            }
            if ((Antall_Kamper == 78) && (Antall_Baner == 5))
            {
                this.Cursor = Cursors.WaitCursor;

                System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(Connectionstring);
                conn.Open();

                System.Data.OleDb.OleDbCommand cmd2 = conn.CreateCommand();
                cmd2.CommandText = "Select * from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " And Kampnr=21";
                System.Data.OleDb.OleDbDataReader dr = cmd2.ExecuteReader(System.Data.CommandBehavior.Default);
                if (dr.HasRows)
                {
                    dr.Read();
                    Kamp1H = dr["HLag"].ToString();
                    Kamp1B = dr["BLag"].ToString();
                    Kamp1Nr = int.Parse(dr["KampNr"].ToString());
                    dr.Close();
                    Fyll_Opp_Ledige_Kamptider(1);
                }

                System.Data.OleDb.OleDbCommand cmd3 = conn.CreateCommand();
                cmd3.CommandText = "Select * from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " And Kampnr=26";
                System.Data.OleDb.OleDbDataReader dr1 = cmd3.ExecuteReader(System.Data.CommandBehavior.Default);
                if (dr1.HasRows)
                {
                    dr1.Read();
                    Kamp1H = dr1["HLag"].ToString();
                    Kamp1B = dr1["BLag"].ToString();
                    Kamp1Nr = int.Parse(dr1["KampNr"].ToString());
                    dr1.Close();
                    // Unlike the others, this match is placed among the day-2 slots.
                    Fyll_Opp_Ledige_Kamptider(2);
                }

                System.Data.OleDb.OleDbCommand cmd4 = conn.CreateCommand();
                cmd4.CommandText = "Select * from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " And Kampnr=36";
                System.Data.OleDb.OleDbDataReader dr2 = cmd4.ExecuteReader(System.Data.CommandBehavior.Default);
                if (dr2.HasRows)
                {
                    dr2.Read();
                    Kamp1H = dr2["HLag"].ToString();
                    Kamp1B = dr2["BLag"].ToString();
                    Kamp1Nr = int.Parse(dr2["KampNr"].ToString());
                    dr2.Close();
                    Fyll_Opp_Ledige_Kamptider(1);
                }
                System.Data.OleDb.OleDbCommand cmd5 = conn.CreateCommand();
                cmd5.CommandText = "Select * from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " And Kampnr=38";
                System.Data.OleDb.OleDbDataReader dr3 = cmd5.ExecuteReader(System.Data.CommandBehavior.Default);
                if (dr3.HasRows)
                {
                    dr3.Read();
                    Kamp1H = dr3["HLag"].ToString();
                    Kamp1B = dr3["BLag"].ToString();
                    Kamp1Nr = int.Parse(dr3["KampNr"].ToString());
                    dr3.Close();
                    Fyll_Opp_Ledige_Kamptider(1);
                }
                System.Data.OleDb.OleDbCommand cmd6 = conn.CreateCommand();
                cmd6.CommandText = "Select * from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " And Kampnr=56";
                System.Data.OleDb.OleDbDataReader dr4 = cmd6.ExecuteReader(System.Data.CommandBehavior.Default);
                if (dr4.HasRows)
                {
                    dr4.Read();
                    Kamp1H = dr4["HLag"].ToString();
                    Kamp1B = dr4["BLag"].ToString();
                    Kamp1Nr = int.Parse(dr4["KampNr"].ToString());
                    dr4.Close();
                    Fyll_Opp_Ledige_Kamptider(1);
                }
                System.Data.OleDb.OleDbCommand cmd7 = conn.CreateCommand();
                cmd7.CommandText = "Select * from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " And Kampnr=66";
                System.Data.OleDb.OleDbDataReader dr5 = cmd7.ExecuteReader(System.Data.CommandBehavior.Default);
                if (dr5.HasRows)
                {
                    dr5.Read();
                    Kamp1H = dr5["HLag"].ToString();
                    Kamp1B = dr5["BLag"].ToString();
                    Kamp1Nr = int.Parse(dr5["KampNr"].ToString());
                    dr5.Close();
                    Fyll_Opp_Ledige_Kamptider(1);
                }
                dr.Close(); dr1.Close(); dr2.Close(); dr3.Close(); dr4.Close(); dr5.Close();
                conn.Close();
                this.Cursor = Cursors.Default;
            }
            // With 66 matches on 5 courts, two matches are moved, both among the day-1 slots.
            if ((Antall_Kamper == 66) && (Antall_Baner == 5))
            {
                this.Cursor = Cursors.WaitCursor;

                System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(Connectionstring);
                conn.Open();

                System.Data.OleDb.OleDbCommand cmd3 = conn.CreateCommand();
                cmd3.CommandText = "Select * from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " And Kampnr=38";
                System.Data.OleDb.OleDbDataReader dr1 = cmd3.ExecuteReader(System.Data.CommandBehavior.Default);
                if (dr1.HasRows)
                {
                    dr1.Read();
                    Kamp1H = dr1["HLag"].ToString();
                    Kamp1B = dr1["BLag"].ToString();
                    Kamp1Nr = int.Parse(dr1["KampNr"].ToString());
                    dr1.Close();
                    Fyll_Opp_Ledige_Kamptider(1);
                }
                System.Data.OleDb.OleDbCommand cmd4 = conn.CreateCommand();
                cmd4.CommandText = "Select * from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " And Kampnr=61";
                System.Data.OleDb.OleDbDataReader dr2 = cmd4.ExecuteReader(System.Data.CommandBehavior.Default);
                if (dr2.HasRows)
                {
                    dr2.Read();
                    Kamp1H = dr2["HLag"].ToString();
                    Kamp1B = dr2["BLag"].ToString();
                    Kamp1Nr = int.Parse(dr2["KampNr"].ToString());
                    dr2.Close();
                    Fyll_Opp_Ledige_Kamptider(1);
                }
                dr1.Close(); dr2.Close();
                conn.Close();
                this.Cursor = Cursors.Default;
            }
            // With 55 matches on 5 courts, five matches are moved, all among the day-1 slots.
            if ((Antall_Kamper == 55) && (Antall_Baner == 5))
            {
                this.Cursor = Cursors.WaitCursor;

                System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(Connectionstring);
                conn.Open();

                System.Data.OleDb.OleDbCommand cmd2 = conn.CreateCommand();
                cmd2.CommandText = "Select * from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " And Kampnr=6";
                System.Data.OleDb.OleDbDataReader dr = cmd2.ExecuteReader(System.Data.CommandBehavior.Default);
                if (dr.HasRows)
                {
                    dr.Read();
                    Kamp1H = dr["HLag"].ToString();
                    Kamp1B = dr["BLag"].ToString();
                    Kamp1Nr = int.Parse(dr["KampNr"].ToString());
                    dr.Close();
                    Fyll_Opp_Ledige_Kamptider(1);
                }

                System.Data.OleDb.OleDbCommand cmd3 = conn.CreateCommand();
                cmd3.CommandText = "Select * from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " And Kampnr=11";
                System.Data.OleDb.OleDbDataReader dr1 = cmd3.ExecuteReader(System.Data.CommandBehavior.Default);
                if (dr1.HasRows)
                {
                    dr1.Read();
                    Kamp1H = dr1["HLag"].ToString();
                    Kamp1B = dr1["BLag"].ToString();
                    Kamp1Nr = int.Parse(dr1["KampNr"].ToString());
                    dr1.Close();
                    Fyll_Opp_Ledige_Kamptider(1);
                }

                System.Data.OleDb.OleDbCommand cmd4 = conn.CreateCommand();
                cmd4.CommandText = "Select * from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " And Kampnr=36";
                System.Data.OleDb.OleDbDataReader dr2 = cmd4.ExecuteReader(System.Data.CommandBehavior.Default);
                if (dr2.HasRows)
                {
                    dr2.Read();
                    Kamp1H = dr2["HLag"].ToString();
                    Kamp1B = dr2["BLag"].ToString();
                    Kamp1Nr = int.Parse(dr2["KampNr"].ToString());
                    dr2.Close();
                    Fyll_Opp_Ledige_Kamptider(1);
                }
                System.Data.OleDb.OleDbCommand cmd5 = conn.CreateCommand();
                cmd5.CommandText = "Select * from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " And Kampnr=38";
                System.Data.OleDb.OleDbDataReader dr3 = cmd5.ExecuteReader(System.Data.CommandBehavior.Default);
                if (dr3.HasRows)
                {
                    dr3.Read();
                    Kamp1H = dr3["HLag"].ToString();
                    Kamp1B = dr3["BLag"].ToString();
                    Kamp1Nr = int.Parse(dr3["KampNr"].ToString());
                    dr3.Close();
                    Fyll_Opp_Ledige_Kamptider(1);
                }
                System.Data.OleDb.OleDbCommand cmd6 = conn.CreateCommand();
                cmd6.CommandText = "Select * from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " And Kampnr=46";
                System.Data.OleDb.OleDbDataReader dr4 = cmd6.ExecuteReader(System.Data.CommandBehavior.Default);
                if (dr4.HasRows)
                {
                    dr4.Read();
                    Kamp1H = dr4["HLag"].ToString();
                    Kamp1B = dr4["BLag"].ToString();
                    Kamp1Nr = int.Parse(dr4["KampNr"].ToString());
                    dr4.Close();
                    Fyll_Opp_Ledige_Kamptider(1);
                }
                dr.Close(); dr1.Close(); dr2.Close(); dr3.Close(); dr4.Close();
                conn.Close();
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Moves match Kamp1Nr (Kamp1H against Kamp1B) to the earliest kick-off time listed by
        /// Beregner_Tidsgrupper that already has a match but fewer than Antall_Baner on day Dag and
        /// none for either team, onto the lowest court free at that time, and sets its day to Dag.
        /// The search stops at the match's own time on that day, so the match is never moved later.
        /// </summary>
        public void Fyll_Opp_Ledige_Kamptider(int Dag)
        {
            // Beregner_Tidsgrupper is run again on each call, so the slots reflect moves made by
            // earlier calls. The loop runs from 0 to Antall_TidsGrupper inclusive.
            Beregner_Tidsgrupper();
            System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(Connectionstring);
            conn.Open();
            for (int Gruppe = 0; Gruppe <= Antall_TidsGrupper; Gruppe++)
            {
                bool EgenTid = false;
                bool Opptatt = false;
                // Court numbers index this array directly, so BaneNr values must lie between 0 and
                // 6.
                bool[] BrukteBaner = new bool[7];
                int Kamper = 0;
                System.Data.OleDb.OleDbCommand cmd = conn.CreateCommand();
                // OleDb fills "?" parameters by position, so the three values must be added in the
                // order pool, time, day.
                cmd.CommandText = "Select HLag, BLag, KampNr, BaneNr from Kampoppsett_FlereBaner where Pulje=? And KampTid=? And Dag=?";
                cmd.Parameters.AddWithValue("?", Pulje);
                cmd.Parameters.AddWithValue("?", TGruppe[Gruppe].KampTid);
                cmd.Parameters.AddWithValue("?", Dag);
                System.Data.OleDb.OleDbDataReader dr = cmd.ExecuteReader(System.Data.CommandBehavior.Default);
                while (dr.Read())
                {
                    // A match that is not on day Dag never sets EgenTid, so every listed slot of
                    // that day stays a candidate.
                    EgenTid = EgenTid || int.Parse(dr["KampNr"].ToString()) == Kamp1Nr;
                    Opptatt = Opptatt || dr["HLag"].ToString() == Kamp1H || dr["HLag"].ToString() == Kamp1B || dr["BLag"].ToString() == Kamp1H || dr["BLag"].ToString() == Kamp1B;
                    BrukteBaner[int.Parse(dr["BaneNr"].ToString())] = true;
                    Kamper++;
                }
                dr.Close();
                // The match's own slot is tested only after the whole slot has been read, so that
                // slot is never used as a target even when it has room.
                if (EgenTid)
                {
                    break;
                }
                // Empty slots (Kamper 0) are passed over, and so are full ones; a slot where
                // either team already plays is also skipped.
                if (!Opptatt && Kamper > 0 && Kamper < Antall_Baner)
                {
                    // The lowest free court number from 1 up is chosen. Example: courts 1 and 3
                    // used at a time with 5 courts, so Bane becomes 2.
                    int Bane = 1;
                    while (BrukteBaner[Bane])
                    {
                        Bane++;
                    }
                    System.Data.OleDb.OleDbCommand cmd2 = conn.CreateCommand();
                    cmd2.CommandText = "Update Kampoppsett_FlereBaner SET KampTid=?, Dag=?, BaneNr=?, BaneNavn=? Where Pulje=? And KampNr=?";
                    cmd2.Parameters.AddWithValue("?", TGruppe[Gruppe].KampTid);
                    cmd2.Parameters.AddWithValue("?", Dag);
                    cmd2.Parameters.AddWithValue("?", Bane);
                    // The court name is taken from the same number, and slot 0 of this list is
                    // empty: court 2 gets Andre_Bane.
                    cmd2.Parameters.AddWithValue("?", new string[] { "", Første_Bane, Andre_Bane, Tredje_Bane, Fjerde_Bane, Femte_Bane, Sjette_Bane }[Bane]);
                    cmd2.Parameters.AddWithValue("?", Pulje);
                    cmd2.Parameters.AddWithValue("?", Kamp1Nr);
                    cmd2.ExecuteNonQuery();
                    // At most one move happens per call; the loop stops after the first slot that
                    // fits.
                    break;
                }
            }
            conn.Close();
        }

        /// <summary>
        /// Sets slots 0 to 29 of KamperPrDag back to zero counts with an empty team name, and
        /// empties listView22.
        /// </summary>
        public void Slett_KamperprDag()
        {
            for (int ii = 0; ii <= 29; ii++)
            {
                KamperPrDag[ii].Day1 = 0;
                KamperPrDag[ii].Day2 = 0;
                KamperPrDag[ii].Day3 = 0;
                KamperPrDag[ii].Day4 = 0;
                KamperPrDag[ii].Total = 0;
                KamperPrDag[ii].Team = "";
            }
            listView22.Items.Clear();
        }

        /// <summary>
        /// Saves the current pool's settings to its PuljeData row, then saves the knockout settings
        /// the checked radio button chooses.
        /// </summary>
        private void button48_Click(object sender, EventArgs e)
        {
            System.Data.OleDb.OleDbConnection conndim = new System.Data.OleDb.OleDbConnection(Connectionstring);

            conndim.Open();

            try
            {
                System.Data.OleDb.OleDbCommand cmddim = conndim.CreateCommand();
                // The check box and radio button values are placed in the text as True or False.
                // The other values fill the "?" marks by position, so the 15 values added below
                // must keep the same order as the marks.
                cmddim.CommandText = "Update PuljeData SET Klasse=?, TypeSpill=?, Opsjon=?, Baner1=?, NStartTid1=?"
                + ", NStartTid2=?, NIntervall1=?, NIntervall2=?, NStartPause1=?, NStartPause2=?, NPause1=?, NPause2=?"
                + ", Dag2Angitt=" + radioButton37.Checked.ToString() + ", FriTekst=?, Lag1Dag2=?"
                + ", Klasse_T=?, KO_Opsjon1=" + checkBox21.Checked.ToString() + ", KO_Opsjon2=" + checkBox18.Checked.ToString() + ", KO_Opsjon3=" + checkBox19.Checked.ToString()
                + " Where PuljeNr=" + Pulje.ToString();
                // Null text fields are saved as empty strings.
                cmddim.Parameters.AddWithValue("?", Klasse ?? "");
                cmddim.Parameters.AddWithValue("?", Type_Spill ?? "");
                cmddim.Parameters.AddWithValue("?", Pulje_Opsjon ?? "");
                cmddim.Parameters.AddWithValue("?", textBox32.Text);
                cmddim.Parameters.AddWithValue("?", textBox29.Text);
                // textBox33 is the day-2 start time that Beregn_Dag2Start uses; textBox30 and
                // textBox34 below are the pause starts read by the two time methods.
                cmddim.Parameters.AddWithValue("?", textBox33.Text);
                cmddim.Parameters.AddWithValue("?", numericUpDown2.Value.ToString());
                cmddim.Parameters.AddWithValue("?", numericUpDown2.Value.ToString());
                cmddim.Parameters.AddWithValue("?", textBox30.Text);
                cmddim.Parameters.AddWithValue("?", textBox34.Text);
                cmddim.Parameters.AddWithValue("?", numericUpDown4.Value.ToString());
                // numericUpDown8 is the pause length added by both time methods.
                cmddim.Parameters.AddWithValue("?", numericUpDown8.Value.ToString());
                cmddim.Parameters.AddWithValue("?", textBox43.Text);
                // textBox36, the time from which Beregn_Dag2Start moves matches to day 2, is saved
                // as Lag1Dag2.
                cmddim.Parameters.AddWithValue("?", textBox36.Text);
                // A null Type_Klasse throws here; the catch below shows that error and the row is
                // not updated.
                cmddim.Parameters.AddWithValue("?", Type_Klasse.ToUpper());
                cmddim.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " Noe gikk visst galt ved oppdatering av puljedata!!", "Puljedata", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // The connection is closed whether the update worked or not.
            conndim.Close();

            // The knockout settings are saved even after a failed update above. When neither radio
            // button is checked, no knockout data is saved.
            if (radioButton35.Checked == true)
            {
                LagrePuljedata_KO_N(Pulje);
            }
            else if (radioButton34.Checked == true)
            {
                LagrePuljedata_KO_R(Pulje);
            }
        }
    }
}
