/*
 * Builds the fixture list for a group of 15 teams. Each team row is read from SerieTabell by its
 * number within the group Pulje, and its name and number are copied into the home or away side of
 * the KampRekke slots it plays in. The connection is then closed and the whole list is renumbered.
 * Two fixed shuffles follow: one that always runs, and one chosen by Antall_Baner. Kamp_rekke_X is
 * called last. KampRekke, Pulje, Connectionstring and Antall_Baner are shared with the rest of
 * Form1, so the caller must set them before this runs.
 */
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data;

namespace SolvaNix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Fills slots 46 to 105 of KampRekke with the fixtures that involve teams 11 to 15 or pair
        /// teams 6 to 10 with them. Slots 1 to 45 are numbered and reordered here but never
        /// written, so they must already hold fixtures. 105 = 15 × 14 / 2, one match for every pair
        /// of the 15 teams.
        /// </summary>
        public void Kamp_Rekke_15()
        {
            // One connection serves all fifteen lookups, one after another. Every command below is
            // created from it, so it must stay open until the last reader is closed.
            OleDbConnection con_serie = new OleDbConnection(Connectionstring);

            // If Open throws, no slot has been changed yet, because every write to KampRekke comes
            // after this line.
            con_serie.Open();

            // The command is bound to con_serie through CreateCommand, so it needs no separate
            // Connection assignment.
            OleDbCommand dbCom = con_serie.CreateCommand();
            // Each lookup reads one team by its number within the group. Only the first row is
            // used if several rows share the same Pulje and Nr.
            dbCom.CommandText = "Select * from SerieTabell where Pulje=?" +
               " And Nr=11";
            // OleDb binds parameters by position to each ? in the text, not by name, so the name
            // given here does not affect the match. The team number is written into the SQL text
            // itself, and only Pulje is passed as a parameter.
            dbCom.Parameters.AddWithValue("@Pulje", Pulje);

            // Passing CommandBehavior.Default behaves the same as calling ExecuteReader with no
            // argument. The reader keeps the connection busy until it is closed below.
            OleDbDataReader dbRea = dbCom.ExecuteReader(CommandBehavior.Default);

            // If the team is missing, the slots below keep whatever they held before, and the
            // schedule is built anyway.
            if (dbRea.HasRows)
            {
                // The bool that Read returns is not checked. HasRows has already shown that at
                // least one row exists, so this call moves onto the first row.
                dbRea.Read();

                // Team 11 is the away side against teams 1 to 5 (slots 46, 51, 56, 61, 66). It is
                // the home side against teams 6 to 10 (slots 71, 76, 81, 86, 91). Slots 96 to 99
                // cover its matches against teams 12 to 15.
                KampRekke[46].AwayTeam = dbRea["Lag"].ToString();
                // int.Parse throws on a null or non-numeric Nr, which aborts the whole build with
                // the connection still open.
                KampRekke[46].AwayTeamNumber = int.Parse(dbRea["Nr"].ToString());

                // Slot 51 is the first slot of team 2's run of five, so this is team 2 at home
                // against team 11.
                KampRekke[51].AwayTeam = dbRea["Lag"].ToString();
                KampRekke[51].AwayTeamNumber = int.Parse(dbRea["Nr"].ToString());

                // Slot 56 starts team 3's run: 46 + 5 × (3 − 1) = 56.
                KampRekke[56].AwayTeam = dbRea["Lag"].ToString();
                KampRekke[56].AwayTeamNumber = int.Parse(dbRea["Nr"].ToString());

                // Slot 61 starts team 4's run, so this is team 4 at home against team 11.
                KampRekke[61].AwayTeam = dbRea["Lag"].ToString();
                KampRekke[61].AwayTeamNumber = int.Parse(dbRea["Nr"].ToString());

                // Slot 66 starts team 5's run, the last run of the first half that pairs teams 1
                // to 5 with teams 11 to 15.
                KampRekke[66].AwayTeam = dbRea["Lag"].ToString();
                KampRekke[66].AwayTeamNumber = int.Parse(dbRea["Nr"].ToString());

                // Slot 71 starts team 6's run of away fixtures. In that half team 11 is always the
                // first home side of each run.
                KampRekke[71].HomeTeam = dbRea["Lag"].ToString();
                KampRekke[71].HomeTeamNumber = int.Parse(dbRea["Nr"].ToString());

                // Slot 76 pairs team 11 at home with team 7, since 71 + 5 × (7 − 6) = 76.
                KampRekke[76].HomeTeam = dbRea["Lag"].ToString();
                KampRekke[76].HomeTeamNumber = int.Parse(dbRea["Nr"].ToString());

                // Slot 81 pairs team 11 at home with team 8.
                KampRekke[81].HomeTeam = dbRea["Lag"].ToString();
                KampRekke[81].HomeTeamNumber = int.Parse(dbRea["Nr"].ToString());

                // Slot 86 pairs team 11 at home with team 9.
                KampRekke[86].HomeTeam = dbRea["Lag"].ToString();
                KampRekke[86].HomeTeamNumber = int.Parse(dbRea["Nr"].ToString());

                // Slot 91 pairs team 11 at home with team 10. It is the last slot in which team 11
                // meets a team below 11.
                KampRekke[91].HomeTeam = dbRea["Lag"].ToString();
                KampRekke[91].HomeTeamNumber = int.Parse(dbRea["Nr"].ToString());

                // Slots 96 to 105 hold the ten matches among teams 11 to 15. With home side first:
                // 96 is 12 v 11, 97 is 13 v 11, 98 is 11 v 14, 99 is 11 v 15, 100 is 13 v 12, 101
                // is 14 v 12, 102 is 12 v 15, 103 is 13 v 14, 104 is 13 v 15 and 105 is 15 v 14.
                // Each slot gets its home side from one team's block and its away side from
                // another's.
                KampRekke[96].AwayTeam = dbRea["Lag"].ToString();
                // The home side of slot 96 is written by team 12's block, which puts team 12 at
                // home here.
                KampRekke[96].AwayTeamNumber = int.Parse(dbRea["Nr"].ToString());

                // The home side of slot 97 comes from team 13's block.
                KampRekke[97].AwayTeam = dbRea["Lag"].ToString();
                KampRekke[97].AwayTeamNumber = int.Parse(dbRea["Nr"].ToString());

                // Team 11 is at home in slot 98, and team 14's block writes the away side.
                KampRekke[98].HomeTeam = dbRea["Lag"].ToString();
                KampRekke[98].HomeTeamNumber = int.Parse(dbRea["Nr"].ToString());

                // Team 11 is at home in slot 99, and team 15's block writes the away side.
                KampRekke[99].HomeTeam = dbRea["Lag"].ToString();
                KampRekke[99].HomeTeamNumber = int.Parse(dbRea["Nr"].ToString());
            }
            // The reader must be closed before the next ExecuteReader. While it is open it holds
            // the connection, and the next command would fail on the busy connection.
            dbRea.Close();

            // Each team gets its own command and reader. Only the Nr value in the text differs,
            // and the same Pulje parameter is added again because parameters belong to a single
            // command.
            OleDbCommand dbCom1 = con_serie.CreateCommand();
            dbCom1.CommandText = "Select * from SerieTabell where Pulje=?" +
               " And Nr=12";
            // Parameters belong to the command they are added to, so dbCom1 needs its own copy of
            // Pulje.
            dbCom1.Parameters.AddWithValue("@Pulje", Pulje);

            // This reader opens only after dbRea was closed above, which keeps one reader at a
            // time on the connection.
            OleDbDataReader dbRea1 = dbCom1.ExecuteReader(CommandBehavior.Default);

            if (dbRea1.HasRows)
            {
                // As with team 11, the first row is used once HasRows is true, and the result of
                // Read is not checked.
                dbRea1.Read();

                // Team 12 follows the same stride of 5 as team 11, starting one slot later (47,
                // 52, …). Its matches among teams 11 to 15 are in slots 96, 100, 101 and 102.
                KampRekke[47].AwayTeam = dbRea1["Lag"].ToString();
                // Against teams 1 to 5, a team m from 11 to 15 is the away side in slot 46 + (m −
                // 11) + 5 × (n − 1). For m = 12 and n = 1 that gives 47, the line above.
                KampRekke[47].AwayTeamNumber = int.Parse(dbRea1["Nr"].ToString());

                KampRekke[52].AwayTeam = dbRea1["Lag"].ToString();
                // Slot 52 is team 2 at home against team 12: 46 + 1 + 5 × 1 = 52.
                KampRekke[52].AwayTeamNumber = int.Parse(dbRea1["Nr"].ToString());

                KampRekke[57].AwayTeam = dbRea1["Lag"].ToString();
                KampRekke[57].AwayTeamNumber = int.Parse(dbRea1["Nr"].ToString());

                KampRekke[62].AwayTeam = dbRea1["Lag"].ToString();
                KampRekke[62].AwayTeamNumber = int.Parse(dbRea1["Nr"].ToString());

                KampRekke[67].AwayTeam = dbRea1["Lag"].ToString();
                KampRekke[67].AwayTeamNumber = int.Parse(dbRea1["Nr"].ToString());

                // Against teams 6 to 10, team m is the home side in slot 71 + (m − 11) + 5 × (k −
                // 6). For m = 12 and k = 6 that gives 72.
                KampRekke[72].HomeTeam = dbRea1["Lag"].ToString();
                KampRekke[72].HomeTeamNumber = int.Parse(dbRea1["Nr"].ToString());

                // Slot 77 is team 12 at home against team 7: 71 + 1 + 5 = 77.
                KampRekke[77].HomeTeam = dbRea1["Lag"].ToString();
                KampRekke[77].HomeTeamNumber = int.Parse(dbRea1["Nr"].ToString());

                KampRekke[82].HomeTeam = dbRea1["Lag"].ToString();
                KampRekke[82].HomeTeamNumber = int.Parse(dbRea1["Nr"].ToString());

                KampRekke[87].HomeTeam = dbRea1["Lag"].ToString();
                KampRekke[87].HomeTeamNumber = int.Parse(dbRea1["Nr"].ToString());

                KampRekke[92].HomeTeam = dbRea1["Lag"].ToString();
                KampRekke[92].HomeTeamNumber = int.Parse(dbRea1["Nr"].ToString());

                KampRekke[96].HomeTeam = dbRea1["Lag"].ToString();
                // Team 12 is the home side of slot 96, and its away side, team 11, was written by
                // the first block.
                KampRekke[96].HomeTeamNumber = int.Parse(dbRea1["Nr"].ToString());

                KampRekke[100].AwayTeam = dbRea1["Lag"].ToString();
                // Slot 100 is completed by team 13's block, which supplies the home side.
                KampRekke[100].AwayTeamNumber = int.Parse(dbRea1["Nr"].ToString());

                KampRekke[101].AwayTeam = dbRea1["Lag"].ToString();
                // Slot 101 gets its home side, team 14, from team 14's block.
                KampRekke[101].AwayTeamNumber = int.Parse(dbRea1["Nr"].ToString());

                KampRekke[102].HomeTeam = dbRea1["Lag"].ToString();
                // Team 12 is at home in slot 102, and the away side is supplied by team 15's block
                // further down.
                KampRekke[102].HomeTeamNumber = int.Parse(dbRea1["Nr"].ToString());

            }
            // The second reader is closed here, so the connection is free for the team 13 query.
            dbRea1.Close();

            OleDbCommand dbCom2 = con_serie.CreateCommand();
            dbCom2.CommandText = "Select * from SerieTabell where Pulje=?" +
               " And Nr=13";
            dbCom2.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader dbRea2 = dbCom2.ExecuteReader(CommandBehavior.Default);

            if (dbRea2.HasRows)
            {
                // The first row for team 13 in group Pulje supplies every slot written in this
                // block.
                dbRea2.Read();

                // Team 13 starts at slot 48 in the stride of 5. It is the home side in all four of
                // its matches against teams 11, 12, 14 and 15.
                KampRekke[48].AwayTeam = dbRea2["Lag"].ToString();
                // Slot 48 is team 1 at home against team 13: 46 + 2 + 0 = 48.
                KampRekke[48].AwayTeamNumber = int.Parse(dbRea2["Nr"].ToString());

                KampRekke[53].AwayTeam = dbRea2["Lag"].ToString();
                // Slot 53 is team 2 at home against team 13: 46 + 2 + 5 = 53.
                KampRekke[53].AwayTeamNumber = int.Parse(dbRea2["Nr"].ToString());

                KampRekke[58].AwayTeam = dbRea2["Lag"].ToString();
                KampRekke[58].AwayTeamNumber = int.Parse(dbRea2["Nr"].ToString());

                KampRekke[63].AwayTeam = dbRea2["Lag"].ToString();
                KampRekke[63].AwayTeamNumber = int.Parse(dbRea2["Nr"].ToString());

                KampRekke[68].AwayTeam = dbRea2["Lag"].ToString();
                KampRekke[68].AwayTeamNumber = int.Parse(dbRea2["Nr"].ToString());

                KampRekke[73].HomeTeam = dbRea2["Lag"].ToString();
                // Slot 73 is team 13 at home against team 6: 71 + 2 + 0 = 73.
                KampRekke[73].HomeTeamNumber = int.Parse(dbRea2["Nr"].ToString());

                KampRekke[78].HomeTeam = dbRea2["Lag"].ToString();
                // Slot 78 is team 13 at home against team 7.
                KampRekke[78].HomeTeamNumber = int.Parse(dbRea2["Nr"].ToString());

                KampRekke[83].HomeTeam = dbRea2["Lag"].ToString();
                KampRekke[83].HomeTeamNumber = int.Parse(dbRea2["Nr"].ToString());

                KampRekke[88].HomeTeam = dbRea2["Lag"].ToString();
                KampRekke[88].HomeTeamNumber = int.Parse(dbRea2["Nr"].ToString());

                KampRekke[93].HomeTeam = dbRea2["Lag"].ToString();
                KampRekke[93].HomeTeamNumber = int.Parse(dbRea2["Nr"].ToString());

                KampRekke[97].HomeTeam = dbRea2["Lag"].ToString();
                // Team 13 is at home in slot 97 and team 11 is away, so team 11 is the away side
                // in both slot 96 and slot 97.
                KampRekke[97].HomeTeamNumber = int.Parse(dbRea2["Nr"].ToString());

                KampRekke[100].HomeTeam = dbRea2["Lag"].ToString();
                // Team 13 is at home in slot 100 against team 12, whose block wrote the away side.
                KampRekke[100].HomeTeamNumber = int.Parse(dbRea2["Nr"].ToString());

                KampRekke[103].HomeTeam = dbRea2["Lag"].ToString();
                // Slot 103 pairs team 13 at home with team 14, whose block writes the away side.
                KampRekke[103].HomeTeamNumber = int.Parse(dbRea2["Nr"].ToString());

                KampRekke[104].HomeTeam = dbRea2["Lag"].ToString();
                // Slot 104 pairs team 13 at home with team 15, whose block writes the away side.
                KampRekke[104].HomeTeamNumber = int.Parse(dbRea2["Nr"].ToString());
            }
            // Closing here frees the connection for the team 14 query.
            dbRea2.Close();
            OleDbCommand dbCom3 = con_serie.CreateCommand();
            dbCom3.CommandText = "Select * from SerieTabell where Pulje=?" +
                " And Nr=14";
            dbCom3.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader dbRea3 = dbCom3.ExecuteReader(CommandBehavior.Default);

            if (dbRea3.HasRows)
            {
                // The first row for team 14 in group Pulje supplies every slot written in this
                // block.
                dbRea3.Read();


                // Team 14 starts at slot 49. It is the away side against 11 and 13 and the home
                // side against 12 and 15.
                KampRekke[49].AwayTeam = dbRea3["Lag"].ToString();
                // Slot 49 is team 1 at home against team 14: 46 + 3 + 0 = 49.
                KampRekke[49].AwayTeamNumber = int.Parse(dbRea3["Nr"].ToString());

                KampRekke[54].AwayTeam = dbRea3["Lag"].ToString();
                KampRekke[54].AwayTeamNumber = int.Parse(dbRea3["Nr"].ToString());

                KampRekke[59].AwayTeam = dbRea3["Lag"].ToString();
                KampRekke[59].AwayTeamNumber = int.Parse(dbRea3["Nr"].ToString());

                KampRekke[64].AwayTeam = dbRea3["Lag"].ToString();
                KampRekke[64].AwayTeamNumber = int.Parse(dbRea3["Nr"].ToString());

                KampRekke[69].AwayTeam = dbRea3["Lag"].ToString();
                KampRekke[69].AwayTeamNumber = int.Parse(dbRea3["Nr"].ToString());

                KampRekke[74].HomeTeam = dbRea3["Lag"].ToString();
                // Slot 74 is team 14 at home against team 6: 71 + 3 + 0 = 74.
                KampRekke[74].HomeTeamNumber = int.Parse(dbRea3["Nr"].ToString());

                KampRekke[79].HomeTeam = dbRea3["Lag"].ToString();
                KampRekke[79].HomeTeamNumber = int.Parse(dbRea3["Nr"].ToString());

                KampRekke[84].HomeTeam = dbRea3["Lag"].ToString();
                KampRekke[84].HomeTeamNumber = int.Parse(dbRea3["Nr"].ToString());

                KampRekke[89].HomeTeam = dbRea3["Lag"].ToString();
                KampRekke[89].HomeTeamNumber = int.Parse(dbRea3["Nr"].ToString());

                KampRekke[94].HomeTeam = dbRea3["Lag"].ToString();
                KampRekke[94].HomeTeamNumber = int.Parse(dbRea3["Nr"].ToString());

                KampRekke[98].AwayTeam = dbRea3["Lag"].ToString();
                // Team 14 is the away side in slot 98, where team 11 was set as the home side.
                KampRekke[98].AwayTeamNumber = int.Parse(dbRea3["Nr"].ToString());

                KampRekke[101].HomeTeam = dbRea3["Lag"].ToString();
                // Slot 101 is team 14 at home against team 12.
                KampRekke[101].HomeTeamNumber = int.Parse(dbRea3["Nr"].ToString());

                KampRekke[103].AwayTeam = dbRea3["Lag"].ToString();
                // Slot 103 is team 14 away at team 13.
                KampRekke[103].AwayTeamNumber = int.Parse(dbRea3["Nr"].ToString());

                KampRekke[105].AwayTeam = dbRea3["Lag"].ToString();
                // Slot 105 is team 14 away at team 15, whose block below writes the home side.
                KampRekke[105].AwayTeamNumber = int.Parse(dbRea3["Nr"].ToString());

            }
            // Closing here frees the connection for the team 15 query.
            dbRea3.Close();

            OleDbCommand dbCom4 = con_serie.CreateCommand();
            dbCom4.CommandText = "Select * from SerieTabell where Pulje=?" +
                " And Nr=15";
            dbCom4.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader dbRea4 = dbCom4.ExecuteReader(CommandBehavior.Default);

            if (dbRea4.HasRows)
            {
                // The first row for team 15 in group Pulje supplies every slot written in this
                // block.
                dbRea4.Read();

                // Team 15 starts at slot 50. Note that 104 is assigned before 102. The order has
                // no effect because each line writes a different slot.
                KampRekke[50].AwayTeam = dbRea4["Lag"].ToString();
                // Slot 50 is team 1 at home against team 15, the last slot of team 1's run: 46 + 4
                // + 0 = 50.
                KampRekke[50].AwayTeamNumber = int.Parse(dbRea4["Nr"].ToString());

                KampRekke[55].AwayTeam = dbRea4["Lag"].ToString();
                KampRekke[55].AwayTeamNumber = int.Parse(dbRea4["Nr"].ToString());

                KampRekke[60].AwayTeam = dbRea4["Lag"].ToString();
                KampRekke[60].AwayTeamNumber = int.Parse(dbRea4["Nr"].ToString());

                KampRekke[65].AwayTeam = dbRea4["Lag"].ToString();
                KampRekke[65].AwayTeamNumber = int.Parse(dbRea4["Nr"].ToString());

                KampRekke[70].AwayTeam = dbRea4["Lag"].ToString();
                KampRekke[70].AwayTeamNumber = int.Parse(dbRea4["Nr"].ToString());

                KampRekke[75].HomeTeam = dbRea4["Lag"].ToString();
                // Slot 75 is team 15 at home against team 6, the last slot of team 6's run: 71 + 4
                // + 0 = 75.
                KampRekke[75].HomeTeamNumber = int.Parse(dbRea4["Nr"].ToString());

                KampRekke[80].HomeTeam = dbRea4["Lag"].ToString();
                KampRekke[80].HomeTeamNumber = int.Parse(dbRea4["Nr"].ToString());

                KampRekke[85].HomeTeam = dbRea4["Lag"].ToString();
                KampRekke[85].HomeTeamNumber = int.Parse(dbRea4["Nr"].ToString());

                KampRekke[90].HomeTeam = dbRea4["Lag"].ToString();
                KampRekke[90].HomeTeamNumber = int.Parse(dbRea4["Nr"].ToString());

                KampRekke[95].HomeTeam = dbRea4["Lag"].ToString();
                // Slot 95 is team 15 at home against team 10. It is the last slot of the half that
                // pairs teams 6 to 10 with teams 11 to 15.
                KampRekke[95].HomeTeamNumber = int.Parse(dbRea4["Nr"].ToString());

                KampRekke[99].AwayTeam = dbRea4["Lag"].ToString();
                // Team 15 is away in slot 99, where team 11 is the home side.
                KampRekke[99].AwayTeamNumber = int.Parse(dbRea4["Nr"].ToString());

                KampRekke[104].AwayTeam = dbRea4["Lag"].ToString();
                // Slot 104 completes the match with team 13 at home and team 15 away.
                KampRekke[104].AwayTeamNumber = int.Parse(dbRea4["Nr"].ToString());

                KampRekke[102].AwayTeam = dbRea4["Lag"].ToString();
                // Slot 102 completes the match with team 12 at home and team 15 away.
                KampRekke[102].AwayTeamNumber = int.Parse(dbRea4["Nr"].ToString());

                KampRekke[105].HomeTeam = dbRea4["Lag"].ToString();
                // Team 15 is at home in slot 105, and team 14 is the away side.
                KampRekke[105].HomeTeamNumber = int.Parse(dbRea4["Nr"].ToString());
            }
            // This closes the last reader for teams 11 to 15. The reads for teams 1 to 10 follow
            // on the same open connection.
            dbRea4.Close();

            /// Hjemme lag

            OleDbCommand dbCom5 = con_serie.CreateCommand();
            // Each home and away field of slots 46 to 105 is written by exactly one block, so the
            // order of these fifteen reads does not affect the result. Teams 1 to 5 write only
            // home sides and teams 6 to 10 write only away sides.
            dbCom5.CommandText = "Select * from SerieTabell where Pulje=?" +
                " And Nr=1";
            dbCom5.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader dbRea5 = dbCom5.ExecuteReader(CommandBehavior.Default);

            if (dbRea5.HasRows)
            {
                dbRea5.Read();

                // Team 1 is the home side in slots 46 to 50, one match against each of teams 11 to
                // 15, which fill the away side there.
                KampRekke[46].HomeTeam = dbRea5["Lag"].ToString();
                // Slot 46 is team 1 at home against team 11, whose block wrote the away side.
                KampRekke[46].HomeTeamNumber = int.Parse(dbRea5["Nr"].ToString());

                KampRekke[47].HomeTeam = dbRea5["Lag"].ToString();
                // Slot 47 is team 1 at home against team 12.
                KampRekke[47].HomeTeamNumber = int.Parse(dbRea5["Nr"].ToString());

                KampRekke[48].HomeTeam = dbRea5["Lag"].ToString();
                KampRekke[48].HomeTeamNumber = int.Parse(dbRea5["Nr"].ToString());

                KampRekke[49].HomeTeam = dbRea5["Lag"].ToString();
                KampRekke[49].HomeTeamNumber = int.Parse(dbRea5["Nr"].ToString());

                KampRekke[50].HomeTeam = dbRea5["Lag"].ToString();
                KampRekke[50].HomeTeamNumber = int.Parse(dbRea5["Nr"].ToString());
            }
            dbRea5.Close();


            OleDbCommand dbCom6 = con_serie.CreateCommand();
            dbCom6.CommandText = "Select * from SerieTabell where Pulje=?" +
                " And Nr=2";
            dbCom6.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader dbRea6 = dbCom6.ExecuteReader(CommandBehavior.Default);

            if (dbRea6.HasRows)
            {
                dbRea6.Read();


                // Team 2 is the home side in slots 51 to 55. Each of teams 1 to 5 owns a run of
                // five consecutive slots, starting at 46 + 5 × (n − 1).
                KampRekke[51].HomeTeam = dbRea6["Lag"].ToString();
                // Slot 51 is team 2 at home against team 11.
                KampRekke[51].HomeTeamNumber = int.Parse(dbRea6["Nr"].ToString());

                KampRekke[52].HomeTeam = dbRea6["Lag"].ToString();
                KampRekke[52].HomeTeamNumber = int.Parse(dbRea6["Nr"].ToString());

                KampRekke[53].HomeTeam = dbRea6["Lag"].ToString();
                KampRekke[53].HomeTeamNumber = int.Parse(dbRea6["Nr"].ToString());

                KampRekke[54].HomeTeam = dbRea6["Lag"].ToString();
                KampRekke[54].HomeTeamNumber = int.Parse(dbRea6["Nr"].ToString());

                KampRekke[55].HomeTeam = dbRea6["Lag"].ToString();
                KampRekke[55].HomeTeamNumber = int.Parse(dbRea6["Nr"].ToString());
            }
            dbRea6.Close();


            OleDbCommand dbCom7 = con_serie.CreateCommand();
            dbCom7.CommandText = "Select * from SerieTabell where Pulje=?" +
                " And Nr=3";
            dbCom7.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader dbRea7 = dbCom7.ExecuteReader(CommandBehavior.Default);

            if (dbRea7.HasRows)
            {
                dbRea7.Read();

                KampRekke[56].HomeTeam = dbRea7["Lag"].ToString();
                // Team 3's run is slots 56 to 60: 46 + 5 × (3 − 1) = 56. The away sides there are
                // teams 11 to 15 in order.
                KampRekke[56].HomeTeamNumber = int.Parse(dbRea7["Nr"].ToString());

                KampRekke[57].HomeTeam = dbRea7["Lag"].ToString();
                KampRekke[57].HomeTeamNumber = int.Parse(dbRea7["Nr"].ToString());

                KampRekke[58].HomeTeam = dbRea7["Lag"].ToString();
                KampRekke[58].HomeTeamNumber = int.Parse(dbRea7["Nr"].ToString());

                KampRekke[59].HomeTeam = dbRea7["Lag"].ToString();
                KampRekke[59].HomeTeamNumber = int.Parse(dbRea7["Nr"].ToString());

                KampRekke[60].HomeTeam = dbRea7["Lag"].ToString();
                KampRekke[60].HomeTeamNumber = int.Parse(dbRea7["Nr"].ToString());
            }
            dbRea7.Close();

            OleDbCommand dbCom8 = con_serie.CreateCommand();
            dbCom8.CommandText = "Select * from SerieTabell where Pulje=?" +
                " And Nr=4";
            dbCom8.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader dbRea8 = dbCom8.ExecuteReader(CommandBehavior.Default);

            if (dbRea8.HasRows)
            {
                dbRea8.Read();

                KampRekke[61].HomeTeam = dbRea8["Lag"].ToString();
                // Team 4's run is slots 61 to 65. For example, slot 63 is team 4 at home against
                // team 13.
                KampRekke[61].HomeTeamNumber = int.Parse(dbRea8["Nr"].ToString());

                KampRekke[62].HomeTeam = dbRea8["Lag"].ToString();
                KampRekke[62].HomeTeamNumber = int.Parse(dbRea8["Nr"].ToString());

                KampRekke[63].HomeTeam = dbRea8["Lag"].ToString();
                KampRekke[63].HomeTeamNumber = int.Parse(dbRea8["Nr"].ToString());

                KampRekke[64].HomeTeam = dbRea8["Lag"].ToString();
                KampRekke[64].HomeTeamNumber = int.Parse(dbRea8["Nr"].ToString());

                KampRekke[65].HomeTeam = dbRea8["Lag"].ToString();
                KampRekke[65].HomeTeamNumber = int.Parse(dbRea8["Nr"].ToString());
            }
            dbRea8.Close();

            OleDbCommand dbCom9 = con_serie.CreateCommand();
            dbCom9.CommandText = "Select * from SerieTabell where Pulje=?" +
                " And Nr=5";
            dbCom9.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader dbRea9 = dbCom9.ExecuteReader(CommandBehavior.Default);

            if (dbRea9.HasRows)
            {
                dbRea9.Read();

                KampRekke[66].HomeTeam = dbRea9["Lag"].ToString();
                // Team 5's run is slots 66 to 70. After this block, slots 46 to 70 have both sides
                // filled, provided every team row was found.
                KampRekke[66].HomeTeamNumber = int.Parse(dbRea9["Nr"].ToString());

                KampRekke[67].HomeTeam = dbRea9["Lag"].ToString();
                KampRekke[67].HomeTeamNumber = int.Parse(dbRea9["Nr"].ToString());

                KampRekke[68].HomeTeam = dbRea9["Lag"].ToString();
                KampRekke[68].HomeTeamNumber = int.Parse(dbRea9["Nr"].ToString());

                KampRekke[69].HomeTeam = dbRea9["Lag"].ToString();
                KampRekke[69].HomeTeamNumber = int.Parse(dbRea9["Nr"].ToString());

                KampRekke[70].HomeTeam = dbRea9["Lag"].ToString();
                KampRekke[70].HomeTeamNumber = int.Parse(dbRea9["Nr"].ToString());
            }
            dbRea9.Close();

            OleDbCommand dbCom10 = con_serie.CreateCommand();
            dbCom10.CommandText = "Select * from SerieTabell where Pulje=?" +
                " And Nr=6";
            dbCom10.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader dbRea10 = dbCom10.ExecuteReader(CommandBehavior.Default);

            if (dbRea10.HasRows)
            {
                dbRea10.Read();


                // Team 6 is the away side in slots 71 to 75, whose home sides are teams 11 to 15.
                // Teams 7 to 10 follow in runs of five up to slot 95.
                KampRekke[71].AwayTeam = dbRea10["Lag"].ToString();
                // Slot 71 is team 11 at home against team 6. The home side came from team 11's
                // block.
                KampRekke[71].AwayTeamNumber = int.Parse(dbRea10["Nr"].ToString());

                KampRekke[72].AwayTeam = dbRea10["Lag"].ToString();
                KampRekke[72].AwayTeamNumber = int.Parse(dbRea10["Nr"].ToString());

                KampRekke[73].AwayTeam = dbRea10["Lag"].ToString();
                KampRekke[73].AwayTeamNumber = int.Parse(dbRea10["Nr"].ToString());

                KampRekke[74].AwayTeam = dbRea10["Lag"].ToString();
                KampRekke[74].AwayTeamNumber = int.Parse(dbRea10["Nr"].ToString());

                KampRekke[75].AwayTeam = dbRea10["Lag"].ToString();
                KampRekke[75].AwayTeamNumber = int.Parse(dbRea10["Nr"].ToString());
            }
            dbRea10.Close();

            OleDbCommand dbCom11 = con_serie.CreateCommand();
            dbCom11.CommandText = "Select * from SerieTabell where Pulje=?" +
                   " And Nr=7";
            dbCom11.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader dbRea11 = dbCom11.ExecuteReader(CommandBehavior.Default);

            if (dbRea11.HasRows)
            {
                dbRea11.Read();


                // Team 7's run is slots 76 to 80: 71 + 5 × (7 − 6) = 76.
                KampRekke[76].AwayTeam = dbRea11["Lag"].ToString();
                KampRekke[76].AwayTeamNumber = int.Parse(dbRea11["Nr"].ToString());

                KampRekke[77].AwayTeam = dbRea11["Lag"].ToString();
                KampRekke[77].AwayTeamNumber = int.Parse(dbRea11["Nr"].ToString());

                KampRekke[78].AwayTeam = dbRea11["Lag"].ToString();
                KampRekke[78].AwayTeamNumber = int.Parse(dbRea11["Nr"].ToString());

                KampRekke[79].AwayTeam = dbRea11["Lag"].ToString();
                KampRekke[79].AwayTeamNumber = int.Parse(dbRea11["Nr"].ToString());

                KampRekke[80].AwayTeam = dbRea11["Lag"].ToString();
                KampRekke[80].AwayTeamNumber = int.Parse(dbRea11["Nr"].ToString());
            }
            dbRea11.Close();

            OleDbCommand dbCom12 = con_serie.CreateCommand();
            dbCom12.CommandText = "Select * from SerieTabell where Pulje=?" +
                   " And Nr=8";
            dbCom12.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader dbRea12 = dbCom12.ExecuteReader(CommandBehavior.Default);

            if (dbRea12.HasRows)
            {
                dbRea12.Read();


                // Team 8's run is slots 81 to 85. For example, slot 83 is team 13 at home against
                // team 8.
                KampRekke[81].AwayTeam = dbRea12["Lag"].ToString();
                KampRekke[81].AwayTeamNumber = int.Parse(dbRea12["Nr"].ToString());

                KampRekke[82].AwayTeam = dbRea12["Lag"].ToString();
                KampRekke[82].AwayTeamNumber = int.Parse(dbRea12["Nr"].ToString());

                KampRekke[83].AwayTeam = dbRea12["Lag"].ToString();
                KampRekke[83].AwayTeamNumber = int.Parse(dbRea12["Nr"].ToString());

                KampRekke[84].AwayTeam = dbRea12["Lag"].ToString();
                KampRekke[84].AwayTeamNumber = int.Parse(dbRea12["Nr"].ToString());

                KampRekke[85].AwayTeam = dbRea12["Lag"].ToString();
                KampRekke[85].AwayTeamNumber = int.Parse(dbRea12["Nr"].ToString());
            }
            dbRea12.Close();

            OleDbCommand dbCom13 = con_serie.CreateCommand();
            dbCom13.CommandText = "Select * from SerieTabell where Pulje=?" +
                   " And Nr=9";
            dbCom13.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader dbRea13 = dbCom13.ExecuteReader(CommandBehavior.Default);

            if (dbRea13.HasRows)
            {
                dbRea13.Read();


                // Team 9's run is slots 86 to 90.
                KampRekke[86].AwayTeam = dbRea13["Lag"].ToString();
                KampRekke[86].AwayTeamNumber = int.Parse(dbRea13["Nr"].ToString());

                KampRekke[87].AwayTeam = dbRea13["Lag"].ToString();
                KampRekke[87].AwayTeamNumber = int.Parse(dbRea13["Nr"].ToString());

                KampRekke[88].AwayTeam = dbRea13["Lag"].ToString();
                KampRekke[88].AwayTeamNumber = int.Parse(dbRea13["Nr"].ToString());

                KampRekke[89].AwayTeam = dbRea13["Lag"].ToString();
                KampRekke[89].AwayTeamNumber = int.Parse(dbRea13["Nr"].ToString());

                KampRekke[90].AwayTeam = dbRea13["Lag"].ToString();
                KampRekke[90].AwayTeamNumber = int.Parse(dbRea13["Nr"].ToString());
            }
            dbRea13.Close();

            OleDbCommand dbCom14 = con_serie.CreateCommand();
            dbCom14.CommandText = "Select * from SerieTabell where Pulje=?" +
                   " And Nr=10";
            dbCom14.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader dbRea14 = dbCom14.ExecuteReader(CommandBehavior.Default);

            if (dbRea14.HasRows)
            {
                dbRea14.Read();


                // Team 10's run is slots 91 to 95. After this block, slots 71 to 95 have both
                // sides filled, provided every team row was found.
                KampRekke[91].AwayTeam = dbRea14["Lag"].ToString();
                KampRekke[91].AwayTeamNumber = int.Parse(dbRea14["Nr"].ToString());

                KampRekke[92].AwayTeam = dbRea14["Lag"].ToString();
                KampRekke[92].AwayTeamNumber = int.Parse(dbRea14["Nr"].ToString());

                KampRekke[93].AwayTeam = dbRea14["Lag"].ToString();
                KampRekke[93].AwayTeamNumber = int.Parse(dbRea14["Nr"].ToString());

                KampRekke[94].AwayTeam = dbRea14["Lag"].ToString();
                KampRekke[94].AwayTeamNumber = int.Parse(dbRea14["Nr"].ToString());

                KampRekke[95].AwayTeam = dbRea14["Lag"].ToString();
                KampRekke[95].AwayTeamNumber = int.Parse(dbRea14["Nr"].ToString());
            }
            // This is the last reader, and it must be closed before the connection is closed on
            // the next line.
            dbRea14.Close();
            // All reads are done at this point. The connection is closed before the in-memory
            // reordering, which does no database access.
            con_serie.Close();

            // This first numbering is overwritten by the second loop below before anything reads
            // it, apart from the three swaps in between.
            for (int i = 1; i <= 105; i++)
            {
                // Only slots 1 to 105 are numbered. Slot 0 and slot 130 are scratch space and are
                // never numbered. The swaps that follow carry these numbers along, so slot 7
                // briefly holds the fixture numbered 105.
                KampRekke[i].MatchNumber = i;
            }

            // Slot 130 is the scratch slot for every swap from here on, so the array must have at
            // least 131 entries. Slot 130 is left holding a duplicate of the last fixture swapped.
            // These three swaps run before the interleave, so they move 105, 100 and 99 into 7, 8
            // and 9 before slots 52 onward are touched.
            KampRekke[130] = KampRekke[7];
            // This is a three-step swap through slot 130. Afterwards slot 7 holds team 15 at home
            // against team 14, and slot 105 holds what was in slot 7.
            KampRekke[7] = KampRekke[105];
            KampRekke[105] = KampRekke[130];

            KampRekke[130] = KampRekke[8];
            // Slots 8 and 100 are both even, so the interleave below moves them again. At i = 58
            // the fixture placed in slot 8 (team 13 against team 12) goes to slot 58. At i = 100
            // the fixture parked in slot 100 goes to slot 50.
            KampRekke[8] = KampRekke[100];
            KampRekke[100] = KampRekke[130];

            KampRekke[130] = KampRekke[9];
            // Slots 9 and 99 are both odd, and the interleave does not touch odd slots. So team 11
            // at home against team 15 stays in slot 9, and the old slot 9 fixture stays in slot
            // 99.
            KampRekke[9] = KampRekke[99];
            KampRekke[99] = KampRekke[130];

            // This interleaves the two halves by swapping slot i with slot i - 50 for i = 52, 54,
            // …, 104. The ranges overlap at 52 and 54, so those slots are swapped twice. At i =
            // 52, slots 52 and 2 trade; later, at i = 102, the fixture that came from slot 2 moves
            // on to slot 102. Likewise, the original slot 4 ends in slot 104.
            for (int i = 52; i <= 105; i += 2)
            {
                // Slot 0 is scratch space for the swap and is overwritten on every pass. Whatever
                // it held before this loop is lost.
                KampRekke[0] = KampRekke[i];
                // Stepping by 2 from 52 stops at 104, so every odd slot and slot 105 keeps its
                // place. For example, at i = 60 slots 60 and 10 trade, and slot 10 receives team 3
                // at home against team 15. Even slots 6 to 50 end with the fixtures from slots 56
                // to 100, and the reverse.
                KampRekke[i] = KampRekke[i - 50];
                KampRekke[i - 50] = KampRekke[0];
            }
            // Numbering is done again so that MatchNumber matches the slot each fixture holds
            // after the interleave. The field-count swaps below do not renumber, so after them
            // MatchNumber no longer follows slot position.
            for (int i = 1; i <= 105; i++)
            {
                // After this loop, each fixture in slots 1 to 105 has a MatchNumber equal to its
                // slot. This holds until the field-count swaps move fixtures without renumbering
                // them.
                KampRekke[i].MatchNumber = i;
            }



            // Each field count has its own fixed permutation of slots. Any value other than 2 to 6
            // leaves the order as it was after the interleave.
            if (Antall_Baner == 2)
            {
                // The nine swaps in this block share no slot, so each one is an independent trade
                // and their order does not matter. For example, slots 3 and 12 simply exchange
                // fixtures.
                KampRekke[130] = KampRekke[3];
                KampRekke[3] = KampRekke[12];
                KampRekke[12] = KampRekke[130];

                KampRekke[130] = KampRekke[5];
                KampRekke[5] = KampRekke[17];
                KampRekke[17] = KampRekke[130];

                KampRekke[130] = KampRekke[9];
                KampRekke[9] = KampRekke[11];
                KampRekke[11] = KampRekke[130];

                KampRekke[130] = KampRekke[13];
                KampRekke[13] = KampRekke[15];
                KampRekke[15] = KampRekke[130];

                // Slots 29 and 53 trade here. This moves a fixture between the first 45 slots and
                // the slots this method filled.
                KampRekke[130] = KampRekke[29];
                KampRekke[29] = KampRekke[53];
                KampRekke[53] = KampRekke[130];

                KampRekke[130] = KampRekke[57];
                KampRekke[57] = KampRekke[71];
                KampRekke[71] = KampRekke[130];

                KampRekke[130] = KampRekke[75];
                KampRekke[75] = KampRekke[81];
                KampRekke[81] = KampRekke[130];

                KampRekke[130] = KampRekke[85];
                KampRekke[85] = KampRekke[87];
                KampRekke[87] = KampRekke[130];

                // Slots 101 and 97 trade. The three-field block below swaps the same pair.
                KampRekke[130] = KampRekke[101];
                KampRekke[101] = KampRekke[97];
                KampRekke[97] = KampRekke[130];

            }

            // These tests are not chained with else. Antall_Baner is not written inside any block,
            // so at most one block runs.
            if (Antall_Baner == 3)
            {
                // In this block, slots 3, 5 and 9 trade with slots 15, 20 and 26. Each of those
                // slots is touched only once here.
                KampRekke[130] = KampRekke[3];
                KampRekke[3] = KampRekke[15];
                KampRekke[15] = KampRekke[130];

                KampRekke[130] = KampRekke[5];
                KampRekke[5] = KampRekke[20];
                KampRekke[20] = KampRekke[130];

                KampRekke[130] = KampRekke[9];
                KampRekke[9] = KampRekke[26];
                KampRekke[26] = KampRekke[130];

                KampRekke[130] = KampRekke[13];
                KampRekke[13] = KampRekke[32];
                KampRekke[32] = KampRekke[130];

                KampRekke[130] = KampRekke[18];
                KampRekke[18] = KampRekke[25];
                KampRekke[25] = KampRekke[130];

                // The swaps run in sequence, and a slot may be swapped more than once, so their
                // order matters. Here 19↔29 is followed by 24↔29: slot 19 gets the fixture that
                // was in 29, slot 24 gets the one that was in 19, and slot 29 gets the one that
                // was in 24. Reordering these lines changes the schedule.
                KampRekke[130] = KampRekke[19];
                KampRekke[19] = KampRekke[29];
                KampRekke[29] = KampRekke[130];

                KampRekke[130] = KampRekke[24];
                KampRekke[24] = KampRekke[29];
                KampRekke[29] = KampRekke[130];

                KampRekke[130] = KampRekke[30];
                KampRekke[30] = KampRekke[40];
                KampRekke[40] = KampRekke[130];

                // Slot 32 was already swapped with 13 above. Together the two swaps send the
                // fixture that started in 13 to 35, the one from 35 to 32, and the one from 32 to
                // 13.
                KampRekke[130] = KampRekke[32];
                KampRekke[32] = KampRekke[35];
                KampRekke[35] = KampRekke[130];

                KampRekke[130] = KampRekke[44];
                // Slots 44 and 52 trade once each. The fixture now in slot 52 came from slot 102
                // in the interleave.
                KampRekke[44] = KampRekke[52];
                KampRekke[52] = KampRekke[130];

                KampRekke[130] = KampRekke[76];
                KampRekke[76] = KampRekke[46];
                KampRekke[46] = KampRekke[130];

                KampRekke[130] = KampRekke[53];
                KampRekke[53] = KampRekke[64];
                KampRekke[64] = KampRekke[130];

                KampRekke[130] = KampRekke[63];
                KampRekke[63] = KampRekke[79];
                KampRekke[79] = KampRekke[130];

                KampRekke[130] = KampRekke[69];
                KampRekke[69] = KampRekke[78];
                KampRekke[78] = KampRekke[130];

                KampRekke[130] = KampRekke[71];
                // Slot 76 was already swapped with 46 above. The result: the fixture that started
                // in 46 ends in 71, the one from 71 in 76, and the one from 76 in 46.
                KampRekke[71] = KampRekke[76];
                KampRekke[76] = KampRekke[130];

                // Slot 88 is swapped twice. First it trades with 75, then with 82, so the fixture
                // that started in 75 ends in 82.
                KampRekke[130] = KampRekke[75];
                KampRekke[75] = KampRekke[88];
                KampRekke[88] = KampRekke[130];

                KampRekke[130] = KampRekke[82];
                KampRekke[82] = KampRekke[88];
                KampRekke[88] = KampRekke[130];


                KampRekke[130] = KampRekke[85];
                KampRekke[85] = KampRekke[91];
                KampRekke[91] = KampRekke[130];

                KampRekke[130] = KampRekke[97];
                // This last pair is touched nowhere else in the block, so it trades directly.
                KampRekke[97] = KampRekke[101];
                KampRekke[101] = KampRekke[130];

            }

            if (Antall_Baner == 4)
            {

                // Slots 4 and 46 are each swapped twice in this block. The fixture that started in
                // 4 goes to 38 and stays there, and 4 is then refilled from 44 after the swap with
                // 38.
                KampRekke[130] = KampRekke[4];
                KampRekke[4] = KampRekke[38];
                KampRekke[38] = KampRekke[130];

                // Slot 46 trades here and again with 54 further down. Together they send the
                // fixture from 46 to 56, the one from 56 to 54, and the one from 54 to 46.
                KampRekke[130] = KampRekke[56];
                KampRekke[56] = KampRekke[46];
                KampRekke[46] = KampRekke[130];

                KampRekke[130] = KampRekke[3];
                // Slots 3 and 6 trade once. Neither slot is touched again in this block.
                KampRekke[3] = KampRekke[6];
                KampRekke[6] = KampRekke[130];

                KampRekke[130] = KampRekke[4];
                KampRekke[4] = KampRekke[44];
                KampRekke[44] = KampRekke[130];

                KampRekke[130] = KampRekke[5];
                KampRekke[5] = KampRekke[22];
                KampRekke[22] = KampRekke[130];

                KampRekke[130] = KampRekke[9];
                KampRekke[9] = KampRekke[23];
                KampRekke[23] = KampRekke[130];

                KampRekke[130] = KampRekke[13];
                KampRekke[13] = KampRekke[27];
                KampRekke[27] = KampRekke[130];

                KampRekke[130] = KampRekke[15];
                KampRekke[15] = KampRekke[28];
                KampRekke[28] = KampRekke[130];

                KampRekke[130] = KampRekke[20];
                KampRekke[20] = KampRekke[26];
                KampRekke[26] = KampRekke[130];

                KampRekke[130] = KampRekke[45];
                KampRekke[45] = KampRekke[25];
                KampRekke[25] = KampRekke[130];

                KampRekke[130] = KampRekke[30];
                // Slot 26 was already swapped with 20 above. Together the two swaps send the
                // fixture from 20 to 30, the one from 26 to 20, and the one from 30 to 26.
                KampRekke[30] = KampRekke[26];
                KampRekke[26] = KampRekke[130];

                KampRekke[130] = KampRekke[54];
                KampRekke[54] = KampRekke[46];
                KampRekke[46] = KampRekke[130];

                KampRekke[130] = KampRekke[53];
                KampRekke[53] = KampRekke[59];
                KampRekke[59] = KampRekke[130];

                KampRekke[130] = KampRekke[71];
                KampRekke[71] = KampRekke[58];
                KampRekke[58] = KampRekke[130];

                KampRekke[130] = KampRekke[61];
                KampRekke[61] = KampRekke[69];
                KampRekke[69] = KampRekke[130];

                KampRekke[130] = KampRekke[73];
                KampRekke[73] = KampRekke[77];
                KampRekke[77] = KampRekke[130];

                KampRekke[130] = KampRekke[88];
                KampRekke[88] = KampRekke[76];
                KampRekke[76] = KampRekke[130];

                KampRekke[130] = KampRekke[81];
                KampRekke[81] = KampRekke[95];
                KampRekke[95] = KampRekke[130];

                KampRekke[130] = KampRekke[83];
                KampRekke[83] = KampRekke[101];
                KampRekke[101] = KampRekke[130];

                KampRekke[130] = KampRekke[85];
                KampRekke[85] = KampRekke[93];
                KampRekke[93] = KampRekke[130];


                KampRekke[130] = KampRekke[93];
                // Slot 93 was just swapped with 85. Together the two swaps send the fixture from
                // 85 to 89, the one from 89 to 93, and the one from 93 to 85.
                KampRekke[93] = KampRekke[89];
                KampRekke[89] = KampRekke[130];

                KampRekke[130] = KampRekke[103];
                // Slot 95 was already swapped with 81 above. Together the two swaps send the
                // fixture from 81 to 103, the one from 95 to 81, and the one from 103 to 95.
                KampRekke[103] = KampRekke[95];
                KampRekke[95] = KampRekke[130];

                KampRekke[130] = KampRekke[104];
                // Slots 104 and 100 are touched only by this swap in this block.
                KampRekke[104] = KampRekke[100];
                KampRekke[100] = KampRekke[130];
            }

            if (Antall_Baner == 5)
            {
                KampRekke[130] = KampRekke[3];
                // Slots 3 and 9 trade once. Slot 9 holds the fixture placed there before the
                // interleave.
                KampRekke[3] = KampRekke[9];
                KampRekke[9] = KampRekke[130];

                KampRekke[130] = KampRekke[24];
                KampRekke[24] = KampRekke[5];
                KampRekke[5] = KampRekke[130];

                KampRekke[130] = KampRekke[38];
                KampRekke[38] = KampRekke[4];
                KampRekke[4] = KampRekke[130];

                KampRekke[130] = KampRekke[6];
                KampRekke[6] = KampRekke[26];
                KampRekke[26] = KampRekke[130];

                KampRekke[130] = KampRekke[10];
                KampRekke[10] = KampRekke[50];
                KampRekke[50] = KampRekke[130];

                KampRekke[130] = KampRekke[11];
                KampRekke[11] = KampRekke[28];
                KampRekke[28] = KampRekke[130];

                KampRekke[130] = KampRekke[26];
                // Slot 26 was swapped with 6 just above. Together the two swaps send the fixture
                // from 6 to 12 and the one from 26 to 6. Slot 26 is refilled from slot 16 a few
                // lines further down.
                KampRekke[26] = KampRekke[12];
                KampRekke[12] = KampRekke[130];

                KampRekke[130] = KampRekke[55];
                KampRekke[55] = KampRekke[14];
                KampRekke[14] = KampRekke[130];

                KampRekke[130] = KampRekke[62];
                KampRekke[62] = KampRekke[15];
                KampRekke[15] = KampRekke[130];

                KampRekke[130] = KampRekke[41];
                // Slot 41 trades again with 105 at the end of the block. As a result, the fixture
                // that started in 13 ends in 105, the one from 105 in 41, and the one from 41 in
                // 13.
                KampRekke[41] = KampRekke[13];
                KampRekke[13] = KampRekke[130];

                KampRekke[130] = KampRekke[26];
                KampRekke[26] = KampRekke[16];
                KampRekke[16] = KampRekke[130];

                // Slots 16, 18, 26, 46 and others are swapped several times in this block. Each
                // swap acts on what the earlier ones left, so treat the block as one ordered
                // permutation, not as independent pairs.
                KampRekke[130] = KampRekke[18];
                KampRekke[18] = KampRekke[22];
                KampRekke[22] = KampRekke[130];

                KampRekke[130] = KampRekke[18];
                // Slot 18 was swapped with 22 just above. After both swaps, the fixture from 18 is
                // in 22, the one from 34 is in 18, and the one from 22 is in 34 for now. Slot 34
                // is swapped again with 47 below.
                KampRekke[18] = KampRekke[34];
                KampRekke[34] = KampRekke[130];

                KampRekke[130] = KampRekke[16];
                // At this point slot 16 holds the fixture that started in 12. This swap moves it
                // to 23, where it stays for the rest of the block.
                KampRekke[16] = KampRekke[23];
                KampRekke[23] = KampRekke[130];

                KampRekke[130] = KampRekke[16];
                KampRekke[16] = KampRekke[46];
                KampRekke[46] = KampRekke[130];

                KampRekke[130] = KampRekke[56];
                KampRekke[56] = KampRekke[21];
                KampRekke[21] = KampRekke[130];

                KampRekke[130] = KampRekke[46];
                KampRekke[46] = KampRekke[25];
                KampRekke[25] = KampRekke[130];

                KampRekke[130] = KampRekke[28];
                KampRekke[28] = KampRekke[47];
                KampRekke[47] = KampRekke[130];

                KampRekke[130] = KampRekke[55];
                KampRekke[55] = KampRekke[29];
                KampRekke[29] = KampRekke[130];

                KampRekke[130] = KampRekke[47];
                KampRekke[47] = KampRekke[34];
                KampRekke[34] = KampRekke[130];

                KampRekke[130] = KampRekke[36];
                KampRekke[36] = KampRekke[58];
                KampRekke[58] = KampRekke[130];

                KampRekke[130] = KampRekke[42];
                KampRekke[42] = KampRekke[54];
                KampRekke[54] = KampRekke[130];

                KampRekke[130] = KampRekke[64];
                KampRekke[64] = KampRekke[44];
                KampRekke[44] = KampRekke[130];

                KampRekke[130] = KampRekke[51];
                KampRekke[51] = KampRekke[48];
                KampRekke[48] = KampRekke[130];

                KampRekke[130] = KampRekke[52];
                KampRekke[52] = KampRekke[62];
                KampRekke[62] = KampRekke[130];

                KampRekke[130] = KampRekke[57];
                KampRekke[57] = KampRekke[72];
                KampRekke[72] = KampRekke[130];

                KampRekke[130] = KampRekke[61];
                KampRekke[61] = KampRekke[76];
                KampRekke[76] = KampRekke[130];

                KampRekke[130] = KampRekke[65];
                KampRekke[65] = KampRekke[70];
                KampRekke[70] = KampRekke[130];

                KampRekke[130] = KampRekke[91];
                KampRekke[91] = KampRekke[67];
                KampRekke[67] = KampRekke[130];

                KampRekke[130] = KampRekke[66];
                KampRekke[66] = KampRekke[87];
                KampRekke[87] = KampRekke[130];

                KampRekke[130] = KampRekke[76];
                // Slot 76 was swapped with 61 above. Together the two swaps send the fixture from
                // 61 to 71, the one from 71 to 76, and the one from 76 to 61.
                KampRekke[76] = KampRekke[71];
                KampRekke[71] = KampRekke[130];

                KampRekke[130] = KampRekke[91];
                // Slot 91 passes through three swaps: with 67, with 72, and later with 90. In the
                // end the fixture that started in 57 goes via 72 and 91 to 90, and the one from 73
                // ends in 91.
                KampRekke[91] = KampRekke[72];
                KampRekke[72] = KampRekke[130];

                KampRekke[130] = KampRekke[90];
                KampRekke[90] = KampRekke[73];
                KampRekke[73] = KampRekke[130];

                KampRekke[130] = KampRekke[93];
                KampRekke[93] = KampRekke[83];
                KampRekke[83] = KampRekke[130];


                KampRekke[130] = KampRekke[93];
                // Slot 87 had taken slot 66's fixture earlier. After this pair of swaps on 93, the
                // fixture from 83 ends in 87, the one from 66 in 93, and the one from 93 in 83.
                KampRekke[93] = KampRekke[87];
                KampRekke[87] = KampRekke[130];

                KampRekke[130] = KampRekke[101];
                KampRekke[101] = KampRekke[82];
                KampRekke[82] = KampRekke[130];

                KampRekke[130] = KampRekke[96];
                // Slots 96 and 86 trade once. Neither slot is touched again in this block.
                KampRekke[96] = KampRekke[86];
                KampRekke[86] = KampRekke[130];

                KampRekke[130] = KampRekke[90];
                KampRekke[90] = KampRekke[91];
                KampRekke[91] = KampRekke[130];

                KampRekke[130] = KampRekke[95];
                // Slots 95 and 100 trade once. Neither slot is touched elsewhere in this block.
                KampRekke[95] = KampRekke[100];
                KampRekke[100] = KampRekke[130];

                KampRekke[130] = KampRekke[41];
                KampRekke[41] = KampRekke[105];
                KampRekke[105] = KampRekke[130];

            }

            // As in the other blocks, several slots (10, 20, 21, 28, 37, 38, 59, 71, 84, 105) are
            // touched more than once, so order within the block matters.
            if (Antall_Baner == 6)
            {
                KampRekke[130] = KampRekke[2];
                // Block 6 also starts with slot 2. It is the only block that moves slots 1 and 2.
                KampRekke[2] = KampRekke[12];
                KampRekke[12] = KampRekke[130];

                KampRekke[130] = KampRekke[1];
                KampRekke[1] = KampRekke[28];
                // Slot 28 trades again with 43 below. Together the two swaps send the fixture from
                // 1 to 43, the one from 28 to 1, and the one from 43 to 28.
                KampRekke[28] = KampRekke[130];

                KampRekke[130] = KampRekke[3];
                KampRekke[3] = KampRekke[20];
                KampRekke[20] = KampRekke[130];

                KampRekke[130] = KampRekke[91];
                KampRekke[91] = KampRekke[6];
                KampRekke[6] = KampRekke[130];

                KampRekke[130] = KampRekke[21];
                KampRekke[21] = KampRekke[10];
                KampRekke[10] = KampRekke[130];

                KampRekke[130] = KampRekke[64];
                KampRekke[64] = KampRekke[7];
                KampRekke[7] = KampRekke[130];

                KampRekke[130] = KampRekke[10];
                KampRekke[10] = KampRekke[37];
                KampRekke[37] = KampRekke[130];

                KampRekke[130] = KampRekke[44];
                KampRekke[44] = KampRekke[14];
                KampRekke[14] = KampRekke[130];

                KampRekke[130] = KampRekke[72];
                KampRekke[72] = KampRekke[17];
                KampRekke[17] = KampRekke[130];

                KampRekke[130] = KampRekke[15];
                KampRekke[15] = KampRekke[35];
                KampRekke[35] = KampRekke[130];

                KampRekke[130] = KampRekke[18];
                KampRekke[18] = KampRekke[38];
                KampRekke[38] = KampRekke[130];

                KampRekke[130] = KampRekke[21];
                KampRekke[21] = KampRekke[54];
                KampRekke[54] = KampRekke[130];

                KampRekke[130] = KampRekke[20];
                // Slots 10, 20, 21 and 37 are linked through several swaps above. In the end the
                // fixture from 3 ends in 37, the one from 10 in 54, the one from 21 in 20, the one
                // from 37 in 10, and the one from 54 in 21.
                KampRekke[20] = KampRekke[37];
                KampRekke[37] = KampRekke[130];

                KampRekke[130] = KampRekke[22];
                KampRekke[22] = KampRekke[70];
                KampRekke[70] = KampRekke[130];

                KampRekke[130] = KampRekke[28];
                KampRekke[28] = KampRekke[43];
                KampRekke[43] = KampRekke[130];

                KampRekke[130] = KampRekke[29];
                KampRekke[29] = KampRekke[78];
                KampRekke[78] = KampRekke[130];

                KampRekke[130] = KampRekke[32];
                KampRekke[32] = KampRekke[52];
                KampRekke[52] = KampRekke[130];

                KampRekke[130] = KampRekke[97];
                // Slot 38 was swapped with 18 above. Together the two swaps send the fixture from
                // 18 to 97, the one from 38 to 18, and the one from 97 to 38.
                KampRekke[97] = KampRekke[38];
                KampRekke[38] = KampRekke[130];

                KampRekke[130] = KampRekke[39];
                KampRekke[39] = KampRekke[59];
                KampRekke[59] = KampRekke[130];

                KampRekke[130] = KampRekke[74];
                // Slot 59 is swapped three times here, and slot 105 twice. The fixture from 59
                // ends in 39, the one from 39 in 74, the one from 105 in 59, and the one from 74
                // goes via 59 and 105 to 78.
                KampRekke[74] = KampRekke[59];
                KampRekke[59] = KampRekke[130];

                KampRekke[130] = KampRekke[48];
                KampRekke[48] = KampRekke[56];
                KampRekke[56] = KampRekke[130];

                KampRekke[130] = KampRekke[71];
                KampRekke[71] = KampRekke[51];
                KampRekke[51] = KampRekke[130];

                KampRekke[130] = KampRekke[105];
                KampRekke[105] = KampRekke[59];
                KampRekke[59] = KampRekke[130];

                KampRekke[130] = KampRekke[61];
                // Slot 71 was swapped with 51 just above. Together the two swaps send the fixture
                // from 51 to 61, the one from 61 to 71, and the one from 71 to 51.
                KampRekke[61] = KampRekke[71];
                KampRekke[71] = KampRekke[130];

                KampRekke[130] = KampRekke[62];
                KampRekke[62] = KampRekke[84];
                KampRekke[84] = KampRekke[130];

                KampRekke[130] = KampRekke[67];
                KampRekke[67] = KampRekke[80];
                KampRekke[80] = KampRekke[130];

                KampRekke[130] = KampRekke[68];
                KampRekke[68] = KampRekke[93];
                KampRekke[93] = KampRekke[130];

                KampRekke[130] = KampRekke[78];
                KampRekke[78] = KampRekke[105];
                // Slot 78 holds the fixture that started in 29, from the swap above. This swap
                // sends it to 105 and brings the fixture from 74 into 78.
                KampRekke[105] = KampRekke[130];

                KampRekke[130] = KampRekke[82];
                KampRekke[82] = KampRekke[94];
                KampRekke[94] = KampRekke[130];

                KampRekke[130] = KampRekke[90];
                KampRekke[90] = KampRekke[96];
                KampRekke[96] = KampRekke[130];

                KampRekke[130] = KampRekke[84];
                // Slot 84 was swapped with 62 above. Together the two swaps send the fixture from
                // 62 to 102, the one from 84 to 62, and the one from 102 to 84.
                KampRekke[84] = KampRekke[102];
                KampRekke[102] = KampRekke[130];

            }

            // Kamp_rekke_X is called only after every reordering step, so it sees the final slot
            // order. The MatchNumber values still carry the numbering set before the field-count
            // swaps.
            Kamp_rekke_X();
        }
    }
}
