/*
 * Fills slots 77 to 114 of the form's KampRekke array with 38 fixed matches for one pool, pairing
 * SerieTabell rows picked by their Nr value within the current Pulje. Kamp_Rekke18D opens one
 * OleDb connection. For each match it runs a home lookup and an away lookup, copies each row's Lag
 * and Nr into the slot, sets day code 3 and the next field of a 1-2-3-4 rotation, then advances
 * one shared index. Slots, seed pairs and fields exist only as literals spread over the step
 * sequence, and KampRekke must already hold at least 115 entries.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.OleDb;
using System.Windows.Forms;


namespace SolvaNix
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		//----REKKER----
		public void Kamp_Rekke18D()
		{
			// Builds the fixed pairings for one round of an 18-team pool. Teams are looked up by
			// seeding number (Nr 1 to 18) in SerieTabell for the current Pulje, and each pair is
			// written into consecutive KampRekke slots. The pairings, day code and field rotation
			// are all hard-coded in the steps below. Moving, adding or removing a step shifts
			// every later slot and changes which field each later match gets.
			OleDbConnection MyConnection = new OleDbConnection(Connectionstring);
			// Open runs once, before any command exists, and every CreateCommand below is tied to
			// this one connection. If Open throws, the method stops before writing anything, so
			// KampRekke keeps whatever it held in slots 77 to 114 before the call.
			MyConnection.Open();
			// The first match goes into slot 77. The method makes 38 increments of i, so it fills
			// slots 77 to 114 and leaves i at 115. KampRekke must hold at least 115 entries. Slots
			// outside that range are not touched, so any code that fills those slots has to agree
			// with these bounds.
			int i = 77;

			// Beh_HLag and Beh_HLag_Nr are overwritten with each match's home team. After the last
			// step they hold the home team of slot 114 (seed 3).
			string Beh_HLag = "";//Dummy for behnr
			// Set together with Beh_HLag at each home lookup, so the two always describe the same
			// SerieTabell row. The starting 0 matters only until the first step runs. In the code
			// shown, the only read of either variable is Beh_HLag, just before the step that fills
			// slot 100.
			int Beh_HLag_Nr = 0;

			// Step for slot 77: seed 5 at home against seed 9 on field 1. Each step builds two
			// commands, one per team, so the 38 steps run 76 separate queries. Seed 5 appears
			// three times across them, seeds 4, 7, 9, 14 and 17 five times each, and every other
			// seed four times, which adds up to the 76 team places.
			OleDbCommand cmdSerie90 = MyConnection.CreateCommand();
			// The seed number is written into the SQL text, and only the pool is passed as a
			// parameter. OleDb binds parameters by position at each "?", not by name, so the
			// "@Pulje" name only labels the value. The Nr filter is expected to match one row per
			// pool. If it matches no row, Read() returns false and reading "Lag" throws. If it
			// matches several rows, only the first row returned is used.
			cmdSerie90.CommandText = "Select * from SerieTabell where Pulje=? And Nr=5";
			// Every command binds the same Pulje member, so all 76 lookups filter on the one pool
			// value Pulje holds while the method runs. The seed is the only part of the filter
			// that differs from step to step.
			cmdSerie90.Parameters.AddWithValue("@Pulje", Pulje);
			// CommandBehavior.Default puts no limit on how many rows come back. The code only ever
			// reads the first one.
			OleDbDataReader readerSerie90 = cmdSerie90.ExecuteReader(CommandBehavior.Default);
			// The result of Read() is ignored. The first column access below is what fails when
			// the seed is missing from the pool.
			readerSerie90.Read();
			// If Lag holds DBNull, ToString gives an empty string instead of throwing, so an empty
			// team name can be stored without any error. A misspelled column name in any of these
			// indexers throws IndexOutOfRangeException.
			KampRekke[i].HomeTeam = readerSerie90["Lag"].ToString();
			// Nr is read back from the row rather than copied from the filter. It is converted
			// through its string form, so a value like "5" becomes 5. A non-numeric or empty value
			// makes Convert.ToInt32 throw FormatException.
			KampRekke[i].HomeTeamNumber = Convert.ToInt32(readerSerie90["Nr"].ToString());
			Beh_HLag = readerSerie90["Lag"].ToString();
			// Nr is converted a second time rather than reusing HomeTeamNumber. Both come from the
			// same column of the same row, so they are equal, and this line only runs once the
			// same conversion just above has succeeded.
			Beh_HLag_Nr = Convert.ToInt32(readerSerie90["Nr"].ToString());

			// The away lookup is a separate query with its own reader. Nothing compares its row
			// with the home row, so a step whose two literals named the same seed would pair a
			// team with itself. All 38 steps here use two different seeds.
			OleDbCommand cmdSerie91 = MyConnection.CreateCommand();
			cmdSerie91.CommandText = "Select * from SerieTabell where Pulje=? And Nr=9";
			cmdSerie91.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie91 = cmdSerie91.ExecuteReader(CommandBehavior.Default);
			readerSerie91.Read();
			// The away fields land in the same slot as the home fields because i only moves at the
			// step's final increment. Moving that increment to sit between the two lookups would
			// split one match across two slots and shift every later slot by one.
			KampRekke[i].AwayTeam = readerSerie91["Lag"].ToString();
			// Parsed the same way as the home number. A non-numeric Nr gives FormatException and
			// one beyond the Int32 range gives OverflowException. Either exception ends the method
			// with the earlier slots already written and the current slot only partly filled.
			KampRekke[i].AwayTeamNumber = Convert.ToInt32(readerSerie91["Nr"].ToString());
			// Every match built here gets day code 3. Changing the day of this round means
			// changing this value in all 38 steps.
			KampRekke[i].Dag = 3;
			// Fields rotate 1, 2, 3, 4 in step order, and each field number is paired with its
			// matching name field (Første_Bane for 1, Andre_Bane for 2 and so on). Slot 77 is
			// field 1 and slot 78 is field 2, so slot n gets field ((n - 77) mod 4) + 1. For
			// example, slot 114 gives (37 mod 4) + 1 = 2. BaneNr and BaneNavn have to change
			// together, or the number and the name of a match will disagree.
			KampRekke[i].BaneNr = 1;
			// Field names are read from the form's members at each step, so every slot filled in
			// one call carries the names those four members hold at that time.
			KampRekke[i].BaneNavn = Første_Bane;
			// Moves to the next slot only after home, away, day and field are all set. Each step
			// writes exactly one complete match.
			i++;


			// Slot 78: seed 6 at home against seed 10 on field 2. Seed 6 is at home again in slots
			// 81 and 112 and away in slot 104.
			OleDbCommand cmdSerie89 = MyConnection.CreateCommand();
			cmdSerie89.CommandText = "Select * from SerieTabell where Pulje=? And Nr=6";
			cmdSerie89.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie89 = cmdSerie89.ExecuteReader(CommandBehavior.Default);
			readerSerie89.Read();
			// Slot 78. Every step follows the same pattern: the home seed is read into
			// HomeTeam/HomeTeamNumber, then the away seed into AwayTeam/AwayTeamNumber.
			KampRekke[i].HomeTeam = readerSerie89["Lag"].ToString();
			// Because the WHERE clause fixes Nr, the number stored here is the row matched by this
			// step's literal, 6 for slot 78.
			KampRekke[i].HomeTeamNumber = Convert.ToInt32(readerSerie89["Nr"].ToString());
			Beh_HLag = readerSerie89["Lag"].ToString();
			Beh_HLag_Nr = Convert.ToInt32(readerSerie89["Nr"].ToString());

			// Command and reader variable names do not follow slot order; this step's away lookup
			// sits between cmdSerie89 and cmdSerie92. Only i decides which slot is written.
			OleDbCommand cmdSerie90a = MyConnection.CreateCommand();
			// Each seed exists only as this literal in the SQL text. Changing an opponent means
			// editing just this string, while the slot, day and field lines of the step stay as
			// they are.
			cmdSerie90a.CommandText = "Select * from SerieTabell where Pulje=? And Nr=10";
			cmdSerie90a.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie90a = cmdSerie90a.ExecuteReader(CommandBehavior.Default);
			readerSerie90a.Read();
			KampRekke[i].AwayTeam = readerSerie90a["Lag"].ToString();
			KampRekke[i].AwayTeamNumber = Convert.ToInt32(readerSerie90a["Nr"].ToString());
			KampRekke[i].Dag = 3;
			KampRekke[i].BaneNr = 2;
			KampRekke[i].BaneNavn = Andre_Bane;
			i++;


			// Slot 79: seed 15 at home against seed 11 on field 3. Seed 15 is at home again in
			// slots 83 and 91 and away in slot 111.
			OleDbCommand cmdSerie92 = MyConnection.CreateCommand();
			cmdSerie92.CommandText = "Select * from SerieTabell where Pulje=? And Nr=15";
			cmdSerie92.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie92 = cmdSerie92.ExecuteReader(CommandBehavior.Default);
			readerSerie92.Read();
			KampRekke[i].HomeTeam = readerSerie92["Lag"].ToString();
			KampRekke[i].HomeTeamNumber = Convert.ToInt32(readerSerie92["Nr"].ToString());
			Beh_HLag = readerSerie92["Lag"].ToString();
			Beh_HLag_Nr = Convert.ToInt32(readerSerie92["Nr"].ToString());

			OleDbCommand cmdSerie93 = MyConnection.CreateCommand();
			cmdSerie93.CommandText = "Select * from SerieTabell where Pulje=? And Nr=11";
			cmdSerie93.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie93 = cmdSerie93.ExecuteReader(CommandBehavior.Default);
			readerSerie93.Read();
			KampRekke[i].AwayTeam = readerSerie93["Lag"].ToString();
			KampRekke[i].AwayTeamNumber = Convert.ToInt32(readerSerie93["Nr"].ToString());
			KampRekke[i].Dag = 3;
			KampRekke[i].BaneNr = 3;
			KampRekke[i].BaneNavn = Tredje_Bane;
			i++;


			// Slot 80: seed 2 at home against seed 7 on field 4, since (80 - 77) mod 4 + 1 = 4.
			// The rotation wraps back to field 1 at slot 81, where the second four-field cycle
			// begins and runs to slot 84.
			OleDbCommand cmdSerie94 = MyConnection.CreateCommand();
			// Slot 80 starts the second field cycle (fields 1 to 4 for slots 80 to 83).
			cmdSerie94.CommandText = "Select * from SerieTabell where Pulje=? And Nr=2";
			cmdSerie94.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie94 = cmdSerie94.ExecuteReader(CommandBehavior.Default);
			readerSerie94.Read();
			KampRekke[i].HomeTeam = readerSerie94["Lag"].ToString();
			KampRekke[i].HomeTeamNumber = Convert.ToInt32(readerSerie94["Nr"].ToString());
			Beh_HLag = readerSerie94["Lag"].ToString();
			Beh_HLag_Nr = Convert.ToInt32(readerSerie94["Nr"].ToString());

			OleDbCommand cmdSerie95 = MyConnection.CreateCommand();
			cmdSerie95.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
			cmdSerie95.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie95 = cmdSerie95.ExecuteReader(CommandBehavior.Default);
			readerSerie95.Read();
			KampRekke[i].AwayTeam = readerSerie95["Lag"].ToString();
			KampRekke[i].AwayTeamNumber = Convert.ToInt32(readerSerie95["Nr"].ToString());
			KampRekke[i].Dag = 3;
			KampRekke[i].BaneNr = 4;
			KampRekke[i].BaneNavn = Fjerde_Bane;
			i++;


			// Slot 81: seed 6 at home against seed 1 on field 1. Seed 1 is never at home in this
			// list. It is away in slots 81, 91, 93 and 100.
			OleDbCommand cmdSerie96 = MyConnection.CreateCommand();
			cmdSerie96.CommandText = "Select * from SerieTabell where Pulje=? And Nr=6";
			cmdSerie96.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie96 = cmdSerie96.ExecuteReader(CommandBehavior.Default);
			readerSerie96.Read();
			KampRekke[i].HomeTeam = readerSerie96["Lag"].ToString();
			KampRekke[i].HomeTeamNumber = Convert.ToInt32(readerSerie96["Nr"].ToString());
			Beh_HLag = readerSerie96["Lag"].ToString();
			Beh_HLag_Nr = Convert.ToInt32(readerSerie96["Nr"].ToString());

			OleDbCommand cmdSerie97 = MyConnection.CreateCommand();
			cmdSerie97.CommandText = "Select * from SerieTabell where Pulje=? And Nr=1";
			cmdSerie97.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie97 = cmdSerie97.ExecuteReader(CommandBehavior.Default);
			readerSerie97.Read();
			KampRekke[i].AwayTeam = readerSerie97["Lag"].ToString();
			KampRekke[i].AwayTeamNumber = Convert.ToInt32(readerSerie97["Nr"].ToString());
			KampRekke[i].Dag = 3;
			KampRekke[i].BaneNr = 1;
			KampRekke[i].BaneNavn = Første_Bane;
			i++;


			// Slot 82: seed 14 at home against seed 2 on field 2.
			OleDbCommand cmdSerie98 = MyConnection.CreateCommand();
			cmdSerie98.CommandText = "Select * from SerieTabell where Pulje=? And Nr=14";
			cmdSerie98.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie98 = cmdSerie98.ExecuteReader(CommandBehavior.Default);
			readerSerie98.Read();
			KampRekke[i].HomeTeam = readerSerie98["Lag"].ToString();
			KampRekke[i].HomeTeamNumber = Convert.ToInt32(readerSerie98["Nr"].ToString());
			Beh_HLag = readerSerie98["Lag"].ToString();
			Beh_HLag_Nr = Convert.ToInt32(readerSerie98["Nr"].ToString());

			OleDbCommand cmdSerie99 = MyConnection.CreateCommand();
			// Seed 2 is away in this match and at home in slot 80. A seed can appear more than
			// once in this list, so nothing here limits a team to one match per day code.
			cmdSerie99.CommandText = "Select * from SerieTabell where Pulje=? And Nr=2";
			cmdSerie99.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie99 = cmdSerie99.ExecuteReader(CommandBehavior.Default);
			readerSerie99.Read();
			KampRekke[i].AwayTeam = readerSerie99["Lag"].ToString();
			KampRekke[i].AwayTeamNumber = Convert.ToInt32(readerSerie99["Nr"].ToString());
			KampRekke[i].Dag = 3;
			KampRekke[i].BaneNr = 2;
			KampRekke[i].BaneNavn = Andre_Bane;
			i++;


			// Slot 83: seed 15 at home against seed 4 on field 3, seed 15's second home match
			// after slot 79.
			OleDbCommand cmdSerie100 = MyConnection.CreateCommand();
			cmdSerie100.CommandText = "Select * from SerieTabell where Pulje=? And Nr=15";
			cmdSerie100.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie100 = cmdSerie100.ExecuteReader(CommandBehavior.Default);
			readerSerie100.Read();
			KampRekke[i].HomeTeam = readerSerie100["Lag"].ToString();
			KampRekke[i].HomeTeamNumber = Convert.ToInt32(readerSerie100["Nr"].ToString());
			Beh_HLag = readerSerie100["Lag"].ToString();
			Beh_HLag_Nr = Convert.ToInt32(readerSerie100["Nr"].ToString());

			OleDbCommand cmdSerie101 = MyConnection.CreateCommand();
			cmdSerie101.CommandText = "Select * from SerieTabell where Pulje=? And Nr=4";
			cmdSerie101.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie101 = cmdSerie101.ExecuteReader(CommandBehavior.Default);
			readerSerie101.Read();
			KampRekke[i].AwayTeam = readerSerie101["Lag"].ToString();
			KampRekke[i].AwayTeamNumber = Convert.ToInt32(readerSerie101["Nr"].ToString());
			KampRekke[i].Dag = 3;
			KampRekke[i].BaneNr = 3;
			KampRekke[i].BaneNavn = Tredje_Bane;
			i++;

			// Counting from slot 77, this step fills slot 84: seed 18 at home against seed 17 on
			// field 4, the last slot of the second cycle. The field follows from (84 - 77) mod 4 +
			// 1 = 4.
			OleDbCommand cmdSerie102 = MyConnection.CreateCommand();
			// Slot 85, field 4. The home/away order of each pair matters: HomeTeam* always comes
			// from the first lookup of a step, AwayTeam* from the second.
			cmdSerie102.CommandText = "Select * from SerieTabell where Pulje=? And Nr=18";
			cmdSerie102.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie102 = cmdSerie102.ExecuteReader(CommandBehavior.Default);
			readerSerie102.Read();
			KampRekke[i].HomeTeam = readerSerie102["Lag"].ToString();
			KampRekke[i].HomeTeamNumber = Convert.ToInt32(readerSerie102["Nr"].ToString());
			Beh_HLag = readerSerie102["Lag"].ToString();
			Beh_HLag_Nr = Convert.ToInt32(readerSerie102["Nr"].ToString());

			OleDbCommand cmdSerie103 = MyConnection.CreateCommand();
			cmdSerie103.CommandText = "Select * from SerieTabell where Pulje=? And Nr=17";
			cmdSerie103.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie103 = cmdSerie103.ExecuteReader(CommandBehavior.Default);
			readerSerie103.Read();
			KampRekke[i].AwayTeam = readerSerie103["Lag"].ToString();
			KampRekke[i].AwayTeamNumber = Convert.ToInt32(readerSerie103["Nr"].ToString());
			KampRekke[i].Dag = 3;
			KampRekke[i].BaneNr = 4;
			KampRekke[i].BaneNavn = Fjerde_Bane;
			i++;

			// Slot 85: seed 12 at home against seed 3 on field 1, opening the cycle for slots 85
			// to 88.
			OleDbCommand cmdSerie104 = MyConnection.CreateCommand();
			// Slot 86 starts the fourth field cycle (slots 86 to 89).
			cmdSerie104.CommandText = "Select * from SerieTabell where Pulje=? And Nr=12";
			cmdSerie104.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie104 = cmdSerie104.ExecuteReader(CommandBehavior.Default);
			readerSerie104.Read();
			KampRekke[i].HomeTeam = readerSerie104["Lag"].ToString();
			KampRekke[i].HomeTeamNumber = Convert.ToInt32(readerSerie104["Nr"].ToString());
			Beh_HLag = readerSerie104["Lag"].ToString();
			Beh_HLag_Nr = Convert.ToInt32(readerSerie104["Nr"].ToString());

			OleDbCommand cmdSerie105 = MyConnection.CreateCommand();
			cmdSerie105.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
			cmdSerie105.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie105 = cmdSerie105.ExecuteReader(CommandBehavior.Default);
			readerSerie105.Read();
			KampRekke[i].AwayTeam = readerSerie105["Lag"].ToString();
			KampRekke[i].AwayTeamNumber = Convert.ToInt32(readerSerie105["Nr"].ToString());
			KampRekke[i].Dag = 3;
			KampRekke[i].BaneNr = 1;
			KampRekke[i].BaneNavn = Første_Bane;
			i++;


			// Slot 86: seed 9 at home against seed 11 on field 2. Seed 9 is in five matches here:
			// away in slots 77, 92 and 94, and at home in slots 86 and 97.
			OleDbCommand cmdSerie106 = MyConnection.CreateCommand();
			cmdSerie106.CommandText = "Select * from SerieTabell where Pulje=? And Nr=9";
			cmdSerie106.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie106 = cmdSerie106.ExecuteReader(CommandBehavior.Default);
			readerSerie106.Read();
			KampRekke[i].HomeTeam = readerSerie106["Lag"].ToString();
			KampRekke[i].HomeTeamNumber = Convert.ToInt32(readerSerie106["Nr"].ToString());
			Beh_HLag = readerSerie106["Lag"].ToString();
			Beh_HLag_Nr = Convert.ToInt32(readerSerie106["Nr"].ToString());

			OleDbCommand cmdSerie107 = MyConnection.CreateCommand();
			cmdSerie107.CommandText = "Select * from SerieTabell where Pulje=? And Nr=11";
			cmdSerie107.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie107 = cmdSerie107.ExecuteReader(CommandBehavior.Default);
			readerSerie107.Read();
			KampRekke[i].AwayTeam = readerSerie107["Lag"].ToString();
			KampRekke[i].AwayTeamNumber = Convert.ToInt32(readerSerie107["Nr"].ToString());
			KampRekke[i].Dag = 3;
			KampRekke[i].BaneNr = 2;
			KampRekke[i].BaneNavn = Andre_Bane;
			i++;

			// Slot 87: seed 8 at home against seed 13 on field 3.
			OleDbCommand cmdSerie108 = MyConnection.CreateCommand();
			cmdSerie108.CommandText = "Select * from SerieTabell where Pulje=? And Nr=8";
			cmdSerie108.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie108 = cmdSerie108.ExecuteReader(CommandBehavior.Default);
			readerSerie108.Read();
			KampRekke[i].HomeTeam = readerSerie108["Lag"].ToString();
			KampRekke[i].HomeTeamNumber = Convert.ToInt32(readerSerie108["Nr"].ToString());
			Beh_HLag = readerSerie108["Lag"].ToString();
			Beh_HLag_Nr = Convert.ToInt32(readerSerie108["Nr"].ToString());

			OleDbCommand cmdSerie109 = MyConnection.CreateCommand();
			cmdSerie109.CommandText = "Select * from SerieTabell where Pulje=? And Nr=13";
			cmdSerie109.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie109 = cmdSerie109.ExecuteReader(CommandBehavior.Default);
			readerSerie109.Read();
			KampRekke[i].AwayTeam = readerSerie109["Lag"].ToString();
			KampRekke[i].AwayTeamNumber = Convert.ToInt32(readerSerie109["Nr"].ToString());
			KampRekke[i].Dag = 3;
			KampRekke[i].BaneNr = 3;
			KampRekke[i].BaneNavn = Tredje_Bane;
			i++;


			// Slot 88: seed 16 at home against seed 4 on field 4, closing the cycle that began at
			// slot 85.
			OleDbCommand cmdSerie110 = MyConnection.CreateCommand();
			cmdSerie110.CommandText = "Select * from SerieTabell where Pulje=? And Nr=16";
			cmdSerie110.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie110 = cmdSerie110.ExecuteReader(CommandBehavior.Default);
			readerSerie110.Read();
			KampRekke[i].HomeTeam = readerSerie110["Lag"].ToString();
			KampRekke[i].HomeTeamNumber = Convert.ToInt32(readerSerie110["Nr"].ToString());
			Beh_HLag = readerSerie110["Lag"].ToString();
			Beh_HLag_Nr = Convert.ToInt32(readerSerie110["Nr"].ToString());

			OleDbCommand cmdSerie111 = MyConnection.CreateCommand();
			cmdSerie111.CommandText = "Select * from SerieTabell where Pulje=? And Nr=4";
			cmdSerie111.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie111 = cmdSerie111.ExecuteReader(CommandBehavior.Default);
			readerSerie111.Read();
			KampRekke[i].AwayTeam = readerSerie111["Lag"].ToString();
			KampRekke[i].AwayTeamNumber = Convert.ToInt32(readerSerie111["Nr"].ToString());
			KampRekke[i].Dag = 3;
			KampRekke[i].BaneNr = 4;
			KampRekke[i].BaneNavn = Fjerde_Bane;
			i++;


			// Slot 89: seed 2 at home against seed 3 on field 1, opening the cycle for slots 89 to
			// 92.
			OleDbCommand cmdSerie112 = MyConnection.CreateCommand();
			// Slot 90 starts the fifth field cycle.
			cmdSerie112.CommandText = "Select * from SerieTabell where Pulje=? And Nr=2";
			cmdSerie112.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie112 = cmdSerie112.ExecuteReader(CommandBehavior.Default);
			readerSerie112.Read();
			KampRekke[i].HomeTeam = readerSerie112["Lag"].ToString();
			KampRekke[i].HomeTeamNumber = Convert.ToInt32(readerSerie112["Nr"].ToString());
			Beh_HLag = readerSerie112["Lag"].ToString();
			Beh_HLag_Nr = Convert.ToInt32(readerSerie112["Nr"].ToString());

			OleDbCommand cmdSerie113 = MyConnection.CreateCommand();
			cmdSerie113.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
			cmdSerie113.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie113 = cmdSerie113.ExecuteReader(CommandBehavior.Default);
			readerSerie113.Read();
			KampRekke[i].AwayTeam = readerSerie113["Lag"].ToString();
			KampRekke[i].AwayTeamNumber = Convert.ToInt32(readerSerie113["Nr"].ToString());
			KampRekke[i].Dag = 3;
			KampRekke[i].BaneNr = 1;
			KampRekke[i].BaneNavn = Første_Bane;
			i++;


			// Slot 90: seed 4 at home against seed 10 on field 2. This is the only step with seed
			// 4 at home. It is away in slots 83, 88, 97 and 109.
			OleDbCommand cmdSerie114 = MyConnection.CreateCommand();
			cmdSerie114.CommandText = "Select * from SerieTabell where Pulje=? And Nr=4";
			cmdSerie114.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie114 = cmdSerie114.ExecuteReader(CommandBehavior.Default);
			readerSerie114.Read();
			KampRekke[i].HomeTeam = readerSerie114["Lag"].ToString();
			KampRekke[i].HomeTeamNumber = Convert.ToInt32(readerSerie114["Nr"].ToString());
			Beh_HLag = readerSerie114["Lag"].ToString();
			Beh_HLag_Nr = Convert.ToInt32(readerSerie114["Nr"].ToString());

			OleDbCommand cmdSerie115 = MyConnection.CreateCommand();
			cmdSerie115.CommandText = "Select * from SerieTabell where Pulje=? And Nr=10";
			cmdSerie115.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie115 = cmdSerie115.ExecuteReader(CommandBehavior.Default);
			readerSerie115.Read();
			KampRekke[i].AwayTeam = readerSerie115["Lag"].ToString();
			KampRekke[i].AwayTeamNumber = Convert.ToInt32(readerSerie115["Nr"].ToString());
			KampRekke[i].Dag = 3;
			KampRekke[i].BaneNr = 2;
			KampRekke[i].BaneNavn = Andre_Bane;
			i++;


			// Slot 91: seed 15 at home against seed 1 on field 3.
			OleDbCommand cmdSerie116 = MyConnection.CreateCommand();
			cmdSerie116.CommandText = "Select * from SerieTabell where Pulje=? And Nr=15";
			cmdSerie116.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie116 = cmdSerie116.ExecuteReader(CommandBehavior.Default);
			readerSerie116.Read();
			KampRekke[i].HomeTeam = readerSerie116["Lag"].ToString();
			KampRekke[i].HomeTeamNumber = Convert.ToInt32(readerSerie116["Nr"].ToString());
			Beh_HLag = readerSerie116["Lag"].ToString();
			Beh_HLag_Nr = Convert.ToInt32(readerSerie116["Nr"].ToString());

			OleDbCommand cmdSerie117 = MyConnection.CreateCommand();
			cmdSerie117.CommandText = "Select * from SerieTabell where Pulje=? And Nr=1";
			cmdSerie117.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie117 = cmdSerie117.ExecuteReader(CommandBehavior.Default);
			readerSerie117.Read();
			KampRekke[i].AwayTeam = readerSerie117["Lag"].ToString();
			KampRekke[i].AwayTeamNumber = Convert.ToInt32(readerSerie117["Nr"].ToString());
			KampRekke[i].Dag = 3;
			KampRekke[i].BaneNr = 3;
			KampRekke[i].BaneNavn = Tredje_Bane;
			i++;

			// Slot 93, field 4, the last slot of the fifth cycle.
			OleDbCommand cmdSerie118 = MyConnection.CreateCommand();
			// Counting from slot 77, this step fills slot 92: seed 12 at home against seed 9 on
			// field 4, since (92 - 77) mod 4 + 1 = 4.
			cmdSerie118.CommandText = "Select * from SerieTabell where Pulje=? And Nr=12";
			cmdSerie118.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie118 = cmdSerie118.ExecuteReader(CommandBehavior.Default);
			readerSerie118.Read();
			KampRekke[i].HomeTeam = readerSerie118["Lag"].ToString();
			KampRekke[i].HomeTeamNumber = Convert.ToInt32(readerSerie118["Nr"].ToString());
			Beh_HLag = readerSerie118["Lag"].ToString();
			Beh_HLag_Nr = Convert.ToInt32(readerSerie118["Nr"].ToString());

			OleDbCommand cmdSerie119 = MyConnection.CreateCommand();
			cmdSerie119.CommandText = "Select * from SerieTabell where Pulje=? And Nr=9";
			cmdSerie119.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie119 = cmdSerie119.ExecuteReader(CommandBehavior.Default);
			readerSerie119.Read();
			KampRekke[i].AwayTeam = readerSerie119["Lag"].ToString();
			KampRekke[i].AwayTeamNumber = Convert.ToInt32(readerSerie119["Nr"].ToString());
			KampRekke[i].Dag = 3;
			KampRekke[i].BaneNr = 4;
			KampRekke[i].BaneNavn = Fjerde_Bane;
			i++;

			// Slot 94 starts the sixth field cycle (slots 94 to 97).
			OleDbCommand cmdSerie120 = MyConnection.CreateCommand();
			// Slot 93: seed 14 at home against seed 1 on field 1, because 93 - 77 = 16 and 16 mod
			// 4 = 0. Slots 93 to 96 form the next cycle.
			cmdSerie120.CommandText = "Select * from SerieTabell where Pulje=? And Nr=14";
			cmdSerie120.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie120 = cmdSerie120.ExecuteReader(CommandBehavior.Default);
			readerSerie120.Read();
			KampRekke[i].HomeTeam = readerSerie120["Lag"].ToString();
			KampRekke[i].HomeTeamNumber = Convert.ToInt32(readerSerie120["Nr"].ToString());
			Beh_HLag = readerSerie120["Lag"].ToString();
			Beh_HLag_Nr = Convert.ToInt32(readerSerie120["Nr"].ToString());

			OleDbCommand cmdSerie121 = MyConnection.CreateCommand();
			cmdSerie121.CommandText = "Select * from SerieTabell where Pulje=? And Nr=1";
			cmdSerie121.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie121 = cmdSerie121.ExecuteReader(CommandBehavior.Default);
			readerSerie121.Read();
			KampRekke[i].AwayTeam = readerSerie121["Lag"].ToString();
			KampRekke[i].AwayTeamNumber = Convert.ToInt32(readerSerie121["Nr"].ToString());
			KampRekke[i].Dag = 3;
			KampRekke[i].BaneNr = 1;
			KampRekke[i].BaneNavn = Første_Bane;
			i++;

			// Slot 94: seed 17 at home against seed 9 on field 2. Seed 17 is at home in slots 94,
			// 104, 108 and 113, and away only in slot 84.
			OleDbCommand cmdSerie122 = MyConnection.CreateCommand();
			cmdSerie122.CommandText = "Select * from SerieTabell where Pulje=? And Nr=17";
			cmdSerie122.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie122 = cmdSerie122.ExecuteReader(CommandBehavior.Default);
			readerSerie122.Read();
			KampRekke[i].HomeTeam = readerSerie122["Lag"].ToString();
			KampRekke[i].HomeTeamNumber = Convert.ToInt32(readerSerie122["Nr"].ToString());
			Beh_HLag = readerSerie122["Lag"].ToString();
			Beh_HLag_Nr = Convert.ToInt32(readerSerie122["Nr"].ToString());

			OleDbCommand cmdSerie123 = MyConnection.CreateCommand();
			cmdSerie123.CommandText = "Select * from SerieTabell where Pulje=? And Nr=9";
			cmdSerie123.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie123 = cmdSerie123.ExecuteReader(CommandBehavior.Default);
			readerSerie123.Read();
			KampRekke[i].AwayTeam = readerSerie123["Lag"].ToString();
			KampRekke[i].AwayTeamNumber = Convert.ToInt32(readerSerie123["Nr"].ToString());
			KampRekke[i].Dag = 3;
			KampRekke[i].BaneNr = 2;
			KampRekke[i].BaneNavn = Andre_Bane;
			i++;

			// Slot 95: seed 5 at home against seed 11 on field 3.
			OleDbCommand cmdSerie124 = MyConnection.CreateCommand();
			cmdSerie124.CommandText = "Select * from SerieTabell where Pulje=? And Nr=5";
			cmdSerie124.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie124 = cmdSerie124.ExecuteReader(CommandBehavior.Default);
			readerSerie124.Read();
			KampRekke[i].HomeTeam = readerSerie124["Lag"].ToString();
			KampRekke[i].HomeTeamNumber = Convert.ToInt32(readerSerie124["Nr"].ToString());
			Beh_HLag = readerSerie124["Lag"].ToString();
			Beh_HLag_Nr = Convert.ToInt32(readerSerie124["Nr"].ToString());

			OleDbCommand cmdSerie125 = MyConnection.CreateCommand();
			cmdSerie125.CommandText = "Select * from SerieTabell where Pulje=? And Nr=11";
			cmdSerie125.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie125 = cmdSerie125.ExecuteReader(CommandBehavior.Default);
			readerSerie125.Read();
			KampRekke[i].AwayTeam = readerSerie125["Lag"].ToString();
			KampRekke[i].AwayTeamNumber = Convert.ToInt32(readerSerie125["Nr"].ToString());
			KampRekke[i].Dag = 3;
			KampRekke[i].BaneNr = 3;
			KampRekke[i].BaneNavn = Tredje_Bane;
			i++;

			// Slot 96: seed 2 at home against seed 12 on field 4. This is seed 2's fourth match in
			// the list, after home games in slots 80 and 89 and an away game in slot 82.
			OleDbCommand cmdSerie126 = MyConnection.CreateCommand();
			cmdSerie126.CommandText = "Select * from SerieTabell where Pulje=? And Nr=2";
			cmdSerie126.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie126 = cmdSerie126.ExecuteReader(CommandBehavior.Default);
			readerSerie126.Read();
			KampRekke[i].HomeTeam = readerSerie126["Lag"].ToString();
			KampRekke[i].HomeTeamNumber = Convert.ToInt32(readerSerie126["Nr"].ToString());
			Beh_HLag = readerSerie126["Lag"].ToString();
			Beh_HLag_Nr = Convert.ToInt32(readerSerie126["Nr"].ToString());

			OleDbCommand cmdSerie127 = MyConnection.CreateCommand();
			cmdSerie127.CommandText = "Select * from SerieTabell where Pulje=? And Nr=12";
			cmdSerie127.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie127 = cmdSerie127.ExecuteReader(CommandBehavior.Default);
			readerSerie127.Read();
			KampRekke[i].AwayTeam = readerSerie127["Lag"].ToString();
			KampRekke[i].AwayTeamNumber = Convert.ToInt32(readerSerie127["Nr"].ToString());
			KampRekke[i].Dag = 3;
			KampRekke[i].BaneNr = 4;
			KampRekke[i].BaneNavn = Fjerde_Bane;
			i++;

			// Slot 98 starts the seventh field cycle.
			OleDbCommand cmdSerie128 = MyConnection.CreateCommand();
			// Slot 97: seed 9 at home against seed 4 on field 1, starting the cycle for slots 97
			// to 100.
			cmdSerie128.CommandText = "Select * from SerieTabell where Pulje=? And Nr=9";
			cmdSerie128.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie128 = cmdSerie128.ExecuteReader(CommandBehavior.Default);
			readerSerie128.Read();
			KampRekke[i].HomeTeam = readerSerie128["Lag"].ToString();
			KampRekke[i].HomeTeamNumber = Convert.ToInt32(readerSerie128["Nr"].ToString());
			Beh_HLag = readerSerie128["Lag"].ToString();
			Beh_HLag_Nr = Convert.ToInt32(readerSerie128["Nr"].ToString());

			OleDbCommand cmdSerie129 = MyConnection.CreateCommand();
			cmdSerie129.CommandText = "Select * from SerieTabell where Pulje=? And Nr=4";
			cmdSerie129.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie129 = cmdSerie129.ExecuteReader(CommandBehavior.Default);
			readerSerie129.Read();
			KampRekke[i].AwayTeam = readerSerie129["Lag"].ToString();
			KampRekke[i].AwayTeamNumber = Convert.ToInt32(readerSerie129["Nr"].ToString());
			KampRekke[i].Dag = 3;
			KampRekke[i].BaneNr = 1;
			KampRekke[i].BaneNavn = Første_Bane;
			i++;


			// Slot 98: seed 7 at home against seed 13 on field 2.
			OleDbCommand cmdSerie130 = MyConnection.CreateCommand();
			cmdSerie130.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
			cmdSerie130.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie130 = cmdSerie130.ExecuteReader(CommandBehavior.Default);
			readerSerie130.Read();
			KampRekke[i].HomeTeam = readerSerie130["Lag"].ToString();
			KampRekke[i].HomeTeamNumber = Convert.ToInt32(readerSerie130["Nr"].ToString());
			Beh_HLag = readerSerie130["Lag"].ToString();
			Beh_HLag_Nr = Convert.ToInt32(readerSerie130["Nr"].ToString());

			OleDbCommand cmdSerie131 = MyConnection.CreateCommand();
			cmdSerie131.CommandText = "Select * from SerieTabell where Pulje=? And Nr=13";
			cmdSerie131.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie131 = cmdSerie131.ExecuteReader(CommandBehavior.Default);
			readerSerie131.Read();
			KampRekke[i].AwayTeam = readerSerie131["Lag"].ToString();
			KampRekke[i].AwayTeamNumber = Convert.ToInt32(readerSerie131["Nr"].ToString());
			KampRekke[i].Dag = 3;
			KampRekke[i].BaneNr = 2;
			KampRekke[i].BaneNavn = Andre_Bane;
			i++;

			// Slot 99: seed 18 at home against seed 10 on field 3. When this step ends, Beh_HLag
			// holds seed 18's Lag, and that is the value copied into slot 100's HomeTeam just
			// before slot 100's own lookup.
			OleDbCommand cmdSerie132 = MyConnection.CreateCommand();
			cmdSerie132.CommandText = "Select * from SerieTabell where Pulje=? And Nr=18";
			cmdSerie132.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie132 = cmdSerie132.ExecuteReader(CommandBehavior.Default);
			readerSerie132.Read();
			KampRekke[i].HomeTeam = readerSerie132["Lag"].ToString();
			KampRekke[i].HomeTeamNumber = Convert.ToInt32(readerSerie132["Nr"].ToString());
			Beh_HLag = readerSerie132["Lag"].ToString();
			Beh_HLag_Nr = Convert.ToInt32(readerSerie132["Nr"].ToString());

			OleDbCommand cmdSerie133 = MyConnection.CreateCommand();
			cmdSerie133.CommandText = "Select * from SerieTabell where Pulje=? And Nr=10";
			cmdSerie133.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie133 = cmdSerie133.ExecuteReader(CommandBehavior.Default);
			readerSerie133.Read();
			KampRekke[i].AwayTeam = readerSerie133["Lag"].ToString();
			KampRekke[i].AwayTeamNumber = Convert.ToInt32(readerSerie133["Nr"].ToString());
			KampRekke[i].Dag = 3;
			KampRekke[i].BaneNr = 3;
			KampRekke[i].BaneNavn = Tredje_Bane;
			i++;
			// The home fields of slot 100 are set again from seed 8 in the lines below, so slot
			// 100 ends up with seed 8 as its home team.
			KampRekke[i].HomeTeam = Beh_HLag;
			// Slot 100: seed 8 at home against seed 1 on field 4. HomeTeamNumber for this slot is
			// only ever set from seed 8's row, so the short-lived copy from Beh_HLag never reaches
			// the number field.
			OleDbCommand cmdSerie134 = MyConnection.CreateCommand();
			cmdSerie134.CommandText = "Select * from SerieTabell where Pulje=? And Nr=8";
			cmdSerie134.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie134 = cmdSerie134.ExecuteReader(CommandBehavior.Default);
			readerSerie134.Read();
			KampRekke[i].HomeTeam = readerSerie134["Lag"].ToString();
			KampRekke[i].HomeTeamNumber = Convert.ToInt32(readerSerie134["Nr"].ToString());
			Beh_HLag = readerSerie134["Lag"].ToString();
			Beh_HLag_Nr = Convert.ToInt32(readerSerie134["Nr"].ToString());

			OleDbCommand cmdSerie135 = MyConnection.CreateCommand();
			cmdSerie135.CommandText = "Select * from SerieTabell where Pulje=? And Nr=1";
			cmdSerie135.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie135 = cmdSerie135.ExecuteReader(CommandBehavior.Default);
			readerSerie135.Read();
			KampRekke[i].AwayTeam = readerSerie135["Lag"].ToString();
			KampRekke[i].AwayTeamNumber = Convert.ToInt32(readerSerie135["Nr"].ToString());
			KampRekke[i].Dag = 3;
			KampRekke[i].BaneNr = 4;
			KampRekke[i].BaneNavn = Fjerde_Bane;
			i++;

			// Slot 101 starts the eighth field cycle (slots 101 to 104).
			OleDbCommand cmdSerie136 = MyConnection.CreateCommand();
			// Slot 101: seed 3 at home against seed 10 on field 1. Seed 10 is never at home in
			// this list. It is away in slots 78, 90, 99 and 101.
			cmdSerie136.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
			cmdSerie136.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie136 = cmdSerie136.ExecuteReader(CommandBehavior.Default);
			readerSerie136.Read();
			KampRekke[i].HomeTeam = readerSerie136["Lag"].ToString();
			KampRekke[i].HomeTeamNumber = Convert.ToInt32(readerSerie136["Nr"].ToString());
			Beh_HLag = readerSerie136["Lag"].ToString();
			Beh_HLag_Nr = Convert.ToInt32(readerSerie136["Nr"].ToString());

			OleDbCommand cmdSerie137 = MyConnection.CreateCommand();
			cmdSerie137.CommandText = "Select * from SerieTabell where Pulje=? And Nr=10";
			cmdSerie137.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie137 = cmdSerie137.ExecuteReader(CommandBehavior.Default);
			readerSerie137.Read();
			KampRekke[i].AwayTeam = readerSerie137["Lag"].ToString();
			KampRekke[i].AwayTeamNumber = Convert.ToInt32(readerSerie137["Nr"].ToString());
			KampRekke[i].Dag = 3;
			KampRekke[i].BaneNr = 1;
			KampRekke[i].BaneNavn = Første_Bane;
			i++;


			// Slot 102: seed 12 at home against seed 5 on field 2, the only step with seed 5 away.
			OleDbCommand cmdSerie138 = MyConnection.CreateCommand();
			cmdSerie138.CommandText = "Select * from SerieTabell where Pulje=? And Nr=12";
			cmdSerie138.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie138 = cmdSerie138.ExecuteReader(CommandBehavior.Default);
			readerSerie138.Read();
			KampRekke[i].HomeTeam = readerSerie138["Lag"].ToString();
			KampRekke[i].HomeTeamNumber = Convert.ToInt32(readerSerie138["Nr"].ToString());
			Beh_HLag = readerSerie138["Lag"].ToString();
			Beh_HLag_Nr = Convert.ToInt32(readerSerie138["Nr"].ToString());

			OleDbCommand cmdSerie139 = MyConnection.CreateCommand();
			cmdSerie139.CommandText = "Select * from SerieTabell where Pulje=? And Nr=5";
			cmdSerie139.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie139 = cmdSerie139.ExecuteReader(CommandBehavior.Default);
			readerSerie139.Read();
			KampRekke[i].AwayTeam = readerSerie139["Lag"].ToString();
			KampRekke[i].AwayTeamNumber = Convert.ToInt32(readerSerie139["Nr"].ToString());
			KampRekke[i].Dag = 3;
			KampRekke[i].BaneNr = 2;
			KampRekke[i].BaneNavn = Andre_Bane;
			i++;

			// Slot 103: seed 16 at home against seed 8 on field 3.
			OleDbCommand cmdSerie140 = MyConnection.CreateCommand();
			cmdSerie140.CommandText = "Select * from SerieTabell where Pulje=? And Nr=16";
			cmdSerie140.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie140 = cmdSerie140.ExecuteReader(CommandBehavior.Default);
			readerSerie140.Read();
			KampRekke[i].HomeTeam = readerSerie140["Lag"].ToString();
			KampRekke[i].HomeTeamNumber = Convert.ToInt32(readerSerie140["Nr"].ToString());
			Beh_HLag = readerSerie140["Lag"].ToString();
			Beh_HLag_Nr = Convert.ToInt32(readerSerie140["Nr"].ToString());

			OleDbCommand cmdSerie141 = MyConnection.CreateCommand();
			cmdSerie141.CommandText = "Select * from SerieTabell where Pulje=? And Nr=8";
			cmdSerie141.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie141 = cmdSerie141.ExecuteReader(CommandBehavior.Default);
			readerSerie141.Read();
			KampRekke[i].AwayTeam = readerSerie141["Lag"].ToString();
			KampRekke[i].AwayTeamNumber = Convert.ToInt32(readerSerie141["Nr"].ToString());
			KampRekke[i].Dag = 3;
			KampRekke[i].BaneNr = 3;
			KampRekke[i].BaneNavn = Tredje_Bane;
			i++;

			// Slot 104: seed 17 at home against seed 6 on field 4, closing the cycle for slots 101
			// to 104.
			OleDbCommand cmdSerie142 = MyConnection.CreateCommand();
			cmdSerie142.CommandText = "Select * from SerieTabell where Pulje=? And Nr=17";
			cmdSerie142.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie142 = cmdSerie142.ExecuteReader(CommandBehavior.Default);
			readerSerie142.Read();
			KampRekke[i].HomeTeam = readerSerie142["Lag"].ToString();
			KampRekke[i].HomeTeamNumber = Convert.ToInt32(readerSerie142["Nr"].ToString());
			Beh_HLag = readerSerie142["Lag"].ToString();
			Beh_HLag_Nr = Convert.ToInt32(readerSerie142["Nr"].ToString());

			OleDbCommand cmdSerie143 = MyConnection.CreateCommand();
			cmdSerie143.CommandText = "Select * from SerieTabell where Pulje=? And Nr=6";
			cmdSerie143.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie143 = cmdSerie143.ExecuteReader(CommandBehavior.Default);
			readerSerie143.Read();
			KampRekke[i].AwayTeam = readerSerie143["Lag"].ToString();
			KampRekke[i].AwayTeamNumber = Convert.ToInt32(readerSerie143["Nr"].ToString());
			KampRekke[i].Dag = 3;
			KampRekke[i].BaneNr = 4;
			KampRekke[i].BaneNavn = Fjerde_Bane;
			i++;

			// Slot 105 starts the ninth field cycle.
			OleDbCommand cmdSerie144 = MyConnection.CreateCommand();
			// Slot 105: seed 16 at home against seed 7 on field 1. Seed 16 is at home in both slot
			// 103 and slot 105, two steps apart.
			cmdSerie144.CommandText = "Select * from SerieTabell where Pulje=? And Nr=16";
			cmdSerie144.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie144 = cmdSerie144.ExecuteReader(CommandBehavior.Default);
			readerSerie144.Read();
			KampRekke[i].HomeTeam = readerSerie144["Lag"].ToString();
			KampRekke[i].HomeTeamNumber = Convert.ToInt32(readerSerie144["Nr"].ToString());
			Beh_HLag = readerSerie144["Lag"].ToString();
			Beh_HLag_Nr = Convert.ToInt32(readerSerie144["Nr"].ToString());

			OleDbCommand cmdSerie145 = MyConnection.CreateCommand();
			cmdSerie145.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
			cmdSerie145.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie145 = cmdSerie145.ExecuteReader(CommandBehavior.Default);
			readerSerie145.Read();
			KampRekke[i].AwayTeam = readerSerie145["Lag"].ToString();
			KampRekke[i].AwayTeamNumber = Convert.ToInt32(readerSerie145["Nr"].ToString());
			KampRekke[i].Dag = 3;
			KampRekke[i].BaneNr = 1;
			KampRekke[i].BaneNavn = Første_Bane;
			i++;


			// Slot 106: seed 8 at home against seed 14 on field 2.
			OleDbCommand cmdSerie146 = MyConnection.CreateCommand();
			cmdSerie146.CommandText = "Select * from SerieTabell where Pulje=? And Nr=8";
			cmdSerie146.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie146 = cmdSerie146.ExecuteReader(CommandBehavior.Default);
			readerSerie146.Read();
			KampRekke[i].HomeTeam = readerSerie146["Lag"].ToString();
			KampRekke[i].HomeTeamNumber = Convert.ToInt32(readerSerie146["Nr"].ToString());
			Beh_HLag = readerSerie146["Lag"].ToString();
			Beh_HLag_Nr = Convert.ToInt32(readerSerie146["Nr"].ToString());

			OleDbCommand cmdSerie147 = MyConnection.CreateCommand();
			cmdSerie147.CommandText = "Select * from SerieTabell where Pulje=? And Nr=14";
			cmdSerie147.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie147 = cmdSerie147.ExecuteReader(CommandBehavior.Default);
			readerSerie147.Read();
			KampRekke[i].AwayTeam = readerSerie147["Lag"].ToString();
			KampRekke[i].AwayTeamNumber = Convert.ToInt32(readerSerie147["Nr"].ToString());
			KampRekke[i].Dag = 3;
			KampRekke[i].BaneNr = 2;
			KampRekke[i].BaneNavn = Andre_Bane;
			i++;

			// Slot 107: seed 18 at home against seed 11 on field 3. Seed 11 is never at home here.
			// It is away in slots 79, 86, 95 and 107.
			OleDbCommand cmdSerie148 = MyConnection.CreateCommand();
			cmdSerie148.CommandText = "Select * from SerieTabell where Pulje=? And Nr=18";
			cmdSerie148.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie148 = cmdSerie148.ExecuteReader(CommandBehavior.Default);
			readerSerie148.Read();
			KampRekke[i].HomeTeam = readerSerie148["Lag"].ToString();
			KampRekke[i].HomeTeamNumber = Convert.ToInt32(readerSerie148["Nr"].ToString());
			Beh_HLag = readerSerie148["Lag"].ToString();
			Beh_HLag_Nr = Convert.ToInt32(readerSerie148["Nr"].ToString());

			OleDbCommand cmdSerie149 = MyConnection.CreateCommand();
			cmdSerie149.CommandText = "Select * from SerieTabell where Pulje=? And Nr=11";
			cmdSerie149.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie149 = cmdSerie149.ExecuteReader(CommandBehavior.Default);
			readerSerie149.Read();
			KampRekke[i].AwayTeam = readerSerie149["Lag"].ToString();
			KampRekke[i].AwayTeamNumber = Convert.ToInt32(readerSerie149["Nr"].ToString());
			KampRekke[i].Dag = 3;
			KampRekke[i].BaneNr = 3;
			KampRekke[i].BaneNavn = Tredje_Bane;
			i++;

			// Slot 108: seed 17 at home against seed 13 on field 4, closing the cycle for slots
			// 105 to 108.
			OleDbCommand cmdSerie150 = MyConnection.CreateCommand();
			cmdSerie150.CommandText = "Select * from SerieTabell where Pulje=? And Nr=17";
			cmdSerie150.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie150 = cmdSerie150.ExecuteReader(CommandBehavior.Default);
			readerSerie150.Read();
			KampRekke[i].HomeTeam = readerSerie150["Lag"].ToString();
			KampRekke[i].HomeTeamNumber = Convert.ToInt32(readerSerie150["Nr"].ToString());
			Beh_HLag = readerSerie150["Lag"].ToString();
			Beh_HLag_Nr = Convert.ToInt32(readerSerie150["Nr"].ToString());

			OleDbCommand cmdSerie151 = MyConnection.CreateCommand();
			cmdSerie151.CommandText = "Select * from SerieTabell where Pulje=? And Nr=13";
			cmdSerie151.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie151 = cmdSerie151.ExecuteReader(CommandBehavior.Default);
			readerSerie151.Read();
			KampRekke[i].AwayTeam = readerSerie151["Lag"].ToString();
			KampRekke[i].AwayTeamNumber = Convert.ToInt32(readerSerie151["Nr"].ToString());
			KampRekke[i].Dag = 3;
			KampRekke[i].BaneNr = 4;
			KampRekke[i].BaneNavn = Fjerde_Bane;
			i++;

			// Slot 109 starts the tenth field cycle.
			OleDbCommand cmdSerie152 = MyConnection.CreateCommand();
			// Slot 109: seed 7 at home against seed 4 on field 1.
			cmdSerie152.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
			cmdSerie152.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie152 = cmdSerie152.ExecuteReader(CommandBehavior.Default);
			readerSerie152.Read();
			KampRekke[i].HomeTeam = readerSerie152["Lag"].ToString();
			KampRekke[i].HomeTeamNumber = Convert.ToInt32(readerSerie152["Nr"].ToString());
			Beh_HLag = readerSerie152["Lag"].ToString();
			Beh_HLag_Nr = Convert.ToInt32(readerSerie152["Nr"].ToString());

			OleDbCommand cmdSerie153 = MyConnection.CreateCommand();
			cmdSerie153.CommandText = "Select * from SerieTabell where Pulje=? And Nr=4";
			cmdSerie153.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie153 = cmdSerie153.ExecuteReader(CommandBehavior.Default);
			readerSerie153.Read();
			KampRekke[i].AwayTeam = readerSerie153["Lag"].ToString();
			KampRekke[i].AwayTeamNumber = Convert.ToInt32(readerSerie153["Nr"].ToString());
			KampRekke[i].Dag = 3;
			KampRekke[i].BaneNr = 1;
			KampRekke[i].BaneNavn = Første_Bane;
			i++;


			// Slot 110: seed 18 at home against seed 14 on field 2. Seed 18 is at home in all four
			// of its matches: slots 84, 99, 107 and 110.
			OleDbCommand cmdSerie154 = MyConnection.CreateCommand();
			cmdSerie154.CommandText = "Select * from SerieTabell where Pulje=? And Nr=18";
			cmdSerie154.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie154 = cmdSerie154.ExecuteReader(CommandBehavior.Default);
			readerSerie154.Read();
			KampRekke[i].HomeTeam = readerSerie154["Lag"].ToString();
			KampRekke[i].HomeTeamNumber = Convert.ToInt32(readerSerie154["Nr"].ToString());
			Beh_HLag = readerSerie154["Lag"].ToString();
			Beh_HLag_Nr = Convert.ToInt32(readerSerie154["Nr"].ToString());

			OleDbCommand cmdSerie155 = MyConnection.CreateCommand();
			cmdSerie155.CommandText = "Select * from SerieTabell where Pulje=? And Nr=14";
			cmdSerie155.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie155 = cmdSerie155.ExecuteReader(CommandBehavior.Default);
			readerSerie155.Read();
			KampRekke[i].AwayTeam = readerSerie155["Lag"].ToString();
			KampRekke[i].AwayTeamNumber = Convert.ToInt32(readerSerie155["Nr"].ToString());
			KampRekke[i].Dag = 3;
			KampRekke[i].BaneNr = 2;
			KampRekke[i].BaneNavn = Andre_Bane;
			i++;

			// Slot 111: seed 13 at home against seed 15 on field 3. This is the only step with
			// seed 13 at home and the only one with seed 15 away.
			OleDbCommand cmdSerie156 = MyConnection.CreateCommand();
			cmdSerie156.CommandText = "Select * from SerieTabell where Pulje=? And Nr=13";
			cmdSerie156.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie156 = cmdSerie156.ExecuteReader(CommandBehavior.Default);
			readerSerie156.Read();
			KampRekke[i].HomeTeam = readerSerie156["Lag"].ToString();
			KampRekke[i].HomeTeamNumber = Convert.ToInt32(readerSerie156["Nr"].ToString());
			Beh_HLag = readerSerie156["Lag"].ToString();
			Beh_HLag_Nr = Convert.ToInt32(readerSerie156["Nr"].ToString());

			OleDbCommand cmdSerie157 = MyConnection.CreateCommand();
			cmdSerie157.CommandText = "Select * from SerieTabell where Pulje=? And Nr=15";
			cmdSerie157.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie157 = cmdSerie157.ExecuteReader(CommandBehavior.Default);
			readerSerie157.Read();
			KampRekke[i].AwayTeam = readerSerie157["Lag"].ToString();
			KampRekke[i].AwayTeamNumber = Convert.ToInt32(readerSerie157["Nr"].ToString());
			KampRekke[i].Dag = 3;
			KampRekke[i].BaneNr = 3;
			KampRekke[i].BaneNavn = Tredje_Bane;
			i++;

			// Slot 112, field 4.
			OleDbCommand cmdSerie158 = MyConnection.CreateCommand();
			// Seed 6 at home against seed 16, the only step in which seed 16 is away. Its other
			// matches are at home in slots 88, 103 and 105.
			cmdSerie158.CommandText = "Select * from SerieTabell where Pulje=? And Nr=6";
			cmdSerie158.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie158 = cmdSerie158.ExecuteReader(CommandBehavior.Default);
			readerSerie158.Read();
			KampRekke[i].HomeTeam = readerSerie158["Lag"].ToString();
			KampRekke[i].HomeTeamNumber = Convert.ToInt32(readerSerie158["Nr"].ToString());
			Beh_HLag = readerSerie158["Lag"].ToString();
			Beh_HLag_Nr = Convert.ToInt32(readerSerie158["Nr"].ToString());

			OleDbCommand cmdSerie159 = MyConnection.CreateCommand();
			cmdSerie159.CommandText = "Select * from SerieTabell where Pulje=? And Nr=16";
			cmdSerie159.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie159 = cmdSerie159.ExecuteReader(CommandBehavior.Default);
			readerSerie159.Read();
			KampRekke[i].AwayTeam = readerSerie159["Lag"].ToString();
			KampRekke[i].AwayTeamNumber = Convert.ToInt32(readerSerie159["Nr"].ToString());
			KampRekke[i].Dag = 3;
			KampRekke[i].BaneNr = 4;
			KampRekke[i].BaneNavn = Fjerde_Bane;
			i++;

			// Slot 113 starts the last, partial field cycle. Only slots 113 and 114 are filled, on
			// fields 1 and 2, because 38 matches is two more than a multiple of four.
			OleDbCommand cmdSerie160 = MyConnection.CreateCommand();
			// Slot 113: seed 17 at home against seed 7 on field 1, since 113 - 77 = 36 and 36 mod
			// 4 = 0.
			cmdSerie160.CommandText = "Select * from SerieTabell where Pulje=? And Nr=17";
			cmdSerie160.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie160 = cmdSerie160.ExecuteReader(CommandBehavior.Default);
			readerSerie160.Read();
			KampRekke[i].HomeTeam = readerSerie160["Lag"].ToString();
			KampRekke[i].HomeTeamNumber = Convert.ToInt32(readerSerie160["Nr"].ToString());
			Beh_HLag = readerSerie160["Lag"].ToString();
			Beh_HLag_Nr = Convert.ToInt32(readerSerie160["Nr"].ToString());

			OleDbCommand cmdSerie161 = MyConnection.CreateCommand();
			cmdSerie161.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
			cmdSerie161.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie161 = cmdSerie161.ExecuteReader(CommandBehavior.Default);
			readerSerie161.Read();
			KampRekke[i].AwayTeam = readerSerie161["Lag"].ToString();
			KampRekke[i].AwayTeamNumber = Convert.ToInt32(readerSerie161["Nr"].ToString());
			KampRekke[i].Dag = 3;
			KampRekke[i].BaneNr = 1;
			KampRekke[i].BaneNavn = Første_Bane;
			i++;

			// Last step: slot 114, seed 3 at home against seed 14 on field 2. After the increment
			// below, i is 115.
			OleDbCommand cmdSerie162 = MyConnection.CreateCommand();
			cmdSerie162.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
			cmdSerie162.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie162 = cmdSerie162.ExecuteReader(CommandBehavior.Default);
			readerSerie162.Read();
			KampRekke[i].HomeTeam = readerSerie162["Lag"].ToString();
			KampRekke[i].HomeTeamNumber = Convert.ToInt32(readerSerie162["Nr"].ToString());
			Beh_HLag = readerSerie162["Lag"].ToString();
			Beh_HLag_Nr = Convert.ToInt32(readerSerie162["Nr"].ToString());

			OleDbCommand cmdSerie163 = MyConnection.CreateCommand();
			// Seed 14's fifth match: at home in slots 82 and 93, and away in slots 106, 110 and
			// here in 114.
			cmdSerie163.CommandText = "Select * from SerieTabell where Pulje=? And Nr=14";
			cmdSerie163.Parameters.AddWithValue("@Pulje", Pulje);
			OleDbDataReader readerSerie163 = cmdSerie163.ExecuteReader(CommandBehavior.Default);
			readerSerie163.Read();
			KampRekke[i].AwayTeam = readerSerie163["Lag"].ToString();
			KampRekke[i].AwayTeamNumber = Convert.ToInt32(readerSerie163["Nr"].ToString());
			KampRekke[i].Dag = 3;
			KampRekke[i].BaneNr = 2;
			KampRekke[i].BaneNavn = Andre_Bane;
			i++;


			// The connection is closed only here, after all 38 steps. Each step opens its own
			// command and reader on this connection, and those readers are not closed individually
			// before this point.
			MyConnection.Close();

		}//Slutt Public

	}//Slutt Form1

}//Slutt NameSpace
