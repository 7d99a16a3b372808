/*
 * Fills slots 1 to 23 of the KampRekke array with a fixed list of matches for the current Pulje,
 * and takes each team's name and number from that Pulje's SerieTabell rows. Which row numbers
 * meet, the pitch and the day are all written into the code; only the team names and numbers come
 * from the database. Ordne_Nummer runs first. After that, one OleDb connection serves all 46
 * lookups, each with its own command and reader, and the connection closes once the last slot is
 * filled. Pitches rotate 1, 2, 3 by slot, with names taken from Første_Bane, Andre_Bane and
 * Tredje_Bane.
 */
using System.Data.OleDb;
using System.Windows.Forms;

namespace SolvaNix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// KampRekke must have at least 24 elements, because indices 1 through 23 are written;
        /// index 0 is never touched here. SerieTabell must hold a row for this Pulje for every Nr
        /// from 1 to 14, since each of those numbers is looked up at least three times. Nothing is
        /// returned, and the result exists only in KampRekke.
        /// </summary>
        public void Kamp_Rekke14B_3Baner()
        {
            // This call runs before any lookup, so the Nr filters below see whatever state
            // Ordne_Nummer leaves in the database for this Pulje. If it ran after the lookups,
            // they would read the state from before the call.
            this.Ordne_Nummer(this.Pulje);
            // This single connection is shared by every command in the method. It is opened once
            // here and closed only at the very end.
            OleDbConnection oleDbConnection = new OleDbConnection(this.Connectionstring);
            oleDbConnection.Open();
            // Rekke_Nr is the KampRekke slot being filled. It starts at 1 and is bumped after each
            // match's away side and pitch are set, so it ends at 24, one past the last slot
            // written.
            int Rekke_Nr = 1;
            // H_Lag_Navn and H_Lag_Nr are refreshed right after each home-side read, so they hold
            // the home team of the slot being filled.
            string H_Lag_Navn = "";
            int H_Lag_Nr = 0;
            // Each lookup builds its own command. It selects the SerieTabell row whose Pulje
            // equals this.Pulje and whose Nr is the literal number in the query text. Pulje enters
            // the SQL through ToString, so the query carries its text form.
            OleDbCommand oleDbCommand = oleDbConnection.CreateCommand();
            oleDbCommand.CommandText = "Select * from SerieTabell where Pulje=" + this.Pulje.ToString() + " And Nr=1";
            OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader(System.Data.CommandBehavior.Default);
            // Read advances to the first matching row. If this Pulje has no row with the requested
            // Nr, the column accesses that follow throw, and the method stops before filling later
            // slots or reaching the Close call.
            oleDbDataReader.Read();
            this.KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader["Lag"].ToString();
            // The number comes from the row's own Nr column, parsed through its string form, so
            // HomeTeamNumber always equals the Nr in the filter. Here the query asks for Nr=1, so
            // the field becomes 1.
            this.KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader["Nr"].ToString());
            H_Lag_Navn = oleDbDataReader["Lag"].ToString();
            H_Lag_Nr = int.Parse(oleDbDataReader["Nr"].ToString());
            OleDbCommand oleDbCommand2 = oleDbConnection.CreateCommand();
            // The away side is a separate query on the same connection, here with Nr=2, so slot 1
            // is the pairing 1 against 2. In every slot the home and away sides come from
            // different Nr values, so no row is ever paired with itself.
            oleDbCommand2.CommandText = "Select * from SerieTabell where Pulje=" + this.Pulje.ToString() + " And Nr=2";
            OleDbDataReader oleDbDataReader2 = oleDbCommand2.ExecuteReader(System.Data.CommandBehavior.Default);
            oleDbDataReader2.Read();
            this.KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader2["Lag"].ToString();
            // HomeTeam and AwayTeam are the text of the Lag column. Two rows with the same Lag
            // text would show identical names in a slot even though their numbers differ.
            this.KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader2["Nr"].ToString());
            // Every match in this schedule gets Dag = 1. No slot in this method sets any other
            // value.
            this.KampRekke[Rekke_Nr].Dag = 1;
            // BaneNr and BaneNavn are set together in every slot and stay in step: 1 always goes
            // with Første_Bane, 2 with Andre_Bane and 3 with Tredje_Bane.
            this.KampRekke[Rekke_Nr].BaneNr = 1;
            this.KampRekke[Rekke_Nr].BaneNavn = this.Første_Bane;
            // Slot 1 is complete. Each later block repeats the same pattern: read the home side,
            // read the away side, then set Dag and the pitch.
            Rekke_Nr++;
            // Slot 2 pairs Nr 3 at home with Nr 4. With slot 3 it completes the first group of
            // three slots, which uses rows 1 to 6 once each.
            OleDbCommand oleDbCommand3 = oleDbConnection.CreateCommand();
            oleDbCommand3.CommandText = "Select * from SerieTabell where Pulje=" + this.Pulje.ToString() + " And Nr=3";
            OleDbDataReader oleDbDataReader3 = oleDbCommand3.ExecuteReader(System.Data.CommandBehavior.Default);
            oleDbDataReader3.Read();
            this.KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader3["Lag"].ToString();
            this.KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader3["Nr"].ToString());
            H_Lag_Navn = oleDbDataReader3["Lag"].ToString();
            H_Lag_Nr = int.Parse(oleDbDataReader3["Nr"].ToString());
            OleDbCommand oleDbCommand4 = oleDbConnection.CreateCommand();
            oleDbCommand4.CommandText = "Select * from SerieTabell where Pulje=" + this.Pulje.ToString() + " And Nr=4";
            OleDbDataReader oleDbDataReader4 = oleDbCommand4.ExecuteReader(System.Data.CommandBehavior.Default);
            oleDbDataReader4.Read();
            this.KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader4["Lag"].ToString();
            this.KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader4["Nr"].ToString());
            this.KampRekke[Rekke_Nr].Dag = 1;
            // The pitch follows the slot number: slot k gets pitch ((k - 1) mod 3) + 1, so slot 2
            // gets (1 mod 3) + 1 = 2. The pitches are written per block, not computed. Inserting
            // or removing a block therefore breaks this cycle for every later block unless their
            // BaneNr and BaneNavn lines are rewritten too.
            this.KampRekke[Rekke_Nr].BaneNr = 2;
            this.KampRekke[Rekke_Nr].BaneNavn = this.Andre_Bane;
            Rekke_Nr++;
            // Slot 3 pairs Nr 5 with Nr 6 on pitch 3, the last pitch of the cycle. The next block
            // starts again at pitch 1.
            OleDbCommand oleDbCommand5 = oleDbConnection.CreateCommand();
            oleDbCommand5.CommandText = "Select * from SerieTabell where Pulje=" + this.Pulje.ToString() + " And Nr=5";
            OleDbDataReader oleDbDataReader5 = oleDbCommand5.ExecuteReader(System.Data.CommandBehavior.Default);
            oleDbDataReader5.Read();
            this.KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader5["Lag"].ToString();
            this.KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader5["Nr"].ToString());
            H_Lag_Navn = oleDbDataReader5["Lag"].ToString();
            H_Lag_Nr = int.Parse(oleDbDataReader5["Nr"].ToString());
            OleDbCommand oleDbCommand6 = oleDbConnection.CreateCommand();
            oleDbCommand6.CommandText = "Select * from SerieTabell where Pulje=" + this.Pulje.ToString() + " And Nr=6";
            OleDbDataReader oleDbDataReader6 = oleDbCommand6.ExecuteReader(System.Data.CommandBehavior.Default);
            oleDbDataReader6.Read();
            this.KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader6["Lag"].ToString();
            this.KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader6["Nr"].ToString());
            this.KampRekke[Rekke_Nr].Dag = 1;
            this.KampRekke[Rekke_Nr].BaneNr = 3;
            this.KampRekke[Rekke_Nr].BaneNavn = this.Tredje_Bane;
            Rekke_Nr++;
            // From slot 4 the row numbers leave sequential order: Nr 13 is at home and Nr 11 away.
            // In slots 4 to 6 the six teams are 13, 11, 9, 10, 2 and 8, all different. Every later
            // group of three slots likewise never lists a team twice, so an edit that repeats a
            // team within a group breaks that pattern.
            OleDbCommand oleDbCommand7 = oleDbConnection.CreateCommand();
            oleDbCommand7.CommandText = "Select * from SerieTabell where Pulje=" + this.Pulje.ToString() + " And Nr=13";
            OleDbDataReader oleDbDataReader7 = oleDbCommand7.ExecuteReader(System.Data.CommandBehavior.Default);
            oleDbDataReader7.Read();
            this.KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader7["Lag"].ToString();
            this.KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader7["Nr"].ToString());
            H_Lag_Navn = oleDbDataReader7["Lag"].ToString();
            H_Lag_Nr = int.Parse(oleDbDataReader7["Nr"].ToString());
            OleDbCommand oleDbCommand8 = oleDbConnection.CreateCommand();
            oleDbCommand8.CommandText = "Select * from SerieTabell where Pulje=" + this.Pulje.ToString() + " And Nr=11";
            OleDbDataReader oleDbDataReader8 = oleDbCommand8.ExecuteReader(System.Data.CommandBehavior.Default);
            oleDbDataReader8.Read();
            this.KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader8["Lag"].ToString();
            this.KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader8["Nr"].ToString());
            this.KampRekke[Rekke_Nr].Dag = 1;
            this.KampRekke[Rekke_Nr].BaneNr = 1;
            this.KampRekke[Rekke_Nr].BaneNavn = this.Første_Bane;
            Rekke_Nr++;
            // Slot 5 pairs Nr 9 with Nr 10 on pitch 2. Each of the two plays three times in all:
            // Nr 9 returns in slots 18 and 20, and Nr 10 in slots 9 and 22.
            OleDbCommand oleDbCommand9 = oleDbConnection.CreateCommand();
            oleDbCommand9.CommandText = "Select * from SerieTabell where Pulje=" + this.Pulje.ToString() + " And Nr=9";
            OleDbDataReader oleDbDataReader9 = oleDbCommand9.ExecuteReader(System.Data.CommandBehavior.Default);
            oleDbDataReader9.Read();
            this.KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader9["Lag"].ToString();
            this.KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader9["Nr"].ToString());
            H_Lag_Navn = oleDbDataReader9["Lag"].ToString();
            H_Lag_Nr = int.Parse(oleDbDataReader9["Nr"].ToString());
            OleDbCommand oleDbCommand10 = oleDbConnection.CreateCommand();
            oleDbCommand10.CommandText = "Select * from SerieTabell where Pulje=" + this.Pulje.ToString() + " And Nr=10";
            OleDbDataReader oleDbDataReader10 = oleDbCommand10.ExecuteReader(System.Data.CommandBehavior.Default);
            oleDbDataReader10.Read();
            this.KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader10["Lag"].ToString();
            this.KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader10["Nr"].ToString());
            this.KampRekke[Rekke_Nr].Dag = 1;
            this.KampRekke[Rekke_Nr].BaneNr = 2;
            this.KampRekke[Rekke_Nr].BaneNavn = this.Andre_Bane;
            Rekke_Nr++;
            // Slot 6 brings Nr 2 back, now at home, against Nr 8. Nr 2 was away in slot 1 and
            // plays its third and last match at home in slot 10.
            OleDbCommand oleDbCommand11 = oleDbConnection.CreateCommand();
            oleDbCommand11.CommandText = "Select * from SerieTabell where Pulje=" + this.Pulje.ToString() + " And Nr=2";
            OleDbDataReader oleDbDataReader11 = oleDbCommand11.ExecuteReader(System.Data.CommandBehavior.Default);
            oleDbDataReader11.Read();
            this.KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader11["Lag"].ToString();
            this.KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader11["Nr"].ToString());
            H_Lag_Navn = oleDbDataReader11["Lag"].ToString();
            H_Lag_Nr = int.Parse(oleDbDataReader11["Nr"].ToString());
            OleDbCommand oleDbCommand12 = oleDbConnection.CreateCommand();
            oleDbCommand12.CommandText = "Select * from SerieTabell where Pulje=" + this.Pulje.ToString() + " And Nr=8";
            OleDbDataReader oleDbDataReader12 = oleDbCommand12.ExecuteReader(System.Data.CommandBehavior.Default);
            oleDbDataReader12.Read();
            this.KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader12["Lag"].ToString();
            this.KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader12["Nr"].ToString());
            this.KampRekke[Rekke_Nr].Dag = 1;
            this.KampRekke[Rekke_Nr].BaneNr = 3;
            this.KampRekke[Rekke_Nr].BaneNavn = this.Tredje_Bane;
            Rekke_Nr++;
            // Slot 7 is Nr 13's second home match, against Nr 14, one group after its first in
            // slot 4. Nr 13 plays once more, in slot 20, again at home, so all three of its
            // matches are home matches.
            OleDbCommand oleDbCommand13 = oleDbConnection.CreateCommand();
            oleDbCommand13.CommandText = "Select * from SerieTabell where Pulje=" + this.Pulje.ToString() + " And Nr=13";
            OleDbDataReader oleDbDataReader13 = oleDbCommand13.ExecuteReader(System.Data.CommandBehavior.Default);
            oleDbDataReader13.Read();
            this.KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader13["Lag"].ToString();
            this.KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader13["Nr"].ToString());
            H_Lag_Navn = oleDbDataReader13["Lag"].ToString();
            H_Lag_Nr = int.Parse(oleDbDataReader13["Nr"].ToString());
            OleDbCommand oleDbCommand14 = oleDbConnection.CreateCommand();
            oleDbCommand14.CommandText = "Select * from SerieTabell where Pulje=" + this.Pulje.ToString() + " And Nr=14";
            OleDbDataReader oleDbDataReader14 = oleDbCommand14.ExecuteReader(System.Data.CommandBehavior.Default);
            oleDbDataReader14.Read();
            this.KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader14["Lag"].ToString();
            this.KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader14["Nr"].ToString());
            this.KampRekke[Rekke_Nr].Dag = 1;
            this.KampRekke[Rekke_Nr].BaneNr = 1;
            this.KampRekke[Rekke_Nr].BaneNavn = this.Første_Bane;
            Rekke_Nr++;
            // Slot 8 pairs Nr 1 with Nr 3 on pitch 2. No two slots in this method share the same
            // pair of teams in either order, so any changed or added block should be checked
            // against the other pairs to keep that property.
            OleDbCommand oleDbCommand15 = oleDbConnection.CreateCommand();
            oleDbCommand15.CommandText = "Select * from SerieTabell where Pulje=" + this.Pulje.ToString() + " And Nr=1";
            OleDbDataReader oleDbDataReader15 = oleDbCommand15.ExecuteReader(System.Data.CommandBehavior.Default);
            oleDbDataReader15.Read();
            this.KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader15["Lag"].ToString();
            this.KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader15["Nr"].ToString());
            H_Lag_Navn = oleDbDataReader15["Lag"].ToString();
            H_Lag_Nr = int.Parse(oleDbDataReader15["Nr"].ToString());
            OleDbCommand oleDbCommand16 = oleDbConnection.CreateCommand();
            oleDbCommand16.CommandText = "Select * from SerieTabell where Pulje=" + this.Pulje.ToString() + " And Nr=3";
            OleDbDataReader oleDbDataReader16 = oleDbCommand16.ExecuteReader(System.Data.CommandBehavior.Default);
            oleDbDataReader16.Read();
            this.KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader16["Lag"].ToString();
            this.KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader16["Nr"].ToString());
            this.KampRekke[Rekke_Nr].Dag = 1;
            this.KampRekke[Rekke_Nr].BaneNr = 2;
            this.KampRekke[Rekke_Nr].BaneNavn = this.Andre_Bane;
            Rekke_Nr++;
            // Slot 9 puts Nr 10 at home and Nr 11 away on pitch 3. Nr 11 appears four times, in
            // slots 4, 9, 15 and 21. It is one of four rows, with Nr 3, 5 and 7, that play one
            // match more than the other ten.
            OleDbCommand oleDbCommand17 = oleDbConnection.CreateCommand();
            oleDbCommand17.CommandText = "Select * from SerieTabell where Pulje=" + this.Pulje.ToString() + " And Nr=10";
            OleDbDataReader oleDbDataReader17 = oleDbCommand17.ExecuteReader(System.Data.CommandBehavior.Default);
            oleDbDataReader17.Read();
            this.KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader17["Lag"].ToString();
            this.KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader17["Nr"].ToString());
            H_Lag_Navn = oleDbDataReader17["Lag"].ToString();
            H_Lag_Nr = int.Parse(oleDbDataReader17["Nr"].ToString());
            OleDbCommand oleDbCommand18 = oleDbConnection.CreateCommand();
            oleDbCommand18.CommandText = "Select * from SerieTabell where Pulje=" + this.Pulje.ToString() + " And Nr=11";
            OleDbDataReader oleDbDataReader18 = oleDbCommand18.ExecuteReader(System.Data.CommandBehavior.Default);
            oleDbDataReader18.Read();
            this.KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader18["Lag"].ToString();
            this.KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader18["Nr"].ToString());
            this.KampRekke[Rekke_Nr].Dag = 1;
            this.KampRekke[Rekke_Nr].BaneNr = 3;
            this.KampRekke[Rekke_Nr].BaneNavn = this.Tredje_Bane;
            Rekke_Nr++;
            // This HomeTeam value is overwritten by the lookup of Nr 2 a few lines below, before
            // Rekke_Nr changes. So slot 10 ends with the Nr 2 row as its home side, like every other
            // slot ends with the row read for it.
            this.KampRekke[Rekke_Nr].HomeTeam = H_Lag_Navn;
            // Slot 10 pairs Nr 2 with Nr 6 and opens the fourth group; (10 - 1) mod 3 = 0 gives
            // pitch 1.
            OleDbCommand oleDbCommand19 = oleDbConnection.CreateCommand();
            oleDbCommand19.CommandText = "Select * from SerieTabell where Pulje=" + this.Pulje.ToString() + " And Nr=2";
            OleDbDataReader oleDbDataReader19 = oleDbCommand19.ExecuteReader(System.Data.CommandBehavior.Default);
            oleDbDataReader19.Read();
            this.KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader19["Lag"].ToString();
            this.KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader19["Nr"].ToString());
            H_Lag_Navn = oleDbDataReader19["Lag"].ToString();
            H_Lag_Nr = int.Parse(oleDbDataReader19["Nr"].ToString());
            OleDbCommand oleDbCommand20 = oleDbConnection.CreateCommand();
            oleDbCommand20.CommandText = "Select * from SerieTabell where Pulje=" + this.Pulje.ToString() + " And Nr=6";
            OleDbDataReader oleDbDataReader20 = oleDbCommand20.ExecuteReader(System.Data.CommandBehavior.Default);
            oleDbDataReader20.Read();
            this.KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader20["Lag"].ToString();
            this.KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader20["Nr"].ToString());
            this.KampRekke[Rekke_Nr].Dag = 1;
            this.KampRekke[Rekke_Nr].BaneNr = 1;
            this.KampRekke[Rekke_Nr].BaneNavn = this.Første_Bane;
            Rekke_Nr++;
            // Slot 11 pairs Nr 4 at home with Nr 8. Nr 8 is the away side in all three of its
            // matches, in slots 6, 11 and 16.
            OleDbCommand oleDbCommand21 = oleDbConnection.CreateCommand();
            oleDbCommand21.CommandText = "Select * from SerieTabell where Pulje=" + this.Pulje.ToString() + " And Nr=4";
            OleDbDataReader oleDbDataReader21 = oleDbCommand21.ExecuteReader(System.Data.CommandBehavior.Default);
            oleDbDataReader21.Read();
            this.KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader21["Lag"].ToString();
            this.KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader21["Nr"].ToString());
            H_Lag_Navn = oleDbDataReader21["Lag"].ToString();
            H_Lag_Nr = int.Parse(oleDbDataReader21["Nr"].ToString());
            OleDbCommand oleDbCommand22 = oleDbConnection.CreateCommand();
            oleDbCommand22.CommandText = "Select * from SerieTabell where Pulje=" + this.Pulje.ToString() + " And Nr=8";
            OleDbDataReader oleDbDataReader22 = oleDbCommand22.ExecuteReader(System.Data.CommandBehavior.Default);
            oleDbDataReader22.Read();
            this.KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader22["Lag"].ToString();
            this.KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader22["Nr"].ToString());
            this.KampRekke[Rekke_Nr].Dag = 1;
            this.KampRekke[Rekke_Nr].BaneNr = 2;
            this.KampRekke[Rekke_Nr].BaneNavn = this.Andre_Bane;
            Rekke_Nr++;
            // Slot 12 pairs Nr 5 with Nr 7 on pitch 3 and closes a group whose six teams are 2, 6,
            // 4, 8, 5 and 7.
            OleDbCommand oleDbCommand23 = oleDbConnection.CreateCommand();
            oleDbCommand23.CommandText = "Select * from SerieTabell where Pulje=" + this.Pulje.ToString() + " And Nr=5";
            OleDbDataReader oleDbDataReader23 = oleDbCommand23.ExecuteReader(System.Data.CommandBehavior.Default);
            oleDbDataReader23.Read();
            this.KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader23["Lag"].ToString();
            this.KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader23["Nr"].ToString());
            H_Lag_Navn = oleDbDataReader23["Lag"].ToString();
            H_Lag_Nr = int.Parse(oleDbDataReader23["Nr"].ToString());
            OleDbCommand oleDbCommand24 = oleDbConnection.CreateCommand();
            oleDbCommand24.CommandText = "Select * from SerieTabell where Pulje=" + this.Pulje.ToString() + " And Nr=7";
            OleDbDataReader oleDbDataReader24 = oleDbCommand24.ExecuteReader(System.Data.CommandBehavior.Default);
            oleDbDataReader24.Read();
            this.KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader24["Lag"].ToString();
            this.KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader24["Nr"].ToString());
            this.KampRekke[Rekke_Nr].Dag = 1;
            this.KampRekke[Rekke_Nr].BaneNr = 3;
            this.KampRekke[Rekke_Nr].BaneNavn = this.Tredje_Bane;
            Rekke_Nr++;
            // Slot 13 puts Nr 12 at home against Nr 6. This is Nr 6's third and final match, after
            // slots 3 and 10.
            OleDbCommand oleDbCommand25 = oleDbConnection.CreateCommand();
            oleDbCommand25.CommandText = "Select * from SerieTabell where Pulje=" + this.Pulje.ToString() + " And Nr=12";
            OleDbDataReader oleDbDataReader25 = oleDbCommand25.ExecuteReader(System.Data.CommandBehavior.Default);
            oleDbDataReader25.Read();
            this.KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader25["Lag"].ToString();
            this.KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader25["Nr"].ToString());
            H_Lag_Navn = oleDbDataReader25["Lag"].ToString();
            H_Lag_Nr = int.Parse(oleDbDataReader25["Nr"].ToString());
            OleDbCommand oleDbCommand26 = oleDbConnection.CreateCommand();
            oleDbCommand26.CommandText = "Select * from SerieTabell where Pulje=" + this.Pulje.ToString() + " And Nr=6";
            OleDbDataReader oleDbDataReader26 = oleDbCommand26.ExecuteReader(System.Data.CommandBehavior.Default);
            oleDbDataReader26.Read();
            this.KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader26["Lag"].ToString();
            this.KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader26["Nr"].ToString());
            this.KampRekke[Rekke_Nr].Dag = 1;
            this.KampRekke[Rekke_Nr].BaneNr = 1;
            this.KampRekke[Rekke_Nr].BaneNavn = this.Første_Bane;
            Rekke_Nr++;
            // Slot 14 has Nr 7 at home and Nr 4 away. Nr 4 was away in slot 2 and at home in slot
            // 11, so its matches alternate sides.
            OleDbCommand oleDbCommand27 = oleDbConnection.CreateCommand();
            oleDbCommand27.CommandText = "Select * from SerieTabell where Pulje=" + this.Pulje.ToString() + " And Nr=7";
            OleDbDataReader oleDbDataReader27 = oleDbCommand27.ExecuteReader(System.Data.CommandBehavior.Default);
            oleDbDataReader27.Read();
            this.KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader27["Lag"].ToString();
            this.KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader27["Nr"].ToString());
            H_Lag_Navn = oleDbDataReader27["Lag"].ToString();
            H_Lag_Nr = int.Parse(oleDbDataReader27["Nr"].ToString());
            OleDbCommand oleDbCommand28 = oleDbConnection.CreateCommand();
            oleDbCommand28.CommandText = "Select * from SerieTabell where Pulje=" + this.Pulje.ToString() + " And Nr=4";
            OleDbDataReader oleDbDataReader28 = oleDbCommand28.ExecuteReader(System.Data.CommandBehavior.Default);
            oleDbDataReader28.Read();
            this.KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader28["Lag"].ToString();
            this.KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader28["Nr"].ToString());
            this.KampRekke[Rekke_Nr].Dag = 1;
            this.KampRekke[Rekke_Nr].BaneNr = 2;
            this.KampRekke[Rekke_Nr].BaneNavn = this.Andre_Bane;
            Rekke_Nr++;
            // Slot 15 pairs Nr 11 with Nr 14 on pitch 3. This is the only one of Nr 11's four
            // matches where it is the home side.
            OleDbCommand oleDbCommand29 = oleDbConnection.CreateCommand();
            oleDbCommand29.CommandText = "Select * from SerieTabell where Pulje=" + this.Pulje.ToString() + " And Nr=11";
            OleDbDataReader oleDbDataReader29 = oleDbCommand29.ExecuteReader(System.Data.CommandBehavior.Default);
            oleDbDataReader29.Read();
            this.KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader29["Lag"].ToString();
            this.KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader29["Nr"].ToString());
            H_Lag_Navn = oleDbDataReader29["Lag"].ToString();
            H_Lag_Nr = int.Parse(oleDbDataReader29["Nr"].ToString());
            OleDbCommand oleDbCommand30 = oleDbConnection.CreateCommand();
            oleDbCommand30.CommandText = "Select * from SerieTabell where Pulje=" + this.Pulje.ToString() + " And Nr=14";
            OleDbDataReader oleDbDataReader30 = oleDbCommand30.ExecuteReader(System.Data.CommandBehavior.Default);
            oleDbDataReader30.Read();
            this.KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader30["Lag"].ToString();
            this.KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader30["Nr"].ToString());
            this.KampRekke[Rekke_Nr].Dag = 1;
            this.KampRekke[Rekke_Nr].BaneNr = 3;
            this.KampRekke[Rekke_Nr].BaneNavn = this.Tredje_Bane;
            Rekke_Nr++;
            // Slot 16 pairs Nr 3 with Nr 8 and opens the sixth group on pitch 1, because (16 - 1)
            // mod 3 = 0.
            OleDbCommand oleDbCommand31 = oleDbConnection.CreateCommand();
            oleDbCommand31.CommandText = "Select * from SerieTabell where Pulje=" + this.Pulje.ToString() + " And Nr=3";
            OleDbDataReader oleDbDataReader31 = oleDbCommand31.ExecuteReader(System.Data.CommandBehavior.Default);
            oleDbDataReader31.Read();
            this.KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader31["Lag"].ToString();
            this.KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader31["Nr"].ToString());
            H_Lag_Navn = oleDbDataReader31["Lag"].ToString();
            H_Lag_Nr = int.Parse(oleDbDataReader31["Nr"].ToString());
            OleDbCommand oleDbCommand32 = oleDbConnection.CreateCommand();
            oleDbCommand32.CommandText = "Select * from SerieTabell where Pulje=" + this.Pulje.ToString() + " And Nr=8";
            OleDbDataReader oleDbDataReader32 = oleDbCommand32.ExecuteReader(System.Data.CommandBehavior.Default);
            oleDbDataReader32.Read();
            this.KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader32["Lag"].ToString();
            this.KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader32["Nr"].ToString());
            this.KampRekke[Rekke_Nr].Dag = 1;
            this.KampRekke[Rekke_Nr].BaneNr = 1;
            this.KampRekke[Rekke_Nr].BaneNavn = this.Første_Bane;
            Rekke_Nr++;
            // Slot 17 puts Nr 14 at home against Nr 5. Nr 14 was away in slots 7 and 15, so this
            // is its only home match.
            OleDbCommand oleDbCommand33 = oleDbConnection.CreateCommand();
            oleDbCommand33.CommandText = "Select * from SerieTabell where Pulje=" + this.Pulje.ToString() + " And Nr=14";
            OleDbDataReader oleDbDataReader33 = oleDbCommand33.ExecuteReader(System.Data.CommandBehavior.Default);
            oleDbDataReader33.Read();
            this.KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader33["Lag"].ToString();
            this.KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader33["Nr"].ToString());
            H_Lag_Navn = oleDbDataReader33["Lag"].ToString();
            H_Lag_Nr = int.Parse(oleDbDataReader33["Nr"].ToString());
            OleDbCommand oleDbCommand34 = oleDbConnection.CreateCommand();
            oleDbCommand34.CommandText = "Select * from SerieTabell where Pulje=" + this.Pulje.ToString() + " And Nr=5";
            OleDbDataReader oleDbDataReader34 = oleDbCommand34.ExecuteReader(System.Data.CommandBehavior.Default);
            oleDbDataReader34.Read();
            this.KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader34["Lag"].ToString();
            this.KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader34["Nr"].ToString());
            this.KampRekke[Rekke_Nr].Dag = 1;
            this.KampRekke[Rekke_Nr].BaneNr = 2;
            this.KampRekke[Rekke_Nr].BaneNavn = this.Andre_Bane;
            Rekke_Nr++;
            // Slot 18 pairs Nr 1 with Nr 9 on pitch 3. Nr 1 is the home side in all three of its
            // matches, in slots 1, 8 and 18.
            OleDbCommand oleDbCommand35 = oleDbConnection.CreateCommand();
            oleDbCommand35.CommandText = "Select * from SerieTabell where Pulje=" + this.Pulje.ToString() + " And Nr=1";
            OleDbDataReader oleDbDataReader35 = oleDbCommand35.ExecuteReader(System.Data.CommandBehavior.Default);
            oleDbDataReader35.Read();
            this.KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader35["Lag"].ToString();
            this.KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader35["Nr"].ToString());
            H_Lag_Navn = oleDbDataReader35["Lag"].ToString();
            H_Lag_Nr = int.Parse(oleDbDataReader35["Nr"].ToString());
            OleDbCommand oleDbCommand36 = oleDbConnection.CreateCommand();
            oleDbCommand36.CommandText = "Select * from SerieTabell where Pulje=" + this.Pulje.ToString() + " And Nr=9";
            OleDbDataReader oleDbDataReader36 = oleDbCommand36.ExecuteReader(System.Data.CommandBehavior.Default);
            oleDbDataReader36.Read();
            this.KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader36["Lag"].ToString();
            this.KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader36["Nr"].ToString());
            this.KampRekke[Rekke_Nr].Dag = 1;
            this.KampRekke[Rekke_Nr].BaneNr = 3;
            this.KampRekke[Rekke_Nr].BaneNavn = this.Tredje_Bane;
            Rekke_Nr++;
            // Slot 19 pairs Nr 7 with Nr 12 on pitch 1. This is Nr 7's third match, after slots 12
            // and 14; its fourth comes in slot 22.
            OleDbCommand oleDbCommand37 = oleDbConnection.CreateCommand();
            oleDbCommand37.CommandText = "Select * from SerieTabell where Pulje=" + this.Pulje.ToString() + " And Nr=7";
            OleDbDataReader oleDbDataReader37 = oleDbCommand37.ExecuteReader(System.Data.CommandBehavior.Default);
            oleDbDataReader37.Read();
            this.KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader37["Lag"].ToString();
            this.KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader37["Nr"].ToString());
            H_Lag_Navn = oleDbDataReader37["Lag"].ToString();
            H_Lag_Nr = int.Parse(oleDbDataReader37["Nr"].ToString());
            OleDbCommand oleDbCommand38 = oleDbConnection.CreateCommand();
            oleDbCommand38.CommandText = "Select * from SerieTabell where Pulje=" + this.Pulje.ToString() + " And Nr=12";
            OleDbDataReader oleDbDataReader38 = oleDbCommand38.ExecuteReader(System.Data.CommandBehavior.Default);
            oleDbDataReader38.Read();
            this.KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader38["Lag"].ToString();
            this.KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader38["Nr"].ToString());
            this.KampRekke[Rekke_Nr].Dag = 1;
            this.KampRekke[Rekke_Nr].BaneNr = 1;
            this.KampRekke[Rekke_Nr].BaneNavn = this.Første_Bane;
            Rekke_Nr++;
            // Slot 20 pairs Nr 13 with Nr 9 on pitch 2, the last appearance for both rows.
            OleDbCommand oleDbCommand39 = oleDbConnection.CreateCommand();
            oleDbCommand39.CommandText = "Select * from SerieTabell where Pulje=" + this.Pulje.ToString() + " And Nr=13";
            OleDbDataReader oleDbDataReader39 = oleDbCommand39.ExecuteReader(System.Data.CommandBehavior.Default);
            oleDbDataReader39.Read();
            this.KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader39["Lag"].ToString();
            this.KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader39["Nr"].ToString());
            H_Lag_Navn = oleDbDataReader39["Lag"].ToString();
            H_Lag_Nr = int.Parse(oleDbDataReader39["Nr"].ToString());
            OleDbCommand oleDbCommand40 = oleDbConnection.CreateCommand();
            oleDbCommand40.CommandText = "Select * from SerieTabell where Pulje=" + this.Pulje.ToString() + " And Nr=9";
            OleDbDataReader oleDbDataReader40 = oleDbCommand40.ExecuteReader(System.Data.CommandBehavior.Default);
            oleDbDataReader40.Read();
            this.KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader40["Lag"].ToString();
            this.KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader40["Nr"].ToString());
            this.KampRekke[Rekke_Nr].Dag = 1;
            this.KampRekke[Rekke_Nr].BaneNr = 2;
            this.KampRekke[Rekke_Nr].BaneNavn = this.Andre_Bane;
            Rekke_Nr++;
            // Slot 21 pairs Nr 5 with Nr 11 and completes the seventh and last full group; slots
            // 19 to 21 use teams 7, 12, 13, 9, 5 and 11.
            OleDbCommand oleDbCommand41 = oleDbConnection.CreateCommand();
            oleDbCommand41.CommandText = "Select * from SerieTabell where Pulje=" + this.Pulje.ToString() + " And Nr=5";
            OleDbDataReader oleDbDataReader41 = oleDbCommand41.ExecuteReader(System.Data.CommandBehavior.Default);
            oleDbDataReader41.Read();
            this.KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader41["Lag"].ToString();
            this.KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader41["Nr"].ToString());
            H_Lag_Navn = oleDbDataReader41["Lag"].ToString();
            H_Lag_Nr = int.Parse(oleDbDataReader41["Nr"].ToString());
            OleDbCommand oleDbCommand42 = oleDbConnection.CreateCommand();
            oleDbCommand42.CommandText = "Select * from SerieTabell where Pulje=" + this.Pulje.ToString() + " And Nr=11";
            OleDbDataReader oleDbDataReader42 = oleDbCommand42.ExecuteReader(System.Data.CommandBehavior.Default);
            oleDbDataReader42.Read();
            this.KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader42["Lag"].ToString();
            this.KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader42["Nr"].ToString());
            this.KampRekke[Rekke_Nr].Dag = 1;
            this.KampRekke[Rekke_Nr].BaneNr = 3;
            this.KampRekke[Rekke_Nr].BaneNavn = this.Tredje_Bane;
            Rekke_Nr++;
            // Slot 22 pairs Nr 10 with Nr 7 on pitch 1. Only slots 22 and 23 make up the eighth
            // group, so that group uses pitches 1 and 2 and never pitch 3.
            OleDbCommand oleDbCommand43 = oleDbConnection.CreateCommand();
            oleDbCommand43.CommandText = "Select * from SerieTabell where Pulje=" + this.Pulje.ToString() + " And Nr=10";
            OleDbDataReader oleDbDataReader43 = oleDbCommand43.ExecuteReader(System.Data.CommandBehavior.Default);
            oleDbDataReader43.Read();
            this.KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader43["Lag"].ToString();
            this.KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader43["Nr"].ToString());
            H_Lag_Navn = oleDbDataReader43["Lag"].ToString();
            H_Lag_Nr = int.Parse(oleDbDataReader43["Nr"].ToString());
            OleDbCommand oleDbCommand44 = oleDbConnection.CreateCommand();
            oleDbCommand44.CommandText = "Select * from SerieTabell where Pulje=" + this.Pulje.ToString() + " And Nr=7";
            OleDbDataReader oleDbDataReader44 = oleDbCommand44.ExecuteReader(System.Data.CommandBehavior.Default);
            oleDbDataReader44.Read();
            this.KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader44["Lag"].ToString();
            this.KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader44["Nr"].ToString());
            this.KampRekke[Rekke_Nr].Dag = 1;
            this.KampRekke[Rekke_Nr].BaneNr = 1;
            this.KampRekke[Rekke_Nr].BaneNavn = this.Første_Bane;
            Rekke_Nr++;
            // Slot 23 is the last match: Nr 3 at home against Nr 12 on pitch 2. The 23 matches
            // give 46 team appearances: four each for Nr 3, 5, 7 and 11, and three each for the
            // other ten rows, since 4 × 4 + 10 × 3 = 46.
            OleDbCommand oleDbCommand45 = oleDbConnection.CreateCommand();
            oleDbCommand45.CommandText = "Select * from SerieTabell where Pulje=" + this.Pulje.ToString() + " And Nr=3";
            OleDbDataReader oleDbDataReader45 = oleDbCommand45.ExecuteReader(System.Data.CommandBehavior.Default);
            oleDbDataReader45.Read();
            this.KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader45["Lag"].ToString();
            this.KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader45["Nr"].ToString());
            H_Lag_Navn = oleDbDataReader45["Lag"].ToString();
            H_Lag_Nr = int.Parse(oleDbDataReader45["Nr"].ToString());
            OleDbCommand oleDbCommand46 = oleDbConnection.CreateCommand();
            oleDbCommand46.CommandText = "Select * from SerieTabell where Pulje=" + this.Pulje.ToString() + " And Nr=12";
            OleDbDataReader oleDbDataReader46 = oleDbCommand46.ExecuteReader(System.Data.CommandBehavior.Default);
            oleDbDataReader46.Read();
            this.KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader46["Lag"].ToString();
            this.KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader46["Nr"].ToString());
            this.KampRekke[Rekke_Nr].Dag = 1;
            this.KampRekke[Rekke_Nr].BaneNr = 2;
            this.KampRekke[Rekke_Nr].BaneNavn = this.Andre_Bane;
            // After this increment Rekke_Nr is 24, but nothing reads it. Any later code that walks
            // KampRekke has to treat 23 as the last slot filled here.
            Rekke_Nr++;
            // The shared connection closes here, once all 23 slots are filled. If any lookup above
            // throws, control leaves the method before this line.
            oleDbConnection.Close();
        }
    }
}
