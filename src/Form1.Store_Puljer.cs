/*
 * Builds a multi-court match schedule for one pool (Pulje) of 14 to 20 teams, writes it to the
 * KampOppsett_FlereBaner table and, when asked, shows it on screen. Store_Puljer first sets the
 * schedule button captions by language and day count. It then fills KampRekke through the
 * Kamp_Rekke* helpers chosen by TeamCount, Antall_Baner and checkBox24. Next it walks each court
 * and gives its matches HHMM start times from the start time, the interval and an optional pause.
 * Every match is inserted as a row, and a second pass reads the pool back in KampNr order, splits
 * it into day blocks and copies each day-1 time onto the same position in later days.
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
        /// Expects Connectionstring, Pulje and the form controls to be filled in. KampRekke is
        /// indexed from 1 to Antall_Kamper, and E_KampTid from 1 to the size of the first day
        /// block. A TeamCount outside 14..20 selects no generator and no day split, but the timing
        /// and insert phases still run over whatever KampRekke and Antall_Kamper already hold.
        /// </summary>
        public void Store_Puljer()
        {
            // Time is carried in two forms. xKl and sek hold the hour and minute parts as strings,
            // while sTid holds the running time as minutes since midnight, also as a string. sPul
            // keeps the court's starting minute so each court restarts from it, and sTid2 is the
            // minute that triggers the pause. sKamp and sSM are the zero-padded minute and hour
            // that make up each HHMM match time.
            int l;
            bool beg;
            string xKl;
            string sek;
            string sTid;
            string sPul;
            string sTid2;
            string sKamp;
            string sSM;

            // The wait cursor is only set back to Cursors.Default at the end of the Skjerm branch.
            // With any other Opsjon_KO value, or after an early return from a day pass, the method
            // ends with the wait cursor still set.
            this.Cursor = Cursors.WaitCursor;
            l = 0;
            beg = false;
            sek = "";
            xKl = "";
            sTid = "";
            sPul = "";
            sTid2 = "";
            sKamp = "";
            sSM = "";
            // Intervall1 is the number of minutes between consecutive matches on one court.
            // Klokkeslett is the start time typed as digits with no separator, such as "930" or
            // "1415". Intervall2 reads the same numericUpDown2 value, and Klokkeslett2 from
            // textBox33 is not read again in this method.
            Intervall1 = numericUpDown2.Value.ToString();
            Klokkeslett = textBox29.Text;
            Intervall2 = numericUpDown2.Value.ToString();
            Klokkeslett2 = textBox33.Text;
            // Tid is the running minute counter while times are assigned. It is not reset between
            // courts, and the 18-team day pass reuses it as an hour value.
            int intervall;
            int Tid;
            intervall = 0;
            Tid = 0;
            // checkBox24 is hidden here and made visible again only in the 16-team paths. Its
            // Checked state is still read while it is hidden, so an earlier choice keeps steering
            // the captions and the 16-team layout.
            checkBox24.Visible = false;

            // The captions name a day count. Fewer than 16 teams are labelled 1-2 days; 16 or more
            // get 3 days when checkBox24 is checked and 4 days when it is not. A Språk_Valg
            // outside the five listed languages leaves both captions unchanged.
            if (TeamCount < 16)
            {
                if (Språk_Valg == "Norsk")
                {
                    button44.Text = "Vis Kampoppsett" + Environment.NewLine + "1-2 dager";
                    button4.Text = "Kamp Oppsett" + Environment.NewLine + "1-2 dager";
                }
                else if (Språk_Valg == "Dansk")
                {
                    button44.Text = "Se kampskema" + Environment.NewLine + "1-2 dager";
                    button4.Text = "Kampskema" + Environment.NewLine + "1-2 dager";
                }
                else if (Språk_Valg == "Svensk")
                {
                    button44.Text = "Visa Matchupplägg" + Environment.NewLine + "1-2 dagar";
                    button4.Text = "Matchupplägg" + Environment.NewLine + "1-2 dagar";
                }
                else if (Språk_Valg == "English")
                {
                    button44.Text = "Show Matchplan" + Environment.NewLine + "1-2 days";
                    button4.Text = "Match Plan" + Environment.NewLine + "1-2 days";
                }
                else if (Språk_Valg == "Finnish")
                {
                    button44.Text = "Katso otteluohjelma" + Environment.NewLine + "1-2 päivää";
                    button4.Text = "Ottelun asetukset" + Environment.NewLine + "1-2 päivää";
                }
            }
            else
            {
                // For 16 or more teams, checkBox24 picks the three-day or four-day caption. The
                // same box chooses the 16-team generator and day split further down. For 17 to 20
                // teams the day pass always uses four blocks, whatever the caption says.
                if (checkBox24.Checked)
                {
                    if (Språk_Valg == "Norsk")
                    {
                        button44.Text = "Vis Kampoppsett" + Environment.NewLine + "3 dager";
                        button4.Text = "Kamp Oppsett" + Environment.NewLine + "3 dager";
                    }
                    else if (Språk_Valg == "Dansk")
                    {
                        button44.Text = "Se kampskema" + Environment.NewLine + "3 dager";
                        button4.Text = "Kampskema" + Environment.NewLine + "3 dager";
                    }
                    else if (Språk_Valg == "Svensk")
                    {
                        button44.Text = "Visa Matchupplägg" + Environment.NewLine + "3 dagar";
                        button4.Text = "Matchupplägg" + Environment.NewLine + "3 dagar";
                    }
                    else if (Språk_Valg == "English")
                    {
                        button44.Text = "Show Matchplan" + Environment.NewLine + "3 days";
                        button4.Text = "Match Plan" + Environment.NewLine + "3 days";
                    }
                    else if (Språk_Valg == "Finnish")
                    {
                        button44.Text = "Katso otteluohjelma" + Environment.NewLine + "3 päivää";
                        button4.Text = "Ottelun asetukset" + Environment.NewLine + "3 päivää";
                    }
                }
                else
                {
                    if (Språk_Valg == "Norsk")
                    {
                        button44.Text = "Vis Kampoppsett" + Environment.NewLine + "4 dager";
                        button4.Text = "Kamp Oppsett" + Environment.NewLine + "4 dager";
                    }
                    else if (Språk_Valg == "Dansk")
                    {
                        button44.Text = "Se kampskema" + Environment.NewLine + "4 dager";
                        button4.Text = "Kampskema" + Environment.NewLine + "4 dager";
                    }
                    else if (Språk_Valg == "Svensk")
                    {
                        button44.Text = "Visa Matchupplägg" + Environment.NewLine + "4 dagar";
                        button4.Text = "Matchupplägg" + Environment.NewLine + "4 dagar";
                    }
                    else if (Språk_Valg == "English")
                    {
                        button44.Text = "Show Matchplan" + Environment.NewLine + "4 days";
                        button4.Text = "Match Plan" + Environment.NewLine + "4 days";
                    }
                    else if (Språk_Valg == "Finnish")
                    {
                        button44.Text = "Katso otteluohjelma" + Environment.NewLine + "4 päivää";
                        button4.Text = "Ottelun asetukset" + Environment.NewLine + "4 päivää";
                    }
                }
            }

            // Each supported team count sets Antall_Kamper to TeamCount·(TeamCount−1)/2, for
            // example 14·13/2 = 91, up to 20·19/2 = 190. It then clears KampRekke with
            // Null_KampRekke and calls its helpers in B, C, D, E, X order. For 14 and 15 teams
            // only 3 or 4 courts produce a sequence; any other Antall_Baner leaves KampRekke and
            // Antall_Kamper as they were.
            if (TeamCount == 14)
            {
                if (Antall_Baner == 3)
                {
                    // Only the 14- and 15-team paths refresh tabControl2 and call
                    // Null_Kampoppsett(0) before building the sequence. The 16- to 20-team paths
                    // do neither.
                    tabControl2.Refresh();
                    Null_Kampoppsett(0);
                    Antall_Kamper = 91;
                    Null_KampRekke();
                    Kamp_Rekke14B_3Baner();
                    Kamp_Rekke14C_3Baner();
                    Kamp_Rekke14D_3Baner();
                    Kamp_Rekke14E_3Baner();
                    Kamp_rekke_X14_3Baner();
                }
                if (Antall_Baner == 4)
                {
                    tabControl2.Refresh();
                    Null_Kampoppsett(0);
                    Antall_Kamper = 91;
                    Null_KampRekke();
                    Kamp_Rekke14B();
                    Kamp_Rekke14C();
                    Kamp_Rekke14D();
                    Kamp_Rekke14E();
                    Kamp_rekke_X14();
                }
            }

            if (TeamCount == 15)
            {
                if (Antall_Baner == 3)
                {
                    tabControl2.Refresh();
                    Null_Kampoppsett(0);
                    Antall_Kamper = 105;
                    Null_KampRekke();
                    Kamp_Rekke15B_3Baner();
                    Kamp_Rekke15C_3Baner();
                    Kamp_Rekke15D_3Baner();
                    Kamp_Rekke15E_3Baner();
                    Kamp_rekke_X15_3Baner();
                }
                if (Antall_Baner == 4)
                {
                    tabControl2.Refresh();
                    Null_Kampoppsett(0);
                    Antall_Kamper = 105;
                    Null_KampRekke();
                    Kamp_Rekke15B();
                    Kamp_Rekke15C();
                    Kamp_Rekke15D();
                    Kamp_Rekke15E();
                    Kamp_rekke_X15();
                }
            }
            // With 16 teams, a checked checkBox24 selects the 4-court, 3-day helpers, a set with
            // no E step. Otherwise the court count picks the 3- or 4-court set. Only the 4-court
            // set makes checkBox24 visible, so the three-day variant can be chosen on a later run.
            if (TeamCount == 16)
            {
                if (checkBox24.Checked)
                {
                    Antall_Kamper = 120;
                    Null_KampRekke();
                    Kamp_Rekke16B_4Baner_3Dager();
                    Kamp_Rekke16C_4Baner_3Dager();
                    Kamp_Rekke16D_4Baner_3Dager();
                    Kamp_rekke_X16_4Baner_3Dager();
                }
                else
                {
                    if (Antall_Baner == 3)
                    {
                        Antall_Kamper = 120;
                        Null_KampRekke();
                        Kamp_Rekke16B_3Baner();
                        Kamp_Rekke16C_3Baner();
                        Kamp_Rekke16D_3Baner();
                        Kamp_Rekke16E_3Baner();
                        Kamp_rekke_X16_3Baner();
                    }
                    if (Antall_Baner == 4)
                    {
                        Antall_Kamper = 120;
                        Null_KampRekke();
                        Kamp_Rekke16B();
                        Kamp_Rekke16C();
                        Kamp_Rekke16D();
                        Kamp_Rekke16E();
                        Kamp_rekke_X16();
                        checkBox24.Visible = true;
                    }
                }
            }
            // For 17 to 20 teams one helper set is used whatever Antall_Baner is. The per-court
            // loop below then times only the matches whose To_Baner lies in 1..Antall_Baner.
            if (TeamCount == 17)
            {
                Antall_Kamper = 136;
                Null_KampRekke();
                Kamp_Rekke17B();
                Kamp_Rekke17C();
                Kamp_Rekke17D();
                Kamp_Rekke17E();
                Kamp_rekke_X17();
            }
            if (TeamCount == 18)
            {
                Antall_Kamper = 153;
                Null_KampRekke();
                Kamp_Rekke18B();
                Kamp_Rekke18C();
                Kamp_Rekke18D();
                Kamp_Rekke18E();
                Kamp_rekke_X18();
            }
            if (TeamCount == 19)
            {
                Antall_Kamper = 171;
                Null_KampRekke();
                Kamp_Rekke19B();
                Kamp_Rekke19C();
                Kamp_Rekke19D();
                Kamp_Rekke19E();
                Kamp_rekke_X19();
            }
            if (TeamCount == 20)
            {
                Antall_Kamper = 190;
                Null_KampRekke();
                Kamp_Rekke20B();
                Kamp_Rekke20C();
                Kamp_Rekke20D();
                Kamp_Rekke20E();
                Kamp_rekke_X20();
            }


            // textBox62 shows the match count just chosen and textBox63 shows the teamCount field.
            // groupBox35.Refresh repaints them before the database work starts.
            textBox62.Text = Antall_Kamper.ToString();
            textBox63.Text = teamCount.ToString();
            groupBox35.Refresh();

            // Turns the start time into minutes since midnight. A three-character Klokkeslett
            // takes one leading character as the hour; any other length takes two; the last two
            // characters are the minutes. With StrLeft and StrRight returning leading and trailing
            // characters, "930" gives 9·60+30 = 570 and "1415" gives 14·60+15 = 855. int.Parse
            // throws on text that is not digits.
            if (Klokkeslett.Length.Equals(3))
            {
                xKl = StrLeft(Klokkeslett, 1);
            }
            else
            {
                xKl = StrLeft(Klokkeslett, 2);
            }
            int end;
            end = int.Parse(xKl.ToString());
            end = end * 60;
            sek = StrRight(Klokkeslett, 2);
            int send;
            send = int.Parse(sek.ToString());
            int amm;
            amm = end + send;
            sTid = amm.ToString();
            sPul = sTid;
            string sxKl;

            int rpuljeslutt;
            System.Data.OleDb.OleDbConnection Conn;

            // When textBox30 holds a pause time, sTid2 becomes that time in minutes minus one
            // interval. The pause is therefore triggered by the match that starts one interval
            // earlier: "1100" with a 20-minute interval gives 660−20 = 640. The text is read as
            // two hour and two minute characters, so it needs the HHMM form. When it is empty,
            // sTid2 stays "" and no pause is applied.
            if (textBox30.Text != "")
            {
                int ii;
                int ui;
                ii = int.Parse(StrLeft(textBox30.Text, 2));
                ui = int.Parse(StrRight(textBox30.Text, 2));
                sTid2 = ((ii * 60 + ui) - int.Parse(numericUpDown2.Value.ToString())).ToString();
            }

            // Each court y is timed on its own from the same start. sTid and sPul are reset to the
            // parsed start, every match is rescanned, and only those whose To_Baner equals y get a
            // time. Matches on different courts therefore run side by side from the same minute.
            for (int y = 1; y <= Antall_Baner; y++)
            {
                if (Klokkeslett.Length.Equals(3))
                {
                    xKl = StrLeft(Klokkeslett, 1);
                }
                else
                {
                    xKl = StrLeft(Klokkeslett, 2);
                }
                end = int.Parse(xKl.ToString());
                end = end * 60;
                sek = StrRight(Klokkeslett, 2);
                send = int.Parse(sek.ToString());
                amm = end + send;
                sTid = amm.ToString();
                sPul = sTid;

                // sTid2 is recomputed for each court with the same formula, so every court shares
                // one pause threshold.
                if (textBox30.Text != "")
                {
                    int ij;
                    int uj;
                    ij = int.Parse(StrLeft(textBox30.Text, 2));
                    uj = int.Parse(StrRight(textBox30.Text, 2));
                    sTid2 = ((ij * 60 + uj) - int.Parse(numericUpDown2.Value.ToString())).ToString();
                }

                // beg allows the pause only once per court. It is cleared here and set when the
                // pause is added.
                beg = false;
                // radioButton37 sets the shared IsSecondDay flag and raises textBox34 to at least
                // 1000: a value of 1000 or more is kept, a smaller one is replaced. This runs once
                // per court with the same result each time, and int.Parse throws if textBox34 is
                // not numeric.
                if (radioButton37.Checked)
                {
                    IsSecondDay = true;
                    if ((int.Parse(textBox34.Text.ToString()) < 1000))
                    {
                        textBox34.Text = "1000";
                    }
                }
                else
                {
                    IsSecondDay = false;
                }

                // Matches are visited in KampRekke order from index 1 to Antall_Kamper, so on each
                // court the assigned times rise with the index.
                for (l = 1; l <= Antall_Kamper; l++)
                {
                    if (KampRekke[l].To_Baner.Equals(y))
                    {

                        // The pause applies only when the threshold is not earlier than the
                        // court's start (sTid2 ≥ sPul) and the running time has reached it. The &&
                        // on sTid2 != "" stops an empty threshold from reaching int.Parse. Tid
                        // then moves forward once by numericUpDown4 minutes. The current match
                        // keeps the hour and minute already held in xKl and sek, so the shift
                        // first shows on the next match.
                        if (sTid2 != "" && int.Parse(sTid2.ToString()) >= (int.Parse(sPul.ToString())))
                        {
                            if (int.Parse(sTid.ToString()) >= int.Parse(sTid2.ToString()))
                            {
                                if (beg.Equals(false))
                                {
                                    // Worked case: start 570, interval 20, threshold 640, pause
                                    // 30. The matches get 0930, 0950, 1010, 1030, and at 650 Tid
                                    // becomes 680. That match still reads 1050, and the next one
                                    // gets 680+20 = 700, which is 1140.
                                    Tid += int.Parse(numericUpDown4.Text.ToString());
                                    sTid = Tid.ToString();
                                    beg = true;
                                }
                            }
                        }

                        // Times are assigned only when the start time parses to more than zero;
                        // with "0" or "000" every Kamp_Tid is left as it was. One-character
                        // minutes and hours get a leading "0", so hour "9" and minutes "5" become
                        // "0905".
                        if (int.Parse(Klokkeslett.ToString()) > 0)
                        {

                            if (sek.Length.Equals(1))
                            {
                                sKamp = "0" + sek.Trim();
                            }
                            else
                            {
                                sKamp = sek.Trim();
                            }

                            if (xKl.Length.Equals(1))
                            {
                                if (xKl.Equals(0))
                                {
                                    sSM = "00";
                                }
                                else
                                {
                                    sSM = "0" + xKl.Trim();
                                }
                            }
                            else
                            {
                                sSM = xKl.Trim();
                            }

                            if (Intervall1.Equals(0))
                            {
                            }
                            else
                            {
                                // The match gets the time held before the increment. Tid then
                                // advances by Intervall1 and is split back into hour (Tid/60) and
                                // minute (Tid − hour·60) for the next match. For example, 570+20 =
                                // 590 gives end 9 and send 50, so the next match reads "0950".
                                KampRekke[l].Kamp_Tid = sSM + sKamp;
                                intervall = int.Parse(Intervall1.ToString());
                                Tid = int.Parse(sTid.ToString());
                                Tid += intervall;
                                sTid = Tid.ToString();

                                end = Tid / 60;
                                send = Tid - (end * 60);
                                xKl = end.ToString();
                                sek = send.ToString();
                                // Past hour 23 the clock wraps: the hour becomes "0" and sTid
                                // keeps only the minutes, so counting continues from just after
                                // midnight. For example, Tid 1450 gives hour 24 and minute 10, and
                                // the next match reads "0010". The next KampRekke entry gets
                                // Status1 set, and the insert stores that flag as Status2.
                                if (end > 23)
                                {
                                    end = 0;
                                    xKl = "0";
                                    sTid = sek;
                                    KampRekke[l + 1].Status1 = true;
                                }
                            }
                        }
                    }
                }

                // After a court is finished, sTid goes back to the court's start minute, and xKl
                // and sek are rebuilt from it with the minutes zero-padded. The next court's pass
                // recomputes the same start from Klokkeslett.
                sTid = sPul;
                rpuljeslutt = int.Parse(sTid.ToString());
                end = rpuljeslutt / 60;
                xKl = end.ToString();
                send = rpuljeslutt - (end * 60);
                sek = send.ToString();
                if (sek.Length == 1)
                {
                    sek = "0" + sek;
                }
            }

            // Second phase: every timed match, on any court, is written as one row of
            // KampOppsett_FlereBaner for the current Pulje.
            l = 0;
            sxKl = "";
            int baneNr;
            baneNr = 0;

            Conn =
                new System.Data.OleDb.OleDbConnection(Connectionstring);
            // If Connectionstring cannot be opened, the exception leaves the method here.
            // KampRekke already holds the new times, but no row has been written yet.
            Conn.Open();

            l = 1;
            for (; l <= Antall_Kamper; l++)
            {

                // To_Baner 1 to 6 selects the matching court-name field and court number. A value
                // outside 1..6 matches none of these checks, so sxKl and baneNr keep the previous
                // match's values, or "" and 0 for the first match.
                if (KampRekke[l].To_Baner.Equals(1))
                {
                    sxKl = Første_Bane;
                    baneNr = 1;
                }
                if (KampRekke[l].To_Baner.Equals(2))
                {
                    sxKl = Andre_Bane;
                    baneNr = 2;
                }
                if (KampRekke[l].To_Baner.Equals(3))
                {
                    sxKl = Tredje_Bane;
                    baneNr = 3;
                }
                if (KampRekke[l].To_Baner.Equals(4))
                {
                    sxKl = Fjerde_Bane;
                    baneNr = 4;
                }
                if (KampRekke[l].To_Baner.Equals(5))
                {
                    sxKl = Femte_Bane;
                    baneNr = 5;
                }
                if (KampRekke[l].To_Baner.Equals(6))
                {
                    sxKl = Sjette_Bane;
                    baneNr = 6;
                }

                // A new command is created for each match. OleDb binds the ? placeholders by
                // position, not by the @ names, so the AddWithValue calls must stay in the column
                // order of the INSERT.
                System.Data.OleDb.OleDbCommand Kom =
                    Conn.CreateCommand();
                Kom.CommandText =
                    "Insert into Kampoppsett_FlereBaner (KampNr,Pulje, HLag, BLag, KampTid, Dag, BaneNr, BaneNavn, Status2) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?)";
                // KampNr is filled from MatchNumber, not from the loop index l. The day pass below
                // splits rows by this number.
                Kom.Parameters.AddWithValue("@KampNr", KampRekke[l].MatchNumber.ToString());
                Kom.Parameters.AddWithValue("@Pulje", Pulje.ToString());
                Kom.Parameters.AddWithValue("@HLag", "" + KampRekke[l].HomeTeam);
                Kom.Parameters.AddWithValue("@BLag", "" + KampRekke[l].AwayTeam);
                Kom.Parameters.AddWithValue("@KampTid", "" + KampRekke[l].Kamp_Tid);
                // Dag is first written as the court number with a leading space. The day pass
                // below replaces Dag on every row whose KampNr falls in one of its blocks.
                Kom.Parameters.AddWithValue("@Dag", " " + baneNr.ToString());
                Kom.Parameters.AddWithValue("@BaneNr", KampRekke[l].To_Baner.ToString());
                Kom.Parameters.AddWithValue("@BaneNavn", "" + sxKl);
                // Status1 is stored as Status2; the timing loop sets it on the entry that follows
                // a midnight wrap.
                Kom.Parameters.AddWithValue("@Status2", KampRekke[l].Status1);
                Kom.ExecuteNonQuery();
            }
            Conn.Close();

            // Day split for 14 teams: rows are read back in ascending KampNr and cut into blocks
            // of 23, 23, 23 and 22, 91 in all. Block 1 gets Dag=1, keeps its KampTid and has each
            // time saved in E_KampTid[KampNr]. Later blocks get Dag 2 to 4 and copy the time from
            // the same position in block 1. The ascending order makes sure block 1 is saved before
            // any copy reads it.
            if (TeamCount == 14)
            {
                int pdag;
                pdag = 0;

                System.Data.OleDb.OleDbConnection Conn2 =
                    new System.Data.OleDb.OleDbConnection(Connectionstring);
                Conn2.Open();
                System.Data.OleDb.OleDbCommand Kom3 =
                    Conn2.CreateCommand();

                Kom3.CommandText =
                    "Select * from KampOppsett_FlereBaner where Pulje=?" +
                    " ORDER BY KampNr asc";
                Kom3.Parameters.AddWithValue("@Pulje", Pulje);
                System.Data.OleDb.OleDbDataReader rea3 =
                    Kom3.ExecuteReader(System.Data.CommandBehavior.Default);
                // Each row's UPDATE runs on Conn2 while rea3 is still reading from it. The UPDATE
                // selects its row by Pulje and KampNr.
                while (rea3.Read())
                {

                    try
                    {
                        pdag = int.Parse(rea3["KampNr"].ToString());
                        System.Data.OleDb.OleDbCommand Kom6 =
                            Conn2.CreateCommand();

                        // A KampNr outside 1..91 falls in no block, and its row keeps the Dag and
                        // time it was inserted with.
                        if (pdag >= 1 && pdag <= 23)
                        {

                            // For day 1 only Dag changes; the inserted KampTid stays, and a copy
                            // is kept in E_KampTid for the later days.
                            E_KampTid[pdag].Ny_KampTid = rea3["KampTid"].ToString();
                            Kom6.CommandText = "Update KampOppsett_FlereBaner SET Dag=1 Where Pulje=? AND KampNr=?";
                            Kom6.Parameters.AddWithValue("@Pulje", Pulje);
                            Kom6.Parameters.AddWithValue("@KampNr", pdag);
                            Kom6.ExecuteNonQuery();

                        }

                        if (pdag >= 24 && pdag <= 46)
                        {
                            string kTid;
                            // pdag−23 maps matches 24..46 onto 1..23, the same slot in day 1, so
                            // match 30 takes E_KampTid[7].
                            kTid = E_KampTid[pdag - 23].Ny_KampTid.ToString();
                            Kom6.CommandText = "Update KampOppsett_FlereBaner SET Dag=2, KampTid=? Where Pulje=? AND KampNr=?";
                            Kom6.Parameters.AddWithValue("@KampTid", kTid);
                            Kom6.Parameters.AddWithValue("@Pulje", Pulje);
                            Kom6.Parameters.AddWithValue("@KampNr", pdag);
                            Kom6.ExecuteNonQuery();

                        }

                        if (pdag >= 47 && pdag <= 69)
                        {
                            string kTid;
                            kTid = E_KampTid[pdag - 46].Ny_KampTid.ToString();
                            Kom6.CommandText = "Update KampOppsett_FlereBaner SET Dag=3, KampTid=? Where Pulje=? AND KampNr=?";
                            Kom6.Parameters.AddWithValue("@KampTid", kTid);
                            Kom6.Parameters.AddWithValue("@Pulje", Pulje);
                            Kom6.Parameters.AddWithValue("@KampNr", pdag);
                            Kom6.ExecuteNonQuery();

                        }

                        if (pdag >= 70 && pdag <= 91)
                        {
                            string kTid;
                            kTid = E_KampTid[pdag - 69].Ny_KampTid.ToString();
                            Kom6.CommandText = "Update KampOppsett_FlereBaner SET Dag=4, KampTid=? Where Pulje=? AND KampNr=?";
                            Kom6.Parameters.AddWithValue("@KampTid", kTid);
                            Kom6.Parameters.AddWithValue("@Pulje", Pulje);
                            Kom6.Parameters.AddWithValue("@KampNr", pdag);
                            Kom6.ExecuteNonQuery();

                        }
                    }
                    catch (Exception hh)
                    {
                        // An error on any row shows a message and returns at once. Later rows keep
                        // their inserted Dag and time, and neither Conn2.Close nor the Skjerm
                        // display below runs.
                        MessageBox.Show(hh.Message + " Noe gikk visst galt ved oppdatering av kampoppsett!!",
                            "Kampoppsett 14 lag", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }

                Conn2.Close();
            }

            // Same scheme for 15 teams with blocks of 27, 27, 27 and 24, 105 in all. Match 60, for
            // example, lies in day 3 and copies E_KampTid[60−54] = E_KampTid[6]. As with 14 teams,
            // an error stops the whole method.
            if (TeamCount == 15)
            {
                int pdag;
                pdag = 0;

                System.Data.OleDb.OleDbConnection Conn2 =
                    new System.Data.OleDb.OleDbConnection(Connectionstring);
                Conn2.Open();
                System.Data.OleDb.OleDbCommand Kom3 =
                    Conn2.CreateCommand();

                Kom3.CommandText =
                    "Select * from KampOppsett_FlereBaner where Pulje=?" +
                    " ORDER BY KampNr asc";
                Kom3.Parameters.AddWithValue("@Pulje", Pulje);
                System.Data.OleDb.OleDbDataReader rea3 =
                    Kom3.ExecuteReader(System.Data.CommandBehavior.Default);
                while (rea3.Read())
                {
                    try
                    {
                        pdag = int.Parse(rea3["KampNr"].ToString());
                        System.Data.OleDb.OleDbCommand Kom6 =
                            Conn2.CreateCommand();

                        if (pdag >= 1 && pdag <= 27)
                        {

                            E_KampTid[pdag].Ny_KampTid = rea3["KampTid"].ToString();
                            Kom6.CommandText = "Update KampOppsett_FlereBaner SET Dag=1 Where Pulje=? AND KampNr=?";
                            Kom6.Parameters.AddWithValue("@Pulje", Pulje);
                            Kom6.Parameters.AddWithValue("@KampNr", pdag);
                            Kom6.ExecuteNonQuery();

                        }

                        if (pdag >= 28 && pdag <= 54)
                        {
                            string kTid;
                            kTid = E_KampTid[pdag - 27].Ny_KampTid.ToString();
                            Kom6.CommandText = "Update KampOppsett_FlereBaner SET Dag=2, KampTid=? Where Pulje=? AND KampNr=?";
                            Kom6.Parameters.AddWithValue("@KampTid", kTid);
                            Kom6.Parameters.AddWithValue("@Pulje", Pulje);
                            Kom6.Parameters.AddWithValue("@KampNr", pdag);
                            Kom6.ExecuteNonQuery();

                        }

                        if (pdag >= 55 && pdag <= 81)
                        {
                            string kTid;
                            kTid = E_KampTid[pdag - 54].Ny_KampTid.ToString();
                            Kom6.CommandText = "Update KampOppsett_FlereBaner SET Dag=3, KampTid=? Where Pulje=? AND KampNr=?";
                            Kom6.Parameters.AddWithValue("@KampTid", kTid);
                            Kom6.Parameters.AddWithValue("@Pulje", Pulje);
                            Kom6.Parameters.AddWithValue("@KampNr", pdag);
                            Kom6.ExecuteNonQuery();

                        }

                        if (pdag >= 82 && pdag <= 105)
                        {
                            string kTid;
                            kTid = E_KampTid[pdag - 81].Ny_KampTid.ToString();
                            Kom6.CommandText = "Update KampOppsett_FlereBaner SET Dag=4, KampTid=? Where Pulje=? AND KampNr=?";
                            Kom6.Parameters.AddWithValue("@KampTid", kTid);
                            Kom6.Parameters.AddWithValue("@Pulje", Pulje);
                            Kom6.Parameters.AddWithValue("@KampNr", pdag);
                            Kom6.ExecuteNonQuery();

                        }
                    }
                    catch (Exception hh)
                    {
                        MessageBox.Show(hh.Message + " Noe gikk visst galt ved oppdatering av kampoppsett!!",
                            "Kampoppsett 15 lag", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }

                Conn2.Close();
            }

            // For 16 teams checkBox24 is made visible and then picks the split. Checked gives
            // three days of 40 matches; unchecked gives four days of 30. Both total 120, and the
            // same box chose the generator set earlier.
            if (TeamCount == 16)
            {
                checkBox24.Visible = true;
                if (checkBox24.Checked)
                {
                    int pdag;
                    pdag = 0;

                    System.Data.OleDb.OleDbConnection Conn2 =
                        new System.Data.OleDb.OleDbConnection(Connectionstring);
                    Conn2.Open();
                    System.Data.OleDb.OleDbCommand Kom3 =
                        Conn2.CreateCommand();

                    Kom3.CommandText =
                        "Select * from KampOppsett_FlereBaner where Pulje=?" +
                        " ORDER BY KampNr asc";
                    Kom3.Parameters.AddWithValue("@Pulje", Pulje);
                    System.Data.OleDb.OleDbDataReader rea3 =
                        Kom3.ExecuteReader(System.Data.CommandBehavior.Default);
                    while (rea3.Read())
                    {
                        try
                        {
                            pdag = int.Parse(rea3["KampNr"].ToString());
                            System.Data.OleDb.OleDbCommand Kom6 =
                                Conn2.CreateCommand();

                            // Three-day example: match 95 lies in 81..120, so it becomes day 3
                            // with the time of E_KampTid[95−80] = E_KampTid[15].
                            if (pdag >= 1 && pdag <= 40)
                            {

                                E_KampTid[pdag].Ny_KampTid = rea3["KampTid"].ToString();
                                Kom6.CommandText = "Update KampOppsett_FlereBaner SET Dag=1 Where Pulje=? AND KampNr=?";
                                Kom6.Parameters.AddWithValue("@Pulje", Pulje);
                                Kom6.Parameters.AddWithValue("@KampNr", pdag);
                                Kom6.ExecuteNonQuery();

                            }

                            if (pdag >= 41 && pdag <= 80)
                            {
                                string kTid;
                                kTid = E_KampTid[pdag - 40].Ny_KampTid.ToString();
                                Kom6.CommandText = "Update KampOppsett_FlereBaner SET Dag=2, KampTid=? Where Pulje=? AND KampNr=?";
                                Kom6.Parameters.AddWithValue("@KampTid", kTid);
                                Kom6.Parameters.AddWithValue("@Pulje", Pulje);
                                Kom6.Parameters.AddWithValue("@KampNr", pdag);
                                Kom6.ExecuteNonQuery();

                            }

                            if (pdag >= 81 && pdag <= 120)
                            {
                                string kTid;
                                kTid = E_KampTid[pdag - 80].Ny_KampTid.ToString();
                                Kom6.CommandText = "Update KampOppsett_FlereBaner SET Dag=3, KampTid=? Where Pulje=? AND KampNr=?";
                                Kom6.Parameters.AddWithValue("@KampTid", kTid);
                                Kom6.Parameters.AddWithValue("@Pulje", Pulje);
                                Kom6.Parameters.AddWithValue("@KampNr", pdag);
                                Kom6.ExecuteNonQuery();

                            }

                        }
                        catch (Exception hh)
                        {
                            // Unlike the 14- and 15-team passes, an error here is reported and the
                            // loop goes on with the next row.
                            MessageBox.Show(hh.Message + " Noe gikk visst galt ved oppdatering av kampoppsett!!",
                                "Kampoppsett16", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }

                    Conn2.Close();

                }
                else
                {
                    int pdag;
                    pdag = 0;

                    System.Data.OleDb.OleDbConnection Conn2 =
                        new System.Data.OleDb.OleDbConnection(Connectionstring);
                    Conn2.Open();
                    System.Data.OleDb.OleDbCommand Kom3 =
                        Conn2.CreateCommand();

                    Kom3.CommandText =
                        "Select * from KampOppsett_FlereBaner where Pulje=?" +
                        " ORDER BY KampNr asc";
                    Kom3.Parameters.AddWithValue("@Pulje", Pulje);
                    System.Data.OleDb.OleDbDataReader rea3 =
                        Kom3.ExecuteReader(System.Data.CommandBehavior.Default);
                    while (rea3.Read())
                    {
                        try
                        {
                            pdag = int.Parse(rea3["KampNr"].ToString());
                            System.Data.OleDb.OleDbCommand Kom6 =
                                Conn2.CreateCommand();

                            // Four-day split: match 64 falls in 61..90, so it goes to day 3 with
                            // E_KampTid[64−60] = E_KampTid[4]. When checkBox24 is unchecked, the
                            // 3-court generator uses these same 30-per-day blocks.
                            if (pdag >= 1 && pdag <= 30)
                            {

                                E_KampTid[pdag].Ny_KampTid = rea3["KampTid"].ToString();
                                Kom6.CommandText = "Update KampOppsett_FlereBaner SET Dag=1 Where Pulje=? AND KampNr=?";
                                Kom6.Parameters.AddWithValue("@Pulje", Pulje);
                                Kom6.Parameters.AddWithValue("@KampNr", pdag);
                                Kom6.ExecuteNonQuery();

                            }

                            if (pdag >= 31 && pdag <= 60)
                            {
                                string kTid;
                                kTid = E_KampTid[pdag - 30].Ny_KampTid.ToString();
                                Kom6.CommandText = "Update KampOppsett_FlereBaner SET Dag=2, KampTid=? Where Pulje=? AND KampNr=?";
                                Kom6.Parameters.AddWithValue("@KampTid", kTid);
                                Kom6.Parameters.AddWithValue("@Pulje", Pulje);
                                Kom6.Parameters.AddWithValue("@KampNr", pdag);
                                Kom6.ExecuteNonQuery();

                            }

                            if (pdag >= 61 && pdag <= 90)
                            {
                                string kTid;
                                kTid = E_KampTid[pdag - 60].Ny_KampTid.ToString();
                                Kom6.CommandText = "Update KampOppsett_FlereBaner SET Dag=3, KampTid=? Where Pulje=? AND KampNr=?";
                                Kom6.Parameters.AddWithValue("@KampTid", kTid);
                                Kom6.Parameters.AddWithValue("@Pulje", Pulje);
                                Kom6.Parameters.AddWithValue("@KampNr", pdag);
                                Kom6.ExecuteNonQuery();

                            }

                            if (pdag >= 91 && pdag <= 120)
                            {
                                string kTid;
                                kTid = E_KampTid[pdag - 90].Ny_KampTid.ToString();
                                Kom6.CommandText = "Update KampOppsett_FlereBaner SET Dag=4, KampTid=? Where Pulje=? AND KampNr=?";
                                Kom6.Parameters.AddWithValue("@KampTid", kTid);
                                Kom6.Parameters.AddWithValue("@Pulje", Pulje);
                                Kom6.Parameters.AddWithValue("@KampNr", pdag);
                                Kom6.ExecuteNonQuery();

                            }

                        }
                        catch (Exception hh)
                        {
                            MessageBox.Show(hh.Message + " Noe gikk visst galt ved oppdatering av kampoppsett!!",
                                "Kampoppsett16", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }

                    Conn2.Close();
                }
            }

            // 17 teams: four blocks of 34 (4·34 = 136). Each later block maps back by subtracting
            // 34, 68 or 102, and errors are reported per row while the loop continues.
            if (TeamCount == 17)
            {
                int pdag;
                pdag = 0;

                System.Data.OleDb.OleDbConnection Conn2 =
                    new System.Data.OleDb.OleDbConnection(Connectionstring);
                Conn2.Open();
                System.Data.OleDb.OleDbCommand Kom3 =
                    Conn2.CreateCommand();

                Kom3.CommandText =
                    "Select * from KampOppsett_FlereBaner where Pulje=?" +
                    " ORDER BY KampNr asc";
                Kom3.Parameters.AddWithValue("@Pulje", Pulje);
                System.Data.OleDb.OleDbDataReader rea3 =
                    Kom3.ExecuteReader(System.Data.CommandBehavior.Default);
                while (rea3.Read())
                {
                    try
                    {
                        pdag = int.Parse(rea3["KampNr"].ToString());
                        System.Data.OleDb.OleDbCommand Kom6 =
                            Conn2.CreateCommand();

                        if (pdag >= 1 && pdag <= 34)
                        {

                            E_KampTid[pdag].Ny_KampTid = rea3["KampTid"].ToString();
                            Kom6.CommandText = "Update KampOppsett_FlereBaner SET Dag=1 Where Pulje=? AND KampNr=?";
                            Kom6.Parameters.AddWithValue("@Pulje", Pulje);
                            Kom6.Parameters.AddWithValue("@KampNr", pdag);
                            Kom6.ExecuteNonQuery();

                        }

                        if (pdag >= 35 && pdag <= 68)
                        {
                            string kTid;
                            kTid = E_KampTid[pdag - 34].Ny_KampTid.ToString();
                            Kom6.CommandText = "Update KampOppsett_FlereBaner SET Dag=2, KampTid=? Where Pulje=? AND KampNr=?";
                            Kom6.Parameters.AddWithValue("@KampTid", kTid);
                            Kom6.Parameters.AddWithValue("@Pulje", Pulje);
                            Kom6.Parameters.AddWithValue("@KampNr", pdag);
                            Kom6.ExecuteNonQuery();


                        }

                        if (pdag >= 69 && pdag <= 102)
                        {
                            string kTid;
                            kTid = E_KampTid[pdag - 68].Ny_KampTid.ToString();
                            Kom6.CommandText = "Update KampOppsett_FlereBaner SET Dag=3, KampTid=? Where Pulje=? AND KampNr=?";
                            Kom6.Parameters.AddWithValue("@KampTid", kTid);
                            Kom6.Parameters.AddWithValue("@Pulje", Pulje);
                            Kom6.Parameters.AddWithValue("@KampNr", pdag);
                            Kom6.ExecuteNonQuery();

                        }

                        if (pdag >= 103 && pdag <= 136)
                        {
                            string kTid;
                            kTid = E_KampTid[pdag - 102].Ny_KampTid.ToString();
                            Kom6.CommandText = "Update KampOppsett_FlereBaner SET Dag=4, KampTid=? Where Pulje=? AND KampNr=?";
                            Kom6.Parameters.AddWithValue("@KampTid", kTid);
                            Kom6.Parameters.AddWithValue("@Pulje", Pulje);
                            Kom6.Parameters.AddWithValue("@KampNr", pdag);
                            Kom6.ExecuteNonQuery();

                        }
                    }
                    catch (Exception hh)
                    {
                        MessageBox.Show(hh.Message + " Noe gikk visst galt ved oppdatering av kampoppsett!!",
                            "Kampoppsett17", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }

                Conn2.Close();
            }

            // 18 teams: blocks of 38 for days 1 to 4 cover 1..152. The remaining match, 153, is
            // handled on its own below.
            if (TeamCount == 18)
            {
                int pdag;
                pdag = 0;

                System.Data.OleDb.OleDbConnection Conn2 =
                    new System.Data.OleDb.OleDbConnection(Connectionstring);
                Conn2.Open();
                System.Data.OleDb.OleDbCommand Kom3 =
                    Conn2.CreateCommand();
                Kom3.CommandText =
                    "Select * from KampOppsett_FlereBaner where Pulje=?" +
                    " ORDER BY KampNr asc";
                Kom3.Parameters.AddWithValue("@Pulje", Pulje);
                System.Data.OleDb.OleDbDataReader rea3 =
                    Kom3.ExecuteReader(System.Data.CommandBehavior.Default);

                while (rea3.Read())
                {

                    try
                    {
                        pdag = int.Parse(rea3["KampNr"].ToString());
                        System.Data.OleDb.OleDbCommand Kom6 =
                            Conn2.CreateCommand();

                        if (pdag >= 1 && pdag <= 38)
                        {

                            E_KampTid[pdag].Ny_KampTid = rea3["KampTid"].ToString();
                            Kom6.CommandText = "Update KampOppsett_FlereBaner SET Dag=1 Where Pulje=? AND KampNr=?";
                            Kom6.Parameters.AddWithValue("@Pulje", Pulje);
                            Kom6.Parameters.AddWithValue("@KampNr", pdag);
                            Kom6.ExecuteNonQuery();

                        }

                        if (pdag >= 39 && pdag <= 76)
                        {
                            string kTid;
                            kTid = E_KampTid[pdag - 38].Ny_KampTid.ToString();
                            Kom6.CommandText = "Update KampOppsett_FlereBaner SET Dag=2, KampTid=? Where Pulje=? AND KampNr=?";
                            Kom6.Parameters.AddWithValue("@KampTid", kTid);
                            Kom6.Parameters.AddWithValue("@Pulje", Pulje);
                            Kom6.Parameters.AddWithValue("@KampNr", pdag);
                            Kom6.ExecuteNonQuery();


                        }

                        if (pdag >= 77 && pdag <= 114)
                        {
                            string kTid;
                            kTid = E_KampTid[pdag - 76].Ny_KampTid.ToString();
                            Kom6.CommandText = "Update KampOppsett_FlereBaner SET Dag=3, KampTid=? Where Pulje=? AND KampNr=?";
                            Kom6.Parameters.AddWithValue("@KampTid", kTid);
                            Kom6.Parameters.AddWithValue("@Pulje", Pulje);
                            Kom6.Parameters.AddWithValue("@KampNr", pdag);
                            Kom6.ExecuteNonQuery();

                        }

                        if (pdag >= 115 && pdag <= 152)
                        {
                            string kTid;
                            kTid = E_KampTid[pdag - 114].Ny_KampTid.ToString();
                            Kom6.CommandText = "Update KampOppsett_FlereBaner SET Dag=4, KampTid=? Where Pulje=? AND KampNr=?";
                            Kom6.Parameters.AddWithValue("@KampTid", kTid);
                            Kom6.Parameters.AddWithValue("@Pulje", Pulje);
                            Kom6.Parameters.AddWithValue("@KampNr", pdag);
                            Kom6.ExecuteNonQuery();

                        }
                        // Match 153 would map to slot 39, which day 1 does not fill. Instead it
                        // gets the time of match 38, the last of day 1, plus numericUpDown2
                        // minutes, on day 4. StrLeft(…, 2) reads two hour characters, so a
                        // four-character time is expected. For example, "1540" plus 20 gives
                        // 940+20 = 960, which is 16 h 0 min, "1600".
                        if (pdag == 153)
                        {
                            string kTid;
                            end = 0;
                            kTid = E_KampTid[38].Ny_KampTid.ToString();
                            xKl = StrLeft(E_KampTid[38].Ny_KampTid.ToString(), 2);
                            T_Min = StrRight(E_KampTid[38].Ny_KampTid.ToString(), 2);
                            end = ((int.Parse(xKl.ToString())) * 60);
                            end += int.Parse(T_Min.ToString());
                            end += int.Parse(numericUpDown2.Value.ToString());
                            // The hour is not padded, so a result before 10:00 has three
                            // characters. end, Tid, send, xKl and T_Min from the timing code are
                            // overwritten here.
                            Tid = end / 60;
                            send = end - (Tid * 60);
                            T_Min = send.ToString();
                            if (T_Min.Length == 1)
                            {
                                T_Min = "0" + T_Min;
                            }

                            kTid = Tid.ToString() + T_Min.ToString();
                            Kom6.CommandText = "Update KampOppsett_FlereBaner SET Dag=4, KampTid=? Where Pulje=? AND KampNr=?";
                            Kom6.Parameters.AddWithValue("@KampTid", kTid);
                            Kom6.Parameters.AddWithValue("@Pulje", Pulje);
                            Kom6.Parameters.AddWithValue("@KampNr", pdag);
                            Kom6.ExecuteNonQuery();

                        }
                    }
                    catch (Exception hh)
                    {
                        MessageBox.Show(hh.Message + " Noe gikk visst galt ved oppdatering av kampoppsett!!",
                            "Kampoppsett 18 lag", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }

                Conn2.Close();
            }

            // 19 teams: blocks of 43, 43, 43 and 42, 171 in all. Match 130 opens day 4 with
            // E_KampTid[1], for example.
            if (TeamCount == 19)
            {
                int pdag;
                pdag = 0;

                System.Data.OleDb.OleDbConnection Conn2 =
                    new System.Data.OleDb.OleDbConnection(Connectionstring);
                Conn2.Open();
                System.Data.OleDb.OleDbCommand Kom3 =
                    Conn2.CreateCommand();

                Kom3.CommandText =
                    "Select * from KampOppsett_FlereBaner where Pulje=?" +
                    " ORDER BY KampNr asc";
                Kom3.Parameters.AddWithValue("@Pulje", Pulje);
                System.Data.OleDb.OleDbDataReader rea3 =
                    Kom3.ExecuteReader(System.Data.CommandBehavior.Default);
                while (rea3.Read())
                {
                    try
                    {
                        pdag = int.Parse(rea3["KampNr"].ToString());
                        System.Data.OleDb.OleDbCommand Kom6 =
                            Conn2.CreateCommand();

                        if (pdag >= 1 && pdag <= 43)
                        {

                            E_KampTid[pdag].Ny_KampTid = rea3["KampTid"].ToString();
                            Kom6.CommandText = "Update KampOppsett_FlereBaner SET Dag=1 Where Pulje=? AND KampNr=?";
                            Kom6.Parameters.AddWithValue("@Pulje", Pulje);
                            Kom6.Parameters.AddWithValue("@KampNr", pdag);
                            Kom6.ExecuteNonQuery();

                        }

                        if (pdag >= 44 && pdag <= 86)
                        {
                            string kTid;
                            kTid = E_KampTid[pdag - 43].Ny_KampTid.ToString();
                            Kom6.CommandText = "Update KampOppsett_FlereBaner SET Dag=2, KampTid=? Where Pulje=? AND KampNr=?";
                            Kom6.Parameters.AddWithValue("@KampTid", kTid);
                            Kom6.Parameters.AddWithValue("@Pulje", Pulje);
                            Kom6.Parameters.AddWithValue("@KampNr", pdag);
                            Kom6.ExecuteNonQuery();


                        }

                        if (pdag >= 87 && pdag <= 129)
                        {
                            string kTid;
                            kTid = E_KampTid[pdag - 86].Ny_KampTid.ToString();
                            Kom6.CommandText = "Update KampOppsett_FlereBaner SET Dag=3, KampTid=? Where Pulje=? AND KampNr=?";
                            Kom6.Parameters.AddWithValue("@KampTid", kTid);
                            Kom6.Parameters.AddWithValue("@Pulje", Pulje);
                            Kom6.Parameters.AddWithValue("@KampNr", pdag);
                            Kom6.ExecuteNonQuery();

                        }

                        if (pdag >= 130 && pdag <= 171)
                        {
                            string kTid;
                            kTid = E_KampTid[pdag - 129].Ny_KampTid.ToString();
                            Kom6.CommandText = "Update KampOppsett_FlereBaner SET Dag=4, KampTid=? Where Pulje=? AND KampNr=?";
                            Kom6.Parameters.AddWithValue("@KampTid", kTid);
                            Kom6.Parameters.AddWithValue("@Pulje", Pulje);
                            Kom6.Parameters.AddWithValue("@KampNr", pdag);
                            Kom6.ExecuteNonQuery();

                        }
                    }
                    catch (Exception hh)
                    {
                        MessageBox.Show(hh.Message + " Noe gikk visst galt ved oppdatering av kampoppsett!!",
                            "Kampoppsett 19 lag", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }

                Conn2.Close();
            }

            // 20 teams: blocks of 48, 48, 48 and 46, 190 in all, so day 4 reuses only
            // E_KampTid[1..46]. Match 150, for example, takes E_KampTid[6].
            if (TeamCount == 20)
            {
                int pdag;
                pdag = 0;

                System.Data.OleDb.OleDbConnection Conn2 =
                    new System.Data.OleDb.OleDbConnection(Connectionstring);
                Conn2.Open();
                System.Data.OleDb.OleDbCommand Kom3 =
                    Conn2.CreateCommand();

                Kom3.CommandText =
                    "Select * from KampOppsett_FlereBaner where Pulje=?" +
                    " ORDER BY KampNr asc";
                Kom3.Parameters.AddWithValue("@Pulje", Pulje);
                System.Data.OleDb.OleDbDataReader rea3 =
                    Kom3.ExecuteReader(System.Data.CommandBehavior.Default);
                while (rea3.Read())
                {
                    try
                    {
                        pdag = int.Parse(rea3["KampNr"].ToString());
                        System.Data.OleDb.OleDbCommand Kom6 =
                            Conn2.CreateCommand();

                        if (pdag >= 1 && pdag <= 48)
                        {
                            E_KampTid[pdag].Ny_KampTid = rea3["KampTid"].ToString();
                            Kom6.CommandText = "Update KampOppsett_FlereBaner SET Dag=1 Where Pulje=? AND KampNr=?";
                            Kom6.Parameters.AddWithValue("@Pulje", Pulje);
                            Kom6.Parameters.AddWithValue("@KampNr", pdag);
                            Kom6.ExecuteNonQuery();

                        }

                        if (pdag >= 49 && pdag <= 96)
                        {
                            string kTid;
                            kTid = E_KampTid[pdag - 48].Ny_KampTid.ToString();
                            Kom6.CommandText = "Update KampOppsett_FlereBaner SET Dag=2, KampTid=? Where Pulje=? AND KampNr=?";
                            Kom6.Parameters.AddWithValue("@KampTid", kTid);
                            Kom6.Parameters.AddWithValue("@Pulje", Pulje);
                            Kom6.Parameters.AddWithValue("@KampNr", pdag);
                            Kom6.ExecuteNonQuery();


                        }

                        if (pdag >= 97 && pdag <= 144)
                        {
                            string kTid;

                            kTid = E_KampTid[pdag - 96].Ny_KampTid.ToString();
                            Kom6.CommandText = "Update KampOppsett_FlereBaner SET Dag=3, KampTid=? Where Pulje=? AND KampNr=?";
                            Kom6.Parameters.AddWithValue("@KampTid", kTid);
                            Kom6.Parameters.AddWithValue("@Pulje", Pulje);
                            Kom6.Parameters.AddWithValue("@KampNr", pdag);
                            Kom6.ExecuteNonQuery();

                        }

                        if (pdag >= 145 && pdag <= 190)
                        {
                            string kTid;

                            kTid = E_KampTid[pdag - 144].Ny_KampTid.ToString();
                            Kom6.CommandText = "Update KampOppsett_FlereBaner SET Dag=4, KampTid=? Where Pulje=? AND KampNr=?";
                            Kom6.Parameters.AddWithValue("@KampTid", kTid);
                            Kom6.Parameters.AddWithValue("@Pulje", Pulje);
                            Kom6.Parameters.AddWithValue("@KampNr", pdag);
                            Kom6.ExecuteNonQuery();

                        }
                    }
                    catch (Exception hh)
                    {
                        MessageBox.Show(hh.Message + " Noe gikk visst galt ved oppdatering av kampoppsett!!",
                            "Kampoppsett 20 lag", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }

                Conn2.Close();
            }

            // On-screen output happens only when Opsjon_KO is "Skjerm". Nytt_Kampoppsett is set,
            // then the Vis_KampOppsett view for the team count is shown. With any other value the
            // method ends with the rows written and nothing displayed.
            if (Opsjon_KO.Equals("Skjerm"))
            {
                Nytt_Kampoppsett = true;
                if (TeamCount == 14)
                {
                    Vis_KampOppsett_14();
                }

                if (TeamCount == 15)
                {
                    Vis_KampOppsett_15();
                }

                if (TeamCount == 16)
                {
                    Vis_KampOppsett_16();
                }

                if (TeamCount == 17)
                {
                    Vis_KampOppsett_17();
                }

                if (TeamCount == 18)
                {
                    Vis_KampOppsett_18();
                }

                if (TeamCount == 19)
                {
                    Vis_KampOppsett_19();
                }

                if (TeamCount == 20)
                {
                    Vis_KampOppsett_20();
                }

                // Beregn_KamperPerDag4(1) runs both before and after listView26 is rebuilt. The
                // list is cleared first, so PopulateListView26 fills an empty view instead of
                // appending to the old one.
                Beregn_KamperPerDag4(1);
                listView26.Clear();
                PopulateListView26();
                Beregn_KamperPerDag4(1);
                this.Cursor = Cursors.Default;
            }
        }

    }
}
