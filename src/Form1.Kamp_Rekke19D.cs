/*
 * Fills the day-3 part of the match list for one pool: 43 fixed pairings are written into
 * consecutive KampRekke slots, and each slot is filled from two single-row SerieTabell lookups
 * keyed on the form's Pulje and a literal team Nr. One OleDb connection built from
 * Connectionstring carries every lookup in order. A running index ties each block to exactly one
 * slot, and a four-court rotation is set alongside it. The method reads Pulje, Connectionstring
 * and the four court-name members and writes only KampRekke, so those must be set up, and
 * KampRekke sized, before it is called. Only the seven match fields it assigns are touched, and
 * any other data already in those slots is left as it was.
 */
using System.Data.OleDb;

using System.Net.Mail;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.Win32;


namespace SolvaNix
{
	public partial class Form1 : Form
	{

		   /// <summary>
		   /// Writes one fixed day-three programme for a pool into KampRekke, starting at slot 87.
		   /// There are 43 matches, so they fill slots 87 to 129. Each match looks up its home and
		   /// away team by their Nr in SerieTabell, filtered on the current Pulje. The pairings,
		   /// order and court assignments are hard-coded, so changing one block changes only that
		   /// match.
		   /// </summary>
		   public void Kamp_Rekke19D()
        {
            // The connection stays open for all 86 lookups and is closed only at the end. An
            // exception from any lookup leaves the method before Close runs.
            OleDbConnection oleDbConnection = new OleDbConnection(Connectionstring);
            // Open runs before any slot is touched. A bad connection string or an unreachable
            // database throws here, and KampRekke keeps its previous contents.
            oleDbConnection.Open();
            

            // 87 is the first KampRekke slot this day's matches use. Each block increments
            // matchIndex once, so after the last match it is 130. KampRekke must have at least 130
            // entries, or the final assignments throw IndexOutOfRangeException.
            int matchIndex = 87;
            // lastHomeTeam and lastHomeTeamNumber are updated after every home lookup. Within this
            // method they only carry the most recent home team forward.
            string lastHomeTeam = "";
            // lastHomeTeamNumber starts at 0 and becomes 3 after the first block. Each later home
            // lookup overwrites it, so when the method ends it holds 12, the home Nr of slot 129.
            int lastHomeTeamNumber = 0;
            // Every block builds a fresh command on the same open connection instead of reusing
            // one. Each pairing is therefore self-contained, and the two Nr literals in a block
            // are the only things that decide which teams land in its slot.
            OleDbCommand homeCommand1 = oleDbConnection.CreateCommand();
            // OLE DB binds '?' placeholders by position, not by name. The "@Pulje" name is only a
            // label, and the single AddWithValue fills the single '?'. Nr is written into the SQL
            // text as a literal, not passed as a parameter.
            homeCommand1.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
            // Pulje is read each time AddWithValue runs, and AddWithValue picks the OleDb
            // parameter type from the value's runtime type. All 86 lookups therefore filter on the
            // same pool value, as long as Pulje is not changed during the call.
            homeCommand1.Parameters.AddWithValue("@Pulje", Pulje);
            // The query has no ORDER BY and only the first row is read. If the pool holds two rows
            // with the same Nr, which Lag ends up in the slot depends on the order in which the
            // provider returns them.
            OleDbDataReader homeReader1 = homeCommand1.ExecuteReader();
            // The result of Read() is not checked. If the pool has no row with this Nr, reading
            // the "Lag" column throws InvalidOperationException, and the matches already written
            // stay in KampRekke.
            homeReader1.Read();
            // Lag goes through ToString, so a DBNull team name is stored as an empty string rather
            // than null, and the slot still looks filled.
            KampRekke[matchIndex].HomeTeam = homeReader1["Lag"].ToString();
            // Nr is read back from the row rather than copied from the SQL literal. int.Parse
            // throws FormatException if the column holds a non-numeric value, and throws
            // ArgumentNullException if it is DBNull, because DBNull.ToString() returns an empty
            // string.
            KampRekke[matchIndex].HomeTeamNumber = int.Parse(homeReader1["Nr"].ToString());
            // lastHomeTeam re-reads the same column, so after this line it equals
            // KampRekke[87].HomeTeam. Every block makes the same copy.
            lastHomeTeam = homeReader1["Lag"].ToString();
            lastHomeTeamNumber = int.Parse(homeReader1["Nr"].ToString());
            OleDbCommand awayCommand1 = oleDbConnection.CreateCommand();
            // The away side of slot 87 is Nr 15, so the first match is Nr 3 at home against Nr 15.
            // Nr 15 comes back four more times this day: at home in slots 101, 110 and 113, and
            // away in slot 122.
            awayCommand1.CommandText = "Select * from SerieTabell where Pulje=? And Nr=15";
            awayCommand1.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader awayReader1 = awayCommand1.ExecuteReader();
            awayReader1.Read();
            // HomeTeam and AwayTeam come from two separate queries, so nothing stops both literals
            // from naming the same Nr. No block in this method does that.
            KampRekke[matchIndex].AwayTeam = awayReader1["Lag"].ToString();
            // If this parse throws, slot 87 already holds its home team and away name but not the
            // away number, Dag or court. A failure at this point leaves that slot partly filled.
            KampRekke[matchIndex].AwayTeamNumber = int.Parse(awayReader1["Nr"].ToString());
            // Dag is 3 for every match in this method. It marks all 43 entries as belonging to
            // the same day.
            KampRekke[matchIndex].Dag = 3;

            // Courts rotate 1, 2, 3, 4 in step with matchIndex: court = (matchIndex - 87) % 4 + 1.
            // For example, slot 91 gets court (91 - 87) % 4 + 1 = 1. Keep BaneNr and BaneNavn
            // paired the same way if matches are added or reordered.
            KampRekke[matchIndex].BaneNr = 1;
            // Første_Bane always goes with BaneNr 1 in this method. Likewise 2 always goes with
            // Andre_Bane, 3 with Tredje_Bane and 4 with Fjerde_Bane.
            KampRekke[matchIndex].BaneNavn = Første_Bane;
            // matchIndex advances only after every field of the current slot is set. Each block
            // therefore writes to exactly one slot.
            matchIndex++;



            // Team 4 is home here and again in later matches this day. The schedule lets the same
            // Nr play several times on one day, so no uniqueness check applies.
            OleDbCommand homeCommand2 = oleDbConnection.CreateCommand();
            // Second match, slot 88: Nr 4 at home against Nr 7 on court (88 - 87) % 4 + 1 = 2. Nr
            // 4 is the busiest team of the day with six matches, at slots 88, 91, 95, 100, 111 and
            // 128, and it is away only in 95 and 111.
            homeCommand2.CommandText = "Select * from SerieTabell where Pulje=? And Nr=4";
            homeCommand2.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader homeReader2 = homeCommand2.ExecuteReader();
            homeReader2.Read();
            // Both home fields for the slot are read from the same reader row, so HomeTeam and
            // HomeTeamNumber always describe the same SerieTabell record.
            KampRekke[matchIndex].HomeTeam = homeReader2["Lag"].ToString();
            KampRekke[matchIndex].HomeTeamNumber = int.Parse(homeReader2["Nr"].ToString());
            lastHomeTeam = homeReader2["Lag"].ToString();
            lastHomeTeamNumber = int.Parse(homeReader2["Nr"].ToString());
            OleDbCommand awayCommand2 = oleDbConnection.CreateCommand();
            awayCommand2.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
            awayCommand2.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader awayReader2 = awayCommand2.ExecuteReader();
            awayReader2.Read();
            KampRekke[matchIndex].AwayTeam = awayReader2["Lag"].ToString();
            KampRekke[matchIndex].AwayTeamNumber = int.Parse(awayReader2["Nr"].ToString());
            KampRekke[matchIndex].Dag = 3;

            // Court 2 follows the rotation because slot 88 is one past the starting slot: 1 % 4 +
            // 1 = 2.
            KampRekke[matchIndex].BaneNr = 2;
            KampRekke[matchIndex].BaneNavn = Andre_Bane;
            matchIndex++;


            // Third match, slot 89: Nr 5 hosts Nr 10 on court 3. Nr 10 plays five times today, in
            // slots 89, 94, 100, 105 and 116, and is at home only in slot 105.
            OleDbCommand homeCommand3 = oleDbConnection.CreateCommand();
            homeCommand3.CommandText = "Select * from SerieTabell where Pulje=? And Nr=5";
            homeCommand3.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader homeReader3 = homeCommand3.ExecuteReader();
            homeReader3.Read();
            KampRekke[matchIndex].HomeTeam = homeReader3["Lag"].ToString();
            KampRekke[matchIndex].HomeTeamNumber = int.Parse(homeReader3["Nr"].ToString());
            lastHomeTeam = homeReader3["Lag"].ToString();
            lastHomeTeamNumber = int.Parse(homeReader3["Nr"].ToString());
            OleDbCommand awayCommand3 = oleDbConnection.CreateCommand();
            awayCommand3.CommandText = "Select * from SerieTabell where Pulje=? And Nr=10";
            awayCommand3.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader awayReader3 = awayCommand3.ExecuteReader();
            awayReader3.Read();
            KampRekke[matchIndex].AwayTeam = awayReader3["Lag"].ToString();
            KampRekke[matchIndex].AwayTeamNumber = int.Parse(awayReader3["Nr"].ToString());
            KampRekke[matchIndex].Dag = 3;

            KampRekke[matchIndex].BaneNr = 3;
            KampRekke[matchIndex].BaneNavn = Tredje_Bane;
            matchIndex++;


            // Fourth match, slot 90: Nr 16 hosts Nr 18 on court 4, which closes the first round of
            // four. Nr 16 shares the top count of six matches with Nr 4, at slots 90, 107, 112,
            // 118, 121 and 123.
            OleDbCommand homeCommand4 = oleDbConnection.CreateCommand();
            homeCommand4.CommandText = "Select * from SerieTabell where Pulje=? And Nr=16";
            homeCommand4.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader homeReader4 = homeCommand4.ExecuteReader();
            homeReader4.Read();
            KampRekke[matchIndex].HomeTeam = homeReader4["Lag"].ToString();
            KampRekke[matchIndex].HomeTeamNumber = int.Parse(homeReader4["Nr"].ToString());
            lastHomeTeam = homeReader4["Lag"].ToString();
            lastHomeTeamNumber = int.Parse(homeReader4["Nr"].ToString());
            OleDbCommand awayCommand4 = oleDbConnection.CreateCommand();
            awayCommand4.CommandText = "Select * from SerieTabell where Pulje=? And Nr=18";
            awayCommand4.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader awayReader4 = awayCommand4.ExecuteReader();
            awayReader4.Read();
            KampRekke[matchIndex].AwayTeam = awayReader4["Lag"].ToString();
            KampRekke[matchIndex].AwayTeamNumber = int.Parse(awayReader4["Nr"].ToString());
            KampRekke[matchIndex].Dag = 3;

            // Court 4 closes each round of four matches. The next block starts the rotation again
            // at court 1.
            KampRekke[matchIndex].BaneNr = 4;
            KampRekke[matchIndex].BaneNavn = Fjerde_Bane;

            matchIndex++;


            // Same pattern as above: a home lookup, an away lookup, then day 3 and the next court
            // in the 1 to 4 rotation.
            OleDbCommand homeCommand5 = oleDbConnection.CreateCommand();
            // Fifth match, slot 91: Nr 4 is at home again, now against Nr 14, on court 1. Only two
            // slots separate this from Nr 4's match in slot 88, because the code does no spacing
            // of a team's matches; the spacing is whatever the literals give.
            homeCommand5.CommandText = "Select * from SerieTabell where Pulje=? And Nr=4";
            homeCommand5.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader homeReader5 = homeCommand5.ExecuteReader();
            homeReader5.Read();
            // This query returns the same row as the one for slot 88. The row is read a second
            // time rather than taken from the earlier slot.
            KampRekke[matchIndex].HomeTeam = homeReader5["Lag"].ToString();
            KampRekke[matchIndex].HomeTeamNumber = int.Parse(homeReader5["Nr"].ToString());
            lastHomeTeam = homeReader5["Lag"].ToString();
            lastHomeTeamNumber = int.Parse(homeReader5["Nr"].ToString());
            OleDbCommand awayCommand5 = oleDbConnection.CreateCommand();
            awayCommand5.CommandText = "Select * from SerieTabell where Pulje=? And Nr=14";
            awayCommand5.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader awayReader5 = awayCommand5.ExecuteReader();
            awayReader5.Read();
            KampRekke[matchIndex].AwayTeam = awayReader5["Lag"].ToString();
            KampRekke[matchIndex].AwayTeamNumber = int.Parse(awayReader5["Nr"].ToString());
            KampRekke[matchIndex].Dag = 3;

            KampRekke[matchIndex].BaneNr = 1;
            KampRekke[matchIndex].BaneNavn = Første_Bane;
            matchIndex++;


            // Sixth match, slot 92: Nr 6 hosts Nr 9 on court 2. Nr 6 plays four times and is
            // always at home: slots 92, 98, 116 and 125.
            OleDbCommand homeCommand6 = oleDbConnection.CreateCommand();
            homeCommand6.CommandText = "Select * from SerieTabell where Pulje=? And Nr=6";
            homeCommand6.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader homeReader6 = homeCommand6.ExecuteReader();
            homeReader6.Read();
            KampRekke[matchIndex].HomeTeam = homeReader6["Lag"].ToString();
            KampRekke[matchIndex].HomeTeamNumber = int.Parse(homeReader6["Nr"].ToString());
            lastHomeTeam = homeReader6["Lag"].ToString();
            lastHomeTeamNumber = int.Parse(homeReader6["Nr"].ToString());
            OleDbCommand awayCommand6 = oleDbConnection.CreateCommand();
            awayCommand6.CommandText = "Select * from SerieTabell where Pulje=? And Nr=9";
            awayCommand6.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader awayReader6 = awayCommand6.ExecuteReader();
            awayReader6.Read();
            KampRekke[matchIndex].AwayTeam = awayReader6["Lag"].ToString();
            KampRekke[matchIndex].AwayTeamNumber = int.Parse(awayReader6["Nr"].ToString());
            KampRekke[matchIndex].Dag = 3;

            KampRekke[matchIndex].BaneNr = 2;
            KampRekke[matchIndex].BaneNavn = Andre_Bane;
            matchIndex++;


            // Seventh match, slot 93: Nr 8 hosts Nr 11 on court 3. Nr 11 has five matches: away in
            // slots 93, 96 and 101, then at home in 104 and 112.
            OleDbCommand homeCommand7 = oleDbConnection.CreateCommand();
            homeCommand7.CommandText = "Select * from SerieTabell where Pulje=? And Nr=8";
            homeCommand7.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader homeReader7 = homeCommand7.ExecuteReader();
            homeReader7.Read();
            KampRekke[matchIndex].HomeTeam = homeReader7["Lag"].ToString();
            KampRekke[matchIndex].HomeTeamNumber = int.Parse(homeReader7["Nr"].ToString());
            lastHomeTeam = homeReader7["Lag"].ToString();
            lastHomeTeamNumber = int.Parse(homeReader7["Nr"].ToString());
            OleDbCommand awayCommand7 = oleDbConnection.CreateCommand();
            awayCommand7.CommandText = "Select * from SerieTabell where Pulje=? And Nr=11";
            awayCommand7.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader awayReader7 = awayCommand7.ExecuteReader();
            awayReader7.Read();
            KampRekke[matchIndex].AwayTeam = awayReader7["Lag"].ToString();
            KampRekke[matchIndex].AwayTeamNumber = int.Parse(awayReader7["Nr"].ToString());
            KampRekke[matchIndex].Dag = 3;

            KampRekke[matchIndex].BaneNr = 3;
            KampRekke[matchIndex].BaneNavn = Tredje_Bane;
            matchIndex++;

            // Eighth match, slot 94: Nr 7 hosts Nr 10 on court (94 - 87) % 4 + 1 = 4, since 7 % 4
            // is 3. Nr 7 was the away side in slot 88, so this is its second match of the day and
            // its first at home.
            OleDbCommand homeCommand8 = oleDbConnection.CreateCommand();
            homeCommand8.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
            homeCommand8.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader homeReader8 = homeCommand8.ExecuteReader();
            homeReader8.Read();
            KampRekke[matchIndex].HomeTeam = homeReader8["Lag"].ToString();
            KampRekke[matchIndex].HomeTeamNumber = int.Parse(homeReader8["Nr"].ToString());
            lastHomeTeam = homeReader8["Lag"].ToString();
            lastHomeTeamNumber = int.Parse(homeReader8["Nr"].ToString());
            OleDbCommand awayCommand8 = oleDbConnection.CreateCommand();
            awayCommand8.CommandText = "Select * from SerieTabell where Pulje=? And Nr=10";
            awayCommand8.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader awayReader8 = awayCommand8.ExecuteReader();
            awayReader8.Read();
            KampRekke[matchIndex].AwayTeam = awayReader8["Lag"].ToString();
            KampRekke[matchIndex].AwayTeamNumber = int.Parse(awayReader8["Nr"].ToString());
            KampRekke[matchIndex].Dag = 3;

            KampRekke[matchIndex].BaneNr = 4;
            KampRekke[matchIndex].BaneNavn = Fjerde_Bane;
            matchIndex++;


            // Ninth match, slot 95: Nr 1 hosts Nr 4 on court 1, the first time Nr 4 is listed as
            // the away team. Swapping the two literals here would swap HomeTeam and AwayTeam in
            // the slot and change nothing else.
            OleDbCommand homeCommand9 = oleDbConnection.CreateCommand();
            homeCommand9.CommandText = "Select * from SerieTabell where Pulje=? And Nr=1";
            homeCommand9.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader homeReader9 = homeCommand9.ExecuteReader();
            homeReader9.Read();
            KampRekke[matchIndex].HomeTeam = homeReader9["Lag"].ToString();
            KampRekke[matchIndex].HomeTeamNumber = int.Parse(homeReader9["Nr"].ToString());
            lastHomeTeam = homeReader9["Lag"].ToString();
            lastHomeTeamNumber = int.Parse(homeReader9["Nr"].ToString());
            OleDbCommand awayCommand9 = oleDbConnection.CreateCommand();
            awayCommand9.CommandText = "Select * from SerieTabell where Pulje=? And Nr=4";
            awayCommand9.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader awayReader9 = awayCommand9.ExecuteReader();
            awayReader9.Read();
            KampRekke[matchIndex].AwayTeam = awayReader9["Lag"].ToString();
            KampRekke[matchIndex].AwayTeamNumber = int.Parse(awayReader9["Nr"].ToString());
            KampRekke[matchIndex].Dag = 3;

            KampRekke[matchIndex].BaneNr = 1;
            KampRekke[matchIndex].BaneNavn = Første_Bane;
            matchIndex++;


            // Tenth match, slot 96: Nr 3 hosts Nr 11 on court 2. Nr 3 plays five times today: at
            // home in slots 87, 96, 108 and 126, and away in slot 127.
            OleDbCommand homeCommand10 = oleDbConnection.CreateCommand();
            homeCommand10.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
            homeCommand10.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader homeReader10 = homeCommand10.ExecuteReader();
            homeReader10.Read();
            KampRekke[matchIndex].HomeTeam = homeReader10["Lag"].ToString();
            KampRekke[matchIndex].HomeTeamNumber = int.Parse(homeReader10["Nr"].ToString());
            lastHomeTeam = homeReader10["Lag"].ToString();
            lastHomeTeamNumber = int.Parse(homeReader10["Nr"].ToString());
            OleDbCommand awayCommand10 = oleDbConnection.CreateCommand();
            awayCommand10.CommandText = "Select * from SerieTabell where Pulje=? And Nr=11";
            awayCommand10.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader awayReader10 = awayCommand10.ExecuteReader();
            awayReader10.Read();
            KampRekke[matchIndex].AwayTeam = awayReader10["Lag"].ToString();
            KampRekke[matchIndex].AwayTeamNumber = int.Parse(awayReader10["Nr"].ToString());
            KampRekke[matchIndex].Dag = 3;

            KampRekke[matchIndex].BaneNr = 2;
            KampRekke[matchIndex].BaneNavn = Andre_Bane;
            matchIndex++;


            // Eleventh match, slot 97: Nr 5 hosts Nr 7 on court 3. Nr 5 appears in slots 89, 97,
            // 104, 113 and 126, and is at home only in the first two.
            OleDbCommand homeCommand11 = oleDbConnection.CreateCommand();
            homeCommand11.CommandText = "Select * from SerieTabell where Pulje=? And Nr=5";
            homeCommand11.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader homeReader11 = homeCommand11.ExecuteReader();
            homeReader11.Read();
            KampRekke[matchIndex].HomeTeam = homeReader11["Lag"].ToString();
            KampRekke[matchIndex].HomeTeamNumber = int.Parse(homeReader11["Nr"].ToString());
            lastHomeTeam = homeReader11["Lag"].ToString();
            lastHomeTeamNumber = int.Parse(homeReader11["Nr"].ToString());
            OleDbCommand awayCommand11 = oleDbConnection.CreateCommand();
            awayCommand11.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
            awayCommand11.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader awayReader11 = awayCommand11.ExecuteReader();
            awayReader11.Read();
            KampRekke[matchIndex].AwayTeam = awayReader11["Lag"].ToString();
            KampRekke[matchIndex].AwayTeamNumber = int.Parse(awayReader11["Nr"].ToString());
            KampRekke[matchIndex].Dag = 3;

            KampRekke[matchIndex].BaneNr = 3;
            KampRekke[matchIndex].BaneNavn = Tredje_Bane;
            matchIndex++;


            // Twelfth match, slot 98: Nr 6 hosts Nr 19 on court 4. Nr 19 plays four times, in
            // slots 98, 102, 114 and 128, and is at home only in slot 102.
            OleDbCommand homeCommand12 = oleDbConnection.CreateCommand();
            homeCommand12.CommandText = "Select * from SerieTabell where Pulje=? And Nr=6";
            homeCommand12.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader homeReader12 = homeCommand12.ExecuteReader();
            homeReader12.Read();
            KampRekke[matchIndex].HomeTeam = homeReader12["Lag"].ToString();
            KampRekke[matchIndex].HomeTeamNumber = int.Parse(homeReader12["Nr"].ToString());
            lastHomeTeam = homeReader12["Lag"].ToString();
            lastHomeTeamNumber = int.Parse(homeReader12["Nr"].ToString());
            OleDbCommand awayCommand12 = oleDbConnection.CreateCommand();
            // Nr 19 is the highest number used, which matches the 19-team pool. A pool with fewer
            // teams makes this lookup fail when the row is read.
            awayCommand12.CommandText = "Select * from SerieTabell where Pulje=? And Nr=19";
            awayCommand12.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader awayReader12 = awayCommand12.ExecuteReader();
            awayReader12.Read();
            KampRekke[matchIndex].AwayTeam = awayReader12["Lag"].ToString();
            KampRekke[matchIndex].AwayTeamNumber = int.Parse(awayReader12["Nr"].ToString());
            KampRekke[matchIndex].Dag = 3;

            KampRekke[matchIndex].BaneNr = 4;
            KampRekke[matchIndex].BaneNavn = Fjerde_Bane;
            matchIndex++;


            // Thirteenth match, slot 99: Nr 1 hosts Nr 8 on court 1. Nr 1 is at home in slots 95,
            // 99 and 107 and away only in slot 103.
            OleDbCommand homeCommand13 = oleDbConnection.CreateCommand();
            homeCommand13.CommandText = "Select * from SerieTabell where Pulje=? And Nr=1";
            homeCommand13.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader homeReader13 = homeCommand13.ExecuteReader();
            homeReader13.Read();
            KampRekke[matchIndex].HomeTeam = homeReader13["Lag"].ToString();
            KampRekke[matchIndex].HomeTeamNumber = int.Parse(homeReader13["Nr"].ToString());
            lastHomeTeam = homeReader13["Lag"].ToString();
            lastHomeTeamNumber = int.Parse(homeReader13["Nr"].ToString());
            OleDbCommand awayCommand13 = oleDbConnection.CreateCommand();
            awayCommand13.CommandText = "Select * from SerieTabell where Pulje=? And Nr=8";
            awayCommand13.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader awayReader13 = awayCommand13.ExecuteReader();
            awayReader13.Read();
            KampRekke[matchIndex].AwayTeam = awayReader13["Lag"].ToString();
            KampRekke[matchIndex].AwayTeamNumber = int.Parse(awayReader13["Nr"].ToString());
            KampRekke[matchIndex].Dag = 3;

            KampRekke[matchIndex].BaneNr = 1;
            KampRekke[matchIndex].BaneNavn = Første_Bane;
            matchIndex++;


            // Fourteenth match, slot 100: Nr 4 hosts Nr 10 on court 2, Nr 4's fourth appearance.
            // This lookup replaces lastHomeTeam again, so that variable never holds more than the
            // latest home side.
            OleDbCommand homeCommand14 = oleDbConnection.CreateCommand();
            homeCommand14.CommandText = "Select * from SerieTabell where Pulje=? And Nr=4";
            homeCommand14.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader homeReader14 = homeCommand14.ExecuteReader();
            homeReader14.Read();
            KampRekke[matchIndex].HomeTeam = homeReader14["Lag"].ToString();
            KampRekke[matchIndex].HomeTeamNumber = int.Parse(homeReader14["Nr"].ToString());
            lastHomeTeam = homeReader14["Lag"].ToString();
            lastHomeTeamNumber = int.Parse(homeReader14["Nr"].ToString());
            OleDbCommand awayCommand14 = oleDbConnection.CreateCommand();
            awayCommand14.CommandText = "Select * from SerieTabell where Pulje=? And Nr=10";
            awayCommand14.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader awayReader14 = awayCommand14.ExecuteReader();
            awayReader14.Read();
            KampRekke[matchIndex].AwayTeam = awayReader14["Lag"].ToString();
            KampRekke[matchIndex].AwayTeamNumber = int.Parse(awayReader14["Nr"].ToString());
            KampRekke[matchIndex].Dag = 3;

            KampRekke[matchIndex].BaneNr = 2;
            KampRekke[matchIndex].BaneNavn = Andre_Bane;
            matchIndex++;


            // Fifteenth match, slot 101: Nr 15 hosts Nr 11 on court 3. Here the higher Nr is at
            // home, so the two literals in a block are not ordered low to high.
            OleDbCommand homeCommand15 = oleDbConnection.CreateCommand();
            homeCommand15.CommandText = "Select * from SerieTabell where Pulje=? And Nr=15";
            homeCommand15.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader homeReader15 = homeCommand15.ExecuteReader();
            homeReader15.Read();
            KampRekke[matchIndex].HomeTeam = homeReader15["Lag"].ToString();
            KampRekke[matchIndex].HomeTeamNumber = int.Parse(homeReader15["Nr"].ToString());
            lastHomeTeam = homeReader15["Lag"].ToString();
            lastHomeTeamNumber = int.Parse(homeReader15["Nr"].ToString());
            OleDbCommand awayCommand15 = oleDbConnection.CreateCommand();
            awayCommand15.CommandText = "Select * from SerieTabell where Pulje=? And Nr=11";
            awayCommand15.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader awayReader15 = awayCommand15.ExecuteReader();
            awayReader15.Read();
            KampRekke[matchIndex].AwayTeam = awayReader15["Lag"].ToString();
            KampRekke[matchIndex].AwayTeamNumber = int.Parse(awayReader15["Nr"].ToString());
            KampRekke[matchIndex].Dag = 3;

            KampRekke[matchIndex].BaneNr = 3;
            KampRekke[matchIndex].BaneNavn = Tredje_Bane;
            matchIndex++;

            // Sixteenth match, slot 102: Nr 19 hosts Nr 9 on court 4, closing the fourth round.
            // Both queries still filter on Pulje, so Nr 19 resolves only to the row with that Nr
            // in the current pool.
            OleDbCommand homeCommand16 = oleDbConnection.CreateCommand();
            homeCommand16.CommandText = "Select * from SerieTabell where Pulje=? And Nr=19";
            homeCommand16.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader homeReader16 = homeCommand16.ExecuteReader();
            homeReader16.Read();
            KampRekke[matchIndex].HomeTeam = homeReader16["Lag"].ToString();
            KampRekke[matchIndex].HomeTeamNumber = int.Parse(homeReader16["Nr"].ToString());
            lastHomeTeam = homeReader16["Lag"].ToString();
            lastHomeTeamNumber = int.Parse(homeReader16["Nr"].ToString());
            OleDbCommand awayCommand16 = oleDbConnection.CreateCommand();
            awayCommand16.CommandText = "Select * from SerieTabell where Pulje=? And Nr=9";
            awayCommand16.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader awayReader16 = awayCommand16.ExecuteReader();
            awayReader16.Read();
            KampRekke[matchIndex].AwayTeam = awayReader16["Lag"].ToString();
            KampRekke[matchIndex].AwayTeamNumber = int.Parse(awayReader16["Nr"].ToString());
            KampRekke[matchIndex].Dag = 3;

            KampRekke[matchIndex].BaneNr = 4;
            KampRekke[matchIndex].BaneNavn = Fjerde_Bane;
            matchIndex++;


            // Seventeenth match, slot 103: Nr 12 hosts Nr 1 on court 1. Nr 12 is at home in all
            // four of its matches: slots 103, 119, 124 and 129.
            OleDbCommand homeCommand17 = oleDbConnection.CreateCommand();
            homeCommand17.CommandText = "Select * from SerieTabell where Pulje=? And Nr=12";
            homeCommand17.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader homeReader17 = homeCommand17.ExecuteReader();
            homeReader17.Read();
            KampRekke[matchIndex].HomeTeam = homeReader17["Lag"].ToString();
            KampRekke[matchIndex].HomeTeamNumber = int.Parse(homeReader17["Nr"].ToString());
            lastHomeTeam = homeReader17["Lag"].ToString();
            lastHomeTeamNumber = int.Parse(homeReader17["Nr"].ToString());
            OleDbCommand awayCommand17 = oleDbConnection.CreateCommand();
            awayCommand17.CommandText = "Select * from SerieTabell where Pulje=? And Nr=1";
            awayCommand17.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader awayReader17 = awayCommand17.ExecuteReader();
            awayReader17.Read();
            KampRekke[matchIndex].AwayTeam = awayReader17["Lag"].ToString();
            KampRekke[matchIndex].AwayTeamNumber = int.Parse(awayReader17["Nr"].ToString());
            KampRekke[matchIndex].Dag = 3;

            KampRekke[matchIndex].BaneNr = 1;
            KampRekke[matchIndex].BaneNavn = Første_Bane;
            matchIndex++;


            // Eighteenth match, slot 104: Nr 11 hosts Nr 5 on court 2. The pair 5 and 11 meet only
            // here, and no pairing in this method is repeated in either order.
            OleDbCommand homeCommand18 = oleDbConnection.CreateCommand();
            homeCommand18.CommandText = "Select * from SerieTabell where Pulje=? And Nr=11";
            homeCommand18.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader homeReader18 = homeCommand18.ExecuteReader();
            homeReader18.Read();
            KampRekke[matchIndex].HomeTeam = homeReader18["Lag"].ToString();
            KampRekke[matchIndex].HomeTeamNumber = int.Parse(homeReader18["Nr"].ToString());
            lastHomeTeam = homeReader18["Lag"].ToString();
            lastHomeTeamNumber = int.Parse(homeReader18["Nr"].ToString());
            OleDbCommand awayCommand18 = oleDbConnection.CreateCommand();
            awayCommand18.CommandText = "Select * from SerieTabell where Pulje=? And Nr=5";
            awayCommand18.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader awayReader18 = awayCommand18.ExecuteReader();
            awayReader18.Read();
            KampRekke[matchIndex].AwayTeam = awayReader18["Lag"].ToString();
            KampRekke[matchIndex].AwayTeamNumber = int.Parse(awayReader18["Nr"].ToString());
            KampRekke[matchIndex].Dag = 3;

            KampRekke[matchIndex].BaneNr = 2;
            KampRekke[matchIndex].BaneNavn = Andre_Bane;
            matchIndex++;

            // Nineteenth match, slot 105: Nr 10 hosts Nr 14 on court 3. Nr 14 plays in slots 91,
            // 105, 108 and 117 as the away side and hosts only in slot 120.
            OleDbCommand homeCommand19 = oleDbConnection.CreateCommand();
            homeCommand19.CommandText = "Select * from SerieTabell where Pulje=? And Nr=10";
            homeCommand19.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader homeReader19 = homeCommand19.ExecuteReader();
            homeReader19.Read();
            KampRekke[matchIndex].HomeTeam = homeReader19["Lag"].ToString();
            KampRekke[matchIndex].HomeTeamNumber = int.Parse(homeReader19["Nr"].ToString());
            lastHomeTeam = homeReader19["Lag"].ToString();
            lastHomeTeamNumber = int.Parse(homeReader19["Nr"].ToString());
            OleDbCommand awayCommand19 = oleDbConnection.CreateCommand();
            awayCommand19.CommandText = "Select * from SerieTabell where Pulje=? And Nr=14";
            awayCommand19.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader awayReader19 = awayCommand19.ExecuteReader();
            awayReader19.Read();
            KampRekke[matchIndex].AwayTeam = awayReader19["Lag"].ToString();
            KampRekke[matchIndex].AwayTeamNumber = int.Parse(awayReader19["Nr"].ToString());
            KampRekke[matchIndex].Dag = 3;

            KampRekke[matchIndex].BaneNr = 3;
            KampRekke[matchIndex].BaneNavn = Tredje_Bane;
            matchIndex++;


            // Twentieth match, slot 106: Nr 7 hosts Nr 18 on court 4. Nr 18 is away in all four of
            // its matches: slots 90, 106, 110 and 129.
            OleDbCommand homeCommand20 = oleDbConnection.CreateCommand();
            homeCommand20.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
            homeCommand20.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader homeReader20 = homeCommand20.ExecuteReader();
            homeReader20.Read();
            KampRekke[matchIndex].HomeTeam = homeReader20["Lag"].ToString();
            KampRekke[matchIndex].HomeTeamNumber = int.Parse(homeReader20["Nr"].ToString());
            lastHomeTeam = homeReader20["Lag"].ToString();
            lastHomeTeamNumber = int.Parse(homeReader20["Nr"].ToString());
            OleDbCommand awayCommand20 = oleDbConnection.CreateCommand();
            awayCommand20.CommandText = "Select * from SerieTabell where Pulje=? And Nr=18";
            awayCommand20.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader awayReader20 = awayCommand20.ExecuteReader();
            awayReader20.Read();
            KampRekke[matchIndex].AwayTeam = awayReader20["Lag"].ToString();
            KampRekke[matchIndex].AwayTeamNumber = int.Parse(awayReader20["Nr"].ToString());
            KampRekke[matchIndex].Dag = 3;

            KampRekke[matchIndex].BaneNr = 4;
            KampRekke[matchIndex].BaneNavn = Fjerde_Bane;
            matchIndex++;


            // Twenty-first match, slot 107: Nr 1 hosts Nr 16 on court (107 - 87) % 4 + 1 = 1,
            // because 20 is a multiple of 4. Nr 16 is away here and again in slots 112, 118 and
            // 121.
            OleDbCommand homeCommand21 = oleDbConnection.CreateCommand();
            homeCommand21.CommandText = "Select * from SerieTabell where Pulje=? And Nr=1";
            homeCommand21.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader homeReader21 = homeCommand21.ExecuteReader();
            homeReader21.Read();
            KampRekke[matchIndex].HomeTeam = homeReader21["Lag"].ToString();
            KampRekke[matchIndex].HomeTeamNumber = int.Parse(homeReader21["Nr"].ToString());
            lastHomeTeam = homeReader21["Lag"].ToString();
            lastHomeTeamNumber = int.Parse(homeReader21["Nr"].ToString());
            OleDbCommand awayCommand21 = oleDbConnection.CreateCommand();
            awayCommand21.CommandText = "Select * from SerieTabell where Pulje=? And Nr=16";
            awayCommand21.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader awayReader21 = awayCommand21.ExecuteReader();
            awayReader21.Read();
            KampRekke[matchIndex].AwayTeam = awayReader21["Lag"].ToString();
            KampRekke[matchIndex].AwayTeamNumber = int.Parse(awayReader21["Nr"].ToString());
            KampRekke[matchIndex].Dag = 3;

            KampRekke[matchIndex].BaneNr = 1;
            KampRekke[matchIndex].BaneNavn = Første_Bane;
            matchIndex++;

            // Twenty-second match, slot 108: Nr 3 hosts Nr 14 on court 2. No check ties a literal
            // to an intended team: any Nr that has a row in the pool is accepted, and the only
            // requirement is that the row exists.
            OleDbCommand homeCommand22 = oleDbConnection.CreateCommand();
            homeCommand22.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
            homeCommand22.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader homeReader22 = homeCommand22.ExecuteReader();
            homeReader22.Read();
            KampRekke[matchIndex].HomeTeam = homeReader22["Lag"].ToString();
            KampRekke[matchIndex].HomeTeamNumber = int.Parse(homeReader22["Nr"].ToString());
            lastHomeTeam = homeReader22["Lag"].ToString();
            lastHomeTeamNumber = int.Parse(homeReader22["Nr"].ToString());
            OleDbCommand awayCommand22 = oleDbConnection.CreateCommand();
            awayCommand22.CommandText = "Select * from SerieTabell where Pulje=? And Nr=14";
            awayCommand22.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader awayReader22 = awayCommand22.ExecuteReader();
            awayReader22.Read();
            KampRekke[matchIndex].AwayTeam = awayReader22["Lag"].ToString();
            KampRekke[matchIndex].AwayTeamNumber = int.Parse(awayReader22["Nr"].ToString());
            KampRekke[matchIndex].Dag = 3;

            KampRekke[matchIndex].BaneNr = 2;
            KampRekke[matchIndex].BaneNavn = Andre_Bane;
            matchIndex++;


            // Twenty-third match, slot 109: Nr 13 hosts Nr 7 on court 3. After this block
            // lastHomeTeam holds the Lag of Nr 13, and the next block writes that value into slot
            // 110 first.
            OleDbCommand homeCommand23 = oleDbConnection.CreateCommand();
            homeCommand23.CommandText = "Select * from SerieTabell where Pulje=? And Nr=13";
            homeCommand23.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader homeReader23 = homeCommand23.ExecuteReader();
            homeReader23.Read();
            KampRekke[matchIndex].HomeTeam = homeReader23["Lag"].ToString();
            KampRekke[matchIndex].HomeTeamNumber = int.Parse(homeReader23["Nr"].ToString());
            lastHomeTeam = homeReader23["Lag"].ToString();
            lastHomeTeamNumber = int.Parse(homeReader23["Nr"].ToString());
            OleDbCommand awayCommand23 = oleDbConnection.CreateCommand();
            awayCommand23.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
            awayCommand23.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader awayReader23 = awayCommand23.ExecuteReader();
            awayReader23.Read();
            KampRekke[matchIndex].AwayTeam = awayReader23["Lag"].ToString();
            KampRekke[matchIndex].AwayTeamNumber = int.Parse(awayReader23["Nr"].ToString());
            KampRekke[matchIndex].Dag = 3;

            KampRekke[matchIndex].BaneNr = 3;
            KampRekke[matchIndex].BaneNavn = Tredje_Bane;
            matchIndex++;


            // This HomeTeam value is replaced a few lines later by the Nr 15 lookup, so the stored
            // home team comes from the query.
            KampRekke[matchIndex].HomeTeam = lastHomeTeam;
            // Until the next lookup runs, slot 110 shows Nr 13's name as HomeTeam alongside
            // whatever HomeTeamNumber it held before, and it keeps that name if the lookup throws.
            // Twenty-fourth match: Nr 15 hosts Nr 18 on court 4.
            OleDbCommand homeCommand24 = oleDbConnection.CreateCommand();
            homeCommand24.CommandText = "Select * from SerieTabell where Pulje=? And Nr=15";
            homeCommand24.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader homeReader24 = homeCommand24.ExecuteReader();
            homeReader24.Read();
            KampRekke[matchIndex].HomeTeam = homeReader24["Lag"].ToString();
            KampRekke[matchIndex].HomeTeamNumber = int.Parse(homeReader24["Nr"].ToString());
            lastHomeTeam = homeReader24["Lag"].ToString();
            lastHomeTeamNumber = int.Parse(homeReader24["Nr"].ToString());
            OleDbCommand awayCommand24 = oleDbConnection.CreateCommand();
            awayCommand24.CommandText = "Select * from SerieTabell where Pulje=? And Nr=18";
            awayCommand24.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader awayReader24 = awayCommand24.ExecuteReader();
            awayReader24.Read();
            KampRekke[matchIndex].AwayTeam = awayReader24["Lag"].ToString();
            KampRekke[matchIndex].AwayTeamNumber = int.Parse(awayReader24["Nr"].ToString());
            KampRekke[matchIndex].Dag = 3;

            KampRekke[matchIndex].BaneNr = 4;
            KampRekke[matchIndex].BaneNavn = Fjerde_Bane;
            matchIndex++;


            // Twenty-fifth match, slot 111: Nr 2 hosts Nr 4 on court 1. Nr 2 appears four times:
            // at home in slots 111 and 115, and away in slots 119 and 123.
            OleDbCommand homeCommand25 = oleDbConnection.CreateCommand();
            homeCommand25.CommandText = "Select * from SerieTabell where Pulje=? And Nr=2";
            homeCommand25.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader homeReader25 = homeCommand25.ExecuteReader();
            homeReader25.Read();
            KampRekke[matchIndex].HomeTeam = homeReader25["Lag"].ToString();
            KampRekke[matchIndex].HomeTeamNumber = int.Parse(homeReader25["Nr"].ToString());
            lastHomeTeam = homeReader25["Lag"].ToString();
            lastHomeTeamNumber = int.Parse(homeReader25["Nr"].ToString());
            OleDbCommand awayCommand25 = oleDbConnection.CreateCommand();
            awayCommand25.CommandText = "Select * from SerieTabell where Pulje=? And Nr=4";
            awayCommand25.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader awayReader25 = awayCommand25.ExecuteReader();
            awayReader25.Read();
            KampRekke[matchIndex].AwayTeam = awayReader25["Lag"].ToString();
            KampRekke[matchIndex].AwayTeamNumber = int.Parse(awayReader25["Nr"].ToString());
            KampRekke[matchIndex].Dag = 3;

            KampRekke[matchIndex].BaneNr = 1;
            KampRekke[matchIndex].BaneNavn = Første_Bane;
            matchIndex++;


            // Twenty-sixth match, slot 112: Nr 11 hosts Nr 16 on court 2. This is Nr 11's last
            // match of the day and its second at home.
            OleDbCommand homeCommand26 = oleDbConnection.CreateCommand();
            homeCommand26.CommandText = "Select * from SerieTabell where Pulje=? And Nr=11";
            homeCommand26.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader homeReader26 = homeCommand26.ExecuteReader();
            homeReader26.Read();
            KampRekke[matchIndex].HomeTeam = homeReader26["Lag"].ToString();
            KampRekke[matchIndex].HomeTeamNumber = int.Parse(homeReader26["Nr"].ToString());
            lastHomeTeam = homeReader26["Lag"].ToString();
            lastHomeTeamNumber = int.Parse(homeReader26["Nr"].ToString());
            OleDbCommand awayCommand26 = oleDbConnection.CreateCommand();
            awayCommand26.CommandText = "Select * from SerieTabell where Pulje=? And Nr=16";
            awayCommand26.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader awayReader26 = awayCommand26.ExecuteReader();
            awayReader26.Read();
            KampRekke[matchIndex].AwayTeam = awayReader26["Lag"].ToString();
            KampRekke[matchIndex].AwayTeamNumber = int.Parse(awayReader26["Nr"].ToString());
            KampRekke[matchIndex].Dag = 3;

            KampRekke[matchIndex].BaneNr = 2;
            KampRekke[matchIndex].BaneNavn = Andre_Bane;
            matchIndex++;

            // Twenty-seventh match, slot 113: Nr 15 hosts Nr 5 on court 3. Nr 15 is at home in
            // slots 110 and 113 with two matches in between; the code allows this because nothing
            // compares slots.
            OleDbCommand homeCommand27 = oleDbConnection.CreateCommand();
            homeCommand27.CommandText = "Select * from SerieTabell where Pulje=? And Nr=15";
            homeCommand27.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader homeReader27 = homeCommand27.ExecuteReader();
            homeReader27.Read();
            KampRekke[matchIndex].HomeTeam = homeReader27["Lag"].ToString();
            KampRekke[matchIndex].HomeTeamNumber = int.Parse(homeReader27["Nr"].ToString());
            lastHomeTeam = homeReader27["Lag"].ToString();
            lastHomeTeamNumber = int.Parse(homeReader27["Nr"].ToString());
            OleDbCommand awayCommand27 = oleDbConnection.CreateCommand();
            awayCommand27.CommandText = "Select * from SerieTabell where Pulje=? And Nr=5";
            awayCommand27.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader awayReader27 = awayCommand27.ExecuteReader();
            awayReader27.Read();
            KampRekke[matchIndex].AwayTeam = awayReader27["Lag"].ToString();
            KampRekke[matchIndex].AwayTeamNumber = int.Parse(awayReader27["Nr"].ToString());
            KampRekke[matchIndex].Dag = 3;

            KampRekke[matchIndex].BaneNr = 3;
            KampRekke[matchIndex].BaneNavn = Tredje_Bane;
            matchIndex++;

            // Twenty-eighth match, slot 114: Nr 13 hosts Nr 19 on court (114 - 87) % 4 + 1 = 4,
            // since 27 % 4 is 3.
            OleDbCommand homeCommand28 = oleDbConnection.CreateCommand();
            homeCommand28.CommandText = "Select * from SerieTabell where Pulje=? And Nr=13";
            homeCommand28.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader homeReader28 = homeCommand28.ExecuteReader();
            homeReader28.Read();
            KampRekke[matchIndex].HomeTeam = homeReader28["Lag"].ToString();
            KampRekke[matchIndex].HomeTeamNumber = int.Parse(homeReader28["Nr"].ToString());
            lastHomeTeam = homeReader28["Lag"].ToString();
            lastHomeTeamNumber = int.Parse(homeReader28["Nr"].ToString());
            OleDbCommand awayCommand28 = oleDbConnection.CreateCommand();
            awayCommand28.CommandText = "Select * from SerieTabell where Pulje=? And Nr=19";
            awayCommand28.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader awayReader28 = awayCommand28.ExecuteReader();
            awayReader28.Read();
            KampRekke[matchIndex].AwayTeam = awayReader28["Lag"].ToString();
            KampRekke[matchIndex].AwayTeamNumber = int.Parse(awayReader28["Nr"].ToString());
            KampRekke[matchIndex].Dag = 3;

            KampRekke[matchIndex].BaneNr = 4;
            KampRekke[matchIndex].BaneNavn = Fjerde_Bane;
            matchIndex++;


            // Twenty-ninth match, slot 115: Nr 2 hosts Nr 8 on court 1. Nr 8 plays in slots 93,
            // 99, 115 and 121, and is at home in 93 and 121.
            OleDbCommand homeCommand29 = oleDbConnection.CreateCommand();
            homeCommand29.CommandText = "Select * from SerieTabell where Pulje=? And Nr=2";
            homeCommand29.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader homeReader29 = homeCommand29.ExecuteReader();
            homeReader29.Read();
            KampRekke[matchIndex].HomeTeam = homeReader29["Lag"].ToString();
            KampRekke[matchIndex].HomeTeamNumber = int.Parse(homeReader29["Nr"].ToString());
            lastHomeTeam = homeReader29["Lag"].ToString();
            lastHomeTeamNumber = int.Parse(homeReader29["Nr"].ToString());
            OleDbCommand awayCommand29 = oleDbConnection.CreateCommand();
            awayCommand29.CommandText = "Select * from SerieTabell where Pulje=? And Nr=8";
            awayCommand29.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader awayReader29 = awayCommand29.ExecuteReader();
            awayReader29.Read();
            KampRekke[matchIndex].AwayTeam = awayReader29["Lag"].ToString();
            KampRekke[matchIndex].AwayTeamNumber = int.Parse(awayReader29["Nr"].ToString());
            KampRekke[matchIndex].Dag = 3;

            KampRekke[matchIndex].BaneNr = 1;
            KampRekke[matchIndex].BaneNavn = Første_Bane;
            matchIndex++;

            // Thirtieth match, slot 116: Nr 6 hosts Nr 10 on court 2. This is the last of Nr 10's
            // five matches.
            OleDbCommand homeCommand30 = oleDbConnection.CreateCommand();
            homeCommand30.CommandText = "Select * from SerieTabell where Pulje=? And Nr=6";
            homeCommand30.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader homeReader30 = homeCommand30.ExecuteReader();
            homeReader30.Read();
            KampRekke[matchIndex].HomeTeam = homeReader30["Lag"].ToString();
            KampRekke[matchIndex].HomeTeamNumber = int.Parse(homeReader30["Nr"].ToString());
            lastHomeTeam = homeReader30["Lag"].ToString();
            lastHomeTeamNumber = int.Parse(homeReader30["Nr"].ToString());
            OleDbCommand awayCommand30 = oleDbConnection.CreateCommand();
            awayCommand30.CommandText = "Select * from SerieTabell where Pulje=? And Nr=10";
            awayCommand30.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader awayReader30 = awayCommand30.ExecuteReader();
            awayReader30.Read();
            KampRekke[matchIndex].AwayTeam = awayReader30["Lag"].ToString();
            KampRekke[matchIndex].AwayTeamNumber = int.Parse(awayReader30["Nr"].ToString());
            KampRekke[matchIndex].Dag = 3;

            KampRekke[matchIndex].BaneNr = 2;
            KampRekke[matchIndex].BaneNavn = Andre_Bane;
            matchIndex++;

            // Thirty-first match, slot 117: Nr 9 hosts Nr 14 on court 3. Nr 9 is away in slots 92
            // and 102 and hosts in slots 117 and 122.
            OleDbCommand homeCommand31 = oleDbConnection.CreateCommand();
            homeCommand31.CommandText = "Select * from SerieTabell where Pulje=? And Nr=9";
            homeCommand31.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader homeReader31 = homeCommand31.ExecuteReader();
            homeReader31.Read();
            KampRekke[matchIndex].HomeTeam = homeReader31["Lag"].ToString();
            KampRekke[matchIndex].HomeTeamNumber = int.Parse(homeReader31["Nr"].ToString());
            lastHomeTeam = homeReader31["Lag"].ToString();
            lastHomeTeamNumber = int.Parse(homeReader31["Nr"].ToString());
            OleDbCommand awayCommand31 = oleDbConnection.CreateCommand();
            awayCommand31.CommandText = "Select * from SerieTabell where Pulje=? And Nr=14";
            awayCommand31.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader awayReader31 = awayCommand31.ExecuteReader();
            awayReader31.Read();
            KampRekke[matchIndex].AwayTeam = awayReader31["Lag"].ToString();
            KampRekke[matchIndex].AwayTeamNumber = int.Parse(awayReader31["Nr"].ToString());
            KampRekke[matchIndex].Dag = 3;

            KampRekke[matchIndex].BaneNr = 3;
            KampRekke[matchIndex].BaneNavn = Tredje_Bane;
            matchIndex++;

            // Thirty-second match, slot 118: Nr 13 hosts Nr 16 on court 4, closing the eighth
            // round of four, since 32 is 8 times 4.
            OleDbCommand homeCommand32 = oleDbConnection.CreateCommand();
            homeCommand32.CommandText = "Select * from SerieTabell where Pulje=? And Nr=13";
            homeCommand32.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader homeReader32 = homeCommand32.ExecuteReader();
            homeReader32.Read();
            KampRekke[matchIndex].HomeTeam = homeReader32["Lag"].ToString();
            KampRekke[matchIndex].HomeTeamNumber = int.Parse(homeReader32["Nr"].ToString());
            lastHomeTeam = homeReader32["Lag"].ToString();
            lastHomeTeamNumber = int.Parse(homeReader32["Nr"].ToString());
            OleDbCommand awayCommand32 = oleDbConnection.CreateCommand();
            awayCommand32.CommandText = "Select * from SerieTabell where Pulje=? And Nr=16";
            awayCommand32.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader awayReader32 = awayCommand32.ExecuteReader();
            awayReader32.Read();
            KampRekke[matchIndex].AwayTeam = awayReader32["Lag"].ToString();
            KampRekke[matchIndex].AwayTeamNumber = int.Parse(awayReader32["Nr"].ToString());
            KampRekke[matchIndex].Dag = 3;

            KampRekke[matchIndex].BaneNr = 4;
            KampRekke[matchIndex].BaneNavn = Fjerde_Bane;
            matchIndex++;


            // Thirty-third match, slot 119: Nr 12 hosts Nr 2 on court 1, starting the ninth round.
            OleDbCommand homeCommand33 = oleDbConnection.CreateCommand();
            homeCommand33.CommandText = "Select * from SerieTabell where Pulje=? And Nr=12";
            homeCommand33.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader homeReader33 = homeCommand33.ExecuteReader();
            homeReader33.Read();
            KampRekke[matchIndex].HomeTeam = homeReader33["Lag"].ToString();
            KampRekke[matchIndex].HomeTeamNumber = int.Parse(homeReader33["Nr"].ToString());
            lastHomeTeam = homeReader33["Lag"].ToString();
            lastHomeTeamNumber = int.Parse(homeReader33["Nr"].ToString());
            OleDbCommand awayCommand33 = oleDbConnection.CreateCommand();
            awayCommand33.CommandText = "Select * from SerieTabell where Pulje=? And Nr=2";
            awayCommand33.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader awayReader33 = awayCommand33.ExecuteReader();
            awayReader33.Read();
            KampRekke[matchIndex].AwayTeam = awayReader33["Lag"].ToString();
            KampRekke[matchIndex].AwayTeamNumber = int.Parse(awayReader33["Nr"].ToString());
            KampRekke[matchIndex].Dag = 3;

            KampRekke[matchIndex].BaneNr = 1;
            KampRekke[matchIndex].BaneNavn = Første_Bane;
            matchIndex++;


            // Thirty-fourth match, slot 120: Nr 14 hosts Nr 17 on court 2. Nr 17 is the least used
            // team, with three matches in slots 120, 124 and 127 and none before slot 120.
            OleDbCommand homeCommand34 = oleDbConnection.CreateCommand();
            homeCommand34.CommandText = "Select * from SerieTabell where Pulje=? And Nr=14";
            homeCommand34.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader homeReader34 = homeCommand34.ExecuteReader();
            homeReader34.Read();
            KampRekke[matchIndex].HomeTeam = homeReader34["Lag"].ToString();
            KampRekke[matchIndex].HomeTeamNumber = int.Parse(homeReader34["Nr"].ToString());
            lastHomeTeam = homeReader34["Lag"].ToString();
            lastHomeTeamNumber = int.Parse(homeReader34["Nr"].ToString());
            OleDbCommand awayCommand34 = oleDbConnection.CreateCommand();
            awayCommand34.CommandText = "Select * from SerieTabell where Pulje=? And Nr=17";
            awayCommand34.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader awayReader34 = awayCommand34.ExecuteReader();
            awayReader34.Read();
            KampRekke[matchIndex].AwayTeam = awayReader34["Lag"].ToString();
            KampRekke[matchIndex].AwayTeamNumber = int.Parse(awayReader34["Nr"].ToString());
            KampRekke[matchIndex].Dag = 3;

            KampRekke[matchIndex].BaneNr = 2;
            KampRekke[matchIndex].BaneNavn = Andre_Bane;
            matchIndex++;

            // Thirty-fifth match, slot 121: Nr 8 hosts Nr 16 on court 3. Nr 16 plays in slots 118,
            // 121 and 123, so three of its six matches fall within six slots.
            OleDbCommand homeCommand35 = oleDbConnection.CreateCommand();
            homeCommand35.CommandText = "Select * from SerieTabell where Pulje=? And Nr=8";
            homeCommand35.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader homeReader35 = homeCommand35.ExecuteReader();
            homeReader35.Read();
            KampRekke[matchIndex].HomeTeam = homeReader35["Lag"].ToString();
            KampRekke[matchIndex].HomeTeamNumber = int.Parse(homeReader35["Nr"].ToString());
            lastHomeTeam = homeReader35["Lag"].ToString();
            lastHomeTeamNumber = int.Parse(homeReader35["Nr"].ToString());
            OleDbCommand awayCommand35 = oleDbConnection.CreateCommand();
            awayCommand35.CommandText = "Select * from SerieTabell where Pulje=? And Nr=16";
            awayCommand35.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader awayReader35 = awayCommand35.ExecuteReader();
            awayReader35.Read();
            KampRekke[matchIndex].AwayTeam = awayReader35["Lag"].ToString();
            KampRekke[matchIndex].AwayTeamNumber = int.Parse(awayReader35["Nr"].ToString());
            KampRekke[matchIndex].Dag = 3;

            KampRekke[matchIndex].BaneNr = 3;
            KampRekke[matchIndex].BaneNavn = Tredje_Bane;
            matchIndex++;

            // Thirty-sixth match, slot 122: Nr 9 hosts Nr 15 on court 4. This is Nr 15's fifth and
            // final match, and its only away match after slot 87.
            OleDbCommand homeCommand36 = oleDbConnection.CreateCommand();
            homeCommand36.CommandText = "Select * from SerieTabell where Pulje=? And Nr=9";
            homeCommand36.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader homeReader36 = homeCommand36.ExecuteReader();
            homeReader36.Read();
            KampRekke[matchIndex].HomeTeam = homeReader36["Lag"].ToString();
            KampRekke[matchIndex].HomeTeamNumber = int.Parse(homeReader36["Nr"].ToString());
            lastHomeTeam = homeReader36["Lag"].ToString();
            lastHomeTeamNumber = int.Parse(homeReader36["Nr"].ToString());
            OleDbCommand awayCommand36 = oleDbConnection.CreateCommand();
            awayCommand36.CommandText = "Select * from SerieTabell where Pulje=? And Nr=15";
            awayCommand36.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader awayReader36 = awayCommand36.ExecuteReader();
            awayReader36.Read();
            KampRekke[matchIndex].AwayTeam = awayReader36["Lag"].ToString();
            KampRekke[matchIndex].AwayTeamNumber = int.Parse(awayReader36["Nr"].ToString());
            KampRekke[matchIndex].Dag = 3;

            KampRekke[matchIndex].BaneNr = 4;
            KampRekke[matchIndex].BaneNavn = Fjerde_Bane;
            matchIndex++;


            // Thirty-seventh match, slot 123: Nr 16 hosts Nr 2 on court 1. This is Nr 16's second
            // home match, after slot 90.
            OleDbCommand homeCommand37 = oleDbConnection.CreateCommand();
            homeCommand37.CommandText = "Select * from SerieTabell where Pulje=? And Nr=16";
            homeCommand37.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader homeReader37 = homeCommand37.ExecuteReader();
            homeReader37.Read();
            KampRekke[matchIndex].HomeTeam = homeReader37["Lag"].ToString();
            KampRekke[matchIndex].HomeTeamNumber = int.Parse(homeReader37["Nr"].ToString());
            lastHomeTeam = homeReader37["Lag"].ToString();
            lastHomeTeamNumber = int.Parse(homeReader37["Nr"].ToString());
            OleDbCommand awayCommand37 = oleDbConnection.CreateCommand();
            awayCommand37.CommandText = "Select * from SerieTabell where Pulje=? And Nr=2";
            awayCommand37.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader awayReader37 = awayCommand37.ExecuteReader();
            awayReader37.Read();
            KampRekke[matchIndex].AwayTeam = awayReader37["Lag"].ToString();
            KampRekke[matchIndex].AwayTeamNumber = int.Parse(awayReader37["Nr"].ToString());
            KampRekke[matchIndex].Dag = 3;

            KampRekke[matchIndex].BaneNr = 1;
            KampRekke[matchIndex].BaneNavn = Første_Bane;
            matchIndex++;


            // Thirty-eighth match, slot 124: Nr 12 hosts Nr 17 on court 2. If the pool had no Nr
            // 17, the method would already have stopped at slot 120, so this lookup is reached
            // only when that row exists.
            OleDbCommand homeCommand38 = oleDbConnection.CreateCommand();
            homeCommand38.CommandText = "Select * from SerieTabell where Pulje=? And Nr=12";
            homeCommand38.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader homeReader38 = homeCommand38.ExecuteReader();
            homeReader38.Read();
            KampRekke[matchIndex].HomeTeam = homeReader38["Lag"].ToString();
            KampRekke[matchIndex].HomeTeamNumber = int.Parse(homeReader38["Nr"].ToString());
            lastHomeTeam = homeReader38["Lag"].ToString();
            lastHomeTeamNumber = int.Parse(homeReader38["Nr"].ToString());
            OleDbCommand awayCommand38 = oleDbConnection.CreateCommand();
            awayCommand38.CommandText = "Select * from SerieTabell where Pulje=? And Nr=17";
            awayCommand38.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader awayReader38 = awayCommand38.ExecuteReader();
            awayReader38.Read();
            KampRekke[matchIndex].AwayTeam = awayReader38["Lag"].ToString();
            KampRekke[matchIndex].AwayTeamNumber = int.Parse(awayReader38["Nr"].ToString());
            KampRekke[matchIndex].Dag = 3;

            KampRekke[matchIndex].BaneNr = 2;
            KampRekke[matchIndex].BaneNavn = Andre_Bane;
            matchIndex++;


            // Thirty-ninth match, slot 125: Nr 6 hosts Nr 13 on court 3. This is the only match in
            // which Nr 13 is away.
            OleDbCommand homeCommand39 = oleDbConnection.CreateCommand();
            homeCommand39.CommandText = "Select * from SerieTabell where Pulje=? And Nr=6";
            homeCommand39.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader homeReader39 = homeCommand39.ExecuteReader();
            homeReader39.Read();
            KampRekke[matchIndex].HomeTeam = homeReader39["Lag"].ToString();
            KampRekke[matchIndex].HomeTeamNumber = int.Parse(homeReader39["Nr"].ToString());
            lastHomeTeam = homeReader39["Lag"].ToString();
            lastHomeTeamNumber = int.Parse(homeReader39["Nr"].ToString());
            OleDbCommand awayCommand39 = oleDbConnection.CreateCommand();
            awayCommand39.CommandText = "Select * from SerieTabell where Pulje=? And Nr=13";
            awayCommand39.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader awayReader39 = awayCommand39.ExecuteReader();
            awayReader39.Read();
            KampRekke[matchIndex].AwayTeam = awayReader39["Lag"].ToString();
            KampRekke[matchIndex].AwayTeamNumber = int.Parse(awayReader39["Nr"].ToString());
            KampRekke[matchIndex].Dag = 3;

            KampRekke[matchIndex].BaneNr = 3;
            KampRekke[matchIndex].BaneNavn = Tredje_Bane;
            matchIndex++;

            // Fortieth match, slot 126: Nr 3 hosts Nr 5 on court 4, closing the tenth round.
            OleDbCommand homeCommand40 = oleDbConnection.CreateCommand();
            homeCommand40.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
            homeCommand40.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader homeReader40 = homeCommand40.ExecuteReader();
            homeReader40.Read();
            KampRekke[matchIndex].HomeTeam = homeReader40["Lag"].ToString();
            KampRekke[matchIndex].HomeTeamNumber = int.Parse(homeReader40["Nr"].ToString());
            lastHomeTeam = homeReader40["Lag"].ToString();
            lastHomeTeamNumber = int.Parse(homeReader40["Nr"].ToString());
            OleDbCommand awayCommand40 = oleDbConnection.CreateCommand();
            awayCommand40.CommandText = "Select * from SerieTabell where Pulje=? And Nr=5";
            awayCommand40.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader awayReader40 = awayCommand40.ExecuteReader();
            awayReader40.Read();
            KampRekke[matchIndex].AwayTeam = awayReader40["Lag"].ToString();
            KampRekke[matchIndex].AwayTeamNumber = int.Parse(awayReader40["Nr"].ToString());
            KampRekke[matchIndex].Dag = 3;

            KampRekke[matchIndex].BaneNr = 4;
            KampRekke[matchIndex].BaneNavn = Fjerde_Bane;
            matchIndex++;


            // Forty-first match, slot 127: Nr 17 hosts Nr 3 on court 1. Nr 3 goes straight from
            // home in slot 126 to away in slot 127 with no gap.
            OleDbCommand homeCommand41 = oleDbConnection.CreateCommand();
            homeCommand41.CommandText = "Select * from SerieTabell where Pulje=? And Nr=17";
            homeCommand41.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader homeReader41 = homeCommand41.ExecuteReader();
            homeReader41.Read();
            KampRekke[matchIndex].HomeTeam = homeReader41["Lag"].ToString();
            KampRekke[matchIndex].HomeTeamNumber = int.Parse(homeReader41["Nr"].ToString());
            lastHomeTeam = homeReader41["Lag"].ToString();
            lastHomeTeamNumber = int.Parse(homeReader41["Nr"].ToString());
            OleDbCommand awayCommand41 = oleDbConnection.CreateCommand();
            awayCommand41.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
            awayCommand41.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader awayReader41 = awayCommand41.ExecuteReader();
            awayReader41.Read();
            KampRekke[matchIndex].AwayTeam = awayReader41["Lag"].ToString();
            KampRekke[matchIndex].AwayTeamNumber = int.Parse(awayReader41["Nr"].ToString());
            KampRekke[matchIndex].Dag = 3;

            KampRekke[matchIndex].BaneNr = 1;
            KampRekke[matchIndex].BaneNavn = Første_Bane;
            matchIndex++;

            // Forty-second match, slot 128: Nr 4 hosts Nr 19 on court 2. This is the last of Nr
            // 4's six matches and of Nr 19's four.
            OleDbCommand homeCommand42 = oleDbConnection.CreateCommand();
            homeCommand42.CommandText = "Select * from SerieTabell where Pulje=? And Nr=4";
            homeCommand42.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader homeReader42 = homeCommand42.ExecuteReader();
            homeReader42.Read();
            KampRekke[matchIndex].HomeTeam = homeReader42["Lag"].ToString();
            KampRekke[matchIndex].HomeTeamNumber = int.Parse(homeReader42["Nr"].ToString());
            lastHomeTeam = homeReader42["Lag"].ToString();
            lastHomeTeamNumber = int.Parse(homeReader42["Nr"].ToString());
            OleDbCommand awayCommand42 = oleDbConnection.CreateCommand();
            awayCommand42.CommandText = "Select * from SerieTabell where Pulje=? And Nr=19";
            awayCommand42.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader awayReader42 = awayCommand42.ExecuteReader();
            awayReader42.Read();
            KampRekke[matchIndex].AwayTeam = awayReader42["Lag"].ToString();
            KampRekke[matchIndex].AwayTeamNumber = int.Parse(awayReader42["Nr"].ToString());
            KampRekke[matchIndex].Dag = 3;

            KampRekke[matchIndex].BaneNr = 2;
            KampRekke[matchIndex].BaneNavn = Andre_Bane;
            matchIndex++;


            // Forty-third and last match, slot 129: Nr 12 hosts Nr 18. Counting both sides over
            // all 43 slots gives 86 team appearances, one for each of the 86 queries the method
            // runs.
            OleDbCommand homeCommand43 = oleDbConnection.CreateCommand();
            homeCommand43.CommandText = "Select * from SerieTabell where Pulje=? And Nr=12";
            homeCommand43.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader homeReader43 = homeCommand43.ExecuteReader();
            homeReader43.Read();
            KampRekke[matchIndex].HomeTeam = homeReader43["Lag"].ToString();
            KampRekke[matchIndex].HomeTeamNumber = int.Parse(homeReader43["Nr"].ToString());
            lastHomeTeam = homeReader43["Lag"].ToString();
            lastHomeTeamNumber = int.Parse(homeReader43["Nr"].ToString());
            OleDbCommand awayCommand43 = oleDbConnection.CreateCommand();
            awayCommand43.CommandText = "Select * from SerieTabell where Pulje=? And Nr=18";
            awayCommand43.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader awayReader43 = awayCommand43.ExecuteReader();
            awayReader43.Read();
            KampRekke[matchIndex].AwayTeam = awayReader43["Lag"].ToString();
            KampRekke[matchIndex].AwayTeamNumber = int.Parse(awayReader43["Nr"].ToString());
            // Slot 129 gets Dag 3 like the other 42 slots, so Dag alone does not tell apart the
            // slots written by this call.
            KampRekke[matchIndex].Dag = 3;

            // The 43rd match falls on court 3, because (129 - 87) % 4 + 1 = 3. Court 4 gets no
            // match in this final round.
            KampRekke[matchIndex].BaneNr = 3;
            KampRekke[matchIndex].BaneNavn = Tredje_Bane;
            // matchIndex is a local, so its final value of 130 does not reach any caller.
            matchIndex++;

            // Readers and commands are not disposed one by one. Closing the connection ends them
            // all together.
            oleDbConnection.Close();

        }

	}
	
}
