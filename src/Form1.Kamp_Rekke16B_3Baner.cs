/*
 * Builds a fixed thirty-fixture schedule for sixteen numbered teams on three courts and writes it
 * into KampRekke for the group held in Pulje. Ordne_Nummer runs for that group first. Then one
 * OleDb connection is opened and each fixture makes two single-row lookups in SerieTabell, one per
 * team, by group and number Nr. The Lag and Nr of each lookup fill the home or away side of the
 * current slot. The slot then gets its day flag and court, and the slot counter moves on. The
 * queries here only read SerieTabell. KampRekke and the three court-name members are the form
 * state the method writes from.
 */
using System.Data.OleDb;
using System.Windows.Forms;

namespace SolvaNix
{
    public partial class Form1 : Form
    {
		


        /// <summary>
        /// Fills KampRekke slots 1 to 30 with a fixed 30-fixture schedule for the group in Pulje.
        /// Each fixture takes two teams by seeding number (Nr) from SerieTabell. The block order is
        /// the play order. Every slot gets home team, away team, both numbers, the day flag and a
        /// court. Courts rotate 1, 2, 3 by slot, so each run of three fixtures uses each court
        /// once. Slot 0 is never written and slot 30 is, so KampRekke needs at least 31 entries.
        /// </summary>
        public void Kamp_Rekke16B_3Baner()
        {


            // Runs before any query, so every Nr read below is whatever Ordne_Nummer leaves in
            // SerieTabell for this group.
            Ordne_Nummer(Pulje);
            // One connection serves all sixty lookups and is closed only after the last fixture is
            // filled. An exception in any block leaves the method before that Close.
            OleDbConnection objMyConnection = new OleDbConnection(Connectionstring);
            // Open must come before the first ExecuteReader, because a command on a closed
            // OleDbConnection throws InvalidOperationException when it is executed. If Open fails,
            // the exception leaves the method before it has written any KampRekke slot.
            objMyConnection.Open();
            // p is the fixture slot being filled. It starts at 1 and goes up by one after each
            // block. The court for slot p is ((p - 1) % 3) + 1, so p = 1 gives court 1, p = 29
            // gives (28 % 3) + 1 = 2, and p = 30 gives 3.
            int p = 1;
            // navn and P_nr take the home team's name and number in every block. Nothing in this
            // method reads them after that.
            string navn = "";
            int P_nr = 0;
            // Commands and readers are numbered 1 to 60 in one sequence. The odd one of each pair
            // fetches the home team and the even one the away team, so reader k belongs to fixture
            // (k + 1) / 2 in integer division. Reader 19, for example, is the home lookup of
            // fixture 10.
            OleDbCommand objCommand1 = objMyConnection.CreateCommand();
            // Fixture 1: Nr 1 at home against Nr 2 on court 1. Pulje is put straight into the SQL
            // text, so it must be a value the query can compare with the Pulje column as written.
            objCommand1.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=1";
            // ExecuteReader runs the query and returns a forward-only reader placed before the
            // first row. No column can be read until Read is called on the next line.
            OleDbDataReader dbReader1 = objCommand1.ExecuteReader();
            // The result of Read is not checked. If the group has no row with this Nr, the column
            // lookup below throws. So all sixteen numbers used in this schedule must exist for the
            // group before the method runs.
            dbReader1.Read();
            // HomeTeam and HomeTeamNumber are taken from the same row, so the name and number
            // written to a slot belong to the same SerieTabell record.
            KampRekke[p].HomeTeam = dbReader1["Lag"].ToString();
            // Nr is turned into text and parsed back. A null or non-numeric value makes int.Parse
            // throw FormatException, which stops the schedule partway with earlier slots already
            // filled.
            KampRekke[p].HomeTeamNumber = int.Parse(dbReader1["Nr"].ToString());
            // navn and P_nr repeat the two reads just made from the same row, so after this pair
            // they hold the HomeTeam and HomeTeamNumber of the current slot.
            navn = dbReader1["Lag"].ToString();
            P_nr = int.Parse(dbReader1["Nr"].ToString());
            OleDbCommand objCommand2 = objMyConnection.CreateCommand();
            // The away lookup is built the same way as the home lookup and does not depend on it,
            // so only the two Nr constants choose the teams of a fixture. Exchanging the constants
            // exchanges home and away for that slot.
            objCommand2.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=2";
            OleDbDataReader dbReader2 = objCommand2.ExecuteReader();
            // The home fields are written before this lookup runs. If it throws, slot p keeps the
            // new home team beside the away fields, Dag and court the slot held before.
            dbReader2.Read();
            KampRekke[p].AwayTeam = dbReader2["Lag"].ToString();
            // The query filters on Nr=2, so whenever a row is found the Nr read back is 2.
            // AwayTeamNumber therefore equals the constant in the query text, and the same holds
            // for every lookup below.
            KampRekke[p].AwayTeamNumber = int.Parse(dbReader2["Nr"].ToString());
            // Every fixture in this schedule gets Dag = 1. No slot gets another value.
            KampRekke[p].Dag = 1;
            // BaneNr and BaneNavn are set together in each block and must name the same court.
            // Slot 1 is court 1, so it takes Første_Bane.
            KampRekke[p].BaneNr = 1;
            // Court 1 falls on slots 1, 4, 7, 10, 13, 16, 19, 22, 25 and 28, and each of these
            // takes Første_Bane. Andre_Bane and Tredje_Bane take the slots one and two places
            // later in each run.
            KampRekke[p].BaneNavn = Første_Bane;
            // Advance to the next slot only after all of the fixture's fields are set. Moving this
            // line would shift every later fixture and its court by one.
            p = p + 1;
            // Each fixture from here on has the same shape: home query and fields, away query and
            // fields, then Dag, BaneNr, BaneNavn and the move of p. Only the two Nr constants and
            // the court change from block to block.
            OleDbCommand objCommand3 = objMyConnection.CreateCommand();
            // Fixture 2: Nr 3 at home against Nr 4 on court 2 (Andre_Bane).
            objCommand3.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=3";
            OleDbDataReader dbReader3 = objCommand3.ExecuteReader();
            dbReader3.Read();
            KampRekke[p].HomeTeam = dbReader3["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(dbReader3["Nr"].ToString());
            navn = dbReader3["Lag"].ToString();
            P_nr = int.Parse(dbReader3["Nr"].ToString());
            OleDbCommand objCommand4 = objMyConnection.CreateCommand();
            // Nr 4 is away here in slot 2 and again in slot 23, and home in slots 11 and 28.
            objCommand4.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=4";
            OleDbDataReader dbReader4 = objCommand4.ExecuteReader();
            dbReader4.Read();
            KampRekke[p].AwayTeam = dbReader4["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(dbReader4["Nr"].ToString());
            KampRekke[p].Dag = 1;
            // Court 2 for slot 2 follows the rotation: ((2 - 1) % 3) + 1 = 2. The literal is
            // written out in every block and is not computed from p.
            KampRekke[p].BaneNr = 2;
            KampRekke[p].BaneNavn = Andre_Bane;
            p = p + 1;
            OleDbCommand objCommand5 = objMyConnection.CreateCommand();
            // Fixture 3: Nr 14 at home against Nr 16 on court 3 (Tredje_Bane). This closes the
            // first run of three courts.
            objCommand5.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=14";
            OleDbDataReader dbReader5 = objCommand5.ExecuteReader();
            dbReader5.Read();
            KampRekke[p].HomeTeam = dbReader5["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(dbReader5["Nr"].ToString());
            navn = dbReader5["Lag"].ToString();
            P_nr = int.Parse(dbReader5["Nr"].ToString());
            OleDbCommand objCommand6 = objMyConnection.CreateCommand();
            objCommand6.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=16";
            OleDbDataReader dbReader6 = objCommand6.ExecuteReader();
            dbReader6.Read();
            KampRekke[p].AwayTeam = dbReader6["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(dbReader6["Nr"].ToString());
            KampRekke[p].Dag = 1;
            // Slot 3 gives ((3 - 1) % 3) + 1 = 3, the last court of the first run.
            KampRekke[p].BaneNr = 3;
            KampRekke[p].BaneNavn = Tredje_Bane;
            p = p + 1;
            // Within each run of three slots (1 to 3, 4 to 6, and so on up to 28 to 30) no Nr
            // appears twice, so no team is booked on two courts in the same run. Slots 1 to 3, for
            // example, use Nr 1, 2, 3, 4, 14 and 16. Any change to a fixture has to keep this.
            OleDbCommand objCommand7 = objMyConnection.CreateCommand();
            // Fixture 4: Nr 5 against Nr 6. The rotation wraps back to court 1.
            objCommand7.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=5";
            // Nr 6 is away in all four of its fixtures: slots 4, 10, 13 and 17.
            OleDbDataReader dbReader7 = objCommand7.ExecuteReader();
            dbReader7.Read();
            KampRekke[p].HomeTeam = dbReader7["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(dbReader7["Nr"].ToString());
            navn = dbReader7["Lag"].ToString();
            P_nr = int.Parse(dbReader7["Nr"].ToString());
            OleDbCommand objCommand8 = objMyConnection.CreateCommand();
            objCommand8.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=6";
            OleDbDataReader dbReader8 = objCommand8.ExecuteReader();
            dbReader8.Read();
            KampRekke[p].AwayTeam = dbReader8["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(dbReader8["Nr"].ToString());
            KampRekke[p].Dag = 1;
            // BaneNr and BaneNavn are literals. Inserting or removing a fixture therefore means
            // rewriting the court of every later block by hand, so that the 1, 2, 3 order stays in
            // step with p.
            KampRekke[p].BaneNr = 1;
            KampRekke[p].BaneNavn = Første_Bane;
            p = p + 1;
            OleDbCommand objCommand9 = objMyConnection.CreateCommand();
            // Fixture 5: Nr 9 against Nr 10 on court 2.
            objCommand9.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=9";
            // Nr 9 and Nr 10 meet here in slot 5. After this Nr 10 is home in slots 9 and 24, and
            // Nr 9 is home in slots 14 and 16.
            OleDbDataReader dbReader9 = objCommand9.ExecuteReader();
            dbReader9.Read();
            KampRekke[p].HomeTeam = dbReader9["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(dbReader9["Nr"].ToString());
            navn = dbReader9["Lag"].ToString();
            P_nr = int.Parse(dbReader9["Nr"].ToString());
            OleDbCommand objCommand10 = objMyConnection.CreateCommand();
            objCommand10.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=10";
            OleDbDataReader dbReader10 = objCommand10.ExecuteReader();
            dbReader10.Read();
            KampRekke[p].AwayTeam = dbReader10["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(dbReader10["Nr"].ToString());
            KampRekke[p].Dag = 1;
            // Slot 5 gives ((5 - 1) % 3) + 1 = 2, which matches the court 2 literal and
            // Andre_Bane.
            KampRekke[p].BaneNr = 2;
            KampRekke[p].BaneNavn = Andre_Bane;
            p = p + 1;
            OleDbCommand objCommand11 = objMyConnection.CreateCommand();
            // Fixture 6: Nr 7 against Nr 16 on court 3.
            objCommand11.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=7";
            OleDbDataReader dbReader11 = objCommand11.ExecuteReader();
            dbReader11.Read();
            KampRekke[p].HomeTeam = dbReader11["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(dbReader11["Nr"].ToString());
            navn = dbReader11["Lag"].ToString();
            P_nr = int.Parse(dbReader11["Nr"].ToString());
            OleDbCommand objCommand12 = objMyConnection.CreateCommand();
            // Nr 16 played in slot 3 and plays again here in slot 6, the last slot of the next
            // run, with two slots between its games.
            objCommand12.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=16";
            OleDbDataReader dbReader12 = objCommand12.ExecuteReader();
            dbReader12.Read();
            KampRekke[p].AwayTeam = dbReader12["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(dbReader12["Nr"].ToString());
            KampRekke[p].Dag = 1;
            KampRekke[p].BaneNr = 3;
            KampRekke[p].BaneNavn = Tredje_Bane;
            p = p + 1;
            OleDbCommand objCommand13 = objMyConnection.CreateCommand();
            // Fixture 7: Nr 13 against Nr 14 on court 1.
            objCommand13.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=13";
            OleDbDataReader dbReader13 = objCommand13.ExecuteReader();
            dbReader13.Read();
            KampRekke[p].HomeTeam = dbReader13["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(dbReader13["Nr"].ToString());
            navn = dbReader13["Lag"].ToString();
            P_nr = int.Parse(dbReader13["Nr"].ToString());
            OleDbCommand objCommand14 = objMyConnection.CreateCommand();
            // Nr 14 is away here in slot 7 after being home in slot 3.
            objCommand14.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=14";
            OleDbDataReader dbReader14 = objCommand14.ExecuteReader();
            dbReader14.Read();
            KampRekke[p].AwayTeam = dbReader14["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(dbReader14["Nr"].ToString());
            KampRekke[p].Dag = 1;
            KampRekke[p].BaneNr = 1;
            KampRekke[p].BaneNavn = Første_Bane;
            p = p + 1;
            OleDbCommand objCommand15 = objMyConnection.CreateCommand();
            // Fixture 8: Nr 1 against Nr 3 on court 2.
            objCommand15.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=1";
            // No pair of Nr values meets twice in the thirty fixtures. Nr 1, for instance, meets
            // Nr 2, 3, 9 and 10 once each. A new or changed block needs checking against all the
            // others for this.
            OleDbDataReader dbReader15 = objCommand15.ExecuteReader();
            dbReader15.Read();
            KampRekke[p].HomeTeam = dbReader15["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(dbReader15["Nr"].ToString());
            navn = dbReader15["Lag"].ToString();
            P_nr = int.Parse(dbReader15["Nr"].ToString());
            OleDbCommand objCommand16 = objMyConnection.CreateCommand();
            objCommand16.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=3";
            OleDbDataReader dbReader16 = objCommand16.ExecuteReader();
            dbReader16.Read();
            KampRekke[p].AwayTeam = dbReader16["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(dbReader16["Nr"].ToString());
            KampRekke[p].Dag = 1;
            KampRekke[p].BaneNr = 2;
            KampRekke[p].BaneNavn = Andre_Bane;
            p = p + 1;
            OleDbCommand objCommand17 = objMyConnection.CreateCommand();
            // Fixture 9: Nr 10 against Nr 11 on court 3.
            objCommand17.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=10";
            OleDbDataReader dbReader17 = objCommand17.ExecuteReader();
            dbReader17.Read();
            KampRekke[p].HomeTeam = dbReader17["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(dbReader17["Nr"].ToString());
            navn = dbReader17["Lag"].ToString();
            P_nr = int.Parse(dbReader17["Nr"].ToString());
            OleDbCommand objCommand18 = objMyConnection.CreateCommand();
            // Nr 11 plays its first fixture here in slot 9, then in slots 15, 19 and 26.
            objCommand18.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=11";
            OleDbDataReader dbReader18 = objCommand18.ExecuteReader();
            dbReader18.Read();
            KampRekke[p].AwayTeam = dbReader18["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(dbReader18["Nr"].ToString());
            KampRekke[p].Dag = 1;
            KampRekke[p].BaneNr = 3;
            KampRekke[p].BaneNavn = Tredje_Bane;
            p = p + 1;
            // The HomeTeam value set here is replaced from the Nr 2 lookup below, before p moves
            // on.
            KampRekke[p].HomeTeam = navn;
            OleDbCommand objCommand19 = objMyConnection.CreateCommand();
            // Fixture 10: Nr 2 against Nr 6 on court 1.
            objCommand19.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=2";
            OleDbDataReader dbReader19 = objCommand19.ExecuteReader();
            dbReader19.Read();
            KampRekke[p].HomeTeam = dbReader19["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(dbReader19["Nr"].ToString());
            navn = dbReader19["Lag"].ToString();
            P_nr = int.Parse(dbReader19["Nr"].ToString());
            OleDbCommand objCommand20 = objMyConnection.CreateCommand();
            objCommand20.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=6";
            OleDbDataReader dbReader20 = objCommand20.ExecuteReader();
            dbReader20.Read();
            KampRekke[p].AwayTeam = dbReader20["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(dbReader20["Nr"].ToString());
            KampRekke[p].Dag = 1;
            // Slot 10 gives ((10 - 1) % 3) + 1 = 1. The rotation starts again on court 1 here, as
            // it does at every slot p where p % 3 == 1.
            KampRekke[p].BaneNr = 1;
            KampRekke[p].BaneNavn = Første_Bane;
            p = p + 1;
            OleDbCommand objCommand21 = objMyConnection.CreateCommand();
            // Fixture 11: Nr 4 against Nr 8 on court 2.
            objCommand21.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=4";
            OleDbDataReader dbReader21 = objCommand21.ExecuteReader();
            dbReader21.Read();
            KampRekke[p].HomeTeam = dbReader21["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(dbReader21["Nr"].ToString());
            navn = dbReader21["Lag"].ToString();
            P_nr = int.Parse(dbReader21["Nr"].ToString());
            OleDbCommand objCommand22 = objMyConnection.CreateCommand();
            // Nr 8 plays its first fixture here in slot 11, away.
            objCommand22.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=8";
            OleDbDataReader dbReader22 = objCommand22.ExecuteReader();
            dbReader22.Read();
            KampRekke[p].AwayTeam = dbReader22["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(dbReader22["Nr"].ToString());
            KampRekke[p].Dag = 1;
            KampRekke[p].BaneNr = 2;
            KampRekke[p].BaneNavn = Andre_Bane;
            p = p + 1;
            OleDbCommand objCommand23 = objMyConnection.CreateCommand();
            // Fixture 12: Nr 5 against Nr 7 on court 3.
            objCommand23.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=5";
            // Nr 5 meets Nr 7 here in slot 12. Nr 7 is home in its other three fixtures: slots 6,
            // 20 and 23.
            OleDbDataReader dbReader23 = objCommand23.ExecuteReader();
            dbReader23.Read();
            KampRekke[p].HomeTeam = dbReader23["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(dbReader23["Nr"].ToString());
            navn = dbReader23["Lag"].ToString();
            P_nr = int.Parse(dbReader23["Nr"].ToString());
            OleDbCommand objCommand24 = objMyConnection.CreateCommand();
            objCommand24.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=7";
            OleDbDataReader dbReader24 = objCommand24.ExecuteReader();
            dbReader24.Read();
            KampRekke[p].AwayTeam = dbReader24["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(dbReader24["Nr"].ToString());
            KampRekke[p].Dag = 1;
            KampRekke[p].BaneNr = 3;
            KampRekke[p].BaneNavn = Tredje_Bane;
            p = p + 1;
            OleDbCommand objCommand25 = objMyConnection.CreateCommand();
            // Fixture 13: Nr 12 against Nr 6 on court 1.
            objCommand25.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=12";
            OleDbDataReader dbReader25 = objCommand25.ExecuteReader();
            dbReader25.Read();
            KampRekke[p].HomeTeam = dbReader25["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(dbReader25["Nr"].ToString());
            navn = dbReader25["Lag"].ToString();
            P_nr = int.Parse(dbReader25["Nr"].ToString());
            OleDbCommand objCommand26 = objMyConnection.CreateCommand();
            objCommand26.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=6";
            OleDbDataReader dbReader26 = objCommand26.ExecuteReader();
            dbReader26.Read();
            KampRekke[p].AwayTeam = dbReader26["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(dbReader26["Nr"].ToString());
            KampRekke[p].Dag = 1;
            // Slot 13 gives ((13 - 1) % 3) + 1 = 1, the first court of the fifth run.
            KampRekke[p].BaneNr = 1;
            KampRekke[p].BaneNavn = Første_Bane;
            p = p + 1;
            OleDbCommand objCommand27 = objMyConnection.CreateCommand();
            // Fixture 14: Nr 9 at home against Nr 1 on court 2.
            objCommand27.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=9";
            OleDbDataReader dbReader27 = objCommand27.ExecuteReader();
            dbReader27.Read();
            KampRekke[p].HomeTeam = dbReader27["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(dbReader27["Nr"].ToString());
            navn = dbReader27["Lag"].ToString();
            P_nr = int.Parse(dbReader27["Nr"].ToString());
            OleDbCommand objCommand28 = objMyConnection.CreateCommand();
            // Nr 1 is away here in slot 14 after being home in slots 1 and 8. Its last fixture,
            // slot 24, is also away.
            objCommand28.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=1";
            OleDbDataReader dbReader28 = objCommand28.ExecuteReader();
            dbReader28.Read();
            KampRekke[p].AwayTeam = dbReader28["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(dbReader28["Nr"].ToString());
            KampRekke[p].Dag = 1;
            KampRekke[p].BaneNr = 2;
            KampRekke[p].BaneNavn = Andre_Bane;
            p = p + 1;
            OleDbCommand objCommand29 = objMyConnection.CreateCommand();
            // Fixture 15: Nr 13 against Nr 11 on court 3.
            objCommand29.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=13";
            // Slot 15 gives ((15 - 1) % 3) + 1 = 3, so Nr 13 and Nr 11 close the fifth run on
            // Tredje_Bane.
            OleDbDataReader dbReader29 = objCommand29.ExecuteReader();
            dbReader29.Read();
            KampRekke[p].HomeTeam = dbReader29["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(dbReader29["Nr"].ToString());
            navn = dbReader29["Lag"].ToString();
            P_nr = int.Parse(dbReader29["Nr"].ToString());
            OleDbCommand objCommand30 = objMyConnection.CreateCommand();
            objCommand30.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=11";
            OleDbDataReader dbReader30 = objCommand30.ExecuteReader();
            dbReader30.Read();
            KampRekke[p].AwayTeam = dbReader30["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(dbReader30["Nr"].ToString());
            KampRekke[p].Dag = 1;
            KampRekke[p].BaneNr = 3;
            KampRekke[p].BaneNavn = Tredje_Bane;
            p = p + 1;
            OleDbCommand objCommand31 = objMyConnection.CreateCommand();
            // Fixture 16: Nr 9 against Nr 15 on court 1.
            objCommand31.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=9";
            OleDbDataReader dbReader31 = objCommand31.ExecuteReader();
            dbReader31.Read();
            KampRekke[p].HomeTeam = dbReader31["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(dbReader31["Nr"].ToString());
            navn = dbReader31["Lag"].ToString();
            P_nr = int.Parse(dbReader31["Nr"].ToString());
            OleDbCommand objCommand32 = objMyConnection.CreateCommand();
            objCommand32.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=15";
            OleDbDataReader dbReader32 = objCommand32.ExecuteReader();
            dbReader32.Read();
            KampRekke[p].AwayTeam = dbReader32["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(dbReader32["Nr"].ToString());
            KampRekke[p].Dag = 1;
            KampRekke[p].BaneNr = 1;
            KampRekke[p].BaneNavn = Første_Bane;
            p = p + 1;
            OleDbCommand objCommand33 = objMyConnection.CreateCommand();
            // Fixture 17: Nr 13 against Nr 6 on court 2.
            objCommand33.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=13";
            OleDbDataReader dbReader33 = objCommand33.ExecuteReader();
            dbReader33.Read();
            KampRekke[p].HomeTeam = dbReader33["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(dbReader33["Nr"].ToString());
            navn = dbReader33["Lag"].ToString();
            P_nr = int.Parse(dbReader33["Nr"].ToString());
            OleDbCommand objCommand34 = objMyConnection.CreateCommand();
            objCommand34.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=6";
            OleDbDataReader dbReader34 = objCommand34.ExecuteReader();
            dbReader34.Read();
            KampRekke[p].AwayTeam = dbReader34["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(dbReader34["Nr"].ToString());
            KampRekke[p].Dag = 1;
            KampRekke[p].BaneNr = 2;
            KampRekke[p].BaneNavn = Andre_Bane;
            p = p + 1;
            OleDbCommand objCommand35 = objMyConnection.CreateCommand();
            // Fixture 18: Nr 14 against Nr 5 on court 3.
            objCommand35.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=14";
            // This is the third and last fixture of Nr 14, after slots 3 and 7.
            OleDbDataReader dbReader35 = objCommand35.ExecuteReader();
            dbReader35.Read();
            KampRekke[p].HomeTeam = dbReader35["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(dbReader35["Nr"].ToString());
            navn = dbReader35["Lag"].ToString();
            P_nr = int.Parse(dbReader35["Nr"].ToString());
            OleDbCommand objCommand36 = objMyConnection.CreateCommand();
            // Nr 5 is away here in slot 18. It is home in slots 4 and 12 and away again in slot
            // 25.
            objCommand36.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=5";
            OleDbDataReader dbReader36 = objCommand36.ExecuteReader();
            dbReader36.Read();
            KampRekke[p].AwayTeam = dbReader36["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(dbReader36["Nr"].ToString());
            KampRekke[p].Dag = 1;
            KampRekke[p].BaneNr = 3;
            KampRekke[p].BaneNavn = Tredje_Bane;
            p = p + 1;
            OleDbCommand objCommand37 = objMyConnection.CreateCommand();
            // Fixture 19: Nr 11 against Nr 15 on court 1.
            objCommand37.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=11";
            OleDbDataReader dbReader37 = objCommand37.ExecuteReader();
            dbReader37.Read();
            KampRekke[p].HomeTeam = dbReader37["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(dbReader37["Nr"].ToString());
            navn = dbReader37["Lag"].ToString();
            P_nr = int.Parse(dbReader37["Nr"].ToString());
            OleDbCommand objCommand38 = objMyConnection.CreateCommand();
            // Nr 15 meets Nr 9 in slot 16 and Nr 11 here in slot 19. These slots sit in different
            // runs, 16 to 18 and 19 to 21.
            objCommand38.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=15";
            OleDbDataReader dbReader38 = objCommand38.ExecuteReader();
            dbReader38.Read();
            KampRekke[p].AwayTeam = dbReader38["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(dbReader38["Nr"].ToString());
            KampRekke[p].Dag = 1;
            KampRekke[p].BaneNr = 1;
            KampRekke[p].BaneNavn = Første_Bane;
            p = p + 1;
            OleDbCommand objCommand39 = objMyConnection.CreateCommand();
            // Fixture 20: Nr 7 against Nr 12 on court 2.
            objCommand39.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=7";
            OleDbDataReader dbReader39 = objCommand39.ExecuteReader();
            dbReader39.Read();
            KampRekke[p].HomeTeam = dbReader39["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(dbReader39["Nr"].ToString());
            navn = dbReader39["Lag"].ToString();
            P_nr = int.Parse(dbReader39["Nr"].ToString());
            OleDbCommand objCommand40 = objMyConnection.CreateCommand();
            // Nr 12 is away here in slot 20 after its home fixture in slot 13.
            objCommand40.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=12";
            OleDbDataReader dbReader40 = objCommand40.ExecuteReader();
            dbReader40.Read();
            KampRekke[p].AwayTeam = dbReader40["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(dbReader40["Nr"].ToString());
            KampRekke[p].Dag = 1;
            // Slot 20 gives ((20 - 1) % 3) + 1 = 2, so this fixture uses Andre_Bane.
            KampRekke[p].BaneNr = 2;
            KampRekke[p].BaneNavn = Andre_Bane;
            p = p + 1;
            OleDbCommand objCommand41 = objMyConnection.CreateCommand();
            // Fixture 21: Nr 8 against Nr 9 on court 3.
            objCommand41.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=8";
            OleDbDataReader dbReader41 = objCommand41.ExecuteReader();
            dbReader41.Read();
            KampRekke[p].HomeTeam = dbReader41["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(dbReader41["Nr"].ToString());
            navn = dbReader41["Lag"].ToString();
            P_nr = int.Parse(dbReader41["Nr"].ToString());
            OleDbCommand objCommand42 = objMyConnection.CreateCommand();
            // Nr 9 is away for the first time here in slot 21, after being home in slots 5, 14 and
            // 16.
            objCommand42.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=9";
            OleDbDataReader dbReader42 = objCommand42.ExecuteReader();
            dbReader42.Read();
            KampRekke[p].AwayTeam = dbReader42["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(dbReader42["Nr"].ToString());
            KampRekke[p].Dag = 1;
            KampRekke[p].BaneNr = 3;
            KampRekke[p].BaneNavn = Tredje_Bane;
            p = p + 1;
            OleDbCommand objCommand43 = objMyConnection.CreateCommand();
            // Fixture 22: Nr 15 against Nr 16 on court 1.
            objCommand43.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=15";
            OleDbDataReader dbReader43 = objCommand43.ExecuteReader();
            dbReader43.Read();
            KampRekke[p].HomeTeam = dbReader43["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(dbReader43["Nr"].ToString());
            navn = dbReader43["Lag"].ToString();
            P_nr = int.Parse(dbReader43["Nr"].ToString());
            OleDbCommand objCommand44 = objMyConnection.CreateCommand();
            // Nr 16 is away here for the third time, after slots 3 and 6. Its only home fixture is
            // slot 29.
            objCommand44.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=16";
            OleDbDataReader dbReader44 = objCommand44.ExecuteReader();
            dbReader44.Read();
            KampRekke[p].AwayTeam = dbReader44["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(dbReader44["Nr"].ToString());
            KampRekke[p].Dag = 1;
            KampRekke[p].BaneNr = 1;
            KampRekke[p].BaneNavn = Første_Bane;
            p = p + 1;
            OleDbCommand objCommand45 = objMyConnection.CreateCommand();
            // Fixture 23: Nr 7 at home against Nr 4 on court 2.
            objCommand45.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=7";
            // This is the fourth and last fixture of Nr 7. Nr 4 is away here, as it was in slot 2.
            OleDbDataReader dbReader45 = objCommand45.ExecuteReader();
            dbReader45.Read();
            KampRekke[p].HomeTeam = dbReader45["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(dbReader45["Nr"].ToString());
            navn = dbReader45["Lag"].ToString();
            P_nr = int.Parse(dbReader45["Nr"].ToString());
            OleDbCommand objCommand46 = objMyConnection.CreateCommand();
            objCommand46.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=4";
            OleDbDataReader dbReader46 = objCommand46.ExecuteReader();
            dbReader46.Read();
            KampRekke[p].AwayTeam = dbReader46["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(dbReader46["Nr"].ToString());
            KampRekke[p].Dag = 1;
            KampRekke[p].BaneNr = 2;
            KampRekke[p].BaneNavn = Andre_Bane;
            p = p + 1;
            OleDbCommand objCommand47 = objMyConnection.CreateCommand();
            // Fixture 24: Nr 10 at home against Nr 1 on court 3.
            objCommand47.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=10";
            OleDbDataReader dbReader47 = objCommand47.ExecuteReader();
            dbReader47.Read();
            KampRekke[p].HomeTeam = dbReader47["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(dbReader47["Nr"].ToString());
            navn = dbReader47["Lag"].ToString();
            P_nr = int.Parse(dbReader47["Nr"].ToString());
            OleDbCommand objCommand48 = objMyConnection.CreateCommand();
            // This is the fourth and last fixture of Nr 1, which plays in slots 1, 8, 14 and 24.
            objCommand48.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=1";
            OleDbDataReader dbReader48 = objCommand48.ExecuteReader();
            dbReader48.Read();
            KampRekke[p].AwayTeam = dbReader48["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(dbReader48["Nr"].ToString());
            KampRekke[p].Dag = 1;
            // Slot 24 gives ((24 - 1) % 3) + 1 = 3, the last court of the eighth run.
            KampRekke[p].BaneNr = 3;
            KampRekke[p].BaneNavn = Tredje_Bane;
            p = p + 1;
            OleDbCommand objCommand49 = objMyConnection.CreateCommand();
            // Fixture 25: Nr 8 against Nr 5 on court 1.
            objCommand49.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=8";
            // This is the third and last fixture of Nr 8, after slots 11 and 21.
            OleDbDataReader dbReader49 = objCommand49.ExecuteReader();
            dbReader49.Read();
            KampRekke[p].HomeTeam = dbReader49["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(dbReader49["Nr"].ToString());
            navn = dbReader49["Lag"].ToString();
            P_nr = int.Parse(dbReader49["Nr"].ToString());
            OleDbCommand objCommand50 = objMyConnection.CreateCommand();
            objCommand50.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=5";
            OleDbDataReader dbReader50 = objCommand50.ExecuteReader();
            dbReader50.Read();
            KampRekke[p].AwayTeam = dbReader50["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(dbReader50["Nr"].ToString());
            KampRekke[p].Dag = 1;
            KampRekke[p].BaneNr = 1;
            KampRekke[p].BaneNavn = Første_Bane;
            p = p + 1;
            OleDbCommand objCommand51 = objMyConnection.CreateCommand();
            // Fixture 26: Nr 2 against Nr 11 on court 2.
            objCommand51.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=2";
            OleDbDataReader dbReader51 = objCommand51.ExecuteReader();
            dbReader51.Read();
            KampRekke[p].HomeTeam = dbReader51["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(dbReader51["Nr"].ToString());
            navn = dbReader51["Lag"].ToString();
            P_nr = int.Parse(dbReader51["Nr"].ToString());
            OleDbCommand objCommand52 = objMyConnection.CreateCommand();
            // This is the fourth fixture of Nr 11, after slots 9, 15 and 19.
            objCommand52.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=11";
            OleDbDataReader dbReader52 = objCommand52.ExecuteReader();
            dbReader52.Read();
            KampRekke[p].AwayTeam = dbReader52["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(dbReader52["Nr"].ToString());
            KampRekke[p].Dag = 1;
            KampRekke[p].BaneNr = 2;
            KampRekke[p].BaneNavn = Andre_Bane;
            p = p + 1;
            OleDbCommand objCommand53 = objMyConnection.CreateCommand();
            // Fixture 27: Nr 3 against Nr 12 on court 3.
            objCommand53.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=3";
            // Nr 3 is home here, as in slot 2, and away in slots 8 and 30.
            OleDbDataReader dbReader53 = objCommand53.ExecuteReader();
            dbReader53.Read();
            KampRekke[p].HomeTeam = dbReader53["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(dbReader53["Nr"].ToString());
            navn = dbReader53["Lag"].ToString();
            P_nr = int.Parse(dbReader53["Nr"].ToString());
            OleDbCommand objCommand54 = objMyConnection.CreateCommand();
            // Nr 12 ends with three fixtures, in slots 13, 20 and 27.
            objCommand54.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=12";
            OleDbDataReader dbReader54 = objCommand54.ExecuteReader();
            dbReader54.Read();
            KampRekke[p].AwayTeam = dbReader54["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(dbReader54["Nr"].ToString());
            KampRekke[p].Dag = 1;
            KampRekke[p].BaneNr = 3;
            KampRekke[p].BaneNavn = Tredje_Bane;
            p = p + 1;
            OleDbCommand objCommand55 = objMyConnection.CreateCommand();
            // Fixture 28: Nr 4 against Nr 13 on court 1.
            objCommand55.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=4";
            // Nr 4 and Nr 13 each play their fourth fixture here, on court 1 of the tenth run.
            OleDbDataReader dbReader55 = objCommand55.ExecuteReader();
            dbReader55.Read();
            KampRekke[p].HomeTeam = dbReader55["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(dbReader55["Nr"].ToString());
            navn = dbReader55["Lag"].ToString();
            P_nr = int.Parse(dbReader55["Nr"].ToString());
            OleDbCommand objCommand56 = objMyConnection.CreateCommand();
            objCommand56.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=13";
            OleDbDataReader dbReader56 = objCommand56.ExecuteReader();
            dbReader56.Read();
            KampRekke[p].AwayTeam = dbReader56["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(dbReader56["Nr"].ToString());
            KampRekke[p].Dag = 1;
            KampRekke[p].BaneNr = 1;
            KampRekke[p].BaneNavn = Første_Bane;
            p = p + 1;
            OleDbCommand objCommand57 = objMyConnection.CreateCommand();
            // Fixture 29: Nr 16 at home against Nr 2 on court 2.
            objCommand57.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=16";
            // This is the only home fixture of Nr 16.
            OleDbDataReader dbReader57 = objCommand57.ExecuteReader();
            dbReader57.Read();
            KampRekke[p].HomeTeam = dbReader57["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(dbReader57["Nr"].ToString());
            navn = dbReader57["Lag"].ToString();
            P_nr = int.Parse(dbReader57["Nr"].ToString());
            OleDbCommand objCommand58 = objMyConnection.CreateCommand();
            // Nr 2 is away here and in slot 1, and home in slots 10 and 26.
            objCommand58.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=2";
            OleDbDataReader dbReader58 = objCommand58.ExecuteReader();
            dbReader58.Read();
            KampRekke[p].AwayTeam = dbReader58["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(dbReader58["Nr"].ToString());
            KampRekke[p].Dag = 1;
            KampRekke[p].BaneNr = 2;
            KampRekke[p].BaneNavn = Andre_Bane;
            p = p + 1;
            // Over the thirty fixtures Nr 8, 10, 12 and 14 play three times and every other Nr
            // four times. That gives sixty team places, one for each of the sixty lookups.
            OleDbCommand objCommand59 = objMyConnection.CreateCommand();
            // Fixture 30, the last: Nr 15 against Nr 3 on court 3. After this block p is 31, one
            // past the last filled slot.
            objCommand59.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=15";
            OleDbDataReader dbReader59 = objCommand59.ExecuteReader();
            dbReader59.Read();
            // KampRekke must hold index 30 at this point. With only 30 entries (indices 0 to 29),
            // slots 1 to 29 would be filled and this assignment would throw
            // IndexOutOfRangeException after its query had already run.
            KampRekke[p].HomeTeam = dbReader59["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(dbReader59["Nr"].ToString());
            navn = dbReader59["Lag"].ToString();
            P_nr = int.Parse(dbReader59["Nr"].ToString());
            OleDbCommand objCommand60 = objMyConnection.CreateCommand();
            objCommand60.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=3";
            // Nr 3 and Nr 15 both finish here with four fixtures each.
            OleDbDataReader dbReader60 = objCommand60.ExecuteReader();
            dbReader60.Read();
            KampRekke[p].AwayTeam = dbReader60["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(dbReader60["Nr"].ToString());
            KampRekke[p].Dag = 1;
            // Slot 30 gives ((30 - 1) % 3) + 1 = 3, which ends the tenth run of three.
            KampRekke[p].BaneNr = 3;
            KampRekke[p].BaneNavn = Tredje_Bane;
            p = p + 1;
            // The connection is closed here. Every reader above was opened on it, so no lookup may
            // be added below this line.
            objMyConnection.Close();

        } //Kamp_Rekke16B_3Baner

    }
}
