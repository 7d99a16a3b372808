/*
 * Builds a block of match entries in KampRekke from the SerieTabell rows of the current Pulje. It
 * uses one open OleDb connection, and each entry needs two lookups. The first is a query with
 * Pulje as a parameter and a fixed Nr literal, and it supplies the home side's Lag and Nr. A
 * second query of the same form supplies the away side. Day, court number and court name are then
 * written as constants, and the running index k moves to the next entry. The pairings exist only
 * in the SQL literals and the constant assignments, so the schedule is changed by editing those
 * values where they stand.
 */
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

namespace SolvaNix
{
    public partial class Form1
    {
        /// <summary>
        /// Fills KampRekke[49] through KampRekke[96] with 48 matches for the current Pulje: 38 on
        /// day 2 (entries 49–86) and 10 on day 3 (entries 87–96). Entries outside that range are
        /// not touched. KampRekke must have at least 97 elements. Connectionstring, Pulje and the
        /// four court names must be set before the call.
        /// </summary>
        public void Kamp_Rekke20C()
        {


            // One connection is opened once and shared by all 96 lookups in this method. Every
            // lookup gets its own command and reader.
            OleDbConnection o = new OleDbConnection(Connectionstring);
            {
                // Every ExecuteReader call below needs an open connection, so Open must come
                // first. If Open throws, no entry of KampRekke has been written yet, and the array
                // is left as it was before the call.
                o.Open();
                // First entry this method writes. Each slot ends with k++, so k is 50 after the
                // first match, 87 when day 3 starts and 97 at the end.
                int k = 49;
                // lag holds the Lag text of the home side from the most recent slot. Each slot
                // sets it again right after its home lookup, so it never carries a name older than
                // one slot.
                string lag = "";
                // Nr follows the home side's number in the same way that lag follows its name, and
                // every slot sets it again.
                int Nr = 0;



                // Entry 49: position 5 at home against position 7, day 2, court 1. Every slot
                // follows the same pattern: read the home team, read the away team, then set day,
                // court number and court name, then move k on.
                OleDbCommand c = o.CreateCommand();
                // Positions 1 to 20 are all looked up in this method, so SerieTabell needs a row
                // for each Nr from 1 to 20 in the current Pulje.
                c.CommandText = "Select * from SerieTabell where Pulje=? And Nr=5";
                // OleDb binds ? placeholders by position, not by name. This single parameter fills
                // the only ? in the text, and the "@Pulje" name is not used for matching.
                c.Parameters.AddWithValue("@Pulje", Pulje);
                // CommandBehavior.Default, unlike CloseConnection, does not tie the connection's
                // lifetime to this reader. That keeps o available for the 95 lookups that follow.
                OleDbDataReader r = c.ExecuteReader(CommandBehavior.Default);
                // The return value of Read is not checked. If no row matches, the next indexer
                // call throws InvalidOperationException. If several rows match, only the first one
                // the provider returns is used.
                r.Read();

                // A DBNull in Lag becomes an empty string here, so an empty team name is stored
                // without error.
                KampRekke[k].HomeTeam = r["Lag"].ToString();
                // Nr goes through text and then int.Parse, so a DBNull or a non-numeric value
                // throws FormatException. Because the query filters on Nr, the stored number
                // always equals the position asked for, here 5.
                KampRekke[k].HomeTeamNumber = int.Parse(r["Nr"].ToString());
                // Lag is read a second time here, so lag and the HomeTeam of entry 49 hold the
                // same text when this slot ends.
                lag = r["Lag"].ToString();
                // The query filters on Nr=5, so Nr is 5 after this line, the same value just
                // stored in HomeTeamNumber.
                Nr = int.Parse(r["Nr"].ToString());

                // The away lookup gets a new command instead of reusing c. Every later lookup also
                // has its own numbered command and reader, c1/r1 through c95/r95.
                OleDbCommand c1 = o.CreateCommand();
                // Position 7 fills the away side of entry 49. This text differs from the home
                // query only in the literal after Nr=, so swapping home and away means swapping
                // these two literals.
                c1.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
                c1.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r1 = c1.ExecuteReader(CommandBehavior.Default);
                // Read places r1 on the first matching row, and the away fields below come only
                // from that row.
                r1.Read();

                // k has not moved since the home lookup, so the away name goes into the same
                // entry, 49, as the home name.
                KampRekke[k].AwayTeam = r1["Lag"].ToString();

                // The same parse rules apply as for HomeTeamNumber. Because of the Nr=7 filter,
                // this stores 7.
                KampRekke[k].AwayTeamNumber = int.Parse(r1["Nr"].ToString());
                // Dag is 2 for entries 49–86. Entries from 87 on are set to 3.
                KampRekke[k].Dag = 2;
                // BaneNr and BaneNavn are always set as a matched pair: 1 with Første_Bane, 2 with
                // Andre_Bane, 3 with Tredje_Bane, 4 with Fjerde_Bane. Keep both values in step
                // when changing a court.
                KampRekke[k].BaneNr = 1;
                // BaneNavn takes the value the court-name field holds at the time of this call. A
                // later change to that field does not reach entries already filled.
                KampRekke[k].BaneNavn = Første_Bane;
                // k is raised only after all five fields of the entry are written. Moving this
                // step above the Dag line would put the day and court meant for entry 49 onto
                // entry 50.
                k++;

                KampRekke[k].HomeTeam = lag;

                // Entry 50: position 13 at home against position 1, day 2, court 2.
                OleDbCommand c2 = o.CreateCommand();
                // Position 13 is the home side only in this slot. It is the away side in entries
                // 53, 58 and 87.
                c2.CommandText = "Select * from SerieTabell where Pulje=? And Nr=13";
                c2.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r2 = c2.ExecuteReader(CommandBehavior.Default);
                r2.Read();

                // k is 50 here, one past the entry written in the previous slot.
                KampRekke[k].HomeTeam = r2["Lag"].ToString();
                KampRekke[k].HomeTeamNumber = int.Parse(r2["Nr"].ToString());
                lag = r2["Lag"].ToString();
                Nr = int.Parse(r2["Nr"].ToString());

                OleDbCommand c3 = o.CreateCommand();
                // Position 1 is away here and in entries 61, 81 and 91. It is home only in entry
                // 72.
                c3.CommandText = "Select * from SerieTabell where Pulje=? And Nr=1";
                c3.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r3 = c3.ExecuteReader(CommandBehavior.Default);
                r3.Read();

                KampRekke[k].AwayTeam = r3["Lag"].ToString();
                KampRekke[k].AwayTeamNumber = int.Parse(r3["Nr"].ToString());
                KampRekke[k].Dag = 2;
                // Day 2 starts with courts 1, 2, 3 and 4 in that order, so this second slot takes
                // court 2.
                KampRekke[k].BaneNr = 2;
                KampRekke[k].BaneNavn = Andre_Bane;
                // k goes from 50 to 51. Entry 50 now holds positions 13 and 1, day 2 and court 2.
                k++;



                // Entry 51: position 4 at home against position 11, day 2, court 3.
                OleDbCommand c4 = o.CreateCommand();
                // Position 4 is home here and in entries 61, 83 and 90. It is away only in entry
                // 70.
                c4.CommandText = "Select * from SerieTabell where Pulje=? And Nr=4";
                c4.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r4 = c4.ExecuteReader(CommandBehavior.Default);
                r4.Read();

                KampRekke[k].HomeTeam = r4["Lag"].ToString();
                KampRekke[k].HomeTeamNumber = int.Parse(r4["Nr"].ToString());
                lag = r4["Lag"].ToString();
                Nr = int.Parse(r4["Nr"].ToString());

                OleDbCommand c5 = o.CreateCommand();
                // Position 11 is away here and in entries 78 and 88. It is home only in entry 76.
                c5.CommandText = "Select * from SerieTabell where Pulje=? And Nr=11";
                c5.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r5 = c5.ExecuteReader(CommandBehavior.Default);
                r5.Read();

                KampRekke[k].AwayTeam = r5["Lag"].ToString();
                KampRekke[k].AwayTeamNumber = int.Parse(r5["Nr"].ToString());
                KampRekke[k].Dag = 2;
                KampRekke[k].BaneNr = 3;
                KampRekke[k].BaneNavn = Tredje_Bane;
                // k goes from 51 to 52, the slot that uses the fourth court.
                k++;

                // Entry 52: position 3 at home against position 8, day 2, court 4.
                OleDbCommand c6 = o.CreateCommand();
                // Position 3 is home in entries 52, 54 and 60 and away in entry 63, so this method
                // reads its row four times.
                c6.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
                c6.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r6 = c6.ExecuteReader(CommandBehavior.Default);
                r6.Read();

                KampRekke[k].HomeTeam = r6["Lag"].ToString();
                KampRekke[k].HomeTeamNumber = int.Parse(r6["Nr"].ToString());
                lag = r6["Lag"].ToString();
                Nr = int.Parse(r6["Nr"].ToString());

                OleDbCommand c7 = o.CreateCommand();
                // Position 8 is read again in entries 55, 72, 79, 87 and 93. Each of those lookups
                // asks the table again, so each entry reflects the row as it is at the time of its
                // own query.
                c7.CommandText = "Select * from SerieTabell where Pulje=? And Nr=8";
                c7.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r7 = c7.ExecuteReader(CommandBehavior.Default);
                r7.Read();

                KampRekke[k].AwayTeam = r7["Lag"].ToString();
                KampRekke[k].AwayTeamNumber = int.Parse(r7["Nr"].ToString());
                KampRekke[k].Dag = 2;
                // Court 4 is the last of the four. The next slot goes back to court 1.
                KampRekke[k].BaneNr = 4;
                KampRekke[k].BaneNavn = Fjerde_Bane;
                // k goes from 52 to 53. That completes the first round of four courts on day 2.
                k++;

                // Entry 53: position 7 at home against position 13, day 2, court 1. Position 7 was
                // the away side in entry 49.
                OleDbCommand c8 = o.CreateCommand();
                c8.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
                c8.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r8 = c8.ExecuteReader(CommandBehavior.Default);
                r8.Read();

                // Nothing is cached between slots. Position 7's name comes from a fresh query here
                // instead of from the lookup made for entry 49.
                KampRekke[k].HomeTeam = r8["Lag"].ToString();
                KampRekke[k].HomeTeamNumber = int.Parse(r8["Nr"].ToString());
                lag = r8["Lag"].ToString();
                Nr = int.Parse(r8["Nr"].ToString());

                OleDbCommand c9 = o.CreateCommand();
                // Position 13 is away here after being home in entry 50.
                c9.CommandText = "Select * from SerieTabell where Pulje=? And Nr=13";
                c9.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r9 = c9.ExecuteReader(CommandBehavior.Default);
                r9.Read();

                KampRekke[k].AwayTeam = r9["Lag"].ToString();
                KampRekke[k].AwayTeamNumber = int.Parse(r9["Nr"].ToString());
                KampRekke[k].Dag = 2;
                // Entry 53 is 4 places after entry 49, and 4 mod 4 is 0, so it is back on court 1.
                KampRekke[k].BaneNr = 1;
                KampRekke[k].BaneNavn = Første_Bane;
                // k goes from 53 to 54.
                k++;

                // Entry 54: position 3 at home against position 16, day 2, court 2.
                OleDbCommand c10 = o.CreateCommand();
                c10.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
                c10.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r10 = c10.ExecuteReader(CommandBehavior.Default);
                r10.Read();

                // Position 3 is the home side in both entry 52 and this entry, two slots apart.
                KampRekke[k].HomeTeam = r10["Lag"].ToString();
                KampRekke[k].HomeTeamNumber = int.Parse(r10["Nr"].ToString());
                lag = r10["Lag"].ToString();
                Nr = int.Parse(r10["Nr"].ToString());

                OleDbCommand c11 = o.CreateCommand();
                // Position 16 is away here and in entries 57, 62 and 74. It is home only in entry
                // 68.
                c11.CommandText = "Select * from SerieTabell where Pulje=? And Nr=16";
                c11.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r11 = c11.ExecuteReader(CommandBehavior.Default);
                r11.Read();

                KampRekke[k].AwayTeam = r11["Lag"].ToString();
                KampRekke[k].AwayTeamNumber = int.Parse(r11["Nr"].ToString());
                KampRekke[k].Dag = 2;
                KampRekke[k].BaneNr = 2;
                KampRekke[k].BaneNavn = Andre_Bane;
                // k goes from 54 to 55.
                k++;

                // Entry 55: position 8 at home against position 15, day 2, court 3.
                OleDbCommand c12 = o.CreateCommand();
                // Position 8 moves from the away side in entry 52 to the home side here.
                c12.CommandText = "Select * from SerieTabell where Pulje=? And Nr=8";
                c12.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r12 = c12.ExecuteReader(CommandBehavior.Default);
                r12.Read();

                KampRekke[k].HomeTeam = r12["Lag"].ToString();
                KampRekke[k].HomeTeamNumber = int.Parse(r12["Nr"].ToString());
                lag = r12["Lag"].ToString();
                Nr = int.Parse(r12["Nr"].ToString());

                OleDbCommand c13 = o.CreateCommand();
                // Position 15 is away here and in entries 60 and 83. It is home in entries 64 and
                // 78.
                c13.CommandText = "Select * from SerieTabell where Pulje=? And Nr=15";
                c13.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r13 = c13.ExecuteReader(CommandBehavior.Default);
                r13.Read();


                KampRekke[k].AwayTeam = r13["Lag"].ToString();
                KampRekke[k].AwayTeamNumber = int.Parse(r13["Nr"].ToString());
                KampRekke[k].Dag = 2;
                KampRekke[k].BaneNr = 3;
                KampRekke[k].BaneNavn = Tredje_Bane;
                // k goes from 55 to 56.
                k++;

                // Entry 56: position 10 at home against position 14, day 2, court 4.
                OleDbCommand c14 = o.CreateCommand();
                // Position 10 is home here and in entry 71. It is away in entries 67, 75 and 90.
                c14.CommandText = "Select * from SerieTabell where Pulje=? And Nr=10";
                c14.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r14 = c14.ExecuteReader(CommandBehavior.Default);
                r14.Read();

                KampRekke[k].HomeTeam = r14["Lag"].ToString();
                KampRekke[k].HomeTeamNumber = int.Parse(r14["Nr"].ToString());
                lag = r14["Lag"].ToString();
                Nr = int.Parse(r14["Nr"].ToString());

                OleDbCommand c15 = o.CreateCommand();
                // Position 14 is never a home side in this method. It is away here and in entries
                // 69, 82, 85 and 89.
                c15.CommandText = "Select * from SerieTabell where Pulje=? And Nr=14";
                c15.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r15 = c15.ExecuteReader(CommandBehavior.Default);
                r15.Read();


                KampRekke[k].AwayTeam = r15["Lag"].ToString();
                KampRekke[k].AwayTeamNumber = int.Parse(r15["Nr"].ToString());
                KampRekke[k].Dag = 2;
                KampRekke[k].BaneNr = 4;
                KampRekke[k].BaneNavn = Fjerde_Bane;
                // k goes from 56 to 57.
                k++;

                // Entry 57: position 17 at home against position 16, day 2, court 1.
                OleDbCommand c16 = o.CreateCommand();
                // Position 17 is home here and in entry 67. It is away in entries 73, 84 and 94.
                c16.CommandText = "Select * from SerieTabell where Pulje=? And Nr=17";
                c16.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r16 = c16.ExecuteReader(CommandBehavior.Default);
                r16.Read();

                KampRekke[k].HomeTeam = r16["Lag"].ToString();
                KampRekke[k].HomeTeamNumber = int.Parse(r16["Nr"].ToString());
                lag = r16["Lag"].ToString();
                Nr = int.Parse(r16["Nr"].ToString());

                OleDbCommand c17 = o.CreateCommand();
                // Position 16 is read for the second time here, after entry 54.
                c17.CommandText = "Select * from SerieTabell where Pulje=? And Nr=16";
                c17.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r17 = c17.ExecuteReader(CommandBehavior.Default);
                r17.Read();


                KampRekke[k].AwayTeam = r17["Lag"].ToString();
                KampRekke[k].AwayTeamNumber = int.Parse(r17["Nr"].ToString());
                KampRekke[k].Dag = 2;
                // Entry 57 is 8 places after entry 49, and 8 mod 4 is 0, which gives court 1 in
                // the 1 to 4 cycle.
                KampRekke[k].BaneNr = 1;
                KampRekke[k].BaneNavn = Første_Bane;
                // k goes from 57 to 58.
                k++;

                // Entry 58: position 18 at home against position 13, day 2, court 2.
                OleDbCommand c18 = o.CreateCommand();
                // Position 18 is home here and in entry 93. It is away in entries 65 and 77.
                c18.CommandText = "Select * from SerieTabell where Pulje=? And Nr=18";
                c18.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r18 = c18.ExecuteReader(CommandBehavior.Default);
                r18.Read();

                KampRekke[k].HomeTeam = r18["Lag"].ToString();
                KampRekke[k].HomeTeamNumber = int.Parse(r18["Nr"].ToString());
                lag = r18["Lag"].ToString();
                Nr = int.Parse(r18["Nr"].ToString());

                OleDbCommand c19 = o.CreateCommand();
                // Position 13 is read for the third time, after entries 50 and 53, and is the away
                // side again.
                c19.CommandText = "Select * from SerieTabell where Pulje=? And Nr=13";
                c19.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r19 = c19.ExecuteReader(CommandBehavior.Default);
                r19.Read();


                KampRekke[k].AwayTeam = r19["Lag"].ToString();
                KampRekke[k].AwayTeamNumber = int.Parse(r19["Nr"].ToString());
                KampRekke[k].Dag = 2;
                KampRekke[k].BaneNr = 2;
                KampRekke[k].BaneNavn = Andre_Bane;
                // k goes from 58 to 59.
                k++;

                // Entry 59: position 6 at home against position 12, day 2, court 3.
                OleDbCommand c20 = o.CreateCommand();
                // Position 6 is home here and in entries 65, 75, 81 and 89, and it is never away
                // in this method.
                c20.CommandText = "Select * from SerieTabell where Pulje=? And Nr=6";
                c20.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r20 = c20.ExecuteReader(CommandBehavior.Default);
                r20.Read();

                KampRekke[k].HomeTeam = r20["Lag"].ToString();
                KampRekke[k].HomeTeamNumber = int.Parse(r20["Nr"].ToString());
                lag = r20["Lag"].ToString();
                Nr = int.Parse(r20["Nr"].ToString());

                OleDbCommand c21 = o.CreateCommand();
                // Position 12 is away here and in entries 66 and 96. It is home in entries 85 and
                // 92.
                c21.CommandText = "Select * from SerieTabell where Pulje=? And Nr=12";
                c21.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r21 = c21.ExecuteReader(CommandBehavior.Default);
                r21.Read();



                KampRekke[k].AwayTeam = r21["Lag"].ToString();
                KampRekke[k].AwayTeamNumber = int.Parse(r21["Nr"].ToString());
                KampRekke[k].Dag = 2;
                KampRekke[k].BaneNr = 3;
                KampRekke[k].BaneNavn = Tredje_Bane;
                // k goes from 59 to 60.
                k++;

                // Entry 60: position 3 at home against position 15, day 2, court 4.
                OleDbCommand c22 = o.CreateCommand();
                // This is the third home slot for position 3, after entries 52 and 54.
                c22.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
                c22.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r22 = c22.ExecuteReader(CommandBehavior.Default);
                r22.Read();

                KampRekke[k].HomeTeam = r22["Lag"].ToString();
                KampRekke[k].HomeTeamNumber = int.Parse(r22["Nr"].ToString());
                lag = r22["Lag"].ToString();
                Nr = int.Parse(r22["Nr"].ToString());

                OleDbCommand c23 = o.CreateCommand();
                // Position 15 is away for the second time, after entry 55.
                c23.CommandText = "Select * from SerieTabell where Pulje=? And Nr=15";
                c23.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r23 = c23.ExecuteReader(CommandBehavior.Default);
                r23.Read();


                KampRekke[k].AwayTeam = r23["Lag"].ToString();
                KampRekke[k].AwayTeamNumber = int.Parse(r23["Nr"].ToString());
                KampRekke[k].Dag = 2;
                KampRekke[k].BaneNr = 4;
                KampRekke[k].BaneNavn = Fjerde_Bane;
                // k goes from 60 to 61.
                k++;

                // Entry 61: position 4 at home against position 1, day 2, court 1.
                OleDbCommand c24 = o.CreateCommand();
                // Position 4 is home again, as in entry 51.
                c24.CommandText = "Select * from SerieTabell where Pulje=? And Nr=4";
                c24.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r24 = c24.ExecuteReader(CommandBehavior.Default);
                r24.Read();

                KampRekke[k].HomeTeam = r24["Lag"].ToString();
                KampRekke[k].HomeTeamNumber = int.Parse(r24["Nr"].ToString());
                lag = r24["Lag"].ToString();
                Nr = int.Parse(r24["Nr"].ToString());

                OleDbCommand c25 = o.CreateCommand();
                // Position 1 is the away side, as it was in entry 50.
                c25.CommandText = "Select * from SerieTabell where Pulje=? And Nr=1";
                c25.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r25 = c25.ExecuteReader(CommandBehavior.Default);
                r25.Read();


                KampRekke[k].AwayTeam = r25["Lag"].ToString();
                KampRekke[k].AwayTeamNumber = int.Parse(r25["Nr"].ToString());
                KampRekke[k].Dag = 2;
                // Entry 61 is 12 places after entry 49, and 12 mod 4 is 0, so it uses court 1
                // again.
                KampRekke[k].BaneNr = 1;
                KampRekke[k].BaneNavn = Første_Bane;
                // k goes from 61 to 62.
                k++;

                // Entry 62: position 5 at home against position 16, day 2, court 2.
                OleDbCommand c26 = o.CreateCommand();
                // Position 5 is home here and in entries 49, 70 and 95. It is away only in entry
                // 76.
                c26.CommandText = "Select * from SerieTabell where Pulje=? And Nr=5";
                c26.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r26 = c26.ExecuteReader(CommandBehavior.Default);
                r26.Read();

                KampRekke[k].HomeTeam = r26["Lag"].ToString();
                KampRekke[k].HomeTeamNumber = int.Parse(r26["Nr"].ToString());
                lag = r26["Lag"].ToString();
                Nr = int.Parse(r26["Nr"].ToString());

                OleDbCommand c27 = o.CreateCommand();
                // Position 16 is away for the third time, after entries 54 and 57.
                c27.CommandText = "Select * from SerieTabell where Pulje=? And Nr=16";
                c27.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r27 = c27.ExecuteReader(CommandBehavior.Default);
                r27.Read();


                KampRekke[k].AwayTeam = r27["Lag"].ToString();
                KampRekke[k].AwayTeamNumber = int.Parse(r27["Nr"].ToString());
                KampRekke[k].Dag = 2;
                KampRekke[k].BaneNr = 2;
                KampRekke[k].BaneNavn = Andre_Bane;
                // k goes from 62 to 63.
                k++;

                // Entry 63: position 9 at home against position 3, day 2, court 3.
                OleDbCommand c28 = o.CreateCommand();
                // Position 9 is home here and in entries 86 and 94. It is away in entries 68 and
                // 92.
                c28.CommandText = "Select * from SerieTabell where Pulje=? And Nr=9";
                c28.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r28 = c28.ExecuteReader(CommandBehavior.Default);
                r28.Read();

                KampRekke[k].HomeTeam = r28["Lag"].ToString();
                KampRekke[k].HomeTeamNumber = int.Parse(r28["Nr"].ToString());
                lag = r28["Lag"].ToString();
                Nr = int.Parse(r28["Nr"].ToString());

                OleDbCommand c29 = o.CreateCommand();
                // Position 3 is the away side only in this entry. In its other three entries it is
                // home.
                c29.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
                c29.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r29 = c29.ExecuteReader(CommandBehavior.Default);
                r29.Read();



                KampRekke[k].AwayTeam = r29["Lag"].ToString();
                KampRekke[k].AwayTeamNumber = int.Parse(r29["Nr"].ToString());
                KampRekke[k].Dag = 2;
                KampRekke[k].BaneNr = 3;
                KampRekke[k].BaneNavn = Tredje_Bane;
                // k goes from 63 to 64.
                k++;

                // Entry 64: position 15 at home against position 19, day 2, court 4.
                OleDbCommand c30 = o.CreateCommand();
                // Position 15 is home for the first time, after being away in entries 55 and 60.
                c30.CommandText = "Select * from SerieTabell where Pulje=? And Nr=15";
                c30.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r30 = c30.ExecuteReader(CommandBehavior.Default);
                r30.Read();

                KampRekke[k].HomeTeam = r30["Lag"].ToString();
                KampRekke[k].HomeTeamNumber = int.Parse(r30["Nr"].ToString());
                lag = r30["Lag"].ToString();
                Nr = int.Parse(r30["Nr"].ToString());

                OleDbCommand c31 = o.CreateCommand();
                // Position 19 is away only here. It is home in entries 66, 74 and 77.
                c31.CommandText = "Select * from SerieTabell where Pulje=? And Nr=19";
                c31.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r31 = c31.ExecuteReader(CommandBehavior.Default);
                r31.Read();


                KampRekke[k].AwayTeam = r31["Lag"].ToString();
                KampRekke[k].AwayTeamNumber = int.Parse(r31["Nr"].ToString());
                KampRekke[k].Dag = 2;
                KampRekke[k].BaneNr = 4;
                KampRekke[k].BaneNavn = Fjerde_Bane;
                // k goes from 64 to 65.
                k++;

                // Entry 65: position 6 at home against position 18, day 2, court 1.
                OleDbCommand c32 = o.CreateCommand();
                // Position 6 is home for the second time, after entry 59.
                c32.CommandText = "Select * from SerieTabell where Pulje=? And Nr=6";
                c32.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r32 = c32.ExecuteReader(CommandBehavior.Default);
                r32.Read();

                KampRekke[k].HomeTeam = r32["Lag"].ToString();
                KampRekke[k].HomeTeamNumber = int.Parse(r32["Nr"].ToString());
                lag = r32["Lag"].ToString();
                Nr = int.Parse(r32["Nr"].ToString());

                OleDbCommand c33 = o.CreateCommand();
                // Position 18 is away here after being home in entry 58.
                c33.CommandText = "Select * from SerieTabell where Pulje=? And Nr=18";
                c33.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r33 = c33.ExecuteReader(CommandBehavior.Default);
                r33.Read();


                KampRekke[k].AwayTeam = r33["Lag"].ToString();
                KampRekke[k].AwayTeamNumber = int.Parse(r33["Nr"].ToString());
                KampRekke[k].Dag = 2;
                KampRekke[k].BaneNr = 1;
                KampRekke[k].BaneNavn = Første_Bane;
                // k goes from 65 to 66.
                k++;



                // Entry 66: position 19 at home against position 12, day 2, court 2.
                OleDbCommand c34 = o.CreateCommand();
                // This is the first of position 19's three home slots. The others are entries 74
                // and 77.
                c34.CommandText = "Select * from SerieTabell where Pulje=? And Nr=19";
                c34.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r34 = c34.ExecuteReader(CommandBehavior.Default);
                r34.Read();

                KampRekke[k].HomeTeam = r34["Lag"].ToString();
                KampRekke[k].HomeTeamNumber = int.Parse(r34["Nr"].ToString());
                lag = r34["Lag"].ToString();
                Nr = int.Parse(r34["Nr"].ToString());

                OleDbCommand c35 = o.CreateCommand();
                // Position 12 is away again, as in entry 59.
                c35.CommandText = "Select * from SerieTabell where Pulje=? And Nr=12";
                c35.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r35 = c35.ExecuteReader(CommandBehavior.Default);
                r35.Read();

                KampRekke[k].AwayTeam = r35["Lag"].ToString();
                KampRekke[k].AwayTeamNumber = int.Parse(r35["Nr"].ToString());
                KampRekke[k].Dag = 2;
                KampRekke[k].BaneNr = 2;
                KampRekke[k].BaneNavn = Andre_Bane;
                // k goes from 66 to 67.
                k++;

                // Entry 67: position 17 at home against position 10, day 2, court 3.
                OleDbCommand c36 = o.CreateCommand();
                // Position 17 is home for the second time, after entry 57.
                c36.CommandText = "Select * from SerieTabell where Pulje=? And Nr=17";
                c36.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r36 = c36.ExecuteReader(CommandBehavior.Default);
                r36.Read();

                KampRekke[k].HomeTeam = r36["Lag"].ToString();
                KampRekke[k].HomeTeamNumber = int.Parse(r36["Nr"].ToString());
                lag = r36["Lag"].ToString();
                Nr = int.Parse(r36["Nr"].ToString());

                OleDbCommand c37 = o.CreateCommand();
                // Position 10 is the away side here after being home in entry 56.
                c37.CommandText = "Select * from SerieTabell where Pulje=? And Nr=10";
                c37.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r37 = c37.ExecuteReader(CommandBehavior.Default);
                r37.Read();


                KampRekke[k].AwayTeam = r37["Lag"].ToString();
                KampRekke[k].AwayTeamNumber = int.Parse(r37["Nr"].ToString());
                KampRekke[k].Dag = 2;
                KampRekke[k].BaneNr = 3;
                KampRekke[k].BaneNavn = Tredje_Bane;
                // k goes from 67 to 68.
                k++;

                // Entry 68: position 16 at home against position 9, day 2, court 4.
                OleDbCommand c38 = o.CreateCommand();
                // Position 16 is the home side only in this entry.
                c38.CommandText = "Select * from SerieTabell where Pulje=? And Nr=16";
                c38.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r38 = c38.ExecuteReader(CommandBehavior.Default);
                r38.Read();

                KampRekke[k].HomeTeam = r38["Lag"].ToString();
                KampRekke[k].HomeTeamNumber = int.Parse(r38["Nr"].ToString());
                lag = r38["Lag"].ToString();
                Nr = int.Parse(r38["Nr"].ToString());

                OleDbCommand c39 = o.CreateCommand();
                // Position 9 is away here. Its only other away slot is entry 92.
                c39.CommandText = "Select * from SerieTabell where Pulje=? And Nr=9";
                c39.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r39 = c39.ExecuteReader(CommandBehavior.Default);
                r39.Read();


                KampRekke[k].AwayTeam = r39["Lag"].ToString();
                KampRekke[k].AwayTeamNumber = int.Parse(r39["Nr"].ToString());
                KampRekke[k].Dag = 2;
                KampRekke[k].BaneNr = 4;
                KampRekke[k].BaneNavn = Fjerde_Bane;
                // k goes from 68 to 69.
                k++;

                // Entry 69: position 7 at home against position 14, day 2, court 1.
                OleDbCommand c40 = o.CreateCommand();
                // Position 7 is home here, as in entry 53. It was away only in entry 49.
                c40.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
                c40.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r40 = c40.ExecuteReader(CommandBehavior.Default);
                r40.Read();

                KampRekke[k].HomeTeam = r40["Lag"].ToString();
                KampRekke[k].HomeTeamNumber = int.Parse(r40["Nr"].ToString());
                lag = r40["Lag"].ToString();
                Nr = int.Parse(r40["Nr"].ToString());

                OleDbCommand c41 = o.CreateCommand();
                // Position 14 is away again, as in entry 56.
                c41.CommandText = "Select * from SerieTabell where Pulje=? And Nr=14";
                c41.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r41 = c41.ExecuteReader(CommandBehavior.Default);
                r41.Read();


                KampRekke[k].AwayTeam = r41["Lag"].ToString();
                KampRekke[k].AwayTeamNumber = int.Parse(r41["Nr"].ToString());
                KampRekke[k].Dag = 2;
                KampRekke[k].BaneNr = 1;
                KampRekke[k].BaneNavn = Første_Bane;
                // k goes from 69 to 70.
                k++;




                // Entry 70: position 5 at home against position 4, day 2, court 2.
                OleDbCommand c42 = o.CreateCommand();
                // Position 5 is home for the third time, after entries 49 and 62.
                c42.CommandText = "Select * from SerieTabell where Pulje=? And Nr=5";
                c42.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r42 = c42.ExecuteReader(CommandBehavior.Default);
                r42.Read();

                KampRekke[k].HomeTeam = r42["Lag"].ToString();
                KampRekke[k].HomeTeamNumber = int.Parse(r42["Nr"].ToString());
                lag = r42["Lag"].ToString();
                Nr = int.Parse(r42["Nr"].ToString());

                OleDbCommand c43 = o.CreateCommand();
                // Position 4 is the away side only here. In its other four entries it is home.
                c43.CommandText = "Select * from SerieTabell where Pulje=? And Nr=4";
                c43.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r43 = c43.ExecuteReader(CommandBehavior.Default);
                r43.Read();

                KampRekke[k].AwayTeam = r43["Lag"].ToString();
                KampRekke[k].AwayTeamNumber = int.Parse(r43["Nr"].ToString());
                KampRekke[k].Dag = 2;
                KampRekke[k].BaneNr = 2;
                KampRekke[k].BaneNavn = Andre_Bane;
                // k goes from 70 to 71.
                k++;

                // Entry 71: position 10 at home against position 20, day 2, court 3. This is the
                // first slot that reads position 20.
                OleDbCommand c44 = o.CreateCommand();
                // Position 10 is home again, as in entry 56.
                c44.CommandText = "Select * from SerieTabell where Pulje=? And Nr=10";
                c44.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r44 = c44.ExecuteReader(CommandBehavior.Default);
                r44.Read();

                KampRekke[k].HomeTeam = r44["Lag"].ToString();
                KampRekke[k].HomeTeamNumber = int.Parse(r44["Nr"].ToString());
                lag = r44["Lag"].ToString();
                Nr = int.Parse(r44["Nr"].ToString());

                OleDbCommand c45 = o.CreateCommand();
                // If SerieTabell has no row with Nr=20 for this Pulje, the read of r45 below
                // throws. At that point entries 49 to 70 are already filled, and entry 71 has only
                // its home side.
                c45.CommandText = "Select * from SerieTabell where Pulje=? And Nr=20";
                c45.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r45 = c45.ExecuteReader(CommandBehavior.Default);
                r45.Read();



                // Entry 71 takes the name found at position 20 as its away side.
                KampRekke[k].AwayTeam = r45["Lag"].ToString();
                KampRekke[k].AwayTeamNumber = int.Parse(r45["Nr"].ToString());

                KampRekke[k].Dag = 2;
                KampRekke[k].BaneNr = 3;
                KampRekke[k].BaneNavn = Tredje_Bane;
                // k goes from 71 to 72.
                k++;

                // Entry 72: position 1 at home against position 8, day 2, court 4.
                OleDbCommand c46 = o.CreateCommand();
                // Position 1 is the home side only in this entry.
                c46.CommandText = "Select * from SerieTabell where Pulje=? And Nr=1";
                c46.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r46 = c46.ExecuteReader(CommandBehavior.Default);
                r46.Read();

                KampRekke[k].HomeTeam = r46["Lag"].ToString();
                KampRekke[k].HomeTeamNumber = int.Parse(r46["Nr"].ToString());
                lag = r46["Lag"].ToString();
                Nr = int.Parse(r46["Nr"].ToString());

                OleDbCommand c47 = o.CreateCommand();
                // Position 8 is away here, between its home slots in entries 55 and 79.
                c47.CommandText = "Select * from SerieTabell where Pulje=? And Nr=8";
                c47.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r47 = c47.ExecuteReader(CommandBehavior.Default);
                r47.Read();


                KampRekke[k].AwayTeam = r47["Lag"].ToString();
                KampRekke[k].AwayTeamNumber = int.Parse(r47["Nr"].ToString());
                KampRekke[k].Dag = 2;
                KampRekke[k].BaneNr = 4;
                KampRekke[k].BaneNavn = Fjerde_Bane;
                // k goes from 72 to 73.
                k++;

                // Entry 73: position 2 at home against position 17, day 2, court 1.
                OleDbCommand c48 = o.CreateCommand();
                // Position 2 appears for the first time here. It is home here and in entries 82,
                // 88 and 96, and away in entry 80.
                c48.CommandText = "Select * from SerieTabell where Pulje=? And Nr=2";
                c48.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r48 = c48.ExecuteReader(CommandBehavior.Default);
                r48.Read();

                KampRekke[k].HomeTeam = r48["Lag"].ToString();
                KampRekke[k].HomeTeamNumber = int.Parse(r48["Nr"].ToString());
                lag = r48["Lag"].ToString();
                Nr = int.Parse(r48["Nr"].ToString());

                OleDbCommand c49 = o.CreateCommand();
                // Position 17 is away for the first time, after two home slots.
                c49.CommandText = "Select * from SerieTabell where Pulje=? And Nr=17";
                c49.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r49 = c49.ExecuteReader(CommandBehavior.Default);
                r49.Read();


                KampRekke[k].AwayTeam = r49["Lag"].ToString();
                KampRekke[k].AwayTeamNumber = int.Parse(r49["Nr"].ToString());
                KampRekke[k].Dag = 2;
                KampRekke[k].BaneNr = 1;
                KampRekke[k].BaneNavn = Første_Bane;
                // k goes from 73 to 74.
                k++;

                // Entry 74: position 19 at home against position 16, day 2, court 2.
                OleDbCommand c50 = o.CreateCommand();
                // Position 19 is home for the second time, after entry 66.
                c50.CommandText = "Select * from SerieTabell where Pulje=? And Nr=19";
                c50.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r50 = c50.ExecuteReader(CommandBehavior.Default);
                r50.Read();

                KampRekke[k].HomeTeam = r50["Lag"].ToString();
                KampRekke[k].HomeTeamNumber = int.Parse(r50["Nr"].ToString());
                lag = r50["Lag"].ToString();
                Nr = int.Parse(r50["Nr"].ToString());

                OleDbCommand c51 = o.CreateCommand();
                // This is the fifth and last read of position 16 in the method.
                c51.CommandText = "Select * from SerieTabell where Pulje=? And Nr=16";
                c51.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r51 = c51.ExecuteReader(CommandBehavior.Default);
                r51.Read();


                KampRekke[k].AwayTeam = r51["Lag"].ToString();
                KampRekke[k].AwayTeamNumber = int.Parse(r51["Nr"].ToString());
                KampRekke[k].Dag = 2;
                KampRekke[k].BaneNr = 2;
                KampRekke[k].BaneNavn = Andre_Bane;
                // k goes from 74 to 75.
                k++;



                // Entry 75: position 6 at home against position 10, day 2, court 3.
                OleDbCommand c52 = o.CreateCommand();
                // Position 6 is home for the third time.
                c52.CommandText = "Select * from SerieTabell where Pulje=? And Nr=6";
                c52.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r52 = c52.ExecuteReader(CommandBehavior.Default);
                r52.Read();

                KampRekke[k].HomeTeam = r52["Lag"].ToString();
                KampRekke[k].HomeTeamNumber = int.Parse(r52["Nr"].ToString());
                lag = r52["Lag"].ToString();
                Nr = int.Parse(r52["Nr"].ToString());

                OleDbCommand c53 = o.CreateCommand();
                // Position 10 is away again, as in entry 67.
                c53.CommandText = "Select * from SerieTabell where Pulje=? And Nr=10";
                c53.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r53 = c53.ExecuteReader(CommandBehavior.Default);
                r53.Read();

                KampRekke[k].AwayTeam = r53["Lag"].ToString();
                KampRekke[k].AwayTeamNumber = int.Parse(r53["Nr"].ToString());
                KampRekke[k].Dag = 2;
                KampRekke[k].BaneNr = 3;
                KampRekke[k].BaneNavn = Tredje_Bane;
                // k goes from 75 to 76.
                k++;

                // Entry 76: position 11 at home against position 5, day 2, court 4.
                OleDbCommand c54 = o.CreateCommand();
                // Position 11 is the home side only here.
                c54.CommandText = "Select * from SerieTabell where Pulje=? And Nr=11";
                c54.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r54 = c54.ExecuteReader(CommandBehavior.Default);
                r54.Read();

                KampRekke[k].HomeTeam = r54["Lag"].ToString();
                KampRekke[k].HomeTeamNumber = int.Parse(r54["Nr"].ToString());
                lag = r54["Lag"].ToString();
                Nr = int.Parse(r54["Nr"].ToString());

                OleDbCommand c55 = o.CreateCommand();
                // Position 5 is the away side only here. In its other entries it is home.
                c55.CommandText = "Select * from SerieTabell where Pulje=? And Nr=5";
                c55.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r55 = c55.ExecuteReader(CommandBehavior.Default);
                r55.Read();


                KampRekke[k].AwayTeam = r55["Lag"].ToString();
                KampRekke[k].AwayTeamNumber = int.Parse(r55["Nr"].ToString());
                KampRekke[k].Dag = 2;
                KampRekke[k].BaneNr = 4;
                KampRekke[k].BaneNavn = Fjerde_Bane;
                // k goes from 76 to 77.
                k++;

                // Entry 77: position 19 at home against position 18, day 2, court 1.
                OleDbCommand c56 = o.CreateCommand();
                // Position 19 is home for the third and last time, after entries 66 and 74.
                c56.CommandText = "Select * from SerieTabell where Pulje=? And Nr=19";
                c56.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r56 = c56.ExecuteReader(CommandBehavior.Default);
                r56.Read();

                KampRekke[k].HomeTeam = r56["Lag"].ToString();
                KampRekke[k].HomeTeamNumber = int.Parse(r56["Nr"].ToString());
                lag = r56["Lag"].ToString();
                Nr = int.Parse(r56["Nr"].ToString());

                OleDbCommand c57 = o.CreateCommand();
                // Position 18 is away for the second time, after entry 65.
                c57.CommandText = "Select * from SerieTabell where Pulje=? And Nr=18";
                c57.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r57 = c57.ExecuteReader(CommandBehavior.Default);
                r57.Read();


                KampRekke[k].AwayTeam = r57["Lag"].ToString();
                KampRekke[k].AwayTeamNumber = int.Parse(r57["Nr"].ToString());
                KampRekke[k].Dag = 2;
                KampRekke[k].BaneNr = 1;
                KampRekke[k].BaneNavn = Første_Bane;
                // k goes from 77 to 78.
                k++;

                // Entry 78: position 15 at home against position 11, day 2, court 2.
                OleDbCommand c58 = o.CreateCommand();
                // Position 15 is home for the second time, after entry 64.
                c58.CommandText = "Select * from SerieTabell where Pulje=? And Nr=15";
                c58.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r58 = c58.ExecuteReader(CommandBehavior.Default);
                r58.Read();

                KampRekke[k].HomeTeam = r58["Lag"].ToString();
                KampRekke[k].HomeTeamNumber = int.Parse(r58["Nr"].ToString());
                lag = r58["Lag"].ToString();
                Nr = int.Parse(r58["Nr"].ToString());

                OleDbCommand c59 = o.CreateCommand();
                // Position 11 is away here, two entries after it was home in entry 76.
                c59.CommandText = "Select * from SerieTabell where Pulje=? And Nr=11";
                c59.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r59 = c59.ExecuteReader(CommandBehavior.Default);
                r59.Read();


                KampRekke[k].AwayTeam = r59["Lag"].ToString();
                KampRekke[k].AwayTeamNumber = int.Parse(r59["Nr"].ToString());
                KampRekke[k].Dag = 2;
                KampRekke[k].BaneNr = 2;
                KampRekke[k].BaneNavn = Andre_Bane;
                // k goes from 78 to 79.
                k++;

                // Entry 79: position 8 at home against position 20, day 2, court 1.
                OleDbCommand c60 = o.CreateCommand();
                // Position 8 is home for the second time, after entry 55.
                c60.CommandText = "Select * from SerieTabell where Pulje=? And Nr=8";
                c60.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r60 = c60.ExecuteReader(CommandBehavior.Default);
                r60.Read();

                KampRekke[k].HomeTeam = r60["Lag"].ToString();
                KampRekke[k].HomeTeamNumber = int.Parse(r60["Nr"].ToString());
                lag = r60["Lag"].ToString();
                Nr = int.Parse(r60["Nr"].ToString());

                OleDbCommand c61 = o.CreateCommand();
                // Position 20 is read for the second time, after entry 71, and is away again.
                c61.CommandText = "Select * from SerieTabell where Pulje=? And Nr=20";
                c61.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r61 = c61.ExecuteReader(CommandBehavior.Default);
                r61.Read();


                KampRekke[k].AwayTeam = r61["Lag"].ToString();
                KampRekke[k].AwayTeamNumber = int.Parse(r61["Nr"].ToString());
                KampRekke[k].Dag = 2;
                KampRekke[k].BaneNr = 1;
                KampRekke[k].BaneNavn = Første_Bane;
                // k goes from 79 to 80.
                k++;

                KampRekke[k].HomeTeam = lag;

                // Entry 80: position 7 at home against position 2, day 2, court 2.
                OleDbCommand c62 = o.CreateCommand();
                c62.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
                c62.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r62 = c62.ExecuteReader(CommandBehavior.Default);
                r62.Read();

                KampRekke[k].HomeTeam = r62["Lag"].ToString();
                KampRekke[k].HomeTeamNumber = int.Parse(r62["Nr"].ToString());
                lag = r62["Lag"].ToString();
                Nr = int.Parse(r62["Nr"].ToString());

                OleDbCommand c63 = o.CreateCommand();
                // Position 2 is the away side only in this entry.
                c63.CommandText = "Select * from SerieTabell where Pulje=? And Nr=2";
                c63.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r63 = c63.ExecuteReader(CommandBehavior.Default);
                r63.Read();


                KampRekke[k].AwayTeam = r63["Lag"].ToString();
                KampRekke[k].AwayTeamNumber = int.Parse(r63["Nr"].ToString());
                KampRekke[k].Dag = 2;
                KampRekke[k].BaneNr = 2;
                KampRekke[k].BaneNavn = Andre_Bane;
                // k goes from 80 to 81.
                k++;

                // Entry 81: position 6 at home against position 1, day 2, court 3.
                OleDbCommand c64 = o.CreateCommand();
                // Position 6 is home for the fourth time.
                c64.CommandText = "Select * from SerieTabell where Pulje=? And Nr=6";
                c64.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r64 = c64.ExecuteReader(CommandBehavior.Default);
                r64.Read();

                KampRekke[k].HomeTeam = r64["Lag"].ToString();
                KampRekke[k].HomeTeamNumber = int.Parse(r64["Nr"].ToString());
                lag = r64["Lag"].ToString();
                Nr = int.Parse(r64["Nr"].ToString());

                OleDbCommand c65 = o.CreateCommand();
                // Position 1 is away again, as in entries 50 and 61.
                c65.CommandText = "Select * from SerieTabell where Pulje=? And Nr=1";
                c65.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r65 = c65.ExecuteReader(CommandBehavior.Default);
                r65.Read();



                KampRekke[k].AwayTeam = r65["Lag"].ToString();
                KampRekke[k].AwayTeamNumber = int.Parse(r65["Nr"].ToString());
                KampRekke[k].Dag = 2;
                KampRekke[k].BaneNr = 3;
                KampRekke[k].BaneNavn = Tredje_Bane;
                // k goes from 81 to 82.
                k++;

                // Entry 82: position 2 at home against position 14, day 2, court 4.
                OleDbCommand c66 = o.CreateCommand();
                // Position 2 is home here, two entries after it was away in entry 80.
                c66.CommandText = "Select * from SerieTabell where Pulje=? And Nr=2";
                c66.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r66 = c66.ExecuteReader(CommandBehavior.Default);
                r66.Read();

                KampRekke[k].HomeTeam = r66["Lag"].ToString();
                KampRekke[k].HomeTeamNumber = int.Parse(r66["Nr"].ToString());
                lag = r66["Lag"].ToString();
                Nr = int.Parse(r66["Nr"].ToString());

                OleDbCommand c67 = o.CreateCommand();
                // Position 14 is away for the third time.
                c67.CommandText = "Select * from SerieTabell where Pulje=? And Nr=14";
                c67.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r67 = c67.ExecuteReader(CommandBehavior.Default);
                r67.Read();


                KampRekke[k].AwayTeam = r67["Lag"].ToString();
                KampRekke[k].AwayTeamNumber = int.Parse(r67["Nr"].ToString());
                KampRekke[k].Dag = 2;
                KampRekke[k].BaneNr = 4;
                KampRekke[k].BaneNavn = Fjerde_Bane;
                // k goes from 82 to 83.
                k++;

                // Entry 83: position 4 at home against position 15, day 2, court 1.
                OleDbCommand c68 = o.CreateCommand();
                // Position 4 is home for the third time, after entries 51 and 61.
                c68.CommandText = "Select * from SerieTabell where Pulje=? And Nr=4";
                c68.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r68 = c68.ExecuteReader(CommandBehavior.Default);
                r68.Read();

                KampRekke[k].HomeTeam = r68["Lag"].ToString();
                KampRekke[k].HomeTeamNumber = int.Parse(r68["Nr"].ToString());
                lag = r68["Lag"].ToString();
                Nr = int.Parse(r68["Nr"].ToString());

                OleDbCommand c69 = o.CreateCommand();
                // Position 15 is away for the third time, after entries 55 and 60.
                c69.CommandText = "Select * from SerieTabell where Pulje=? And Nr=15";
                c69.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r69 = c69.ExecuteReader(CommandBehavior.Default);
                r69.Read();


                KampRekke[k].AwayTeam = r69["Lag"].ToString();
                KampRekke[k].AwayTeamNumber = int.Parse(r69["Nr"].ToString());
                KampRekke[k].Dag = 2;
                KampRekke[k].BaneNr = 1;
                KampRekke[k].BaneNavn = Første_Bane;
                // k goes from 83 to 84.
                k++;

                // Entry 84: position 20 at home against position 17, day 2, court 2.
                OleDbCommand c70 = o.CreateCommand();
                // Position 20 is home for the first time here. Entry 91 is its only other home
                // slot.
                c70.CommandText = "Select * from SerieTabell where Pulje=? And Nr=20";
                c70.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r70 = c70.ExecuteReader(CommandBehavior.Default);
                r70.Read();

                KampRekke[k].HomeTeam = r70["Lag"].ToString();
                KampRekke[k].HomeTeamNumber = int.Parse(r70["Nr"].ToString());
                lag = r70["Lag"].ToString();
                Nr = int.Parse(r70["Nr"].ToString());

                OleDbCommand c71 = o.CreateCommand();
                // Position 17 is away again, as in entry 73.
                c71.CommandText = "Select * from SerieTabell where Pulje=? And Nr=17";
                c71.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r71 = c71.ExecuteReader(CommandBehavior.Default);
                r71.Read();


                KampRekke[k].AwayTeam = r71["Lag"].ToString();
                KampRekke[k].AwayTeamNumber = int.Parse(r71["Nr"].ToString());
                KampRekke[k].Dag = 2;
                KampRekke[k].BaneNr = 2;
                KampRekke[k].BaneNavn = Andre_Bane;
                // k goes from 84 to 85.
                k++;

                // Entry 85: position 12 at home against position 14, day 2, court 3.
                OleDbCommand c72 = o.CreateCommand();
                // Position 12 is home for the first time, after being away in entries 59 and 66.
                c72.CommandText = "Select * from SerieTabell where Pulje=? And Nr=12";
                c72.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r72 = c72.ExecuteReader(CommandBehavior.Default);
                r72.Read();

                KampRekke[k].HomeTeam = r72["Lag"].ToString();
                KampRekke[k].HomeTeamNumber = int.Parse(r72["Nr"].ToString());
                lag = r72["Lag"].ToString();
                Nr = int.Parse(r72["Nr"].ToString());

                OleDbCommand c73 = o.CreateCommand();
                // Position 14 is away for the fourth time.
                c73.CommandText = "Select * from SerieTabell where Pulje=? And Nr=14";
                c73.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r73 = c73.ExecuteReader(CommandBehavior.Default);
                r73.Read();

                KampRekke[k].AwayTeam = r73["Lag"].ToString();
                KampRekke[k].AwayTeamNumber = int.Parse(r73["Nr"].ToString());
                KampRekke[k].Dag = 2;
                KampRekke[k].BaneNr = 3;
                KampRekke[k].BaneNavn = Tredje_Bane;
                // k goes from 85 to 86.
                k++;

                // Entry 86: position 9 at home against position 20, day 2, court 4. This is the
                // last day-2 entry, and k is 87 after it.
                OleDbCommand c74 = o.CreateCommand();
                // Position 9 is home again, as in entry 63.
                c74.CommandText = "Select * from SerieTabell where Pulje=? And Nr=9";
                c74.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r74 = c74.ExecuteReader(CommandBehavior.Default);
                r74.Read();

                KampRekke[k].HomeTeam = r74["Lag"].ToString();
                KampRekke[k].HomeTeamNumber = int.Parse(r74["Nr"].ToString());
                lag = r74["Lag"].ToString();
                Nr = int.Parse(r74["Nr"].ToString());

                OleDbCommand c75 = o.CreateCommand();
                // Position 20 is the away side for the third time on day 2.
                c75.CommandText = "Select * from SerieTabell where Pulje=? And Nr=20";
                c75.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r75 = c75.ExecuteReader(CommandBehavior.Default);
                r75.Read();


                KampRekke[k].AwayTeam = r75["Lag"].ToString();
                KampRekke[k].AwayTeamNumber = int.Parse(r75["Nr"].ToString());
                // This is the last place in the method that sets Dag to 2.
                KampRekke[k].Dag = 2;
                KampRekke[k].BaneNr = 4;
                KampRekke[k].BaneNavn = Fjerde_Bane;
                k++;


                // Entry 87: position 8 at home against position 13, court 1. Day 3 starts here, 38
                // entries after k began at 49.
                OleDbCommand c76 = o.CreateCommand();
                // Day 3 never reads positions 3, 7, 15, 16 or 19. Their rows are used only by
                // day-2 entries in this method.
                c76.CommandText = "Select * from SerieTabell where Pulje=? And Nr=8";
                c76.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r76 = c76.ExecuteReader(CommandBehavior.Default);
                r76.Read();

                KampRekke[k].HomeTeam = r76["Lag"].ToString();
                KampRekke[k].HomeTeamNumber = int.Parse(r76["Nr"].ToString());
                lag = r76["Lag"].ToString();
                Nr = int.Parse(r76["Nr"].ToString());

                OleDbCommand c77 = o.CreateCommand();
                // Position 13 is read for the last time, again as the away side.
                c77.CommandText = "Select * from SerieTabell where Pulje=? And Nr=13";
                c77.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r77 = c77.ExecuteReader(CommandBehavior.Default);
                r77.Read();

                KampRekke[k].AwayTeam = r77["Lag"].ToString();
                KampRekke[k].AwayTeamNumber = int.Parse(r77["Nr"].ToString());
                // From this entry to the end, Dag is 3. Any new day-2 slot must go before entry
                // 87 so that the two days stay in separate blocks.
                KampRekke[k].Dag = 3;
                // Day 3 restarts the court cycle at 1, so entries 87 to 96 use courts 1, 2, 3, 4,
                // 1, 2, 3, 4, 1 and 2.
                KampRekke[k].BaneNr = 1;
                KampRekke[k].BaneNavn = Første_Bane;
                // k goes from 87 to 88.
                k++;

                // Entry 88: position 2 at home against position 11, day 3, court 2.
                OleDbCommand c78 = o.CreateCommand();
                // Position 2 is home here and again in entry 96, the last entry.
                c78.CommandText = "Select * from SerieTabell where Pulje=? And Nr=2";
                c78.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r78 = c78.ExecuteReader(CommandBehavior.Default);
                r78.Read();

                KampRekke[k].HomeTeam = r78["Lag"].ToString();
                KampRekke[k].HomeTeamNumber = int.Parse(r78["Nr"].ToString());
                lag = r78["Lag"].ToString();
                Nr = int.Parse(r78["Nr"].ToString());

                OleDbCommand c79 = o.CreateCommand();
                // Position 11 is away for the last time in the method.
                c79.CommandText = "Select * from SerieTabell where Pulje=? And Nr=11";
                c79.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r79 = c79.ExecuteReader(CommandBehavior.Default);
                r79.Read();

                KampRekke[k].AwayTeam = r79["Lag"].ToString();
                KampRekke[k].AwayTeamNumber = int.Parse(r79["Nr"].ToString());
                KampRekke[k].Dag = 3;
                KampRekke[k].BaneNr = 2;
                KampRekke[k].BaneNavn = Andre_Bane;
                // k goes from 88 to 89.
                k++;


                // Entry 89: position 6 at home against position 14, day 3, court 3.
                OleDbCommand c80 = o.CreateCommand();
                // Position 6 is home for the fifth time, and still never away.
                c80.CommandText = "Select * from SerieTabell where Pulje=? And Nr=6";
                c80.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r80 = c80.ExecuteReader(CommandBehavior.Default);
                r80.Read();

                KampRekke[k].HomeTeam = r80["Lag"].ToString();
                KampRekke[k].HomeTeamNumber = int.Parse(r80["Nr"].ToString());
                lag = r80["Lag"].ToString();
                Nr = int.Parse(r80["Nr"].ToString());

                OleDbCommand c81 = o.CreateCommand();
                // This is the fifth and last away slot for position 14.
                c81.CommandText = "Select * from SerieTabell where Pulje=? And Nr=14";
                c81.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r81 = c81.ExecuteReader(CommandBehavior.Default);
                r81.Read();

                KampRekke[k].AwayTeam = r81["Lag"].ToString();
                KampRekke[k].AwayTeamNumber = int.Parse(r81["Nr"].ToString());
                KampRekke[k].Dag = 3;
                KampRekke[k].BaneNr = 3;
                KampRekke[k].BaneNavn = Tredje_Bane;
                // k goes from 89 to 90.
                k++;

                // Entry 90: position 4 at home against position 10, day 3, court 4.
                OleDbCommand c82 = o.CreateCommand();
                // Position 4 is home for the fourth time.
                c82.CommandText = "Select * from SerieTabell where Pulje=? And Nr=4";
                c82.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r82 = c82.ExecuteReader(CommandBehavior.Default);
                r82.Read();

                KampRekke[k].HomeTeam = r82["Lag"].ToString();
                KampRekke[k].HomeTeamNumber = int.Parse(r82["Nr"].ToString());
                lag = r82["Lag"].ToString();
                Nr = int.Parse(r82["Nr"].ToString());

                OleDbCommand c83 = o.CreateCommand();
                // Position 10 is away for the third time, after entries 67 and 75.
                c83.CommandText = "Select * from SerieTabell where Pulje=? And Nr=10";
                c83.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r83 = c83.ExecuteReader(CommandBehavior.Default);
                r83.Read();

                KampRekke[k].AwayTeam = r83["Lag"].ToString();
                KampRekke[k].AwayTeamNumber = int.Parse(r83["Nr"].ToString());
                KampRekke[k].Dag = 3;
                KampRekke[k].BaneNr = 4;
                KampRekke[k].BaneNavn = Fjerde_Bane;
                // k goes from 90 to 91, the fifth day-3 entry, which goes back to court 1.
                k++;

                // Entry 91: position 20 at home against position 1, day 3, court 1.
                OleDbCommand c84 = o.CreateCommand();
                // Position 20 is home for the second and last time, after entry 84.
                c84.CommandText = "Select * from SerieTabell where Pulje=? And Nr=20";
                c84.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r84 = c84.ExecuteReader(CommandBehavior.Default);
                r84.Read();

                KampRekke[k].HomeTeam = r84["Lag"].ToString();
                KampRekke[k].HomeTeamNumber = int.Parse(r84["Nr"].ToString());
                lag = r84["Lag"].ToString();
                Nr = int.Parse(r84["Nr"].ToString());

                OleDbCommand c85 = o.CreateCommand();
                // This is the last read of position 1.
                c85.CommandText = "Select * from SerieTabell where Pulje=? And Nr=1";
                c85.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r85 = c85.ExecuteReader(CommandBehavior.Default);
                r85.Read();


                KampRekke[k].AwayTeam = r85["Lag"].ToString();
                KampRekke[k].AwayTeamNumber = int.Parse(r85["Nr"].ToString());
                KampRekke[k].Dag = 3;
                KampRekke[k].BaneNr = 1;
                KampRekke[k].BaneNavn = Første_Bane;
                // k goes from 91 to 92.
                k++;




                // Entry 92: position 12 at home against position 9, day 3, court 2.
                OleDbCommand c86 = o.CreateCommand();
                // Position 12 is home for the second time, after entry 85.
                c86.CommandText = "Select * from SerieTabell where Pulje=? And Nr=12";
                c86.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r86 = c86.ExecuteReader(CommandBehavior.Default);
                r86.Read();

                KampRekke[k].HomeTeam = r86["Lag"].ToString();
                KampRekke[k].HomeTeamNumber = int.Parse(r86["Nr"].ToString());
                lag = r86["Lag"].ToString();
                Nr = int.Parse(r86["Nr"].ToString());

                OleDbCommand c87 = o.CreateCommand();
                // Position 9 is away for the second time, after entry 68.
                c87.CommandText = "Select * from SerieTabell where Pulje=? And Nr=9";
                c87.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r87 = c87.ExecuteReader(CommandBehavior.Default);
                r87.Read();

                KampRekke[k].AwayTeam = r87["Lag"].ToString();
                KampRekke[k].AwayTeamNumber = int.Parse(r87["Nr"].ToString());
                KampRekke[k].Dag = 3;
                KampRekke[k].BaneNr = 2;
                KampRekke[k].BaneNavn = Andre_Bane;
                // k goes from 92 to 93.
                k++;


                // Entry 93: position 18 at home against position 8, day 3, court 3.
                OleDbCommand c88 = o.CreateCommand();
                // Position 18 is home again, as in entry 58.
                c88.CommandText = "Select * from SerieTabell where Pulje=? And Nr=18";
                c88.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r88 = c88.ExecuteReader(CommandBehavior.Default);
                r88.Read();

                KampRekke[k].HomeTeam = r88["Lag"].ToString();
                KampRekke[k].HomeTeamNumber = int.Parse(r88["Nr"].ToString());
                lag = r88["Lag"].ToString();
                Nr = int.Parse(r88["Nr"].ToString());

                OleDbCommand c89 = o.CreateCommand();
                // Position 8 is away here after being home in entry 87, six entries earlier.
                c89.CommandText = "Select * from SerieTabell where Pulje=? And Nr=8";
                c89.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r89 = c89.ExecuteReader(CommandBehavior.Default);
                r89.Read();

                KampRekke[k].AwayTeam = r89["Lag"].ToString();
                KampRekke[k].AwayTeamNumber = int.Parse(r89["Nr"].ToString());
                KampRekke[k].Dag = 3;
                KampRekke[k].BaneNr = 3;
                KampRekke[k].BaneNavn = Tredje_Bane;
                // k goes from 93 to 94.
                k++;

                // Entry 94: position 9 at home against position 17, day 3, court 4.
                OleDbCommand c90 = o.CreateCommand();
                // Position 9 is home for the last time.
                c90.CommandText = "Select * from SerieTabell where Pulje=? And Nr=9";
                c90.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r90 = c90.ExecuteReader(CommandBehavior.Default);
                r90.Read();

                KampRekke[k].HomeTeam = r90["Lag"].ToString();
                KampRekke[k].HomeTeamNumber = int.Parse(r90["Nr"].ToString());
                lag = r90["Lag"].ToString();
                Nr = int.Parse(r90["Nr"].ToString());

                OleDbCommand c91 = o.CreateCommand();
                // Position 17 is away for the third time.
                c91.CommandText = "Select * from SerieTabell where Pulje=? And Nr=17";
                c91.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r91 = c91.ExecuteReader(CommandBehavior.Default);
                r91.Read();

                KampRekke[k].AwayTeam = r91["Lag"].ToString();
                KampRekke[k].AwayTeamNumber = int.Parse(r91["Nr"].ToString());
                KampRekke[k].Dag = 3;
                KampRekke[k].BaneNr = 4;
                KampRekke[k].BaneNavn = Fjerde_Bane;
                // k goes from 94 to 95.
                k++;


                // Entry 95: position 5 at home against position 20, day 3, court 1.
                OleDbCommand c92 = o.CreateCommand();
                // Position 5 is home for the fourth time.
                c92.CommandText = "Select * from SerieTabell where Pulje=? And Nr=5";
                c92.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r92 = c92.ExecuteReader(CommandBehavior.Default);
                r92.Read();

                KampRekke[k].HomeTeam = r92["Lag"].ToString();
                KampRekke[k].HomeTeamNumber = int.Parse(r92["Nr"].ToString());
                lag = r92["Lag"].ToString();
                Nr = int.Parse(r92["Nr"].ToString());

                OleDbCommand c93 = o.CreateCommand();
                // Position 20 is read for the last time, as the away side.
                c93.CommandText = "Select * from SerieTabell where Pulje=? And Nr=20";
                c93.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r93 = c93.ExecuteReader(CommandBehavior.Default);
                r93.Read();

                KampRekke[k].AwayTeam = r93["Lag"].ToString();
                KampRekke[k].AwayTeamNumber = int.Parse(r93["Nr"].ToString());
                KampRekke[k].Dag = 3;
                KampRekke[k].BaneNr = 1;
                KampRekke[k].BaneNavn = Første_Bane;
                // k goes from 95 to 96.
                k++;


                // Entry 96: position 2 at home against position 12, day 3, court 2. This is the
                // last entry written, and k is 97 after it.
                OleDbCommand c94 = o.CreateCommand();
                // Position 2 is home again, as in entry 88.
                c94.CommandText = "Select * from SerieTabell where Pulje=? And Nr=2";
                c94.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r94 = c94.ExecuteReader(CommandBehavior.Default);
                r94.Read();

                KampRekke[k].HomeTeam = r94["Lag"].ToString();
                KampRekke[k].HomeTeamNumber = int.Parse(r94["Nr"].ToString());
                lag = r94["Lag"].ToString();
                Nr = int.Parse(r94["Nr"].ToString());

                OleDbCommand c95 = o.CreateCommand();
                // Position 12 is away for the third and last time.
                c95.CommandText = "Select * from SerieTabell where Pulje=? And Nr=12";
                c95.Parameters.AddWithValue("@Pulje", Pulje);
                OleDbDataReader r95 = c95.ExecuteReader(CommandBehavior.Default);
                r95.Read();

                KampRekke[k].AwayTeam = r95["Lag"].ToString();
                KampRekke[k].AwayTeamNumber = int.Parse(r95["Nr"].ToString());
                KampRekke[k].Dag = 3;
                // Entry 96 ends the day-3 cycle on court 2, so only courts 1 and 2 get a third
                // day-3 match.
                KampRekke[k].BaneNr = 2;
                KampRekke[k].BaneNavn = Andre_Bane;
                k++;




                // This is reached only if all 96 lookups succeed. At this point k is 97 and
                // entries 49–96 are filled.
                o.Close();
            }

        }
    }
}
