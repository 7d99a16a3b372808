/*
 * Fills the KampRekke slots that involve teams 11 to 14 from SerieTabell rows of the current
 * Pulje, then reorders the whole array, with further swaps chosen by Antall_Baner. Fourteen
 * queries on one OleDb connection each read one row by Nr and copy its Lag and Nr into fixed home
 * or away sides of slots 46 to 91. After the connection closes, a stride loop and fixed three-step
 * swaps move whole elements through scratch slots 0 and 99. MatchNumber is stamped between the
 * base reordering and the Antall_Baner swaps. Kamp_rekke_X runs last, on the final order.
 */
using System.Data.OleDb;

namespace SolvaNix
{
    public partial class Form1
    {
        /// <summary>
        /// Requires KampRekke to have at least 100 elements, because indexes 0 and 99 are swap
        /// scratch. The queries write only slots 46 to 91, so slots 1 to 45 go into the reordering
        /// as they already are. Those 46 slots are every pairing that involves teams 11 to 14: 40
        /// against teams 1 to 10 and 6 among themselves (86 to 91). Added to the other 45, that
        /// gives 91, the number of pairs among 14 teams. Nothing is caught here, so a failed open,
        /// query or parse leaves the array partly filled and skips the reordering and Kamp_rekke_X.
        /// </summary>
        public void Kamp_Rekke_14()
        {
            // One connection serves all fourteen queries. Its using block ends before the
            // reordering, so the connection is closed before any element is moved.
            using (var conn = new OleDbConnection(Connectionstring))
            {
                // A failure to open throws before any slot has been changed.
                conn.Open();

                using (var cmd = conn.CreateCommand())
                {
                    // Team 10 + k (k = 1 to 4) meets team j (1 to 10) in slot 41 + 4j + k; for
                    // example, team 12 against team 5 is slot 63. Team 11 takes the away side
                    // against teams 1 to 4 and 9 to 10, and the home side against 5 to 8. The
                    // order of the fourteen queries does not change the result, since each side of
                    // each slot 46 to 91 is written by exactly one of them.
                    cmd.CommandText = "Select * from SerieTabell where Pulje=? And Nr=11";
                    // OleDb binds parameters by position, so the "?" name is only a label. The
                    // value fills the single ? in the text, and its type is inferred from the
                    // runtime value of Pulje.
                    cmd.Parameters.AddWithValue("?", Pulje);
                    using (var rdr = cmd.ExecuteReader(System.Data.CommandBehavior.Default))
                    {
                        // The single Read is guarded by HasRows. With no matching row, the slots
                        // below keep what they held; when several rows share this Pulje and Nr,
                        // only the first one returned is used.
                        if (rdr.HasRows)
                        {
                            rdr.Read();
                            // Nr is taken from the row rather than written as a constant, so it
                            // carries whatever the table stores for the matched row. int.Parse
                            // throws a FormatException if that text is not an integer. A NULL Lag
                            // becomes an empty name, as DBNull.ToString returns an empty string.
                            KampRekke[46].AwayTeam = rdr["Lag"].ToString(); KampRekke[46].AwayTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[50].AwayTeam = rdr["Lag"].ToString(); KampRekke[50].AwayTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[54].AwayTeam = rdr["Lag"].ToString(); KampRekke[54].AwayTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[58].AwayTeam = rdr["Lag"].ToString(); KampRekke[58].AwayTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[62].HomeTeam = rdr["Lag"].ToString(); KampRekke[62].HomeTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[66].HomeTeam = rdr["Lag"].ToString(); KampRekke[66].HomeTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[70].HomeTeam = rdr["Lag"].ToString(); KampRekke[70].HomeTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[74].HomeTeam = rdr["Lag"].ToString(); KampRekke[74].HomeTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[78].AwayTeam = rdr["Lag"].ToString(); KampRekke[78].AwayTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[82].AwayTeam = rdr["Lag"].ToString(); KampRekke[82].AwayTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[86].AwayTeam = rdr["Lag"].ToString(); KampRekke[86].AwayTeamNumber = int.Parse(rdr["Nr"].ToString());
                            // Slots 86 and 87 are team 11's away matches against teams 12 and 13,
                            // and 88 is its home match against team 14. The other sides of these
                            // slots are filled by the later queries.
                            KampRekke[87].AwayTeam = rdr["Lag"].ToString(); KampRekke[87].AwayTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[88].HomeTeam = rdr["Lag"].ToString(); KampRekke[88].HomeTeamNumber = int.Parse(rdr["Nr"].ToString());
                        }
                    }
                }

                using (var cmd = conn.CreateCommand())
                {
                    // Team 12 follows the same pattern shifted by one slot (47, 51, … 83). It is
                    // then away in 89 and 90 against teams 13 and 14, and home in 86 against team
                    // 11.
                    cmd.CommandText = "Select * from SerieTabell where Pulje=? And Nr=12";
                    cmd.Parameters.AddWithValue("?", Pulje);
                    using (var rdr = cmd.ExecuteReader(System.Data.CommandBehavior.Default))
                    {
                        if (rdr.HasRows)
                        {
                            rdr.Read();
                            KampRekke[47].AwayTeam = rdr["Lag"].ToString(); KampRekke[47].AwayTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[51].AwayTeam = rdr["Lag"].ToString(); KampRekke[51].AwayTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[55].AwayTeam = rdr["Lag"].ToString(); KampRekke[55].AwayTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[59].AwayTeam = rdr["Lag"].ToString(); KampRekke[59].AwayTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[63].HomeTeam = rdr["Lag"].ToString(); KampRekke[63].HomeTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[67].HomeTeam = rdr["Lag"].ToString(); KampRekke[67].HomeTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[71].HomeTeam = rdr["Lag"].ToString(); KampRekke[71].HomeTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[75].HomeTeam = rdr["Lag"].ToString(); KampRekke[75].HomeTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[79].AwayTeam = rdr["Lag"].ToString(); KampRekke[79].AwayTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[83].AwayTeam = rdr["Lag"].ToString(); KampRekke[83].AwayTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[89].AwayTeam = rdr["Lag"].ToString(); KampRekke[89].AwayTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[90].AwayTeam = rdr["Lag"].ToString(); KampRekke[90].AwayTeamNumber = int.Parse(rdr["Nr"].ToString());
                            // This home side of slot 86 pairs with the away side team 11 wrote
                            // there in the previous query.
                            KampRekke[86].HomeTeam = rdr["Lag"].ToString(); KampRekke[86].HomeTeamNumber = int.Parse(rdr["Nr"].ToString());
                        }
                    }
                }

                using (var cmd = conn.CreateCommand())
                {
                    // Team 13 uses the slots shifted by two (48 … 84). It is home in all three of
                    // its matches against the other teams from 11 to 14: 91, 87 and 89.
                    cmd.CommandText = "Select * from SerieTabell where Pulje=? And Nr=13";
                    cmd.Parameters.AddWithValue("?", Pulje);
                    using (var rdr = cmd.ExecuteReader(System.Data.CommandBehavior.Default))
                    {
                        if (rdr.HasRows)
                        {
                            rdr.Read();
                            KampRekke[48].AwayTeam = rdr["Lag"].ToString(); KampRekke[48].AwayTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[52].AwayTeam = rdr["Lag"].ToString(); KampRekke[52].AwayTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[56].AwayTeam = rdr["Lag"].ToString(); KampRekke[56].AwayTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[60].AwayTeam = rdr["Lag"].ToString(); KampRekke[60].AwayTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[64].HomeTeam = rdr["Lag"].ToString(); KampRekke[64].HomeTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[68].HomeTeam = rdr["Lag"].ToString(); KampRekke[68].HomeTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[72].HomeTeam = rdr["Lag"].ToString(); KampRekke[72].HomeTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[76].HomeTeam = rdr["Lag"].ToString(); KampRekke[76].HomeTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[80].AwayTeam = rdr["Lag"].ToString(); KampRekke[80].AwayTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[84].AwayTeam = rdr["Lag"].ToString(); KampRekke[84].AwayTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[91].HomeTeam = rdr["Lag"].ToString(); KampRekke[91].HomeTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[87].HomeTeam = rdr["Lag"].ToString(); KampRekke[87].HomeTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[89].HomeTeam = rdr["Lag"].ToString(); KampRekke[89].HomeTeamNumber = int.Parse(rdr["Nr"].ToString());
                        }
                    }
                }

                using (var cmd = conn.CreateCommand())
                {
                    // Team 14 uses the slots shifted by three (49 … 85). It is away in 91 and 88
                    // and home in 90, which completes both sides of the six slots 86 to 91.
                    cmd.CommandText = "Select * from SerieTabell where Pulje=? And Nr=14";
                    cmd.Parameters.AddWithValue("?", Pulje);
                    using (var rdr = cmd.ExecuteReader(System.Data.CommandBehavior.Default))
                    {
                        if (rdr.HasRows)
                        {
                            rdr.Read();
                            KampRekke[49].AwayTeam = rdr["Lag"].ToString(); KampRekke[49].AwayTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[53].AwayTeam = rdr["Lag"].ToString(); KampRekke[53].AwayTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[57].AwayTeam = rdr["Lag"].ToString(); KampRekke[57].AwayTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[61].AwayTeam = rdr["Lag"].ToString(); KampRekke[61].AwayTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[65].HomeTeam = rdr["Lag"].ToString(); KampRekke[65].HomeTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[69].HomeTeam = rdr["Lag"].ToString(); KampRekke[69].HomeTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[73].HomeTeam = rdr["Lag"].ToString(); KampRekke[73].HomeTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[77].HomeTeam = rdr["Lag"].ToString(); KampRekke[77].HomeTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[81].AwayTeam = rdr["Lag"].ToString(); KampRekke[81].AwayTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[85].AwayTeam = rdr["Lag"].ToString(); KampRekke[85].AwayTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[91].AwayTeam = rdr["Lag"].ToString(); KampRekke[91].AwayTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[88].AwayTeam = rdr["Lag"].ToString(); KampRekke[88].AwayTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[90].HomeTeam = rdr["Lag"].ToString(); KampRekke[90].HomeTeamNumber = int.Parse(rdr["Nr"].ToString());
                        }
                    }
                }

                using (var cmd = conn.CreateCommand())
                {
                    // Teams 1 to 10 each fill one side of four consecutive slots, 42 + 4n to 45 +
                    // 4n for team n, one slot per opponent from 11 to 14 in order. Team 1 takes
                    // the home side of 46 to 49, whose away sides were written by teams 11, 12, 13
                    // and 14.
                    cmd.CommandText = "Select * from SerieTabell where Pulje=? And Nr=1";
                    cmd.Parameters.AddWithValue("?", Pulje);
                    using (var rdr = cmd.ExecuteReader(System.Data.CommandBehavior.Default))
                    {
                        if (rdr.HasRows)
                        {
                            rdr.Read();
                            KampRekke[46].HomeTeam = rdr["Lag"].ToString(); KampRekke[46].HomeTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[47].HomeTeam = rdr["Lag"].ToString(); KampRekke[47].HomeTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[48].HomeTeam = rdr["Lag"].ToString(); KampRekke[48].HomeTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[49].HomeTeam = rdr["Lag"].ToString(); KampRekke[49].HomeTeamNumber = int.Parse(rdr["Nr"].ToString());
                        }
                    }
                }

                using (var cmd = conn.CreateCommand())
                {
                    // Team 2 gets slots 42 + 8 = 50 up to 53, each paired with the away side
                    // already set by teams 11 to 14.
                    cmd.CommandText = "Select * from SerieTabell where Pulje=? And Nr=2";
                    cmd.Parameters.AddWithValue("?", Pulje);
                    using (var rdr = cmd.ExecuteReader(System.Data.CommandBehavior.Default))
                    {
                        if (rdr.HasRows)
                        {
                            rdr.Read();
                            KampRekke[50].HomeTeam = rdr["Lag"].ToString(); KampRekke[50].HomeTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[51].HomeTeam = rdr["Lag"].ToString(); KampRekke[51].HomeTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[52].HomeTeam = rdr["Lag"].ToString(); KampRekke[52].HomeTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[53].HomeTeam = rdr["Lag"].ToString(); KampRekke[53].HomeTeamNumber = int.Parse(rdr["Nr"].ToString());
                        }
                    }
                }

                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
                    cmd.Parameters.AddWithValue("?", Pulje);
                    using (var rdr = cmd.ExecuteReader(System.Data.CommandBehavior.Default))
                    {
                        if (rdr.HasRows)
                        {
                            rdr.Read();
                            KampRekke[54].HomeTeam = rdr["Lag"].ToString(); KampRekke[54].HomeTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[55].HomeTeam = rdr["Lag"].ToString(); KampRekke[55].HomeTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[56].HomeTeam = rdr["Lag"].ToString(); KampRekke[56].HomeTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[57].HomeTeam = rdr["Lag"].ToString(); KampRekke[57].HomeTeamNumber = int.Parse(rdr["Nr"].ToString());
                        }
                    }
                }

                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "Select * from SerieTabell where Pulje=? And Nr=4";
                    cmd.Parameters.AddWithValue("?", Pulje);
                    using (var rdr = cmd.ExecuteReader(System.Data.CommandBehavior.Default))
                    {
                        if (rdr.HasRows)
                        {
                            rdr.Read();
                            KampRekke[58].HomeTeam = rdr["Lag"].ToString(); KampRekke[58].HomeTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[59].HomeTeam = rdr["Lag"].ToString(); KampRekke[59].HomeTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[60].HomeTeam = rdr["Lag"].ToString(); KampRekke[60].HomeTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[61].HomeTeam = rdr["Lag"].ToString(); KampRekke[61].HomeTeamNumber = int.Parse(rdr["Nr"].ToString());
                        }
                    }
                }

