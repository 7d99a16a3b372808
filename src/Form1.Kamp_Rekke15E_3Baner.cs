/*
 * Fills the form's KampRekke match slots 82 through 105 with 24 fixed pairings. The home and away
 * sides of each pairing are looked up by team number in SerieTabell for the current Pulje. Every
 * pairing runs the same steps: query the home row and copy its Lag and Nr, query the away row and
 * copy those, then set the day, court number and court name and advance the slot index. The first
 * nine slots get Dag 3 and the last fifteen get Dag 4. Courts cycle 1, 2, 3 through every slot,
 * with 1, 2 and 3 paired with Første_Bane, Andre_Bane and Tredje_Bane. One OleDb connection built
 * from Connectionstring is opened first and serves every query; it is closed after the last slot.
 */
using System;
namespace SolvaNix{
public partial class Form1 : System.Windows.Forms.Form{
/// <summary>
/// Takes no arguments and returns nothing; its only result is the writes into KampRekke. Pulje must
/// already hold the pool to read from. KampRekke must have at least 106 elements, because the
/// highest index written is 105. If KampRekke's element type is a class, slots 82 to 105 must
/// already hold objects before this runs. Slots below 82 and from 106 on are not touched.
/// </summary>
public void Kamp_Rekke15E_3Baner() {
// Every command below is created from this one connection, so it has to be open before the first
// ExecuteReader. ExecuteReader on a closed connection throws InvalidOperationException.
System.Data.OleDb.OleDbConnection Kconn = new System.Data.OleDb.OleDbConnection(Connectionstring);
Kconn.Open();
// Start index of the block this method owns. Each pairing ends with one increment, so after 24
// pairings the index stands at 106.
int Rekke_Nr = 82;
// Overwritten in every pairing with the name of the home team just read, so at any point it holds
// the latest home side.
string H_Lag_Navn = "";
// Like H_Lag_Navn, but for the home team's parsed Nr; it is rewritten in every pairing.
int H_Lag_Nr = 0;
//******************  RUNDE 1  *********************
System.Data.OleDb.OleDbCommand HcmdKamp_5 = Kconn.CreateCommand();
// Pulje's string form is pasted in unquoted next to the literal team number. For Pulje 2 the text
// becomes "Select * from SerieTabell where Pulje=2 And Nr=5", which selects the home side of slot
// 82.
HcmdKamp_5.CommandText="Select * from SerieTabell where Pulje="+(Pulje)+" And Nr="+(5);
// CommandBehavior.Default returns a plain forward-only reader over the result.
System.Data.OleDb.OleDbDataReader HtabRd_5=HcmdKamp_5.ExecuteReader(System.Data.CommandBehavior.Default);
// The return value of Read is not checked. If no row has this Pulje and Nr, Read returns false and
// the column access on the next line throws InvalidOperationException. The method then stops with
// only the earlier slots filled and never reaches Kconn.Close. If several rows match, only the
// first one is used.
HtabRd_5.Read();
		// The Lag column becomes the display name. A database NULL turns into an empty string
		// through ToString.
		KampRekke[Rekke_Nr].HomeTeam = HtabRd_5["Lag"].ToString();
		// Nr is round-tripped through its string form. A NULL or non-numeric value makes
		// Int32.Parse throw FormatException. When the row exists, the parsed value equals the
		// number in the WHERE clause, here 5.
		KampRekke[Rekke_Nr].HomeTeamNumber = Int32.Parse(HtabRd_5["Nr"].ToString());
		H_Lag_Navn = HtabRd_5["Lag"].ToString();
		H_Lag_Nr = Int32.Parse(HtabRd_5["Nr"].ToString());
// The away side follows the same pattern with a separate command and reader. Here it is team 11,
// giving slot 82 the pairing 5 against 11.
System.Data.OleDb.OleDbCommand BcmdKamp_11 = Kconn.CreateCommand();
BcmdKamp_11.CommandText="Select * from SerieTabell where Pulje="+(Pulje)+" And Nr="+(11);
System.Data.OleDb.OleDbDataReader BtabRd_11=BcmdKamp_11.ExecuteReader(System.Data.CommandBehavior.Default);
BtabRd_11.Read();
		KampRekke[Rekke_Nr].AwayTeam = BtabRd_11["Lag"].ToString();
		KampRekke[Rekke_Nr].AwayTeamNumber = Int32.Parse(BtabRd_11["Nr"].ToString());
				// Slots 82 to 90 are all set to Dag 3. From slot 91 on the value switches to 4.
				KampRekke[Rekke_Nr].Dag =3;
				// Court number and court name are set together, so BaneNr 1 always goes with
				// Første_Bane, 2 with Andre_Bane and 3 with Tredje_Bane.
				KampRekke[Rekke_Nr].BaneNr =1;
				KampRekke[Rekke_Nr].BaneNavn =Første_Bane;
				// Moves to the next slot. Without this step the next pairing would overwrite slot
				// 82 instead of filling 83.
				Rekke_Nr++;
// Slot 83 pairs 15 against 6 on court 2.
System.Data.OleDb.OleDbCommand HcmdKamp_15 = Kconn.CreateCommand();
HcmdKamp_15.CommandText="Select * from SerieTabell where Pulje="+(Pulje)+" And Nr="+(15);
System.Data.OleDb.OleDbDataReader HtabRd_15=HcmdKamp_15.ExecuteReader(System.Data.CommandBehavior.Default);
HtabRd_15.Read();
		KampRekke[Rekke_Nr].HomeTeam = HtabRd_15["Lag"].ToString();
		KampRekke[Rekke_Nr].HomeTeamNumber = Int32.Parse(HtabRd_15["Nr"].ToString());
		H_Lag_Navn = HtabRd_15["Lag"].ToString();
		H_Lag_Nr = Int32.Parse(HtabRd_15["Nr"].ToString());
System.Data.OleDb.OleDbCommand BcmdKamp_6 = Kconn.CreateCommand();
BcmdKamp_6.CommandText="Select * from SerieTabell where Pulje="+(Pulje)+" And Nr="+(6);
System.Data.OleDb.OleDbDataReader BtabRd_6=BcmdKamp_6.ExecuteReader(System.Data.CommandBehavior.Default);
BtabRd_6.Read();
		KampRekke[Rekke_Nr].AwayTeam = BtabRd_6["Lag"].ToString();
		KampRekke[Rekke_Nr].AwayTeamNumber = Int32.Parse(BtabRd_6["Nr"].ToString());
				KampRekke[Rekke_Nr].Dag =3;
				KampRekke[Rekke_Nr].BaneNr =2;
				KampRekke[Rekke_Nr].BaneNavn =Andre_Bane;
				Rekke_Nr++;
// Slot 84 pairs 1 against 7 on court 3 and completes the first round of the three courts.
System.Data.OleDb.OleDbCommand HcmdKamp_1 = Kconn.CreateCommand();
HcmdKamp_1.CommandText="Select * from SerieTabell where Pulje="+(Pulje)+" And Nr="+(1);
System.Data.OleDb.OleDbDataReader HtabRd_1=HcmdKamp_1.ExecuteReader(System.Data.CommandBehavior.Default);
HtabRd_1.Read();
		KampRekke[Rekke_Nr].HomeTeam = HtabRd_1["Lag"].ToString();
		KampRekke[Rekke_Nr].HomeTeamNumber = Int32.Parse(HtabRd_1["Nr"].ToString());
		H_Lag_Navn = HtabRd_1["Lag"].ToString();
		H_Lag_Nr = Int32.Parse(HtabRd_1["Nr"].ToString());
System.Data.OleDb.OleDbCommand BcmdKamp_7 = Kconn.CreateCommand();
BcmdKamp_7.CommandText="Select * from SerieTabell where Pulje="+(Pulje)+" And Nr="+(7);
System.Data.OleDb.OleDbDataReader BtabRd_7=BcmdKamp_7.ExecuteReader(System.Data.CommandBehavior.Default);
BtabRd_7.Read();
		KampRekke[Rekke_Nr].AwayTeam = BtabRd_7["Lag"].ToString();
		KampRekke[Rekke_Nr].AwayTeamNumber = Int32.Parse(BtabRd_7["Nr"].ToString());
				KampRekke[Rekke_Nr].Dag =3;
				KampRekke[Rekke_Nr].BaneNr =3;
				KampRekke[Rekke_Nr].BaneNavn =Tredje_Bane;
				Rekke_Nr++;
// Slot 85 starts the court cycle over at 1 with 13 against 10.
System.Data.OleDb.OleDbCommand HcmdKamp_13 = Kconn.CreateCommand();
HcmdKamp_13.CommandText="Select * from SerieTabell where Pulje="+(Pulje)+" And Nr="+(13);
System.Data.OleDb.OleDbDataReader HtabRd_13=HcmdKamp_13.ExecuteReader(System.Data.CommandBehavior.Default);
HtabRd_13.Read();
		KampRekke[Rekke_Nr].HomeTeam = HtabRd_13["Lag"].ToString();
		KampRekke[Rekke_Nr].HomeTeamNumber = Int32.Parse(HtabRd_13["Nr"].ToString());
		H_Lag_Navn = HtabRd_13["Lag"].ToString();
		H_Lag_Nr = Int32.Parse(HtabRd_13["Nr"].ToString());
System.Data.OleDb.OleDbCommand BcmdKamp_10 = Kconn.CreateCommand();
BcmdKamp_10.CommandText="Select * from SerieTabell where Pulje="+(Pulje)+" And Nr="+(10);
System.Data.OleDb.OleDbDataReader BtabRd_10=BcmdKamp_10.ExecuteReader(System.Data.CommandBehavior.Default);
BtabRd_10.Read();
		KampRekke[Rekke_Nr].AwayTeam = BtabRd_10["Lag"].ToString();
		KampRekke[Rekke_Nr].AwayTeamNumber = Int32.Parse(BtabRd_10["Nr"].ToString());
				KampRekke[Rekke_Nr].Dag =3;
				KampRekke[Rekke_Nr].BaneNr =1;
				KampRekke[Rekke_Nr].BaneNavn =Første_Bane;
				Rekke_Nr++;
// Slot 86 reads team 15 a second time for Dag 3. The suffix b only keeps the variable names
// distinct; a fresh command and reader are made for the repeat.
System.Data.OleDb.OleDbCommand HcmdKamp_15b = Kconn.CreateCommand();
HcmdKamp_15b.CommandText="Select * from SerieTabell where Pulje="+(Pulje)+" And Nr="+(15);
System.Data.OleDb.OleDbDataReader HtabRd_15b=HcmdKamp_15b.ExecuteReader(System.Data.CommandBehavior.Default);
HtabRd_15b.Read();
		KampRekke[Rekke_Nr].HomeTeam = HtabRd_15b["Lag"].ToString();
		KampRekke[Rekke_Nr].HomeTeamNumber = Int32.Parse(HtabRd_15b["Nr"].ToString());
		H_Lag_Navn = HtabRd_15b["Lag"].ToString();
		H_Lag_Nr = Int32.Parse(HtabRd_15b["Nr"].ToString());
// Team 1 is fetched again here as the away side, giving slot 86 the pairing 15 against 1 on court
// 2.
System.Data.OleDb.OleDbCommand BcmdKamp_1b = Kconn.CreateCommand();
BcmdKamp_1b.CommandText="Select * from SerieTabell where Pulje="+(Pulje)+" And Nr="+(1);
System.Data.OleDb.OleDbDataReader BtabRd_1b=BcmdKamp_1b.ExecuteReader(System.Data.CommandBehavior.Default);
BtabRd_1b.Read();
		KampRekke[Rekke_Nr].AwayTeam = BtabRd_1b["Lag"].ToString();
		KampRekke[Rekke_Nr].AwayTeamNumber = Int32.Parse(BtabRd_1b["Nr"].ToString());
				KampRekke[Rekke_Nr].Dag =3;
				KampRekke[Rekke_Nr].BaneNr =2;
				KampRekke[Rekke_Nr].BaneNavn =Andre_Bane;
				Rekke_Nr++;
// Slot 87 pairs 2 against 12 on court 3.
System.Data.OleDb.OleDbCommand HcmdKamp_2 = Kconn.CreateCommand();
HcmdKamp_2.CommandText="Select * from SerieTabell where Pulje="+(Pulje)+" And Nr="+(2);
System.Data.OleDb.OleDbDataReader HtabRd_2=HcmdKamp_2.ExecuteReader(System.Data.CommandBehavior.Default);
HtabRd_2.Read();
		KampRekke[Rekke_Nr].HomeTeam = HtabRd_2["Lag"].ToString();
		KampRekke[Rekke_Nr].HomeTeamNumber = Int32.Parse(HtabRd_2["Nr"].ToString());
		H_Lag_Navn = HtabRd_2["Lag"].ToString();
		H_Lag_Nr = Int32.Parse(HtabRd_2["Nr"].ToString());
System.Data.OleDb.OleDbCommand BcmdKamp_12 = Kconn.CreateCommand();
BcmdKamp_12.CommandText="Select * from SerieTabell where Pulje="+(Pulje)+" And Nr="+(12);
System.Data.OleDb.OleDbDataReader BtabRd_12=BcmdKamp_12.ExecuteReader(System.Data.CommandBehavior.Default);
BtabRd_12.Read();
		KampRekke[Rekke_Nr].AwayTeam = BtabRd_12["Lag"].ToString();
		KampRekke[Rekke_Nr].AwayTeamNumber = Int32.Parse(BtabRd_12["Nr"].ToString());
				KampRekke[Rekke_Nr].Dag =3;
				KampRekke[Rekke_Nr].BaneNr =3;
				KampRekke[Rekke_Nr].BaneNavn =Tredje_Bane;
				Rekke_Nr++;
// Slot 88 pairs 9 against 14 and returns to court 1.
System.Data.OleDb.OleDbCommand HcmdKamp_9 = Kconn.CreateCommand();
HcmdKamp_9.CommandText="Select * from SerieTabell where Pulje="+(Pulje)+" And Nr="+(9);
System.Data.OleDb.OleDbDataReader HtabRd_9=HcmdKamp_9.ExecuteReader(System.Data.CommandBehavior.Default);
HtabRd_9.Read();
		KampRekke[Rekke_Nr].HomeTeam = HtabRd_9["Lag"].ToString();
		KampRekke[Rekke_Nr].HomeTeamNumber = Int32.Parse(HtabRd_9["Nr"].ToString());
		H_Lag_Navn = HtabRd_9["Lag"].ToString();
		H_Lag_Nr = Int32.Parse(HtabRd_9["Nr"].ToString());
System.Data.OleDb.OleDbCommand BcmdKamp_14 = Kconn.CreateCommand();
BcmdKamp_14.CommandText="Select * from SerieTabell where Pulje="+(Pulje)+" And Nr="+(14);
System.Data.OleDb.OleDbDataReader BtabRd_14=BcmdKamp_14.ExecuteReader(System.Data.CommandBehavior.Default);
BtabRd_14.Read();
		KampRekke[Rekke_Nr].AwayTeam = BtabRd_14["Lag"].ToString();
		KampRekke[Rekke_Nr].AwayTeamNumber = Int32.Parse(BtabRd_14["Nr"].ToString());
				KampRekke[Rekke_Nr].Dag =3;
				KampRekke[Rekke_Nr].BaneNr =1;
				KampRekke[Rekke_Nr].BaneNavn =Første_Bane;
				Rekke_Nr++;
// Slot 89 pairs 4 against 10 on court 2.
System.Data.OleDb.OleDbCommand HcmdKamp_4 = Kconn.CreateCommand();
HcmdKamp_4.CommandText="Select * from SerieTabell where Pulje="+(Pulje)+" And Nr="+(4);
System.Data.OleDb.OleDbDataReader HtabRd_4=HcmdKamp_4.ExecuteReader(System.Data.CommandBehavior.Default);
HtabRd_4.Read();
		KampRekke[Rekke_Nr].HomeTeam = HtabRd_4["Lag"].ToString();
		KampRekke[Rekke_Nr].HomeTeamNumber = Int32.Parse(HtabRd_4["Nr"].ToString());
		H_Lag_Navn = HtabRd_4["Lag"].ToString();
		H_Lag_Nr = Int32.Parse(HtabRd_4["Nr"].ToString());
System.Data.OleDb.OleDbCommand BcmdKamp_10b = Kconn.CreateCommand();
BcmdKamp_10b.CommandText="Select * from SerieTabell where Pulje="+(Pulje)+" And Nr="+(10);
System.Data.OleDb.OleDbDataReader BtabRd_10b=BcmdKamp_10b.ExecuteReader(System.Data.CommandBehavior.Default);
BtabRd_10b.Read();
		KampRekke[Rekke_Nr].AwayTeam = BtabRd_10b["Lag"].ToString();
		KampRekke[Rekke_Nr].AwayTeamNumber = Int32.Parse(BtabRd_10b["Nr"].ToString());
				KampRekke[Rekke_Nr].Dag =3;
				KampRekke[Rekke_Nr].BaneNr =2;
				KampRekke[Rekke_Nr].BaneNavn =Andre_Bane;
				Rekke_Nr++;
// Slot 90 pairs 12 against 5 on court 3. It is the last slot written with Dag 3.
System.Data.OleDb.OleDbCommand HcmdKamp_12b = Kconn.CreateCommand();
HcmdKamp_12b.CommandText="Select * from SerieTabell where Pulje="+(Pulje)+" And Nr="+(12);
System.Data.OleDb.OleDbDataReader HtabRd_12b=HcmdKamp_12b.ExecuteReader(System.Data.CommandBehavior.Default);
HtabRd_12b.Read();
		KampRekke[Rekke_Nr].HomeTeam = HtabRd_12b["Lag"].ToString();
		KampRekke[Rekke_Nr].HomeTeamNumber = Int32.Parse(HtabRd_12b["Nr"].ToString());
		H_Lag_Navn = HtabRd_12b["Lag"].ToString();
		H_Lag_Nr = Int32.Parse(HtabRd_12b["Nr"].ToString());
System.Data.OleDb.OleDbCommand BcmdKamp_5b = Kconn.CreateCommand();
BcmdKamp_5b.CommandText="Select * from SerieTabell where Pulje="+(Pulje)+" And Nr="+(5);
System.Data.OleDb.OleDbDataReader BtabRd_5b=BcmdKamp_5b.ExecuteReader(System.Data.CommandBehavior.Default);
BtabRd_5b.Read();
		KampRekke[Rekke_Nr].AwayTeam = BtabRd_5b["Lag"].ToString();
		KampRekke[Rekke_Nr].AwayTeamNumber = Int32.Parse(BtabRd_5b["Nr"].ToString());
				KampRekke[Rekke_Nr].Dag =3;
				KampRekke[Rekke_Nr].BaneNr =3;
				KampRekke[Rekke_Nr].BaneNavn =Tredje_Bane;
				Rekke_Nr++;
// Slot 91 pairs 6 against 11 on court 1 and is the first slot of the Dag 4 part.
System.Data.OleDb.OleDbCommand HcmdKamp_6b = Kconn.CreateCommand();
HcmdKamp_6b.CommandText="Select * from SerieTabell where Pulje="+(Pulje)+" And Nr="+(6);
System.Data.OleDb.OleDbDataReader HtabRd_6b=HcmdKamp_6b.ExecuteReader(System.Data.CommandBehavior.Default);
HtabRd_6b.Read();
		KampRekke[Rekke_Nr].HomeTeam = HtabRd_6b["Lag"].ToString();
		KampRekke[Rekke_Nr].HomeTeamNumber = Int32.Parse(HtabRd_6b["Nr"].ToString());
		H_Lag_Navn = HtabRd_6b["Lag"].ToString();
		H_Lag_Nr = Int32.Parse(HtabRd_6b["Nr"].ToString());
System.Data.OleDb.OleDbCommand BcmdKamp_11b = Kconn.CreateCommand();
BcmdKamp_11b.CommandText="Select * from SerieTabell where Pulje="+(Pulje)+" And Nr="+(11);
System.Data.OleDb.OleDbDataReader BtabRd_11b=BcmdKamp_11b.ExecuteReader(System.Data.CommandBehavior.Default);
BtabRd_11b.Read();
		KampRekke[Rekke_Nr].AwayTeam = BtabRd_11b["Lag"].ToString();
		KampRekke[Rekke_Nr].AwayTeamNumber = Int32.Parse(BtabRd_11b["Nr"].ToString());
				// From here every remaining slot, 91 through 105, is written with Dag 4.
				KampRekke[Rekke_Nr].Dag =4;
				KampRekke[Rekke_Nr].BaneNr =1;
				KampRekke[Rekke_Nr].BaneNavn =Første_Bane;
				Rekke_Nr++;
// Slot 92 pairs 4 against 14 on court 2.
System.Data.OleDb.OleDbCommand HcmdKamp_4b = Kconn.CreateCommand();
HcmdKamp_4b.CommandText="Select * from SerieTabell where Pulje="+(Pulje)+" And Nr="+(4);
System.Data.OleDb.OleDbDataReader HtabRd_4b=HcmdKamp_4b.ExecuteReader(System.Data.CommandBehavior.Default);
HtabRd_4b.Read();
		KampRekke[Rekke_Nr].HomeTeam = HtabRd_4b["Lag"].ToString();
		KampRekke[Rekke_Nr].HomeTeamNumber = Int32.Parse(HtabRd_4b["Nr"].ToString());
		H_Lag_Navn = HtabRd_4b["Lag"].ToString();
		H_Lag_Nr = Int32.Parse(HtabRd_4b["Nr"].ToString());
System.Data.OleDb.OleDbCommand BcmdKamp_14b = Kconn.CreateCommand();
BcmdKamp_14b.CommandText="Select * from SerieTabell where Pulje="+(Pulje)+" And Nr="+(14);
System.Data.OleDb.OleDbDataReader BtabRd_14b=BcmdKamp_14b.ExecuteReader(System.Data.CommandBehavior.Default);
BtabRd_14b.Read();
		KampRekke[Rekke_Nr].AwayTeam = BtabRd_14b["Lag"].ToString();
		KampRekke[Rekke_Nr].AwayTeamNumber = Int32.Parse(BtabRd_14b["Nr"].ToString());
				KampRekke[Rekke_Nr].Dag =4;
				KampRekke[Rekke_Nr].BaneNr =2;
				KampRekke[Rekke_Nr].BaneNavn =Andre_Bane;
				Rekke_Nr++;
// Slot 93 pairs 13 against 7 on court 3.
System.Data.OleDb.OleDbCommand HcmdKamp_13b = Kconn.CreateCommand();
HcmdKamp_13b.CommandText="Select * from SerieTabell where Pulje="+(Pulje)+" And Nr="+(13);
System.Data.OleDb.OleDbDataReader HtabRd_13b=HcmdKamp_13b.ExecuteReader(System.Data.CommandBehavior.Default);
HtabRd_13b.Read();
		KampRekke[Rekke_Nr].HomeTeam = HtabRd_13b["Lag"].ToString();
		KampRekke[Rekke_Nr].HomeTeamNumber = Int32.Parse(HtabRd_13b["Nr"].ToString());
		H_Lag_Navn = HtabRd_13b["Lag"].ToString();
		H_Lag_Nr = Int32.Parse(HtabRd_13b["Nr"].ToString());
System.Data.OleDb.OleDbCommand BcmdKamp_7b = Kconn.CreateCommand();
BcmdKamp_7b.CommandText="Select * from SerieTabell where Pulje="+(Pulje)+" And Nr="+(7);
System.Data.OleDb.OleDbDataReader BtabRd_7b=BcmdKamp_7b.ExecuteReader(System.Data.CommandBehavior.Default);
BtabRd_7b.Read();
		KampRekke[Rekke_Nr].AwayTeam = BtabRd_7b["Lag"].ToString();
		KampRekke[Rekke_Nr].AwayTeamNumber = Int32.Parse(BtabRd_7b["Nr"].ToString());
				KampRekke[Rekke_Nr].Dag =4;
				KampRekke[Rekke_Nr].BaneNr =3;
				KampRekke[Rekke_Nr].BaneNavn =Tredje_Bane;
				Rekke_Nr++;
// Slot 94 pairs 5 against 13 on court 1. The name HtabRd_5b reads a home row, while BtabRd_5b
// above read an away row; they are separate readers.
System.Data.OleDb.OleDbCommand HcmdKamp_5b = Kconn.CreateCommand();
HcmdKamp_5b.CommandText="Select * from SerieTabell where Pulje="+(Pulje)+" And Nr="+(5);
System.Data.OleDb.OleDbDataReader HtabRd_5b=HcmdKamp_5b.ExecuteReader(System.Data.CommandBehavior.Default);
HtabRd_5b.Read();
		KampRekke[Rekke_Nr].HomeTeam = HtabRd_5b["Lag"].ToString();
		KampRekke[Rekke_Nr].HomeTeamNumber = Int32.Parse(HtabRd_5b["Nr"].ToString());
		H_Lag_Navn = HtabRd_5b["Lag"].ToString();
		H_Lag_Nr = Int32.Parse(HtabRd_5b["Nr"].ToString());
System.Data.OleDb.OleDbCommand BcmdKamp_13c = Kconn.CreateCommand();
BcmdKamp_13c.CommandText="Select * from SerieTabell where Pulje="+(Pulje)+" And Nr="+(13);
System.Data.OleDb.OleDbDataReader BtabRd_13c=BcmdKamp_13c.ExecuteReader(System.Data.CommandBehavior.Default);
BtabRd_13c.Read();
		KampRekke[Rekke_Nr].AwayTeam = BtabRd_13c["Lag"].ToString();
		KampRekke[Rekke_Nr].AwayTeamNumber = Int32.Parse(BtabRd_13c["Nr"].ToString());
				KampRekke[Rekke_Nr].Dag =4;
				KampRekke[Rekke_Nr].BaneNr =1;
				KampRekke[Rekke_Nr].BaneNavn =Første_Bane;
				Rekke_Nr++;
// Slot 95 pairs 3 against 2 on court 2.
System.Data.OleDb.OleDbCommand HcmdKamp_3b = Kconn.CreateCommand();
HcmdKamp_3b.CommandText="Select * from SerieTabell where Pulje="+(Pulje)+" And Nr="+(3);
System.Data.OleDb.OleDbDataReader HtabRd_3b=HcmdKamp_3b.ExecuteReader(System.Data.CommandBehavior.Default);
HtabRd_3b.Read();
		KampRekke[Rekke_Nr].HomeTeam = HtabRd_3b["Lag"].ToString();
		KampRekke[Rekke_Nr].HomeTeamNumber = Int32.Parse(HtabRd_3b["Nr"].ToString());
		H_Lag_Navn = HtabRd_3b["Lag"].ToString();
		H_Lag_Nr = Int32.Parse(HtabRd_3b["Nr"].ToString());
System.Data.OleDb.OleDbCommand BcmdKamp_2b = Kconn.CreateCommand();
BcmdKamp_2b.CommandText="Select * from SerieTabell where Pulje="+(Pulje)+" And Nr="+(2);
System.Data.OleDb.OleDbDataReader BtabRd_2b=BcmdKamp_2b.ExecuteReader(System.Data.CommandBehavior.Default);
BtabRd_2b.Read();
		KampRekke[Rekke_Nr].AwayTeam = BtabRd_2b["Lag"].ToString();
		KampRekke[Rekke_Nr].AwayTeamNumber = Int32.Parse(BtabRd_2b["Nr"].ToString());
				KampRekke[Rekke_Nr].Dag =4;
				KampRekke[Rekke_Nr].BaneNr =2;
				KampRekke[Rekke_Nr].BaneNavn =Andre_Bane;
				Rekke_Nr++;
// Slot 96 pairs 8 against 14 on court 3.
System.Data.OleDb.OleDbCommand HcmdKamp_8 = Kconn.CreateCommand();
HcmdKamp_8.CommandText="Select * from SerieTabell where Pulje="+(Pulje)+" And Nr="+(8);
System.Data.OleDb.OleDbDataReader HtabRd_8=HcmdKamp_8.ExecuteReader(System.Data.CommandBehavior.Default);
HtabRd_8.Read();
		KampRekke[Rekke_Nr].HomeTeam = HtabRd_8["Lag"].ToString();
		KampRekke[Rekke_Nr].HomeTeamNumber = Int32.Parse(HtabRd_8["Nr"].ToString());
		H_Lag_Navn = HtabRd_8["Lag"].ToString();
		H_Lag_Nr = Int32.Parse(HtabRd_8["Nr"].ToString());
System.Data.OleDb.OleDbCommand BcmdKamp_14c = Kconn.CreateCommand();
BcmdKamp_14c.CommandText="Select * from SerieTabell where Pulje="+(Pulje)+" And Nr="+(14);
System.Data.OleDb.OleDbDataReader BtabRd_14c=BcmdKamp_14c.ExecuteReader(System.Data.CommandBehavior.Default);
BtabRd_14c.Read();
		KampRekke[Rekke_Nr].AwayTeam = BtabRd_14c["Lag"].ToString();
		KampRekke[Rekke_Nr].AwayTeamNumber = Int32.Parse(BtabRd_14c["Nr"].ToString());
				KampRekke[Rekke_Nr].Dag =4;
				KampRekke[Rekke_Nr].BaneNr =3;
				KampRekke[Rekke_Nr].BaneNavn =Tredje_Bane;
				Rekke_Nr++;
// Slot 97 pairs 11 against 12 on court 1.
System.Data.OleDb.OleDbCommand HcmdKamp_11c = Kconn.CreateCommand();
HcmdKamp_11c.CommandText="Select * from SerieTabell where Pulje="+(Pulje)+" And Nr="+(11);
System.Data.OleDb.OleDbDataReader HtabRd_11c=HcmdKamp_11c.ExecuteReader(System.Data.CommandBehavior.Default);
HtabRd_11c.Read();
		KampRekke[Rekke_Nr].HomeTeam = HtabRd_11c["Lag"].ToString();
		KampRekke[Rekke_Nr].HomeTeamNumber = Int32.Parse(HtabRd_11c["Nr"].ToString());
		H_Lag_Navn = HtabRd_11c["Lag"].ToString();
		H_Lag_Nr = Int32.Parse(HtabRd_11c["Nr"].ToString());
System.Data.OleDb.OleDbCommand BcmdKamp_12c = Kconn.CreateCommand();
BcmdKamp_12c.CommandText="Select * from SerieTabell where Pulje="+(Pulje)+" And Nr="+(12);
System.Data.OleDb.OleDbDataReader BtabRd_12c=BcmdKamp_12c.ExecuteReader(System.Data.CommandBehavior.Default);
BtabRd_12c.Read();
		KampRekke[Rekke_Nr].AwayTeam = BtabRd_12c["Lag"].ToString();
		KampRekke[Rekke_Nr].AwayTeamNumber = Int32.Parse(BtabRd_12c["Nr"].ToString());
				KampRekke[Rekke_Nr].Dag =4;
				KampRekke[Rekke_Nr].BaneNr =1;
				KampRekke[Rekke_Nr].BaneNavn =Første_Bane;
				Rekke_Nr++;
// Slot 98 pairs 8 against 1 on court 2.
System.Data.OleDb.OleDbCommand HcmdKamp_8b = Kconn.CreateCommand();
HcmdKamp_8b.CommandText="Select * from SerieTabell where Pulje="+(Pulje)+" And Nr="+(8);
System.Data.OleDb.OleDbDataReader HtabRd_8b=HcmdKamp_8b.ExecuteReader(System.Data.CommandBehavior.Default);
HtabRd_8b.Read();
		KampRekke[Rekke_Nr].HomeTeam = HtabRd_8b["Lag"].ToString();
		KampRekke[Rekke_Nr].HomeTeamNumber = Int32.Parse(HtabRd_8b["Nr"].ToString());
		H_Lag_Navn = HtabRd_8b["Lag"].ToString();
		H_Lag_Nr = Int32.Parse(HtabRd_8b["Nr"].ToString());
System.Data.OleDb.OleDbCommand BcmdKamp_1c = Kconn.CreateCommand();
BcmdKamp_1c.CommandText="Select * from SerieTabell where Pulje="+(Pulje)+" And Nr="+(1);
System.Data.OleDb.OleDbDataReader BtabRd_1c=BcmdKamp_1c.ExecuteReader(System.Data.CommandBehavior.Default);
BtabRd_1c.Read();
		KampRekke[Rekke_Nr].AwayTeam = BtabRd_1c["Lag"].ToString();
		KampRekke[Rekke_Nr].AwayTeamNumber = Int32.Parse(BtabRd_1c["Nr"].ToString());
				KampRekke[Rekke_Nr].Dag =4;
				KampRekke[Rekke_Nr].BaneNr =2;
				KampRekke[Rekke_Nr].BaneNavn =Andre_Bane;
				Rekke_Nr++;
// Slot 99 pairs 3 against 9 on court 3. After it, Rekke_Nr is 100.
System.Data.OleDb.OleDbCommand HcmdKamp_3c = Kconn.CreateCommand();
HcmdKamp_3c.CommandText="Select * from SerieTabell where Pulje="+(Pulje)+" And Nr="+(3);
System.Data.OleDb.OleDbDataReader HtabRd_3c=HcmdKamp_3c.ExecuteReader(System.Data.CommandBehavior.Default);
HtabRd_3c.Read();
		KampRekke[Rekke_Nr].HomeTeam = HtabRd_3c["Lag"].ToString();
		KampRekke[Rekke_Nr].HomeTeamNumber = Int32.Parse(HtabRd_3c["Nr"].ToString());
		H_Lag_Navn = HtabRd_3c["Lag"].ToString();
		H_Lag_Nr = Int32.Parse(HtabRd_3c["Nr"].ToString());
System.Data.OleDb.OleDbCommand BcmdKamp_9c = Kconn.CreateCommand();
BcmdKamp_9c.CommandText="Select * from SerieTabell where Pulje="+(Pulje)+" And Nr="+(9);
System.Data.OleDb.OleDbDataReader BtabRd_9c=BcmdKamp_9c.ExecuteReader(System.Data.CommandBehavior.Default);
BtabRd_9c.Read();
		KampRekke[Rekke_Nr].AwayTeam = BtabRd_9c["Lag"].ToString();
		KampRekke[Rekke_Nr].AwayTeamNumber = Int32.Parse(BtabRd_9c["Nr"].ToString());
				KampRekke[Rekke_Nr].Dag =4;
				KampRekke[Rekke_Nr].BaneNr =3;
				KampRekke[Rekke_Nr].BaneNavn =Tredje_Bane;
				Rekke_Nr++;
	
		KampRekke[Rekke_Nr].HomeTeam =H_Lag_Navn;
//********  3 Baner ********************************************************
System.Data.OleDb.OleDbCommand HcmdKamp_6c = Kconn.CreateCommand();
// Slot 100 pairs 6 against 4 on court 1. This overwrites the HomeTeam just assigned above,
// together with every other field of the slot.
HcmdKamp_6c.CommandText="Select * from SerieTabell where Pulje="+(Pulje)+" And Nr="+(6);
System.Data.OleDb.OleDbDataReader HtabRd_6c=HcmdKamp_6c.ExecuteReader(System.Data.CommandBehavior.Default);
HtabRd_6c.Read();
		KampRekke[Rekke_Nr].HomeTeam = HtabRd_6c["Lag"].ToString();
		KampRekke[Rekke_Nr].HomeTeamNumber = Int32.Parse(HtabRd_6c["Nr"].ToString());
		H_Lag_Navn = HtabRd_6c["Lag"].ToString();
		H_Lag_Nr = Int32.Parse(HtabRd_6c["Nr"].ToString());
System.Data.OleDb.OleDbCommand BcmdKamp_4c = Kconn.CreateCommand();
BcmdKamp_4c.CommandText="Select * from SerieTabell where Pulje="+(Pulje)+" And Nr="+(4);
System.Data.OleDb.OleDbDataReader BtabRd_4c=BcmdKamp_4c.ExecuteReader(System.Data.CommandBehavior.Default);
BtabRd_4c.Read();
		KampRekke[Rekke_Nr].AwayTeam = BtabRd_4c["Lag"].ToString();
		KampRekke[Rekke_Nr].AwayTeamNumber = Int32.Parse(BtabRd_4c["Nr"].ToString());
				KampRekke[Rekke_Nr].Dag =4;
				KampRekke[Rekke_Nr].BaneNr =1;
				KampRekke[Rekke_Nr].BaneNavn =Første_Bane;
				Rekke_Nr++;
System.Data.OleDb.OleDbCommand HcmdKamp_13d = Kconn.CreateCommand();
// Slot 101 pairs 13 against 15 on court 2.
HcmdKamp_13d.CommandText="Select * from SerieTabell where Pulje="+(Pulje)+" And Nr="+(13);
System.Data.OleDb.OleDbDataReader HtabRd_13d=HcmdKamp_13d.ExecuteReader(System.Data.CommandBehavior.Default);
HtabRd_13d.Read();
		KampRekke[Rekke_Nr].HomeTeam = HtabRd_13d["Lag"].ToString();
		KampRekke[Rekke_Nr].HomeTeamNumber = Int32.Parse(HtabRd_13d["Nr"].ToString());
		H_Lag_Navn = HtabRd_13d["Lag"].ToString();
		H_Lag_Nr = Int32.Parse(HtabRd_13d["Nr"].ToString());
System.Data.OleDb.OleDbCommand BcmdKamp_15c = Kconn.CreateCommand();
BcmdKamp_15c.CommandText="Select * from SerieTabell where Pulje="+(Pulje)+" And Nr="+(15);
System.Data.OleDb.OleDbDataReader BtabRd_15c=BcmdKamp_15c.ExecuteReader(System.Data.CommandBehavior.Default);
BtabRd_15c.Read();
		KampRekke[Rekke_Nr].AwayTeam = BtabRd_15c["Lag"].ToString();
		KampRekke[Rekke_Nr].AwayTeamNumber = Int32.Parse(BtabRd_15c["Nr"].ToString());
				KampRekke[Rekke_Nr].Dag =4;
				KampRekke[Rekke_Nr].BaneNr =2;
				KampRekke[Rekke_Nr].BaneNavn =Andre_Bane;
				Rekke_Nr++;
System.Data.OleDb.OleDbCommand HcmdKamp_7 = Kconn.CreateCommand();
// Slot 102 pairs 7 against 11 on court 3.
HcmdKamp_7.CommandText="Select * from SerieTabell where Pulje="+(Pulje)+" And Nr="+(7);
System.Data.OleDb.OleDbDataReader HtabRd_7=HcmdKamp_7.ExecuteReader(System.Data.CommandBehavior.Default);
HtabRd_7.Read();
		KampRekke[Rekke_Nr].HomeTeam = HtabRd_7["Lag"].ToString();
		KampRekke[Rekke_Nr].HomeTeamNumber = Int32.Parse(HtabRd_7["Nr"].ToString());
		H_Lag_Navn = HtabRd_7["Lag"].ToString();
		H_Lag_Nr = Int32.Parse(HtabRd_7["Nr"].ToString());
System.Data.OleDb.OleDbCommand BcmdKamp_11c = Kconn.CreateCommand();
BcmdKamp_11c.CommandText="Select * from SerieTabell where Pulje="+(Pulje)+" And Nr="+(11);
System.Data.OleDb.OleDbDataReader BtabRd_11c=BcmdKamp_11c.ExecuteReader(System.Data.CommandBehavior.Default);
BtabRd_11c.Read();
		KampRekke[Rekke_Nr].AwayTeam = BtabRd_11c["Lag"].ToString();
		KampRekke[Rekke_Nr].AwayTeamNumber = Int32.Parse(BtabRd_11c["Nr"].ToString());
				KampRekke[Rekke_Nr].Dag =4;
				KampRekke[Rekke_Nr].BaneNr =3;
				KampRekke[Rekke_Nr].BaneNavn =Tredje_Bane;
				Rekke_Nr++;
System.Data.OleDb.OleDbCommand HcmdKamp_8c = Kconn.CreateCommand();
// Slot 103 pairs 8 against 10 on court 1.
HcmdKamp_8c.CommandText="Select * from SerieTabell where Pulje="+(Pulje)+" And Nr="+(8);
System.Data.OleDb.OleDbDataReader HtabRd_8c=HcmdKamp_8c.ExecuteReader(System.Data.CommandBehavior.Default);
HtabRd_8c.Read();
		KampRekke[Rekke_Nr].HomeTeam = HtabRd_8c["Lag"].ToString();
		KampRekke[Rekke_Nr].HomeTeamNumber = Int32.Parse(HtabRd_8c["Nr"].ToString());
		H_Lag_Navn = HtabRd_8c["Lag"].ToString();
		H_Lag_Nr = Int32.Parse(HtabRd_8c["Nr"].ToString());
System.Data.OleDb.OleDbCommand BcmdKamp_10c = Kconn.CreateCommand();
BcmdKamp_10c.CommandText="Select * from SerieTabell where Pulje="+(Pulje)+" And Nr="+(10);
System.Data.OleDb.OleDbDataReader BtabRd_10c=BcmdKamp_10c.ExecuteReader(System.Data.CommandBehavior.Default);
BtabRd_10c.Read();
		KampRekke[Rekke_Nr].AwayTeam = BtabRd_10c["Lag"].ToString();
		KampRekke[Rekke_Nr].AwayTeamNumber = Int32.Parse(BtabRd_10c["Nr"].ToString());
				KampRekke[Rekke_Nr].Dag =4;
				KampRekke[Rekke_Nr].BaneNr =1;
				KampRekke[Rekke_Nr].BaneNavn =Første_Bane;
				Rekke_Nr++;
System.Data.OleDb.OleDbCommand HcmdKamp_9b = Kconn.CreateCommand();
// Slot 104 pairs 9 against 2 on court 2.
HcmdKamp_9b.CommandText="Select * from SerieTabell where Pulje="+(Pulje)+" And Nr="+(9);
System.Data.OleDb.OleDbDataReader HtabRd_9b=HcmdKamp_9b.ExecuteReader(System.Data.CommandBehavior.Default);
HtabRd_9b.Read();
		KampRekke[Rekke_Nr].HomeTeam = HtabRd_9b["Lag"].ToString();
		KampRekke[Rekke_Nr].HomeTeamNumber = Int32.Parse(HtabRd_9b["Nr"].ToString());
		H_Lag_Navn = HtabRd_9b["Lag"].ToString();
		H_Lag_Nr = Int32.Parse(HtabRd_9b["Nr"].ToString());
System.Data.OleDb.OleDbCommand BcmdKamp_2c = Kconn.CreateCommand();
BcmdKamp_2c.CommandText="Select * from SerieTabell where Pulje="+(Pulje)+" And Nr="+(2);
System.Data.OleDb.OleDbDataReader BtabRd_2c=BcmdKamp_2c.ExecuteReader(System.Data.CommandBehavior.Default);
BtabRd_2c.Read();
		KampRekke[Rekke_Nr].AwayTeam = BtabRd_2c["Lag"].ToString();
		KampRekke[Rekke_Nr].AwayTeamNumber = Int32.Parse(BtabRd_2c["Nr"].ToString());
				KampRekke[Rekke_Nr].Dag =4;
				KampRekke[Rekke_Nr].BaneNr =2;
				KampRekke[Rekke_Nr].BaneNavn =Andre_Bane;
				Rekke_Nr++;
System.Data.OleDb.OleDbCommand HcmdKamp_3d = Kconn.CreateCommand();
// Slot 105 pairs 3 against 14 on court 3. It is the last slot written, leaving Rekke_Nr at 106.
HcmdKamp_3d.CommandText="Select * from SerieTabell where Pulje="+(Pulje)+" And Nr="+(3);
System.Data.OleDb.OleDbDataReader HtabRd_3d=HcmdKamp_3d.ExecuteReader(System.Data.CommandBehavior.Default);
HtabRd_3d.Read();
		KampRekke[Rekke_Nr].HomeTeam = HtabRd_3d["Lag"].ToString();
		KampRekke[Rekke_Nr].HomeTeamNumber = Int32.Parse(HtabRd_3d["Nr"].ToString());
		H_Lag_Navn = HtabRd_3d["Lag"].ToString();
		H_Lag_Nr = Int32.Parse(HtabRd_3d["Nr"].ToString());
System.Data.OleDb.OleDbCommand BcmdKamp_14d = Kconn.CreateCommand();
BcmdKamp_14d.CommandText="Select * from SerieTabell where Pulje="+(Pulje)+" And Nr="+(14);
System.Data.OleDb.OleDbDataReader BtabRd_14d=BcmdKamp_14d.ExecuteReader(System.Data.CommandBehavior.Default);
BtabRd_14d.Read();
		KampRekke[Rekke_Nr].AwayTeam = BtabRd_14d["Lag"].ToString();
		KampRekke[Rekke_Nr].AwayTeamNumber = Int32.Parse(BtabRd_14d["Nr"].ToString());
				KampRekke[Rekke_Nr].Dag =4;
				KampRekke[Rekke_Nr].BaneNr =3;
				KampRekke[Rekke_Nr].BaneNavn =Tredje_Bane;
				Rekke_Nr++;
// The connection is only closed when all 24 pairings finish. An exception from any Read, column
// access or Parse above leaves the method before this line.
Kconn.Close();
}
}
}
