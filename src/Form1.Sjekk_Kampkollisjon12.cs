/*
 * Moves a fixed set of Kampoppsett_FlereBaner rows, chosen by Kampnr, onto given BaneNr values for
 * the current Pulje, using a time that Beregn_NesteKamp derives from the highest KampTid already
 * on that BaneNr. The set of moves depends on Antall_Baner: two for 4, eight for 5, five for 6,
 * and none for any other value. Each move is a read-then-write pair: a reader scans KampTid for
 * one BaneNr and keeps the largest value, Beregn_NesteKamp is called with it, and an update writes
 * NyKampTid, the BaneNr and the matching Banenavn field to one Kampnr. Because the moves run in
 * sequence, a later scan of a BaneNr sees rows that earlier updates moved there. Only the 5 case
 * then calls Fyll_Flytt_Tidpuljer.
 */
namespace SolvaNix
{
  using System;
  using System.Data;
  using System.Data.OleDb;
  using System.IO.Compression;
  using System.IO.Ports;
  using System.Net.Mail;
  using System.Windows.Forms;

  public partial class Form1 : Form
  {
    /// <summary>
    /// Reads Pulje, Antall_Baner, Connectionstring and the Banenavn fields Første_Bane to
    /// Femte_Bane from the form and returns nothing; its effects are the database updates and, in
    /// the 5 case, the follow-up call. A scan error such as a non-numeric KampTid propagates out of
    /// the method. An update error is shown in a message box, and the remaining moves still run.
    /// </summary>
    public void Sjekk_Kampkollisjon12()
    {
      // This connection serves every scan and update in the 4 and 6 branches and most of the 5
      // branch; it is opened here whatever the value of Antall_Baner.
      OleDbConnection cnn = new OleDbConnection(Connectionstring);
      cnn.Open();
      // Holds the running maximum as text. "0000" parses to 0, so any non-negative KampTid
      // replaces it. If a BaneNr has no rows for the Pulje, Beregn_NesteKamp receives "0000"
      // itself.
      string start_tid = "0000";
      // ******** Ved 4 baner ************

      if (Antall_Baner == 4)
      {
        // Reset before every scan so the maximum from one BaneNr never carries into the next;
        // every block below repeats this reset.
        start_tid = "0000";
        // Pulje is joined into the SQL text through ToString and the BaneNr is fixed in the
        // string; only the update values go through parameters.
        string Sql99_3 = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " And Banenr=3";
        OleDbCommand command99Lordag3 = cnn.CreateCommand();
        command99Lordag3.CommandText = Sql99_3;
        // The query has no ORDER BY, so rows arrive in no guaranteed order, and the loop below
        // tracks the maximum itself.
        OleDbDataReader dr99Lordag3 = command99Lordag3.ExecuteReader(CommandBehavior.Default);

        // When HasRows is false the loop is skipped, and start_tid stays "0000".
        if (dr99Lordag3.HasRows)
        {
          while (dr99Lordag3.Read())
          {
            // KampTid is compared as an integer, not as text. For example, "0930" parses to 930
            // and "1015" to 1015, so 1015 wins. A null value becomes "" through ToString, and that
            // or any non-numeric KampTid makes int.Parse throw outside any try, which ends the
            // method.
            int a = int.Parse(dr99Lordag3["KampTid"].ToString());
            int b = int.Parse(start_tid.ToString());
            // Strict greater-than keeps the first of several equal times. The stored value is the
            // original text, leading zeros included, not the parsed number.
            if (a > b)
            {
              start_tid = dr99Lordag3["KampTid"].ToString();
            }
          }
        }
        // Closed before the next command on cnn, so no reader is left open on the connection when
        // the update runs.
        dr99Lordag3.Close();
        // Receives the highest KampTid on BaneNr 3; the update below reads NyKampTid only after
        // this call returns.
        Beregn_NesteKamp(start_tid); // SISTE KAMP PÅ BANE 3

        try
        {
          OleDbCommand command3 = cnn.CreateCommand();
          // OleDb binds "?" placeholders by position, not by name, so the first AddWithValue fills
          // KampTid and the second fills Banenavn; swapping the two calls would swap the stored
          // values. The row is picked by Pulje and the fixed Kampnr 57, and BaneNr 3 is set in the
          // text.
          command3.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr=3  , Banenavn= ? Where Pulje=" + Pulje.ToString() + " And Kampnr=57";
          // A null NyKampTid is written as an empty string rather than passed as null.
          command3.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
          command3.Parameters.AddWithValue("@Banenavn", Tredje_Bane ?? "");
          // If no row has Kampnr 57 in this Pulje, ExecuteNonQuery affects zero rows and raises no
          // error, so nothing is reported.
          command3.ExecuteNonQuery();
        }
        catch (Exception eq)
        {
          // The failure is only reported. Execution goes on with the next scan, which then does
          // not see this row on its new BaneNr.
          MessageBox.Show(eq.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        start_tid = "0000";
        // SISTE KAMP PÅ BANE 4
        string Sql99_4 = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " And Banenr=4";
        OleDbCommand command99Lordag4 = cnn.CreateCommand();

        command99Lordag4.CommandText = Sql99_4;
        // If Kampnr 57 was on BaneNr 4 before the update above, it has already moved to 3 and no
        // longer counts in this maximum.
        OleDbDataReader dr99Lordag4 = command99Lordag4.ExecuteReader(CommandBehavior.Default);

        if (dr99Lordag4.HasRows)
        {
          while (dr99Lordag4.Read())
          {
            int a = int.Parse(dr99Lordag4["KampTid"].ToString());
            int b = int.Parse(start_tid.ToString());
            if (a > b)
            {
              start_tid = dr99Lordag4["KampTid"].ToString();
            }
          }
        }
        dr99Lordag4.Close();

        Beregn_NesteKamp(start_tid); // SISTE KAMP PÅ BANE 4
        try
        {
          OleDbCommand command4 = cnn.CreateCommand();
          // Kampnr 46 is moved in this branch; the 5 and 6 branches send the same Kampnr to
          // different BaneNr values.
          command4.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr=4  , Banenavn= ? Where Pulje=" + Pulje.ToString() + " And Kampnr=46";
          command4.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
          command4.Parameters.AddWithValue("@Banenavn", Fjerde_Bane ?? "");
          command4.ExecuteNonQuery();
        }
        catch (Exception ep)
        {
          MessageBox.Show(ep.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        // Closes the shared connection; this branch makes no further call.
        cnn.Close();
      }
      // ******** Ved 5 baner ************
      else if (Antall_Baner == 5)
      {
        // A second connection, used only for the BaneNr 1 scan and the Kampnr 25 update; every
        // other command in this branch still goes through cnn.
        OleDbConnection cnn2 = new OleDbConnection(Connectionstring);
        cnn2.Open();
        start_tid = "0000";

        // SISTE KAMP PÅ BANE 5
        string Sql99 = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " And Banenr=5";
        // First of eight moves in this branch. The order matters because BaneNr 2, 1 and 5 are
        // each scanned more than once, and each repeat sees the rows that earlier updates put
        // there.
        OleDbCommand command99 = cnn.CreateCommand();
        command99.CommandText = Sql99;
        OleDbDataReader dr99 = command99.ExecuteReader(CommandBehavior.Default);

        if (dr99.HasRows)
        {
          while (dr99.Read())
          {
            int a = int.Parse(dr99["KampTid"].ToString());
            int b = int.Parse(start_tid.ToString());
            if (a > b)
            {
              start_tid = dr99["KampTid"].ToString();
            }
          }
        }
        dr99.Close();
        Beregn_NesteKamp(start_tid); // SISTE KAMP PÅ BANE 5
        try
        {
          OleDbCommand command5 = cnn.CreateCommand();
          // Moves Kampnr 52 to BaneNr 5, with Femte_Bane as its Banenavn value.
          command5.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr=5  , Banenavn= ? Where Pulje=" + Pulje.ToString() + " And Kampnr=52";
          command5.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
          command5.Parameters.AddWithValue("@Banenavn", Femte_Bane ?? "");
          command5.ExecuteNonQuery();
        }
        catch (Exception er)
        {
          MessageBox.Show(er.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        start_tid = "0000";
        // SISTE KAMP PÅ BANE 1
        string Sql99_1 = "Select KampTid from Kampoppsett_FlereBaner where BaneNr=1 And Pulje =" + Pulje.ToString();
        // Runs on cnn2, with BaneNr written before Pulje in the WHERE clause; the filter is the
        // same as in the other scans.
        OleDbCommand command99_1 = cnn2.CreateCommand();
        command99_1.CommandText = Sql99_1;
        OleDbDataReader dr99_1 = command99_1.ExecuteReader(CommandBehavior.Default);
        // This loop has no HasRows guard. On an empty result, Read returns false at once and
        // start_tid stays "0000", the same outcome as in the guarded loops.
        while (dr99_1.Read())
        {
          int a = int.Parse(dr99_1["KampTid"].ToString());
          int b = int.Parse(start_tid.ToString());
          if (a > b)
          {
            start_tid = dr99_1["KampTid"].ToString();
          }
        }
        dr99_1.Close();

        Beregn_NesteKamp(start_tid); // SISTE KAMP PÅ BANE 1
        try
        {
          OleDbCommand command1 = cnn2.CreateCommand();
          // Kampnr 25 goes to BaneNr 1 through cnn2; this is the only update in the method that
          // does not use cnn.
          command1.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr=1  , Banenavn= ? Where Pulje=" + Pulje.ToString() + " And Kampnr=25";
          command1.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
          command1.Parameters.AddWithValue("@Banenavn", Første_Bane ?? "");
          command1.ExecuteNonQuery();
        }
        catch (Exception es)
        {
          MessageBox.Show(es.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        start_tid = "0000";
                // SISTE KAMP PÅ BANE 2
        string Sql99_2 = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " And Banenr=2";
        OleDbCommand command99_2 = cnn.CreateCommand();
        command99_2.CommandText = Sql99_2;
        OleDbDataReader dr99_2 = command99_2.ExecuteReader(CommandBehavior.Default);

        if (dr99_2.HasRows)
        {
          while (dr99_2.Read())
          {
            int a = int.Parse(dr99_2["KampTid"].ToString());
            int b = int.Parse(start_tid.ToString());
            if (a > b)
            {
              start_tid = dr99_2["KampTid"].ToString();
            }
          }
        }
        dr99_2.Close();
        Beregn_NesteKamp(start_tid); // SISTE KAMP PÅ BANE 2
        try
        {
          OleDbCommand command2 = cnn.CreateCommand();
          // Moves Kampnr 46 to BaneNr 2; the next block scans BaneNr 2 again, so its maximum
          // includes the time written here.
          command2.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr=2  , Banenavn= ? Where Pulje=" + Pulje.ToString() + " And Kampnr=46";
          command2.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
          command2.Parameters.AddWithValue("@Banenavn", Andre_Bane ?? "");
          command2.ExecuteNonQuery();
        }
        catch (Exception ep)
        {
          MessageBox.Show(ep.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        // Repeats the BaneNr 2 scan after Kampnr 46 has been placed there. Example: if BaneNr 2
        // held 1000 as its highest KampTid and the update wrote a later time for Kampnr 46, that
        // later time is now the maximum. Kampnr 38 then gets a time derived from it rather than
        // from 1000.
        start_tid = "0000";

                        // SISTE KAMP PÅ BANE 2
        string Sql99_x = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " And Banenr=2";
        OleDbCommand command99_x = cnn.CreateCommand();
        command99_x.CommandText = Sql99_x;
        OleDbDataReader dr99_x = command99_x.ExecuteReader(CommandBehavior.Default);

        if (dr99_x.HasRows)
        {
          while (dr99_x.Read())
          {
            int a = int.Parse(dr99_x["KampTid"].ToString());
            int b = int.Parse(start_tid.ToString());
            if (a > b)
            {
              start_tid = dr99_x["KampTid"].ToString();
            }
          }
        }
        dr99_x.Close();
        Beregn_NesteKamp(start_tid); // SISTE KAMP PÅ BANE 2
        try
        {
          OleDbCommand command2x = cnn.CreateCommand();
          // Kampnr 38 also takes Andre_Bane as its Banenavn, the same value written for Kampnr 46.
          command2x.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr=2  , Banenavn= ? Where Pulje=" + Pulje.ToString() + " And Kampnr=38";
          command2x.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
          command2x.Parameters.AddWithValue("@Banenavn", Andre_Bane ?? "");
          command2x.ExecuteNonQuery();
        }
        catch (Exception ep)
        {
          MessageBox.Show(ep.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        start_tid = "0000";
        // SISTE KAMP PÅ BANE 1
        string Sql99_1x = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " And Banenr=1";
        OleDbCommand command99_1x = cnn.CreateCommand();
        command99_1x.CommandText = Sql99_1x;
        OleDbDataReader dr99_1x = command99_1x.ExecuteReader(CommandBehavior.Default);


        if (dr99_1x.HasRows)
        {
          while (dr99_1x.Read())
          {
            int a = int.Parse(dr99_1x["KampTid"].ToString());
            int b = int.Parse(start_tid.ToString());
            if (a > b)
            {
              start_tid = dr99_1x["KampTid"].ToString();
            }
          }
        }
        dr99_1x.Close();
        Beregn_NesteKamp(start_tid); // SISTE KAMP PÅ BANE 1
        try
        {
          OleDbCommand command1x = cnn.CreateCommand();
          // Second move onto BaneNr 1. If the earlier update succeeded, the scan above counts
          // Kampnr 25, so the time for Kampnr 56 is derived from a maximum that includes it.
          command1x.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr=1  , Banenavn= ? Where Pulje=" + Pulje.ToString() + " And Kampnr=56";
          command1x.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
          command1x.Parameters.AddWithValue("@Banenavn", Første_Bane ?? "");
          command1x.ExecuteNonQuery();
        }
        catch (Exception es)
        {
          MessageBox.Show(es.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        start_tid = "0000";
        // SISTE KAMP PÅ BANE 5
        string Sql99_5 = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " And Banenr=5";
        OleDbCommand command99_5 = cnn.CreateCommand();
        command99_5.CommandText = Sql99_5;
        OleDbDataReader dr99_5 = command99_5.ExecuteReader(CommandBehavior.Default);
        if (dr99_5.HasRows)
        {
          while (dr99_5.Read())
          {
            int a = int.Parse(dr99_5["KampTid"].ToString());
            int b = int.Parse(start_tid.ToString());
            if (a > b)
            {
              start_tid = dr99_5["KampTid"].ToString();
            }
          }
        }
        dr99_5.Close();
        Beregn_NesteKamp(start_tid); // SISTE KAMP PÅ BANE 5
        try
        {
          OleDbCommand command5x = cnn.CreateCommand();
          // Second move onto BaneNr 5; the maximum scanned above counts Kampnr 52, which was moved
          // there at the start of the branch.
          command5x.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr=5  , Banenavn= ? Where Pulje=" + Pulje.ToString() + " And Kampnr=26";
          command5x.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
          command5x.Parameters.AddWithValue("@Banenavn", Femte_Bane ?? "");
          command5x.ExecuteNonQuery();
        }
        catch (Exception er)
        {
          MessageBox.Show(er.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        start_tid = "0000";
                    // SISTE KAMP PÅ BANE 3
        string Sql99_3x = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " And Banenr=3";
        OleDbCommand command99_3x = cnn.CreateCommand();
        command99_3x.CommandText = Sql99_3x;
        OleDbDataReader dr99_3x = command99_3x.ExecuteReader(CommandBehavior.Default);
        if (dr99_3x.HasRows)
        {
          while (dr99_3x.Read())
          {
            int a = int.Parse(dr99_3x["KampTid"].ToString());
            int b = int.Parse(start_tid.ToString());
            if (a > b)
            {
              start_tid = dr99_3x["KampTid"].ToString();
            }
          }
        }
        dr99_3x.Close();
        Beregn_NesteKamp(start_tid); // SISTE KAMP PÅ BANE 3
        try
        {
          OleDbCommand command3x = cnn.CreateCommand();
          // Kampnr 59 is the only move onto BaneNr 3 in this branch and is written with
          // Tredje_Bane.
          command3x.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr=3  , Banenavn= ? Where Pulje=" + Pulje.ToString() + " And Kampnr=59";
          command3x.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
          command3x.Parameters.AddWithValue("@Banenavn", Tredje_Bane ?? "");
          command3x.ExecuteNonQuery();
        }
        catch (Exception eq)
        {
          MessageBox.Show(eq.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        start_tid = "0000";
                    // SISTE KAMP PÅ BANE 2
        string Sql99_2x = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " And Banenr=2";
        OleDbCommand command99_2x = cnn.CreateCommand();
        command99_2x.CommandText = Sql99_2x;
        OleDbDataReader dr99_2x = command99_2x.ExecuteReader(CommandBehavior.Default);

        if (dr99_2x.HasRows)
        {
          while (dr99_2x.Read())
          {
            int a = int.Parse(dr99_2x["KampTid"].ToString());
            int b = int.Parse(start_tid.ToString());
            if (a > b)
            {
              start_tid = dr99_2x["KampTid"].ToString();
            }
          }
        }
        dr99_2x.Close();
        Beregn_NesteKamp(start_tid); // SISTE KAMP PÅ BANE 2
        try
        {
          OleDbCommand command2x = cnn.CreateCommand();
          // Third move onto BaneNr 2; if their updates succeeded, the scan above counts both
          // Kampnr 46 and Kampnr 38.
          command2x.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr=2  , Banenavn= ? Where Pulje=" + Pulje.ToString() + " And Kampnr=62";
          command2x.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
          command2x.Parameters.AddWithValue("@Banenavn", Andre_Bane ?? "");
          command2x.ExecuteNonQuery();
        }
        catch (Exception eq)
        {
          MessageBox.Show(eq.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        // Both connections are closed only here, after all eight moves, so cnn2 stays open through
        // every update that uses cnn.
        cnn2.Close();
        cnn.Close();
        // Called after the connections are closed, and only in this branch; the 4 and 6 branches
        // end without it.
        Fyll_Flytt_Tidpuljer();
      }
      else if (Antall_Baner == 6)
      {
        // Five moves in this branch, onto BaneNr 1, 2, 3, 1 and 5; BaneNr 4 and 6 are never
        // scanned or written here.
        start_tid = "0000";

        // SISTE KAMP PÅ BANE 1
        string Sql99_1 = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " And Banenr=1";
        OleDbCommand command99_1 = cnn.CreateCommand();
        command99_1.CommandText = Sql99_1;

        OleDbDataReader dr99_1 = command99_1.ExecuteReader(CommandBehavior.Default);
        if (dr99_1.HasRows)
        {
          while (dr99_1.Read())
          {
            int a = int.Parse(dr99_1["KampTid"].ToString());
            int b = int.Parse(start_tid.ToString());
            if (a > b)
            {
              start_tid = dr99_1["KampTid"].ToString();
            }
          }
        }
        dr99_1.Close();
        Beregn_NesteKamp(start_tid); // SISTE KAMP PÅ BANE 1
        try
        {
          OleDbCommand command1 = cnn.CreateCommand();
          // Kampnr 46 goes to BaneNr 1 here, whereas the 4 and 5 branches send the same Kampnr to
          // BaneNr 4 and 2.
          command1.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr=1  , Banenavn= ? Where Pulje=" + Pulje.ToString() + " And Kampnr=46";
          command1.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
          command1.Parameters.AddWithValue("@Banenavn", Første_Bane ?? "");
          command1.ExecuteNonQuery();
        }
        catch (Exception ep)
        {
          MessageBox.Show(ep.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        }

        start_tid = "0000";

                // SISTE KAMP PÅ BANE 2
        string Sql99_2 = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " And Banenr=2";
        OleDbCommand command99_2 = cnn.CreateCommand();
        command99_2.CommandText = Sql99_2;

        OleDbDataReader dr99_2 = command99_2.ExecuteReader(CommandBehavior.Default);
        if (dr99_2.HasRows)
        {
          while (dr99_2.Read())
          {
            int a = int.Parse(dr99_2["KampTid"].ToString());
            int b = int.Parse(start_tid.ToString());
            if (a > b)
            {
              start_tid = dr99_2["KampTid"].ToString();
            }
          }
        }
        dr99_2.Close();
        Beregn_NesteKamp(start_tid); // SISTE KAMP PÅ BANE 2
        try
        {
          OleDbCommand command2 = cnn.CreateCommand();
          // Moves Kampnr 52 to BaneNr 2, with Andre_Bane as its Banenavn.
          command2.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr=2  , Banenavn= ? Where Pulje=" + Pulje.ToString() + " And Kampnr=52";
          command2.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
          command2.Parameters.AddWithValue("@Banenavn", Andre_Bane ?? "");
          command2.ExecuteNonQuery();
        }
        catch (Exception eq)
        {
          MessageBox.Show(eq.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        start_tid = "0000";
                // SISTE KAMP PÅ BANE 3
        string Sql99_3 = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " And Banenr=3";
        OleDbCommand command99_3 = cnn.CreateCommand();
        command99_3.CommandText = Sql99_3;

        OleDbDataReader dr99_3 = command99_3.ExecuteReader(CommandBehavior.Default);
        if (dr99_3.HasRows)
        {
          while (dr99_3.Read())
          {
            int a = int.Parse(dr99_3["KampTid"].ToString());
            int b = int.Parse(start_tid.ToString());
            if (a > b)
            {
              start_tid = dr99_3["KampTid"].ToString();
            }
          }
        }
        dr99_3.Close();
        Beregn_NesteKamp(start_tid); // SISTE KAMP PÅ BANE 3
        try
        {
          OleDbCommand command3 = cnn.CreateCommand();
          // Moves Kampnr 55 to BaneNr 3, with Tredje_Bane as its Banenavn.
          command3.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr=3  , Banenavn= ? Where Pulje=" + Pulje.ToString() + " And Kampnr=55";
          command3.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
          command3.Parameters.AddWithValue("@Banenavn", Tredje_Bane ?? "");
          command3.ExecuteNonQuery();
        }
        catch (Exception eq)
        {
          MessageBox.Show(eq.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        // Rescans BaneNr 1, which now includes Kampnr 46 if its update above succeeded, so the
        // time for Kampnr 63 is derived from a maximum that counts it.
        start_tid = "0000";
                    // SISTE KAMP PÅ BANE 1
        string Sql99_x = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " And Banenr=1";
        OleDbCommand command99_x = cnn.CreateCommand();
        command99_x.CommandText = Sql99_x;

        OleDbDataReader dr99_x = command99_x.ExecuteReader(CommandBehavior.Default);
        if (dr99_x.HasRows)
        {
          while (dr99_x.Read())
          {
            int a = int.Parse(dr99_x["KampTid"].ToString());
            int b = int.Parse(start_tid.ToString());
            if (a > b)
            {
              start_tid = dr99_x["KampTid"].ToString();
            }
          }
        }
        dr99_x.Close();
        Beregn_NesteKamp(start_tid); // SISTE KAMP PÅ BANE 1
        try
        {
          OleDbCommand command1x = cnn.CreateCommand();
          // Kampnr 63 goes to BaneNr 1, with Første_Bane as its Banenavn.
          command1x.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr=1  , Banenavn= ? Where Pulje=" + Pulje.ToString() + " And Kampnr=63";
          command1x.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
          command1x.Parameters.AddWithValue("@Banenavn", Første_Bane ?? "");
          command1x.ExecuteNonQuery();
        }
        catch (Exception eq)
        {
          MessageBox.Show(eq.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        start_tid = "0000";
                // SISTE KAMP PÅ BANE 5
        string Sql99_5 = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " And Banenr=5";
        OleDbCommand command99_5 = cnn.CreateCommand();
        command99_5.CommandText = Sql99_5;
        OleDbDataReader dr99_5 = command99_5.ExecuteReader(CommandBehavior.Default);
        if (dr99_5.HasRows)
        {
          while (dr99_5.Read())
          {
            int a = int.Parse(dr99_5["KampTid"].ToString());
            int b = int.Parse(start_tid.ToString());
            if (a > b)
            {
              start_tid = dr99_5["KampTid"].ToString();
            }
          }
        }
        dr99_5.Close();
        Beregn_NesteKamp(start_tid); // SISTE KAMP PÅ BANE 5
        try
        {
          OleDbCommand command5x = cnn.CreateCommand();
          // Kampnr 64 goes to BaneNr 5; this is the only use of Femte_Bane in this branch.
          command5x.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr=5  , Banenavn= ? Where Pulje=" + Pulje.ToString() + " And Kampnr=64";
          command5x.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
          command5x.Parameters.AddWithValue("@Banenavn", Femte_Bane ?? "");
          command5x.ExecuteNonQuery();
        }
        catch (Exception eq)
        {
          MessageBox.Show(eq.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        // Closes the connection; like the 4 branch, this branch makes no follow-up call.
        cnn.Close();
      }
    }
  }
}
