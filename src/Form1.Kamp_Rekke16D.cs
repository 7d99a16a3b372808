/*
 * Builds one fixed round of thirty matches for a single group. It looks up team rows in
 * SerieTabell and writes them into KampRekke slots 61 to 90. Each match is a straight-line block:
 * a query for the home seed, a query for the away seed, then constant day and court values, then
 * an increment of the shared slot index x. The pairings and the court cycle are Nr literals in the
 * code, so the database supplies only the Lag text and echoes each Nr back. The method reads Form1
 * members it never assigns (Connectionstring, Pulje, KampRekke itself and the four court-name
 * fields), and all of them must be set before the call.
 */
using System.Data;
using System.Data.OleDb;
using System.Resources;
using System.IO.Ports;
using System.Windows.Forms;

namespace SolvaNix
{
	/// <summary>Summary description for Form1.</summary>
	public partial class Form1 : Form
	{
		/// <summary>
		/// Fills the thirty match slots 61 to 90 of KampRekke for the current Pulje. Each match
		/// reads two rows from SerieTabell: the home team by its seed number, then the away team.
		/// It writes team names, seed numbers, day and court. Courts cycle 1, 2, 3, 4 in every
		/// group of four matches, so slot 61 is on court 1, slot 62 on court 2, and slot 65 is back
		/// on court 1. KampRekke must hold at least 91 entries, or the last assignment throws
		/// IndexOutOfRangeException.
		/// </summary>
		public void Kamp_Rekke16D()
		{
			// One connection serves all sixty queries. It is opened here and closed only at the
			// end, so an exception anywhere in between skips the Close call.
			OleDbConnection MinConnection = new OleDbConnection(this.Connectionstring);
			// Open throws if the connection cannot be made. At that point no KampRekke slot has
			// been touched, so a failure here leaves all thirty slots exactly as they were before
			// the call. A failure in any later query leaves a mix: the slots before it are already
			// overwritten, and the slots after it are not.
			MinConnection.Open();
			//KampNr
			int x = 61;
			// Both locals are overwritten by every home-team read. After each block they hold the
			// home team of the match just written.
			string tolagnavn="";
			// tolagnr tracks the Nr of the latest home read. For example, it is 4 after slot 61, 5
			// after slot 62 and 3 after slot 63. At the end of the method it holds 4, the home
			// seed of slot 90.
			int tolagnr=0;
			// Only the first home lookup uses MinCommand. Every later lookup builds its own
			// command from the same open connection. Across the thirty slots, every seed from 1 to
			// 16 is queried three or four times. Seeds 2, 4, 6 and 13 appear three times and the
			// rest four times, which gives sixty queries in all.
			OleDbCommand MinCommand = MinConnection.CreateCommand();

			//-----1
			MinCommand.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=4";
			// A new command and reader is created for every lookup. None of them is closed before
			// the next one opens, so every reader stays open until the connection closes.
			OleDbDataReader myReader = MinCommand.ExecuteReader(CommandBehavior.Default);
			// The return value of Read is ignored. If no row matches this Pulje and Nr, the
			// indexer below throws InvalidOperationException, and the slots written so far keep
			// their new values.
			myReader.Read();
			// Lag is taken as the team name with ToString. A DBNull value becomes an empty string
			// here instead of failing.
			KampRekke[x].HomeTeam=myReader["Lag"].ToString();
			// Nr goes through text and int.Parse. A DBNull or non-numeric value throws
			// FormatException. The number written back always equals the Nr asked for in the
			// query.
			KampRekke[x].HomeTeamNumber=int.Parse(myReader["Nr"].ToString());
			// tolagnavn repeats the HomeTeam value just written. The shown code reads it back in
			// only one place: the start of the slot-70 block, where it fills HomeTeam before the
			// Nr=3 read replaces it.
			tolagnavn=myReader["Lag"].ToString();
			tolagnr=int.Parse(myReader["Nr"].ToString());

			// Away-team lookup for the same match. It uses its own command and reader because the
			// home-team reader above is still open.
			OleDbCommand MinCommand1 = MinConnection.CreateCommand();
			// Each query string joins Pulje's ToString output with a literal Nr, so the pairing in
			// every slot is fixed by the code. Slot 61 is always seed 4 at home against seed 1
			// away, whatever Pulje holds. If the Pulje in use has no row for one of the sixteen
			// seeds, the method stops at the first block that asks for it.
			MinCommand1.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=1";
			// CommandBehavior.Default adds no options such as SingleRow or CloseConnection. The
			// reader therefore takes the whole matching row set and leaves the connection open for
			// the queries that follow.
			OleDbDataReader myReader1 = MinCommand1.ExecuteReader(CommandBehavior.Default);
			myReader1.Read();
			// If the away lookup finds no row, the indexer throws before this assignment. The slot
			// then keeps the new home team and home number, but its AwayTeam, day and court keep
			// whatever they held before the call.
			KampRekke[x].AwayTeam=myReader1["Lag"].ToString();
			// The away number is parsed the same way as the home number, so slot 61 ends with
			// HomeTeamNumber 4 and AwayTeamNumber 1.
			KampRekke[x].AwayTeamNumber=int.Parse(myReader1["Nr"].ToString());
			// Every match in this round is set to day 3, and the value is the same for all thirty
			// slots.
			KampRekke[x].Dag=3;
			// BaneNr and BaneNavn are set as a pair. Första_Bane to Fjerde_Bane must stay in step
			// with court numbers 1 to 4, or the number and the name on a match will disagree.
			KampRekke[x].BaneNr=1;
			// The court for any slot equals (x − 61) mod 4 + 1. Slot 61 gives 0 mod 4 + 1 = 1, and
			// slot 65 gives 4 mod 4 + 1 = 1 again. Court 1 therefore falls on slots 61, 65, 69,
			// 73, 77, 81, 85 and 89.
			KampRekke[x].BaneNavn=Første_Bane;

			// Moves to the next slot. Each block writes to KampRekke[x] only before this
			// increment, so adding or removing a block shifts every later match by one slot.
			x++;
			//-----2
			OleDbCommand MinCommand2 = MinConnection.CreateCommand();
			// Slot 62 pairs seed 5 at home with seed 16 away on court 2. Both teams appear in
			// several later slots, so one team's row is fetched more than once in a single call.
			MinCommand2.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=5";
			OleDbDataReader myReader2 = MinCommand2.ExecuteReader(CommandBehavior.Default);
			myReader2.Read();
			KampRekke[x].HomeTeam=myReader2["Lag"].ToString();
			KampRekke[x].HomeTeamNumber=int.Parse(myReader2["Nr"].ToString());
			tolagnavn=myReader2["Lag"].ToString();
			tolagnr=int.Parse(myReader2["Nr"].ToString());

			OleDbCommand MinCommand3 = MinConnection.CreateCommand();
			MinCommand3.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=16";
			OleDbDataReader myReader3 = MinCommand3.ExecuteReader(CommandBehavior.Default);
			myReader3.Read();
			KampRekke[x].AwayTeam=myReader3["Lag"].ToString();
			KampRekke[x].AwayTeamNumber=int.Parse(myReader3["Nr"].ToString());
			KampRekke[x].Dag=3;
			KampRekke[x].BaneNr=2;
			// Court 2 falls on slots 62, 66, 70, 74, 78, 82, 86 and 90, so slot 90 is both the
			// last court-2 match and the last slot this method writes.
			KampRekke[x].BaneNavn=Andre_Bane;

			x++;
			//-----3
			OleDbCommand MinCommand4 = MinConnection.CreateCommand();
			// Slot 63 is seed 3 against seed 11. Seed 3 is home in slots 63, 67 and 70 and away in
			// slot 74, so its Lag is read four times, each with a separate query.
			MinCommand4.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=3";
			OleDbDataReader myReader4 = MinCommand4.ExecuteReader(CommandBehavior.Default);
			myReader4.Read();
			KampRekke[x].HomeTeam=myReader4["Lag"].ToString();
			KampRekke[x].HomeTeamNumber=int.Parse(myReader4["Nr"].ToString());
			tolagnavn=myReader4["Lag"].ToString();
			tolagnr=int.Parse(myReader4["Nr"].ToString());

			OleDbCommand MinCommand5 = MinConnection.CreateCommand();
			MinCommand5.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=11";
			OleDbDataReader myReader5 = MinCommand5.ExecuteReader(CommandBehavior.Default);
			myReader5.Read();
			KampRekke[x].AwayTeam=myReader5["Lag"].ToString();
			KampRekke[x].AwayTeamNumber=int.Parse(myReader5["Nr"].ToString());
			KampRekke[x].Dag=3;
			KampRekke[x].BaneNr=3;
			// Court 3 falls on slots 63, 67, 71, 75, 79, 83 and 87. No slot after 88 uses court 3
			// or court 4.
			KampRekke[x].BaneNavn=Tredje_Bane;

			x++;
			//-----4
			OleDbCommand MinCommand6 = MinConnection.CreateCommand();
			// Slot 64 is the first court-4 match, seed 15 against seed 7. Seed 7 is away in every
			// slot it appears in: 64, 69, 80 and 88.
			MinCommand6.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=15";
			OleDbDataReader myReader6 = MinCommand6.ExecuteReader(CommandBehavior.Default);
			myReader6.Read();
			KampRekke[x].HomeTeam=myReader6["Lag"].ToString();
			KampRekke[x].HomeTeamNumber=int.Parse(myReader6["Nr"].ToString());
			tolagnavn=myReader6["Lag"].ToString();
			tolagnr=int.Parse(myReader6["Nr"].ToString());

			OleDbCommand MinCommand7 = MinConnection.CreateCommand();
			MinCommand7.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=7";
			OleDbDataReader myReader7 = MinCommand7.ExecuteReader(CommandBehavior.Default);
			myReader7.Read();
			KampRekke[x].AwayTeam=myReader7["Lag"].ToString();
			KampRekke[x].AwayTeamNumber=int.Parse(myReader7["Nr"].ToString());
			KampRekke[x].Dag=3;
			KampRekke[x].BaneNr=4;
			// Court 4 ends each group of four, at slots 64, 68, 72, 76, 80, 84 and 88. Slot 88
			// closes the last full group.
			KampRekke[x].BaneNavn=Fjerde_Bane;

			// The second group of four matches starts again on court 1. The four-court cycle
			// repeats through all thirty matches. Thirty is not a multiple of four, so the last
			// group, slots 89 and 90, uses only courts 1 and 2.
			x++;
			//-----1
			OleDbCommand MinCommand8 = MinConnection.CreateCommand();
			// Slot 65 puts seed 11 at home, while in slot 63 it was away. Home and away depend
			// only on which query fills which field, not on anything stored in SerieTabell.
			MinCommand8.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=11";
			OleDbDataReader myReader8 = MinCommand8.ExecuteReader(CommandBehavior.Default);
			myReader8.Read();
			KampRekke[x].HomeTeam=myReader8["Lag"].ToString();
			KampRekke[x].HomeTeamNumber=int.Parse(myReader8["Nr"].ToString());
			tolagnavn=myReader8["Lag"].ToString();
			tolagnr=int.Parse(myReader8["Nr"].ToString());

			OleDbCommand MinCommand9 = MinConnection.CreateCommand();
			// Seed 14 is away here in slot 65 and home in slots 69, 82 and 85.
			MinCommand9.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=14";
			OleDbDataReader myReader9 = MinCommand9.ExecuteReader(CommandBehavior.Default);
			myReader9.Read();
			KampRekke[x].AwayTeam=myReader9["Lag"].ToString();
			KampRekke[x].AwayTeamNumber=int.Parse(myReader9["Nr"].ToString());
			KampRekke[x].Dag=3;
			KampRekke[x].BaneNr=1;
			KampRekke[x].BaneNavn=Første_Bane;

			x++;
			//-----2
			OleDbCommand MinCommand10 = MinConnection.CreateCommand();
			// Slot 66 is seed 13 at home against seed 16 on court 2, the second match of the
			// second group.
			MinCommand10.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=13";
			OleDbDataReader myReader10 = MinCommand10.ExecuteReader(CommandBehavior.Default);
			myReader10.Read();
			KampRekke[x].HomeTeam=myReader10["Lag"].ToString();
			KampRekke[x].HomeTeamNumber=int.Parse(myReader10["Nr"].ToString());
			tolagnavn=myReader10["Lag"].ToString();
			tolagnr=int.Parse(myReader10["Nr"].ToString());

			OleDbCommand MinCommand11 = MinConnection.CreateCommand();
			// Seed 16 appears in slots 62, 66, 71 and 81, and only in slot 71 is it at home.
			MinCommand11.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=16";
			OleDbDataReader myReader11 = MinCommand11.ExecuteReader(CommandBehavior.Default);
			myReader11.Read();
			KampRekke[x].AwayTeam=myReader11["Lag"].ToString();
			KampRekke[x].AwayTeamNumber=int.Parse(myReader11["Nr"].ToString());
			KampRekke[x].Dag=3;
			KampRekke[x].BaneNr=2;
			KampRekke[x].BaneNavn=Andre_Bane;

			x++;
			//-----3
			OleDbCommand MinCommand12 = MinConnection.CreateCommand();
			// Slot 67 is seed 3 against seed 9 on court 3. For seed 3 this is the second of its
			// three home slots.
			MinCommand12.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=3";
			OleDbDataReader myReader12 = MinCommand12.ExecuteReader(CommandBehavior.Default);
			myReader12.Read();
			KampRekke[x].HomeTeam=myReader12["Lag"].ToString();
			KampRekke[x].HomeTeamNumber=int.Parse(myReader12["Nr"].ToString());
			tolagnavn=myReader12["Lag"].ToString();
			tolagnr=int.Parse(myReader12["Nr"].ToString());

			OleDbCommand MinCommand13 = MinConnection.CreateCommand();
			MinCommand13.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=9";
			OleDbDataReader myReader13 = MinCommand13.ExecuteReader(CommandBehavior.Default);
			myReader13.Read();
			KampRekke[x].AwayTeam=myReader13["Lag"].ToString();
			KampRekke[x].AwayTeamNumber=int.Parse(myReader13["Nr"].ToString());
			KampRekke[x].Dag=3;
			KampRekke[x].BaneNr=3;
			KampRekke[x].BaneNavn=Tredje_Bane;

			x++;
			//-----4
			OleDbCommand MinCommand14 = MinConnection.CreateCommand();
			// Slot 68 pairs seed 5 with seed 15. Both were already placed in the first group, in
			// slots 62 and 64.
			MinCommand14.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=5";
			OleDbDataReader myReader14 = MinCommand14.ExecuteReader(CommandBehavior.Default);
			myReader14.Read();
			KampRekke[x].HomeTeam=myReader14["Lag"].ToString();
			KampRekke[x].HomeTeamNumber=int.Parse(myReader14["Nr"].ToString());
			tolagnavn=myReader14["Lag"].ToString();
			tolagnr=int.Parse(myReader14["Nr"].ToString());

			OleDbCommand MinCommand15 = MinConnection.CreateCommand();
			MinCommand15.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=15";
			OleDbDataReader myReader15 = MinCommand15.ExecuteReader(CommandBehavior.Default);
			myReader15.Read();
			KampRekke[x].AwayTeam=myReader15["Lag"].ToString();
			KampRekke[x].AwayTeamNumber=int.Parse(myReader15["Nr"].ToString());
			KampRekke[x].Dag=3;
			KampRekke[x].BaneNr=4;
			KampRekke[x].BaneNavn=Fjerde_Bane;

			x++;
			//-----1
			OleDbCommand MinCommand16 = MinConnection.CreateCommand();
			// Slot 69 is seed 14 against seed 7. This home read is the one whose Lag is still in
			// tolagnavn when the slot-70 block begins.
			MinCommand16.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=14";
			OleDbDataReader myReader16 = MinCommand16.ExecuteReader(CommandBehavior.Default);
			myReader16.Read();
			KampRekke[x].HomeTeam=myReader16["Lag"].ToString();
			KampRekke[x].HomeTeamNumber=int.Parse(myReader16["Nr"].ToString());
			tolagnavn=myReader16["Lag"].ToString();
			tolagnr=int.Parse(myReader16["Nr"].ToString());

			OleDbCommand MinCommand17 = MinConnection.CreateCommand();
			MinCommand17.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=7";
			OleDbDataReader myReader17 = MinCommand17.ExecuteReader(CommandBehavior.Default);
			myReader17.Read();
			KampRekke[x].AwayTeam=myReader17["Lag"].ToString();
			KampRekke[x].AwayTeamNumber=int.Parse(myReader17["Nr"].ToString());
			KampRekke[x].Dag=3;
			KampRekke[x].BaneNr=1;
			KampRekke[x].BaneNavn=Første_Bane;

			x++;
			// This writes the previous match's home team into the new slot. The read just below
			// then replaces HomeTeam in the same slot.
			KampRekke[x].HomeTeam=tolagnavn;

			//-----2
			OleDbCommand MinCommand18 = MinConnection.CreateCommand();
			// Slot 70 is seed 3 against seed 6 on court 2. This is seed 6's first appearance, and
			// it is away.
			MinCommand18.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=3";
			OleDbDataReader myReader18 = MinCommand18.ExecuteReader(CommandBehavior.Default);
			myReader18.Read();
			KampRekke[x].HomeTeam=myReader18["Lag"].ToString();
			KampRekke[x].HomeTeamNumber=int.Parse(myReader18["Nr"].ToString());
			tolagnavn=myReader18["Lag"].ToString();
			tolagnr=int.Parse(myReader18["Nr"].ToString());

			OleDbCommand MinCommand19 = MinConnection.CreateCommand();
			MinCommand19.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=6";
			OleDbDataReader myReader19 = MinCommand19.ExecuteReader(CommandBehavior.Default);
			myReader19.Read();
			KampRekke[x].AwayTeam=myReader19["Lag"].ToString();
			KampRekke[x].AwayTeamNumber=int.Parse(myReader19["Nr"].ToString());
			KampRekke[x].Dag=3;
			KampRekke[x].BaneNr=2;
			KampRekke[x].BaneNavn=Andre_Bane;

			x++;
			//-----3
			OleDbCommand MinCommand20 = MinConnection.CreateCommand();
			// Slot 71 is the only match where seed 16 is at home. Its opponent, seed 9, is away
			// here as it was in slot 67.
			MinCommand20.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=16";
			OleDbDataReader myReader20 = MinCommand20.ExecuteReader(CommandBehavior.Default);
			myReader20.Read();
			KampRekke[x].HomeTeam=myReader20["Lag"].ToString();
			KampRekke[x].HomeTeamNumber=int.Parse(myReader20["Nr"].ToString());
			tolagnavn=myReader20["Lag"].ToString();
			tolagnr=int.Parse(myReader20["Nr"].ToString());

			OleDbCommand MinCommand21 = MinConnection.CreateCommand();
			MinCommand21.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=9";
			OleDbDataReader myReader21 = MinCommand21.ExecuteReader(CommandBehavior.Default);
			myReader21.Read();
			KampRekke[x].AwayTeam=myReader21["Lag"].ToString();
			KampRekke[x].AwayTeamNumber=int.Parse(myReader21["Nr"].ToString());
			KampRekke[x].Dag=3;
			KampRekke[x].BaneNr=3;
			KampRekke[x].BaneNavn=Tredje_Bane;

			x++;
			//-----4
			OleDbCommand MinCommand22 = MinConnection.CreateCommand();
			// Slot 72 is seed 1 at home against seed 8 on court 4. It is seed 1's only home slot;
			// seed 1 is away in slots 61, 77 and 85.
			MinCommand22.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=1";
			OleDbDataReader myReader22 = MinCommand22.ExecuteReader(CommandBehavior.Default);
			myReader22.Read();
			KampRekke[x].HomeTeam=myReader22["Lag"].ToString();
			KampRekke[x].HomeTeamNumber=int.Parse(myReader22["Nr"].ToString());
			tolagnavn=myReader22["Lag"].ToString();
			tolagnr=int.Parse(myReader22["Nr"].ToString());

			OleDbCommand MinCommand23 = MinConnection.CreateCommand();
			MinCommand23.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=8";
			OleDbDataReader myReader23 = MinCommand23.ExecuteReader(CommandBehavior.Default);
			myReader23.Read();
			KampRekke[x].AwayTeam=myReader23["Lag"].ToString();
			KampRekke[x].AwayTeamNumber=int.Parse(myReader23["Nr"].ToString());
			KampRekke[x].Dag=3;
			KampRekke[x].BaneNr=4;
			KampRekke[x].BaneNavn=Fjerde_Bane;

			x++;
			//-----1
			OleDbCommand MinCommand24 = MinConnection.CreateCommand();
			// Slot 73 puts seed 8 at home on court 1, right after it was away on court 4 in slot
			// 72. The same team is listed in two consecutive slots.
			MinCommand24.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=8";
			OleDbDataReader myReader24 = MinCommand24.ExecuteReader(CommandBehavior.Default);
			myReader24.Read();
			KampRekke[x].HomeTeam=myReader24["Lag"].ToString();
			KampRekke[x].HomeTeamNumber=int.Parse(myReader24["Nr"].ToString());
			tolagnavn=myReader24["Lag"].ToString();
			tolagnr=int.Parse(myReader24["Nr"].ToString());

			OleDbCommand MinCommand25 = MinConnection.CreateCommand();
			MinCommand25.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=11";
			OleDbDataReader myReader25 = MinCommand25.ExecuteReader(CommandBehavior.Default);
			myReader25.Read();
			KampRekke[x].AwayTeam=myReader25["Lag"].ToString();
			KampRekke[x].AwayTeamNumber=int.Parse(myReader25["Nr"].ToString());
			KampRekke[x].Dag=3;
			KampRekke[x].BaneNr=1;
			KampRekke[x].BaneNavn=Første_Bane;

			x++;
			//-----2
			OleDbCommand MinCommand26 = MinConnection.CreateCommand();
			// Slot 74 is seed 13 against seed 3, the only slot where seed 3 is the away team.
			MinCommand26.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=13";
			OleDbDataReader myReader26 = MinCommand26.ExecuteReader(CommandBehavior.Default);
			myReader26.Read();
			KampRekke[x].HomeTeam=myReader26["Lag"].ToString();
			KampRekke[x].HomeTeamNumber=int.Parse(myReader26["Nr"].ToString());
			tolagnavn=myReader26["Lag"].ToString();
			tolagnr=int.Parse(myReader26["Nr"].ToString());

			OleDbCommand MinCommand27 = MinConnection.CreateCommand();
			MinCommand27.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=3";
			OleDbDataReader myReader27 = MinCommand27.ExecuteReader(CommandBehavior.Default);
			myReader27.Read();
			KampRekke[x].AwayTeam=myReader27["Lag"].ToString();
			KampRekke[x].AwayTeamNumber=int.Parse(myReader27["Nr"].ToString());
			KampRekke[x].Dag=3;
			KampRekke[x].BaneNr=2;
			KampRekke[x].BaneNavn=Andre_Bane;

			x++;
			//-----3
			OleDbCommand MinCommand28 = MinConnection.CreateCommand();
			// Slot 75 is seed 15 against seed 6 on court 3. Seed 15 is home in slots 64, 75 and 83
			// and away only in slot 68.
			MinCommand28.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=15";
			OleDbDataReader myReader28 = MinCommand28.ExecuteReader(CommandBehavior.Default);
			myReader28.Read();
			KampRekke[x].HomeTeam=myReader28["Lag"].ToString();
			KampRekke[x].HomeTeamNumber=int.Parse(myReader28["Nr"].ToString());
			tolagnavn=myReader28["Lag"].ToString();
			tolagnr=int.Parse(myReader28["Nr"].ToString());

			OleDbCommand MinCommand29 = MinConnection.CreateCommand();
			MinCommand29.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=6";
			OleDbDataReader myReader29 = MinCommand29.ExecuteReader(CommandBehavior.Default);
			myReader29.Read();
			KampRekke[x].AwayTeam=myReader29["Lag"].ToString();
			KampRekke[x].AwayTeamNumber=int.Parse(myReader29["Nr"].ToString());
			KampRekke[x].Dag=3;
			KampRekke[x].BaneNr=3;
			KampRekke[x].BaneNavn=Tredje_Bane;

			x++;
			//-----4
			OleDbCommand MinCommand30 = MinConnection.CreateCommand();
			// Slot 76 is seed 12 against seed 10 on court 4. Seed 12 is home again in slot 77, so
			// it is listed in two consecutive slots on courts 4 and 1.
			MinCommand30.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=12";
			OleDbDataReader myReader30 = MinCommand30.ExecuteReader(CommandBehavior.Default);
			myReader30.Read();
			KampRekke[x].HomeTeam=myReader30["Lag"].ToString();
			KampRekke[x].HomeTeamNumber=int.Parse(myReader30["Nr"].ToString());
			tolagnavn=myReader30["Lag"].ToString();
			tolagnr=int.Parse(myReader30["Nr"].ToString());

			OleDbCommand MinCommand31 = MinConnection.CreateCommand();
			MinCommand31.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=10";
			OleDbDataReader myReader31 = MinCommand31.ExecuteReader(CommandBehavior.Default);
			myReader31.Read();
			KampRekke[x].AwayTeam=myReader31["Lag"].ToString();
			KampRekke[x].AwayTeamNumber=int.Parse(myReader31["Nr"].ToString());
			KampRekke[x].Dag=3;
			KampRekke[x].BaneNr=4;
			KampRekke[x].BaneNavn=Fjerde_Bane;

			x++;
			//-----1
			OleDbCommand MinCommand32 = MinConnection.CreateCommand();
			// Slot 77 is seed 12 against seed 1 on court 1. Seed 12 appears in slots 76, 77, 81
			// and 90, and only in slot 90 is it away.
			MinCommand32.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=12";
			OleDbDataReader myReader32 = MinCommand32.ExecuteReader(CommandBehavior.Default);
			myReader32.Read();
			KampRekke[x].HomeTeam=myReader32["Lag"].ToString();
			KampRekke[x].HomeTeamNumber=int.Parse(myReader32["Nr"].ToString());
			tolagnavn=myReader32["Lag"].ToString();
			tolagnr=int.Parse(myReader32["Nr"].ToString());

			OleDbCommand MinCommand33 = MinConnection.CreateCommand();
			MinCommand33.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=1";
			OleDbDataReader myReader33 = MinCommand33.ExecuteReader(CommandBehavior.Default);
			myReader33.Read();
			KampRekke[x].AwayTeam=myReader33["Lag"].ToString();
			KampRekke[x].AwayTeamNumber=int.Parse(myReader33["Nr"].ToString());
			KampRekke[x].Dag=3;
			KampRekke[x].BaneNr=1;
			KampRekke[x].BaneNavn=Første_Bane;

			x++;
			//-----2
			OleDbCommand MinCommand34 = MinConnection.CreateCommand();
			// Slot 78 is seed 6 at home against seed 10, the only slot where seed 6 is at home.
			MinCommand34.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=6";
			OleDbDataReader myReader34 = MinCommand34.ExecuteReader(CommandBehavior.Default);
			myReader34.Read();
			KampRekke[x].HomeTeam=myReader34["Lag"].ToString();
			KampRekke[x].HomeTeamNumber=int.Parse(myReader34["Nr"].ToString());
			tolagnavn=myReader34["Lag"].ToString();
			tolagnr=int.Parse(myReader34["Nr"].ToString());

			OleDbCommand MinCommand35 = MinConnection.CreateCommand();
			MinCommand35.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=10";
			OleDbDataReader myReader35 = MinCommand35.ExecuteReader(CommandBehavior.Default);
			myReader35.Read();
			KampRekke[x].AwayTeam=myReader35["Lag"].ToString();
			KampRekke[x].AwayTeamNumber=int.Parse(myReader35["Nr"].ToString());
			KampRekke[x].Dag=3;
			KampRekke[x].BaneNr=2;
			KampRekke[x].BaneNavn=Andre_Bane;

			x++;
			//-----3
			OleDbCommand MinCommand36 = MinConnection.CreateCommand();
			// Slot 79 is seed 5 against seed 9 on court 3. Seed 9 has been away in all three of
			// its slots so far (67, 71 and 79).
			MinCommand36.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=5";
			OleDbDataReader myReader36 = MinCommand36.ExecuteReader(CommandBehavior.Default);
			myReader36.Read();
			KampRekke[x].HomeTeam=myReader36["Lag"].ToString();
			KampRekke[x].HomeTeamNumber=int.Parse(myReader36["Nr"].ToString());
			tolagnavn=myReader36["Lag"].ToString();
			tolagnr=int.Parse(myReader36["Nr"].ToString());

			OleDbCommand MinCommand37 = MinConnection.CreateCommand();
			MinCommand37.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=9";
			OleDbDataReader myReader37 = MinCommand37.ExecuteReader(CommandBehavior.Default);
			myReader37.Read();
			KampRekke[x].AwayTeam=myReader37["Lag"].ToString();
			KampRekke[x].AwayTeamNumber=int.Parse(myReader37["Nr"].ToString());
			KampRekke[x].Dag=3;
			KampRekke[x].BaneNr=3;
			KampRekke[x].BaneNavn=Tredje_Bane;

			x++;
			//-----4
			OleDbCommand MinCommand38 = MinConnection.CreateCommand();
			// Slot 80 is seed 2 against seed 7 on court 4. This is the first appearance of seed 2,
			// which then plays again in slots 82 and 89.
			MinCommand38.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=2";
			OleDbDataReader myReader38 = MinCommand38.ExecuteReader(CommandBehavior.Default);
			myReader38.Read();
			KampRekke[x].HomeTeam=myReader38["Lag"].ToString();
			KampRekke[x].HomeTeamNumber=int.Parse(myReader38["Nr"].ToString());
			tolagnavn=myReader38["Lag"].ToString();
			tolagnr=int.Parse(myReader38["Nr"].ToString());

			OleDbCommand MinCommand39 = MinConnection.CreateCommand();
			MinCommand39.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=7";
			OleDbDataReader myReader39 = MinCommand39.ExecuteReader(CommandBehavior.Default);
			myReader39.Read();
			KampRekke[x].AwayTeam=myReader39["Lag"].ToString();
			KampRekke[x].AwayTeamNumber=int.Parse(myReader39["Nr"].ToString());
			KampRekke[x].Dag=3;
			KampRekke[x].BaneNr=4;
			KampRekke[x].BaneNavn=Fjerde_Bane;

			x++;
			//-----1
			OleDbCommand MinCommand40 = MinConnection.CreateCommand();
			// Slot 81 is seed 12 against seed 16 on court 1, seed 16's last match of the round.
			MinCommand40.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=12";
			OleDbDataReader myReader40 = MinCommand40.ExecuteReader(CommandBehavior.Default);
			myReader40.Read();
			KampRekke[x].HomeTeam=myReader40["Lag"].ToString();
			KampRekke[x].HomeTeamNumber=int.Parse(myReader40["Nr"].ToString());
			tolagnavn=myReader40["Lag"].ToString();
			tolagnr=int.Parse(myReader40["Nr"].ToString());

			OleDbCommand MinCommand41 = MinConnection.CreateCommand();
			MinCommand41.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=16";
			OleDbDataReader myReader41 = MinCommand41.ExecuteReader(CommandBehavior.Default);
			myReader41.Read();
			KampRekke[x].AwayTeam=myReader41["Lag"].ToString();
			KampRekke[x].AwayTeamNumber=int.Parse(myReader41["Nr"].ToString());
			KampRekke[x].Dag=3;
			KampRekke[x].BaneNr=1;
			KampRekke[x].BaneNavn=Første_Bane;

			x++;
			//-----2
			OleDbCommand MinCommand42 = MinConnection.CreateCommand();
			// Slot 82 is seed 14 at home against seed 2, the only slot where seed 2 is away.
			MinCommand42.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=14";
			OleDbDataReader myReader42 = MinCommand42.ExecuteReader(CommandBehavior.Default);
			myReader42.Read();
			KampRekke[x].HomeTeam=myReader42["Lag"].ToString();
			KampRekke[x].HomeTeamNumber=int.Parse(myReader42["Nr"].ToString());
			tolagnavn=myReader42["Lag"].ToString();
			tolagnr=int.Parse(myReader42["Nr"].ToString());

			OleDbCommand MinCommand43 = MinConnection.CreateCommand();
			MinCommand43.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=2";
			OleDbDataReader myReader43 = MinCommand43.ExecuteReader(CommandBehavior.Default);
			myReader43.Read();
			KampRekke[x].AwayTeam=myReader43["Lag"].ToString();
			KampRekke[x].AwayTeamNumber=int.Parse(myReader43["Nr"].ToString());
			KampRekke[x].Dag=3;
			KampRekke[x].BaneNr=2;
			KampRekke[x].BaneNavn=Andre_Bane;

			x++;
			//-----3
			OleDbCommand MinCommand44 = MinConnection.CreateCommand();
			// Slot 83 is seed 15 against seed 4 on court 3, the only slot where seed 4 is away.
			MinCommand44.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=15";
			OleDbDataReader myReader44 = MinCommand44.ExecuteReader(CommandBehavior.Default);
			myReader44.Read();
			KampRekke[x].HomeTeam=myReader44["Lag"].ToString();
			KampRekke[x].HomeTeamNumber=int.Parse(myReader44["Nr"].ToString());
			tolagnavn=myReader44["Lag"].ToString();
			tolagnr=int.Parse(myReader44["Nr"].ToString());

			OleDbCommand MinCommand45 = MinConnection.CreateCommand();
			MinCommand45.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=4";
			OleDbDataReader myReader45 = MinCommand45.ExecuteReader(CommandBehavior.Default);
			myReader45.Read();
			KampRekke[x].AwayTeam=myReader45["Lag"].ToString();
			KampRekke[x].AwayTeamNumber=int.Parse(myReader45["Nr"].ToString());
			KampRekke[x].Dag=3;
			KampRekke[x].BaneNr=3;
			KampRekke[x].BaneNavn=Tredje_Bane;

			x++;
			//-----4
			OleDbCommand MinCommand46 = MinConnection.CreateCommand();
			// Slot 84 is seed 5 against seed 10 on court 4. Seed 5 is home in every slot it plays:
			// 62, 68, 79 and 84.
			MinCommand46.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=5";
			OleDbDataReader myReader46 = MinCommand46.ExecuteReader(CommandBehavior.Default);
			myReader46.Read();
			KampRekke[x].HomeTeam=myReader46["Lag"].ToString();
			KampRekke[x].HomeTeamNumber=int.Parse(myReader46["Nr"].ToString());
			tolagnavn=myReader46["Lag"].ToString();
			tolagnr=int.Parse(myReader46["Nr"].ToString());

			OleDbCommand MinCommand47 = MinConnection.CreateCommand();
			MinCommand47.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=10";
			OleDbDataReader myReader47 = MinCommand47.ExecuteReader(CommandBehavior.Default);
			myReader47.Read();
			KampRekke[x].AwayTeam=myReader47["Lag"].ToString();
			KampRekke[x].AwayTeamNumber=int.Parse(myReader47["Nr"].ToString());
			KampRekke[x].Dag=3;
			KampRekke[x].BaneNr=4;
			KampRekke[x].BaneNavn=Fjerde_Bane;

			x++;
			//-----1
			OleDbCommand MinCommand48 = MinConnection.CreateCommand();
			// Slot 85 is seed 14 against seed 1 on court 1, the last appearance of both seeds in
			// this round.
			MinCommand48.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=14";
			OleDbDataReader myReader48 = MinCommand48.ExecuteReader(CommandBehavior.Default);
			myReader48.Read();
			KampRekke[x].HomeTeam=myReader48["Lag"].ToString();
			KampRekke[x].HomeTeamNumber=int.Parse(myReader48["Nr"].ToString());
			tolagnavn=myReader48["Lag"].ToString();
			tolagnr=int.Parse(myReader48["Nr"].ToString());

			OleDbCommand MinCommand49 = MinConnection.CreateCommand();
			MinCommand49.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=1";
			OleDbDataReader myReader49 = MinCommand49.ExecuteReader(CommandBehavior.Default);
			myReader49.Read();
			KampRekke[x].AwayTeam=myReader49["Lag"].ToString();
			KampRekke[x].AwayTeamNumber=int.Parse(myReader49["Nr"].ToString());
			KampRekke[x].Dag=3;
			KampRekke[x].BaneNr=1;
			KampRekke[x].BaneNavn=Første_Bane;

			x++;
			//-----2
			OleDbCommand MinCommand50 = MinConnection.CreateCommand();
			// Slot 86 is seed 9 at home against seed 11. It is seed 9's only home slot, and seed
			// 11 is away here as in slots 63 and 73.
			MinCommand50.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=9";
			OleDbDataReader myReader50 = MinCommand50.ExecuteReader(CommandBehavior.Default);
			myReader50.Read();
			KampRekke[x].HomeTeam=myReader50["Lag"].ToString();
			KampRekke[x].HomeTeamNumber=int.Parse(myReader50["Nr"].ToString());
			tolagnavn=myReader50["Lag"].ToString();
			tolagnr=int.Parse(myReader50["Nr"].ToString());

			OleDbCommand MinCommand51 = MinConnection.CreateCommand();
			MinCommand51.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=11";
			OleDbDataReader myReader51 = MinCommand51.ExecuteReader(CommandBehavior.Default);
			myReader51.Read();
			KampRekke[x].AwayTeam=myReader51["Lag"].ToString();
			KampRekke[x].AwayTeamNumber=int.Parse(myReader51["Nr"].ToString());
			KampRekke[x].Dag=3;
			KampRekke[x].BaneNr=2;
			KampRekke[x].BaneNavn=Andre_Bane;

			x++;
			//-----3
			OleDbCommand MinCommand64 = MinConnection.CreateCommand();
			// Slot 87 is seed 8 against seed 13 on court 3. It is the only slot where seed 13 is
			// away, and the last court-3 match.
			MinCommand64.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=8";
			OleDbDataReader myReader64 = MinCommand64.ExecuteReader(CommandBehavior.Default);
			myReader64.Read();
			KampRekke[x].HomeTeam=myReader64["Lag"].ToString();
			KampRekke[x].HomeTeamNumber=int.Parse(myReader64["Nr"].ToString());
			tolagnavn=myReader64["Lag"].ToString();
			tolagnr=int.Parse(myReader64["Nr"].ToString());

			OleDbCommand MinCommand65 = MinConnection.CreateCommand();
			MinCommand65.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=13";
			OleDbDataReader myReader65 = MinCommand65.ExecuteReader(CommandBehavior.Default);
			myReader65.Read();
			KampRekke[x].AwayTeam=myReader65["Lag"].ToString();
			KampRekke[x].AwayTeamNumber=int.Parse(myReader65["Nr"].ToString());
			KampRekke[x].Dag=3;
			KampRekke[x].BaneNr=3;
			KampRekke[x].BaneNavn=Tredje_Bane;

			x++;
			//-----4
			OleDbCommand MinCommand66 = MinConnection.CreateCommand();
			// Slot 88 is seed 10 at home against seed 7 on court 4. Seed 10 was away in slots 76,
			// 78 and 84.
			MinCommand66.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=10";
			OleDbDataReader myReader66 = MinCommand66.ExecuteReader(CommandBehavior.Default);
			myReader66.Read();
			KampRekke[x].HomeTeam=myReader66["Lag"].ToString();
			KampRekke[x].HomeTeamNumber=int.Parse(myReader66["Nr"].ToString());
			tolagnavn=myReader66["Lag"].ToString();
			tolagnr=int.Parse(myReader66["Nr"].ToString());

			OleDbCommand MinCommand67 = MinConnection.CreateCommand();
			MinCommand67.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=7";
			OleDbDataReader myReader67 = MinCommand67.ExecuteReader(CommandBehavior.Default);
			myReader67.Read();
			KampRekke[x].AwayTeam=myReader67["Lag"].ToString();
			KampRekke[x].AwayTeamNumber=int.Parse(myReader67["Nr"].ToString());
			KampRekke[x].Dag=3;
			KampRekke[x].BaneNr=4;
			KampRekke[x].BaneNavn=Fjerde_Bane;

			x++;

			//-----1
			OleDbCommand MinCommand68 = MinConnection.CreateCommand();
			// Slot 89 gets court 1 because 89 − 61 = 28, and 28 mod 4 = 0. Seed 2 is home and seed
			// 8 is away.
			MinCommand68.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=2";
			OleDbDataReader myReader68 = MinCommand68.ExecuteReader(CommandBehavior.Default);
			myReader68.Read();
			KampRekke[x].HomeTeam=myReader68["Lag"].ToString();
			KampRekke[x].HomeTeamNumber=int.Parse(myReader68["Nr"].ToString());
			tolagnavn=myReader68["Lag"].ToString();
			tolagnr=int.Parse(myReader68["Nr"].ToString());

			OleDbCommand MinCommand69 = MinConnection.CreateCommand();
			MinCommand69.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=8";
			OleDbDataReader myReader69 = MinCommand69.ExecuteReader(CommandBehavior.Default);
			myReader69.Read();
			KampRekke[x].AwayTeam=myReader69["Lag"].ToString();
			KampRekke[x].AwayTeamNumber=int.Parse(myReader69["Nr"].ToString());
			KampRekke[x].Dag=3;
			KampRekke[x].BaneNr=1;
			KampRekke[x].BaneNavn=Første_Bane;

			x++;
			//-----2
			OleDbCommand MinCommand70 = MinConnection.CreateCommand();
			// Slot 90 is seed 4 at home against seed 12. Seed 4 was home in slot 61 and away in
			// slot 83, so it opens and closes the round.
			MinCommand70.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=4";
			OleDbDataReader myReader70 = MinCommand70.ExecuteReader(CommandBehavior.Default);
			myReader70.Read();
			KampRekke[x].HomeTeam=myReader70["Lag"].ToString();
			KampRekke[x].HomeTeamNumber=int.Parse(myReader70["Nr"].ToString());
			tolagnavn=myReader70["Lag"].ToString();
			tolagnr=int.Parse(myReader70["Nr"].ToString());

			OleDbCommand MinCommand71 = MinConnection.CreateCommand();
			MinCommand71.CommandText = "Select * from SerieTabell where Pulje="+this.Pulje.ToString()+" And Nr=12";
			OleDbDataReader myReader71 = MinCommand71.ExecuteReader(CommandBehavior.Default);
			myReader71.Read();
			KampRekke[x].AwayTeam=myReader71["Lag"].ToString();
			KampRekke[x].AwayTeamNumber=int.Parse(myReader71["Nr"].ToString());
			KampRekke[x].Dag=3;
			KampRekke[x].BaneNr=2;
			// Andre_Bane is the last value written. Only the increment and Close follow, so slots
			// 61 to 90 are all fully written only when the method returns without an exception.
			KampRekke[x].BaneNavn=Andre_Bane;
			// After the last match x is 91, one past the last slot this round wrote.
			x++;

			// Closing the connection also releases the readers that were left open above.
			MinConnection.Close();
		}
	}
}
