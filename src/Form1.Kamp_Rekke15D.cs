/*
 * Builds one day's fixture list for the selected pool by writing twenty-seven home and away
 * pairings into consecutive entries of the form's KampRekke array. One OleDb connection is opened.
 * Each match then runs two one-row queries on SerieTabell, filtered by the form's Pulje value and
 * a seeding number written into the SQL, to get the team name and number for each side. The slot
 * counter r moves forward one entry per match, and each match's court number and name come from a
 * fixed rotation over the four court-name fields. Pulje and those court-name fields are read from
 * form state, so they must be set before the call. Only SELECT statements run, so the database is
 * never changed and the schedule exists only in memory.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;

namespace SolvaNix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Fills the third-day fixtures for the current pool into KampRekke slots 55 to 81. That is
        /// twenty-seven matches, each pairing two seeding numbers from SerieTabell. KampRekke must
        /// hold at least 82 entries, or the last assignments fail with an index error. The pairings
        /// and courts are fixed in the code, so a different pool size or day needs its own method.
        /// Running it again for the same pool overwrites the same slots rather than appending.
        /// </summary>
        public void Kamp_Rekke15D()
        {

            // Connectionstring is a form field, read when this line runs. Every command below is
            // created from this one connection object, so all fifty-four queries, two per match,
            // go through it. No second connection is opened at any point in the method.
            OleDbConnection myConnection = new OleDbConnection(Connectionstring);
            // If Open throws, the method stops before any slot is touched, so KampRekke keeps all
            // of its earlier contents. This is the only failure point that leaves the array
            // completely unchanged.
            myConnection.Open();
            // The first slot index is fixed at 55, so earlier slots stay untouched. Every block
            // below advances r by exactly one. Start 55 plus 27 matches ends with r at 82, and the
            // last match written is slot 81. Adding, removing or reordering a block shifts every
            // later match to a different slot.
            Int32 r = 55;
            // lag carries a team name from one block to the next. It is read back only once, in
            // the assignment just before slot 64's queries.
            string lag = "";
            Int32 lag_nr = 0;
            // Each block creates two fresh commands instead of reusing one. Every command
            // therefore carries exactly one parameter for its single placeholder, and no earlier
            // parameter list has to be cleared first.
            OleDbCommand myCommand1 = myConnection.CreateCommand();
            // OleDb binds parameters by position, not by name, so the single "?" takes the first
            // added parameter. The "@Pulje" name is only a label. Only Pulje is parameterised; the
            // seeding number is part of the literal text, so each block's SQL fixes which team it
            // fetches.
            myCommand1.CommandText = "Select * from SerieTabell where Pulje=? And Nr=4";
            // A newly created command starts with an empty parameter list, so this call is
            // repeated for every command in the method. A command sent with its placeholder
            // unbound would fail to execute.
            myCommand1.Parameters.AddWithValue("@Pulje", Pulje);
            // Select * returns every column of the matching row, but only Lag and Nr are read. A
            // Pulje value that matches no row behaves the same way as a missing seeding number.
            OleDbDataReader myReader1 = myCommand1.ExecuteReader();
            // The return value of Read is not checked. If the pool has no row with this Nr, the
            // reader has no current row and the indexer below throws InvalidOperationException,
            // which ends the whole build partway. When several rows match, only the first one
            // returned is used.
            myReader1.Read();
            // Home side first, then away side from a second query. Every block follows this same
            // order: home read, home fields, away read, away fields, then day and court.
            KampRekke[r].HomeTeam = myReader1["Lag"].ToString();
            // The number is parsed from the row's Nr column rather than copied from the literal.
            // It therefore matches the seeding in the query text, 4 here. A null or non-numeric Nr
            // makes Int32.Parse throw FormatException.
            KampRekke[r].HomeTeamNumber = Int32.Parse(myReader1["Nr"].ToString());
            // lag and lag_nr always hold the home team of the most recently built match. Each
            // block overwrites them.
            lag = myReader1["Lag"].ToString();
            lag_nr = Int32.Parse(myReader1["Nr"].ToString());
            // The away side needs its own command and reader because each query's text names
            // exactly one seeding number.
            OleDbCommand myCommand2 = myConnection.CreateCommand();
            myCommand2.CommandText = "Select * from SerieTabell where Pulje=? And Nr=1";
            myCommand2.Parameters.AddWithValue("@Pulje", Pulje);
            // The home reader is not read again after its fields are copied; the away side comes
            // from this separate result.
            OleDbDataReader myReader2 = myCommand2.ExecuteReader();
            myReader2.Read();
            // Lag is converted with ToString, so a null team name gives an empty name rather than
            // an error. Only the Nr parse can throw on a null field.
            KampRekke[r].AwayTeam = myReader2["Lag"].ToString();
            // Only the fields assigned in a block change. Any other data the slot held before this
            // call stays as it was.
            KampRekke[r].AwayTeamNumber = Int32.Parse(myReader2["Nr"].ToString());
            // Dag = 3 marks every match written here as a third-day match. Every block sets the
            // same value.
            KampRekke[r].Dag = 3;
            // Courts rotate 1, 2, 3, 4 in block order, and each block's BaneNr and BaneNavn pair
            // must change together. With 27 matches the rotation runs six full rounds plus three
            // more. Courts 1 to 3 therefore get seven matches and court 4 gets six. The last
            // match, slot 81, lands on court 3.
            KampRekke[r].BaneNr = 1;
            // Første_Bane, Andre_Bane, Tredje_Bane and Fjerde_Bane hold the display names of
            // courts 1 to 4. BaneNavn is copied from them at build time, so later changes to those
            // fields do not reach already-built matches.
            KampRekke[r].BaneNavn = Første_Bane;

            // Slot 56 is next. The blocks below repeat the same pattern with other seeding
            // numbers.
            r = r + 1;


            // Slot 56: seeds 6 against 14 on court 2.
            OleDbCommand myCommand3 = myConnection.CreateCommand();
            myCommand3.CommandText = "Select * from SerieTabell where Pulje=? And Nr=6";
            myCommand3.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader3 = myCommand3.ExecuteReader();
            myReader3.Read();
            // KampRekke[r] is used directly. If its elements are a reference type and this slot
            // holds null, setting HomeTeam throws NullReferenceException and the build stops at
            // slot 56.
            KampRekke[r].HomeTeam = myReader3["Lag"].ToString();
            KampRekke[r].HomeTeamNumber = Int32.Parse(myReader3["Nr"].ToString());
            lag = myReader3["Lag"].ToString();
            lag_nr = Int32.Parse(myReader3["Nr"].ToString());
            OleDbCommand myCommand4 = myConnection.CreateCommand();
            // Seed 14 is away here but home in slots 63, 76 and 79, so it takes part in four
            // matches on this day.
            myCommand4.CommandText = "Select * from SerieTabell where Pulje=? And Nr=14";
            myCommand4.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader4 = myCommand4.ExecuteReader();
            myReader4.Read();
            KampRekke[r].AwayTeam = myReader4["Lag"].ToString();
            KampRekke[r].AwayTeamNumber = Int32.Parse(myReader4["Nr"].ToString());
            // Every slot gets Dag 3 from its own assignment. A slot that an exception stops the
            // method from reaching keeps whatever Dag it had before.
            KampRekke[r].Dag = 3;
            // The court for slot s is (s minus 55) mod 4, plus 1. For slot 56 that is 1 mod 4 plus
            // 1, which gives court 2.
            KampRekke[r].BaneNr = 2;
            // Andre_Bane goes with court number 2. In every block, the court number and the court
            // name come from the same position in the rotation.
            KampRekke[r].BaneNavn = Andre_Bane;

            r = r + 1;


            // Slot 57: seeds 3 against 11 on court 3.
            OleDbCommand myCommand5 = myConnection.CreateCommand();
            // Seed 3 plays three times, in slots 57, 62 and 78, and is the home side in all three.
            myCommand5.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
            myCommand5.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader5 = myCommand5.ExecuteReader();
            myReader5.Read();
            // HomeTeam is stored before HomeTeamNumber. If the Nr parse throws, this slot keeps
            // the new name alongside the number it held before.
            KampRekke[r].HomeTeam = myReader5["Lag"].ToString();
            KampRekke[r].HomeTeamNumber = Int32.Parse(myReader5["Nr"].ToString());
            lag = myReader5["Lag"].ToString();
            lag_nr = Int32.Parse(myReader5["Nr"].ToString());
            OleDbCommand myCommand6 = myConnection.CreateCommand();
            myCommand6.CommandText = "Select * from SerieTabell where Pulje=? And Nr=11";
            myCommand6.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader6 = myCommand6.ExecuteReader();
            myReader6.Read();
            // When the away read fails, the slot already holds its new home side but keeps its
            // previous away side, Dag and court.
            KampRekke[r].AwayTeam = myReader6["Lag"].ToString();
            KampRekke[r].AwayTeamNumber = Int32.Parse(myReader6["Nr"].ToString());
            KampRekke[r].Dag = 3;
            // Slot 57 is offset 2 from 55. 2 mod 4 plus 1 gives court 3, which matches the
            // Tredje_Bane name set next.
            KampRekke[r].BaneNr = 3;
            KampRekke[r].BaneNavn = Tredje_Bane;

            r = r + 1;


            // Slot 58: seeds 8 against 7 on court 4, which completes the first round of the court
            // rotation.
            OleDbCommand myCommand7 = myConnection.CreateCommand();
            // Slots 55 to 58 use eight different seeds: 4, 1, 6, 14, 3, 11, 8 and 7. Each later
            // group of four slots also names no seed twice, so no team is placed on two courts in
            // the same rotation round.
            myCommand7.CommandText = "Select * from SerieTabell where Pulje=? And Nr=8";
            myCommand7.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader7 = myCommand7.ExecuteReader();
            myReader7.Read();
            KampRekke[r].HomeTeam = myReader7["Lag"].ToString();
            KampRekke[r].HomeTeamNumber = Int32.Parse(myReader7["Nr"].ToString());
            lag = myReader7["Lag"].ToString();
            lag_nr = Int32.Parse(myReader7["Nr"].ToString());
            OleDbCommand myCommand8 = myConnection.CreateCommand();
            myCommand8.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
            myCommand8.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader8 = myCommand8.ExecuteReader();
            myReader8.Read();
            KampRekke[r].AwayTeam = myReader8["Lag"].ToString();
            KampRekke[r].AwayTeamNumber = Int32.Parse(myReader8["Nr"].ToString());
            KampRekke[r].Dag = 3;
            // Court 4 comes up every fourth slot, in slots 58, 62, 66, 70, 74 and 78. No block
            // after slot 78 reaches it.
            KampRekke[r].BaneNr = 4;
            KampRekke[r].BaneNavn = Fjerde_Bane;

            r = r + 1;


            // Slot 59: the rotation starts again on court 1.
            OleDbCommand myCommand9 = myConnection.CreateCommand();
            // Seed 12 is home twice, in slots 59 and 71, and away in slots 69 and 80.
            myCommand9.CommandText = "Select * from SerieTabell where Pulje=? And Nr=12";
            myCommand9.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader9 = myCommand9.ExecuteReader();
            myReader9.Read();
            KampRekke[r].HomeTeam = myReader9["Lag"].ToString();
            KampRekke[r].HomeTeamNumber = Int32.Parse(myReader9["Nr"].ToString());
            lag = myReader9["Lag"].ToString();
            lag_nr = Int32.Parse(myReader9["Nr"].ToString());
            OleDbCommand myCommand10 = myConnection.CreateCommand();
            // Seed 10 is never a home side. All four of its matches, in slots 59, 66, 68 and 72,
            // put it away.
            myCommand10.CommandText = "Select * from SerieTabell where Pulje=? And Nr=10";
            myCommand10.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader10 = myCommand10.ExecuteReader();
            myReader10.Read();
            KampRekke[r].AwayTeam = myReader10["Lag"].ToString();
            KampRekke[r].AwayTeamNumber = Int32.Parse(myReader10["Nr"].ToString());
            KampRekke[r].Dag = 3;
            KampRekke[r].BaneNr = 1;
            KampRekke[r].BaneNavn = Første_Bane;

            r = r + 1;


            // Slot 60: seed 15 plays at home against seed 2.
            OleDbCommand myCommand11 = myConnection.CreateCommand();
            // Seed 15 plays in slots 60, 64, 70 and 77 and is home in every one except slot 64.
            myCommand11.CommandText = "Select * from SerieTabell where Pulje=? And Nr=15";
            myCommand11.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader11 = myCommand11.ExecuteReader();
            myReader11.Read();
            KampRekke[r].HomeTeam = myReader11["Lag"].ToString();
            KampRekke[r].HomeTeamNumber = Int32.Parse(myReader11["Nr"].ToString());
            lag = myReader11["Lag"].ToString();
            lag_nr = Int32.Parse(myReader11["Nr"].ToString());
            OleDbCommand myCommand12 = myConnection.CreateCommand();
            // Seed 2 is away here and in slot 76, and home only in slot 74.
            myCommand12.CommandText = "Select * from SerieTabell where Pulje=? And Nr=2";
            myCommand12.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader12 = myCommand12.ExecuteReader();
            myReader12.Read();
            KampRekke[r].AwayTeam = myReader12["Lag"].ToString();
            KampRekke[r].AwayTeamNumber = Int32.Parse(myReader12["Nr"].ToString());
            KampRekke[r].Dag = 3;
            KampRekke[r].BaneNr = 2;
            KampRekke[r].BaneNavn = Andre_Bane;

            r = r + 1;


            // Slot 61: seed 8 is home again. Seeds are not limited to one match each on this day;
            // seed 8 appears in four of the twenty-seven matches, as does seed 10.
            OleDbCommand myCommand13 = myConnection.CreateCommand();
            myCommand13.CommandText = "Select * from SerieTabell where Pulje=? And Nr=8";
            myCommand13.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader13 = myCommand13.ExecuteReader();
            myReader13.Read();
            KampRekke[r].HomeTeam = myReader13["Lag"].ToString();
            KampRekke[r].HomeTeamNumber = Int32.Parse(myReader13["Nr"].ToString());
            lag = myReader13["Lag"].ToString();
            lag_nr = Int32.Parse(myReader13["Nr"].ToString());
            OleDbCommand myCommand14 = myConnection.CreateCommand();
            // Seed 13 is away in all three of its matches, in slots 61, 78 and 81. Seeds 1, 10, 11
            // and 13 are the only seeds that never play at home on this day.
            myCommand14.CommandText = "Select * from SerieTabell where Pulje=? And Nr=13";
            myCommand14.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader14 = myCommand14.ExecuteReader();
            myReader14.Read();
            KampRekke[r].AwayTeam = myReader14["Lag"].ToString();
            KampRekke[r].AwayTeamNumber = Int32.Parse(myReader14["Nr"].ToString());
            KampRekke[r].Dag = 3;
            // Slot 61 is offset 6 from 55. 6 mod 4 is 2, plus 1 gives court 3.
            KampRekke[r].BaneNr = 3;
            KampRekke[r].BaneNavn = Tredje_Bane;

            r = r + 1;


            // Slot 62: seeds 3 and 6 meet on court 4.
            OleDbCommand myCommand15 = myConnection.CreateCommand();
            // This query text repeats the one from slot 57. Each match fetches its teams afresh
            // instead of reusing an earlier read, so a seed's name and number are read once per
            // appearance.
            myCommand15.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
            myCommand15.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader15 = myCommand15.ExecuteReader();
            myReader15.Read();
            KampRekke[r].HomeTeam = myReader15["Lag"].ToString();
            KampRekke[r].HomeTeamNumber = Int32.Parse(myReader15["Nr"].ToString());
            lag = myReader15["Lag"].ToString();
            lag_nr = Int32.Parse(myReader15["Nr"].ToString());
            OleDbCommand myCommand16 = myConnection.CreateCommand();
            myCommand16.CommandText = "Select * from SerieTabell where Pulje=? And Nr=6";
            myCommand16.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader16 = myCommand16.ExecuteReader();
            myReader16.Read();
            KampRekke[r].AwayTeam = myReader16["Lag"].ToString();
            KampRekke[r].AwayTeamNumber = Int32.Parse(myReader16["Nr"].ToString());
            KampRekke[r].Dag = 3;
            // Slot 62 is offset 7. 7 mod 4 is 3, plus 1 gives court 4, which closes the second
            // group of four.
            KampRekke[r].BaneNr = 4;
            KampRekke[r].BaneNavn = Fjerde_Bane;

            r = r + 1;


            // Slot 63: seeds 14 against 11 on court 1.
            OleDbCommand myCommand17 = myConnection.CreateCommand();
            // Slot 63 starts the third group of four, and the rotation is back on court 1.
            myCommand17.CommandText = "Select * from SerieTabell where Pulje=? And Nr=14";
            myCommand17.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader17 = myCommand17.ExecuteReader();
            myReader17.Read();
            KampRekke[r].HomeTeam = myReader17["Lag"].ToString();
            KampRekke[r].HomeTeamNumber = Int32.Parse(myReader17["Nr"].ToString());
            lag = myReader17["Lag"].ToString();
            lag_nr = Int32.Parse(myReader17["Nr"].ToString());
            OleDbCommand myCommand18 = myConnection.CreateCommand();
            // Seed 11 is away three times, in slots 57, 63 and 67, and is never at home.
            myCommand18.CommandText = "Select * from SerieTabell where Pulje=? And Nr=11";
            myCommand18.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader18 = myCommand18.ExecuteReader();
            myReader18.Read();
            KampRekke[r].AwayTeam = myReader18["Lag"].ToString();
            KampRekke[r].AwayTeamNumber = Int32.Parse(myReader18["Nr"].ToString());
            KampRekke[r].Dag = 3;
            KampRekke[r].BaneNr = 1;
            KampRekke[r].BaneNavn = Første_Bane;

            // r becomes 64 here, before the next assignment uses it.
            r = r + 1;

            // This assignment fills slot 64 with the previous home team. The read just below
            // writes HomeTeam of the same slot again, so the value stored at the end comes from
            // seed 5.
            KampRekke[r].HomeTeam = lag;


            // Slot 64: seeds 5 against 15 on court 2.
            OleDbCommand myCommand19 = myConnection.CreateCommand();
            // Seed 5 is home in slots 64, 68 and 73 and away in slot 75.
            myCommand19.CommandText = "Select * from SerieTabell where Pulje=? And Nr=5";
            myCommand19.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader19 = myCommand19.ExecuteReader();
            myReader19.Read();
            KampRekke[r].HomeTeam = myReader19["Lag"].ToString();
            KampRekke[r].HomeTeamNumber = Int32.Parse(myReader19["Nr"].ToString());
            lag = myReader19["Lag"].ToString();
            lag_nr = Int32.Parse(myReader19["Nr"].ToString());
            OleDbCommand myCommand20 = myConnection.CreateCommand();
            // Seeds 5 and 15 meet only here. Across all twenty-seven slots, no pair of seed
            // numbers is matched twice, in either home or away order.
            myCommand20.CommandText = "Select * from SerieTabell where Pulje=? And Nr=15";
            myCommand20.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader20 = myCommand20.ExecuteReader();
            myReader20.Read();
            KampRekke[r].AwayTeam = myReader20["Lag"].ToString();
            KampRekke[r].AwayTeamNumber = Int32.Parse(myReader20["Nr"].ToString());
            KampRekke[r].Dag = 3;
            KampRekke[r].BaneNr = 2;
            KampRekke[r].BaneNavn = Andre_Bane;

            r = r + 1;


            // Slot 65: seeds 4 against 9 on court 3.
            OleDbCommand myCommand21 = myConnection.CreateCommand();
            // Seed 4 appears four times: home in slots 55, 65 and 80, and away in slot 77.
            myCommand21.CommandText = "Select * from SerieTabell where Pulje=? And Nr=4";
            myCommand21.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader21 = myCommand21.ExecuteReader();
            myReader21.Read();
            KampRekke[r].HomeTeam = myReader21["Lag"].ToString();
            KampRekke[r].HomeTeamNumber = Int32.Parse(myReader21["Nr"].ToString());
            lag = myReader21["Lag"].ToString();
            lag_nr = Int32.Parse(myReader21["Nr"].ToString());
            OleDbCommand myCommand22 = myConnection.CreateCommand();
            myCommand22.CommandText = "Select * from SerieTabell where Pulje=? And Nr=9";
            myCommand22.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader22 = myCommand22.ExecuteReader();
            myReader22.Read();
            KampRekke[r].AwayTeam = myReader22["Lag"].ToString();
            KampRekke[r].AwayTeamNumber = Int32.Parse(myReader22["Nr"].ToString());
            KampRekke[r].Dag = 3;
            KampRekke[r].BaneNr = 3;
            KampRekke[r].BaneNavn = Tredje_Bane;

            r = r + 1;


            // Slot 66: seeds 7 against 10 on court 4.
            OleDbCommand myCommand23 = myConnection.CreateCommand();
            // Seed 7 is home only here. Its other matches, in slots 58, 70 and 74, put it away.
            myCommand23.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
            myCommand23.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader23 = myCommand23.ExecuteReader();
            myReader23.Read();
            KampRekke[r].HomeTeam = myReader23["Lag"].ToString();
            KampRekke[r].HomeTeamNumber = Int32.Parse(myReader23["Nr"].ToString());
            lag = myReader23["Lag"].ToString();
            lag_nr = Int32.Parse(myReader23["Nr"].ToString());
            OleDbCommand myCommand24 = myConnection.CreateCommand();
            myCommand24.CommandText = "Select * from SerieTabell where Pulje=? And Nr=10";
            myCommand24.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader24 = myCommand24.ExecuteReader();
            myReader24.Read();
            KampRekke[r].AwayTeam = myReader24["Lag"].ToString();
            KampRekke[r].AwayTeamNumber = Int32.Parse(myReader24["Nr"].ToString());
            KampRekke[r].Dag = 3;
            // Slot 66 is offset 11. 11 mod 4 is 3, plus 1 gives court 4, which ends the third
            // group.
            KampRekke[r].BaneNr = 4;
            KampRekke[r].BaneNavn = Fjerde_Bane;

            r = r + 1;


            // Slot 67: seed 8 at home against seed 11 on court 1.
            OleDbCommand myCommand25 = myConnection.CreateCommand();
            // Seed 8 is home again after slots 58 and 61. Its last match, in slot 75, is also at
            // home, so it is the home side in all four of its matches.
            myCommand25.CommandText = "Select * from SerieTabell where Pulje=? And Nr=8";
            myCommand25.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader25 = myCommand25.ExecuteReader();
            myReader25.Read();
            KampRekke[r].HomeTeam = myReader25["Lag"].ToString();
            KampRekke[r].HomeTeamNumber = Int32.Parse(myReader25["Nr"].ToString());
            lag = myReader25["Lag"].ToString();
            lag_nr = Int32.Parse(myReader25["Nr"].ToString());
            OleDbCommand myCommand26 = myConnection.CreateCommand();
            myCommand26.CommandText = "Select * from SerieTabell where Pulje=? And Nr=11";
            myCommand26.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader26 = myCommand26.ExecuteReader();
            myReader26.Read();
            KampRekke[r].AwayTeam = myReader26["Lag"].ToString();
            KampRekke[r].AwayTeamNumber = Int32.Parse(myReader26["Nr"].ToString());
            KampRekke[r].Dag = 3;
            // Slot 67 is offset 12, which is 0 mod 4, so the rotation returns to court 1.
            KampRekke[r].BaneNr = 1;
            KampRekke[r].BaneNavn = Første_Bane;

            r = r + 1;


            // Slot 68: seeds 5 against 10 on court 2.
            OleDbCommand myCommand27 = myConnection.CreateCommand();
            myCommand27.CommandText = "Select * from SerieTabell where Pulje=? And Nr=5";
            myCommand27.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader27 = myCommand27.ExecuteReader();
            myReader27.Read();
            KampRekke[r].HomeTeam = myReader27["Lag"].ToString();
            KampRekke[r].HomeTeamNumber = Int32.Parse(myReader27["Nr"].ToString());
            lag = myReader27["Lag"].ToString();
            lag_nr = Int32.Parse(myReader27["Nr"].ToString());
            OleDbCommand myCommand28 = myConnection.CreateCommand();
            // Seed 10 plays in slots 66 and 68, close together but in different groups of four.
            // The rule that no seed appears twice within a group therefore still holds.
            myCommand28.CommandText = "Select * from SerieTabell where Pulje=? And Nr=10";
            myCommand28.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader28 = myCommand28.ExecuteReader();
            myReader28.Read();
            KampRekke[r].AwayTeam = myReader28["Lag"].ToString();
            KampRekke[r].AwayTeamNumber = Int32.Parse(myReader28["Nr"].ToString());
            KampRekke[r].Dag = 3;
            KampRekke[r].BaneNr = 2;
            KampRekke[r].BaneNavn = Andre_Bane;

            r = r + 1;


            // Slot 69: seeds 9 against 12 on court 3.
            OleDbCommand myCommand29 = myConnection.CreateCommand();
            // Seed 9 is home only here. It is away in slots 65 and 73.
            myCommand29.CommandText = "Select * from SerieTabell where Pulje=? And Nr=9";
            myCommand29.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader29 = myCommand29.ExecuteReader();
            myReader29.Read();
            KampRekke[r].HomeTeam = myReader29["Lag"].ToString();
            KampRekke[r].HomeTeamNumber = Int32.Parse(myReader29["Nr"].ToString());
            lag = myReader29["Lag"].ToString();
            lag_nr = Int32.Parse(myReader29["Nr"].ToString());
            OleDbCommand myCommand30 = myConnection.CreateCommand();
            myCommand30.CommandText = "Select * from SerieTabell where Pulje=? And Nr=12";
            myCommand30.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader30 = myCommand30.ExecuteReader();
            myReader30.Read();
            KampRekke[r].AwayTeam = myReader30["Lag"].ToString();
            KampRekke[r].AwayTeamNumber = Int32.Parse(myReader30["Nr"].ToString());
            KampRekke[r].Dag = 3;
            KampRekke[r].BaneNr = 3;
            // Court 3 is used by slots 57, 61, 65, 69, 73, 77 and 81, which makes seven matches.
            KampRekke[r].BaneNavn = Tredje_Bane;
            r = r + 1;


            // Slot 70: seeds 15 against 7 on court 4.
            OleDbCommand myCommand31 = myConnection.CreateCommand();
            // Slot 70 is offset 15. 15 mod 4 is 3, plus 1 gives court 4, the last court of the
            // fourth group.
            myCommand31.CommandText = "Select * from SerieTabell where Pulje=? And Nr=15";
            myCommand31.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader31 = myCommand31.ExecuteReader();
            myReader31.Read();
            KampRekke[r].HomeTeam = myReader31["Lag"].ToString();
            KampRekke[r].HomeTeamNumber = Int32.Parse(myReader31["Nr"].ToString());
            lag = myReader31["Lag"].ToString();
            lag_nr = Int32.Parse(myReader31["Nr"].ToString());
            OleDbCommand myCommand32 = myConnection.CreateCommand();
            myCommand32.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
            myCommand32.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader32 = myCommand32.ExecuteReader();
            myReader32.Read();
            KampRekke[r].AwayTeam = myReader32["Lag"].ToString();
            KampRekke[r].AwayTeamNumber = Int32.Parse(myReader32["Nr"].ToString());
            KampRekke[r].Dag = 3;
            KampRekke[r].BaneNr = 4;
            KampRekke[r].BaneNavn = Fjerde_Bane;

            r = r + 1;


            // Slot 71: seeds 12 against 1 on court 1.
            OleDbCommand myCommand33 = myConnection.CreateCommand();
            // Slot 71 opens the fifth group, slots 71 to 74, again on court 1.
            myCommand33.CommandText = "Select * from SerieTabell where Pulje=? And Nr=12";
            myCommand33.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader33 = myCommand33.ExecuteReader();
            myReader33.Read();
            KampRekke[r].HomeTeam = myReader33["Lag"].ToString();
            KampRekke[r].HomeTeamNumber = Int32.Parse(myReader33["Nr"].ToString());
            lag = myReader33["Lag"].ToString();
            lag_nr = Int32.Parse(myReader33["Nr"].ToString());
            OleDbCommand myCommand34 = myConnection.CreateCommand();
            // Seed 1 has only three matches on this day, in slots 55, 71 and 79, and is away in
            // each of them.
            myCommand34.CommandText = "Select * from SerieTabell where Pulje=? And Nr=1";
            myCommand34.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader34 = myCommand34.ExecuteReader();
            myReader34.Read();
            KampRekke[r].AwayTeam = myReader34["Lag"].ToString();
            KampRekke[r].AwayTeamNumber = Int32.Parse(myReader34["Nr"].ToString());
            KampRekke[r].Dag = 3;
            KampRekke[r].BaneNr = 1;
            KampRekke[r].BaneNavn = Første_Bane;
            r = r + 1;


            // Slot 72: seeds 6 against 10 on court 2.
            OleDbCommand myCommand35 = myConnection.CreateCommand();
            // Seed 6 is home in slots 56, 72 and 81 and away only in slot 62.
            myCommand35.CommandText = "Select * from SerieTabell where Pulje=? And Nr=6";
            myCommand35.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader35 = myCommand35.ExecuteReader();
            myReader35.Read();
            KampRekke[r].HomeTeam = myReader35["Lag"].ToString();
            KampRekke[r].HomeTeamNumber = Int32.Parse(myReader35["Nr"].ToString());
            lag = myReader35["Lag"].ToString();
            lag_nr = Int32.Parse(myReader35["Nr"].ToString());
            OleDbCommand myCommand36 = myConnection.CreateCommand();
            myCommand36.CommandText = "Select * from SerieTabell where Pulje=? And Nr=10";
            myCommand36.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader36 = myCommand36.ExecuteReader();
            myReader36.Read();
            KampRekke[r].AwayTeam = myReader36["Lag"].ToString();
            KampRekke[r].AwayTeamNumber = Int32.Parse(myReader36["Nr"].ToString());
            KampRekke[r].Dag = 3;
            KampRekke[r].BaneNr = 2;
            KampRekke[r].BaneNavn = Andre_Bane;

            r = r + 1;


            // Slot 73: seeds 5 against 9 on court 3.
            OleDbCommand myCommand37 = myConnection.CreateCommand();
            // Slot 73 is seed 5's third home match and seed 9's second away match.
            myCommand37.CommandText = "Select * from SerieTabell where Pulje=? And Nr=5";
            myCommand37.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader37 = myCommand37.ExecuteReader();
            myReader37.Read();
            KampRekke[r].HomeTeam = myReader37["Lag"].ToString();
            KampRekke[r].HomeTeamNumber = Int32.Parse(myReader37["Nr"].ToString());
            lag = myReader37["Lag"].ToString();
            lag_nr = Int32.Parse(myReader37["Nr"].ToString());
            OleDbCommand myCommand38 = myConnection.CreateCommand();
            myCommand38.CommandText = "Select * from SerieTabell where Pulje=? And Nr=9";
            myCommand38.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader38 = myCommand38.ExecuteReader();
            myReader38.Read();
            KampRekke[r].AwayTeam = myReader38["Lag"].ToString();
            KampRekke[r].AwayTeamNumber = Int32.Parse(myReader38["Nr"].ToString());
            KampRekke[r].Dag = 3;
            KampRekke[r].BaneNr = 3;
            KampRekke[r].BaneNavn = Tredje_Bane;




            r = r + 1;


            // Slot 74: seeds 2 against 7 on court 4.
            OleDbCommand myCommand39 = myConnection.CreateCommand();
            // Seed 2 is home only here, against seed 7.
            myCommand39.CommandText = "Select * from SerieTabell where Pulje=? And Nr=2";
            myCommand39.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader39 = myCommand39.ExecuteReader();
            myReader39.Read();
            KampRekke[r].HomeTeam = myReader39["Lag"].ToString();
            KampRekke[r].HomeTeamNumber = Int32.Parse(myReader39["Nr"].ToString());
            lag = myReader39["Lag"].ToString();
            lag_nr = Int32.Parse(myReader39["Nr"].ToString());
            OleDbCommand myCommand40 = myConnection.CreateCommand();
            myCommand40.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
            myCommand40.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader40 = myCommand40.ExecuteReader();
            myReader40.Read();
            KampRekke[r].AwayTeam = myReader40["Lag"].ToString();
            KampRekke[r].AwayTeamNumber = Int32.Parse(myReader40["Nr"].ToString());
            KampRekke[r].Dag = 3;
            KampRekke[r].BaneNr = 4;
            KampRekke[r].BaneNavn = Fjerde_Bane;

            r = r + 1;


            // Slot 75: seed 8 at home against seed 5 on court 1.
            OleDbCommand myCommand41 = myConnection.CreateCommand();
            // This is seed 8's fourth and last match. Its opponents across the day are seeds 7,
            // 13, 11 and 5, each met once.
            myCommand41.CommandText = "Select * from SerieTabell where Pulje=? And Nr=8";
            myCommand41.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader41 = myCommand41.ExecuteReader();
            myReader41.Read();
            KampRekke[r].HomeTeam = myReader41["Lag"].ToString();
            KampRekke[r].HomeTeamNumber = Int32.Parse(myReader41["Nr"].ToString());
            lag = myReader41["Lag"].ToString();
            lag_nr = Int32.Parse(myReader41["Nr"].ToString());
            OleDbCommand myCommand42 = myConnection.CreateCommand();
            myCommand42.CommandText = "Select * from SerieTabell where Pulje=? And Nr=5";
            myCommand42.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader42 = myCommand42.ExecuteReader();
            myReader42.Read();
            KampRekke[r].AwayTeam = myReader42["Lag"].ToString();
            KampRekke[r].AwayTeamNumber = Int32.Parse(myReader42["Nr"].ToString());
            KampRekke[r].Dag = 3;
            KampRekke[r].BaneNr = 1;
            KampRekke[r].BaneNavn = Første_Bane;

            r = r + 1;


            // Slot 76: seeds 14 against 2 on court 2.
            OleDbCommand myCommand43 = myConnection.CreateCommand();
            // Slot 76 is offset 21. 21 mod 4 is 1, plus 1 gives court 2.
            myCommand43.CommandText = "Select * from SerieTabell where Pulje=? And Nr=14";
            myCommand43.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader43 = myCommand43.ExecuteReader();
            myReader43.Read();
            KampRekke[r].HomeTeam = myReader43["Lag"].ToString();
            KampRekke[r].HomeTeamNumber = Int32.Parse(myReader43["Nr"].ToString());
            lag = myReader43["Lag"].ToString();
            lag_nr = Int32.Parse(myReader43["Nr"].ToString());
            OleDbCommand myCommand44 = myConnection.CreateCommand();
            // Seed 2 is away again. Its three matches fall in slots 60, 74 and 76.
            myCommand44.CommandText = "Select * from SerieTabell where Pulje=? And Nr=2";
            myCommand44.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader44 = myCommand44.ExecuteReader();
            myReader44.Read();
            KampRekke[r].AwayTeam = myReader44["Lag"].ToString();
            KampRekke[r].AwayTeamNumber = Int32.Parse(myReader44["Nr"].ToString());
            KampRekke[r].Dag = 3;
            KampRekke[r].BaneNr = 2;
            KampRekke[r].BaneNavn = Andre_Bane;

            r = r + 1;


            // Slot 77: seeds 15 against 4 on court 3.
            OleDbCommand myCommand45 = myConnection.CreateCommand();
            // Seed 15 meets seed 4 only here, and this is seed 4's only away match.
            myCommand45.CommandText = "Select * from SerieTabell where Pulje=? And Nr=15";
            myCommand45.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader45 = myCommand45.ExecuteReader();
            myReader45.Read();
            KampRekke[r].HomeTeam = myReader45["Lag"].ToString();
            KampRekke[r].HomeTeamNumber = Int32.Parse(myReader45["Nr"].ToString());
            lag = myReader45["Lag"].ToString();
            lag_nr = Int32.Parse(myReader45["Nr"].ToString());
            OleDbCommand myCommand46 = myConnection.CreateCommand();
            myCommand46.CommandText = "Select * from SerieTabell where Pulje=? And Nr=4";
            myCommand46.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader46 = myCommand46.ExecuteReader();
            myReader46.Read();
            KampRekke[r].AwayTeam = myReader46["Lag"].ToString();
            KampRekke[r].AwayTeamNumber = Int32.Parse(myReader46["Nr"].ToString());
            KampRekke[r].Dag = 3;
            KampRekke[r].BaneNr = 3;
            KampRekke[r].BaneNavn = Tredje_Bane;

            r = r + 1;


            // Slot 78: seeds 3 against 13 on court 4.
            OleDbCommand myCommand47 = myConnection.CreateCommand();
            // Slot 78 is the last match on court 4. The three blocks after it use only courts 1, 2
            // and 3.
            myCommand47.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
            myCommand47.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader47 = myCommand47.ExecuteReader();
            myReader47.Read();
            KampRekke[r].HomeTeam = myReader47["Lag"].ToString();
            KampRekke[r].HomeTeamNumber = Int32.Parse(myReader47["Nr"].ToString());
            lag = myReader47["Lag"].ToString();
            lag_nr = Int32.Parse(myReader47["Nr"].ToString());
            OleDbCommand myCommand48 = myConnection.CreateCommand();
            myCommand48.CommandText = "Select * from SerieTabell where Pulje=? And Nr=13";
            myCommand48.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader48 = myCommand48.ExecuteReader();
            myReader48.Read();
            KampRekke[r].AwayTeam = myReader48["Lag"].ToString();
            KampRekke[r].AwayTeamNumber = Int32.Parse(myReader48["Nr"].ToString());
            KampRekke[r].Dag = 3;
            KampRekke[r].BaneNr = 4;
            KampRekke[r].BaneNavn = Fjerde_Bane;

            r = r + 1;


            // Slot 79: seeds 14 against 1 on court 1.
            OleDbCommand myCommand49 = myConnection.CreateCommand();
            // Slot 79 opens the final, partial group of three slots, 79 to 81, on courts 1 to 3.
            myCommand49.CommandText = "Select * from SerieTabell where Pulje=? And Nr=14";
            myCommand49.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader49 = myCommand49.ExecuteReader();
            myReader49.Read();
            KampRekke[r].HomeTeam = myReader49["Lag"].ToString();
            KampRekke[r].HomeTeamNumber = Int32.Parse(myReader49["Nr"].ToString());
            lag = myReader49["Lag"].ToString();
            lag_nr = Int32.Parse(myReader49["Nr"].ToString());
            OleDbCommand myCommand50 = myConnection.CreateCommand();
            myCommand50.CommandText = "Select * from SerieTabell where Pulje=? And Nr=1";
            myCommand50.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader50 = myCommand50.ExecuteReader();
            myReader50.Read();
            KampRekke[r].AwayTeam = myReader50["Lag"].ToString();
            KampRekke[r].AwayTeamNumber = Int32.Parse(myReader50["Nr"].ToString());
            KampRekke[r].Dag = 3;
            KampRekke[r].BaneNr = 1;
            KampRekke[r].BaneNavn = Første_Bane;
            r = r + 1;


            // Slot 80: seeds 4 against 12 on court 2.
            OleDbCommand myCommand51 = myConnection.CreateCommand();
            // Seed 4 is home for the third time here. Slot 80 is its fourth and last match.
            myCommand51.CommandText = "Select * from SerieTabell where Pulje=? And Nr=4";
            myCommand51.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader51 = myCommand51.ExecuteReader();
            myReader51.Read();
            KampRekke[r].HomeTeam = myReader51["Lag"].ToString();
            KampRekke[r].HomeTeamNumber = Int32.Parse(myReader51["Nr"].ToString());
            lag = myReader51["Lag"].ToString();
            lag_nr = Int32.Parse(myReader51["Nr"].ToString());
            OleDbCommand myCommand52 = myConnection.CreateCommand();
            // Seed 12's fourth match puts it away. Its earlier matches were at home in slots 59
            // and 71 and away in slot 69.
            myCommand52.CommandText = "Select * from SerieTabell where Pulje=? And Nr=12";
            myCommand52.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader52 = myCommand52.ExecuteReader();
            myReader52.Read();
            KampRekke[r].AwayTeam = myReader52["Lag"].ToString();
            KampRekke[r].AwayTeamNumber = Int32.Parse(myReader52["Nr"].ToString());
            KampRekke[r].Dag = 3;
            KampRekke[r].BaneNr = 2;
            KampRekke[r].BaneNavn = Andre_Bane;

            r = r + 1;


            // Slot 81, the last match: seeds 6 against 13 on court 3.
            OleDbCommand myCommand53 = myConnection.CreateCommand();
            myCommand53.CommandText = "Select * from SerieTabell where Pulje=? And Nr=6";
            myCommand53.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader53 = myCommand53.ExecuteReader();
            myReader53.Read();
            KampRekke[r].HomeTeam = myReader53["Lag"].ToString();
            KampRekke[r].HomeTeamNumber = Int32.Parse(myReader53["Nr"].ToString());
            lag = myReader53["Lag"].ToString();
            lag_nr = Int32.Parse(myReader53["Nr"].ToString());
            OleDbCommand myCommand54 = myConnection.CreateCommand();
            // The last query of the method fetches seed 13 as the away side. No team is read after
            // this one.
            myCommand54.CommandText = "Select * from SerieTabell where Pulje=? And Nr=13";
            myCommand54.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader myReader54 = myCommand54.ExecuteReader();
            myReader54.Read();
            KampRekke[r].AwayTeam = myReader54["Lag"].ToString();
            KampRekke[r].AwayTeamNumber = Int32.Parse(myReader54["Nr"].ToString());
            KampRekke[r].Dag = 3;
            KampRekke[r].BaneNr = 3;
            // Tredje_Bane is the last court name copied. When this line runs, every slot from 55
            // to 81 has been written, in order.
            KampRekke[r].BaneNavn = Tredje_Bane;

            // r ends at 82, one past the last slot written.
            r = r + 1;

            // Close is reached only when every query and parse above succeeded. An exception in
            // any block leaves the earlier slots filled and the later ones unchanged.
            myConnection.Close();


        }




    }
}
