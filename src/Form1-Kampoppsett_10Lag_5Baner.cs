/*
 * Assigns start times and fields to the matches of one Pulje in table Kampoppsett_FlereBaner,
 * using a single OleDb connection that is opened at the start and closed at the end. The first
 * loop writes helper rows that form a numbered list of strictly rising start times. The second
 * loop reads that list back by Pos and copies a time from it onto each visited match, so the first
 * loop has to finish before the second one begins. The method reads the class state
 * Connectionstring, Pulje, the five field names Første_Bane to Femte_Bane and Opsjon_KO, and it
 * sets Nytt_Kampoppsett. A failed insert or update is reported in a message box and does not stop
 * the run.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;

namespace SolvaNix
{
    public partial class Form1
    {
        /// <summary>
        /// Builds the schedule for the current Pulje in two passes. The first pass copies each row
        /// whose KampTid rises above the last accepted one into a new row numbered from 101, with
        /// Pos counting up from 1 and Banenr set to Start_necs. The second pass visits rows with
        /// Banenr above Start_necs. For KampNr 1 to 45 it gives that match the KampTid of the row
        /// found at a fixed POS, with a fixed field number and field name. Opsjon_KO then decides
        /// whether the schedule is shown.
        /// </summary>
        public void Kampoppsett_10Lag_5Baner()
        {
            // i counts the rows the first pass accepts and becomes the Pos of each helper row, so
            // the first accepted time gets Pos 1, the second gets Pos 2, and so on. The lookups in
            // the second pass ask for POS 1 to 9, so a Pulje needs at least nine accepted times
            // for every case to find a helper row.
            int i = 0;
            // preT holds the last accepted KampTid as text and is parsed again on every row.
            // Starting it at "0000" makes the first comparison run against 0, so the first row
            // whose KampTid is above 0 is always accepted.
            string preT = "0000";
            // Start_necs stays 0 for the whole method. It is written as Banenr into every helper
            // row and also forms the second pass's filter Banenr > 0, so the helper rows, whose
            // Banenr is 0, are left out of that pass.
            int Start_necs = 0;
            // kampNr is overwritten with 100 + i before each insert, so helper rows are numbered
            // 101, 102 and so on. All of these numbers lie above 45, so none of them matches a
            // case in the switch of the second pass.
            int kampNr = 100;

            // Every command in the method runs on this one connection: both readers, all inserts
            // and all updates. It is closed only after the Opsjon_KO branch at the end, so
            // VisKampOppsett_TiLag_FemBaner runs while the connection is still open.
            OleDbConnection AdoconnX9 = new OleDbConnection(Connectionstring);
            AdoconnX9.Open();
            OleDbCommand AdocmeX9 = AdoconnX9.CreateCommand();
            // The ? marker is positional, as OleDb requires, and the "@Pulje" name given to
            // AddWithValue is only a label. Sorting by Kampnr first and KampTid second fixes the
            // order in which the loop meets the times, and that order decides which rows pass the
            // rising-time test below.
            AdocmeX9.CommandText = "Select * from Kampoppsett_FlereBaner where Pulje=? Order By Kampnr asc, KampTid ASC";
            AdocmeX9.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader AdordeX9 = AdocmeX9.ExecuteReader(System.Data.CommandBehavior.Default);
            while (AdordeX9.Read())
            {
                // KampTid is read as text and parsed as an integer, so times compare as numbers:
                // 930 is less than 1000, although as text it would sort after it. A value that is
                // not a whole number makes int.Parse throw, and so does a null field, whose text
                // is empty. This call is outside the try, so such an exception leaves the method.
                int htid = int.Parse(AdordeX9["KampTid"].ToString());
                // Only a time strictly greater than the last accepted one opens a new slot.
                // Example in Kampnr order: times 1000, 1000, 1030, 1000, 1100 give helper rows for
                // 1000 (Pos 1, KampNr 101), 1030 (Pos 2, 102) and 1100 (Pos 3, 103). The second
                // 1000 and the later 1000 are skipped, because neither is greater than the time
                // accepted before it.
                if (htid > int.Parse(preT))
                {
                    // preT is updated before the insert is tried, so a time counts as accepted
                    // even if its insert then fails.
                    preT = AdordeX9["KampTid"].ToString();
                    // i is also raised before the try. If the insert throws, that Pos number is
                    // used up but never written, and the next accepted time gets the number after
                    // it. The second pass then finds no row for the skipped POS and shows its
                    // not-found message for that slot's matches.
                    i++;
                    kampNr = 100 + i;
                    try
                    {
                        OleDbCommand AdocmdX9 = AdoconnX9.CreateCommand();
                        // The helper row copies HLag, BLag and KampTid from the accepted source
                        // row and is stamped with the current Pulje. The POS lookups filter on
                        // Pulje, and this stamp is what lets them find the row.
                        AdocmdX9.CommandText = "Insert into Kampoppsett_FlereBaner (KampNr, Pulje, HLag, BLag, KampTid, Banenr, Pos) VALUES (?, ?, ?, ?, ?, ?, ?)";
                        // Values bind to the seven ? markers in the order they are added: KampNr,
                        // Pulje, HLag, BLag, KampTid, Banenr, Pos. That order must stay the same
                        // as the column list above. KampNr, Pulje, Banenr and Pos are passed as
                        // strings, while HLag, BLag and KampTid are passed as the raw values from
                        // the reader.
                        AdocmdX9.Parameters.AddWithValue("@KampNr", kampNr.ToString());
                        AdocmdX9.Parameters.AddWithValue("@Pulje", Pulje.ToString());
                        AdocmdX9.Parameters.AddWithValue("@HLag", AdordeX9["HLag"]);
                        AdocmdX9.Parameters.AddWithValue("@BLag", AdordeX9["BLag"]);
                        AdocmdX9.Parameters.AddWithValue("@KampTid", AdordeX9["KampTid"]);
                        AdocmdX9.Parameters.AddWithValue("@Banenr", Start_necs.ToString());
                        // This Pos is the value the second pass queries as POS. In the example
                        // above, the 1030 slot is stored with Pos 2, and case 3 and the rest of
                        // the POS 2 group later copy that time onto their matches.
                        AdocmdX9.Parameters.AddWithValue("@Pos", i.ToString());
                        AdocmdX9.ExecuteNonQuery();
                    }
                    catch (Exception saveerrorX9)
                    {
                        // An insert error is shown in a message box titled
                        // Feilmelding-TiLagFemBaner, and the loop goes on with the next source
                        // row. Nothing is undone, and preT and i already count the failed row.
                        MessageBox.Show(saveerrorX9.Message, "Feilmelding-TiLagFemBaner", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            // The second command is created only after the first loop has read every row. So every
            // helper row this Pulje got from a successful insert already exists before any POS
            // lookup runs.
            OleDbCommand AdocmdX9S = AdoconnX9.CreateCommand();
            // The filter is on Banenr alone, with no Pulje condition, so rows of every Pulje with
            // Banenr above Start_necs are visited.
            AdocmdX9S.CommandText = "Select * from Kampoppsett_FlereBaner where Banenr>" + Start_necs + " Order By KampNr ASC";
            // Rows come back in ascending KampNr across all Puljer. A KampNr present in several
            // Puljer is met once per Pulje, and each time it runs the update for that number in
            // the current Pulje again.
            OleDbDataReader AdordeX9S = AdocmdX9S.ExecuteReader(System.Data.CommandBehavior.Default);
            while (AdordeX9S.Read())
            {
                // pp is the number of the visited match and selects the case. A visited row whose
                // KampNr is not 1 to 45 matches no case and is passed over without any change.
                // KampNr must parse as an integer, or int.Parse throws outside any try.
                int pp = int.Parse(AdordeX9S["KampNr"].ToString());
                //SKREDDERSØM
                switch (pp)
                {
                    // Every case follows one pattern. The case reads the row of the current Pulje
                    // at a fixed POS, then updates the visited match (KampNr pp) in the current
                    // Pulje with that row's KampTid, a field number and its name. The five cases
                    // that share a POS take fields 1 to 5, one each.
                    case 1:
                        
                        
                            // Match 1 is the first match placed in slot 1. If the helper row with
                            // Pos 1 holds KampTid 1000, match 1 ends with KampTid 1000, BaneNr 1
                            // and BaneNavn set to the value of Første_Bane.
                            OleDbCommand cmdu1p1 = AdoconnX9.CreateCommand();
                            // POS 1 is looked up by cases 1, 2, 5, 21 and 23, which all share that
                            // row's KampTid.
                            cmdu1p1.CommandText = "Select * from Kampoppsett_FlereBaner where POS=" + 1 + " AND Pulje=?";
                            // Only Pulje is bound as a parameter. The POS number is joined into
                            // the SQL text as a literal, so the statement sent reads POS=1 AND
                            // Pulje=?.
                            cmdu1p1.Parameters.AddWithValue("@Pulje", Pulje);
                            OleDbDataReader rdru1p1 = cmdu1p1.ExecuteReader(System.Data.CommandBehavior.Default);
                            // HasRows tells whether any row of this Pulje has POS 1. When none
                            // does, the else branch shows a message box, and match 1 keeps
                            // whatever KampTid, BaneNr and BaneNavn it had before.
                            if (rdru1p1.HasRows)
                            {
                                // Only the first row is read. The query has no ORDER BY, so if
                                // several rows of the Pulje carry POS 1, the database decides
                                // which one supplies the time.
                                rdru1p1.Read();
                                // The try covers only the update. An exception from the select or
                                // from ExecuteReader above is not caught here and leaves the
                                // method.
                                try
                                {
                                    OleDbCommand cmd1 = AdoconnX9.CreateCommand();
                                    // KampTid comes from the POS row and KampNr from the visited
                                    // match, so that match gets the slot time together with
                                    // BaneNr and BaneNavn. In every case, BaneNr and the name
                                    // passed with it must name the same
                                    // field: 1 Første_Bane, 2 Andre_Bane, 3 Tredje_Bane, 4
                                    // Fjerde_Bane, 5 Femte_Bane.
                                    cmd1.CommandText = "Update Kampoppsett_FlereBaner Set KampTid =?, BaneNr = 1, BaneNavn=? Where Pulje=? AND KampNr=?";
                                    // Parameters bind by position to the four ? markers, SET first
                                    // and WHERE after: KampTid, BaneNavn, Pulje, KampNr. If they
                                    // were added in another order, the field name would land in
                                    // KampTid, or the WHERE would select the wrong row.
                                    cmd1.Parameters.AddWithValue("@KampTid", rdru1p1["KampTid"]);
                                    // A null Første_Bane is written as an empty string. BaneNr is
                                    // still set to 1, so the number is stored even when no name
                                    // was set for field 1.
                                    cmd1.Parameters.AddWithValue("@BaneNavn", Første_Bane ?? "");
                                    cmd1.Parameters.AddWithValue("@Pulje", Pulje);
                                    // KampNr is taken as-is from the visited row, not from pp, so
                                    // it keeps the type the database returned. Because the WHERE
                                    // also uses the current Pulje, a row visited from another
                                    // Pulje updates the match with the same number in this Pulje.
                                    cmd1.Parameters.AddWithValue("@KampNr", AdordeX9S["KampNr"]);
                                    // ExecuteNonQuery updates every row of this Pulje that has
                                    // this KampNr. If no such row exists, the update changes
                                    // nothing and raises no error.
                                    cmd1.ExecuteNonQuery();
                                }
                                catch (Exception save1error)
                                {
                                    // The message box title carries the case number, so an update
                                    // error can be traced to the case that raised it. After the
                                    // box is closed, the loop moves on to the next visited row.
                                    MessageBox.Show(save1error.Message, "Feilmelding-TiLag_femBaner1", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                            }
                            else
                            {
                                // Every case uses the same text here, so the message does not say
                                // which match or slot had no POS row. If a slot's row is absent,
                                // the message appears once for each visited match tied to that
                                // slot.
                                MessageBox.Show("Det ble ikke funnet noe kamptidspunkt for denne referanse!");
                            }
                            // Each case ends in break, because C# does not let one case run on
                            // into the next.
                            break;
                    // Match 2 shares slot 1 with match 1 but goes to field 3, Tredje_Bane. With
                    // the Pos 1 time of 1000 from the example, it ends at 1000 on field 3. Setting
                    // its BaneNr to a number another slot 1 match already uses would put two
                    // matches on one field at the same time.
                    case 2:


                            /*GITT forutsetning: på Pos 1 
                             * 2. oppgave kan omfordeles etter Tredje Bane
                             * */
                            OleDbCommand cmdu2p3 = AdoconnX9.CreateCommand();
                            cmdu2p3.CommandText = "Select * from Kampoppsett_FlereBaner where POS=" + 1 + " AND Pulje=?";
                            cmdu2p3.Parameters.AddWithValue("@Pulje", Pulje);
                            OleDbDataReader rdru2p3 = cmdu2p3.ExecuteReader(System.Data.CommandBehavior.Default);
                            if (rdru2p3.HasRows)
                            {
                                rdru2p3.Read();
                                try
                                {
                                    OleDbCommand cmd2 = AdoconnX9.CreateCommand();
                                    cmd2.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr = 3, BaneNavn=? Where Pulje=? AND KampNr=?";
                                    cmd2.Parameters.AddWithValue("@KampTid", rdru2p3["KampTid"]);
                                    cmd2.Parameters.AddWithValue("@BaneNavn", Tredje_Bane ?? "");
                                    cmd2.Parameters.AddWithValue("@Pulje", Pulje);
                                    cmd2.Parameters.AddWithValue("@KampNr", AdordeX9S["KampNr"]);
                                    cmd2.ExecuteNonQuery();
                                }
                                catch (Exception save2error)
                                {
                                    MessageBox.Show(save2error.Message, "Feilmelding-TiLag_FemBaner2", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                            }
                            else
                            {
                                MessageBox.Show("Det ble ikke funnet noe kamptidspunkt for denne referanse!");
                            }
                            break;
                    // Match 3 opens slot 2 on field 1, Første_Bane. The other four matches of that
                    // slot take fields 3, 5, 4 and 2, so field 1 stays free for match 3 only while
                    // none of them is changed to 1. If the helper row with Pos 2 holds 1030, match
                    // 3 ends at 1030 on Første_Bane.
                    case 3:
                        OleDbCommand cmdu3p2 = AdoconnX9.CreateCommand();
                        // Case 3 starts the POS 2 group (3, 4, 6, 24, 25), which all share that
                        // row's KampTid.
                        cmdu3p2.CommandText = "Select * from Kampoppsett_FlereBaner where POS=" + 2 + " AND Pulje=?";
                        cmdu3p2.Parameters.AddWithValue("@Pulje", Pulje);
                        OleDbDataReader rdru3p2 = cmdu3p2.ExecuteReader(System.Data.CommandBehavior.Default);
                        if (rdru3p2.HasRows)
                        {
                            rdru3p2.Read();
                            try
                            {
                                OleDbCommand cmd3 = AdoconnX9.CreateCommand();
                                cmd3.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr = 1, BaneNavn=? Where Pulje=? AND KampNr=?";
                                cmd3.Parameters.AddWithValue("@KampTid", rdru3p2["KampTid"]);
                                cmd3.Parameters.AddWithValue("@BaneNavn", Første_Bane ?? "");
                                cmd3.Parameters.AddWithValue("@Pulje", Pulje);
                                cmd3.Parameters.AddWithValue("@KampNr", AdordeX9S["KampNr"]);
                                cmd3.ExecuteNonQuery();
                            }
                            catch (Exception save3error)
                            {
                                MessageBox.Show(save3error.Message, "Feilmelding-TiLag_FemBaner3", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Det ble ikke funnet noe kamptidspunkt for denne referanse!");
                        }
                        break;
                    // Match 4 reads the same POS 2 row as match 3 and goes to field 3,
                    // Tredje_Bane. With a Pos 2 time of 1030, both matches start at 1030, match 3
                    // on field 1 and match 4 on field 3. The select runs again here instead of
                    // reusing the one from case 3, so each case depends only on its own POS number
                    // and field.
                    case 4:


                        /*GITT forutsetning: på Pos 2 
                         * 2. oppgave kan omfordeles etter Tredje Bane
                         * */
                        OleDbCommand cmdu4p3 = AdoconnX9.CreateCommand();
                        cmdu4p3.CommandText = "Select * from Kampoppsett_FlereBaner where POS=" + 2 + " AND Pulje=?";
                        cmdu4p3.Parameters.AddWithValue("@Pulje", Pulje);
                        OleDbDataReader rdru4p3 = cmdu4p3.ExecuteReader(System.Data.CommandBehavior.Default);
                        if (rdru4p3.HasRows)
                        {
                            rdru4p3.Read();
                            try
                            {
                                OleDbCommand cmd4 = AdoconnX9.CreateCommand();
                                cmd4.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr = 3, BaneNavn=? Where Pulje=? AND KampNr=?";
                                cmd4.Parameters.AddWithValue("@KampTid", rdru4p3["KampTid"]);
                                cmd4.Parameters.AddWithValue("@BaneNavn", Tredje_Bane ?? "");
                                cmd4.Parameters.AddWithValue("@Pulje", Pulje);
                                cmd4.Parameters.AddWithValue("@KampNr", AdordeX9S["KampNr"]);
                                cmd4.ExecuteNonQuery();
                            }
                            catch (Exception save4error)
                            {
                                MessageBox.Show(save4error.Message, "Feilmelding-TiLag_FemBaner4", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Det ble ikke funnet noe kamptidspunkt for denne referanse!");
                        }
                        break;
                    // Match 5 is the third match of slot 1 and takes field 4, Fjerde_Bane. Once
                    // matches 1, 2 and 5 are handled, slot 1 uses fields 1, 3 and 4. Fields 5 and
                    // 2 are left for matches 21 and 23, which the loop reaches much later in
                    // KampNr order.
                    case 5:

                        /*GITT forutsetning: på Pos 1 
                         * 1. oppgave kan omfordeles etter Fjerde Bane
                         * */
                        OleDbCommand cmdu5p1 = AdoconnX9.CreateCommand();
                        cmdu5p1.CommandText = "Select * from Kampoppsett_FlereBaner where POS=" + 1 + " AND Pulje=?";
                        cmdu5p1.Parameters.AddWithValue("@Pulje", Pulje);
                        OleDbDataReader rdru5p1 = cmdu5p1.ExecuteReader(System.Data.CommandBehavior.Default);
                        if (rdru5p1.HasRows)
                        {
                            rdru5p1.Read();
                            try
                            {
                                OleDbCommand cmd5 = AdoconnX9.CreateCommand();
                                cmd5.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr = 4, BaneNavn=? Where Pulje=? AND KampNr=?";
                                cmd5.Parameters.AddWithValue("@KampTid", rdru5p1["KampTid"]);
                                cmd5.Parameters.AddWithValue("@BaneNavn", Fjerde_Bane ?? "");
                                cmd5.Parameters.AddWithValue("@Pulje", Pulje);
                                cmd5.Parameters.AddWithValue("@KampNr", AdordeX9S["KampNr"]);
                                cmd5.ExecuteNonQuery();
                            }
                            catch (Exception save5error)
                            {
                                MessageBox.Show(save5error.Message, "Feilmelding-TiLag_FemBaner5", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Det ble ikke funnet noe kamptidspunkt for denne referanse!");
                        }
                        break;
                    // Match 6 takes field 5, Femte_Bane, in slot 2. After matches 3, 4 and 6, slot
                    // 2 uses fields 1, 3 and 5, and matches 24 and 25 later add fields 4 and 2.
                    case 6:


                        /*GITT forutsetning: på Pos 2 
                         * 2. oppgave kan omfordeles etter Femte Bane
                         * */
                        OleDbCommand cmdu6p5 = AdoconnX9.CreateCommand();
                        cmdu6p5.CommandText = "Select * from Kampoppsett_FlereBaner where POS=" + 2 + " AND Pulje=?";
                        cmdu6p5.Parameters.AddWithValue("@Pulje", Pulje);
                        OleDbDataReader rdru6p5 = cmdu6p5.ExecuteReader(System.Data.CommandBehavior.Default);
                        if (rdru6p5.HasRows)
                        {
                            rdru6p5.Read();
                            try
                            {
                                OleDbCommand cmd6 = AdoconnX9.CreateCommand();
                                cmd6.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr = 5, BaneNavn=? Where Pulje=? AND KampNr=?";
                                cmd6.Parameters.AddWithValue("@KampTid", rdru6p5["KampTid"]);
                                cmd6.Parameters.AddWithValue("@BaneNavn", Femte_Bane ?? "");
                                cmd6.Parameters.AddWithValue("@Pulje", Pulje);
                                cmd6.Parameters.AddWithValue("@KampNr", AdordeX9S["KampNr"]);
                                cmd6.ExecuteNonQuery();
                            }
                            catch (Exception save6error)
                            {
                                MessageBox.Show(save6error.Message, "Feilmelding-TiLag_FemBaner6", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Det ble ikke funnet noe kamptidspunkt for denne referanse!");
                        }
                        break;
                    // Match 7 is the first match the loop meets for slot 7, before any match of
                    // slots 3 to 6, because slots are not handed out in KampNr order. It goes to
                    // field 4, Fjerde_Bane. With a Pos 7 time of 1500, match 7 becomes 1500 on
                    // Fjerde_Bane, and the other slot 7 matches later take fields 1, 2, 3 and 5 at
                    // that same time.
                    case 7:
                            /*GITT forutsetning: på Pos 7 
                             * 7. oppgave kan omfordeles etter Fjerde Bane
                             * */
                            OleDbCommand cmdu7p7 = AdoconnX9.CreateCommand();
                            // Case 7 starts the POS 7 group (7, 12, 34, 35, 36), which all share
                            // that row's KampTid.
                            cmdu7p7.CommandText = "Select * from Kampoppsett_FlereBaner where POS=" + 7 + " AND Pulje=?";
                            cmdu7p7.Parameters.AddWithValue("@Pulje", Pulje);
                            OleDbDataReader rdru7p7 = cmdu7p7.ExecuteReader(System.Data.CommandBehavior.Default);
                            if (rdru7p7.HasRows)
                            {
                                rdru7p7.Read();
                                try
                                {
                                    OleDbCommand cmd7 = AdoconnX9.CreateCommand();
                                    cmd7.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr = 4, BaneNavn=? Where Pulje=? AND KampNr=?";
                                    cmd7.Parameters.AddWithValue("@KampTid", rdru7p7["KampTid"]);
                                    cmd7.Parameters.AddWithValue("@BaneNavn", Fjerde_Bane ?? "");
                                    cmd7.Parameters.AddWithValue("@Pulje", Pulje);
                                    cmd7.Parameters.AddWithValue("@KampNr", AdordeX9S["KampNr"]);
                                    cmd7.ExecuteNonQuery();
                                }
                                catch (Exception save7error)
                                {
                                    MessageBox.Show(save7error.Message, "Feilmelding-TiLag_FemBaner7", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                            }
                            else
                            {
                                MessageBox.Show("Det ble ikke funnet noe kamptidspunkt for denne referanse!");
                            }
                            break;
                    // Match 8 takes field 1, Første_Bane, in slot 4. Slot 4's time reaches matches
                    // 8 and 9 early in the loop and matches 28, 37 and 40 much later. Each of the
                    // five runs its own select on POS 4.
                    case 8:


                        /*GITT forutsetning: på Pos 4 
                         * 1. oppgave kan omfordeles etter Første BANE
                         * */
                        OleDbCommand cmdu8p4 = AdoconnX9.CreateCommand();
                        // Case 8 starts the POS 4 group (8, 9, 28, 37, 40), which all share that
                        // row's KampTid.
                        cmdu8p4.CommandText = "Select * from Kampoppsett_FlereBaner where POS=" + 4 + " AND Pulje=?";
                        cmdu8p4.Parameters.AddWithValue("@Pulje", Pulje);
                        OleDbDataReader rdru8p4 = cmdu8p4.ExecuteReader(System.Data.CommandBehavior.Default);
                        if (rdru8p4.HasRows)
                        {
                            rdru8p4.Read();
                            try
                            {
                                OleDbCommand cmd8 = AdoconnX9.CreateCommand();
                                cmd8.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr = 1, BaneNavn=? Where Pulje=? AND KampNr=?";
                                cmd8.Parameters.AddWithValue("@KampTid", rdru8p4["KampTid"]);
                                cmd8.Parameters.AddWithValue("@BaneNavn", Første_Bane ?? "");
                                cmd8.Parameters.AddWithValue("@Pulje", Pulje);
                                cmd8.Parameters.AddWithValue("@KampNr", AdordeX9S["KampNr"]);
                                cmd8.ExecuteNonQuery();
                            }
                            catch (Exception save8error)
                            {
                                MessageBox.Show(save8error.Message, "Feilmelding-TiLag_FemBaner8", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Det ble ikke funnet noe kamptidspunkt for denne referanse!");
                        }
                        break;
                    // Match 9 is paired with match 8 in slot 4 and gets field 2, Andre_Bane. With
                    // a Pos 4 time of 1130, matches 8 and 9 both start at 1130, match 8 on field 1
                    // and match 9 on field 2.
                    case 9:


                        /*GITT forutsetning: på Pos 4 
                         * 2. oppgave kan omfordeles etter ANDRE Bane
                         * */
                        OleDbCommand cmdu9p4 = AdoconnX9.CreateCommand();
                        cmdu9p4.CommandText = "Select * from Kampoppsett_FlereBaner where POS=" + 4 + " AND Pulje=?";
                        cmdu9p4.Parameters.AddWithValue("@Pulje", Pulje);
                        OleDbDataReader rdru9p4 = cmdu9p4.ExecuteReader(System.Data.CommandBehavior.Default);
                        if (rdru9p4.HasRows)
                        {
                            rdru9p4.Read();
                            try
                            {
                                OleDbCommand cmd9 = AdoconnX9.CreateCommand();
                                cmd9.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr = 2, BaneNavn=? Where Pulje=? AND KampNr=?";
                                cmd9.Parameters.AddWithValue("@KampTid", rdru9p4["KampTid"]);
                                cmd9.Parameters.AddWithValue("@BaneNavn", Andre_Bane ?? "");
                                cmd9.Parameters.AddWithValue("@Pulje", Pulje);
                                cmd9.Parameters.AddWithValue("@KampNr", AdordeX9S["KampNr"]);
                                cmd9.ExecuteNonQuery();
                            }
                            catch (Exception save9error)
                            {
                                MessageBox.Show(save9error.Message, "Feilmelding-TiLag_FemBaner9", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Det ble ikke funnet noe kamptidspunkt for denne referanse!");
                        }
                        break;
                    // Match 10 takes field 5, Femte_Bane, at the time of the helper row with Pos
                    // 8. If the first pass accepted fewer than eight rising times, no helper row
                    // has POS 8, and this case shows the not-found message instead of updating
                    // match 10.
                    case 10:
                            /*GITT forutsetning: på Pos 8 
                             * 1. oppgave kan omfordeles etter Femte Bane
                             * */
                            OleDbCommand cmdu10p8 = AdoconnX9.CreateCommand();
                            // Case 10 starts the POS 8 group (10, 32, 33, 42, 43), which all share
                            // that row's KampTid.
                            cmdu10p8.CommandText = "Select * from Kampoppsett_FlereBaner where POS=" + 8 + " AND Pulje=?";
                            cmdu10p8.Parameters.AddWithValue("@Pulje", Pulje);
                            OleDbDataReader rdru10p8 = cmdu10p8.ExecuteReader(System.Data.CommandBehavior.Default);
                            if (rdru10p8.HasRows)
                            {
                                rdru10p8.Read();
                                try
                                {
                                    OleDbCommand cmd10 = AdoconnX9.CreateCommand();
                                    cmd10.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr = 5, BaneNavn=? Where Pulje=? AND KampNr=?";
                                    cmd10.Parameters.AddWithValue("@KampTid", rdru10p8["KampTid"]);
                                    cmd10.Parameters.AddWithValue("@BaneNavn", Femte_Bane ?? "");
                                    cmd10.Parameters.AddWithValue("@Pulje", Pulje);
                                    cmd10.Parameters.AddWithValue("@KampNr", AdordeX9S["KampNr"]);
                                    cmd10.ExecuteNonQuery();
                                }
                                catch (Exception save10error)
                                {
                                    MessageBox.Show(save10error.Message, "Feilmelding-TiLag_femBaner10", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                            }
                            else
                            {
                                MessageBox.Show("Det ble ikke funnet noe kamptidspunkt for denne referanse!");
                            }
                            break;
                    // Match 11 gets field 3, Tredje_Bane, at slot 3's time, for example 1100. No
                    // other slot 3 match comes before KampNr 26, so until then match 11 is the
                    // only match the loop has placed at that time.
                    case 11:


                        /*GITT forutsetning: på Pos 3 
                         * 2. oppgave kan omfordeles etter Tredje Bane
                         * */
                        OleDbCommand cmdu11p3 = AdoconnX9.CreateCommand();
                        // Case 11 starts the POS 3 group (11, 26, 27, 29, 30), which all share that
                        // row's KampTid.
                        cmdu11p3.CommandText = "Select * from Kampoppsett_FlereBaner where POS=" + 3 + " AND Pulje=?";
                        cmdu11p3.Parameters.AddWithValue("@Pulje", Pulje);
                        OleDbDataReader rdru11p3 = cmdu11p3.ExecuteReader(System.Data.CommandBehavior.Default);
                        if (rdru11p3.HasRows)
                        {
                            rdru11p3.Read();
                            try
                            {
                                OleDbCommand cmd11 = AdoconnX9.CreateCommand();
                                cmd11.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr = 3, BaneNavn=? Where Pulje=? AND KampNr=?";
                                cmd11.Parameters.AddWithValue("@KampTid", rdru11p3["KampTid"]);
                                cmd11.Parameters.AddWithValue("@BaneNavn", Tredje_Bane ?? "");
                                cmd11.Parameters.AddWithValue("@Pulje", Pulje);
                                cmd11.Parameters.AddWithValue("@KampNr", AdordeX9S["KampNr"]);
                                cmd11.ExecuteNonQuery();
                            }
                            catch (Exception save11error)
                            {
                                MessageBox.Show(save11error.Message, "Feilmelding-TiLag_femBaner11", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Det ble ikke funnet noe kamptidspunkt for denne referanse!");
                        }
                        break;
                    // Match 12 joins match 7 in slot 7 and takes field 1, Første_Bane. With a Pos
                    // 7 time of 1500, both matches are at 1500, match 7 on field 4 and match 12 on
                    // field 1.
                    case 12:


                        /*GITT forutsetning: på Pos 7 
                         * 1. oppgave kan omfordeles etter Første Bane
                         * */
                        OleDbCommand cmdu12p7 = AdoconnX9.CreateCommand();
                        cmdu12p7.CommandText = "Select * from Kampoppsett_FlereBaner where POS=" + 7 + " AND Pulje=?";
                        cmdu12p7.Parameters.AddWithValue("@Pulje", Pulje);
                        OleDbDataReader rdru12p7 = cmdu12p7.ExecuteReader(System.Data.CommandBehavior.Default);
                        if (rdru12p7.HasRows)
                        {
                            rdru12p7.Read();
                            try
                            {
                                OleDbCommand cmd12 = AdoconnX9.CreateCommand();
                                cmd12.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr = 1, BaneNavn=? Where Pulje=? AND KampNr=?";
                                cmd12.Parameters.AddWithValue("@KampTid", rdru12p7["KampTid"]);
                                cmd12.Parameters.AddWithValue("@BaneNavn", Første_Bane ?? "");
                                cmd12.Parameters.AddWithValue("@Pulje", Pulje);
                                cmd12.Parameters.AddWithValue("@KampNr", AdordeX9S["KampNr"]);
                                cmd12.ExecuteNonQuery();
                            }
                            catch (Exception save12error)
                            {
                                MessageBox.Show(save12error.Message, "Feilmelding-TiLag_femBaner12", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Det ble ikke funnet noe kamptidspunkt for denne referanse!");
                        }
                        break;
                    // Match 13 takes field 5, Femte_Bane, at slot 6's time. The first pass gives
                    // Pos 6 to the sixth rising time it accepts. With accepted times 1000, 1030,
                    // 1100, 1130, 1200 and 1230, match 13 would be placed at 1230.
                    case 13:
                            /*GITT forutsetning: på Pos 6 
                             * 1. oppgave kan omfordeles etter Femte Bane
                             * */
                            OleDbCommand cmdu13p6 = AdoconnX9.CreateCommand();
                            // Case 13 starts the POS 6 group (13, 22, 38, 39, 44), which all share
                            // that row's KampTid.
                            cmdu13p6.CommandText = "Select * from Kampoppsett_FlereBaner where POS=" + 6 + " AND Pulje=?";
                            cmdu13p6.Parameters.AddWithValue("@Pulje", Pulje);
                            OleDbDataReader rdru13p6 = cmdu13p6.ExecuteReader(System.Data.CommandBehavior.Default);
                            if (rdru13p6.HasRows)
                            {
                                rdru13p6.Read();
                                try
                                {
                                    OleDbCommand cmd13 = AdoconnX9.CreateCommand();
                                    cmd13.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr = 5, BaneNavn=? Where Pulje=? AND KampNr=?";
                                    cmd13.Parameters.AddWithValue("@KampTid", rdru13p6["KampTid"]);
                                    cmd13.Parameters.AddWithValue("@BaneNavn", Femte_Bane ?? "");
                                    cmd13.Parameters.AddWithValue("@Pulje", Pulje);
                                    cmd13.Parameters.AddWithValue("@KampNr", AdordeX9S["KampNr"]);
                                    cmd13.ExecuteNonQuery();
                                }
                                catch (Exception save13error)
                                {
                                    MessageBox.Show(save13error.Message, "Feilmelding-TiLag_femBaner13", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                            }
                            else
                            {
                                MessageBox.Show("Det ble ikke funnet noe kamptidspunkt for denne referanse!");
                            }
                            break;
                    // Match 14 is the first match met for slot 9, the highest POS any case asks
                    // for, and takes field 4, Fjerde_Bane. Slot 9 exists only if the first pass
                    // accepted at least nine rising times. When more times are accepted, helper
                    // rows with Pos 10 or higher are written, but no case reads them.
                    case 14:


                        /*GITT forutsetning: på Pos 9
                         * 1. oppgave kan omfordeles etter FJERDE Bane
                         * */
                        OleDbCommand cmdu14p9 = AdoconnX9.CreateCommand();
                        // Case 14 starts the POS 9 group (14, 15, 31, 41, 45), which all share that
                        // row's KampTid.
                        cmdu14p9.CommandText = "Select * from Kampoppsett_FlereBaner where POS=" + 9 + " AND Pulje=?";
                        cmdu14p9.Parameters.AddWithValue("@Pulje", Pulje);
                        OleDbDataReader rdru14p9 = cmdu14p9.ExecuteReader(System.Data.CommandBehavior.Default);
                        if (rdru14p9.HasRows)
                        {
                            rdru14p9.Read();
                            try
                            {
                                OleDbCommand cmd14 = AdoconnX9.CreateCommand();
                                cmd14.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr = 4, BaneNavn=? Where Pulje=? AND KampNr=?";
                                cmd14.Parameters.AddWithValue("@KampTid", rdru14p9["KampTid"]);
                                cmd14.Parameters.AddWithValue("@BaneNavn", Fjerde_Bane ?? "");
                                cmd14.Parameters.AddWithValue("@Pulje", Pulje);
                                cmd14.Parameters.AddWithValue("@KampNr", AdordeX9S["KampNr"]);
                                cmd14.ExecuteNonQuery();
                            }
                            catch (Exception save14error)
                            {
                                MessageBox.Show(save14error.Message, "Feilmelding-TiLag_femBaner14", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Det ble ikke funnet noe kamptidspunkt for denne referanse!");
                        }
                        break;
                    // Match 15 shares slot 9 with match 14 and goes to field 3, Tredje_Bane. Both
                    // take the Pos 9 time, match 14 on field 4 and match 15 on field 3.
                    case 15:


                        /*GITT forutsetning: på Pos 9
                         * 2. oppgave kan omfordeles etter Tredje Bane
                         * */
                        OleDbCommand cmdu15p9 = AdoconnX9.CreateCommand();
                        cmdu15p9.CommandText = "Select * from Kampoppsett_FlereBaner where POS=" + 9 + " AND Pulje=?";
                        cmdu15p9.Parameters.AddWithValue("@Pulje", Pulje);
                        OleDbDataReader rdru15p9 = cmdu15p9.ExecuteReader(System.Data.CommandBehavior.Default);
                        if (rdru15p9.HasRows)
                        {
                            rdru15p9.Read();
                            try
                            {
                                OleDbCommand cmd15 = AdoconnX9.CreateCommand();
                                cmd15.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr = 3, BaneNavn=? Where Pulje=? AND KampNr=?";
                                cmd15.Parameters.AddWithValue("@KampTid", rdru15p9["KampTid"]);
                                cmd15.Parameters.AddWithValue("@BaneNavn", Tredje_Bane ?? "");
                                cmd15.Parameters.AddWithValue("@Pulje", Pulje);
                                cmd15.Parameters.AddWithValue("@KampNr", AdordeX9S["KampNr"]);
                                cmd15.ExecuteNonQuery();
                            }
                            catch (Exception save15error)
                            {
                                MessageBox.Show(save15error.Message, "Feilmelding-TiLag_femBaner15", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Det ble ikke funnet noe kamptidspunkt for denne referanse!");
                        }
                        break;
                    // Match 16 gets field 5, Femte_Bane, at the Pos 5 time. With a Pos 5 time of
                    // 1200, matches 16 to 20 all end at 1200, and match 16 is the only one of them
                    // on Femte_Bane.
                    case 16:


                        /*GITT forutsetning: på Pos 5
                         * 1. oppgave kan omfordeles etter Femte Bane
                         * */
                        OleDbCommand cmdu16p5 = AdoconnX9.CreateCommand();
                        // Cases 16 to 20 all look up POS 5 and take fields 5, 1, 2, 3 and 4 in
                        // turn.
                        cmdu16p5.CommandText = "Select * from Kampoppsett_FlereBaner where POS=" + 5 + " AND Pulje=?";
                        cmdu16p5.Parameters.AddWithValue("@Pulje", Pulje);
                        OleDbDataReader rdru16p5 = cmdu16p5.ExecuteReader(System.Data.CommandBehavior.Default);
                        if (rdru16p5.HasRows)
                        {
                            rdru16p5.Read();
                            try
                            {
                                OleDbCommand cmd16 = AdoconnX9.CreateCommand();
                                cmd16.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr = 5, BaneNavn=? Where Pulje=? AND KampNr=?";
                                cmd16.Parameters.AddWithValue("@KampTid", rdru16p5["KampTid"]);
                                cmd16.Parameters.AddWithValue("@BaneNavn", Femte_Bane ?? "");
                                cmd16.Parameters.AddWithValue("@Pulje", Pulje);
                                cmd16.Parameters.AddWithValue("@KampNr", AdordeX9S["KampNr"]);
                                cmd16.ExecuteNonQuery();
                            }
                            catch (Exception save16error)
                            {
                                MessageBox.Show(save16error.Message, "Feilmelding-TiLag_femBaner16", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Det ble ikke funnet noe kamptidspunkt for denne referanse!");
                        }
                        break;
                    // Match 17 is placed on field 1, Første_Bane, at the same Pos 5 time as match
                    // 16. If Første_Bane is null, BaneNavn is stored as an empty string while
                    // BaneNr is still set to 1.
                    case 17:


                        /*GITT forutsetning: på Pos 5
                         * 2. oppgave kan omfordeles etter FØrste Bane
                         * */
                        OleDbCommand cmdu17p5 = AdoconnX9.CreateCommand();
                        cmdu17p5.CommandText = "Select * from Kampoppsett_FlereBaner where POS=" + 5 + " AND Pulje=?";
                        cmdu17p5.Parameters.AddWithValue("@Pulje", Pulje);
                        OleDbDataReader rdru17p5 = cmdu17p5.ExecuteReader(System.Data.CommandBehavior.Default);
                        if (rdru17p5.HasRows)
                        {
                            rdru17p5.Read();
                            try
                            {
                                OleDbCommand cmd17 = AdoconnX9.CreateCommand();
                                cmd17.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr = 1, BaneNavn=? Where Pulje=? AND KampNr=?";
                                cmd17.Parameters.AddWithValue("@KampTid", rdru17p5["KampTid"]);
                                cmd17.Parameters.AddWithValue("@BaneNavn", Første_Bane ?? "");
                                cmd17.Parameters.AddWithValue("@Pulje", Pulje);
                                cmd17.Parameters.AddWithValue("@KampNr", AdordeX9S["KampNr"]);
                                cmd17.ExecuteNonQuery();
                            }
                            catch (Exception save17error)
                            {
                                MessageBox.Show(save17error.Message, "Feilmelding-TiLag_femBaner17", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Det ble ikke funnet noe kamptidspunkt for denne referanse!");
                        }
                        break;
                    // Match 18 takes field 2, Andre_Bane, in slot 5. The number 2 is written into
                    // the SQL text itself, so it is the same on every run. Only the name is read
                    // from the Andre_Bane member, at the moment the update runs.
                    case 18:


                        /*GITT forutsetning: på Pos 5
                         * 3. oppgave kan omfordeles etter ANDRE Bane
                         * */
                        OleDbCommand cmdu18p5 = AdoconnX9.CreateCommand();
                        cmdu18p5.CommandText = "Select * from Kampoppsett_FlereBaner where POS=" + 5 + " AND Pulje=?";
                        cmdu18p5.Parameters.AddWithValue("@Pulje", Pulje);
                        OleDbDataReader rdru18p5 = cmdu18p5.ExecuteReader(System.Data.CommandBehavior.Default);
                        if (rdru18p5.HasRows)
                        {
                            rdru18p5.Read();
                            try
                            {
                                OleDbCommand cmd18 = AdoconnX9.CreateCommand();
                                cmd18.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr = 2, BaneNavn=? Where Pulje=? AND KampNr=?";
                                cmd18.Parameters.AddWithValue("@KampTid", rdru18p5["KampTid"]);
                                cmd18.Parameters.AddWithValue("@BaneNavn", Andre_Bane ?? "");
                                cmd18.Parameters.AddWithValue("@Pulje", Pulje);
                                cmd18.Parameters.AddWithValue("@KampNr", AdordeX9S["KampNr"]);
                                cmd18.ExecuteNonQuery();
                            }
                            catch (Exception save18error)
                            {
                                MessageBox.Show(save18error.Message, "Feilmelding-TiLag_femBaner18", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Det ble ikke funnet noe kamptidspunkt for denne referanse!");
                        }
                        break;
                    // Match 19 goes to field 3, Tredje_Bane, in slot 5. It is the fourth of the
                    // five slot 5 matches, which the loop handles one after another. With a Pos 5
                    // time of 1200, it ends at 1200 on field 3.
                    case 19:


                        /*GITT forutsetning: på Pos 5
                         * 4. oppgave kan omfordeles etter TREDJE Bane
                         * */
                        OleDbCommand cmdu19p5 = AdoconnX9.CreateCommand();
                        cmdu19p5.CommandText = "Select * from Kampoppsett_FlereBaner where POS=" + 5 + " AND Pulje=?";
                        cmdu19p5.Parameters.AddWithValue("@Pulje", Pulje);
                        OleDbDataReader rdru19p5 = cmdu19p5.ExecuteReader(System.Data.CommandBehavior.Default);
                        if (rdru19p5.HasRows)
                        {
                            rdru19p5.Read();
                            try
                            {
                                OleDbCommand cmd19 = AdoconnX9.CreateCommand();
                                cmd19.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr = 3, BaneNavn=? Where Pulje=? AND KampNr=?";
                                cmd19.Parameters.AddWithValue("@KampTid", rdru19p5["KampTid"]);
                                cmd19.Parameters.AddWithValue("@BaneNavn", Tredje_Bane ?? "");
                                cmd19.Parameters.AddWithValue("@Pulje", Pulje);
                                cmd19.Parameters.AddWithValue("@KampNr", AdordeX9S["KampNr"]);
                                cmd19.ExecuteNonQuery();
                            }
                            catch (Exception save19error)
                            {
                                MessageBox.Show(save19error.Message, "Feilmelding-TiLag_femBaner19", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Det ble ikke funnet noe kamptidspunkt for denne referanse!");
                        }
                        break;
                    // Match 20 completes slot 5 on field 4, Fjerde_Bane. Slot 5 is the only slot
                    // whose five matches are all placed before the loop reaches KampNr 21. Its
                    // helper row is read five times in a row, once by each case.
                    case 20:
                            /*GITT forutsetning: på Pos 5 
                             * 5. oppgave kan omfordeles etter Fjerde Bane
                             * */
                            OleDbCommand cmdu20p5 = AdoconnX9.CreateCommand();
                            cmdu20p5.CommandText = "Select * from Kampoppsett_FlereBaner where POS=" + 5 + " AND Pulje=?";
                            cmdu20p5.Parameters.AddWithValue("@Pulje", Pulje);
                            OleDbDataReader rdru20p5 = cmdu20p5.ExecuteReader(System.Data.CommandBehavior.Default);
                            if (rdru20p5.HasRows)
                            {
                                rdru20p5.Read();
                                try
                                {
                                    OleDbCommand cmd20 = AdoconnX9.CreateCommand();
                                    cmd20.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr = 4, BaneNavn=? Where Pulje=? AND KampNr=?";
                                    cmd20.Parameters.AddWithValue("@KampTid", rdru20p5["KampTid"]);
                                    cmd20.Parameters.AddWithValue("@BaneNavn", Fjerde_Bane ?? "");
                                    cmd20.Parameters.AddWithValue("@Pulje", Pulje);
                                    cmd20.Parameters.AddWithValue("@KampNr", AdordeX9S["KampNr"]);
                                    cmd20.ExecuteNonQuery();
                                }
                                catch (Exception save20error)
                                {
                                    MessageBox.Show(save20error.Message, "Feilmelding-TiLag_femBaner20", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                            }
                            else
                            {
                                MessageBox.Show("Det ble ikke funnet noe kamptidspunkt for denne referanse!");
                            }
                            break;
                    // Match 21 returns to slot 1 and takes field 5, Femte_Bane. With slot 1 at
                    // 1000, it is placed at 1000 on field 5, which leaves only field 2 of slot 1
                    // for match 23.
                    case 21:

                        /*GITT forutsetning: på Pos 1 
                         * 2. oppgave kan omfordeles etter Femte Bane
                         * */
                        OleDbCommand cmdu21p1 = AdoconnX9.CreateCommand();
                        cmdu21p1.CommandText = "Select * from Kampoppsett_FlereBaner where POS=" + 1 + " AND Pulje=?";
                        cmdu21p1.Parameters.AddWithValue("@Pulje", Pulje);
                        OleDbDataReader rdru21p1 = cmdu21p1.ExecuteReader(System.Data.CommandBehavior.Default);
                        if (rdru21p1.HasRows)
                        {
                            rdru21p1.Read();
                            try
                            {
                                OleDbCommand cmd21 = AdoconnX9.CreateCommand();
                                cmd21.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr = 5, BaneNavn=? Where Pulje=? AND KampNr=?";
                                cmd21.Parameters.AddWithValue("@KampTid", rdru21p1["KampTid"]);
                                cmd21.Parameters.AddWithValue("@BaneNavn", Femte_Bane ?? "");
                                cmd21.Parameters.AddWithValue("@Pulje", Pulje);
                                cmd21.Parameters.AddWithValue("@KampNr", AdordeX9S["KampNr"]);
                                cmd21.ExecuteNonQuery();
                            }
                            catch (Exception save21error)
                            {
                                MessageBox.Show(save21error.Message, "Feilmelding-TiLag_femBaner21", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Det ble ikke funnet noe kamptidspunkt for denne referanse!");
                        }
                        break;
                    // Match 22 is the second match placed in slot 6, on field 2, Andre_Bane,
                    // beside match 13 on field 5. Matches 38, 39 and 44 later take fields 3, 4 and
                    // 1 of the same slot.
                    case 22:

                        /*GITT forutsetning: på Pos 6 
                         * 1. oppgave kan omfordeles etter Andre Bane
                         * */
                        OleDbCommand cmdu22p6 = AdoconnX9.CreateCommand();
                        cmdu22p6.CommandText = "Select * from Kampoppsett_FlereBaner where POS=" + 6 + " AND Pulje=?";
                        cmdu22p6.Parameters.AddWithValue("@Pulje", Pulje);
                        OleDbDataReader rdru22p6 = cmdu22p6.ExecuteReader(System.Data.CommandBehavior.Default);
                        if (rdru22p6.HasRows)
                        {
                            rdru22p6.Read();
                            try
                            {
                                OleDbCommand cmd22 = AdoconnX9.CreateCommand();
                                cmd22.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr = 2, BaneNavn=? Where Pulje=? AND KampNr=?";
                                cmd22.Parameters.AddWithValue("@KampTid", rdru22p6["KampTid"]);
                                cmd22.Parameters.AddWithValue("@BaneNavn", Andre_Bane ?? "");
                                cmd22.Parameters.AddWithValue("@Pulje", Pulje);
                                cmd22.Parameters.AddWithValue("@KampNr", AdordeX9S["KampNr"]);
                                cmd22.ExecuteNonQuery();
                            }
                            catch (Exception save22error)
                            {
                                MessageBox.Show(save22error.Message, "Feilmelding-TiLag_femBaner22", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Det ble ikke funnet noe kamptidspunkt for denne referanse!");
                        }
                        break;
                    // Match 23 completes slot 1 with field 2, Andre_Bane. After it, slot 1's
                    // fields 1, 3, 4, 5 and 2 are held by matches 1, 2, 5, 21 and 23. Apart from
                    // slot 5, slot 1 is the first slot to have all five fields filled.
                    case 23:


                        /*GITT forutsetning: på Pos 1 
                         * 3. oppgave kan omfordeles etter Andre Bane
                         * */
                        OleDbCommand cmdu23p1 = AdoconnX9.CreateCommand();
                        cmdu23p1.CommandText = "Select * from Kampoppsett_FlereBaner where POS=" + 1 + " AND Pulje=?";
                        cmdu23p1.Parameters.AddWithValue("@Pulje", Pulje);
                        OleDbDataReader rdru23p1 = cmdu23p1.ExecuteReader(System.Data.CommandBehavior.Default);
                        if (rdru23p1.HasRows)
                        {
                            rdru23p1.Read();
                            try
                            {
                                OleDbCommand cmd23 = AdoconnX9.CreateCommand();
                                cmd23.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr = 2, BaneNavn=? Where Pulje=? AND KampNr=?";
                                cmd23.Parameters.AddWithValue("@KampTid", rdru23p1["KampTid"]);
                                cmd23.Parameters.AddWithValue("@BaneNavn", Andre_Bane ?? "");
                                cmd23.Parameters.AddWithValue("@Pulje", Pulje);
                                cmd23.Parameters.AddWithValue("@KampNr", AdordeX9S["KampNr"]);
                                cmd23.ExecuteNonQuery();
                            }
                            catch (Exception save23error)
                            {
                                MessageBox.Show(save23error.Message, "Feilmelding-TiLag_femBaner23", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Det ble ikke funnet noe kamptidspunkt for denne referanse!");
                        }
                        break;
                    // Match 24 takes field 4, Fjerde_Bane, in slot 2. With a Pos 2 time of 1030,
                    // it starts alongside matches 3, 4 and 6, which are on fields 1, 3 and 5.
                    case 24:


                        /*GITT forutsetning: på Pos 2 
                         * 3. oppgave kan omfordeles etter Fjerde Bane
                         * */
                        OleDbCommand cmdu24p2 = AdoconnX9.CreateCommand();
                        cmdu24p2.CommandText = "Select * from Kampoppsett_FlereBaner where POS=" + 2 + " AND Pulje=?";
                        cmdu24p2.Parameters.AddWithValue("@Pulje", Pulje);
                        OleDbDataReader rdru24p2 = cmdu24p2.ExecuteReader(System.Data.CommandBehavior.Default);
                        if (rdru24p2.HasRows)
                        {
                            rdru24p2.Read();
                            try
                            {
                                OleDbCommand cmd24 = AdoconnX9.CreateCommand();
                                cmd24.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr = 4, BaneNavn=? Where Pulje=? AND KampNr=?";
                                cmd24.Parameters.AddWithValue("@KampTid", rdru24p2["KampTid"]);
                                cmd24.Parameters.AddWithValue("@BaneNavn", Fjerde_Bane ?? "");
                                cmd24.Parameters.AddWithValue("@Pulje", Pulje);
                                cmd24.Parameters.AddWithValue("@KampNr", AdordeX9S["KampNr"]);
                                cmd24.ExecuteNonQuery();
                            }
                            catch (Exception save24error)
                            {
                                MessageBox.Show(save24error.Message, "Feilmelding-TiLag_femBaner24", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Det ble ikke funnet noe kamptidspunkt for denne referanse!");
                        }
                        break;
                    // Match 25 fills field 2, Andre_Bane, the last free field of slot 2. The
                    // visited row supplies KampNr 25, and the update changes match 25 of the
                    // current Pulje only.
                    case 25:

                        /*GITT forutsetning: på Pos 2 
                         * 1. oppgave kan omfordeles etter Andre Bane
                         * */
                        OleDbCommand cmdu25p2 = AdoconnX9.CreateCommand();
                        cmdu25p2.CommandText = "Select * from Kampoppsett_FlereBaner where POS=" + 2 + " AND Pulje=?";
                        cmdu25p2.Parameters.AddWithValue("@Pulje", Pulje);
                        OleDbDataReader rdru25p2 = cmdu25p2.ExecuteReader(System.Data.CommandBehavior.Default);
                        if (rdru25p2.HasRows)
                        {
                            rdru25p2.Read();
                            try
                            {
                                OleDbCommand cmd25 = AdoconnX9.CreateCommand();
                                cmd25.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr = 2, BaneNavn=? Where Pulje=? AND KampNr=?";
                                cmd25.Parameters.AddWithValue("@KampTid", rdru25p2["KampTid"]);
                                cmd25.Parameters.AddWithValue("@BaneNavn", Andre_Bane ?? "");
                                cmd25.Parameters.AddWithValue("@Pulje", Pulje);
                                cmd25.Parameters.AddWithValue("@KampNr", AdordeX9S["KampNr"]);
                                cmd25.ExecuteNonQuery();
                            }
                            catch (Exception save25error)
                            {
                                MessageBox.Show(save25error.Message, "Feilmelding-TiLag_femBaner25", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Det ble ikke funnet noe kamptidspunkt for denne referanse!");
                        }
                        break;
                    // Match 26 takes field 1, Første_Bane, in slot 3, next to match 11 on field 3.
                    // If the helper row with Pos 3 holds 1100, both matches are set to 1100.
                    case 26:


                        /*GITT forutsetning: på Pos 3 
                         * 1. oppgave kan omfordeles etter Første Bane
                         * */
                        OleDbCommand cmdu26p3 = AdoconnX9.CreateCommand();
                        cmdu26p3.CommandText = "Select * from Kampoppsett_FlereBaner where POS=" + 3 + " AND Pulje=?";
                        cmdu26p3.Parameters.AddWithValue("@Pulje", Pulje);
                        OleDbDataReader rdru26p3 = cmdu26p3.ExecuteReader(System.Data.CommandBehavior.Default);
                        if (rdru26p3.HasRows)
                        {
                            rdru26p3.Read();
                            try
                            {
                                OleDbCommand cmd26 = AdoconnX9.CreateCommand();
                                cmd26.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr = 1, BaneNavn=? Where Pulje=? AND KampNr=?";
                                cmd26.Parameters.AddWithValue("@KampTid", rdru26p3["KampTid"]);
                                cmd26.Parameters.AddWithValue("@BaneNavn", Første_Bane ?? "");
                                cmd26.Parameters.AddWithValue("@Pulje", Pulje);
                                cmd26.Parameters.AddWithValue("@KampNr", AdordeX9S["KampNr"]);
                                cmd26.ExecuteNonQuery();
                            }
                            catch (Exception save26error)
                            {
                                MessageBox.Show(save26error.Message, "Feilmelding-TiLag_femBaner26", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Det ble ikke funnet noe kamptidspunkt for denne referanse!");
                        }
                        break;
                    // Match 27 goes to field 2, Andre_Bane, in slot 3. Cases 26, 27, 29 and 30 all
                    // read POS 3, while case 28 between them reads POS 4.
                    case 27:


                        /*GITT forutsetning: på Pos 3 
                         * 2. oppgave kan omfordeles etter Andre Bane
                         * */
                        OleDbCommand cmdu27p3 = AdoconnX9.CreateCommand();
                        cmdu27p3.CommandText = "Select * from Kampoppsett_FlereBaner where POS=" + 3 + " AND Pulje=?";
                        cmdu27p3.Parameters.AddWithValue("@Pulje", Pulje);
                        OleDbDataReader rdru27p3 = cmdu27p3.ExecuteReader(System.Data.CommandBehavior.Default);
                        if (rdru27p3.HasRows)
                        {
                            rdru27p3.Read();
                            try
                            {
                                OleDbCommand cmd27 = AdoconnX9.CreateCommand();
                                cmd27.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr = 2, BaneNavn=? Where Pulje=? AND KampNr=?";
                                cmd27.Parameters.AddWithValue("@KampTid", rdru27p3["KampTid"]);
                                cmd27.Parameters.AddWithValue("@BaneNavn", Andre_Bane ?? "");
                                cmd27.Parameters.AddWithValue("@Pulje", Pulje);
                                cmd27.Parameters.AddWithValue("@KampNr", AdordeX9S["KampNr"]);
                                cmd27.ExecuteNonQuery();
                            }
                            catch (Exception save27error)
                            {
                                MessageBox.Show(save27error.Message, "Feilmelding-TiLag_femBaner27", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Det ble ikke funnet noe kamptidspunkt for denne referanse!");
                        }
                        break;
                    // Match 28 falls among the slot 3 cases but reads POS 4 and takes field 4,
                    // Fjerde_Bane. With a Pos 4 time of 1130, it joins matches 8 and 9, which hold
                    // fields 1 and 2 of that slot.
                    case 28:


                        /*GITT forutsetning: på Pos 4 
                         * 1. oppgave kan omfordeles etter Fjerde Bane
                         * */
                        OleDbCommand cmdu28p4 = AdoconnX9.CreateCommand();
                        cmdu28p4.CommandText = "Select * from Kampoppsett_FlereBaner where POS=" + 4 + " AND Pulje=?";
                        cmdu28p4.Parameters.AddWithValue("@Pulje", Pulje);
                        OleDbDataReader rdru28p4 = cmdu28p4.ExecuteReader(System.Data.CommandBehavior.Default);
                        if (rdru28p4.HasRows)
                        {
                            rdru28p4.Read();
                            try
                            {
                                OleDbCommand cmd28 = AdoconnX9.CreateCommand();
                                cmd28.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr = 4, BaneNavn=? Where Pulje=? AND KampNr=?";
                                cmd28.Parameters.AddWithValue("@KampTid", rdru28p4["KampTid"]);
                                cmd28.Parameters.AddWithValue("@BaneNavn", Fjerde_Bane ?? "");
                                cmd28.Parameters.AddWithValue("@Pulje", Pulje);
                                cmd28.Parameters.AddWithValue("@KampNr", AdordeX9S["KampNr"]);
                                cmd28.ExecuteNonQuery();
                            }
                            catch (Exception save28error)
                            {
                                MessageBox.Show(save28error.Message, "Feilmelding-TiLag_femBaner28", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Det ble ikke funnet noe kamptidspunkt for denne referanse!");
                        }
                        break;
                    // Match 29 takes field 4, Fjerde_Bane, in slot 3. Matches 28 and 29 both use
                    // field 4, but they do not clash, because their times come from different
                    // rows, Pos 4 and Pos 3.
                    case 29:


                        /*GITT forutsetning: på Pos 3 
                         * UTSETT Siste oppgave kan omfordeles etter Fjerde Bane
                         * */
                        OleDbCommand cmdu29p3 = AdoconnX9.CreateCommand();
                        cmdu29p3.CommandText = "Select * from Kampoppsett_FlereBaner where POS=" + 3 + " AND Pulje=?";
                        cmdu29p3.Parameters.AddWithValue("@Pulje", Pulje);
                        OleDbDataReader rdru29p3 = cmdu29p3.ExecuteReader(System.Data.CommandBehavior.Default);
                        if (rdru29p3.HasRows)
                        {
                            rdru29p3.Read();
                            try
                            {
                                OleDbCommand cmd29 = AdoconnX9.CreateCommand();
                                cmd29.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr = 4, BaneNavn=? Where Pulje=? AND KampNr=?";
                                cmd29.Parameters.AddWithValue("@KampTid", rdru29p3["KampTid"]);
                                cmd29.Parameters.AddWithValue("@BaneNavn", Fjerde_Bane ?? "");
                                cmd29.Parameters.AddWithValue("@Pulje", Pulje);
                                cmd29.Parameters.AddWithValue("@KampNr", AdordeX9S["KampNr"]);
                                cmd29.ExecuteNonQuery();
                            }
                            catch (Exception save29error)
                            {
                                MessageBox.Show(save29error.Message, "Feilmelding-TiLag_femBaner29", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Det ble ikke funnet noe kamptidspunkt for denne referanse!");
                        }
                        break;
                    // Match 30 completes slot 3 with field 5, Femte_Bane. After it, slot 3's
                    // fields 3, 1, 2, 4 and 5 belong to matches 11, 26, 27, 29 and 30.
                    case 30:
                            /*GITT forutsetning: på Pos 3 
                             * Siste oppgave kan omfordeles etter FEMTE Bane
                             * */
                            OleDbCommand cmdu30p3 = AdoconnX9.CreateCommand();
                            cmdu30p3.CommandText = "Select * from Kampoppsett_FlereBaner where POS=" + 3 + " AND Pulje=?";
                            cmdu30p3.Parameters.AddWithValue("@Pulje", Pulje);
                            OleDbDataReader rdru30p3 = cmdu30p3.ExecuteReader(System.Data.CommandBehavior.Default);
                            if (rdru30p3.HasRows)
                            {
                                rdru30p3.Read();
                                try
                                {
                                    OleDbCommand cmd30 = AdoconnX9.CreateCommand();
                                    cmd30.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr = 5, BaneNavn=? Where Pulje=? AND KampNr=?";
                                    cmd30.Parameters.AddWithValue("@KampTid", rdru30p3["KampTid"]);
                                    cmd30.Parameters.AddWithValue("@BaneNavn", Femte_Bane ?? "");
                                    cmd30.Parameters.AddWithValue("@Pulje", Pulje);
                                    cmd30.Parameters.AddWithValue("@KampNr", AdordeX9S["KampNr"]);
                                    cmd30.ExecuteNonQuery();
                                }
                                catch (Exception save30error)
                                {
                                    MessageBox.Show(save30error.Message, "Feilmelding-TiLag_femBaner30", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                            }
                            else
                            {
                                MessageBox.Show("Det ble ikke funnet noe kamptidspunkt for denne referanse!");
                            }
                            break;
                    // Match 31 is the third match of slot 9 and takes field 5, Femte_Bane. If no
                    // row has POS 9, the message appears for this match just as it did for 14 and
                    // 15, and all three keep their earlier values.
                    case 31:
                            /*GITT forutsetning: på Pos 9 
                             * UTSETT Siste oppgave kan omfordeles etter Femte Bane
                             * */
                            OleDbCommand cmdu31p9 = AdoconnX9.CreateCommand();
                            cmdu31p9.CommandText = "Select * from Kampoppsett_FlereBaner where POS=" + 9 + " AND Pulje=?";
                            cmdu31p9.Parameters.AddWithValue("@Pulje", Pulje);
                            OleDbDataReader rdru31p9 = cmdu31p9.ExecuteReader(System.Data.CommandBehavior.Default);
                            if (rdru31p9.HasRows)
                            {
                                rdru31p9.Read();
                                try
                                {
                                    OleDbCommand cmd31 = AdoconnX9.CreateCommand();
                                    cmd31.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr = 5, BaneNavn=? Where Pulje=? AND KampNr=?";
                                    cmd31.Parameters.AddWithValue("@KampTid", rdru31p9["KampTid"]);
                                    cmd31.Parameters.AddWithValue("@BaneNavn", Femte_Bane ?? "");
                                    cmd31.Parameters.AddWithValue("@Pulje", Pulje);
                                    cmd31.Parameters.AddWithValue("@KampNr", AdordeX9S["KampNr"]);
                                    cmd31.ExecuteNonQuery();
                                }
                                catch (Exception save31error)
                                {
                                    MessageBox.Show(save31error.Message, "Feilmelding-TiLag_femBaner31", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                            }
                            else
                            {
                                MessageBox.Show("Det ble ikke funnet noe kamptidspunkt for denne referanse!");
                            }
                            break;
                    // Match 32 takes field 2, Andre_Bane, in slot 8, beside match 10 on field 5.
                    // With a Pos 8 time of 1530, both matches start at 1530.
                    case 32:
                        /*GITT forutsetning: på Pos 8 
                         * Siste oppgave kan omfordeles etter Andre Bane
                         * */
                        OleDbCommand cmdu32p8 = AdoconnX9.CreateCommand();
                        cmdu32p8.CommandText = "Select * from Kampoppsett_FlereBaner where POS=" + 8 + " AND Pulje=?";
                        cmdu32p8.Parameters.AddWithValue("@Pulje", Pulje);
                        OleDbDataReader rdru32p8 = cmdu32p8.ExecuteReader(System.Data.CommandBehavior.Default);
                        if (rdru32p8.HasRows)
                        {
                            rdru32p8.Read();
                            try
                            {
                                OleDbCommand cmd32 = AdoconnX9.CreateCommand();
                                cmd32.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr = 2, BaneNavn=? Where Pulje=? AND KampNr=?";
                                cmd32.Parameters.AddWithValue("@KampTid", rdru32p8["KampTid"]);
                                cmd32.Parameters.AddWithValue("@BaneNavn", Andre_Bane ?? "");
                                cmd32.Parameters.AddWithValue("@Pulje", Pulje);
                                cmd32.Parameters.AddWithValue("@KampNr", AdordeX9S["KampNr"]);
                                cmd32.ExecuteNonQuery();
                            }
                            catch (Exception save32error)
                            {
                                MessageBox.Show(save32error.Message, "Feilmelding-TiLag_femBaner32", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Det ble ikke funnet noe kamptidspunkt for denne referanse!");
                        }
                        break;
                    // Match 33 goes to field 1, Første_Bane, at the Pos 8 time. The number 8 is
                    // joined into the SQL as text, so the statement sent reads POS=8 AND Pulje=?,
                    // with only Pulje bound.
                    case 33:


                        /*GITT forutsetning: på Pos 8 
                         * UTSETT Siste oppgave kan omfordeles etter Forste Bane
                         * */
                        OleDbCommand cmdu33p8 = AdoconnX9.CreateCommand();
                        cmdu33p8.CommandText = "Select * from Kampoppsett_FlereBaner where POS=" + 8 + " AND Pulje=?";
                        cmdu33p8.Parameters.AddWithValue("@Pulje", Pulje);
                        OleDbDataReader rdru33p8 = cmdu33p8.ExecuteReader(System.Data.CommandBehavior.Default);
                        if (rdru33p8.HasRows)
                        {
                            rdru33p8.Read();
                            try
                            {
                                OleDbCommand cmd33 = AdoconnX9.CreateCommand();
                                cmd33.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr = 1, BaneNavn=? Where Pulje=? AND KampNr=?";
                                cmd33.Parameters.AddWithValue("@KampTid", rdru33p8["KampTid"]);
                                cmd33.Parameters.AddWithValue("@BaneNavn", Første_Bane ?? "");
                                cmd33.Parameters.AddWithValue("@Pulje", Pulje);
                                cmd33.Parameters.AddWithValue("@KampNr", AdordeX9S["KampNr"]);
                                cmd33.ExecuteNonQuery();
                            }
                            catch (Exception save33error)
                            {
                                MessageBox.Show(save33error.Message, "Feilmelding-TiLag_femBaner33", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Det ble ikke funnet noe kamptidspunkt for denne referanse!");
                        }
                        break;
                    // Match 34 takes field 2, Andre_Bane, in slot 7, where matches 7 and 12
                    // already hold fields 4 and 1.
                    case 34:
                        /*GITT forutsetning: på Pos 7 
                         * Siste oppgave kan omfordeles etter Andre Bane
                         * */
                        OleDbCommand cmdu34p7 = AdoconnX9.CreateCommand();
                        cmdu34p7.CommandText = "Select * from Kampoppsett_FlereBaner where POS=" + 7 + " AND Pulje=?";
                        cmdu34p7.Parameters.AddWithValue("@Pulje", Pulje);
                        OleDbDataReader rdru34p7 = cmdu34p7.ExecuteReader(System.Data.CommandBehavior.Default);
                        if (rdru34p7.HasRows)
                        {
                            rdru34p7.Read();
                            try
                            {
                                OleDbCommand cmd34 = AdoconnX9.CreateCommand();
                                cmd34.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr = 2, BaneNavn=? Where Pulje=? AND KampNr=?";
                                cmd34.Parameters.AddWithValue("@KampTid", rdru34p7["KampTid"]);
                                cmd34.Parameters.AddWithValue("@BaneNavn", Andre_Bane ?? "");
                                cmd34.Parameters.AddWithValue("@Pulje", Pulje);
                                cmd34.Parameters.AddWithValue("@KampNr", AdordeX9S["KampNr"]);
                                cmd34.ExecuteNonQuery();
                            }
                            catch (Exception save34error)
                            {
                                MessageBox.Show(save34error.Message, "Feilmelding-TiLag_femBaner34", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Det ble ikke funnet noe kamptidspunkt for denne referanse!");
                        }
                        break;
                    // Match 35 goes to field 3, Tredje_Bane, in slot 7. With a Pos 7 time of 1500,
                    // it starts at 1500 like matches 7, 12 and 34.
                    case 35:


                        /*GITT forutsetning: på Pos 7 
                         * UTSETT Siste oppgave kan omfordeles etter TREDJE Bane
                         * */
                        OleDbCommand cmdu35p7 = AdoconnX9.CreateCommand();
                        cmdu35p7.CommandText = "Select * from Kampoppsett_FlereBaner where POS=" + 7 + " AND Pulje=?";
                        cmdu35p7.Parameters.AddWithValue("@Pulje", Pulje);
                        OleDbDataReader rdru35p7 = cmdu35p7.ExecuteReader(System.Data.CommandBehavior.Default);
                        if (rdru35p7.HasRows)
                        {
                            rdru35p7.Read();
                            try
                            {
                                OleDbCommand cmd35 = AdoconnX9.CreateCommand();
                                cmd35.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr = 3, BaneNavn=? Where Pulje=? AND KampNr=?";
                                cmd35.Parameters.AddWithValue("@KampTid", rdru35p7["KampTid"]);
                                cmd35.Parameters.AddWithValue("@BaneNavn", Tredje_Bane ?? "");
                                cmd35.Parameters.AddWithValue("@Pulje", Pulje);
                                cmd35.Parameters.AddWithValue("@KampNr", AdordeX9S["KampNr"]);
                                cmd35.ExecuteNonQuery();
                            }
                            catch (Exception save35error)
                            {
                                MessageBox.Show(save35error.Message, "Feilmelding-TiLag_femBaner35", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Det ble ikke funnet noe kamptidspunkt for denne referanse!");
                        }
                        break;
                    // Match 36 completes slot 7 on field 5, Femte_Bane, so all five fields of slot
                    // 7 are filled once the loop is past KampNr 36.
                    case 36:
                            /*GITT forutsetning: på Pos 7 
                             * Siste oppgave kan omfordeles etter FEMTE Bane
                             * */
                            OleDbCommand cmdu36p7 = AdoconnX9.CreateCommand();
                            cmdu36p7.CommandText = "Select * from Kampoppsett_FlereBaner where POS=" + 7 + " AND Pulje=?";
                            cmdu36p7.Parameters.AddWithValue("@Pulje", Pulje);
                            OleDbDataReader rdru36p7 = cmdu36p7.ExecuteReader(System.Data.CommandBehavior.Default);
                            if (rdru36p7.HasRows)
                            {
                                rdru36p7.Read();
                                try
                                {
                                    OleDbCommand cmd36 = AdoconnX9.CreateCommand();
                                    cmd36.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr = 5, BaneNavn=? Where Pulje=? AND KampNr=?";
                                    cmd36.Parameters.AddWithValue("@KampTid", rdru36p7["KampTid"]);
                                    cmd36.Parameters.AddWithValue("@BaneNavn", Femte_Bane ?? "");
                                    cmd36.Parameters.AddWithValue("@Pulje", Pulje);
                                    cmd36.Parameters.AddWithValue("@KampNr", AdordeX9S["KampNr"]);
                                    cmd36.ExecuteNonQuery();
                                }
                                catch (Exception save36error)
                                {
                                    MessageBox.Show(save36error.Message, "Feilmelding-TiLag_femBaner36", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                            }
                            else
                            {
                                MessageBox.Show("Det ble ikke funnet noe kamptidspunkt for denne referanse!");
                            }
                            break;
                    // Match 37 takes field 5, Femte_Bane, in slot 4. Fields 1, 2 and 4 of that
                    // slot are already held by matches 8, 9 and 28, and field 3 is left for match
                    // 40.
                    case 37:
                            /*GITT forutsetning: på Pos 4 
                             * UTSETT Siste oppgave kan omfordeles etter Femte Bane
                             * */
                            OleDbCommand cmdu37p4 = AdoconnX9.CreateCommand();
                            cmdu37p4.CommandText = "Select * from Kampoppsett_FlereBaner where POS=" + 4 + " AND Pulje=?";
                            cmdu37p4.Parameters.AddWithValue("@Pulje", Pulje);
                            OleDbDataReader rdru37p4 = cmdu37p4.ExecuteReader(System.Data.CommandBehavior.Default);
                            if (rdru37p4.HasRows)
                            {
                                rdru37p4.Read();
                                try
                                {
                                    OleDbCommand cmd37 = AdoconnX9.CreateCommand();
                                    cmd37.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr = 5, BaneNavn=? Where Pulje=? AND KampNr=?";
                                    cmd37.Parameters.AddWithValue("@KampTid", rdru37p4["KampTid"]);
                                    cmd37.Parameters.AddWithValue("@BaneNavn", Femte_Bane ?? "");
                                    cmd37.Parameters.AddWithValue("@Pulje", Pulje);
                                    cmd37.Parameters.AddWithValue("@KampNr", AdordeX9S["KampNr"]);
                                    cmd37.ExecuteNonQuery();
                                }
                                catch (Exception save37error)
                                {
                                    MessageBox.Show(save37error.Message, "Feilmelding-TiLag_femBaner37", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                            }
                            else
                            {
                                MessageBox.Show("Det ble ikke funnet noe kamptidspunkt for denne referanse!");
                            }
                            break;
                    // Match 38 goes to field 3, Tredje_Bane, at the Pos 6 time, alongside matches
                    // 13 and 22 on fields 5 and 2.
                    case 38:
                        /*GITT forutsetning: på Pos 6 
                         * Siste oppgave kan omfordeles etter Tredje Bane
                         * */
                        OleDbCommand cmdu38p6 = AdoconnX9.CreateCommand();
                        cmdu38p6.CommandText = "Select * from Kampoppsett_FlereBaner where POS=" + 6 + " AND Pulje=?";
                        cmdu38p6.Parameters.AddWithValue("@Pulje", Pulje);
                        OleDbDataReader rdru38p6 = cmdu38p6.ExecuteReader(System.Data.CommandBehavior.Default);
                        if (rdru38p6.HasRows)
                        {
                            rdru38p6.Read();
                            try
                            {
                                OleDbCommand cmd38 = AdoconnX9.CreateCommand();
                                cmd38.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr = 3, BaneNavn=? Where Pulje=? AND KampNr=?";
                                cmd38.Parameters.AddWithValue("@KampTid", rdru38p6["KampTid"]);
                                cmd38.Parameters.AddWithValue("@BaneNavn", Tredje_Bane ?? "");
                                cmd38.Parameters.AddWithValue("@Pulje", Pulje);
                                cmd38.Parameters.AddWithValue("@KampNr", AdordeX9S["KampNr"]);
                                cmd38.ExecuteNonQuery();
                            }
                            catch (Exception save38error)
                            {
                                MessageBox.Show(save38error.Message, "Feilmelding-TiLag_femBaner38", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Det ble ikke funnet noe kamptidspunkt for denne referanse!");
                        }
                        break;
                    // Match 39 takes field 4, Fjerde_Bane, in slot 6. With a Pos 6 time of 1230,
                    // it starts at 1230 and leaves field 1 of slot 6 for match 44.
                    case 39:


                        /*GITT forutsetning: på Pos 6 
                         * UTSETT Siste oppgave kan omfordeles etter Fjerde bane
                         * */
                        OleDbCommand cmdu39p6 = AdoconnX9.CreateCommand();
                        cmdu39p6.CommandText = "Select * from Kampoppsett_FlereBaner where POS=" + 6 + " AND Pulje=?";
                        cmdu39p6.Parameters.AddWithValue("@Pulje", Pulje);
                        OleDbDataReader rdru39p6 = cmdu39p6.ExecuteReader(System.Data.CommandBehavior.Default);
                        if (rdru39p6.HasRows)
                        {
                            rdru39p6.Read();
                            try
                            {
                                OleDbCommand cmd39 = AdoconnX9.CreateCommand();
                                cmd39.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr = 4, BaneNavn=? Where Pulje=? AND KampNr=?";
                                cmd39.Parameters.AddWithValue("@KampTid", rdru39p6["KampTid"]);
                                cmd39.Parameters.AddWithValue("@BaneNavn", Fjerde_Bane ?? "");
                                cmd39.Parameters.AddWithValue("@Pulje", Pulje);
                                cmd39.Parameters.AddWithValue("@KampNr", AdordeX9S["KampNr"]);
                                cmd39.ExecuteNonQuery();
                            }
                            catch (Exception save39error)
                            {
                                MessageBox.Show(save39error.Message, "Feilmelding-TiLag_femBaner39", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Det ble ikke funnet noe kamptidspunkt for denne referanse!");
                        }
                        break;
                    // Match 40 completes slot 4 with field 3, Tredje_Bane. After it, slot 4's
                    // fields 1, 2, 4, 5 and 3 belong to matches 8, 9, 28, 37 and 40.
                    case 40:
                        /*GITT forutsetning: på Pos 4 
                         * Siste oppgave kan omfordeles etter TREDJE bane
                         * */
                        OleDbCommand cmdu40p4 = AdoconnX9.CreateCommand();
                        cmdu40p4.CommandText = "Select * from Kampoppsett_FlereBaner where POS=" + 4 + " AND Pulje=?";
                        cmdu40p4.Parameters.AddWithValue("@Pulje", Pulje);
                        OleDbDataReader rdru40p4 = cmdu40p4.ExecuteReader(System.Data.CommandBehavior.Default);
                        if (rdru40p4.HasRows)
                        {
                            rdru40p4.Read();
                            try
                            {
                                OleDbCommand cmd40 = AdoconnX9.CreateCommand();
                                cmd40.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr = 3, BaneNavn=? Where Pulje=? AND KampNr=?";
                                cmd40.Parameters.AddWithValue("@KampTid", rdru40p4["KampTid"]);
                                cmd40.Parameters.AddWithValue("@BaneNavn", Tredje_Bane ?? "");
                                cmd40.Parameters.AddWithValue("@Pulje", Pulje);
                                cmd40.Parameters.AddWithValue("@KampNr", AdordeX9S["KampNr"]);
                                cmd40.ExecuteNonQuery();
                            }
                            catch (Exception save40error)
                            {
                                MessageBox.Show(save40error.Message, "Feilmelding-TiLag_femBaner40", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Det ble ikke funnet noe kamptidspunkt for denne referanse!");
                        }
                        break;
                    // Match 41 gets field 2, Andre_Bane, in slot 9, next to matches 14, 15 and 31
                    // on fields 4, 3 and 5.
                    case 41:
                        /*GITT forutsetning: på Pos 9 
                         * Siste oppgave kan omfordeles etter ANdre Bane
                         * */
                        OleDbCommand cmdu41p9 = AdoconnX9.CreateCommand();
                        cmdu41p9.CommandText = "Select * from Kampoppsett_FlereBaner where POS=" + 9 + " AND Pulje=?";
                        cmdu41p9.Parameters.AddWithValue("@Pulje", Pulje);
                        OleDbDataReader rdru41p9 = cmdu41p9.ExecuteReader(System.Data.CommandBehavior.Default);
                        if (rdru41p9.HasRows)
                        {
                            rdru41p9.Read();
                            try
                            {
                                OleDbCommand cmd41 = AdoconnX9.CreateCommand();
                                cmd41.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr = 2, BaneNavn=? Where Pulje=? AND KampNr=?";
                                cmd41.Parameters.AddWithValue("@KampTid", rdru41p9["KampTid"]);
                                cmd41.Parameters.AddWithValue("@BaneNavn", Andre_Bane ?? "");
                                cmd41.Parameters.AddWithValue("@Pulje", Pulje);
                                cmd41.Parameters.AddWithValue("@KampNr", AdordeX9S["KampNr"]);
                                cmd41.ExecuteNonQuery();
                            }
                            catch (Exception save41error)
                            {
                                MessageBox.Show(save41error.Message, "Feilmelding-TiLag_femBaner41", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Det ble ikke funnet noe kamptidspunkt for denne referanse!");
                        }
                        break;
                    // Match 42 takes field 4, Fjerde_Bane, at the Pos 8 time. Slot 8 then has
                    // fields 5, 2, 1 and 4 in use, by matches 10, 32, 33 and 42.
                    case 42:


                        /*GITT forutsetning: på Pos 8 
                         * UTSETT Siste oppgave kan omfordeles etter Fjerde bane
                         * */
                        OleDbCommand cmdu42p8 = AdoconnX9.CreateCommand();
                        cmdu42p8.CommandText = "Select * from Kampoppsett_FlereBaner where POS=" + 8 + " AND Pulje=?";
                        cmdu42p8.Parameters.AddWithValue("@Pulje", Pulje);
                        OleDbDataReader rdru42p8 = cmdu42p8.ExecuteReader(System.Data.CommandBehavior.Default);
                        if (rdru42p8.HasRows)
                        {
                            rdru42p8.Read();
                            try
                            {
                                OleDbCommand cmd42 = AdoconnX9.CreateCommand();
                                cmd42.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr = 4, BaneNavn=? Where Pulje=? AND KampNr=?";
                                cmd42.Parameters.AddWithValue("@KampTid", rdru42p8["KampTid"]);
                                cmd42.Parameters.AddWithValue("@BaneNavn", Fjerde_Bane ?? "");
                                cmd42.Parameters.AddWithValue("@Pulje", Pulje);
                                cmd42.Parameters.AddWithValue("@KampNr", AdordeX9S["KampNr"]);
                                cmd42.ExecuteNonQuery();
                            }
                            catch (Exception save42error)
                            {
                                MessageBox.Show(save42error.Message, "Feilmelding-TiLag_femBaner42", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Det ble ikke funnet noe kamptidspunkt for denne referanse!");
                            }
                            break;
                    // Match 43 completes slot 8 on field 3, Tredje_Bane, the one field of that
                    // slot the earlier slot 8 matches left free.
                    case 43:
                            /*GITT forutsetning: på Pos 8 
                             * Siste oppgave kan omfordeles etter Tredje Bane
                             * */
                            OleDbCommand cmdu43p8 = AdoconnX9.CreateCommand();
                        cmdu43p8.CommandText = "Select * from Kampoppsett_FlereBaner where POS=" + 8 + " AND Pulje=?";
                        cmdu43p8.Parameters.AddWithValue("@Pulje", Pulje);
                        OleDbDataReader rdru43p8 = cmdu43p8.ExecuteReader(System.Data.CommandBehavior.Default);
                        if (rdru43p8.HasRows)
                        {
                            rdru43p8.Read();
                            try
                            {
                                OleDbCommand cmd43 = AdoconnX9.CreateCommand();
                                cmd43.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr = 3, BaneNavn=? Where Pulje=? AND KampNr=?";
                                cmd43.Parameters.AddWithValue("@KampTid", rdru43p8["KampTid"]);
                                cmd43.Parameters.AddWithValue("@BaneNavn", Tredje_Bane ?? "");
                                cmd43.Parameters.AddWithValue("@Pulje", Pulje);
                                cmd43.Parameters.AddWithValue("@KampNr", AdordeX9S["KampNr"]);
                                cmd43.ExecuteNonQuery();
                            }
                            catch (Exception save43error)
                            {
                                MessageBox.Show(save43error.Message, "Feilmelding-TiLag_femBaner43", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Det ble ikke funnet noe kamptidspunkt for denne referanse!");
                        }
                        break;
                    // Match 44 completes slot 6 on field 1, Første_Bane. With a Pos 6 time of
                    // 1230, all five slot 6 matches, 13, 22, 38, 39 and 44, then start at 1230.
                    case 44:
                            /*GITT forutsetning: på Pos 6 
                             * UTSETT Siste oppgave kan omfordeles etter Foste bane
                             * */
                            OleDbCommand cmdu44p6 = AdoconnX9.CreateCommand();
                        cmdu44p6.CommandText = "Select * from Kampoppsett_FlereBaner where POS=" + 6 + " AND Pulje=?";
                        cmdu44p6.Parameters.AddWithValue("@Pulje", Pulje);
                        OleDbDataReader rdru44p6 = cmdu44p6.ExecuteReader(System.Data.CommandBehavior.Default);
                        if (rdru44p6.HasRows)
                        {
                            rdru44p6.Read();
                            try
                            {
                                OleDbCommand cmd44 = AdoconnX9.CreateCommand();
                                cmd44.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr = 1, BaneNavn=? Where Pulje=? AND KampNr=?";
                                cmd44.Parameters.AddWithValue("@KampTid", rdru44p6["KampTid"]);
                                cmd44.Parameters.AddWithValue("@BaneNavn", Første_Bane ?? "");
                                cmd44.Parameters.AddWithValue("@Pulje", Pulje);
                                cmd44.Parameters.AddWithValue("@KampNr", AdordeX9S["KampNr"]);
                                cmd44.ExecuteNonQuery();
                            }
                            catch (Exception save44error)
                            {
                                MessageBox.Show(save44error.Message, "Feilmelding-TiLag_femBaner44", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Det ble ikke funnet noe kamptidspunkt for denne referanse!");
                        }
                        break;
                    // Match 45 is the highest KampNr with a case, and it completes slot 9 on field
                    // 1, Første_Bane. After it, each of the nine slots holds five matches on
                    // fields 1 to 5, 45 matches in all. Visited rows numbered above 45 go through
                    // the switch without any change.
                    case 45:
                        /*GITT forutsetning: på Pos 9 
                         * Siste oppgave kan omfordeles etter Første Bane
                         * */
                        OleDbCommand cmdu45p9 = AdoconnX9.CreateCommand();
                        cmdu45p9.CommandText = "Select * from Kampoppsett_FlereBaner where POS=" + 9 + " AND Pulje=?";
                        cmdu45p9.Parameters.AddWithValue("@Pulje", Pulje);
                        OleDbDataReader rdru45p9 = cmdu45p9.ExecuteReader(System.Data.CommandBehavior.Default);
                        if (rdru45p9.HasRows)
                        {
                            rdru45p9.Read();
                            try
                            {
                                OleDbCommand cmd45 = AdoconnX9.CreateCommand();
                                cmd45.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr = 1, BaneNavn=? Where Pulje=? AND KampNr=?";
                                cmd45.Parameters.AddWithValue("@KampTid", rdru45p9["KampTid"]);
                                cmd45.Parameters.AddWithValue("@BaneNavn", Første_Bane ?? "");
                                cmd45.Parameters.AddWithValue("@Pulje", Pulje);
                                cmd45.Parameters.AddWithValue("@KampNr", AdordeX9S["KampNr"]);
                                cmd45.ExecuteNonQuery();
                            }
                            catch (Exception save45error)
                            {
                                MessageBox.Show(save45error.Message, "Feilmelding-TiLag_femBaner45", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Det ble ikke funnet noe kamptidspunkt for denne referanse!");
                        }
                        break;
                }
            }
            // Opsjon_KO is compared with ==, so the test is exact and case-sensitive. Any value
            // other than the three listed leaves the schedule written to the table but does not
            // set Nytt_Kampoppsett and shows nothing.
            if (Opsjon_KO == "Skjerm")
            {
                // Nytt_Kampoppsett is set to true before VisKampOppsett_TiLag_FemBaner is called,
                // and it stays true after this method returns.
                Nytt_Kampoppsett = true;
                // The display call runs before AdoconnX9 is closed below, so it runs while this
                // method's connection is still open.
                VisKampOppsett_TiLag_FemBaner();
            }
            else if (Opsjon_KO == "Printer")
            {
                // The Printer choice only sets the flag; nothing is printed or shown in this
                // method.
                Nytt_Kampoppsett = true;
            }
            else if (Opsjon_KO == "Lagre")
            {
            }
            // The connection is closed after every branch, including the empty one for Lagre. For
            // Lagre, the only effect of the method is the rows already inserted and updated above.
            AdoconnX9.Close();
        }
    }
}
