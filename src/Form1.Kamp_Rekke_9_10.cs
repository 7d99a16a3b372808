/*
 * Fills the shared KampRekke match array with a fixed round-robin fixture for a group of nine or
 * ten teams. Each method opens its own OleDb connection and reads the SerieTabell row for every
 * team number 1..N in the current Pulje, one query per number. It writes that team's name (and,
 * for ten teams, its number) into a hard-coded set of home and away slots. Kamp_Rekke_10 can then
 * reorder some slots when Antall_Baner is 5. Both methods call Kamp_rekke_X only after every slot
 * is written, and close the connection last.
 */
using System.Data.OleDb;
using System.Windows.Forms;

namespace SolvaNix {
    public partial class Form1 : Form {

        /*******************************************************************************************/

        public void Kamp_Rekke_9 ()
        {

            // The connection is built from the Connectionstring field, and every query below is
            // filtered by the Pulje field. Both must be set before this method runs.
            OleDbConnection cnn9H = new OleDbConnection(Connectionstring);
            cnn9H.Open();

            // Nine lookups follow, for Nr = 1 through 9, and each reads one team. Each team is
            // written into 8 of the 36 match slots, KampRekke[1..36]. Across the nine blocks every
            // slot gets exactly one HomeTeam and one AwayTeam, so moving a team to another slot in
            // one block needs a matching change in another block.
            OleDbCommand KampRekkKom9 = cnn9H.CreateCommand();
            KampRekkKom9.CommandText = "Select Lag, Nr from SerieTabell where Pulje=? And Nr=1";
            // OleDb binds parameters by position to the "?" markers, not by name. The "@Pulje"
            // label is not used for matching, so the single parameter must stay in this order.
            KampRekkKom9.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader KampReader9 = KampRekkKom9.ExecuteReader();
            // If the group has no team with this number, the eight slots of this block are
            // skipped. They keep whatever names KampRekke already held from earlier work.
            if (KampReader9.HasRows) {
                // Read's result is not checked because HasRows already guaranteed a row. If
                // several rows share this Pulje and Nr, only the first one is used.
                KampReader9.Read();
                // Team 1 is home in slots 1, 5, 10 and 32, and away in 14, 19, 23 and 28. For
                // example, slot 10 is completed by team 2 as the away side, giving the match 1 vs
                // 2.
                KampRekke[1].HomeTeam = KampReader9["Lag"].ToString();
                KampRekke[5].HomeTeam = KampReader9["Lag"].ToString();
                KampRekke[10].HomeTeam = KampReader9["Lag"].ToString();
                KampRekke[14].AwayTeam = KampReader9["Lag"].ToString();
                KampRekke[19].AwayTeam = KampReader9["Lag"].ToString();
                KampRekke[23].AwayTeam = KampReader9["Lag"].ToString();
                KampRekke[28].AwayTeam = KampReader9["Lag"].ToString();
                KampRekke[32].HomeTeam = KampReader9["Lag"].ToString();
            }
            // The reader must be closed before the next ExecuteReader on the same connection. An
            // open reader would block the next command.
            KampReader9.Close();

            OleDbCommand KampRekkKom9_1 = cnn9H.CreateCommand();
            KampRekkKom9_1.CommandText = "Select Lag, Nr from SerieTabell where Pulje=? And Nr=2";
            KampRekkKom9_1.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader KampReader9_1 = KampRekkKom9_1.ExecuteReader();
            if (KampReader9_1.HasRows) {
                KampReader9_1.Read();
                // Team 2 fills its own 8 slots. Slot 10 gets team 2 as away, opposite team 1, so
                // slot 10 becomes the match 1 vs 2.
                KampRekke[2].HomeTeam = KampReader9_1["Lag"].ToString();
                KampRekke[6].HomeTeam = KampReader9_1["Lag"].ToString();
                KampRekke[10].AwayTeam = KampReader9_1["Lag"].ToString();
                KampRekke[15].AwayTeam = KampReader9_1["Lag"].ToString();
                KampRekke[20].HomeTeam = KampReader9_1["Lag"].ToString();
                KampRekke[25].AwayTeam = KampReader9_1["Lag"].ToString();
                KampRekke[30].AwayTeam = KampReader9_1["Lag"].ToString();
                KampRekke[35].HomeTeam = KampReader9_1["Lag"].ToString();
            }
            KampReader9_1.Close();

            OleDbCommand KampRekkKom9_2 = cnn9H.CreateCommand();
            KampRekkKom9_2.CommandText = "Select Lag, Nr from SerieTabell where Pulje=? And Nr=3";
            KampRekkKom9_2.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader KampReader9_2 = KampRekkKom9_2.ExecuteReader();
            if (KampReader9_2.HasRows) {
                KampReader9_2.Read();
                // Team 3 opens slot 3 as home, and team 7 later joins it as away. Slot 15 pairs
                // team 3 at home with team 2 away.
                KampRekke[3].HomeTeam = KampReader9_2["Lag"].ToString();
                KampRekke[7].AwayTeam = KampReader9_2["Lag"].ToString();
                KampRekke[11].AwayTeam = KampReader9_2["Lag"].ToString();
                KampRekke[15].HomeTeam = KampReader9_2["Lag"].ToString();
                KampRekke[19].HomeTeam = KampReader9_2["Lag"].ToString();
                KampRekke[24].AwayTeam = KampReader9_2["Lag"].ToString();
                KampRekke[29].AwayTeam = KampReader9_2["Lag"].ToString();
                KampRekke[34].HomeTeam = KampReader9_2["Lag"].ToString();
            }
            KampReader9_2.Close();

            OleDbCommand KampRekkKom9_3 = cnn9H.CreateCommand();
            KampRekkKom9_3.CommandText = "Select Lag, Nr from SerieTabell where Pulje=? And Nr=4";
            KampRekkKom9_3.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader KampReader9_3 = KampRekkKom9_3.ExecuteReader();
            if (KampReader9_3.HasRows) {
                KampReader9_3.Read();
                // Team 4 is home in slot 4, with team 6 joining as away further down. In slots 8
                // and 12 it is the away side, opposite teams 7 and 8.
                KampRekke[4].HomeTeam = KampReader9_3["Lag"].ToString();
                KampRekke[8].AwayTeam = KampReader9_3["Lag"].ToString();
                KampRekke[12].AwayTeam = KampReader9_3["Lag"].ToString();
                KampRekke[16].AwayTeam = KampReader9_3["Lag"].ToString();
                KampRekke[20].AwayTeam = KampReader9_3["Lag"].ToString();
                KampRekke[24].HomeTeam = KampReader9_3["Lag"].ToString();
                KampRekke[28].HomeTeam = KampReader9_3["Lag"].ToString();
                KampRekke[33].HomeTeam = KampReader9_3["Lag"].ToString();
            }
            KampReader9_3.Close();

            OleDbCommand KampRekkKom9_4 = cnn9H.CreateCommand();
            KampRekkKom9_4.CommandText = "Select Lag, Nr from SerieTabell where Pulje=? And Nr=5";
            KampRekkKom9_4.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader KampReader9_4 = KampRekkKom9_4.ExecuteReader();
            if (KampReader9_4.HasRows) {
                KampReader9_4.Read();
                // Team 5 is away in slots 5, 9, 13 and 33 and home in 17, 21, 25 and 29. Slot 5
                // therefore becomes 1 vs 5.
                KampRekke[5].AwayTeam = KampReader9_4["Lag"].ToString();
                KampRekke[9].AwayTeam = KampReader9_4["Lag"].ToString();
                KampRekke[13].AwayTeam = KampReader9_4["Lag"].ToString();
                KampRekke[17].HomeTeam = KampReader9_4["Lag"].ToString();
                KampRekke[21].HomeTeam = KampReader9_4["Lag"].ToString();
                KampRekke[25].HomeTeam = KampReader9_4["Lag"].ToString();
                KampRekke[29].HomeTeam = KampReader9_4["Lag"].ToString();
                KampRekke[33].AwayTeam = KampReader9_4["Lag"].ToString();
            }
            KampReader9_4.Close();

            OleDbCommand KampRekkKom9_5 = cnn9H.CreateCommand();
            KampRekkKom9_5.CommandText = "Select Lag, Nr from SerieTabell where Pulje=? And Nr=6";
            KampRekkKom9_5.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader KampReader9_5 = KampRekkKom9_5.ExecuteReader();
            if (KampReader9_5.HasRows) {
                KampReader9_5.Read();
                // Once all blocks have run, slots 1–4 hold 1v9, 2v8, 3v7 and 4v6, and team 5 does
                // not appear in them. Slots 5–8 hold 1v5, 2v9, 8v3 and 7v4, and team 6 does not
                // appear.
                KampRekke[4].AwayTeam = KampReader9_5["Lag"].ToString();
                KampRekke[9].HomeTeam = KampReader9_5["Lag"].ToString();
                KampRekke[14].HomeTeam = KampReader9_5["Lag"].ToString();
                KampRekke[18].AwayTeam = KampReader9_5["Lag"].ToString();
                KampRekke[22].AwayTeam = KampReader9_5["Lag"].ToString();
                KampRekke[26].HomeTeam = KampReader9_5["Lag"].ToString();
                KampRekke[30].HomeTeam = KampReader9_5["Lag"].ToString();
                KampRekke[34].AwayTeam = KampReader9_5["Lag"].ToString();
            }
            KampReader9_5.Close();

            OleDbCommand KampRekkKom9_6 = cnn9H.CreateCommand();
            KampRekkKom9_6.CommandText = "Select Lag, Nr from SerieTabell where Pulje=? And Nr=7";
            KampRekkKom9_6.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader KampReader9_6 = KampRekkKom9_6.ExecuteReader();
            if (KampReader9_6.HasRows) {
                KampReader9_6.Read();
                // Team 7 is away in slot 3, which makes it 3 vs 7. It is home in slots 8, 13, 18
                // and 23.
                KampRekke[3].AwayTeam = KampReader9_6["Lag"].ToString();
                KampRekke[8].HomeTeam = KampReader9_6["Lag"].ToString();
                KampRekke[13].HomeTeam = KampReader9_6["Lag"].ToString();
                KampRekke[18].HomeTeam = KampReader9_6["Lag"].ToString();
                KampRekke[23].HomeTeam = KampReader9_6["Lag"].ToString();
                KampRekke[27].AwayTeam = KampReader9_6["Lag"].ToString();
                KampRekke[31].AwayTeam = KampReader9_6["Lag"].ToString();
                KampRekke[35].AwayTeam = KampReader9_6["Lag"].ToString();
            }
            KampReader9_6.Close();

            OleDbCommand KampRekkKom9_7 = cnn9H.CreateCommand();
            KampRekkKom9_7.CommandText = "Select Lag, Nr from SerieTabell where Pulje=? And Nr=8";
            KampRekkKom9_7.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader KampReader9_7 = KampRekkKom9_7.ExecuteReader();
            if (KampReader9_7.HasRows) {
                KampReader9_7.Read();
                // Team 8 completes slot 2 as away (2 vs 8) and slot 36 as away opposite team 9.
                KampRekke[2].AwayTeam = KampReader9_7["Lag"].ToString();
                KampRekke[7].HomeTeam = KampReader9_7["Lag"].ToString();
                KampRekke[12].HomeTeam = KampReader9_7["Lag"].ToString();
                KampRekke[17].AwayTeam = KampReader9_7["Lag"].ToString();
                KampRekke[22].HomeTeam = KampReader9_7["Lag"].ToString();
                KampRekke[27].HomeTeam = KampReader9_7["Lag"].ToString();
                KampRekke[32].AwayTeam = KampReader9_7["Lag"].ToString();
                KampRekke[36].AwayTeam = KampReader9_7["Lag"].ToString();
            }
            KampReader9_7.Close();

            OleDbCommand KampRekkKom9_8 = cnn9H.CreateCommand();
            KampRekkKom9_8.CommandText = "Select Lag, Nr from SerieTabell where Pulje=? And Nr=9";
            KampRekkKom9_8.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader KampReader9_8 = KampRekkKom9_8.ExecuteReader();
            if (KampReader9_8.HasRows) {
                KampReader9_8.Read();
                // Team 9 is the last block and finishes slot 1 (1 vs 9) and slot 6 (2 vs 9). After
                // this block all 36 slots have both sides named.
                KampRekke[1].AwayTeam = KampReader9_8["Lag"].ToString();
                KampRekke[6].AwayTeam = KampReader9_8["Lag"].ToString();
                KampRekke[11].HomeTeam = KampReader9_8["Lag"].ToString();
                KampRekke[16].HomeTeam = KampReader9_8["Lag"].ToString();
                KampRekke[21].AwayTeam = KampReader9_8["Lag"].ToString();
                KampRekke[26].AwayTeam = KampReader9_8["Lag"].ToString();
                KampRekke[31].HomeTeam = KampReader9_8["Lag"].ToString();
                KampRekke[36].HomeTeam = KampReader9_8["Lag"].ToString();
            }
            KampReader9_8.Close();

            // Kamp_rekke_X runs only after all nine blocks, so it sees the complete 36-match list.
            // This method writes names only; the HomeTeamNumber and AwayTeamNumber fields are not
            // written here.
            Kamp_rekke_X();
            // The connection is closed only after Kamp_rekke_X has returned. That call therefore
            // runs while this connection is still open.
            cnn9H.Close();
        }

