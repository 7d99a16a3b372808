/*
 * Fills Form1's shared KampRekke match array. Kamp_Rekke14E_3Baner opens one OleDb connection from
 * Connectionstring and works through a hard-coded list of 22 pairings given as team numbers. For
 * each pairing it reads both team names from the SerieTabell rows of the current Pulje and writes
 * the home and away team, Dag 3 and a rotating pitch into indices 70 to 91. The numbering methods
 * walk indices 1 to Antall_Kamper and set MatchNumber and a pitch in To_Baner, plus Dag in
 * three-pitch mode, based on ToPuljerTreBaner, Antall_Baner and the match count typed into
 * Kamper1. The fixture method and the three-pitch numbering both write Dag, so for an index both
 * touch, whichever runs last decides it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

using System.Drawing.Drawing2D;
using System.Linq;
using System.Net.Mail;
using System.Net.Mime;
using System.Windows.Forms.VisualStyles;
using System.Security.Policy;






namespace SolvaNix
{
    public partial class Form1 : Form
    {

        public void Kamp_Rekke14E_3Baner ()
        {
            // The fixture is written starting at index 70. Each of the 22 blocks below fills one
            // entry and then advances Teller, so the entries are 70 through 91 and KampRekke needs
            // at least 92 slots.
            int Teller = 70;

            OleDbConnection con1 = new OleDbConnection(Connectionstring);
            // One connection serves all 44 lookups in this method. Every command below is created
            // from it, so it must be open before the first query runs.
            con1.Open();



            string Lag = "";
            int Lag_Nr = 0;



            // The first lookup overwrites this empty name. Index 70 keeps the empty HomeTeam only
            // if that lookup throws and the method stops.
            KampRekke[Teller].HomeTeam = Lag;




               OleDbCommand Select_Cmd = con1.CreateCommand();

              // Match at index 70: team number 5 plays at home. The query text is built by
              // appending Pulje's ToString, so only rows of the current group are searched.
              Select_Cmd.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=5";

              // The reader takes the first row SerieTabell returns for this group and number. Any
              // further rows with the same Pulje and Nr are never looked at.
              OleDbDataReader reader = Select_Cmd.ExecuteReader(CommandBehavior.Default);

              // The result of Read is not checked. If no row has this Pulje and Nr, the column
              // access that follows throws. So SerieTabell must hold a row for every team number
              // used here, which are 1 through 14, in the current group.
              reader.Read();

               // The home team name comes from the Lag column. The Nr column is read back as text
               // and parsed, so HomeTeamNumber ends up equal to the number in the query, 5 here. A
               // value that is not an integer throws FormatException.
               KampRekke[Teller].HomeTeam = reader["Lag"].ToString();
               KampRekke[Teller].HomeTeamNumber = int.Parse(reader["Nr"].ToString());
               Lag = reader["Lag"].ToString();
               Lag_Nr = int.Parse(reader["Nr"].ToString());



               OleDbCommand Select_Cmd2 = con1.CreateCommand();

               // The away side of the index 70 match is team number 10, fetched with its own
               // command and reader in the same way as the home team.
               Select_Cmd2.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=10";

               OleDbDataReader reader2 = Select_Cmd2.ExecuteReader(CommandBehavior.Default);

               reader2.Read();

               // AwayTeam and AwayTeamNumber complete the pairing at the current Teller slot. The
               // index has not moved since the home team was written.
               KampRekke[Teller].AwayTeam = reader2["Lag"].ToString();
               KampRekke[Teller].AwayTeamNumber = int.Parse(reader2["Nr"].ToString());
            // Besøklag Er klart her
               KampRekke[Teller].Dag = 3;
               // Pitch numbers rotate 1, 2, 3 across consecutive blocks. BaneNr and BaneNavn are
               // always set as a pair, from Første_Bane, Andre_Bane or Tredje_Bane.
               KampRekke[Teller].BaneNr = 1;
               KampRekke[Teller].BaneNavn = Første_Bane;
               // Teller moves on only after every field of the match is written. Incrementing it
               // any earlier would split one match across two KampRekke entries.
               Teller++;




               // Andre Bane

               OleDbCommand Select_Cmd20 = con1.CreateCommand();

               // Match at index 71: team number 1 at home. Its opponent, number 7, is read next,
               // and the match goes on the second pitch.
               Select_Cmd20.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=1";

               OleDbDataReader reader20 = Select_Cmd20.ExecuteReader(CommandBehavior.Default);

               reader20.Read();

               // These fields are written into the new slot 71. The Lag and Lag_Nr locals are
               // overwritten with each home team, just as in the first block.
               KampRekke[Teller].HomeTeam = reader20["Lag"].ToString();
               KampRekke[Teller].HomeTeamNumber = int.Parse(reader20["Nr"].ToString());
               Lag = reader20["Lag"].ToString();
               Lag_Nr = int.Parse(reader20["Nr"].ToString());




               OleDbCommand Select_Cmd21 = con1.CreateCommand();

               // Away team number 7 for index 71.
               Select_Cmd21.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=7";

               OleDbDataReader reader21 = Select_Cmd21.ExecuteReader(CommandBehavior.Default);

               reader21.Read();

               KampRekke[Teller].AwayTeam = reader21["Lag"].ToString();
               KampRekke[Teller].AwayTeamNumber = int.Parse(reader21["Nr"].ToString());
               // Besøklag Er klart her
               KampRekke[Teller].Dag = 3;
               KampRekke[Teller].BaneNr = 2;
               // The second pitch takes its display name from Andre_Bane.
               KampRekke[Teller].BaneNavn = Andre_Bane;
               Teller++;




               // Tredje Bane
               OleDbCommand Select_Cmd31 = con1.CreateCommand();

               // Match at index 72: team number 6 at home against number 4 on the third pitch.
               // This closes the first run of three pitches.
               Select_Cmd31.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=6";

               OleDbDataReader reader31 = Select_Cmd31.ExecuteReader(CommandBehavior.Default);

               reader31.Read();

               KampRekke[Teller].HomeTeam = reader31["Lag"].ToString();
               KampRekke[Teller].HomeTeamNumber = int.Parse(reader31["Nr"].ToString());
               Lag = reader31["Lag"].ToString();
               Lag_Nr = int.Parse(reader31["Nr"].ToString());


               OleDbCommand Select_Cmd32 = con1.CreateCommand();

               Select_Cmd32.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=4";

               OleDbDataReader reader32 = Select_Cmd32.ExecuteReader(CommandBehavior.Default);

               reader32.Read();

               KampRekke[Teller].AwayTeam = reader32["Lag"].ToString();
               KampRekke[Teller].AwayTeamNumber = int.Parse(reader32["Nr"].ToString());
               // Besøklag Er klart her
               KampRekke[Teller].Dag = 3;
               KampRekke[Teller].BaneNr = 3;
               // Tredje_Bane names the third pitch. After this block the rotation starts again at
               // pitch 1.
               KampRekke[Teller].BaneNavn = Tredje_Bane;
               Teller++;




               // Kamp Nr 4

               OleDbCommand Select_Cmd40 = con1.CreateCommand();

               // Each block below follows the same pattern. The home team number is looked up
               // first, then the away team number, then the block writes Dag, pitch number and
               // pitch name.
               Select_Cmd40.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=2";

               // Match at index 73: team number 2 at home against number 12 on the first pitch.
               OleDbDataReader reader40 = Select_Cmd40.ExecuteReader(CommandBehavior.Default);

               reader40.Read();

               KampRekke[Teller].HomeTeam = reader40["Lag"].ToString();
               KampRekke[Teller].HomeTeamNumber = int.Parse(reader40["Nr"].ToString());
               Lag = reader40["Lag"].ToString();
               Lag_Nr = int.Parse(reader40["Nr"].ToString());




               OleDbCommand Select_Cmd41 = con1.CreateCommand();

               Select_Cmd41.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=12";

               OleDbDataReader reader41 = Select_Cmd41.ExecuteReader(CommandBehavior.Default);

               reader41.Read();

               KampRekke[Teller].AwayTeam = reader41["Lag"].ToString();
               KampRekke[Teller].AwayTeamNumber = int.Parse(reader41["Nr"].ToString());
               // Besøklag Er klart her
               KampRekke[Teller].Dag = 3;
               KampRekke[Teller].BaneNr = 1;
               KampRekke[Teller].BaneNavn = Første_Bane;
               Teller++;




               // Kamp  Nr 5

               OleDbCommand Select_Cmd50 = con1.CreateCommand();

               // Match at index 74: team number 14 at home against number 1 on the second pitch.
               Select_Cmd50.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=14";

               OleDbDataReader reader50 = Select_Cmd50.ExecuteReader(CommandBehavior.Default);

               reader50.Read();

               KampRekke[Teller].HomeTeam = reader50["Lag"].ToString();
               KampRekke[Teller].HomeTeamNumber = int.Parse(reader50["Nr"].ToString());
               Lag = reader50["Lag"].ToString();
               Lag_Nr = int.Parse(reader50["Nr"].ToString());




               OleDbCommand Select_Cmd51 = con1.CreateCommand();

               // Team number 1 appears for the second time in this fixture, now as the away side.
               // Each block runs its own lookup, so the name is read from the table again.
               Select_Cmd51.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=1";

               OleDbDataReader reader51 = Select_Cmd51.ExecuteReader(CommandBehavior.Default);

               reader51.Read();

               KampRekke[Teller].AwayTeam = reader51["Lag"].ToString();
               KampRekke[Teller].AwayTeamNumber = int.Parse(reader51["Nr"].ToString());
               // Besøklag Er klart her
               KampRekke[Teller].Dag = 3;
               KampRekke[Teller].BaneNr = 2;
               KampRekke[Teller].BaneNavn = Andre_Bane;
               Teller++;




               // Kamp  Nr 6

               OleDbCommand Select_Cmd60 = con1.CreateCommand();

               // Match at index 75: team number 8 at home against number 6 on the third pitch.
               Select_Cmd60.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=8";

               OleDbDataReader reader60 = Select_Cmd60.ExecuteReader(CommandBehavior.Default);

               reader60.Read();

               KampRekke[Teller].HomeTeam = reader60["Lag"].ToString();
               KampRekke[Teller].HomeTeamNumber = int.Parse(reader60["Nr"].ToString());
               Lag = reader60["Lag"].ToString();
               Lag_Nr = int.Parse(reader60["Nr"].ToString());




               OleDbCommand Select_Cmd61 = con1.CreateCommand();

               Select_Cmd61.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=6";

               OleDbDataReader reader61 = Select_Cmd61.ExecuteReader(CommandBehavior.Default);

               reader61.Read();

               KampRekke[Teller].AwayTeam = reader61["Lag"].ToString();
               KampRekke[Teller].AwayTeamNumber = int.Parse(reader61["Nr"].ToString());
               // Besøklag Er klart her
               KampRekke[Teller].Dag = 3;
               KampRekke[Teller].BaneNr = 3;
               KampRekke[Teller].BaneNavn = Tredje_Bane;
               Teller++;




               // Kamp  Nr 7

               OleDbCommand Select_Cmd70 = con1.CreateCommand();

               // Match at index 76: team number 13 at home against number 3 on the first pitch.
               Select_Cmd70.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=13";

               OleDbDataReader reader70 = Select_Cmd70.ExecuteReader(CommandBehavior.Default);

               reader70.Read();

               KampRekke[Teller].HomeTeam = reader70["Lag"].ToString();
               KampRekke[Teller].HomeTeamNumber = int.Parse(reader70["Nr"].ToString());
               Lag = reader70["Lag"].ToString();
               Lag_Nr = int.Parse(reader70["Nr"].ToString());




               OleDbCommand Select_Cmd71 = con1.CreateCommand();

               Select_Cmd71.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=3";

               OleDbDataReader reader71 = Select_Cmd71.ExecuteReader(CommandBehavior.Default);

               reader71.Read();

               KampRekke[Teller].AwayTeam = reader71["Lag"].ToString();
               KampRekke[Teller].AwayTeamNumber = int.Parse(reader71["Nr"].ToString());
               // Besøklag Er klart her
               KampRekke[Teller].Dag = 3;
               KampRekke[Teller].BaneNr = 1;
               KampRekke[Teller].BaneNavn = Første_Bane;
               Teller++;



               // Kamp  Nr 8

               OleDbCommand Select_Cmd80 = con1.CreateCommand();

               // Match at index 77: team number 4 at home against number 10 on the second pitch.
               Select_Cmd80.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=4";

               OleDbDataReader reader80 = Select_Cmd80.ExecuteReader(CommandBehavior.Default);

               reader80.Read();

               KampRekke[Teller].HomeTeam = reader80["Lag"].ToString();
               KampRekke[Teller].HomeTeamNumber = int.Parse(reader80["Nr"].ToString());
               Lag = reader80["Lag"].ToString();
               Lag_Nr = int.Parse(reader80["Nr"].ToString());




               OleDbCommand Select_Cmd81 = con1.CreateCommand();

               Select_Cmd81.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=10";

               OleDbDataReader reader81 = Select_Cmd81.ExecuteReader(CommandBehavior.Default);

               reader81.Read();

               KampRekke[Teller].AwayTeam = reader81["Lag"].ToString();
               KampRekke[Teller].AwayTeamNumber = int.Parse(reader81["Nr"].ToString());
               // Besøklag Er klart her
               KampRekke[Teller].Dag = 3;
               KampRekke[Teller].BaneNr = 2;
               KampRekke[Teller].BaneNavn = Andre_Bane;
               Teller++;




               // Kamp 9


               OleDbCommand Select_Cmd90 = con1.CreateCommand();

               // Match at index 78: team number 12 at home against number 5 on the third pitch.
               Select_Cmd90.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=12";

               OleDbDataReader reader90 = Select_Cmd90.ExecuteReader(CommandBehavior.Default);

               reader90.Read();

               KampRekke[Teller].HomeTeam = reader90["Lag"].ToString();
               KampRekke[Teller].HomeTeamNumber = int.Parse(reader90["Nr"].ToString());
               Lag = reader90["Lag"].ToString();
               Lag_Nr = int.Parse(reader90["Nr"].ToString());




               OleDbCommand Select_Cmd91 = con1.CreateCommand();

               Select_Cmd91.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=5";

               OleDbDataReader reader91 = Select_Cmd91.ExecuteReader(CommandBehavior.Default);

               reader91.Read();

               KampRekke[Teller].AwayTeam = reader91["Lag"].ToString();
               KampRekke[Teller].AwayTeamNumber = int.Parse(reader91["Nr"].ToString());
               // Besøklag Er klart her
               KampRekke[Teller].Dag = 3;
               KampRekke[Teller].BaneNr = 3;
               KampRekke[Teller].BaneNavn = Tredje_Bane;
               Teller++;




               // Kamp 10

               OleDbCommand Select_Cmd100 = con1.CreateCommand();

               // Match at index 79: team number 6 at home against number 11 on the first pitch.
               Select_Cmd100.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=6";

               OleDbDataReader reader100 = Select_Cmd100.ExecuteReader(CommandBehavior.Default);

               reader100.Read();

               KampRekke[Teller].HomeTeam = reader100["Lag"].ToString();
               KampRekke[Teller].HomeTeamNumber = int.Parse(reader100["Nr"].ToString());
               Lag = reader100["Lag"].ToString();
               Lag_Nr = int.Parse(reader100["Nr"].ToString());




               OleDbCommand Select_Cmd101 = con1.CreateCommand();

               Select_Cmd101.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=11";

               OleDbDataReader reader101 = Select_Cmd101.ExecuteReader(CommandBehavior.Default);

               reader101.Read();

               KampRekke[Teller].AwayTeam = reader101["Lag"].ToString();
               KampRekke[Teller].AwayTeamNumber = int.Parse(reader101["Nr"].ToString());
               // Besøklag Er klart her
               KampRekke[Teller].Dag = 3;
               KampRekke[Teller].BaneNr = 1;
               KampRekke[Teller].BaneNavn = Første_Bane;
               Teller++;




               // Kamp 11

               OleDbCommand Select_Cmd110 = con1.CreateCommand();

               // Match at index 80: team number 4 at home against number 14 on the second pitch.
               Select_Cmd110.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=4";

               OleDbDataReader reader110 = Select_Cmd110.ExecuteReader(CommandBehavior.Default);

               reader110.Read();

               KampRekke[Teller].HomeTeam = reader110["Lag"].ToString();
               KampRekke[Teller].HomeTeamNumber = int.Parse(reader110["Nr"].ToString());
               Lag = reader110["Lag"].ToString();
               Lag_Nr = int.Parse(reader110["Nr"].ToString());




               OleDbCommand Select_Cmd111 = con1.CreateCommand();

               Select_Cmd111.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=14";

               OleDbDataReader reader111 = Select_Cmd111.ExecuteReader(CommandBehavior.Default);

               reader111.Read();

               KampRekke[Teller].AwayTeam = reader111["Lag"].ToString();
               KampRekke[Teller].AwayTeamNumber = int.Parse(reader111["Nr"].ToString());
               // Besøklag Er klart her
               KampRekke[Teller].Dag = 3;
               KampRekke[Teller].BaneNr = 2;
               KampRekke[Teller].BaneNavn = Andre_Bane;
               Teller++;




               //// Kamp 12

               OleDbCommand Select_Cmd1201 = con1.CreateCommand();

               // Match at index 81: team number 7 at home against number 13 on the third pitch.
               Select_Cmd1201.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=7";

               OleDbDataReader reader1201 = Select_Cmd1201.ExecuteReader(CommandBehavior.Default);

               reader1201.Read();

               KampRekke[Teller].HomeTeam = reader1201["Lag"].ToString();
               KampRekke[Teller].HomeTeamNumber = int.Parse(reader1201["Nr"].ToString());
               Lag = reader1201["Lag"].ToString();
               Lag_Nr = int.Parse(reader1201["Nr"].ToString());




               OleDbCommand Select_Cmd120 = con1.CreateCommand();

               Select_Cmd120.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=13";

               OleDbDataReader reader120 = Select_Cmd120.ExecuteReader(CommandBehavior.Default);

               reader120.Read();

               KampRekke[Teller].AwayTeam = reader120["Lag"].ToString();
               KampRekke[Teller].AwayTeamNumber = int.Parse(reader120["Nr"].ToString());
               // Besøklag Er klart her
               KampRekke[Teller].Dag = 3;
               KampRekke[Teller].BaneNr = 3;
               KampRekke[Teller].BaneNavn = Tredje_Bane;
               Teller++;




               //// Kamp 13
               OleDbCommand Select_Cmd130 = con1.CreateCommand();

               // Match at index 82: team number 13 at home against number 5 on the first pitch.
               Select_Cmd130.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=13";

               OleDbDataReader reader130 = Select_Cmd130.ExecuteReader(CommandBehavior.Default);

               reader130.Read();

               KampRekke[Teller].HomeTeam = reader130["Lag"].ToString();
               KampRekke[Teller].HomeTeamNumber = int.Parse(reader130["Nr"].ToString());
               Lag = reader130["Lag"].ToString();
               Lag_Nr = int.Parse(reader130["Nr"].ToString());




               OleDbCommand Select_Cmd131 = con1.CreateCommand();

               Select_Cmd131.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=5";

               OleDbDataReader reader131 = Select_Cmd131.ExecuteReader(CommandBehavior.Default);

               reader131.Read();

               KampRekke[Teller].AwayTeam = reader131["Lag"].ToString();
               KampRekke[Teller].AwayTeamNumber = int.Parse(reader131["Nr"].ToString());
               // Besøklag Er klart her
               KampRekke[Teller].Dag = 3;
               KampRekke[Teller].BaneNr = 1;
               KampRekke[Teller].BaneNavn = Første_Bane;
               Teller++;




               //// Kamp 14
               OleDbCommand Select_Cmd140 = con1.CreateCommand();

               // Match at index 83: team number 9 at home against number 2 on the second pitch.
               Select_Cmd140.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=9";

               OleDbDataReader reader140 = Select_Cmd140.ExecuteReader(CommandBehavior.Default);

               reader140.Read();

               KampRekke[Teller].HomeTeam = reader140["Lag"].ToString();
               KampRekke[Teller].HomeTeamNumber = int.Parse(reader140["Nr"].ToString());
               Lag = reader140["Lag"].ToString();
               Lag_Nr = int.Parse(reader140["Nr"].ToString());




               OleDbCommand Select_Cmd141 = con1.CreateCommand();

               Select_Cmd141.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=2";

               OleDbDataReader reader141 = Select_Cmd141.ExecuteReader(CommandBehavior.Default);

               reader141.Read();

               KampRekke[Teller].AwayTeam = reader141["Lag"].ToString();
               KampRekke[Teller].AwayTeamNumber = int.Parse(reader141["Nr"].ToString());
               // Besøklag Er klart her
               KampRekke[Teller].Dag = 3;
               KampRekke[Teller].BaneNr = 2;
               KampRekke[Teller].BaneNavn = Andre_Bane;
               Teller++;




               //// Kamp 15
               OleDbCommand Select_Cmd150 = con1.CreateCommand();

               // Match at index 84: team number 8 at home against number 14 on the third pitch.
               Select_Cmd150.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=8";

               OleDbDataReader reader150 = Select_Cmd150.ExecuteReader(CommandBehavior.Default);

               reader150.Read();

               KampRekke[Teller].HomeTeam = reader150["Lag"].ToString();
               KampRekke[Teller].HomeTeamNumber = int.Parse(reader150["Nr"].ToString());
               Lag = reader150["Lag"].ToString();
               Lag_Nr = int.Parse(reader150["Nr"].ToString());




               OleDbCommand Select_Cmd151 = con1.CreateCommand();

               Select_Cmd151.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=14";

               OleDbDataReader reader151 = Select_Cmd151.ExecuteReader(CommandBehavior.Default);

               reader151.Read();

               KampRekke[Teller].AwayTeam = reader151["Lag"].ToString();
               KampRekke[Teller].AwayTeamNumber = int.Parse(reader151["Nr"].ToString());
               // Besøklag Er klart her
               KampRekke[Teller].Dag = 3;
               KampRekke[Teller].BaneNr = 3;
               KampRekke[Teller].BaneNavn = Tredje_Bane;
               Teller++;




               //// Kamp 16
               OleDbCommand Select_Cmd1601 = con1.CreateCommand();

               // Match at index 85: team number 11 at home against number 12 on the first pitch.
               Select_Cmd1601.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=11";

               OleDbDataReader reader1601 = Select_Cmd1601.ExecuteReader(CommandBehavior.Default);

               reader1601.Read();

               KampRekke[Teller].HomeTeam = reader1601["Lag"].ToString();
               KampRekke[Teller].HomeTeamNumber = int.Parse(reader1601["Nr"].ToString());
               Lag = reader1601["Lag"].ToString();
               Lag_Nr = int.Parse(reader1601["Nr"].ToString());




               OleDbCommand Select_Cmd161 = con1.CreateCommand();

               Select_Cmd161.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=12";

               OleDbDataReader reader161 = Select_Cmd161.ExecuteReader(CommandBehavior.Default);

               reader161.Read();

               KampRekke[Teller].AwayTeam = reader161["Lag"].ToString();
               KampRekke[Teller].AwayTeamNumber = int.Parse(reader161["Nr"].ToString());
               // Besøklag Er klart her
               KampRekke[Teller].Dag = 3;
               KampRekke[Teller].BaneNr = 1;
               KampRekke[Teller].BaneNavn = Første_Bane;
               Teller++;

               // Kamp 17

               OleDbCommand Select_Cmd170 = con1.CreateCommand();

               // Match at index 86: team number 9 at home against number 8 on the second pitch.
               Select_Cmd170.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=9";

               OleDbDataReader reader170 = Select_Cmd170.ExecuteReader(CommandBehavior.Default);

               reader170.Read();

               KampRekke[Teller].HomeTeam = reader170["Lag"].ToString();
               KampRekke[Teller].HomeTeamNumber = int.Parse(reader170["Nr"].ToString());
               Lag = reader170["Lag"].ToString();
               Lag_Nr = int.Parse(reader170["Nr"].ToString());




               OleDbCommand Select_Cmd171 = con1.CreateCommand();

               Select_Cmd171.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=8";

               OleDbDataReader reader171 = Select_Cmd171.ExecuteReader(CommandBehavior.Default);

               reader171.Read();

               KampRekke[Teller].AwayTeam = reader171["Lag"].ToString();
               KampRekke[Teller].AwayTeamNumber = int.Parse(reader171["Nr"].ToString());
               // Besøklag Er klart her
               KampRekke[Teller].Dag = 3;
               KampRekke[Teller].BaneNr = 2;
               KampRekke[Teller].BaneNavn = Andre_Bane;
               Teller++;




               // Kamp 18

               OleDbCommand Select_Cmd1801 = con1.CreateCommand();

               // Match at index 87: team number 14 at home against number 3 on the third pitch.
               Select_Cmd1801.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=14";

               OleDbDataReader reader1801 = Select_Cmd1801.ExecuteReader(CommandBehavior.Default);

               reader1801.Read();

               KampRekke[Teller].HomeTeam = reader1801["Lag"].ToString();
               KampRekke[Teller].HomeTeamNumber = int.Parse(reader1801["Nr"].ToString());
               Lag = reader1801["Lag"].ToString();
               Lag_Nr = int.Parse(reader1801["Nr"].ToString());




               OleDbCommand Select_Cmd181 = con1.CreateCommand();

               Select_Cmd181.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=3";

               OleDbDataReader reader181 = Select_Cmd181.ExecuteReader(CommandBehavior.Default);

               reader181.Read();

               KampRekke[Teller].AwayTeam = reader181["Lag"].ToString();
               KampRekke[Teller].AwayTeamNumber = int.Parse(reader181["Nr"].ToString());
               // Besøklag Er klart her
               KampRekke[Teller].Dag = 3;
               KampRekke[Teller].BaneNr = 3;
               KampRekke[Teller].BaneNavn = Tredje_Bane;
               Teller++;




               //// Kamp 19

               OleDbCommand Select_Cmd190 = con1.CreateCommand();

               // Match at index 88: team number 9 at home against number 4 on the first pitch.
               Select_Cmd190.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=9";

               OleDbDataReader reader190 = Select_Cmd190.ExecuteReader(CommandBehavior.Default);

               reader190.Read();

               KampRekke[Teller].HomeTeam = reader190["Lag"].ToString();
               KampRekke[Teller].HomeTeamNumber = int.Parse(reader190["Nr"].ToString());
               Lag = reader190["Lag"].ToString();
               Lag_Nr = int.Parse(reader190["Nr"].ToString());




               OleDbCommand Select_Cmd191 = con1.CreateCommand();

               Select_Cmd191.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=4";

               OleDbDataReader reader191 = Select_Cmd191.ExecuteReader(CommandBehavior.Default);

               reader191.Read();

               KampRekke[Teller].AwayTeam = reader191["Lag"].ToString();
               KampRekke[Teller].AwayTeamNumber = int.Parse(reader191["Nr"].ToString());
               // Besøklag Er klart her
               KampRekke[Teller].Dag = 3;
               KampRekke[Teller].BaneNr = 1;
               KampRekke[Teller].BaneNavn = Første_Bane;

               // Moves Teller from 88 to 89 once pitch and day are set for this match.
               Teller++;




               //// Kamp 20

               OleDbCommand Select_Cmd200 = con1.CreateCommand();

               // Match at index 89: team number 7 at home against number 11 on the second pitch.
               Select_Cmd200.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=7";

               OleDbDataReader reader200 = Select_Cmd200.ExecuteReader(CommandBehavior.Default);

               reader200.Read();

               KampRekke[Teller].HomeTeam = reader200["Lag"].ToString();
               KampRekke[Teller].HomeTeamNumber = int.Parse(reader200["Nr"].ToString());
               Lag = reader200["Lag"].ToString();
               Lag_Nr = int.Parse(reader200["Nr"].ToString());




               OleDbCommand Select_Cmd201 = con1.CreateCommand();

               Select_Cmd201.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=11";

               OleDbDataReader reader201 = Select_Cmd201.ExecuteReader(CommandBehavior.Default);

               reader201.Read();

               KampRekke[Teller].AwayTeam = reader201["Lag"].ToString();
               KampRekke[Teller].AwayTeamNumber = int.Parse(reader201["Nr"].ToString());
               // Besøklag Er klart her
               KampRekke[Teller].Dag = 3;
               KampRekke[Teller].BaneNr = 2;
               KampRekke[Teller].BaneNavn = Andre_Bane;
               Teller++;




               //// Kamp 21

               OleDbCommand Select_Cmd211 = con1.CreateCommand();

               // Match at index 90: team number 2 at home against number 13 on the third pitch.
               Select_Cmd211.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=2";

               OleDbDataReader reader211 = Select_Cmd211.ExecuteReader(CommandBehavior.Default);

               reader211.Read();

               KampRekke[Teller].HomeTeam = reader211["Lag"].ToString();
               KampRekke[Teller].HomeTeamNumber = int.Parse(reader211["Nr"].ToString());
               Lag = reader211["Lag"].ToString();
               Lag_Nr = int.Parse(reader211["Nr"].ToString());




               OleDbCommand Select_Cmd212 = con1.CreateCommand();

               Select_Cmd212.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=13";

               OleDbDataReader reader212 = Select_Cmd212.ExecuteReader(CommandBehavior.Default);

               reader212.Read();

               KampRekke[Teller].AwayTeam = reader212["Lag"].ToString();
               KampRekke[Teller].AwayTeamNumber = int.Parse(reader212["Nr"].ToString());
               // Besøklag Er klart her
               KampRekke[Teller].Dag = 3;
               KampRekke[Teller].BaneNr = 3;
               KampRekke[Teller].BaneNavn = Tredje_Bane;
               Teller++;



               //// Kamp 22

               OleDbCommand Select_Cmd2201 = con1.CreateCommand();

               // Match at index 91, the last one: team number 8 at home against number 10 on the
               // first pitch.
               Select_Cmd2201.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=8";

               OleDbDataReader reader2201 = Select_Cmd2201.ExecuteReader(CommandBehavior.Default);

               reader2201.Read();

               KampRekke[Teller].HomeTeam = reader2201["Lag"].ToString();
               KampRekke[Teller].HomeTeamNumber = int.Parse(reader2201["Nr"].ToString());
               Lag = reader2201["Lag"].ToString();
               Lag_Nr = int.Parse(reader2201["Nr"].ToString());




               OleDbCommand Select_Cmd22 = con1.CreateCommand();

               Select_Cmd22.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=10";

               OleDbDataReader reader22 = Select_Cmd22.ExecuteReader(CommandBehavior.Default);

               reader22.Read();

               KampRekke[Teller].AwayTeam = reader22["Lag"].ToString();
               KampRekke[Teller].AwayTeamNumber = int.Parse(reader22["Nr"].ToString());
               // Besøklag Er klart her
               KampRekke[Teller].Dag = 3;
               KampRekke[Teller].BaneNr = 1;
               KampRekke[Teller].BaneNavn = Første_Bane;


               // Leaves Teller at 92. Teller is a local variable, so this value is not kept once
               // the method returns.
               Teller++;



            // The connection is closed only when all 22 blocks have finished. The readers opened
            // above are not closed one by one before this point.
            con1.Close();
        }




       /// <summary>
       /// Numbers matches from 1 to Antall_Kamper and gives each a pitch (To_Baner), and for three
       /// pitches a day slot (Dag). Index 0 of KampRekke is never touched, so the array needs at
       /// least Antall_Kamper + 1 entries.
       /// </summary>
       public void Kamp_rekke_X14_3Baner ()
        {

       // Nr is declared once because each mode's loop below reassigns it from 1.
       int Nr = 0;


		// The two-group flag is checked before the pitch count. When it is set, the method returns
		// at the end of this branch, so Antall_Baner is never consulted.
		if (ToPuljerTreBaner==true)
		{

        Nr=1;

          // Runs from 1 to Antall_Kamper inclusive, so index 0 is skipped. If Antall_Kamper is 0
          // or negative, the loop does nothing and no entry changes.
          for (Nr=1; Nr<= Antall_Kamper ; Nr++)
            {
		
          // Every match in this mode gets MatchNumber equal to its own index in KampRekke.
          KampRekke[Nr].MatchNumber = Nr;

				// Kamper1.Text is parsed again on every pass, and text that is not an integer
				// throws FormatException. For example, with "45", matches 1 to 45 get pitch 1 and
				// matches 46 onward get pitch 2.
				if (Nr<=int.Parse(Kamper1.Text.ToString()))
                {
			    // In this mode Dag is not set, so it keeps whatever value it had before.
			    KampRekke[Nr].To_Baner = 1;
                }
				else
				{
				KampRekke[Nr].To_Baner = 2;
				}

			
            }

// The return keeps the pitch-count branches below from also running in two-group mode.
return;
             }



		 
  // With a single pitch, every match gets pitch 1 and Dag is left unchanged.
  if (Antall_Baner.Equals(1))
  {
  Nr=1;

	  // Same numbering loop as in two-group mode, but every match is assigned To_Baner 1 whatever
	  // its number.
	  for (Nr=1; Nr<= Antall_Kamper ; Nr++)
    {
		
    KampRekke[Nr].MatchNumber = Nr;
	KampRekke[Nr].To_Baner = 1;
    }
  }

      // This branch is empty. With two pitches, no entry gets MatchNumber or To_Baner, and the
      // same holds for 4, 5, 6 or any count other than 1 and 3.
      if (Antall_Baner.Equals(2))
        {
 }


 
  // With three pitches, the match number modulo 3 picks the pitch. A remainder of 1 gives pitch 1,
  // 2 gives pitch 2 and 0 gives pitch 3. Dag gets the same value as the pitch.
  if (Antall_Baner.Equals(3))
  {
     Nr=1;
  

   // Only the three-pitch branch writes Dag. It writes it for each match whose number is covered
   // by the case lists.
   for (Nr=1; Nr<= Antall_Kamper ; Nr++)
    {
		
    KampRekke[Nr].MatchNumber = Nr;
	// Nrr holds a copy of Nr and serves as the switch key. Nr itself still indexes KampRekke.
	int Nrr = Nr;

     // The three case lists hold 40 numbers each and together cover every match number from 1 to
     // 120 exactly once.
     switch (Nrr)
      {

        // The case lists run only up to 120. A match number above 120 gets MatchNumber but no
        // pitch or Dag, so those fields keep their old values.
        case  1:
        case  4: 
		case  7: 
		case 10: 
        case 13: 
        case 16: 
        case 19: 
        case 22: 

        case 25: 
		case 28: 
        case 31: 
        case 34: 
        case 37: 
        case 40:
		case 43: 

		case 46: 
        case 49: 
        case 52: 
        case 55: 
		case 58: 
		case 61:
		case 64:
		case 67: 

		case 70: 
		case 73: 
        case 76: 
        case 79:
		case 82: 
        case 85: 
		case 88: 
		case 91: 

		case 94: 
		case 97: 
        case 100: 
		case 103: 

		case 106: 
		case 109: 
		case 112: 
		case 115: 

		case 118: 
		   
		
		       // For example, match 7 gives 7 mod 3 = 1, so it goes to pitch 1 with Dag = 1.
		       KampRekke[Nr].To_Baner = 1;

                // Dag is written in the same step as the pitch. For an index from 70 to 91, this
                // replaces the Dag 3 that Kamp_Rekke14E_3Baner stores whenever this method runs
                // after it.
                KampRekke[Nr].Dag = 1;

			   // The break ends handling for this match, and the loop moves on to the next number.
			   break;




		case  2:
        case  5: 
		case  8: 
		case 11: 

        case 14: 
        case 17: 
        case 20: 

        case 23: 
        case 26: 
        case 29: 
        case 32: 
        case 35: 
        case 38:
		case 41: 

		case 44: 
        case 47: 
        case 50: 
        case 53: 
		case 56: 
		
		case 59:
		case 62:
		
		case 65: 
		case 68: 
		case 71: 

		case 74: 
        case 77: 
        case 80:
		case 83: 
        case 86: 
		case 89: 
		
		case 92: 
		case 95: 

		case 98: 
		case 101: 
		case 104: 
		case 107: 

		case 110: 
		case 113: 
		case 116: 

		case 119: 
		
		     // For example, match 11 gives 11 mod 3 = 2, so it goes to pitch 2 with Dag = 2.
		     KampRekke[Nr].To_Baner = 2;

            // Here both To_Baner and Dag become 2 for every number in this list, from 2 up to 119.
            KampRekke[Nr].Dag = 2;

			break;




		case 3:
		case 6:
		case 9:
		case 12:
		case 15:
		case 18:
		case 21:

		case 24:
		case 27:

		case 30:
		case 33:
		case 36:
		case 39:

		case 42:
		case 45:

		case 48:
		case 51:
		case 54:
		case 57:

		case 60:
		case 63:
		case 66:
		case 69:

		case 72:
		case 75:
		case 78:
		case 81:

		case 84:
		case 87:
		case 90:
		case 93:

		case 96:

		case 99:
		case 102:
		case 105:
		case 108:

		case 111:
		case 114:
		case 117:

		case 120:
		
        // For example, match 9 gives 9 mod 3 = 0, so it goes to pitch 3 with Dag = 3.
        KampRekke[Nr].To_Baner = 3;

        // Here both To_Baner and Dag become 3 for every number in this list, from 3 up to 120.
        KampRekke[Nr].Dag = 3;

        // Numbers above 120 reach none of the cases, so the loop passes over them after setting
        // MatchNumber.
        break;



      }

    
    }
  }




 // The four-, five- and six-pitch branches are empty and leave KampRekke as it was.
 if (Antall_Baner == 4)
    {

    }

 if (Antall_Baner == 5)
 { }

 if (Antall_Baner == 6)
    {

  }



 // The method ends here whether or not a branch ran. Nothing is returned, and all results live in
 // KampRekke.
 return;

        
        }

        /// <summary>
        /// Numbers the 105 matches of fifteen teams on three courts from 1 to Antall_Kamper and gives
        /// each a court (To_Baner), as Kamp_rekke_X14_3Baner does: with two groups on three courts,
        /// court 1 up to the match count in Kamper1 and 2 after it, otherwise court (Nr - 1) % 3 + 1
        /// with Dag set to the same value.
        /// </summary>
        public void Kamp_rekke_X15_3Baner()
        {
            // One loop serves both modes. Unlike Kamp_rekke_X14_3Baner, this method never reads
            // Antall_Baner, so the three-pitch rotation applies whatever that field holds.
            for (int Nr = 1; Nr <= Antall_Kamper; Nr++)
            {
                KampRekke[Nr].MatchNumber = Nr;
                // The mode is checked again for every match instead of once before the loop. The
                // result is the same, since nothing in the loop changes ToPuljerTreBaner.
                if (ToPuljerTreBaner == true)
                {
                    // Kamper1.Text is parsed on every pass, and non-numeric text throws
                    // FormatException. With "50", matches 1 to 50 get pitch 1 and 51 onward get
                    // pitch 2, and Dag is left unchanged.
                    KampRekke[Nr].To_Baner = Nr <= int.Parse(Kamper1.Text.ToString()) ? 1 : 2;
                }
                else
                {
                    // The pitch comes from arithmetic instead of case lists, so there is no upper
                    // limit at 120. For example, Nr 5 gives 4 % 3 + 1 = 2, and Nr 121 gives 120 %
                    // 3 + 1 = 1.
                    KampRekke[Nr].To_Baner = (Nr - 1) % 3 + 1;
                    // Dag copies the pitch just computed, so it is always 1, 2 or 3, matching
                    // To_Baner.
                    KampRekke[Nr].Dag = KampRekke[Nr].To_Baner;
                }
            }
        }

        /// <summary>
        /// Numbers the 120 matches of sixteen teams on three courts in the same way as
        /// Kamp_rekke_X15_3Baner.
        /// </summary>
        public void Kamp_rekke_X16_3Baner()
        {
            // The loop bound is Antall_Kamper, not a team count, so Antall_Kamper must already be
            // set to the number of matches before this call.
            Kamp_rekke_X15_3Baner();
        }
	}
}
