/*
 * Builds a fixed 40-match schedule for one Pulje in KampRekke. After Ordne_Nummer renumbers the
 * pool, one OleDb connection opened from Connectionstring serves two single-row SELECTs against
 * SerieTabell per slot: one for the home Nr and one for the away Nr. The Lag and Nr of each row
 * are copied into that slot. Each slot also gets Dag, a court number and the matching court name
 * from Første_Bane, Andre_Bane, Tredje_Bane or Fjerde_Bane. Work is strictly sequential: a slot is
 * fully written before the first query of the next slot runs.
 */
using System.Windows.Forms;
using Label = System.Windows.Forms.Label;

namespace SolvaNix
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Fills KampRekke slots 1 to 40 with a fixed pairing table keyed by the Nr column of
		/// SerieTabell for the current Pulje. Courts cycle 1, 2, 3, 4 in slot order, so slot n is
		/// on court ((n - 1) % 4) + 1. For example, slot 10 is on court 2 and slot 40 is on court
		/// 4. Inserting or removing a block shifts the court of every later slot. KampRekke is
		/// indexed from 1, so it must hold at least 41 elements.
		/// </summary>
		public void Kamp_Rekke16B_4Baner_3Dager()
		{
			// Ordne_Nummer runs before any lookup, so every Nr queried below refers to the
			// numbering as it stands after this call, not as it stood before.
			Ordne_Nummer(Pulje);

			// One connection serves all 80 lookups and is closed only at the end of the method.
			System.Data.OleDb.OleDbConnection Kobling1 = new System.Data.OleDb.OleDbConnection();
			// The connection string is copied into the connection before Open, so every one of the
			// 80 queries goes to the database that Connectionstring names at this moment.
			Kobling1.ConnectionString = Connectionstring;
			// If Open throws, the method stops before any slot in KampRekke is touched, although
			// Ordne_Nummer has already run.
			Kobling1.Open();

			// Slot index. Slot 0 is never written, and each block raises the index by exactly one
			// after writing its match.
			int Turnering_Nr=1;
			// H_Lag keeps the Lag of the most recent home row. The only place this method reads it
			// is slot 10, where it briefly supplies the home name of slot 9.
			string H_Lag="";
			int HLag_Nr=0;

			// Slot 1, court 1: Nr 1 at home against Nr 2. Pulje is spliced into the SQL text
			// without quotes, so its string form must be a literal the Pulje column can be
			// compared with.
			System.Data.OleDb.OleDbCommand Sp1 = Kobling1.CreateCommand();
			// With Pulje equal to 3, the text reads Select * from SerieTabell where Pulje=3 And
			// Nr=1. All 80 queries have this shape and differ only in the trailing Nr.
			Sp1.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=1";
			// Each query gets its own command and reader. Slot n uses Sp and RS numbered 2n − 1
			// for the home side and 2n for the away side, so slot 1 uses Sp1 and RS1, then Sp2 and
			// RS2.
			System.Data.OleDb.OleDbDataReader RS1 = Sp1.ExecuteReader();
			// The result of Read() is not checked. If no row has this Nr, reading a column
			// afterwards throws, and the schedule stays partly filled.
			RS1.Read();

			// If several rows share this Pulje and Nr, only the first row the provider returns is
			// used, because the query has no ORDER BY and Read is called once.
			KampRekke[Turnering_Nr].HomeTeam=RS1["Lag"].ToString();
			// Nr is converted through its string form. A null Nr becomes an empty string, and
			// int.Parse throws a FormatException on it.
			KampRekke[Turnering_Nr].HomeTeamNumber=int.Parse(RS1["Nr"].ToString());
			H_Lag=RS1["Lag"].ToString();
			HLag_Nr=int.Parse(RS1["Nr"].ToString());
			System.Data.OleDb.OleDbCommand Sp2 = Kobling1.CreateCommand();
			// The away lookup starts only after the home fields are written. If the Nr 2 row is
			// missing, slot 1 keeps its new home side next to the away, day and court values it
			// held before.
			Sp2.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=2";
			System.Data.OleDb.OleDbDataReader RS2 = Sp2.ExecuteReader();
			RS2.Read();

			// Lag goes through ToString, so a null Lag in the table gives an empty team name
			// rather than an exception.
			KampRekke[Turnering_Nr].AwayTeam=RS2["Lag"].ToString();
			KampRekke[Turnering_Nr].AwayTeamNumber=int.Parse(RS2["Nr"].ToString());

			// Every slot written here gets Dag = 1.
			KampRekke[Turnering_Nr].Dag=1;
			// BaneNr and BaneNavn are always set as a pair from the same court: 1 with
			// Første_Bane, 2 with Andre_Bane, 3 with Tredje_Bane, 4 with Fjerde_Bane. Changing one
			// without the other leaves a slot whose number and name disagree.
			KampRekke[Turnering_Nr].BaneNr=1;
			KampRekke[Turnering_Nr].BaneNavn=Første_Bane;
			// Turnering_Nr goes from 1 to 2 here, and each later block writes to the index left by
			// the increment before it.
			Turnering_Nr++;
			// Slot 2, court 2: Nr 3 at home against Nr 4.
			System.Data.OleDb.OleDbCommand Sp3 = Kobling1.CreateCommand();
			Sp3.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=3";
			System.Data.OleDb.OleDbDataReader RS3 = Sp3.ExecuteReader();
			RS3.Read();

			KampRekke[Turnering_Nr].HomeTeam=RS3["Lag"].ToString();
			// HomeTeamNumber is parsed from the row's own Nr column, not written as the literal 3.
			// Because the query filters on Nr=3, the two agree whenever a row comes back.
			KampRekke[Turnering_Nr].HomeTeamNumber=int.Parse(RS3["Nr"].ToString());
			H_Lag=RS3["Lag"].ToString();
			HLag_Nr=int.Parse(RS3["Nr"].ToString());
			System.Data.OleDb.OleDbCommand Sp4 = Kobling1.CreateCommand();
			Sp4.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=4";
			System.Data.OleDb.OleDbDataReader RS4 = Sp4.ExecuteReader();
			RS4.Read();

			KampRekke[Turnering_Nr].AwayTeam=RS4["Lag"].ToString();
			KampRekke[Turnering_Nr].AwayTeamNumber=int.Parse(RS4["Nr"].ToString());

			KampRekke[Turnering_Nr].Dag=1;
			// Court 2 follows from ((2 − 1) % 4) + 1 = 2.
			KampRekke[Turnering_Nr].BaneNr=2;
			KampRekke[Turnering_Nr].BaneNavn=Andre_Bane;
			Turnering_Nr++;
			// Slot 3, court 3: Nr 5 at home against Nr 6.
			System.Data.OleDb.OleDbCommand Sp5 = Kobling1.CreateCommand();
			Sp5.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=5";
			System.Data.OleDb.OleDbDataReader RS5 = Sp5.ExecuteReader();
			RS5.Read();

			KampRekke[Turnering_Nr].HomeTeam=RS5["Lag"].ToString();
			KampRekke[Turnering_Nr].HomeTeamNumber=int.Parse(RS5["Nr"].ToString());
			H_Lag=RS5["Lag"].ToString();
			HLag_Nr=int.Parse(RS5["Nr"].ToString());
			System.Data.OleDb.OleDbCommand Sp6 = Kobling1.CreateCommand();
			Sp6.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=6";
			System.Data.OleDb.OleDbDataReader RS6 = Sp6.ExecuteReader();
			RS6.Read();

			KampRekke[Turnering_Nr].AwayTeam=RS6["Lag"].ToString();
			KampRekke[Turnering_Nr].AwayTeamNumber=int.Parse(RS6["Nr"].ToString());

			KampRekke[Turnering_Nr].Dag=1;
			KampRekke[Turnering_Nr].BaneNr=3;
			// Slots 1 to 3 pair neighbouring Nr values: 1 with 2, 3 with 4, 5 with 6. Slot 3 takes
			// court ((3 − 1) % 4) + 1 = 3.
			KampRekke[Turnering_Nr].BaneNavn=Tredje_Bane;
			Turnering_Nr++;
			// Slot 4, court 4: Nr 14 at home against Nr 16.
			System.Data.OleDb.OleDbCommand Sp7 = Kobling1.CreateCommand();
			// Nr 14 and Nr 16 are the highest values queried. Every Nr from 1 to 16 is looked up
			// somewhere in the method, so the Pulje needs a row for each of the 16 numbers before
			// the method can finish.
			Sp7.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=14";
			System.Data.OleDb.OleDbDataReader RS7 = Sp7.ExecuteReader();
			RS7.Read();

			KampRekke[Turnering_Nr].HomeTeam=RS7["Lag"].ToString();
			KampRekke[Turnering_Nr].HomeTeamNumber=int.Parse(RS7["Nr"].ToString());
			H_Lag=RS7["Lag"].ToString();
			HLag_Nr=int.Parse(RS7["Nr"].ToString());
			System.Data.OleDb.OleDbCommand Sp8 = Kobling1.CreateCommand();
			Sp8.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=16";
			System.Data.OleDb.OleDbDataReader RS8 = Sp8.ExecuteReader();
			RS8.Read();

			KampRekke[Turnering_Nr].AwayTeam=RS8["Lag"].ToString();
			KampRekke[Turnering_Nr].AwayTeamNumber=int.Parse(RS8["Nr"].ToString());

			KampRekke[Turnering_Nr].Dag=1;
			KampRekke[Turnering_Nr].BaneNr=4;
			// Slot 4 completes the first pass over all four courts. This four-slot cycle repeats
			// ten times to reach 40 slots.
			KampRekke[Turnering_Nr].BaneNavn=Fjerde_Bane;
			Turnering_Nr++;
			// Slot 5, court 1: Nr 9 at home against Nr 10. Court numbering starts again from 1
			// here.
			System.Data.OleDb.OleDbCommand Sp9 = Kobling1.CreateCommand();
			// Nr 9 is the first value above 6 used in this method. Nr 7 and Nr 8 first appear
			// later, in slots 6 and 11.
			Sp9.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=9";
			System.Data.OleDb.OleDbDataReader RS9 = Sp9.ExecuteReader();
			RS9.Read();

			KampRekke[Turnering_Nr].HomeTeam=RS9["Lag"].ToString();
			KampRekke[Turnering_Nr].HomeTeamNumber=int.Parse(RS9["Nr"].ToString());
			H_Lag=RS9["Lag"].ToString();
			HLag_Nr=int.Parse(RS9["Nr"].ToString());
			System.Data.OleDb.OleDbCommand Sp10 = Kobling1.CreateCommand();
			Sp10.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=10";
			System.Data.OleDb.OleDbDataReader RS10 = Sp10.ExecuteReader();
			RS10.Read();

			KampRekke[Turnering_Nr].AwayTeam=RS10["Lag"].ToString();
			KampRekke[Turnering_Nr].AwayTeamNumber=int.Parse(RS10["Nr"].ToString());

			KampRekke[Turnering_Nr].Dag=1;
			KampRekke[Turnering_Nr].BaneNr=1;
			KampRekke[Turnering_Nr].BaneNavn=Første_Bane;
			Turnering_Nr++;
			// Slot 6, court 2: Nr 7 at home against Nr 16.
			System.Data.OleDb.OleDbCommand Sp11 = Kobling1.CreateCommand();
			Sp11.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=7";
			System.Data.OleDb.OleDbDataReader RS11 = Sp11.ExecuteReader();
			RS11.Read();

			KampRekke[Turnering_Nr].HomeTeam=RS11["Lag"].ToString();
			KampRekke[Turnering_Nr].HomeTeamNumber=int.Parse(RS11["Nr"].ToString());
			H_Lag=RS11["Lag"].ToString();
			HLag_Nr=int.Parse(RS11["Nr"].ToString());
			System.Data.OleDb.OleDbCommand Sp12 = Kobling1.CreateCommand();
			Sp12.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=16";
			System.Data.OleDb.OleDbDataReader RS12 = Sp12.ExecuteReader();
			RS12.Read();

			KampRekke[Turnering_Nr].AwayTeam=RS12["Lag"].ToString();
			KampRekke[Turnering_Nr].AwayTeamNumber=int.Parse(RS12["Nr"].ToString());

			KampRekke[Turnering_Nr].Dag=1;
			KampRekke[Turnering_Nr].BaneNr=2;
			// Slot 6 gives ((6 − 1) % 4) + 1 = 2, hence BaneNr 2 and Andre_Bane.
			KampRekke[Turnering_Nr].BaneNavn=Andre_Bane;
			Turnering_Nr++;
			// Slot 7, court 3: Nr 13 at home against Nr 14.
			System.Data.OleDb.OleDbCommand Sp13 = Kobling1.CreateCommand();
			// After this block, Nr 8, 11, 12 and 15 are the only values between 1 and 16 not yet
			// queried. They first appear in slots 11, 9, 13 and 16.
			Sp13.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=13";
			System.Data.OleDb.OleDbDataReader RS13 = Sp13.ExecuteReader();
			RS13.Read();

			KampRekke[Turnering_Nr].HomeTeam=RS13["Lag"].ToString();
			KampRekke[Turnering_Nr].HomeTeamNumber=int.Parse(RS13["Nr"].ToString());
			H_Lag=RS13["Lag"].ToString();
			HLag_Nr=int.Parse(RS13["Nr"].ToString());
			System.Data.OleDb.OleDbCommand Sp14 = Kobling1.CreateCommand();
			Sp14.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=14";
			System.Data.OleDb.OleDbDataReader RS14 = Sp14.ExecuteReader();
			RS14.Read();

			KampRekke[Turnering_Nr].AwayTeam=RS14["Lag"].ToString();
			KampRekke[Turnering_Nr].AwayTeamNumber=int.Parse(RS14["Nr"].ToString());

			KampRekke[Turnering_Nr].Dag=1;
			// Slot 7 lands on court 3 because ((7 − 1) % 4) + 1 = 3.
			KampRekke[Turnering_Nr].BaneNr=3;
			KampRekke[Turnering_Nr].BaneNavn=Tredje_Bane;
			Turnering_Nr++;
			// Slot 8, court 4: Nr 1 at home against Nr 3.
			System.Data.OleDb.OleDbCommand Sp15 = Kobling1.CreateCommand();
			// Nr 1 returns as the home side seven slots after slot 1. Each use of a Nr runs its
			// own query, and no result is cached between slots.
			Sp15.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=1";
			System.Data.OleDb.OleDbDataReader RS15 = Sp15.ExecuteReader();
			RS15.Read();

			KampRekke[Turnering_Nr].HomeTeam=RS15["Lag"].ToString();
			KampRekke[Turnering_Nr].HomeTeamNumber=int.Parse(RS15["Nr"].ToString());
			H_Lag=RS15["Lag"].ToString();
			HLag_Nr=int.Parse(RS15["Nr"].ToString());
			System.Data.OleDb.OleDbCommand Sp16 = Kobling1.CreateCommand();
			Sp16.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=3";
			System.Data.OleDb.OleDbDataReader RS16 = Sp16.ExecuteReader();
			RS16.Read();

			KampRekke[Turnering_Nr].AwayTeam=RS16["Lag"].ToString();
			KampRekke[Turnering_Nr].AwayTeamNumber=int.Parse(RS16["Nr"].ToString());

			KampRekke[Turnering_Nr].Dag=1;
			// Slot 8 ends the second court cycle: (8 − 1) % 4 = 3, plus 1 gives court 4.
			KampRekke[Turnering_Nr].BaneNr=4;
			KampRekke[Turnering_Nr].BaneNavn=Fjerde_Bane;
			Turnering_Nr++;
			// Slot 9, court 1: Nr 10 at home against Nr 11.
			System.Data.OleDb.OleDbCommand Sp17 = Kobling1.CreateCommand();
			// Nr 10 was the away side in slot 5 and is the home side here. Home or away is decided
			// only by which of the block's two queries fetches the Nr.
			Sp17.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=10";
			System.Data.OleDb.OleDbDataReader RS17 = Sp17.ExecuteReader();
			RS17.Read();

			KampRekke[Turnering_Nr].HomeTeam=RS17["Lag"].ToString();
			KampRekke[Turnering_Nr].HomeTeamNumber=int.Parse(RS17["Nr"].ToString());
			H_Lag=RS17["Lag"].ToString();
			HLag_Nr=int.Parse(RS17["Nr"].ToString());
			System.Data.OleDb.OleDbCommand Sp18 = Kobling1.CreateCommand();
			Sp18.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=11";
			System.Data.OleDb.OleDbDataReader RS18 = Sp18.ExecuteReader();
			RS18.Read();

			KampRekke[Turnering_Nr].AwayTeam=RS18["Lag"].ToString();
			// AwayTeamNumber for slot 9 becomes 11 when the Nr 11 row exists. This is the first
			// slot that uses Nr 11.
			KampRekke[Turnering_Nr].AwayTeamNumber=int.Parse(RS18["Nr"].ToString());

			KampRekke[Turnering_Nr].Dag=1;
			KampRekke[Turnering_Nr].BaneNr=1;
			KampRekke[Turnering_Nr].BaneNavn=Første_Bane;
			Turnering_Nr++;
			// Slot 10, court 2: Nr 2 at home against Nr 6. HomeTeam is written here and again from
			// the query result below, so the value from the query is what remains.
			KampRekke[Turnering_Nr].HomeTeam=H_Lag;
			System.Data.OleDb.OleDbCommand Sp19 = Kobling1.CreateCommand();
			Sp19.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=2";
			System.Data.OleDb.OleDbDataReader RS19 = Sp19.ExecuteReader();
			RS19.Read();

			// Worked through: H_Lag still held the Lag of Nr 10 from slot 9, so HomeTeam briefly
			// named that team. This line replaces it with the Lag of Nr 2.
			KampRekke[Turnering_Nr].HomeTeam=RS19["Lag"].ToString();
			KampRekke[Turnering_Nr].HomeTeamNumber=int.Parse(RS19["Nr"].ToString());
			H_Lag=RS19["Lag"].ToString();
			HLag_Nr=int.Parse(RS19["Nr"].ToString());
			System.Data.OleDb.OleDbCommand Sp20 = Kobling1.CreateCommand();
			Sp20.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=6";
			System.Data.OleDb.OleDbDataReader RS20 = Sp20.ExecuteReader();
			RS20.Read();

			KampRekke[Turnering_Nr].AwayTeam=RS20["Lag"].ToString();
			KampRekke[Turnering_Nr].AwayTeamNumber=int.Parse(RS20["Nr"].ToString());

			KampRekke[Turnering_Nr].Dag=1;
			KampRekke[Turnering_Nr].BaneNr=2;
			KampRekke[Turnering_Nr].BaneNavn=Andre_Bane;
			// After this increment Turnering_Nr is 11, and ten of the forty slots are filled.
			Turnering_Nr++;
			// Slot 11, court 3: Nr 4 at home against Nr 8.
			System.Data.OleDb.OleDbCommand Sp21 = Kobling1.CreateCommand();
			Sp21.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=4";
			System.Data.OleDb.OleDbDataReader RS21 = Sp21.ExecuteReader();
			RS21.Read();

			KampRekke[Turnering_Nr].HomeTeam=RS21["Lag"].ToString();
			KampRekke[Turnering_Nr].HomeTeamNumber=int.Parse(RS21["Nr"].ToString());
			H_Lag=RS21["Lag"].ToString();
			HLag_Nr=int.Parse(RS21["Nr"].ToString());
			System.Data.OleDb.OleDbCommand Sp22 = Kobling1.CreateCommand();
			// Nr 8 is queried for the first time, as the away side. From this block on, every Nr
			// from 1 to 11 has been looked up at least once.
			Sp22.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=8";
			System.Data.OleDb.OleDbDataReader RS22 = Sp22.ExecuteReader();
			RS22.Read();

			KampRekke[Turnering_Nr].AwayTeam=RS22["Lag"].ToString();
			KampRekke[Turnering_Nr].AwayTeamNumber=int.Parse(RS22["Nr"].ToString());

			KampRekke[Turnering_Nr].Dag=1;
			// Slot 11 gives ((11 − 1) % 4) + 1 = 3, so court 3 and Tredje_Bane.
			KampRekke[Turnering_Nr].BaneNr=3;
			KampRekke[Turnering_Nr].BaneNavn=Tredje_Bane;
			Turnering_Nr++;
			// Slot 12, court 4: Nr 5 at home against Nr 7.
			System.Data.OleDb.OleDbCommand Sp23 = Kobling1.CreateCommand();
			// Nr 5 plays its second slot here, nine slots after slot 3. In both slots it is the
			// home side.
			Sp23.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=5";
			System.Data.OleDb.OleDbDataReader RS23 = Sp23.ExecuteReader();
			RS23.Read();

			KampRekke[Turnering_Nr].HomeTeam=RS23["Lag"].ToString();
			KampRekke[Turnering_Nr].HomeTeamNumber=int.Parse(RS23["Nr"].ToString());
			H_Lag=RS23["Lag"].ToString();
			HLag_Nr=int.Parse(RS23["Nr"].ToString());
			System.Data.OleDb.OleDbCommand Sp24 = Kobling1.CreateCommand();
			Sp24.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=7";
			System.Data.OleDb.OleDbDataReader RS24 = Sp24.ExecuteReader();
			RS24.Read();

			KampRekke[Turnering_Nr].AwayTeam=RS24["Lag"].ToString();
			KampRekke[Turnering_Nr].AwayTeamNumber=int.Parse(RS24["Nr"].ToString());

			KampRekke[Turnering_Nr].Dag=1;
			// Slot 12 closes the third court cycle: (12 − 1) % 4 = 3, so court 4.
			KampRekke[Turnering_Nr].BaneNr=4;
			KampRekke[Turnering_Nr].BaneNavn=Fjerde_Bane;
			Turnering_Nr++;
			// Slot 13, court 1: Nr 12 at home against Nr 6.
			System.Data.OleDb.OleDbCommand Sp25 = Kobling1.CreateCommand();
			// Nr 12 is fetched for the first time. Every Nr except 15 has now been queried at
			// least once.
			Sp25.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=12";
			System.Data.OleDb.OleDbDataReader RS25 = Sp25.ExecuteReader();
			RS25.Read();

			KampRekke[Turnering_Nr].HomeTeam=RS25["Lag"].ToString();
			KampRekke[Turnering_Nr].HomeTeamNumber=int.Parse(RS25["Nr"].ToString());
			H_Lag=RS25["Lag"].ToString();
			HLag_Nr=int.Parse(RS25["Nr"].ToString());
			System.Data.OleDb.OleDbCommand Sp26 = Kobling1.CreateCommand();
			Sp26.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=6";
			System.Data.OleDb.OleDbDataReader RS26 = Sp26.ExecuteReader();
			RS26.Read();

			KampRekke[Turnering_Nr].AwayTeam=RS26["Lag"].ToString();
			KampRekke[Turnering_Nr].AwayTeamNumber=int.Parse(RS26["Nr"].ToString());

			KampRekke[Turnering_Nr].Dag=1;
			// Court 1 again, since ((13 − 1) % 4) + 1 = 1, the start of the fourth cycle.
			KampRekke[Turnering_Nr].BaneNr=1;
			KampRekke[Turnering_Nr].BaneNavn=Første_Bane;
			Turnering_Nr++;
			// Slot 14, court 2: Nr 14 at home against Nr 5.
			System.Data.OleDb.OleDbCommand Sp27 = Kobling1.CreateCommand();
			// The home query for slot 14 uses Sp27, matching the 2n − 1 numbering: 2 × 14 − 1 =
			// 27.
			Sp27.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=14";
			System.Data.OleDb.OleDbDataReader RS27 = Sp27.ExecuteReader();
			RS27.Read();

			KampRekke[Turnering_Nr].HomeTeam=RS27["Lag"].ToString();
			KampRekke[Turnering_Nr].HomeTeamNumber=int.Parse(RS27["Nr"].ToString());
			H_Lag=RS27["Lag"].ToString();
			HLag_Nr=int.Parse(RS27["Nr"].ToString());
			System.Data.OleDb.OleDbCommand Sp28 = Kobling1.CreateCommand();
			Sp28.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=5";
			System.Data.OleDb.OleDbDataReader RS28 = Sp28.ExecuteReader();
			RS28.Read();

			KampRekke[Turnering_Nr].AwayTeam=RS28["Lag"].ToString();
			// AwayTeamNumber is 5 here. Nr 5 was home in slots 3 and 12, so this is its first slot
			// as the away side.
			KampRekke[Turnering_Nr].AwayTeamNumber=int.Parse(RS28["Nr"].ToString());

			KampRekke[Turnering_Nr].Dag=1;
			KampRekke[Turnering_Nr].BaneNr=2;
			KampRekke[Turnering_Nr].BaneNavn=Andre_Bane;
			Turnering_Nr++;
			// Slot 15, court 3: Nr 13 at home against Nr 11.
			System.Data.OleDb.OleDbCommand Sp29 = Kobling1.CreateCommand();
			Sp29.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=13";
			System.Data.OleDb.OleDbDataReader RS29 = Sp29.ExecuteReader();
			RS29.Read();

			KampRekke[Turnering_Nr].HomeTeam=RS29["Lag"].ToString();
			KampRekke[Turnering_Nr].HomeTeamNumber=int.Parse(RS29["Nr"].ToString());
			H_Lag=RS29["Lag"].ToString();
			HLag_Nr=int.Parse(RS29["Nr"].ToString());
			System.Data.OleDb.OleDbCommand Sp30 = Kobling1.CreateCommand();
			// Nr 11 is away again, as in slot 9. Its row is fetched once more, through Sp30.
			Sp30.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=11";
			System.Data.OleDb.OleDbDataReader RS30 = Sp30.ExecuteReader();
			RS30.Read();

			KampRekke[Turnering_Nr].AwayTeam=RS30["Lag"].ToString();
			KampRekke[Turnering_Nr].AwayTeamNumber=int.Parse(RS30["Nr"].ToString());

			KampRekke[Turnering_Nr].Dag=1;
			// Slot 15 is on court 3, since (15 − 1) % 4 = 2, plus 1.
			KampRekke[Turnering_Nr].BaneNr=3;
			KampRekke[Turnering_Nr].BaneNavn=Tredje_Bane;
			Turnering_Nr++;
			// Slot 16, court 4: Nr 9 at home against Nr 15.
			System.Data.OleDb.OleDbCommand Sp31 = Kobling1.CreateCommand();
			Sp31.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=9";
			System.Data.OleDb.OleDbDataReader RS31 = Sp31.ExecuteReader();
			RS31.Read();

			KampRekke[Turnering_Nr].HomeTeam=RS31["Lag"].ToString();
			KampRekke[Turnering_Nr].HomeTeamNumber=int.Parse(RS31["Nr"].ToString());
			H_Lag=RS31["Lag"].ToString();
			HLag_Nr=int.Parse(RS31["Nr"].ToString());
			System.Data.OleDb.OleDbCommand Sp32 = Kobling1.CreateCommand();
			// Nr 15 is the last of the sixteen numbers to be queried for the first time. From this
			// block on, a missing row for any Nr from 1 to 16 would already have stopped the
			// method.
			Sp32.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=15";
			System.Data.OleDb.OleDbDataReader RS32 = Sp32.ExecuteReader();
			RS32.Read();

			KampRekke[Turnering_Nr].AwayTeam=RS32["Lag"].ToString();
			KampRekke[Turnering_Nr].AwayTeamNumber=int.Parse(RS32["Nr"].ToString());

			KampRekke[Turnering_Nr].Dag=1;
			// Slot 16 ends the fourth four-slot cycle on court 4, and Turnering_Nr becomes 17
			// below.
			KampRekke[Turnering_Nr].BaneNr=4;
			KampRekke[Turnering_Nr].BaneNavn=Fjerde_Bane;
			Turnering_Nr++;
			// Slot 17, court 1: Nr 13 at home against Nr 6.
			System.Data.OleDb.OleDbCommand Sp33 = Kobling1.CreateCommand();
			// Nr 13 is home for the second time, after slot 7. Its partner Nr 6 is fetched through
			// Sp34, slot 17's even-numbered command (2 × 17 = 34).
			Sp33.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=13";
			System.Data.OleDb.OleDbDataReader RS33 = Sp33.ExecuteReader();
			RS33.Read();

			KampRekke[Turnering_Nr].HomeTeam=RS33["Lag"].ToString();
			KampRekke[Turnering_Nr].HomeTeamNumber=int.Parse(RS33["Nr"].ToString());
			H_Lag=RS33["Lag"].ToString();
			HLag_Nr=int.Parse(RS33["Nr"].ToString());
			System.Data.OleDb.OleDbCommand Sp34 = Kobling1.CreateCommand();
			Sp34.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=6";
			System.Data.OleDb.OleDbDataReader RS34 = Sp34.ExecuteReader();
			RS34.Read();

			KampRekke[Turnering_Nr].AwayTeam=RS34["Lag"].ToString();
			KampRekke[Turnering_Nr].AwayTeamNumber=int.Parse(RS34["Nr"].ToString());

			KampRekke[Turnering_Nr].Dag=1;
			// Slot 17 gives ((17 − 1) % 4) + 1 = 1.
			KampRekke[Turnering_Nr].BaneNr=1;
			KampRekke[Turnering_Nr].BaneNavn=Første_Bane;
			Turnering_Nr++;
			// Slot 18, court 2: Nr 9 at home against Nr 1.
			System.Data.OleDb.OleDbCommand Sp35 = Kobling1.CreateCommand();
			Sp35.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=9";
			System.Data.OleDb.OleDbDataReader RS35 = Sp35.ExecuteReader();
			RS35.Read();

			KampRekke[Turnering_Nr].HomeTeam=RS35["Lag"].ToString();
			KampRekke[Turnering_Nr].HomeTeamNumber=int.Parse(RS35["Nr"].ToString());
			H_Lag=RS35["Lag"].ToString();
			HLag_Nr=int.Parse(RS35["Nr"].ToString());
			System.Data.OleDb.OleDbCommand Sp36 = Kobling1.CreateCommand();
			// Nr 1 is the away side here for the first time. In slots 1 and 8 the home query
			// fetched it.
			Sp36.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=1";
			System.Data.OleDb.OleDbDataReader RS36 = Sp36.ExecuteReader();
			RS36.Read();

			KampRekke[Turnering_Nr].AwayTeam=RS36["Lag"].ToString();
			KampRekke[Turnering_Nr].AwayTeamNumber=int.Parse(RS36["Nr"].ToString());

			KampRekke[Turnering_Nr].Dag=1;
			// Court 2, as ((18 − 1) % 4) + 1 = 2.
			KampRekke[Turnering_Nr].BaneNr=2;
			KampRekke[Turnering_Nr].BaneNavn=Andre_Bane;
			Turnering_Nr++;
			// Slot 19, court 3: Nr 11 at home against Nr 15.
			System.Data.OleDb.OleDbCommand Sp37 = Kobling1.CreateCommand();
			// Nr 11 takes the home side for the first time. Its row is read through RS37, since 2
			// × 19 − 1 = 37.
			Sp37.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=11";
			System.Data.OleDb.OleDbDataReader RS37 = Sp37.ExecuteReader();
			RS37.Read();

			KampRekke[Turnering_Nr].HomeTeam=RS37["Lag"].ToString();
			KampRekke[Turnering_Nr].HomeTeamNumber=int.Parse(RS37["Nr"].ToString());
			H_Lag=RS37["Lag"].ToString();
			HLag_Nr=int.Parse(RS37["Nr"].ToString());
			System.Data.OleDb.OleDbCommand Sp38 = Kobling1.CreateCommand();
			Sp38.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=15";
			System.Data.OleDb.OleDbDataReader RS38 = Sp38.ExecuteReader();
			RS38.Read();

			KampRekke[Turnering_Nr].AwayTeam=RS38["Lag"].ToString();
			KampRekke[Turnering_Nr].AwayTeamNumber=int.Parse(RS38["Nr"].ToString());

			KampRekke[Turnering_Nr].Dag=1;
			// ((19 − 1) % 4) + 1 = 3 puts slot 19 on court 3 with Tredje_Bane.
			KampRekke[Turnering_Nr].BaneNr=3;
			KampRekke[Turnering_Nr].BaneNavn=Tredje_Bane;
			Turnering_Nr++;
			// Slot 20, court 4: Nr 12 at home against Nr 7.
			System.Data.OleDb.OleDbCommand Sp39 = Kobling1.CreateCommand();
			Sp39.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=12";
			System.Data.OleDb.OleDbDataReader RS39 = Sp39.ExecuteReader();
			RS39.Read();

			KampRekke[Turnering_Nr].HomeTeam=RS39["Lag"].ToString();
			KampRekke[Turnering_Nr].HomeTeamNumber=int.Parse(RS39["Nr"].ToString());
			H_Lag=RS39["Lag"].ToString();
			HLag_Nr=int.Parse(RS39["Nr"].ToString());
			System.Data.OleDb.OleDbCommand Sp40 = Kobling1.CreateCommand();
			// Nr 7 is the away side, as in slot 12. The two slots query it separately, through
			// Sp24 and Sp40.
			Sp40.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=7";
			System.Data.OleDb.OleDbDataReader RS40 = Sp40.ExecuteReader();
			RS40.Read();

			KampRekke[Turnering_Nr].AwayTeam=RS40["Lag"].ToString();
			KampRekke[Turnering_Nr].AwayTeamNumber=int.Parse(RS40["Nr"].ToString());

			KampRekke[Turnering_Nr].Dag=1;
			KampRekke[Turnering_Nr].BaneNr=4;
			KampRekke[Turnering_Nr].BaneNavn=Fjerde_Bane;
			// After this increment Turnering_Nr is 21, and exactly half of the forty slots are
			// written.
			Turnering_Nr++;
			// Slot 21, court 1: Nr 8 at home against Nr 9.
			System.Data.OleDb.OleDbCommand Sp41 = Kobling1.CreateCommand();
			// Nr 8 is the home side for the first time. In slot 11 the away query fetched it.
			Sp41.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=8";
			System.Data.OleDb.OleDbDataReader RS41 = Sp41.ExecuteReader();
			RS41.Read();

			KampRekke[Turnering_Nr].HomeTeam=RS41["Lag"].ToString();
			KampRekke[Turnering_Nr].HomeTeamNumber=int.Parse(RS41["Nr"].ToString());
			H_Lag=RS41["Lag"].ToString();
			HLag_Nr=int.Parse(RS41["Nr"].ToString());
			System.Data.OleDb.OleDbCommand Sp42 = Kobling1.CreateCommand();
			Sp42.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=9";
			System.Data.OleDb.OleDbDataReader RS42 = Sp42.ExecuteReader();
			RS42.Read();

			KampRekke[Turnering_Nr].AwayTeam=RS42["Lag"].ToString();
			KampRekke[Turnering_Nr].AwayTeamNumber=int.Parse(RS42["Nr"].ToString());

			KampRekke[Turnering_Nr].Dag=1;
			// Slot 21 begins the sixth cycle: ((21 − 1) % 4) + 1 = 1.
			KampRekke[Turnering_Nr].BaneNr=1;
			KampRekke[Turnering_Nr].BaneNavn=Første_Bane;
			Turnering_Nr++;
			// Slot 22, court 2: Nr 15 at home against Nr 16.
			System.Data.OleDb.OleDbCommand Sp43 = Kobling1.CreateCommand();
			// Nr 15 takes the home side for the first time, after being away in slots 16 and 19.
			Sp43.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=15";
			System.Data.OleDb.OleDbDataReader RS43 = Sp43.ExecuteReader();
			RS43.Read();

			KampRekke[Turnering_Nr].HomeTeam=RS43["Lag"].ToString();
			KampRekke[Turnering_Nr].HomeTeamNumber=int.Parse(RS43["Nr"].ToString());
			H_Lag=RS43["Lag"].ToString();
			HLag_Nr=int.Parse(RS43["Nr"].ToString());
			System.Data.OleDb.OleDbCommand Sp44 = Kobling1.CreateCommand();
			Sp44.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=16";
			System.Data.OleDb.OleDbDataReader RS44 = Sp44.ExecuteReader();
			RS44.Read();

			KampRekke[Turnering_Nr].AwayTeam=RS44["Lag"].ToString();
			KampRekke[Turnering_Nr].AwayTeamNumber=int.Parse(RS44["Nr"].ToString());

			KampRekke[Turnering_Nr].Dag=1;
			// Court 2 from ((22 − 1) % 4) + 1 = 2.
			KampRekke[Turnering_Nr].BaneNr=2;
			KampRekke[Turnering_Nr].BaneNavn=Andre_Bane;
			Turnering_Nr++;
			// Slot 23, court 3: Nr 7 at home against Nr 4.
			System.Data.OleDb.OleDbCommand Sp45 = Kobling1.CreateCommand();
			// Nr 7 is home for the second time, after slot 6. Its away partner Nr 4 is read
			// through RS46.
			Sp45.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=7";
			System.Data.OleDb.OleDbDataReader RS45 = Sp45.ExecuteReader();
			RS45.Read();

			KampRekke[Turnering_Nr].HomeTeam=RS45["Lag"].ToString();
			KampRekke[Turnering_Nr].HomeTeamNumber=int.Parse(RS45["Nr"].ToString());
			H_Lag=RS45["Lag"].ToString();
			HLag_Nr=int.Parse(RS45["Nr"].ToString());
			System.Data.OleDb.OleDbCommand Sp46 = Kobling1.CreateCommand();
			Sp46.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=4";
			System.Data.OleDb.OleDbDataReader RS46 = Sp46.ExecuteReader();
			RS46.Read();

			KampRekke[Turnering_Nr].AwayTeam=RS46["Lag"].ToString();
			KampRekke[Turnering_Nr].AwayTeamNumber=int.Parse(RS46["Nr"].ToString());

			KampRekke[Turnering_Nr].Dag=1;
			// ((23 − 1) % 4) + 1 = 3 gives court 3.
			KampRekke[Turnering_Nr].BaneNr=3;
			KampRekke[Turnering_Nr].BaneNavn=Tredje_Bane;
			Turnering_Nr++;
			// Slot 24, court 4: Nr 10 at home against Nr 1.
			System.Data.OleDb.OleDbCommand Sp47 = Kobling1.CreateCommand();
			// Nr 10 is home again, as in slot 9, and Nr 1 is away again, as in slot 18.
			Sp47.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=10";
			System.Data.OleDb.OleDbDataReader RS47 = Sp47.ExecuteReader();
			RS47.Read();

			KampRekke[Turnering_Nr].HomeTeam=RS47["Lag"].ToString();
			KampRekke[Turnering_Nr].HomeTeamNumber=int.Parse(RS47["Nr"].ToString());
			H_Lag=RS47["Lag"].ToString();
			HLag_Nr=int.Parse(RS47["Nr"].ToString());
			System.Data.OleDb.OleDbCommand Sp48 = Kobling1.CreateCommand();
			Sp48.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=1";
			System.Data.OleDb.OleDbDataReader RS48 = Sp48.ExecuteReader();
			RS48.Read();

			KampRekke[Turnering_Nr].AwayTeam=RS48["Lag"].ToString();
			KampRekke[Turnering_Nr].AwayTeamNumber=int.Parse(RS48["Nr"].ToString());

			KampRekke[Turnering_Nr].Dag=1;
			// Slot 24 closes the sixth cycle on court 4. Every slot in this method whose number
			// divides by 4 gets court 4.
			KampRekke[Turnering_Nr].BaneNr=4;
			KampRekke[Turnering_Nr].BaneNavn=Fjerde_Bane;
			Turnering_Nr++;
			// Slot 25, court 1: Nr 8 at home against Nr 5.
			System.Data.OleDb.OleDbCommand Sp49 = Kobling1.CreateCommand();
			// Nr 8 is the home side in two court-1 slots, 21 and 25. Each comes from a separate
			// query, through Sp41 and Sp49.
			Sp49.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=8";
			System.Data.OleDb.OleDbDataReader RS49 = Sp49.ExecuteReader();
			RS49.Read();

			KampRekke[Turnering_Nr].HomeTeam=RS49["Lag"].ToString();
			KampRekke[Turnering_Nr].HomeTeamNumber=int.Parse(RS49["Nr"].ToString());
			H_Lag=RS49["Lag"].ToString();
			HLag_Nr=int.Parse(RS49["Nr"].ToString());
			System.Data.OleDb.OleDbCommand Sp50 = Kobling1.CreateCommand();
			Sp50.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=5";
			System.Data.OleDb.OleDbDataReader RS50 = Sp50.ExecuteReader();
			RS50.Read();

			// AwayTeamNumber becomes 5, the fourth slot for Nr 5 after slots 3, 12 and 14.
			KampRekke[Turnering_Nr].AwayTeam=RS50["Lag"].ToString();
			KampRekke[Turnering_Nr].AwayTeamNumber=int.Parse(RS50["Nr"].ToString());

			KampRekke[Turnering_Nr].Dag=1;
			KampRekke[Turnering_Nr].BaneNr=1;
			KampRekke[Turnering_Nr].BaneNavn=Første_Bane;
			Turnering_Nr++;
			// Slot 26, court 2: Nr 2 at home against Nr 11.
			System.Data.OleDb.OleDbCommand Sp51 = Kobling1.CreateCommand();
			// Nr 2 is home again, after slot 10. Its row comes from RS51 (2 × 26 − 1 = 51).
			Sp51.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=2";
			System.Data.OleDb.OleDbDataReader RS51 = Sp51.ExecuteReader();
			RS51.Read();

			KampRekke[Turnering_Nr].HomeTeam=RS51["Lag"].ToString();
			KampRekke[Turnering_Nr].HomeTeamNumber=int.Parse(RS51["Nr"].ToString());
			H_Lag=RS51["Lag"].ToString();
			HLag_Nr=int.Parse(RS51["Nr"].ToString());
			System.Data.OleDb.OleDbCommand Sp52 = Kobling1.CreateCommand();
			Sp52.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=11";
			System.Data.OleDb.OleDbDataReader RS52 = Sp52.ExecuteReader();
			RS52.Read();

			KampRekke[Turnering_Nr].AwayTeam=RS52["Lag"].ToString();
			KampRekke[Turnering_Nr].AwayTeamNumber=int.Parse(RS52["Nr"].ToString());

			KampRekke[Turnering_Nr].Dag=1;
			// Court 2: ((26 − 1) % 4) + 1 = 2.
			KampRekke[Turnering_Nr].BaneNr=2;
			KampRekke[Turnering_Nr].BaneNavn=Andre_Bane;
			Turnering_Nr++;
			// Slot 27, court 3: Nr 3 at home against Nr 12.
			System.Data.OleDb.OleDbCommand Sp53 = Kobling1.CreateCommand();
			// Nr 3 takes the home side for the second time, after slot 2. In slot 8 it was away.
			Sp53.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=3";
			System.Data.OleDb.OleDbDataReader RS53 = Sp53.ExecuteReader();
			RS53.Read();

			KampRekke[Turnering_Nr].HomeTeam=RS53["Lag"].ToString();
			KampRekke[Turnering_Nr].HomeTeamNumber=int.Parse(RS53["Nr"].ToString());
			H_Lag=RS53["Lag"].ToString();
			HLag_Nr=int.Parse(RS53["Nr"].ToString());
			System.Data.OleDb.OleDbCommand Sp54 = Kobling1.CreateCommand();
			Sp54.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=12";
			System.Data.OleDb.OleDbDataReader RS54 = Sp54.ExecuteReader();
			RS54.Read();

			KampRekke[Turnering_Nr].AwayTeam=RS54["Lag"].ToString();
			KampRekke[Turnering_Nr].AwayTeamNumber=int.Parse(RS54["Nr"].ToString());

			KampRekke[Turnering_Nr].Dag=1;
			// Slot 27 falls on court 3, since 26 % 4 = 2, plus 1.
			KampRekke[Turnering_Nr].BaneNr=3;
			KampRekke[Turnering_Nr].BaneNavn=Tredje_Bane;
			Turnering_Nr++;
			// Slot 28, court 4: Nr 4 at home against Nr 13.
			System.Data.OleDb.OleDbCommand Sp55 = Kobling1.CreateCommand();
			// Nr 4 is home for the second time, after slot 11. Nr 13 is away for the first time,
			// having been home in slots 7, 15 and 17.
			Sp55.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=4";
			System.Data.OleDb.OleDbDataReader RS55 = Sp55.ExecuteReader();
			RS55.Read();

			KampRekke[Turnering_Nr].HomeTeam=RS55["Lag"].ToString();
			KampRekke[Turnering_Nr].HomeTeamNumber=int.Parse(RS55["Nr"].ToString());
			H_Lag=RS55["Lag"].ToString();
			HLag_Nr=int.Parse(RS55["Nr"].ToString());
			System.Data.OleDb.OleDbCommand Sp56 = Kobling1.CreateCommand();
			Sp56.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=13";
			System.Data.OleDb.OleDbDataReader RS56 = Sp56.ExecuteReader();
			RS56.Read();

			KampRekke[Turnering_Nr].AwayTeam=RS56["Lag"].ToString();
			KampRekke[Turnering_Nr].AwayTeamNumber=int.Parse(RS56["Nr"].ToString());

			KampRekke[Turnering_Nr].Dag=1;
			// 28 divides by 4, so court 4 and Fjerde_Bane, ending the seventh cycle.
			KampRekke[Turnering_Nr].BaneNr=4;
			KampRekke[Turnering_Nr].BaneNavn=Fjerde_Bane;
			Turnering_Nr++;
			// Slot 29, court 1: Nr 16 at home against Nr 2.
			System.Data.OleDb.OleDbCommand Sp57 = Kobling1.CreateCommand();
			// Nr 16 is the home side for the first time. Its earlier slots 4, 6 and 22 all fetched
			// it through the away query.
			Sp57.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=16";
			System.Data.OleDb.OleDbDataReader RS57 = Sp57.ExecuteReader();
			RS57.Read();

			KampRekke[Turnering_Nr].HomeTeam=RS57["Lag"].ToString();
			KampRekke[Turnering_Nr].HomeTeamNumber=int.Parse(RS57["Nr"].ToString());
			H_Lag=RS57["Lag"].ToString();
			HLag_Nr=int.Parse(RS57["Nr"].ToString());
			System.Data.OleDb.OleDbCommand Sp58 = Kobling1.CreateCommand();
			Sp58.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=2";
			System.Data.OleDb.OleDbDataReader RS58 = Sp58.ExecuteReader();
			RS58.Read();

			KampRekke[Turnering_Nr].AwayTeam=RS58["Lag"].ToString();
			KampRekke[Turnering_Nr].AwayTeamNumber=int.Parse(RS58["Nr"].ToString());

			KampRekke[Turnering_Nr].Dag=1;
			// Court 1 again from ((29 − 1) % 4) + 1 = 1.
			KampRekke[Turnering_Nr].BaneNr=1;
			KampRekke[Turnering_Nr].BaneNavn=Første_Bane;
			Turnering_Nr++;
			// Slot 30, court 2: Nr 15 at home against Nr 3.
			System.Data.OleDb.OleDbCommand Sp59 = Kobling1.CreateCommand();
			// Nr 15 is home again, after slot 22, read through Sp59 (2 × 30 − 1 = 59).
			Sp59.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=15";
			System.Data.OleDb.OleDbDataReader RS59 = Sp59.ExecuteReader();
			RS59.Read();

			KampRekke[Turnering_Nr].HomeTeam=RS59["Lag"].ToString();
			KampRekke[Turnering_Nr].HomeTeamNumber=int.Parse(RS59["Nr"].ToString());
			H_Lag=RS59["Lag"].ToString();
			HLag_Nr=int.Parse(RS59["Nr"].ToString());
			System.Data.OleDb.OleDbCommand Sp60 = Kobling1.CreateCommand();
			Sp60.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=3";
			System.Data.OleDb.OleDbDataReader RS60 = Sp60.ExecuteReader();
			RS60.Read();

			KampRekke[Turnering_Nr].AwayTeam=RS60["Lag"].ToString();
			KampRekke[Turnering_Nr].AwayTeamNumber=int.Parse(RS60["Nr"].ToString());

			KampRekke[Turnering_Nr].Dag=1;
			// ((30 − 1) % 4) + 1 = 2, so court 2.
			KampRekke[Turnering_Nr].BaneNr=2;
			KampRekke[Turnering_Nr].BaneNavn=Andre_Bane;
			Turnering_Nr++;
			// Slot 31, court 3: Nr 5 at home against Nr 11.
			System.Data.OleDb.OleDbCommand Sp61 = Kobling1.CreateCommand();
			// Nr 5 is home for the third time, after slots 3 and 12. Nr 11 is away, as in slots 9,
			// 15 and 26.
			Sp61.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=5";
			System.Data.OleDb.OleDbDataReader RS61 = Sp61.ExecuteReader();
			RS61.Read();

			KampRekke[Turnering_Nr].HomeTeam=RS61["Lag"].ToString();
			KampRekke[Turnering_Nr].HomeTeamNumber=int.Parse(RS61["Nr"].ToString());
			H_Lag=RS61["Lag"].ToString();
			HLag_Nr=int.Parse(RS61["Nr"].ToString());
			System.Data.OleDb.OleDbCommand Sp62 = Kobling1.CreateCommand();
			Sp62.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=11";
			System.Data.OleDb.OleDbDataReader RS62 = Sp62.ExecuteReader();
			RS62.Read();

			KampRekke[Turnering_Nr].AwayTeam=RS62["Lag"].ToString();
			KampRekke[Turnering_Nr].AwayTeamNumber=int.Parse(RS62["Nr"].ToString());

			KampRekke[Turnering_Nr].Dag=1;
			// Slot 31 is on court 3: 30 % 4 = 2, plus 1.
			KampRekke[Turnering_Nr].BaneNr=3;
			KampRekke[Turnering_Nr].BaneNavn=Tredje_Bane;
			Turnering_Nr++;
			// Slot 32, court 4: Nr 12 at home against Nr 9.
			System.Data.OleDb.OleDbCommand Sp63 = Kobling1.CreateCommand();
			// Nr 12 is home for the third time, after slots 13 and 20. In slot 27 it was away.
			Sp63.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=12";
			System.Data.OleDb.OleDbDataReader RS63 = Sp63.ExecuteReader();
			RS63.Read();

			KampRekke[Turnering_Nr].HomeTeam=RS63["Lag"].ToString();
			KampRekke[Turnering_Nr].HomeTeamNumber=int.Parse(RS63["Nr"].ToString());
			H_Lag=RS63["Lag"].ToString();
			HLag_Nr=int.Parse(RS63["Nr"].ToString());
			System.Data.OleDb.OleDbCommand Sp64 = Kobling1.CreateCommand();
			Sp64.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=9";
			System.Data.OleDb.OleDbDataReader RS64 = Sp64.ExecuteReader();
			RS64.Read();

			KampRekke[Turnering_Nr].AwayTeam=RS64["Lag"].ToString();
			KampRekke[Turnering_Nr].AwayTeamNumber=int.Parse(RS64["Nr"].ToString());

			KampRekke[Turnering_Nr].Dag=1;
			// 32 divides by 4, so court 4. This ends the eighth cycle, with two cycles of four
			// slots left.
			KampRekke[Turnering_Nr].BaneNr=4;
			KampRekke[Turnering_Nr].BaneNavn=Fjerde_Bane;
			Turnering_Nr++;
			// Slot 33, court 1: Nr 13 at home against Nr 10.
			System.Data.OleDb.OleDbCommand Sp65 = Kobling1.CreateCommand();
			// Nr 13 is home again, as in slots 7, 15 and 17. Nr 10 is away for the second time,
			// after slot 5.
			Sp65.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=13";
			System.Data.OleDb.OleDbDataReader RS65 = Sp65.ExecuteReader();
			RS65.Read();

			KampRekke[Turnering_Nr].HomeTeam=RS65["Lag"].ToString();
			KampRekke[Turnering_Nr].HomeTeamNumber=int.Parse(RS65["Nr"].ToString());
			H_Lag=RS65["Lag"].ToString();
			HLag_Nr=int.Parse(RS65["Nr"].ToString());
			System.Data.OleDb.OleDbCommand Sp66 = Kobling1.CreateCommand();
			Sp66.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=10";
			System.Data.OleDb.OleDbDataReader RS66 = Sp66.ExecuteReader();
			RS66.Read();

			KampRekke[Turnering_Nr].AwayTeam=RS66["Lag"].ToString();
			KampRekke[Turnering_Nr].AwayTeamNumber=int.Parse(RS66["Nr"].ToString());

			KampRekke[Turnering_Nr].Dag=1;
			// Court 1: ((33 − 1) % 4) + 1 = 1, the start of the ninth cycle.
			KampRekke[Turnering_Nr].BaneNr=1;
			KampRekke[Turnering_Nr].BaneNavn=Første_Bane;
			Turnering_Nr++;
			// Slot 34, court 2: Nr 1 at home against Nr 7.
			System.Data.OleDb.OleDbCommand Sp67 = Kobling1.CreateCommand();
			// Nr 1 is home for the third time, after slots 1 and 8. The away query for Nr 7 runs
			// through Sp68 (2 × 34 = 68).
			Sp67.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=1";
			System.Data.OleDb.OleDbDataReader RS67 = Sp67.ExecuteReader();
			RS67.Read();

			KampRekke[Turnering_Nr].HomeTeam=RS67["Lag"].ToString();
			KampRekke[Turnering_Nr].HomeTeamNumber=int.Parse(RS67["Nr"].ToString());
			H_Lag=RS67["Lag"].ToString();
			HLag_Nr=int.Parse(RS67["Nr"].ToString());
			System.Data.OleDb.OleDbCommand Sp68 = Kobling1.CreateCommand();
			Sp68.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=7";
			System.Data.OleDb.OleDbDataReader RS68 = Sp68.ExecuteReader();
			RS68.Read();

			KampRekke[Turnering_Nr].AwayTeam=RS68["Lag"].ToString();
			KampRekke[Turnering_Nr].AwayTeamNumber=int.Parse(RS68["Nr"].ToString());

			KampRekke[Turnering_Nr].Dag=1;
			// ((34 − 1) % 4) + 1 = 2 gives court 2.
			KampRekke[Turnering_Nr].BaneNr=2;
			KampRekke[Turnering_Nr].BaneNavn=Andre_Bane;
			Turnering_Nr++;
			// Slot 35, court 3: Nr 8 at home against Nr 16.
			System.Data.OleDb.OleDbCommand Sp69 = Kobling1.CreateCommand();
			// Nr 8 is home once more, after slots 21 and 25. Nr 16 is away, read through RS70.
			Sp69.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=8";
			System.Data.OleDb.OleDbDataReader RS69 = Sp69.ExecuteReader();
			RS69.Read();

			KampRekke[Turnering_Nr].HomeTeam=RS69["Lag"].ToString();
			KampRekke[Turnering_Nr].HomeTeamNumber=int.Parse(RS69["Nr"].ToString());
			H_Lag=RS69["Lag"].ToString();
			HLag_Nr=int.Parse(RS69["Nr"].ToString());
			System.Data.OleDb.OleDbCommand Sp70 = Kobling1.CreateCommand();
			Sp70.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=16";
			System.Data.OleDb.OleDbDataReader RS70 = Sp70.ExecuteReader();
			RS70.Read();

			KampRekke[Turnering_Nr].AwayTeam=RS70["Lag"].ToString();
			KampRekke[Turnering_Nr].AwayTeamNumber=int.Parse(RS70["Nr"].ToString());

			KampRekke[Turnering_Nr].Dag=1;
			// 35 % 4 = 3. For any slot number not divisible by 4, the court equals that remainder.
			KampRekke[Turnering_Nr].BaneNr=3;
			KampRekke[Turnering_Nr].BaneNavn=Tredje_Bane;
			Turnering_Nr++;
			// Slot 36, court 4: Nr 6 at home against Nr 4.
			System.Data.OleDb.OleDbCommand Sp71 = Kobling1.CreateCommand();
			// Nr 6 takes the home side for the first time. In slots 3, 10, 13 and 17 the away
			// query fetched it.
			Sp71.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=6";
			System.Data.OleDb.OleDbDataReader RS71 = Sp71.ExecuteReader();
			RS71.Read();

			KampRekke[Turnering_Nr].HomeTeam=RS71["Lag"].ToString();
			KampRekke[Turnering_Nr].HomeTeamNumber=int.Parse(RS71["Nr"].ToString());
			H_Lag=RS71["Lag"].ToString();
			HLag_Nr=int.Parse(RS71["Nr"].ToString());
			System.Data.OleDb.OleDbCommand Sp72 = Kobling1.CreateCommand();
			Sp72.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=4";
			System.Data.OleDb.OleDbDataReader RS72 = Sp72.ExecuteReader();
			RS72.Read();

			KampRekke[Turnering_Nr].AwayTeam=RS72["Lag"].ToString();
			KampRekke[Turnering_Nr].AwayTeamNumber=int.Parse(RS72["Nr"].ToString());

			KampRekke[Turnering_Nr].Dag=1;
			// 36 divides by 4, so court 4, closing the ninth cycle.
			KampRekke[Turnering_Nr].BaneNr=4;
			KampRekke[Turnering_Nr].BaneNavn=Fjerde_Bane;
			Turnering_Nr++;
			// Slot 37, court 1: Nr 10 at home against Nr 15.
			System.Data.OleDb.OleDbCommand Sp73 = Kobling1.CreateCommand();
			// Nr 10 is home for the third time, after slots 9 and 24. Nr 15 is away for the third
			// time, after slots 16 and 19.
			Sp73.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=10";
			System.Data.OleDb.OleDbDataReader RS73 = Sp73.ExecuteReader();
			RS73.Read();

			KampRekke[Turnering_Nr].HomeTeam=RS73["Lag"].ToString();
			KampRekke[Turnering_Nr].HomeTeamNumber=int.Parse(RS73["Nr"].ToString());
			H_Lag=RS73["Lag"].ToString();
			HLag_Nr=int.Parse(RS73["Nr"].ToString());
			System.Data.OleDb.OleDbCommand Sp74 = Kobling1.CreateCommand();
			Sp74.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=15";
			System.Data.OleDb.OleDbDataReader RS74 = Sp74.ExecuteReader();
			RS74.Read();

			KampRekke[Turnering_Nr].AwayTeam=RS74["Lag"].ToString();
			KampRekke[Turnering_Nr].AwayTeamNumber=int.Parse(RS74["Nr"].ToString());

			KampRekke[Turnering_Nr].Dag=1;
			// Court 1 opens the final cycle, which covers slots 37 to 40.
			KampRekke[Turnering_Nr].BaneNr=1;
			KampRekke[Turnering_Nr].BaneNavn=Første_Bane;
			Turnering_Nr++;
			// Slot 38, court 2: Nr 12 at home against Nr 14.
			System.Data.OleDb.OleDbCommand Sp75 = Kobling1.CreateCommand();
			// Nr 12 is home for the fourth time, after slots 13, 20 and 32. Nr 14 is away, as in
			// slot 7.
			Sp75.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=12";
			System.Data.OleDb.OleDbDataReader RS75 = Sp75.ExecuteReader();
			RS75.Read();

			KampRekke[Turnering_Nr].HomeTeam=RS75["Lag"].ToString();
			KampRekke[Turnering_Nr].HomeTeamNumber=int.Parse(RS75["Nr"].ToString());
			H_Lag=RS75["Lag"].ToString();
			HLag_Nr=int.Parse(RS75["Nr"].ToString());
			System.Data.OleDb.OleDbCommand Sp76 = Kobling1.CreateCommand();
			Sp76.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=14";
			System.Data.OleDb.OleDbDataReader RS76 = Sp76.ExecuteReader();
			RS76.Read();

			KampRekke[Turnering_Nr].AwayTeam=RS76["Lag"].ToString();
			KampRekke[Turnering_Nr].AwayTeamNumber=int.Parse(RS76["Nr"].ToString());

			KampRekke[Turnering_Nr].Dag=1;
			// ((38 − 1) % 4) + 1 = 2, so court 2.
			KampRekke[Turnering_Nr].BaneNr=2;
			KampRekke[Turnering_Nr].BaneNavn=Andre_Bane;
			Turnering_Nr++;
			// Slot 39, court 3: Nr 9 at home against Nr 4.
			System.Data.OleDb.OleDbCommand Sp77 = Kobling1.CreateCommand();
			// Nr 9 is home for the fourth time, after slots 5, 16 and 18. In slots 21 and 32 it
			// was away.
			Sp77.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=9";
			System.Data.OleDb.OleDbDataReader RS77 = Sp77.ExecuteReader();
			RS77.Read();

			KampRekke[Turnering_Nr].HomeTeam=RS77["Lag"].ToString();
			KampRekke[Turnering_Nr].HomeTeamNumber=int.Parse(RS77["Nr"].ToString());
			H_Lag=RS77["Lag"].ToString();
			HLag_Nr=int.Parse(RS77["Nr"].ToString());
			System.Data.OleDb.OleDbCommand Sp78 = Kobling1.CreateCommand();
			Sp78.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=4";
			System.Data.OleDb.OleDbDataReader RS78 = Sp78.ExecuteReader();
			RS78.Read();

			KampRekke[Turnering_Nr].AwayTeam=RS78["Lag"].ToString();
			KampRekke[Turnering_Nr].AwayTeamNumber=int.Parse(RS78["Nr"].ToString());

			KampRekke[Turnering_Nr].Dag=1;
			// Slot 39 is on court 3, since 39 % 4 = 3.
			KampRekke[Turnering_Nr].BaneNr=3;
			KampRekke[Turnering_Nr].BaneNavn=Tredje_Bane;
			Turnering_Nr++;
			// Slot 40, court 4: Nr 2 at home against Nr 3. This is the last slot written, and
			// Turnering_Nr ends at 41.
			System.Data.OleDb.OleDbCommand Sp79 = Kobling1.CreateCommand();
			// Nr 2 is home for the third time, after slots 10 and 26. Nr 3 is away, as in slots 8
			// and 30.
			Sp79.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=2";
			System.Data.OleDb.OleDbDataReader RS79 = Sp79.ExecuteReader();
			RS79.Read();

			KampRekke[Turnering_Nr].HomeTeam=RS79["Lag"].ToString();
			KampRekke[Turnering_Nr].HomeTeamNumber=int.Parse(RS79["Nr"].ToString());
			H_Lag=RS79["Lag"].ToString();
			HLag_Nr=int.Parse(RS79["Nr"].ToString());
			System.Data.OleDb.OleDbCommand Sp80 = Kobling1.CreateCommand();
			Sp80.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=3";
			System.Data.OleDb.OleDbDataReader RS80 = Sp80.ExecuteReader();
			RS80.Read();

			KampRekke[Turnering_Nr].AwayTeam=RS80["Lag"].ToString();
			KampRekke[Turnering_Nr].AwayTeamNumber=int.Parse(RS80["Nr"].ToString());

			KampRekke[Turnering_Nr].Dag=1;
			// 40 divides by 4, giving court 4. With this write, every slot from 1 to 40 has been
			// filled from this run.
			KampRekke[Turnering_Nr].BaneNr=4;
			KampRekke[Turnering_Nr].BaneNavn=Fjerde_Bane;
			Turnering_Nr++;

			// Reached only when all 80 lookups succeed. An exception in any block skips this line,
			// and slots up to that point keep the values already written.
			Kobling1.Close();
		}
	}
}
