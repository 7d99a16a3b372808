/*
 * Builds a fixed list of 30 fixtures for one Pulje of teams numbered 1 to 16 and stores them in
 * KampRekke slots 1 to 30. For each fixture it runs two SELECT queries against SerieTabell on one
 * shared OleDb connection, filtered by the current Pulje and a hard-coded Nr. It copies the Lag
 * and Nr columns of the first returned row into the home fields and then the away fields of the
 * same slot. Every fixture gets Dag 1, and BaneNr cycles through 1, 2, 3 and 4 together with the
 * matching Første_Bane to Fjerde_Bane name. Ordne_Nummer(Pulje) runs first, and the table must
 * hold a row for every Nr that is queried.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

namespace SolvaNix
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		//16 lags beste eller dårligste andre
		public void Kamp_Rekke16B()
		{
		// This runs before the connection below is opened and before any row is read, so every
		// lookup in this method sees SerieTabell as this call leaves it for the same Pulje.
		Ordne_Nummer(Pulje);
		
		// One connection serves all 60 lookups. It stays open from here until qc.Close() after the
		// last fixture.
		OleDbConnection qc = new OleDbConnection(Connectionstring);
		qc.Open();
		// n is the KampRekke slot being filled. It starts at 1, so slot 0 is never written. It
		// rises by one after each fixture is complete and ends at 31 after fixture 30.
		int n=1;
		string lg="";
		int i=0;
		// The commands are used in pairs. For fixture k, com(2k-2) fetches the home row and
		// com(2k-1) fetches the away row. For example, fixture 10 uses com18 and com19, and
		// fixture 30 uses com58 and com59.
		OleDbCommand com;
		OleDbCommand com1;
		OleDbCommand com2;
		OleDbCommand com3;
		OleDbCommand com4;
		OleDbCommand com5;
		OleDbCommand com6;
		OleDbCommand com7;
		OleDbCommand com8;
		OleDbCommand com9;
		OleDbCommand com10;
		OleDbCommand com11;
		OleDbCommand com12;
		OleDbCommand com13;
		OleDbCommand com14;
		OleDbCommand com15;
		OleDbCommand com16;
		OleDbCommand com17;
		OleDbCommand com18;
		OleDbCommand com19;
		OleDbCommand com20;
		OleDbCommand com21;
		OleDbCommand com22;
		OleDbCommand com23;
		OleDbCommand com24;
		OleDbCommand com25;
		OleDbCommand com26;
		OleDbCommand com27;
		OleDbCommand com28;
		OleDbCommand com29;
		OleDbCommand com30;
		OleDbCommand com31;
		OleDbCommand com32;
		OleDbCommand com33;
		OleDbCommand com34;
		OleDbCommand com35;
		OleDbCommand com36;
		OleDbCommand com37;
		OleDbCommand com38;
		OleDbCommand com39;
		OleDbCommand com40;
		OleDbCommand com41;
            OleDbCommand com42;
            OleDbCommand com43;
            OleDbCommand com44;
            OleDbCommand com45;
            OleDbCommand com46;
            OleDbCommand com47;
            OleDbCommand com48;
            OleDbCommand com49;
            OleDbCommand com50;
            OleDbCommand com51;
            OleDbCommand com52;
            OleDbCommand com53;
            OleDbCommand com54;
            OleDbCommand com55;
            OleDbCommand com56;
            OleDbCommand com57;
            OleDbCommand com58;
            OleDbCommand com59;




            // Fixture 1 puts Nr 1 at home against Nr 2 on BaneNr 1. Each query filters on Pulje
            // and one literal Nr, and that literal alone decides which numbered team fills this
            // side.
            com = qc.CreateCommand();
		// Pulje.ToString() is spliced into the SQL text, so only rows whose Pulje column matches
		// that text are returned.
		com.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=1";
		OleDbDataReader dr1 = com.ExecuteReader( CommandBehavior.Default);
		// The return value of Read is not checked. If no row matches, reading dr1["Lag"] throws
		// InvalidOperationException, and this slot and all later slots stay unfilled.
		dr1.Read();
		// KampRekke is indexed by n from 1 up to 30, so the array needs at least 31 elements, or
		// slot 30 throws IndexOutOfRangeException.
		KampRekke[n].HomeTeam = dr1["Lag"].ToString();
		// The number is parsed from the row's own Nr text, so it equals the Nr in the filter (1
		// here). A value Int32.Parse cannot read would throw FormatException.
		KampRekke[n].HomeTeamNumber = Int32.Parse(dr1["Nr"].ToString());
		lg = dr1["Lag"].ToString();
		i = Int32.Parse(dr1["Nr"].ToString());

		com1 = qc.CreateCommand();
		com1.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=2";
		OleDbDataReader dr2 = com1.ExecuteReader( CommandBehavior.Default);
		dr2.Read();
		// The away side is written into the same slot n as the home side, so the two lookups above
		// form one fixture.
		KampRekke[n].AwayTeam = dr2["Lag"].ToString();
		KampRekke[n].AwayTeamNumber = Int32.Parse(dr2["Nr"].ToString());
		// Dag is 1 for all 30 fixtures built here. Only the teams, BaneNr and BaneNavn differ
		// between slots.
		KampRekke[n].Dag=1;
		// BaneNr follows (n - 1) mod 4 + 1, so slots 1, 5, 9 and so on get 1. With 30 slots,
		// BaneNr 1 and 2 are each used eight times and BaneNr 3 and 4 seven times.
		KampRekke[n].BaneNr=1;
		// BaneNavn always matches BaneNr: 1 takes Første_Bane, 2 Andre_Bane, 3 Tredje_Bane and 4
		// Fjerde_Bane.
		KampRekke[n].BaneNavn=Første_Bane;
		// n moves on only after the away team, Dag and both Bane fields are set, so all parts of
		// one fixture land in the same KampRekke element.
		n++;


		// Fixture 2 puts Nr 3 at home against Nr 4, with n = 2 giving BaneNr 2.
		com2 = qc.CreateCommand();
		com2.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=3";
		OleDbDataReader dr3 = com2.ExecuteReader( CommandBehavior.Default);
		dr3.Read();
		KampRekke[n].HomeTeam = dr3["Lag"].ToString();
		KampRekke[n].HomeTeamNumber = Int32.Parse(dr3["Nr"].ToString());
		lg = dr3["Lag"].ToString();
		i = Int32.Parse(dr3["Nr"].ToString());

		com3 = qc.CreateCommand();
		com3.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=4";
		OleDbDataReader dr4 = com3.ExecuteReader( CommandBehavior.Default);
		dr4.Read();
		KampRekke[n].AwayTeam = dr4["Lag"].ToString();
		KampRekke[n].AwayTeamNumber = Int32.Parse(dr4["Nr"].ToString());
		KampRekke[n].Dag=1;
		KampRekke[n].BaneNr=2;
		KampRekke[n].BaneNavn=Andre_Bane;
		n++;


		// Fixture 3 puts Nr 5 against Nr 6 on BaneNr 3.
		com4 = qc.CreateCommand();
		com4.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=5";
		OleDbDataReader dr5 = com4.ExecuteReader( CommandBehavior.Default);
		dr5.Read();
		KampRekke[n].HomeTeam = dr5["Lag"].ToString();
		KampRekke[n].HomeTeamNumber = Int32.Parse(dr5["Nr"].ToString());
		lg = dr5["Lag"].ToString();
		i = Int32.Parse(dr5["Nr"].ToString());

		com5 = qc.CreateCommand();
		com5.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=6";
		OleDbDataReader dr6 = com5.ExecuteReader( CommandBehavior.Default);
		dr6.Read();
		KampRekke[n].AwayTeam = dr6["Lag"].ToString();
		KampRekke[n].AwayTeamNumber = Int32.Parse(dr6["Nr"].ToString());
		KampRekke[n].Dag=1;
		KampRekke[n].BaneNr=3;
		KampRekke[n].BaneNavn=Tredje_Bane;
		n++;


		// Fixture 4 puts Nr 14 against Nr 16 on BaneNr 4. After this, the first four slots have
		// used BaneNr 1 to 4 once each.
		com6 = qc.CreateCommand();
		com6.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=14";
		OleDbDataReader dr7 = com6.ExecuteReader( CommandBehavior.Default);
		dr7.Read();
		KampRekke[n].HomeTeam = dr7["Lag"].ToString();
		KampRekke[n].HomeTeamNumber = Int32.Parse(dr7["Nr"].ToString());
		lg = dr7["Lag"].ToString();
		i = Int32.Parse(dr7["Nr"].ToString());

		com7 = qc.CreateCommand();
		com7.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=16";
		OleDbDataReader dr8 = com7.ExecuteReader( CommandBehavior.Default);
		dr8.Read();
		KampRekke[n].AwayTeam = dr8["Lag"].ToString();
		KampRekke[n].AwayTeamNumber = Int32.Parse(dr8["Nr"].ToString());
		KampRekke[n].Dag=1;
		KampRekke[n].BaneNr=4;
		KampRekke[n].BaneNavn=Fjerde_Bane;
		n++;


		// Fixture 5 puts Nr 9 against Nr 10. Here n = 5 and (5 - 1) mod 4 + 1 = 1, so BaneNr wraps
		// back to 1.
		com8 = qc.CreateCommand();
		com8.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=9";
		OleDbDataReader dr9 = com8.ExecuteReader( CommandBehavior.Default);
		dr9.Read();
		KampRekke[n].HomeTeam = dr9["Lag"].ToString();
		KampRekke[n].HomeTeamNumber = Int32.Parse(dr9["Nr"].ToString());
		lg = dr9["Lag"].ToString();
		i = Int32.Parse(dr9["Nr"].ToString());

		com9 = qc.CreateCommand();
		com9.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=10";
		OleDbDataReader dr10 = com9.ExecuteReader( CommandBehavior.Default);
		dr10.Read();
		KampRekke[n].AwayTeam = dr10["Lag"].ToString();
		KampRekke[n].AwayTeamNumber = Int32.Parse(dr10["Nr"].ToString());
		KampRekke[n].Dag=1;
		KampRekke[n].BaneNr=1;
		KampRekke[n].BaneNavn=Første_Bane;
		n++;


		// Fixture 6 puts Nr 7 against Nr 16. This is Nr 16's second fixture, two slots after its
		// first.
		com10 = qc.CreateCommand();
		com10.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=7";
		OleDbDataReader dr11 = com10.ExecuteReader( CommandBehavior.Default);
		dr11.Read();
		KampRekke[n].HomeTeam = dr11["Lag"].ToString();
		KampRekke[n].HomeTeamNumber = Int32.Parse(dr11["Nr"].ToString());
		lg = dr11["Lag"].ToString();
		i = Int32.Parse(dr11["Nr"].ToString());

		com11 = qc.CreateCommand();
		com11.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=16";
		OleDbDataReader dr12 = com11.ExecuteReader( CommandBehavior.Default);
		dr12.Read();
		KampRekke[n].AwayTeam = dr12["Lag"].ToString();
		KampRekke[n].AwayTeamNumber = Int32.Parse(dr12["Nr"].ToString());
		KampRekke[n].Dag=1;
		KampRekke[n].BaneNr=2;
		KampRekke[n].BaneNavn=Andre_Bane;
		n++;


		// Fixture 7 puts Nr 13 at home against Nr 14 on BaneNr 3. It is Nr 14's second fixture.
		com12 = qc.CreateCommand();
		com12.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=13";
		OleDbDataReader dr13 = com12.ExecuteReader( CommandBehavior.Default);
		dr13.Read();
		KampRekke[n].HomeTeam = dr13["Lag"].ToString();
		KampRekke[n].HomeTeamNumber = Int32.Parse(dr13["Nr"].ToString());
		lg = dr13["Lag"].ToString();
		i = Int32.Parse(dr13["Nr"].ToString());

		com13 = qc.CreateCommand();
		com13.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=14";
		OleDbDataReader dr14 = com13.ExecuteReader( CommandBehavior.Default);
		dr14.Read();
		KampRekke[n].AwayTeam = dr14["Lag"].ToString();
		KampRekke[n].AwayTeamNumber = Int32.Parse(dr14["Nr"].ToString());
		KampRekke[n].Dag=1;
		KampRekke[n].BaneNr=3;
		KampRekke[n].BaneNavn=Tredje_Bane;
		n++;


		// Fixture 8 puts Nr 1 against Nr 3 on BaneNr 4. Both teams play their second fixture here.
		com14 = qc.CreateCommand();
		com14.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=1";
		OleDbDataReader dr15 = com14.ExecuteReader( CommandBehavior.Default);
		dr15.Read();
		KampRekke[n].HomeTeam = dr15["Lag"].ToString();
		KampRekke[n].HomeTeamNumber = Int32.Parse(dr15["Nr"].ToString());
		lg = dr15["Lag"].ToString();
		i = Int32.Parse(dr15["Nr"].ToString());

		com15 = qc.CreateCommand();
		com15.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=3";
		OleDbDataReader dr16 = com15.ExecuteReader( CommandBehavior.Default);
		dr16.Read();
		KampRekke[n].AwayTeam = dr16["Lag"].ToString();
		KampRekke[n].AwayTeamNumber = Int32.Parse(dr16["Nr"].ToString());
		KampRekke[n].Dag=1;
		KampRekke[n].BaneNr=4;
		KampRekke[n].BaneNavn=Fjerde_Bane;
		n++;


		// Fixture 9 puts Nr 10 against Nr 11 on BaneNr 1.
		com16 = qc.CreateCommand();
		com16.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=10";
		OleDbDataReader dr17 = com16.ExecuteReader( CommandBehavior.Default);
		dr17.Read();
		KampRekke[n].HomeTeam = dr17["Lag"].ToString();
		KampRekke[n].HomeTeamNumber = Int32.Parse(dr17["Nr"].ToString());
		lg = dr17["Lag"].ToString();
		i = Int32.Parse(dr17["Nr"].ToString());

		com17 = qc.CreateCommand();
		com17.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=11";
		OleDbDataReader dr18 = com17.ExecuteReader( CommandBehavior.Default);
		dr18.Read();
		KampRekke[n].AwayTeam = dr18["Lag"].ToString();
		KampRekke[n].AwayTeamNumber = Int32.Parse(dr18["Nr"].ToString());
		KampRekke[n].Dag=1;
		KampRekke[n].BaneNr=1;
		KampRekke[n].BaneNavn=Første_Bane;
		n++;

		KampRekke[n].HomeTeam=lg;
		// Fixture 10 takes HomeTeam and HomeTeamNumber from the Nr 2 row read here and puts it
		// against Nr 6 on BaneNr 2.
		com18 = qc.CreateCommand();
		com18.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=2";
		OleDbDataReader dr19 = com18.ExecuteReader( CommandBehavior.Default);
		dr19.Read();
		KampRekke[n].HomeTeam = dr19["Lag"].ToString();
		KampRekke[n].HomeTeamNumber = Int32.Parse(dr19["Nr"].ToString());
		lg = dr19["Lag"].ToString();
		i = Int32.Parse(dr19["Nr"].ToString());

		com19 = qc.CreateCommand();
		com19.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=6";
		OleDbDataReader dr20 = com19.ExecuteReader( CommandBehavior.Default);
		dr20.Read();
		KampRekke[n].AwayTeam = dr20["Lag"].ToString();
		KampRekke[n].AwayTeamNumber = Int32.Parse(dr20["Nr"].ToString());
		KampRekke[n].Dag=1;
		KampRekke[n].BaneNr=2;
		KampRekke[n].BaneNavn=Andre_Bane;
		n++;


		// Fixture 11 puts Nr 4 against Nr 8 on BaneNr 3. It is the first time Nr 8 appears.
		com20 = qc.CreateCommand();
		com20.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=4";
		OleDbDataReader dr21 = com20.ExecuteReader( CommandBehavior.Default);
		dr21.Read();
		KampRekke[n].HomeTeam = dr21["Lag"].ToString();
		KampRekke[n].HomeTeamNumber = Int32.Parse(dr21["Nr"].ToString());
		lg = dr21["Lag"].ToString();
		i = Int32.Parse(dr21["Nr"].ToString());

		com21 = qc.CreateCommand();
		com21.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=8";
		OleDbDataReader dr22 = com21.ExecuteReader( CommandBehavior.Default);
		dr22.Read();
		KampRekke[n].AwayTeam = dr22["Lag"].ToString();
		KampRekke[n].AwayTeamNumber = Int32.Parse(dr22["Nr"].ToString());
		KampRekke[n].Dag=1;
		KampRekke[n].BaneNr=3;
		KampRekke[n].BaneNavn=Tredje_Bane;
		n++;


		// Fixture 12 puts Nr 5 against Nr 7 on BaneNr 4.
		com22 = qc.CreateCommand();
		com22.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=5";
		OleDbDataReader dr23 = com22.ExecuteReader( CommandBehavior.Default);
		dr23.Read();
		KampRekke[n].HomeTeam = dr23["Lag"].ToString();
		KampRekke[n].HomeTeamNumber = Int32.Parse(dr23["Nr"].ToString());
		lg = dr23["Lag"].ToString();
		i = Int32.Parse(dr23["Nr"].ToString());

		com23 = qc.CreateCommand();
		com23.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=7";
		OleDbDataReader dr24 = com23.ExecuteReader( CommandBehavior.Default);
		dr24.Read();
		KampRekke[n].AwayTeam = dr24["Lag"].ToString();
		KampRekke[n].AwayTeamNumber = Int32.Parse(dr24["Nr"].ToString());
		KampRekke[n].Dag=1;
		KampRekke[n].BaneNr=4;
		KampRekke[n].BaneNavn=Fjerde_Bane;
		n++;


		// Fixture 13 puts Nr 12 against Nr 6 on BaneNr 1. It is the first time Nr 12 appears.
		com24 = qc.CreateCommand();
		com24.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=12";
		OleDbDataReader dr25 = com24.ExecuteReader( CommandBehavior.Default);
		dr25.Read();
		KampRekke[n].HomeTeam = dr25["Lag"].ToString();
		KampRekke[n].HomeTeamNumber = Int32.Parse(dr25["Nr"].ToString());
		lg = dr25["Lag"].ToString();
		i = Int32.Parse(dr25["Nr"].ToString());

		com25 = qc.CreateCommand();
		com25.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=6";
		OleDbDataReader dr26 = com25.ExecuteReader( CommandBehavior.Default);
		dr26.Read();
		KampRekke[n].AwayTeam = dr26["Lag"].ToString();
		KampRekke[n].AwayTeamNumber = Int32.Parse(dr26["Nr"].ToString());
		KampRekke[n].Dag=1;
		KampRekke[n].BaneNr=1;
		KampRekke[n].BaneNavn=Første_Bane;
		n++;


		// Fixture 14 puts Nr 14 against Nr 5 on BaneNr 2. It is Nr 14's third and last fixture in
		// this list.
		com26 = qc.CreateCommand();
		com26.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=14";
		OleDbDataReader dr27 = com26.ExecuteReader( CommandBehavior.Default);
		dr27.Read();
		KampRekke[n].HomeTeam = dr27["Lag"].ToString();
		KampRekke[n].HomeTeamNumber = Int32.Parse(dr27["Nr"].ToString());
		lg = dr27["Lag"].ToString();
		i = Int32.Parse(dr27["Nr"].ToString());

		com27 = qc.CreateCommand();
		com27.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=5";
		OleDbDataReader dr28 = com27.ExecuteReader( CommandBehavior.Default);
		dr28.Read();
		KampRekke[n].AwayTeam = dr28["Lag"].ToString();
		KampRekke[n].AwayTeamNumber = Int32.Parse(dr28["Nr"].ToString());
		KampRekke[n].Dag=1;
		KampRekke[n].BaneNr=2;
		KampRekke[n].BaneNavn=Andre_Bane;
		n++;


		// Fixture 15 puts Nr 13 against Nr 11 on BaneNr 3.
		com28 = qc.CreateCommand();
		com28.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=13";
		OleDbDataReader dr29 = com28.ExecuteReader( CommandBehavior.Default);
		dr29.Read();
		KampRekke[n].HomeTeam = dr29["Lag"].ToString();
		KampRekke[n].HomeTeamNumber = Int32.Parse(dr29["Nr"].ToString());
		lg = dr29["Lag"].ToString();
		i = Int32.Parse(dr29["Nr"].ToString());

		com29 = qc.CreateCommand();
		com29.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=11";
		OleDbDataReader dr30 = com29.ExecuteReader( CommandBehavior.Default);
		dr30.Read();
		KampRekke[n].AwayTeam = dr30["Lag"].ToString();
		KampRekke[n].AwayTeamNumber = Int32.Parse(dr30["Nr"].ToString());
		KampRekke[n].Dag=1;
		KampRekke[n].BaneNr=3;
		KampRekke[n].BaneNavn=Tredje_Bane;
		n++;


		// Fixture 16 puts Nr 9 against Nr 15 on BaneNr 4. It is the first time Nr 15 appears.
		com30 = qc.CreateCommand();
		com30.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=9";
		OleDbDataReader dr31 = com30.ExecuteReader( CommandBehavior.Default);
		dr31.Read();
		KampRekke[n].HomeTeam = dr31["Lag"].ToString();
		KampRekke[n].HomeTeamNumber = Int32.Parse(dr31["Nr"].ToString());
		lg = dr31["Lag"].ToString();
		i = Int32.Parse(dr31["Nr"].ToString());

		com31 = qc.CreateCommand();
		com31.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=15";
		OleDbDataReader dr32 = com31.ExecuteReader( CommandBehavior.Default);
		dr32.Read();
		KampRekke[n].AwayTeam = dr32["Lag"].ToString();
		KampRekke[n].AwayTeamNumber = Int32.Parse(dr32["Nr"].ToString());
		KampRekke[n].Dag=1;
		KampRekke[n].BaneNr=4;
		KampRekke[n].BaneNavn=Fjerde_Bane;
		n++;


		// Fixture 17 puts Nr 13 against Nr 6 on BaneNr 1. This completes four fixtures for Nr 6.
		com32 = qc.CreateCommand();
		com32.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=13";
		OleDbDataReader dr33 = com32.ExecuteReader( CommandBehavior.Default);
		dr33.Read();
		KampRekke[n].HomeTeam = dr33["Lag"].ToString();
		KampRekke[n].HomeTeamNumber = Int32.Parse(dr33["Nr"].ToString());
		lg = dr33["Lag"].ToString();
		i = Int32.Parse(dr33["Nr"].ToString());

		com33 = qc.CreateCommand();
		com33.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=6";
		OleDbDataReader dr34 = com33.ExecuteReader( CommandBehavior.Default);
		dr34.Read();
		KampRekke[n].AwayTeam = dr34["Lag"].ToString();
		KampRekke[n].AwayTeamNumber = Int32.Parse(dr34["Nr"].ToString());
		KampRekke[n].Dag=1;
		KampRekke[n].BaneNr=1;
		KampRekke[n].BaneNavn=Første_Bane;
		n++;


		// Fixture 18 puts Nr 9 against Nr 1 on BaneNr 2.
		com34 = qc.CreateCommand();
		com34.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=9";
		OleDbDataReader dr35 = com34.ExecuteReader( CommandBehavior.Default);
		dr35.Read();
		KampRekke[n].HomeTeam = dr35["Lag"].ToString();
		KampRekke[n].HomeTeamNumber = Int32.Parse(dr35["Nr"].ToString());
		lg = dr35["Lag"].ToString();
		i = Int32.Parse(dr35["Nr"].ToString());

		com35 = qc.CreateCommand();
		com35.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=1";
		OleDbDataReader dr36 = com35.ExecuteReader( CommandBehavior.Default);
		dr36.Read();
		KampRekke[n].AwayTeam = dr36["Lag"].ToString();
		KampRekke[n].AwayTeamNumber = Int32.Parse(dr36["Nr"].ToString());
		KampRekke[n].Dag=1;
		KampRekke[n].BaneNr=2;
		KampRekke[n].BaneNavn=Andre_Bane;
		n++;


		// Fixture 19 puts Nr 11 against Nr 15 on BaneNr 3.
		com36 = qc.CreateCommand();
		com36.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=11";
		OleDbDataReader dr37 = com36.ExecuteReader( CommandBehavior.Default);
		dr37.Read();
		KampRekke[n].HomeTeam = dr37["Lag"].ToString();
		KampRekke[n].HomeTeamNumber = Int32.Parse(dr37["Nr"].ToString());
		lg = dr37["Lag"].ToString();
		i = Int32.Parse(dr37["Nr"].ToString());

		com37 = qc.CreateCommand();
		com37.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=15";
		OleDbDataReader dr38 = com37.ExecuteReader( CommandBehavior.Default);
		dr38.Read();
		KampRekke[n].AwayTeam = dr38["Lag"].ToString();
		KampRekke[n].AwayTeamNumber = Int32.Parse(dr38["Nr"].ToString());
		KampRekke[n].Dag=1;
		KampRekke[n].BaneNr=3;
		KampRekke[n].BaneNavn=Tredje_Bane;
		n++;


		// Fixture 20 puts Nr 7 against Nr 12 on BaneNr 4.
		com38 = qc.CreateCommand();
		com38.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=7";
		OleDbDataReader dr39 = com38.ExecuteReader( CommandBehavior.Default);
		dr39.Read();
		KampRekke[n].HomeTeam = dr39["Lag"].ToString();
		KampRekke[n].HomeTeamNumber = Int32.Parse(dr39["Nr"].ToString());
		lg = dr39["Lag"].ToString();
		i = Int32.Parse(dr39["Nr"].ToString());

		com39 = qc.CreateCommand();
		com39.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=12";
		OleDbDataReader dr40 = com39.ExecuteReader( CommandBehavior.Default);
		dr40.Read();
		KampRekke[n].AwayTeam = dr40["Lag"].ToString();
		KampRekke[n].AwayTeamNumber = Int32.Parse(dr40["Nr"].ToString());
		KampRekke[n].Dag=1;
		KampRekke[n].BaneNr=4;
		KampRekke[n].BaneNavn=Fjerde_Bane;
		n++;


		// Fixture 21 puts Nr 8 against Nr 9 on BaneNr 1. It is Nr 9's fourth fixture.
		com40 = qc.CreateCommand();
		com40.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=8";
		OleDbDataReader dr41 = com40.ExecuteReader( CommandBehavior.Default);
		dr41.Read();
		KampRekke[n].HomeTeam = dr41["Lag"].ToString();
		KampRekke[n].HomeTeamNumber = Int32.Parse(dr41["Nr"].ToString());
		lg = dr41["Lag"].ToString();
		i = Int32.Parse(dr41["Nr"].ToString());

		com41 = qc.CreateCommand();
		com41.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=9";
		OleDbDataReader dr42 = com41.ExecuteReader( CommandBehavior.Default);
		dr42.Read();
		KampRekke[n].AwayTeam = dr42["Lag"].ToString();
		KampRekke[n].AwayTeamNumber = Int32.Parse(dr42["Nr"].ToString());
		KampRekke[n].Dag=1;
		KampRekke[n].BaneNr=1;
		KampRekke[n].BaneNavn=Første_Bane;
		n++;


		// Fixture 22 puts Nr 15 against Nr 16 on BaneNr 2.
		com42 = qc.CreateCommand();
		com42.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=15";
		OleDbDataReader dr43 = com42.ExecuteReader( CommandBehavior.Default);
		dr43.Read();
		KampRekke[n].HomeTeam = dr43["Lag"].ToString();
		KampRekke[n].HomeTeamNumber = Int32.Parse(dr43["Nr"].ToString());
		lg = dr43["Lag"].ToString();
		i = Int32.Parse(dr43["Nr"].ToString());

		com43 = qc.CreateCommand();
		com43.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=16";
		OleDbDataReader dr44 = com43.ExecuteReader( CommandBehavior.Default);
		dr44.Read();
		KampRekke[n].AwayTeam = dr44["Lag"].ToString();
		KampRekke[n].AwayTeamNumber = Int32.Parse(dr44["Nr"].ToString());
		KampRekke[n].Dag=1;
		KampRekke[n].BaneNr=2;
		KampRekke[n].BaneNavn=Andre_Bane;
		n++;


		// Fixture 23 puts Nr 7 against Nr 4 on BaneNr 3. It is Nr 7's fourth fixture.
		com44 = qc.CreateCommand();
		com44.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=7";
		OleDbDataReader dr45 = com44.ExecuteReader( CommandBehavior.Default);
		dr45.Read();
		KampRekke[n].HomeTeam = dr45["Lag"].ToString();
		KampRekke[n].HomeTeamNumber = Int32.Parse(dr45["Nr"].ToString());
		lg = dr45["Lag"].ToString();
		i = Int32.Parse(dr45["Nr"].ToString());

		com45 = qc.CreateCommand();
		com45.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=4";
		OleDbDataReader dr46 = com45.ExecuteReader( CommandBehavior.Default);
		dr46.Read();
		KampRekke[n].AwayTeam = dr46["Lag"].ToString();
		KampRekke[n].AwayTeamNumber = Int32.Parse(dr46["Nr"].ToString());
		KampRekke[n].Dag=1;
		KampRekke[n].BaneNr=3;
		KampRekke[n].BaneNavn=Tredje_Bane;
		n++;


		// Fixture 24 puts Nr 10 against Nr 1 on BaneNr 4. It is Nr 1's fourth and Nr 10's third
		// fixture.
		com46 = qc.CreateCommand();
		com46.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=10";
		OleDbDataReader dr47 = com46.ExecuteReader( CommandBehavior.Default);
		dr47.Read();
		KampRekke[n].HomeTeam = dr47["Lag"].ToString();
		KampRekke[n].HomeTeamNumber = Int32.Parse(dr47["Nr"].ToString());
		lg = dr47["Lag"].ToString();
		i = Int32.Parse(dr47["Nr"].ToString());

		com47 = qc.CreateCommand();
		com47.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=1";
		OleDbDataReader dr48 = com47.ExecuteReader( CommandBehavior.Default);
		dr48.Read();
		KampRekke[n].AwayTeam = dr48["Lag"].ToString();
		KampRekke[n].AwayTeamNumber = Int32.Parse(dr48["Nr"].ToString());
		KampRekke[n].Dag=1;
		KampRekke[n].BaneNr=4;
		KampRekke[n].BaneNavn=Fjerde_Bane;
		n++;


		// Fixture 25 puts Nr 8 against Nr 5 on BaneNr 1. It is Nr 8's third and Nr 5's fourth
		// fixture.
		com48 = qc.CreateCommand();
		com48.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=8";
		OleDbDataReader dr49 = com48.ExecuteReader( CommandBehavior.Default);
		dr49.Read();
		KampRekke[n].HomeTeam = dr49["Lag"].ToString();
		KampRekke[n].HomeTeamNumber = Int32.Parse(dr49["Nr"].ToString());
		lg = dr49["Lag"].ToString();
		i = Int32.Parse(dr49["Nr"].ToString());

		com49 = qc.CreateCommand();
		com49.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=5";
		OleDbDataReader dr50 = com49.ExecuteReader( CommandBehavior.Default);
		dr50.Read();
		KampRekke[n].AwayTeam = dr50["Lag"].ToString();
		KampRekke[n].AwayTeamNumber = Int32.Parse(dr50["Nr"].ToString());
		KampRekke[n].Dag=1;
		KampRekke[n].BaneNr=1;
		KampRekke[n].BaneNavn=Første_Bane;
		n++;


		// Fixture 26 puts Nr 2 against Nr 11 on BaneNr 2.
		com50 = qc.CreateCommand();
		com50.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=2";
		OleDbDataReader dr51 = com50.ExecuteReader( CommandBehavior.Default);
		dr51.Read();
		KampRekke[n].HomeTeam = dr51["Lag"].ToString();
		KampRekke[n].HomeTeamNumber = Int32.Parse(dr51["Nr"].ToString());
		lg = dr51["Lag"].ToString();
		i = Int32.Parse(dr51["Nr"].ToString());

		com51 = qc.CreateCommand();
		com51.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=11";
		OleDbDataReader dr52 = com51.ExecuteReader( CommandBehavior.Default);
		dr52.Read();
		KampRekke[n].AwayTeam = dr52["Lag"].ToString();
		KampRekke[n].AwayTeamNumber = Int32.Parse(dr52["Nr"].ToString());
		KampRekke[n].Dag=1;
		KampRekke[n].BaneNr=2;
		KampRekke[n].BaneNavn=Andre_Bane;
		n++;


		// Fixture 27 puts Nr 3 against Nr 12 on BaneNr 3. It is Nr 12's third fixture.
		com52 = qc.CreateCommand();
		com52.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=3";
		OleDbDataReader dr53 = com52.ExecuteReader( CommandBehavior.Default);
		dr53.Read();
		KampRekke[n].HomeTeam = dr53["Lag"].ToString();
		KampRekke[n].HomeTeamNumber = Int32.Parse(dr53["Nr"].ToString());
		lg = dr53["Lag"].ToString();
		i = Int32.Parse(dr53["Nr"].ToString());

		com53 = qc.CreateCommand();
		com53.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=12";
		OleDbDataReader dr54 = com53.ExecuteReader( CommandBehavior.Default);
		dr54.Read();
		KampRekke[n].AwayTeam = dr54["Lag"].ToString();
		KampRekke[n].AwayTeamNumber = Int32.Parse(dr54["Nr"].ToString());
		KampRekke[n].Dag=1;
		KampRekke[n].BaneNr=3;
		KampRekke[n].BaneNavn=Tredje_Bane;
		n++;


		// Fixture 28 puts Nr 4 against Nr 13 on BaneNr 4.
		com54 = qc.CreateCommand();
		com54.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=4";
		OleDbDataReader dr55 = com54.ExecuteReader( CommandBehavior.Default);
		dr55.Read();
		KampRekke[n].HomeTeam = dr55["Lag"].ToString();
		KampRekke[n].HomeTeamNumber = Int32.Parse(dr55["Nr"].ToString());
		lg = dr55["Lag"].ToString();
		i = Int32.Parse(dr55["Nr"].ToString());

		com55 = qc.CreateCommand();
		com55.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=13";
		OleDbDataReader dr56 = com55.ExecuteReader( CommandBehavior.Default);
		dr56.Read();
		KampRekke[n].AwayTeam = dr56["Lag"].ToString();
		KampRekke[n].AwayTeamNumber = Int32.Parse(dr56["Nr"].ToString());
		KampRekke[n].Dag=1;
		KampRekke[n].BaneNr=4;
		KampRekke[n].BaneNavn=Fjerde_Bane;
		n++;


		// Fixture 29 puts Nr 16 at home against Nr 2 on BaneNr 1.
		com56 = qc.CreateCommand();
		com56.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=16";
		OleDbDataReader dr57 = com56.ExecuteReader( CommandBehavior.Default);
		dr57.Read();
		KampRekke[n].HomeTeam = dr57["Lag"].ToString();
		KampRekke[n].HomeTeamNumber = Int32.Parse(dr57["Nr"].ToString());
		lg = dr57["Lag"].ToString();
		i = Int32.Parse(dr57["Nr"].ToString());

		com57 = qc.CreateCommand();
		com57.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=2";
		OleDbDataReader dr58 = com57.ExecuteReader( CommandBehavior.Default);
		dr58.Read();
		KampRekke[n].AwayTeam = dr58["Lag"].ToString();
		KampRekke[n].AwayTeamNumber = Int32.Parse(dr58["Nr"].ToString());
		KampRekke[n].Dag=1;
		KampRekke[n].BaneNr=1;
		KampRekke[n].BaneNavn=Første_Bane;
		n++;


		// Fixture 30 is the last: Nr 15 against Nr 3, with n = 30 giving BaneNr 2. After it, n is
		// 31.
		com58 = qc.CreateCommand();
		com58.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=15";
		OleDbDataReader dr59 = com58.ExecuteReader( CommandBehavior.Default);
		dr59.Read();
		KampRekke[n].HomeTeam = dr59["Lag"].ToString();
		KampRekke[n].HomeTeamNumber = Int32.Parse(dr59["Nr"].ToString());
		lg = dr59["Lag"].ToString();
		i = Int32.Parse(dr59["Nr"].ToString());

		com59 = qc.CreateCommand();
		com59.CommandText = "Select * from SerieTabell where Pulje="+Pulje.ToString()+" And Nr=3";
		OleDbDataReader dr60 = com59.ExecuteReader( CommandBehavior.Default);
		dr60.Read();
		KampRekke[n].AwayTeam = dr60["Lag"].ToString();
		KampRekke[n].AwayTeamNumber = Int32.Parse(dr60["Nr"].ToString());
		KampRekke[n].Dag=1;
		KampRekke[n].BaneNr=2;
		KampRekke[n].BaneNavn=Andre_Bane;
		n++;
		// The connection closes only after all 30 slots are filled. Across the list, Nr 8, 10, 12
		// and 14 appear three times each and every other Nr from 1 to 16 four times, 60
		// appearances in all. Slots from 31 onward are left as they were.
		qc.Close();	        
        }
    }
}
