/*
 * Builds the later part of a 13-team match list in the shared KampRekke array, then reorders the
 * whole list for the number of courts in use. Kamp_Rekke_13 opens one OleDb connection and runs
 * fifteen single-row lookups in SerieTabell, each filtered by Pulje and a fixed Nr. It copies each
 * team's Lag and Nr into the home or away side of fixed slots, which gives 33 pairings: teams 1 to
 * 10 each against 11, 12 and 13, plus the three pairings among 11, 12 and 13. It then numbers the
 * slots, applies one fixed set of swaps and numbers them again. Next it applies a second swap set
 * chosen by Antall_Baner, and finally hands the array to Kamp_rekke_X.
 */
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;

namespace SolvaNix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Fills match slots 46 to 78 (33 matches) for the current Pulje from the teams numbered 1
        /// to 13 in SerieTabell. It then numbers slots 1 to 78 and reorders them according to
        /// Antall_Baner. Slots 0 and 99 are only scratch space for swaps, and slots 1 to 45 must
        /// already hold matches before this runs.
        /// </summary>
        public void Kamp_Rekke_13()
        {
            // One connection serves all fifteen queries and is closed only after the first
            // reordering. An exception from any query or int.Parse leaves it open.
            OleDbConnection SammeKampRekke1 = new OleDbConnection(Connectionstring);
            // Nothing in KampRekke is written before this Open, so a failure to connect leaves the
            // array exactly as the caller left it.
            SammeKampRekke1.Open();
            // Each of the fifteen lookups gets its own command object on this connection, so every
            // Parameters collection holds only the single Pulje value its query expects.
            OleDbCommand comSammeKampRekke1 = SammeKampRekke1.CreateCommand();
            // OleDb binds "?" placeholders by position, so the "@Pulje" name is ignored. Each
            // query needs exactly one parameter, added in this order.
            comSammeKampRekke1.CommandText = "Select * from SerieTabell where Pulje=? And Nr=11";
            // The same Pulje value filters all fifteen lookups, and no query here depends on the
            // result of another, so their order only decides which write lands in which field.
            comSammeKampRekke1.Parameters.AddWithValue("@Pulje", Pulje);
            // The reader starts before the first row. Nothing is taken from it until the Read call
            // inside the HasRows check.
            OleDbDataReader readerSammeKampRekke1 = comSammeKampRekke1.ExecuteReader(CommandBehavior.Default);
            // If the team row is missing, these slots keep whatever they held before, so stale
            // names and numbers can survive. If Nr is duplicated within the pool, only the first
            // row is used.
            if (readerSammeKampRekke1.HasRows)
            {
                // With HasRows true, this first Read moves onto a row, so its return value is not
                // checked. Lag goes through ToString, so a DBNull in Lag comes out as an empty
                // name rather than an error.
                readerSammeKampRekke1.Read();

                // Team 11 is away in 46, 49, 52, 64, 67, 70 and home in 55, 58, 61, 73. Teams 12
                // and 13 follow the same pattern one and two slots later. Together the three cover
                // the second side of slots 46 to 75.
                KampRekke[46].AwayTeam = readerSammeKampRekke1["Lag"].ToString();
                // Nr comes back equal to the queried number. int.Parse throws if the column text
                // is not an integer.
                KampRekke[46].AwayTeamNumber = int.Parse(readerSammeKampRekke1["Nr"].ToString());
                // Nr is parsed again for every slot. Each parse reads the same column of the same
                // row, so all of team 11's slots get the same number.
                KampRekke[49].AwayTeam = readerSammeKampRekke1["Lag"].ToString();
                KampRekke[49].AwayTeamNumber = int.Parse(readerSammeKampRekke1["Nr"].ToString());
                KampRekke[52].AwayTeam = readerSammeKampRekke1["Lag"].ToString();
                KampRekke[52].AwayTeamNumber = int.Parse(readerSammeKampRekke1["Nr"].ToString());
                // From here team 11 takes the home side for three slots. The away sides of 55, 58
                // and 61 come from the blocks for teams 4, 5 and 6.
                KampRekke[55].HomeTeam = readerSammeKampRekke1["Lag"].ToString();
                KampRekke[55].HomeTeamNumber = int.Parse(readerSammeKampRekke1["Nr"].ToString());
                KampRekke[58].HomeTeam = readerSammeKampRekke1["Lag"].ToString();
                KampRekke[58].HomeTeamNumber = int.Parse(readerSammeKampRekke1["Nr"].ToString());
                KampRekke[61].HomeTeam = readerSammeKampRekke1["Lag"].ToString();
                KampRekke[61].HomeTeamNumber = int.Parse(readerSammeKampRekke1["Nr"].ToString());
                // Team 11 is back on the away side for 64, 67 and 70. Their home sides are written
                // later by the blocks for teams 7, 8 and 9.
                KampRekke[64].AwayTeam = readerSammeKampRekke1["Lag"].ToString();
                KampRekke[64].AwayTeamNumber = int.Parse(readerSammeKampRekke1["Nr"].ToString());
                KampRekke[67].AwayTeam = readerSammeKampRekke1["Lag"].ToString();
                KampRekke[67].AwayTeamNumber = int.Parse(readerSammeKampRekke1["Nr"].ToString());
                KampRekke[70].AwayTeam = readerSammeKampRekke1["Lag"].ToString();
                KampRekke[70].AwayTeamNumber = int.Parse(readerSammeKampRekke1["Nr"].ToString());
                // Slot 73 is team 11's last home slot in this block. Team 10's block supplies the
                // away side, which makes it 11 vs 10.
                KampRekke[73].HomeTeam = readerSammeKampRekke1["Lag"].ToString();
                KampRekke[73].HomeTeamNumber = int.Parse(readerSammeKampRekke1["Nr"].ToString());
                readerSammeKampRekke1.Close();
            }

            // The team 12 block follows team 11's pattern with every slot moved up by one, plus
            // slot 77 as an extra home side.
            OleDbCommand comSammeKampRekke2 = SammeKampRekke1.CreateCommand();
            comSammeKampRekke2.CommandText = "Select * from SerieTabell where Pulje=? And Nr=12";
            comSammeKampRekke2.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader readerSammeKampRekke2 = comSammeKampRekke2.ExecuteReader(CommandBehavior.Default);
            if (readerSammeKampRekke2.HasRows)
            {
                readerSammeKampRekke2.Read();
                KampRekke[47].AwayTeam = readerSammeKampRekke2["Lag"].ToString();
                KampRekke[47].AwayTeamNumber = int.Parse(readerSammeKampRekke2["Nr"].ToString());
                KampRekke[50].AwayTeam = readerSammeKampRekke2["Lag"].ToString();
                KampRekke[50].AwayTeamNumber = int.Parse(readerSammeKampRekke2["Nr"].ToString());
                KampRekke[53].AwayTeam = readerSammeKampRekke2["Lag"].ToString();
                KampRekke[53].AwayTeamNumber = int.Parse(readerSammeKampRekke2["Nr"].ToString());
                KampRekke[56].HomeTeam = readerSammeKampRekke2["Lag"].ToString();
                KampRekke[56].HomeTeamNumber = int.Parse(readerSammeKampRekke2["Nr"].ToString());
                KampRekke[59].HomeTeam = readerSammeKampRekke2["Lag"].ToString();
                KampRekke[59].HomeTeamNumber = int.Parse(readerSammeKampRekke2["Nr"].ToString());
                KampRekke[62].HomeTeam = readerSammeKampRekke2["Lag"].ToString();
                KampRekke[62].HomeTeamNumber = int.Parse(readerSammeKampRekke2["Nr"].ToString());
                KampRekke[65].AwayTeam = readerSammeKampRekke2["Lag"].ToString();
                KampRekke[65].AwayTeamNumber = int.Parse(readerSammeKampRekke2["Nr"].ToString());
                KampRekke[68].AwayTeam = readerSammeKampRekke2["Lag"].ToString();
                KampRekke[68].AwayTeamNumber = int.Parse(readerSammeKampRekke2["Nr"].ToString());
                KampRekke[71].AwayTeam = readerSammeKampRekke2["Lag"].ToString();
                KampRekke[71].AwayTeamNumber = int.Parse(readerSammeKampRekke2["Nr"].ToString());
                KampRekke[74].HomeTeam = readerSammeKampRekke2["Lag"].ToString();
                KampRekke[74].HomeTeamNumber = int.Parse(readerSammeKampRekke2["Nr"].ToString());
                // Slot 77 gets only its home side here. Its away side is set by the second team 11
                // lookup near the end.
                KampRekke[77].HomeTeam = readerSammeKampRekke2["Lag"].ToString();
                KampRekke[77].HomeTeamNumber = int.Parse(readerSammeKampRekke2["Nr"].ToString());
                readerSammeKampRekke2.Close();

            }
            // Team 13 fills the third slot of each triple, 48 through 75, plus the home sides of
            // 76 and 78.
            OleDbCommand comSammeKampRekke3 = SammeKampRekke1.CreateCommand();
            comSammeKampRekke3.CommandText = "Select * from SerieTabell where Pulje=? And Nr=13";
            comSammeKampRekke3.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader readerSammeKampRekke3 = comSammeKampRekke3.ExecuteReader(CommandBehavior.Default);
            if (readerSammeKampRekke3.HasRows)
            {
                readerSammeKampRekke3.Read();
                // Team 13 also takes the home side of slots 76 and 78, and team 12 takes the home
                // side of 77. Those three slots are completed by the away assignments at the end
                // of the fill.
                KampRekke[48].AwayTeam = readerSammeKampRekke3["Lag"].ToString();
                KampRekke[48].AwayTeamNumber = int.Parse(readerSammeKampRekke3["Nr"].ToString());
                KampRekke[51].AwayTeam = readerSammeKampRekke3["Lag"].ToString();
                KampRekke[51].AwayTeamNumber = int.Parse(readerSammeKampRekke3["Nr"].ToString());
                KampRekke[54].AwayTeam = readerSammeKampRekke3["Lag"].ToString();
                KampRekke[54].AwayTeamNumber = int.Parse(readerSammeKampRekke3["Nr"].ToString());
                KampRekke[57].HomeTeam = readerSammeKampRekke3["Lag"].ToString();
                KampRekke[57].HomeTeamNumber = int.Parse(readerSammeKampRekke3["Nr"].ToString());
                KampRekke[60].HomeTeam = readerSammeKampRekke3["Lag"].ToString();
                KampRekke[60].HomeTeamNumber = int.Parse(readerSammeKampRekke3["Nr"].ToString());
                KampRekke[63].HomeTeam = readerSammeKampRekke3["Lag"].ToString();
                KampRekke[63].HomeTeamNumber = int.Parse(readerSammeKampRekke3["Nr"].ToString());
                KampRekke[66].AwayTeam = readerSammeKampRekke3["Lag"].ToString();
                KampRekke[66].AwayTeamNumber = int.Parse(readerSammeKampRekke3["Nr"].ToString());
                KampRekke[69].AwayTeam = readerSammeKampRekke3["Lag"].ToString();
                KampRekke[69].AwayTeamNumber = int.Parse(readerSammeKampRekke3["Nr"].ToString());
                KampRekke[72].AwayTeam = readerSammeKampRekke3["Lag"].ToString();
                KampRekke[72].AwayTeamNumber = int.Parse(readerSammeKampRekke3["Nr"].ToString());
                // Slot 75 closes the last triple: team 13 at home against team 10, whose block
                // writes the away side.
                KampRekke[75].HomeTeam = readerSammeKampRekke3["Lag"].ToString();
                KampRekke[75].HomeTeamNumber = int.Parse(readerSammeKampRekke3["Nr"].ToString());
                KampRekke[78].HomeTeam = readerSammeKampRekke3["Lag"].ToString();
                KampRekke[78].HomeTeamNumber = int.Parse(readerSammeKampRekke3["Nr"].ToString());
                // Slot 76 is written after 78. The order does not matter because each slot field
                // is written only once during the fill.
                KampRekke[76].HomeTeam = readerSammeKampRekke3["Lag"].ToString();
                KampRekke[76].HomeTeamNumber = int.Parse(readerSammeKampRekke3["Nr"].ToString());
                readerSammeKampRekke3.Close();
            }
            // The ten blocks for teams 1 to 10 each write one side of three slots, 30 sides in
            // all. These match the 30 sides in 46 to 75 that the blocks for 11, 12 and 13 left
            // open.
            OleDbCommand comSammeKampRekke4 = SammeKampRekke1.CreateCommand();
            // Teams 1 to 10 each take the other side of three consecutive slots. For example, team
            // 1 is home in 46, 47 and 48 against teams 11, 12 and 13.
            comSammeKampRekke4.CommandText = "Select * from SerieTabell where Pulje=? And Nr=1";
            comSammeKampRekke4.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader readerSammeKampRekke4 = comSammeKampRekke4.ExecuteReader(CommandBehavior.Default);
            if (readerSammeKampRekke4.HasRows)
            {
                readerSammeKampRekke4.Read();

                // After this block, slots 46 to 48 have both sides set, because the first three
                // blocks already wrote their away sides.
                KampRekke[46].HomeTeam = readerSammeKampRekke4["Lag"].ToString();
                KampRekke[46].HomeTeamNumber = int.Parse(readerSammeKampRekke4["Nr"].ToString());
                KampRekke[47].HomeTeam = readerSammeKampRekke4["Lag"].ToString();
                KampRekke[47].HomeTeamNumber = int.Parse(readerSammeKampRekke4["Nr"].ToString());
                KampRekke[48].HomeTeam = readerSammeKampRekke4["Lag"].ToString();
                KampRekke[48].HomeTeamNumber = int.Parse(readerSammeKampRekke4["Nr"].ToString());
                readerSammeKampRekke4.Close();
            }
            OleDbCommand comSammeKampRekke5 = SammeKampRekke1.CreateCommand();
            // Team 2 takes the home side of 49, 50 and 51, so those slots become 2 vs 11, 2 vs 12
            // and 2 vs 13.
            comSammeKampRekke5.CommandText = "Select * from SerieTabell where Pulje=? And Nr=2";
            comSammeKampRekke5.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader readerSammeKampRekke5 = comSammeKampRekke5.ExecuteReader(CommandBehavior.Default);
            if (readerSammeKampRekke5.HasRows)
            {
                readerSammeKampRekke5.Read();

                KampRekke[49].HomeTeam = readerSammeKampRekke5["Lag"].ToString();
                KampRekke[49].HomeTeamNumber = int.Parse(readerSammeKampRekke5["Nr"].ToString());
                KampRekke[50].HomeTeam = readerSammeKampRekke5["Lag"].ToString();
                KampRekke[50].HomeTeamNumber = int.Parse(readerSammeKampRekke5["Nr"].ToString());
                KampRekke[51].HomeTeam = readerSammeKampRekke5["Lag"].ToString();
                KampRekke[51].HomeTeamNumber = int.Parse(readerSammeKampRekke5["Nr"].ToString());
                readerSammeKampRekke5.Close();
            }
            OleDbCommand comSammeKampRekke6 = SammeKampRekke1.CreateCommand();
            // Team 3 is home in 52, 53 and 54. The 3 vs 11 pairing in slot 52 is the match the
            // fixed reordering later moves to slot 10.
            comSammeKampRekke6.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
            comSammeKampRekke6.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader readerSammeKampRekke6 = comSammeKampRekke6.ExecuteReader(CommandBehavior.Default);
            if (readerSammeKampRekke6.HasRows)
            {
                readerSammeKampRekke6.Read();

                KampRekke[52].HomeTeam = readerSammeKampRekke6["Lag"].ToString();
                KampRekke[52].HomeTeamNumber = int.Parse(readerSammeKampRekke6["Nr"].ToString());
                KampRekke[53].HomeTeam = readerSammeKampRekke6["Lag"].ToString();
                KampRekke[53].HomeTeamNumber = int.Parse(readerSammeKampRekke6["Nr"].ToString());
                KampRekke[54].HomeTeam = readerSammeKampRekke6["Lag"].ToString();
                KampRekke[54].HomeTeamNumber = int.Parse(readerSammeKampRekke6["Nr"].ToString());
                readerSammeKampRekke6.Close();
            }
            OleDbCommand comSammeKampRekke7 = SammeKampRekke1.CreateCommand();
            // Team 4 goes on the away side, so slots 55 to 57 read 11 vs 4, 12 vs 4 and 13 vs 4.
            comSammeKampRekke7.CommandText = "Select * from SerieTabell where Pulje=? And Nr=4";
            comSammeKampRekke7.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader readerSammeKampRekke7 = comSammeKampRekke7.ExecuteReader(CommandBehavior.Default);
            if (readerSammeKampRekke7.HasRows)
            {
                readerSammeKampRekke7.Read();
                // Teams 4, 5, 6 and 10 are away here, because 11 to 13 are home in those slots.
                // This keeps each pairing to a single home and away assignment.
                KampRekke[55].AwayTeam = readerSammeKampRekke7["Lag"].ToString();
                KampRekke[55].AwayTeamNumber = int.Parse(readerSammeKampRekke7["Nr"].ToString());
                KampRekke[56].AwayTeam = readerSammeKampRekke7["Lag"].ToString();
                KampRekke[56].AwayTeamNumber = int.Parse(readerSammeKampRekke7["Nr"].ToString());
                KampRekke[57].AwayTeam = readerSammeKampRekke7["Lag"].ToString();
                KampRekke[57].AwayTeamNumber = int.Parse(readerSammeKampRekke7["Nr"].ToString());
                readerSammeKampRekke7.Close();
            }
            OleDbCommand comSammeKampRekke8 = SammeKampRekke1.CreateCommand();
            // Slots 58 to 60 become 11 vs 5, 12 vs 5 and 13 vs 5.
            comSammeKampRekke8.CommandText = "Select * from SerieTabell where Pulje=? And Nr=5";
            comSammeKampRekke8.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader readerSammeKampRekke8 = comSammeKampRekke8.ExecuteReader(CommandBehavior.Default);
            if (readerSammeKampRekke8.HasRows)
            {
                readerSammeKampRekke8.Read();

                KampRekke[58].AwayTeam = readerSammeKampRekke8["Lag"].ToString();
                KampRekke[58].AwayTeamNumber = int.Parse(readerSammeKampRekke8["Nr"].ToString());
                KampRekke[59].AwayTeam = readerSammeKampRekke8["Lag"].ToString();
                KampRekke[59].AwayTeamNumber = int.Parse(readerSammeKampRekke8["Nr"].ToString());
                KampRekke[60].AwayTeam = readerSammeKampRekke8["Lag"].ToString();
                KampRekke[60].AwayTeamNumber = int.Parse(readerSammeKampRekke8["Nr"].ToString());
                readerSammeKampRekke8.Close();
            }
            OleDbCommand comSammeKampRekke9 = SammeKampRekke1.CreateCommand();
            // Slots 61 to 63 become 11 vs 6, 12 vs 6 and 13 vs 6.
            comSammeKampRekke9.CommandText = "Select * from SerieTabell where Pulje=? And Nr=6";
            comSammeKampRekke9.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader readerSammeKampRekke9 = comSammeKampRekke9.ExecuteReader(CommandBehavior.Default);
            if (readerSammeKampRekke9.HasRows)
            {
                readerSammeKampRekke9.Read();

                KampRekke[61].AwayTeam = readerSammeKampRekke9["Lag"].ToString();
                KampRekke[61].AwayTeamNumber = int.Parse(readerSammeKampRekke9["Nr"].ToString());
                KampRekke[62].AwayTeam = readerSammeKampRekke9["Lag"].ToString();
                KampRekke[62].AwayTeamNumber = int.Parse(readerSammeKampRekke9["Nr"].ToString());
                KampRekke[63].AwayTeam = readerSammeKampRekke9["Lag"].ToString();
                KampRekke[63].AwayTeamNumber = int.Parse(readerSammeKampRekke9["Nr"].ToString());
                readerSammeKampRekke9.Close();

            }

            OleDbCommand comSammeKampRekke10 = SammeKampRekke1.CreateCommand();
            // Team 7 returns to the home side, so 64 to 66 become 7 vs 11, 7 vs 12 and 7 vs 13.
            comSammeKampRekke10.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
            comSammeKampRekke10.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader readerSammeKampRekke10 = comSammeKampRekke10.ExecuteReader(CommandBehavior.Default);
            if (readerSammeKampRekke10.HasRows)
            {
                readerSammeKampRekke10.Read();

                KampRekke[64].HomeTeam = readerSammeKampRekke10["Lag"].ToString();
                KampRekke[64].HomeTeamNumber = int.Parse(readerSammeKampRekke10["Nr"].ToString());
                KampRekke[65].HomeTeam = readerSammeKampRekke10["Lag"].ToString();
                KampRekke[65].HomeTeamNumber = int.Parse(readerSammeKampRekke10["Nr"].ToString());
                KampRekke[66].HomeTeam = readerSammeKampRekke10["Lag"].ToString();
                KampRekke[66].HomeTeamNumber = int.Parse(readerSammeKampRekke10["Nr"].ToString());
                readerSammeKampRekke10.Close();

            }

            OleDbCommand comSammeKampRekke11 = SammeKampRekke1.CreateCommand();
            // Slots 67 to 69 become 8 vs 11, 8 vs 12 and 8 vs 13.
            comSammeKampRekke11.CommandText = "Select * from SerieTabell where Pulje=? And Nr=8";
            comSammeKampRekke11.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader readerSammeKampRekke11 = comSammeKampRekke11.ExecuteReader(CommandBehavior.Default);
            if (readerSammeKampRekke11.HasRows)
            {
                readerSammeKampRekke11.Read();
                KampRekke[67].HomeTeam = readerSammeKampRekke11["Lag"].ToString();
                KampRekke[67].HomeTeamNumber = int.Parse(readerSammeKampRekke11["Nr"].ToString());
                KampRekke[68].HomeTeam = readerSammeKampRekke11["Lag"].ToString();
                KampRekke[68].HomeTeamNumber = int.Parse(readerSammeKampRekke11["Nr"].ToString());
                KampRekke[69].HomeTeam = readerSammeKampRekke11["Lag"].ToString();
                KampRekke[69].HomeTeamNumber = int.Parse(readerSammeKampRekke11["Nr"].ToString());
                readerSammeKampRekke11.Close();
            }

            OleDbCommand comSammeKampRekke12 = SammeKampRekke1.CreateCommand();
            // Slots 70 to 72 become 9 vs 11, 9 vs 12 and 9 vs 13.
            comSammeKampRekke12.CommandText = "Select * from SerieTabell where Pulje=? And Nr=9";
            comSammeKampRekke12.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader readerSammeKampRekke12 = comSammeKampRekke12.ExecuteReader(CommandBehavior.Default);
            if (readerSammeKampRekke12.HasRows)
            {
                readerSammeKampRekke12.Read();

                KampRekke[70].HomeTeam = readerSammeKampRekke12["Lag"].ToString();
                KampRekke[70].HomeTeamNumber = int.Parse(readerSammeKampRekke12["Nr"].ToString());
                KampRekke[71].HomeTeam = readerSammeKampRekke12["Lag"].ToString();
                KampRekke[71].HomeTeamNumber = int.Parse(readerSammeKampRekke12["Nr"].ToString());
                KampRekke[72].HomeTeam = readerSammeKampRekke12["Lag"].ToString();
                KampRekke[72].HomeTeamNumber = int.Parse(readerSammeKampRekke12["Nr"].ToString());
                readerSammeKampRekke12.Close();

            }

            OleDbCommand comSammeKampRekke13 = SammeKampRekke1.CreateCommand();
            // Team 10 is away, so 73 to 75 become 11 vs 10, 12 vs 10 and 13 vs 10. This completes
            // both sides of every slot from 46 to 75.
            comSammeKampRekke13.CommandText = "Select * from SerieTabell where Pulje=? And Nr=10";
            comSammeKampRekke13.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader readerSammeKampRekke13 = comSammeKampRekke13.ExecuteReader(CommandBehavior.Default);
            if (readerSammeKampRekke13.HasRows)
            {
                readerSammeKampRekke13.Read();
                KampRekke[73].AwayTeam = readerSammeKampRekke13["Lag"].ToString();
                KampRekke[73].AwayTeamNumber = int.Parse(readerSammeKampRekke13["Nr"].ToString());
                KampRekke[74].AwayTeam = readerSammeKampRekke13["Lag"].ToString();
                KampRekke[74].AwayTeamNumber = int.Parse(readerSammeKampRekke13["Nr"].ToString());
                KampRekke[75].AwayTeam = readerSammeKampRekke13["Lag"].ToString();
                KampRekke[75].AwayTeamNumber = int.Parse(readerSammeKampRekke13["Nr"].ToString());
                readerSammeKampRekke13.Close();
            }

            OleDbCommand comSammeKampRekke14 = SammeKampRekke1.CreateCommand();
            // Team 11 is read a second time to fill the away side of 77 and 78. This gives 77 = 12
            // vs 11 and 78 = 13 vs 11.
            comSammeKampRekke14.CommandText = "Select * from SerieTabell where Pulje=? And Nr=11";
            comSammeKampRekke14.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader readerSammeKampRekke14 = comSammeKampRekke14.ExecuteReader(CommandBehavior.Default);

            // This lookup repeats the first query word for word. It therefore finds a row exactly
            // when that one did, unless SerieTabell changed in between.
            if (readerSammeKampRekke14.HasRows)
            {
                readerSammeKampRekke14.Read();
                KampRekke[77].AwayTeam = readerSammeKampRekke14["Lag"].ToString();
                KampRekke[77].AwayTeamNumber = int.Parse(readerSammeKampRekke14["Nr"].ToString());
                KampRekke[78].AwayTeam = readerSammeKampRekke14["Lag"].ToString();
                KampRekke[78].AwayTeamNumber = int.Parse(readerSammeKampRekke14["Nr"].ToString());
                readerSammeKampRekke14.Close();
            }

            OleDbCommand comSammeKampRekke15 = SammeKampRekke1.CreateCommand();
            // Team 12 is read again as the away team in slot 76, so the slot pairs 13 vs 12.
            comSammeKampRekke15.CommandText = "Select * from SerieTabell where Pulje=? And Nr=12";
            comSammeKampRekke15.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader readerSammeKampRekke15 = comSammeKampRekke15.ExecuteReader(CommandBehavior.Default);
            // Slot 76's away side is the last field filled. After it, every slot from 46 to 78 has
            // both a home and an away team, provided all thirteen team lookups found rows.
            if (readerSammeKampRekke15.HasRows)
            {
                readerSammeKampRekke15.Read();
                KampRekke[76].AwayTeam = readerSammeKampRekke15["Lag"].ToString();
                KampRekke[76].AwayTeamNumber = int.Parse(readerSammeKampRekke15["Nr"].ToString());
                readerSammeKampRekke15.Close();
            }

            // The first numbering gives each match its slot index. The swaps below move whole
            // slots, so each match carries this number with it until the loop after them
            // renumbers.
            for (int i = 1; i <= 78; i++)
            {
                // This also overwrites MatchNumber in slots 1 to 45, so any numbers those slots
                // held before the call are replaced by their indices.
                KampRekke[i].MatchNumber = i;
            }
            // Three-step swap through slot 99: matches 8 and 78 trade places. Afterward, slot 99
            // still holds what was the last value swapped.
            KampRekke[99] = KampRekke[8];
            // Slot 8 now holds the 13 vs 11 pairing with MatchNumber 78, and slot 78 holds the old
            // match 8. The second numbering turns these into 8 and 78.
            KampRekke[8] = KampRekke[78];
            KampRekke[78] = KampRekke[99];

            // This swap must run before the loop below. The loop moves slot 52 to 7, so the match
            // that started in slot 10 finishes in slot 7, and the match from 7 ends in 52.
            KampRekke[99] = KampRekke[52];
            // After this step, slot 52 holds the old match 10, and slot 10 holds 3 vs 11, the
            // pairing team 3's block placed in slot 52.
            KampRekke[52] = KampRekke[10];
            KampRekke[10] = KampRekke[99];

            // Swaps slot i with slot i - 45 for i = 50, 52, ..., 76: 50 with 5, 52 with 7, up to
            // 76 with 31. That is 14 swaps that interleave late pool matches among early ones.
            // Slot 0 is the scratch slot here.
            for (int i = 50; i <= 76; i += 2)
            {
                // Sources run over the even slots 50 to 76 and targets over the odd slots 5 to 31,
                // so no slot appears twice and the swaps do not affect one another. Slots 8, 10
                // and 78 from the earlier swaps lie outside both ranges, while 52 lies inside and
                // so moves twice.
                KampRekke[0] = KampRekke[i];
                // For i = 76, slot 76 (13 vs 12) trades with slot 31, which moves that pairing
                // into the early part of the order.
                KampRekke[i] = KampRekke[i - 45];
                KampRekke[i - 45] = KampRekke[0];
            }
            // Everything after this point works only on the array, so the connection can close
            // before the renumbering and the court-dependent swaps.
            SammeKampRekke1.Close();
            // This renumbering makes MatchNumber equal the position after the fixed reordering.
            // The court-dependent swaps below do not renumber, so afterward a match's MatchNumber
            // can differ from its slot index.
            for (int i = 1; i <= 78; i++)
            {
                // For example, the match moved from 78 to slot 8 now gets MatchNumber 8, and the
                // 13 vs 12 pairing moved from 76 to 31 gets 31.
                KampRekke[i].MatchNumber = i;
            }
            // Each court count applies its own fixed list of pairwise swaps. The swaps run in
            // sequence, so a later swap acts on whatever an earlier one placed there. Reordering
            // or removing one changes every later swap that touches the same slot.
            if (Antall_Baner == 2)
            {
                //59 = 2 * 16 + 27: 59-27-0=32, KampRekke3 opp 2: 3,5,17;32
                KampRekke[99] = KampRekke[9];
                // Antall_Baner values outside 2 to 6 skip every block and keep the order from the
                // fixed reordering. With 2 courts, slots 9 and 11 trade places, and nothing else
                // in this block touches them.
                KampRekke[9] = KampRekke[11];
                KampRekke[11] = KampRekke[99];
                //71-[17]-[23]: KampRekke23,17
                KampRekke[99] = KampRekke[23];
                KampRekke[23] = KampRekke[17];
                KampRekke[17] = KampRekke[99];
                //51: 45-29=16, KampRekke45,59
                KampRekke[99] = KampRekke[45];
                // Slot 59 is swapped twice, first with 45 and then with 57. Traced: the match from
                // 45 ends in 57, the one from 57 in 59 and the one from 59 in 45, so slot 57 ends
                // up holding MatchNumber 45.
                KampRekke[45] = KampRekke[59];
                KampRekke[59] = KampRekke[99];
                // 35: 47-17=30; KampRekke[47],67
                KampRekke[99] = KampRekke[47];
                // Slots 47 and 67 trade once. No other 2-court swap touches either slot.
                KampRekke[47] = KampRekke[67];
                KampRekke[67] = KampRekke[99];
                //123-27=96: 53-51=2, 55+0,KampRekke[53],55,
                KampRekke[99] = KampRekke[53];
                // Slots 53 and 55 trade independently of the other swaps in this block.
                KampRekke[53] = KampRekke[55];
                KampRekke[55] = KampRekke[99];
                //123-20=103: 59-53=6 :57+0,KampRekke[59],57,
                KampRekke[99] = KampRekke[59];
                KampRekke[59] = KampRekke[57];
                KampRekke[57] = KampRekke[99];
            }
            else if (Antall_Baner == 3)
            {
                //KampRekke8 trenger flyttes opp 5: KampRekke[8],6
                KampRekke[99] = KampRekke[3];
                // With 3 courts, slots 3 and 8 trade first. Slot 8 holds the 13 vs 11 pairing from
                // the fixed reordering, so that pairing ends in slot 3.
                KampRekke[3] = KampRekke[8];
                KampRekke[8] = KampRekke[99];
                //52 = 3 * 17 + 1: KampRekke[52],3
                KampRekke[99] = KampRekke[13];
                // Slot 13 is swapped twice in a row. Traced: the match from 13 ends in 5, the one
                // from 17 in 13 and the one from 5 in 17.
                KampRekke[13] = KampRekke[5];
                KampRekke[5] = KampRekke[99];
                //39 = 2 * 13 + 13; KampRekke[3],5,8,13,13,16,17,19,24,28,31
                KampRekke[99] = KampRekke[13];
                KampRekke[13] = KampRekke[17];
                KampRekke[17] = KampRekke[99];
                //CKampRekke24-21-10,CKampRekke16-13
                KampRekke[99] = KampRekke[24];
                // Slot 24 is also swapped twice. The match from 24 ends in 16, the one from 27 in
                // 24 and the one from 16 in 27.
                KampRekke[24] = KampRekke[16];
                KampRekke[16] = KampRekke[99];
                //CKampRekke19-16-7, CKampRekke22-19-10
                KampRekke[99] = KampRekke[19];
                // Slots 19 and 22 trade, and no other 3-court swap touches them.
                KampRekke[19] = KampRekke[22];
                KampRekke[22] = KampRekke[99];
                //CKampRekke24-21-10. CKampRekke27-24-7
                KampRekke[99] = KampRekke[24];
                KampRekke[24] = KampRekke[27];
                KampRekke[27] = KampRekke[99];
                //CKampRekke43-40-5, KampRekke51-48-9
                KampRekke[99] = KampRekke[43];
                // Slot 51 is swapped three times, which makes a four-way rotation. The match from
                // 51 ends in 43, the one from 43 in 48, the one from 60 in 51 and the one from 48
                // in 60.
                KampRekke[43] = KampRekke[51];
                KampRekke[51] = KampRekke[99];
                //CKampRekke48-5,KampRekke51-9
                KampRekke[99] = KampRekke[48];
                KampRekke[48] = KampRekke[51];
                KampRekke[51] = KampRekke[99];
                //CKampRekke52-46=8,CKampRekke46-40=8
                KampRekke[99] = KampRekke[52];
                // Slots 52 and 46 trade, and 23 and 50 trade next. The rest of the block leaves
                // each of these pairs alone.
                KampRekke[52] = KampRekke[46];
                KampRekke[46] = KampRekke[99];
                //CKampRekke23-21=4, CKampRekke50-48=4
                KampRekke[99] = KampRekke[23];
                KampRekke[23] = KampRekke[50];
                KampRekke[50] = KampRekke[99];
                //CKampRekke57-53=8, CKampRekke53-49=8
                KampRekke[99] = KampRekke[57];
                KampRekke[57] = KampRekke[53];
                KampRekke[53] = KampRekke[99];
                //CKampRekke51-48=5,CKampRekke60-57=5
                KampRekke[99] = KampRekke[51];
                KampRekke[51] = KampRekke[60];
                KampRekke[60] = KampRekke[99];
                //63-49-14: KampRekke[49],63
                KampRekke[99] = KampRekke[63];
                // Slot 66 is swapped here and again in the block's last swap. Traced: the match
                // from 66 ends in 63, the one from 78 in 66 and the one from 63 in 78.
                KampRekke[63] = KampRekke[66];
                KampRekke[66] = KampRekke[99];
                //65-51-14: 64-51-13: KampRekke[64],67
                KampRekke[99] = KampRekke[64];
                KampRekke[64] = KampRekke[67];
                KampRekke[67] = KampRekke[99];
                //73-67_6,CKampRekke71-68-3
                KampRekke[99] = KampRekke[73];
                KampRekke[73] = KampRekke[71];
                KampRekke[71] = KampRekke[99];
                //72-69-3; CKampRekke76-75-1
                KampRekke[99] = KampRekke[72];
                // Slots 72 and 76 trade. This swap, like those for 73 and 71, 64 and 67, and 57
                // and 53, is a single swap that no other 3-court step touches.
                KampRekke[72] = KampRekke[76];
                KampRekke[76] = KampRekke[99];
                //78-66=12, CKampRekke66-64=2
                KampRekke[99] = KampRekke[78];
                KampRekke[78] = KampRekke[66];
                KampRekke[66] = KampRekke[99];

            }
            else if (Antall_Baner == 4)
            {
                //56 = 4 * 14 + 0: KampRekke[8],9,16,17,22,24,25,29,33,40,42,46,49,50,54,55,58,60,61,63,64,67,68,69,71,72,
                KampRekke[99] = KampRekke[56];
                // With 4 courts, slot 56 is swapped three times and slot 63 twice. Traced
                // together: the match from 9 ends in 60, from 60 in 63, from 63 in 49, from 49 in
                // 56 and from 56 in 9.
                KampRekke[56] = KampRekke[9];
                KampRekke[9] = KampRekke[99];
                //37= 4 * 9 + 1: KampRekke[9],13,16,17,22,24,25,29
                KampRekke[99] = KampRekke[22];
                // Slots 22 and 13 trade, then 25 and 33. No other 4-court swap touches these four
                // slots.
                KampRekke[22] = KampRekke[13];
                KampRekke[13] = KampRekke[99];
                //CKampRekke29-26-3, CKampRekke18-14-4
                KampRekke[99] = KampRekke[29];
                // Slot 18 is swapped twice. The match from 18 ends in 29, the one from 29 in 45
                // and the one from 45 in 18.
                KampRekke[29] = KampRekke[18];
                KampRekke[18] = KampRekke[99];
                //CKampRekke25-22-3,CKampRekke33-29-4
                KampRekke[99] = KampRekke[25];
                KampRekke[25] = KampRekke[33];
                KampRekke[33] = KampRekke[99];
                //CKampRekke45-42-3, CKampRekke18-14-4
                KampRekke[99] = KampRekke[45];
                KampRekke[45] = KampRekke[18];
                KampRekke[18] = KampRekke[99];
                //CKampRekke34-30-4, CKampRekke37-34-3
                KampRekke[99] = KampRekke[34];
                KampRekke[34] = KampRekke[37];
                KampRekke[37] = KampRekke[99];
                //CKampRekke55-51-4,CKampRekke40-37-3
                KampRekke[99] = KampRekke[55];
                // Slots 55 and 40 trade once and are not moved again.
                KampRekke[55] = KampRekke[40];
                KampRekke[40] = KampRekke[99];
                //CKampRekke47-42-5,CKampRekke58-54-4
                KampRekke[99] = KampRekke[47];
                // Slot 58 is swapped here and again later with 72. The match from 47 ends in 72,
                // the one from 58 in 47 and the one from 72 in 58.
                KampRekke[47] = KampRekke[58];
                KampRekke[58] = KampRekke[99];
                //CKampRekke56-51-5,CKampRekke60-56-4
                KampRekke[99] = KampRekke[56];
                KampRekke[56] = KampRekke[60];
                KampRekke[60] = KampRekke[99];
                //CKampRekke69-64-5,CKampRekke61-58-3
                KampRekke[99] = KampRekke[69];
                // Slot 61 is swapped five times in this block. Following one match: the match from
                // 54 moves to 61, then to 78, and at the last swap to 66, where it keeps
                // MatchNumber 54.
                KampRekke[69] = KampRekke[61];
                KampRekke[61] = KampRekke[99];
                //CKampRekke46/6-40-6,CKampRekke61-55-6,KampRekke[46],67
                KampRekke[99] = KampRekke[46];
                // Slots 46 and 67 trade, and further down 68 and 71 trade. Each of these pairs is
                // touched only once.
                KampRekke[46] = KampRekke[67];
                KampRekke[67] = KampRekke[99];
                //CKampRekke63-49-6=KampRekke[49],63
                KampRekke[99] = KampRekke[63];
                KampRekke[63] = KampRekke[49];
                KampRekke[49] = KampRekke[99];
                //CKampRekke57-54-5,CKampRekke61-55-6=KampRekke[54],61
                KampRekke[99] = KampRekke[61];
                KampRekke[61] = KampRekke[54];
                KampRekke[54] = KampRekke[99];
                //CKampRekke63-56-7, CKampRekke56-49-7, 
                KampRekke[99] = KampRekke[56];
                KampRekke[56] = KampRekke[63];
                KampRekke[63] = KampRekke[99];
                //CKampRekke71-65-6,CKampRekke69-64-5
                KampRekke[99] = KampRekke[68];
                KampRekke[68] = KampRekke[71];
                KampRekke[71] = KampRekke[99];
                //CKampRekke69-63-6=KampRekke[57],69
                KampRekke[99] = KampRekke[57];
                KampRekke[57] = KampRekke[69];
                KampRekke[69] = KampRekke[99];
                //CKampRekke74-68-6=KampRekke[64],74
                KampRekke[99] = KampRekke[74];
                KampRekke[74] = KampRekke[64];
                KampRekke[64] = KampRekke[99];
                //CKampRekke61-55-6,F78-0
                KampRekke[99] = KampRekke[61];
                KampRekke[61] = KampRekke[78];
                KampRekke[78] = KampRekke[99];
                //CKampRekke72-66-6=KampRekke[58],72
                KampRekke[99] = KampRekke[58];
                KampRekke[58] = KampRekke[72];
                KampRekke[72] = KampRekke[99];
                //CKampRekke39-30-9,KampRekke[7],37
                KampRekke[99] = KampRekke[37];
                // Slots 7 and 37 are each swapped twice. The match from 34 goes to 37, then to 7,
                // and ends in 75. The match from 74 goes to 64, then to 75, and ends in 7.
                KampRekke[37] = KampRekke[7];
                KampRekke[7] = KampRekke[99];
                //CKampRekke50-39-11,KampRekke[24],50
                KampRekke[99] = KampRekke[24];
                // Slots 24 and 50 trade, and later 51 and 62. Each of these pairs is moved only
                // once.
                KampRekke[24] = KampRekke[50];
                KampRekke[50] = KampRekke[99];
                //CKampRekke64-55-9,KampRekke[64],75
                KampRekke[99] = KampRekke[64];
                KampRekke[64] = KampRekke[75];
                KampRekke[75] = KampRekke[99];
                //CKampRekke61-52-9,F[70]
                KampRekke[99] = KampRekke[61];
                KampRekke[61] = KampRekke[70];
                KampRekke[70] = KampRekke[99];
                //CKampRekke51-42-9,CKampRekke62-53-9,[51]
                KampRekke[99] = KampRekke[51];
                KampRekke[51] = KampRekke[62];
                KampRekke[62] = KampRekke[99];
                //CKampRekke65-53-12,[64]
                KampRekke[99] = KampRekke[65];
                KampRekke[65] = KampRekke[64];
                KampRekke[64] = KampRekke[99];
                //CKampRekke66-54-12,Fast[78]
                KampRekke[99] = KampRekke[66];
                KampRekke[66] = KampRekke[78];
                KampRekke[78] = KampRekke[99];
                //CKampRekke75-55-11,KampRekke[7]
                KampRekke[99] = KampRekke[75];
                KampRekke[75] = KampRekke[7];
                KampRekke[7] = KampRekke[99];
            }
            else if (Antall_Baner == 5)
            {
                //57 = 5 * 11 + 2: KampRekke[2],5,9,10,13,16,18,24,29,30,31,34,46,50,51,52,54,57,59,60,66,67,71,72,76,77,78
                KampRekke[99] = KampRekke[5];
                // With 5 courts, slots 5 and 9 trade, then 10 and 13. These four slots are not
                // touched again.
                KampRekke[5] = KampRekke[9];
                KampRekke[9] = KampRekke[99];
                //35= 5 * 7 + 0: KampRekke[5],9,10,13,16,18,24,29,30,31,34
                KampRekke[99] = KampRekke[10];
                KampRekke[10] = KampRekke[13];
                KampRekke[13] = KampRekke[99];
                //CKampRekke13-8-5,CKampRekke51-47-4
                KampRekke[99] = KampRekke[16];
                // Slots 16 and 51 trade, then 18 and 33. Each of these pairs is moved only once in
                // this block.
                KampRekke[16] = KampRekke[51];
                KampRekke[51] = KampRekke[99];
                //CKampRekke18-13-5 , CKampRekke33-29-4
                KampRekke[99] = KampRekke[18];
                KampRekke[18] = KampRekke[33];
                KampRekke[33] = KampRekke[99];
                //CKampRekke34-29-5, CKampRekke29-24-5
                KampRekke[99] = KampRekke[29];
                // Slot 29 is swapped twice. The match from 29 ends in 34, the one from 34 in 54
                // and the one from 54 in 29.
                KampRekke[29] = KampRekke[34];
                KampRekke[34] = KampRekke[99];
                //CKampRekke24-17-7,CKampRekke52-47-5
                KampRekke[99] = KampRekke[52];
                // Slot 52 is swapped twice. The match from 24 ends in 57, the one from 52 in 24
                // and the one from 57 in 52.
                KampRekke[52] = KampRekke[24];
                KampRekke[24] = KampRekke[99];
                //CKampRekke31-23-8, CKampRekke30-24-6
                KampRekke[99] = KampRekke[30];
                // Slots 30 and 31 trade. Like 35 and 46, 50 and 66, 47 and 71, 59 and 77, and 76
                // and 72, this pair is swapped just once.
                KampRekke[30] = KampRekke[31];
                KampRekke[31] = KampRekke[99];
                //CKampRekke54-46-8, CKampRekke34-29-5
                KampRekke[99] = KampRekke[29];
                KampRekke[29] = KampRekke[54];
                KampRekke[54] = KampRekke[99];
                //CKampRekke46-40-6,CKampRekke35-30-5
                KampRekke[99] = KampRekke[35];
                KampRekke[35] = KampRekke[46];
                KampRekke[46] = KampRekke[99];
                //CKampRekke50-45-5,CKampRekke66-58-8
                KampRekke[99] = KampRekke[50];
                KampRekke[50] = KampRekke[66];
                KampRekke[66] = KampRekke[99];
                //CKampRekke71-63-8,47-42-5
                KampRekke[99] = KampRekke[47];
                KampRekke[47] = KampRekke[71];
                KampRekke[71] = KampRekke[99];
                //CKampRekke52-46-6,CKampRekke57-48-9
                KampRekke[99] = KampRekke[52];
                KampRekke[52] = KampRekke[57];
                KampRekke[57] = KampRekke[99];
                //CKampRekke78-70-8, CKampRekke60-55-5
                KampRekke[99] = KampRekke[60];
                // Slot 60 is swapped here and again with 27. The match from 78 ends in 27, the one
                // from 27 in 60 and the one from 60 in 78.
                KampRekke[60] = KampRekke[78];
                KampRekke[78] = KampRekke[99];
                //CKampRekke77-71-6, CKampRekke59-55-4
                KampRekke[99] = KampRekke[59];
                KampRekke[59] = KampRekke[77];
                KampRekke[77] = KampRekke[99];
                //CKampRekke73-65-8, CKampRekke67-59-8
                KampRekke[99] = KampRekke[67];
                // Slot 67 is swapped twice. The match from 73 ends in 61, the one from 61 in 67
                // and the one from 67 in 73.
                KampRekke[67] = KampRekke[73];
                KampRekke[73] = KampRekke[99];
                //CKampRekke72-65-7, CKampRekke76-70-6
                KampRekke[99] = KampRekke[76];
                KampRekke[76] = KampRekke[72];
                KampRekke[72] = KampRekke[99];
                //CKampRekke60-53-7, CKampRekke27-21-6
                KampRekke[99] = KampRekke[27];
                KampRekke[27] = KampRekke[60];
                KampRekke[60] = KampRekke[99];
                //CKampRekke61-54-7, CKampRekke67-59-8
                KampRekke[99] = KampRekke[67];
                KampRekke[67] = KampRekke[61];
                KampRekke[61] = KampRekke[99];
            }
            else if (Antall_Baner == 6)
            {
                //58=6*9+4:KampRekke[2],3,8,9,12,18,19,23,24,25,30,36,37,38,42,45,47,48,49,50,51,54,58,59,61,64,65,67,69,71,72,75,77,78
                KampRekke[99] = KampRekke[2];
                // With 6 courts, slot 8, which holds the 13 vs 11 pairing after the fixed
                // reordering, trades with slot 2. Neither slot is touched again.
                KampRekke[2] = KampRekke[8];
                KampRekke[8] = KampRekke[99];
                // Slot 38 is swapped four times in this block. Traced over all four: the match
                // from 3 ends in 36, from 36 in 59, from 59 in 22, from 22 in 38 and from 38 in 3.
                KampRekke[99] = KampRekke[3];
                KampRekke[3] = KampRekke[38];
                KampRekke[38] = KampRekke[99];
                // Slots 9, 48, 24, 54, 69 and 75 form one group. The match from 9 ends in 69, from
                // 69 in 54, from 54 in 24, from 24 in 75, from 75 in 48 and from 48 in 9.
                KampRekke[99] = KampRekke[9];
                KampRekke[9] = KampRekke[48];
                KampRekke[48] = KampRekke[99];
                // Slots 12 and 72 trade, and no later 6-court swap touches them.
                KampRekke[99] = KampRekke[12];
                KampRekke[12] = KampRekke[72];
                KampRekke[72] = KampRekke[99];
                //45= 6 * 7 + 3: KampRekke[9],12,18,19,23,24,25,30      --> KampRekke[49,18,19,37,23,45,54,24,30,64]
                KampRekke[99] = KampRekke[49];
                // Slots 49, 18, 30 and 64 form one group. The match from 18 ends in 49, from 49 in
                // 30, from 30 in 64 and from 64 in 18.
                KampRekke[49] = KampRekke[18];
                KampRekke[18] = KampRekke[99];
                // The match from 19 passes through 37 and 25 and ends in 65. The matches from 37,
                // 25 and 65 end in 19, 37 and 25.
                KampRekke[99] = KampRekke[19];
                KampRekke[19] = KampRekke[37];
                KampRekke[37] = KampRekke[99];
                // Slots 23 and 45 trade once and are not moved again.
                KampRekke[99] = KampRekke[23];
                KampRekke[23] = KampRekke[45];
                KampRekke[45] = KampRekke[99];
                KampRekke[99] = KampRekke[54];
                KampRekke[54] = KampRekke[24];
                KampRekke[24] = KampRekke[99];
                KampRekke[99] = KampRekke[30];
                KampRekke[30] = KampRekke[64];
                KampRekke[64] = KampRekke[99];
                KampRekke[99] = KampRekke[37];
                KampRekke[37] = KampRekke[25];
                KampRekke[25] = KampRekke[99];

                //33= 6 * 5 + 3: KampRekke[38],36,37,38,42,54,59,61
                KampRekke[99] = KampRekke[36];
                KampRekke[36] = KampRekke[38];
                KampRekke[38] = KampRekke[99];
                // Slots 32, 61, 58 and 71 form one group. The match from 32 ends in 71, from 71 in
                // 58, from 58 in 61 and from 61 in 32.
                KampRekke[99] = KampRekke[61];
                KampRekke[61] = KampRekke[32];
                KampRekke[32] = KampRekke[99];
                KampRekke[99] = KampRekke[38];
                KampRekke[38] = KampRekke[59];
                KampRekke[59] = KampRekke[99];
                // Slots 42, 51 and 47 rotate. The match from 42 ends in 47, the one from 47 in 51
                // and the one from 51 in 42.
                KampRekke[99] = KampRekke[42];
                KampRekke[42] = KampRekke[51];
                KampRekke[51] = KampRekke[99];
                KampRekke[99] = KampRekke[18];
                KampRekke[18] = KampRekke[30];
                KampRekke[30] = KampRekke[99];
                KampRekke[99] = KampRekke[38];
                KampRekke[38] = KampRekke[22];
                KampRekke[22] = KampRekke[99];
                KampRekke[99] = KampRekke[65];
                KampRekke[65] = KampRekke[25];
                KampRekke[25] = KampRekke[99];

                //CKampRekke54-46-8,CKampRekke46-38-8
                KampRekke[99] = KampRekke[47];
                KampRekke[47] = KampRekke[51];
                KampRekke[51] = KampRekke[99];
                //CKampRekke49-42-7,CKampRekke75-69-6
                KampRekke[99] = KampRekke[48];
                KampRekke[48] = KampRekke[75];
                KampRekke[75] = KampRekke[99];
                //CKampRekke54-46-8. CKampRekke69-62-7
                KampRekke[99] = KampRekke[54];
                KampRekke[54] = KampRekke[69];
                KampRekke[69] = KampRekke[99];
                //CKampRekke50-45-5,CKampRekke78-71-7
                KampRekke[99] = KampRekke[50];
                // Slots 50 and 78 trade, and below them 67 and 77. Both pairs are touched only
                // once.
                KampRekke[50] = KampRekke[78];
                KampRekke[78] = KampRekke[99];
                //CKampRekke58-51-7, CKampRekke71-65-6
                KampRekke[99] = KampRekke[58];
                KampRekke[58] = KampRekke[71];
                KampRekke[71] = KampRekke[99];
                //CKampRekke71-64-7, CKampRekke61-53-8
                KampRekke[99] = KampRekke[71];
                KampRekke[71] = KampRekke[61];
                KampRekke[61] = KampRekke[99];
                //CKampRekke67-62-5, CKampRekke77-69-8
                KampRekke[99] = KampRekke[67];
                KampRekke[67] = KampRekke[77];
                KampRekke[77] = KampRekke[99];
                //CKampRekke69-63-6, CKampRekke75-68-7
                KampRekke[99] = KampRekke[69];
                // This last swap carries the match from 9, held in 75 since the swap of 48 and 75,
                // into 69. It also carries the match from 24, held in 69, into 75.
                KampRekke[69] = KampRekke[75];
                KampRekke[75] = KampRekke[99];
            }
            else { }
            // This runs for every court count after the final reordering. MatchNumber values still
            // reflect the numbering done before the court-dependent swaps.
            Kamp_rekke_X();
        }
    }
}
