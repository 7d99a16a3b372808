/*
 * Rearranges the match schedule of the current group (Pulje) in the Kampoppsett_FlereBaner table
 * over OleDb, using shared Form1 state: Connectionstring, Pulje, Antall_Baner, Antall_Kamper,
 * NyKampTid and the court names. Sjekk_Kampkollisjon15 picks a fixed list of match numbers by
 * court count. For each one it reads the latest KampTid on a target court, passes it to
 * Beregn_NesteKamp, and writes NyKampTid together with that court's number and name.
 * Sjekk_Kampkollisjon16 instead searches for matches that share a team with a lower-numbered match
 * at the same time and day, and pushes each one past the latest time on its own court until no
 * clash is left. In both methods every write is visible to the reads after it, so the order of the
 * steps shapes the final schedule.
 */
#pragma warning disable BCL0010
#pragma warning disable BCL0015 // Invalid Resource id
#pragma warning disable BC30516
#pragma warning disable BC30517
#pragma warning disable BC30401

using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Media;
using System.Data.OleDb;
using System.Data;
using System.Security.Policy;
using System.Net.NetworkInformation;
using DataTable = System.Data.DataTable;

#pragma warning disable BC42105, BC42107, BC42309, BC42104, BC42302, BC42304, BC42322, BC42321, BC42353, BC40000