                using (var cmd = conn.CreateCommand())
                {
                    // For teams 5 to 8 the side flips to away, matching the home sides that teams
                    // 11 to 14 wrote in slots 62 to 77. Team 5 gets 62 to 65.
                    cmd.CommandText = "Select * from SerieTabell where Pulje=? And Nr=5";
                    cmd.Parameters.AddWithValue("?", Pulje);
                    using (var rdr = cmd.ExecuteReader(System.Data.CommandBehavior.Default))
                    {
                        if (rdr.HasRows)
                        {
                            rdr.Read();
                            KampRekke[62].AwayTeam = rdr["Lag"].ToString(); KampRekke[62].AwayTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[63].AwayTeam = rdr["Lag"].ToString(); KampRekke[63].AwayTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[64].AwayTeam = rdr["Lag"].ToString(); KampRekke[64].AwayTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[65].AwayTeam = rdr["Lag"].ToString(); KampRekke[65].AwayTeamNumber = int.Parse(rdr["Nr"].ToString());
                        }
                    }
                }

                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "Select * from SerieTabell where Pulje=? And Nr=6";
                    cmd.Parameters.AddWithValue("?", Pulje);
                    using (var rdr = cmd.ExecuteReader(System.Data.CommandBehavior.Default))
                    {
                        if (rdr.HasRows)
                        {
                            rdr.Read();
                            KampRekke[66].AwayTeam = rdr["Lag"].ToString(); KampRekke[66].AwayTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[67].AwayTeam = rdr["Lag"].ToString(); KampRekke[67].AwayTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[68].AwayTeam = rdr["Lag"].ToString(); KampRekke[68].AwayTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[69].AwayTeam = rdr["Lag"].ToString(); KampRekke[69].AwayTeamNumber = int.Parse(rdr["Nr"].ToString());
                        }
                    }
                }

                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
                    cmd.Parameters.AddWithValue("?", Pulje);
                    using (var rdr = cmd.ExecuteReader(System.Data.CommandBehavior.Default))
                    {
                        if (rdr.HasRows)
                        {
                            rdr.Read();
                            KampRekke[70].AwayTeam = rdr["Lag"].ToString(); KampRekke[70].AwayTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[71].AwayTeam = rdr["Lag"].ToString(); KampRekke[71].AwayTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[72].AwayTeam = rdr["Lag"].ToString(); KampRekke[72].AwayTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[73].AwayTeam = rdr["Lag"].ToString(); KampRekke[73].AwayTeamNumber = int.Parse(rdr["Nr"].ToString());
                        }
                    }
                }

                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "Select * from SerieTabell where Pulje=? And Nr=8";
                    cmd.Parameters.AddWithValue("?", Pulje);
                    using (var rdr = cmd.ExecuteReader(System.Data.CommandBehavior.Default))
                    {
                        if (rdr.HasRows)
                        {
                            rdr.Read();
                            KampRekke[74].AwayTeam = rdr["Lag"].ToString(); KampRekke[74].AwayTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[75].AwayTeam = rdr["Lag"].ToString(); KampRekke[75].AwayTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[76].AwayTeam = rdr["Lag"].ToString(); KampRekke[76].AwayTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[77].AwayTeam = rdr["Lag"].ToString(); KampRekke[77].AwayTeamNumber = int.Parse(rdr["Nr"].ToString());
                        }
                    }
                }

                using (var cmd = conn.CreateCommand())
                {
                    // Teams 9 and 10 are home again, in slots 78 to 81 and 82 to 85, against the
                    // away sides written by teams 11 to 14.
                    cmd.CommandText = "Select * from SerieTabell where Pulje=? And Nr=9";
                    cmd.Parameters.AddWithValue("?", Pulje);
                    using (var rdr = cmd.ExecuteReader(System.Data.CommandBehavior.Default))
                    {
                        if (rdr.HasRows)
                        {
                            rdr.Read();
                            KampRekke[78].HomeTeam = rdr["Lag"].ToString(); KampRekke[78].HomeTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[79].HomeTeam = rdr["Lag"].ToString(); KampRekke[79].HomeTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[80].HomeTeam = rdr["Lag"].ToString(); KampRekke[80].HomeTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[81].HomeTeam = rdr["Lag"].ToString(); KampRekke[81].HomeTeamNumber = int.Parse(rdr["Nr"].ToString());
                        }
                    }
                }

                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "Select * from SerieTabell where Pulje=? And Nr=10";
                    cmd.Parameters.AddWithValue("?", Pulje);
                    using (var rdr = cmd.ExecuteReader(System.Data.CommandBehavior.Default))
                    {
                        if (rdr.HasRows)
                        {
                            rdr.Read();
                            KampRekke[82].HomeTeam = rdr["Lag"].ToString(); KampRekke[82].HomeTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[83].HomeTeam = rdr["Lag"].ToString(); KampRekke[83].HomeTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[84].HomeTeam = rdr["Lag"].ToString(); KampRekke[84].HomeTeamNumber = int.Parse(rdr["Nr"].ToString());
                            KampRekke[85].HomeTeam = rdr["Lag"].ToString(); KampRekke[85].HomeTeamNumber = int.Parse(rdr["Nr"].ToString());
                        }
                    }
                }
            }

            // i runs over 15 values, 49, 52, … 91, and each step swaps slot i with slot i − 45
            // (4↔49, 7↔52, … 46↔91). The low indexes 4 to 46 and the high indexes 49 to 91 never
            // overlap, so the steps are independent. The first step sends the team 1 against team
            // 14 match from 49 to 4, and the old slot 4 to 49.
            for (int i = 49; i <= 91; i += 3)
            {
                // Slot 0 is overwritten on every step, so it carries nothing between iterations.
                // After the loop it holds a copy of what last went into slot 46.
                KampRekke[0] = KampRekke[i];
                KampRekke[i] = KampRekke[i - 45];
                KampRekke[i - 45] = KampRekke[0];
            }

            // These four swaps work on the order the loop produced, with slot 99 as scratch. Slot
            // 70 already holds the old slot 25, so the last line moves that match into 44 and the
            // old 44 into 70. The other six slots were not touched by the loop; for example, the
            // team 13 against team 12 match moves straight from 89 to 27.
            KampRekke[99] = KampRekke[89]; KampRekke[89] = KampRekke[27]; KampRekke[27] = KampRekke[99];
            KampRekke[99] = KampRekke[12]; KampRekke[12] = KampRekke[86]; KampRekke[86] = KampRekke[99];
            KampRekke[99] = KampRekke[45]; KampRekke[45] = KampRekke[87]; KampRekke[87] = KampRekke[99];
            KampRekke[99] = KampRekke[44]; KampRekke[44] = KampRekke[70]; KampRekke[70] = KampRekke[99];

            // MatchNumber is stamped after the base reordering but before the Antall_Baner swaps,
            // which move whole elements together with their number. So after those swaps
            // KampRekke[i].MatchNumber can differ from i. With Antall_Baner 2, slot 10 ends up
            // holding MatchNumber 47 and slot 47 holds MatchNumber 10. Slots 0 and 99 are not
            // numbered.
            for (int i = 1; i <= 91; i++)
            {
                KampRekke[i].MatchNumber = i;
            }

            // Values of Antall_Baner outside 2 to 6 skip every block, leaving slot i with
            // MatchNumber i. In this block the six swaps use twelve distinct slots, so their order
            // among themselves does not matter.
            if (Antall_Baner == 2)
            {
                KampRekke[99] = KampRekke[10]; KampRekke[10] = KampRekke[47]; KampRekke[47] = KampRekke[99];
                KampRekke[99] = KampRekke[31]; KampRekke[31] = KampRekke[40]; KampRekke[40] = KampRekke[99];
                KampRekke[99] = KampRekke[45]; KampRekke[45] = KampRekke[67]; KampRekke[67] = KampRekke[99];
                KampRekke[99] = KampRekke[59]; KampRekke[59] = KampRekke[71]; KampRekke[71] = KampRekke[99];
                KampRekke[99] = KampRekke[73]; KampRekke[73] = KampRekke[68]; KampRekke[68] = KampRekke[99];
                KampRekke[99] = KampRekke[79]; KampRekke[79] = KampRekke[83]; KampRekke[83] = KampRekke[99];
            }
            else if (Antall_Baner == 3)
            {
                // Here one slot is reused, so order counts. 86↔88 followed by 66↔88 is a three-way
                // rotation, after which 86 holds the old 88, 66 the old 86 and 88 the old 66.
                // Moving or dropping either line changes where all three matches end.
                KampRekke[99] = KampRekke[15]; KampRekke[15] = KampRekke[5]; KampRekke[5] = KampRekke[99];
                KampRekke[99] = KampRekke[7]; KampRekke[7] = KampRekke[19]; KampRekke[19] = KampRekke[99];
                KampRekke[99] = KampRekke[12]; KampRekke[12] = KampRekke[28]; KampRekke[28] = KampRekke[99];
                KampRekke[99] = KampRekke[31]; KampRekke[31] = KampRekke[43]; KampRekke[43] = KampRekke[99];
                KampRekke[99] = KampRekke[37]; KampRekke[37] = KampRekke[45]; KampRekke[45] = KampRekke[99];
                KampRekke[99] = KampRekke[48]; KampRekke[48] = KampRekke[50]; KampRekke[50] = KampRekke[99];
                KampRekke[99] = KampRekke[56]; KampRekke[56] = KampRekke[60]; KampRekke[60] = KampRekke[99];
                KampRekke[99] = KampRekke[58]; KampRekke[58] = KampRekke[61]; KampRekke[61] = KampRekke[99];
                KampRekke[99] = KampRekke[62]; KampRekke[62] = KampRekke[67]; KampRekke[67] = KampRekke[99];
                KampRekke[99] = KampRekke[71]; KampRekke[71] = KampRekke[69]; KampRekke[69] = KampRekke[99];
                KampRekke[99] = KampRekke[70]; KampRekke[70] = KampRekke[75]; KampRekke[75] = KampRekke[99];
                KampRekke[99] = KampRekke[73]; KampRekke[73] = KampRekke[79]; KampRekke[79] = KampRekke[99];
                KampRekke[99] = KampRekke[80]; KampRekke[80] = KampRekke[84]; KampRekke[84] = KampRekke[99];
                KampRekke[99] = KampRekke[85]; KampRekke[85] = KampRekke[90]; KampRekke[90] = KampRekke[99];
                KampRekke[99] = KampRekke[86]; KampRekke[86] = KampRekke[88]; KampRekke[88] = KampRekke[99];
                KampRekke[99] = KampRekke[66]; KampRekke[66] = KampRekke[88]; KampRekke[88] = KampRekke[99];
            }
            else if (Antall_Baner == 4)
            {
                // Slots 67, 71 and 75 appear in two swaps each, so the lines form chains. After
                // 58↔67, 59↔71 and 67↔71, slot 58 holds the old 67, 59 the old 71, 67 the old 59
                // and 71 the old 58. Then 70↔75 followed by 75↔85 leaves 70 with the old 75, 75
                // with the old 85 and 85 with the old 70.
                KampRekke[99] = KampRekke[1]; KampRekke[1] = KampRekke[27]; KampRekke[27] = KampRekke[99];
                KampRekke[99] = KampRekke[10]; KampRekke[10] = KampRekke[18]; KampRekke[18] = KampRekke[99];
                KampRekke[99] = KampRekke[13]; KampRekke[13] = KampRekke[17]; KampRekke[17] = KampRekke[99];
                KampRekke[99] = KampRekke[25]; KampRekke[25] = KampRekke[37]; KampRekke[37] = KampRekke[99];
                KampRekke[99] = KampRekke[32]; KampRekke[32] = KampRekke[40]; KampRekke[40] = KampRekke[99];
                KampRekke[99] = KampRekke[38]; KampRekke[38] = KampRekke[46]; KampRekke[46] = KampRekke[99];
                KampRekke[99] = KampRekke[44]; KampRekke[44] = KampRekke[56]; KampRekke[56] = KampRekke[99];
                KampRekke[99] = KampRekke[48]; KampRekke[48] = KampRekke[49]; KampRekke[49] = KampRekke[99];
                KampRekke[99] = KampRekke[50]; KampRekke[50] = KampRekke[66]; KampRekke[66] = KampRekke[99];
                KampRekke[99] = KampRekke[58]; KampRekke[58] = KampRekke[67]; KampRekke[67] = KampRekke[99];
                KampRekke[99] = KampRekke[59]; KampRekke[59] = KampRekke[71]; KampRekke[71] = KampRekke[99];
                KampRekke[99] = KampRekke[62]; KampRekke[62] = KampRekke[78]; KampRekke[78] = KampRekke[99];
                KampRekke[99] = KampRekke[67]; KampRekke[67] = KampRekke[71]; KampRekke[71] = KampRekke[99];
                KampRekke[99] = KampRekke[70]; KampRekke[70] = KampRekke[75]; KampRekke[75] = KampRekke[99];
                KampRekke[99] = KampRekke[73]; KampRekke[73] = KampRekke[83]; KampRekke[83] = KampRekke[99];
                KampRekke[99] = KampRekke[80]; KampRekke[80] = KampRekke[86]; KampRekke[86] = KampRekke[99];
                KampRekke[99] = KampRekke[75]; KampRekke[75] = KampRekke[85]; KampRekke[85] = KampRekke[99];
            }
            else if (Antall_Baner == 5)
            {
                // Many slots recur here, so an element can move several times within the block.
                // The match that starts in slot 9 goes to 11 on the third line, to 27 on the
                // fourth and to 23 on the seventh. Slot 27 finally receives the old 31. Every line
                // must stay in its place to give the same order.
                KampRekke[99] = KampRekke[1]; KampRekke[1] = KampRekke[12]; KampRekke[12] = KampRekke[99];
                KampRekke[99] = KampRekke[24]; KampRekke[24] = KampRekke[5]; KampRekke[5] = KampRekke[99];
                KampRekke[99] = KampRekke[9]; KampRekke[9] = KampRekke[11]; KampRekke[11] = KampRekke[99];
                KampRekke[99] = KampRekke[27]; KampRekke[27] = KampRekke[11]; KampRekke[11] = KampRekke[99];
                KampRekke[99] = KampRekke[17]; KampRekke[17] = KampRekke[12]; KampRekke[12] = KampRekke[99];
                KampRekke[99] = KampRekke[17]; KampRekke[17] = KampRekke[24]; KampRekke[24] = KampRekke[99];
                KampRekke[99] = KampRekke[27]; KampRekke[27] = KampRekke[23]; KampRekke[23] = KampRekke[99];
                KampRekke[99] = KampRekke[27]; KampRekke[27] = KampRekke[31]; KampRekke[31] = KampRekke[99];
                KampRekke[99] = KampRekke[37]; KampRekke[37] = KampRekke[29]; KampRekke[29] = KampRekke[99];
                KampRekke[99] = KampRekke[35]; KampRekke[35] = KampRekke[48]; KampRekke[48] = KampRekke[99];
                KampRekke[99] = KampRekke[39]; KampRekke[39] = KampRekke[45]; KampRekke[45] = KampRekke[99];
                KampRekke[99] = KampRekke[41]; KampRekke[41] = KampRekke[47]; KampRekke[47] = KampRekke[99];
                KampRekke[99] = KampRekke[42]; KampRekke[42] = KampRekke[55]; KampRekke[55] = KampRekke[99];
                KampRekke[99] = KampRekke[48]; KampRekke[48] = KampRekke[79]; KampRekke[79] = KampRekke[99];
                KampRekke[99] = KampRekke[51]; KampRekke[51] = KampRekke[67]; KampRekke[67] = KampRekke[99];
                KampRekke[99] = KampRekke[55]; KampRekke[55] = KampRekke[61]; KampRekke[61] = KampRekke[99];
                KampRekke[99] = KampRekke[58]; KampRekke[58] = KampRekke[73]; KampRekke[73] = KampRekke[99];
                KampRekke[99] = KampRekke[62]; KampRekke[62] = KampRekke[66]; KampRekke[66] = KampRekke[99];
                KampRekke[99] = KampRekke[63]; KampRekke[63] = KampRekke[71]; KampRekke[71] = KampRekke[99];
                KampRekke[99] = KampRekke[66]; KampRekke[66] = KampRekke[78]; KampRekke[78] = KampRekke[99];
                KampRekke[99] = KampRekke[55]; KampRekke[55] = KampRekke[84]; KampRekke[84] = KampRekke[99];
                KampRekke[99] = KampRekke[19]; KampRekke[19] = KampRekke[83]; KampRekke[83] = KampRekke[99];
            }
            else if (Antall_Baner == 6)
            {
                // The last two lines chain through slot 89: 73↔89 then 89↔36 leaves 36 with the
                // old 73, 73 with the old 89 and 89 with the old 36. Other slots, such as 18, 40,
                // 55, 66, 68, 71, 79 and 83, are also reused, so the lines form longer chains and
                // must keep their order.
                KampRekke[99] = KampRekke[12]; KampRekke[12] = KampRekke[1]; KampRekke[1] = KampRekke[99];
                KampRekke[99] = KampRekke[29]; KampRekke[29] = KampRekke[2]; KampRekke[2] = KampRekke[99];
                KampRekke[99] = KampRekke[40]; KampRekke[40] = KampRekke[4]; KampRekke[4] = KampRekke[99];
                KampRekke[99] = KampRekke[18]; KampRekke[18] = KampRekke[9]; KampRekke[9] = KampRekke[99];
                KampRekke[99] = KampRekke[77]; KampRekke[77] = KampRekke[11]; KampRekke[11] = KampRekke[99];
                KampRekke[99] = KampRekke[83]; KampRekke[83] = KampRekke[18]; KampRekke[18] = KampRekke[99];
                KampRekke[99] = KampRekke[68]; KampRekke[68] = KampRekke[13]; KampRekke[13] = KampRekke[99];
                KampRekke[99] = KampRekke[40]; KampRekke[40] = KampRekke[19]; KampRekke[19] = KampRekke[99];
                KampRekke[99] = KampRekke[68]; KampRekke[68] = KampRekke[20]; KampRekke[20] = KampRekke[99];
                KampRekke[99] = KampRekke[41]; KampRekke[41] = KampRekke[25]; KampRekke[25] = KampRekke[99];
                KampRekke[99] = KampRekke[37]; KampRekke[37] = KampRekke[29]; KampRekke[29] = KampRekke[99];
                KampRekke[99] = KampRekke[66]; KampRekke[66] = KampRekke[31]; KampRekke[31] = KampRekke[99];
                KampRekke[99] = KampRekke[32]; KampRekke[32] = KampRekke[65]; KampRekke[65] = KampRekke[99];
                KampRekke[99] = KampRekke[37]; KampRekke[37] = KampRekke[47]; KampRekke[47] = KampRekke[99];
                KampRekke[99] = KampRekke[38]; KampRekke[38] = KampRekke[69]; KampRekke[69] = KampRekke[99];
                KampRekke[99] = KampRekke[43]; KampRekke[43] = KampRekke[83]; KampRekke[83] = KampRekke[99];
                KampRekke[99] = KampRekke[44]; KampRekke[44] = KampRekke[55]; KampRekke[55] = KampRekke[99];
                KampRekke[99] = KampRekke[45]; KampRekke[45] = KampRekke[59]; KampRekke[59] = KampRekke[99];
                KampRekke[99] = KampRekke[46]; KampRekke[46] = KampRekke[62]; KampRekke[62] = KampRekke[99];
                KampRekke[99] = KampRekke[50]; KampRekke[50] = KampRekke[66]; KampRekke[66] = KampRekke[99];
                KampRekke[99] = KampRekke[51]; KampRekke[51] = KampRekke[79]; KampRekke[79] = KampRekke[99];
                KampRekke[99] = KampRekke[55]; KampRekke[55] = KampRekke[65]; KampRekke[65] = KampRekke[99];
                KampRekke[99] = KampRekke[56]; KampRekke[56] = KampRekke[71]; KampRekke[71] = KampRekke[99];
                KampRekke[99] = KampRekke[60]; KampRekke[60] = KampRekke[87]; KampRekke[87] = KampRekke[99];
                KampRekke[99] = KampRekke[64]; KampRekke[64] = KampRekke[67]; KampRekke[67] = KampRekke[99];
                KampRekke[99] = KampRekke[71]; KampRekke[71] = KampRekke[79]; KampRekke[79] = KampRekke[99];
                KampRekke[99] = KampRekke[70]; KampRekke[70] = KampRekke[83]; KampRekke[83] = KampRekke[99];
                KampRekke[99] = KampRekke[68]; KampRekke[68] = KampRekke[86]; KampRekke[86] = KampRekke[99];
                KampRekke[99] = KampRekke[74]; KampRekke[74] = KampRekke[79]; KampRekke[79] = KampRekke[99];
                KampRekke[99] = KampRekke[73]; KampRekke[73] = KampRekke[89]; KampRekke[89] = KampRekke[99];
                KampRekke[99] = KampRekke[89]; KampRekke[89] = KampRekke[36]; KampRekke[36] = KampRekke[99];
            }

            // Called only after all moves, so it sees the final order, with MatchNumber values
            // from the base order. If any earlier step throws, it is not reached.
            Kamp_rekke_X();
        }
    }
}
