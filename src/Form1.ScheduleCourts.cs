/*
 * Assigns scheduled matches to courts and maintains the multi-court match table
 * Kampoppsett_FlereBaner in an OLE DB database, using state shared on the form: Pulje,
 * Antall_Kamper, Antall_Baner, Språk_Valg and Connectionstring. Court numbers are first dealt into
 * the in-memory KampRekke array, either round-robin or in two blocks. Other methods work on the
 * stored rows: they delete them, renumber one day's matches in court order, group them into time
 * slots in TGruppe, and flag teams that play twice at the same time on the same day. The remaining
 * methods fill list views with each team's plan or the matches court by court. Each method opens
 * and closes its own connection, and user-facing text is chosen by comparing Språk_Valg with a
 * fixed set of language names.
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
        /// Fills KampRekke[1] through KampRekke[Antall_Kamper] with the match number and a court
        /// number in To_Baner; index 0 is never written. The caller must have sized KampRekke to at
        /// least Antall_Kamper + 1 and set Antall_Kamper, Antall_Baner and ToPuljerTreBaner
        /// beforehand.
        /// </summary>
        public void Kamp_rekke_X()
        {
            int X = 0;

            // In this branch Antall_Baner is ignored and the list is split in two blocks at the
            // count typed into Kamper1. For example, with Kamper1 = "10" and 16 matches, matches
            // 1–10 get court 1 and matches 11–16 get court 2.
            if (ToPuljerTreBaner == true)
            {
                X = 1;
                while (X <= Antall_Kamper)
                {
                    KampRekke[X].MatchNumber = X;
                    // Kamper1.Text is parsed again on every pass. Text that is not a whole number
                    // makes int.Parse throw a FormatException, and this method does not catch it.
                    if (X <= int.Parse(Kamper1.Text.ToString()))
                    {
                        KampRekke[X].To_Baner = 1;
                    }
                    else
                    {
                        KampRekke[X].To_Baner = 2;
                    }
                    X++;
                }
            }
            else
            {
                // Without the two-block option, matches are dealt round-robin over 1 to 6 courts.
                // For any other Antall_Baner value no branch runs, and the entries keep both their
                // old MatchNumber and their old To_Baner.
                if (Antall_Baner.Equals(1))
                {
                    for (X = 1; X <= Antall_Kamper; X++)
                    {
                        KampRekke[X].MatchNumber = X;
                        KampRekke[X].To_Baner = 1;
                    }
                }

                if (Antall_Baner.Equals(2))
                {
                    for (X = 1; X <= Antall_Kamper; X++)
                    {
                        KampRekke[X].MatchNumber = X;
                        // The case lists spell out court = ((X - 1) % 2) + 1 for X from 1 to 105:
                        // odd matches get court 1 and even matches get court 2. A match number
                        // above 105 fits no case and keeps its previous To_Baner, although
                        // MatchNumber is still set.
                        switch (X)
                        {
                            case 1: case 3: case 5: case 7: case 9:
                            case 11: case 13: case 15: case 17: case 19:
                            case 21: case 23: case 25: case 27: case 29:
                            case 31: case 33: case 35: case 37: case 39:
                            case 41: case 43: case 45: case 47: case 49:
                            case 51: case 53: case 55: case 57: case 59:
                            case 61: case 63: case 65: case 67: case 69:
                            case 71: case 73: case 75: case 77: case 79:
                            case 81: case 83: case 85: case 87: case 89:
                            case 91: case 93: case 95: case 97: case 99:
                            case 101: case 103: case 105:
                                KampRekke[X].To_Baner = 1;
                                break;
                            case 2: case 4: case 6: case 8: case 10:
                            case 12: case 14: case 16: case 18: case 20:
                            case 22: case 24: case 26: case 28: case 30:
                            case 32: case 34: case 36: case 38: case 40:
                            case 42: case 44: case 46: case 48: case 50:
                            case 52: case 54: case 56: case 58: case 60:
                            case 62: case 64: case 66: case 68: case 70:
                            case 72: case 74: case 76: case 78: case 80:
                            case 82: case 84: case 86: case 88: case 90:
                            case 92: case 94: case 96: case 98: case 100:
                            case 102: case 104:
                                KampRekke[X].To_Baner = 2;
                                break;
                        }
                    }
                }

                if (Antall_Baner.Equals(3))
                {
                    for (X = 1; X <= Antall_Kamper; X++)
                    {
                        KampRekke[X].MatchNumber = X;
                        // Same rule for three courts, listed up to 105. For example, X = 8 gives
                        // (7 % 3) + 1 = 2, and 8 appears in the court-2 list.
                        switch (X)
                        {
                            case 1: case 4: case 7: case 10: case 13:
                            case 16: case 19: case 22: case 25: case 28:
                            case 31: case 34: case 37: case 40: case 43:
                            case 46: case 49: case 52: case 55: case 58:
                            case 61: case 64: case 67: case 70: case 73:
                            case 76: case 79: case 82: case 85: case 88:
                            case 91: case 94: case 97: case 100: case 103:
                                KampRekke[X].To_Baner = 1;
                                break;
                            case 2: case 5: case 8: case 11: case 14:
                            case 17: case 20: case 23: case 26: case 29:
                            case 32: case 35: case 38: case 41: case 44:
                            case 47: case 50: case 53: case 56: case 59:
                            case 62: case 65: case 68: case 71: case 74:
                            case 77: case 80: case 83: case 86: case 89:
                            case 92: case 95: case 98: case 101: case 104:
                                KampRekke[X].To_Baner = 2;
                                break;
                            case 3: case 6: case 9: case 12: case 15:
                            case 18: case 21: case 24: case 27: case 30:
                            case 33: case 36: case 39: case 42: case 45:
                            case 48: case 51: case 54: case 57: case 60:
                            case 63: case 66: case 69: case 72: case 75:
                            case 78: case 81: case 84: case 87: case 90:
                            case 93: case 96: case 99: case 102: case 105:
                                KampRekke[X].To_Baner = 3;
                                break;
                        }
                    }
                }

                if (Antall_Baner.Equals(4))
                {
                    for (X = 1; X <= Antall_Kamper; X++)
                    {
                        KampRekke[X].MatchNumber = X;
                        // Four courts: X = 6 gives (5 % 4) + 1 = 2. Each list stops where the next
                        // number would pass 105.
                        switch (X)
                        {
                            case 1: case 5: case 9: case 13: case 17:
                            case 21: case 25: case 29: case 33: case 37:
                            case 41: case 45: case 49: case 53: case 57:
                            case 61: case 65: case 69: case 73: case 77:
                            case 81: case 85: case 89: case 93: case 97:
                            case 101: case 105:
                                KampRekke[X].To_Baner = 1;
                                break;
                            case 2: case 6: case 10: case 14: case 18:
                            case 22: case 26: case 30: case 34: case 38:
                            case 42: case 46: case 50: case 54: case 58:
                            case 62: case 66: case 70: case 74: case 78:
                            case 82: case 86: case 90: case 94: case 98:
                            case 102:
                                KampRekke[X].To_Baner = 2;
                                break;
                            case 3: case 7: case 11: case 15: case 19:
                            case 23: case 27: case 31: case 35: case 39:
                            case 43: case 47: case 51: case 55: case 59:
                            case 63: case 67: case 71: case 75: case 79:
                            case 83: case 87: case 91: case 95: case 99:
                            case 103:
                                KampRekke[X].To_Baner = 3;
                                break;
                            case 4: case 8: case 12: case 16: case 20:
                            case 24: case 28: case 32: case 36: case 40:
                            case 44: case 48: case 52: case 56: case 60:
                            case 64: case 68: case 72: case 76: case 80:
                            case 84: case 88: case 92: case 96: case 100:
                            case 104:
                                KampRekke[X].To_Baner = 4;
                                break;
                        }
                    }
                }

                if (Antall_Baner.Equals(5))
                {
                    for (X = 1; X <= Antall_Kamper; X++)
                    {
                        KampRekke[X].MatchNumber = X;
                        // Five courts: X = 13 gives (12 % 5) + 1 = 3, found in the court-3 list.
                        switch (X)
                        {
                            case 1: case 6: case 11: case 16: case 21:
                            case 26: case 31: case 36: case 41: case 46:
                            case 51: case 56: case 61: case 66: case 71:
                            case 76: case 81: case 86: case 91: case 96:
                            case 101:
                                KampRekke[X].To_Baner = 1;
                                break;
                            case 2: case 7: case 12: case 17: case 22:
                            case 27: case 32: case 37: case 42: case 47:
                            case 52: case 57: case 62: case 67: case 72:
                            case 77: case 82: case 87: case 92: case 97:
                            case 102:
                                KampRekke[X].To_Baner = 2;
                                break;
                            case 3: case 8: case 13: case 18: case 23:
                            case 28: case 33: case 38: case 43: case 48:
                            case 53: case 58: case 63: case 68: case 73:
                            case 78: case 83: case 88: case 93: case 98:
                            case 103:
                                KampRekke[X].To_Baner = 3;
                                break;
                            case 4: case 9: case 14: case 19: case 24:
                            case 29: case 34: case 39: case 44: case 49:
                            case 54: case 59: case 64: case 69: case 74:
                            case 79: case 84: case 89: case 94: case 99:
                            case 104:
                                KampRekke[X].To_Baner = 4;
                                break;
                            case 5: case 10: case 15: case 20: case 25:
                            case 30: case 35: case 40: case 45: case 50:
                            case 55: case 60: case 65: case 70: case 75:
                            case 80: case 85: case 90: case 95: case 100:
                            case 105:
                                KampRekke[X].To_Baner = 5;
                                break;
                        }
                    }
                }

                if (Antall_Baner.Equals(6))
                {
                    for (X = 1; X <= Antall_Kamper; X++)
                    {
                        KampRekke[X].MatchNumber = X;
                        // Six courts: X = 100 gives (99 % 6) + 1 = 4, found in the court-4 list.
                        switch (X)
                        {
                            case 1: case 7: case 13: case 19: case 25:
                            case 31: case 37: case 43: case 49: case 55:
                            case 61: case 67: case 73: case 79: case 85:
                            case 91: case 97: case 103:
                                KampRekke[X].To_Baner = 1;
                                break;
                            case 2: case 8: case 14: case 20: case 26:
                            case 32: case 38: case 44: case 50: case 56:
                            case 62: case 68: case 74: case 80: case 86:
                            case 92: case 98: case 104:
                                KampRekke[X].To_Baner = 2;
                                break;
                            case 3: case 9: case 15: case 21: case 27:
                            case 33: case 39: case 45: case 51: case 57:
                            case 63: case 69: case 75: case 81: case 87:
                            case 93: case 99: case 105:
                                KampRekke[X].To_Baner = 3;
                                break;
                            case 4: case 10: case 16: case 22: case 28:
                            case 34: case 40: case 46: case 52: case 58:
                            case 64: case 70: case 76: case 82: case 88:
                            case 94: case 100:
                                KampRekke[X].To_Baner = 4;
                                break;
                            case 5: case 11: case 17: case 23: case 29:
                            case 35: case 41: case 47: case 53: case 59:
                            case 65: case 71: case 77: case 83: case 89:
                            case 95: case 101:
                                KampRekke[X].To_Baner = 5;
                                break;
                            case 6: case 12: case 18: case 24: case 30:
                            case 36: case 42: case 48: case 54: case 60:
                            case 66: case 72: case 78: case 84: case 90:
                            case 96: case 102:
                                KampRekke[X].To_Baner = 6;
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes stored match rows. Opsjon 0 and 5 both empty the whole Kampoppsett_FlereBaner
        /// table. Opsjon 2 removes only the rows of group Pulje_2_3, which is a separate field from
        /// Pulje.
        /// </summary>
        public void Null_Kampoppsett(int Opsjon)
        {
            // The court listing is cleared first so it no longer shows rows that are about to be
            // deleted.
            listView19.Items.Clear();
            OleDbConnection conn = new OleDbConnection(Connectionstring);
            conn.Open();
            OleDbCommand command = conn.CreateCommand();

            if (Opsjon == 0)
            {
                command.CommandText = "Delete from Kampoppsett_FlereBaner";
            }
            if (Opsjon == 5)
            {
                command.CommandText = "Delete from Kampoppsett_FlereBaner";
            }
            if (Opsjon == 2)
            {
                command.CommandText = "Delete from Kampoppsett_FlereBaner where Pulje=" + Pulje_2_3.ToString();
            }
            command.ExecuteNonQuery();
            conn.Close();
        }

        /// <summary>
        /// Renumbers the current group's matches on day Dag in court order, by BaneNr and then
        /// KampTid, going on from the number of matches on the earlier days. Rows are found by home
        /// team, away team and time, as in the renumbering in Vis_Kampoppsett_DB.
        /// </summary>
        public void Ordne_BaneNr(int Dag)
        {
            OleDbConnection conn = new OleDbConnection(Connectionstring);
            conn.Open();
            OleDbCommand cmd = conn.CreateCommand();
            // Counting the group's matches on all earlier days gives the starting offset. For
            // example, with 12 matches on days 1 and 2, the first match on day 3 becomes number
            // 13.
            cmd.CommandText = "Select Count(*) As Antall from Kampoppsett_FlereBaner where Pulje=? And Dag<?";
            cmd.Parameters.AddWithValue("?", Pulje);
            cmd.Parameters.AddWithValue("?", Dag);
            OleDbDataReader dr1 = cmd.ExecuteReader(CommandBehavior.Default);
            dr1.Read();
            // The Count column is read back through its alias Antall. The first reader is closed
            // before the next command runs on the same connection.
            int KampNr = int.Parse(dr1["Antall"].ToString());
            dr1.Close();

            OleDbCommand cmd2 = conn.CreateCommand();
            // Sorting by court, then time, then the old number fixes the new sequence: every match
            // on court 1 comes before any match on court 2. The old KampNr only breaks ties.
            cmd2.CommandText = "Select HLag, BLag, KampTid from Kampoppsett_FlereBaner where Pulje=? And Dag=? ORDER BY BaneNr asc, KampTid asc, KampNr asc";
            cmd2.Parameters.AddWithValue("?", Pulje);
            cmd2.Parameters.AddWithValue("?", Dag);
            OleDbDataReader dr = cmd2.ExecuteReader(CommandBehavior.Default);
            while (dr.Read())
            {
                // KampNr is raised before each update, so numbering continues at offset + 1.
                KampNr++;
                OleDbCommand cmd3 = conn.CreateCommand();
                // Each update runs while the select reader is still open on the same connection.
                // The new number is written to every row of the group that matches this home team,
                // away team and time.
                cmd3.CommandText = "Update Kampoppsett_FlereBaner SET KampNr=? where Pulje=? And HLag=? And BLag=? And KampTid=?";
                cmd3.Parameters.AddWithValue("?", KampNr);
                cmd3.Parameters.AddWithValue("?", Pulje);
                cmd3.Parameters.AddWithValue("?", dr["HLag"].ToString());
                cmd3.Parameters.AddWithValue("?", dr["BLag"].ToString());
                cmd3.Parameters.AddWithValue("?", dr["KampTid"].ToString());
                cmd3.ExecuteNonQuery();
            }
            dr.Close();
            conn.Close();
        }

        /// <summary>
        /// Splits the current group's matches into runs of equal KampTid, ordered by time. Each run
        /// is written to TGruppe with its 1-based group number, group, time and match count. The
        /// text in textBox29 seeds the first run's time, and the results go to TGruppe[0] through
        /// TGruppe[Antall_TidsGrupper].
        /// </summary>
        public void Beregner_Tidsgrupper()
        {
            // Teller3 is the index of the run being built and Teller4 counts its rows. Both are
            // form fields, so their final values stay visible to other code after the method
            // returns.
            Teller4 = 0;
            Teller3 = 0;
            String Tidsgruppe = textBox29.Text;

            OleDbConnection conn = new OleDbConnection(Connectionstring);
            conn.Open();

            OleDbCommand cmd = conn.CreateCommand();
            // Ascending sort on KampTid puts equal times next to each other; a run ends at the
            // first row whose time differs.
            cmd.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " Order By KampTid ASC";
            OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.Default);

            while (dr.Read())
            {
                // Rows equal to the seeded time add to run 0 here. A row that starts any later run
                // is not counted at this point.
                if (dr["KampTid"].ToString() == Tidsgruppe)
                {
                    Teller4 = Teller4 + 1;
                }
                else
                {
                    // A changed time closes the current run at index Teller3 under its previous
                    // time before Tidsgruppe moves on to the new one.
                    TGruppe[Teller3].GruppeNr = Teller3 + 1;
                    TGruppe[Teller3].PuljeNr = Pulje;
                    TGruppe[Teller3].KampTid = Tidsgruppe;
                    // Every run after the first was opened by a row that was reset to 0 rather
                    // than counted, so one is added back. For example, times "10:00", "10:00",
                    // "10:20" with textBox29 = "10:00" give run 0 with AntBaner 2 and run 1 with
                    // AntBaner 1. If textBox29 matches no row, run 0 gets AntBaner 0 and the
                    // textbox text as its time.
                    if (Teller3 > 0)
                    {
                        Teller4 = Teller4 + 1;
                    }
                    TGruppe[Teller3].AntBaner = Teller4;
                    Tidsgruppe = dr["KampTid"].ToString();
                    Teller3 = Teller3 + 1;
                    Teller4 = 0;
                }
            }

            // The last run has no following row to close it, so it is written here by the same
            // rule.
            TGruppe[Teller3].GruppeNr = Teller3 + 1;
            TGruppe[Teller3].PuljeNr = Pulje;
            TGruppe[Teller3].KampTid = Tidsgruppe;
            if (Teller3 > 0)
            {
                Teller4 = Teller4 + 1;
            }
            TGruppe[Teller3].AntBaner = Teller4;
            // Antall_TidsGrupper gets the index of the last run, not the number of runs. In the
            // example above it is 1 while two entries were written.
            Antall_TidsGrupper = Teller3;
            conn.Close();
        }

        /// <summary>
        /// Looks for team clashes within the current group. A clash is two different match numbers
        /// at the same KampTid on the same Dag that share a home or away team. Each clash found
        /// raises an OK/Cancel prompt, and a completed scan ends with a summary message in the
        /// chosen language.
        /// </summary>
        public void Sjekk_Kollisjon()
        {
            // The wait cursor is reset on every exit path below: Cancel, a caught row error,
            // normal completion and the outer catch.
            Cursor = Cursors.WaitCursor;
            int KampNr, Kollisjon = 0;
            string HLag = "", BLag = "", HLagB = "", BLagB = "";
            bool KollisjonFunnet = false;
            try
            {
                OleDbConnection conn = new OleDbConnection(Connectionstring);
                conn.Open();
                OleDbCommand cmd = conn.CreateCommand();
                // The outer reader walks every match of the group, whether or not it has a court.
                cmd.CommandText = "SELECT HLag, BLag, KampNr, KampTid, Dag  from KampoppSett_FlereBaner where Pulje=" + Pulje.ToString();
                OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.Default);
                while (dr.Read())
                {
                    HLag = dr["Hlag"].ToString();
                    BLag = dr["Blag"].ToString();

                    // For each outer match, one query is issued per match number from 1 to
                    // Antall_Kamper. The database work therefore grows with the number of rows
                    // times Antall_Kamper.
                    for (KampNr = 1; KampNr <= Antall_Kamper; KampNr++)
                    {
                        string SqlString;
                        // Candidates must share the outer match's time and have a court number
                        // above 0. The time is passed as a parameter taken from the outer row.
                        SqlString = "SELECT HLag, BLag, KampNr, Dag from KampoppSett_FlereBaner where Pulje=" + Pulje.ToString() + " And KampTid=? And KampNr=" + KampNr.ToString() + " And Banenr >" + 0.ToString();
                        OleDbCommand cmd2 = conn.CreateCommand();
                        cmd2.CommandText = SqlString;
                        cmd2.Parameters.AddWithValue("?", dr["KampTid"]?.ToString() ?? "");
                        OleDbDataReader dr2 = cmd2.ExecuteReader(CommandBehavior.Default);
                        while (dr2.Read())
                        {
                            try
                            {
                                int KampNr_N, KampNr2, Dag1, Dag2;
                                // A KampNr or Dag that does not parse throws here. The catch below
                                // only resets the cursor, so that candidate is skipped and the
                                // scan goes on.
                                KampNr_N = int.Parse(dr["KampNr"].ToString());
                                KampNr2 = int.Parse(dr2["KampNr"].ToString());
                                Dag2 = int.Parse(dr2["Dag"].ToString());
                                // A match is never compared with itself; only a different match
                                // number can clash.
                                if (KampNr_N != KampNr2)
                                {
                                    HLagB = dr2["Hlag"].ToString();
                                    BLagB = dr2["Blag"].ToString();
                                    // A clash needs at least one team in common, compared as exact
                                    // strings in any position (home or away on either side).
                                    if (HLag == HLagB || HLag == BLagB || BLag == HLagB || BLag == BLagB)
                                    {
                                        Dag1 = int.Parse(dr["Dag"].ToString());
                                        int Dag_2 = int.Parse(dr2["Dag"].ToString());
                                        // Equal times on different days are allowed; only the same
                                        // day counts.
                                        if (Dag1 == Dag_2)
                                        {
                                            Kollisjon++;
                                            KollisjonFunnet = true;

                                            // Form fields keep the pair of the latest clash while
                                            // the scan runs. They are cleared after a completed
                                            // scan but stay set if the user cancels.
                                            Kamp1H = dr["HLag"].ToString();
                                            Kamp1B = dr["BLag"].ToString();
                                            Kamp2H = dr2["HLag"].ToString();
                                            Kamp2B = dr2["BLag"].ToString();
                                            Kamp1Nr = int.Parse(dr["KampNr"].ToString());
                                            Kamp2Nr = int.Parse(dr2["KampNr"].ToString());

                                            // The prompt is shown only for the five language names
                                            // checked here. With any other Språk_Valg value the
                                            // clash is counted without a prompt.
                                            if (Språk_Valg.Equals("Norsk"))
                                            {
                                                DialogResult = MessageBox.Show("Det ble funnet kampkollisjon for Kampnr: " + KampNr_N.ToString() + " - " + KampNr2.ToString(), "Feilmelding", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                                                // Choosing Cancel stops the whole check at once: the
                                                // connection is closed, the cursor reset and no
                                                // summary shown.
                                                if (DialogResult != DialogResult.OK)
                                                {
                                                    Cursor = Cursors.Default; conn.Close(); return;
                                                }
                                            }
                                            else if (Språk_Valg.Equals("Dansk"))
                                            {
                                                DialogResult = MessageBox.Show("Matchkollision blev fundet for match nr.: " + KampNr_N.ToString() + " - " + KampNr2.ToString(), "Fejlmelding", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                                                if (DialogResult != DialogResult.OK)
                                                {
                                                    Cursor = Cursors.Default; conn.Close(); return;
                                                }
                                            }
                                            else if (Språk_Valg.Equals("Svensk"))
                                            {
                                                DialogResult = MessageBox.Show("Match kollision hittades för match nr.: " + KampNr_N.ToString() + " - " + KampNr2.ToString(), "Felmelding", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                                                if (DialogResult != DialogResult.OK)
                                                {
                                                    Cursor = Cursors.Default; conn.Close(); return;
                                                }
                                            }
                                            else if (Språk_Valg.Equals("English"))
                                            {
                                                DialogResult = MessageBox.Show("Match collision were found for match no.: " + KampNr_N.ToString() + " - " + KampNr2.ToString(), "Error message", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                                                if (DialogResult != DialogResult.OK)
                                                {
                                                    Cursor = Cursors.Default; conn.Close(); return;
                                                }
                                            }
                                            else if (Språk_Valg.Equals("Finnish"))
                                            {
                                                DialogResult = MessageBox.Show("Match collision were found for match no.: " + KampNr_N.ToString() + " - " + KampNr2.ToString(), "Error message", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                                                if (DialogResult != DialogResult.OK)
                                                {
                                                    Cursor = Cursors.Default; conn.Close(); return;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception)
                            {
                                // An error while reading one candidate row is swallowed here, and
                                // the loop moves on to the next candidate.
                                Cursor = Cursors.Default;
                            }
                        }
                        dr2.Close();
                    }
                }
                dr.Close();
                conn.Close();
                // After a completed scan the clash fields are reset, so they describe a pair only
                // while a check is running or after it was cancelled.
                Kamp1Nr = 0; Kamp2Nr = 0;
                Kamp1H = ""; Kamp1B = ""; Kamp2H = ""; Kamp2B = "";
                Cursor = Cursors.Default;

                // The total in Kollisjon counts every clash found during the scan.
                if (KollisjonFunnet.Equals(true))
                {
                    if (Språk_Valg.Equals("Norsk"))
                    {
                        MessageBox.Show("Det ble funnet " + Kollisjon.ToString() + "  kampkollisjoner!", "Kampkollisjoner funnet", MessageBoxButtons.OK, MessageBoxIcon.None);
                    }
                    else if (Språk_Valg.Equals("Dansk"))
                    {
                        MessageBox.Show("Det blev fundet " + Kollisjon.ToString() + " kampkollisioner!", "Kamp kollisioner fundet", MessageBoxButtons.OK, MessageBoxIcon.None);
                    }
                    else if (Språk_Valg.Equals("Svensk"))
                    {
                        MessageBox.Show(Kollisjon.ToString() + " match kollisioner hittades!", "Match kollisioner hittades", MessageBoxButtons.OK, MessageBoxIcon.None);
                    }
                    else if (Språk_Valg.Equals("English"))
                    {
                        MessageBox.Show(Kollisjon.ToString() + " match collisions were found!", "Match collisions found", MessageBoxButtons.OK, MessageBoxIcon.None);
                    }
                    else if (Språk_Valg.Equals("Finnish"))
                    {
                        MessageBox.Show(Kollisjon.ToString() + " taistelutörmäystä löydetty !", "taistelutörmäyksiä löydetty", MessageBoxButtons.OK, MessageBoxIcon.None);
                    }
                }
                else
                {
                    if (Språk_Valg.Equals("Norsk"))
                    {
                        MessageBox.Show("Det ble ikke funnet kampkollisjoner!", "Kampkollisjoner: OK", MessageBoxButtons.OK, MessageBoxIcon.None);
                    }
                    else if (Språk_Valg.Equals("Dansk"))
                    {
                        MessageBox.Show("Det blev ikke fundet kamp kollisioner!", "Kamp kollisioner: OK", MessageBoxButtons.OK, MessageBoxIcon.None);
                    }
                    else if (Språk_Valg.Equals("Svensk"))
                    {
                        MessageBox.Show("Inga match kollisioner hittades!", "Match kollision: OK", MessageBoxButtons.OK, MessageBoxIcon.None);
                    }
                    else if (Språk_Valg.Equals("English"))
                    {
                        MessageBox.Show("No match collisions were found!", "Match collisions: OK", MessageBoxButtons.OK, MessageBoxIcon.None);
                    }
                    else if (Språk_Valg.Equals("Finnish"))
                    {
                        MessageBox.Show("Taistelutörmäyksiä ei löytynyt!", "taistelu törmäyksiä!: OK", MessageBoxButtons.OK, MessageBoxIcon.None);
                    }
                }
            }
            catch (Exception e2)
            {
                // Errors outside a single candidate row, such as failing to open the connection or
                // run a query, end the check with this message.
                MessageBox.Show(e2.Message, "Error message concerning match collisions", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows the group's playing plan in listView8. For each team of group Pulje in
        /// Serietabell, in Nr order, it adds one title row followed by that team's matches, sorted
        /// by day and time.
        /// </summary>
        public void Vis_Spilleplan()
        {
            String Lag = "";
            // ListView.Clear removes columns as well as items. PopulateListView8 is then called
            // before any rows are added.
            listView8.Clear();
            if (Språk_Valg.Equals("Norsk"))
            {
                label58.Text = "Pulje : " + Pulje.ToString();
            }
            else if (Språk_Valg.Equals("Dansk"))
            {
                label58.Text = "Pulje : " + Pulje.ToString();
            }
            else if (Språk_Valg.Equals("Svensk"))
            {
                label58.Text = "Grupp : " + Pulje.ToString();
            }
            else if (Språk_Valg.Equals("English"))
            {
                label58.Text = "Group : " + Pulje.ToString();
            }
            else if (Språk_Valg.Equals("Finnish"))
            {
                label58.Text = "Group : " + Pulje.ToString();
            }

            // The group label is set before the list is rebuilt. Any Språk_Valg value outside the
            // five checked leaves label58 unchanged.
            PopulateListView8();
            OleDbConnection conn = new OleDbConnection(Connectionstring);
            conn.Open();
            OleDbCommand cmd = conn.CreateCommand();
            // Team names come from Serietabell and are trimmed before they are used to look up
            // matches.
            cmd.CommandText = "Select * from Serietabell where Pulje=" + Pulje.ToString() + " ORDER BY Nr ASC";
            OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.Default);
            while (dr.Read())
            {
                Lag = dr["Lag"].ToString().Trim();
                // A new ListViewItem already holds one empty subitem, so the added team name lands
                // in the second column.
                var newobject = new System.Windows.Forms.ListViewItem();
                newobject.SubItems.Add(Lag);
                listView8.Items.Add(newobject);
                try
                {
                    OleDbCommand cmd3 = conn.CreateCommand();
                    // Matches are looked up by team name alone, as home or away team. The inner
                    // reader runs while the team reader is still open on the same connection.
                    cmd3.CommandText = "Select * from Kampoppsett_FlereBaner where Hlag =? OR Blag=? ORDER BY Dag asc, Kamptid ASC";
                    cmd3.Parameters.AddWithValue("?", Lag);
                    cmd3.Parameters.AddWithValue("?", Lag);
                    OleDbDataReader dr3 = cmd3.ExecuteReader(CommandBehavior.Default);
                    while (dr3.Read())
                    {
                        var newobject3 = new System.Windows.Forms.ListViewItem();
                        // The extra empty subitem shifts match rows one column to the right of the
                        // title row: KampNr is in the third column, then home team, away team,
                        // time and optionally day.
                        newobject3.SubItems.Add("").ToString();
                        newobject3.SubItems.Add(dr3["KampNr"].ToString());
                        newobject3.SubItems.Add(dr3["HLag"].ToString());
                        newobject3.SubItems.Add(dr3["BLag"].ToString());
                        newobject3.SubItems.Add(dr3["KampTid"].ToString());
                        // The Dag column is added only when radioButton37 is checked or Dag4_Valgt
                        // is set.
                        if (radioButton37.Checked || Dag4_Valgt.Equals(true))
                        {
                            newobject3.SubItems.Add(dr3["Dag"].ToString());
                        }
                        listView8.Items.Add(newobject3);
                    }
                }
                catch (Exception e1)
                {
                    // Errors are caught per team, so a failing lookup shows a message and the
                    // remaining teams are still listed.
                    MessageBox.Show(e1.Message, "Error message -Vis Spilleplan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            conn.Close();
        }

        /// <summary>
        /// Lists the group's matches court by court in listView19, from court 1 to Antall_Baner.
        /// Within each court the matches are ordered by time, and a blank row separates one court
        /// from the next.
        /// </summary>
        public void VisKampOppsett_TiLag_FemBaner()
        {
            int X = 0;
            // Only matches numbered below 100 are listed.
            int MinusKampNr = 100;

            listView19.Items.Clear();

            for (X = 1; X <= Antall_Baner; X++)
            {
                // A separator row goes before every court except the first.
                if (X > 1)
                {
                    var newobject2 = new System.Windows.Forms.ListViewItem();
                    newobject2.SubItems.Add("");
                    listView19.Items.Add(newobject2);
                }

                try
                {
                    // Each court opens its own connection, so an error on one court is reported
                    // and the loop continues with the next court.
                    OleDbConnection conn = new OleDbConnection(Connectionstring);
                    conn.Open();
                    OleDbCommand cmd = conn.CreateCommand();
                    // The filter on BaneNr = X makes the BaneNr part of the ORDER BY redundant;
                    // rows come out in KampTid order.
                    cmd.CommandText = "Select * from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " And Kampnr < " + MinusKampNr.ToString() + " And BaneNr=" + X.ToString() + " ORDER by Banenr asc, KampTid ASC";
                    OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.Default);

                    while (dr.Read())
                    {
                        var newobject = new System.Windows.Forms.ListViewItem();

                        // An empty BaneNavn is shown as " - " so the column is never blank.
                        bool K = string.IsNullOrEmpty(dr["BaneNavn"].ToString());

                        if (K == false)
                        {
                            newobject.SubItems.Add(dr["BaneNavn"].ToString());
                        }
                        else
                        {
                            newobject.SubItems.Add(" - ");
                        }
                        newobject.SubItems.Add(dr["KampNr"].ToString());
                        newobject.SubItems.Add(dr["HLag"].ToString());
                        newobject.SubItems.Add(dr["BLag"].ToString());
                        // A fixed " - " fills the column between away team and time. KampTid also
                        // falls back to " - " when it is empty.
                        newobject.SubItems.Add(" - ");

                        bool T = string.IsNullOrEmpty(dr["KampTid"].ToString());

                        if (T == false)
                        {
                            newobject.SubItems.Add(dr["KampTid"].ToString());
                        }
                        else
                        {
                            newobject.SubItems.Add(" - ");
                        }
                        listView19.Items.Add(newobject);
                    }
                    dr.Close();
                    conn.Close();
                }
                catch (Exception e3)
                {
                    // The error message names this method, so failures can be told apart from
                    // other listings.
                    MessageBox.Show(e3.Message, "Error message-Vis kampoppsettTiLag_FemBaner", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
    }
}
