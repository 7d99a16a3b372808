/*
 * Builds the fixed list of ranking classes in the Ranking_KlData table and checks whether the
 * player count fits the chosen number of pools. Initier_RankingLister opens a connection with the
 * form's Connectionstring and counts the rows already in the table. If the count is exactly 29, it
 * leaves the table as it is. Otherwise it deletes every row and inserts classes 1 to 29 with their
 * game type, class type and name. Sjekk_AntallSpiller_AntallPuljer reads the player count from
 * ListView20 into Ant_Rank_Spillere and compares it with Ant_Rank_Puljer. It only reports a
 * mismatch in a message box.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace SolvaNix
{
    public partial class Form1 : System.Windows.Forms.Form
    {

        // metode for å initier og anvende  Ranking_KlData -tabell i SekBase.mdb
        public void Initier_RankingLister()
        {
            // Overflyttingsbilde
            ComboBox6.Visible = true;
            // ComboBox6 is shown and 9 to 12 are hidden before any database work, so the controls
            // switch even when the table needs no rebuild.
            ComboBox9.Visible = false;
            ComboBox10.Visible = false;
            ComboBox11.Visible = false;
            ComboBox12.Visible = false;
            string Spilltype = "";
            string Klassetype = "";
            string KlasseNavn = "";
            int KlasseNr = 0;
            // Spilloppsett and Tiebreak are never changed in the loop, so every inserted row gets
            // a single-space SpillOpsjon and TieBreak false.
            string Spilloppsett = " ";
            bool Tiebreak = false;
            // i first counts the existing rows, then is reset and reused as the class number of
            // each row to insert.
            int i = 0;
            // ny ranking
            OleDbConnection conn = new OleDbConnection(Connectionstring);
            conn.Open();
            OleDbCommand objSelect5 = conn.CreateCommand();
            objSelect5.CommandText = "SELECT * from Ranking_KlData";
            // hent verdier fra Databasen
            OleDbDataReader objRead5 = objSelect5.ExecuteReader(CommandBehavior.Default);
            // Every row is read only to count it; no field is used.
            while (objRead5.Read())
            {
                i += 1;
            }

            // The reader is closed before the same connection and command run the delete and the
            // inserts.
            objRead5.Close();
            // Exactly 29 rows means the setup is finished and the table is left untouched. Any
            // other count, including 0 or 30, wipes the table and rebuilds all 29 rows.
            if ((i == 29))
            {
                // Do nothing - allerede satt opp
            }
            else
            {
                // ifm Konkurranseoppsett for Boccia og curling:
                // --sletter innholdet i Ranking_KLData:
                try
                {
                    OleDbCommand objSelect111 = conn.CreateCommand();
                    // Removes every row, so the rebuild starts from an empty table.
                    objSelect111.CommandText = "Delete * from Ranking_KlData";
                    objSelect111.ExecuteNonQuery();
                }
                catch
                {
                    // After a failed delete the message is shown and the inserts still run, so the
                    // new rows are added to whatever remained.
                    MessageBox.Show("Noe gikk feil ifm sletting av Rankinglister!!", "Sletter...Rankinglister", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                i = 1;
                // Runs for i = 1 through 29, with one insert per pass.
                while (i < 30)
                {
                    KlasseNr = i;
                    // The ranges set the type pair: 1–10 BOCCIA/SENIOR, 11–20 BOCCIA/JUNIOR, 21–24
                    // CURLING/HERRER, 25–28 CURLING/DAMER and 29 CURLING/JUNIOR. For example, i =
                    // 23 only matches the 21–24 check and gets the name "23. Klasse 3".
                    if (i <= 10)
                    {
                        Spilltype = "BOCCIA";
                        Klassetype = "SENIOR";
                        Tiebreak = false;
                    }

                    if (i > 10)
                    {
                        if (i <= 20)
                        {
                            Spilltype = "BOCCIA";
                            Klassetype = "JUNIOR";
                            Tiebreak = false;
                        }
                    }

                    if (i > 20)
                    {
                        if (i <= 24)
                        {
                            Spilltype = "CURLING";
                            Klassetype = "HERRER";
                            Tiebreak = false;
                        }
                    }

                    if (i > 24)
                    {
                        if (i <= 28)
                        {
                            Spilltype = "CURLING";
                            Klassetype = "DAMER";
                            Tiebreak = false;
                        }
                    }

                    if ((i == 29))
                    {
                        Spilltype = "CURLING";
                        Klassetype = "JUNIOR";
                        Tiebreak = false;
                    }

                    // Each name starts with its class number and a dot. The code after this chain
                    // cuts that prefix off before storing the name.
                    if ((i == 1))
                    {
                        KlasseNavn = "1. Klasse 1 (BC1)";
                    }

                    if ((i == 2))
                    {
                        KlasseNavn = "2. Klasse 1 (BC2)";
                    }

                    if ((i == 3))
                    {
                        KlasseNavn = "3. Klasse 1 Renne (BC3)";
                    }

                    if ((i == 4))
                    {
                        KlasseNavn = "4. Klasse 1 (BC4)";
                    }

                    if ((i == 5))
                    {
                        KlasseNavn = "5. Klasse 2";
                    }

                    if ((i == 6))
                    {
                        KlasseNavn = "6. Klasse 3";
                    }

                    if ((i == 7))
                    {
                        KlasseNavn = "7. Klasse 3 S";
                    }

                    if ((i == 8))
                    {
                        KlasseNavn = "8. Klasse 4";
                    }

                    if ((i == 9))
                    {
                        KlasseNavn = "9. Klasse 5";
                    }

                    if ((i == 10))
                    {
                        KlasseNavn = "10. Klasse Åpen";
                    }

                    if ((i == 11))
                    {
                        KlasseNavn = "11. Klasse 1 (BC1)";
                    }

                    if ((i == 12))
                    {
                        KlasseNavn = "12. Klasse 1 (BC2)";
                    }

                    if ((i == 13))
                    {
                        KlasseNavn = "13. Klasse 1 Renne (BC3)";
                    }

                    if ((i == 14))
                    {
                        KlasseNavn = "14. Klasse 1 (BC4)";
                    }

                    if ((i == 15))
                    {
                        KlasseNavn = "15. Klasse 2";
                    }

                    if ((i == 16))
                    {
                        KlasseNavn = "16. Klasse 3";
                    }

                    if ((i == 17))
                    {
                        KlasseNavn = "17. Klasse 3 S";
                    }

                    if ((i == 18))
                    {
                        KlasseNavn = "18. Klasse 4";
                    }

                    if ((i == 19))
                    {
                        KlasseNavn = "19. Klasse 5";
                    }

                    if ((i == 20))
                    {
                        KlasseNavn = "20. Klasse Åpen";
                    }

                    if ((i == 21))
                    {
                        KlasseNavn = "21. Klasse 1";
                    }

                    if ((i == 22))
                    {
                        KlasseNavn = "22. Klasse 2";
                    }

                    if ((i == 23))
                    {
                        KlasseNavn = "23. Klasse 3";
                    }

                    if ((i == 24))
                    {
                        KlasseNavn = "24. Klasse Åpen";
                    }

                    if ((i == 25))
                    {
                        KlasseNavn = "25. Klasse 1";
                    }

                    if ((i == 26))
                    {
                        KlasseNavn = "26. Klasse 2";
                    }

                    if ((i == 27))
                    {
                        KlasseNavn = "27. Klasse 3";
                    }

                    if ((i == 28))
                    {
                        KlasseNavn = "28. Klasse Åpen";
                    }

                    if ((i == 29))
                    {
                        KlasseNavn = "29. Klasse Junior";
                    }

                    if ((i == 30))
                    {
                        KlasseNavn = "30. Klasse 2";
                    }

                    if ((i == 31))
                    {
                        KlasseNavn = "31. Klasse 3";
                    }

                    if ((i == 32))
                    {
                        KlasseNavn = "32. Klasse Åpen Damer";
                    }

                    // pusher Nr og Punkt ut av sorterings-parameter (NR. xx.)
                    if ((i == 33))
                    {
                        KlasseNavn = "33. Klasse Junior";
                    }

                    // The stored name is the rightmost Length − Start − 2 characters. For "1.
                    // Klasse 1 (BC1)", which has 17 characters, Instr reporting the dot at 1 gives
                    // 17 − 1 − 2 = 14, which is exactly "Klasse 1 (BC1)".
                    int Start_klasseNavn = Instr(0, KlasseNavn, ".", 1);
                    int Lengde_klasseNavn = KlasseNavn.Length;
                    string Ranking_KLasseNavn = StrRight(KlasseNavn, Lengde_klasseNavn - Start_klasseNavn - 2);
                    try
                    {
                        // OleDb binds the ? markers by position and ignores parameter names, so
                        // the order of the AddWithValue calls must match the column list.
                        objSelect5.CommandText = "Insert into Ranking_KlData (KlasseNr,TypeSpill, KlasseType, KlasseNavn, SpillOpsjon, TieBreak) " + "VALUES (?, ?, ?, ?, ?, ?)";
                        // The same command is reused for every row, so without this clear the
                        // parameters from earlier passes would pile up on the command.
                        objSelect5.Parameters.Clear();
                        objSelect5.Parameters.AddWithValue("@KlasseNr", KlasseNr);
                        objSelect5.Parameters.AddWithValue("@TypeSpill", Spilltype);
                        objSelect5.Parameters.AddWithValue("@KlasseType", Klassetype);
                        objSelect5.Parameters.AddWithValue("@KlasseNavn", Ranking_KLasseNavn);
                        objSelect5.Parameters.AddWithValue("@SpillOpsjon", Spilloppsett);
                        objSelect5.Parameters.AddWithValue("@TieBreak", Tiebreak);
                        objSelect5.ExecuteNonQuery();
                    }
                    catch
                    {
                        // A failed insert is reported for that row and the loop moves on. A bad
                        // table can therefore raise several messages and leave fewer than 29 rows,
                        // and the next call then sees a count other than 29 and rebuilds.
                        MessageBox.Show("Det oppstod en feil ifm oppdatering Rankinglister", "Ranking", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    // Advancing i here is what ends the loop after class 29.
                    i += 1;
                }
            }
        }

        //    metode som sjekker om antallSpiller og puljeAntall passer sammen
        public void Sjekk_AntallSpiller_AntallPuljer()
        {
            // The player count is taken fresh from ListView20 on each call and stored in the
            // shared field for other code to use.
            Ant_Rank_Spillere = ListView20.Items.Count;
            // This is integer division, so 9 players in 2 pools gives 4.
            int Sjekk_AntRspPrPulje = Ant_Rank_Spillere / Ant_Rank_Puljer;
            // With two pools, every player count is accepted without any message.
            if (Ant_Rank_Puljer.Equals(2))
            {
                return;
            }

            // For any other pool count, only the even totals 4 to 18 pass silently. For example, 3
            // pools with 12 players gives no message, while 3 pools with 9 players shows the
            // warning.
            if (Ant_Rank_Spillere.Equals(4))
            {
            }
            else
            {
                if (Ant_Rank_Spillere.Equals(6))
                {
                }
                else
                {
                    if (Ant_Rank_Spillere.Equals(8))
                    {
                    }
                    else
                    {
                        if (Ant_Rank_Spillere.Equals(10))
                        {
                        }
                        else
                        {
                            if (Ant_Rank_Spillere.Equals(12))
                            {
                            }
                            else
                            {
                                if (Ant_Rank_Spillere.Equals(14))
                                {
                                }
                                else
                                {
                                    if (Ant_Rank_Spillere.Equals(16))
                                    {
                                    }
                                    else
                                    {
                                        if (Ant_Rank_Spillere.Equals(18))
                                        {
                                        }
                                        else
                                        {
                                            // The message is the only signal of a mismatch. The
                                            // method returns nothing and changes neither the
                                            // player count nor the pool count.
                                            MessageBox.Show("Antall spillere passer ikke med antall puljer som er valgt!", "Overflytting av spillere", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