        /// <summary>
        /// Builds the 45-match list, KampRekke[1..45], for a group of ten teams, using one query
        /// per team number 1..10. Each team fills 9 slots, and across the ten blocks every slot
        /// gets exactly one home and one away team. Both name and number are stored. When
        /// Antall_Baner is 5, four pairs of slots are swapped before Kamp_rekke_X runs.
        /// </summary>
        public void Kamp_Rekke_10 ()
        {
            // A separate connection from Kamp_Rekke_9. It uses the same Connectionstring and the
            // same Pulje filter.
            OleDbConnection cnn10H = new OleDbConnection(Connectionstring);
            cnn10H.Open();

            // All ten lookups share this connection. Each reader is closed after its block, before
            // the next ExecuteReader runs.
            OleDbCommand KampRekkKom10 = cnn10H.CreateCommand();
            // The team number is fixed in the SQL text. Only Pulje is passed as a positional
            // parameter.
            KampRekkKom10.CommandText = "Select Lag, Nr from SerieTabell where Pulje=? And Nr=1";
            KampRekkKom10.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader KampReader10 = KampRekkKom10.ExecuteReader();
            if (KampReader10.HasRows) {
                KampReader10.Read();
                KampRekke[1].HomeTeam = KampReader10["Lag"].ToString();
                // int.Parse turns the Nr column's text into the team number, and it throws a
                // FormatException if that text is not an integer. Because the query filters on
                // Nr=1, the stored number matches the queried number.
                KampRekke[1].HomeTeamNumber = int.Parse(KampReader10["Nr"].ToString());
                KampRekke[5].AwayTeam = KampReader10["Lag"].ToString();
                KampRekke[5].AwayTeamNumber = int.Parse(KampReader10["Nr"].ToString());
                KampRekke[11].AwayTeam = KampReader10["Lag"].ToString();
                KampRekke[11].AwayTeamNumber = int.Parse(KampReader10["Nr"].ToString());
                KampRekke[17].HomeTeam = KampReader10["Lag"].ToString();
                KampRekke[17].HomeTeamNumber = int.Parse(KampReader10["Nr"].ToString());
                KampRekke[22].HomeTeam = KampReader10["Lag"].ToString();
                KampRekke[22].HomeTeamNumber = int.Parse(KampReader10["Nr"].ToString());
                KampRekke[28].AwayTeam = KampReader10["Lag"].ToString();
                KampRekke[28].AwayTeamNumber = int.Parse(KampReader10["Nr"].ToString());
                KampRekke[34].HomeTeam = KampReader10["Lag"].ToString();
                KampRekke[34].HomeTeamNumber = int.Parse(KampReader10["Nr"].ToString());
                KampRekke[40].AwayTeam = KampReader10["Lag"].ToString();
                KampRekke[40].AwayTeamNumber = int.Parse(KampReader10["Nr"].ToString());
                KampRekke[45].HomeTeam = KampReader10["Lag"].ToString();
                KampRekke[45].HomeTeamNumber = int.Parse(KampReader10["Nr"].ToString());
            }
            // The reader is closed here so the next lookup can run on the same connection.
            KampReader10.Close();

            OleDbCommand KampRekkKom10_1 = cnn10H.CreateCommand();
            KampRekkKom10_1.CommandText = "Select Lag, Nr from SerieTabell where Pulje=? And Nr=2";
            KampRekkKom10_1.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader KampReader10_1 = KampRekkKom10_1.ExecuteReader();
            if (KampReader10_1.HasRows) {
                KampReader10_1.Read();
                // Team 2 is home in slots 3, 9, 23, 31 and 42 and away in 13, 17, 27 and 36. Slot
                // 17 becomes 1 vs 2.
                KampRekke[3].HomeTeam = KampReader10_1["Lag"].ToString();
                KampRekke[3].HomeTeamNumber = int.Parse(KampReader10_1["Nr"].ToString());
                KampRekke[9].HomeTeam = KampReader10_1["Lag"].ToString();
                KampRekke[9].HomeTeamNumber = int.Parse(KampReader10_1["Nr"].ToString());
                KampRekke[13].AwayTeam = KampReader10_1["Lag"].ToString();
                KampRekke[13].AwayTeamNumber = int.Parse(KampReader10_1["Nr"].ToString());
                KampRekke[17].AwayTeam = KampReader10_1["Lag"].ToString();
                KampRekke[17].AwayTeamNumber = int.Parse(KampReader10_1["Nr"].ToString());
                KampRekke[23].HomeTeam = KampReader10_1["Lag"].ToString();
                KampRekke[23].HomeTeamNumber = int.Parse(KampReader10_1["Nr"].ToString());
                KampRekke[27].AwayTeam = KampReader10_1["Lag"].ToString();
                KampRekke[27].AwayTeamNumber = int.Parse(KampReader10_1["Nr"].ToString());
                KampRekke[31].HomeTeam = KampReader10_1["Lag"].ToString();
                KampRekke[31].HomeTeamNumber = int.Parse(KampReader10_1["Nr"].ToString());
                KampRekke[36].AwayTeam = KampReader10_1["Lag"].ToString();
                KampRekke[36].AwayTeamNumber = int.Parse(KampReader10_1["Nr"].ToString());
                KampRekke[42].HomeTeam = KampReader10_1["Lag"].ToString();
                KampRekke[42].HomeTeamNumber = int.Parse(KampReader10_1["Nr"].ToString());
            }
            KampReader10_1.Close();

            OleDbCommand KampRekkKom10_2 = cnn10H.CreateCommand();
            KampRekkKom10_2.CommandText = "Select Lag, Nr from SerieTabell where Pulje=? And Nr=3";
            KampRekkKom10_2.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader KampReader10_2 = KampRekkKom10_2.ExecuteReader();
            if (KampReader10_2.HasRows) {
                KampReader10_2.Read();
                // Team 3 is home in slot 5, opposite team 1 as away, so slot 5 is 3 vs 1 until the
                // court reordering below.
                KampRekke[5].HomeTeam = KampReader10_2["Lag"].ToString();
                KampRekke[5].HomeTeamNumber = int.Parse(KampReader10_2["Nr"].ToString());
                KampRekke[9].AwayTeam = KampReader10_2["Lag"].ToString();
                KampRekke[9].AwayTeamNumber = int.Parse(KampReader10_2["Nr"].ToString());
                KampRekke[15].AwayTeam = KampReader10_2["Lag"].ToString();
                KampRekke[15].AwayTeamNumber = int.Parse(KampReader10_2["Nr"].ToString());
                KampRekke[19].HomeTeam = KampReader10_2["Lag"].ToString();
                KampRekke[19].HomeTeamNumber = int.Parse(KampReader10_2["Nr"].ToString());
                KampRekke[24].HomeTeam = KampReader10_2["Lag"].ToString();
                KampRekke[24].HomeTeamNumber = int.Parse(KampReader10_2["Nr"].ToString());
                KampRekke[30].AwayTeam = KampReader10_2["Lag"].ToString();
                KampRekke[30].AwayTeamNumber = int.Parse(KampReader10_2["Nr"].ToString());
                KampRekke[35].HomeTeam = KampReader10_2["Lag"].ToString();
                KampRekke[35].HomeTeamNumber = int.Parse(KampReader10_2["Nr"].ToString());
                KampRekke[39].AwayTeam = KampReader10_2["Lag"].ToString();
                KampRekke[39].AwayTeamNumber = int.Parse(KampReader10_2["Nr"].ToString());
                KampRekke[43].HomeTeam = KampReader10_2["Lag"].ToString();
                KampRekke[43].HomeTeamNumber = int.Parse(KampReader10_2["Nr"].ToString());
            }
            KampReader10_2.Close();

            OleDbCommand KampRekkKom10_3 = cnn10H.CreateCommand();
            KampRekkKom10_3.CommandText = "Select Lag, Nr from SerieTabell where Pulje=? And Nr=4";
            KampRekkKom10_3.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader KampReader10_3 = KampRekkKom10_3.ExecuteReader();
            if (KampReader10_3.HasRows) {
                KampReader10_3.Read();
                // Team 4 completes slot 1 as away, making it 1 vs 4. It is home in slots 7, 13,
                // 25, 33 and 41.
                KampRekke[1].AwayTeam = KampReader10_3["Lag"].ToString();
                KampRekke[1].AwayTeamNumber = int.Parse(KampReader10_3["Nr"].ToString());
                KampRekke[7].HomeTeam = KampReader10_3["Lag"].ToString();
                KampRekke[7].HomeTeamNumber = int.Parse(KampReader10_3["Nr"].ToString());
                KampRekke[13].HomeTeam = KampReader10_3["Lag"].ToString();
                KampRekke[13].HomeTeamNumber = int.Parse(KampReader10_3["Nr"].ToString());
                KampRekke[19].AwayTeam = KampReader10_3["Lag"].ToString();
                KampRekke[19].AwayTeamNumber = int.Parse(KampReader10_3["Nr"].ToString());
                KampRekke[25].HomeTeam = KampReader10_3["Lag"].ToString();
                KampRekke[25].HomeTeamNumber = int.Parse(KampReader10_3["Nr"].ToString());
                KampRekke[29].AwayTeam = KampReader10_3["Lag"].ToString();
                KampRekke[29].AwayTeamNumber = int.Parse(KampReader10_3["Nr"].ToString());
                KampRekke[33].HomeTeam = KampReader10_3["Lag"].ToString();
                KampRekke[33].HomeTeamNumber = int.Parse(KampReader10_3["Nr"].ToString());
                KampRekke[37].AwayTeam = KampReader10_3["Lag"].ToString();
                KampRekke[37].AwayTeamNumber = int.Parse(KampReader10_3["Nr"].ToString());
                KampRekke[41].HomeTeam = KampReader10_3["Lag"].ToString();
                KampRekke[41].HomeTeamNumber = int.Parse(KampReader10_3["Nr"].ToString());
            }
            KampReader10_3.Close();

            OleDbCommand KampRekkKom10_4 = cnn10H.CreateCommand();
            KampRekkKom10_4.CommandText = "Select Lag, Nr from SerieTabell where Pulje=? And Nr=5";
            KampRekkKom10_4.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader KampReader10_4 = KampRekkKom10_4.ExecuteReader();
            if (KampReader10_4.HasRows) {
                KampReader10_4.Read();
                KampRekke[3].AwayTeam = KampReader10_4["Lag"].ToString();
                KampRekke[3].AwayTeamNumber = int.Parse(KampReader10_4["Nr"].ToString());
                KampRekke[7].AwayTeam = KampReader10_4["Lag"].ToString();
                KampRekke[7].AwayTeamNumber = int.Parse(KampReader10_4["Nr"].ToString());
                // Team 5 is home in slot 11 opposite team 1, making 5 vs 1. That slot is one of
                // those moved by the five-court swap.
                KampRekke[11].HomeTeam = KampReader10_4["Lag"].ToString();
                KampRekke[11].HomeTeamNumber = int.Parse(KampReader10_4["Nr"].ToString());
                KampRekke[15].HomeTeam = KampReader10_4["Lag"].ToString();
                KampRekke[15].HomeTeamNumber = int.Parse(KampReader10_4["Nr"].ToString());
                KampRekke[21].HomeTeam = KampReader10_4["Lag"].ToString();
                KampRekke[21].HomeTeamNumber = int.Parse(KampReader10_4["Nr"].ToString());
                KampRekke[26].AwayTeam = KampReader10_4["Lag"].ToString();
                KampRekke[26].AwayTeamNumber = int.Parse(KampReader10_4["Nr"].ToString());
                KampRekke[32].HomeTeam = KampReader10_4["Lag"].ToString();
                KampRekke[32].HomeTeamNumber = int.Parse(KampReader10_4["Nr"].ToString());
                KampRekke[38].AwayTeam = KampReader10_4["Lag"].ToString();
                KampRekke[38].AwayTeamNumber = int.Parse(KampReader10_4["Nr"].ToString());
                KampRekke[44].HomeTeam = KampReader10_4["Lag"].ToString();
                KampRekke[44].HomeTeamNumber = int.Parse(KampReader10_4["Nr"].ToString());
            }
            KampReader10_4.Close();

            OleDbCommand KampRekkKom10_5 = cnn10H.CreateCommand();
            KampRekkKom10_5.CommandText = "Select Lag, Nr from SerieTabell where Pulje=? And Nr=6";
            KampRekkKom10_5.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader KampReader10_5 = KampRekkKom10_5.ExecuteReader();
            if (KampReader10_5.HasRows) {
                KampReader10_5.Read();
                // Team 6 is home in slot 2 (6 vs 9) and away in slot 6 (8 vs 6).
                KampRekke[2].HomeTeam = KampReader10_5["Lag"].ToString();
                KampRekke[2].HomeTeamNumber = int.Parse(KampReader10_5["Nr"].ToString());
                KampRekke[6].AwayTeam = KampReader10_5["Lag"].ToString();
                KampRekke[6].AwayTeamNumber = int.Parse(KampReader10_5["Nr"].ToString());
                KampRekke[12].AwayTeam = KampReader10_5["Lag"].ToString();
                KampRekke[12].AwayTeamNumber = int.Parse(KampReader10_5["Nr"].ToString());
                KampRekke[18].HomeTeam = KampReader10_5["Lag"].ToString();
                KampRekke[18].HomeTeamNumber = int.Parse(KampReader10_5["Nr"].ToString());
                KampRekke[22].AwayTeam = KampReader10_5["Lag"].ToString();
                KampRekke[22].AwayTeamNumber = int.Parse(KampReader10_5["Nr"].ToString());
                KampRekke[26].HomeTeam = KampReader10_5["Lag"].ToString();
                KampRekke[26].HomeTeamNumber = int.Parse(KampReader10_5["Nr"].ToString());
                KampRekke[31].AwayTeam = KampReader10_5["Lag"].ToString();
                KampRekke[31].AwayTeamNumber = int.Parse(KampReader10_5["Nr"].ToString());
                KampRekke[37].HomeTeam = KampReader10_5["Lag"].ToString();
                KampRekke[37].HomeTeamNumber = int.Parse(KampReader10_5["Nr"].ToString());
                KampRekke[43].AwayTeam = KampReader10_5["Lag"].ToString();
                KampRekke[43].AwayTeamNumber = int.Parse(KampReader10_5["Nr"].ToString());
            }
            KampReader10_5.Close();

            OleDbCommand KampRekkKom10_6 = cnn10H.CreateCommand();
            KampRekkKom10_6.CommandText = "Select Lag, Nr from SerieTabell where Pulje=? And Nr=7";
            KampRekkKom10_6.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader KampReader10_6 = KampRekkKom10_6.ExecuteReader();
            if (KampReader10_6.HasRows) {
                KampReader10_6.Read();
                // Team 7 is home in slots 10 and 40. Both slots are exchanged by the five-court
                // swap, and only the away sides differ between them (8 and 1).
                KampRekke[4].HomeTeam = KampReader10_6["Lag"].ToString();
                KampRekke[4].HomeTeamNumber = int.Parse(KampReader10_6["Nr"].ToString());
                KampRekke[10].HomeTeam = KampReader10_6["Lag"].ToString();
                KampRekke[10].HomeTeamNumber = int.Parse(KampReader10_6["Nr"].ToString());
                KampRekke[14].AwayTeam = KampReader10_6["Lag"].ToString();
                KampRekke[14].AwayTeamNumber = int.Parse(KampReader10_6["Nr"].ToString());
                KampRekke[18].AwayTeam = KampReader10_6["Lag"].ToString();
                KampRekke[18].AwayTeamNumber = int.Parse(KampReader10_6["Nr"].ToString());
                KampRekke[23].AwayTeam = KampReader10_6["Lag"].ToString();
                KampRekke[23].AwayTeamNumber = int.Parse(KampReader10_6["Nr"].ToString());
                KampRekke[29].HomeTeam = KampReader10_6["Lag"].ToString();
                KampRekke[29].HomeTeamNumber = int.Parse(KampReader10_6["Nr"].ToString());
                KampRekke[35].AwayTeam = KampReader10_6["Lag"].ToString();
                KampRekke[35].AwayTeamNumber = int.Parse(KampReader10_6["Nr"].ToString());
                KampRekke[40].HomeTeam = KampReader10_6["Lag"].ToString();
                KampRekke[40].HomeTeamNumber = int.Parse(KampReader10_6["Nr"].ToString());
                KampRekke[44].AwayTeam = KampReader10_6["Lag"].ToString();
                KampRekke[44].AwayTeamNumber = int.Parse(KampReader10_6["Nr"].ToString());
            }
            KampReader10_6.Close();

            OleDbCommand KampRekkKom10_7 = cnn10H.CreateCommand();
            KampRekkKom10_7.CommandText = "Select Lag, Nr from SerieTabell where Pulje=? And Nr=8";
            KampRekkKom10_7.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader KampReader10_7 = KampRekkKom10_7.ExecuteReader();
            if (KampReader10_7.HasRows) {
                KampReader10_7.Read();
                // Team 8 is away in slot 24 (3 vs 8) and home in slot 20 (8 vs 9). Both slots are
                // moved when five courts are used.
                KampRekke[6].HomeTeam = KampReader10_7["Lag"].ToString();
                KampRekke[6].HomeTeamNumber = int.Parse(KampReader10_7["Nr"].ToString());
                KampRekke[10].AwayTeam = KampReader10_7["Lag"].ToString();
                KampRekke[10].AwayTeamNumber = int.Parse(KampReader10_7["Nr"].ToString());
                KampRekke[16].AwayTeam = KampReader10_7["Lag"].ToString();
                KampRekke[16].AwayTeamNumber = int.Parse(KampReader10_7["Nr"].ToString());
                KampRekke[20].HomeTeam = KampReader10_7["Lag"].ToString();
                KampRekke[20].HomeTeamNumber = int.Parse(KampReader10_7["Nr"].ToString());
                KampRekke[24].AwayTeam = KampReader10_7["Lag"].ToString();
                KampRekke[24].AwayTeamNumber = int.Parse(KampReader10_7["Nr"].ToString());
                KampRekke[28].HomeTeam = KampReader10_7["Lag"].ToString();
                KampRekke[28].HomeTeamNumber = int.Parse(KampReader10_7["Nr"].ToString());
                KampRekke[32].AwayTeam = KampReader10_7["Lag"].ToString();
                KampRekke[32].AwayTeamNumber = int.Parse(KampReader10_7["Nr"].ToString());
                KampRekke[36].HomeTeam = KampReader10_7["Lag"].ToString();
                KampRekke[36].HomeTeamNumber = int.Parse(KampReader10_7["Nr"].ToString());
                KampRekke[41].AwayTeam = KampReader10_7["Lag"].ToString();
                KampRekke[41].AwayTeamNumber = int.Parse(KampReader10_7["Nr"].ToString());
            }
            KampReader10_7.Close();

            OleDbCommand KampRekkKom10_8 = cnn10H.CreateCommand();
            KampRekkKom10_8.CommandText = "Select Lag, Nr from SerieTabell where Pulje=? And Nr=9";
            KampRekkKom10_8.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader KampReader10_8 = KampRekkKom10_8.ExecuteReader();
            if (KampReader10_8.HasRows) {
                KampReader10_8.Read();
                // Team 9 is away in slot 2 and home in slot 38 (9 vs 5), so it appears on both
                // sides of the slots 20 and 38 exchange.
                KampRekke[2].AwayTeam = KampReader10_8["Lag"].ToString();
                KampRekke[2].AwayTeamNumber = int.Parse(KampReader10_8["Nr"].ToString());
                KampRekke[8].HomeTeam = KampReader10_8["Lag"].ToString();
                KampRekke[8].HomeTeamNumber = int.Parse(KampReader10_8["Nr"].ToString());
                KampRekke[14].HomeTeam = KampReader10_8["Lag"].ToString();
                KampRekke[14].HomeTeamNumber = int.Parse(KampReader10_8["Nr"].ToString());
                KampRekke[20].AwayTeam = KampReader10_8["Lag"].ToString();
                KampRekke[20].AwayTeamNumber = int.Parse(KampReader10_8["Nr"].ToString());
                KampRekke[25].AwayTeam = KampReader10_8["Lag"].ToString();
                KampRekke[25].AwayTeamNumber = int.Parse(KampReader10_8["Nr"].ToString());
                KampRekke[30].HomeTeam = KampReader10_8["Lag"].ToString();
                KampRekke[30].HomeTeamNumber = int.Parse(KampReader10_8["Nr"].ToString());
                KampRekke[34].AwayTeam = KampReader10_8["Lag"].ToString();
                KampRekke[34].AwayTeamNumber = int.Parse(KampReader10_8["Nr"].ToString());
                KampRekke[38].HomeTeam = KampReader10_8["Lag"].ToString();
                KampRekke[38].HomeTeamNumber = int.Parse(KampReader10_8["Nr"].ToString());
                KampRekke[42].AwayTeam = KampReader10_8["Lag"].ToString();
                KampRekke[42].AwayTeamNumber = int.Parse(KampReader10_8["Nr"].ToString());
            }
            KampReader10_8.Close();

            OleDbCommand KampRekkKom10_9 = cnn10H.CreateCommand();
            // The last block reads team number 10. A group with fewer than ten teams leaves this
            // block's nine slots unchanged.
            KampRekkKom10_9.CommandText = "Select Lag, Nr from SerieTabell where Pulje=? And Nr=10";
            KampRekkKom10_9.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader KampReader10_9 = KampRekkKom10_9.ExecuteReader();
            if (KampReader10_9.HasRows) {
                KampReader10_9.Read();
                // Team 10 completes slot 4 (7 vs 10) and slot 45 (1 vs 10). After this block all
                // 45 slots have names and numbers on both sides.
                KampRekke[4].AwayTeam = KampReader10_9["Lag"].ToString();
                KampRekke[4].AwayTeamNumber = int.Parse(KampReader10_9["Nr"].ToString());
                KampRekke[8].AwayTeam = KampReader10_9["Lag"].ToString();
                KampRekke[8].AwayTeamNumber = int.Parse(KampReader10_9["Nr"].ToString());
                KampRekke[12].HomeTeam = KampReader10_9["Lag"].ToString();
                KampRekke[12].HomeTeamNumber = int.Parse(KampReader10_9["Nr"].ToString());
                KampRekke[16].HomeTeam = KampReader10_9["Lag"].ToString();
                KampRekke[16].HomeTeamNumber = int.Parse(KampReader10_9["Nr"].ToString());
                KampRekke[21].AwayTeam = KampReader10_9["Lag"].ToString();
                KampRekke[21].AwayTeamNumber = int.Parse(KampReader10_9["Nr"].ToString());
                KampRekke[27].HomeTeam = KampReader10_9["Lag"].ToString();
                KampRekke[27].HomeTeamNumber = int.Parse(KampReader10_9["Nr"].ToString());
                KampRekke[33].AwayTeam = KampReader10_9["Lag"].ToString();
                KampRekke[33].AwayTeamNumber = int.Parse(KampReader10_9["Nr"].ToString());
                KampRekke[39].HomeTeam = KampReader10_9["Lag"].ToString();
                KampRekke[39].HomeTeamNumber = int.Parse(KampReader10_9["Nr"].ToString());
                KampRekke[45].AwayTeam = KampReader10_9["Lag"].ToString();
                KampRekke[45].AwayTeamNumber = int.Parse(KampReader10_9["Nr"].ToString());
            }
            KampReader10_9.Close();
            // With five courts, consecutive groups of five slots are regrouped. Before the swaps,
            // slots 1–5 are 1v4, 6v9, 2v5, 7v10 and 3v1, so team 1 appears twice and team 8 is
            // missing. Each swap exchanges two matches that share one team. Other court counts
            // skip this block and keep the original order.
            if ( Antall_Baner == 5 ) {
                // Slot 99 is a scratch holder for the three-step exchange. KampRekke must have at
                // least 100 entries, and whatever slot 99 held before is overwritten.
                KampRekke[99] = KampRekke[5];
                // Swapping slot 5 (3v1) with slot 24 (3v8) gives slots 1–5 the matches 1v4, 6v9,
                // 2v5, 7v10 and 3v8, so all ten teams appear once.
                KampRekke[5] = KampRekke[24];
                KampRekke[24] = KampRekke[99];

                // Swapping slot 10 (7v8) with slot 40 (7v1) gives slots 6–10 the matches 8v6, 4v5,
                // 9v10, 2v3 and 7v1, so all ten teams appear once.
                KampRekke[99] = KampRekke[10];
                KampRekke[10] = KampRekke[40];
                KampRekke[40] = KampRekke[99];

                // Swapping slot 38 (9v5) with slot 20 (8v9) gives slots 16–20 the matches 10v8,
                // 1v2, 6v7, 3v4 and 9v5, so all ten teams appear once.
                KampRekke[99] = KampRekke[38];
                KampRekke[38] = KampRekke[20];
                KampRekke[20] = KampRekke[99];

                // Swapping slot 28 (8v1) with slot 11 (5v1) gives slots 11–15 the matches 8v1,
                // 10v6, 4v2, 9v7 and 5v3, so all ten teams appear once.
                KampRekke[99] = KampRekke[28];
                KampRekke[28] = KampRekke[11];
                KampRekke[11] = KampRekke[99];
            }
            // Kamp_rekke_X runs after the optional swaps, so it sees the reordered slots when five
            // courts are used.
            Kamp_rekke_X();
            // As in Kamp_Rekke_9, the connection is closed only after Kamp_rekke_X has returned.
            cnn10H.Close();
        }
    }
}
