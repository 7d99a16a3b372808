/*
 * Fills slots 24 to 46 of KampRekke with 23 fixed pairings for the pool given by Pulje, looking up
 * both sides of each pairing in SerieTabell by their Nr. The pairings are hard-coded as pairs of
 * Nr values, one block per slot, and the blocks run in a fixed order with no loops or branches.
 * Kamp_Rekke14C opens one OleDb connection from Connectionstring and runs two single-row queries
 * per slot, home side first and then away side. For each slot it copies the Lag text and the Nr
 * into the slot, sets Dag to 2, rotates BaneNr through 1 to 4 with the matching name field, and
 * advances Rekke. Pulje, Connectionstring, KampRekke and the four name fields must be set before
 * the call, and the connection is closed only after the last slot.
 */
using System.Windows.Forms;
namespace SolvaNix
{
    public partial class Form1 : Form
    {
        #region Decare KampRekke
        #endregion
        #region Kamp
        /// <summary>
        /// Makes 46 queries in a fixed order, two per slot, so the k-th pairing (counting from 1)
        /// lands at index 23 + k. No index of KampRekke outside 24 to 46 is written. A second call
        /// overwrites the same slots with the same pairings, as long as the table rows are
        /// unchanged.
        /// </summary>
        public void Kamp_Rekke14C()
        {
            // One connection serves all 46 commands. It is opened once here and closed only after
            // the final slot, so every reader below runs on this same open connection.
            System.Data.OleDb.OleDbConnection cn = new System.Data.OleDb.OleDbConnection(Connectionstring);
            cn.Open();
            // Rekke is the write cursor into KampRekke. Starting at 24 leaves indexes 0 to 23
            // alone, and after 23 increments Rekke ends at 47, so KampRekke must accept every
            // index from 24 through 46.
            int Rekke = 24;
            string H_Lag = "";
            int H_NavnNr = 0;

            #region Første Runde
            // Each side of each slot gets a new command created from cn. No command variable is
            // reused, which is why the names run from cmd through cmd45 and the readers from dr
            // through dr45.
            System.Data.OleDb.OleDbCommand cmd = cn.CreateCommand();
            // The filter is built by string concatenation. With Pulje equal to 2, the text becomes
            // Select * from SerieTabell where Pulje=2 And Nr=3. Pulje's string form is inserted
            // unquoted, so it has to read as a value that the Pulje column can be compared with.
            cmd.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And " + "Nr=3";
            System.Data.OleDb.OleDbDataReader dr = cmd.ExecuteReader();
            // Read's result is not looked at. If no row has this Pulje and Nr, the indexer on the
            // next line throws, so every Nr used in this method must exist in the pool. If several
            // rows match, only the first one is used.
            dr.Read();
            // Lag is copied as text into HomeTeam. A DBNull value becomes an empty string here
            // rather than throwing.
            KampRekke[Rekke].HomeTeam = dr["Lag"].ToString();
            // HomeTeamNumber is the Nr column turned to text and parsed back. A DBNull Nr gives an
            // empty string, and int.Parse then throws FormatException.
            KampRekke[Rekke].HomeTeamNumber = int.Parse(dr["Nr"].ToString());
            H_Lag = dr["Lag"].ToString();
            H_NavnNr = int.Parse(dr["Nr"].ToString());
            // The away side is fetched by its own query against the same pool. Here the query uses
            // Nr=5, so slot 24 pairs Nr 3 at home with Nr 5 away.
            System.Data.OleDb.OleDbCommand cmd1 = cn.CreateCommand();
            cmd1.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And " + "Nr=5";
            System.Data.OleDb.OleDbDataReader dr1 = cmd1.ExecuteReader();
            dr1.Read();
            // AwayTeam and AwayTeamNumber are filled the same way from the second reader, so the
            // two sides of a slot come from two separate rows of SerieTabell.
            KampRekke[Rekke].AwayTeam = dr1["Lag"].ToString();
            KampRekke[Rekke].AwayTeamNumber = int.Parse(dr1["Nr"].ToString());
            // Dag is set to 2 on every match written here, which marks all of slots 24 to 46 as
            // second-day matches.
            KampRekke[Rekke].Dag = 2;
            // BaneNr cycles 1, 2, 3, 4 over consecutive slots, and BaneNavn takes the matching
            // field of the four, from Første_Bane for 1 to Fjerde_Bane for 4. For slot index i the
            // number is ((i - 24) mod 4) + 1, so slot 24 gets 1 and slot 46 gets 3. A pairing
            // moved to another block must take that block's BaneNr and BaneNavn with it.
            KampRekke[Rekke].BaneNr = 1;
            KampRekke[Rekke].BaneNavn = Første_Bane;
            // Rekke is advanced only after every field of the slot is written, which moves the
            // next block onto a fresh index. Without one of these increments, the following block
            // would overwrite this slot.
            Rekke += 1;

            // Slot 25: Nr 14 at home against Nr 10, BaneNr 2.
            System.Data.OleDb.OleDbCommand cmd2 = cn.CreateCommand();
            cmd2.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And " + "Nr=14";
            System.Data.OleDb.OleDbDataReader dr2 = cmd2.ExecuteReader();
            dr2.Read();
            KampRekke[Rekke].HomeTeam = dr2["Lag"].ToString();
            KampRekke[Rekke].HomeTeamNumber = int.Parse(dr2["Nr"].ToString());
            H_Lag = dr2["Lag"].ToString();
            H_NavnNr = int.Parse(dr2["Nr"].ToString());
            System.Data.OleDb.OleDbCommand cmd3 = cn.CreateCommand();
            cmd3.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And " + "Nr=10";
            System.Data.OleDb.OleDbDataReader dr3 = cmd3.ExecuteReader();
            dr3.Read();
            KampRekke[Rekke].AwayTeam = dr3["Lag"].ToString();
            KampRekke[Rekke].AwayTeamNumber = int.Parse(dr3["Nr"].ToString());
            KampRekke[Rekke].Dag = 2;
            KampRekke[Rekke].BaneNr = 2;
            KampRekke[Rekke].BaneNavn = Andre_Bane;
            Rekke += 1;

            // Slot 26: Nr 12 against Nr 9 on BaneNr 3.
            System.Data.OleDb.OleDbCommand cmd4 = cn.CreateCommand();
            cmd4.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And " + "Nr=12";
            System.Data.OleDb.OleDbDataReader dr4 = cmd4.ExecuteReader();
            dr4.Read();
            KampRekke[Rekke].HomeTeam = dr4["Lag"].ToString();
            KampRekke[Rekke].HomeTeamNumber = int.Parse(dr4["Nr"].ToString());
            H_Lag = dr4["Lag"].ToString();
            H_NavnNr = int.Parse(dr4["Nr"].ToString());
            System.Data.OleDb.OleDbCommand cmd5 = cn.CreateCommand();
            cmd5.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And " + "Nr=9";
            System.Data.OleDb.OleDbDataReader dr5 = cmd5.ExecuteReader();
            dr5.Read();
            KampRekke[Rekke].AwayTeam = dr5["Lag"].ToString();
            KampRekke[Rekke].AwayTeamNumber = int.Parse(dr5["Nr"].ToString());
            KampRekke[Rekke].Dag = 2;
            KampRekke[Rekke].BaneNr = 3;
            KampRekke[Rekke].BaneNavn = Tredje_Bane;
            Rekke += 1;

            // Slot 27: Nr 4 against Nr 2 on BaneNr 4. Together with slots 24 to 26 this completes
            // a run of four consecutive slots. In that run BaneNr 1 to 4 each appear once and no
            // Nr appears twice (3, 5, 14, 10, 12, 9, 4, 2).
            System.Data.OleDb.OleDbCommand cmd6 = cn.CreateCommand();
            cmd6.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And " + "Nr=4";
            System.Data.OleDb.OleDbDataReader dr6 = cmd6.ExecuteReader();
            dr6.Read();
            KampRekke[Rekke].HomeTeam = dr6["Lag"].ToString();
            KampRekke[Rekke].HomeTeamNumber = int.Parse(dr6["Nr"].ToString());
            H_Lag = dr6["Lag"].ToString();
            H_NavnNr = int.Parse(dr6["Nr"].ToString());
            System.Data.OleDb.OleDbCommand cmd7 = cn.CreateCommand();
            cmd7.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And " + "Nr=2";
            System.Data.OleDb.OleDbDataReader dr7 = cmd7.ExecuteReader();
            dr7.Read();
            KampRekke[Rekke].AwayTeam = dr7["Lag"].ToString();
            KampRekke[Rekke].AwayTeamNumber = int.Parse(dr7["Nr"].ToString());
            KampRekke[Rekke].Dag = 2;
            KampRekke[Rekke].BaneNr = 4;
            KampRekke[Rekke].BaneNavn = Fjerde_Bane;
            Rekke += 1;

            // Slot 28 restarts the BaneNr cycle at 1 with Nr 8 against Nr 13. The later runs keep
            // the same property: 28 to 31, 32 to 35, 36 to 39, 40 to 43 and the closing three
            // slots 44 to 46 each use no Nr twice. Anyone who changes a pairing should recheck its
            // run.
            System.Data.OleDb.OleDbCommand cmd8 = cn.CreateCommand();
            cmd8.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And " + "Nr=8";
            System.Data.OleDb.OleDbDataReader dr8 = cmd8.ExecuteReader();
            dr8.Read();
            KampRekke[Rekke].HomeTeam = dr8["Lag"].ToString();
            KampRekke[Rekke].HomeTeamNumber = int.Parse(dr8["Nr"].ToString());
            H_Lag = dr8["Lag"].ToString();
            H_NavnNr = int.Parse(dr8["Nr"].ToString());
            System.Data.OleDb.OleDbCommand cmd9 = cn.CreateCommand();
            cmd9.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And " + "Nr=13";
            System.Data.OleDb.OleDbDataReader dr9 = cmd9.ExecuteReader();
            dr9.Read();
            KampRekke[Rekke].AwayTeam = dr9["Lag"].ToString();
            KampRekke[Rekke].AwayTeamNumber = int.Parse(dr9["Nr"].ToString());
            KampRekke[Rekke].Dag = 2;
            KampRekke[Rekke].BaneNr = 1;
            KampRekke[Rekke].BaneNavn = Første_Bane;
            Rekke += 1;

            // Slot 29: Nr 10 at home against Nr 3 on BaneNr 2. Across all 23 slots no pair of Nr
            // values meets twice, and this pairing is no exception.
            System.Data.OleDb.OleDbCommand cmd10 = cn.CreateCommand();
            cmd10.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And " + "Nr=10";
            System.Data.OleDb.OleDbDataReader dr10 = cmd10.ExecuteReader();
            dr10.Read();
            KampRekke[Rekke].HomeTeam = dr10["Lag"].ToString();
            KampRekke[Rekke].HomeTeamNumber = int.Parse(dr10["Nr"].ToString());
            H_Lag = dr10["Lag"].ToString();
            H_NavnNr = int.Parse(dr10["Nr"].ToString());
            System.Data.OleDb.OleDbCommand cmd11 = cn.CreateCommand();
            cmd11.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And " + "Nr=3";
            System.Data.OleDb.OleDbDataReader dr11 = cmd11.ExecuteReader();
            dr11.Read();
            KampRekke[Rekke].AwayTeam = dr11["Lag"].ToString();
            KampRekke[Rekke].AwayTeamNumber = int.Parse(dr11["Nr"].ToString());
            KampRekke[Rekke].Dag = 2;
            KampRekke[Rekke].BaneNr = 2;
            KampRekke[Rekke].BaneNavn = Andre_Bane;
            Rekke += 1;

            // Slot 30: Nr 2 against Nr 5 on BaneNr 3. Nr 5 also meets Nr 3 in slot 24 and Nr 4 in
            // slot 46, which gives it three slots in this method.
            System.Data.OleDb.OleDbCommand cmd12 = cn.CreateCommand();
            cmd12.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And " + "Nr=2";
            System.Data.OleDb.OleDbDataReader dr12 = cmd12.ExecuteReader();
            dr12.Read();
            KampRekke[Rekke].HomeTeam = dr12["Lag"].ToString();
            KampRekke[Rekke].HomeTeamNumber = int.Parse(dr12["Nr"].ToString());
            H_Lag = dr12["Lag"].ToString();
            H_NavnNr = int.Parse(dr12["Nr"].ToString());
            System.Data.OleDb.OleDbCommand cmd13 = cn.CreateCommand();
            cmd13.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And " + "Nr=5";
            System.Data.OleDb.OleDbDataReader dr13 = cmd13.ExecuteReader();
            dr13.Read();
            KampRekke[Rekke].AwayTeam = dr13["Lag"].ToString();
            KampRekke[Rekke].AwayTeamNumber = int.Parse(dr13["Nr"].ToString());
            KampRekke[Rekke].Dag = 2;
            KampRekke[Rekke].BaneNr = 3;
            KampRekke[Rekke].BaneNavn = Tredje_Bane;
            Rekke += 1;

            // Slot 31: Nr 11 against Nr 1 on BaneNr 4. This closes the second run (8, 13, 10, 3,
            // 2, 5, 11, 1).
            System.Data.OleDb.OleDbCommand cmd14 = cn.CreateCommand();
            cmd14.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And " + "Nr=11";
            System.Data.OleDb.OleDbDataReader dr14 = cmd14.ExecuteReader();
            dr14.Read();
            KampRekke[Rekke].HomeTeam = dr14["Lag"].ToString();
            KampRekke[Rekke].HomeTeamNumber = int.Parse(dr14["Nr"].ToString());
            H_Lag = dr14["Lag"].ToString();
            H_NavnNr = int.Parse(dr14["Nr"].ToString());
            System.Data.OleDb.OleDbCommand cmd15 = cn.CreateCommand();
            cmd15.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And " + "Nr=1";
            System.Data.OleDb.OleDbDataReader dr15 = cmd15.ExecuteReader();
            dr15.Read();
            KampRekke[Rekke].AwayTeam = dr15["Lag"].ToString();
            KampRekke[Rekke].AwayTeamNumber = int.Parse(dr15["Nr"].ToString());
            KampRekke[Rekke].Dag = 2;
            KampRekke[Rekke].BaneNr = 4;
            KampRekke[Rekke].BaneNavn = Fjerde_Bane;
            Rekke += 1;

            // Slot 32 opens the third run: Nr 12 against Nr 13 on BaneNr 1.
            System.Data.OleDb.OleDbCommand cmd16 = cn.CreateCommand();
            cmd16.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And " + "Nr=12";
            System.Data.OleDb.OleDbDataReader dr16 = cmd16.ExecuteReader();
            dr16.Read();
            KampRekke[Rekke].HomeTeam = dr16["Lag"].ToString();
            KampRekke[Rekke].HomeTeamNumber = int.Parse(dr16["Nr"].ToString());
            H_Lag = dr16["Lag"].ToString();
            H_NavnNr = int.Parse(dr16["Nr"].ToString());
            System.Data.OleDb.OleDbCommand cmd17 = cn.CreateCommand();
            cmd17.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And " + "Nr=13";
            System.Data.OleDb.OleDbDataReader dr17 = cmd17.ExecuteReader();
            dr17.Read();
            KampRekke[Rekke].AwayTeam = dr17["Lag"].ToString();
            KampRekke[Rekke].AwayTeamNumber = int.Parse(dr17["Nr"].ToString());
            KampRekke[Rekke].Dag = 2;
            KampRekke[Rekke].BaneNr = 1;
            KampRekke[Rekke].BaneNavn = Første_Bane;
            Rekke += 1;

            KampRekke[Rekke].HomeTeam = H_Lag;
            // Slot 33: the home side is the row with Nr 6 and the away side is Nr 1, on BaneNr 2.
            System.Data.OleDb.OleDbCommand cmd18 = cn.CreateCommand();
            cmd18.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And " + "Nr=6";
            System.Data.OleDb.OleDbDataReader dr18 = cmd18.ExecuteReader();
            dr18.Read();
            KampRekke[Rekke].HomeTeam = dr18["Lag"].ToString();
            KampRekke[Rekke].HomeTeamNumber = int.Parse(dr18["Nr"].ToString());
            H_Lag = dr18["Lag"].ToString();
            H_NavnNr = int.Parse(dr18["Nr"].ToString());
            System.Data.OleDb.OleDbCommand cmd19 = cn.CreateCommand();
            cmd19.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And " + "Nr=1";
            System.Data.OleDb.OleDbDataReader dr19 = cmd19.ExecuteReader();
            dr19.Read();
            KampRekke[Rekke].AwayTeam = dr19["Lag"].ToString();
            KampRekke[Rekke].AwayTeamNumber = int.Parse(dr19["Nr"].ToString());
            KampRekke[Rekke].Dag = 2;
            KampRekke[Rekke].BaneNr = 2;
            KampRekke[Rekke].BaneNavn = Andre_Bane;
            Rekke += 1;

            // Slot 34: Nr 7 against Nr 8 on BaneNr 3.
            System.Data.OleDb.OleDbCommand cmd20 = cn.CreateCommand();
            cmd20.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And " + "Nr=7";
            System.Data.OleDb.OleDbDataReader dr20 = cmd20.ExecuteReader();
            dr20.Read();
            KampRekke[Rekke].HomeTeam = dr20["Lag"].ToString();
            KampRekke[Rekke].HomeTeamNumber = int.Parse(dr20["Nr"].ToString());
            H_Lag = dr20["Lag"].ToString();
            H_NavnNr = int.Parse(dr20["Nr"].ToString());
            System.Data.OleDb.OleDbCommand cmd21 = cn.CreateCommand();
            cmd21.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And " + "Nr=8";
            System.Data.OleDb.OleDbDataReader dr21 = cmd21.ExecuteReader();
            dr21.Read();
            KampRekke[Rekke].AwayTeam = dr21["Lag"].ToString();
            KampRekke[Rekke].AwayTeamNumber = int.Parse(dr21["Nr"].ToString());
            KampRekke[Rekke].Dag = 2;
            KampRekke[Rekke].BaneNr = 3;
            KampRekke[Rekke].BaneNavn = Tredje_Bane;
            Rekke += 1;

            // Slot 35: Nr 9 against Nr 14 on BaneNr 4. This closes the third run (12, 13, 6, 1, 7,
            // 8, 9, 14).
            System.Data.OleDb.OleDbCommand cmd22 = cn.CreateCommand();
            cmd22.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And " + "Nr=9";
            System.Data.OleDb.OleDbDataReader dr22 = cmd22.ExecuteReader();
            dr22.Read();
            KampRekke[Rekke].HomeTeam = dr22["Lag"].ToString();
            KampRekke[Rekke].HomeTeamNumber = int.Parse(dr22["Nr"].ToString());
            H_Lag = dr22["Lag"].ToString();
            H_NavnNr = int.Parse(dr22["Nr"].ToString());
            System.Data.OleDb.OleDbCommand cmd23 = cn.CreateCommand();
            cmd23.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And " + "Nr=14";
            System.Data.OleDb.OleDbDataReader dr23 = cmd23.ExecuteReader();
            dr23.Read();
            KampRekke[Rekke].AwayTeam = dr23["Lag"].ToString();
            KampRekke[Rekke].AwayTeamNumber = int.Parse(dr23["Nr"].ToString());
            KampRekke[Rekke].Dag = 2;
            KampRekke[Rekke].BaneNr = 4;
            KampRekke[Rekke].BaneNavn = Fjerde_Bane;
            Rekke += 1;

            // Slot 36: Nr 3 against Nr 6 on BaneNr 1. Four Nr values (1, 3, 6 and 12) appear in
            // four slots each and the other ten appear in three, which accounts for all 46 places
            // across 23 slots (4 × 4 + 10 × 3).
            System.Data.OleDb.OleDbCommand cmd24 = cn.CreateCommand();
            cmd24.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And " + "Nr=3";
            System.Data.OleDb.OleDbDataReader dr24 = cmd24.ExecuteReader();
            dr24.Read();
            KampRekke[Rekke].HomeTeam = dr24["Lag"].ToString();
            KampRekke[Rekke].HomeTeamNumber = int.Parse(dr24["Nr"].ToString());
            H_Lag = dr24["Lag"].ToString();
            H_NavnNr = int.Parse(dr24["Nr"].ToString());
            System.Data.OleDb.OleDbCommand cmd25 = cn.CreateCommand();
            cmd25.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And " + "Nr=6";
            System.Data.OleDb.OleDbDataReader dr25 = cmd25.ExecuteReader();
            dr25.Read();
            KampRekke[Rekke].AwayTeam = dr25["Lag"].ToString();
            KampRekke[Rekke].AwayTeamNumber = int.Parse(dr25["Nr"].ToString());
            KampRekke[Rekke].Dag = 2;
            KampRekke[Rekke].BaneNr = 1;
            KampRekke[Rekke].BaneNavn = Første_Bane;
            Rekke += 1;

            // Slot 37: Nr 8 against Nr 12 on BaneNr 2.
            System.Data.OleDb.OleDbCommand cmd26 = cn.CreateCommand();
            cmd26.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And " + "Nr=8";
            System.Data.OleDb.OleDbDataReader dr26 = cmd26.ExecuteReader();
            dr26.Read();
            KampRekke[Rekke].HomeTeam = dr26["Lag"].ToString();
            KampRekke[Rekke].HomeTeamNumber = int.Parse(dr26["Nr"].ToString());
            H_Lag = dr26["Lag"].ToString();
            H_NavnNr = int.Parse(dr26["Nr"].ToString());
            System.Data.OleDb.OleDbCommand cmd27 = cn.CreateCommand();
            cmd27.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And " + "Nr=12";
            System.Data.OleDb.OleDbDataReader dr27 = cmd27.ExecuteReader();
            dr27.Read();
            KampRekke[Rekke].AwayTeam = dr27["Lag"].ToString();
            KampRekke[Rekke].AwayTeamNumber = int.Parse(dr27["Nr"].ToString());
            KampRekke[Rekke].Dag = 2;
            KampRekke[Rekke].BaneNr = 2;
            KampRekke[Rekke].BaneNavn = Andre_Bane;
            Rekke += 1;

            // Slot 38: Nr 10 against Nr 1 on BaneNr 3.
            System.Data.OleDb.OleDbCommand cmd28 = cn.CreateCommand();
            cmd28.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And " + "Nr=10";
            System.Data.OleDb.OleDbDataReader dr28 = cmd28.ExecuteReader();
            dr28.Read();
            KampRekke[Rekke].HomeTeam = dr28["Lag"].ToString();
            KampRekke[Rekke].HomeTeamNumber = int.Parse(dr28["Nr"].ToString());
            H_Lag = dr28["Lag"].ToString();
            H_NavnNr = int.Parse(dr28["Nr"].ToString());
            System.Data.OleDb.OleDbCommand cmd29 = cn.CreateCommand();
            cmd29.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And " + "Nr=1";
            System.Data.OleDb.OleDbDataReader dr29 = cmd29.ExecuteReader();
            dr29.Read();
            KampRekke[Rekke].AwayTeam = dr29["Lag"].ToString();
            KampRekke[Rekke].AwayTeamNumber = int.Parse(dr29["Nr"].ToString());
            KampRekke[Rekke].Dag = 2;
            KampRekke[Rekke].BaneNr = 3;
            KampRekke[Rekke].BaneNavn = Tredje_Bane;
            Rekke += 1;

            // Slot 39: Nr 11 against Nr 4 on BaneNr 4. This closes the fourth run (3, 6, 8, 12,
            // 10, 1, 11, 4).
            System.Data.OleDb.OleDbCommand cmd30 = cn.CreateCommand();
            cmd30.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And " + "Nr=11";
            System.Data.OleDb.OleDbDataReader dr30 = cmd30.ExecuteReader();
            dr30.Read();
            KampRekke[Rekke].HomeTeam = dr30["Lag"].ToString();
            KampRekke[Rekke].HomeTeamNumber = int.Parse(dr30["Nr"].ToString());
            H_Lag = dr30["Lag"].ToString();
            H_NavnNr = int.Parse(dr30["Nr"].ToString());
            System.Data.OleDb.OleDbCommand cmd31 = cn.CreateCommand();
            cmd31.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And " + "Nr=4";
            System.Data.OleDb.OleDbDataReader dr31 = cmd31.ExecuteReader();
            dr31.Read();
            KampRekke[Rekke].AwayTeam = dr31["Lag"].ToString();
            KampRekke[Rekke].AwayTeamNumber = int.Parse(dr31["Nr"].ToString());
            KampRekke[Rekke].Dag = 2;
            KampRekke[Rekke].BaneNr = 4;
            KampRekke[Rekke].BaneNavn = Fjerde_Bane;
            Rekke += 1;

            // Slot 40: Nr 3 against Nr 7 on BaneNr 1. This is the third slot with Nr 3 as the home
            // side (24, 36 and 40), while in slot 29 it is the away side.
            System.Data.OleDb.OleDbCommand cmd32 = cn.CreateCommand();
            cmd32.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And " + "Nr=3";
            System.Data.OleDb.OleDbDataReader dr32 = cmd32.ExecuteReader();
            dr32.Read();
            KampRekke[Rekke].HomeTeam = dr32["Lag"].ToString();
            KampRekke[Rekke].HomeTeamNumber = int.Parse(dr32["Nr"].ToString());
            H_Lag = dr32["Lag"].ToString();
            H_NavnNr = int.Parse(dr32["Nr"].ToString());
            System.Data.OleDb.OleDbCommand cmd33 = cn.CreateCommand();
            cmd33.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And " + "Nr=7";
            System.Data.OleDb.OleDbDataReader dr33 = cmd33.ExecuteReader();
            dr33.Read();
            KampRekke[Rekke].AwayTeam = dr33["Lag"].ToString();
            KampRekke[Rekke].AwayTeamNumber = int.Parse(dr33["Nr"].ToString());
            KampRekke[Rekke].Dag = 2;
            KampRekke[Rekke].BaneNr = 1;
            KampRekke[Rekke].BaneNavn = Første_Bane;
            Rekke += 1;

            // Slot 41: Nr 12 against Nr 14 on BaneNr 2. This is the fourth and last appearance of
            // Nr 12 (slots 26, 32, 37 and 41).
            System.Data.OleDb.OleDbCommand cmd34 = cn.CreateCommand();
            cmd34.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And " + "Nr=12";
            System.Data.OleDb.OleDbDataReader dr34 = cmd34.ExecuteReader();
            dr34.Read();
            KampRekke[Rekke].HomeTeam = dr34["Lag"].ToString();
            KampRekke[Rekke].HomeTeamNumber = int.Parse(dr34["Nr"].ToString());
            H_Lag = dr34["Lag"].ToString();
            H_NavnNr = int.Parse(dr34["Nr"].ToString());
            System.Data.OleDb.OleDbCommand cmd35 = cn.CreateCommand();
            cmd35.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And " + "Nr=14";
            System.Data.OleDb.OleDbDataReader dr35 = cmd35.ExecuteReader();
            dr35.Read();
            KampRekke[Rekke].AwayTeam = dr35["Lag"].ToString();
            KampRekke[Rekke].AwayTeamNumber = int.Parse(dr35["Nr"].ToString());
            KampRekke[Rekke].Dag = 2;
            KampRekke[Rekke].BaneNr = 2;
            KampRekke[Rekke].BaneNavn = Andre_Bane;
            Rekke += 1;

            // Slot 42: Nr 9 against Nr 6 on BaneNr 3.
            System.Data.OleDb.OleDbCommand cmd36 = cn.CreateCommand();
            cmd36.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And " + "Nr=9";
            System.Data.OleDb.OleDbDataReader dr36 = cmd36.ExecuteReader();
            dr36.Read();
            KampRekke[Rekke].HomeTeam = dr36["Lag"].ToString();
            KampRekke[Rekke].HomeTeamNumber = int.Parse(dr36["Nr"].ToString());
            H_Lag = dr36["Lag"].ToString();
            H_NavnNr = int.Parse(dr36["Nr"].ToString());
            System.Data.OleDb.OleDbCommand cmd37 = cn.CreateCommand();
            cmd37.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And " + "Nr=6";
            System.Data.OleDb.OleDbDataReader dr37 = cmd37.ExecuteReader();
            dr37.Read();
            KampRekke[Rekke].AwayTeam = dr37["Lag"].ToString();
            KampRekke[Rekke].AwayTeamNumber = int.Parse(dr37["Nr"].ToString());
            KampRekke[Rekke].Dag = 2;
            KampRekke[Rekke].BaneNr = 3;
            KampRekke[Rekke].BaneNavn = Tredje_Bane;
            Rekke += 1;

            // Slot 43: Nr 13 against Nr 1 on BaneNr 4. This closes the fifth run (3, 7, 12, 14, 9,
            // 6, 13, 1) and gives Nr 1 its fourth slot, each time as the away side (31, 33, 38 and
            // 43).
            System.Data.OleDb.OleDbCommand cmd38 = cn.CreateCommand();
            cmd38.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And " + "Nr=13";
            System.Data.OleDb.OleDbDataReader dr38 = cmd38.ExecuteReader();
            dr38.Read();
            KampRekke[Rekke].HomeTeam = dr38["Lag"].ToString();
            KampRekke[Rekke].HomeTeamNumber = int.Parse(dr38["Nr"].ToString());
            H_Lag = dr38["Lag"].ToString();
            H_NavnNr = int.Parse(dr38["Nr"].ToString());
            System.Data.OleDb.OleDbCommand cmd39 = cn.CreateCommand();
            cmd39.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And " + "Nr=1";
            System.Data.OleDb.OleDbDataReader dr39 = cmd39.ExecuteReader();
            dr39.Read();
            KampRekke[Rekke].AwayTeam = dr39["Lag"].ToString();
            KampRekke[Rekke].AwayTeamNumber = int.Parse(dr39["Nr"].ToString());
            KampRekke[Rekke].Dag = 2;
            KampRekke[Rekke].BaneNr = 4;
            KampRekke[Rekke].BaneNavn = Fjerde_Bane;
            Rekke += 1;

            // Slot 44 starts the last, shorter run of three slots: Nr 2 against Nr 11 on BaneNr 1.
            System.Data.OleDb.OleDbCommand cmd40 = cn.CreateCommand();
            cmd40.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And " + "Nr=2";
            System.Data.OleDb.OleDbDataReader dr40 = cmd40.ExecuteReader();
            dr40.Read();
            KampRekke[Rekke].HomeTeam = dr40["Lag"].ToString();
            KampRekke[Rekke].HomeTeamNumber = int.Parse(dr40["Nr"].ToString());
            H_Lag = dr40["Lag"].ToString();
            H_NavnNr = int.Parse(dr40["Nr"].ToString());
            System.Data.OleDb.OleDbCommand cmd41 = cn.CreateCommand();
            cmd41.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And " + "Nr=11";
            System.Data.OleDb.OleDbDataReader dr41 = cmd41.ExecuteReader();
            dr41.Read();
            KampRekke[Rekke].AwayTeam = dr41["Lag"].ToString();
            KampRekke[Rekke].AwayTeamNumber = int.Parse(dr41["Nr"].ToString());
            KampRekke[Rekke].Dag = 2;
            KampRekke[Rekke].BaneNr = 1;
            KampRekke[Rekke].BaneNavn = Første_Bane;
            Rekke += 1;

            // Slot 45: Nr 6 against Nr 7 on BaneNr 2.
            System.Data.OleDb.OleDbCommand cmd42 = cn.CreateCommand();
            cmd42.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And " + "Nr=6";
            System.Data.OleDb.OleDbDataReader dr42 = cmd42.ExecuteReader();
            dr42.Read();
            KampRekke[Rekke].HomeTeam = dr42["Lag"].ToString();
            KampRekke[Rekke].HomeTeamNumber = int.Parse(dr42["Nr"].ToString());
            H_Lag = dr42["Lag"].ToString();
            H_NavnNr = int.Parse(dr42["Nr"].ToString());
            System.Data.OleDb.OleDbCommand cmd43 = cn.CreateCommand();
            cmd43.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And " + "Nr=7";
            System.Data.OleDb.OleDbDataReader dr43 = cmd43.ExecuteReader();
            dr43.Read();
            KampRekke[Rekke].AwayTeam = dr43["Lag"].ToString();
            KampRekke[Rekke].AwayTeamNumber = int.Parse(dr43["Nr"].ToString());
            KampRekke[Rekke].Dag = 2;
            KampRekke[Rekke].BaneNr = 2;
            KampRekke[Rekke].BaneNavn = Andre_Bane;
            Rekke += 1;

            // Slot 46 is the last one written: Nr 4 against Nr 5 on BaneNr 3. BaneNr 4 does not
            // occur in the final run, and Rekke ends at 47 after the increment below.
            System.Data.OleDb.OleDbCommand cmd44 = cn.CreateCommand();
            cmd44.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And " + "Nr=4";
            System.Data.OleDb.OleDbDataReader dr44 = cmd44.ExecuteReader();
            dr44.Read();
            KampRekke[Rekke].HomeTeam = dr44["Lag"].ToString();
            KampRekke[Rekke].HomeTeamNumber = int.Parse(dr44["Nr"].ToString());
            H_Lag = dr44["Lag"].ToString();
            H_NavnNr = int.Parse(dr44["Nr"].ToString());
            System.Data.OleDb.OleDbCommand cmd45 = cn.CreateCommand();
            cmd45.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And " + "Nr=5";
            System.Data.OleDb.OleDbDataReader dr45 = cmd45.ExecuteReader();
            dr45.Read();
            KampRekke[Rekke].AwayTeam = dr45["Lag"].ToString();
            KampRekke[Rekke].AwayTeamNumber = int.Parse(dr45["Nr"].ToString());
            KampRekke[Rekke].Dag = 2;
            KampRekke[Rekke].BaneNr = 3;
            KampRekke[Rekke].BaneNavn = Tredje_Bane;
            Rekke += 1;
            // This line is reached only when all 46 lookups succeed. An exception from any Read,
            // indexer or int.Parse above leaves the method before it.
            cn.Close();
            #endregion
        }
        #endregion
    }
}
