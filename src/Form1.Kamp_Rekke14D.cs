/*
 * Builds one fixed part of a match schedule for the current Pulje from a hard-coded list of 23
 * seed pairings, each named only by two Nr values. It reads the form's Connectionstring, Pulje,
 * KampRekke and the four pitch-name fields. For each pairing it runs a one-row query for the home
 * seed on a shared OleDb connection and then one for the away seed, and copies each row's Lag and
 * Nr into the next KampRekke slot before setting the day and pitch. The slot counter p is the only
 * value carried from one block to the next. Because of that, the order of the blocks is the order
 * of the slots, and it also fixes which pitch each pairing gets.
 */
using System.Windows.Forms;

namespace SolvaNix
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Writes 23 matches into KampRekke slots 47 to 69 and leaves every other slot untouched.
		/// KampRekke must therefore hold at least 70 entries, and every slot from 47 to 69 must
		/// exist before this runs. All matches go on day 3. The pitches cycle 1, 2, 3, 4 in the
		/// order written, so 23 matches give five full rounds of the pitches plus pitches 1 to 3.
		/// </summary>
		public void Kamp_Rekke14D()
		{

			// One connection serves all 46 lookups. It is opened once here and closed only at the
			// end of the method.
			System.Data.OleDb.OleDbConnection MyConnection;
			MyConnection = new System.Data.OleDb.OleDbConnection(Connectionstring);
			// If Open throws, KampRekke is still unchanged, because the first slot write happens
			// only after the first query has returned and its row has been read.
			MyConnection.Open();

			// HLag and HLag_Nr keep the home side of the match most recently written. Each block
			// overwrites them.
			string HLag = "";
			// HLag_Nr is set again from each home row, right after HomeTeamNumber, so after slot k
			// both hold the same number.
			int HLag_Nr = 0;
			// The first slot this block owns. Each match advances p by one, so the last match
			// lands in slot 69 and p ends at 70.
			int p = 47;


            // objCommand and objReader always carry the home-side lookup of a block, and
            // objCommand1 and objReader1 carry the away side. Each pairing therefore costs exactly
            // two queries: 23 pairings give 46.
            System.Data.OleDb.OleDbCommand objCommand = MyConnection.CreateCommand();
			// Every lookup finds one team by its pool (Pulje) and seed number (Nr). Each of the
			// seeds 1 to 14 named below must have a row in SerieTabell for this Pulje.
			objCommand.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=8";
			// CommandBehavior.Default returns every matching row, but only the first is read. If a
			// Pulje held two rows with Nr 8, the slot would take whichever of them the provider
			// returned first.
			System.Data.OleDb.OleDbDataReader objReader = objCommand.ExecuteReader(System.Data.CommandBehavior.Default);
			// The result of Read() is not checked. If no row matches, the indexer below throws
			// instead of writing an empty team.
			objReader.Read();
			// The team name and number are copied into the match slot, so the schedule keeps them
			// even if the standings change later.
			KampRekke[p].HomeTeam = objReader["Lag"].ToString();
			// int.Parse throws if the Nr column holds anything other than an integer, and then the
			// match is only half filled.
			KampRekke[p].HomeTeamNumber = int.Parse(objReader["Nr"].ToString());
			// HLag is read from the same row as HomeTeam just above, so after this line both hold
			// the same name for slot 47.
			HLag = objReader["Lag"].ToString();
			// For a well-formed row, this number is the seed in the query, 8, and equals
			// HomeTeamNumber, since both are parsed from one field of one row.
			HLag_Nr = int.Parse(objReader["Nr"].ToString());


            // The away query runs while objReader from the home query is still open. The method
            // expects the connection to take a second command at that point.
            System.Data.OleDb.OleDbCommand objCommand1 = MyConnection.CreateCommand();

			// Seed 5 is the away side of slot 47. A slot's pairing is set only by the two literals
			// in its queries, so swapping home and away means swapping those two numbers.
			objCommand1.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=5";
			System.Data.OleDb.OleDbDataReader objReader1 = objCommand1.ExecuteReader(System.Data.CommandBehavior.Default);
			// If no row has Nr 5, reading objReader1 below throws after the home fields of slot 47
			// are already written, so the slot keeps its new home side and whatever away side it
			// held before.
			objReader1.Read();

			KampRekke[p].AwayTeam = objReader1["Lag"].ToString();
			KampRekke[p].AwayTeamNumber = int.Parse(objReader1["Nr"].ToString());
			// Dag is 3 for every match in this block. Pitch number and pitch name are always set
			// together, so BaneNr 1 goes with Første_Bane, 2 with Andre_Bane, 3 with Tredje_Bane
			// and 4 with Fjerde_Bane.
			KampRekke[p].Dag = 3;
			// Counted from this block's first slot, slot s gets pitch ((s - 47) mod 4) + 1. Slot
			// 47 gives 1, slot 51 gives 1 again, and slot 69 gives (22 mod 4) + 1 = 3.
			KampRekke[p].BaneNr = 1;
			KampRekke[p].BaneNavn = Første_Bane;
			// p must move forward only after both sides and the pitch are set, so the next block
			// writes to a fresh slot.
			p = p + 1;



			// The command and reader variables are reused for each match. Each block creates a new
			// command and reader before it reads.
			objCommand = MyConnection.CreateCommand();

			// Slot 48: seed 6 at home against seed 14. Assigning a new reader to objReader makes
			// no Close call on the reader it replaces.
			objCommand.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=6";
			objReader = objCommand.ExecuteReader(System.Data.CommandBehavior.Default);
			objReader.Read();
			KampRekke[p].HomeTeam = objReader["Lag"].ToString();
			KampRekke[p].HomeTeamNumber = int.Parse(objReader["Nr"].ToString());
			HLag = objReader["Lag"].ToString();
			HLag_Nr = int.Parse(objReader["Nr"].ToString());
			objCommand1 = MyConnection.CreateCommand();

			objCommand1.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=14";
			objReader1 = objCommand1.ExecuteReader(System.Data.CommandBehavior.Default);
			objReader1.Read();

			KampRekke[p].AwayTeam = objReader1["Lag"].ToString();
			KampRekke[p].AwayTeamNumber = int.Parse(objReader1["Nr"].ToString());
			KampRekke[p].Dag = 3;
			// Second match of the first round of pitches, on pitch 2.
			KampRekke[p].BaneNr = 2;
			KampRekke[p].BaneNavn = Andre_Bane;
			p = p + 1;


			objCommand = MyConnection.CreateCommand();

			// Slot 49: seed 3 at home against seed 11. Seed 3 is home again in slot 53 and away in
			// slot 57, three matches in all.
			objCommand.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=3";
			objReader = objCommand.ExecuteReader(System.Data.CommandBehavior.Default);
			objReader.Read();
			KampRekke[p].HomeTeam = objReader["Lag"].ToString();
			KampRekke[p].HomeTeamNumber = int.Parse(objReader["Nr"].ToString());
			HLag = objReader["Lag"].ToString();
			HLag_Nr = int.Parse(objReader["Nr"].ToString());

			objCommand1 = MyConnection.CreateCommand();

			objCommand1.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=11";
			objReader1 = objCommand1.ExecuteReader(System.Data.CommandBehavior.Default);
			objReader1.Read();

			KampRekke[p].AwayTeam = objReader1["Lag"].ToString();
			KampRekke[p].AwayTeamNumber = int.Parse(objReader1["Nr"].ToString());
			KampRekke[p].Dag = 3;
			KampRekke[p].BaneNr = 3;
			KampRekke[p].BaneNavn = Tredje_Bane;
			p = p + 1;


			objCommand = MyConnection.CreateCommand();

			// Slot 50: seed 13 at home against seed 10. Seed 13 is home again in the very next
			// slot, 51, so it plays on pitch 4 and then straight after on pitch 1.
			objCommand.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=13";
			objReader = objCommand.ExecuteReader(System.Data.CommandBehavior.Default);
			objReader.Read();
			KampRekke[p].HomeTeam = objReader["Lag"].ToString();
			KampRekke[p].HomeTeamNumber = int.Parse(objReader["Nr"].ToString());
			HLag = objReader["Lag"].ToString();
			HLag_Nr = int.Parse(objReader["Nr"].ToString());

			objCommand1 = MyConnection.CreateCommand();

			objCommand1.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=10";
			objReader1 = objCommand1.ExecuteReader(System.Data.CommandBehavior.Default);
			objReader1.Read();

			KampRekke[p].AwayTeam = objReader1["Lag"].ToString();
			KampRekke[p].AwayTeamNumber = int.Parse(objReader1["Nr"].ToString());
			KampRekke[p].Dag = 3;
			KampRekke[p].BaneNr = 4;
			KampRekke[p].BaneNavn = Fjerde_Bane;
			p = p + 1;


			// The sixth round of seeds starts here in slot 51, which wraps back to pitch 1.
			objCommand = MyConnection.CreateCommand();

			// Seed 13 is queried again even though slot 50 read the same row. Every block runs its
			// own queries, and no row is carried from one slot to another.
			objCommand.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=13";
			objReader = objCommand.ExecuteReader(System.Data.CommandBehavior.Default);
			objReader.Read();
			KampRekke[p].HomeTeam = objReader["Lag"].ToString();
			KampRekke[p].HomeTeamNumber = int.Parse(objReader["Nr"].ToString());
			HLag = objReader["Lag"].ToString();
			HLag_Nr = int.Parse(objReader["Nr"].ToString());

			objCommand1 = MyConnection.CreateCommand();
			objCommand1.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=6";
			objReader1 = objCommand1.ExecuteReader(System.Data.CommandBehavior.Default);
			objReader1.Read();

			KampRekke[p].AwayTeam = objReader1["Lag"].ToString();
			KampRekke[p].AwayTeamNumber = int.Parse(objReader1["Nr"].ToString());
			KampRekke[p].Dag = 3;
			KampRekke[p].BaneNr = 1;
			KampRekke[p].BaneNavn = Første_Bane;
			p = p + 1;



			objCommand = MyConnection.CreateCommand();

			// Slot 52: seed 4 at home against seed 1. Seeds 1, 2, 9 and 10 each play four times in
			// this block and the other ten seeds play three times, which fills the 46 places: 4 ×
			// 4 + 10 × 3 = 46.
			objCommand.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=4";
			objReader = objCommand.ExecuteReader(System.Data.CommandBehavior.Default);
			objReader.Read();
			KampRekke[p].HomeTeam = objReader["Lag"].ToString();
			KampRekke[p].HomeTeamNumber = int.Parse(objReader["Nr"].ToString());
			HLag = objReader["Lag"].ToString();
			HLag_Nr = int.Parse(objReader["Nr"].ToString());

			objCommand1 = MyConnection.CreateCommand();
			objCommand1.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=1";
			objReader1 = objCommand1.ExecuteReader(System.Data.CommandBehavior.Default);
			objReader1.Read();

			KampRekke[p].AwayTeam = objReader1["Lag"].ToString();
			KampRekke[p].AwayTeamNumber = int.Parse(objReader1["Nr"].ToString());
			KampRekke[p].Dag = 3;
			KampRekke[p].BaneNr = 2;
			KampRekke[p].BaneNavn = Andre_Bane;
			p = p + 1;


			objCommand = MyConnection.CreateCommand();

			// Slot 53: seed 3 against seed 9. Seed 9 is away in all four of its matches, in slots
			// 53, 62, 65 and 69.
			objCommand.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=3";
			objReader = objCommand.ExecuteReader(System.Data.CommandBehavior.Default);
			objReader.Read();
			KampRekke[p].HomeTeam = objReader["Lag"].ToString();
			KampRekke[p].HomeTeamNumber = int.Parse(objReader["Nr"].ToString());
			HLag = objReader["Lag"].ToString();
			HLag_Nr = int.Parse(objReader["Nr"].ToString());

			objCommand1 = MyConnection.CreateCommand();
			objCommand1.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=9";
			objReader1 = objCommand1.ExecuteReader(System.Data.CommandBehavior.Default);
			objReader1.Read();

			KampRekke[p].AwayTeam = objReader1["Lag"].ToString();
			KampRekke[p].AwayTeamNumber = int.Parse(objReader1["Nr"].ToString());
			KampRekke[p].Dag = 3;
			KampRekke[p].BaneNr = 3;
			KampRekke[p].BaneNavn = Tredje_Bane;
			p = p + 1;


			objCommand = MyConnection.CreateCommand();

			// Slot 54: seed 12 at home against seed 10 on pitch 4. This is seed 10's second away
			// match, after slot 50.
			objCommand.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=12";
			objReader = objCommand.ExecuteReader(System.Data.CommandBehavior.Default);
			objReader.Read();
			KampRekke[p].HomeTeam = objReader["Lag"].ToString();
			KampRekke[p].HomeTeamNumber = int.Parse(objReader["Nr"].ToString());
			HLag = objReader["Lag"].ToString();
			HLag_Nr = int.Parse(objReader["Nr"].ToString());
			objCommand1 = MyConnection.CreateCommand();
			objCommand1.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=10";
			objReader1 = objCommand1.ExecuteReader(System.Data.CommandBehavior.Default);
			objReader1.Read();

			KampRekke[p].AwayTeam = objReader1["Lag"].ToString();
			KampRekke[p].AwayTeamNumber = int.Parse(objReader1["Nr"].ToString());
			KampRekke[p].Dag = 3;
			KampRekke[p].BaneNr = 4;
			KampRekke[p].BaneNavn = Fjerde_Bane;
			p = p + 1;



			// Slot 55, the ninth match, back on pitch 1. The fourth match on pitch 1 is at slot
			// 59.
			objCommand = MyConnection.CreateCommand();
			// Slot 55: seed 14 at home against seed 7. No two seeds meet twice in slots 47 to 69,
			// so a changed seed here has to be checked against all 22 other pairings.
			objCommand.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=14";
			objReader = objCommand.ExecuteReader(System.Data.CommandBehavior.Default);
			objReader.Read();
			KampRekke[p].HomeTeam = objReader["Lag"].ToString();
			KampRekke[p].HomeTeamNumber = int.Parse(objReader["Nr"].ToString());
			HLag = objReader["Lag"].ToString();
			HLag_Nr = int.Parse(objReader["Nr"].ToString());
			objCommand1 = MyConnection.CreateCommand();
			objCommand1.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=7";
			objReader1 = objCommand1.ExecuteReader(System.Data.CommandBehavior.Default);
			objReader1.Read();
			
			KampRekke[p].AwayTeam = objReader1["Lag"].ToString();
			KampRekke[p].AwayTeamNumber = int.Parse(objReader1["Nr"].ToString());
			KampRekke[p].Dag = 3;
			KampRekke[p].BaneNr = 1;
			KampRekke[p].BaneNavn = Første_Bane;
			p = p + 1;


			// This home team is replaced at the next home-team assignment for the same slot, so
			// the slot ends up with seed 10 as the home side.
			KampRekke[p].HomeTeam = HLag;

			objCommand = MyConnection.CreateCommand();
			// Slot 56, on pitch 2.
			objCommand.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=10";
			// This query runs after HomeTeam has been set from HLag. If it or its Read throws,
			// slot 56 is left with seed 14's name, the home side of slot 55, beside its old
			// HomeTeamNumber.
			objReader = objCommand.ExecuteReader(System.Data.CommandBehavior.Default);
			objReader.Read();
			KampRekke[p].HomeTeam = objReader["Lag"].ToString();
			KampRekke[p].HomeTeamNumber = int.Parse(objReader["Nr"].ToString());
			HLag = objReader["Lag"].ToString();
			HLag_Nr = int.Parse(objReader["Nr"].ToString());

			objCommand1 = MyConnection.CreateCommand();
			// Seed 6 is away here, in its third and last match after slots 48 and 51.
			objCommand1.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=6";
			objReader1 = objCommand1.ExecuteReader(System.Data.CommandBehavior.Default);
			objReader1.Read();
			KampRekke[p].AwayTeam = objReader1["Lag"].ToString();
			KampRekke[p].AwayTeamNumber = int.Parse(objReader1["Nr"].ToString());
			KampRekke[p].Dag = 3;
			KampRekke[p].BaneNr = 2;
			KampRekke[p].BaneNavn = Andre_Bane;
			p = p + 1;


			objCommand = MyConnection.CreateCommand();
			// Slot 57: seed 2 at home against seed 3, on pitch 3.
			objCommand.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=2";
			objReader = objCommand.ExecuteReader(System.Data.CommandBehavior.Default);
			objReader.Read();
			KampRekke[p].HomeTeam = objReader["Lag"].ToString();
			KampRekke[p].HomeTeamNumber = int.Parse(objReader["Nr"].ToString());
			HLag = objReader["Lag"].ToString();
			HLag_Nr = int.Parse(objReader["Nr"].ToString());

			objCommand1 = MyConnection.CreateCommand();
			objCommand1.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=3";
			objReader1 = objCommand1.ExecuteReader(System.Data.CommandBehavior.Default);
			objReader1.Read();
			KampRekke[p].AwayTeam = objReader1["Lag"].ToString();
			KampRekke[p].AwayTeamNumber = int.Parse(objReader1["Nr"].ToString());
			KampRekke[p].Dag = 3;
			KampRekke[p].BaneNr = 3;
			KampRekke[p].BaneNavn = Tredje_Bane;
			p = p + 1;


			objCommand = MyConnection.CreateCommand();
			// Slot 58: seed 1 at home against seed 8 on pitch 4. It is seed 1's only home match in
			// this block.
			objCommand.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=1";
			objReader = objCommand.ExecuteReader(System.Data.CommandBehavior.Default);
			objReader.Read();
			KampRekke[p].HomeTeam = objReader["Lag"].ToString();
			KampRekke[p].HomeTeamNumber = int.Parse(objReader["Nr"].ToString());
			HLag = objReader["Lag"].ToString();
			HLag_Nr = int.Parse(objReader["Nr"].ToString());
			objCommand1 = MyConnection.CreateCommand();
			objCommand1.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=8";
			objReader1 = objCommand1.ExecuteReader(System.Data.CommandBehavior.Default);
			objReader1.Read();
			KampRekke[p].AwayTeam = objReader1["Lag"].ToString();
			KampRekke[p].AwayTeamNumber = int.Parse(objReader1["Nr"].ToString());
			KampRekke[p].Dag = 3;
			KampRekke[p].BaneNr = 4;
			KampRekke[p].BaneNavn = Fjerde_Bane;
			p = p + 1;


			// Slot 59, on pitch 1.
			objCommand = MyConnection.CreateCommand();
			objCommand.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=4";
			objReader = objCommand.ExecuteReader(System.Data.CommandBehavior.Default);
			objReader.Read();
			KampRekke[p].HomeTeam = objReader["Lag"].ToString();
			KampRekke[p].HomeTeamNumber = int.Parse(objReader["Nr"].ToString());
			HLag = objReader["Lag"].ToString();
			HLag_Nr = int.Parse(objReader["Nr"].ToString());
			objCommand1 = MyConnection.CreateCommand();
			// Seed 12 is away here and home in slots 54 and 63.
			objCommand1.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=12";
			objReader1 = objCommand1.ExecuteReader(System.Data.CommandBehavior.Default);
			objReader1.Read();
			KampRekke[p].AwayTeam = objReader1["Lag"].ToString();
			KampRekke[p].AwayTeamNumber = int.Parse(objReader1["Nr"].ToString());
			KampRekke[p].Dag = 3;
			KampRekke[p].BaneNr = 1;
			KampRekke[p].BaneNavn = Første_Bane;
			p = p + 1;


			objCommand = MyConnection.CreateCommand();
			// Slot 60: seed 10 at home against seed 2. This is seed 10's fourth and last match in
			// the block, after slots 50, 54 and 56.
			objCommand.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=10";
			objReader = objCommand.ExecuteReader(System.Data.CommandBehavior.Default);
			objReader.Read();
			KampRekke[p].HomeTeam = objReader["Lag"].ToString();
			KampRekke[p].HomeTeamNumber = int.Parse(objReader["Nr"].ToString());
			HLag = objReader["Lag"].ToString();
			HLag_Nr = int.Parse(objReader["Nr"].ToString());
			objCommand1 = MyConnection.CreateCommand();
			objCommand1.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=2";
			objReader1 = objCommand1.ExecuteReader(System.Data.CommandBehavior.Default);
			objReader1.Read();
			KampRekke[p].AwayTeam = objReader1["Lag"].ToString();
			KampRekke[p].AwayTeamNumber = int.Parse(objReader1["Nr"].ToString());
			KampRekke[p].Dag = 3;
			KampRekke[p].BaneNr = 2;
			KampRekke[p].BaneNavn = Andre_Bane;
			p = p + 1;


			objCommand = MyConnection.CreateCommand();
			// Slot 61: seed 5 at home against seed 1 on pitch 3. Seed 5 is home in slots 47, 61
			// and 65.
			objCommand.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=5";
			objReader = objCommand.ExecuteReader(System.Data.CommandBehavior.Default);
			objReader.Read();
			KampRekke[p].HomeTeam = objReader["Lag"].ToString();
			KampRekke[p].HomeTeamNumber = int.Parse(objReader["Nr"].ToString());
			HLag = objReader["Lag"].ToString();
			HLag_Nr = int.Parse(objReader["Nr"].ToString());
			objCommand1 = MyConnection.CreateCommand();
			objCommand1.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=1";
			objReader1 = objCommand1.ExecuteReader(System.Data.CommandBehavior.Default);
			objReader1.Read();
			KampRekke[p].AwayTeam = objReader1["Lag"].ToString();
			KampRekke[p].AwayTeamNumber = int.Parse(objReader1["Nr"].ToString());
			KampRekke[p].Dag = 3;
			KampRekke[p].BaneNr = 3;
			KampRekke[p].BaneNavn = Tredje_Bane;
			p = p + 1;


			objCommand = MyConnection.CreateCommand();
			// Slot 62: seed 7 at home against seed 9, on pitch 4.
			objCommand.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=7";
			objReader = objCommand.ExecuteReader(System.Data.CommandBehavior.Default);
			objReader.Read();
			KampRekke[p].HomeTeam = objReader["Lag"].ToString();
			KampRekke[p].HomeTeamNumber = int.Parse(objReader["Nr"].ToString());
			HLag = objReader["Lag"].ToString();
			HLag_Nr = int.Parse(objReader["Nr"].ToString());
			objCommand1 = MyConnection.CreateCommand();
			objCommand1.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=9";
			objReader1 = objCommand1.ExecuteReader(System.Data.CommandBehavior.Default);
			objReader1.Read();
			KampRekke[p].AwayTeam = objReader1["Lag"].ToString();
			KampRekke[p].AwayTeamNumber = int.Parse(objReader1["Nr"].ToString());
			KampRekke[p].Dag = 3;
			KampRekke[p].BaneNr = 4;
			KampRekke[p].BaneNavn = Fjerde_Bane;
			p = p + 1;


			// Slot 63, on pitch 1.
			objCommand = MyConnection.CreateCommand();
			objCommand.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=12";
			objReader = objCommand.ExecuteReader(System.Data.CommandBehavior.Default);
			objReader.Read();
			KampRekke[p].HomeTeam = objReader["Lag"].ToString();
			KampRekke[p].HomeTeamNumber = int.Parse(objReader["Nr"].ToString());
			HLag = objReader["Lag"].ToString();
			HLag_Nr = int.Parse(objReader["Nr"].ToString());
			objCommand1 = MyConnection.CreateCommand();
			// Seed 1 plays its last match of the block here, away as in slots 52 and 61.
			objCommand1.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=1";
			objReader1 = objCommand1.ExecuteReader(System.Data.CommandBehavior.Default);
			objReader1.Read();
			KampRekke[p].AwayTeam = objReader1["Lag"].ToString();
			KampRekke[p].AwayTeamNumber = int.Parse(objReader1["Nr"].ToString());
			KampRekke[p].Dag = 3;
			KampRekke[p].BaneNr = 1;
			KampRekke[p].BaneNavn = Første_Bane;
			p = p + 1;


			objCommand = MyConnection.CreateCommand();
			// Slot 64: seed 11 at home against seed 8. Seed 11 is home again in slot 69 and away
			// in slot 49.
			objCommand.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=11";
			objReader = objCommand.ExecuteReader(System.Data.CommandBehavior.Default);
			objReader.Read();
			KampRekke[p].HomeTeam = objReader["Lag"].ToString();
			KampRekke[p].HomeTeamNumber = int.Parse(objReader["Nr"].ToString());
			HLag = objReader["Lag"].ToString();
			HLag_Nr = int.Parse(objReader["Nr"].ToString());

			objCommand1 = MyConnection.CreateCommand();
			objCommand1.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=8";
			objReader1 = objCommand1.ExecuteReader(System.Data.CommandBehavior.Default);
			objReader1.Read();
			KampRekke[p].AwayTeam = objReader1["Lag"].ToString();
			KampRekke[p].AwayTeamNumber = int.Parse(objReader1["Nr"].ToString());
			KampRekke[p].Dag = 3;
			KampRekke[p].BaneNr = 2;
			KampRekke[p].BaneNavn = Andre_Bane;
			p = p + 1;


			objCommand = MyConnection.CreateCommand();
			// Slot 65: seed 5 against seed 9 on pitch 3.
			objCommand.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=5";
			objReader = objCommand.ExecuteReader(System.Data.CommandBehavior.Default);
			objReader.Read();
			KampRekke[p].HomeTeam = objReader["Lag"].ToString();
			KampRekke[p].HomeTeamNumber = int.Parse(objReader["Nr"].ToString());
			HLag = objReader["Lag"].ToString();
			HLag_Nr = int.Parse(objReader["Nr"].ToString());

			objCommand1 = MyConnection.CreateCommand();
			objCommand1.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=9";
			objReader1 = objCommand1.ExecuteReader(System.Data.CommandBehavior.Default);
			objReader1.Read();
			KampRekke[p].AwayTeam = objReader1["Lag"].ToString();
			KampRekke[p].AwayTeamNumber = int.Parse(objReader1["Nr"].ToString());
			KampRekke[p].Dag = 3;
			KampRekke[p].BaneNr = 3;
			KampRekke[p].BaneNavn = Tredje_Bane;
			p = p + 1;


			objCommand = MyConnection.CreateCommand();
			// Slot 66: seed 2 at home against seed 7. It is the last pitch-4 match of the block,
			// because slot 70 would be the next slot on pitch 4.
			objCommand.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=2";
			objReader = objCommand.ExecuteReader(System.Data.CommandBehavior.Default);
			objReader.Read();
			KampRekke[p].HomeTeam = objReader["Lag"].ToString();
			KampRekke[p].HomeTeamNumber = int.Parse(objReader["Nr"].ToString());
			HLag = objReader["Lag"].ToString();
			HLag_Nr = int.Parse(objReader["Nr"].ToString());

			objCommand1 = MyConnection.CreateCommand();
			objCommand1.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=7";
			objReader1 = objCommand1.ExecuteReader(System.Data.CommandBehavior.Default);
			objReader1.Read();

			KampRekke[p].AwayTeam = objReader1["Lag"].ToString();
			KampRekke[p].AwayTeamNumber = int.Parse(objReader1["Nr"].ToString());
			KampRekke[p].Dag = 3;
			KampRekke[p].BaneNr = 4;
			KampRekke[p].BaneNavn = Fjerde_Bane;
			p = p + 1;


			// Slot 67, the last match on pitch 1 in this block.
			objCommand = MyConnection.CreateCommand();

			objCommand.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=13";
			objReader = objCommand.ExecuteReader(System.Data.CommandBehavior.Default);
			objReader.Read();
			KampRekke[p].HomeTeam = objReader["Lag"].ToString();
			KampRekke[p].HomeTeamNumber = int.Parse(objReader["Nr"].ToString());
			HLag = objReader["Lag"].ToString();
			HLag_Nr = int.Parse(objReader["Nr"].ToString());

			objCommand1 = MyConnection.CreateCommand();

			// Seed 4 is away here, after being home in slots 52 and 59.
			objCommand1.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=4";
			objReader1 = objCommand1.ExecuteReader(System.Data.CommandBehavior.Default);
			objReader1.Read();
			KampRekke[p].AwayTeam = objReader1["Lag"].ToString();
			KampRekke[p].AwayTeamNumber = int.Parse(objReader1["Nr"].ToString());
			KampRekke[p].Dag = 3;
			KampRekke[p].BaneNr = 1;
			KampRekke[p].BaneNavn = Første_Bane;
			p = p + 1;



			objCommand = MyConnection.CreateCommand();

			// Slot 68: seed 14 at home against seed 2, on pitch 2. This is seed 2's fourth match,
			// after slots 57, 60 and 66.
			objCommand.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=14";
			objReader = objCommand.ExecuteReader(System.Data.CommandBehavior.Default);
			objReader.Read();
			KampRekke[p].HomeTeam = objReader["Lag"].ToString();
			KampRekke[p].HomeTeamNumber = int.Parse(objReader["Nr"].ToString());
			HLag = objReader["Lag"].ToString();
			HLag_Nr = int.Parse(objReader["Nr"].ToString());

			objCommand1 = MyConnection.CreateCommand();
			objCommand1.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=2";
			objReader1 = objCommand1.ExecuteReader(System.Data.CommandBehavior.Default);
			objReader1.Read();
			KampRekke[p].AwayTeam = objReader1["Lag"].ToString();
			KampRekke[p].AwayTeamNumber = int.Parse(objReader1["Nr"].ToString());
			KampRekke[p].Dag = 3;
			KampRekke[p].BaneNr = 2;
			KampRekke[p].BaneNavn = Andre_Bane;
			p = p + 1;


			// Slot 69, the last match. It lands on pitch 3, so pitch 4 has one match fewer than
			// pitches 1 to 3 in this block.
			objCommand = MyConnection.CreateCommand();
			objCommand.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=11";
			objReader = objCommand.ExecuteReader(System.Data.CommandBehavior.Default);
			objReader.Read();
			KampRekke[p].HomeTeam = objReader["Lag"].ToString();
			KampRekke[p].HomeTeamNumber = int.Parse(objReader["Nr"].ToString());
			HLag = objReader["Lag"].ToString();
			HLag_Nr = int.Parse(objReader["Nr"].ToString());

			objCommand1 = MyConnection.CreateCommand();
			objCommand1.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=9";
			objReader1 = objCommand1.ExecuteReader(System.Data.CommandBehavior.Default);
			objReader1.Read();
			KampRekke[p].AwayTeam = objReader1["Lag"].ToString();
			KampRekke[p].AwayTeamNumber = int.Parse(objReader1["Nr"].ToString());
			KampRekke[p].Dag = 3;
			KampRekke[p].BaneNr = 3;
			KampRekke[p].BaneNavn = Tredje_Bane;
			// After this line p is 70. p is a local, so that value is not passed on to any later
			// call, and a caller that fills the following slots has to know its own start.
			p = p + 1;


			// Reached only when every lookup and parse above has succeeded. Any exception before
			// this point leaves the method without reaching this Close call.
			MyConnection.Close();
		}
	}
}
