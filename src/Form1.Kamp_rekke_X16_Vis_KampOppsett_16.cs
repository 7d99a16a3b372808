/*
 * Builds the match order for a sixteen-team setup and shows a saved multi-court schedule.
 * Kamp_rekke_X16 and Kamp_rekke_X16_4Baner_3Dager fill the shared KampRekke array from index 1 to
 * Antall_Kamper, so the array must hold at least Antall_Kamper + 1 entries. For each match they
 * set MatchNumber and a court number in To_Baner, and in the four-court branches also Dag,
 * choosing by ToPuljerTreBaner, the count typed in Kamper1 and Antall_Baner. Vis_KampOppsett_16
 * reads the Kampoppsett_FlereBaner rows for the current Pulje through OleDb, sorted by day, court
 * and match, and writes one listView24 row per match with a blank row between days.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace SolvaNix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Gives each match in KampRekke its own index as MatchNumber and assigns a court. The
        /// two-group setting is checked first, and the court-count branches run only when it is
        /// off.
        /// </summary>
        public void Kamp_rekke_X16()
        {
            int Teller = 0;

            // When ToPuljerTreBaner is set, Antall_Baner is not read, and the matches are split
            // into two blocks by position.
            if (ToPuljerTreBaner)
            {
                Teller = 1;

                while (Teller <= Antall_Kamper)
                {
                    KampRekke[Teller].MatchNumber = Teller;

                    // Kamper1.Text is parsed again on every pass, so a non-integer value throws
                    // FormatException at the first match. Example: with Kamper1 at 56, matches 1
                    // to 56 get To_Baner 1 and 57 onward get 2. Dag is not written in this branch.
                    if (Teller <= int.Parse(Kamper1.Text.ToString()))
                    {
                        KampRekke[Teller].To_Baner = 1;
                    }
                    else
                    {
                        KampRekke[Teller].To_Baner = 2;
                    }

                    Teller++;

                }

            }
            else
            {
                if (Antall_Baner.Equals(1))
                {
                    //1
                    Teller = 1;

                    // With a single pitch every match keeps To_Baner 1 and Dag is not set.
                    while (Teller <= Antall_Kamper)
                    {
                        KampRekke[Teller].MatchNumber = Teller;
                        KampRekke[Teller].To_Baner = 1;

                        Teller++;

                    }
                }

                if (Antall_Baner.Equals(2))
                {
                    //2



                }


                if (Antall_Baner.Equals(3))
                {
                    //3



                }

                if (Antall_Baner.Equals(4))
                {
                    //4 Baner

                    Teller = 1;

                    // With four pitches, matches rotate round the pitches in blocks of four: match
                    // 1 gets 1, 2 gets 2, 3 gets 3, 4 gets 4, then match 5 starts again at 1.
                    // To_Baner and Dag always get the same value.
                    while (Teller <= Antall_Kamper)
                    {
                        KampRekke[Teller].MatchNumber = Teller;

                        // The case lists only cover matches 1 to 120; any higher match number
                        // keeps its MatchNumber but has To_Baner and Dag left unchanged. For
                        // numbers inside that range this equals (Teller - 1) % 4 + 1, e.g. match
                        // 10 gives 9 % 4 + 1 = 2.
                        switch (Teller)
                        {
                            case 1:
                            case 5:
                            case 9:
                            case 13:
                            case 17:
                            case 21:
                            case 25:
                            case 29:
                            case 33:
                            case 37:
                            case 41:
                            case 45:
                            case 49:
                            case 53:
                            case 57:
                            case 61:
                            case 65:
                            case 69:
                            case 73:
                            case 77:
                            case 81:
                            case 85:
                            case 89:
                            case 93:
                            case 97:
                            case 101:
                            case 105:
                            case 109:
                            case 113:
                            case 117:

                                KampRekke[Teller].To_Baner = 1;
                                KampRekke[Teller].Dag = 1;
                                break;
                            case 2:
                            case 6:
                            case 10:
                            case 14:
                            case 18:
                            case 22:
                            case 26:
                            case 30:
                            case 34:
                            case 38:
                            case 42:
                            case 46:
                            case 50:
                            case 54:
                            case 58:
                            case 62:
                            case 66:
                            case 70:
                            case 74:
                            case 78:
                            case 82:
                            case 86:
                            case 90:
                            case 94:
                            case 98:
                            case 102:
                            case 106:
                            case 110:
                            case 114:
                            case 118:
                                KampRekke[Teller].To_Baner = 2;
                                KampRekke[Teller].Dag = 2;
                                break;
                            case 3:
                            case 7:
                            case 11:
                            case 15:
                            case 19:
                            case 23:
                            case 27:
                            case 31:
                            case 35:
                            case 39:
                            case 43:
                            case 47:
                            case 51:
                            case 55:
                            case 59:
                            case 63:
                            case 67:
                            case 71:
                            case 75:
                            case 79:
                            case 83:
                            case 87:
                            case 91:
                            case 95:
                            case 99:
                            case 103:
                            case 107:
                            case 111:
                            case 115:
                            case 119:

                                KampRekke[Teller].To_Baner = 3;
                                KampRekke[Teller].Dag = 3;
                                break;

                            case 4:
                            case 8:
                            case 12:
                            case 16:
                            case 20:
                            case 24:
                            case 28:
                            case 32:
                            case 36:
                            case 40:
                            case 44:
                            case 48:
                            case 52:
                            case 56:
                            case 60:
                            case 64:
                            case 68:
                            case 72:
                            case 76:
                            case 80:
                            case 84:
                            case 88:
                            case 92:
                            case 96:
                            case 100:
                            case 104:
                            case 108:
                            case 112:
                            case 116:
                            case 120:
                                KampRekke[Teller].To_Baner = 4;
                                KampRekke[Teller].Dag = 4;
                                break;

                        }



                        Teller++;
                    }


                }

                if (Antall_Baner.Equals(5))
                {
                    //5



                }

                if (Antall_Baner.Equals(6))
                {
                    //6


                }

            }


        }

        /// <summary>
        /// Numbers the 120 matches of the three-day layout for sixteen teams from 1 to
        /// Antall_Kamper and gives each a court (To_Baner), as Kamp_rekke_X16 does for four courts:
        /// with two groups on three courts, court 1 up to the match count in Kamper1 and 2 after it,
        /// otherwise court (Teller - 1) % 4 + 1 with Dag set to the same value.
        /// </summary>
        public void Kamp_rekke_X16_4Baner_3Dager()
        {
            // Runs the same two cases as Kamp_rekke_X16 in one loop, but never reads Antall_Baner.
            // When ToPuljerTreBaner is off, the four-court rotation applies whatever court count
            // is set.
            for (int Teller = 1; Teller <= Antall_Kamper; Teller++)
            {
                KampRekke[Teller].MatchNumber = Teller;
                if (ToPuljerTreBaner)
                {
                    // Parsed on each iteration, as in Kamp_rekke_X16, and Dag is left untouched in
                    // this branch.
                    KampRekke[Teller].To_Baner = Teller <= int.Parse(Kamper1.Text.ToString()) ? 1 : 2;
                }
                else
                {
                    // The modulo has no upper bound, so match 121 gets (121 - 1) % 4 + 1 = 1,
                    // where the switch in Kamp_rekke_X16 leaves To_Baner and Dag unchanged.
                    KampRekke[Teller].To_Baner = (Teller - 1) % 4 + 1;
                    KampRekke[Teller].Dag = KampRekke[Teller].To_Baner;
                }
            }
        }

        /// <summary>
        /// Shows the saved schedule for the current Pulje on the tab at index 6. It sets
        /// IsFourthDay, calls PopulateListView24, empties three list views and then refills
        /// listView24 from the database.
        /// </summary>
        public void Vis_KampOppsett_16()
        {
            tabControl2.SelectedIndex = 6;

            IsFourthDay = true;

            PopulateListView24();

            // These clears come after PopulateListView24, so listView24 ends up holding only the
            // rows added by the loop below.
            listView26.Items.Clear();

            listView19.Items.Clear();
            listView24.Items.Clear();

            groupBox64.Visible = true;

            // En_linje_blank marks that a separator row is due before the next match row.
            // Tell_skifte_dag holds the Dag of the previous row and is 0 before the first row.
            bool En_linje_blank = false;

            int Tell_skifte_dag = 0;

            OleDbConnection objcon2 = new OleDbConnection(Connectionstring);
            objcon2.Open();
            // Hent data fra kamoppsetting Baneoppsetting 
            OleDbCommand objCmd2 = objcon2.CreateCommand();
            // Sorting by Dag first is what lets the loop spot a new day by comparing each row with
            // the one before. The single ? placeholder is filled by position with Pulje, because
            // OleDb ignores parameter names.
            objCmd2.CommandText = "Select * from Kampoppsett_FlereBaner where Pulje=? ORDER By Dag asc, BaneNr asc, KampNr asc";
            objCmd2.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader objreader2 = objCmd2.ExecuteReader(CommandBehavior.Default);
            while (objreader2.Read())
            {
                // A separator is queued only when Dag rises and a previous row exists. Example:
                // Dag values 1, 1, 2, 2, 3 give blank rows before the third and fifth rows, while
                // the first row sees Tell_skifte_dag 0 and gets none. int.Parse throws if Dag is
                // empty or not numeric.
                if (int.Parse(objreader2["Dag"].ToString()) > Tell_skifte_dag)
                {
                    if (Tell_skifte_dag > 0)
                    {
                        En_linje_blank = true;
                    }
                       
               }

                if (En_linje_blank)
                {
                    //DEl for å lage nye linjer
                    ListViewItem item7 = new ListViewItem();
                    // The separator has empty main text and one subitem holding a single space, so
                    // it shows as a blank line.
                    item7.SubItems.Add(" ");
                    listView24.Items.Add(item7);

                    En_linje_blank = false;
                }

                // The main text stays empty, so the columns filled are the subitems in this order:
                // BaneNr, KampNr, HLag, BLag, a fixed " - " column, KampTid and Dag.
                ListViewItem item = new ListViewItem();
                item.SubItems.Add(objreader2["BaneNr"].ToString());
                item.SubItems.Add(objreader2["KampNr"].ToString());               
                item.SubItems.Add(objreader2["HLag"].ToString());
                item.SubItems.Add(objreader2["BLag"].ToString());
                item.SubItems.Add(" - ").ToString();

                // A DBNull KampTid turns into an empty string through ToString, so a null time and
                // an empty time both show as " - ".
                bool sjekk_null = String.IsNullOrEmpty(objreader2["KampTid"].ToString());

                if (sjekk_null.Equals(false))
                {
                    item.SubItems.Add(objreader2["KampTid"].ToString());
                }
                else
                {
                    item.SubItems.Add(" - ");
                }

                item.SubItems.Add(objreader2["Dag"].ToString());

                listView24.Items.Add(item);

                // Set after the row is added, so the next row's Dag is compared against this row's
                // day rather than its own.
                Tell_skifte_dag = int.Parse(objreader2["Dag"].ToString());

            }
            // The reader is closed before the connection it was opened on.
            objreader2.Close();
            objcon2.Close();

        }


    }
}
