/*
 * Builds a fixed list of 27 matches for one pool (Pulje) by looking up teams in the SerieTabell
 * table over OleDb and writing them into the shared KampRekke array. It first calls Ordne_Nummer
 * for the pool, then opens one connection that every lookup uses and closes it after the last
 * slot. Each slot takes two queries that select a row by a hard-coded Nr. Lag and Nr from the
 * first row fill the home fields and those from the second fill the away fields, before day and
 * court are set. The pairings exist only as the Nr literals in the query strings, so changing the
 * schedule means editing those numbers.
 */
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.Win32;
using System.Data.OleDb;

namespace SolvaNix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Fills KampRekke slots 1 through 27 in a fixed pairing order for a group of fifteen, nine
        /// rounds of three matches, one per court. Slot 0 is never written, so KampRekke needs at
        /// least 28 elements or the last assignment throws. Every match gets Dag = 1; only the
        /// order and the court differ between rounds.
        /// </summary>
        public void Kamp_Rekke15B_3Baner()
        {
            // Runs before the connection opens, so every Nr lookup below sees the SerieTabell rows
            // for this Pulje as they stand once this call has returned.
            Ordne_Nummer(Pulje);
            // One connection serves all 54 queries, two per slot for 27 slots; if Open fails it
            // throws here, before any KampRekke slot is touched.
            OleDbConnection Conn = new OleDbConnection(Connectionstring);
            Conn.Open();
            // Slot index starting at 1, so the first match lands in KampRekke[1]; every block ends
            // with i = i + 1, which is what moves the next block on to its own slot.
            int i = 1;
            string Omvendt_Lagnavn = "";
            int Omvendt_Nr = 0;
            OleDbCommand cmd;
            OleDbDataReader rd;
            cmd = Conn.CreateCommand();
            // The filter is built by concatenating Pulje and a literal Nr, and that literal alone
            // decides which team fills this side of the match: here team number 1, as home in slot
            // 1.
            cmd.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=1";
            rd = cmd.ExecuteReader();
            // Read moves to the first matching row. When no row has this Pulje and Nr, reading
            // rd["Lag"] on the next line throws InvalidOperationException. When several rows
            // match, only the first is used.
            rd.Read();
            KampRekke[i].HomeTeam = rd["Lag"].ToString();
            // Nr passes through ToString and int.Parse, so a DBNull Nr becomes an empty string and
            // int.Parse throws FormatException; a normal row gives back the number that was
            // queried, 1 here.
            KampRekke[i].HomeTeamNumber = int.Parse(rd["Nr"].ToString());
            Omvendt_Lagnavn = rd["Lag"].ToString();
            Omvendt_Nr = int.Parse(rd["Nr"].ToString());

            OleDbCommand cmd2 = Conn.CreateCommand();
            cmd2.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=2";
            OleDbDataReader rd2 = cmd2.ExecuteReader();
            rd2.Read();
            // The away side always comes from the second lookup of a block, so swapping the two Nr
            // literals of a block swaps home and away for that match.
            KampRekke[i].AwayTeam = rd2["Lag"].ToString();
            KampRekke[i].AwayTeamNumber = int.Parse(rd2["Nr"].ToString());
            // Dag, BaneNr and BaneNavn are set after both teams; BaneNr and BaneNavn always change
            // together, 1 with Første_Bane, 2 with Andre_Bane and 3 with Tredje_Bane.
            KampRekke[i].Dag = 1;
            // The court is a literal in each block, not computed, yet across the 27 blocks it
            // follows ((i - 1) mod 3) + 1: slot 1 gives 1, slot 2 gives 2, slot 4 gives 1 again,
            // slot 27 gives 3. Inserting or reordering blocks keeps each block's literal and so
            // shifts this pattern.
            KampRekke[i].BaneNr = 1;
            KampRekke[i].BaneNavn = Første_Bane;
            // Without this increment the next block would write into the same slot and overwrite
            // this match.
            i = i + 1;

            OleDbCommand cmd3;
            OleDbDataReader rd3;

            cmd3 = Conn.CreateCommand();
            // Slot 2: team 3 at home against team 4 on court 2, so slots 1 to 3 use teams 1 to 6
            // once each.
            cmd3.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=3";
            rd3 = cmd3.ExecuteReader();
            rd3.Read();
            KampRekke[i].HomeTeam = rd3["Lag"].ToString();
            KampRekke[i].HomeTeamNumber = int.Parse(rd3["Nr"].ToString());
            Omvendt_Lagnavn = rd3["Lag"].ToString();
            Omvendt_Nr = int.Parse(rd3["Nr"].ToString());

            OleDbCommand cmd4 = Conn.CreateCommand();
            cmd4.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=4";
            OleDbDataReader rd4 = cmd4.ExecuteReader();
            rd4.Read();
            KampRekke[i].AwayTeam = rd4["Lag"].ToString();
            KampRekke[i].AwayTeamNumber = int.Parse(rd4["Nr"].ToString());
            KampRekke[i].Dag = 1;
            KampRekke[i].BaneNr = 2;
            KampRekke[i].BaneNavn = Andre_Bane;
            i = i + 1;

            OleDbCommand cmd5;
            OleDbDataReader rd5;

            cmd5 = Conn.CreateCommand();
            // Slot 3: team 5 at home against team 6 on court 3.
            cmd5.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=5";
            rd5 = cmd5.ExecuteReader();
            rd5.Read();
            KampRekke[i].HomeTeam = rd5["Lag"].ToString();
            KampRekke[i].HomeTeamNumber = int.Parse(rd5["Nr"].ToString());
            Omvendt_Lagnavn = rd5["Lag"].ToString();
            Omvendt_Nr = int.Parse(rd5["Nr"].ToString());

            OleDbCommand cmd6 = Conn.CreateCommand();
            cmd6.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=6";
            OleDbDataReader rd6 = cmd6.ExecuteReader();
            rd6.Read();
            KampRekke[i].AwayTeam = rd6["Lag"].ToString();
            KampRekke[i].AwayTeamNumber = int.Parse(rd6["Nr"].ToString());
            KampRekke[i].Dag = 1;
            KampRekke[i].BaneNr = 3;
            KampRekke[i].BaneNavn = Tredje_Bane;
            i = i + 1;

            OleDbCommand cmd7;
            OleDbDataReader rd7;

            cmd7 = Conn.CreateCommand();
            // Slot 4 starts the next set of three with team 8 at home against team 15, back on
            // court 1; team 15 appears only on the away side, here and in slots 15, 20 and 23.
            cmd7.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=8";
            rd7 = cmd7.ExecuteReader();
            rd7.Read();
            KampRekke[i].HomeTeam = rd7["Lag"].ToString();
            KampRekke[i].HomeTeamNumber = int.Parse(rd7["Nr"].ToString());
            Omvendt_Lagnavn = rd7["Lag"].ToString();
            Omvendt_Nr = int.Parse(rd7["Nr"].ToString());

            OleDbCommand cmd8 = Conn.CreateCommand();
            cmd8.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=15";
            OleDbDataReader rd8 = cmd8.ExecuteReader();
            rd8.Read();
            KampRekke[i].AwayTeam = rd8["Lag"].ToString();
            KampRekke[i].AwayTeamNumber = int.Parse(rd8["Nr"].ToString());
            KampRekke[i].Dag = 1;
            KampRekke[i].BaneNr = 1;
            KampRekke[i].BaneNavn = Første_Bane;
            i = i + 1;

            OleDbCommand cmd9;
            OleDbDataReader rd9;

            cmd9 = Conn.CreateCommand();
            // Slot 5: team 9 at home against team 10 on court 2.
            cmd9.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=9";
            rd9 = cmd9.ExecuteReader();
            rd9.Read();
            KampRekke[i].HomeTeam = rd9["Lag"].ToString();
            KampRekke[i].HomeTeamNumber = int.Parse(rd9["Nr"].ToString());
            Omvendt_Lagnavn = rd9["Lag"].ToString();
            Omvendt_Nr = int.Parse(rd9["Nr"].ToString());

            OleDbCommand cmd10 = Conn.CreateCommand();
            cmd10.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=10";
            OleDbDataReader rd10 = cmd10.ExecuteReader();
            rd10.Read();
            KampRekke[i].AwayTeam = rd10["Lag"].ToString();
            KampRekke[i].AwayTeamNumber = int.Parse(rd10["Nr"].ToString());
            KampRekke[i].Dag = 1;
            KampRekke[i].BaneNr = 2;
            KampRekke[i].BaneNavn = Andre_Bane;
            i = i + 1;

            OleDbCommand cmd11;
            OleDbDataReader rd11;

            cmd11 = Conn.CreateCommand();
            // Slot 6: team 4 at home against team 7 on court 3; team 4 was away in slot 2, so one
            // team can be home in one slot and away in another.
            cmd11.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=4";
            rd11 = cmd11.ExecuteReader();
            rd11.Read();
            KampRekke[i].HomeTeam = rd11["Lag"].ToString();
            KampRekke[i].HomeTeamNumber = int.Parse(rd11["Nr"].ToString());
            Omvendt_Lagnavn = rd11["Lag"].ToString();
            Omvendt_Nr = int.Parse(rd11["Nr"].ToString());

            OleDbCommand cmd12 = Conn.CreateCommand();
            cmd12.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=7";
            OleDbDataReader rd12 = cmd12.ExecuteReader();
            rd12.Read();
            KampRekke[i].AwayTeam = rd12["Lag"].ToString();
            KampRekke[i].AwayTeamNumber = int.Parse(rd12["Nr"].ToString());
            KampRekke[i].Dag = 1;
            KampRekke[i].BaneNr = 3;
            KampRekke[i].BaneNavn = Tredje_Bane;
            i = i + 1;

            // cmd3 and rd3 are reused for slot 7, team 13 against team 14 on court 1. The numbers
            // in variable names follow neither slot nor Nr, so go by the CommandText literal.
            cmd3 = Conn.CreateCommand();
            cmd3.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=13";
            rd3 = cmd3.ExecuteReader();
            rd3.Read();
            KampRekke[i].HomeTeam = rd3["Lag"].ToString();
            KampRekke[i].HomeTeamNumber = int.Parse(rd3["Nr"].ToString());
            Omvendt_Lagnavn = rd3["Lag"].ToString();
            Omvendt_Nr = int.Parse(rd3["Nr"].ToString());

            OleDbCommand cmd13 = Conn.CreateCommand();
            cmd13.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=14";
            OleDbDataReader rd13 = cmd13.ExecuteReader();
            rd13.Read();
            KampRekke[i].AwayTeam = rd13["Lag"].ToString();
            KampRekke[i].AwayTeamNumber = int.Parse(rd13["Nr"].ToString());
            KampRekke[i].Dag = 1;
            KampRekke[i].BaneNr = 1;
            KampRekke[i].BaneNavn = Første_Bane;
            i = i + 1;

            // Slot 8: team 1 at home again, now against team 3, on court 2.
            cmd = Conn.CreateCommand();
            cmd.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=1";
            rd = cmd.ExecuteReader();
            rd.Read();
            KampRekke[i].HomeTeam = rd["Lag"].ToString();
            KampRekke[i].HomeTeamNumber = int.Parse(rd["Nr"].ToString());
            Omvendt_Lagnavn = rd["Lag"].ToString();
            Omvendt_Nr = int.Parse(rd["Nr"].ToString());

            cmd4 = Conn.CreateCommand();
            cmd4.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=3";
            rd4 = cmd4.ExecuteReader();
            rd4.Read();
            KampRekke[i].AwayTeam = rd4["Lag"].ToString();
            KampRekke[i].AwayTeamNumber = int.Parse(rd4["Nr"].ToString());
            KampRekke[i].Dag = 1;
            KampRekke[i].BaneNr = 2;
            KampRekke[i].BaneNavn = Andre_Bane;
            i = i + 1;

            // Slot 9: team 10 at home against team 11 on court 3, ending the third set of three.
            cmd5 = Conn.CreateCommand();
            cmd5.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=10";
            rd5 = cmd5.ExecuteReader();
            rd5.Read();
            KampRekke[i].HomeTeam = rd5["Lag"].ToString();
            KampRekke[i].HomeTeamNumber = int.Parse(rd5["Nr"].ToString());
            Omvendt_Lagnavn = rd5["Lag"].ToString();
            Omvendt_Nr = int.Parse(rd5["Nr"].ToString());

            OleDbCommand cmd102 = Conn.CreateCommand();
            cmd102.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=11";
            OleDbDataReader rd102 = cmd102.ExecuteReader();
            rd102.Read();
            KampRekke[i].AwayTeam = rd102["Lag"].ToString();
            KampRekke[i].AwayTeamNumber = int.Parse(rd102["Nr"].ToString());
            KampRekke[i].Dag = 1;
            KampRekke[i].BaneNr = 3;
            KampRekke[i].BaneNavn = Tredje_Bane;
            i = i + 1;

            KampRekke[i].HomeTeam = Omvendt_Lagnavn;

            cmd6 = Conn.CreateCommand();
            // Slot 10: team 2 at home against team 6 on court 1; team 2 was away in slot 1 and
            // team 6 away in slot 3.
            cmd6.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=2";
            rd6 = cmd6.ExecuteReader();
            rd6.Read();
            KampRekke[i].HomeTeam = rd6["Lag"].ToString();
            KampRekke[i].HomeTeamNumber = int.Parse(rd6["Nr"].ToString());
            Omvendt_Lagnavn = rd6["Lag"].ToString();
            Omvendt_Nr = int.Parse(rd6["Nr"].ToString());

            OleDbCommand cmd112 = Conn.CreateCommand();
            cmd112.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=6";
            OleDbDataReader rd112 = cmd112.ExecuteReader();
            rd112.Read();
            KampRekke[i].AwayTeam = rd112["Lag"].ToString();
            KampRekke[i].AwayTeamNumber = int.Parse(rd112["Nr"].ToString());
            KampRekke[i].Dag = 1;
            KampRekke[i].BaneNr = 1;
            KampRekke[i].BaneNavn = Første_Bane;
            i = i + 1;

            cmd = Conn.CreateCommand();
            // Slot 11: team 4 at home against team 8 on court 2.
            cmd.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=4";
            rd = cmd.ExecuteReader();
            rd.Read();
            KampRekke[i].HomeTeam = rd["Lag"].ToString();
            KampRekke[i].HomeTeamNumber = int.Parse(rd["Nr"].ToString());
            Omvendt_Lagnavn = rd["Lag"].ToString();
            Omvendt_Nr = int.Parse(rd["Nr"].ToString());

            cmd2 = Conn.CreateCommand();
            cmd2.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=8";
            rd2 = cmd2.ExecuteReader();
            rd2.Read();
            KampRekke[i].AwayTeam = rd2["Lag"].ToString();
            KampRekke[i].AwayTeamNumber = int.Parse(rd2["Nr"].ToString());
            KampRekke[i].Dag = 1;
            KampRekke[i].BaneNr = 2;
            KampRekke[i].BaneNavn = Andre_Bane;
            i = i + 1;

            cmd3 = Conn.CreateCommand();
            // Slot 12: team 5 at home against team 7 on court 3.
            cmd3.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=5";
            rd3 = cmd3.ExecuteReader();
            rd3.Read();
            KampRekke[i].HomeTeam = rd3["Lag"].ToString();
            KampRekke[i].HomeTeamNumber = int.Parse(rd3["Nr"].ToString());
            Omvendt_Lagnavn = rd3["Lag"].ToString();
            Omvendt_Nr = int.Parse(rd3["Nr"].ToString());

            cmd7 = Conn.CreateCommand();
            cmd7.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=7";
            rd7 = cmd7.ExecuteReader();
            rd7.Read();
            KampRekke[i].AwayTeam = rd7["Lag"].ToString();
            KampRekke[i].AwayTeamNumber = int.Parse(rd7["Nr"].ToString());
            KampRekke[i].Dag = 1;
            KampRekke[i].BaneNr = 3;
            KampRekke[i].BaneNavn = Tredje_Bane;
            i = i + 1;

            cmd8 = Conn.CreateCommand();
            // Slot 13: team 12 makes its first appearance, at home against team 6 on court 1.
            cmd8.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=12";
            rd8 = cmd8.ExecuteReader();
            rd8.Read();
            KampRekke[i].HomeTeam = rd8["Lag"].ToString();
            KampRekke[i].HomeTeamNumber = int.Parse(rd8["Nr"].ToString());
            Omvendt_Lagnavn = rd8["Lag"].ToString();
            Omvendt_Nr = int.Parse(rd8["Nr"].ToString());

            OleDbCommand cmd122 = Conn.CreateCommand();
            cmd122.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=6";
            OleDbDataReader rd122 = cmd122.ExecuteReader();
            rd122.Read();
            KampRekke[i].AwayTeam = rd122["Lag"].ToString();
            KampRekke[i].AwayTeamNumber = int.Parse(rd122["Nr"].ToString());
            KampRekke[i].Dag = 1;
            KampRekke[i].BaneNr = 1;
            KampRekke[i].BaneNavn = Første_Bane;
            i = i + 1;

            cmd9 = Conn.CreateCommand();
            // Slot 14: team 14 at home against team 5 on court 2.
            cmd9.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=14";
            rd9 = cmd9.ExecuteReader();
            rd9.Read();
            KampRekke[i].HomeTeam = rd9["Lag"].ToString();
            KampRekke[i].HomeTeamNumber = int.Parse(rd9["Nr"].ToString());
            Omvendt_Lagnavn = rd9["Lag"].ToString();
            Omvendt_Nr = int.Parse(rd9["Nr"].ToString());

            OleDbCommand cmd132 = Conn.CreateCommand();
            cmd132.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=5";
            OleDbDataReader rd132 = cmd132.ExecuteReader();
            rd132.Read();
            KampRekke[i].AwayTeam = rd132["Lag"].ToString();
            KampRekke[i].AwayTeamNumber = int.Parse(rd132["Nr"].ToString());
            KampRekke[i].Dag = 1;
            KampRekke[i].BaneNr = 2;
            KampRekke[i].BaneNavn = Andre_Bane;
            i = i + 1;

            cmd10 = Conn.CreateCommand();
            // Slot 15: team 9 at home against team 15 on court 3.
            cmd10.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=9";
            rd10 = cmd10.ExecuteReader();
            rd10.Read();
            KampRekke[i].HomeTeam = rd10["Lag"].ToString();
            KampRekke[i].HomeTeamNumber = int.Parse(rd10["Nr"].ToString());
            Omvendt_Lagnavn = rd10["Lag"].ToString();
            Omvendt_Nr = int.Parse(rd10["Nr"].ToString());

            OleDbCommand cmd142 = Conn.CreateCommand();
            cmd142.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=15";
            OleDbDataReader rd142 = cmd142.ExecuteReader();
            rd142.Read();
            KampRekke[i].AwayTeam = rd142["Lag"].ToString();
            KampRekke[i].AwayTeamNumber = int.Parse(rd142["Nr"].ToString());
            KampRekke[i].Dag = 1;
            KampRekke[i].BaneNr = 3;
            KampRekke[i].BaneNavn = Tredje_Bane;
            i = i + 1;

            cmd11 = Conn.CreateCommand();
            // Slot 16: team 13 at home against team 11 on court 1.
            cmd11.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=13";
            rd11 = cmd11.ExecuteReader();
            rd11.Read();
            KampRekke[i].HomeTeam = rd11["Lag"].ToString();
            KampRekke[i].HomeTeamNumber = int.Parse(rd11["Nr"].ToString());
            Omvendt_Lagnavn = rd11["Lag"].ToString();
            Omvendt_Nr = int.Parse(rd11["Nr"].ToString());

            OleDbCommand cmd152 = Conn.CreateCommand();
            cmd152.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=11";
            OleDbDataReader rd152 = cmd152.ExecuteReader();
            rd152.Read();
            KampRekke[i].AwayTeam = rd152["Lag"].ToString();
            KampRekke[i].AwayTeamNumber = int.Parse(rd152["Nr"].ToString());
            KampRekke[i].Dag = 1;
            KampRekke[i].BaneNr = 1;
            KampRekke[i].BaneNavn = Første_Bane;
            i = i + 1;

            cmd8 = Conn.CreateCommand();
            // Slot 17: team 2 at home against team 8 on court 2; cmd8 and rd8 are reused here and,
            // as elsewhere, their number says nothing about the team.
            cmd8.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=2";
            rd8 = cmd8.ExecuteReader();
            rd8.Read();
            KampRekke[i].HomeTeam = rd8["Lag"].ToString();
            KampRekke[i].HomeTeamNumber = int.Parse(rd8["Nr"].ToString());
            Omvendt_Lagnavn = rd8["Lag"].ToString();
            Omvendt_Nr = int.Parse(rd8["Nr"].ToString());

            OleDbCommand cmd162 = Conn.CreateCommand();
            cmd162.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=8";
            OleDbDataReader rd162 = cmd162.ExecuteReader();
            rd162.Read();
            KampRekke[i].AwayTeam = rd162["Lag"].ToString();
            KampRekke[i].AwayTeamNumber = int.Parse(rd162["Nr"].ToString());
            KampRekke[i].Dag = 1;
            KampRekke[i].BaneNr = 2;
            KampRekke[i].BaneNavn = Andre_Bane;
            i = i + 1;

            cmd9 = Conn.CreateCommand();
            // Slot 18: team 9 at home against team 1 on court 3; team 1 appears away for the first
            // time after being home in slots 1 and 8.
            cmd9.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=9";
            rd9 = cmd9.ExecuteReader();
            rd9.Read();
            KampRekke[i].HomeTeam = rd9["Lag"].ToString();
            KampRekke[i].HomeTeamNumber = int.Parse(rd9["Nr"].ToString());
            Omvendt_Lagnavn = rd9["Lag"].ToString();
            Omvendt_Nr = int.Parse(rd9["Nr"].ToString());

            OleDbCommand cmd172 = Conn.CreateCommand();
            cmd172.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=1";
            OleDbDataReader rd172 = cmd172.ExecuteReader();
            rd172.Read();
            KampRekke[i].AwayTeam = rd172["Lag"].ToString();
            KampRekke[i].AwayTeamNumber = int.Parse(rd172["Nr"].ToString());
            KampRekke[i].Dag = 1;
            KampRekke[i].BaneNr = 3;
            KampRekke[i].BaneNavn = Tredje_Bane;
            i = i + 1;

            cmd10 = Conn.CreateCommand();
            // Slot 19: team 13 at home against team 4 on court 1.
            cmd10.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=13";
            rd10 = cmd10.ExecuteReader();
            rd10.Read();
            KampRekke[i].HomeTeam = rd10["Lag"].ToString();
            KampRekke[i].HomeTeamNumber = int.Parse(rd10["Nr"].ToString());
            Omvendt_Lagnavn = rd10["Lag"].ToString();
            Omvendt_Nr = int.Parse(rd10["Nr"].ToString());

            OleDbCommand cmd182 = Conn.CreateCommand();
            cmd182.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=4";
            OleDbDataReader rd182 = cmd182.ExecuteReader();
            rd182.Read();
            KampRekke[i].AwayTeam = rd182["Lag"].ToString();
            KampRekke[i].AwayTeamNumber = int.Parse(rd182["Nr"].ToString());
            KampRekke[i].Dag = 1;
            KampRekke[i].BaneNr = 1;
            KampRekke[i].BaneNavn = Første_Bane;
            i = i + 1;

            cmd11 = Conn.CreateCommand();
            // Slot 20: team 3 at home against team 15 on court 2.
            cmd11.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=3";
            rd11 = cmd11.ExecuteReader();
            rd11.Read();
            KampRekke[i].HomeTeam = rd11["Lag"].ToString();
            KampRekke[i].HomeTeamNumber = int.Parse(rd11["Nr"].ToString());
            Omvendt_Lagnavn = rd11["Lag"].ToString();
            Omvendt_Nr = int.Parse(rd11["Nr"].ToString());

            OleDbCommand cmd192 = Conn.CreateCommand();
            cmd192.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=15";
            OleDbDataReader rd192 = cmd192.ExecuteReader();
            rd192.Read();
            KampRekke[i].AwayTeam = rd192["Lag"].ToString();
            KampRekke[i].AwayTeamNumber = int.Parse(rd192["Nr"].ToString());
            KampRekke[i].Dag = 1;
            KampRekke[i].BaneNr = 2;
            KampRekke[i].BaneNavn = Andre_Bane;
            i = i + 1;

            cmd12 = Conn.CreateCommand();
            // Slot 21: team 8 at home against team 9 on court 3.
            cmd12.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=8";
            rd12 = cmd12.ExecuteReader();
            rd12.Read();
            KampRekke[i].HomeTeam = rd12["Lag"].ToString();
            KampRekke[i].HomeTeamNumber = int.Parse(rd12["Nr"].ToString());
            Omvendt_Lagnavn = rd12["Lag"].ToString();
            Omvendt_Nr = int.Parse(rd12["Nr"].ToString());

            OleDbCommand cmd202 = Conn.CreateCommand();
            cmd202.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=9";
            OleDbDataReader rd202 = cmd202.ExecuteReader();
            rd202.Read();
            KampRekke[i].AwayTeam = rd202["Lag"].ToString();
            KampRekke[i].AwayTeamNumber = int.Parse(rd202["Nr"].ToString());
            KampRekke[i].Dag = 1;
            KampRekke[i].BaneNr = 3;
            KampRekke[i].BaneNavn = Tredje_Bane;
            i = i + 1;

            cmd13 = Conn.CreateCommand();
            // Slot 22: team 7 at home against team 12 on court 1.
            cmd13.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=7";
            rd13 = cmd13.ExecuteReader();
            rd13.Read();
            KampRekke[i].HomeTeam = rd13["Lag"].ToString();
            KampRekke[i].HomeTeamNumber = int.Parse(rd13["Nr"].ToString());
            Omvendt_Lagnavn = rd13["Lag"].ToString();
            Omvendt_Nr = int.Parse(rd13["Nr"].ToString());

            OleDbCommand cmd212 = Conn.CreateCommand();
            cmd212.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=12";
            OleDbDataReader rd212 = cmd212.ExecuteReader();
            rd212.Read();
            KampRekke[i].AwayTeam = rd212["Lag"].ToString();
            KampRekke[i].AwayTeamNumber = int.Parse(rd212["Nr"].ToString());
            KampRekke[i].Dag = 1;
            KampRekke[i].BaneNr = 1;
            KampRekke[i].BaneNavn = Første_Bane;
            i = i + 1;

            OleDbCommand cmd111 = Conn.CreateCommand();
            // Slot 23: team 11 at home against team 15 on court 2; cmd111 is a new command here
            // and is reused for slot 26.
            cmd111.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=11";
            OleDbDataReader rd111 = cmd111.ExecuteReader();
            rd111.Read();
            KampRekke[i].HomeTeam = rd111["Lag"].ToString();
            KampRekke[i].HomeTeamNumber = int.Parse(rd111["Nr"].ToString());
            Omvendt_Lagnavn = rd111["Lag"].ToString();
            Omvendt_Nr = int.Parse(rd111["Nr"].ToString());

            OleDbCommand cmd222 = Conn.CreateCommand();
            cmd222.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=15";
            OleDbDataReader rd222 = cmd222.ExecuteReader();
            rd222.Read();
            KampRekke[i].AwayTeam = rd222["Lag"].ToString();
            KampRekke[i].AwayTeamNumber = int.Parse(rd222["Nr"].ToString());
            KampRekke[i].Dag = 1;
            KampRekke[i].BaneNr = 2;
            KampRekke[i].BaneNavn = Andre_Bane;
            i = i + 1;

            cmd12 = Conn.CreateCommand();
            // Slot 24: team 10 at home against team 1 on court 3.
            cmd12.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=10";
            rd12 = cmd12.ExecuteReader();
            rd12.Read();
            KampRekke[i].HomeTeam = rd12["Lag"].ToString();
            KampRekke[i].HomeTeamNumber = int.Parse(rd12["Nr"].ToString());
            Omvendt_Lagnavn = rd12["Lag"].ToString();
            Omvendt_Nr = int.Parse(rd12["Nr"].ToString());

            OleDbCommand cmd232 = Conn.CreateCommand();
            cmd232.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=1";
            OleDbDataReader rd232 = cmd232.ExecuteReader();
            rd232.Read();
            KampRekke[i].AwayTeam = rd232["Lag"].ToString();
            KampRekke[i].AwayTeamNumber = int.Parse(rd232["Nr"].ToString());
            KampRekke[i].Dag = 1;
            KampRekke[i].BaneNr = 3;
            KampRekke[i].BaneNavn = Tredje_Bane;
            i = i + 1;

            cmd13 = Conn.CreateCommand();
            // Slot 25: team 14 at home against team 7 on court 1.
            cmd13.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=14";
            rd13 = cmd13.ExecuteReader();
            rd13.Read();
            KampRekke[i].HomeTeam = rd13["Lag"].ToString();
            KampRekke[i].HomeTeamNumber = int.Parse(rd13["Nr"].ToString());
            Omvendt_Lagnavn = rd13["Lag"].ToString();
            Omvendt_Nr = int.Parse(rd13["Nr"].ToString());

            OleDbCommand cmd242 = Conn.CreateCommand();
            cmd242.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=7";
            OleDbDataReader rd242 = cmd242.ExecuteReader();
            rd242.Read();
            KampRekke[i].AwayTeam = rd242["Lag"].ToString();
            KampRekke[i].AwayTeamNumber = int.Parse(rd242["Nr"].ToString());
            KampRekke[i].Dag = 1;
            KampRekke[i].BaneNr = 1;
            KampRekke[i].BaneNavn = Første_Bane;
            i = i + 1;

            cmd111 = Conn.CreateCommand();
            // Slot 26: team 2 at home against team 11 on court 2.
            cmd111.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=2";
            rd111 = cmd111.ExecuteReader();
            rd111.Read();
            KampRekke[i].HomeTeam = rd111["Lag"].ToString();
            KampRekke[i].HomeTeamNumber = int.Parse(rd111["Nr"].ToString());
            Omvendt_Lagnavn = rd111["Lag"].ToString();
            Omvendt_Nr = int.Parse(rd111["Nr"].ToString());

            OleDbCommand cmd252 = Conn.CreateCommand();
            cmd252.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=11";
            OleDbDataReader rd252 = cmd252.ExecuteReader();
            rd252.Read();
            KampRekke[i].AwayTeam = rd252["Lag"].ToString();
            KampRekke[i].AwayTeamNumber = int.Parse(rd252["Nr"].ToString());
            KampRekke[i].Dag = 1;
            KampRekke[i].BaneNr = 2;
            KampRekke[i].BaneNavn = Andre_Bane;
            i = i + 1;

            cmd13 = Conn.CreateCommand();
            // Slot 27, the last one written: team 3 at home against team 12 on court 3. Over all
            // 27 slots, teams 5, 6, 10, 12, 13 and 14 appear three times and every other team four
            // times, for 54 team places.
            cmd13.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=3";
            rd13 = cmd13.ExecuteReader();
            rd13.Read();
            KampRekke[i].HomeTeam = rd13["Lag"].ToString();
            KampRekke[i].HomeTeamNumber = int.Parse(rd13["Nr"].ToString());
            Omvendt_Lagnavn = rd13["Lag"].ToString();
            Omvendt_Nr = int.Parse(rd13["Nr"].ToString());

            OleDbCommand cmd262 = Conn.CreateCommand();
            cmd262.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=12";
            OleDbDataReader rd262 = cmd262.ExecuteReader();
            rd262.Read();
            KampRekke[i].AwayTeam = rd262["Lag"].ToString();
            KampRekke[i].AwayTeamNumber = int.Parse(rd262["Nr"].ToString());
            KampRekke[i].Dag = 1;
            KampRekke[i].BaneNr = 3;
            KampRekke[i].BaneNavn = Tredje_Bane;
            // After this final increment i is 28; nothing reads it again.
            i = i + 1;

            // Close is reached only when every lookup has succeeded; an exception in any block
            // skips it and leaves KampRekke holding the slots written up to that point.
            Conn.Close();
        }
    }
}
