/*
 * Builds the fixture rows for a pool of 11 teams, where 55 matches means each pair meets once. It
 * reads team 11 and teams 1 to 10 of the current Pulje from the SerieTabell table through OleDb.
 * It writes them into slots 46 to 55 of the shared KampRekke array, one match between team 11 and
 * each other team. Depending on Antall_Baner it then exchanges some of those slots with lower ones
 * to change the playing order, numbers slots 1 to 55 in their final order and hands over to
 * Kamp_rekke_X. Connectionstring, Pulje, Antall_Baner and KampRekke are Form1 state that must be
 * set before the call.
 */
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

namespace SolvaNix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Slots 1 to 45 are not given teams here, but they are moved and numbered, so whatever
        /// they hold beforehand takes part in the reordering. KampRekke needs at least 100 slots,
        /// because slot 99 is used as the swap buffer.
        /// </summary>
        public void Kamp_Rekke_11()
        {
            OleDbConnection Myconnection;
            OleDbCommand MyCommand;
            OleDbDataReader MyReader;
            // One connection serves all eleven queries below.
            Myconnection = new OleDbConnection(Connectionstring);
            Myconnection.Open();
            MyCommand = Myconnection.CreateCommand();
            // OleDb binds ? placeholders by position, so the name given to the parameter below
            // plays no part in matching; the team number 11 is written into the SQL text.
            MyCommand.CommandText = "Select Lag, Nr from SerieTabell where Pulje=? And Nr=11";
            MyCommand.Parameters.AddWithValue("@Pulje", Pulje);
            MyReader = MyCommand.ExecuteReader(CommandBehavior.Default);
            // If team 11 is not found, everything else is skipped: no slot is filled, nothing is
            // reordered or numbered, and Kamp_rekke_X is not called.
            if (MyReader.HasRows)
            {
                // Only the first row is read, so extra rows with the same Pulje and Nr are
                // ignored.
                MyReader.Read();
                // Team 11 goes into all ten of its matches in a pattern of two away, two home:
                // away in 46, 47, 50, 51, 54 and 55, home in 48, 49, 52 and 53. int.Parse throws
                // if Nr does not hold an integer.
                KampRekke[46].AwayTeam = MyReader["Lag"].ToString();
                KampRekke[46].AwayTeamNumber = int.Parse(MyReader["Nr"].ToString());
                KampRekke[47].AwayTeam = MyReader["Lag"].ToString();
                KampRekke[47].AwayTeamNumber = int.Parse(MyReader["Nr"].ToString());
                KampRekke[48].HomeTeam = MyReader["Lag"].ToString();
                KampRekke[48].HomeTeamNumber = int.Parse(MyReader["Nr"].ToString());
                KampRekke[49].HomeTeam = MyReader["Lag"].ToString();
                KampRekke[49].HomeTeamNumber = int.Parse(MyReader["Nr"].ToString());
                KampRekke[50].AwayTeam = MyReader["Lag"].ToString();
                KampRekke[50].AwayTeamNumber = int.Parse(MyReader["Nr"].ToString());
                KampRekke[51].AwayTeam = MyReader["Lag"].ToString();
                KampRekke[51].AwayTeamNumber = int.Parse(MyReader["Nr"].ToString());
                KampRekke[52].HomeTeam = MyReader["Lag"].ToString();
                KampRekke[52].HomeTeamNumber = int.Parse(MyReader["Nr"].ToString());
                KampRekke[53].HomeTeam = MyReader["Lag"].ToString();
                KampRekke[53].HomeTeamNumber = int.Parse(MyReader["Nr"].ToString());
                KampRekke[54].AwayTeam = MyReader["Lag"].ToString();
                KampRekke[54].AwayTeamNumber = int.Parse(MyReader["Nr"].ToString());
                KampRekke[55].AwayTeam = MyReader["Lag"].ToString();
                KampRekke[55].AwayTeamNumber = int.Parse(MyReader["Nr"].ToString());
                MyReader.Close();
                // Each of the ten following queries fetches team k, for k = 1 to 10, and puts it
                // into slot 45 + k on the side team 11 left free. For example, team 3 goes to slot
                // 48 as away team because team 11 is home there. A team with no row leaves that
                // side of its slot as it was.
                MyCommand = Myconnection.CreateCommand();
                MyCommand.CommandText = "Select Lag, Nr from SerieTabell where Pulje=? And Nr=1";
                MyCommand.Parameters.AddWithValue("@Pulje", Pulje);
                MyReader = MyCommand.ExecuteReader(CommandBehavior.Default);
                if (MyReader.HasRows)
                {
                    MyReader.Read();
                    KampRekke[46].HomeTeam = MyReader["Lag"].ToString();
                    KampRekke[46].HomeTeamNumber = int.Parse(MyReader["Nr"].ToString());
                    MyReader.Close();
                }
                MyCommand = Myconnection.CreateCommand();
                MyCommand.CommandText = "Select Lag, Nr from SerieTabell where Pulje=? And Nr=2";
                MyCommand.Parameters.AddWithValue("@Pulje", Pulje);
                MyReader = MyCommand.ExecuteReader(CommandBehavior.Default);
                if (MyReader.HasRows)
                {
                    MyReader.Read();
                    KampRekke[47].HomeTeam = MyReader["Lag"].ToString();
                    KampRekke[47].HomeTeamNumber = int.Parse(MyReader["Nr"].ToString());
                    MyReader.Close();
                }
                MyCommand = Myconnection.CreateCommand();
                MyCommand.CommandText = "Select Lag, Nr from SerieTabell where Pulje=? And Nr=3";
                MyCommand.Parameters.AddWithValue("@Pulje", Pulje);
                MyReader = MyCommand.ExecuteReader(CommandBehavior.Default);
                if (MyReader.HasRows)
                {
                    MyReader.Read();
                    KampRekke[48].AwayTeam = MyReader["Lag"].ToString();
                    KampRekke[48].AwayTeamNumber = int.Parse(MyReader["Nr"].ToString());
                    MyReader.Close();
                }
                MyCommand = Myconnection.CreateCommand();
                MyCommand.CommandText = "Select Lag, Nr from SerieTabell where Pulje=? And Nr=4";
                MyCommand.Parameters.AddWithValue("@Pulje", Pulje);
                MyReader = MyCommand.ExecuteReader(CommandBehavior.Default);
                if (MyReader.HasRows)
                {
                    MyReader.Read();
                    KampRekke[49].AwayTeam = MyReader["Lag"].ToString();
                    KampRekke[49].AwayTeamNumber = int.Parse(MyReader["Nr"].ToString());
                    MyReader.Close();
                }
                MyCommand = Myconnection.CreateCommand();
                MyCommand.CommandText = "Select Lag, Nr from SerieTabell where Pulje=? And Nr=5";
                MyCommand.Parameters.AddWithValue("@Pulje", Pulje);
                MyReader = MyCommand.ExecuteReader(CommandBehavior.Default);
                if (MyReader.HasRows)
                {
                    MyReader.Read();
                    KampRekke[50].HomeTeam = MyReader["Lag"].ToString();
                    KampRekke[50].HomeTeamNumber = int.Parse(MyReader["Nr"].ToString());
                    MyReader.Close();
                }
                MyCommand = Myconnection.CreateCommand();
                MyCommand.CommandText = "Select Lag, Nr from SerieTabell where Pulje=? And Nr=6";
                MyCommand.Parameters.AddWithValue("@Pulje", Pulje);
                MyReader = MyCommand.ExecuteReader(CommandBehavior.Default);
                if (MyReader.HasRows)
                {
                    MyReader.Read();
                    KampRekke[51].HomeTeam = MyReader["Lag"].ToString();
                    KampRekke[51].HomeTeamNumber = int.Parse(MyReader["Nr"].ToString());
                    MyReader.Close();
                }
                MyCommand = Myconnection.CreateCommand();
                MyCommand.CommandText = "Select Lag, Nr from SerieTabell where Pulje=? And Nr=7";
                MyCommand.Parameters.AddWithValue("@Pulje", Pulje);
                MyReader = MyCommand.ExecuteReader(CommandBehavior.Default);
                if (MyReader.HasRows)
                {
                    MyReader.Read();
                    KampRekke[52].AwayTeam = MyReader["Lag"].ToString();
                    KampRekke[52].AwayTeamNumber = int.Parse(MyReader["Nr"].ToString());
                    MyReader.Close();
                }
                MyCommand = Myconnection.CreateCommand();
                MyCommand.CommandText = "Select Lag, Nr from SerieTabell where Pulje=? And Nr=8";
                MyCommand.Parameters.AddWithValue("@Pulje", Pulje);
                MyReader = MyCommand.ExecuteReader(CommandBehavior.Default);
                if (MyReader.HasRows)
                {
                    MyReader.Read();
                    KampRekke[53].AwayTeam = MyReader["Lag"].ToString();
                    KampRekke[53].AwayTeamNumber = int.Parse(MyReader["Nr"].ToString());
                    MyReader.Close();
                }
                MyCommand = Myconnection.CreateCommand();
                MyCommand.CommandText = "Select Lag, Nr from SerieTabell where Pulje=? And Nr=9";
                MyCommand.Parameters.AddWithValue("@Pulje", Pulje);
                MyReader = MyCommand.ExecuteReader(CommandBehavior.Default);
                if (MyReader.HasRows)
                {
                    MyReader.Read();
                    KampRekke[54].HomeTeam = MyReader["Lag"].ToString();
                    KampRekke[54].HomeTeamNumber = int.Parse(MyReader["Nr"].ToString());
                    MyReader.Close();
                }
                MyCommand = Myconnection.CreateCommand();
                MyCommand.CommandText = "Select Lag, Nr from SerieTabell where Pulje=? And Nr=10";
                MyCommand.Parameters.AddWithValue("@Pulje", Pulje);
                MyReader = MyCommand.ExecuteReader(CommandBehavior.Default);
                if (MyReader.HasRows)
                {
                    MyReader.Read();
                    KampRekke[55].HomeTeam = MyReader["Lag"].ToString();
                    KampRekke[55].HomeTeamNumber = int.Parse(MyReader["Nr"].ToString());
                    MyReader.Close();
                }
                // The remaining steps work only on the in-memory array.
                Myconnection.Close();
                // Each branch reorders the matches for the number of courts by exchanging two
                // slots in three steps through slot 99. Slot 99 is overwritten and ends holding
                // the same entry as the second slot of the last swap. Swaps run in sequence, so a
                // slot touched twice ends up in a rotation rather than a plain exchange. Values of
                // Antall_Baner outside 2 to 6 leave the order unchanged.
                if (Antall_Baner == 2)  // spiller på 2 baner
                {
                    // Exchanges slot 5 with slot 49, which holds team 11 at home against team 4.
                    KampRekke[99] = KampRekke[5];
                    KampRekke[5] = KampRekke[49];
                    KampRekke[49] = KampRekke[99];

                    KampRekke[99] = KampRekke[2];
                    KampRekke[2] = KampRekke[47];
                    KampRekke[47] = KampRekke[99];

                    KampRekke[99] = KampRekke[51];
                    KampRekke[51] = KampRekke[15];
                    KampRekke[15] = KampRekke[99];

                    KampRekke[99] = KampRekke[52];
                    KampRekke[52] = KampRekke[11];
                    KampRekke[11] = KampRekke[99];

                    KampRekke[99] = KampRekke[53];
                    KampRekke[53] = KampRekke[13];
                    KampRekke[13] = KampRekke[99];

                    // Slot 47 already holds the original slot 2 entry, which this step moves on to
                    // 45. In total, the original 47 ends up in 2, the original 2 in 45 and the
                    // original 45 in 47.
                    KampRekke[99] = KampRekke[45];
                    KampRekke[45] = KampRekke[47];
                    KampRekke[47] = KampRekke[99];

                    // Together with the earlier swaps of 51 with 15 and 53 with 13, the original
                    // 51 ends up in 15, 15 in 53, 53 in 13 and 13 in 51.
                    KampRekke[99] = KampRekke[53];
                    KampRekke[53] = KampRekke[51];
                    KampRekke[51] = KampRekke[99];
                }
                else
                    if (Antall_Baner == 3)  // spiller på 3 baner
                    {
                        // For 3 courts, slots 47 and 46 are moved first. Slot 7 is visited again
                        // at the end.
                        KampRekke[99] = KampRekke[4];
                        KampRekke[4] = KampRekke[47];
                        KampRekke[47] = KampRekke[99];

                        KampRekke[99] = KampRekke[7];
                        KampRekke[7] = KampRekke[46];
                        KampRekke[46] = KampRekke[99];

                        KampRekke[99] = KampRekke[51];
                        KampRekke[51] = KampRekke[15];
                        KampRekke[15] = KampRekke[99];

                        KampRekke[99] = KampRekke[50];
                        KampRekke[50] = KampRekke[8];
                        KampRekke[8] = KampRekke[99];

                        KampRekke[99] = KampRekke[19];
                        KampRekke[19] = KampRekke[52];
                        KampRekke[52] = KampRekke[99];

                        KampRekke[99] = KampRekke[26];
                        KampRekke[26] = KampRekke[53];
                        KampRekke[53] = KampRekke[99];

                        // Slot 7 holds the original 46 at this point, so the original 46 ends up
                        // in 37, the original 37 in 7 and the original 7 in 46.
                        KampRekke[99] = KampRekke[37];
                        KampRekke[37] = KampRekke[7];
                        KampRekke[7] = KampRekke[99];
                    }

                    else
                        if (Antall_Baner == 4)  // spiller på 4 banar
                        {
                            // For 4 courts, slots 46, 52, 51, 21 and 50 are each swapped twice, so
                            // several of these exchanges chain into rotations.
                            KampRekke[99] = KampRekke[13];
                            KampRekke[13] = KampRekke[46];
                            KampRekke[46] = KampRekke[99];

                            KampRekke[99] = KampRekke[25];
                            KampRekke[25] = KampRekke[48];
                            KampRekke[48] = KampRekke[99];

                            KampRekke[99] = KampRekke[52];
                            KampRekke[52] = KampRekke[5];
                            KampRekke[5] = KampRekke[99];

                            KampRekke[99] = KampRekke[51];
                            KampRekke[51] = KampRekke[35];
                            KampRekke[35] = KampRekke[99];

                            KampRekke[99] = KampRekke[21];
                            KampRekke[21] = KampRekke[49];
                            KampRekke[49] = KampRekke[99];

                            KampRekke[99] = KampRekke[1];
                            KampRekke[1] = KampRekke[53];
                            KampRekke[53] = KampRekke[99];

                            KampRekke[99] = KampRekke[18];
                            KampRekke[18] = KampRekke[54];
                            KampRekke[54] = KampRekke[99];

                            // Slot 52 already holds the original 5, so the original 52 ends up in
                            // 5, the original 5 in 2 and the original 2 in 52.
                            KampRekke[99] = KampRekke[2];
                            KampRekke[2] = KampRekke[52];
                            KampRekke[52] = KampRekke[99];

                            // After the earlier 21 and 49 swap, this step and the later swap of 10
                            // with 50 chain together. The original 21 ends up in 49, 50 in 21, 49
                            // in 10 and 10 in 50.
                            KampRekke[99] = KampRekke[21];
                            KampRekke[21] = KampRekke[50];
                            KampRekke[50] = KampRekke[99];

                            // Together with the earlier swaps of 13 with 46 and 51 with 35, the
                            // original 46 ends up in 13, 13 in 51, 51 in 35 and 35 in 46.
                            KampRekke[99] = KampRekke[46];
                            KampRekke[46] = KampRekke[51];
                            KampRekke[51] = KampRekke[99];

                            KampRekke[99] = KampRekke[10];
                            KampRekke[10] = KampRekke[50];
                            KampRekke[50] = KampRekke[99];

                        }
                        else
                            if (Antall_Baner == 5)  // spiller på 5 baner
                            {
                                // For 5 courts no slot is swapped twice, so each step is a plain
                                // exchange, and slots 47 and 54 keep their place.
                                KampRekke[99] = KampRekke[6];
                                KampRekke[6] = KampRekke[46];
                                KampRekke[46] = KampRekke[99];

                                KampRekke[99] = KampRekke[5];
                                KampRekke[5] = KampRekke[48];
                                KampRekke[48] = KampRekke[99];

                                KampRekke[99] = KampRekke[50];
                                KampRekke[50] = KampRekke[21];
                                KampRekke[21] = KampRekke[99];

                                KampRekke[99] = KampRekke[49];
                                KampRekke[49] = KampRekke[44];
                                KampRekke[44] = KampRekke[99];

                                KampRekke[99] = KampRekke[15];
                                KampRekke[15] = KampRekke[53];
                                KampRekke[53] = KampRekke[99];

                                KampRekke[99] = KampRekke[22];
                                KampRekke[22] = KampRekke[51];
                                KampRekke[51] = KampRekke[99];

                                KampRekke[99] = KampRekke[29];
                                KampRekke[29] = KampRekke[52];
                                KampRekke[52] = KampRekke[99];

                                KampRekke[99] = KampRekke[39];
                                KampRekke[39] = KampRekke[55];
                                KampRekke[55] = KampRekke[99];

                            }
                            else
                                if (Antall_Baner == 6)  // spiller på 6 baner
                                {
                                    // The message only informs. The order stays unchanged, but the
                                    // matches are still numbered and Kamp_rekke_X is still called.
                                    MessageBox.Show("Kampoppsett på 6 baner er ikke tilgjengelig for 11 lag i puljen!");
                                }
                // Numbers follow slot positions after reordering, so a moved match takes the
                // number of its new slot. For example, with 2 courts the match between team 11 and
                // team 4 moves from slot 49 and becomes match 5. Slot 99 is not numbered.
                for (int i = 1; i <= 55; i++)
                    KampRekke[i].MatchNumber = i;
                // Runs after numbering, on the reordered array.
                Kamp_rekke_X();
            }
        }
    }
}
