/*
 * Fills entries of the shared KampRekke array of match slots. Kamp_Rekke14E opens an OleDb
 * connection and looks up teams in SerieTabell by their table position Nr within the current
 * Pulje. It writes 22 fixed home and away pairings into slots 70 through 91, each with a pitch
 * number, a pitch name and Dag. Kamp_rekke_X14 walks slots 1 to Antall_Kamper, stamping each with
 * its match number and, depending on ToPuljerTreBaner and Antall_Baner, a To_Baner value and
 * sometimes a Dag. The two methods write different fields of the same entries except Dag, which
 * the four-pitch path of Kamp_rekke_X14 also sets, so where both reach a slot the later call's Dag
 * is kept. Both depend on form state such as Connectionstring, Pulje, the pitch names,
 * Antall_Kamper, Antall_Baner and Kamper1 being set first.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace SolvaNix
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Fills the 22 fixed match slots 70 through 91 of KampRekke for one group (Pulje). Each
		/// slot's home and away team come from the SerieTabell row at a given table position (Nr)
		/// in that group. Each slot's pitch follows the cycle 1, 2, 3, 4, so slot 70 is on pitch 1,
		/// 73 on pitch 4, 74 on pitch 1 again, and 91 on pitch 2. All slots here get Dag = 4.
		/// KampRekke must hold at least 92 entries, and each entry must already exist before this
		/// runs.
		/// </summary>
		public void Kamp_Rekke14E()
		{
			
			// All 44 lookups below share this one connection, which is closed only after slot 91
			// has been written.
			OleDbConnection cnn = new OleDbConnection (Connectionstring);
			cnn.Open();
			// Kamp_Nr is the slot being filled. It starts at 70, rises by one after each pair is
			// complete, and is 92 when the method ends.
			int Kamp_Nr = 70;
			OleDbCommand cmd = cnn.CreateCommand();
			// Each slot takes two lookups, the home side first and then the away side, and each
			// one selects the SerieTabell row at one position Nr in the current Pulje. Pulje is
			// concatenated into the SQL text, so its value is read again for every query. Here
			// position 5 becomes slot 70's home team.
			cmd.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=5";
			OleDbDataReader rdr = cmd.ExecuteReader (CommandBehavior.Default);
			string Plass = "";
			int Nr1 = 0;
						
			// The return value of Read is not checked. Each position used in this method, which
			// covers every Nr from 1 to 14, must have a row in the group, or reading a column
			// throws and the method stops with only the earlier slots filled. If several rows
			// match, only the first one read is used.
			rdr.Read ();
			KampRekke[Kamp_Nr].HomeTeam = rdr["Lag"].ToString();
			// The number stored is the row's own Nr, which equals the position in the query, so
			// slot 70 gets HomeTeamNumber 5.
			KampRekke[Kamp_Nr].HomeTeamNumber = int.Parse (rdr["Nr"].ToString());
			Plass = rdr["Lag"].ToString(); 
			Nr1 = int.Parse (rdr["Nr"].ToString());
				
			OleDbCommand cmd4 = cnn.CreateCommand();
			cmd4.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=10";
			OleDbDataReader rdr4 = cmd4.ExecuteReader (CommandBehavior.Default);
			
			rdr4.Read ();
			// Slot 70's away side is position 10, so the first match written is 5 against 10.
			KampRekke[Kamp_Nr].AwayTeam = rdr4["Lag"].ToString();
			KampRekke[Kamp_Nr].AwayTeamNumber = int.Parse (rdr4["Nr"].ToString());
			// Dag is fixed at 4 for every match this method writes. Kamp_rekke_X14, by contrast,
			// sets Dag to the pitch number.
			KampRekke[Kamp_Nr].Dag = 4;
			// BaneNr and BaneNavn are written as a pair and must agree: 1 goes with Første_Bane, 2
			// with Andre_Bane, 3 with Tredje_Bane and 4 with Fjerde_Bane.
			KampRekke[Kamp_Nr].BaneNr = 1;
			KampRekke[Kamp_Nr].BaneNavn = Første_Bane;
			// The slot advances only after both sides, Dag and pitch are written, so each block of
			// two lookups fills exactly one entry.
			Kamp_Nr += 1;

			OleDbCommand cmd5 = cnn.CreateCommand();
			cmd5.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=2";
			OleDbDataReader rdr5 = cmd5.ExecuteReader (CommandBehavior.Default);
			
			rdr5.Read ();
			// Slot 71: position 2 at home against 12, on pitch 2.
			KampRekke[Kamp_Nr].HomeTeam = rdr5["Lag"].ToString();
			KampRekke[Kamp_Nr].HomeTeamNumber = int.Parse (rdr5["Nr"].ToString());
			Plass = rdr5["Lag"].ToString(); 
			Nr1 = int.Parse (rdr5["Nr"].ToString());
				
			OleDbCommand cmd11 = cnn.CreateCommand();
			cmd11.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=12";
			OleDbDataReader rdr11 = cmd11.ExecuteReader (CommandBehavior.Default);
			
			rdr11.Read ();
			KampRekke[Kamp_Nr].AwayTeam = rdr11["Lag"].ToString();
			KampRekke[Kamp_Nr].AwayTeamNumber = int.Parse (rdr11["Nr"].ToString());
			KampRekke[Kamp_Nr].Dag = 4;
			KampRekke[Kamp_Nr].BaneNr = 2;
			KampRekke[Kamp_Nr].BaneNavn = Andre_Bane;
			Kamp_Nr += 1;

			OleDbCommand cmd1 = cnn.CreateCommand();
			cmd1.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=6";
			OleDbDataReader rdr1 = cmd1.ExecuteReader (CommandBehavior.Default);
			
			rdr1.Read ();
			// Slot 72: 6 against 4 on pitch 3.
			KampRekke[Kamp_Nr].HomeTeam = rdr1["Lag"].ToString();
			KampRekke[Kamp_Nr].HomeTeamNumber = int.Parse (rdr1["Nr"].ToString());
			Plass = rdr1["Lag"].ToString(); 
			Nr1 = int.Parse (rdr1["Nr"].ToString());
				
			OleDbCommand cmd12 = cnn.CreateCommand();
			cmd12.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=4";
			OleDbDataReader rdr12 = cmd12.ExecuteReader (CommandBehavior.Default);
			
			rdr12.Read ();
			KampRekke[Kamp_Nr].AwayTeam = rdr12["Lag"].ToString();
			KampRekke[Kamp_Nr].AwayTeamNumber = int.Parse (rdr12["Nr"].ToString());
			KampRekke[Kamp_Nr].Dag = 4;
			KampRekke[Kamp_Nr].BaneNr = 3;
			KampRekke[Kamp_Nr].BaneNavn = Tredje_Bane;
			Kamp_Nr += 1;
			
			OleDbCommand cmd2 = cnn.CreateCommand();
			cmd2.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=1";
			OleDbDataReader rdr2 = cmd2.ExecuteReader (CommandBehavior.Default);
			
			rdr2.Read ();
			// Slot 73: 1 against 7 on pitch 4, the last slot of the first pitch cycle.
			KampRekke[Kamp_Nr].HomeTeam = rdr2["Lag"].ToString();
			KampRekke[Kamp_Nr].HomeTeamNumber = int.Parse (rdr2["Nr"].ToString());
			Plass = rdr2["Lag"].ToString(); 
			Nr1 = int.Parse (rdr2["Nr"].ToString());
				
			OleDbCommand cmd15 = cnn.CreateCommand();
			cmd15.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=7";
			OleDbDataReader rdr15 = cmd15.ExecuteReader (CommandBehavior.Default);
			
			rdr15.Read ();
			KampRekke[Kamp_Nr].AwayTeam = rdr15["Lag"].ToString();
			KampRekke[Kamp_Nr].AwayTeamNumber = int.Parse (rdr15["Nr"].ToString());
			KampRekke[Kamp_Nr].Dag = 4;
			KampRekke[Kamp_Nr].BaneNr = 4;
			KampRekke[Kamp_Nr].BaneNavn = Fjerde_Bane;
			Kamp_Nr += 1;
			
			OleDbCommand cmd13 = cnn.CreateCommand();
			cmd13.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=14";
			OleDbDataReader rdr13 = cmd13.ExecuteReader (CommandBehavior.Default);
			
			rdr13.Read ();
			// Slot 74: 14 against 1. Position 1 plays in slots 73 and 74 back to back, first at
			// home and then away.
			KampRekke[Kamp_Nr].HomeTeam = rdr13["Lag"].ToString();
			KampRekke[Kamp_Nr].HomeTeamNumber = int.Parse (rdr13["Nr"].ToString());
			Plass = rdr13["Lag"].ToString(); 
			Nr1 = int.Parse (rdr13["Nr"].ToString());
				
			OleDbCommand cmd14 = cnn.CreateCommand();
			cmd14.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=1";
			OleDbDataReader rdr14 = cmd14.ExecuteReader (CommandBehavior.Default);
			
			rdr14.Read ();
			KampRekke[Kamp_Nr].AwayTeam = rdr14["Lag"].ToString();
			KampRekke[Kamp_Nr].AwayTeamNumber = int.Parse (rdr14["Nr"].ToString());
			KampRekke[Kamp_Nr].Dag = 4;
			// The pitch restarts at 1. A slot's pitch here is (slot − 70) % 4 + 1: for 74 that is
			// 0 + 1 = 1, and for 91 it is 1 + 1 = 2. Kamp_rekke_X14 counts from match 1 instead,
			// so with four pitches it gives slot 74 a To_Baner of 2. That value goes into
			// To_Baner, while this method writes BaneNr.
			KampRekke[Kamp_Nr].BaneNr = 1;
			KampRekke[Kamp_Nr].BaneNavn = Første_Bane;
			Kamp_Nr += 1;

			OleDbCommand cmd16 = cnn.CreateCommand();
			cmd16.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=6";
			OleDbDataReader rdr16 = cmd16.ExecuteReader (CommandBehavior.Default);
			
			rdr16.Read ();
			// Slot 75: 6 against 8 on pitch 2.
			KampRekke[Kamp_Nr].HomeTeam = rdr16["Lag"].ToString();
			KampRekke[Kamp_Nr].HomeTeamNumber = int.Parse (rdr16["Nr"].ToString());
			Plass = rdr16["Lag"].ToString(); 
			Nr1 = int.Parse (rdr16["Nr"].ToString());
				
			OleDbCommand cmd17 = cnn.CreateCommand();
			cmd17.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=8";
			OleDbDataReader rdr17 = cmd17.ExecuteReader (CommandBehavior.Default);
			
			rdr17.Read ();
			KampRekke[Kamp_Nr].AwayTeam = rdr17["Lag"].ToString();
			KampRekke[Kamp_Nr].AwayTeamNumber = int.Parse (rdr17["Nr"].ToString());
			KampRekke[Kamp_Nr].Dag = 4;
			KampRekke[Kamp_Nr].BaneNr = 2;
			KampRekke[Kamp_Nr].BaneNavn = Andre_Bane;
			Kamp_Nr += 1;
			
			OleDbCommand cmd6 = cnn.CreateCommand();
			cmd6.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=13";
			OleDbDataReader rdr6 = cmd6.ExecuteReader (CommandBehavior.Default);
			
			rdr6.Read ();
			// Slot 76: 13 against 3 on pitch 3.
			KampRekke[Kamp_Nr].HomeTeam = rdr6["Lag"].ToString();
			KampRekke[Kamp_Nr].HomeTeamNumber = int.Parse (rdr6["Nr"].ToString());
			Plass = rdr6["Lag"].ToString(); 
			Nr1 = int.Parse (rdr6["Nr"].ToString());
				
			OleDbCommand cmd18 = cnn.CreateCommand();
			cmd18.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=3";
			OleDbDataReader rdr18 = cmd18.ExecuteReader (CommandBehavior.Default);
			
			rdr18.Read ();
			KampRekke[Kamp_Nr].AwayTeam = rdr18["Lag"].ToString();
			KampRekke[Kamp_Nr].AwayTeamNumber = int.Parse (rdr18["Nr"].ToString());
			KampRekke[Kamp_Nr].Dag = 4;
			KampRekke[Kamp_Nr].BaneNr = 3;
			KampRekke[Kamp_Nr].BaneNavn = Tredje_Bane;
			Kamp_Nr += 1;
			
			OleDbCommand cmd7 = cnn.CreateCommand();
			cmd7.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=4";
			OleDbDataReader rdr7 = cmd7.ExecuteReader (CommandBehavior.Default);
			
			rdr7.Read ();
			// Slot 77: 4 against 10 on pitch 4.
			KampRekke[Kamp_Nr].HomeTeam = rdr7["Lag"].ToString();
			KampRekke[Kamp_Nr].HomeTeamNumber = int.Parse (rdr7["Nr"].ToString());
			Plass = rdr7["Lag"].ToString(); 
			Nr1 = int.Parse (rdr7["Nr"].ToString());
				
			OleDbCommand cmd19 = cnn.CreateCommand();
			cmd19.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=10";
			OleDbDataReader rdr19 = cmd19.ExecuteReader (CommandBehavior.Default);
			
			rdr19.Read ();
			KampRekke[Kamp_Nr].AwayTeam = rdr19["Lag"].ToString();
			KampRekke[Kamp_Nr].AwayTeamNumber = int.Parse (rdr19["Nr"].ToString());
			KampRekke[Kamp_Nr].Dag = 4;
			KampRekke[Kamp_Nr].BaneNr = 4;
			KampRekke[Kamp_Nr].BaneNavn = Fjerde_Bane;
			Kamp_Nr += 1;
			
			OleDbCommand cmd8 = cnn.CreateCommand();
			cmd8.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=12";
			OleDbDataReader rdr8 = cmd8.ExecuteReader (CommandBehavior.Default);
			
			rdr8.Read ();
			// Slot 78: 12 against 5 on pitch 1.
			KampRekke[Kamp_Nr].HomeTeam = rdr8["Lag"].ToString();
			KampRekke[Kamp_Nr].HomeTeamNumber = int.Parse (rdr8["Nr"].ToString());
			Plass = rdr8["Lag"].ToString(); 
			Nr1 = int.Parse (rdr8["Nr"].ToString());
				
			OleDbCommand cmd20 = cnn.CreateCommand();
			cmd20.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=5";
			OleDbDataReader rdr20 = cmd20.ExecuteReader (CommandBehavior.Default);
			
			rdr20.Read ();
			KampRekke[Kamp_Nr].AwayTeam = rdr20["Lag"].ToString();
			KampRekke[Kamp_Nr].AwayTeamNumber = int.Parse (rdr20["Nr"].ToString());
			KampRekke[Kamp_Nr].Dag = 4;
			KampRekke[Kamp_Nr].BaneNr = 1;
			KampRekke[Kamp_Nr].BaneNavn = Første_Bane;
			Kamp_Nr += 1;
			KampRekke[Kamp_Nr].HomeTeam = Plass;
			
			OleDbCommand cmd9 = cnn.CreateCommand();
			cmd9.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=6";
			OleDbDataReader rdr9 = cmd9.ExecuteReader (CommandBehavior.Default);
			
			rdr9.Read ();
			// Slot 79: 6 against 11 on pitch 2. Position 6 is the home side in slots 72, 75 and
			// 79.
			KampRekke[Kamp_Nr].HomeTeam = rdr9["Lag"].ToString();
			KampRekke[Kamp_Nr].HomeTeamNumber = int.Parse (rdr9["Nr"].ToString());
			Plass = rdr9["Lag"].ToString(); 
			Nr1 = int.Parse (rdr9["Nr"].ToString());
				
			OleDbCommand cmd21 = cnn.CreateCommand();
			cmd21.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=11";
			OleDbDataReader rdr21 = cmd21.ExecuteReader (CommandBehavior.Default);
			
			rdr21.Read ();
			KampRekke[Kamp_Nr].AwayTeam = rdr21["Lag"].ToString();
			KampRekke[Kamp_Nr].AwayTeamNumber = int.Parse (rdr21["Nr"].ToString());
			KampRekke[Kamp_Nr].Dag = 4;
			KampRekke[Kamp_Nr].BaneNr = 2;
			KampRekke[Kamp_Nr].BaneNavn = Andre_Bane;
			Kamp_Nr += 1;
			
			OleDbCommand cmd10 = cnn.CreateCommand();
			cmd10.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=14";
			OleDbDataReader rdr10 = cmd10.ExecuteReader (CommandBehavior.Default);
			
			rdr10.Read ();
			// Slot 80: 14 against 4 on pitch 3.
			KampRekke[Kamp_Nr].HomeTeam = rdr10["Lag"].ToString();
			KampRekke[Kamp_Nr].HomeTeamNumber = int.Parse (rdr10["Nr"].ToString());
			Plass = rdr10["Lag"].ToString(); 
			Nr1 = int.Parse (rdr10["Nr"].ToString());
				
			OleDbCommand cmd22 = cnn.CreateCommand();
			cmd22.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=4";
			OleDbDataReader rdr22 = cmd22.ExecuteReader (CommandBehavior.Default);
			
			rdr22.Read ();
			KampRekke[Kamp_Nr].AwayTeam = rdr22["Lag"].ToString();
			KampRekke[Kamp_Nr].AwayTeamNumber = int.Parse (rdr22["Nr"].ToString());
			KampRekke[Kamp_Nr].Dag = 4;
			KampRekke[Kamp_Nr].BaneNr = 3;
			KampRekke[Kamp_Nr].BaneNavn = Tredje_Bane;
			Kamp_Nr += 1;
			
			OleDbCommand cmd23 = cnn.CreateCommand();
			cmd23.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=7";
			OleDbDataReader rdr23 = cmd23.ExecuteReader (CommandBehavior.Default);
			
			rdr23.Read ();
			// Slot 81: 7 against 13 on pitch 4.
			KampRekke[Kamp_Nr].HomeTeam = rdr23["Lag"].ToString();
			KampRekke[Kamp_Nr].HomeTeamNumber = int.Parse (rdr23["Nr"].ToString());
			Plass = rdr23["Lag"].ToString(); 
			Nr1 = int.Parse (rdr23["Nr"].ToString());
				
			OleDbCommand cmd24 = cnn.CreateCommand();
			cmd24.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=13";
			OleDbDataReader rdr24 = cmd24.ExecuteReader (CommandBehavior.Default);
			
			rdr24.Read ();
			KampRekke[Kamp_Nr].AwayTeam = rdr24["Lag"].ToString();
			KampRekke[Kamp_Nr].AwayTeamNumber = int.Parse (rdr24["Nr"].ToString());
			KampRekke[Kamp_Nr].Dag = 4;
			KampRekke[Kamp_Nr].BaneNr = 4;
			KampRekke[Kamp_Nr].BaneNavn = Fjerde_Bane;
			Kamp_Nr += 1;
			
			OleDbCommand cmd25 = cnn.CreateCommand();
			cmd25.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=13";
			OleDbDataReader rdr25 = cmd25.ExecuteReader (CommandBehavior.Default);
			
			rdr25.Read ();
			// Slot 82: 13 against 5 on pitch 1. Position 13 plays in slots 81 and 82 back to back,
			// moving from pitch 4 to pitch 1.
			KampRekke[Kamp_Nr].HomeTeam = rdr25["Lag"].ToString();
			KampRekke[Kamp_Nr].HomeTeamNumber = int.Parse (rdr25["Nr"].ToString());
			Plass = rdr25["Lag"].ToString(); 
			Nr1 = int.Parse (rdr25["Nr"].ToString());
				
			OleDbCommand cmd26 = cnn.CreateCommand();
			cmd26.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=5";
			OleDbDataReader rdr26 = cmd26.ExecuteReader (CommandBehavior.Default);
			
			rdr26.Read ();
			KampRekke[Kamp_Nr].AwayTeam = rdr26["Lag"].ToString();
			KampRekke[Kamp_Nr].AwayTeamNumber = int.Parse (rdr26["Nr"].ToString());
			KampRekke[Kamp_Nr].Dag = 4;
			KampRekke[Kamp_Nr].BaneNr = 1;
			KampRekke[Kamp_Nr].BaneNavn = Første_Bane;
			Kamp_Nr += 1;

			OleDbCommand cmd27 = cnn.CreateCommand();
			cmd27.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=9";
			OleDbDataReader rdr27 = cmd27.ExecuteReader (CommandBehavior.Default);
			
			rdr27.Read ();
			// Slot 83: 9 against 2 on pitch 2.
			KampRekke[Kamp_Nr].HomeTeam = rdr27["Lag"].ToString();
			KampRekke[Kamp_Nr].HomeTeamNumber = int.Parse (rdr27["Nr"].ToString());
			Plass = rdr27["Lag"].ToString(); 
			Nr1 = int.Parse (rdr27["Nr"].ToString());
				
			OleDbCommand cmd28 = cnn.CreateCommand();
			cmd28.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=2";
			OleDbDataReader rdr28 = cmd28.ExecuteReader (CommandBehavior.Default);
			
			rdr28.Read ();
			KampRekke[Kamp_Nr].AwayTeam = rdr28["Lag"].ToString();
			KampRekke[Kamp_Nr].AwayTeamNumber = int.Parse (rdr28["Nr"].ToString());
			KampRekke[Kamp_Nr].Dag = 4;
			KampRekke[Kamp_Nr].BaneNr = 2;
			KampRekke[Kamp_Nr].BaneNavn = Andre_Bane;
			Kamp_Nr += 1;
			
			OleDbCommand cmd29 = cnn.CreateCommand();
			cmd29.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=11";
			OleDbDataReader rdr29 = cmd29.ExecuteReader (CommandBehavior.Default);
			
			rdr29.Read ();
			// Slot 84: 11 against 12 on pitch 3.
			KampRekke[Kamp_Nr].HomeTeam = rdr29["Lag"].ToString();
			KampRekke[Kamp_Nr].HomeTeamNumber = int.Parse (rdr29["Nr"].ToString());
			Plass = rdr29["Lag"].ToString(); 
			Nr1 = int.Parse (rdr29["Nr"].ToString());
				
			OleDbCommand cmd30 = cnn.CreateCommand();
			cmd30.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=12";
			OleDbDataReader rdr30 = cmd30.ExecuteReader (CommandBehavior.Default);
			
			rdr30.Read ();
			KampRekke[Kamp_Nr].AwayTeam = rdr30["Lag"].ToString();
			KampRekke[Kamp_Nr].AwayTeamNumber = int.Parse (rdr30["Nr"].ToString());
			KampRekke[Kamp_Nr].Dag = 4;
			KampRekke[Kamp_Nr].BaneNr = 3;
			KampRekke[Kamp_Nr].BaneNavn = Tredje_Bane;
			Kamp_Nr += 1;
			
			OleDbCommand cmd31 = cnn.CreateCommand();
			cmd31.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=8";
			OleDbDataReader rdr31 = cmd31.ExecuteReader (CommandBehavior.Default);
			
			rdr31.Read ();
			// Slot 85: 8 against 14 on pitch 4.
			KampRekke[Kamp_Nr].HomeTeam = rdr31["Lag"].ToString();
			KampRekke[Kamp_Nr].HomeTeamNumber = int.Parse (rdr31["Nr"].ToString());
			Plass = rdr31["Lag"].ToString(); 
			Nr1 = int.Parse (rdr31["Nr"].ToString());
				
			OleDbCommand cmd32 = cnn.CreateCommand();
			cmd32.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=14";
			OleDbDataReader rdr32 = cmd32.ExecuteReader (CommandBehavior.Default);
			
			rdr32.Read ();
			KampRekke[Kamp_Nr].AwayTeam = rdr32["Lag"].ToString();
			KampRekke[Kamp_Nr].AwayTeamNumber = int.Parse (rdr32["Nr"].ToString());
			KampRekke[Kamp_Nr].Dag = 4;
			KampRekke[Kamp_Nr].BaneNr = 4;
			KampRekke[Kamp_Nr].BaneNavn = Fjerde_Bane;
			Kamp_Nr += 1;
			
			OleDbCommand cmd33 = cnn.CreateCommand();
			cmd33.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=8";
			OleDbDataReader rdr33 = cmd33.ExecuteReader (CommandBehavior.Default);
			
			rdr33.Read ();
			// Slot 86: 8 against 9 on pitch 1, so position 8 again plays in two consecutive slots,
			// 85 and 86.
			KampRekke[Kamp_Nr].HomeTeam = rdr33["Lag"].ToString();
			KampRekke[Kamp_Nr].HomeTeamNumber = int.Parse (rdr33["Nr"].ToString());
			Plass = rdr33["Lag"].ToString(); 
			Nr1 = int.Parse (rdr33["Nr"].ToString());
				
			OleDbCommand cmd34 = cnn.CreateCommand();
			cmd34.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=9";
			OleDbDataReader rdr34 = cmd34.ExecuteReader (CommandBehavior.Default);
			
			rdr34.Read ();
			KampRekke[Kamp_Nr].AwayTeam = rdr34["Lag"].ToString();
			KampRekke[Kamp_Nr].AwayTeamNumber = int.Parse (rdr34["Nr"].ToString());
			KampRekke[Kamp_Nr].Dag = 4;
			KampRekke[Kamp_Nr].BaneNr = 1;
			KampRekke[Kamp_Nr].BaneNavn = Første_Bane;
			Kamp_Nr += 1;
			
			OleDbCommand cmd35 = cnn.CreateCommand();
			cmd35.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=14";
			OleDbDataReader rdr35 = cmd35.ExecuteReader (CommandBehavior.Default);
			
			rdr35.Read ();
			// Slot 87: 14 against 3 on pitch 2.
			KampRekke[Kamp_Nr].HomeTeam = rdr35["Lag"].ToString();
			KampRekke[Kamp_Nr].HomeTeamNumber = int.Parse (rdr35["Nr"].ToString());
			Plass = rdr35["Lag"].ToString(); 
			Nr1 = int.Parse (rdr35["Nr"].ToString());
				
			OleDbCommand cmd36 = cnn.CreateCommand();
			cmd36.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=3";
			OleDbDataReader rdr36 = cmd36.ExecuteReader (CommandBehavior.Default);
			
			rdr36.Read ();
			KampRekke[Kamp_Nr].AwayTeam = rdr36["Lag"].ToString();
			KampRekke[Kamp_Nr].AwayTeamNumber = int.Parse (rdr36["Nr"].ToString());
			KampRekke[Kamp_Nr].Dag = 4;
			KampRekke[Kamp_Nr].BaneNr = 2;
			KampRekke[Kamp_Nr].BaneNavn = Andre_Bane;
			Kamp_Nr += 1;
			
			OleDbCommand cmd37 = cnn.CreateCommand();
			cmd37.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=2";
			OleDbDataReader rdr37 = cmd37.ExecuteReader (CommandBehavior.Default);
			
			rdr37.Read ();
			// Slot 88: 2 against 13 on pitch 3.
			KampRekke[Kamp_Nr].HomeTeam = rdr37["Lag"].ToString();
			KampRekke[Kamp_Nr].HomeTeamNumber = int.Parse (rdr37["Nr"].ToString());
			Plass = rdr37["Lag"].ToString(); 
			Nr1 = int.Parse (rdr37["Nr"].ToString());
				
			OleDbCommand cmd38 = cnn.CreateCommand();
			cmd38.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=13";
			OleDbDataReader rdr38 = cmd38.ExecuteReader (CommandBehavior.Default);
			
			rdr38.Read ();
			KampRekke[Kamp_Nr].AwayTeam = rdr38["Lag"].ToString();
			KampRekke[Kamp_Nr].AwayTeamNumber = int.Parse (rdr38["Nr"].ToString());
			KampRekke[Kamp_Nr].Dag = 4;
			KampRekke[Kamp_Nr].BaneNr = 3;
			KampRekke[Kamp_Nr].BaneNavn = Tredje_Bane;
			Kamp_Nr += 1;
			
			OleDbCommand cmd39 = cnn.CreateCommand();
			cmd39.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=7";
			OleDbDataReader rdr39 = cmd39.ExecuteReader (CommandBehavior.Default);
			
			rdr39.Read ();
			// Slot 89: 7 against 11 on pitch 4.
			KampRekke[Kamp_Nr].HomeTeam = rdr39["Lag"].ToString();
			KampRekke[Kamp_Nr].HomeTeamNumber = int.Parse (rdr39["Nr"].ToString());
			Plass = rdr39["Lag"].ToString(); 
			Nr1 = int.Parse (rdr39["Nr"].ToString());
				
			OleDbCommand cmd40 = cnn.CreateCommand();
			cmd40.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=11";
			OleDbDataReader rdr40 = cmd40.ExecuteReader (CommandBehavior.Default);
			
			rdr40.Read ();
			KampRekke[Kamp_Nr].AwayTeam = rdr40["Lag"].ToString();
			KampRekke[Kamp_Nr].AwayTeamNumber = int.Parse (rdr40["Nr"].ToString());
			KampRekke[Kamp_Nr].Dag = 4;
			KampRekke[Kamp_Nr].BaneNr = 4;
			KampRekke[Kamp_Nr].BaneNavn = Fjerde_Bane;
			Kamp_Nr += 1;
			
			OleDbCommand cmd41 = cnn.CreateCommand();
			cmd41.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=9";
			OleDbDataReader rdr41 = cmd41.ExecuteReader (CommandBehavior.Default);
			
			rdr41.Read ();
			// Slot 90: 9 against 4 on pitch 1.
			KampRekke[Kamp_Nr].HomeTeam = rdr41["Lag"].ToString();
			KampRekke[Kamp_Nr].HomeTeamNumber = int.Parse (rdr41["Nr"].ToString());
			Plass = rdr41["Lag"].ToString(); 
			Nr1 = int.Parse (rdr41["Nr"].ToString());
				
			OleDbCommand cmd42 = cnn.CreateCommand();
			cmd42.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=4";
			OleDbDataReader rdr42 = cmd42.ExecuteReader (CommandBehavior.Default);
			
			rdr42.Read ();
			KampRekke[Kamp_Nr].AwayTeam = rdr42["Lag"].ToString();
			KampRekke[Kamp_Nr].AwayTeamNumber = int.Parse (rdr42["Nr"].ToString());
			KampRekke[Kamp_Nr].Dag = 4;
			KampRekke[Kamp_Nr].BaneNr = 1;
			KampRekke[Kamp_Nr].BaneNavn = Første_Bane;
			Kamp_Nr += 1;
			
			OleDbCommand cmd43 = cnn.CreateCommand();
			cmd43.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=8";
			OleDbDataReader rdr43 = cmd43.ExecuteReader (CommandBehavior.Default);
			
			rdr43.Read ();
			// Slot 91, the last one: 8 against 10 on pitch 2. Position 8 is the home side in slots
			// 85, 86 and 91.
			KampRekke[Kamp_Nr].HomeTeam = rdr43["Lag"].ToString();
			KampRekke[Kamp_Nr].HomeTeamNumber = int.Parse (rdr43["Nr"].ToString());
			Plass = rdr43["Lag"].ToString(); 
			Nr1 = int.Parse (rdr43["Nr"].ToString());
				
			OleDbCommand cmd44 = cnn.CreateCommand();
			cmd44.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=10";
			OleDbDataReader rdr44 = cmd44.ExecuteReader (CommandBehavior.Default);
			
			rdr44.Read ();
			KampRekke[Kamp_Nr].AwayTeam = rdr44["Lag"].ToString();
			KampRekke[Kamp_Nr].AwayTeamNumber = int.Parse (rdr44["Nr"].ToString());
			KampRekke[Kamp_Nr].Dag = 4;
			KampRekke[Kamp_Nr].BaneNr = 2;
			KampRekke[Kamp_Nr].BaneNavn = Andre_Bane;
			Kamp_Nr += 1;

			// This is reached after slot 91 is written, with Kamp_Nr at 92.
			cnn.Close();
		}
		
		
		/// <summary>
		/// Walks slots 1 to Antall_Kamper inclusive, so KampRekke needs at least Antall_Kamper + 1
		/// entries. Slot 0 is never written, and when Antall_Kamper is below 1 no slot is touched.
		/// Only MatchNumber, To_Baner and, on the four-pitch path, Dag are set. Team, BaneNr and
		/// BaneNavn fields are left as they are.
		/// </summary>
		public void Kamp_rekke_X14()
		{
			int K_Nr = 0;
			
			
			// When ToPuljerTreBaner is true, Antall_Baner is not consulted at all and Dag is left
			// unchanged in every slot.
			if (ToPuljerTreBaner == true)
			{
				K_Nr = 1; 
				
				while (K_Nr <= Antall_Kamper)
				{
					// MatchNumber is simply the slot index, so slot 17 gets 17.
					KampRekke[K_Nr].MatchNumber = K_Nr;

					// Kamper1's text is converted on every pass. Slots up to that number get
					// To_Baner 1 and the rest get 2. With Kamper1 at 30 and Antall_Kamper at 56,
					// slots 1–30 get 1 and slots 31–56 get 2. A value at or above Antall_Kamper
					// puts every slot on 1, and 0 or less puts every slot on 2. Text that is not
					// an integer throws FormatException on the first pass, after slot 1's
					// MatchNumber has been set.
					if (K_Nr <= Convert.ToInt32 (Kamper1.Text)) 
					{
						KampRekke[K_Nr].To_Baner = 1;
					}
					else 
					{
						KampRekke[K_Nr].To_Baner = 2; 
					}
					
					K_Nr += 1; 
					
				}				 
			}
			else
			{
				// With one pitch every match gets To_Baner 1. Dag is left as it was.
				if (Antall_Baner == 1)
				{
					K_Nr = 1; 
					
					while (K_Nr <= Antall_Kamper)
					{
						KampRekke[K_Nr].MatchNumber = K_Nr;

						KampRekke[K_Nr].To_Baner = 1; 
						
						K_Nr += 1; 
						
					}				 				
				}
				
				if (Antall_Baner == 2)
				{
					
				}
				
				if (Antall_Baner == 3)
				{
					
				}
				
				// With four pitches the pitch cycles with the match number. Remainder 1 after
				// dividing by 4 gives pitch 1, 2 gives 2, 3 gives 3, and 0 gives 4. For example,
				// match 70 goes to pitch 2 and match 91 to pitch 3. Dag is set to the same number
				// as To_Baner.
				if (Antall_Baner == 4)
				{
					// This path is the only one in either method that writes Dag as anything other
					// than 4. Run after Kamp_Rekke14E, it replaces the Dag = 4 written there in
					// those of slots 70–91 that lie within Antall_Kamper. Slot 70, for example,
					// ends with Dag 2 and To_Baner 2.
					K_Nr = 1;

					while (K_Nr <= Antall_Kamper)
					{
						KampRekke[K_Nr].MatchNumber = K_Nr; 
											
						// The listed numbers: remainder 1 runs up to 89, remainder 2 up to 86,
						// remainder 3 up to 91 and remainder 0 up to 88. Any other match number,
						// such as 90 or anything above 91, gets its pitch and Dag from the same
						// remainder rule in the default branch.
						switch (K_Nr)
						{
							case 1: case 5: case 9: case 13: case 17: case 21: case 25: case 29: case 33: case 37: case 41: case 45: case 49: case 53: case 57: case 61: case 65: case 69: case 73: case 77: case 81: case 85: case 89: 						
							KampRekke[K_Nr].To_Baner = 1;
							KampRekke[K_Nr].Dag = 1;
							break;
							
							case 2: case 6: case 10: case 14: case 18: case 22: case 26: case 30: case 34: case 38: case 42: case 46: case 50: case 54: case 58: case 62: case 66: case 70: case 74: case 78: case 82: case 86:
							KampRekke[K_Nr].To_Baner = 2;
							KampRekke[K_Nr].Dag = 2;
							break;
							
							case 3: case 7: case 11: case 15: case 19: case 23: case 27: case 31: case 35: case 39: case 43: case 47: case 51: case 55: case 59: case 63: case 67: case 71: case 75: case 79: case 83: case 87: case 91:
							KampRekke[K_Nr].To_Baner = 3;
							KampRekke[K_Nr].Dag = 3;
							break;
							
							case 4: case 8: case 12: case 16: case 20: case 24: case 28: case 32: case 36: case 40: case 44: case 48: case 52: case 56: case 60: case 64: case 68: case 72: case 76: case 80: case 84: case 88:
							KampRekke[K_Nr].To_Baner = 4;
							KampRekke[K_Nr].Dag = 4;
							break;
							
							default:
							// For 90, (90 − 1) % 4 = 1, giving 2. For 92, 91 % 4 = 3, giving 4.
							// The listed cases follow the same formula: 13 gives 12 % 4 = 0, and
							// so pitch 1.
							KampRekke[K_Nr].To_Baner = ((K_Nr - 1) % 4) + 1;
							KampRekke[K_Nr].Dag = ((K_Nr - 1) % 4) + 1;
							break;
						}
						
						// The counter rises by one on each pass, so every slot from 1 to
						// Antall_Kamper is visited once, in order.
						K_Nr += 1; 
					}				
				}
				
				if (Antall_Baner == 5)
				{
					
				}
				
				if (Antall_Baner == 6)
				{
					
				}
			}
		}
	}
}
