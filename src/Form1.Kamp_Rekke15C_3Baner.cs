/*
 * Builds part of a fixture list for one Pulje. It looks up 27 pairs of teams in SerieTabell over
 * an OleDb connection and writes each pair into KampRekke together with a day and a court. The
 * method has no loop and runs as one fixed sequence: for each fixture it runs one query for the
 * home side and one for the away side, both filtered by the Form1 field Pulje and a literal team
 * number. It reads the Form1 fields Connectionstring, Pulje and the three court-name fields, and
 * it writes only into KampRekke. It always starts writing at a fixed index, so it relies on the
 * earlier entries and the array size having been set up before it is called.
 */
using System.Data.OleDb;
using System.Windows.Forms;

namespace SolvaNix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Fills fixtures 28 to 54 of KampRekke (27 matches) for the current Pulje, using teams
        /// numbered 1 to 15 in SerieTabell. Each match reads two rows: the first gives the home
        /// team, the second the away team plus day and court. KampRekke must already hold at least
        /// 55 entries, and its entries 0 to 27 are left as they are.
        /// </summary>
        public void Kamp_Rekke15C_3Baner()
        {
            // One connection serves every query in this method and is closed only at the end. An
            // exception thrown before that point leaves it open.
            OleDbConnection KampMyConnection = new OleDbConnection(Connectionstring);
            // ExecuteReader needs an open connection, so Open must come before the first query. A
            // bad Connectionstring or an unreachable data source makes Open throw here, before any
            // KampRekke entry is written, so in that case the array keeps exactly the values it
            // had on entry.
            KampMyConnection.Open();

            // The starting index is fixed. The caller must have filled fixtures 0 to 27 some other
            // way, and it must expect this method to end with rekkenr at 55.
            int rekkenr = 28;
            // skriv is refreshed in every home block, so at any moment it holds the Lag text of
            // the most recent home side. The away blocks never change it, and its value is read
            // back only once, in the assignment just before the query for team Nr 7.
            string skriv = "";
            // skriv_nr moves in step with skriv and holds the team number of the most recent home
            // side. Its starting value 0 matches none of the numbers 1 to 15 that the queries
            // below ask for.
            int skriv_nr = 0;

            // Every fixture gets its own pair of command and reader objects, created from the same
            // connection and numbered in query order, two per fixture. komando15 and komando16
            // therefore belong to index 28, and komando67 and komando68 to index 54, because (67 -
            // 15) / 2 = 26 and 28 + 26 = 54.
            OleDbCommand komando15 = KampMyConnection.CreateCommand();
            // OleDb binds "?" placeholders by position, not by name. The "@Pulje" name given below
            // is only a label, so each query must keep exactly one placeholder to match its one
            // parameter.
            komando15.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
            // AddWithValue takes the current value of Pulje and infers the parameter type from it,
            // so Pulje must be set before this method starts. Every query below reads the same
            // field, so all 54 lookups see the same Pulje unless something changes it while the
            // method is running.
            komando15.Parameters.AddWithValue("@Pulje", Pulje);
            // The row must exist. If Read() finds nothing for this Pulje and Nr, the indexer on
            // the next lines throws instead of returning a blank team.
            OleDbDataReader reader15 = komando15.ExecuteReader(System.Data.CommandBehavior.Default);
            // Only the first matching row is used. The table is expected to hold one row per Pulje
            // and Nr.
            reader15.Read();

            // Lag is turned into text with ToString. A database null in Lag becomes an empty
            // string, so a team row with no name still fills the fixture, only with blank text,
            // while a null Nr makes the int.Parse below throw.
            KampRekke[rekkenr].HomeTeam = reader15["Lag"].ToString();
            // Nr is read back from the row and parsed, not copied from the literal in the query. A
            // stored value that is not an integer makes int.Parse throw a FormatException.
            KampRekke[rekkenr].HomeTeamNumber = int.Parse(reader15["Nr"].ToString());
            // This copy of the home side is not needed for fixture 28 itself. It only keeps skriv
            // current for the one later place that reads it.
            skriv = reader15["Lag"].ToString();
            skriv_nr = int.Parse(reader15["Nr"].ToString());

            // The away lookup for index 28 runs on the same connection while reader15 is still
            // open. Asking for Nr 5 gives this fixture team 3 at home against team 5 on day 1,
            // court 1.
            OleDbCommand komando16 = KampMyConnection.CreateCommand();
            // Every team number from 1 to 15 must be present for this Pulje, because the schedule
            // below asks for each of them at least once.
            komando16.CommandText = "Select * from SerieTabell where Pulje=? And Nr=5";
            // Each command has its own Parameters collection, so Pulje is added again for every
            // query. Without this line the ? placeholder in this command would have nothing bound
            // to it.
            komando16.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader16 = komando16.ExecuteReader(System.Data.CommandBehavior.Default);
            reader16.Read();

            // The fixture is written one field at a time. If this away lookup throws, index 28
            // keeps the home fields already stored but gets no new away, day or court values, so
            // the entry ends up half filled.
            KampRekke[rekkenr].AwayTeam = reader16["Lag"].ToString();
            // When the row is found, AwayTeamNumber equals the Nr in the WHERE clause, here 5,
            // because the filter only lets through rows with that Nr.
            KampRekke[rekkenr].AwayTeamNumber = int.Parse(reader16["Nr"].ToString());
            // Only the first three matches (indices 28 to 30) are on day 1. Every later match uses
            // Dag = 2.
            KampRekke[rekkenr].Dag = 1;
            // BaneNr and BaneNavn must stay paired: 1 with Første_Bane, 2 with Andre_Bane and 3
            // with Tredje_Bane. Each block assigns both together.
            KampRekke[rekkenr].BaneNr = 1;
            // Første_Bane, Andre_Bane and Tredje_Bane are read at the moment each fixture is
            // built. Whatever text they hold while this method runs is what every fixture on that
            // court receives.
            KampRekke[rekkenr].BaneNavn = Første_Bane;
            // rekkenr advances only after the away side and the court are set. Each fixture's home
            // and away fields therefore always land on the same index.
            rekkenr++;

            // Index 29 pairs team 14 at home with team 15 away. rekkenr has been incremented once,
            // so this block writes only to 29 and never touches 28 again.
            OleDbCommand komando17 = KampMyConnection.CreateCommand();
            komando17.CommandText = "Select * from SerieTabell where Pulje=? And Nr=14";
            komando17.Parameters.AddWithValue("@Pulje", Pulje);
            // This ExecuteReader call, like every later one, opens a new reader while reader15 and
            // reader16 are still open on the same connection. None of them is disposed before the
            // connection is closed.
            OleDbDataReader reader17 = komando17.ExecuteReader(System.Data.CommandBehavior.Default);
            reader17.Read();

            KampRekke[rekkenr].HomeTeam = reader17["Lag"].ToString();
            KampRekke[rekkenr].HomeTeamNumber = int.Parse(reader17["Nr"].ToString());
            skriv = reader17["Lag"].ToString();
            skriv_nr = int.Parse(reader17["Nr"].ToString());

            // Team 15 is the away side of index 29. Together with index 28 this fills the first
            // two courts of day 1. The same team numbers can come back in later fixtures, because
            // nothing in this method checks for repeats.
            OleDbCommand komando18 = KampMyConnection.CreateCommand();
            komando18.CommandText = "Select * from SerieTabell where Pulje=? And Nr=15";
            komando18.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader18 = komando18.ExecuteReader(System.Data.CommandBehavior.Default);
            reader18.Read();

            KampRekke[rekkenr].AwayTeam = reader18["Lag"].ToString();
            KampRekke[rekkenr].AwayTeamNumber = int.Parse(reader18["Nr"].ToString());
            // Index 29 is still one of the first three fixtures, 28 to 30, so it keeps Dag = 1.
            KampRekke[rekkenr].Dag = 1;
            // Courts cycle 1, 2, 3 in order, so every three consecutive fixtures form one round
            // played on all three courts at once. For example, indices 28, 29 and 30 take courts
            // 1, 2 and 3.
            KampRekke[rekkenr].BaneNr = 2;
            // The court name comes from a Form1 field and is copied into the fixture at this
            // point. A later change to Andre_Bane does not update fixtures that were already
            // built.
            KampRekke[rekkenr].BaneNavn = Andre_Bane;
            // rekkenr is the only index, so it moves to 30 here. Inserting or removing a block
            // anywhere shifts every later block by one index and breaks the court cycle that the
            // fixed BaneNr values assume.
            rekkenr++;

            // Index 30 sets team 6 against team 8. It is the third and last match of day 1 and is
            // played on court 3.
            OleDbCommand komando19 = KampMyConnection.CreateCommand();
            komando19.CommandText = "Select * from SerieTabell where Pulje=? And Nr=6";
            komando19.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader19 = komando19.ExecuteReader(System.Data.CommandBehavior.Default);
            reader19.Read();

            KampRekke[rekkenr].HomeTeam = reader19["Lag"].ToString();
            KampRekke[rekkenr].HomeTeamNumber = int.Parse(reader19["Nr"].ToString());
            skriv = reader19["Lag"].ToString();
            skriv_nr = int.Parse(reader19["Nr"].ToString());

            OleDbCommand komando20 = KampMyConnection.CreateCommand();
            komando20.CommandText = "Select * from SerieTabell where Pulje=? And Nr=8";
            komando20.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader20 = komando20.ExecuteReader(System.Data.CommandBehavior.Default);
            reader20.Read();

            KampRekke[rekkenr].AwayTeam = reader20["Lag"].ToString();
            KampRekke[rekkenr].AwayTeamNumber = int.Parse(reader20["Nr"].ToString());
            KampRekke[rekkenr].Dag = 1;
            // Court 3 is the last court in the cycle, so the next block's BaneNr falls back to 1
            // and its Dag changes to 2.
            KampRekke[rekkenr].BaneNr = 3;
            KampRekke[rekkenr].BaneNavn = Tredje_Bane;
            // After this increment rekkenr is 31, the first fixture written with day 2.
            rekkenr++;

            // Index 31 puts team 4 at home against team 2 on court 1 of day 2.
            OleDbCommand komando21 = KampMyConnection.CreateCommand();
            komando21.CommandText = "Select * from SerieTabell where Pulje=? And Nr=4";
            komando21.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader21 = komando21.ExecuteReader(System.Data.CommandBehavior.Default);
            reader21.Read();

            KampRekke[rekkenr].HomeTeam = reader21["Lag"].ToString();
            KampRekke[rekkenr].HomeTeamNumber = int.Parse(reader21["Nr"].ToString());
            skriv = reader21["Lag"].ToString();
            skriv_nr = int.Parse(reader21["Nr"].ToString());

            OleDbCommand komando22 = KampMyConnection.CreateCommand();
            komando22.CommandText = "Select * from SerieTabell where Pulje=? And Nr=2";
            komando22.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader22 = komando22.ExecuteReader(System.Data.CommandBehavior.Default);
            reader22.Read();

            KampRekke[rekkenr].AwayTeam = reader22["Lag"].ToString();
            KampRekke[rekkenr].AwayTeamNumber = int.Parse(reader22["Nr"].ToString());
            // From this fixture (index 31) on, all matches are on day 2. Day 1 holds 3 matches and
            // day 2 holds 24, which is 8 rounds of three courts.
            KampRekke[rekkenr].Dag = 2;
            // BaneNr 1 starts a new round of three, so indices 31, 32 and 33 take courts 1, 2 and
            // 3.
            KampRekke[rekkenr].BaneNr = 1;
            KampRekke[rekkenr].BaneNavn = Første_Bane;
            rekkenr++;

            // Index 32 puts team 12 at home against team 15. Team 15 was already the away side at
            // index 29, so a team can appear on both days.
            OleDbCommand komando23 = KampMyConnection.CreateCommand();
            komando23.CommandText = "Select * from SerieTabell where Pulje=? And Nr=12";
            komando23.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader23 = komando23.ExecuteReader(System.Data.CommandBehavior.Default);
            reader23.Read();

            KampRekke[rekkenr].HomeTeam = reader23["Lag"].ToString();
            KampRekke[rekkenr].HomeTeamNumber = int.Parse(reader23["Nr"].ToString());
            skriv = reader23["Lag"].ToString();
            skriv_nr = int.Parse(reader23["Nr"].ToString());

            OleDbCommand komando24 = KampMyConnection.CreateCommand();
            komando24.CommandText = "Select * from SerieTabell where Pulje=? And Nr=15";
            komando24.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader24 = komando24.ExecuteReader(System.Data.CommandBehavior.Default);
            reader24.Read();

            KampRekke[rekkenr].AwayTeam = reader24["Lag"].ToString();
            KampRekke[rekkenr].AwayTeamNumber = int.Parse(reader24["Nr"].ToString());
            // The court number resets with every new round rather than following rekkenr. Index 32
            // is court 2 because (32 - 28) mod 3 = 1.
            KampRekke[rekkenr].Dag = 2;
            KampRekke[rekkenr].BaneNr = 2;
            KampRekke[rekkenr].BaneNavn = Andre_Bane;
            rekkenr++;

            // Index 33 puts team 10 at home against team 3, on court 3.
            OleDbCommand komando25 = KampMyConnection.CreateCommand();
            komando25.CommandText = "Select * from SerieTabell where Pulje=? And Nr=10";
            komando25.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader25 = komando25.ExecuteReader(System.Data.CommandBehavior.Default);
            reader25.Read();

            KampRekke[rekkenr].HomeTeam = reader25["Lag"].ToString();
            KampRekke[rekkenr].HomeTeamNumber = int.Parse(reader25["Nr"].ToString());
            skriv = reader25["Lag"].ToString();
            skriv_nr = int.Parse(reader25["Nr"].ToString());

            // Team 3 is the away side here, though it was the home side at index 28. Home and away
            // are fixed per fixture by which query comes first, not per team.
            OleDbCommand komando26 = KampMyConnection.CreateCommand();
            komando26.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
            komando26.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader26 = komando26.ExecuteReader(System.Data.CommandBehavior.Default);
            reader26.Read();

            KampRekke[rekkenr].AwayTeam = reader26["Lag"].ToString();
            KampRekke[rekkenr].AwayTeamNumber = int.Parse(reader26["Nr"].ToString());
            // Index 33 closes the second round on court 3. The next block starts again at court 1.
            KampRekke[rekkenr].Dag = 2;
            KampRekke[rekkenr].BaneNr = 3;
            KampRekke[rekkenr].BaneNavn = Tredje_Bane;
            rekkenr++;

            // Index 34 has team 2 hosting team 5 and opens the round of indices 34, 35 and 36.
            OleDbCommand komando27 = KampMyConnection.CreateCommand();
            komando27.CommandText = "Select * from SerieTabell where Pulje=? And Nr=2";
            komando27.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader27 = komando27.ExecuteReader(System.Data.CommandBehavior.Default);
            reader27.Read();

            KampRekke[rekkenr].HomeTeam = reader27["Lag"].ToString();
            KampRekke[rekkenr].HomeTeamNumber = int.Parse(reader27["Nr"].ToString());
            skriv = reader27["Lag"].ToString();
            skriv_nr = int.Parse(reader27["Nr"].ToString());

            OleDbCommand komando28 = KampMyConnection.CreateCommand();
            komando28.CommandText = "Select * from SerieTabell where Pulje=? And Nr=5";
            komando28.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader28 = komando28.ExecuteReader(System.Data.CommandBehavior.Default);
            reader28.Read();

            KampRekke[rekkenr].AwayTeam = reader28["Lag"].ToString();
            KampRekke[rekkenr].AwayTeamNumber = int.Parse(reader28["Nr"].ToString());
            // Index 34, day 2, court 1. Moving a block changes its court only if its BaneNr and
            // BaneNavn are edited to match the new position in the cycle.
            KampRekke[rekkenr].Dag = 2;
            KampRekke[rekkenr].BaneNr = 1;
            KampRekke[rekkenr].BaneNavn = Første_Bane;
            rekkenr++;

            // Index 35 has team 11 against team 1 on court 2.
            OleDbCommand komando29 = KampMyConnection.CreateCommand();
            komando29.CommandText = "Select * from SerieTabell where Pulje=? And Nr=11";
            komando29.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader29 = komando29.ExecuteReader(System.Data.CommandBehavior.Default);
            reader29.Read();

            KampRekke[rekkenr].HomeTeam = reader29["Lag"].ToString();
            KampRekke[rekkenr].HomeTeamNumber = int.Parse(reader29["Nr"].ToString());
            skriv = reader29["Lag"].ToString();
            skriv_nr = int.Parse(reader29["Nr"].ToString());

            // Nr 1 is the lowest team number queried. It is always the away side, at indices 35,
            // 37, 47 and 52.
            OleDbCommand komando30 = KampMyConnection.CreateCommand();
            komando30.CommandText = "Select * from SerieTabell where Pulje=? And Nr=1";
            komando30.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader30 = komando30.ExecuteReader(System.Data.CommandBehavior.Default);
            reader30.Read();

            KampRekke[rekkenr].AwayTeam = reader30["Lag"].ToString();
            KampRekke[rekkenr].AwayTeamNumber = int.Parse(reader30["Nr"].ToString());
            KampRekke[rekkenr].Dag = 2;
            KampRekke[rekkenr].BaneNr = 2;
            KampRekke[rekkenr].BaneNavn = Andre_Bane;
            rekkenr++;

            // Index 36 has team 12 against team 13 on court 3, which closes the round of indices
            // 34 to 36.
            OleDbCommand komando31 = KampMyConnection.CreateCommand();
            komando31.CommandText = "Select * from SerieTabell where Pulje=? And Nr=12";
            komando31.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader31 = komando31.ExecuteReader(System.Data.CommandBehavior.Default);
            reader31.Read();

            KampRekke[rekkenr].HomeTeam = reader31["Lag"].ToString();
            KampRekke[rekkenr].HomeTeamNumber = int.Parse(reader31["Nr"].ToString());
            skriv = reader31["Lag"].ToString();
            skriv_nr = int.Parse(reader31["Nr"].ToString());

            OleDbCommand komando32 = KampMyConnection.CreateCommand();
            komando32.CommandText = "Select * from SerieTabell where Pulje=? And Nr=13";
            komando32.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader32 = komando32.ExecuteReader(System.Data.CommandBehavior.Default);
            reader32.Read();

            KampRekke[rekkenr].AwayTeam = reader32["Lag"].ToString();
            KampRekke[rekkenr].AwayTeamNumber = int.Parse(reader32["Nr"].ToString());
            KampRekke[rekkenr].Dag = 2;
            // Index 37 ends the fourth round.
            KampRekke[rekkenr].BaneNr = 3;
            KampRekke[rekkenr].BaneNavn = Tredje_Bane;
            rekkenr++;

            // Index 37 puts team 6 at home against team 1 on court 1, starting the round of
            // indices 37 to 39.
            OleDbCommand komando33 = KampMyConnection.CreateCommand();
            komando33.CommandText = "Select * from SerieTabell where Pulje=? And Nr=6";
            komando33.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader33 = komando33.ExecuteReader(System.Data.CommandBehavior.Default);
            reader33.Read();

            KampRekke[rekkenr].HomeTeam = reader33["Lag"].ToString();
            KampRekke[rekkenr].HomeTeamNumber = int.Parse(reader33["Nr"].ToString());
            skriv = reader33["Lag"].ToString();
            skriv_nr = int.Parse(reader33["Nr"].ToString());

            OleDbCommand komando34 = KampMyConnection.CreateCommand();
            komando34.CommandText = "Select * from SerieTabell where Pulje=? And Nr=1";
            komando34.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader34 = komando34.ExecuteReader(System.Data.CommandBehavior.Default);
            reader34.Read();

            KampRekke[rekkenr].AwayTeam = reader34["Lag"].ToString();
            KampRekke[rekkenr].AwayTeamNumber = int.Parse(reader34["Nr"].ToString());
            KampRekke[rekkenr].Dag = 2;
            KampRekke[rekkenr].BaneNr = 1;
            KampRekke[rekkenr].BaneNavn = Første_Bane;
            rekkenr++;

            // Index 38 has team 11 hosting team 9 on court 2.
            OleDbCommand komando35 = KampMyConnection.CreateCommand();
            komando35.CommandText = "Select * from SerieTabell where Pulje=? And Nr=11";
            komando35.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader35 = komando35.ExecuteReader(System.Data.CommandBehavior.Default);
            reader35.Read();

            KampRekke[rekkenr].HomeTeam = reader35["Lag"].ToString();
            KampRekke[rekkenr].HomeTeamNumber = int.Parse(reader35["Nr"].ToString());
            skriv = reader35["Lag"].ToString();
            skriv_nr = int.Parse(reader35["Nr"].ToString());

            OleDbCommand komando36 = KampMyConnection.CreateCommand();
            komando36.CommandText = "Select * from SerieTabell where Pulje=? And Nr=9";
            komando36.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader36 = komando36.ExecuteReader(System.Data.CommandBehavior.Default);
            reader36.Read();

            KampRekke[rekkenr].AwayTeam = reader36["Lag"].ToString();
            KampRekke[rekkenr].AwayTeamNumber = int.Parse(reader36["Nr"].ToString());
            KampRekke[rekkenr].Dag = 2;
            KampRekke[rekkenr].BaneNr = 2;
            KampRekke[rekkenr].BaneNavn = Andre_Bane;
            rekkenr++;

            // Index 39 has team 10 against team 2 on court 3. After the increment that follows,
            // rekkenr is 40.
            OleDbCommand komando37 = KampMyConnection.CreateCommand();
            komando37.CommandText = "Select * from SerieTabell where Pulje=? And Nr=10";
            komando37.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader37 = komando37.ExecuteReader(System.Data.CommandBehavior.Default);
            reader37.Read();

            KampRekke[rekkenr].HomeTeam = reader37["Lag"].ToString();
            KampRekke[rekkenr].HomeTeamNumber = int.Parse(reader37["Nr"].ToString());
            skriv = reader37["Lag"].ToString();
            skriv_nr = int.Parse(reader37["Nr"].ToString());

            OleDbCommand komando38 = KampMyConnection.CreateCommand();
            komando38.CommandText = "Select * from SerieTabell where Pulje=? And Nr=2";
            komando38.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader38 = komando38.ExecuteReader(System.Data.CommandBehavior.Default);
            reader38.Read();

            KampRekke[rekkenr].AwayTeam = reader38["Lag"].ToString();
            KampRekke[rekkenr].AwayTeamNumber = int.Parse(reader38["Nr"].ToString());
            KampRekke[rekkenr].Dag = 2;
            // Index 40 ends the sixth round. The block that follows starts the seventh round at
            // index 41 on court 1.
            KampRekke[rekkenr].BaneNr = 3;
            KampRekke[rekkenr].BaneNavn = Tredje_Bane;
            rekkenr++;

            // At this point skriv still holds the Lag of team 10, copied at index 39, and rekkenr
            // is already 40. This line therefore writes team 10's name into the home side of index
            // 40 before the query below replaces it.
            KampRekke[rekkenr].HomeTeam = skriv;

            OleDbCommand komando39 = KampMyConnection.CreateCommand();
            // Index 40 pairs team 7 at home with team 9 away on court 1, the first court of the
            // round of indices 40 to 42.
            komando39.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
            komando39.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader39 = komando39.ExecuteReader(System.Data.CommandBehavior.Default);
            reader39.Read();

            // The home side of index 41 is set here from team Nr 7.
            KampRekke[rekkenr].HomeTeam = reader39["Lag"].ToString();
            // HomeTeamNumber becomes 7 here, so the number of the home side of index 40 matches
            // the name that has just replaced the earlier text.
            KampRekke[rekkenr].HomeTeamNumber = int.Parse(reader39["Nr"].ToString());
            skriv = reader39["Lag"].ToString();
            skriv_nr = int.Parse(reader39["Nr"].ToString());

            OleDbCommand komando40 = KampMyConnection.CreateCommand();
            komando40.CommandText = "Select * from SerieTabell where Pulje=? And Nr=9";
            komando40.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader40 = komando40.ExecuteReader(System.Data.CommandBehavior.Default);
            reader40.Read();

            KampRekke[rekkenr].AwayTeam = reader40["Lag"].ToString();
            KampRekke[rekkenr].AwayTeamNumber = int.Parse(reader40["Nr"].ToString());
            // Index 41, day 2, court 1.
            KampRekke[rekkenr].Dag = 2;
            KampRekke[rekkenr].BaneNr = 1;
            KampRekke[rekkenr].BaneNavn = Første_Bane;
            rekkenr++;

            // Index 41 has team 12 against team 8 on court 2. Team 12 is home four times in this
            // method, at indices 32, 36, 41 and 45.
            OleDbCommand komando41 = KampMyConnection.CreateCommand();
            komando41.CommandText = "Select * from SerieTabell where Pulje=? And Nr=12";
            komando41.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader41 = komando41.ExecuteReader(System.Data.CommandBehavior.Default);
            reader41.Read();

            KampRekke[rekkenr].HomeTeam = reader41["Lag"].ToString();
            KampRekke[rekkenr].HomeTeamNumber = int.Parse(reader41["Nr"].ToString());
            skriv = reader41["Lag"].ToString();
            skriv_nr = int.Parse(reader41["Nr"].ToString());

            OleDbCommand komando42 = KampMyConnection.CreateCommand();
            komando42.CommandText = "Select * from SerieTabell where Pulje=? And Nr=8";
            komando42.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader42 = komando42.ExecuteReader(System.Data.CommandBehavior.Default);
            reader42.Read();

            KampRekke[rekkenr].AwayTeam = reader42["Lag"].ToString();
            KampRekke[rekkenr].AwayTeamNumber = int.Parse(reader42["Nr"].ToString());
            KampRekke[rekkenr].Dag = 2;
            KampRekke[rekkenr].BaneNr = 2;
            KampRekke[rekkenr].BaneNavn = Andre_Bane;
            rekkenr++;

            // Index 42 has team 10 hosting team 15 on court 3. Team 10 is also home four times, at
            // indices 33, 39, 42 and 48.
            OleDbCommand komando43 = KampMyConnection.CreateCommand();
            komando43.CommandText = "Select * from SerieTabell where Pulje=? And Nr=10";
            komando43.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader43 = komando43.ExecuteReader(System.Data.CommandBehavior.Default);
            reader43.Read();

            KampRekke[rekkenr].HomeTeam = reader43["Lag"].ToString();
            KampRekke[rekkenr].HomeTeamNumber = int.Parse(reader43["Nr"].ToString());
            skriv = reader43["Lag"].ToString();
            skriv_nr = int.Parse(reader43["Nr"].ToString());

            OleDbCommand komando44 = KampMyConnection.CreateCommand();
            komando44.CommandText = "Select * from SerieTabell where Pulje=? And Nr=15";
            komando44.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader44 = komando44.ExecuteReader(System.Data.CommandBehavior.Default);
            reader44.Read();

            KampRekke[rekkenr].AwayTeam = reader44["Lag"].ToString();
            KampRekke[rekkenr].AwayTeamNumber = int.Parse(reader44["Nr"].ToString());
            KampRekke[rekkenr].Dag = 2;
            KampRekke[rekkenr].BaneNr = 3;
            // Index 43 ends the seventh round on court 3.
            KampRekke[rekkenr].BaneNavn = Tredje_Bane;
            rekkenr++;

            // Index 43 puts team 2 at home against team 13 on court 1, starting the round of
            // indices 43 to 45.
            OleDbCommand komando45 = KampMyConnection.CreateCommand();
            komando45.CommandText = "Select * from SerieTabell where Pulje=? And Nr=2";
            komando45.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader45 = komando45.ExecuteReader(System.Data.CommandBehavior.Default);
            reader45.Read();

            KampRekke[rekkenr].HomeTeam = reader45["Lag"].ToString();
            KampRekke[rekkenr].HomeTeamNumber = int.Parse(reader45["Nr"].ToString());
            skriv = reader45["Lag"].ToString();
            skriv_nr = int.Parse(reader45["Nr"].ToString());

            OleDbCommand komando46 = KampMyConnection.CreateCommand();
            komando46.CommandText = "Select * from SerieTabell where Pulje=? And Nr=13";
            komando46.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader46 = komando46.ExecuteReader(System.Data.CommandBehavior.Default);
            reader46.Read();

            KampRekke[rekkenr].AwayTeam = reader46["Lag"].ToString();
            KampRekke[rekkenr].AwayTeamNumber = int.Parse(reader46["Nr"].ToString());
            KampRekke[rekkenr].Dag = 2;
            KampRekke[rekkenr].BaneNr = 1;
            KampRekke[rekkenr].BaneNavn = Første_Bane;
            rekkenr++;

            // Index 44 has team 3 against team 7 on court 2.
            OleDbCommand komando47 = KampMyConnection.CreateCommand();
            komando47.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
            komando47.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader47 = komando47.ExecuteReader(System.Data.CommandBehavior.Default);
            reader47.Read();

            KampRekke[rekkenr].HomeTeam = reader47["Lag"].ToString();
            KampRekke[rekkenr].HomeTeamNumber = int.Parse(reader47["Nr"].ToString());
            skriv = reader47["Lag"].ToString();
            skriv_nr = int.Parse(reader47["Nr"].ToString());

            OleDbCommand komando48 = KampMyConnection.CreateCommand();
            komando48.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
            komando48.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader48 = komando48.ExecuteReader(System.Data.CommandBehavior.Default);
            reader48.Read();

            KampRekke[rekkenr].AwayTeam = reader48["Lag"].ToString();
            KampRekke[rekkenr].AwayTeamNumber = int.Parse(reader48["Nr"].ToString());
            KampRekke[rekkenr].Dag = 2;
            KampRekke[rekkenr].BaneNr = 2;
            KampRekke[rekkenr].BaneNavn = Andre_Bane;
            rekkenr++;

            // Index 45 has team 12 against team 14 on court 3, which closes its round.
            OleDbCommand komando49 = KampMyConnection.CreateCommand();
            komando49.CommandText = "Select * from SerieTabell where Pulje=? And Nr=12";
            komando49.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader49 = komando49.ExecuteReader(System.Data.CommandBehavior.Default);
            reader49.Read();

            KampRekke[rekkenr].HomeTeam = reader49["Lag"].ToString();
            KampRekke[rekkenr].HomeTeamNumber = int.Parse(reader49["Nr"].ToString());
            skriv = reader49["Lag"].ToString();
            skriv_nr = int.Parse(reader49["Nr"].ToString());

            OleDbCommand komando50 = KampMyConnection.CreateCommand();
            komando50.CommandText = "Select * from SerieTabell where Pulje=? And Nr=14";
            komando50.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader50 = komando50.ExecuteReader(System.Data.CommandBehavior.Default);
            reader50.Read();

            KampRekke[rekkenr].AwayTeam = reader50["Lag"].ToString();
            KampRekke[rekkenr].AwayTeamNumber = int.Parse(reader50["Nr"].ToString());
            KampRekke[rekkenr].Dag = 2;
            KampRekke[rekkenr].BaneNr = 3;
            // Index 46 ends the eighth round.
            KampRekke[rekkenr].BaneNavn = Tredje_Bane;
            rekkenr++;

            // Index 46 has team 9 hosting team 6 on court 1, starting the round of indices 46 to
            // 48.
            OleDbCommand komando51 = KampMyConnection.CreateCommand();
            komando51.CommandText = "Select * from SerieTabell where Pulje=? And Nr=9";
            komando51.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader51 = komando51.ExecuteReader(System.Data.CommandBehavior.Default);
            reader51.Read();

            KampRekke[rekkenr].HomeTeam = reader51["Lag"].ToString();
            KampRekke[rekkenr].HomeTeamNumber = int.Parse(reader51["Nr"].ToString());
            skriv = reader51["Lag"].ToString();
            skriv_nr = int.Parse(reader51["Nr"].ToString());

            OleDbCommand komando52 = KampMyConnection.CreateCommand();
            komando52.CommandText = "Select * from SerieTabell where Pulje=? And Nr=6";
            komando52.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader52 = komando52.ExecuteReader(System.Data.CommandBehavior.Default);
            reader52.Read();

            KampRekke[rekkenr].AwayTeam = reader52["Lag"].ToString();
            KampRekke[rekkenr].AwayTeamNumber = int.Parse(reader52["Nr"].ToString());
            KampRekke[rekkenr].Dag = 2;
            KampRekke[rekkenr].BaneNr = 1;
            KampRekke[rekkenr].BaneNavn = Første_Bane;
            rekkenr++;

            // Index 47 puts team 13 at home against team 1 on court 2.
            OleDbCommand komando53 = KampMyConnection.CreateCommand();
            komando53.CommandText = "Select * from SerieTabell where Pulje=? And Nr=13";
            komando53.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader53 = komando53.ExecuteReader(System.Data.CommandBehavior.Default);
            reader53.Read();

            KampRekke[rekkenr].HomeTeam = reader53["Lag"].ToString();
            KampRekke[rekkenr].HomeTeamNumber = int.Parse(reader53["Nr"].ToString());
            skriv = reader53["Lag"].ToString();
            skriv_nr = int.Parse(reader53["Nr"].ToString());

            OleDbCommand komando54 = KampMyConnection.CreateCommand();
            komando54.CommandText = "Select * from SerieTabell where Pulje=? And Nr=1";
            komando54.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader54 = komando54.ExecuteReader(System.Data.CommandBehavior.Default);
            reader54.Read();

            KampRekke[rekkenr].AwayTeam = reader54["Lag"].ToString();
            KampRekke[rekkenr].AwayTeamNumber = int.Parse(reader54["Nr"].ToString());
            KampRekke[rekkenr].Dag = 2;
            KampRekke[rekkenr].BaneNr = 2;
            KampRekke[rekkenr].BaneNavn = Andre_Bane;
            rekkenr++;

            // Index 48 has team 10 against team 14 on court 3. Team 14 was also the away side at
            // index 45, so neighbouring rounds can share a team.
            OleDbCommand komando55 = KampMyConnection.CreateCommand();
            komando55.CommandText = "Select * from SerieTabell where Pulje=? And Nr=10";
            komando55.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader55 = komando55.ExecuteReader(System.Data.CommandBehavior.Default);
            reader55.Read();

            KampRekke[rekkenr].HomeTeam = reader55["Lag"].ToString();
            KampRekke[rekkenr].HomeTeamNumber = int.Parse(reader55["Nr"].ToString());
            skriv = reader55["Lag"].ToString();
            skriv_nr = int.Parse(reader55["Nr"].ToString());

            OleDbCommand komando56 = KampMyConnection.CreateCommand();
            komando56.CommandText = "Select * from SerieTabell where Pulje=? And Nr=14";
            komando56.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader56 = komando56.ExecuteReader(System.Data.CommandBehavior.Default);
            reader56.Read();

            KampRekke[rekkenr].AwayTeam = reader56["Lag"].ToString();
            KampRekke[rekkenr].AwayTeamNumber = int.Parse(reader56["Nr"].ToString());
            KampRekke[rekkenr].Dag = 2;
            KampRekke[rekkenr].BaneNr = 3;
            // Index 49 ends the ninth round on court 3.
            KampRekke[rekkenr].BaneNavn = Tredje_Bane;
            rekkenr++;

            // Index 49 puts team 7 at home against team 6 on court 1. Team 6 was the away side at
            // index 46 as well.
            OleDbCommand komando57 = KampMyConnection.CreateCommand();
            komando57.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
            komando57.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader57 = komando57.ExecuteReader(System.Data.CommandBehavior.Default);
            reader57.Read();

            KampRekke[rekkenr].HomeTeam = reader57["Lag"].ToString();
            KampRekke[rekkenr].HomeTeamNumber = int.Parse(reader57["Nr"].ToString());
            skriv = reader57["Lag"].ToString();
            skriv_nr = int.Parse(reader57["Nr"].ToString());


            // The query for the away side comes after a blank line, but this block still completes
            // fixture 50 started by the home team above.
            OleDbCommand komando58 = KampMyConnection.CreateCommand();
            komando58.CommandText = "Select * from SerieTabell where Pulje=? And Nr=6";
            komando58.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader58 = komando58.ExecuteReader(System.Data.CommandBehavior.Default);
            reader58.Read();

            KampRekke[rekkenr].AwayTeam = reader58["Lag"].ToString();
            KampRekke[rekkenr].AwayTeamNumber = int.Parse(reader58["Nr"].ToString());
            // Index 50, day 2, court 1.
            KampRekke[rekkenr].Dag = 2;
            KampRekke[rekkenr].BaneNr = 1;
            KampRekke[rekkenr].BaneNavn = Første_Bane;
            rekkenr++;

            // Index 50 has team 4 hosting team 5 on court 2.
            OleDbCommand komando59 = KampMyConnection.CreateCommand();
            komando59.CommandText = "Select * from SerieTabell where Pulje=? And Nr=4";
            komando59.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader59 = komando59.ExecuteReader(System.Data.CommandBehavior.Default);
            reader59.Read();

            KampRekke[rekkenr].HomeTeam = reader59["Lag"].ToString();
            KampRekke[rekkenr].HomeTeamNumber = int.Parse(reader59["Nr"].ToString());
            skriv = reader59["Lag"].ToString();
            skriv_nr = int.Parse(reader59["Nr"].ToString());

            OleDbCommand komando60 = KampMyConnection.CreateCommand();
            komando60.CommandText = "Select * from SerieTabell where Pulje=? And Nr=5";
            komando60.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader60 = komando60.ExecuteReader(System.Data.CommandBehavior.Default);
            reader60.Read();

            KampRekke[rekkenr].AwayTeam = reader60["Lag"].ToString();
            KampRekke[rekkenr].AwayTeamNumber = int.Parse(reader60["Nr"].ToString());
            KampRekke[rekkenr].Dag = 2;
            KampRekke[rekkenr].BaneNr = 2;
            KampRekke[rekkenr].BaneNavn = Andre_Bane;
            rekkenr++;

            // Index 51 has team 3 against team 8 on court 3, closing the round of indices 49 to
            // 51.
            OleDbCommand komando61 = KampMyConnection.CreateCommand();
            komando61.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
            komando61.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader61 = komando61.ExecuteReader(System.Data.CommandBehavior.Default);
            reader61.Read();

            KampRekke[rekkenr].HomeTeam = reader61["Lag"].ToString();
            KampRekke[rekkenr].HomeTeamNumber = int.Parse(reader61["Nr"].ToString());
            skriv = reader61["Lag"].ToString();
            skriv_nr = int.Parse(reader61["Nr"].ToString());

            OleDbCommand komando62 = KampMyConnection.CreateCommand();
            komando62.CommandText = "Select * from SerieTabell where Pulje=? And Nr=8";
            komando62.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader62 = komando62.ExecuteReader(System.Data.CommandBehavior.Default);
            reader62.Read();

            KampRekke[rekkenr].AwayTeam = reader62["Lag"].ToString();
            KampRekke[rekkenr].AwayTeamNumber = int.Parse(reader62["Nr"].ToString());
            KampRekke[rekkenr].Dag = 2;
            KampRekke[rekkenr].BaneNr = 3;
            // Index 52 ends the tenth round.
            KampRekke[rekkenr].BaneNavn = Tredje_Bane;
            rekkenr++;

            // Index 52 puts team 5 at home against team 1 on court 1. It is the first fixture of
            // the last round, indices 52 to 54.
            OleDbCommand komando63 = KampMyConnection.CreateCommand();
            komando63.CommandText = "Select * from SerieTabell where Pulje=? And Nr=5";
            komando63.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader63 = komando63.ExecuteReader(System.Data.CommandBehavior.Default);
            reader63.Read();

            KampRekke[rekkenr].HomeTeam = reader63["Lag"].ToString();
            KampRekke[rekkenr].HomeTeamNumber = int.Parse(reader63["Nr"].ToString());
            skriv = reader63["Lag"].ToString();
            skriv_nr = int.Parse(reader63["Nr"].ToString());

            OleDbCommand komando64 = KampMyConnection.CreateCommand();
            komando64.CommandText = "Select * from SerieTabell where Pulje=? And Nr=1";
            komando64.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader64 = komando64.ExecuteReader(System.Data.CommandBehavior.Default);
            reader64.Read();

            KampRekke[rekkenr].AwayTeam = reader64["Lag"].ToString();
            KampRekke[rekkenr].AwayTeamNumber = int.Parse(reader64["Nr"].ToString());
            KampRekke[rekkenr].Dag = 2;
            KampRekke[rekkenr].BaneNr = 1;
            KampRekke[rekkenr].BaneNavn = Første_Bane;
            rekkenr++;

            // Index 53 has team 4 against team 11 on court 2.
            OleDbCommand komando65 = KampMyConnection.CreateCommand();
            komando65.CommandText = "Select * from SerieTabell where Pulje=? And Nr=4";
            komando65.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader65 = komando65.ExecuteReader(System.Data.CommandBehavior.Default);
            reader65.Read();

            KampRekke[rekkenr].HomeTeam = reader65["Lag"].ToString();
            KampRekke[rekkenr].HomeTeamNumber = int.Parse(reader65["Nr"].ToString());
            skriv = reader65["Lag"].ToString();
            skriv_nr = int.Parse(reader65["Nr"].ToString());

            OleDbCommand komando66 = KampMyConnection.CreateCommand();
            komando66.CommandText = "Select * from SerieTabell where Pulje=? And Nr=11";
            komando66.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader66 = komando66.ExecuteReader(System.Data.CommandBehavior.Default);
            reader66.Read();

            KampRekke[rekkenr].AwayTeam = reader66["Lag"].ToString();
            KampRekke[rekkenr].AwayTeamNumber = int.Parse(reader66["Nr"].ToString());
            KampRekke[rekkenr].Dag = 2;
            KampRekke[rekkenr].BaneNr = 2;
            KampRekke[rekkenr].BaneNavn = Andre_Bane;
            rekkenr++;

            // Index 54 has team 13 hosting team 9 and is the last fixture written. As a count
            // check, 27 blocks starting at 28 cover 28 + 27 - 1 = 54, and day 2 holds 54 - 31 + 1
            // = 24 fixtures.
            OleDbCommand komando67 = KampMyConnection.CreateCommand();
            komando67.CommandText = "Select * from SerieTabell where Pulje=? And Nr=13";
            komando67.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader67 = komando67.ExecuteReader(System.Data.CommandBehavior.Default);
            reader67.Read();

            KampRekke[rekkenr].HomeTeam = reader67["Lag"].ToString();
            KampRekke[rekkenr].HomeTeamNumber = int.Parse(reader67["Nr"].ToString());
            skriv = reader67["Lag"].ToString();
            skriv_nr = int.Parse(reader67["Nr"].ToString());

            OleDbCommand komando68 = KampMyConnection.CreateCommand();
            komando68.CommandText = "Select * from SerieTabell where Pulje=? And Nr=9";
            komando68.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader68 = komando68.ExecuteReader(System.Data.CommandBehavior.Default);
            reader68.Read();

            KampRekke[rekkenr].AwayTeam = reader68["Lag"].ToString();
            KampRekke[rekkenr].AwayTeamNumber = int.Parse(reader68["Nr"].ToString());
            KampRekke[rekkenr].Dag = 2;
            KampRekke[rekkenr].BaneNr = 3;
            // The last fixture, index 54, is on court 3, which completes the eleventh round.
            // Afterwards rekkenr is 55, one past the last entry written.
            KampRekke[rekkenr].BaneNavn = Tredje_Bane;
            rekkenr++;



            // The connection is closed here, which also ends the readers opened on it. No reader
            // is closed on its own before this point.
            KampMyConnection.Close();
        }
    }


}
