/*
 * Fills thirty consecutive slots of the form's KampRekke array, indices 91 through 120, with a
 * fixed game order for one pool whose teams are numbered 1 to 16 and play on three courts. For
 * each game it runs two queries against SerieTabell on a single open OleDb connection. Each query
 * selects the row whose Pulje equals the form's Pulje and whose Nr is a hard-coded home or away
 * number, and the row's Lag and Nr are copied into the slot. Day, court number and court name are
 * then set from constants, and n moves on by one so the next game lands in the next slot. The
 * connection is opened once before the first game and closed after the thirtieth.
 */
using System.Windows.Forms;
using System.Data.OleDb;
using System.Media;

namespace SolvaNix
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public partial class Form1 : Form
	{
		/// <summary>
		/// Reads the form's Connectionstring, Pulje and three court-name members and writes only
		/// into KampRekke. The last write goes to index 120, so KampRekke needs at least 121
		/// elements. With fewer, the array indexer throws IndexOutOfRangeException partway through,
		/// after the earlier slots have already been filled.
		/// </summary>
		public void Kamp_Rekke16E_3Baner()
		{
			// Kamp Rekkefølge 16-lags Enkeltserie 3 baner 
			// ********************************************
			OleDbConnection Conn = new OleDbConnection(Connectionstring);
			// If Open throws, nothing has been written to KampRekke yet, because every slot is
			// filled from query results that need this connection.
			Conn.Open();
			// n is the slot for the current game. Game k goes to KampRekke[90 + k], so game 1 uses
			// 91, game 14 uses 104 and game 30 uses 120.
			int n = 91; 
			// Str is set to each game's home Lag. At the start of game 10 it still holds game 9's
			// home team, Nr 12.
			string Str=null;
			int No=0;
			OleDbCommand Comm;
			OleDbDataReader DtR;
			// 1.spill Første bane fra starten
			Comm = Conn.CreateCommand();
			// The query text is built by concatenating Pulje's string form, so Pulje's current
			// value is compared as a literal. Every lookup below uses this same statement and
			// changes only the Nr literal; Nr=1 here is game 1's home team.
			Comm.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=1";
			DtR = Comm.ExecuteReader();
			// The result of Read is not checked. If no SerieTabell row matches this Pulje and Nr,
			// the column access on the next line throws. If several rows match, only the first row
			// the reader returns is used.
			DtR.Read();
			KampRekke[n].HomeTeam = DtR["Lag"].ToString();
			// The number is read back from the row and parsed rather than taken from the constant
			// in the query. A DBNull or non-numeric Nr gives a string int.Parse cannot read, so it
			// throws FormatException.
			KampRekke[n].HomeTeamNumber = int.Parse(DtR["Nr"].ToString());
			Str = (DtR["Lag"].ToString());
			No = int.Parse(DtR["Nr"].ToString());
			// A second command and reader fetch the away row. From here on, DtR and Comm serve the
			// home side of every game and DtR1 and Comm1 the away side.
			OleDbCommand Comm1 = Conn.CreateCommand();
			// Nr 7 is away here and home in games 8 and 20, so it plays three games in all.
			Comm1.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=7";
			OleDbDataReader DtR1 = Comm1.ExecuteReader();
			DtR1.Read();
			KampRekke[n].AwayTeam = DtR1["Lag"].ToString();
			KampRekke[n].AwayTeamNumber = int.Parse(DtR1["Nr"].ToString());
			// Every game in this list gets Dag = 4, so all thirty fall on the same day value.
			KampRekke[n].Dag = 4;
			// Courts are assigned in a repeating 1, 2, 3 cycle by game order. Games 1, 4, 7,
			// ..., 28 use court 1, and game 30 ends on court 3. If a game is inserted or removed,
			// the courts of every game after it shift.
			KampRekke[n].BaneNr = 1;
			// The court name must match BaneNr: court 1 is Første_Bane, 2 is Andre_Bane, 3 is
			// Tredje_Bane.
			KampRekke[n].BaneNavn = Første_Bane;
			// Moving n after each game is what moves writing to the next slot. Without this step
			// the next game would overwrite this one.
			n++;
			// 2.spill
			Comm = Conn.CreateCommand();
			// Nr 12 appears in games 2, 6, 9 and 16: home in games 2 and 9, away in games 6 and
			// 16.
			Comm.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=12";
			DtR = Comm.ExecuteReader();
			DtR.Read();
			KampRekke[n].HomeTeam = DtR["Lag"].ToString();
			KampRekke[n].HomeTeamNumber = int.Parse(DtR["Nr"].ToString());
			Str = (DtR["Lag"].ToString());
			No = int.Parse(DtR["Nr"].ToString());
			Comm1 = Conn.CreateCommand();
			Comm1.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=9";
			DtR1 = Comm1.ExecuteReader();
			DtR1.Read();
			KampRekke[n].AwayTeam = DtR1["Lag"].ToString();
			KampRekke[n].AwayTeamNumber = int.Parse(DtR1["Nr"].ToString());
			KampRekke[n].Dag = 4;
			KampRekke[n].BaneNr = 2;
			KampRekke[n].BaneNavn = Andre_Bane;
			n++;
			// 3.spill
			Comm = Conn.CreateCommand();
			// Games 1 to 3 make up the first court cycle. Within it, and within each later block
			// of three (4 to 6, 7 to 9 and so on up to 28 to 30), no Nr is used twice. Moving a
			// game from one block to another can break that.
			Comm.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=13";
			DtR = Comm.ExecuteReader();
			DtR.Read();
			KampRekke[n].HomeTeam = DtR["Lag"].ToString();
			KampRekke[n].HomeTeamNumber = int.Parse(DtR["Nr"].ToString());
			Str = (DtR["Lag"].ToString());
			No = int.Parse(DtR["Nr"].ToString());
			Comm1 = Conn.CreateCommand();
			Comm1.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=10";
			DtR1 = Comm1.ExecuteReader();
			DtR1.Read();
			KampRekke[n].AwayTeam = DtR1["Lag"].ToString();
			KampRekke[n].AwayTeamNumber = int.Parse(DtR1["Nr"].ToString());
			KampRekke[n].Dag = 4;
			KampRekke[n].BaneNr = 3;
			KampRekke[n].BaneNavn = Tredje_Bane;
			n++;
			// 4.spill
			Comm = Conn.CreateCommand();
			// Nr 5 plays three games here (4, 9 and 13), as do Nr 1, 3 and 7. Every other Nr plays
			// four, which gives the sixty team places of thirty games.
			Comm.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=5";
			DtR = Comm.ExecuteReader();
			DtR.Read();
			KampRekke[n].HomeTeam = DtR["Lag"].ToString();
			KampRekke[n].HomeTeamNumber = int.Parse(DtR["Nr"].ToString());
			Str = (DtR["Lag"].ToString());
			No = int.Parse(DtR["Nr"].ToString());
			Comm1 = Conn.CreateCommand();
			Comm1.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=11";
			DtR1 = Comm1.ExecuteReader();
			DtR1.Read();
			KampRekke[n].AwayTeam = DtR1["Lag"].ToString();
			KampRekke[n].AwayTeamNumber = int.Parse(DtR1["Nr"].ToString());
			KampRekke[n].Dag = 4;
			KampRekke[n].BaneNr = 1;
			KampRekke[n].BaneNavn = Første_Bane;
			n++;
			// 5.spill
			Comm = Conn.CreateCommand();
			Comm.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=15";
			DtR = Comm.ExecuteReader();
			DtR.Read();
			KampRekke[n].HomeTeam = DtR["Lag"].ToString();
			KampRekke[n].HomeTeamNumber = int.Parse(DtR["Nr"].ToString());
			Str = (DtR["Lag"].ToString());
			No = int.Parse(DtR["Nr"].ToString());
			Comm1 = Conn.CreateCommand();
			// Nr 1 is away in this game and in game 11, after being home in game 1.
			Comm1.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=1";
			DtR1 = Comm1.ExecuteReader();
			DtR1.Read();
			KampRekke[n].AwayTeam = DtR1["Lag"].ToString();
			KampRekke[n].AwayTeamNumber = int.Parse(DtR1["Nr"].ToString());
			KampRekke[n].Dag = 4;
			KampRekke[n].BaneNr = 2;
			KampRekke[n].BaneNavn = Andre_Bane;
			n++;
			// 6.spill
			Comm = Conn.CreateCommand();
			// Nr 2 is home here and in game 30, and away in games 14 and 25.
			Comm.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=2";
			DtR = Comm.ExecuteReader();
			DtR.Read();
			KampRekke[n].HomeTeam = DtR["Lag"].ToString();
			KampRekke[n].HomeTeamNumber = int.Parse(DtR["Nr"].ToString());
			Str = (DtR["Lag"].ToString());
			No = int.Parse(DtR["Nr"].ToString());
			Comm1 = Conn.CreateCommand();
			Comm1.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=12";
			DtR1 = Comm1.ExecuteReader();
			DtR1.Read();
			KampRekke[n].AwayTeam = DtR1["Lag"].ToString();
			KampRekke[n].AwayTeamNumber = int.Parse(DtR1["Nr"].ToString());
			KampRekke[n].Dag = 4;
			KampRekke[n].BaneNr = 3;
			KampRekke[n].BaneNavn = Tredje_Bane;
			n++;
			// 7.spill
			Comm = Conn.CreateCommand();
			// Nr 9 is home in games 7, 14 and 29 and away only in game 2.
			Comm.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=9";
			DtR = Comm.ExecuteReader();
			DtR.Read();
			KampRekke[n].HomeTeam = DtR["Lag"].ToString();
			KampRekke[n].HomeTeamNumber = int.Parse(DtR["Nr"].ToString());
			Str = (DtR["Lag"].ToString());
			No = int.Parse(DtR["Nr"].ToString());
			Comm1 = Conn.CreateCommand();
			Comm1.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=14";
			DtR1 = Comm1.ExecuteReader();
			DtR1.Read();
			KampRekke[n].AwayTeam = DtR1["Lag"].ToString();
			KampRekke[n].AwayTeamNumber = int.Parse(DtR1["Nr"].ToString());
			KampRekke[n].Dag = 4;
			KampRekke[n].BaneNr = 1;
			KampRekke[n].BaneNavn = Første_Bane;
			n++;
			// 8.spill
			Comm = Conn.CreateCommand();
			// Across all thirty games, each pair of Nr values meets at most once, so Nr 7 and Nr
			// 13 meet only here.
			Comm.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=7";
			DtR = Comm.ExecuteReader();
			DtR.Read();
			KampRekke[n].HomeTeam = DtR["Lag"].ToString();
			KampRekke[n].HomeTeamNumber = int.Parse(DtR["Nr"].ToString());
			Str = (DtR["Lag"].ToString());
			No = int.Parse(DtR["Nr"].ToString());
			Comm1 = Conn.CreateCommand();
			Comm1.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=13";
			DtR1 = Comm1.ExecuteReader();
			DtR1.Read();
			KampRekke[n].AwayTeam = DtR1["Lag"].ToString();
			KampRekke[n].AwayTeamNumber = int.Parse(DtR1["Nr"].ToString());
			KampRekke[n].Dag = 4;
			KampRekke[n].BaneNr = 2;
			KampRekke[n].BaneNavn = Andre_Bane;
			n++;
			// 9.spill
			Comm = Conn.CreateCommand();
			// After this block, Str holds Nr 12's Lag. That value is what game 10 first copies
			// into its HomeTeam.
			Comm.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=12";
			DtR = Comm.ExecuteReader();
			DtR.Read();
			KampRekke[n].HomeTeam = DtR["Lag"].ToString();
			KampRekke[n].HomeTeamNumber = int.Parse(DtR["Nr"].ToString());
			Str = (DtR["Lag"].ToString());
			No = int.Parse(DtR["Nr"].ToString());
			Comm1 = Conn.CreateCommand();
			Comm1.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=5";
			DtR1 = Comm1.ExecuteReader();
			DtR1.Read();
			KampRekke[n].AwayTeam = DtR1["Lag"].ToString();
			KampRekke[n].AwayTeamNumber = int.Parse(DtR1["Nr"].ToString());
			KampRekke[n].Dag = 4;
			KampRekke[n].BaneNr = 3;
			KampRekke[n].BaneNavn = Tredje_Bane;
			n++;
			// 10.spill
			KampRekke[n].HomeTeam = Str;
			Comm = Conn.CreateCommand();
			// The home lookup for Nr 6 sets HomeTeam again, so it replaces the value copied from
			// Str just above. Game 10 starts the fourth court cycle on court 1.
			Comm.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=6";
			DtR = Comm.ExecuteReader();
			DtR.Read();
			KampRekke[n].HomeTeam = DtR["Lag"].ToString();
			KampRekke[n].HomeTeamNumber = int.Parse(DtR["Nr"].ToString());
			Str = (DtR["Lag"].ToString());
			No = int.Parse(DtR["Nr"].ToString());
			Comm1 = Conn.CreateCommand();
			Comm1.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=11";
			DtR1 = Comm1.ExecuteReader();
			DtR1.Read();
			KampRekke[n].AwayTeam = DtR1["Lag"].ToString();
			KampRekke[n].AwayTeamNumber = int.Parse(DtR1["Nr"].ToString());
			KampRekke[n].Dag = 4;
			KampRekke[n].BaneNr = 1;
			KampRekke[n].BaneNavn = Første_Bane;
			n++;
			// 11.spill
			Comm = Conn.CreateCommand();
			// Nr 16 is home in games 11 and 23 and away in games 17 and 26.
			Comm.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=16";
			DtR = Comm.ExecuteReader();
			DtR.Read();
			KampRekke[n].HomeTeam = DtR["Lag"].ToString();
			KampRekke[n].HomeTeamNumber = int.Parse(DtR["Nr"].ToString());
			Str = (DtR["Lag"].ToString());
			No = int.Parse(DtR["Nr"].ToString());
			Comm1 = Conn.CreateCommand();
			Comm1.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=1";
			DtR1 = Comm1.ExecuteReader();
			DtR1.Read();
			KampRekke[n].AwayTeam = DtR1["Lag"].ToString();
			KampRekke[n].AwayTeamNumber = int.Parse(DtR1["Nr"].ToString());
			KampRekke[n].Dag = 4;
			KampRekke[n].BaneNr = 2;
			KampRekke[n].BaneNavn = Andre_Bane;
			n++;
			// 12.spill
			Comm = Conn.CreateCommand();
			// Nr 4 is home in games 12, 19 and 27 and away in game 29.
			Comm.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=4";
			DtR = Comm.ExecuteReader();
			DtR.Read();
			KampRekke[n].HomeTeam = DtR["Lag"].ToString();
			KampRekke[n].HomeTeamNumber = int.Parse(DtR["Nr"].ToString());
			Str = (DtR["Lag"].ToString());
			No = int.Parse(DtR["Nr"].ToString());
			Comm1 = Conn.CreateCommand();
			Comm1.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=10";
			DtR1 = Comm1.ExecuteReader();
			DtR1.Read();
			KampRekke[n].AwayTeam = DtR1["Lag"].ToString();
			KampRekke[n].AwayTeamNumber = int.Parse(DtR1["Nr"].ToString());
			KampRekke[n].Dag = 4;
			KampRekke[n].BaneNr = 3;
			KampRekke[n].BaneNavn = Tredje_Bane;
			n++;
			// 13.spill
			Comm = Conn.CreateCommand();
			// Nr 13 is home in games 3, 13 and 21 and away in game 8.
			Comm.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=13";
			DtR = Comm.ExecuteReader();
			DtR.Read();
			KampRekke[n].HomeTeam = DtR["Lag"].ToString();
			KampRekke[n].HomeTeamNumber = int.Parse(DtR["Nr"].ToString());
			Str = (DtR["Lag"].ToString());
			No = int.Parse(DtR["Nr"].ToString());
			Comm1 = Conn.CreateCommand();
			Comm1.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=5";
			DtR1 = Comm1.ExecuteReader();
			DtR1.Read();
			KampRekke[n].AwayTeam = DtR1["Lag"].ToString();
			KampRekke[n].AwayTeamNumber = int.Parse(DtR1["Nr"].ToString());
			KampRekke[n].Dag = 4;
			KampRekke[n].BaneNr = 1;
			KampRekke[n].BaneNavn = Første_Bane;
			n++;
			// 14.spill
			Comm = Conn.CreateCommand();
			// This game is written to KampRekke[104], since 90 + 14 = 104.
			Comm.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=9";
			DtR = Comm.ExecuteReader();
			DtR.Read();
			KampRekke[n].HomeTeam = DtR["Lag"].ToString();
			KampRekke[n].HomeTeamNumber = int.Parse(DtR["Nr"].ToString());
			Str = (DtR["Lag"].ToString());
			No = int.Parse(DtR["Nr"].ToString());
			Comm1 = Conn.CreateCommand();
			Comm1.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=2";
			DtR1 = Comm1.ExecuteReader();
			DtR1.Read();
			KampRekke[n].AwayTeam = DtR1["Lag"].ToString();
			KampRekke[n].AwayTeamNumber = int.Parse(DtR1["Nr"].ToString());
			KampRekke[n].Dag = 4;
			KampRekke[n].BaneNr = 2;
			KampRekke[n].BaneNavn = Andre_Bane;
			n++;
			// 15.spill
			Comm = Conn.CreateCommand();
			// Nr 8 first appears here, in the fifth court cycle. Games 15 and 17 both use Nr 8 but
			// lie in different cycles (13 to 15 and 16 to 18), so the no-repeat rule within a
			// cycle holds.
			Comm.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=8";
			DtR = Comm.ExecuteReader();
			DtR.Read();
			KampRekke[n].HomeTeam = DtR["Lag"].ToString();
			KampRekke[n].HomeTeamNumber = int.Parse(DtR["Nr"].ToString());
			Str = (DtR["Lag"].ToString());
			No = int.Parse(DtR["Nr"].ToString());
			Comm1 = Conn.CreateCommand();
			// Nr 14 is never a home team: it is away here and in games 7, 24 and 27.
			Comm1.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=14";
			DtR1 = Comm1.ExecuteReader();
			DtR1.Read();
			KampRekke[n].AwayTeam = DtR1["Lag"].ToString();
			KampRekke[n].AwayTeamNumber = int.Parse(DtR1["Nr"].ToString());
			KampRekke[n].Dag = 4;
			KampRekke[n].BaneNr = 3;
			KampRekke[n].BaneNavn = Tredje_Bane;
			n++;
			// 16.spill
			Comm = Conn.CreateCommand();
			// Nr 11 is home only in this game and away in games 4, 10 and 20.
			Comm.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=11";
			DtR = Comm.ExecuteReader();
			DtR.Read();
			KampRekke[n].HomeTeam = DtR["Lag"].ToString();
			KampRekke[n].HomeTeamNumber = int.Parse(DtR["Nr"].ToString());
			Str = (DtR["Lag"].ToString());
			No = int.Parse(DtR["Nr"].ToString());
			Comm1 = Conn.CreateCommand();
			Comm1.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=12";
			DtR1 = Comm1.ExecuteReader();
			DtR1.Read();
			KampRekke[n].AwayTeam = DtR1["Lag"].ToString();
			KampRekke[n].AwayTeamNumber = int.Parse(DtR1["Nr"].ToString());
			KampRekke[n].Dag = 4;
			KampRekke[n].BaneNr = 1;
			KampRekke[n].BaneNavn = Første_Bane;
			n++;
			// 17.spill
			Comm = Conn.CreateCommand();
			// Nr 8 and Nr 16 meet only in this game.
			Comm.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=8";
			DtR = Comm.ExecuteReader();
			DtR.Read();
			KampRekke[n].HomeTeam = DtR["Lag"].ToString();
			KampRekke[n].HomeTeamNumber = int.Parse(DtR["Nr"].ToString());
			Str = (DtR["Lag"].ToString());
			No = int.Parse(DtR["Nr"].ToString());
			Comm1 = Conn.CreateCommand();
			Comm1.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=16";
			DtR1 = Comm1.ExecuteReader();
			DtR1.Read();
			KampRekke[n].AwayTeam = DtR1["Lag"].ToString();
			KampRekke[n].AwayTeamNumber = int.Parse(DtR1["Nr"].ToString());
			KampRekke[n].Dag = 4;
			KampRekke[n].BaneNr = 2;
			KampRekke[n].BaneNavn = Andre_Bane;
			n++;
			// 18.spill
			Comm = Conn.CreateCommand();
			// Nr 10 is home only here and away in games 3, 12 and 22. Nr 15, queried next, is home
			// in games 5 and 25 and away here and in game 21.
			Comm.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=10";
			DtR = Comm.ExecuteReader();
			DtR.Read();
			KampRekke[n].HomeTeam = DtR["Lag"].ToString();
			KampRekke[n].HomeTeamNumber = int.Parse(DtR["Nr"].ToString());
			Str = (DtR["Lag"].ToString());
			No = int.Parse(DtR["Nr"].ToString());
			Comm1 = Conn.CreateCommand();
			Comm1.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=15";
			DtR1 = Comm1.ExecuteReader();
			DtR1.Read();
			KampRekke[n].AwayTeam = DtR1["Lag"].ToString();
			KampRekke[n].AwayTeamNumber = int.Parse(DtR1["Nr"].ToString());
			KampRekke[n].Dag = 4;
			KampRekke[n].BaneNr = 3;
			KampRekke[n].BaneNavn = Tredje_Bane;
			n++;
			// 19.spill
			Comm = Conn.CreateCommand();
			// Nr 6, queried next, is home only in game 10 and away here and in games 23 and 28.
			Comm.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=4";
			DtR = Comm.ExecuteReader();
			DtR.Read();
			KampRekke[n].HomeTeam = DtR["Lag"].ToString();
			KampRekke[n].HomeTeamNumber = int.Parse(DtR["Nr"].ToString());
			Str = (DtR["Lag"].ToString());
			No = int.Parse(DtR["Nr"].ToString());
			Comm1 = Conn.CreateCommand();
			Comm1.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=6";
			DtR1 = Comm1.ExecuteReader();
			DtR1.Read();
			KampRekke[n].AwayTeam = DtR1["Lag"].ToString();
			KampRekke[n].AwayTeamNumber = int.Parse(DtR1["Nr"].ToString());
			KampRekke[n].Dag = 4;
			KampRekke[n].BaneNr = 1;
			KampRekke[n].BaneNavn = Første_Bane;
			n++;
			// 20.spill
			Comm = Conn.CreateCommand();
			// Nr 7 makes its third and last appearance here, home against Nr 11, in the seventh
			// court cycle.
			Comm.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=7";
			DtR = Comm.ExecuteReader();
			DtR.Read();
			KampRekke[n].HomeTeam = DtR["Lag"].ToString();
			KampRekke[n].HomeTeamNumber = int.Parse(DtR["Nr"].ToString());
			Str = (DtR["Lag"].ToString());
			No = int.Parse(DtR["Nr"].ToString());
			Comm1 = Conn.CreateCommand();
			Comm1.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=11";
			DtR1 = Comm1.ExecuteReader();
			DtR1.Read();
			KampRekke[n].AwayTeam = DtR1["Lag"].ToString();
			KampRekke[n].AwayTeamNumber = int.Parse(DtR1["Nr"].ToString());
			KampRekke[n].Dag = 4;
			KampRekke[n].BaneNr = 2;
			KampRekke[n].BaneNavn = Andre_Bane;
			n++;
			// 21.spill
			Comm = Conn.CreateCommand();
			// Games 19 to 21 use Nr 4, 6, 7, 11, 13 and 15, six distinct numbers across courts 1
			// to 3.
			Comm.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=13";
			DtR = Comm.ExecuteReader();
			DtR.Read();
			KampRekke[n].HomeTeam = DtR["Lag"].ToString();
			KampRekke[n].HomeTeamNumber = int.Parse(DtR["Nr"].ToString());
			Str = (DtR["Lag"].ToString());
			No = int.Parse(DtR["Nr"].ToString());
			Comm1 = Conn.CreateCommand();
			Comm1.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=15";
			DtR1 = Comm1.ExecuteReader();
			DtR1.Read();
			KampRekke[n].AwayTeam = DtR1["Lag"].ToString();
			KampRekke[n].AwayTeamNumber = int.Parse(DtR1["Nr"].ToString());
			KampRekke[n].Dag = 4;
			KampRekke[n].BaneNr = 3;
			KampRekke[n].BaneNavn = Tredje_Bane;
			n++;
			// 22.spill
			Comm = Conn.CreateCommand();
			// Nr 10 is away here for its fourth game, after games 3, 12 and 18.
			Comm.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=8";
			DtR = Comm.ExecuteReader();
			DtR.Read();
			KampRekke[n].HomeTeam = DtR["Lag"].ToString();
			KampRekke[n].HomeTeamNumber = int.Parse(DtR["Nr"].ToString());
			Str = (DtR["Lag"].ToString());
			No = int.Parse(DtR["Nr"].ToString());
			Comm1 = Conn.CreateCommand();
			Comm1.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=10";
			DtR1 = Comm1.ExecuteReader();
			DtR1.Read();
			KampRekke[n].AwayTeam = DtR1["Lag"].ToString();
			KampRekke[n].AwayTeamNumber = int.Parse(DtR1["Nr"].ToString());
			KampRekke[n].Dag = 4;
			KampRekke[n].BaneNr = 1;
			KampRekke[n].BaneNavn = Første_Bane;
			n++;
			// 23.spill
			Comm = Conn.CreateCommand();
			// Nr 16 is home for the second time, after game 11. Game 23 is written to
			// KampRekke[113].
			Comm.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=16";
			DtR = Comm.ExecuteReader();
			DtR.Read();
			KampRekke[n].HomeTeam = DtR["Lag"].ToString();
			KampRekke[n].HomeTeamNumber = int.Parse(DtR["Nr"].ToString());
			Str = (DtR["Lag"].ToString());
			No = int.Parse(DtR["Nr"].ToString());
			Comm1 = Conn.CreateCommand();
			Comm1.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=6";
			DtR1 = Comm1.ExecuteReader();
			DtR1.Read();
			KampRekke[n].AwayTeam = DtR1["Lag"].ToString();
			KampRekke[n].AwayTeamNumber = int.Parse(DtR1["Nr"].ToString());
			KampRekke[n].Dag = 4;
			KampRekke[n].BaneNr = 2;
			KampRekke[n].BaneNavn = Andre_Bane;
			n++;
			// 24.spill
			Comm = Conn.CreateCommand();
			// Nr 3 first appears in game 24. It is home here and in game 26 and away in game 30,
			// for three games.
			Comm.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=3";
			DtR = Comm.ExecuteReader();
			DtR.Read();
			KampRekke[n].HomeTeam = DtR["Lag"].ToString();
			KampRekke[n].HomeTeamNumber = int.Parse(DtR["Nr"].ToString());
			Str = (DtR["Lag"].ToString());
			No = int.Parse(DtR["Nr"].ToString());
			Comm1 = Conn.CreateCommand();
			Comm1.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=14";
			DtR1 = Comm1.ExecuteReader();
			DtR1.Read();
			KampRekke[n].AwayTeam = DtR1["Lag"].ToString();
			KampRekke[n].AwayTeamNumber = int.Parse(DtR1["Nr"].ToString());
			KampRekke[n].Dag = 4;
			KampRekke[n].BaneNr = 3;
			KampRekke[n].BaneNavn = Tredje_Bane;
			n++;
			// 25.spill
			Comm = Conn.CreateCommand();
			// Game 25 starts the ninth court cycle on court 1. Nr 15 and Nr 2, queried next, have
			// not met before.
			Comm.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=15";
			DtR = Comm.ExecuteReader();
			DtR.Read();
			KampRekke[n].HomeTeam = DtR["Lag"].ToString();
			KampRekke[n].HomeTeamNumber = int.Parse(DtR["Nr"].ToString());
			Str = (DtR["Lag"].ToString());
			No = int.Parse(DtR["Nr"].ToString());
			Comm1 = Conn.CreateCommand();
			Comm1.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=2";
			DtR1 = Comm1.ExecuteReader();
			DtR1.Read();
			KampRekke[n].AwayTeam = DtR1["Lag"].ToString();
			KampRekke[n].AwayTeamNumber = int.Parse(DtR1["Nr"].ToString());
			KampRekke[n].Dag = 4;
			KampRekke[n].BaneNr = 1;
			KampRekke[n].BaneNavn = Første_Bane;
			n++;
			// 26.spill
			Comm = Conn.CreateCommand();
			// Nr 3 and Nr 16 meet only in this game. Nr 16 plays its fourth and last game here.
			Comm.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=3";
			DtR = Comm.ExecuteReader();
			DtR.Read();
			KampRekke[n].HomeTeam = DtR["Lag"].ToString();
			KampRekke[n].HomeTeamNumber = int.Parse(DtR["Nr"].ToString());
			Str = (DtR["Lag"].ToString());
			No = int.Parse(DtR["Nr"].ToString());
			Comm1 = Conn.CreateCommand();
			Comm1.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=16";
			DtR1 = Comm1.ExecuteReader();
			DtR1.Read();
			KampRekke[n].AwayTeam = DtR1["Lag"].ToString();
			KampRekke[n].AwayTeamNumber = int.Parse(DtR1["Nr"].ToString());
			KampRekke[n].Dag = 4;
			KampRekke[n].BaneNr = 2;
			KampRekke[n].BaneNavn = Andre_Bane;
			n++;
			// 27.spill
			Comm = Conn.CreateCommand();
			// Nr 14 is away in this game for the fourth time, and Nr 4 is home for the third time.
			Comm.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=4";
			DtR = Comm.ExecuteReader();
			DtR.Read();
			KampRekke[n].HomeTeam = DtR["Lag"].ToString();
			KampRekke[n].HomeTeamNumber = int.Parse(DtR["Nr"].ToString());
			Str = (DtR["Lag"].ToString());
			No = int.Parse(DtR["Nr"].ToString());
			Comm1 = Conn.CreateCommand();
			Comm1.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=14";
			DtR1 = Comm1.ExecuteReader();
			DtR1.Read();
			KampRekke[n].AwayTeam = DtR1["Lag"].ToString();
			KampRekke[n].AwayTeamNumber = int.Parse(DtR1["Nr"].ToString());
			KampRekke[n].Dag = 4;
			KampRekke[n].BaneNr = 3;
			KampRekke[n].BaneNavn = Tredje_Bane;
			n++;
			// 28.spill
			Comm = Conn.CreateCommand();
			// Nr 8 is home in games 15, 17, 22 and 28.
			Comm.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=8";
			// Nr 6, queried next, is away for the third time here, after games 19 and 23.
			DtR = Comm.ExecuteReader();
			DtR.Read();
			KampRekke[n].HomeTeam = DtR["Lag"].ToString();
			KampRekke[n].HomeTeamNumber = int.Parse(DtR["Nr"].ToString());
			Str = (DtR["Lag"].ToString());
			No = int.Parse(DtR["Nr"].ToString());
			Comm1 = Conn.CreateCommand();
			Comm1.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=6";
			DtR1 = Comm1.ExecuteReader();
			DtR1.Read();
			KampRekke[n].AwayTeam = DtR1["Lag"].ToString();
			KampRekke[n].AwayTeamNumber = int.Parse(DtR1["Nr"].ToString());
			KampRekke[n].Dag = 4;
			KampRekke[n].BaneNr = 1;
			KampRekke[n].BaneNavn = Første_Bane;
			n++;
			// 29.spill
			Comm = Conn.CreateCommand();
			// Nr 9 is home for the third time in this game. Nr 4, queried next, plays its only
			// away game here.
			Comm.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=9";
			DtR = Comm.ExecuteReader();
			DtR.Read();
			KampRekke[n].HomeTeam = DtR["Lag"].ToString();
			KampRekke[n].HomeTeamNumber = int.Parse(DtR["Nr"].ToString());
			Str = (DtR["Lag"].ToString());
			No = int.Parse(DtR["Nr"].ToString());
			Comm1 = Conn.CreateCommand();
			Comm1.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=4";
			DtR1 = Comm1.ExecuteReader();
			DtR1.Read();
			KampRekke[n].AwayTeam = DtR1["Lag"].ToString();
			KampRekke[n].AwayTeamNumber = int.Parse(DtR1["Nr"].ToString());
			KampRekke[n].Dag = 4;
			KampRekke[n].BaneNr = 2;
			KampRekke[n].BaneNavn = Andre_Bane;
			n++;
			// 30.spill
			Comm = Conn.CreateCommand();
			// Game 30 is written to KampRekke[120], the last slot this method fills. Nr 2 and Nr 3
			// meet only here.
			Comm.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=2";
			DtR = Comm.ExecuteReader();
			DtR.Read();
			KampRekke[n].HomeTeam = DtR["Lag"].ToString();
			KampRekke[n].HomeTeamNumber = int.Parse(DtR["Nr"].ToString());
			Str = (DtR["Lag"].ToString());
			No = int.Parse(DtR["Nr"].ToString());
			Comm1 = Conn.CreateCommand();
			Comm1.CommandText = "Select * from SerieTabell where Pulje="+Pulje+" And Nr=3";
			DtR1 = Comm1.ExecuteReader();
			DtR1.Read();
			KampRekke[n].AwayTeam = DtR1["Lag"].ToString();
			KampRekke[n].AwayTeamNumber = int.Parse(DtR1["Nr"].ToString());
			// The last game keeps the same day and continues the court cycle on court 3.
			KampRekke[n].Dag = 4;
			KampRekke[n].BaneNr = 3;
			KampRekke[n].BaneNavn = Tredje_Bane;
			n++;
			// Reached only after all sixty lookups have run. An exception in any earlier step
			// leaves the method before this line.
			Conn.Close();
		}
	}
}
