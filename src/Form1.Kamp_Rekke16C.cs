/*
 * Builds one day's schedule for a group by turning a fixed list of thirty team-number pairs into
 * filled KampRekke entries. Form1 supplies the shared state: Connectionstring for the database,
 * Pulje to pick the group, the KampRekke array to write into, and four pitch-name fields. For each
 * fixture, two single-row queries on SerieTabell are filtered by Pulje and a hard-coded Nr. They
 * yield the Lag and Nr of the home and away team. The block then stamps Dag, BaneNr and BaneNavn
 * and advances the slot counter. The connection must be open before the first query, each block
 * relies on p having been advanced by the block before it, and the connection is closed after the
 * last block.
 */
using System.Data.OleDb;
using System.Windows.Forms;
namespace SolvaNix
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills KampRekke slots 31 to 60 with the thirty second-day fixtures of one sixteen-team
        /// group. Each fixture looks up both teams by their number in the group's SerieTabell rows,
        /// so the group must already hold rows numbered 1 to 16 before this runs. The pairings and
        /// their order are fixed in code. Changing the order of the blocks changes both which slot
        /// a match lands in and which pitch it gets.
        /// </summary>
        public void Kamp_Rekke16C()
        {
            {
                // Slot 31 is the first second-day fixture. Every block below writes KampRekke[p]
                // and then increments p, so the last block writes slot 60 and leaves p at 61.
                // KampRekke must therefore have room for at least index 60.
                int p = 31;
                // One connection serves all sixty lookups and is closed only after the last
                // fixture. An exception from any lookup leaves it open, and the slots already
                // written keep their new values.
                OleDbConnection ForbindelseSerieTabell = new OleDbConnection(Connectionstring);
                // Open must succeed before any command below can run. If it throws, no slot has
                // been touched yet, because the first KampRekke write comes after the first query.
                ForbindelseSerieTabell.Open();
                // ettLag and nrEttLag are refreshed with the home team of every block. Nothing in
                // this method reads them afterwards except the assignment before the home lookup
                // of fixture 10, and that lookup then overwrites the value.
                string ettLag = "";
                // nrEttLag always ends up equal to the HomeTeamNumber just written to the current
                // slot. After the final block it holds 10, the home side of fixture 30.
                int nrEttLag = 0;
                // Every fixture creates two fresh commands on this one connection, one per team.
                // The method therefore issues sixty separate queries, and no command object is
                // reused.
                OleDbCommand SerieTabell = ForbindelseSerieTabell.CreateCommand();
                // Pulje is pasted into the SQL text as it stands, with no quotes around it. Its
                // text form must therefore be something the database accepts in a comparison
                // against the Pulje column.
                SerieTabell.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=3";
                // Only the first row of the result is ever read. If a group held two rows with
                // Nr=3, the one the database returns first would supply the team and the other
                // would be ignored.
                OleDbDataReader SerieTabell_reader = SerieTabell.ExecuteReader();
                // The return value of Read is not checked. If the group has no row with this
                // number, the reader sits on no row and the column read on the next line throws.
                // The schedule is then left half-filled from slot 31 up to the current p.
                SerieTabell_reader.Read();
                // Lag is turned into text with ToString. A database null therefore becomes an
                // empty team name rather than an exception, unlike Nr, which must parse.
                KampRekke[p].HomeTeam = SerieTabell_reader["Lag"].ToString();
                // int.Parse throws if Nr comes back as anything other than integer text. This
                // includes a database null, which ToString turns into an empty string.
                KampRekke[p].HomeTeamNumber = int.Parse(SerieTabell_reader["Nr"].ToString());
                // Reading the same columns again gives the same values, because the reader has not
                // moved since the two lines above.
                ettLag = SerieTabell_reader["Lag"].ToString();
                // With the filter Nr=3, this stores 3, matching HomeTeamNumber for slot 31.
                nrEttLag = int.Parse(SerieTabell_reader["Nr"].ToString());
		// The away side comes from a second, separate query. Home and away for one slot are
		// therefore two different SerieTabell rows of the same group, joined only by being written
		// to the same KampRekke[p].
		OleDbCommand SerieTabell2 = ForbindelseSerieTabell.CreateCommand();
		SerieTabell2.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=5";
		OleDbDataReader SerieTabell2_reader = SerieTabell2.ExecuteReader();
		SerieTabell2_reader.Read();
		KampRekke[p].AwayTeam = SerieTabell2_reader["Lag"].ToString();
		// For fixture 1 this gives slot 31 team 3 at home and team 5 away.
		KampRekke[p].AwayTeamNumber = int.Parse(SerieTabell2_reader["Nr"].ToString());
                // Dag = 2 marks every fixture in this method as a second-day match. All thirty
                // slots get the same value.
                KampRekke[p].Dag = 2;
                // Pitches rotate 1, 2, 3, 4 with each successive fixture, so the pitch follows the
                // slot: BaneNr = ((p - 31) mod 4) + 1. For example, slot 35 gets pitch 1 and slot
                // 60 gets pitch 2. BaneNr and BaneNavn must be changed together to keep the number
                // and the name on the same pitch.
                KampRekke[p].BaneNr = 1;
                // The pitch name comes from a form field rather than from SerieTabell. It is the
                // same for every group unless that field changes between runs.
                KampRekke[p].BaneNavn = Første_Bane;
                // Advancing p after every fixture is what keeps slots and pitches in step. A block
                // without this line would be overwritten by the next one.
                p = p + 1;
                // Omgang: 2
                OleDbCommand SerieTabell3 = ForbindelseSerieTabell.CreateCommand();
                // Fixture 2 goes to slot 32 on the second pitch.
                SerieTabell3.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=14";
                OleDbDataReader SerieTabell3_reader = SerieTabell3.ExecuteReader();
                SerieTabell3_reader.Read();
                // Team 14 plays four times on this day: home in fixtures 2 and 21, away in
                // fixtures 18 and 29.
                KampRekke[p].HomeTeam = SerieTabell3_reader["Lag"].ToString();
                KampRekke[p].HomeTeamNumber = int.Parse(SerieTabell3_reader["Nr"].ToString());
                ettLag = SerieTabell3_reader["Lag"].ToString();
                nrEttLag = int.Parse(SerieTabell3_reader["Nr"].ToString());
                OleDbCommand SerieTabell4 = ForbindelseSerieTabell.CreateCommand();
                // Team 15 plays only three fixtures on this day, 2, 5 and 28, and is the away side
                // in all of them.
                SerieTabell4.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=15";
                OleDbDataReader SerieTabell4_reader = SerieTabell4.ExecuteReader();
                // If this away lookup finds no row, slot 32 keeps its new home fields. Its away
                // fields, Dag and pitch keep whatever values they held before the method ran.
                SerieTabell4_reader.Read();
                KampRekke[p].AwayTeam = SerieTabell4_reader["Lag"].ToString();
                KampRekke[p].AwayTeamNumber = int.Parse(SerieTabell4_reader["Nr"].ToString());
                KampRekke[p].Dag = 2;
                KampRekke[p].BaneNr = 2;
                KampRekke[p].BaneNavn = Andre_Bane;
                p = p + 1;
                // Omgang: 3
                OleDbCommand SerieTabell5 = ForbindelseSerieTabell.CreateCommand();
                // Fixture 3 goes to slot 33 on the third pitch.
                SerieTabell5.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=10";
                OleDbDataReader SerieTabell5_reader = SerieTabell5.ExecuteReader();
                SerieTabell5_reader.Read();
                // Team 10 is home here and again in fixtures 12 and 30. It is away only in fixture
                // 21.
                KampRekke[p].HomeTeam = SerieTabell5_reader["Lag"].ToString();
                KampRekke[p].HomeTeamNumber = int.Parse(SerieTabell5_reader["Nr"].ToString());
                ettLag = SerieTabell5_reader["Lag"].ToString();
                nrEttLag = int.Parse(SerieTabell5_reader["Nr"].ToString());
                OleDbCommand SerieTabell6 = ForbindelseSerieTabell.CreateCommand();
                // Team 16 also appears only three times, in fixtures 3, 6 and 15, always as the
                // away side.
                SerieTabell6.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=16";
                OleDbDataReader SerieTabell6_reader = SerieTabell6.ExecuteReader();
                SerieTabell6_reader.Read();
                KampRekke[p].AwayTeam = SerieTabell6_reader["Lag"].ToString();
                KampRekke[p].AwayTeamNumber = int.Parse(SerieTabell6_reader["Nr"].ToString());
                KampRekke[p].Dag = 2;
                KampRekke[p].BaneNr = 3;
                KampRekke[p].BaneNavn = Tredje_Bane;
                p = p + 1;
                // Omgang: 4
                OleDbCommand SerieTabell7 = ForbindelseSerieTabell.CreateCommand();
                // Fixture 4 goes to slot 34 on the fourth pitch. This completes the first full
                // round of the rotation.
                SerieTabell7.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=4";
                OleDbDataReader SerieTabell7_reader = SerieTabell7.ExecuteReader();
                SerieTabell7_reader.Read();
                // Team 4 is the home side in all four of its fixtures: 4, 6, 23 and 26.
                KampRekke[p].HomeTeam = SerieTabell7_reader["Lag"].ToString();
                KampRekke[p].HomeTeamNumber = int.Parse(SerieTabell7_reader["Nr"].ToString());
                ettLag = SerieTabell7_reader["Lag"].ToString();
                nrEttLag = int.Parse(SerieTabell7_reader["Nr"].ToString());
                OleDbCommand SerieTabell8 = ForbindelseSerieTabell.CreateCommand();
                // Team 2 plays in fixtures 4, 7, 12 and 16. It is away here and in 12, and home in
                // 7 and 16.
                SerieTabell8.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=2";
                OleDbDataReader SerieTabell8_reader = SerieTabell8.ExecuteReader();
                SerieTabell8_reader.Read();
                KampRekke[p].AwayTeam = SerieTabell8_reader["Lag"].ToString();
                KampRekke[p].AwayTeamNumber = int.Parse(SerieTabell8_reader["Nr"].ToString());
                KampRekke[p].Dag = 2;
                // BaneNr 4 is the highest pitch number this method writes. Every slot gets a value
                // from 1 to 4.
                KampRekke[p].BaneNr = 4;
                KampRekke[p].BaneNavn = Fjerde_Bane;
                p = p + 1;
                // Omgang: 5
                OleDbCommand SerieTabell9 = ForbindelseSerieTabell.CreateCommand();
                // Fixture 5 goes to slot 35 and starts the rotation again on the first pitch.
                SerieTabell9.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=12";
                OleDbDataReader SerieTabell9_reader = SerieTabell9.ExecuteReader();
                SerieTabell9_reader.Read();
                KampRekke[p].HomeTeam = SerieTabell9_reader["Lag"].ToString();
                KampRekke[p].HomeTeamNumber = int.Parse(SerieTabell9_reader["Nr"].ToString());
                ettLag = SerieTabell9_reader["Lag"].ToString();
                nrEttLag = int.Parse(SerieTabell9_reader["Nr"].ToString());
                OleDbCommand SerieTabell10 = ForbindelseSerieTabell.CreateCommand();
                // Team 15 also played away in fixture 2. The fixed list does not keep a team to
                // one appearance per round of four pitches.
                SerieTabell10.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=15";
                OleDbDataReader SerieTabell10_reader = SerieTabell10.ExecuteReader();
                SerieTabell10_reader.Read();
                KampRekke[p].AwayTeam = SerieTabell10_reader["Lag"].ToString();
                KampRekke[p].AwayTeamNumber = int.Parse(SerieTabell10_reader["Nr"].ToString());
                KampRekke[p].Dag = 2;
                // Setting BaneNr back to 1 restarts the cycle. Slots 31, 35, 39, 43, 47, 51, 55
                // and 59 all get pitch 1.
                KampRekke[p].BaneNr = 1;
                KampRekke[p].BaneNavn = Første_Bane;
                p = p + 1;
                // Omgang: 6
                OleDbCommand SerieTabell11 = ForbindelseSerieTabell.CreateCommand();
                // Team 4 is home again here, only two fixtures after its home match in fixture 4.
                SerieTabell11.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=4";
                OleDbDataReader SerieTabell11_reader = SerieTabell11.ExecuteReader();
                SerieTabell11_reader.Read();
                KampRekke[p].HomeTeam = SerieTabell11_reader["Lag"].ToString();
                KampRekke[p].HomeTeamNumber = int.Parse(SerieTabell11_reader["Nr"].ToString());
                ettLag = SerieTabell11_reader["Lag"].ToString();
                nrEttLag = int.Parse(SerieTabell11_reader["Nr"].ToString());
                OleDbCommand SerieTabell12 = ForbindelseSerieTabell.CreateCommand();
                SerieTabell12.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=16";
                OleDbDataReader SerieTabell12_reader = SerieTabell12.ExecuteReader();
                SerieTabell12_reader.Read();
                KampRekke[p].AwayTeam = SerieTabell12_reader["Lag"].ToString();
                KampRekke[p].AwayTeamNumber = int.Parse(SerieTabell12_reader["Nr"].ToString());
                KampRekke[p].Dag = 2;
                // Pitch 2 takes slots 32, 36, 40, 44, 48, 52, 56 and 60, eight fixtures in all.
                KampRekke[p].BaneNr = 2;
                KampRekke[p].BaneNavn = Andre_Bane;
                p = p + 1;
                // Omgang: 7
                OleDbCommand SerieTabell13 = ForbindelseSerieTabell.CreateCommand();
                // Fixture 7 fills slot 37 on pitch 3 with team 2 at home against team 5. Team 5
                // was also the away side of fixture 1.
                SerieTabell13.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=2";
                OleDbDataReader SerieTabell13_reader = SerieTabell13.ExecuteReader();
                SerieTabell13_reader.Read();
                KampRekke[p].HomeTeam = SerieTabell13_reader["Lag"].ToString();
                KampRekke[p].HomeTeamNumber = int.Parse(SerieTabell13_reader["Nr"].ToString());
                ettLag = SerieTabell13_reader["Lag"].ToString();
                nrEttLag = int.Parse(SerieTabell13_reader["Nr"].ToString());
                OleDbCommand SerieTabell14 = ForbindelseSerieTabell.CreateCommand();
                SerieTabell14.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=5";
                OleDbDataReader SerieTabell14_reader = SerieTabell14.ExecuteReader();
                SerieTabell14_reader.Read();
                KampRekke[p].AwayTeam = SerieTabell14_reader["Lag"].ToString();
                KampRekke[p].AwayTeamNumber = int.Parse(SerieTabell14_reader["Nr"].ToString());
                KampRekke[p].Dag = 2;
                KampRekke[p].BaneNr = 3;
                KampRekke[p].BaneNavn = Tredje_Bane;
                p = p + 1;
                // Omgang: 8
                OleDbCommand SerieTabell15 = ForbindelseSerieTabell.CreateCommand();
                // Fixture 8 fills slot 38 on pitch 4 with team 11 at home against team 1. Team 11
                // plays only three times, at home in 8 and 15 and away in 26.
                SerieTabell15.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=11";
                OleDbDataReader SerieTabell15_reader = SerieTabell15.ExecuteReader();
                SerieTabell15_reader.Read();
                KampRekke[p].HomeTeam = SerieTabell15_reader["Lag"].ToString();
                KampRekke[p].HomeTeamNumber = int.Parse(SerieTabell15_reader["Nr"].ToString());
                ettLag = SerieTabell15_reader["Lag"].ToString();
                nrEttLag = int.Parse(SerieTabell15_reader["Nr"].ToString());
                OleDbCommand SerieTabell16 = ForbindelseSerieTabell.CreateCommand();
                // Nr=1 is the lowest number queried. Every number from 1 to 16 is looked up at
                // least three times over the thirty fixtures.
                SerieTabell16.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=1";
                OleDbDataReader SerieTabell16_reader = SerieTabell16.ExecuteReader();
                SerieTabell16_reader.Read();
                KampRekke[p].AwayTeam = SerieTabell16_reader["Lag"].ToString();
                KampRekke[p].AwayTeamNumber = int.Parse(SerieTabell16_reader["Nr"].ToString());
                KampRekke[p].Dag = 2;
                KampRekke[p].BaneNr = 4;
                KampRekke[p].BaneNavn = Fjerde_Bane;
                p = p + 1;
                // Omgang: 9
                OleDbCommand SerieTabell17 = ForbindelseSerieTabell.CreateCommand();
                // Team 12 is home in fixture 9, after fixture 5, and again later in fixture 18.
                // Its repeated appearances come from the fixed list, not from any check in this
                // method.
                SerieTabell17.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=12";
                OleDbDataReader SerieTabell17_reader = SerieTabell17.ExecuteReader();
                SerieTabell17_reader.Read();
                KampRekke[p].HomeTeam = SerieTabell17_reader["Lag"].ToString();
                KampRekke[p].HomeTeamNumber = int.Parse(SerieTabell17_reader["Nr"].ToString());
                ettLag = SerieTabell17_reader["Lag"].ToString();
                nrEttLag = int.Parse(SerieTabell17_reader["Nr"].ToString());
                OleDbCommand SerieTabell18 = ForbindelseSerieTabell.CreateCommand();
                // Team 13 is away here and in fixture 16. It is home in fixtures 20 and 27.
                SerieTabell18.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=13";
                OleDbDataReader SerieTabell18_reader = SerieTabell18.ExecuteReader();
                SerieTabell18_reader.Read();
                KampRekke[p].AwayTeam = SerieTabell18_reader["Lag"].ToString();
                KampRekke[p].AwayTeamNumber = int.Parse(SerieTabell18_reader["Nr"].ToString());
                KampRekke[p].Dag = 2;
                KampRekke[p].BaneNr = 1;
                KampRekke[p].BaneNavn = Første_Bane;
                p = p + 1;
                // Omgang: 10
                KampRekke[p].HomeTeam = ettLag;
                OleDbCommand SerieTabell19 = ForbindelseSerieTabell.CreateCommand();
                // Fixture 10 goes to slot 40 on the second pitch.
                SerieTabell19.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=6";
                OleDbDataReader SerieTabell19_reader = SerieTabell19.ExecuteReader();
                SerieTabell19_reader.Read();
                // If the group has no row numbered 6, reading Lag here throws. Slot 40 is then
                // left with team 12's name from the assignment above, next to whatever number,
                // away side and pitch it held before.
                KampRekke[p].HomeTeam = SerieTabell19_reader["Lag"].ToString();
                KampRekke[p].HomeTeamNumber = int.Parse(SerieTabell19_reader["Nr"].ToString());
                ettLag = SerieTabell19_reader["Lag"].ToString();
                nrEttLag = int.Parse(SerieTabell19_reader["Nr"].ToString());
                OleDbCommand SerieTabell20 = ForbindelseSerieTabell.CreateCommand();
                // Team 1 is away again, two fixtures after fixture 8, where it was also the away
                // side.
                SerieTabell20.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=1";
                OleDbDataReader SerieTabell20_reader = SerieTabell20.ExecuteReader();
                SerieTabell20_reader.Read();
                KampRekke[p].AwayTeam = SerieTabell20_reader["Lag"].ToString();
                KampRekke[p].AwayTeamNumber = int.Parse(SerieTabell20_reader["Nr"].ToString());
                KampRekke[p].Dag = 2;
                KampRekke[p].BaneNr = 2;
                KampRekke[p].BaneNavn = Andre_Bane;
                p = p + 1;
                // Omgang: 11
                OleDbCommand SerieTabell21 = ForbindelseSerieTabell.CreateCommand();
                // Fixture 11 fills slot 41 on pitch 3 with team 7 at home against team 8. Team 7
                // is home again in fixture 13, two slots later.
                SerieTabell21.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=7";
                OleDbDataReader SerieTabell21_reader = SerieTabell21.ExecuteReader();
                SerieTabell21_reader.Read();
                KampRekke[p].HomeTeam = SerieTabell21_reader["Lag"].ToString();
                KampRekke[p].HomeTeamNumber = int.Parse(SerieTabell21_reader["Nr"].ToString());
                ettLag = SerieTabell21_reader["Lag"].ToString();
                nrEttLag = int.Parse(SerieTabell21_reader["Nr"].ToString());
                OleDbCommand SerieTabell22 = ForbindelseSerieTabell.CreateCommand();
                SerieTabell22.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=8";
                OleDbDataReader SerieTabell22_reader = SerieTabell22.ExecuteReader();
                SerieTabell22_reader.Read();
                // Team 8 plays four times: away here and in fixture 24, home in fixtures 14 and
                // 28.
                KampRekke[p].AwayTeam = SerieTabell22_reader["Lag"].ToString();
                KampRekke[p].AwayTeamNumber = int.Parse(SerieTabell22_reader["Nr"].ToString());
                KampRekke[p].Dag = 2;
                KampRekke[p].BaneNr = 3;
                KampRekke[p].BaneNavn = Tredje_Bane;
                p = p + 1;
                // Omgang: 12
                OleDbCommand SerieTabell23 = ForbindelseSerieTabell.CreateCommand();
                // Fixture 12 fills slot 42 on pitch 4 with team 10 against team 2. This is team
                // 2's second away fixture after fixture 4.
                SerieTabell23.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=10";
                OleDbDataReader SerieTabell23_reader = SerieTabell23.ExecuteReader();
                SerieTabell23_reader.Read();
                KampRekke[p].HomeTeam = SerieTabell23_reader["Lag"].ToString();
                KampRekke[p].HomeTeamNumber = int.Parse(SerieTabell23_reader["Nr"].ToString());
                ettLag = SerieTabell23_reader["Lag"].ToString();
                nrEttLag = int.Parse(SerieTabell23_reader["Nr"].ToString());
                OleDbCommand SerieTabell24 = ForbindelseSerieTabell.CreateCommand();
                SerieTabell24.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=2";
                OleDbDataReader SerieTabell24_reader = SerieTabell24.ExecuteReader();
                SerieTabell24_reader.Read();
                KampRekke[p].AwayTeam = SerieTabell24_reader["Lag"].ToString();
                KampRekke[p].AwayTeamNumber = int.Parse(SerieTabell24_reader["Nr"].ToString());
                KampRekke[p].Dag = 2;
                KampRekke[p].BaneNr = 4;
                KampRekke[p].BaneNavn = Fjerde_Bane;
                p = p + 1;
                // Omgang: 13
                OleDbCommand SerieTabell25 = ForbindelseSerieTabell.CreateCommand();
                // Fixture 13 fills slot 43 on pitch 1. The row for team 7 is queried here only two
                // fixtures after its previous query in fixture 11.
                SerieTabell25.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=7";
                OleDbDataReader SerieTabell25_reader = SerieTabell25.ExecuteReader();
                SerieTabell25_reader.Read();
                KampRekke[p].HomeTeam = SerieTabell25_reader["Lag"].ToString();
                KampRekke[p].HomeTeamNumber = int.Parse(SerieTabell25_reader["Nr"].ToString());
                ettLag = SerieTabell25_reader["Lag"].ToString();
                nrEttLag = int.Parse(SerieTabell25_reader["Nr"].ToString());
                OleDbCommand SerieTabell26 = ForbindelseSerieTabell.CreateCommand();
                // Team 9 meets team 7 here and meets team 13 in fixture 27. No duplicate check
                // runs against earlier pairings, so the list itself must avoid repeats.
                SerieTabell26.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=9";
                OleDbDataReader SerieTabell26_reader = SerieTabell26.ExecuteReader();
                SerieTabell26_reader.Read();
                KampRekke[p].AwayTeam = SerieTabell26_reader["Lag"].ToString();
                KampRekke[p].AwayTeamNumber = int.Parse(SerieTabell26_reader["Nr"].ToString());
                KampRekke[p].Dag = 2;
                KampRekke[p].BaneNr = 1;
                KampRekke[p].BaneNavn = Første_Bane;
                p = p + 1;
                // Omgang: 14
                OleDbCommand SerieTabell27 = ForbindelseSerieTabell.CreateCommand();
                // Fixture 14 fills slot 44 on pitch 2 with team 8 against team 12. This is the
                // only one of team 12's four fixtures in which it is away.
                SerieTabell27.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=8";
                OleDbDataReader SerieTabell27_reader = SerieTabell27.ExecuteReader();
                SerieTabell27_reader.Read();
                KampRekke[p].HomeTeam = SerieTabell27_reader["Lag"].ToString();
                KampRekke[p].HomeTeamNumber = int.Parse(SerieTabell27_reader["Nr"].ToString());
                ettLag = SerieTabell27_reader["Lag"].ToString();
                nrEttLag = int.Parse(SerieTabell27_reader["Nr"].ToString());
                OleDbCommand SerieTabell28 = ForbindelseSerieTabell.CreateCommand();
                SerieTabell28.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=12";
                OleDbDataReader SerieTabell28_reader = SerieTabell28.ExecuteReader();
                SerieTabell28_reader.Read();
                KampRekke[p].AwayTeam = SerieTabell28_reader["Lag"].ToString();
                KampRekke[p].AwayTeamNumber = int.Parse(SerieTabell28_reader["Nr"].ToString());
                KampRekke[p].Dag = 2;
                KampRekke[p].BaneNr = 2;
                KampRekke[p].BaneNavn = Andre_Bane;
                p = p + 1;
                // Omgang: 15
                OleDbCommand SerieTabell29 = ForbindelseSerieTabell.CreateCommand();
                // Fixture 15 fills slot 45 on pitch 3 with team 11 hosting team 16. It is the
                // third and last appearance for both teams.
                SerieTabell29.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=11";
                OleDbDataReader SerieTabell29_reader = SerieTabell29.ExecuteReader();
                SerieTabell29_reader.Read();
                KampRekke[p].HomeTeam = SerieTabell29_reader["Lag"].ToString();
                KampRekke[p].HomeTeamNumber = int.Parse(SerieTabell29_reader["Nr"].ToString());
                ettLag = SerieTabell29_reader["Lag"].ToString();
                nrEttLag = int.Parse(SerieTabell29_reader["Nr"].ToString());
                OleDbCommand SerieTabell30 = ForbindelseSerieTabell.CreateCommand();
                SerieTabell30.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=16";
                OleDbDataReader SerieTabell30_reader = SerieTabell30.ExecuteReader();
                SerieTabell30_reader.Read();
                KampRekke[p].AwayTeam = SerieTabell30_reader["Lag"].ToString();
                KampRekke[p].AwayTeamNumber = int.Parse(SerieTabell30_reader["Nr"].ToString());
                KampRekke[p].Dag = 2;
                KampRekke[p].BaneNr = 3;
                KampRekke[p].BaneNavn = Tredje_Bane;
                p = p + 1;
                // Omgang: 16
                OleDbCommand SerieTabell31 = ForbindelseSerieTabell.CreateCommand();
                // Fixture 16 fills slot 46 on pitch 4, closing the fourth round of pitches. Team 2
                // plays its fourth and last fixture here.
                SerieTabell31.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=2";
                OleDbDataReader SerieTabell31_reader = SerieTabell31.ExecuteReader();
                SerieTabell31_reader.Read();
                KampRekke[p].HomeTeam = SerieTabell31_reader["Lag"].ToString();
                KampRekke[p].HomeTeamNumber = int.Parse(SerieTabell31_reader["Nr"].ToString());
                ettLag = SerieTabell31_reader["Lag"].ToString();
                nrEttLag = int.Parse(SerieTabell31_reader["Nr"].ToString());
                OleDbCommand SerieTabell32 = ForbindelseSerieTabell.CreateCommand();
                SerieTabell32.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=13";
                OleDbDataReader SerieTabell32_reader = SerieTabell32.ExecuteReader();
                SerieTabell32_reader.Read();
                // This is team 13's second away fixture after fixture 9. Both its remaining
                // fixtures, 20 and 27, have it at home.
                KampRekke[p].AwayTeam = SerieTabell32_reader["Lag"].ToString();
                KampRekke[p].AwayTeamNumber = int.Parse(SerieTabell32_reader["Nr"].ToString());
                KampRekke[p].Dag = 2;
                KampRekke[p].BaneNr = 4;
                KampRekke[p].BaneNavn = Fjerde_Bane;
                p = p + 1;
                // Omgang: 17
                OleDbCommand SerieTabell33 = ForbindelseSerieTabell.CreateCommand();
                // Fixture 17 goes to slot 47 on the first pitch. Team 3, the home side of fixture
                // 1, plays again here.
                SerieTabell33.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=3";
                OleDbDataReader SerieTabell33_reader = SerieTabell33.ExecuteReader();
                SerieTabell33_reader.Read();
                KampRekke[p].HomeTeam = SerieTabell33_reader["Lag"].ToString();
                KampRekke[p].HomeTeamNumber = int.Parse(SerieTabell33_reader["Nr"].ToString());
                ettLag = SerieTabell33_reader["Lag"].ToString();
                nrEttLag = int.Parse(SerieTabell33_reader["Nr"].ToString());
                OleDbCommand SerieTabell34 = ForbindelseSerieTabell.CreateCommand();
                SerieTabell34.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=7";
                OleDbDataReader SerieTabell34_reader = SerieTabell34.ExecuteReader();
                SerieTabell34_reader.Read();
                // Team 7 is away here after being home in fixtures 11 and 13. It plays once more,
                // in fixture 22, again away.
                KampRekke[p].AwayTeam = SerieTabell34_reader["Lag"].ToString();
                KampRekke[p].AwayTeamNumber = int.Parse(SerieTabell34_reader["Nr"].ToString());
                KampRekke[p].Dag = 2;
                KampRekke[p].BaneNr = 1;
                KampRekke[p].BaneNavn = Første_Bane;
                p = p + 1;
                // Omgang: 18
                OleDbCommand SerieTabell35 = ForbindelseSerieTabell.CreateCommand();
                // Fixture 18 fills slot 48 on pitch 2 with team 12 against team 14. It is the
                // fourth and last fixture for team 12.
                SerieTabell35.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=12";
                OleDbDataReader SerieTabell35_reader = SerieTabell35.ExecuteReader();
                SerieTabell35_reader.Read();
                KampRekke[p].HomeTeam = SerieTabell35_reader["Lag"].ToString();
                KampRekke[p].HomeTeamNumber = int.Parse(SerieTabell35_reader["Nr"].ToString());
                ettLag = SerieTabell35_reader["Lag"].ToString();
                nrEttLag = int.Parse(SerieTabell35_reader["Nr"].ToString());
                OleDbCommand SerieTabell36 = ForbindelseSerieTabell.CreateCommand();
                SerieTabell36.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=14";
                OleDbDataReader SerieTabell36_reader = SerieTabell36.ExecuteReader();
                SerieTabell36_reader.Read();
                // Team 14 is away here, between its home fixtures 2 and 21.
                KampRekke[p].AwayTeam = SerieTabell36_reader["Lag"].ToString();
                KampRekke[p].AwayTeamNumber = int.Parse(SerieTabell36_reader["Nr"].ToString());
                KampRekke[p].Dag = 2;
                KampRekke[p].BaneNr = 2;
                KampRekke[p].BaneNavn = Andre_Bane;
                p = p + 1;
                // Omgang: 19
                OleDbCommand SerieTabell37 = ForbindelseSerieTabell.CreateCommand();
                // Fixture 19 fills slot 49 on pitch 3 with team 9 at home against team 6. Team 9
                // plays fixtures 13, 19 and 27 and hosts only this one.
                SerieTabell37.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=9";
                OleDbDataReader SerieTabell37_reader = SerieTabell37.ExecuteReader();
                SerieTabell37_reader.Read();
                KampRekke[p].HomeTeam = SerieTabell37_reader["Lag"].ToString();
                KampRekke[p].HomeTeamNumber = int.Parse(SerieTabell37_reader["Nr"].ToString());
                ettLag = SerieTabell37_reader["Lag"].ToString();
                nrEttLag = int.Parse(SerieTabell37_reader["Nr"].ToString());
                OleDbCommand SerieTabell38 = ForbindelseSerieTabell.CreateCommand();
                SerieTabell38.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=6";
                OleDbDataReader SerieTabell38_reader = SerieTabell38.ExecuteReader();
                SerieTabell38_reader.Read();
                // Team 6 is away only in this fixture. In fixtures 10, 22 and 29 it is the home
                // side.
                KampRekke[p].AwayTeam = SerieTabell38_reader["Lag"].ToString();
                KampRekke[p].AwayTeamNumber = int.Parse(SerieTabell38_reader["Nr"].ToString());
                KampRekke[p].Dag = 2;
                KampRekke[p].BaneNr = 3;
                KampRekke[p].BaneNavn = Tredje_Bane;
                p = p + 1;
                // Omgang: 20
                OleDbCommand SerieTabell39 = ForbindelseSerieTabell.CreateCommand();
                // Fixture 20 fills slot 50 on pitch 4 with team 13 at home against team 1.
                SerieTabell39.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=13";
                OleDbDataReader SerieTabell39_reader = SerieTabell39.ExecuteReader();
                SerieTabell39_reader.Read();
                KampRekke[p].HomeTeam = SerieTabell39_reader["Lag"].ToString();
                KampRekke[p].HomeTeamNumber = int.Parse(SerieTabell39_reader["Nr"].ToString());
                ettLag = SerieTabell39_reader["Lag"].ToString();
                nrEttLag = int.Parse(SerieTabell39_reader["Nr"].ToString());
                OleDbCommand SerieTabell40 = ForbindelseSerieTabell.CreateCommand();
                // Team 1 appears away four times in this list: fixtures 8, 10, 20 and 25.
                SerieTabell40.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=1";
                OleDbDataReader SerieTabell40_reader = SerieTabell40.ExecuteReader();
                SerieTabell40_reader.Read();
                KampRekke[p].AwayTeam = SerieTabell40_reader["Lag"].ToString();
                KampRekke[p].AwayTeamNumber = int.Parse(SerieTabell40_reader["Nr"].ToString());
                KampRekke[p].Dag = 2;
                KampRekke[p].BaneNr = 4;
                KampRekke[p].BaneNavn = Fjerde_Bane;
                p = p + 1;
                // Omgang: 21
                OleDbCommand SerieTabell41 = ForbindelseSerieTabell.CreateCommand();
                // Fixture 21 fills slot 51, the seventh slot given pitch 1, with team 14 at home
                // against team 10.
                SerieTabell41.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=14";
                OleDbDataReader SerieTabell41_reader = SerieTabell41.ExecuteReader();
                SerieTabell41_reader.Read();
                KampRekke[p].HomeTeam = SerieTabell41_reader["Lag"].ToString();
                KampRekke[p].HomeTeamNumber = int.Parse(SerieTabell41_reader["Nr"].ToString());
                ettLag = SerieTabell41_reader["Lag"].ToString();
                nrEttLag = int.Parse(SerieTabell41_reader["Nr"].ToString());
                OleDbCommand SerieTabell42 = ForbindelseSerieTabell.CreateCommand();
                SerieTabell42.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=10";
                OleDbDataReader SerieTabell42_reader = SerieTabell42.ExecuteReader();
                SerieTabell42_reader.Read();
                // Team 10 is away only in this fixture. In fixtures 3, 12 and 30 it is at home.
                KampRekke[p].AwayTeam = SerieTabell42_reader["Lag"].ToString();
                KampRekke[p].AwayTeamNumber = int.Parse(SerieTabell42_reader["Nr"].ToString());
                KampRekke[p].Dag = 2;
                KampRekke[p].BaneNr = 1;
                KampRekke[p].BaneNavn = Første_Bane;
                p = p + 1;
                // Omgang: 22
                OleDbCommand SerieTabell43 = ForbindelseSerieTabell.CreateCommand();
                // Fixture 22 fills slot 52 on pitch 2 with team 6 hosting team 7.
                SerieTabell43.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=6";
                OleDbDataReader SerieTabell43_reader = SerieTabell43.ExecuteReader();
                SerieTabell43_reader.Read();
                KampRekke[p].HomeTeam = SerieTabell43_reader["Lag"].ToString();
                KampRekke[p].HomeTeamNumber = int.Parse(SerieTabell43_reader["Nr"].ToString());
                ettLag = SerieTabell43_reader["Lag"].ToString();
                nrEttLag = int.Parse(SerieTabell43_reader["Nr"].ToString());
                OleDbCommand SerieTabell44 = ForbindelseSerieTabell.CreateCommand();
                SerieTabell44.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=7";
                OleDbDataReader SerieTabell44_reader = SerieTabell44.ExecuteReader();
                SerieTabell44_reader.Read();
                // Team 7 finishes its four fixtures here: home in 11 and 13, away in 17 and in
                // this one.
                KampRekke[p].AwayTeam = SerieTabell44_reader["Lag"].ToString();
                KampRekke[p].AwayTeamNumber = int.Parse(SerieTabell44_reader["Nr"].ToString());
                KampRekke[p].Dag = 2;
                KampRekke[p].BaneNr = 2;
                KampRekke[p].BaneNavn = Andre_Bane;
                p = p + 1;
                // Omgang: 23
                OleDbCommand SerieTabell45 = ForbindelseSerieTabell.CreateCommand();
                // Fixture 23 fills slot 53 on pitch 3 with team 4 against team 5. Team 5 is the
                // away side for the third time, after fixtures 1 and 7.
                SerieTabell45.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=4";
                OleDbDataReader SerieTabell45_reader = SerieTabell45.ExecuteReader();
                SerieTabell45_reader.Read();
                KampRekke[p].HomeTeam = SerieTabell45_reader["Lag"].ToString();
                KampRekke[p].HomeTeamNumber = int.Parse(SerieTabell45_reader["Nr"].ToString());
                ettLag = SerieTabell45_reader["Lag"].ToString();
                nrEttLag = int.Parse(SerieTabell45_reader["Nr"].ToString());
                OleDbCommand SerieTabell46 = ForbindelseSerieTabell.CreateCommand();
                SerieTabell46.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=5";
                OleDbDataReader SerieTabell46_reader = SerieTabell46.ExecuteReader();
                SerieTabell46_reader.Read();
                KampRekke[p].AwayTeam = SerieTabell46_reader["Lag"].ToString();
                KampRekke[p].AwayTeamNumber = int.Parse(SerieTabell46_reader["Nr"].ToString());
                KampRekke[p].Dag = 2;
                KampRekke[p].BaneNr = 3;
                KampRekke[p].BaneNavn = Tredje_Bane;
                p = p + 1;
                // Omgang: 24
                OleDbCommand SerieTabell47 = ForbindelseSerieTabell.CreateCommand();
                // Fixture 24 goes to slot 54 on the fourth pitch. It is the last fixture to
                // complete a full round of four; the six after it fill pitches 1, 2, 3, 4, 1, 2.
                SerieTabell47.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=3";
                OleDbDataReader SerieTabell47_reader = SerieTabell47.ExecuteReader();
                SerieTabell47_reader.Read();
                KampRekke[p].HomeTeam = SerieTabell47_reader["Lag"].ToString();
                KampRekke[p].HomeTeamNumber = int.Parse(SerieTabell47_reader["Nr"].ToString());
                ettLag = SerieTabell47_reader["Lag"].ToString();
                nrEttLag = int.Parse(SerieTabell47_reader["Nr"].ToString());
                OleDbCommand SerieTabell48 = ForbindelseSerieTabell.CreateCommand();
                // Team 8 is away here. Its last lookup of the day is as the home side in fixture
                // 28.
                SerieTabell48.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=8";
                OleDbDataReader SerieTabell48_reader = SerieTabell48.ExecuteReader();
                SerieTabell48_reader.Read();
                KampRekke[p].AwayTeam = SerieTabell48_reader["Lag"].ToString();
                KampRekke[p].AwayTeamNumber = int.Parse(SerieTabell48_reader["Nr"].ToString());
                KampRekke[p].Dag = 2;
                KampRekke[p].BaneNr = 4;
                KampRekke[p].BaneNavn = Fjerde_Bane;
                p = p + 1;
                // Omgang: 25
                OleDbCommand SerieTabell49 = ForbindelseSerieTabell.CreateCommand();
                // Fixture 25 fills slot 55 on pitch 1 with team 5 at home against team 1. It is
                // team 5's only home fixture.
                SerieTabell49.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=5";
                OleDbDataReader SerieTabell49_reader = SerieTabell49.ExecuteReader();
                SerieTabell49_reader.Read();
                KampRekke[p].HomeTeam = SerieTabell49_reader["Lag"].ToString();
                KampRekke[p].HomeTeamNumber = int.Parse(SerieTabell49_reader["Nr"].ToString());
                ettLag = SerieTabell49_reader["Lag"].ToString();
                nrEttLag = int.Parse(SerieTabell49_reader["Nr"].ToString());
                OleDbCommand SerieTabell50 = ForbindelseSerieTabell.CreateCommand();
                SerieTabell50.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=1";
                OleDbDataReader SerieTabell50_reader = SerieTabell50.ExecuteReader();
                SerieTabell50_reader.Read();
                // This is team 1's last fixture of the day. No block in this method uses Nr=1 for
                // a home lookup.
                KampRekke[p].AwayTeam = SerieTabell50_reader["Lag"].ToString();
                KampRekke[p].AwayTeamNumber = int.Parse(SerieTabell50_reader["Nr"].ToString());
                KampRekke[p].Dag = 2;
                KampRekke[p].BaneNr = 1;
                KampRekke[p].BaneNavn = Første_Bane;
                p = p + 1;
                // Omgang: 26
                OleDbCommand SerieTabell51 = ForbindelseSerieTabell.CreateCommand();
                // Fixture 26 fills slot 56 on pitch 2 with team 4 against team 11. It is the last
                // fixture for both teams and team 4's fourth at home.
                SerieTabell51.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=4";
                OleDbDataReader SerieTabell51_reader = SerieTabell51.ExecuteReader();
                SerieTabell51_reader.Read();
                KampRekke[p].HomeTeam = SerieTabell51_reader["Lag"].ToString();
                KampRekke[p].HomeTeamNumber = int.Parse(SerieTabell51_reader["Nr"].ToString());
                ettLag = SerieTabell51_reader["Lag"].ToString();
                nrEttLag = int.Parse(SerieTabell51_reader["Nr"].ToString());
                OleDbCommand SerieTabell52 = ForbindelseSerieTabell.CreateCommand();
                SerieTabell52.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=11";
                OleDbDataReader SerieTabell52_reader = SerieTabell52.ExecuteReader();
                SerieTabell52_reader.Read();
                KampRekke[p].AwayTeam = SerieTabell52_reader["Lag"].ToString();
                KampRekke[p].AwayTeamNumber = int.Parse(SerieTabell52_reader["Nr"].ToString());
                KampRekke[p].Dag = 2;
                KampRekke[p].BaneNr = 2;
                KampRekke[p].BaneNavn = Andre_Bane;
                p = p + 1;
                // Omgang: 27
                OleDbCommand SerieTabell53 = ForbindelseSerieTabell.CreateCommand();
                // Fixture 27 fills slot 57 on pitch 3 with team 13 against team 9, the last
                // fixture for both. Across all thirty fixtures, no pair of teams meets more than
                // once.
                SerieTabell53.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=13";
                OleDbDataReader SerieTabell53_reader = SerieTabell53.ExecuteReader();
                SerieTabell53_reader.Read();
                KampRekke[p].HomeTeam = SerieTabell53_reader["Lag"].ToString();
                KampRekke[p].HomeTeamNumber = int.Parse(SerieTabell53_reader["Nr"].ToString());
                ettLag = SerieTabell53_reader["Lag"].ToString();
                nrEttLag = int.Parse(SerieTabell53_reader["Nr"].ToString());
                OleDbCommand SerieTabell54 = ForbindelseSerieTabell.CreateCommand();
                SerieTabell54.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=9";
                OleDbDataReader SerieTabell54_reader = SerieTabell54.ExecuteReader();
                SerieTabell54_reader.Read();
                KampRekke[p].AwayTeam = SerieTabell54_reader["Lag"].ToString();
                KampRekke[p].AwayTeamNumber = int.Parse(SerieTabell54_reader["Nr"].ToString());
                KampRekke[p].Dag = 2;
                KampRekke[p].BaneNr = 3;
                KampRekke[p].BaneNavn = Tredje_Bane;
                p = p + 1;
                // Omgang: 28
                OleDbCommand SerieTabell55 = ForbindelseSerieTabell.CreateCommand();
                // Fixture 28 fills slot 58 on pitch 4, the seventh and last slot given pitch 4,
                // with team 8 at home against team 15.
                SerieTabell55.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=8";
                OleDbDataReader SerieTabell55_reader = SerieTabell55.ExecuteReader();
                SerieTabell55_reader.Read();
                KampRekke[p].HomeTeam = SerieTabell55_reader["Lag"].ToString();
                KampRekke[p].HomeTeamNumber = int.Parse(SerieTabell55_reader["Nr"].ToString());
                ettLag = SerieTabell55_reader["Lag"].ToString();
                nrEttLag = int.Parse(SerieTabell55_reader["Nr"].ToString());
                OleDbCommand SerieTabell56 = ForbindelseSerieTabell.CreateCommand();
                SerieTabell56.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=15";
                OleDbDataReader SerieTabell56_reader = SerieTabell56.ExecuteReader();
                SerieTabell56_reader.Read();
                KampRekke[p].AwayTeam = SerieTabell56_reader["Lag"].ToString();
                KampRekke[p].AwayTeamNumber = int.Parse(SerieTabell56_reader["Nr"].ToString());
                KampRekke[p].Dag = 2;
                KampRekke[p].BaneNr = 4;
                KampRekke[p].BaneNavn = Fjerde_Bane;
                p = p + 1;
                // Omgang: 29
                OleDbCommand SerieTabell57 = ForbindelseSerieTabell.CreateCommand();
                // Fixture 29 fills slot 59 on pitch 1, the eighth and last pitch-1 slot, with team
                // 6 at home against team 14.
                SerieTabell57.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=6";
                OleDbDataReader SerieTabell57_reader = SerieTabell57.ExecuteReader();
                SerieTabell57_reader.Read();
                KampRekke[p].HomeTeam = SerieTabell57_reader["Lag"].ToString();
                KampRekke[p].HomeTeamNumber = int.Parse(SerieTabell57_reader["Nr"].ToString());
                ettLag = SerieTabell57_reader["Lag"].ToString();
                nrEttLag = int.Parse(SerieTabell57_reader["Nr"].ToString());
                OleDbCommand SerieTabell58 = ForbindelseSerieTabell.CreateCommand();
                SerieTabell58.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=14";
                OleDbDataReader SerieTabell58_reader = SerieTabell58.ExecuteReader();
                SerieTabell58_reader.Read();
                // Team 14 ends its four fixtures here: two at home, in 2 and 21, and two away, in
                // 18 and 29.
                KampRekke[p].AwayTeam = SerieTabell58_reader["Lag"].ToString();
                KampRekke[p].AwayTeamNumber = int.Parse(SerieTabell58_reader["Nr"].ToString());
                KampRekke[p].Dag = 2;
                KampRekke[p].BaneNr = 1;
                KampRekke[p].BaneNavn = Første_Bane;
                p = p + 1;
                // Omgang: 30
                OleDbCommand SerieTabell59 = ForbindelseSerieTabell.CreateCommand();
                // Fixture 30 goes to slot 60 on the second pitch. It is the last one this method
                // writes.
                SerieTabell59.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=10";
                OleDbDataReader SerieTabell59_reader = SerieTabell59.ExecuteReader();
                SerieTabell59_reader.Read();
                // After this block, ettLag and nrEttLag hold team 10's name and number. They keep
                // these values until the method returns.
                KampRekke[p].HomeTeam = SerieTabell59_reader["Lag"].ToString();
                KampRekke[p].HomeTeamNumber = int.Parse(SerieTabell59_reader["Nr"].ToString());
                ettLag = SerieTabell59_reader["Lag"].ToString();
                nrEttLag = int.Parse(SerieTabell59_reader["Nr"].ToString());
                OleDbCommand SerieTabell60 = ForbindelseSerieTabell.CreateCommand();
                // Team 3 played at home in fixture 1, so the day both opens and closes with team
                // 3.
                SerieTabell60.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=3";
                OleDbDataReader SerieTabell60_reader = SerieTabell60.ExecuteReader();
                SerieTabell60_reader.Read();
                KampRekke[p].AwayTeam = SerieTabell60_reader["Lag"].ToString();
                KampRekke[p].AwayTeamNumber = int.Parse(SerieTabell60_reader["Nr"].ToString());
                KampRekke[p].Dag = 2;
                // Pitch 2 receives its eighth fixture here. Pitches 1 and 2 end with eight
                // fixtures each, and pitches 3 and 4 with seven, because thirty is not a multiple
                // of four.
                KampRekke[p].BaneNr = 2;
                KampRekke[p].BaneNavn = Andre_Bane;
                // p is local, so this last increment is discarded when the method returns. Nothing
                // here passes the value 61 on to other code.
                p = p + 1;
		// The connection is closed only on this path. The readers opened above are not closed
		// individually in this method.
		ForbindelseSerieTabell.Close();
	    }
	}
    }
}
