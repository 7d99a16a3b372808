/*
 * Moves a fixed list of matches in one pool to new courts and times when the tournament uses 5 or
 * 6 courts; a count of 4 or any other value changes nothing. Each step finds the latest KampTid
 * already on one court, passes it to Beregn_NesteKamp, and then writes NyKampTid, the court number
 * and that court's name onto one Kampnr. The steps share SisteKampTid, NyKampTid and the database,
 * so their order matters: a later step on the same court reads the time written by an earlier one.
 * Only the updates are wrapped in try/catch; a failure while reading ends the whole method.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;

namespace SolvaNix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs its steps strictly in sequence against the live table, with no transaction. A
        /// failed update is reported and skipped, so the steps that follow still run and read the
        /// table as it then stands.
        /// </summary>
        public void Sjekk_Kampkollisjon13()
        {
            // This connection serves every step until a second connection is opened partway
            // through each branch. It is closed at the end of both branches and again just before
            // the method returns.
            OleDbConnection Forbindelse = new OleDbConnection(Connectionstring);

            Forbindelse.Open();

            // "0000" parses to 0, so a court with no rows in this pool leaves SisteKampTid at
            // "0000", and that value is what reaches Beregn_NesteKamp.
            string SisteKampTid = "0000";

            // With four courts this branch is empty: no match is moved, and only the final Close
            // runs.
            if (Antall_Baner == 4)
            {

            }

            else if (Antall_Baner == 5)
            {
                // Reset before every scan so that a value left by an earlier step or court cannot
                // win the comparison below.
                SisteKampTid = "0000";

                OleDbCommand cmd = Forbindelse.CreateCommand();
                // Pulje is written into the SQL as text, while Banenr is fixed per step. Only the
                // KampTid column is read.
                cmd.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje + " And Banenr=4 Order By KampTid";
                OleDbDataReader Datalesing = cmd.ExecuteReader();

                while (Datalesing.Read())
                {

                    // Keeps the numerically largest time, so the result does not depend on how the
                    // database sorts the column. For example, rows "0845", "1015", "0930" give
                    // 1015 over 0, then 1015 over 845, then 930 loses, so the result is "1015". A
                    // DBNull converts to "" and, like any non-digit text, makes int.Parse throw;
                    // nothing here catches that.
                    if (int.Parse(Datalesing["KampTid"].ToString()) > int.Parse(SisteKampTid.ToString()))
                    { SisteKampTid = Datalesing["KampTid"].ToString(); }

                }
                // The reader is closed before the update below runs on the same connection.
                Datalesing.Close();

                // The update that follows writes the field NyKampTid rather than SisteKampTid, so
                // this call has to come first for the write to reflect the time just found.
                Beregn_NesteKamp(SisteKampTid);

                // Only the update is guarded. ExecuteReader and int.Parse above sit outside any
                // try, so their exceptions leave the method and skip all remaining steps.
                try
                {

                    OleDbCommand cmdKlargjor3 = Forbindelse.CreateCommand();

                    // OleDb binds the ? markers by position, not by name. The first parameter
                    // added fills KampTid and the second fills Banenavn, so the two AddWithValue
                    // calls must stay in this order.
                    cmdKlargjor3.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr=4  , Banenavn= ? Where Pulje=" + Pulje + " And Kampnr=6";
                    // A null NyKampTid or court name is sent as an empty string instead.
                    cmdKlargjor3.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
                    cmdKlargjor3.Parameters.AddWithValue("@Banenavn", Fjerde_Bane ?? "");
                    cmdKlargjor3.ExecuteNonQuery();
                }
                catch (Exception adf)
                {
                    // The message is shown and execution falls through to the next step, so one
                    // failed move does not stop the others.
                    MessageBox.Show(adf.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // FEM

                SisteKampTid = "0000";

                // A fresh command and reader are used for each step. The same scan is now made for
                // court 5, whose latest time will place match 8.
                OleDbCommand cmd6 = Forbindelse.CreateCommand();
                cmd6.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje + " And Banenr=5 Order By KampTid";
                OleDbDataReader Datalesing6 = cmd6.ExecuteReader();

                while (Datalesing6.Read())
                {

                    if (int.Parse(Datalesing6["KampTid"].ToString()) > int.Parse(SisteKampTid.ToString()))
                    { SisteKampTid = Datalesing6["KampTid"].ToString(); }

                }
                Datalesing6.Close();

                // Same pattern as for court 4: the latest court 5 time goes to Beregn_NesteKamp,
                // and NyKampTid is written next.
                Beregn_NesteKamp(SisteKampTid);

                try
                {

                    OleDbCommand cmdKlargjor3 = Forbindelse.CreateCommand();

                    // Match 8 in this pool is moved to court 5 under the name held in Femte_Bane.
                    cmdKlargjor3.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr=5  , Banenavn= ? Where Pulje=" + Pulje + " And Kampnr=8";
                    cmdKlargjor3.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
                    cmdKlargjor3.Parameters.AddWithValue("@Banenavn", Femte_Bane ?? "");
                    cmdKlargjor3.ExecuteNonQuery();
                }
                catch (Exception adf)
                {
                    MessageBox.Show(adf.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // FØRSTE 


                SisteKampTid = "0000";

                OleDbCommand cmd1 = Forbindelse.CreateCommand();
                // Court 1 is scanned next; its latest time decides the slot for match 52.
                cmd1.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje + " And Banenr=1 Order By KampTid";
                OleDbDataReader Datalesing1 = cmd1.ExecuteReader();

                while (Datalesing1.Read())
                {

                    if (int.Parse(Datalesing1["KampTid"].ToString()) > int.Parse(SisteKampTid.ToString()))
                    { SisteKampTid = Datalesing1["KampTid"].ToString(); }

                }
                Datalesing1.Close();

                Beregn_NesteKamp(SisteKampTid);

                try
                {

                    OleDbCommand cmdKlargjor3 = Forbindelse.CreateCommand();

                    // Match 52 gets court 1 and the name held in Første_Bane.
                    cmdKlargjor3.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr=1  , Banenavn= ? Where Pulje=" + Pulje + " And Kampnr=52";
                    cmdKlargjor3.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
                    cmdKlargjor3.Parameters.AddWithValue("@Banenavn", Første_Bane ?? "");
                    cmdKlargjor3.ExecuteNonQuery();
                }
                catch (Exception adf)
                {
                    MessageBox.Show(adf.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // From here on, the 5-court branch runs its commands on a second connection, while
                // the first stays open.
                SisteKampTid = "0000";

                // A second connection on the same connection string. Both are open at once until
                // the Close calls at the end of this branch.
                OleDbConnection Forbindelse2 = new OleDbConnection(Connectionstring);

                Forbindelse2.Open();

                OleDbCommand cmd2 = Forbindelse2.CreateCommand();
                // Court 4 is scanned again. The table now holds match 6 with the time written
                // earlier, so if that time is larger it becomes the new maximum here.
                cmd2.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje + " And Banenr=4 Order By KampTid";
                OleDbDataReader Datalesing2 = cmd2.ExecuteReader();

                while (Datalesing2.Read())
                {

                    if (int.Parse(Datalesing2["KampTid"].ToString()) > int.Parse(SisteKampTid.ToString()))
                    { SisteKampTid = Datalesing2["KampTid"].ToString(); }

                }
                Datalesing2.Close();

                Beregn_NesteKamp(SisteKampTid);

                try
                {

                    OleDbCommand cmdKlargjor3 = Forbindelse2.CreateCommand();

                    // Match 78 takes court 4 after whatever the previous court 4 step left as the
                    // latest time.
                    cmdKlargjor3.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr=4  , Banenavn= ? Where Pulje=" + Pulje + " And Kampnr=78";
                    cmdKlargjor3.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
                    cmdKlargjor3.Parameters.AddWithValue("@Banenavn", Fjerde_Bane ?? "");
                    cmdKlargjor3.ExecuteNonQuery();
                }
                catch (Exception adf)
                {
                    MessageBox.Show(adf.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // FØRSTE 


                SisteKampTid = "0000";

                OleDbCommand cmd3 = Forbindelse2.CreateCommand();
                // Court 1 again. The time just given to match 52 is among the rows, so match 28 is
                // placed relative to it.
                cmd3.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje + " And Banenr=1 Order By KampTid";
                OleDbDataReader Datalesing3 = cmd3.ExecuteReader();

                while (Datalesing3.Read())
                {

                    if (int.Parse(Datalesing3["KampTid"].ToString()) > int.Parse(SisteKampTid.ToString()))
                    { SisteKampTid = Datalesing3["KampTid"].ToString(); }

                }
                Datalesing3.Close();

                Beregn_NesteKamp(SisteKampTid);

                try
                {

                    OleDbCommand cmdKlargjor3 = Forbindelse2.CreateCommand();

                    // Match 28 is written to court 1.
                    cmdKlargjor3.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr=1  , Banenavn= ? Where Pulje=" + Pulje + " And Kampnr=28";
                    cmdKlargjor3.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
                    cmdKlargjor3.Parameters.AddWithValue("@Banenavn", Første_Bane ?? "");
                    cmdKlargjor3.ExecuteNonQuery();
                }
                catch (Exception adf)
                {
                    MessageBox.Show(adf.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // ANDRE 


                SisteKampTid = "0000";

                OleDbCommand cmd4 = Forbindelse2.CreateCommand();
                // Court 2 has not been touched yet in this branch, so this scan sees only the rows
                // already stored for it.
                cmd4.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje + " And Banenr=2 Order By KampTid";
                OleDbDataReader Datalesing4 = cmd4.ExecuteReader();

                while (Datalesing4.Read())
                {

                    if (int.Parse(Datalesing4["KampTid"].ToString()) > int.Parse(SisteKampTid.ToString()))
                    { SisteKampTid = Datalesing4["KampTid"].ToString(); }

                }
                Datalesing4.Close();

                Beregn_NesteKamp(SisteKampTid);

                try
                {

                    OleDbCommand cmdKlargjor3 = Forbindelse2.CreateCommand();

                    // Match 36 gets court 2 and the name held in Andre_Bane.
                    cmdKlargjor3.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr=2  , Banenavn= ? Where Pulje=" + Pulje + " And Kampnr=36";
                    cmdKlargjor3.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
                    cmdKlargjor3.Parameters.AddWithValue("@Banenavn", Andre_Bane ?? "");
                    cmdKlargjor3.ExecuteNonQuery();
                }
                catch (Exception adf)
                {
                    MessageBox.Show(adf.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // FJERDE 

                SisteKampTid = "0000";

                OleDbCommand cmd5 = Forbindelse2.CreateCommand();
                // This is the first of three court 4 steps in a row. Each one reads the table
                // after the previous update, so the moves chain forward in time.
                cmd5.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje + " And Banenr=4 Order By KampTid";
                OleDbDataReader Datalesing5 = cmd5.ExecuteReader();

                while (Datalesing5.Read())
                {

                    if (int.Parse(Datalesing5["KampTid"].ToString()) > int.Parse(SisteKampTid.ToString()))
                    { SisteKampTid = Datalesing5["KampTid"].ToString(); }

                }
                Datalesing5.Close();

                Beregn_NesteKamp(SisteKampTid);

                try
                {

                    OleDbCommand cmdKlargjor3 = Forbindelse2.CreateCommand();

                    // Match 38 is placed on court 4.
                    cmdKlargjor3.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr=4  , Banenavn= ? Where Pulje=" + Pulje + " And Kampnr=38";
                    cmdKlargjor3.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
                    cmdKlargjor3.Parameters.AddWithValue("@Banenavn", Fjerde_Bane ?? "");
                    cmdKlargjor3.ExecuteNonQuery();
                }
                catch (Exception adf)
                {
                    MessageBox.Show(adf.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                SisteKampTid = "0000";

                OleDbCommand cmd13 = Forbindelse2.CreateCommand();
                // The scan repeats the court 4 query. Suppose the previous step wrote a time
                // larger than the old maximum: that time is now the largest, and it is what
                // Beregn_NesteKamp receives.
                cmd13.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje + " And Banenr=4 Order By KampTid";
                OleDbDataReader Datalesing13 = cmd13.ExecuteReader();

                while (Datalesing13.Read())
                {

                    if (int.Parse(Datalesing13["KampTid"].ToString()) > int.Parse(SisteKampTid.ToString()))
                    { SisteKampTid = Datalesing13["KampTid"].ToString(); }

                }
                Datalesing13.Close();

                Beregn_NesteKamp(SisteKampTid);

                try
                {

                    OleDbCommand cmdKlargjor3 = Forbindelse2.CreateCommand();

                    // Match 56 is moved to court 4.
                    cmdKlargjor3.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr=4  , Banenavn= ? Where Pulje=" + Pulje + " And Kampnr=56";
                    cmdKlargjor3.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
                    cmdKlargjor3.Parameters.AddWithValue("@Banenavn", Fjerde_Bane ?? "");
                    cmdKlargjor3.ExecuteNonQuery();
                }
                catch (Exception adf)
                {
                    MessageBox.Show(adf.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }


                SisteKampTid = "0000";

                OleDbCommand cmd14 = Forbindelse2.CreateCommand();
                // This is the last court 4 scan of the branch and includes the times just written
                // for matches 38 and 56.
                cmd14.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje + " And Banenr=4 Order By KampTid";
                OleDbDataReader Datalesing14 = cmd14.ExecuteReader();

                while (Datalesing14.Read())
                {

                    if (int.Parse(Datalesing14["KampTid"].ToString()) > int.Parse(SisteKampTid.ToString()))
                    { SisteKampTid = Datalesing14["KampTid"].ToString(); }

                }
                Datalesing14.Close();

                Beregn_NesteKamp(SisteKampTid);

                try
                {

                    OleDbCommand cmdKlargjor3 = Forbindelse2.CreateCommand();

                    // Match 66 is the final move of the 5-court branch.
                    cmdKlargjor3.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr=4  , Banenavn= ? Where Pulje=" + Pulje + " And Kampnr=66";
                    cmdKlargjor3.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
                    cmdKlargjor3.Parameters.AddWithValue("@Banenavn", Fjerde_Bane ?? "");
                    cmdKlargjor3.ExecuteNonQuery();
                }
                catch (Exception adf)
                {
                    MessageBox.Show(adf.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }



                // Both connections are closed here. The Close after the if/else chain runs as
                // well.
                Forbindelse.Close();
                Forbindelse2.Close();

            }

            else if (Antall_Baner == 6)
            {
                // The 6-court branch runs its first eight steps on the first connection. The
                // courts go 1, 2, 3, 4, 5, then back to 1, 2 and 4, so the revisited courts see
                // the matches placed earlier.
                SisteKampTid = "0000";

                OleDbCommand cmd = Forbindelse.CreateCommand();
                // The latest court 1 time in this pool decides the slot for match 13.
                cmd.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje + " And Banenr=1 Order By KampTid";
                OleDbDataReader Datalesing = cmd.ExecuteReader();

                while (Datalesing.Read())
                {

                    if (int.Parse(Datalesing["KampTid"].ToString()) > int.Parse(SisteKampTid.ToString()))
                    { SisteKampTid = Datalesing["KampTid"].ToString(); }

                }
                Datalesing.Close();

                Beregn_NesteKamp(SisteKampTid);

                try
                {

                    OleDbCommand cmdKlargjor3 = Forbindelse.CreateCommand();

                    // Match 13 is written to court 1 using the name held in Første_Bane.
                    cmdKlargjor3.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr=1  , Banenavn= ? Where Pulje=" + Pulje + " And Kampnr=13";
                    cmdKlargjor3.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
                    cmdKlargjor3.Parameters.AddWithValue("@Banenavn", Første_Bane ?? "");
                    cmdKlargjor3.ExecuteNonQuery();
                }
                catch (Exception adf)
                {
                    MessageBox.Show(adf.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // ANDRE 


                SisteKampTid = "0000";

                OleDbCommand cmd1 = Forbindelse.CreateCommand();
                // Court 2 is scanned for match 29.
                cmd1.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje + " And Banenr=2 Order By KampTid";
                OleDbDataReader Datalesing1 = cmd1.ExecuteReader();

                while (Datalesing1.Read())
                {

                    if (int.Parse(Datalesing1["KampTid"].ToString()) > int.Parse(SisteKampTid.ToString()))
                    { SisteKampTid = Datalesing1["KampTid"].ToString(); }

                }
                Datalesing1.Close();

                Beregn_NesteKamp(SisteKampTid);

                try
                {

                    OleDbCommand cmdKlargjor3 = Forbindelse.CreateCommand();

                    // Match 29 gets court 2 and the name held in Andre_Bane.
                    cmdKlargjor3.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr=2  , Banenavn= ? Where Pulje=" + Pulje + " And Kampnr=29";
                    cmdKlargjor3.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
                    cmdKlargjor3.Parameters.AddWithValue("@Banenavn", Andre_Bane ?? "");
                    cmdKlargjor3.ExecuteNonQuery();
                }
                catch (Exception adf)
                {
                    MessageBox.Show(adf.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }



                // Tredje Kamp 


                SisteKampTid = "0000";

                OleDbCommand cmd2 = Forbindelse.CreateCommand();
                // Court 3 appears only in the 6-court branch. Its latest time places match 38.
                cmd2.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje + " And Banenr=3 Order By KampTid";
                OleDbDataReader Datalesing2 = cmd2.ExecuteReader();

                while (Datalesing2.Read())
                {

                    if (int.Parse(Datalesing2["KampTid"].ToString()) > int.Parse(SisteKampTid.ToString()))
                    { SisteKampTid = Datalesing2["KampTid"].ToString(); }

                }
                Datalesing2.Close();

                Beregn_NesteKamp(SisteKampTid);

                try
                {

                    OleDbCommand cmdKlargjor3 = Forbindelse.CreateCommand();

                    // Match 38 goes to court 3 with the name held in Tredje_Bane.
                    cmdKlargjor3.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr=3  , Banenavn= ? Where Pulje=" + Pulje + " And Kampnr=38";
                    cmdKlargjor3.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
                    cmdKlargjor3.Parameters.AddWithValue("@Banenavn", Tredje_Bane ?? "");
                    cmdKlargjor3.ExecuteNonQuery();
                }
                catch (Exception adf)
                {
                    MessageBox.Show(adf.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }




                // Fjerde kamp 

                SisteKampTid = "0000";

                OleDbCommand cmd3 = Forbindelse.CreateCommand();
                // Court 4 is scanned for match 57.
                cmd3.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje + " And Banenr=4 Order By KampTid";
                OleDbDataReader Datalesing3 = cmd3.ExecuteReader();

                while (Datalesing3.Read())
                {

                    if (int.Parse(Datalesing3["KampTid"].ToString()) > int.Parse(SisteKampTid.ToString()))
                    { SisteKampTid = Datalesing3["KampTid"].ToString(); }

                }
                Datalesing3.Close();

                Beregn_NesteKamp(SisteKampTid);

                try
                {

                    OleDbCommand cmdKlargjor3 = Forbindelse.CreateCommand();

                    // Match 57 is written to court 4.
                    cmdKlargjor3.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr=4  , Banenavn= ? Where Pulje=" + Pulje + " And Kampnr=57";
                    cmdKlargjor3.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
                    cmdKlargjor3.Parameters.AddWithValue("@Banenavn", Fjerde_Bane ?? "");
                    cmdKlargjor3.ExecuteNonQuery();
                }
                catch (Exception adf)
                {
                    MessageBox.Show(adf.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // Femte kamp 

                SisteKampTid = "0000";

                OleDbCommand cmd4 = Forbindelse.CreateCommand();
                // Court 5 is scanned for match 75.
                cmd4.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje + " And Banenr=5 Order By KampTid";
                OleDbDataReader Datalesing4 = cmd4.ExecuteReader();

                while (Datalesing4.Read())
                {

                    if (int.Parse(Datalesing4["KampTid"].ToString()) > int.Parse(SisteKampTid.ToString()))
                    { SisteKampTid = Datalesing4["KampTid"].ToString(); }

                }
                Datalesing4.Close();

                Beregn_NesteKamp(SisteKampTid);

                try
                {

                    OleDbCommand cmdKlargjor3 = Forbindelse.CreateCommand();

                    // Match 75 gets court 5 and the name held in Femte_Bane.
                    cmdKlargjor3.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr=5  , Banenavn= ? Where Pulje=" + Pulje + " And Kampnr=75";
                    cmdKlargjor3.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
                    cmdKlargjor3.Parameters.AddWithValue("@Banenavn", Femte_Bane ?? "");
                    cmdKlargjor3.ExecuteNonQuery();
                }
                catch (Exception adf)
                {
                    MessageBox.Show(adf.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }


                // SjettE Og tilbake til første  Kamp 

                SisteKampTid = "0000";

                OleDbCommand cmd5 = Forbindelse.CreateCommand();
                // Court 1 is read again, now including the time written for match 13 at the start
                // of this branch.
                cmd5.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje + " And Banenr=1 Order By KampTid";
                OleDbDataReader Datalesing5 = cmd5.ExecuteReader();

                while (Datalesing5.Read())
                {

                    if (int.Parse(Datalesing5["KampTid"].ToString()) > int.Parse(SisteKampTid.ToString()))
                    { SisteKampTid = Datalesing5["KampTid"].ToString(); }

                }
                Datalesing5.Close();

                Beregn_NesteKamp(SisteKampTid);

                try
                {

                    OleDbCommand cmdKlargjor3 = Forbindelse.CreateCommand();

                    // Match 53 follows on court 1.
                    cmdKlargjor3.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr=1  , Banenavn= ? Where Pulje=" + Pulje + " And Kampnr=53";
                    cmdKlargjor3.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
                    cmdKlargjor3.Parameters.AddWithValue("@Banenavn", Første_Bane ?? "");
                    cmdKlargjor3.ExecuteNonQuery();
                }
                catch (Exception adf)
                {
                    MessageBox.Show(adf.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // Syvende kamp 


                SisteKampTid = "0000";

                OleDbCommand cmd6 = Forbindelse.CreateCommand();
                // Court 2 again, including the time written for match 29.
                cmd6.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje + " And Banenr=2 Order By KampTid";
                OleDbDataReader Datalesing6 = cmd6.ExecuteReader();

                while (Datalesing6.Read())
                {

                    if (int.Parse(Datalesing6["KampTid"].ToString()) > int.Parse(SisteKampTid.ToString()))
                    { SisteKampTid = Datalesing6["KampTid"].ToString(); }

                }
                Datalesing6.Close();

                Beregn_NesteKamp(SisteKampTid);

                try
                {

                    OleDbCommand cmdKlargjor3 = Forbindelse.CreateCommand();

                    // Match 61 is written to court 2.
                    cmdKlargjor3.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr=2  , Banenavn= ? Where Pulje=" + Pulje + " And Kampnr=61";
                    cmdKlargjor3.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
                    cmdKlargjor3.Parameters.AddWithValue("@Banenavn", Andre_Bane ?? "");
                    cmdKlargjor3.ExecuteNonQuery();
                }
                catch (Exception adf)
                {
                    MessageBox.Show(adf.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }



                // Åttende Kamp 


                SisteKampTid = "0000";

                OleDbCommand cmd7 = Forbindelse.CreateCommand();
                // Court 4 again, including match 57.
                cmd7.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje + " And Banenr=4 Order By KampTid";
                OleDbDataReader Datalesing7 = cmd7.ExecuteReader();

                while (Datalesing7.Read())
                {

                    if (int.Parse(Datalesing7["KampTid"].ToString()) > int.Parse(SisteKampTid.ToString()))
                    { SisteKampTid = Datalesing7["KampTid"].ToString(); }

                }
                Datalesing7.Close();

                Beregn_NesteKamp(SisteKampTid);

                try
                {

                    OleDbCommand cmdKlargjor3 = Forbindelse.CreateCommand();

                    // Match 73 is written to court 4.
                    cmdKlargjor3.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr=4  , Banenavn= ? Where Pulje=" + Pulje + " And Kampnr=73";
                    cmdKlargjor3.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
                    cmdKlargjor3.Parameters.AddWithValue("@Banenavn", Fjerde_Bane ?? "");
                    cmdKlargjor3.ExecuteNonQuery();
                }
                catch (Exception adf)
                {
                    MessageBox.Show(adf.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // Niende Kamp 
                SisteKampTid = "0000";


                // A second connection is opened here. The steps that follow switch between it and
                // the first connection, which is still open.
                OleDbConnection Forbindelse2 = new OleDbConnection(Connectionstring);

                Forbindelse2.Open();

                OleDbCommand cmd8 = Forbindelse2.CreateCommand();
                // Court 4 again, now including the time just given to match 73.
                cmd8.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje + " And Banenr=4 Order By KampTid";
                OleDbDataReader Datalesing8 = cmd8.ExecuteReader();

                while (Datalesing8.Read())
                {

                    if (int.Parse(Datalesing8["KampTid"].ToString()) > int.Parse(SisteKampTid.ToString()))
                    { SisteKampTid = Datalesing8["KampTid"].ToString(); }

                }
                Datalesing8.Close();

                Beregn_NesteKamp(SisteKampTid);

                try
                {

                    OleDbCommand cmdKlargjor3 = Forbindelse2.CreateCommand();

                    // Match 38, placed on court 3 earlier in this branch, is written again here
                    // with court 4 and a new time. Whichever update runs last decides its stored
                    // values.
                    cmdKlargjor3.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr=4  , Banenavn= ? Where Pulje=" + Pulje + " And Kampnr=38";
                    cmdKlargjor3.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
                    cmdKlargjor3.Parameters.AddWithValue("@Banenavn", Fjerde_Bane ?? "");
                    cmdKlargjor3.ExecuteNonQuery();
                }
                catch (Exception adf)
                {
                    MessageBox.Show(adf.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                SisteKampTid = "0000";

                // This read runs on the first connection while the second is still open. Court 5
                // now includes the time written for match 75.
                OleDbCommand cmd13 = Forbindelse.CreateCommand();
                cmd13.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje + " And Banenr=5 Order By KampTid";
                OleDbDataReader Datalesing13 = cmd13.ExecuteReader();

                while (Datalesing13.Read())
                {

                    if (int.Parse(Datalesing13["KampTid"].ToString()) > int.Parse(SisteKampTid.ToString()))
                    { SisteKampTid = Datalesing13["KampTid"].ToString(); }

                }
                Datalesing13.Close();

                Beregn_NesteKamp(SisteKampTid);

                try
                {

                    OleDbCommand cmdKlargjor3 = Forbindelse.CreateCommand();

                    // Match 56 is moved to court 5.
                    cmdKlargjor3.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr=5  , Banenavn= ? Where Pulje=" + Pulje + " And Kampnr=56";
                    cmdKlargjor3.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
                    cmdKlargjor3.Parameters.AddWithValue("@Banenavn", Femte_Bane ?? "");
                    cmdKlargjor3.ExecuteNonQuery();
                }
                catch (Exception adf)
                {
                    MessageBox.Show(adf.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }


                SisteKampTid = "0000";

                OleDbCommand cmd14 = Forbindelse2.CreateCommand();
                // Court 3 is read on the second connection. Match 38 has been moved off court 3 by
                // an earlier step, so it no longer counts in this maximum.
                cmd14.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje + " And Banenr=3 Order By KampTid";
                OleDbDataReader Datalesing14 = cmd14.ExecuteReader();

                while (Datalesing14.Read())
                {

                    if (int.Parse(Datalesing14["KampTid"].ToString()) > int.Parse(SisteKampTid.ToString()))
                    { SisteKampTid = Datalesing14["KampTid"].ToString(); }

                }
                Datalesing14.Close();

                Beregn_NesteKamp(SisteKampTid);

                try
                {

                    OleDbCommand cmdKlargjor3 = Forbindelse2.CreateCommand();

                    // Match 78 gets court 3 and the name held in Tredje_Bane.
                    cmdKlargjor3.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr=3  , Banenavn= ? Where Pulje=" + Pulje + " And Kampnr=78";
                    cmdKlargjor3.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
                    cmdKlargjor3.Parameters.AddWithValue("@Banenavn", Tredje_Bane ?? "");
                    cmdKlargjor3.ExecuteNonQuery();
                }
                catch (Exception adf)
                {
                    MessageBox.Show(adf.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }


                SisteKampTid = "0000";

                OleDbCommand cmd15 = Forbindelse2.CreateCommand();
                // Court 4 is read again; the time written for match 38 a few steps back is among
                // these rows.
                cmd15.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje + " And Banenr=4 Order By KampTid";
                OleDbDataReader Datalesing15 = cmd15.ExecuteReader();

                while (Datalesing15.Read())
                {

                    if (int.Parse(Datalesing15["KampTid"].ToString()) > int.Parse(SisteKampTid.ToString()))
                    { SisteKampTid = Datalesing15["KampTid"].ToString(); }

                }
                Datalesing15.Close();

                Beregn_NesteKamp(SisteKampTid);

                try
                {

                    OleDbCommand cmdKlargjor3 = Forbindelse2.CreateCommand();

                    // Match 38 is written once more with court 4. This is its final value when the
                    // method ends.
                    cmdKlargjor3.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr=4  , Banenavn= ? Where Pulje=" + Pulje + " And Kampnr=38";
                    cmdKlargjor3.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
                    cmdKlargjor3.Parameters.AddWithValue("@Banenavn", Fjerde_Bane ?? "");
                    cmdKlargjor3.ExecuteNonQuery();
                }
                catch (Exception adf)
                {
                    MessageBox.Show(adf.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }



                // Both connections are closed at the end of the 6-court branch.
                Forbindelse.Close();
                Forbindelse2.Close();





            }
            // This Close runs for every court count, including 4 and any value not handled above.
            // Calling Close on a connection that is already closed does not throw, so the earlier
            // Close calls in the branches do no harm.
            Forbindelse.Close();
        }
    }
}
