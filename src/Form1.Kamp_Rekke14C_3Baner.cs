using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;

namespace SolvaNix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Writes a fixed list of 23 matches into KampRekke, from index 24 to 46: seven on day 1
        /// and sixteen on day 2. Each match looks up both teams by their number (Nr) in SerieTabell
        /// for the current Pulje. KampRekke must therefore hold at least 47 entries, and entries 24
        /// to 46 are overwritten on every call. The pairings, days and fields are written out by
        /// hand. Changing one match means editing its home query, its away query and its Dag,
        /// BaneNr and BaneNavn lines together.
        /// </summary>
        public void Kamp_Rekke14C_3Baner()
        {
            // The connection is opened here and only closed by the last line. If any lookup below
            // throws, Close is never reached and the connection stays open.
            OleDbConnection conn = new OleDbConnection(Connectionstring);
            // definerer conn som en type Connection - Connection-objektet er et objekt for databasekontakt

            conn.Open(); // Åpning av conn-objektet - et OPEn-kommando-objekt vil åpne databasen

            // Index of the first match this schedule writes. Each match block ends with p++, so
            // the last block leaves p at 47. Moving the start moves the whole block of 23 matches.
            int p = 24;

            // Lag_n and Nr_n are overwritten with the home team of every match. No match below
            // takes its values from them, except the HomeTeam line just before the match against 3
            // and 7, which is replaced at once.
            string Lag_n = "";
            int Nr_n = 0;

            OleDbCommand myCom1 = conn.CreateCommand(); // CreateCommand metoden lager kommando-objektet
            // Pulje is joined into the SQL text without quotes, so it must turn into a plain
            // number for the WHERE clause to parse. Each lookup expects exactly one row per Pulje
            // and Nr, and only the first row returned is used.
            myCom1.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=5"; // setter SQL kommando test i CommandText metoden

            // None of the readers is closed before the next command runs, so every reader stays
            // open until conn.Close at the end.
            OleDbDataReader reader1 = myCom1.ExecuteReader(CommandBehavior.Default); // reader objektet

            // The return value of Read is not checked. If no row has Nr=5 in this Pulje, the
            // reader has no current row and the indexer below throws. The whole schedule then
            // stops partway, with earlier entries already written.
            reader1.Read();
            KampRekke[p].HomeTeam = reader1["Lag"].ToString();
            // int.Parse throws if Nr comes back empty or not a whole number. HomeTeamNumber is
            // then left unset for this match.
            KampRekke[p].HomeTeamNumber = int.Parse(reader1["Nr"].ToString());
            Lag_n = reader1["Lag"].ToString();
            Nr_n = int.Parse(reader1["Nr"].ToString());

            OleDbCommand myCom3 = conn.CreateCommand(); // CreateCommand metoden lager kommando-objektet
            myCom3.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=3"; // setter SQL kommando test i CommandText metoden

            OleDbDataReader reader3 = myCom3.ExecuteReader(CommandBehavior.Default); // reader objektet

            reader3.Read();
            KampRekke[p].AwayTeam = reader3["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(reader3["Nr"].ToString());
            // The setting for each match is written only after both teams are filled in: Dag is
            // the day, BaneNr the field number and BaneNavn its name. BaneNr and BaneNavn must
            // name the same field. Here 1 goes with Første_Bane, 2 with Andre_Bane and 3 with
            // Tredje_Bane.
            KampRekke[p].Dag = 1;
            // Fields are handed out in a repeating 1, 2, 3 cycle in list order. Day 1 runs
            // 1,2,3,1,2,3,1. Day 2 carries the cycle on from field 2. Putting a match in or taking
            // one out shifts the field of every match after it unless those BaneNr values are
            // changed too.
            KampRekke[p].BaneNr = 1;
            KampRekke[p].BaneNavn = Første_Bane;
            p++;


            OleDbCommand myCom4 = conn.CreateCommand(); // CreateCommand metoden lager kommando-objektet
            // Team 10 is home here and again in the sixth match of day 1, against team 3. On day
            // 1, teams 2, 3, 5 and 10 each play two matches and the others play one or none. The
            // list is fixed, so these counts only change by editing the blocks.
            myCom4.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=10"; // setter SQL kommando test i CommandText metoden

            OleDbDataReader reader4 = myCom4.ExecuteReader(CommandBehavior.Default); // reader objektet

            reader4.Read();
            KampRekke[p].HomeTeam = reader4["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(reader4["Nr"].ToString());
            Lag_n = reader4["Lag"].ToString();
            Nr_n = int.Parse(reader4["Nr"].ToString());

            OleDbCommand myCom5 = conn.CreateCommand(); // CreateCommand metoden lager kommando-objektet
            myCom5.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=14"; // setter SQL kommando test i CommandText metoden

            OleDbDataReader reader5 = myCom5.ExecuteReader(CommandBehavior.Default); // reader objektet

            reader5.Read();
            KampRekke[p].AwayTeam = reader5["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(reader5["Nr"].ToString());
            KampRekke[p].Dag = 1;
            KampRekke[p].BaneNr = 2;
            KampRekke[p].BaneNavn = Andre_Bane;
            p++;



            OleDbCommand myCom6 = conn.CreateCommand(); // CreateCommand metoden lager kommando-objektet
            myCom6.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=12"; // setter SQL kommando test i CommandText metoden

            OleDbDataReader reader6 = myCom6.ExecuteReader(CommandBehavior.Default); // reader objektet

            reader6.Read();
            KampRekke[p].HomeTeam = reader6["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(reader6["Nr"].ToString());
            Lag_n = reader6["Lag"].ToString();
            Nr_n = int.Parse(reader6["Nr"].ToString());

            OleDbCommand myCom7 = conn.CreateCommand(); // CreateCommand metoden lager kommando-objektet
            myCom7.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=9"; // setter SQL kommando test i CommandText metoden

            OleDbDataReader reader7 = myCom7.ExecuteReader(CommandBehavior.Default); // reader objektet

            reader7.Read();
            KampRekke[p].AwayTeam = reader7["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(reader7["Nr"].ToString());
            KampRekke[p].Dag = 1;
            KampRekke[p].BaneNr = 3;
            KampRekke[p].BaneNavn = Tredje_Bane;
            p++;



            OleDbCommand myCom8 = conn.CreateCommand(); // CreateCommand metoden lager kommando-objektet
            myCom8.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=4"; // setter SQL kommando test i CommandText metoden

            OleDbDataReader reader8 = myCom8.ExecuteReader(CommandBehavior.Default); // reader objektet

            reader8.Read();
            KampRekke[p].HomeTeam = reader8["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(reader8["Nr"].ToString());
            Lag_n = reader8["Lag"].ToString();
            Nr_n = int.Parse(reader8["Nr"].ToString());

            OleDbCommand myCom9 = conn.CreateCommand(); // CreateCommand metoden lager kommando-objektet
            myCom9.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=2"; // setter SQL kommando test i CommandText metoden

            OleDbDataReader reader9 = myCom9.ExecuteReader(CommandBehavior.Default); // reader objektet

            reader9.Read();
            KampRekke[p].AwayTeam = reader9["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(reader9["Nr"].ToString());
            KampRekke[p].Dag = 1;
            KampRekke[p].BaneNr = 1;
            KampRekke[p].BaneNavn = Første_Bane;
            p++;


            OleDbCommand myCom10 = conn.CreateCommand(); // CreateCommand metoden lager kommando-objektet
            myCom10.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=8"; // setter SQL kommando test i CommandText metoden

            OleDbDataReader reader10 = myCom10.ExecuteReader(CommandBehavior.Default); // reader objektet

            reader10.Read();
            KampRekke[p].HomeTeam = reader10["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(reader10["Nr"].ToString());
            Lag_n = reader10["Lag"].ToString();
            Nr_n = int.Parse(reader10["Nr"].ToString());

            OleDbCommand myCom11 = conn.CreateCommand(); // CreateCommand metoden lager kommando-objektet
            myCom11.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=13"; // setter SQL kommando test i CommandText metoden

            OleDbDataReader reader11 = myCom11.ExecuteReader(CommandBehavior.Default); // reader objektet

            reader11.Read();
            KampRekke[p].AwayTeam = reader11["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(reader11["Nr"].ToString());
            KampRekke[p].Dag = 1;
            KampRekke[p].BaneNr = 2;
            KampRekke[p].BaneNavn = Andre_Bane;
            p++;



            OleDbCommand myCom12 = conn.CreateCommand(); // CreateCommand metoden lager kommando-objektet
            // Second day-1 match for team 10. The query is the same as before and returns the same
            // row.
            myCom12.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=10"; // setter SQL kommando test i CommandText metoden

            OleDbDataReader reader12 = myCom12.ExecuteReader(CommandBehavior.Default); // reader objektet

            reader12.Read();
            KampRekke[p].HomeTeam = reader12["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(reader12["Nr"].ToString());

            Lag_n = reader12["Lag"].ToString();
            Nr_n = int.Parse(reader12["Nr"].ToString());

            OleDbCommand myCom13 = conn.CreateCommand(); // CreateCommand metoden lager kommando-objektet
            // Team 3 is away in the first match and again here.
            myCom13.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=3"; // setter SQL kommando test i CommandText metoden

            OleDbDataReader reader13 = myCom13.ExecuteReader(CommandBehavior.Default); // reader objektet

            reader13.Read();
            KampRekke[p].AwayTeam = reader13["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(reader13["Nr"].ToString());
            KampRekke[p].Dag = 1;
            KampRekke[p].BaneNr = 3;
            KampRekke[p].BaneNavn = Tredje_Bane;
            p++;



            OleDbCommand myCom14 = conn.CreateCommand(); // CreateCommand metoden lager kommando-objektet
            // Team 2 is at home here after playing away earlier on day 1. The next query brings
            // back team 5 as the away team, so 5 also plays twice on day 1.
            myCom14.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=2"; // setter SQL kommando test i CommandText metoden

            OleDbDataReader reader14 = myCom14.ExecuteReader(CommandBehavior.Default); // reader objektet

            reader14.Read();
            KampRekke[p].HomeTeam = reader14["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(reader14["Nr"].ToString());
            Lag_n = reader14["Lag"].ToString();
            Nr_n = int.Parse(reader14["Nr"].ToString());

            OleDbCommand myCom15 = conn.CreateCommand(); // CreateCommand metoden lager kommando-objektet
            myCom15.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=5"; // setter SQL kommando test i CommandText metoden

            OleDbDataReader reader15 = myCom15.ExecuteReader(CommandBehavior.Default); // reader objektet

            reader15.Read();
            KampRekke[p].AwayTeam = reader15["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(reader15["Nr"].ToString());
            KampRekke[p].Dag = 1;
            KampRekke[p].BaneNr = 1;
            KampRekke[p].BaneNavn = Første_Bane;
            // This is index 30, the last day-1 entry. From here on every match gets Dag = 2.
            p++;

            // Dag 2

            OleDbCommand myCom16 = conn.CreateCommand(); // CreateCommand metoden lager kommando-objektet
            myCom16.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=11"; // setter SQL kommando test i CommandText metoden

            OleDbDataReader reader16 = myCom16.ExecuteReader(CommandBehavior.Default); // reader objektet

            reader16.Read();
            KampRekke[p].HomeTeam = reader16["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(reader16["Nr"].ToString());
            Lag_n = reader16["Lag"].ToString();
            Nr_n = int.Parse(reader16["Nr"].ToString());

            OleDbCommand myCom17 = conn.CreateCommand(); // CreateCommand metoden lager kommando-objektet
            myCom17.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=1"; // setter SQL kommando test i CommandText metoden

            OleDbDataReader reader17 = myCom17.ExecuteReader(CommandBehavior.Default); // reader objektet

            reader17.Read();
            KampRekke[p].AwayTeam = reader17["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(reader17["Nr"].ToString());
            // First day-2 match. It sits at index 31 on field 2, which follows on from the day-1
            // cycle ending on field 1.
            KampRekke[p].Dag = 2;
            KampRekke[p].BaneNr = 2;
            KampRekke[p].BaneNavn = Andre_Bane;
            p++;



            OleDbCommand myCom18 = conn.CreateCommand(); // CreateCommand metoden lager kommando-objektet
            myCom18.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=12"; // setter SQL kommando test i CommandText metoden

            OleDbDataReader reader18 = myCom18.ExecuteReader(CommandBehavior.Default); // reader objektet

            reader18.Read();
            KampRekke[p].HomeTeam = reader18["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(reader18["Nr"].ToString());
            Lag_n = reader18["Lag"].ToString();
            Nr_n = int.Parse(reader18["Nr"].ToString());

            OleDbCommand myCom19 = conn.CreateCommand(); // CreateCommand metoden lager kommando-objektet
            myCom19.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=13"; // setter SQL kommando test i CommandText metoden

            OleDbDataReader reader19 = myCom19.ExecuteReader(CommandBehavior.Default); // reader objektet

            reader19.Read();
            KampRekke[p].AwayTeam = reader19["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(reader19["Nr"].ToString());
            KampRekke[p].Dag = 2;
            KampRekke[p].BaneNr = 3;
            KampRekke[p].BaneNavn = Tredje_Bane;
            p++;



            OleDbCommand myCom28 = conn.CreateCommand(); // CreateCommand metoden lager kommando-objektet
            // Team 1 is home here and away in three other day-2 matches (against 11, 10 and 13),
            // so it has four matches on day 2.
            myCom28.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=1"; // setter SQL kommando test i CommandText metoden

            OleDbDataReader reader28 = myCom28.ExecuteReader(CommandBehavior.Default); // reader objektet

            reader28.Read();
            KampRekke[p].HomeTeam = reader28["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(reader28["Nr"].ToString());
            Lag_n = reader28["Lag"].ToString();
            Nr_n = int.Parse(reader28["Nr"].ToString());

            OleDbCommand myCom29 = conn.CreateCommand(); // CreateCommand metoden lager kommando-objektet
            myCom29.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=6"; // setter SQL kommando test i CommandText metoden

            OleDbDataReader reader29 = myCom29.ExecuteReader(CommandBehavior.Default); // reader objektet

            reader29.Read();
            KampRekke[p].AwayTeam = reader29["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(reader29["Nr"].ToString());
            KampRekke[p].Dag = 2;
            KampRekke[p].BaneNr = 1;
            KampRekke[p].BaneNavn = Første_Bane;
            p++;



            OleDbCommand myCom30 = conn.CreateCommand(); // CreateCommand metoden lager kommando-objektet
            myCom30.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=7"; // setter SQL kommando test i CommandText metoden

            OleDbDataReader reader30 = myCom30.ExecuteReader(CommandBehavior.Default); // reader objektet

            reader30.Read();
            KampRekke[p].HomeTeam = reader30["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(reader30["Nr"].ToString());
            Lag_n = reader30["Lag"].ToString();
            Nr_n = int.Parse(reader30["Nr"].ToString());

            OleDbCommand myCom31 = conn.CreateCommand(); // CreateCommand metoden lager kommando-objektet
            myCom31.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=8"; // setter SQL kommando test i CommandText metoden

            OleDbDataReader reader31 = myCom31.ExecuteReader(CommandBehavior.Default); // reader objektet

            reader31.Read();
            KampRekke[p].AwayTeam = reader31["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(reader31["Nr"].ToString());
            KampRekke[p].Dag = 2;
            KampRekke[p].BaneNr = 2;
            KampRekke[p].BaneNavn = Andre_Bane;
            p++;



            OleDbCommand myCom32 = conn.CreateCommand(); // CreateCommand metoden lager kommando-objektet
            myCom32.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=9"; // setter SQL kommando test i CommandText metoden

            OleDbDataReader reader32 = myCom32.ExecuteReader(CommandBehavior.Default); // reader objektet

            reader32.Read();
            KampRekke[p].HomeTeam = reader32["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(reader32["Nr"].ToString());
            Lag_n = reader32["Lag"].ToString();
            Nr_n = int.Parse(reader32["Nr"].ToString());

            OleDbCommand myCom33 = conn.CreateCommand(); // CreateCommand metoden lager kommando-objektet
            myCom33.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=14"; // setter SQL kommando test i CommandText metoden

            OleDbDataReader reader33 = myCom33.ExecuteReader(CommandBehavior.Default); // reader objektet

            reader33.Read();
            KampRekke[p].AwayTeam = reader33["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(reader33["Nr"].ToString());
            KampRekke[p].Dag = 2;
            KampRekke[p].BaneNr = 3;
            KampRekke[p].BaneNavn = Tredje_Bane;
            p++;



            OleDbCommand myCom34 = conn.CreateCommand(); // CreateCommand metoden lager kommando-objektet
            myCom34.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=3"; // setter SQL kommando test i CommandText metoden

            OleDbDataReader reader34 = myCom34.ExecuteReader(CommandBehavior.Default); // reader objektet

            reader34.Read();
            KampRekke[p].HomeTeam = reader34["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(reader34["Nr"].ToString());
            Lag_n = reader34["Lag"].ToString();
            Nr_n = int.Parse(reader34["Nr"].ToString());

            OleDbCommand myCom35 = conn.CreateCommand(); // CreateCommand metoden lager kommando-objektet
            myCom35.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=6"; // setter SQL kommando test i CommandText metoden

            OleDbDataReader reader35 = myCom35.ExecuteReader(CommandBehavior.Default); // reader objektet

            reader35.Read();
            KampRekke[p].AwayTeam = reader35["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(reader35["Nr"].ToString());
            KampRekke[p].Dag = 2;
            KampRekke[p].BaneNr = 1;
            KampRekke[p].BaneNavn = Første_Bane;
            p++;



            OleDbCommand myCom36 = conn.CreateCommand(); // CreateCommand metoden lager kommando-objektet
            // Teams 8 and 12 meet at home on both days of this list: 12 hosts 8 on day 1 only
            // through its match against 9, and here 8 hosts 12. Each team's matches should be
            // checked when a pairing is changed, because nothing in the code checks for repeats.
            myCom36.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=8"; // setter SQL kommando test i CommandText metoden

            OleDbDataReader reader36 = myCom36.ExecuteReader(CommandBehavior.Default); // reader objektet

            reader36.Read();
            KampRekke[p].HomeTeam = reader36["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(reader36["Nr"].ToString());
            Lag_n = reader36["Lag"].ToString();
            Nr_n = int.Parse(reader36["Nr"].ToString());

            OleDbCommand myCom37 = conn.CreateCommand(); // CreateCommand metoden lager kommando-objektet
            myCom37.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=12"; // setter SQL kommando test i CommandText metoden

            OleDbDataReader reader37 = myCom37.ExecuteReader(CommandBehavior.Default); // reader objektet

            reader37.Read();
            KampRekke[p].AwayTeam = reader37["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(reader37["Nr"].ToString());
            KampRekke[p].Dag = 2;
            KampRekke[p].BaneNr = 2;
            KampRekke[p].BaneNavn = Andre_Bane;
            p++;



            OleDbCommand myCom38 = conn.CreateCommand(); // CreateCommand metoden lager kommando-objektet
            myCom38.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=11"; // setter SQL kommando test i CommandText metoden

            OleDbDataReader reader38 = myCom38.ExecuteReader(CommandBehavior.Default); // reader objektet

            reader38.Read();
            KampRekke[p].HomeTeam = reader38["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(reader38["Nr"].ToString());
            Lag_n = reader38["Lag"].ToString();
            Nr_n = int.Parse(reader38["Nr"].ToString());

            OleDbCommand myCom39 = conn.CreateCommand(); // CreateCommand metoden lager kommando-objektet
            myCom39.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=4"; // setter SQL kommando test i CommandText metoden

            OleDbDataReader reader39 = myCom39.ExecuteReader(CommandBehavior.Default); // reader objektet

            reader39.Read();
            KampRekke[p].AwayTeam = reader39["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(reader39["Nr"].ToString());
            KampRekke[p].Dag = 2;
            KampRekke[p].BaneNr = 3;
            KampRekke[p].BaneNavn = Tredje_Bane;
            p++;



            OleDbCommand myCom40 = conn.CreateCommand(); // CreateCommand metoden lager kommando-objektet
            myCom40.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=10"; // setter SQL kommando test i CommandText metoden

            OleDbDataReader reader40 = myCom40.ExecuteReader(CommandBehavior.Default); // reader objektet

            reader40.Read();
            KampRekke[p].HomeTeam = reader40["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(reader40["Nr"].ToString());
            Lag_n = reader40["Lag"].ToString();
            Nr_n = int.Parse(reader40["Nr"].ToString());

            OleDbCommand myCom41 = conn.CreateCommand(); // CreateCommand metoden lager kommando-objektet
            myCom41.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=1"; // setter SQL kommando test i CommandText metoden

            OleDbDataReader reader41 = myCom41.ExecuteReader(CommandBehavior.Default); // reader objektet

            reader41.Read();
            KampRekke[p].AwayTeam = reader41["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(reader41["Nr"].ToString());
            KampRekke[p].Dag = 2;
            KampRekke[p].BaneNr = 1;
            KampRekke[p].BaneNavn = Første_Bane;
            p++;

            // Sets HomeTeam from the home team of the match before. The lookup of team 3 just
            // below replaces it before anything reads it.
            KampRekke[p].HomeTeam = Lag_n;

            OleDbCommand myCom42 = conn.CreateCommand(); // CreateCommand metoden lager kommando-objektet
            // Team 3 plays at home twice on day 2, here and against 6.
            myCom42.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=3"; // setter SQL kommando test i CommandText metoden

            OleDbDataReader reader42 = myCom42.ExecuteReader(CommandBehavior.Default); // reader objektet

            reader42.Read();
            KampRekke[p].HomeTeam = reader42["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(reader42["Nr"].ToString());
            Lag_n = reader42["Lag"].ToString();
            Nr_n = int.Parse(reader42["Nr"].ToString());

            OleDbCommand myCom43 = conn.CreateCommand(); // CreateCommand metoden lager kommando-objektet
            myCom43.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=7"; // setter SQL kommando test i CommandText metoden

            OleDbDataReader reader43 = myCom43.ExecuteReader(CommandBehavior.Default); // reader objektet

            reader43.Read();
            KampRekke[p].AwayTeam = reader43["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(reader43["Nr"].ToString());
            KampRekke[p].Dag = 2;
            KampRekke[p].BaneNr = 2;
            KampRekke[p].BaneNavn = Andre_Bane;
            p++;



            OleDbCommand myCom46 = conn.CreateCommand(); // CreateCommand metoden lager kommando-objektet
            myCom46.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=12"; // setter SQL kommando test i CommandText metoden

            OleDbDataReader reader46 = myCom46.ExecuteReader(CommandBehavior.Default); // reader objektet

            reader46.Read();
            KampRekke[p].HomeTeam = reader46["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(reader46["Nr"].ToString());
            Lag_n = reader46["Lag"].ToString();
            Nr_n = int.Parse(reader46["Nr"].ToString());

            OleDbCommand myCom47 = conn.CreateCommand(); // CreateCommand metoden lager kommando-objektet
            // Team 14 is away against 9 and again here against 12 on day 2.
            myCom47.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=14"; // setter SQL kommando test i CommandText metoden

            OleDbDataReader reader47 = myCom47.ExecuteReader(CommandBehavior.Default); // reader objektet

            reader47.Read();
            KampRekke[p].AwayTeam = reader47["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(reader47["Nr"].ToString());
            KampRekke[p].Dag = 2;
            KampRekke[p].BaneNr = 3;
            KampRekke[p].BaneNavn = Tredje_Bane;
            p++;



            OleDbCommand myCom48 = conn.CreateCommand(); // CreateCommand metoden lager kommando-objektet
            myCom48.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=9"; // setter SQL kommando test i CommandText metoden

            OleDbDataReader reader48 = myCom48.ExecuteReader(CommandBehavior.Default); // reader objektet

            reader48.Read();
            KampRekke[p].HomeTeam = reader48["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(reader48["Nr"].ToString());
            Lag_n = reader48["Lag"].ToString();
            Nr_n = int.Parse(reader48["Nr"].ToString());

            OleDbCommand myCom49 = conn.CreateCommand(); // CreateCommand metoden lager kommando-objektet
            myCom49.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=6"; // setter SQL kommando test i CommandText metoden

            OleDbDataReader reader49 = myCom49.ExecuteReader(CommandBehavior.Default); // reader objektet

            reader49.Read();
            KampRekke[p].AwayTeam = reader49["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(reader49["Nr"].ToString());
            KampRekke[p].Dag = 2;
            KampRekke[p].BaneNr = 1;
            KampRekke[p].BaneNavn = Første_Bane;
            p++;



            OleDbCommand myCom50 = conn.CreateCommand(); // CreateCommand metoden lager kommando-objektet
            myCom50.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=13"; // setter SQL kommando test i CommandText metoden

            OleDbDataReader reader50 = myCom50.ExecuteReader(CommandBehavior.Default); // reader objektet

            reader50.Read();
            KampRekke[p].HomeTeam = reader50["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(reader50["Nr"].ToString());
            Lag_n = reader50["Lag"].ToString();
            Nr_n = int.Parse(reader50["Nr"].ToString());

            OleDbCommand myCom51 = conn.CreateCommand(); // CreateCommand metoden lager kommando-objektet
            myCom51.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=1"; // setter SQL kommando test i CommandText metoden

            OleDbDataReader reader51 = myCom51.ExecuteReader(CommandBehavior.Default); // reader objektet

            reader51.Read();
            KampRekke[p].AwayTeam = reader51["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(reader51["Nr"].ToString());
            KampRekke[p].Dag = 2;
            KampRekke[p].BaneNr = 2;
            KampRekke[p].BaneNavn = Andre_Bane;
            p++;



            OleDbCommand myCom52 = conn.CreateCommand(); // CreateCommand metoden lager kommando-objektet
            myCom52.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=2"; // setter SQL kommando test i CommandText metoden

            OleDbDataReader reader52 = myCom52.ExecuteReader(CommandBehavior.Default); // reader objektet

            reader52.Read();
            KampRekke[p].HomeTeam = reader52["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(reader52["Nr"].ToString());
            Lag_n = reader52["Lag"].ToString();
            Nr_n = int.Parse(reader52["Nr"].ToString());

            OleDbCommand myCom53 = conn.CreateCommand(); // CreateCommand metoden lager kommando-objektet
            // Team 11 plays three day-2 matches: two at home (against 1 and 4) and this one away
            // against 2.
            myCom53.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=11"; // setter SQL kommando test i CommandText metoden

            OleDbDataReader reader53 = myCom53.ExecuteReader(CommandBehavior.Default); // reader objektet

            reader53.Read();
            KampRekke[p].AwayTeam = reader53["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(reader53["Nr"].ToString());
            KampRekke[p].Dag = 2;
            KampRekke[p].BaneNr = 3;
            KampRekke[p].BaneNavn = Tredje_Bane;
            p++;



            OleDbCommand myCom54 = conn.CreateCommand(); // CreateCommand metoden lager kommando-objektet
            myCom54.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=6"; // setter SQL kommando test i CommandText metoden

            OleDbDataReader reader54 = myCom54.ExecuteReader(CommandBehavior.Default); // reader objektet

            reader54.Read();
            KampRekke[p].HomeTeam = reader54["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(reader54["Nr"].ToString());
            Lag_n = reader54["Lag"].ToString();
            Nr_n = int.Parse(reader54["Nr"].ToString());

            OleDbCommand myCom55 = conn.CreateCommand(); // CreateCommand metoden lager kommando-objektet
            myCom55.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=7"; // setter SQL kommando test i CommandText metoden

            OleDbDataReader reader55 = myCom55.ExecuteReader(CommandBehavior.Default); // reader objektet

            reader55.Read();
            KampRekke[p].AwayTeam = reader55["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(reader55["Nr"].ToString());
            KampRekke[p].Dag = 2;
            KampRekke[p].BaneNr = 1;
            KampRekke[p].BaneNavn = Første_Bane;
            p++;



            OleDbCommand myCom56 = conn.CreateCommand(); // CreateCommand metoden lager kommando-objektet
            myCom56.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=4"; // setter SQL kommando test i CommandText metoden

            OleDbDataReader reader56 = myCom56.ExecuteReader(CommandBehavior.Default); // reader objektet

            reader56.Read();
            KampRekke[p].HomeTeam = reader56["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(reader56["Nr"].ToString());
            Lag_n = reader56["Lag"].ToString();
            Nr_n = int.Parse(reader56["Nr"].ToString());

            OleDbCommand myCom57 = conn.CreateCommand(); // CreateCommand metoden lager kommando-objektet
            // Last match, at index 46 on field 2. After p++, p is 47, but p is a local and goes
            // out of scope. Nothing outside this method learns where the list ended.
            myCom57.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=5"; // setter SQL kommando test i CommandText metoden

            OleDbDataReader reader57 = myCom57.ExecuteReader(CommandBehavior.Default); // reader objektet

            reader57.Read();
            KampRekke[p].AwayTeam = reader57["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(reader57["Nr"].ToString());
            KampRekke[p].Dag = 2;
            KampRekke[p].BaneNr = 2;
            KampRekke[p].BaneNavn = Andre_Bane;
            p++;

            // Closing the connection also closes the readers still open on it.
            conn.Close();
        }

    }
}
