/*
 * Builds a fixed list of 27 matches for one group. It reads team names from the SerieTabell table
 * and writes them into slots 55 to 81 of the shared KampRekke collection. Each match is a
 * hard-coded pair of seeding numbers. For each side, the method runs a query filtered on Pulje and
 * that number, then copies the team name and number into the slot. Day and court number are
 * literal values, and the court name comes from the Første_Bane, Andre_Bane or Tredje_Bane field,
 * so those must hold names before the call. One connection built from Connectionstring serves all
 * 54 lookups and is closed at the end; the method returns nothing, and its result is the filled
 * slots.
 */
using System.Data.OleDb;
using System.Net.Mail;
using System.Windows.Forms;

namespace SolvaNix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Fills the fixed match slots KampRekke[55] through KampRekke[81] (27 matches) for the
        /// group in Pulje. Each team name comes from SerieTabell by its seeding number Nr.
        /// KampRekke must hold at least 82 entries, and Connectionstring and Pulje must be set
        /// before the call. Slots outside 55–81 are not touched.
        /// </summary>
        public void Kamp_Rekke15D_3Baner()
        {
            // One connection is opened here and serves every lookup in the method.
            OleDbConnection OleDbCon = new OleDbConnection(Connectionstring);
            // Open must come before any of the commands below run, because ExecuteReader on a
            // closed connection throws InvalidOperationException. If Connectionstring is wrong or
            // the database cannot be reached, Open throws here and no slot is written.
            OleDbCon.Open();

            // 55 is the first slot this method writes. Each block fills KampRekke[K1] and then
            // advances K1, so the order of the blocks is the order of the matches in the array.
            // Inserting, removing or moving a block shifts every later match by one slot.
            int K1 = 55;
            // Lag_Nr_4 and Lag_N0_4 are overwritten with the home team's name and seed in every
            // block. At any point they hold the home side of the block just written, whatever seed
            // that is. Lag_Nr_4 is read once, just before the block for slot 70.
            string Lag_Nr_4;
            // Starts at 0, becomes 4 after the first block, and ends at 13, the home seed of slot
            // 81.
            int Lag_N0_4 = 0;
            // Each match uses two new commands, one per side, all created on the same open
            // connection. No command is run a second time, so the 27 blocks issue 54 separate
            // queries.
            OleDbCommand Kommand3 = OleDbCon.CreateCommand();
            // OLE DB binds "?" placeholders by position, not by name, so "@Pulje" is only a label
            // and the parameter must stay the only one added. The seeding number is fixed in the
            // SQL text, here 4.
            Kommand3.CommandText = "Select * from SerieTabell where Pulje=? And Nr=4";
            // Pulje is sent as a parameter value, not as text inside the SQL. Its OLE DB type is
            // inferred from the runtime type of the value held in Pulje.
            Kommand3.Parameters.AddWithValue("@Pulje", Pulje);
            // The query runs here. The reader sits before the first row until Read is called. If
            // this or any later query throws, slots written by earlier blocks keep their new
            // values and later slots keep their old ones.
            OleDbDataReader Reader3 = Kommand3.ExecuteReader();
            // The result of Read is not checked. If no row matches Pulje and Nr, reading a column
            // from the reader throws InvalidOperationException. If several rows match, only the
            // first is used.
            Reader3.Read();
            // The column is found by name, so a table without a Lag column makes this lookup throw
            // IndexOutOfRangeException. Indexing KampRekke past its end also throws here, at the
            // first slot that does not exist.
            KampRekke[K1].HomeTeam = Reader3["Lag"].ToString();
            // int.Parse throws FormatException when Nr is missing or not a whole number. Because
            // the query filters on Nr, this value always equals the number in the query text, here
            // 4.
            KampRekke[K1].HomeTeamNumber = int.Parse(Reader3["Nr"].ToString());
            // Copies the home side into the locals as well. For this block the name is the seed 4
            // team and the number is 4.
            Lag_Nr_4 = Reader3["Lag"].ToString();
            // Nr is parsed a second time instead of reusing HomeTeamNumber, but the result is the
            // same value.
            Lag_N0_4 = int.Parse(Reader3["Nr"].ToString());
            // A second command is needed for the away side because each query returns one seed
            // only. Both commands use the same connection and the same Pulje value.
            OleDbCommand Kommand2 = OleDbCon.CreateCommand();
            // The away team is looked up the same way; here it is seed 1, so slot 55 is seed 4 at
            // home against seed 1.
            Kommand2.CommandText = "Select * from SerieTabell where Pulje=? And Nr=1";
            Kommand2.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader2 = Kommand2.ExecuteReader();
            Reader2.Read();
            // The away team name and number go into the same slot K1 as the home side, since K1
            // has not been advanced yet.
            KampRekke[K1].AwayTeam = Reader2["Lag"].ToString();
            KampRekke[K1].AwayTeamNumber = int.Parse(Reader2["Nr"].ToString());
            // Day 2 holds the first six matches, slots 55–60. Day 3 starts at slot 61.
            KampRekke[K1].Dag = 2;
            // The court number and court name always go together: 1 with Første_Bane, 2 with
            // Andre_Bane, 3 with Tredje_Bane. Changing one without the other
            // gives a match whose number and name disagree.
            KampRekke[K1].BaneNr = 1;
            // The string held by Første_Bane at call time is stored, so assigning a new name to
            // Første_Bane later does not change matches already built.
            KampRekke[K1].BaneNavn = Første_Bane;
            // K1 grows by exactly one per match, so 55 plus the number of increments so far gives
            // the next slot. The method makes 26 increments, so the last slot written is 55 + 26 =
            // 81.
            K1 += 1;

            // Slot 56 has seed 6 at home against seed 14 on court 2. Every block follows the same
            // pattern: home query, locals updated, away query, then day and court.
            OleDbCommand Kommand38 = OleDbCon.CreateCommand();
            Kommand38.CommandText = "Select * from SerieTabell where Pulje=? And Nr=6";
            Kommand38.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader38 = Kommand38.ExecuteReader();
            Reader38.Read();
            KampRekke[K1].HomeTeam = Reader38["Lag"].ToString();
            KampRekke[K1].HomeTeamNumber = int.Parse(Reader38["Nr"].ToString());
            Lag_Nr_4 = Reader38["Lag"].ToString();
            Lag_N0_4 = int.Parse(Reader38["Nr"].ToString());
            OleDbCommand Kommand26 = OleDbCon.CreateCommand();
            Kommand26.CommandText = "Select * from SerieTabell where Pulje=? And Nr=14";
            Kommand26.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader26 = Kommand26.ExecuteReader();
            Reader26.Read();
            KampRekke[K1].AwayTeam = Reader26["Lag"].ToString();
            KampRekke[K1].AwayTeamNumber = int.Parse(Reader26["Nr"].ToString());
            // Dag is written as a literal in each block and is not derived from K1. A block moved
            // across the boundary between slot 60 and slot 61 needs its Dag changed by hand.
            KampRekke[K1].Dag = 2;
            // Within a day the courts are used in turn, 1, 2, 3 and then back to 1. Day 2
            // therefore runs on courts 1, 2, 3, 1, 2, 3 across slots 55–60.
            KampRekke[K1].BaneNr = 2;
            KampRekke[K1].BaneNavn = Andre_Bane;
            K1 += 1;

            // Slot 57 has seed 3 against seed 11 on court 3, which ends the first group of three
            // courts on day 2. Slots 55 to 57 use six different seeds: 4, 1, 6, 14, 3 and 11.
            OleDbCommand Kommand19 = OleDbCon.CreateCommand();
            Kommand19.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
            Kommand19.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader19 = Kommand19.ExecuteReader();
            Reader19.Read();
            KampRekke[K1].HomeTeam = Reader19["Lag"].ToString();
            KampRekke[K1].HomeTeamNumber = int.Parse(Reader19["Nr"].ToString());
            Lag_Nr_4 = Reader19["Lag"].ToString();
            Lag_N0_4 = int.Parse(Reader19["Nr"].ToString());
            OleDbCommand Kommand27 = OleDbCon.CreateCommand();
            Kommand27.CommandText = "Select * from SerieTabell where Pulje=? And Nr=11";
            Kommand27.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader27 = Kommand27.ExecuteReader();
            Reader27.Read();
            KampRekke[K1].AwayTeam = Reader27["Lag"].ToString();
            KampRekke[K1].AwayTeamNumber = int.Parse(Reader27["Nr"].ToString());
            KampRekke[K1].Dag = 2;
            KampRekke[K1].BaneNr = 3;
            // As with courts 1 and 2, BaneNr 3 is paired with Tredje_Bane.
            KampRekke[K1].BaneNavn = Tredje_Bane;
            K1 += 1;

            // Slot 58 has seed 8 at home against seed 7 on court 1. Seed 8 is looked up again for
            // slots 61, 67 and 75, each time with its own query rather than by reusing this
            // result.
            OleDbCommand Kommand18 = OleDbCon.CreateCommand();
            Kommand18.CommandText = "Select * from SerieTabell where Pulje=? And Nr=8";
            Kommand18.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader18 = Kommand18.ExecuteReader();
            Reader18.Read();
            KampRekke[K1].HomeTeam = Reader18["Lag"].ToString();
            KampRekke[K1].HomeTeamNumber = int.Parse(Reader18["Nr"].ToString());
            Lag_Nr_4 = Reader18["Lag"].ToString();
            Lag_N0_4 = int.Parse(Reader18["Nr"].ToString());
            OleDbCommand Kommand17 = OleDbCon.CreateCommand();
            Kommand17.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
            Kommand17.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader17 = Kommand17.ExecuteReader();
            Reader17.Read();
            KampRekke[K1].AwayTeam = Reader17["Lag"].ToString();
            KampRekke[K1].AwayTeamNumber = int.Parse(Reader17["Nr"].ToString());
            KampRekke[K1].Dag = 2;
            KampRekke[K1].BaneNr = 1;
            KampRekke[K1].BaneNavn = Første_Bane;
            K1 += 1;

            // Slot 59 has seed 12 against seed 10. Both seeds appear four times in slots 55 to 81.
            OleDbCommand Kommand21 = OleDbCon.CreateCommand();
            Kommand21.CommandText = "Select * from SerieTabell where Pulje=? And Nr=12";
            Kommand21.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader21 = Kommand21.ExecuteReader();
            Reader21.Read();
            KampRekke[K1].HomeTeam = Reader21["Lag"].ToString();
            KampRekke[K1].HomeTeamNumber = int.Parse(Reader21["Nr"].ToString());
            Lag_Nr_4 = Reader21["Lag"].ToString();
            Lag_N0_4 = int.Parse(Reader21["Nr"].ToString());
            OleDbCommand Kommand25 = OleDbCon.CreateCommand();
            Kommand25.CommandText = "Select * from SerieTabell where Pulje=? And Nr=10";
            Kommand25.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader25 = Kommand25.ExecuteReader();
            Reader25.Read();
            KampRekke[K1].AwayTeam = Reader25["Lag"].ToString();
            KampRekke[K1].AwayTeamNumber = int.Parse(Reader25["Nr"].ToString());
            KampRekke[K1].Dag = 2;
            // Fifth match of day 2 (slot 59), on court 2.
            KampRekke[K1].BaneNr = 2;
            KampRekke[K1].BaneNavn = Andre_Bane;
            K1 += 1;

            // Slot 60 has seed 15 against seed 2. Day 2 ends here with twelve different seeds,
            // each used once. Seeds 5, 9 and 13 play no match on day 2 and first appear in slots
            // 64, 65 and 61.
            OleDbCommand Kommand33 = OleDbCon.CreateCommand();
            Kommand33.CommandText = "Select * from SerieTabell where Pulje=? And Nr=15";
            Kommand33.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader33 = Kommand33.ExecuteReader();
            Reader33.Read();
            KampRekke[K1].HomeTeam = Reader33["Lag"].ToString();
            KampRekke[K1].HomeTeamNumber = int.Parse(Reader33["Nr"].ToString());
            Lag_Nr_4 = Reader33["Lag"].ToString();
            Lag_N0_4 = int.Parse(Reader33["Nr"].ToString());
            OleDbCommand Kommand30 = OleDbCon.CreateCommand();
            Kommand30.CommandText = "Select * from SerieTabell where Pulje=? And Nr=2";
            Kommand30.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader30 = Kommand30.ExecuteReader();
            Reader30.Read();
            KampRekke[K1].AwayTeam = Reader30["Lag"].ToString();
            KampRekke[K1].AwayTeamNumber = int.Parse(Reader30["Nr"].ToString());
            KampRekke[K1].Dag = 2;
            // Slot 60, the last match on day 2, goes to court 3.
            KampRekke[K1].BaneNr = 3;
            KampRekke[K1].BaneNavn = Tredje_Bane;
            K1 += 1;

            // Slot 61 has seed 8 at home against seed 13, the first day-3 match. Seed 8 also
            // played slot 58, the fourth match of day 2.
            OleDbCommand Kommand23 = OleDbCon.CreateCommand();
            Kommand23.CommandText = "Select * from SerieTabell where Pulje=? And Nr=8";
            Kommand23.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader23 = Kommand23.ExecuteReader();
            Reader23.Read();
            KampRekke[K1].HomeTeam = Reader23["Lag"].ToString();
            KampRekke[K1].HomeTeamNumber = int.Parse(Reader23["Nr"].ToString());
            Lag_Nr_4 = Reader23["Lag"].ToString();
            Lag_N0_4 = int.Parse(Reader23["Nr"].ToString());
            OleDbCommand Kommand22 = OleDbCon.CreateCommand();
            Kommand22.CommandText = "Select * from SerieTabell where Pulje=? And Nr=13";
            Kommand22.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader22 = Kommand22.ExecuteReader();
            Reader22.Read();
            KampRekke[K1].AwayTeam = Reader22["Lag"].ToString();
            KampRekke[K1].AwayTeamNumber = int.Parse(Reader22["Nr"].ToString());
            // Slot 61 is the first match of day 3, and the court turn restarts at 1 for the new
            // day. Day 3 runs 21 matches, slots 61–81, so slot 61+k uses court (k mod 3)+1. For
            // example, slot 81 has k = 20, and 20 mod 3 = 2 gives court 3.
            KampRekke[K1].Dag = 3;
            // Court 1 follows slot 60's court 3. The BaneNr and BaneNavn pair is written by hand
            // in every block, so reordering blocks means editing each pair to keep the 1, 2, 3
            // turn.
            KampRekke[K1].BaneNr = 1;
            KampRekke[K1].BaneNavn = Første_Bane;
            K1 += 1;

            // Slot 62 has seed 3 at home against seed 6. Both also played on day 2, seed 3 in slot
            // 57 and seed 6 in slot 56.
            OleDbCommand Kommand20 = OleDbCon.CreateCommand();
            Kommand20.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
            Kommand20.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader20 = Kommand20.ExecuteReader();
            Reader20.Read();
            KampRekke[K1].HomeTeam = Reader20["Lag"].ToString();
            KampRekke[K1].HomeTeamNumber = int.Parse(Reader20["Nr"].ToString());
            Lag_Nr_4 = Reader20["Lag"].ToString();
            Lag_N0_4 = int.Parse(Reader20["Nr"].ToString());
            OleDbCommand Kommand10 = OleDbCon.CreateCommand();
            Kommand10.CommandText = "Select * from SerieTabell where Pulje=? And Nr=6";
            Kommand10.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader10 = Kommand10.ExecuteReader();
            Reader10.Read();
            KampRekke[K1].AwayTeam = Reader10["Lag"].ToString();
            KampRekke[K1].AwayTeamNumber = int.Parse(Reader10["Nr"].ToString());
            KampRekke[K1].Dag = 3;
            // Slot 62, day 3, court 2.
            KampRekke[K1].BaneNr = 2;
            KampRekke[K1].BaneNavn = Andre_Bane;
            K1 += 1;

            // Slot 63 has seed 14 against seed 11. The first day-3 group of three courts, slots 61
            // to 63, uses seeds 8, 13, 3, 6, 14 and 11, none of them twice.
            OleDbCommand Kommand11 = OleDbCon.CreateCommand();
            Kommand11.CommandText = "Select * from SerieTabell where Pulje=? And Nr=14";
            Kommand11.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader11 = Kommand11.ExecuteReader();
            Reader11.Read();
            KampRekke[K1].HomeTeam = Reader11["Lag"].ToString();
            KampRekke[K1].HomeTeamNumber = int.Parse(Reader11["Nr"].ToString());
            Lag_Nr_4 = Reader11["Lag"].ToString();
            Lag_N0_4 = int.Parse(Reader11["Nr"].ToString());
            OleDbCommand Kommand12 = OleDbCon.CreateCommand();
            Kommand12.CommandText = "Select * from SerieTabell where Pulje=? And Nr=11";
            Kommand12.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader12 = Kommand12.ExecuteReader();
            Reader12.Read();
            KampRekke[K1].AwayTeam = Reader12["Lag"].ToString();
            KampRekke[K1].AwayTeamNumber = int.Parse(Reader12["Nr"].ToString());
            KampRekke[K1].Dag = 3;
            KampRekke[K1].BaneNr = 3;
            KampRekke[K1].BaneNavn = Tredje_Bane;
            K1 += 1;

            // Slot 64 has seed 5 against seed 15, seed 5's first match in this range. The suffixes
            // in the command and reader names do not follow slot order. Find a match by its
            // position in the method or by its Nr values.
            OleDbCommand Kommand1 = OleDbCon.CreateCommand();
            Kommand1.CommandText = "Select * from SerieTabell where Pulje=? And Nr=5";
            Kommand1.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader1 = Kommand1.ExecuteReader();
            Reader1.Read();
            KampRekke[K1].HomeTeam = Reader1["Lag"].ToString();
            KampRekke[K1].HomeTeamNumber = int.Parse(Reader1["Nr"].ToString());
            Lag_Nr_4 = Reader1["Lag"].ToString();
            Lag_N0_4 = int.Parse(Reader1["Nr"].ToString());
            OleDbCommand Kommand2a = OleDbCon.CreateCommand();
            Kommand2a.CommandText = "Select * from SerieTabell where Pulje=? And Nr=15";
            Kommand2a.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader2a = Kommand2a.ExecuteReader();
            Reader2a.Read();
            KampRekke[K1].AwayTeam = Reader2a["Lag"].ToString();
            KampRekke[K1].AwayTeamNumber = int.Parse(Reader2a["Nr"].ToString());
            // Dag 3 applies to every block from slot 61 to the end.
            KampRekke[K1].Dag = 3;
            // Slot 64 is the fourth match of day 3 and starts the second round of three courts.
            KampRekke[K1].BaneNr = 1;
            KampRekke[K1].BaneNavn = Første_Bane;
            K1 += 1;

            // Slot 65 has seed 4 at home against seed 9. Seed 4 plays four times in slots 55 to
            // 81: in 55, 65, 77 and 80.
            OleDbCommand Kommand2c = OleDbCon.CreateCommand();
            Kommand2c.CommandText = "Select * from SerieTabell where Pulje=? And Nr=4";
            Kommand2c.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader2c = Kommand2c.ExecuteReader();
            Reader2c.Read();
            KampRekke[K1].HomeTeam = Reader2c["Lag"].ToString();
            KampRekke[K1].HomeTeamNumber = int.Parse(Reader2c["Nr"].ToString());
            Lag_Nr_4 = Reader2c["Lag"].ToString();
            Lag_N0_4 = int.Parse(Reader2c["Nr"].ToString());
            OleDbCommand Kommand2d = OleDbCon.CreateCommand();
            Kommand2d.CommandText = "Select * from SerieTabell where Pulje=? And Nr=9";
            Kommand2d.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader2d = Kommand2d.ExecuteReader();
            Reader2d.Read();
            KampRekke[K1].AwayTeam = Reader2d["Lag"].ToString();
            KampRekke[K1].AwayTeamNumber = int.Parse(Reader2d["Nr"].ToString());
            KampRekke[K1].Dag = 3;
            KampRekke[K1].BaneNr = 2;
            KampRekke[K1].BaneNavn = Andre_Bane;
            K1 += 1;

            // Slot 66 has seed 10 against seed 7, ending the second day-3 group, slots 64 to 66,
            // with six different seeds: 5, 15, 4, 9, 10 and 7.
            OleDbCommand Kommand2e = OleDbCon.CreateCommand();
            Kommand2e.CommandText = "Select * from SerieTabell where Pulje=? And Nr=10";
            Kommand2e.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader2e = Kommand2e.ExecuteReader();
            Reader2e.Read();
            KampRekke[K1].HomeTeam = Reader2e["Lag"].ToString();
            KampRekke[K1].HomeTeamNumber = int.Parse(Reader2e["Nr"].ToString());
            Lag_Nr_4 = Reader2e["Lag"].ToString();
            Lag_N0_4 = int.Parse(Reader2e["Nr"].ToString());
            OleDbCommand Kommand2f = OleDbCon.CreateCommand();
            Kommand2f.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
            Kommand2f.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader2f = Kommand2f.ExecuteReader();
            Reader2f.Read();
            KampRekke[K1].AwayTeam = Reader2f["Lag"].ToString();
            KampRekke[K1].AwayTeamNumber = int.Parse(Reader2f["Nr"].ToString());
            KampRekke[K1].Dag = 3;
            KampRekke[K1].BaneNr = 3;
            KampRekke[K1].BaneNavn = Tredje_Bane;
            K1 += 1;

            // Slot 67 has seed 11 at home against seed 8. Seed 8 is at home in slots 58, 61 and
            // 75, and away only in this match.
            OleDbCommand Kommand2g = OleDbCon.CreateCommand();
            Kommand2g.CommandText = "Select * from SerieTabell where Pulje=? And Nr=11";
            Kommand2g.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader2g = Kommand2g.ExecuteReader();
            Reader2g.Read();
            KampRekke[K1].HomeTeam = Reader2g["Lag"].ToString();
            KampRekke[K1].HomeTeamNumber = int.Parse(Reader2g["Nr"].ToString());
            Lag_Nr_4 = Reader2g["Lag"].ToString();
            Lag_N0_4 = int.Parse(Reader2g["Nr"].ToString());
            OleDbCommand Kommand2h = OleDbCon.CreateCommand();
            Kommand2h.CommandText = "Select * from SerieTabell where Pulje=? And Nr=8";
            Kommand2h.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader2h = Kommand2h.ExecuteReader();
            Reader2h.Read();
            KampRekke[K1].AwayTeam = Reader2h["Lag"].ToString();
            KampRekke[K1].AwayTeamNumber = int.Parse(Reader2h["Nr"].ToString());
            KampRekke[K1].Dag = 3;
            KampRekke[K1].BaneNr = 1;
            KampRekke[K1].BaneNavn = Første_Bane;
            K1 += 1;

            // Slot 68 has seed 5 against seed 10. Seed 10 also played slot 66, so one slot
            // separates its two matches.
            OleDbCommand Kommand31 = OleDbCon.CreateCommand();
            Kommand31.CommandText = "Select * from SerieTabell where Pulje=? And Nr=5";
            Kommand31.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader31 = Kommand31.ExecuteReader();
            Reader31.Read();
            KampRekke[K1].HomeTeam = Reader31["Lag"].ToString();
            KampRekke[K1].HomeTeamNumber = int.Parse(Reader31["Nr"].ToString());
            Lag_Nr_4 = Reader31["Lag"].ToString();
            Lag_N0_4 = int.Parse(Reader31["Nr"].ToString());
            OleDbCommand Kommand2j = OleDbCon.CreateCommand();
            Kommand2j.CommandText = "Select * from SerieTabell where Pulje=? And Nr=10";
            Kommand2j.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader2j = Kommand2j.ExecuteReader();
            Reader2j.Read();
            KampRekke[K1].AwayTeam = Reader2j["Lag"].ToString();
            KampRekke[K1].AwayTeamNumber = int.Parse(Reader2j["Nr"].ToString());
            KampRekke[K1].Dag = 3;
            // Slot 68, day 3, court 2.
            KampRekke[K1].BaneNr = 2;
            KampRekke[K1].BaneNavn = Andre_Bane;
            K1 += 1;

            // Slot 69 has seed 9 against seed 12, ending the third day-3 group, slots 67 to 69.
            // After this block Lag_Nr_4 holds the team name read for seed 9.
            OleDbCommand Kommand2k = OleDbCon.CreateCommand();
            Kommand2k.CommandText = "Select * from SerieTabell where Pulje=? And Nr=9";
            Kommand2k.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader2k = Kommand2k.ExecuteReader();
            Reader2k.Read();
            KampRekke[K1].HomeTeam = Reader2k["Lag"].ToString();
            KampRekke[K1].HomeTeamNumber = int.Parse(Reader2k["Nr"].ToString());
            Lag_Nr_4 = Reader2k["Lag"].ToString();
            Lag_N0_4 = int.Parse(Reader2k["Nr"].ToString());
            OleDbCommand Kommand2l = OleDbCon.CreateCommand();
            Kommand2l.CommandText = "Select * from SerieTabell where Pulje=? And Nr=12";
            Kommand2l.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader2l = Kommand2l.ExecuteReader();
            Reader2l.Read();
            KampRekke[K1].AwayTeam = Reader2l["Lag"].ToString();
            KampRekke[K1].AwayTeamNumber = int.Parse(Reader2l["Nr"].ToString());
            KampRekke[K1].Dag = 3;
            KampRekke[K1].BaneNr = 3;
            KampRekke[K1].BaneNavn = Tredje_Bane;
            K1 += 1;

            KampRekke[K1].HomeTeam = Lag_Nr_4;

            // Slot 70 has seed 15 at home against seed 7 on court 1, opening the fourth day-3
            // group of three courts. Its home name and number come from this query.
            OleDbCommand Kommand2m = OleDbCon.CreateCommand();
            Kommand2m.CommandText = "Select * from SerieTabell where Pulje=? And Nr=15";
            Kommand2m.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader2m = Kommand2m.ExecuteReader();
            Reader2m.Read();
            KampRekke[K1].HomeTeam = Reader2m["Lag"].ToString();
            KampRekke[K1].HomeTeamNumber = int.Parse(Reader2m["Nr"].ToString());
            Lag_Nr_4 = Reader2m["Lag"].ToString();
            Lag_N0_4 = int.Parse(Reader2m["Nr"].ToString());
            OleDbCommand Kommand2n = OleDbCon.CreateCommand();
            Kommand2n.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
            Kommand2n.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader2n = Kommand2n.ExecuteReader();
            Reader2n.Read();
            KampRekke[K1].AwayTeam = Reader2n["Lag"].ToString();
            KampRekke[K1].AwayTeamNumber = int.Parse(Reader2n["Nr"].ToString());
            KampRekke[K1].Dag = 3;
            KampRekke[K1].BaneNr = 1;
            KampRekke[K1].BaneNavn = Første_Bane;
            K1 += 1;

            // Slot 71 has seed 12 against seed 1. Seed 1 appears three times in slots 55 to 81, in
            // 55, 71 and 79, and is the away side each time.
            OleDbCommand Kommand2o = OleDbCon.CreateCommand();
            Kommand2o.CommandText = "Select * from SerieTabell where Pulje=? And Nr=12";
            Kommand2o.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader2o = Kommand2o.ExecuteReader();
            Reader2o.Read();
            KampRekke[K1].HomeTeam = Reader2o["Lag"].ToString();
            KampRekke[K1].HomeTeamNumber = int.Parse(Reader2o["Nr"].ToString());
            Lag_Nr_4 = Reader2o["Lag"].ToString();
            Lag_N0_4 = int.Parse(Reader2o["Nr"].ToString());
            OleDbCommand Kommand2p = OleDbCon.CreateCommand();
            Kommand2p.CommandText = "Select * from SerieTabell where Pulje=? And Nr=1";
            Kommand2p.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader2p = Kommand2p.ExecuteReader();
            Reader2p.Read();
            KampRekke[K1].AwayTeam = Reader2p["Lag"].ToString();
            KampRekke[K1].AwayTeamNumber = int.Parse(Reader2p["Nr"].ToString());
            KampRekke[K1].Dag = 3;
            KampRekke[K1].BaneNr = 2;
            KampRekke[K1].BaneNavn = Andre_Bane;
            K1 += 1;

            // Slot 72 has seed 5 against seed 9. Seed 5 has now played slots 64, 68 and 72, one
            // match in each of three day-3 groups in a row.
            OleDbCommand Kommand2q = OleDbCon.CreateCommand();
            Kommand2q.CommandText = "Select * from SerieTabell where Pulje=? And Nr=5";
            Kommand2q.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader2q = Kommand2q.ExecuteReader();
            Reader2q.Read();
            KampRekke[K1].HomeTeam = Reader2q["Lag"].ToString();
            KampRekke[K1].HomeTeamNumber = int.Parse(Reader2q["Nr"].ToString());
            Lag_Nr_4 = Reader2q["Lag"].ToString();
            Lag_N0_4 = int.Parse(Reader2q["Nr"].ToString());
            OleDbCommand Kommand2r = OleDbCon.CreateCommand();
            Kommand2r.CommandText = "Select * from SerieTabell where Pulje=? And Nr=9";
            Kommand2r.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader2r = Kommand2r.ExecuteReader();
            Reader2r.Read();
            KampRekke[K1].AwayTeam = Reader2r["Lag"].ToString();
            KampRekke[K1].AwayTeamNumber = int.Parse(Reader2r["Nr"].ToString());
            KampRekke[K1].Dag = 3;
            // Slot 72 completes the fourth round of three courts on day 3.
            KampRekke[K1].BaneNr = 3;
            KampRekke[K1].BaneNavn = Tredje_Bane;
            K1 += 1;

            // Slot 73 has seed 6 at home against seed 10 on court 1. It is seed 10's fourth and
            // last match in this range, after slots 59, 66 and 68.
            OleDbCommand Kommand2s = OleDbCon.CreateCommand();
            Kommand2s.CommandText = "Select * from SerieTabell where Pulje=? And Nr=6";
            Kommand2s.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader2s = Kommand2s.ExecuteReader();
            Reader2s.Read();
            KampRekke[K1].HomeTeam = Reader2s["Lag"].ToString();
            KampRekke[K1].HomeTeamNumber = int.Parse(Reader2s["Nr"].ToString());
            Lag_Nr_4 = Reader2s["Lag"].ToString();
            Lag_N0_4 = int.Parse(Reader2s["Nr"].ToString());
            OleDbCommand Kommand2t = OleDbCon.CreateCommand();
            Kommand2t.CommandText = "Select * from SerieTabell where Pulje=? And Nr=10";
            Kommand2t.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader2t = Kommand2t.ExecuteReader();
            Reader2t.Read();
            KampRekke[K1].AwayTeam = Reader2t["Lag"].ToString();
            KampRekke[K1].AwayTeamNumber = int.Parse(Reader2t["Nr"].ToString());
            KampRekke[K1].Dag = 3;
            KampRekke[K1].BaneNr = 1;
            KampRekke[K1].BaneNavn = Første_Bane;
            K1 += 1;

            // Slot 74 has seed 2 against seed 7 on court 2. Seed 7 plays four times here: in 58,
            // 66, 70 and 74.
            OleDbCommand Kommand2u = OleDbCon.CreateCommand();
            Kommand2u.CommandText = "Select * from SerieTabell where Pulje=? And Nr=2";
            Kommand2u.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader2u = Kommand2u.ExecuteReader();
            Reader2u.Read();
            KampRekke[K1].HomeTeam = Reader2u["Lag"].ToString();
            KampRekke[K1].HomeTeamNumber = int.Parse(Reader2u["Nr"].ToString());
            Lag_Nr_4 = Reader2u["Lag"].ToString();
            Lag_N0_4 = int.Parse(Reader2u["Nr"].ToString());
            OleDbCommand Kommand2v = OleDbCon.CreateCommand();
            Kommand2v.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
            Kommand2v.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader2v = Kommand2v.ExecuteReader();
            Reader2v.Read();
            KampRekke[K1].AwayTeam = Reader2v["Lag"].ToString();
            KampRekke[K1].AwayTeamNumber = int.Parse(Reader2v["Nr"].ToString());
            KampRekke[K1].Dag = 3;
            KampRekke[K1].BaneNr = 2;
            KampRekke[K1].BaneNavn = Andre_Bane;
            K1 += 1;

            // Slot 75 has seed 8 against seed 5. It ends the fifth day-3 group, slots 73 to 75,
            // with seeds 6, 10, 2, 7, 8 and 5, and is seed 5's fourth match.
            OleDbCommand Kommand2w = OleDbCon.CreateCommand();
            Kommand2w.CommandText = "Select * from SerieTabell where Pulje=? And Nr=8";
            Kommand2w.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader2w = Kommand2w.ExecuteReader();
            Reader2w.Read();
            KampRekke[K1].HomeTeam = Reader2w["Lag"].ToString();
            KampRekke[K1].HomeTeamNumber = int.Parse(Reader2w["Nr"].ToString());
            Lag_Nr_4 = Reader2w["Lag"].ToString();
            Lag_N0_4 = int.Parse(Reader2w["Nr"].ToString());
            OleDbCommand Kommand2x = OleDbCon.CreateCommand();
            Kommand2x.CommandText = "Select * from SerieTabell where Pulje=? And Nr=5";
            Kommand2x.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader2x = Kommand2x.ExecuteReader();
            Reader2x.Read();
            KampRekke[K1].AwayTeam = Reader2x["Lag"].ToString();
            KampRekke[K1].AwayTeamNumber = int.Parse(Reader2x["Nr"].ToString());
            KampRekke[K1].Dag = 3;
            KampRekke[K1].BaneNr = 3;
            KampRekke[K1].BaneNavn = Tredje_Bane;
            K1 += 1;

            // Slot 76 has seed 2 at home against seed 14. Seed 2 plays its third and last match
            // here, after slots 60 and 74.
            OleDbCommand Kommand2z = OleDbCon.CreateCommand();
            Kommand2z.CommandText = "Select * from SerieTabell where Pulje=? And Nr=2";
            Kommand2z.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader2z = Kommand2z.ExecuteReader();
            Reader2z.Read();
            KampRekke[K1].HomeTeam = Reader2z["Lag"].ToString();
            KampRekke[K1].HomeTeamNumber = int.Parse(Reader2z["Nr"].ToString());
            Lag_Nr_4 = Reader2z["Lag"].ToString();
            Lag_N0_4 = int.Parse(Reader2z["Nr"].ToString());
            OleDbCommand Kommand2aa = OleDbCon.CreateCommand();
            Kommand2aa.CommandText = "Select * from SerieTabell where Pulje=? And Nr=14";
            Kommand2aa.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader2aa = Kommand2aa.ExecuteReader();
            Reader2aa.Read();
            KampRekke[K1].AwayTeam = Reader2aa["Lag"].ToString();
            KampRekke[K1].AwayTeamNumber = int.Parse(Reader2aa["Nr"].ToString());
            KampRekke[K1].Dag = 3;
            KampRekke[K1].BaneNr = 1;
            // Slot 76 opens the sixth round of three courts on day 3.
            KampRekke[K1].BaneNavn = Første_Bane;
            K1 += 1;

            // Slot 77 has seed 15 against seed 4. Seed 15 appears four times in this range: in 60,
            // 64, 70 and 77.
            OleDbCommand Kommand2ab = OleDbCon.CreateCommand();
            Kommand2ab.CommandText = "Select * from SerieTabell where Pulje=? And Nr=15";
            Kommand2ab.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader2ab = Kommand2ab.ExecuteReader();
            Reader2ab.Read();
            KampRekke[K1].HomeTeam = Reader2ab["Lag"].ToString();
            KampRekke[K1].HomeTeamNumber = int.Parse(Reader2ab["Nr"].ToString());
            Lag_Nr_4 = Reader2ab["Lag"].ToString();
            Lag_N0_4 = int.Parse(Reader2ab["Nr"].ToString());
            OleDbCommand Kommand2ac = OleDbCon.CreateCommand();
            Kommand2ac.CommandText = "Select * from SerieTabell where Pulje=? And Nr=4";
            Kommand2ac.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader2ac = Kommand2ac.ExecuteReader();
            Reader2ac.Read();
            KampRekke[K1].AwayTeam = Reader2ac["Lag"].ToString();
            KampRekke[K1].AwayTeamNumber = int.Parse(Reader2ac["Nr"].ToString());
            KampRekke[K1].Dag = 3;
            // Slot 77, day 3, court 2.
            KampRekke[K1].BaneNr = 2;
            KampRekke[K1].BaneNavn = Andre_Bane;
            K1 += 1;

            // Slot 78 has seed 13 against seed 3. The six seeds in slots 76 to 78, 2, 14, 15, 4,
            // 13 and 3, are all different.
            OleDbCommand Kommand2ad = OleDbCon.CreateCommand();
            Kommand2ad.CommandText = "Select * from SerieTabell where Pulje=? And Nr=13";
            Kommand2ad.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader2ad = Kommand2ad.ExecuteReader();
            Reader2ad.Read();
            KampRekke[K1].HomeTeam = Reader2ad["Lag"].ToString();
            KampRekke[K1].HomeTeamNumber = int.Parse(Reader2ad["Nr"].ToString());
            Lag_Nr_4 = Reader2ad["Lag"].ToString();
            Lag_N0_4 = int.Parse(Reader2ad["Nr"].ToString());
            OleDbCommand Kommand2ae = OleDbCon.CreateCommand();
            Kommand2ae.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
            Kommand2ae.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader2ae = Kommand2ae.ExecuteReader();
            Reader2ae.Read();
            KampRekke[K1].AwayTeam = Reader2ae["Lag"].ToString();
            KampRekke[K1].AwayTeamNumber = int.Parse(Reader2ae["Nr"].ToString());
            KampRekke[K1].Dag = 3;
            KampRekke[K1].BaneNr = 3;
            KampRekke[K1].BaneNavn = Tredje_Bane;
            K1 += 1;

            // Slot 79 has seed 14 against seed 1, opening the last group of three courts on day 3.
            // It is the fourth match for seed 14 and the third for seed 1.
            OleDbCommand Kommand2af = OleDbCon.CreateCommand();
            Kommand2af.CommandText = "Select * from SerieTabell where Pulje=? And Nr=14";
            Kommand2af.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader2af = Kommand2af.ExecuteReader();
            Reader2af.Read();
            KampRekke[K1].HomeTeam = Reader2af["Lag"].ToString();
            KampRekke[K1].HomeTeamNumber = int.Parse(Reader2af["Nr"].ToString());
            Lag_Nr_4 = Reader2af["Lag"].ToString();
            Lag_N0_4 = int.Parse(Reader2af["Nr"].ToString());
            OleDbCommand Kommand2ag = OleDbCon.CreateCommand();
            Kommand2ag.CommandText = "Select * from SerieTabell where Pulje=? And Nr=1";
            Kommand2ag.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader2ag = Kommand2ag.ExecuteReader();
            Reader2ag.Read();
            KampRekke[K1].AwayTeam = Reader2ag["Lag"].ToString();
            KampRekke[K1].AwayTeamNumber = int.Parse(Reader2ag["Nr"].ToString());
            KampRekke[K1].Dag = 3;
            KampRekke[K1].BaneNr = 1;
            KampRekke[K1].BaneNavn = Første_Bane;
            K1 += 1;

            // Slot 80 has seed 4 at home against seed 12. For each of these two seeds it is the
            // fourth and last match in this range.
            OleDbCommand Kommand2ah = OleDbCon.CreateCommand();
            Kommand2ah.CommandText = "Select * from SerieTabell where Pulje=? And Nr=4";
            Kommand2ah.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader2ah = Kommand2ah.ExecuteReader();
            Reader2ah.Read();
            KampRekke[K1].HomeTeam = Reader2ah["Lag"].ToString();
            KampRekke[K1].HomeTeamNumber = int.Parse(Reader2ah["Nr"].ToString());
            Lag_Nr_4 = Reader2ah["Lag"].ToString();
            Lag_N0_4 = int.Parse(Reader2ah["Nr"].ToString());
            OleDbCommand Kommand2ai = OleDbCon.CreateCommand();
            Kommand2ai.CommandText = "Select * from SerieTabell where Pulje=? And Nr=12";
            Kommand2ai.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader2ai = Kommand2ai.ExecuteReader();
            Reader2ai.Read();
            KampRekke[K1].AwayTeam = Reader2ai["Lag"].ToString();
            KampRekke[K1].AwayTeamNumber = int.Parse(Reader2ai["Nr"].ToString());
            KampRekke[K1].Dag = 3;
            KampRekke[K1].BaneNr = 2;
            // Slot 80, day 3, court 2.
            KampRekke[K1].BaneNavn = Andre_Bane;
            K1 += 1;

            // Slot 81 is the last match written. It takes court 3 because 21 day-3 matches fill
            // seven full rounds of three courts.
            OleDbCommand Kommand2aj = OleDbCon.CreateCommand();
            // Slot 81 has seed 13 against seed 6. After this match every seed from 1 to 15 has
            // played three or four times in slots 55 to 81, giving 54 team entries in 27 matches.
            // No seed appears twice within any group of three courts, nor in two adjacent slots.
            Kommand2aj.CommandText = "Select * from SerieTabell where Pulje=? And Nr=13";
            Kommand2aj.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader2aj = Kommand2aj.ExecuteReader();
            Reader2aj.Read();
            KampRekke[K1].HomeTeam = Reader2aj["Lag"].ToString();
            KampRekke[K1].HomeTeamNumber = int.Parse(Reader2aj["Nr"].ToString());
            Lag_Nr_4 = Reader2aj["Lag"].ToString();
            Lag_N0_4 = int.Parse(Reader2aj["Nr"].ToString());
            OleDbCommand Kommand2ak = OleDbCon.CreateCommand();
            Kommand2ak.CommandText = "Select * from SerieTabell where Pulje=? And Nr=6";
            Kommand2ak.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader Reader2ak = Kommand2ak.ExecuteReader();
            Reader2ak.Read();
            // As in every block, a missing or non-numeric Nr for seed 6 stops the method here.
            // Slots 55 to 80 keep the values written above, and slot 81 keeps its home side only.
            KampRekke[K1].AwayTeam = Reader2ak["Lag"].ToString();
            KampRekke[K1].AwayTeamNumber = int.Parse(Reader2ak["Nr"].ToString());
            KampRekke[K1].Dag = 3;
            KampRekke[K1].BaneNr = 3;
            // K1 is not advanced after this match, since no further slot is filled and K1 is local
            // to the method.
            KampRekke[K1].BaneNavn = Tredje_Bane;

            // Closing the connection is the last step. When the method returns normally, every
            // slot from 55 to 81 holds a home team, an away team, a day and a court.
            OleDbCon.Close();
        }
    }
}