namespace SolvaNix
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Works as a chain of read-then-write steps, one per moved match, inside one of three
        /// branches chosen by Antall_Baner: 3 steps for 4 courts, 12 for 5 and 19 for 6. Any other
        /// court count opens the connection, changes nothing and closes it again. Each step reads
        /// the table after all earlier writes. So two moves onto the same court stack: the second
        /// one is timed from a maximum that already includes the slot the first one took.
        /// </summary>
        public void Sjekk_Kampkollisjon15()
        {
            // Denne rutinen flytter utvalgte kamper i den siste runden i puljespillet til etter siste kamp på valgt bane,
            // slik at det ikke blir for lang tid mellom kampene for noen av lagene.
     
            OleDbConnection ForbindelseDB = new OleDbConnection(Connectionstring);
            // The connection is opened before the branch test, so it is open and later closed even
            // when Antall_Baner matches none of the three branches.
            ForbindelseDB.Open();

            // Temp_Kamptid holds the largest KampTid seen so far in the current scan, kept as
            // text. "0000" parses to 0, so any stored time above zero replaces it. A court with no
            // rows in this group leaves "0000" to be passed to Beregn_NesteKamp.
            string Temp_Kamptid = "0000";
            // Four courts: three matches are moved. They go to court 2 after the latest court-2
            // match, then to court 3 after the latest court-3 match, then to court 4.
            if (Antall_Baner == 4)
            {
                // Reset before each scan so one court's maximum never carries into the next
                // court's scan. Every step in all three branches begins this way.
                Temp_Kamptid = "0000";
                OleDbCommand SQLkommando88 = ForbindelseDB.CreateCommand();
                // The maximum is found in C#, so only KampTid is selected and no ORDER BY or Max
                // is used. Pulje is put into the SQL text through ToString, while the values that
                // the updates write go in as parameters.
                SQLkommando88.CommandText = "Select KampTid" + " from Kampoppsett_FlereBaner " + "where Pulje=" + Pulje.ToString() + " And Banenr=2";
                // The reader stays open only for the loop below and is closed before the update
                // runs on the same connection.
                OleDbDataReader TabellLeser88 = SQLkommando88.ExecuteReader();

                // Every court-2 row of this group is visited once. Row order does not matter,
                // because the loop keeps the running maximum itself.
                while (TabellLeser88.Read())
                {
                    // Each stored time is compared as a number: "0930" becomes 930, so zero
                    // padding does not change the order. A KampTid that is not plain digits, such
                    // as "10:15" or an empty field, makes int.Parse throw. The scan sits outside
                    // the try, so that exception leaves the method and every later step is
                    // skipped.
                    int KampTid_Int = int.Parse(TabellLeser88["KampTid"].ToString());
                    // The current maximum is parsed again on each row. Trace for rows "0930",
                    // "1015", "0845": 930 > 0 keeps "0930", 1015 > 930 keeps "1015", and 845 <
                    // 1015 leaves "1015" in place.
                    int Temp_Kamptid_Int = int.Parse(Temp_Kamptid.ToString());
                    if (KampTid_Int > Temp_Kamptid_Int)
                    {
                        // The raw string is kept rather than the int, so Beregn_NesteKamp gets the
                        // time in the form it is stored. On a tie the first row read stays,
                        // because the test is strictly greater.
                        Temp_Kamptid = TabellLeser88["KampTid"].ToString();
                    }
                }
                // Closing the reader here is what lets the update below run a command on
                // ForbindelseDB.
                TabellLeser88.Close();

                // The update writes NyKampTid, which is read right after this call. This call
                // therefore has to sit between the scan and the update for the same court; placed
                // elsewhere, the update would write a slot computed from another court's time.
                Beregn_NesteKamp(Temp_Kamptid);

                // Only the update is wrapped in the try. A failure is shown in a message box and
                // the method goes on to the next step, so later matches can still move when this
                // one did not.
                try
                {
                    OleDbCommand SQLkommando14 = ForbindelseDB.CreateCommand();
                    // OleDb binds ? placeholders by position: the first parameter added fills
                    // KampTid, the second fills Banenavn, and the names passed to AddWithValue
                    // play no part. BaneNr is fixed in the text. If the group has no Kampnr 93,
                    // the update changes no row and raises no error.
                    SQLkommando14.CommandText = "Update Kampoppsett_FlereBaner " + "SET " + "KampTid = ?, " + "BaneNr=2 " + " , Banenavn= ?" + " Where Pulje=" + Pulje.ToString() + " And Kampnr=93";
                    // Should Convert.ToString return null, ?? "" sends an empty string instead, so
                    // the parameter value is never null.
                    SQLkommando14.Parameters.AddWithValue("@KampTid", Convert.ToString(NyKampTid) ?? "");
                    // Andre_Bane is the name paired with BaneNr=2 in this statement. Every update
                    // in this method sets the court's number and its name together.
                    SQLkommando14.Parameters.AddWithValue("@Banenavn", Convert.ToString(Andre_Bane) ?? "");

                    // The row is written at once, outside any transaction, so it stays changed
                    // even if a later step fails.
                    SQLkommando14.ExecuteNonQuery();
                }
                catch (Exception FEIL)
                {
                    // Only the error text is shown, with an OK button. Nothing is undone and the
                    // method continues with the court-3 scan.
                    MessageBox.Show(FEIL.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // Second step: the scan uses court 3, and the update below writes BaneNr=3 with
                // the court-3 name, so the new time follows court 3's latest match.
                Temp_Kamptid = "0000";
                // A new command on the same connection. This scan reads the table after match 93
                // has been written.
                OleDbCommand SQLkommando87 = ForbindelseDB.CreateCommand();
                SQLkommando87.CommandText = "Select KampTid" + " from Kampoppsett_FlereBaner " + "where Pulje=" + Pulje.ToString() + " And Banenr=3";
                OleDbDataReader TabellLeser87 = SQLkommando87.ExecuteReader();

                while (TabellLeser87.Read())
                {
                    // Same maximum search as the court-2 scan, now over court 3's rows. Only the
                    // variable name differs; the strict greater-than test is identical.
                    int KampTid2_Int = int.Parse(TabellLeser87["KampTid"].ToString());
                    int Temp_Kamptid_Int = int.Parse(Temp_Kamptid.ToString());
                    if (KampTid2_Int > Temp_Kamptid_Int)
                    {
                        Temp_Kamptid = TabellLeser87["KampTid"].ToString();
                    }
                }
                // Closed before the update of Kampnr 98 reuses ForbindelseDB.
                TabellLeser87.Close();
                // NyKampTid is used again in the update below, now after this call with court 3's
                // latest time.
                Beregn_NesteKamp(Temp_Kamptid);

                try
                {
                    OleDbCommand SQLkommando216 = ForbindelseDB.CreateCommand();
                    // Kampnr 98 is moved to court 3 here. Match 93, moved in the step above, is
                    // on court 2.
                    SQLkommando216.CommandText = "Update Kampoppsett_FlereBaner " + "SET " + "KampTid = ?, " + "BaneNr=3 " + " , Banenavn= ?" + " Where Pulje=" + Pulje.ToString() + " And Kampnr=98";
                    // Same positional binding as in the court-2 update: time first, court name
                    // second.
                    SQLkommando216.Parameters.AddWithValue("@KampTid", Convert.ToString(NyKampTid) ?? "");
                    // Tredje_Bane is the name that goes with BaneNr=3.
                    SQLkommando216.Parameters.AddWithValue("@Banenavn", Convert.ToString(Tredje_Bane) ?? "");
                    SQLkommando216.ExecuteNonQuery();
                }
                catch (Exception FEIL)
                {
                    // A failure here still leaves match 93 in its new slot on court 2, since that
                    // write has already run.
                    MessageBox.Show(FEIL.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                // Third step: a scan of court 4 for match 103, starting again from "0000".
                Temp_Kamptid = "0000";
                OleDbCommand SQLkommando189 = ForbindelseDB.CreateCommand();
                SQLkommando189.CommandText = "Select KampTid" + " from Kampoppsett_FlereBaner " + "where Pulje=" + Pulje.ToString() + " And Banenr=4";
                // If court 4 has no rows in this group, the loop below never runs and "0000"
                // reaches Beregn_NesteKamp.
                OleDbDataReader TabellLeser189 = SQLkommando189.ExecuteReader();

                while (TabellLeser189.Read())
                {
                    // Worked case: court-4 times "0800" and "1230" parse to 800 and 1230, leaving
                    // "1230" as the latest.
                    int KampTid2_Int = int.Parse(TabellLeser189["KampTid"].ToString());
                    int Temp_Kamptid_Int = int.Parse(Temp_Kamptid.ToString());
                    if (KampTid2_Int > Temp_Kamptid_Int)
                    {
                        Temp_Kamptid = TabellLeser189["KampTid"].ToString();
                    }
                }
                TabellLeser189.Close();
                // The slot after court 4's latest time, used by the update of Kampnr 103.
                Beregn_NesteKamp(Temp_Kamptid);

                try
                {
                    OleDbCommand SQLkommando217 = ForbindelseDB.CreateCommand();

                    // Kampnr 103 moves to court 4 under the name in Fjerde_Bane. It is the last of
                    // the three 4-court moves.
                    SQLkommando217.CommandText = "Update Kampoppsett_FlereBaner " + "SET " + "KampTid = ?, " + "BaneNr=4 " + " , Banenavn= ?" + " Where Pulje=" + Pulje.ToString() + " And Kampnr=103";
                    SQLkommando217.Parameters.AddWithValue("@KampTid", Convert.ToString(NyKampTid) ?? "");
                    SQLkommando217.Parameters.AddWithValue("@Banenavn", Convert.ToString(Fjerde_Bane) ?? "");
                    SQLkommando217.ExecuteNonQuery();
                }
                catch (Exception FEIL)
                {
                    // Shown as in the other steps; Fyll_Flytt_Tidpuljer is still called
                    // afterwards.
                    MessageBox.Show(FEIL.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // Called only after all three moves have been written, while ForbindelseDB is
                // still open. The 5-court branch calls it part-way through its steps, and the
                // 6-court branch does not call it.
                Fyll_Flytt_Tidpuljer();
            }
            else if (Antall_Baner == 5)
            {
                // The 5-court branch begins with one move per court, in court order 1 to 5:
                // matches 77, 81, 88, 99 and 98.
                Temp_Kamptid = "0000";
                OleDbCommand SQLkommando127 = ForbindelseDB.CreateCommand();
                // Court 1 is scanned first here, whereas the 4-court branch starts at court 2.
                SQLkommando127.CommandText = "Select KampTid" + " from Kampoppsett_FlereBaner " + "where Pulje=" + Pulje.ToString() + " And Banenr=1";
                OleDbDataReader TabellLeser127 = SQLkommando127.ExecuteReader();

                
                while (TabellLeser127.Read())
                {
                    // Example: court-1 times "0900", "1045" and "1130" leave Temp_Kamptid at
                    // "1130".
                    int KampTid_Int = int.Parse(TabellLeser127["KampTid"].ToString());
                    int Temp_Kamptid_Int = int.Parse(Temp_Kamptid.ToString());
                    if (KampTid_Int > Temp_Kamptid_Int)
                    {
                        Temp_Kamptid = TabellLeser127["KampTid"].ToString();
                    }
                }
                TabellLeser127.Close();

                // The slot after court 1's latest time goes to match 77.
                Beregn_NesteKamp(Temp_Kamptid);

                try
                {
                    OleDbCommand SQLkommando1 = ForbindelseDB.CreateCommand();
                    // Kampnr 77 goes to court 1, with Første_Bane as its name.
                    SQLkommando1.CommandText = "Update Kampoppsett_FlereBaner " + "SET " + "KampTid = ?, " + "BaneNr=1 " + " , Banenavn= ?" + " Where Pulje=" + Pulje.ToString() + " And Kampnr=77";
                    SQLkommando1.Parameters.AddWithValue("@KampTid", Convert.ToString(NyKampTid) ?? "");
                    SQLkommando1.Parameters.AddWithValue("@Banenavn", Convert.ToString(Første_Bane) ?? "");

                    SQLkommando1.ExecuteNonQuery();
                }
                catch (Exception FEIL)
                {
                    // Nothing is undone; the court-2 step still runs.
                    MessageBox.Show(FEIL.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                Temp_Kamptid = "0000";
                OleDbCommand _SQLkommando126 = ForbindelseDB.CreateCommand();
                // Court 2's latest time, read after match 77 has been written.
                _SQLkommando126.CommandText = "Select KampTid" + " from Kampoppsett_FlereBaner " + "where Pulje=" + Pulje.ToString() + " And Banenr=2";
                OleDbDataReader _TabellLeser126 = _SQLkommando126.ExecuteReader();

                while (_TabellLeser126.Read())
                {
                    int KampTid2_Int = int.Parse(_TabellLeser126["KampTid"].ToString());
                    int Temp_Kamptid_Int = int.Parse(Temp_Kamptid.ToString());
                    if (KampTid2_Int > Temp_Kamptid_Int)
                    {
                        Temp_Kamptid = _TabellLeser126["KampTid"].ToString();
                    }
                }
                _TabellLeser126.Close();
                Beregn_NesteKamp(Temp_Kamptid);

                try
                {
                    OleDbCommand _SQLkommando1 = ForbindelseDB.CreateCommand();
                    // Kampnr 81 goes to court 2 under Andre_Bane.
                    _SQLkommando1.CommandText = "Update Kampoppsett_FlereBaner " + "SET " + "KampTid = ?, " + "BaneNr=2 " + " , Banenavn= ?" + " Where Pulje=" + Pulje.ToString() + " And Kampnr=81";
                    _SQLkommando1.Parameters.AddWithValue("@KampTid", Convert.ToString(NyKampTid) ?? "");
                    _SQLkommando1.Parameters.AddWithValue("@Banenavn", Convert.ToString(Andre_Bane) ?? "");
                    _SQLkommando1.ExecuteNonQuery();
                }
                catch (Exception FEIL)
                {
                    MessageBox.Show(FEIL.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                Temp_Kamptid = "0000";
                OleDbCommand SQLkommando125 = ForbindelseDB.CreateCommand();
                // Court 3's scan, for match 88.
                SQLkommando125.CommandText = "Select KampTid" + " from Kampoppsett_FlereBaner " + "where Pulje=" + Pulje.ToString() + " And Banenr=3";
                OleDbDataReader TabellLeser125 = SQLkommando125.ExecuteReader();

                while (TabellLeser125.Read())
                {
                    int KampTid3_Int = int.Parse(TabellLeser125["KampTid"].ToString());
                    int Temp_Kamptid_Int = int.Parse(Temp_Kamptid.ToString());
                    if (KampTid3_Int > Temp_Kamptid_Int)
                    {
                        Temp_Kamptid = TabellLeser125["KampTid"].ToString();
                    }
                }
                TabellLeser125.Close();
                Beregn_NesteKamp(Temp_Kamptid);

                try
                {
                    OleDbCommand _SQLkommando1 = ForbindelseDB.CreateCommand();
                    // First of two writes to Kampnr 88 in this branch. A later court-1 step writes
                    // it again, and the last write is the one that stays in the table.
                    _SQLkommando1.CommandText = "Update Kampoppsett_FlereBaner " + "SET " + "KampTid = ?, " + "BaneNr=3 " + " , Banenavn= ?" + " Where Pulje=" + Pulje.ToString() + " And Kampnr=88";
                    _SQLkommando1.Parameters.AddWithValue("@KampTid", Convert.ToString(NyKampTid) ?? "");
                    _SQLkommando1.Parameters.AddWithValue("@Banenavn", Convert.ToString(Tredje_Bane) ?? "");
                    _SQLkommando1.ExecuteNonQuery();
                }
                catch (Exception FEIL)
                {
                    MessageBox.Show(FEIL.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                Temp_Kamptid = "0000";
                OleDbCommand SQLkommando124 = ForbindelseDB.CreateCommand();
                // Court 4's scan, for match 99.
                SQLkommando124.CommandText = "Select KampTid" + " from Kampoppsett_FlereBaner " + "where Pulje=" + Pulje.ToString() + " And Banenr=4";
                OleDbDataReader TabellLeser124 = SQLkommando124.ExecuteReader();

                while (TabellLeser124.Read())
                {
                    int KampTid3_Int = int.Parse(TabellLeser124["KampTid"].ToString());
                    int Temp_Kamptid_Int = int.Parse(Temp_Kamptid.ToString());
                    if (KampTid3_Int > Temp_Kamptid_Int)
                    {
                        Temp_Kamptid = TabellLeser124["KampTid"].ToString();
                    }
                }
                TabellLeser124.Close();
                Beregn_NesteKamp(Temp_Kamptid);

                try
                {
                    OleDbCommand _SQLkommando1 = ForbindelseDB.CreateCommand();
                    // Kampnr 99 goes to court 4 under Fjerde_Bane.
                    _SQLkommando1.CommandText = "Update Kampoppsett_FlereBaner " + "SET " + "KampTid = ?, " + "BaneNr=4 " + " , Banenavn= ?" + " Where Pulje=" + Pulje.ToString() + " And Kampnr=99";
                    _SQLkommando1.Parameters.AddWithValue("@KampTid", Convert.ToString(NyKampTid) ?? "");
                    _SQLkommando1.Parameters.AddWithValue("@Banenavn", Convert.ToString(Fjerde_Bane) ?? "");
                    _SQLkommando1.ExecuteNonQuery();
                }
                catch (Exception FEIL)
                {
                    MessageBox.Show(FEIL.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }


                // A second connection is opened while ForbindelseDB is still open. The court-5
                // step and every step from the first move of match 32 onward run on it; the
                // court-1 step for match 21 still uses ForbindelseDB.
                OleDbConnection fellesFORBINDELSE_DB4 = new OleDbConnection(Connectionstring);
                fellesFORBINDELSE_DB4.Open();

                Temp_Kamptid = "0000";
                OleDbCommand SQLkommando123 = fellesFORBINDELSE_DB4.CreateCommand();
                // Court 5 appears only in the 5- and 6-court branches. This scan reads it for
                // match 98.
                SQLkommando123.CommandText = "Select KampTid" + " from Kampoppsett_FlereBaner " + "where Pulje=" + Pulje.ToString() + " And Banenr=5";
                OleDbDataReader TabellLeser123 = SQLkommando123.ExecuteReader();

                while (TabellLeser123.Read())
                {
                    int KampTid5_Int = int.Parse(TabellLeser123["KampTid"].ToString());
                    int Temp_Kamptid_Int = int.Parse(Temp_Kamptid.ToString());
                    if (KampTid5_Int > Temp_Kamptid_Int)
                    {
                        Temp_Kamptid = TabellLeser123["KampTid"].ToString();
                    }
                }
                TabellLeser123.Close();
                Beregn_NesteKamp(Temp_Kamptid);

                try
                {
                    OleDbCommand SQLkommando2 = fellesFORBINDELSE_DB4.CreateCommand();
                    // Kampnr 98 goes to court 5 under Femte_Bane. This ends the round of one move
                    // per court.
                    SQLkommando2.CommandText = "Update Kampoppsett_FlereBaner " + "SET " + "KampTid = ?, " + "BaneNr=5 " + " , Banenavn= ?" + " Where Pulje=" + Pulje.ToString() + " And Kampnr=98";
                    SQLkommando2.Parameters.AddWithValue("@KampTid", Convert.ToString(NyKampTid) ?? "");
                    SQLkommando2.Parameters.AddWithValue("@Banenavn", Convert.ToString(Femte_Bane) ?? "");

                    SQLkommando2.ExecuteNonQuery();
                }
                catch (Exception FEIL)
                {
                    MessageBox.Show(FEIL.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                // From here the branch adds further moves, mostly onto courts 1 and 3.
                Temp_Kamptid = "0000";
                
                OleDbCommand SQLkommando121 = ForbindelseDB.CreateCommand();
                // Court 1 is read again. Its rows now include match 77 at its new time, so match
                // 21 is timed from a maximum that counts 77.
                SQLkommando121.CommandText = "Select KampTid" + " from Kampoppsett_FlereBaner " + "where Pulje=" + Pulje.ToString() + " And Banenr=1";
                OleDbDataReader TabellLeser121 = SQLkommando121.ExecuteReader();

                while (TabellLeser121.Read())
                {
                    int KampTid4_Int = int.Parse(TabellLeser121["KampTid"].ToString());
                    int Temp_Kamptid_Int = int.Parse(Temp_Kamptid.ToString());
                    if (KampTid4_Int > Temp_Kamptid_Int)
                    {
                        Temp_Kamptid = TabellLeser121["KampTid"].ToString();
                    }
                }
                TabellLeser121.Close();
                Beregn_NesteKamp(Temp_Kamptid);

                try
                {
                    OleDbCommand SQLkommando8 = ForbindelseDB.CreateCommand();
                    // Kampnr 21 goes to court 1.
                    SQLkommando8.CommandText = "Update Kampoppsett_FlereBaner " + "SET " + "KampTid = ?, " + "BaneNr=1 " + " , Banenavn= ?" + " Where Pulje=" + Pulje.ToString() + " And Kampnr=21";
                    SQLkommando8.Parameters.AddWithValue("@KampTid", Convert.ToString(NyKampTid) ?? "");
                    SQLkommando8.Parameters.AddWithValue("@Banenavn", Convert.ToString(Første_Bane) ?? "");
                    SQLkommando8.ExecuteNonQuery();
                }
                catch (Exception FEIL)
                {
                    MessageBox.Show(FEIL.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                }
                Temp_Kamptid = "0000";
                OleDbCommand SQLkommando122 = fellesFORBINDELSE_DB4.CreateCommand();
                // Court 1 again, now holding match 21's new slot, so the time handed on for match
                // 32 is at least match 21's new time.
                SQLkommando122.CommandText = "Select KampTid" + " from Kampoppsett_FlereBaner " + "where Pulje=" + Pulje.ToString() + " And BaneNr=1";
                OleDbDataReader TabellLeser122 = SQLkommando122.ExecuteReader();

                while (TabellLeser122.Read())
                {
                    int KampTid41_Int = int.Parse(TabellLeser122["KampTid"].ToString());
                    int Temp_Kamptid_Int = int.Parse(Temp_Kamptid.ToString());
                    if (KampTid41_Int > Temp_Kamptid_Int)
                    {
                        Temp_Kamptid = TabellLeser122["KampTid"].ToString();
                    }
                }
                TabellLeser122.Close();
                Beregn_NesteKamp(Temp_Kamptid);

                try
                {
                OleDbCommand SQLkommando9 = fellesFORBINDELSE_DB4.CreateCommand();
                // Kampnr 32 goes to court 1. It is written to court 1 a second time later in this
                // branch, after Fyll_Flytt_Tidpuljer.
                SQLkommando9.CommandText = "Update Kampoppsett_FlereBaner " + "SET " + "KampTid = ?, " + "BaneNr=1 " + " , Banenavn= ?" + " Where Pulje=" + Pulje.ToString() + " And Kampnr=32";
                SQLkommando9.Parameters.AddWithValue("@KampTid", Convert.ToString(NyKampTid) ?? "");
                SQLkommando9.Parameters.AddWithValue("@Banenavn", Convert.ToString(Første_Bane) ?? "");
                SQLkommando9.ExecuteNonQuery();
                }
                catch (Exception FEIL)
                {
                    MessageBox.Show(FEIL.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                Temp_Kamptid = "0000";
                OleDbCommand SQLkommando123a = fellesFORBINDELSE_DB4.CreateCommand();
                // Court 1's maximum is read anew, now counting match 32's slot.
                SQLkommando123a.CommandText = "Select KampTid" + " from Kampoppsett_FlereBaner " + "where Pulje=" + Pulje.ToString() + " And BaneNr=1";
                OleDbDataReader TabellLeser123a = SQLkommando123a.ExecuteReader();

                while (TabellLeser123a.Read())
                {
                    int KampTid42_Int = int.Parse(TabellLeser123a["KampTid"].ToString());
                    int Temp_Kamptid_Int = int.Parse(Temp_Kamptid.ToString());
                    if (KampTid42_Int > Temp_Kamptid_Int)
                    {
                        Temp_Kamptid = TabellLeser123a["KampTid"].ToString();
                    }
                }
                TabellLeser123a.Close();
                Beregn_NesteKamp(Temp_Kamptid);

                try
                {
                    OleDbCommand SQLkommando9b= fellesFORBINDELSE_DB4.CreateCommand();
                    // Second write to Kampnr 88. It leaves court 3, where it was placed earlier,
                    // and goes to court 1 under Første_Bane.
                    SQLkommando9b.CommandText = "Update Kampoppsett_FlereBaner " + "SET " + "KampTid = ?, " + "BaneNr=1 " + " , Banenavn= ?" + " Where Pulje=" + Pulje.ToString() + " And Kampnr=88";
                    SQLkommando9b.Parameters.AddWithValue("@KampTid", Convert.ToString(NyKampTid) ?? "");
                    SQLkommando9b.Parameters.AddWithValue("@Banenavn", Convert.ToString(Første_Bane) ?? "");
                    SQLkommando9b.ExecuteNonQuery();
                }
                catch (Exception FEIL)
                {
                    MessageBox.Show(FEIL.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                Temp_Kamptid = "0000";
                

                OleDbCommand SQLkommando123b = fellesFORBINDELSE_DB4.CreateCommand();
                // Court 3's scan. Match 88 has just left court 3, so its earlier slot no longer
                // counts toward this maximum.
                SQLkommando123b.CommandText = "Select KampTid" + " from Kampoppsett_FlereBaner " + "where Pulje=" + Pulje.ToString() + " And BaneNr=3";
                OleDbDataReader TabellLeser123b = SQLkommando123b.ExecuteReader();

                while (TabellLeser123b.Read())
                {
                    int KampTid42_Int = int.Parse(TabellLeser123b["KampTid"].ToString());
                    int Temp_Kamptid_Int = int.Parse(Temp_Kamptid.ToString());
                    if (KampTid42_Int > Temp_Kamptid_Int)
                    {
                        Temp_Kamptid = TabellLeser123b["KampTid"].ToString();
                    }
                }
                TabellLeser123b.Close();
                Beregn_NesteKamp(Temp_Kamptid);

                try
                {
                    OleDbCommand SQLkommando9c = fellesFORBINDELSE_DB4.CreateCommand();
                    // Kampnr 61 goes to court 3 under Tredje_Bane.
                    SQLkommando9c.CommandText = "Update Kampoppsett_FlereBaner " + "SET " + "KampTid = ?, " + "BaneNr=3 " + " , Banenavn= ?" + " Where Pulje=" + Pulje.ToString() + " And Kampnr=61";
                    SQLkommando9c.Parameters.AddWithValue("@KampTid", Convert.ToString(NyKampTid) ?? "");
                    SQLkommando9c.Parameters.AddWithValue("@Banenavn", Convert.ToString(Tredje_Bane) ?? "");
                    SQLkommando9c.ExecuteNonQuery();
                }
                catch (Exception FEIL)
                {
                    MessageBox.Show(FEIL.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // ForbindelseDB is closed here, mid-branch, and the remaining steps use only
                // fellesFORBINDELSE_DB4. Close on an already closed OleDbConnection does not
                // throw, so the later Close calls on it raise nothing.
                ForbindelseDB.Close();
                // Runs between the move of match 61 and the moves of 32 and 57, so those later
                // scans read the table after this call.
                Fyll_Flytt_Tidpuljer();
                Temp_Kamptid = "0000";
                OleDbCommand SQLkommando123c = fellesFORBINDELSE_DB4.CreateCommand();
                // Court 1's latest time now includes match 32's own slot from its first move. This
                // second move is therefore timed from 32's current place or later.
                SQLkommando123c.CommandText = "Select KampTid" + " from Kampoppsett_FlereBaner " + "where Pulje=" + Pulje.ToString() + " And BaneNr=1";
                OleDbDataReader TabellLeser123c = SQLkommando123c.ExecuteReader();

                while (TabellLeser123c.Read())
                {
                    int KampTid43_Int = int.Parse(TabellLeser123c["KampTid"].ToString());
                    int Temp_Kamptid_Int = int.Parse(Temp_Kamptid.ToString());
                    if (KampTid43_Int > Temp_Kamptid_Int)
                    {
                        Temp_Kamptid = TabellLeser123c["KampTid"].ToString();
                    }
                }
                TabellLeser123c.Close();
                Beregn_NesteKamp(Temp_Kamptid);

                try
                {
                    OleDbCommand SQLkommando9d = fellesFORBINDELSE_DB4.CreateCommand();
                    // Second write to Kampnr 32, again on court 1.
                    SQLkommando9d.CommandText = "Update Kampoppsett_FlereBaner " + "SET " + "KampTid = ?, " + "BaneNr=1 " + " , Banenavn= ?" + " Where Pulje=" + Pulje.ToString() + " And Kampnr=32";
                    SQLkommando9d.Parameters.AddWithValue("@KampTid", Convert.ToString(NyKampTid) ?? "");
                    SQLkommando9d.Parameters.AddWithValue("@Banenavn", Convert.ToString(Første_Bane) ?? "");
                    SQLkommando9d.ExecuteNonQuery();
                }
                catch (Exception FEIL)
                {
                    MessageBox.Show(FEIL.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                Temp_Kamptid = "0000";
              
                OleDbCommand SQLkommando123d = fellesFORBINDELSE_DB4.CreateCommand();
                // Court 3's scan for match 57; it counts the slot given to match 61.
                SQLkommando123d.CommandText = "Select KampTid" + " from Kampoppsett_FlereBaner " + "where Pulje=" + Pulje.ToString() + " And BaneNr=3";
                OleDbDataReader TabellLeser123d = SQLkommando123d.ExecuteReader();

                while (TabellLeser123d.Read())
                {
                    int KampTid43_Int = int.Parse(TabellLeser123d["KampTid"].ToString());
                    int Temp_Kamptid_Int = int.Parse(Temp_Kamptid.ToString());
                    if (KampTid43_Int > Temp_Kamptid_Int)
                    {
                        Temp_Kamptid = TabellLeser123d["KampTid"].ToString();
                    }
                }
                TabellLeser123d.Close();

                Beregn_NesteKamp(Temp_Kamptid);

                try
                {
                    OleDbCommand SQLkommando9e = fellesFORBINDELSE_DB4.CreateCommand();
                    // First of two identical updates of Kampnr 57.
                    SQLkommando9e.CommandText = "Update Kampoppsett_FlereBaner " + "SET " + "KampTid = ?, " + "BaneNr=3 " + " , Banenavn= ?" + " Where Pulje=" + Pulje.ToString() + " And Kampnr=57";
                    SQLkommando9e.Parameters.AddWithValue("@KampTid", Convert.ToString(NyKampTid) ?? "");
                    SQLkommando9e.Parameters.AddWithValue("@Banenavn", Convert.ToString(Tredje_Bane) ?? "");
                    SQLkommando9e.ExecuteNonQuery();
                }
                catch (Exception FEIL)
                {
                    MessageBox.Show(FEIL.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                Temp_Kamptid = "0000";

                OleDbCommand SQLkommando123e = fellesFORBINDELSE_DB4.CreateCommand();
                // Court 3 read again. Its maximum now includes match 57's new slot.
                SQLkommando123e.CommandText = "Select KampTid" + " from Kampoppsett_FlereBaner " + "where Pulje=" + Pulje.ToString() + " And BaneNr=3";
                OleDbDataReader TabellLeser123e = SQLkommando123e.ExecuteReader();

                while (TabellLeser123e.Read())
                {
                    int KampTid44_Int = int.Parse(TabellLeser123e["KampTid"].ToString());
                    int Temp_Kamptid_Int = int.Parse(Temp_Kamptid.ToString());
                    if (KampTid44_Int > Temp_Kamptid_Int)
                    {
                        Temp_Kamptid = TabellLeser123e["KampTid"].ToString();
                    }
                }
                TabellLeser123e.Close();
                Beregn_NesteKamp(Temp_Kamptid);

                try
                {
                    OleDbCommand SQLkommando9f = fellesFORBINDELSE_DB4.CreateCommand();
                    // Same statement as in the previous step. With 57's own slot now among court
                    // 3's times, this write gives it the slot Beregn_NesteKamp computes from that
                    // maximum.
                    SQLkommando9f.CommandText = "Update Kampoppsett_FlereBaner " + "SET " + "KampTid = ?, " + "BaneNr=3 " + " , Banenavn= ?" + " Where Pulje=" + Pulje.ToString() + " And Kampnr=57";
                    SQLkommando9f.Parameters.AddWithValue("@KampTid", Convert.ToString(NyKampTid) ?? "");
                    SQLkommando9f.Parameters.AddWithValue("@Banenavn", Convert.ToString(Tredje_Bane) ?? "");
                    SQLkommando9f.ExecuteNonQuery();
                }
                catch (Exception FEIL)
                {
                    MessageBox.Show(FEIL.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // Both connections are closed at the end of the branch. The Close after the branch
                // repeats the one for ForbindelseDB.
                fellesFORBINDELSE_DB4.Close();
                ForbindelseDB.Close();
            }

            else if (Antall_Baner == 6)
            {
                // The 6-court branch moves matches onto courts 3 to 6, then 2 to 6, then court 1
                // and further single moves. Each step reads the table after the step before it.
                Temp_Kamptid = "0000";
                OleDbCommand SQLkommando52 = ForbindelseDB.CreateCommand();
                // Court 3's scan for match 26.
                SQLkommando52.CommandText = "Select KampTid" + " from Kampoppsett_FlereBaner " + "where Pulje=" + Pulje.ToString() + " And Banenr=3";
                OleDbDataReader TabellLeser52 = SQLkommando52.ExecuteReader();

                while (TabellLeser52.Read())
                {
                    int KampTid3_Int = int.Parse(TabellLeser52["KampTid"].ToString());
                    int Temp_Kamptid_Int = int.Parse(Temp_Kamptid.ToString());
                    if (KampTid3_Int > Temp_Kamptid_Int)
                    {
                        Temp_Kamptid = TabellLeser52["KampTid"].ToString();
                    }
                }
                TabellLeser52.Close();
                Beregn_NesteKamp(Temp_Kamptid);
                try
                {
                    OleDbCommand SQLkommando1 = ForbindelseDB.CreateCommand();
                    // Kampnr 26 goes to court 3 under Tredje_Bane.
                    SQLkommando1.CommandText = "Update Kampoppsett_FlereBaner " + "SET " + "KampTid = ?, " + "BaneNr=3 " + " , Banenavn= ?" + " Where Pulje=" + Pulje.ToString() + " And Kampnr=26";
                    SQLkommando1.Parameters.AddWithValue("@KampTid", Convert.ToString(NyKampTid) ?? "");
                    SQLkommando1.Parameters.AddWithValue("@Banenavn", Convert.ToString(Tredje_Bane) ?? "");
                    SQLkommando1.ExecuteNonQuery();
                }
                catch (Exception FEIL)
                {
                    MessageBox.Show(FEIL.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                Temp_Kamptid = "0000";
                OleDbCommand SQLkommando51 = ForbindelseDB.CreateCommand();
                // Court 4's scan for match 47.
                SQLkommando51.CommandText = "Select KampTid" + " from Kampoppsett_FlereBaner " + "where Pulje=" + Pulje.ToString() + " And Banenr=4";
                OleDbDataReader TabellLeser51 = SQLkommando51.ExecuteReader();

                while (TabellLeser51.Read())
                {
                    int KampTid3_Int = int.Parse(TabellLeser51["KampTid"].ToString());
                    int Temp_Kamptid_Int = int.Parse(Temp_Kamptid.ToString());
                    if (KampTid3_Int > Temp_Kamptid_Int)
                    {
                        Temp_Kamptid = TabellLeser51["KampTid"].ToString();
                    }
                }
                TabellLeser51.Close();
                Beregn_NesteKamp(Temp_Kamptid);
                try
                {
                    OleDbCommand _SQLkommando1 = ForbindelseDB.CreateCommand();
                    // Kampnr 47 goes to court 4 under Fjerde_Bane.
                    _SQLkommando1.CommandText = "Update Kampoppsett_FlereBaner " + "SET " + "KampTid = ?, " + "BaneNr=4 " + " , Banenavn= ?" + " Where Pulje=" + Pulje.ToString() + " And Kampnr=47";
                    _SQLkommando1.Parameters.AddWithValue("@KampTid", Convert.ToString(NyKampTid) ?? "");
                    _SQLkommando1.Parameters.AddWithValue("@Banenavn", Convert.ToString(Fjerde_Bane) ?? "");
                    _SQLkommando1.ExecuteNonQuery();
                }
                catch (Exception FEIL)
                {
                    MessageBox.Show(FEIL.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                Temp_Kamptid = "0000";

                OleDbCommand SQLkommando53 = ForbindelseDB.CreateCommand();
                // Court 5's scan for match 75.
                SQLkommando53.CommandText = "Select KampTid" + " from Kampoppsett_FlereBaner " + "where Pulje=" + Pulje.ToString() + " And Banenr=5";
                OleDbDataReader TabellLeser53 = SQLkommando53.ExecuteReader();

                while (TabellLeser53.Read())
                {
                    int KampTid53_Int = int.Parse(TabellLeser53["KampTid"].ToString());
                    int Temp_Kamptid_Int = int.Parse(Temp_Kamptid.ToString());
                    if (KampTid53_Int > Temp_Kamptid_Int)
                    {
                        Temp_Kamptid = TabellLeser53["KampTid"].ToString();
                    }
                }
                TabellLeser53.Close();
                Beregn_NesteKamp(Temp_Kamptid);
                try
                {
                    OleDbCommand _SQLkommando1 = ForbindelseDB.CreateCommand();
                    // Kampnr 75 goes to court 5 under Femte_Bane.
                    _SQLkommando1.CommandText = "Update Kampoppsett_FlereBaner " + "SET " + "KampTid = ?, " + "BaneNr=5 " + " , Banenavn= ?" + " Where Pulje=" + Pulje.ToString() + " And Kampnr=75";
                    _SQLkommando1.Parameters.AddWithValue("@KampTid", Convert.ToString(NyKampTid) ?? "");
                    _SQLkommando1.Parameters.AddWithValue("@Banenavn", Convert.ToString(Femte_Bane) ?? "");
                    _SQLkommando1.ExecuteNonQuery();
                }
                catch (Exception FEIL)
                {
                    MessageBox.Show(FEIL.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                Temp_Kamptid = "0000";
                OleDbCommand SQLkommando54b = ForbindelseDB.CreateCommand();
                // Court 6 appears only in this branch; Sjette_Bane names it in the update below.
                SQLkommando54b.CommandText = "Select KampTid" + " from Kampoppsett_FlereBaner " + "where Pulje=" + Pulje.ToString() + " And Banenr=6";
                OleDbDataReader TabellLeser54b = SQLkommando54b.ExecuteReader();

                while (TabellLeser54b.Read())
                {
                    int KampTid54b_Int = int.Parse(TabellLeser54b["KampTid"].ToString());
                    int Temp_Kamptid_Int = int.Parse(Temp_Kamptid.ToString());
                    if (KampTid54b_Int > Temp_Kamptid_Int)
                    {
                        Temp_Kamptid = TabellLeser54b["KampTid"].ToString();
                    }
                }
                TabellLeser54b.Close();
                Beregn_NesteKamp(Temp_Kamptid);

                try
                {
                    OleDbCommand SQLkommando180b = ForbindelseDB.CreateCommand();
                    // Kampnr 86 goes to court 6.
                    SQLkommando180b.CommandText = "Update Kampoppsett_FlereBaner " + "SET " + "KampTid = ?, " + "BaneNr=6 " + " , Banenavn= ?" + " Where Pulje=" + Pulje.ToString() + " And Kampnr=86";
                    SQLkommando180b.Parameters.AddWithValue("@KampTid", Convert.ToString(NyKampTid) ?? "");
                    SQLkommando180b.Parameters.AddWithValue("@Banenavn", Convert.ToString(Sjette_Bane) ?? "");
                    SQLkommando180b.ExecuteNonQuery();
                }
                catch (Exception FEIL)
                {
                    MessageBox.Show(FEIL.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }


                Temp_Kamptid = "0000";
                
                OleDbCommand SQLkommando49 = ForbindelseDB.CreateCommand();
                // Court 2's scan. The only court-2 move in this branch is match 43.
                SQLkommando49.CommandText = "Select KampTid" + " from Kampoppsett_FlereBaner " + "where Pulje=" + Pulje.ToString() + " And Banenr=2";
                OleDbDataReader TabellLeser49 = SQLkommando49.ExecuteReader();

                while (TabellLeser49.Read())
                {
                    int KampTid49_Int = int.Parse(TabellLeser49["KampTid"].ToString());
                    int Temp_Kamptid_Int = int.Parse(Temp_Kamptid.ToString());
                    if (KampTid49_Int > Temp_Kamptid_Int)
                    {
                        Temp_Kamptid = TabellLeser49["KampTid"].ToString();
                    }
                }
                TabellLeser49.Close();
                Beregn_NesteKamp(Temp_Kamptid);
                try
                {
                    OleDbCommand _SQLkommando1 = ForbindelseDB.CreateCommand();
                    // Kampnr 43 goes to court 2 under Andre_Bane.
                    _SQLkommando1.CommandText = "Update Kampoppsett_FlereBaner " + "SET " + "KampTid = ?, " + "BaneNr=2 " + " , Banenavn= ?" + " Where Pulje=" + Pulje.ToString() + " And Kampnr=43";
                    _SQLkommando1.Parameters.AddWithValue("@KampTid", Convert.ToString(NyKampTid) ?? "");
                    _SQLkommando1.Parameters.AddWithValue("@Banenavn", Convert.ToString(Andre_Bane) ?? "");
                    _SQLkommando1.ExecuteNonQuery();
                }
                catch (Exception FEIL)
                {
                    MessageBox.Show(FEIL.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }


                Temp_Kamptid = "0000";
                OleDbCommand SQLkommando50 = ForbindelseDB.CreateCommand();
                // Court 3 again. Its latest time now includes match 26's new slot, which sets the
                // time given to match 57.
                SQLkommando50.CommandText = "Select KampTid" + " from Kampoppsett_FlereBaner " + "where Pulje=" + Pulje.ToString() + " And Banenr=3";
                OleDbDataReader TabellLeser50 = SQLkommando50.ExecuteReader();

                while (TabellLeser50.Read())
                {
                    int KampTid50_Int = int.Parse(TabellLeser50["KampTid"].ToString());
                    int Temp_Kamptid_Int = int.Parse(Temp_Kamptid.ToString());
                    if (KampTid50_Int > Temp_Kamptid_Int)
                    {
                        Temp_Kamptid = TabellLeser50["KampTid"].ToString();
                    }
                }
                TabellLeser50.Close();
                Beregn_NesteKamp(Temp_Kamptid);

                try
                {
                    OleDbCommand _SQLkommando1 = ForbindelseDB.CreateCommand();
                    // First of two writes of Kampnr 57 in this branch, both to court 3.
                    _SQLkommando1.CommandText = "Update Kampoppsett_FlereBaner " + "SET " + "KampTid = ?, " + "BaneNr=3 " + " , Banenavn= ?" + " Where Pulje=" + Pulje.ToString() + " And Kampnr=57";
                    _SQLkommando1.Parameters.AddWithValue("@KampTid", Convert.ToString(NyKampTid) ?? "");
                    _SQLkommando1.Parameters.AddWithValue("@Banenavn", Convert.ToString(Tredje_Bane) ?? "");
                    _SQLkommando1.ExecuteNonQuery();
                }
                catch (Exception FEIL)
                {
                    MessageBox.Show(FEIL.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                Temp_Kamptid = "0000";
                OleDbCommand SQLkommando59 = ForbindelseDB.CreateCommand();
                // Court 4 again, now counting match 47.
                SQLkommando59.CommandText = "Select KampTid" + " from Kampoppsett_FlereBaner " + "where Pulje=" + Pulje.ToString() + " And Banenr=4";
                OleDbDataReader TabellLeser59 = SQLkommando59.ExecuteReader();

                while (TabellLeser59.Read())
                {
                    int KampTid59_Int = int.Parse(TabellLeser59["KampTid"].ToString());
                    int Temp_Kamptid_Int = int.Parse(Temp_Kamptid.ToString());
                    if (KampTid59_Int > Temp_Kamptid_Int)
                    {
                        Temp_Kamptid = TabellLeser59["KampTid"].ToString();
                    }
                }
                TabellLeser59.Close();
                Beregn_NesteKamp(Temp_Kamptid);

                try
                {
                    OleDbCommand _SQLkommando1 = ForbindelseDB.CreateCommand();
                    // Kampnr 64 goes to court 4.
                    _SQLkommando1.CommandText = "Update Kampoppsett_FlereBaner " + "SET " + "KampTid = ?, " + "BaneNr=4 " + " , Banenavn= ?" + " Where Pulje=" + Pulje.ToString() + " And Kampnr=64";
                    _SQLkommando1.Parameters.AddWithValue("@KampTid", Convert.ToString(NyKampTid) ?? "");
                    _SQLkommando1.Parameters.AddWithValue("@Banenavn", Convert.ToString(Fjerde_Bane) ?? "");
                    _SQLkommando1.ExecuteNonQuery();
                }
                catch (Exception FEIL)
                {
                    MessageBox.Show(FEIL.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                Temp_Kamptid = "0000";
                OleDbCommand SQLkommando17 = ForbindelseDB.CreateCommand();
                // Court 5 again, now counting match 75.
                SQLkommando17.CommandText = "Select KampTid" + " from Kampoppsett_FlereBaner " + "where Pulje=" + Pulje.ToString() + " And Banenr=5";
                OleDbDataReader TabellLeser17 = SQLkommando17.ExecuteReader();

                while (TabellLeser17.Read())
                {
                    int KampTid17_Int = int.Parse(TabellLeser17["KampTid"].ToString());
                    int Temp_Kamptid_Int = int.Parse(Temp_Kamptid.ToString());
                    if (KampTid17_Int > Temp_Kamptid_Int)
                    {
                        Temp_Kamptid = TabellLeser17["KampTid"].ToString();
                    }
                }
                TabellLeser17.Close();
                Beregn_NesteKamp(Temp_Kamptid);

                try
                {
                    OleDbCommand _SQLkommando1 = ForbindelseDB.CreateCommand();
                    // Kampnr 76 goes to court 5.
                    _SQLkommando1.CommandText = "Update Kampoppsett_FlereBaner " + "SET " + "KampTid = ?, " + "BaneNr=5 " + " , Banenavn= ?" + " Where Pulje=" + Pulje.ToString() + " And Kampnr=76";
                    _SQLkommando1.Parameters.AddWithValue("@KampTid", Convert.ToString(NyKampTid) ?? "");
                    _SQLkommando1.Parameters.AddWithValue("@Banenavn", Convert.ToString(Femte_Bane) ?? "");
                    _SQLkommando1.ExecuteNonQuery();
                }
                catch (Exception FEIL)
                {
                    MessageBox.Show(FEIL.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                Temp_Kamptid = "0000";

                OleDbCommand SQLkommando55 = ForbindelseDB.CreateCommand();
                // Court 6 again, now counting match 86.
                SQLkommando55.CommandText = "Select KampTid" + " from Kampoppsett_FlereBaner " + "where Pulje=" + Pulje.ToString() + " And Banenr=6";
                OleDbDataReader TabellLeser55 = SQLkommando55.ExecuteReader();

                while (TabellLeser55.Read())
                {
                    int KampTid55_Int = int.Parse(TabellLeser55["KampTid"].ToString());
                    int Temp_Kamptid_Int = int.Parse(Temp_Kamptid.ToString());
                    if (KampTid55_Int > Temp_Kamptid_Int)
                    {
                        Temp_Kamptid = TabellLeser55["KampTid"].ToString();
                    }
                }
                TabellLeser55.Close();
                Beregn_NesteKamp(Temp_Kamptid);
                try
                {
                    OleDbCommand _SQLkommando1 = ForbindelseDB.CreateCommand();
                    // Kampnr 83 goes to court 6.
                    _SQLkommando1.CommandText = "Update Kampoppsett_FlereBaner " + "SET " + "KampTid = ?, " + "BaneNr=6 " + " , Banenavn= ?" + " Where Pulje=" + Pulje.ToString() + " And Kampnr=83";
                    _SQLkommando1.Parameters.AddWithValue("@KampTid", Convert.ToString(NyKampTid) ?? "");
                    _SQLkommando1.Parameters.AddWithValue("@Banenavn", Convert.ToString(Sjette_Bane) ?? "");
                    _SQLkommando1.ExecuteNonQuery();
                }
                catch (Exception FEIL)
                {
                    MessageBox.Show(FEIL.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                Temp_Kamptid = "0000";
                OleDbCommand SQLkommando57b = ForbindelseDB.CreateCommand();
                // Court 1 is read here for the first time in the 6-court branch.
                SQLkommando57b.CommandText = "Select KampTid" + " from Kampoppsett_FlereBaner " + "where Pulje=" + Pulje.ToString() + " And Banenr=1";
                OleDbDataReader TabellLeser57b = SQLkommando57b.ExecuteReader();

                while (TabellLeser57b.Read())
                {
                    int KampTid57_bInt = int.Parse(TabellLeser57b["KampTid"].ToString());
                    int Temp_Kamptid_Int = int.Parse(Temp_Kamptid.ToString());
                    if (KampTid57_bInt > Temp_Kamptid_Int)
                    {
                        Temp_Kamptid = TabellLeser57b["KampTid"].ToString();
                    }
                }
                TabellLeser57b.Close();
                Beregn_NesteKamp(Temp_Kamptid);

                try
                {
                    OleDbCommand _SQLkommando1 = ForbindelseDB.CreateCommand();
                    // Kampnr 87 goes to court 1 under Første_Bane.
                    _SQLkommando1.CommandText = "Update Kampoppsett_FlereBaner " + "SET " + "KampTid = ?, " + "BaneNr=1 " + " , Banenavn= ?" + " Where Pulje=" + Pulje.ToString() + " And Kampnr=87";
                    _SQLkommando1.Parameters.AddWithValue("@KampTid", Convert.ToString(NyKampTid) ?? "");
                    _SQLkommando1.Parameters.AddWithValue("@Banenavn", Convert.ToString(Første_Bane) ?? "");
                    _SQLkommando1.ExecuteNonQuery();
                }
                catch (Exception FEIL)
                {
                    MessageBox.Show(FEIL.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                Temp_Kamptid = "0000";
                OleDbCommand SQLkommando3a = ForbindelseDB.CreateCommand();
                // Court 5 a third time, for match 88; the maximum counts 75 and 76.
                SQLkommando3a.CommandText = "Select KampTid" + " from Kampoppsett_FlereBaner " + "where Pulje=" + Pulje.ToString() + " And Banenr=5";
                OleDbDataReader TabellLeser3a = SQLkommando3a.ExecuteReader();

                while (TabellLeser3a.Read())
                {
                    int KampTid43_Int = int.Parse(TabellLeser3a["KampTid"].ToString());
                    int Temp_Kamptid_Int = int.Parse(Temp_Kamptid.ToString());
                    if (KampTid43_Int > Temp_Kamptid_Int)
                    {
                        Temp_Kamptid = TabellLeser3a["KampTid"].ToString();
                    }
                }
                TabellLeser3a.Close();
                Beregn_NesteKamp(Temp_Kamptid);
                try
                {
                    OleDbCommand SQLkommando3b = ForbindelseDB.CreateCommand();
                    // Kampnr 88 goes to court 5.
                    SQLkommando3b.CommandText = "Update Kampoppsett_FlereBaner " + "SET " + "KampTid = ?, " + "BaneNr=5 " + " , Banenavn= ?" + " Where Pulje=" + Pulje.ToString() + " And Kampnr=88";
                    SQLkommando3b.Parameters.AddWithValue("@KampTid", Convert.ToString(NyKampTid) ?? "");
                    SQLkommando3b.Parameters.AddWithValue("@Banenavn", Convert.ToString(Femte_Bane) ?? "");
                    SQLkommando3b.ExecuteNonQuery();
                }
                catch (Exception FEIL)
                {
                    MessageBox.Show(FEIL.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                Temp_Kamptid = "0000";
                OleDbCommand SQLkommando56 = ForbindelseDB.CreateCommand();
                // Court 3 again, now holding 26 and 57 in their new slots.
                SQLkommando56.CommandText = "Select KampTid" + " from Kampoppsett_FlereBaner " + "where Pulje=" + Pulje.ToString() + " And Banenr=3";
                OleDbDataReader TabellLeser56 = SQLkommando56.ExecuteReader();

                while (TabellLeser56.Read())
                {
                    int KampTid56_Int = int.Parse(TabellLeser56["KampTid"].ToString());
                    int Temp_Kamptid_Int = int.Parse(Temp_Kamptid.ToString());
                    if (KampTid56_Int > Temp_Kamptid_Int)
                    {
                        Temp_Kamptid = TabellLeser56["KampTid"].ToString();
                    }
                }
                TabellLeser56.Close();
                Beregn_NesteKamp(Temp_Kamptid);
                try
                {
                    OleDbCommand _SQLkommando1 = ForbindelseDB.CreateCommand();
                    // Kampnr 93 goes to court 3.
                    _SQLkommando1.CommandText = "Update Kampoppsett_FlereBaner " + "SET " + "KampTid = ?, " + "BaneNr=3 " + " , Banenavn= ?" + " Where Pulje=" + Pulje.ToString() + " And Kampnr=93";
                    _SQLkommando1.Parameters.AddWithValue("@KampTid", Convert.ToString(NyKampTid) ?? "");
                    _SQLkommando1.Parameters.AddWithValue("@Banenavn", Convert.ToString(Tredje_Bane) ?? "");
                    _SQLkommando1.ExecuteNonQuery();
                }
                catch (Exception FEIL)
                {
                    MessageBox.Show(FEIL.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                Temp_Kamptid = "0000";

                OleDbCommand SQLkommando65 = ForbindelseDB.CreateCommand();
                // Court 4 again, holding 47 and 64.
                SQLkommando65.CommandText = "Select KampTid" + " from Kampoppsett_FlereBaner " + "where Pulje=" + Pulje.ToString() + " And Banenr=4";
                OleDbDataReader TabellLeser65 = SQLkommando65.ExecuteReader();

                while (TabellLeser65.Read())
                {
                    int KampTid65_Int = int.Parse(TabellLeser65["KampTid"].ToString());
                    int Temp_Kamptid_Int = int.Parse(Temp_Kamptid.ToString());
                    if (KampTid65_Int > Temp_Kamptid_Int)
                    {
                        Temp_Kamptid = TabellLeser65["KampTid"].ToString();
                    }
                }
                TabellLeser65.Close();
                Beregn_NesteKamp(Temp_Kamptid);
                try
                {
                    OleDbCommand _SQLkommando1 = ForbindelseDB.CreateCommand();
                    // Kampnr 101 goes to court 4.
                    _SQLkommando1.CommandText = "Update Kampoppsett_FlereBaner " + "SET " + "KampTid = ?, " + "BaneNr=4 " + " , Banenavn= ?" + " Where Pulje=" + Pulje.ToString() + " And Kampnr=101";
                    _SQLkommando1.Parameters.AddWithValue("@KampTid", Convert.ToString(NyKampTid) ?? "");
                    _SQLkommando1.Parameters.AddWithValue("@Banenavn", Convert.ToString(Fjerde_Bane) ?? "");
                    _SQLkommando1.ExecuteNonQuery();
                }
                catch (Exception FEIL)
                {
                    MessageBox.Show(FEIL.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                Temp_Kamptid = "0000";

                OleDbCommand SQLkommando75 = ForbindelseDB.CreateCommand();
                // Court 1 again, holding match 87.
                SQLkommando75.CommandText = "Select KampTid" + " from Kampoppsett_FlereBaner " + "where Pulje=" + Pulje.ToString() + " And Banenr=1";
                OleDbDataReader TabellLeser75 = SQLkommando75.ExecuteReader();

                while (TabellLeser75.Read())
                {
                    int KampTid65_Int = int.Parse(TabellLeser75["KampTid"].ToString());
                    int Temp_Kamptid_Int = int.Parse(Temp_Kamptid.ToString());
                    if (KampTid65_Int > Temp_Kamptid_Int)
                    {
                        Temp_Kamptid = TabellLeser75["KampTid"].ToString();
                    }
                }
                TabellLeser75.Close();
                Beregn_NesteKamp(Temp_Kamptid);
                try
                {
                    OleDbCommand _SQLkommando175 = ForbindelseDB.CreateCommand();
                    // Kampnr 63 goes to court 1.
                    _SQLkommando175.CommandText = "Update Kampoppsett_FlereBaner " + "SET " + "KampTid = ?, " + "BaneNr=1 " + " , Banenavn= ?" + " Where Pulje=" + Pulje.ToString() + " And Kampnr=63";
                    _SQLkommando175.Parameters.AddWithValue("@KampTid", Convert.ToString(NyKampTid) ?? "");
                    _SQLkommando175.Parameters.AddWithValue("@Banenavn", Convert.ToString(Første_Bane) ?? "");
                    _SQLkommando175.ExecuteNonQuery();
                }
                catch (Exception FEIL)
                {
                    MessageBox.Show(FEIL.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                Temp_Kamptid = "0000";
                OleDbCommand SQLkommando58 = ForbindelseDB.CreateCommand();
                // Court 4 again, now also holding 101.
                SQLkommando58.CommandText = "Select KampTid" + " from Kampoppsett_FlereBaner " + "where Pulje=" + Pulje.ToString() + " And Banenr=4";
                OleDbDataReader TabellLeser58 = SQLkommando58.ExecuteReader();

                while (TabellLeser58.Read())
                {
                    int KampTid58_Int = int.Parse(TabellLeser58["KampTid"].ToString());
                    int Temp_Kamptid_Int = int.Parse(Temp_Kamptid.ToString());
                    if (KampTid58_Int > Temp_Kamptid_Int)
                    {
                        Temp_Kamptid = TabellLeser58["KampTid"].ToString();
                    }
                }
                TabellLeser58.Close();
                Beregn_NesteKamp(Temp_Kamptid);
                try
                {
                    OleDbCommand SQLkommando175b = ForbindelseDB.CreateCommand();
                    // Kampnr 82 goes to court 4.
                    SQLkommando175b.CommandText = "Update Kampoppsett_FlereBaner " + "SET " + "KampTid = ?, " + "BaneNr=4 " + " , Banenavn= ?" + " Where Pulje=" + Pulje.ToString() + " And Kampnr=82";
                    SQLkommando175b.Parameters.AddWithValue("@KampTid", Convert.ToString(NyKampTid) ?? "");
                    SQLkommando175b.Parameters.AddWithValue("@Banenavn", Convert.ToString(Fjerde_Bane) ?? "");
                    SQLkommando175b.ExecuteNonQuery();
                }
                catch (Exception FEIL)
                {
                    MessageBox.Show(FEIL.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                Temp_Kamptid = "0000";
                OleDbCommand SQLkommando56a = ForbindelseDB.CreateCommand();
                // Court 3 again, now also holding 93.
                SQLkommando56a.CommandText = "Select KampTid" + " from Kampoppsett_FlereBaner " + "where Pulje=" + Pulje.ToString() + " And Banenr=3";
                OleDbDataReader TabellLeser56a = SQLkommando56a.ExecuteReader();

                while (TabellLeser56a.Read())
                {
                    int KampTid56_Int = int.Parse(TabellLeser56a["KampTid"].ToString());
                    int Temp_Kamptid_Int = int.Parse(Temp_Kamptid.ToString());
                    if (KampTid56_Int > Temp_Kamptid_Int)
                    {
                        Temp_Kamptid = TabellLeser56a["KampTid"].ToString();
                    }
                }
                TabellLeser56a.Close();
                Beregn_NesteKamp(Temp_Kamptid);
                try
                {
                    OleDbCommand SQLkommando56c = ForbindelseDB.CreateCommand();
                    // Kampnr 98 goes to court 3.
                    SQLkommando56c.CommandText = "Update Kampoppsett_FlereBaner " + "SET " + "KampTid = ?, " + "BaneNr=3 " + " , Banenavn= ?" + " Where Pulje=" + Pulje.ToString() + " And Kampnr=98";
                    SQLkommando56c.Parameters.AddWithValue("@KampTid", Convert.ToString(NyKampTid) ?? "");
                    SQLkommando56c.Parameters.AddWithValue("@Banenavn", Convert.ToString(Tredje_Bane) ?? "");
                    SQLkommando56c.ExecuteNonQuery();
                }
                catch (Exception FEIL)
                {
                    MessageBox.Show(FEIL.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                Temp_Kamptid = "0000";
                OleDbCommand SQLkommando54 = ForbindelseDB.CreateCommand();
                // Court 3 once more. If the previous update succeeded, match 98's slot is among
                // the times read here.
                SQLkommando54.CommandText = "Select KampTid" + " from Kampoppsett_FlereBaner " + "where Pulje=" + Pulje.ToString() + " And Banenr=3";
                OleDbDataReader TabellLeser54 = SQLkommando54.ExecuteReader();

                while (TabellLeser54.Read())
                {
                    int KampTid54_Int = int.Parse(TabellLeser54["KampTid"].ToString());
                    int Temp_Kamptid_Int = int.Parse(Temp_Kamptid.ToString());
                    if (KampTid54_Int > Temp_Kamptid_Int)
                    {
                        Temp_Kamptid = TabellLeser54["KampTid"].ToString();
                    }
                }
                TabellLeser54.Close();
                Beregn_NesteKamp(Temp_Kamptid);
                try
                {
                    OleDbCommand _SQLkommando1 = ForbindelseDB.CreateCommand();
                    // Second write of 57 on court 3. Its time comes from a maximum that includes
                    // 98's slot and 57's own earlier slot.
                    _SQLkommando1.CommandText = "Update Kampoppsett_FlereBaner " + "SET " + "KampTid = ?, " + "BaneNr=3 " + " , Banenavn= ?" + " Where Pulje=" + Pulje.ToString() + " And Kampnr=57";
                    _SQLkommando1.Parameters.AddWithValue("@KampTid", Convert.ToString(NyKampTid) ?? "");
                    _SQLkommando1.Parameters.AddWithValue("@Banenavn", Convert.ToString(Tredje_Bane) ?? "");
                    _SQLkommando1.ExecuteNonQuery();
                }
                catch (Exception FEIL)
                {
                    MessageBox.Show(FEIL.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                // ForbindelseDB is closed here, and the last two moves run on a freshly opened
                // connection.
                ForbindelseDB.Close();
                // Declared in this branch's own scope, separate from the 5-court variable of the
                // same name.
                OleDbConnection fellesFORBINDELSE_DB4 = new OleDbConnection(Connectionstring);
                fellesFORBINDELSE_DB4.Open();

                Temp_Kamptid = "0000";
                OleDbCommand SQLkommando175 = fellesFORBINDELSE_DB4.CreateCommand();
                // Court 4's scan for match 105, counting every earlier court-4 move.
                SQLkommando175.CommandText = "Select KampTid" + " from Kampoppsett_FlereBaner " + "where Pulje=" + Pulje.ToString() + " And Banenr=4";
                OleDbDataReader TabellLeser175 = SQLkommando175.ExecuteReader();

                while (TabellLeser175.Read())
                {
                    int KampTid65_Int = int.Parse(TabellLeser175["KampTid"].ToString());
                    int Temp_Kamptid_Int = int.Parse(Temp_Kamptid.ToString());
                    if (KampTid65_Int > Temp_Kamptid_Int)
                    {
                        Temp_Kamptid = TabellLeser175["KampTid"].ToString();
                    }
                }
                TabellLeser175.Close();
                Beregn_NesteKamp(Temp_Kamptid);
                try
                {
                    OleDbCommand SQLkommando185a = fellesFORBINDELSE_DB4.CreateCommand();
                    // Kampnr 105 goes to court 4.
                    SQLkommando185a.CommandText = "Update Kampoppsett_FlereBaner " + "SET " + "KampTid = ?, " + "BaneNr=4 " + " , Banenavn= ?" + " Where Pulje=" + Pulje.ToString() + " And Kampnr=105";
                    SQLkommando185a.Parameters.AddWithValue("@KampTid", Convert.ToString(NyKampTid) ?? "");
                    SQLkommando185a.Parameters.AddWithValue("@Banenavn", Convert.ToString(Fjerde_Bane) ?? "");
                    SQLkommando185a.ExecuteNonQuery();
                }
                catch (Exception FEIL)
                {
                    MessageBox.Show(FEIL.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                Temp_Kamptid = "0000";
                OleDbCommand SQLkommando185b = fellesFORBINDELSE_DB4.CreateCommand();
                // Court 3's scan for match 104.
                SQLkommando185b.CommandText = "Select KampTid" + " from Kampoppsett_FlereBaner " + "where Pulje=" + Pulje.ToString() + " And Banenr=3";
                OleDbDataReader TabellLeser185b = SQLkommando185b.ExecuteReader();

                while (TabellLeser185b.Read())
                {
                    int KampTid65_Int = int.Parse(TabellLeser185b["KampTid"].ToString());
                    int Temp_Kamptid_Int = int.Parse(Temp_Kamptid.ToString());
                    if (KampTid65_Int > Temp_Kamptid_Int)
                    {
                        Temp_Kamptid = TabellLeser185b["KampTid"].ToString();
                    }
                }
                TabellLeser185b.Close();
                Beregn_NesteKamp(Temp_Kamptid);
                try
                {
                    OleDbCommand SQLkommando186a = fellesFORBINDELSE_DB4.CreateCommand();
                    // Kampnr 104 goes to court 3; it is the last move of the branch.
                    SQLkommando186a.CommandText = "Update Kampoppsett_FlereBaner " + "SET " + "KampTid = ?, " + "BaneNr=3 " + " , Banenavn= ?" + " Where Pulje=" + Pulje.ToString() + " And Kampnr=104";
                    SQLkommando186a.Parameters.AddWithValue("@KampTid", Convert.ToString(NyKampTid) ?? "");
                    SQLkommando186a.Parameters.AddWithValue("@Banenavn", Convert.ToString(Tredje_Bane) ?? "");
                    SQLkommando186a.ExecuteNonQuery();
                }
                catch (Exception FEIL)
                {
                    MessageBox.Show(FEIL.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                // Closes the second connection. ForbindelseDB is already closed, so the Close
                // after this one and the Close after the branch repeat it.
                fellesFORBINDELSE_DB4.Close();
                ForbindelseDB.Close();
            }
            // For 4 courts, and for any court count the branches do not cover, this is the only
            // Close. For 5 and 6 courts it repeats an earlier one.
            ForbindelseDB.Close();
        }

        /// <summary>
        /// Used for 16 teams on 4 courts. Goes through the current group's matches by Kampnr, and
        /// while a match shares a team with a lower-numbered match at the same KampTid and Dag, it
        /// is moved on its own court to the slot Beregn_NesteKamp gives after that court's latest
        /// KampTid, as Sjekk_Kampkollisjon12 to 15 move their chosen matches.
        /// </summary>
        public void Sjekk_Kampkollisjon16()
        {
            // One connection serves every query and update of this method. It is closed only after
            // the last Kampnr has been checked.
            OleDbConnection ForbindelseDB = new OleDbConnection(Connectionstring);
            ForbindelseDB.Open();
            // Kampnr runs upward from 1 to Antall_Kamper. With 0 or fewer matches nothing is
            // checked. Each match is compared only with lower numbers, whose times may already
            // have been moved in earlier passes.
            for (int Kampnr = 1; Kampnr <= Antall_Kamper; Kampnr++)
            {
                // One command per Kampnr, reused after every move so the same parameters stay
                // bound.
                OleDbCommand Kollisjon = ForbindelseDB.CreateCommand();
                // Self-join: k is the match being checked, and a is any lower-numbered match in
                // the same group with the same KampTid and Dag that shares a team in any of the
                // four home/away pairings. Example: k = 7 with HLag X at 1000 on day 1, and a = 3
                // with BLag X at 1000 on day 1; a.BLag=k.HLag returns row 3.
                Kollisjon.CommandText = "Select a.Kampnr from Kampoppsett_FlereBaner k, Kampoppsett_FlereBaner a where k.Pulje=? And k.Kampnr=? And a.Pulje=k.Pulje And a.Kampnr<k.Kampnr And a.KampTid=k.KampTid And a.Dag=k.Dag"
                    + " And (a.HLag=k.HLag Or a.HLag=k.BLag Or a.BLag=k.HLag Or a.BLag=k.BLag)";
                // The values bind to the ? marks in order: Pulje to k.Pulje, then Kampnr to
                // k.Kampnr.
                Kollisjon.Parameters.AddWithValue("?", Pulje);
                Kollisjon.Parameters.AddWithValue("?", Kampnr);
                // Only whether a row exists is used; the Kampnr values it returns are never read.
                OleDbDataReader Kollisjoner = Kollisjon.ExecuteReader();
                // HasRows tests the current reader. The reader is replaced after each move, so the
                // loop ends only when match Kampnr clashes with no lower match at its new time and
                // day.
                while (Kollisjoner.HasRows)
                {
                    // Closed before the other commands run on the same connection.
                    Kollisjoner.Close();
                    OleDbCommand SisteKamp = ForbindelseDB.CreateCommand();
                    // Max over every row in the group on the same BaneNr as match k, including k's
                    // own row. Example: court-2 times 0900, 1000 and 1100, with k at 1000, give
                    // SisteTid 1100.
                    SisteKamp.CommandText = "Select Max(a.KampTid) As SisteTid from Kampoppsett_FlereBaner k, Kampoppsett_FlereBaner a where k.Pulje=? And k.Kampnr=? And a.Pulje=k.Pulje And a.BaneNr=k.BaneNr";
                    SisteKamp.Parameters.AddWithValue("?", Pulje);
                    SisteKamp.Parameters.AddWithValue("?", Kampnr);
                    OleDbDataReader TabellLeser = SisteKamp.ExecuteReader();
                    // An aggregate with no GROUP BY gives exactly one row, so a single Read is
                    // enough.
                    TabellLeser.Read();
                    // The court's latest time goes to Beregn_NesteKamp, and the update below
                    // writes NyKampTid as it stands after this call.
                    Beregn_NesteKamp(TabellLeser["SisteTid"].ToString());
                    TabellLeser.Close();

                    OleDbCommand Flytt = ForbindelseDB.CreateCommand();
                    // Only KampTid changes. BaneNr, Banenavn and Dag stay, so the match keeps its
                    // court, unlike the moves in Sjekk_Kampkollisjon15.
                    Flytt.CommandText = "Update Kampoppsett_FlereBaner SET KampTid=? Where Pulje=? And Kampnr=?";
                    // NyKampTid is passed as it is, without the Convert.ToString used in
                    // Sjekk_Kampkollisjon15.
                    Flytt.Parameters.AddWithValue("?", NyKampTid);
                    Flytt.Parameters.AddWithValue("?", Pulje);
                    // The parameters bind in the order of the ? marks: new time, then group, then
                    // match number.
                    Flytt.Parameters.AddWithValue("?", Kampnr);
                    Flytt.ExecuteNonQuery();
                    // The same clash query runs again on the moved match. Example: the match now
                    // sits at 1130; if a lower match sharing a team is also at 1130 on the same
                    // day, another pass pushes it past the court's latest time, which now includes
                    // 1130.
                    Kollisjoner = Kollisjon.ExecuteReader();
                }
                // Closes the final reader, which has no rows, before the next Kampnr is checked.
                Kollisjoner.Close();
            }
            // The connection closes only after every Kampnr up to Antall_Kamper has been checked.
            ForbindelseDB.Close();
        }
    }
}
