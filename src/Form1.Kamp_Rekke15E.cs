/*
 * Fills one day of a fifteen-team schedule in the shared KampRekke array. It looks up each team in
 * SerieTabell and copies it into a fixed slot. One open OleDb connection carries 48 single-row
 * queries, two per fixture: the first fills the home side and the second the away side. The slot
 * index starts at 82 and goes up by one per fixture, while Dag, BaneNr and BaneNavn are written as
 * constants next to each pairing. Pulje, Connectionstring and the four pitch-name fields are only
 * read here, never set, so they must hold their values before the call.
 */
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;

namespace SolvaNix
{
	public partial class Form1 : Form
	{

        /// <summary>
        /// Writes the fourth day's fixtures for a fifteen-team group into KampRekke slots 82 to
        /// 105, 24 fixtures in all. Every fixture takes both teams from SerieTabell by their table
        /// number within the current Pulje. The slot range and the pairings are fixed here, so
        /// KampRekke must hold at least 106 entries before this runs.
        /// </summary>
        public void Kamp_Rekke15E()
        {

            // One connection serves every lookup in this method and is closed only after the last
            // fixture is written.
            OleDbConnection Con = new OleDbConnection(Connectionstring);
            // Con.Open runs before any slot is touched, so if the database cannot be opened the
            // method throws and KampRekke keeps its earlier contents. A later failure, such as a
            // missing row or a non-numeric Nr, stops the method partway through. The slots already
            // filled keep their new fixtures, and the rest keep what they held before.
            Con.Open();
            // The first slot for this day. With 24 fixtures and one increment after each, the
            // counter ends at 106, one past the last slot written.
            int count1 = 82;
            // E_Lag and E_Nr always hold the home team of the fixture being built, because each
            // home lookup overwrites them.
            string E_Lag = "";
            // E_Nr starts at 0, and no query in this method asks for Nr 0, so a value of 0 means
            // no home lookup has finished yet.
            int E_Nr = 0;


            // All 48 commands are created from Con, so they run on this one connection. None is
            // reused: each lookup builds its own command and reader, and the numeric suffixes only
            // keep the local names apart.
            OleDbCommand OleDbSerie = Con.CreateCommand();
            // Pulje is spliced into the query text, so its string form must read as a valid value
            // for the Pulje column. Nr picks the team's position in the group table; this query
            // reads position 5.
            OleDbSerie.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=5";
            // ExecuteReader returns a reader placed before the first row, so the Read call below
            // has to run before any field is taken from it.
            OleDbDataReader SerieRader = OleDbSerie.ExecuteReader();
            // The result of Read is not checked. If no row matches this Pulje and Nr, the field
            // access on the next line throws instead of leaving an empty fixture.
            SerieRader.Read();
            // If more than one row matches the same Pulje and Nr, only the first row the reader
            // returns is used and the rest are ignored. Lag is turned into text through ToString,
            // so a database null gives an empty team name rather than an exception.
            KampRekke[count1].HomeTeam = SerieRader["Lag"].ToString();
            // Nr is stored as text-convertible data. int.Parse throws on a null or non-numeric
            // value, so every team row must carry a whole-number Nr.
            KampRekke[count1].HomeTeamNumber = int.Parse(SerieRader["Nr"].ToString());
            // These two reads take the same row as the slot assignments above, so E_Lag and E_Nr
            // match HomeTeam and HomeTeamNumber of slot 82 exactly.
            E_Lag = SerieRader["Lag"].ToString();
            E_Nr = int.Parse(SerieRader["Nr"].ToString());

            // The away lookup differs from the home one only in its Nr value. Here Nr=11, so slot
            // 82 pairs table position 5 at home with position 11 away.
            OleDbCommand OleDbSerie1 = Con.CreateCommand();
            // Only Pulje and Nr filter the rows, so a team with the same position in another Pulje
            // is never picked up here.
            OleDbSerie1.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=11";
            OleDbDataReader SerieRader1 = OleDbSerie1.ExecuteReader();
            SerieRader1.Read();
            // The away side comes from SerieRader1, a reader separate from the home reader, so
            // reading the away row cannot move the home reader off its row.
            KampRekke[count1].AwayTeam = SerieRader1["Lag"].ToString();
            // AwayTeamNumber is parsed from the row's own Nr column, not from the query text, yet
            // it still equals 11 whenever the lookup succeeds, because the row was chosen by
            // Nr=11.
            KampRekke[count1].AwayTeamNumber = int.Parse(SerieRader1["Nr"].ToString());
            // Dag is the same for every fixture in this method. Only the pitch and the two teams
            // change from slot to slot.
            KampRekke[count1].Dag = 4;
            // Pitches are handed out in the fixed cycle 1, 2, 3, 4 and then repeat. Fixture 82
            // gets pitch 1, 83 pitch 2, and so on, so fixture 82 + k is on pitch (k mod 4) + 1.
            // BaneNr and BaneNavn must be changed together to stay matched.
            KampRekke[count1].BaneNr = 1;
            // Første_Bane is read at this moment. Strings are immutable, so assigning a new value
            // to that field later changes neither this slot nor any slot already written.
            KampRekke[count1].BaneNavn = Første_Bane;


            // Moves to the next slot. It must come before the next home team is written, or that
            // fixture would overwrite this one.
            count1++;
            // Slot 83 pairs position 15 at home with position 6 away.
            OleDbCommand OleDbSerie2 = Con.CreateCommand();
            OleDbSerie2.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=15";
            // Each lookup opens its own reader on the same connection, and the readers stay open
            // until the connection is closed at the end.
            OleDbDataReader SerieRader2 = OleDbSerie2.ExecuteReader();
            SerieRader2.Read();
            KampRekke[count1].HomeTeam = SerieRader2["Lag"].ToString();
            KampRekke[count1].HomeTeamNumber = int.Parse(SerieRader2["Nr"].ToString());
            E_Lag = SerieRader2["Lag"].ToString();
            // After this line E_Lag and E_Nr describe position 15, not the home team of slot 82.
            E_Nr = int.Parse(SerieRader2["Nr"].ToString());

            OleDbCommand OleDbSerie3 = Con.CreateCommand();
            OleDbSerie3.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=6";
            OleDbDataReader SerieRader3 = OleDbSerie3.ExecuteReader();
            // As with every Read here, a missing row for position 6 makes the next line throw.
            // Slot 83 would then keep its new home side next to its old away side, Dag and pitch.
            SerieRader3.Read();
            KampRekke[count1].AwayTeam = SerieRader3["Lag"].ToString();
            KampRekke[count1].AwayTeamNumber = int.Parse(SerieRader3["Nr"].ToString());
            KampRekke[count1].Dag = 4;
            // BaneNr 2 always goes with Andre_Bane in this method, just as 1 goes with
            // Første_Bane, 3 with Tredje_Bane and 4 with Fjerde_Bane.
            KampRekke[count1].BaneNr = 2;
            KampRekke[count1].BaneNavn = Andre_Bane;


            count1++;
            // Slot 84 pairs position 13 at home with position 10 away, on pitch 3.
            OleDbCommand OleDbSerie4 = Con.CreateCommand();
            OleDbSerie4.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=13";
            OleDbDataReader SerieRader4 = OleDbSerie4.ExecuteReader();
            SerieRader4.Read();
            KampRekke[count1].HomeTeam = SerieRader4["Lag"].ToString();
            KampRekke[count1].HomeTeamNumber = int.Parse(SerieRader4["Nr"].ToString());
            E_Lag = SerieRader4["Lag"].ToString();
            E_Nr = int.Parse(SerieRader4["Nr"].ToString());

            OleDbCommand OleDbSerie5 = Con.CreateCommand();
            // Position 10 is asked for with the same query text in slots 84, 89 and 103. Each time
            // a fresh command runs, so all three slots receive the same row's values.
            OleDbSerie5.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=10";
            OleDbDataReader SerieRader5 = OleDbSerie5.ExecuteReader();
            SerieRader5.Read();
            KampRekke[count1].AwayTeam = SerieRader5["Lag"].ToString();
            KampRekke[count1].AwayTeamNumber = int.Parse(SerieRader5["Nr"].ToString());
            KampRekke[count1].Dag = 4;
            KampRekke[count1].BaneNr = 3;
            KampRekke[count1].BaneNavn = Tredje_Bane;


            count1++;
            OleDbCommand OleDbSerie6 = Con.CreateCommand();
            // Slot 85 pairs position 1 at home with position 7 away and closes the first round of
            // pitches.
            OleDbSerie6.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=1";
            OleDbDataReader SerieRader6 = OleDbSerie6.ExecuteReader();
            SerieRader6.Read();
            KampRekke[count1].HomeTeam = SerieRader6["Lag"].ToString();
            // The queries in this method ask only for Nr values from 1 to 15, so every
            // HomeTeamNumber and AwayTeamNumber written lies in that range.
            KampRekke[count1].HomeTeamNumber = int.Parse(SerieRader6["Nr"].ToString());
            E_Lag = SerieRader6["Lag"].ToString();
            E_Nr = int.Parse(SerieRader6["Nr"].ToString());

            OleDbCommand OleDbSerie7 = Con.CreateCommand();
            OleDbSerie7.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=7";
            OleDbDataReader SerieRader7 = OleDbSerie7.ExecuteReader();
            SerieRader7.Read();
            KampRekke[count1].AwayTeam = SerieRader7["Lag"].ToString();
            KampRekke[count1].AwayTeamNumber = int.Parse(SerieRader7["Nr"].ToString());
            KampRekke[count1].Dag = 4;
            // Slot 85 is 82 plus 3, and 3 mod 4 is 3, so the pitch cycle gives pitch 4 here,
            // matching the constant written.
            KampRekke[count1].BaneNr = 4;
            KampRekke[count1].BaneNavn = Fjerde_Bane;


            // Slot 86 starts the second round of four pitches, back on pitch 1.
            count1++;
            OleDbCommand OleDbSerie8 = Con.CreateCommand();
            // Slot 86 pairs position 15 at home with position 1 away. Position 15 was the home
            // side in slot 83 and position 1 in slot 85, so one table position can appear in
            // several fixtures of this day. The code sets no limit on how often that happens.
            OleDbSerie8.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=15";
            OleDbDataReader SerieRader8 = OleDbSerie8.ExecuteReader();
            SerieRader8.Read();
            KampRekke[count1].HomeTeam = SerieRader8["Lag"].ToString();
            KampRekke[count1].HomeTeamNumber = int.Parse(SerieRader8["Nr"].ToString());
            E_Lag = SerieRader8["Lag"].ToString();
            E_Nr = int.Parse(SerieRader8["Nr"].ToString());

            OleDbCommand OleDbSerie9 = Con.CreateCommand();
            OleDbSerie9.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=1";
            OleDbDataReader SerieRader9 = OleDbSerie9.ExecuteReader();
            SerieRader9.Read();
            KampRekke[count1].AwayTeam = SerieRader9["Lag"].ToString();
            KampRekke[count1].AwayTeamNumber = int.Parse(SerieRader9["Nr"].ToString());
            KampRekke[count1].Dag = 4;
            // Slot 86 is 82 plus 4, and 4 mod 4 is 0, so the cycle restarts at pitch 1.
            KampRekke[count1].BaneNr = 1;
            KampRekke[count1].BaneNavn = Første_Bane;


            // Slot 87 is on pitch 2.
            count1++;
            OleDbCommand OleDbSerie10 = Con.CreateCommand();
            // Slot 87 pairs position 2 at home with position 12 away.
            OleDbSerie10.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=2";
            OleDbDataReader SerieRader10 = OleDbSerie10.ExecuteReader();
            SerieRader10.Read();
            KampRekke[count1].HomeTeam = SerieRader10["Lag"].ToString();
            KampRekke[count1].HomeTeamNumber = int.Parse(SerieRader10["Nr"].ToString());
            E_Lag = SerieRader10["Lag"].ToString();
            E_Nr = int.Parse(SerieRader10["Nr"].ToString());

            OleDbCommand OleDbSerie11 = Con.CreateCommand();
            OleDbSerie11.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=12";
            OleDbDataReader SerieRader11 = OleDbSerie11.ExecuteReader();
            SerieRader11.Read();
            KampRekke[count1].AwayTeam = SerieRader11["Lag"].ToString();
            KampRekke[count1].AwayTeamNumber = int.Parse(SerieRader11["Nr"].ToString());
            KampRekke[count1].Dag = 4;
            KampRekke[count1].BaneNr = 2;
            KampRekke[count1].BaneNavn = Andre_Bane;


            // Slot 88 is on pitch 3.
            count1++;
            OleDbCommand OleDbSerie12 = Con.CreateCommand();
            // Slot 88 pairs position 9 at home with position 14 away.
            OleDbSerie12.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=9";
            OleDbDataReader SerieRader12 = OleDbSerie12.ExecuteReader();
            SerieRader12.Read();
            KampRekke[count1].HomeTeam = SerieRader12["Lag"].ToString();
            KampRekke[count1].HomeTeamNumber = int.Parse(SerieRader12["Nr"].ToString());
            E_Lag = SerieRader12["Lag"].ToString();
            E_Nr = int.Parse(SerieRader12["Nr"].ToString());

            OleDbCommand OleDbSerie13 = Con.CreateCommand();
            // Position 14 is the away side in slots 88, 97 and 105 and the home side in slot 92.
            OleDbSerie13.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=14";
            OleDbDataReader SerieRader13 = OleDbSerie13.ExecuteReader();
            SerieRader13.Read();
            KampRekke[count1].AwayTeam = SerieRader13["Lag"].ToString();
            KampRekke[count1].AwayTeamNumber = int.Parse(SerieRader13["Nr"].ToString());
            KampRekke[count1].Dag = 4;
            KampRekke[count1].BaneNr = 3;
            KampRekke[count1].BaneNavn = Tredje_Bane;


            // Slot 89 is on pitch 4 and ends the second cycle.
            count1++;
            OleDbCommand OleDbSerie14 = Con.CreateCommand();
            // Slot 89 pairs position 4 at home with position 10 away. Position 10 was already the
            // away side in slot 84.
            OleDbSerie14.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=4";
            OleDbDataReader SerieRader14 = OleDbSerie14.ExecuteReader();
            SerieRader14.Read();
            KampRekke[count1].HomeTeam = SerieRader14["Lag"].ToString();
            KampRekke[count1].HomeTeamNumber = int.Parse(SerieRader14["Nr"].ToString());
            E_Lag = SerieRader14["Lag"].ToString();
            E_Nr = int.Parse(SerieRader14["Nr"].ToString());

            OleDbCommand OleDbSerie15 = Con.CreateCommand();
            OleDbSerie15.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=10";
            OleDbDataReader SerieRader15 = OleDbSerie15.ExecuteReader();
            SerieRader15.Read();
            KampRekke[count1].AwayTeam = SerieRader15["Lag"].ToString();
            KampRekke[count1].AwayTeamNumber = int.Parse(SerieRader15["Nr"].ToString());
            KampRekke[count1].Dag = 4;
            KampRekke[count1].BaneNr = 4;
            KampRekke[count1].BaneNavn = Fjerde_Bane;


            // Slot 90 starts the third cycle on pitch 1.
            count1++;
            OleDbCommand OleDbSerie16 = Con.CreateCommand();
            // Slot 90 pairs position 12 at home with position 5 away, so position 5 plays away
            // here after playing at home in slot 82.
            OleDbSerie16.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=12";
            OleDbDataReader SerieRader16 = OleDbSerie16.ExecuteReader();
            SerieRader16.Read();
            KampRekke[count1].HomeTeam = SerieRader16["Lag"].ToString();
            KampRekke[count1].HomeTeamNumber = int.Parse(SerieRader16["Nr"].ToString());
            E_Lag = SerieRader16["Lag"].ToString();
            E_Nr = int.Parse(SerieRader16["Nr"].ToString());

            OleDbCommand OleDbSerie17 = Con.CreateCommand();
            OleDbSerie17.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=5";
            OleDbDataReader SerieRader17 = OleDbSerie17.ExecuteReader();
            SerieRader17.Read();
            KampRekke[count1].AwayTeam = SerieRader17["Lag"].ToString();
            KampRekke[count1].AwayTeamNumber = int.Parse(SerieRader17["Nr"].ToString());
            KampRekke[count1].Dag = 4;
            KampRekke[count1].BaneNr = 1;
            // Pitch 1 is used by slots 82, 86, 90, 94, 98 and 102, and each of the four pitches
            // gets six of the 24 fixtures.
            KampRekke[count1].BaneNavn = Første_Bane;


            // Slot 91 is on pitch 2.
            count1++;
            // The home team written here is replaced a few lines down by the team read for
            // position 6. The value that remains is always the one read from the table.
            KampRekke[count1].HomeTeam = E_Lag;
            OleDbCommand OleDbSerie19 = Con.CreateCommand();
            // Slot 91 pairs position 6 at home with position 11 away.
            OleDbSerie19.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=6";
            OleDbDataReader SerieRader19 = OleDbSerie19.ExecuteReader();
            SerieRader19.Read();
            KampRekke[count1].HomeTeam = SerieRader19["Lag"].ToString();
            KampRekke[count1].HomeTeamNumber = int.Parse(SerieRader19["Nr"].ToString());
            E_Lag = SerieRader19["Lag"].ToString();
            E_Nr = int.Parse(SerieRader19["Nr"].ToString());

            OleDbCommand OleDbSerie20 = Con.CreateCommand();
            OleDbSerie20.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=11";
            OleDbDataReader SerieRader20 = OleDbSerie20.ExecuteReader();
            SerieRader20.Read();
            KampRekke[count1].AwayTeam = SerieRader20["Lag"].ToString();
            KampRekke[count1].AwayTeamNumber = int.Parse(SerieRader20["Nr"].ToString());
            KampRekke[count1].Dag = 4;
            KampRekke[count1].BaneNr = 2;
            KampRekke[count1].BaneNavn = Andre_Bane;


            // Slot 92 is on pitch 3.
            count1++;
            OleDbCommand OleDbSerie21 = Con.CreateCommand();
            // Slot 92 pairs position 14 at home with position 4 away.
            OleDbSerie21.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=14";
            OleDbDataReader SerieRader21 = OleDbSerie21.ExecuteReader();
            SerieRader21.Read();
            KampRekke[count1].HomeTeam = SerieRader21["Lag"].ToString();
            KampRekke[count1].HomeTeamNumber = int.Parse(SerieRader21["Nr"].ToString());
            E_Lag = SerieRader21["Lag"].ToString();
            E_Nr = int.Parse(SerieRader21["Nr"].ToString());

            OleDbCommand OleDbSerie22 = Con.CreateCommand();
            OleDbSerie22.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=4";
            OleDbDataReader SerieRader22 = OleDbSerie22.ExecuteReader();
            SerieRader22.Read();
            KampRekke[count1].AwayTeam = SerieRader22["Lag"].ToString();
            KampRekke[count1].AwayTeamNumber = int.Parse(SerieRader22["Nr"].ToString());
            KampRekke[count1].Dag = 4;
            KampRekke[count1].BaneNr = 3;
            KampRekke[count1].BaneNavn = Tredje_Bane;


            // Slot 93 is on pitch 4.
            count1++;
            OleDbCommand OleDbSerie23 = Con.CreateCommand();
            // Slot 93 pairs position 7 at home with position 13 away.
            OleDbSerie23.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=7";
            OleDbDataReader SerieRader23 = OleDbSerie23.ExecuteReader();
            SerieRader23.Read();
            KampRekke[count1].HomeTeam = SerieRader23["Lag"].ToString();
            KampRekke[count1].HomeTeamNumber = int.Parse(SerieRader23["Nr"].ToString());
            E_Lag = SerieRader23["Lag"].ToString();
            E_Nr = int.Parse(SerieRader23["Nr"].ToString());

            OleDbCommand OleDbSerie24 = Con.CreateCommand();
            OleDbSerie24.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=13";
            OleDbDataReader SerieRader24 = OleDbSerie24.ExecuteReader();
            SerieRader24.Read();
            KampRekke[count1].AwayTeam = SerieRader24["Lag"].ToString();
            KampRekke[count1].AwayTeamNumber = int.Parse(SerieRader24["Nr"].ToString());
            KampRekke[count1].Dag = 4;
            KampRekke[count1].BaneNr = 4;
            KampRekke[count1].BaneNavn = Fjerde_Bane;


            // Slot 94 begins the fourth cycle on pitch 1.
            count1++;
            OleDbCommand OleDbSerie25 = Con.CreateCommand();
            // Slot 94 pairs position 13 at home with position 5 away. Position 13 already appeared
            // in slots 84 and 93, and it comes back in slot 101.
            OleDbSerie25.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=13";
            OleDbDataReader SerieRader25 = OleDbSerie25.ExecuteReader();
            SerieRader25.Read();
            KampRekke[count1].HomeTeam = SerieRader25["Lag"].ToString();
            KampRekke[count1].HomeTeamNumber = int.Parse(SerieRader25["Nr"].ToString());
            E_Lag = SerieRader25["Lag"].ToString();
            E_Nr = int.Parse(SerieRader25["Nr"].ToString());

            OleDbCommand OleDbSerie26 = Con.CreateCommand();
            OleDbSerie26.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=5";
            OleDbDataReader SerieRader26 = OleDbSerie26.ExecuteReader();
            SerieRader26.Read();
            KampRekke[count1].AwayTeam = SerieRader26["Lag"].ToString();
            KampRekke[count1].AwayTeamNumber = int.Parse(SerieRader26["Nr"].ToString());
            KampRekke[count1].Dag = 4;
            KampRekke[count1].BaneNr = 1;
            KampRekke[count1].BaneNavn = Første_Bane;


            // Slot 95 is on pitch 2.
            count1++;
            OleDbCommand OleDbSerie27 = Con.CreateCommand();
            // Slot 95 pairs position 3 at home with position 2 away, so HomeTeamNumber ends as 3
            // and AwayTeamNumber as 2.
            OleDbSerie27.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=3";
            OleDbDataReader SerieRader27 = OleDbSerie27.ExecuteReader();
            SerieRader27.Read();
            KampRekke[count1].HomeTeam = SerieRader27["Lag"].ToString();
            KampRekke[count1].HomeTeamNumber = int.Parse(SerieRader27["Nr"].ToString());
            E_Lag = SerieRader27["Lag"].ToString();
            E_Nr = int.Parse(SerieRader27["Nr"].ToString());

            OleDbCommand OleDbSerie28 = Con.CreateCommand();
            OleDbSerie28.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=2";
            OleDbDataReader SerieRader28 = OleDbSerie28.ExecuteReader();
            SerieRader28.Read();
            KampRekke[count1].AwayTeam = SerieRader28["Lag"].ToString();
            KampRekke[count1].AwayTeamNumber = int.Parse(SerieRader28["Nr"].ToString());
            KampRekke[count1].Dag = 4;
            KampRekke[count1].BaneNr = 2;
            KampRekke[count1].BaneNavn = Andre_Bane;


            // Slot 96 is on pitch 3.
            count1++;
            OleDbCommand OleDbSerie29 = Con.CreateCommand();
            // Slot 96 pairs position 11 at home with position 12 away.
            OleDbSerie29.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=11";
            OleDbDataReader SerieRader29 = OleDbSerie29.ExecuteReader();
            SerieRader29.Read();
            KampRekke[count1].HomeTeam = SerieRader29["Lag"].ToString();
            KampRekke[count1].HomeTeamNumber = int.Parse(SerieRader29["Nr"].ToString());
            E_Lag = SerieRader29["Lag"].ToString();
            E_Nr = int.Parse(SerieRader29["Nr"].ToString());

            OleDbCommand OleDbSerie30 = Con.CreateCommand();
            OleDbSerie30.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=12";
            OleDbDataReader SerieRader30 = OleDbSerie30.ExecuteReader();
            SerieRader30.Read();
            KampRekke[count1].AwayTeam = SerieRader30["Lag"].ToString();
            KampRekke[count1].AwayTeamNumber = int.Parse(SerieRader30["Nr"].ToString());
            KampRekke[count1].Dag = 4;
            KampRekke[count1].BaneNr = 3;
            KampRekke[count1].BaneNavn = Tredje_Bane;


            // Slot 97 is on pitch 4.
            count1++;
            OleDbCommand OleDbSerie31 = Con.CreateCommand();
            // Slot 97 pairs position 8 at home with position 14 away. Position 8 is also the home
            // side in the next slot, 98, and again in slot 103.
            OleDbSerie31.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=8";
            OleDbDataReader SerieRader31 = OleDbSerie31.ExecuteReader();
            SerieRader31.Read();
            KampRekke[count1].HomeTeam = SerieRader31["Lag"].ToString();
            KampRekke[count1].HomeTeamNumber = int.Parse(SerieRader31["Nr"].ToString());
            E_Lag = SerieRader31["Lag"].ToString();
            E_Nr = int.Parse(SerieRader31["Nr"].ToString());

            OleDbCommand OleDbSerie32 = Con.CreateCommand();
            OleDbSerie32.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=14";
            OleDbDataReader SerieRader32 = OleDbSerie32.ExecuteReader();
            SerieRader32.Read();
            KampRekke[count1].AwayTeam = SerieRader32["Lag"].ToString();
            KampRekke[count1].AwayTeamNumber = int.Parse(SerieRader32["Nr"].ToString());
            KampRekke[count1].Dag = 4;
            KampRekke[count1].BaneNr = 4;
            KampRekke[count1].BaneNavn = Fjerde_Bane;


            // Slot 98 begins the fifth cycle on pitch 1.
            count1++;
            OleDbCommand OleDbSerie33 = Con.CreateCommand();
            // Slot 98 pairs position 8 at home with position 1 away.
            OleDbSerie33.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=8";
            OleDbDataReader SerieRader33 = OleDbSerie33.ExecuteReader();
            SerieRader33.Read();
            KampRekke[count1].HomeTeam = SerieRader33["Lag"].ToString();
            KampRekke[count1].HomeTeamNumber = int.Parse(SerieRader33["Nr"].ToString());
            E_Lag = SerieRader33["Lag"].ToString();
            E_Nr = int.Parse(SerieRader33["Nr"].ToString());

            OleDbCommand OleDbSerie34 = Con.CreateCommand();
            OleDbSerie34.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=1";
            // Position 1 is the away side here and in slot 86, and the home side in slot 85.
            OleDbDataReader SerieRader34 = OleDbSerie34.ExecuteReader();
            SerieRader34.Read();
            KampRekke[count1].AwayTeam = SerieRader34["Lag"].ToString();
            KampRekke[count1].AwayTeamNumber = int.Parse(SerieRader34["Nr"].ToString());
            KampRekke[count1].Dag = 4;
            KampRekke[count1].BaneNr = 1;
            KampRekke[count1].BaneNavn = Første_Bane;


            // Slot 99 is on pitch 2.
            count1++;
            OleDbCommand OleDbSerie35 = Con.CreateCommand();
            // Slot 99 pairs position 3 at home with position 9 away.
            OleDbSerie35.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=3";
            OleDbDataReader SerieRader35 = OleDbSerie35.ExecuteReader();
            SerieRader35.Read();
            KampRekke[count1].HomeTeam = SerieRader35["Lag"].ToString();
            KampRekke[count1].HomeTeamNumber = int.Parse(SerieRader35["Nr"].ToString());
            E_Lag = SerieRader35["Lag"].ToString();
            E_Nr = int.Parse(SerieRader35["Nr"].ToString());

            OleDbCommand OleDbSerie36 = Con.CreateCommand();
            OleDbSerie36.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=9";
            // Position 9 is away here and in slot 104, and at home in slot 88.
            OleDbDataReader SerieRader36 = OleDbSerie36.ExecuteReader();
            SerieRader36.Read();
            KampRekke[count1].AwayTeam = SerieRader36["Lag"].ToString();
            KampRekke[count1].AwayTeamNumber = int.Parse(SerieRader36["Nr"].ToString());
            KampRekke[count1].Dag = 4;
            KampRekke[count1].BaneNr = 2;
            KampRekke[count1].BaneNavn = Andre_Bane;


            // Slot 100 is on pitch 3.
            count1++;
            OleDbCommand OleDbSerie37 = Con.CreateCommand();
            // Slot 100 pairs position 4 at home with position 6 away.
            OleDbSerie37.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=4";
            OleDbDataReader SerieRader37 = OleDbSerie37.ExecuteReader();
            SerieRader37.Read();
            KampRekke[count1].HomeTeam = SerieRader37["Lag"].ToString();
            KampRekke[count1].HomeTeamNumber = int.Parse(SerieRader37["Nr"].ToString());
            E_Lag = SerieRader37["Lag"].ToString();
            E_Nr = int.Parse(SerieRader37["Nr"].ToString());

            OleDbCommand OleDbSerie38 = Con.CreateCommand();
            OleDbSerie38.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=6";
            // Position 6 is away here and in slot 83, and at home in slot 91.
            OleDbDataReader SerieRader38 = OleDbSerie38.ExecuteReader();
            SerieRader38.Read();
            KampRekke[count1].AwayTeam = SerieRader38["Lag"].ToString();
            KampRekke[count1].AwayTeamNumber = int.Parse(SerieRader38["Nr"].ToString());
            KampRekke[count1].Dag = 4;
            KampRekke[count1].BaneNr = 3;
            KampRekke[count1].BaneNavn = Tredje_Bane;


            // Slot 101 is on pitch 4.
            count1++;
            OleDbCommand OleDbSerie39 = Con.CreateCommand();
            // Slot 101 pairs position 13 at home with position 15 away. It is 82 plus 19, and 19
            // mod 4 is 3, which gives the pitch 4 written below.
            OleDbSerie39.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=13";
            OleDbDataReader SerieRader39 = OleDbSerie39.ExecuteReader();
            SerieRader39.Read();
            KampRekke[count1].HomeTeam = SerieRader39["Lag"].ToString();
            KampRekke[count1].HomeTeamNumber = int.Parse(SerieRader39["Nr"].ToString());
            E_Lag = SerieRader39["Lag"].ToString();
            E_Nr = int.Parse(SerieRader39["Nr"].ToString());

            OleDbCommand OleDbSerie40 = Con.CreateCommand();
            OleDbSerie40.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=15";
            OleDbDataReader SerieRader40 = OleDbSerie40.ExecuteReader();
            SerieRader40.Read();
            KampRekke[count1].AwayTeam = SerieRader40["Lag"].ToString();
            KampRekke[count1].AwayTeamNumber = int.Parse(SerieRader40["Nr"].ToString());
            KampRekke[count1].Dag = 4;
            KampRekke[count1].BaneNr = 4;
            KampRekke[count1].BaneNavn = Fjerde_Bane;


            // Slot 102 begins the sixth and last cycle on pitch 1.
            count1++;
            OleDbCommand OleDbSerie41 = Con.CreateCommand();
            // Slot 102 pairs position 7 at home with position 11 away.
            OleDbSerie41.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=7";
            OleDbDataReader SerieRader41 = OleDbSerie41.ExecuteReader();
            SerieRader41.Read();
            KampRekke[count1].HomeTeam = SerieRader41["Lag"].ToString();
            KampRekke[count1].HomeTeamNumber = int.Parse(SerieRader41["Nr"].ToString());
            E_Lag = SerieRader41["Lag"].ToString();
            E_Nr = int.Parse(SerieRader41["Nr"].ToString());

            OleDbCommand OleDbSerie42 = Con.CreateCommand();
            OleDbSerie42.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=11";
            // Position 11 is the away side in slots 82, 91 and 102 and the home side in slot 96.
            OleDbDataReader SerieRader42 = OleDbSerie42.ExecuteReader();
            SerieRader42.Read();
            KampRekke[count1].AwayTeam = SerieRader42["Lag"].ToString();
            KampRekke[count1].AwayTeamNumber = int.Parse(SerieRader42["Nr"].ToString());
            KampRekke[count1].Dag = 4;
            KampRekke[count1].BaneNr = 1;
            KampRekke[count1].BaneNavn = Første_Bane;


            // Slot 103 is on pitch 2.
            count1++;
            OleDbCommand OleDbSerie43 = Con.CreateCommand();
            // Slot 103 pairs position 8 at home with position 10 away.
            OleDbSerie43.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=8";
            OleDbDataReader SerieRader43 = OleDbSerie43.ExecuteReader();
            SerieRader43.Read();
            KampRekke[count1].HomeTeam = SerieRader43["Lag"].ToString();
            KampRekke[count1].HomeTeamNumber = int.Parse(SerieRader43["Nr"].ToString());
            E_Lag = SerieRader43["Lag"].ToString();
            E_Nr = int.Parse(SerieRader43["Nr"].ToString());

            OleDbCommand OleDbSerie44 = Con.CreateCommand();
            OleDbSerie44.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=10";
            OleDbDataReader SerieRader44 = OleDbSerie44.ExecuteReader();
            SerieRader44.Read();
            KampRekke[count1].AwayTeam = SerieRader44["Lag"].ToString();
            KampRekke[count1].AwayTeamNumber = int.Parse(SerieRader44["Nr"].ToString());
            KampRekke[count1].Dag = 4;
            KampRekke[count1].BaneNr = 2;
            KampRekke[count1].BaneNavn = Andre_Bane;


            // Slot 104 is on pitch 3.
            count1++;
            OleDbCommand OleDbSerie45 = Con.CreateCommand();
            // Slot 104 pairs position 2 at home with position 9 away.
            OleDbSerie45.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=2";
            OleDbDataReader SerieRader45 = OleDbSerie45.ExecuteReader();
            SerieRader45.Read();
            KampRekke[count1].HomeTeam = SerieRader45["Lag"].ToString();
            KampRekke[count1].HomeTeamNumber = int.Parse(SerieRader45["Nr"].ToString());
            E_Lag = SerieRader45["Lag"].ToString();
            E_Nr = int.Parse(SerieRader45["Nr"].ToString());

            OleDbCommand OleDbSerie46 = Con.CreateCommand();
            OleDbSerie46.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=9";
            OleDbDataReader SerieRader46 = OleDbSerie46.ExecuteReader();
            SerieRader46.Read();
            KampRekke[count1].AwayTeam = SerieRader46["Lag"].ToString();
            KampRekke[count1].AwayTeamNumber = int.Parse(SerieRader46["Nr"].ToString());
            KampRekke[count1].Dag = 4;
            KampRekke[count1].BaneNr = 3;
            KampRekke[count1].BaneNavn = Tredje_Bane;


            // Slot 105 is the last fixture for this day, on pitch 4.
            count1++;
            OleDbCommand OleDbSerie47 = Con.CreateCommand();
            // Slot 105 pairs position 3 at home with position 14 away. It is the last slot
            // written, 23 steps after 82.
            OleDbSerie47.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=3";
            OleDbDataReader SerieRader47 = OleDbSerie47.ExecuteReader();
            SerieRader47.Read();
            KampRekke[count1].HomeTeam = SerieRader47["Lag"].ToString();
            KampRekke[count1].HomeTeamNumber = int.Parse(SerieRader47["Nr"].ToString());
            E_Lag = SerieRader47["Lag"].ToString();
            E_Nr = int.Parse(SerieRader47["Nr"].ToString());

            OleDbCommand OleDbSerie48 = Con.CreateCommand();
            OleDbSerie48.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=14";
            OleDbDataReader SerieRader48 = OleDbSerie48.ExecuteReader();
            SerieRader48.Read();
            KampRekke[count1].AwayTeam = SerieRader48["Lag"].ToString();
            KampRekke[count1].AwayTeamNumber = int.Parse(SerieRader48["Nr"].ToString());
            // In each block Dag and the pitch are set only after both teams. A failure in either
            // lookup therefore leaves that slot's Dag, BaneNr and BaneNavn as they were before the
            // call.
            KampRekke[count1].Dag = 4;
            KampRekke[count1].BaneNr = 4;
            KampRekke[count1].BaneNavn = Fjerde_Bane;
            // Leaves the counter at 106. Any code that continues numbering would start from the
            // slot after this day's block.
            count1++;

            // Closing the connection also ends the readers still open on it. Nothing read after
            // this point comes from the database.
            Con.Close();
        }
    }
}
