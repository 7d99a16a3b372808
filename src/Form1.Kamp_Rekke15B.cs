/*
 * Builds a fixed day-one match list for a pool of 15 table positions and writes it into KampRekke.
 * Ordne_Nummer is called with Pulje before any lookup, so every Nr query sees SerieTabell as that
 * call leaves it. Each match then runs two single-row queries on one shared OleDb connection, one
 * for the home position and one for the away position. It copies Lag and Nr from each row into the
 * current slot and then sets the day and pitch. The slot counter p and the pitch rotation both
 * follow block order, so reordering blocks reorders the schedule and its pitches together.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using System.Data.OleDb;

namespace SolvaNix
{
    public partial class Form1 : Form
    {
        //15 banders sisteomet
        public void Kamp_Rekke15B()
        {
            //Pulje må ordnes først
            Ordne_Nummer(Pulje);

            // Fills KampRekke[1] to KampRekke[27] with a fixed list of 27 pairings between table
            // positions 1 to 15 of the current Pulje. Every match gets Dag = 1. Pitches rotate 1,
            // 2, 3, 4 in match order, so match k gets pitch ((k - 1) mod 4) + 1. For example,
            // match 9 gets pitch 1 and match 27 gets pitch 3. One connection serves all 54
            // position lookups.
            OleDbConnection connection = new OleDbConnection(Connectionstring);
            // If Open throws, no slot has been written, but Ordne_Nummer has already run with
            // Pulje.
            connection.Open();
            // p is the 1-based slot in KampRekke. It is raised by one before each new match. The
            // last match is written at index 27, so KampRekke must accept indexes 1 to 27. Index 0
            // is never written here.
            int p = 1;

            // a_lag and a_nr are refreshed from the home row of every match. At any point they
            // hold the home side of the match most recently started.
            string a_lag = "";
            int a_nr = 0;

            // The commands and readers form pairs: komma with komma1, then komma2 with komma3, up
            // to komma106 with komma107. Each even-numbered variable is a command and the odd one
            // after it is its reader, 108 variables for the 54 lookups.
            OleDbCommand komma = connection.CreateCommand();
            // Every Nr from 1 to 15 must have a row in SerieTabell for this Pulje. The result of
            // Read is not checked, so a missing position makes the column read throw, and every
            // later slot stays unset. If several rows share a Nr, only the first row the provider
            // returns is used. Pulje is joined into the SQL text without quotes, so its string
            // form must be a value the database accepts bare in the comparison.
            komma.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=1");
            // Each lookup uses its own command and reader, and no reader is closed before the next
            // command runs. All of them stay open until the connection is closed after the last
            // match.
            OleDbDataReader komma1 = komma.ExecuteReader();
            // Read moves to the first row, and the indexers below read only that row. A second
            // matching row, if any, is never reached.
            komma1.Read();
            KampRekke[p].HomeTeam = komma1["Lag"].ToString();
            // Nr must hold integer text, because int.Parse throws on empty or non-numeric text.
            // The stored number is read back from the row, so it equals the Nr used in the query
            // for that block.
            KampRekke[p].HomeTeamNumber = int.Parse(komma1["Nr"].ToString());
            a_lag = komma1["Lag"].ToString();
            a_nr = int.Parse(komma1["Nr"].ToString());

            OleDbCommand komma2 = connection.CreateCommand();
            // Position 2 is the away side of match 1, on pitch 1. Its later matches, 10, 20 and
            // 26, all have it at home.
            komma2.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=2");
            OleDbDataReader komma3 = komma2.ExecuteReader();
            komma3.Read();
            KampRekke[p].AwayTeam = komma3["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(komma3["Nr"].ToString());
            // Dag is 1 for every match written here, so all 27 matches fall on the same day. A
            // position that plays four times is scheduled four times on day one.
            KampRekke[p].Dag = 1;
            // BaneNr and BaneNavn are set as a pair: 1 with Første_Bane, 2 with Andre_Bane, 3 with
            // Tredje_Bane and 4 with Fjerde_Bane. The pitch follows the slot, not the teams.
            // Inserting, removing or moving a block shifts the pitch of every later match unless
            // both fields are rewritten in each block.
            KampRekke[p].BaneNr = 1;
            KampRekke[p].BaneNavn = Første_Bane;

            // p is raised only after the previous slot has all seven fields set: both names, both
            // numbers, Dag, BaneNr and BaneNavn. Each slot is complete before the next one starts.
            p = p + 1;
            OleDbCommand komma4 = connection.CreateCommand();
            // Match 2: position 3 at home against position 4, on pitch 2.
            komma4.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=3");
            OleDbDataReader komma5 = komma4.ExecuteReader();
            komma5.Read();
            KampRekke[p].HomeTeam = komma5["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(komma5["Nr"].ToString());
            a_lag = komma5["Lag"].ToString();
            a_nr = int.Parse(komma5["Nr"].ToString());

            OleDbCommand komma6 = connection.CreateCommand();
            komma6.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=4");
            OleDbDataReader komma7 = komma6.ExecuteReader();
            komma7.Read();
            KampRekke[p].AwayTeam = komma7["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(komma7["Nr"].ToString());
            KampRekke[p].Dag = 1;
            KampRekke[p].BaneNr = 2;
            KampRekke[p].BaneNavn = Andre_Bane;

            p = p + 1;
            OleDbCommand komma8 = connection.CreateCommand();
            // Match 3: positions 5 and 6, on pitch 3. The first three matches pair neighbours 1-2,
            // 3-4 and 5-6, and only then does the list leave table order.
            komma8.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=5");
            OleDbDataReader komma9 = komma8.ExecuteReader();
            komma9.Read();
            KampRekke[p].HomeTeam = komma9["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(komma9["Nr"].ToString());
            a_lag = komma9["Lag"].ToString();
            a_nr = int.Parse(komma9["Nr"].ToString());

            OleDbCommand komma10 = connection.CreateCommand();
            komma10.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=6");
            OleDbDataReader komma11 = komma10.ExecuteReader();
            komma11.Read();
            KampRekke[p].AwayTeam = komma11["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(komma11["Nr"].ToString());
            KampRekke[p].Dag = 1;
            KampRekke[p].BaneNr = 3;
            KampRekke[p].BaneNavn = Tredje_Bane;

            p = p + 1;
            OleDbCommand komma12 = connection.CreateCommand();
            // Positions are not paired in table order. Here 8 meets 15, and position 7 first
            // appears in match 6. Across the 27 matches there are 54 places for 15 teams.
            // Positions 5, 6, 10, 12, 13 and 14 play three times and the others play four. No two
            // positions meet more than once in the list, so a changed Nr has to be checked against
            // every other block, not only its neighbours.
            komma12.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=8");
            OleDbDataReader komma13 = komma12.ExecuteReader();
            komma13.Read();
            KampRekke[p].HomeTeam = komma13["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(komma13["Nr"].ToString());
            a_lag = komma13["Lag"].ToString();
            a_nr = int.Parse(komma13["Nr"].ToString());

            OleDbCommand komma14 = connection.CreateCommand();
            // Position 15 first plays in match 4. Its next two matches, 16 and 17, are back to
            // back, and its last is 23.
            komma14.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=15");
            OleDbDataReader komma15 = komma14.ExecuteReader();
            komma15.Read();
            KampRekke[p].AwayTeam = komma15["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(komma15["Nr"].ToString());
            KampRekke[p].Dag = 1;
            KampRekke[p].BaneNr = 4;
            KampRekke[p].BaneNavn = Fjerde_Bane;

            p = p + 1;
            OleDbCommand komma16 = connection.CreateCommand();
            // Match 5: position 9 at home against position 10.
            komma16.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=9");
            OleDbDataReader komma17 = komma16.ExecuteReader();
            komma17.Read();
            KampRekke[p].HomeTeam = komma17["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(komma17["Nr"].ToString());
            a_lag = komma17["Lag"].ToString();
            a_nr = int.Parse(komma17["Nr"].ToString());

            OleDbCommand komma18 = connection.CreateCommand();
            komma18.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=10");
            OleDbDataReader komma19 = komma18.ExecuteReader();
            komma19.Read();
            KampRekke[p].AwayTeam = komma19["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(komma19["Nr"].ToString());
            KampRekke[p].Dag = 1;
            // Fifth match, so the pitch cycle wraps back to 1: (5 - 1) mod 4 = 0, which gives
            // pitch 1.
            KampRekke[p].BaneNr = 1;
            KampRekke[p].BaneNavn = Første_Bane;

            p = p + 1;
            OleDbCommand komma20 = connection.CreateCommand();
            // Match 6: position 4 again, now at home against 7. Position 4 is home in matches 2, 6
            // and 11 and away in match 19.
            komma20.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=4");
            OleDbDataReader komma21 = komma20.ExecuteReader();
            komma21.Read();
            KampRekke[p].HomeTeam = komma21["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(komma21["Nr"].ToString());
            a_lag = komma21["Lag"].ToString();
            a_nr = int.Parse(komma21["Nr"].ToString());

            OleDbCommand komma22 = connection.CreateCommand();
            komma22.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=7");
            OleDbDataReader komma23 = komma22.ExecuteReader();
            komma23.Read();
            KampRekke[p].AwayTeam = komma23["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(komma23["Nr"].ToString());
            KampRekke[p].Dag = 1;
            KampRekke[p].BaneNr = 2;
            KampRekke[p].BaneNavn = Andre_Bane;

            p = p + 1;
            OleDbCommand komma24 = connection.CreateCommand();
            // Match 7: position 13 at home against 14 on pitch 3. Both play three times in all.
            komma24.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=13");
            OleDbDataReader komma25 = komma24.ExecuteReader();
            komma25.Read();
            KampRekke[p].HomeTeam = komma25["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(komma25["Nr"].ToString());
            a_lag = komma25["Lag"].ToString();
            a_nr = int.Parse(komma25["Nr"].ToString());

            OleDbCommand komma26 = connection.CreateCommand();
            komma26.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=14");
            OleDbDataReader komma27 = komma26.ExecuteReader();
            komma27.Read();
            KampRekke[p].AwayTeam = komma27["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(komma27["Nr"].ToString());
            KampRekke[p].Dag = 1;
            KampRekke[p].BaneNr = 3;
            KampRekke[p].BaneNavn = Tredje_Bane;

            p = p + 1;
            OleDbCommand komma28 = connection.CreateCommand();
            komma28.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=1");
            OleDbDataReader komma29 = komma28.ExecuteReader();
            komma29.Read();
            KampRekke[p].HomeTeam = komma29["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(komma29["Nr"].ToString());
            a_lag = komma29["Lag"].ToString();
            a_nr = int.Parse(komma29["Nr"].ToString());

            OleDbCommand komma30 = connection.CreateCommand();
            komma30.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=3");
            OleDbDataReader komma31 = komma30.ExecuteReader();
            komma31.Read();
            KampRekke[p].AwayTeam = komma31["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(komma31["Nr"].ToString());
            KampRekke[p].Dag = 1;
            // Match 8 takes pitch 4: (8 - 1) mod 4 = 3. Position 1 plays its second match here,
            // after match 1, and is home both times.
            KampRekke[p].BaneNr = 4;
            KampRekke[p].BaneNavn = Fjerde_Bane;

            p = p + 1;
            OleDbCommand komma32 = connection.CreateCommand();
            // Match 9: position 10 at home against 11. Position 10 is away in match 5 and home
            // again in match 24.
            komma32.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=10");
            OleDbDataReader komma33 = komma32.ExecuteReader();
            komma33.Read();
            KampRekke[p].HomeTeam = komma33["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(komma33["Nr"].ToString());
            a_lag = komma33["Lag"].ToString();
            a_nr = int.Parse(komma33["Nr"].ToString());

            OleDbCommand komma34 = connection.CreateCommand();
            komma34.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=11");
            OleDbDataReader komma35 = komma34.ExecuteReader();
            komma35.Read();
            KampRekke[p].AwayTeam = komma35["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(komma35["Nr"].ToString());
            KampRekke[p].Dag = 1;
            KampRekke[p].BaneNr = 1;
            KampRekke[p].BaneNavn = Første_Bane;

            p = p + 1;
            // This copies the home side of match 9, position 10, into slot 10, and the query below
            // replaces it. If that query or its Read throws, slot 10 keeps position 10's name
            // beside its old HomeTeamNumber.
            KampRekke[p].HomeTeam = a_lag;
            OleDbCommand komma36 = connection.CreateCommand();
            // Match 10: position 2 at home against position 6.
            komma36.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=2");
            OleDbDataReader komma37 = komma36.ExecuteReader();
            komma37.Read();
            KampRekke[p].HomeTeam = komma37["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(komma37["Nr"].ToString());
            a_lag = komma37["Lag"].ToString();
            a_nr = int.Parse(komma37["Nr"].ToString());

            OleDbCommand komma38 = connection.CreateCommand();
            komma38.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=6");
            OleDbDataReader komma39 = komma38.ExecuteReader();
            komma39.Read();
            KampRekke[p].AwayTeam = komma39["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(komma39["Nr"].ToString());
            KampRekke[p].Dag = 1;
            KampRekke[p].BaneNr = 2;
            KampRekke[p].BaneNavn = Andre_Bane;

            p = p + 1;
            OleDbCommand komma40 = connection.CreateCommand();
            // Match 11: position 4 at home against position 8, on pitch 3.
            komma40.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=4");
            OleDbDataReader komma41 = komma40.ExecuteReader();
            komma41.Read();
            KampRekke[p].HomeTeam = komma41["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(komma41["Nr"].ToString());
            a_lag = komma41["Lag"].ToString();
            a_nr = int.Parse(komma41["Nr"].ToString());

            OleDbCommand komma42 = connection.CreateCommand();
            komma42.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=8");
            OleDbDataReader komma43 = komma42.ExecuteReader();
            komma43.Read();
            KampRekke[p].AwayTeam = komma43["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(komma43["Nr"].ToString());
            KampRekke[p].Dag = 1;
            KampRekke[p].BaneNr = 3;
            KampRekke[p].BaneNavn = Tredje_Bane;

            p = p + 1;
            OleDbCommand komma44 = connection.CreateCommand();
            // Match 12: position 5 at home against 7, on pitch 4. Position 5 also plays in matches
            // 3 and 14, three times in all.
            komma44.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=5");
            OleDbDataReader komma45 = komma44.ExecuteReader();
            komma45.Read();
            KampRekke[p].HomeTeam = komma45["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(komma45["Nr"].ToString());
            a_lag = komma45["Lag"].ToString();
            a_nr = int.Parse(komma45["Nr"].ToString());

            OleDbCommand komma46 = connection.CreateCommand();
            komma46.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=7");
            OleDbDataReader komma47 = komma46.ExecuteReader();
            komma47.Read();
            KampRekke[p].AwayTeam = komma47["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(komma47["Nr"].ToString());
            KampRekke[p].Dag = 1;
            KampRekke[p].BaneNr = 4;
            KampRekke[p].BaneNavn = Fjerde_Bane;

            p = p + 1;
            OleDbCommand komma48 = connection.CreateCommand();
            // Match 13: position 12 at home against 6, back on pitch 1 because (13 - 1) mod 4 = 0.
            komma48.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=12");
            OleDbDataReader komma49 = komma48.ExecuteReader();
            komma49.Read();
            KampRekke[p].HomeTeam = komma49["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(komma49["Nr"].ToString());
            a_lag = komma49["Lag"].ToString();
            a_nr = int.Parse(komma49["Nr"].ToString());

            OleDbCommand komma50 = connection.CreateCommand();
            // Position 6 is away in all three of its matches (3, 10 and 13). Which team is home or
            // away is fixed per block and not derived from any count.
            komma50.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=6");
            OleDbDataReader komma51 = komma50.ExecuteReader();
            komma51.Read();
            KampRekke[p].AwayTeam = komma51["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(komma51["Nr"].ToString());
            KampRekke[p].Dag = 1;
            KampRekke[p].BaneNr = 1;
            KampRekke[p].BaneNavn = Første_Bane;

            p = p + 1;
            OleDbCommand komma52 = connection.CreateCommand();
            // Match 14: position 14 at home against position 5, on pitch 2.
            komma52.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=14");
            OleDbDataReader komma53 = komma52.ExecuteReader();
            komma53.Read();
            KampRekke[p].HomeTeam = komma53["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(komma53["Nr"].ToString());
            a_lag = komma53["Lag"].ToString();
            a_nr = int.Parse(komma53["Nr"].ToString());

            OleDbCommand komma54 = connection.CreateCommand();
            komma54.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=5");
            OleDbDataReader komma55 = komma54.ExecuteReader();
            komma55.Read();
            KampRekke[p].AwayTeam = komma55["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(komma55["Nr"].ToString());
            KampRekke[p].Dag = 1;
            KampRekke[p].BaneNr = 2;
            KampRekke[p].BaneNavn = Andre_Bane;

            p = p + 1;
            OleDbCommand komma56 = connection.CreateCommand();
            // Match 15: position 13 at home against 11, on pitch 3.
            komma56.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=13");
            OleDbDataReader komma57 = komma56.ExecuteReader();
            komma57.Read();
            KampRekke[p].HomeTeam = komma57["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(komma57["Nr"].ToString());
            a_lag = komma57["Lag"].ToString();
            a_nr = int.Parse(komma57["Nr"].ToString());

            OleDbCommand komma58 = connection.CreateCommand();
            komma58.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=11");
            OleDbDataReader komma59 = komma58.ExecuteReader();
            komma59.Read();
            KampRekke[p].AwayTeam = komma59["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(komma59["Nr"].ToString());
            KampRekke[p].Dag = 1;
            KampRekke[p].BaneNr = 3;
            KampRekke[p].BaneNavn = Tredje_Bane;

            p = p + 1;
            OleDbCommand komma60 = connection.CreateCommand();
            // Match 16: position 9 at home against 15, on pitch 4. Position 9 plays in matches 5,
            // 16, 18 and 21.
            komma60.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=9");
            OleDbDataReader komma61 = komma60.ExecuteReader();
            komma61.Read();
            KampRekke[p].HomeTeam = komma61["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(komma61["Nr"].ToString());
            a_lag = komma61["Lag"].ToString();
            a_nr = int.Parse(komma61["Nr"].ToString());

            OleDbCommand komma62 = connection.CreateCommand();
            // Position 15 is away in all four of its matches (4, 16, 17 and 23).
            komma62.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=15");
            OleDbDataReader komma63 = komma62.ExecuteReader();
            komma63.Read();
            KampRekke[p].AwayTeam = komma63["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(komma63["Nr"].ToString());
            KampRekke[p].Dag = 1;
            KampRekke[p].BaneNr = 4;
            KampRekke[p].BaneNavn = Fjerde_Bane;

            p = p + 1;
            OleDbCommand komma64 = connection.CreateCommand();
            // Match 17: position 3 at home against 15 on pitch 1. Position 15 is also in match 16,
            // so it is scheduled in two slots in a row.
            komma64.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=3");
            OleDbDataReader komma65 = komma64.ExecuteReader();
            komma65.Read();
            KampRekke[p].HomeTeam = komma65["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(komma65["Nr"].ToString());
            a_lag = komma65["Lag"].ToString();
            a_nr = int.Parse(komma65["Nr"].ToString());

            OleDbCommand komma66 = connection.CreateCommand();
            komma66.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=15");
            OleDbDataReader komma67 = komma66.ExecuteReader();
            komma67.Read();
            KampRekke[p].AwayTeam = komma67["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(komma67["Nr"].ToString());
            KampRekke[p].Dag = 1;
            KampRekke[p].BaneNr = 1;
            KampRekke[p].BaneNavn = Første_Bane;

            p = p + 1;
            OleDbCommand komma68 = connection.CreateCommand();
            // Match 18: position 9 at home against position 1, on pitch 2. This is position 9's
            // only match in which it is home against a position with a lower Nr.
            komma68.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=9");
            OleDbDataReader komma69 = komma68.ExecuteReader();
            komma69.Read();
            KampRekke[p].HomeTeam = komma69["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(komma69["Nr"].ToString());
            a_lag = komma69["Lag"].ToString();
            a_nr = int.Parse(komma69["Nr"].ToString());

            OleDbCommand komma70 = connection.CreateCommand();
            // Position 1 is away here and in match 24, after being home in matches 1 and 8.
            komma70.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=1");
            OleDbDataReader komma71 = komma70.ExecuteReader();
            komma71.Read();
            KampRekke[p].AwayTeam = komma71["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(komma71["Nr"].ToString());
            KampRekke[p].Dag = 1;
            KampRekke[p].BaneNr = 2;
            KampRekke[p].BaneNavn = Andre_Bane;

            p = p + 1;
            OleDbCommand komma72 = connection.CreateCommand();
            // Match 19: position 13 at home against 4. This is position 13's last match, after
            // matches 7 and 15.
            komma72.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=13");
            OleDbDataReader komma73 = komma72.ExecuteReader();
            komma73.Read();
            KampRekke[p].HomeTeam = komma73["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(komma73["Nr"].ToString());
            a_lag = komma73["Lag"].ToString();
            a_nr = int.Parse(komma73["Nr"].ToString());

            OleDbCommand komma74 = connection.CreateCommand();
            komma74.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=4");
            OleDbDataReader komma75 = komma74.ExecuteReader();
            komma75.Read();
            KampRekke[p].AwayTeam = komma75["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(komma75["Nr"].ToString());
            KampRekke[p].Dag = 1;
            KampRekke[p].BaneNr = 3;
            KampRekke[p].BaneNavn = Tredje_Bane;

            p = p + 1;
            OleDbCommand komma76 = connection.CreateCommand();
            // Match 20: position 2 at home against 8, on pitch 4. Position 8 is also in match 21,
            // the second pair of back-to-back slots for one position after 15 in matches 16 and
            // 17.
            komma76.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=2");
            OleDbDataReader komma77 = komma76.ExecuteReader();
            komma77.Read();
            KampRekke[p].HomeTeam = komma77["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(komma77["Nr"].ToString());
            a_lag = komma77["Lag"].ToString();
            a_nr = int.Parse(komma77["Nr"].ToString());

            OleDbCommand komma78 = connection.CreateCommand();
            komma78.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=8");
            OleDbDataReader komma79 = komma78.ExecuteReader();
            komma79.Read();
            KampRekke[p].AwayTeam = komma79["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(komma79["Nr"].ToString());
            KampRekke[p].Dag = 1;
            KampRekke[p].BaneNr = 4;
            KampRekke[p].BaneNavn = Fjerde_Bane;

            p = p + 1;
            OleDbCommand komma80 = connection.CreateCommand();
            // Match 21: position 8 at home against 9. Nr 8 is queried again rather than reused
            // from komma79, so every block rests only on its own two queries.
            komma80.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=8");
            OleDbDataReader komma81 = komma80.ExecuteReader();
            komma81.Read();
            // Position 8 is home in matches 4 and 21 and away in matches 11 and 20, so it plays
            // four times in all.
            KampRekke[p].HomeTeam = komma81["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(komma81["Nr"].ToString());
            a_lag = komma81["Lag"].ToString();
            a_nr = int.Parse(komma81["Nr"].ToString());

            OleDbCommand komma82 = connection.CreateCommand();
            komma82.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=9");
            OleDbDataReader komma83 = komma82.ExecuteReader();
            komma83.Read();
            KampRekke[p].AwayTeam = komma83["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(komma83["Nr"].ToString());
            KampRekke[p].Dag = 1;
            KampRekke[p].BaneNr = 1;
            KampRekke[p].BaneNavn = Første_Bane;

            p = p + 1;
            OleDbCommand komma84 = connection.CreateCommand();
            // Match 22: position 7 at home against 12, on pitch 2. Position 7 is home here and in
            // match 25 ... no, position 7 is away in match 25; it is home here and away in matches
            // 6, 12 and 25.
            komma84.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=7");
            OleDbDataReader komma85 = komma84.ExecuteReader();
            komma85.Read();
            KampRekke[p].HomeTeam = komma85["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(komma85["Nr"].ToString());
            a_lag = komma85["Lag"].ToString();
            a_nr = int.Parse(komma85["Nr"].ToString());

            OleDbCommand komma86 = connection.CreateCommand();
            komma86.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=12");
            OleDbDataReader komma87 = komma86.ExecuteReader();
            komma87.Read();
            KampRekke[p].AwayTeam = komma87["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(komma87["Nr"].ToString());
            KampRekke[p].Dag = 1;
            KampRekke[p].BaneNr = 2;
            KampRekke[p].BaneNavn = Andre_Bane;

            p = p + 1;
            OleDbCommand komma88 = connection.CreateCommand();
            // Match 23: position 11 at home against 15, on pitch 3. This is position 15's fourth
            // and last match.
            komma88.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=11");
            OleDbDataReader komma89 = komma88.ExecuteReader();
            komma89.Read();
            KampRekke[p].HomeTeam = komma89["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(komma89["Nr"].ToString());
            a_lag = komma89["Lag"].ToString();
            a_nr = int.Parse(komma89["Nr"].ToString());

            OleDbCommand komma90 = connection.CreateCommand();
            komma90.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=15");
            OleDbDataReader komma91 = komma90.ExecuteReader();
            komma91.Read();
            KampRekke[p].AwayTeam = komma91["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(komma91["Nr"].ToString());
            KampRekke[p].Dag = 1;
            KampRekke[p].BaneNr = 3;
            KampRekke[p].BaneNavn = Tredje_Bane;

            p = p + 1;
            OleDbCommand komma92 = connection.CreateCommand();
            // Match 24: position 10 at home against position 1, on pitch 4. It is the last pitch-4
            // match in the list, because match 28 would be the next one on that pitch.
            komma92.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=10");
            OleDbDataReader komma93 = komma92.ExecuteReader();
            komma93.Read();
            KampRekke[p].HomeTeam = komma93["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(komma93["Nr"].ToString());
            a_lag = komma93["Lag"].ToString();
            a_nr = int.Parse(komma93["Nr"].ToString());

            OleDbCommand komma94 = connection.CreateCommand();
            komma94.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=1");
            OleDbDataReader komma95 = komma94.ExecuteReader();
            komma95.Read();
            KampRekke[p].AwayTeam = komma95["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(komma95["Nr"].ToString());
            KampRekke[p].Dag = 1;
            KampRekke[p].BaneNr = 4;
            KampRekke[p].BaneNavn = Fjerde_Bane;

            p = p + 1;
            OleDbCommand komma96 = connection.CreateCommand();
            // Match 25: position 14 at home against position 7, on pitch 1. This is the third
            // match for each of them.
            komma96.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=14");
            OleDbDataReader komma97 = komma96.ExecuteReader();
            komma97.Read();
            KampRekke[p].HomeTeam = komma97["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(komma97["Nr"].ToString());
            a_lag = komma97["Lag"].ToString();
            a_nr = int.Parse(komma97["Nr"].ToString());

            OleDbCommand komma98 = connection.CreateCommand();
            komma98.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=7");
            OleDbDataReader komma99 = komma98.ExecuteReader();
            komma99.Read();
            KampRekke[p].AwayTeam = komma99["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(komma99["Nr"].ToString());
            KampRekke[p].Dag = 1;
            KampRekke[p].BaneNr = 1;
            KampRekke[p].BaneNavn = Første_Bane;

            p = p + 1;
            OleDbCommand komma100 = connection.CreateCommand();
            // Match 26: position 2 at home against 11. Position 2 plays matches 1, 10, 20 and 26
            // and is away only in match 1.
            komma100.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=2");
            OleDbDataReader komma101 = komma100.ExecuteReader();
            komma101.Read();
            KampRekke[p].HomeTeam = komma101["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(komma101["Nr"].ToString());
            a_lag = komma101["Lag"].ToString();
            a_nr = int.Parse(komma101["Nr"].ToString());

            OleDbCommand komma102 = connection.CreateCommand();
            komma102.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=11");
            OleDbDataReader komma103 = komma102.ExecuteReader();
            komma103.Read();
            KampRekke[p].AwayTeam = komma103["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(komma103["Nr"].ToString());
            KampRekke[p].Dag = 1;
            KampRekke[p].BaneNr = 2;
            KampRekke[p].BaneNavn = Andre_Bane;

            p = p + 1;
            OleDbCommand komma104 = connection.CreateCommand();
            // Match 27: position 3 at home against 12. Position 3 ends with four matches: home in
            // 2, 17 and 27 and away in 8.
            komma104.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=3");
            OleDbDataReader komma105 = komma104.ExecuteReader();
            komma105.Read();
            KampRekke[p].HomeTeam = komma105["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(komma105["Nr"].ToString());
            a_lag = komma105["Lag"].ToString();
            a_nr = int.Parse(komma105["Nr"].ToString());

            OleDbCommand komma106 = connection.CreateCommand();
            komma106.CommandText = Convert.ToString("Select * from SerieTabell where Pulje=" + Pulje + " And Nr=12");
            OleDbDataReader komma107 = komma106.ExecuteReader();
            komma107.Read();
            KampRekke[p].AwayTeam = komma107["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(komma107["Nr"].ToString());
            KampRekke[p].Dag = 1;
            KampRekke[p].BaneNr = 3;
            // Last match, number 27: (27 - 1) mod 4 = 2, so pitch 3. The list therefore ends on
            // Tredje_Bane, not Fjerde_Bane. Any match added after this must continue with pitch 4.
            KampRekke[p].BaneNavn = Tredje_Bane;


            // By this point slots 1 to 27 have all been written. Closing the connection also ends
            // the readers opened above.
            connection.Close();
        }


    }
}
