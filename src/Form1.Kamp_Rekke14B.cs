/*
 * Builds a fixed schedule of 23 matches for one group whose rows in SerieTabell are numbered Nr 1
 * to 14, and stores it in KampRekke with team names and numbers taken from the database.
 * Ordne_Nummer(Pulje) runs first so the numbering is current, and then one shared OleDb connection
 * serves a home lookup and an away lookup for each match. Each block advances Teller, reads two
 * rows by Pulje and Nr, and sets Dag, BaneNr and BaneNavn. Positions 3, 5, 7 and 11 play four
 * matches each and the other ten play three, which accounts for all 46 slots, and no pair of
 * positions meets twice.
 */
using System.Timers;
using System.Windows.Forms;
using System.Data;
using System.Net.Sockets;
using System.Data.Common;
using System.Data.OleDb;

namespace SolvaNix
{
	public partial class Form1 : System.Windows.Forms.Form
	{
        /// <summary>
        /// Fills KampRekke slots 1 to 23 with the day-two matches of the group in Pulje. Each match
        /// takes its home and away team from SerieTabell by position number (Nr). KampRekke must
        /// hold at least 24 entries, because slot 0 is never written. The order of the blocks
        /// decides both the match order and the pitch each match gets.
        /// </summary>
        public void Kamp_Rekke14B()
        {
            // This runs before any query, so every lookup by Nr below sees the numbering it leaves
            // in SerieTabell for this group.
            Ordne_Nummer(Pulje);

            // One connection serves all 46 lookups and is closed only after the last match is
            // filled.
            OleDbConnection conn = new System.Data.OleDb.OleDbConnection(Connectionstring);
            // If Open throws, KampRekke has not been touched yet, because Ordne_Nummer is the only
            // step before it.
            conn.Open();

            // Teller is the 1-based match slot. It is raised once per match, before that match's
            // first lookup, and ends at 23.
            int Teller = 1;
            // Tidligere_Lag is read only once, in match 10. At that point it still holds the home
            // team of match 9, which is Nr 10.
            string Tidligere_Lag = "";
            int Tidligere_Nr = 0;

            System.Data.OleDb.OleDbCommand objCommand1 = conn.CreateCommand();
            // Pulje is written into the query text as a number. For Pulje 3, this query reads "...
            // where Pulje=3 And Nr=1". Every later lookup differs only in the Nr literal.
            objCommand1.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=1";
            // Every lookup expects exactly one row for the given Pulje and Nr. The result of
            // Read() is not checked, so a missing row makes the column access below throw. After
            // that, no later match is filled.
            System.Data.OleDb.OleDbDataReader myDataReader1 = objCommand1.ExecuteReader(CommandBehavior.Default);
            // Read moves to the first matching row. If SerieTabell held two rows with the same
            // Pulje and Nr, only the first would be used.
            myDataReader1.Read();
            // The team name and the number are copied from the same row. HomeTeamNumber therefore
            // always equals the Nr asked for in the query.
            KampRekke[Teller].HomeTeam = myDataReader1["Lag"].ToString();
            // Nr is read back through ToString() and int.Parse. A null or non-numeric value throws
            // a FormatException here.
            KampRekke[Teller].HomeTeamNumber = int.Parse(myDataReader1["Nr"].ToString());
            // Tidligere_Lag and Tidligere_Nr are overwritten by every home-team lookup. At the end
            // they hold the home team of the last match, which is Nr 12.
            Tidligere_Lag = myDataReader1["Lag"].ToString();
            Tidligere_Nr = int.Parse(myDataReader1["Nr"].ToString());

            System.Data.OleDb.OleDbCommand objCommand2 = conn.CreateCommand();
            // The away team of match 1 is the row with Nr 2, the neighbour of the home position.
            objCommand2.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=2";
            System.Data.OleDb.OleDbDataReader myDataReader2 = objCommand2.ExecuteReader(CommandBehavior.Default);
            myDataReader2.Read();
            KampRekke[Teller].AwayTeam = myDataReader2["Lag"].ToString();
            KampRekke[Teller].AwayTeamNumber = int.Parse(myDataReader2["Nr"].ToString());

            // Dag is set on every match this method builds. This separates them from first-day
            // entries that may share the KampRekke array.
            KampRekke[Teller].Dag = 1;
            // Pitches are handed out in a fixed cycle of 1, 2, 3, 4. Match n gets pitch ((n - 1)
            // mod 4) + 1. For example, match 1 gets pitch 1, match 6 gets pitch 2 and match 23
            // gets pitch 3.
            KampRekke[Teller].BaneNr = 1;
            // BaneNavn must stay in step with BaneNr: pitch 1 uses Første_Bane, 2 uses Andre_Bane,
            // 3 uses Tredje_Bane and 4 uses Fjerde_Bane.
            KampRekke[Teller].BaneNavn = Første_Bane;


            // The second match uses positions 3 and 4 and goes to pitch 2. This follows the same
            // pattern as the first match.
            Teller = Teller + 1;
            System.Data.OleDb.OleDbCommand objCommand3 = conn.CreateCommand();
            objCommand3.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=3";
            System.Data.OleDb.OleDbDataReader myDataReader3 = objCommand3.ExecuteReader(CommandBehavior.Default);
            myDataReader3.Read();
            KampRekke[Teller].HomeTeam = myDataReader3["Lag"].ToString();
            KampRekke[Teller].HomeTeamNumber = int.Parse(myDataReader3["Nr"].ToString());
            Tidligere_Lag = myDataReader3["Lag"].ToString();
            Tidligere_Nr = int.Parse(myDataReader3["Nr"].ToString());

            System.Data.OleDb.OleDbCommand objCommand4 = conn.CreateCommand();
            objCommand4.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=4";
            System.Data.OleDb.OleDbDataReader myDataReader4 = objCommand4.ExecuteReader(CommandBehavior.Default);
            myDataReader4.Read();
            KampRekke[Teller].AwayTeam = myDataReader4["Lag"].ToString();
            KampRekke[Teller].AwayTeamNumber = int.Parse(myDataReader4["Nr"].ToString());

            KampRekke[Teller].Dag = 1;
            KampRekke[Teller].BaneNr = 2;
            KampRekke[Teller].BaneNavn = Andre_Bane;


            Teller = Teller + 1;
            System.Data.OleDb.OleDbCommand objCommand5 = conn.CreateCommand();
            objCommand5.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=5";
            System.Data.OleDb.OleDbDataReader myDataReader5 = objCommand5.ExecuteReader(CommandBehavior.Default);
            myDataReader5.Read();
            KampRekke[Teller].HomeTeam = myDataReader5["Lag"].ToString();
            KampRekke[Teller].HomeTeamNumber = int.Parse(myDataReader5["Nr"].ToString());
            Tidligere_Lag = myDataReader5["Lag"].ToString();
            Tidligere_Nr = int.Parse(myDataReader5["Nr"].ToString());

            System.Data.OleDb.OleDbCommand objCommand6 = conn.CreateCommand();
            objCommand6.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=6";
            System.Data.OleDb.OleDbDataReader myDataReader6 = objCommand6.ExecuteReader(CommandBehavior.Default);
            myDataReader6.Read();
            KampRekke[Teller].AwayTeam = myDataReader6["Lag"].ToString();
            KampRekke[Teller].AwayTeamNumber = int.Parse(myDataReader6["Nr"].ToString());

            KampRekke[Teller].Dag = 1;
            KampRekke[Teller].BaneNr = 3;
            KampRekke[Teller].BaneNavn = Tredje_Bane;


            // From the fourth match on, the pairings no longer take neighbouring positions. Each
            // block names its two Nr values directly.
            Teller = Teller + 1;
            System.Data.OleDb.OleDbCommand objCommand7 = conn.CreateCommand();
            // Home is Nr 13 and away is Nr 11. This match uses pitch 4, which closes the first
            // round of the pitch cycle.
            objCommand7.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=13";
            System.Data.OleDb.OleDbDataReader myDataReader7 = objCommand7.ExecuteReader(CommandBehavior.Default);
            myDataReader7.Read();
            KampRekke[Teller].HomeTeam = myDataReader7["Lag"].ToString();
            KampRekke[Teller].HomeTeamNumber = int.Parse(myDataReader7["Nr"].ToString());
            Tidligere_Lag = myDataReader7["Lag"].ToString();
            Tidligere_Nr = int.Parse(myDataReader7["Nr"].ToString());

            System.Data.OleDb.OleDbCommand objCommand8 = conn.CreateCommand();
            objCommand8.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=11";
            System.Data.OleDb.OleDbDataReader myDataReader8 = objCommand8.ExecuteReader(CommandBehavior.Default);
            myDataReader8.Read();
            KampRekke[Teller].AwayTeam = myDataReader8["Lag"].ToString();
            KampRekke[Teller].AwayTeamNumber = int.Parse(myDataReader8["Nr"].ToString());

            KampRekke[Teller].Dag = 1;
            KampRekke[Teller].BaneNr = 4;
            KampRekke[Teller].BaneNavn = Fjerde_Bane;


            // The fifth match starts the pitch cycle again at pitch 1.
            Teller = Teller + 1;
            System.Data.OleDb.OleDbCommand objCommand9 = conn.CreateCommand();
            // Match 5 sets Nr 9 at home against Nr 10.
            objCommand9.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=9";
            System.Data.OleDb.OleDbDataReader myDataReader9 = objCommand9.ExecuteReader(CommandBehavior.Default);
            myDataReader9.Read();
            KampRekke[Teller].HomeTeam = myDataReader9["Lag"].ToString();
            KampRekke[Teller].HomeTeamNumber = int.Parse(myDataReader9["Nr"].ToString());
            Tidligere_Lag = myDataReader9["Lag"].ToString();
            Tidligere_Nr = int.Parse(myDataReader9["Nr"].ToString());

            System.Data.OleDb.OleDbCommand objCommand10 = conn.CreateCommand();
            objCommand10.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=10";
            System.Data.OleDb.OleDbDataReader myDataReader10 = objCommand10.ExecuteReader(CommandBehavior.Default);
            myDataReader10.Read();
            KampRekke[Teller].AwayTeam = myDataReader10["Lag"].ToString();
            KampRekke[Teller].AwayTeamNumber = int.Parse(myDataReader10["Nr"].ToString());

            KampRekke[Teller].Dag = 1;
            // Within each run of up to four matches that share pitches 1 to 4 (matches 1 to 4, 5
            // to 8 and so on), no Nr appears twice, so a position never has two matches in the
            // same cycle. Any change to an Nr in these blocks must keep that true.
            KampRekke[Teller].BaneNr = 1;
            KampRekke[Teller].BaneNavn = Første_Bane;


            // Match 6 sets Nr 2 at home against Nr 8 on pitch 2.
            Teller = Teller + 1;
            System.Data.OleDb.OleDbCommand objCommand11 = conn.CreateCommand();
            // Nr 2 appears three times in all, in matches 1, 6 and 10. Nr 8 appears in matches 6,
            // 11 and 20.
            objCommand11.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=2";
            System.Data.OleDb.OleDbDataReader myDataReader11 = objCommand11.ExecuteReader(CommandBehavior.Default);
            myDataReader11.Read();
            KampRekke[Teller].HomeTeam = myDataReader11["Lag"].ToString();
            KampRekke[Teller].HomeTeamNumber = int.Parse(myDataReader11["Nr"].ToString());
            Tidligere_Lag = myDataReader11["Lag"].ToString();
            Tidligere_Nr = int.Parse(myDataReader11["Nr"].ToString());

            System.Data.OleDb.OleDbCommand objCommand12 = conn.CreateCommand();
            objCommand12.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=8";
            System.Data.OleDb.OleDbDataReader myDataReader12 = objCommand12.ExecuteReader(CommandBehavior.Default);
            myDataReader12.Read();
            KampRekke[Teller].AwayTeam = myDataReader12["Lag"].ToString();
            KampRekke[Teller].AwayTeamNumber = int.Parse(myDataReader12["Nr"].ToString());

            KampRekke[Teller].Dag = 1;
            KampRekke[Teller].BaneNr = 2;
            KampRekke[Teller].BaneNavn = Andre_Bane;


            // Match 7 pairs Nr 13 at home with Nr 14 on pitch 3.
            Teller = Teller + 1;
            System.Data.OleDb.OleDbCommand objCommand13 = conn.CreateCommand();
            // Nr 13 plays here for the second time. Its matches are 4, 7 and 15, and Nr 14 plays
            // 7, 16 and 17.
            objCommand13.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=13";
            System.Data.OleDb.OleDbDataReader myDataReader13 = objCommand13.ExecuteReader(CommandBehavior.Default);
            myDataReader13.Read();
            KampRekke[Teller].HomeTeam = myDataReader13["Lag"].ToString();
            KampRekke[Teller].HomeTeamNumber = int.Parse(myDataReader13["Nr"].ToString());
            Tidligere_Lag = myDataReader13["Lag"].ToString();
            Tidligere_Nr = int.Parse(myDataReader13["Nr"].ToString());

            System.Data.OleDb.OleDbCommand objCommand14 = conn.CreateCommand();
            objCommand14.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=14";
            System.Data.OleDb.OleDbDataReader myDataReader14 = objCommand14.ExecuteReader(CommandBehavior.Default);
            myDataReader14.Read();
            KampRekke[Teller].AwayTeam = myDataReader14["Lag"].ToString();
            KampRekke[Teller].AwayTeamNumber = int.Parse(myDataReader14["Nr"].ToString());

            KampRekke[Teller].Dag = 1;
            KampRekke[Teller].BaneNr = 3;
            KampRekke[Teller].BaneNavn = Tredje_Bane;


            // Match 8 pairs Nr 1 at home with Nr 3 on pitch 4.
            Teller = Teller + 1;
            System.Data.OleDb.OleDbCommand objCommand15 = conn.CreateCommand();
            // Nr 1 plays matches 1, 8 and 18. Nr 3 is one of the four positions with four matches:
            // 2, 8, 20 and 23.
            objCommand15.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=1";
            System.Data.OleDb.OleDbDataReader myDataReader15 = objCommand15.ExecuteReader(CommandBehavior.Default);
            myDataReader15.Read();
            KampRekke[Teller].HomeTeam = myDataReader15["Lag"].ToString();
            KampRekke[Teller].HomeTeamNumber = int.Parse(myDataReader15["Nr"].ToString());
            Tidligere_Lag = myDataReader15["Lag"].ToString();
            Tidligere_Nr = int.Parse(myDataReader15["Nr"].ToString());

            System.Data.OleDb.OleDbCommand objCommand16 = conn.CreateCommand();
            objCommand16.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=3";
            System.Data.OleDb.OleDbDataReader myDataReader16 = objCommand16.ExecuteReader(CommandBehavior.Default);
            myDataReader16.Read();
            KampRekke[Teller].AwayTeam = myDataReader16["Lag"].ToString();
            KampRekke[Teller].AwayTeamNumber = int.Parse(myDataReader16["Nr"].ToString());

            KampRekke[Teller].Dag = 1;
            KampRekke[Teller].BaneNr = 4;
            KampRekke[Teller].BaneNavn = Fjerde_Bane;


            // Match 9 pairs Nr 10 at home with Nr 11 and goes back to pitch 1.
            Teller = Teller + 1;
            System.Data.OleDb.OleDbCommand objCommand17 = conn.CreateCommand();
            // Nr 10 plays matches 5, 9 and 22. Nr 11, another four-match position, plays 4, 9, 17
            // and 21.
            objCommand17.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=10";
            System.Data.OleDb.OleDbDataReader myDataReader17 = objCommand17.ExecuteReader(CommandBehavior.Default);
            myDataReader17.Read();
            KampRekke[Teller].HomeTeam = myDataReader17["Lag"].ToString();
            KampRekke[Teller].HomeTeamNumber = int.Parse(myDataReader17["Nr"].ToString());
            Tidligere_Lag = myDataReader17["Lag"].ToString();
            Tidligere_Nr = int.Parse(myDataReader17["Nr"].ToString());

            System.Data.OleDb.OleDbCommand objCommand18 = conn.CreateCommand();
            objCommand18.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=11";
            System.Data.OleDb.OleDbDataReader myDataReader18 = objCommand18.ExecuteReader(CommandBehavior.Default);
            myDataReader18.Read();
            KampRekke[Teller].AwayTeam = myDataReader18["Lag"].ToString();
            KampRekke[Teller].AwayTeamNumber = int.Parse(myDataReader18["Nr"].ToString());

            KampRekke[Teller].Dag = 1;
            KampRekke[Teller].BaneNr = 1;
            KampRekke[Teller].BaneNavn = Første_Bane;

            // Match 10 has no blank line before it. It still follows the same four-step pattern as
            // the other blocks.
            Teller = Teller + 1;
            // This value is replaced by the lookup a few lines further down. The home team stored
            // for this match is the row with Nr 2.
            KampRekke[Teller].HomeTeam = Tidligere_Lag;
            System.Data.OleDb.OleDbCommand objCommand19 = conn.CreateCommand();
            objCommand19.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=2";
            System.Data.OleDb.OleDbDataReader myDataReader19 = objCommand19.ExecuteReader(CommandBehavior.Default);
            myDataReader19.Read();
            KampRekke[Teller].HomeTeam = myDataReader19["Lag"].ToString();
            KampRekke[Teller].HomeTeamNumber = int.Parse(myDataReader19["Nr"].ToString());
            Tidligere_Lag = myDataReader19["Lag"].ToString();
            Tidligere_Nr = int.Parse(myDataReader19["Nr"].ToString());

            System.Data.OleDb.OleDbCommand objCommand20 = conn.CreateCommand();
            // Nr 6 plays in matches 3, 10 and 13, each in a different pitch cycle.
            objCommand20.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=6";
            System.Data.OleDb.OleDbDataReader myDataReader20 = objCommand20.ExecuteReader(CommandBehavior.Default);
            myDataReader20.Read();
            KampRekke[Teller].AwayTeam = myDataReader20["Lag"].ToString();
            KampRekke[Teller].AwayTeamNumber = int.Parse(myDataReader20["Nr"].ToString());

            KampRekke[Teller].Dag = 1;
            KampRekke[Teller].BaneNr = 2;
            KampRekke[Teller].BaneNavn = Andre_Bane;


            // Match 11 pairs Nr 4 at home with Nr 8 on pitch 3.
            Teller = Teller + 1;
            System.Data.OleDb.OleDbCommand objCommand21 = conn.CreateCommand();
            // Nr 4 plays matches 2, 11 and 14. Nr 8 plays 6, 11 and 20.
            objCommand21.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=4";
            System.Data.OleDb.OleDbDataReader myDataReader21 = objCommand21.ExecuteReader(CommandBehavior.Default);
            myDataReader21.Read();
            KampRekke[Teller].HomeTeam = myDataReader21["Lag"].ToString();
            KampRekke[Teller].HomeTeamNumber = int.Parse(myDataReader21["Nr"].ToString());
            Tidligere_Lag = myDataReader21["Lag"].ToString();
            Tidligere_Nr = int.Parse(myDataReader21["Nr"].ToString());

            System.Data.OleDb.OleDbCommand objCommand22 = conn.CreateCommand();
            objCommand22.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=8";
            System.Data.OleDb.OleDbDataReader myDataReader22 = objCommand22.ExecuteReader(CommandBehavior.Default);
            myDataReader22.Read();
            KampRekke[Teller].AwayTeam = myDataReader22["Lag"].ToString();
            KampRekke[Teller].AwayTeamNumber = int.Parse(myDataReader22["Nr"].ToString());

            KampRekke[Teller].Dag = 1;
            KampRekke[Teller].BaneNr = 3;
            KampRekke[Teller].BaneNavn = Tredje_Bane;


            // Match 12 pairs Nr 5 at home with Nr 7 on pitch 4.
            Teller = Teller + 1;
            System.Data.OleDb.OleDbCommand objCommand23 = conn.CreateCommand();
            // Nr 5 plays matches 3, 12, 16 and 21, and Nr 7 plays 12, 14, 19 and 22. This is the
            // first meeting of two four-match positions.
            objCommand23.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=5";
            System.Data.OleDb.OleDbDataReader myDataReader23 = objCommand23.ExecuteReader(CommandBehavior.Default);
            myDataReader23.Read();
            KampRekke[Teller].HomeTeam = myDataReader23["Lag"].ToString();
            KampRekke[Teller].HomeTeamNumber = int.Parse(myDataReader23["Nr"].ToString());
            Tidligere_Lag = myDataReader23["Lag"].ToString();
            Tidligere_Nr = int.Parse(myDataReader23["Nr"].ToString());

            System.Data.OleDb.OleDbCommand objCommand24 = conn.CreateCommand();
            objCommand24.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=7";
            System.Data.OleDb.OleDbDataReader myDataReader24 = objCommand24.ExecuteReader(CommandBehavior.Default);
            myDataReader24.Read();
            KampRekke[Teller].AwayTeam = myDataReader24["Lag"].ToString();
            KampRekke[Teller].AwayTeamNumber = int.Parse(myDataReader24["Nr"].ToString());

            KampRekke[Teller].Dag = 1;
            KampRekke[Teller].BaneNr = 4;
            KampRekke[Teller].BaneNavn = Fjerde_Bane;


            // Match 13 pairs Nr 12 at home with Nr 6 and starts the fourth pitch cycle on pitch 1.
            Teller = Teller + 1;
            System.Data.OleDb.OleDbCommand objCommand25 = conn.CreateCommand();
            // Nr 12 appears here for the first time. Its matches are 13, 19 and 23, all in the
            // second half of the schedule.
            objCommand25.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=12";
            System.Data.OleDb.OleDbDataReader myDataReader25 = objCommand25.ExecuteReader(CommandBehavior.Default);
            myDataReader25.Read();
            KampRekke[Teller].HomeTeam = myDataReader25["Lag"].ToString();
            KampRekke[Teller].HomeTeamNumber = int.Parse(myDataReader25["Nr"].ToString());
            Tidligere_Lag = myDataReader25["Lag"].ToString();
            Tidligere_Nr = int.Parse(myDataReader25["Nr"].ToString());

            System.Data.OleDb.OleDbCommand objCommand26 = conn.CreateCommand();
            objCommand26.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=6";
            System.Data.OleDb.OleDbDataReader myDataReader26 = objCommand26.ExecuteReader(CommandBehavior.Default);
            myDataReader26.Read();
            KampRekke[Teller].AwayTeam = myDataReader26["Lag"].ToString();
            KampRekke[Teller].AwayTeamNumber = int.Parse(myDataReader26["Nr"].ToString());

            KampRekke[Teller].Dag = 1;
            KampRekke[Teller].BaneNr = 1;
            KampRekke[Teller].BaneNavn = Første_Bane;


            // Match 14 pairs Nr 4 at home with Nr 7 on pitch 2.
            Teller = Teller + 1;
            System.Data.OleDb.OleDbCommand objCommand27 = conn.CreateCommand();
            // Nr 4 and Nr 7 meet here. Each already played one cycle earlier, in matches 11 and
            // 12.
            objCommand27.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=4";
            System.Data.OleDb.OleDbDataReader myDataReader27 = objCommand27.ExecuteReader(CommandBehavior.Default);
            myDataReader27.Read();
            KampRekke[Teller].HomeTeam = myDataReader27["Lag"].ToString();
            KampRekke[Teller].HomeTeamNumber = int.Parse(myDataReader27["Nr"].ToString());
            Tidligere_Lag = myDataReader27["Lag"].ToString();
            Tidligere_Nr = int.Parse(myDataReader27["Nr"].ToString());

            System.Data.OleDb.OleDbCommand objCommand28 = conn.CreateCommand();
            objCommand28.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=7";
            System.Data.OleDb.OleDbDataReader myDataReader28 = objCommand28.ExecuteReader(CommandBehavior.Default);
            myDataReader28.Read();
            KampRekke[Teller].AwayTeam = myDataReader28["Lag"].ToString();
            KampRekke[Teller].AwayTeamNumber = int.Parse(myDataReader28["Nr"].ToString());

            KampRekke[Teller].Dag = 1;
            KampRekke[Teller].BaneNr = 2;
            KampRekke[Teller].BaneNavn = Andre_Bane;


            // Match 15 pairs Nr 13 at home with Nr 9 on pitch 3.
            Teller = Teller + 1;
            System.Data.OleDb.OleDbCommand objCommand29 = conn.CreateCommand();
            // Nr 9 plays matches 5, 15 and 18. Nr 13 finishes its three matches here.
            objCommand29.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=13";
            System.Data.OleDb.OleDbDataReader myDataReader29 = objCommand29.ExecuteReader(CommandBehavior.Default);
            myDataReader29.Read();
            KampRekke[Teller].HomeTeam = myDataReader29["Lag"].ToString();
            KampRekke[Teller].HomeTeamNumber = int.Parse(myDataReader29["Nr"].ToString());
            Tidligere_Lag = myDataReader29["Lag"].ToString();
            Tidligere_Nr = int.Parse(myDataReader29["Nr"].ToString());

            System.Data.OleDb.OleDbCommand objCommand30 = conn.CreateCommand();
            objCommand30.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=9";
            System.Data.OleDb.OleDbDataReader myDataReader30 = objCommand30.ExecuteReader(CommandBehavior.Default);
            myDataReader30.Read();
            KampRekke[Teller].AwayTeam = myDataReader30["Lag"].ToString();
            KampRekke[Teller].AwayTeamNumber = int.Parse(myDataReader30["Nr"].ToString());

            KampRekke[Teller].Dag = 1;
            KampRekke[Teller].BaneNr = 3;
            KampRekke[Teller].BaneNavn = Tredje_Bane;


            // Match 16 pairs Nr 14 at home with Nr 5 on pitch 4.
            Teller = Teller + 1;
            System.Data.OleDb.OleDbCommand objCommand31 = conn.CreateCommand();
            // Nr 14 plays matches 16 and 17 back to back. They fall in different pitch cycles,
            // because match 16 ends the fourth cycle and match 17 starts the fifth.
            objCommand31.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=14";
            System.Data.OleDb.OleDbDataReader myDataReader31 = objCommand31.ExecuteReader(CommandBehavior.Default);
            myDataReader31.Read();
            KampRekke[Teller].HomeTeam = myDataReader31["Lag"].ToString();
            KampRekke[Teller].HomeTeamNumber = int.Parse(myDataReader31["Nr"].ToString());
            Tidligere_Lag = myDataReader31["Lag"].ToString();
            Tidligere_Nr = int.Parse(myDataReader31["Nr"].ToString());

            System.Data.OleDb.OleDbCommand objCommand32 = conn.CreateCommand();
            objCommand32.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=5";
            System.Data.OleDb.OleDbDataReader myDataReader32 = objCommand32.ExecuteReader(CommandBehavior.Default);
            myDataReader32.Read();
            KampRekke[Teller].AwayTeam = myDataReader32["Lag"].ToString();
            KampRekke[Teller].AwayTeamNumber = int.Parse(myDataReader32["Nr"].ToString());

            KampRekke[Teller].Dag = 1;
            KampRekke[Teller].BaneNr = 4;
            KampRekke[Teller].BaneNavn = Fjerde_Bane;


            // Match 17 pairs Nr 11 at home with Nr 14 on pitch 1.
            Teller = Teller + 1;
            System.Data.OleDb.OleDbCommand objCommand33 = conn.CreateCommand();
            // Nr 11 gets its third match here, and Nr 14 finishes its three.
            objCommand33.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=11";
            System.Data.OleDb.OleDbDataReader myDataReader33 = objCommand33.ExecuteReader(CommandBehavior.Default);
            myDataReader33.Read();
            KampRekke[Teller].HomeTeam = myDataReader33["Lag"].ToString();
            KampRekke[Teller].HomeTeamNumber = int.Parse(myDataReader33["Nr"].ToString());
            Tidligere_Lag = myDataReader33["Lag"].ToString();
            Tidligere_Nr = int.Parse(myDataReader33["Nr"].ToString());

            System.Data.OleDb.OleDbCommand objCommand34 = conn.CreateCommand();
            objCommand34.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=14";
            System.Data.OleDb.OleDbDataReader myDataReader34 = objCommand34.ExecuteReader(CommandBehavior.Default);
            myDataReader34.Read();
            KampRekke[Teller].AwayTeam = myDataReader34["Lag"].ToString();
            KampRekke[Teller].AwayTeamNumber = int.Parse(myDataReader34["Nr"].ToString());

            KampRekke[Teller].Dag = 1;
            KampRekke[Teller].BaneNr = 1;
            KampRekke[Teller].BaneNavn = Første_Bane;


            // Match 18 pairs Nr 9 at home with Nr 1 on pitch 2.
            Teller = Teller + 1;
            System.Data.OleDb.OleDbCommand objCommand35 = conn.CreateCommand();
            // Both Nr 9 and Nr 1 play their third and last match here.
            objCommand35.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=9";
            System.Data.OleDb.OleDbDataReader myDataReader35 = objCommand35.ExecuteReader(CommandBehavior.Default);
            myDataReader35.Read();
            KampRekke[Teller].HomeTeam = myDataReader35["Lag"].ToString();
            KampRekke[Teller].HomeTeamNumber = int.Parse(myDataReader35["Nr"].ToString());
            Tidligere_Lag = myDataReader35["Lag"].ToString();
            Tidligere_Nr = int.Parse(myDataReader35["Nr"].ToString());

            System.Data.OleDb.OleDbCommand objCommand36 = conn.CreateCommand();
            objCommand36.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=1";
            System.Data.OleDb.OleDbDataReader myDataReader36 = objCommand36.ExecuteReader(CommandBehavior.Default);
            myDataReader36.Read();
            KampRekke[Teller].AwayTeam = myDataReader36["Lag"].ToString();
            KampRekke[Teller].AwayTeamNumber = int.Parse(myDataReader36["Nr"].ToString());

            KampRekke[Teller].Dag = 1;
            KampRekke[Teller].BaneNr = 2;
            KampRekke[Teller].BaneNavn = Andre_Bane;


            // Match 19 pairs Nr 12 at home with Nr 7 on pitch 3.
            Teller = Teller + 1;
            System.Data.OleDb.OleDbCommand objCommand37 = conn.CreateCommand();
            // This is the second match for Nr 12 and the third of four for Nr 7.
            objCommand37.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=12";
            System.Data.OleDb.OleDbDataReader myDataReader37 = objCommand37.ExecuteReader(CommandBehavior.Default);
            myDataReader37.Read();
            KampRekke[Teller].HomeTeam = myDataReader37["Lag"].ToString();
            KampRekke[Teller].HomeTeamNumber = int.Parse(myDataReader37["Nr"].ToString());
            Tidligere_Lag = myDataReader37["Lag"].ToString();
            Tidligere_Nr = int.Parse(myDataReader37["Nr"].ToString());

            System.Data.OleDb.OleDbCommand objCommand38 = conn.CreateCommand();
            objCommand38.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=7";
            System.Data.OleDb.OleDbDataReader myDataReader38 = objCommand38.ExecuteReader(CommandBehavior.Default);
            myDataReader38.Read();
            KampRekke[Teller].AwayTeam = myDataReader38["Lag"].ToString();
            KampRekke[Teller].AwayTeamNumber = int.Parse(myDataReader38["Nr"].ToString());

            KampRekke[Teller].Dag = 1;
            KampRekke[Teller].BaneNr = 3;
            KampRekke[Teller].BaneNavn = Tredje_Bane;


            // Match 20 pairs Nr 3 at home with Nr 8 on pitch 4.
            Teller = Teller + 1;
            System.Data.OleDb.OleDbCommand objCommand39 = conn.CreateCommand();
            // Nr 3 plays its third of four matches, and Nr 8 finishes its three.
            objCommand39.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=3";
            System.Data.OleDb.OleDbDataReader myDataReader39 = objCommand39.ExecuteReader(CommandBehavior.Default);
            myDataReader39.Read();
            KampRekke[Teller].HomeTeam = myDataReader39["Lag"].ToString();
            KampRekke[Teller].HomeTeamNumber = int.Parse(myDataReader39["Nr"].ToString());
            Tidligere_Lag = myDataReader39["Lag"].ToString();
            Tidligere_Nr = int.Parse(myDataReader39["Nr"].ToString());

            System.Data.OleDb.OleDbCommand objCommand40 = conn.CreateCommand();
            objCommand40.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=8";
            System.Data.OleDb.OleDbDataReader myDataReader40 = objCommand40.ExecuteReader(CommandBehavior.Default);
            myDataReader40.Read();
            KampRekke[Teller].AwayTeam = myDataReader40["Lag"].ToString();
            KampRekke[Teller].AwayTeamNumber = int.Parse(myDataReader40["Nr"].ToString());

            KampRekke[Teller].Dag = 1;
            KampRekke[Teller].BaneNr = 4;
            KampRekke[Teller].BaneNavn = Fjerde_Bane;


            // Match 21 pairs Nr 5 at home with Nr 11 and starts the last pitch cycle on pitch 1.
            Teller = Teller + 1;
            System.Data.OleDb.OleDbCommand objCommand41 = conn.CreateCommand();
            // Both four-match positions Nr 5 and Nr 11 play their last match here.
            objCommand41.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=5";
            System.Data.OleDb.OleDbDataReader myDataReader41 = objCommand41.ExecuteReader(CommandBehavior.Default);
            myDataReader41.Read();
            KampRekke[Teller].HomeTeam = myDataReader41["Lag"].ToString();
            KampRekke[Teller].HomeTeamNumber = int.Parse(myDataReader41["Nr"].ToString());
            Tidligere_Lag = myDataReader41["Lag"].ToString();
            Tidligere_Nr = int.Parse(myDataReader41["Nr"].ToString());

            System.Data.OleDb.OleDbCommand objCommand42 = conn.CreateCommand();
            objCommand42.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=11";
            System.Data.OleDb.OleDbDataReader myDataReader42 = objCommand42.ExecuteReader(CommandBehavior.Default);
            myDataReader42.Read();
            KampRekke[Teller].AwayTeam = myDataReader42["Lag"].ToString();
            KampRekke[Teller].AwayTeamNumber = int.Parse(myDataReader42["Nr"].ToString());

            KampRekke[Teller].Dag = 1;
            KampRekke[Teller].BaneNr = 1;
            KampRekke[Teller].BaneNavn = Første_Bane;


            // Match 22 pairs Nr 7 at home with Nr 10 on pitch 2.
            Teller = Teller + 1;
            System.Data.OleDb.OleDbCommand objCommand43 = conn.CreateCommand();
            // Nr 7 and Nr 10 both play their last match here.
            objCommand43.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=7";
            System.Data.OleDb.OleDbDataReader myDataReader43 = objCommand43.ExecuteReader(CommandBehavior.Default);
            myDataReader43.Read();
            KampRekke[Teller].HomeTeam = myDataReader43["Lag"].ToString();
            KampRekke[Teller].HomeTeamNumber = int.Parse(myDataReader43["Nr"].ToString());
            Tidligere_Lag = myDataReader43["Lag"].ToString();
            Tidligere_Nr = int.Parse(myDataReader43["Nr"].ToString());

            System.Data.OleDb.OleDbCommand objCommand44 = conn.CreateCommand();
            objCommand44.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=10";
            System.Data.OleDb.OleDbDataReader myDataReader44 = objCommand44.ExecuteReader(CommandBehavior.Default);
            myDataReader44.Read();
            KampRekke[Teller].AwayTeam = myDataReader44["Lag"].ToString();
            KampRekke[Teller].AwayTeamNumber = int.Parse(myDataReader44["Nr"].ToString());

            KampRekke[Teller].Dag = 1;
            KampRekke[Teller].BaneNr = 2;
            KampRekke[Teller].BaneNavn = Andre_Bane;


            // Match 23 is the last one filled. It pairs Nr 12 at home with Nr 3 on pitch 3, so
            // pitch 4 gets no match in this final cycle.
            Teller = Teller + 1;
            System.Data.OleDb.OleDbCommand objCommand45 = conn.CreateCommand();
            // Nr 12 and Nr 3 make their last appearance here, which fills the 46th and final team
            // slot of the schedule.
            objCommand45.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=12";
            System.Data.OleDb.OleDbDataReader myDataReader45 = objCommand45.ExecuteReader(CommandBehavior.Default);
            myDataReader45.Read();
            KampRekke[Teller].HomeTeam = myDataReader45["Lag"].ToString();
            KampRekke[Teller].HomeTeamNumber = int.Parse(myDataReader45["Nr"].ToString());
            Tidligere_Lag = myDataReader45["Lag"].ToString();
            Tidligere_Nr = int.Parse(myDataReader45["Nr"].ToString());

            System.Data.OleDb.OleDbCommand objCommand46 = conn.CreateCommand();
            objCommand46.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=3";
            System.Data.OleDb.OleDbDataReader myDataReader46 = objCommand46.ExecuteReader(CommandBehavior.Default);
            myDataReader46.Read();
            KampRekke[Teller].AwayTeam = myDataReader46["Lag"].ToString();
            KampRekke[Teller].AwayTeamNumber = int.Parse(myDataReader46["Nr"].ToString());

            KampRekke[Teller].Dag = 1;
            KampRekke[Teller].BaneNr = 3;
            // With BaneNr 3 this final match follows the same pitch-cycle rule as the others. The
            // match slot after it is not written by this method.
            KampRekke[Teller].BaneNavn = Tredje_Bane;

            // The connection is closed only on this path. An exception in any lookup above leaves
            // the method before this line.
            conn.Close();
        }
	}
}
