/*
 * Assigns match numbers and court numbers to the KampRekke entries, then lists the multi-court
 * match schedule for the current Pulje in listView24. Kamp_rekke_X15 works only on in-memory form
 * state (KampRekke, Antall_Kamper, Antall_Baner, ToPuljerTreBaner and the Kamper1 text box).
 * Vis_KampOppsett_15 reads the stored schedule from the Kampoppsett_FlereBaner table through
 * Connectionstring. It adds one list row per match and puts a blank row before each new day.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;


namespace SolvaNix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Uses KampRekke indexes 1 through Antall_Kamper inclusive, so the array needs at least
        /// Antall_Kamper + 1 elements; index 0 is never touched. When Antall_Kamper is 0 or less,
        /// no entry changes.
        /// </summary>
        public void Kamp_rekke_X15()
            {
                int k = 0;
                //Velger antall kamprekker avhengig av antall baner og hvordan puljene tildeles
                if (ToPuljerTreBaner == true)
                {
                    // Two-pool mode splits matches by position: the first Kamper1 matches go to
                    // court group 1 and the rest to group 2. For example, with Kamper1 = 10 and
                    // Antall_Kamper = 18, matches 1 to 10 get 1 and matches 11 to 18 get 2. Dag is
                    // left unchanged here.
                    k = 1;
                    while (k <= Antall_Kamper)
                    {
                        KampRekke[k].MatchNumber = k;
                        // Kamper1.Text is parsed again on every pass, so text that is not a whole
                        // number throws a FormatException on the first match.
                        if (k <= int.Parse(Kamper1.Text.ToString()))
                        {
                            KampRekke[k].To_Baner = 1;  // tilordne banene til puljeA og det samme for puljeB
                        }
                        else
                        {
                            KampRekke[k].To_Baner = 2;
                        }
                        k = k + 1;

                    }
                }
                else
                {
                    // Only 1 and 4 courts are handled here. Any other count leaves To_Baner and
                    // Dag as they were and sets no MatchNumber.
                    if (Antall_Baner.Equals(1))
                    {
                        // With one court every match gets To_Baner 1; Dag is not set on this path.
                        k = 1;
                        while (k <= Antall_Kamper)
                        {
                            KampRekke[k].MatchNumber = k;
                            KampRekke[k].To_Baner = 1;

                            k = k + 1;

                        }
                    }
                    // This test is separate from the one-court test, but the two values exclude
                    // each other, so at most one branch runs.
                    if (Antall_Baner.Equals(4))
                    {
                        k = 1;
                        while (k <= Antall_Kamper)
                        {
                            KampRekke[k].MatchNumber = k;
                            // Matches rotate over the four courts as (k - 1) % 4 + 1, so match 6
                            // goes to court 2 and match 12 to court 4. Dag takes the same value
                            // as the court.
                            switch (k)
                            {
                                // The case lists stop at 105 for court 1 and 104 for courts 2 to
                                // 4. Above that, a match gets a MatchNumber but keeps its old
                                // To_Baner and Dag.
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
                                    KampRekke[k].To_Baner = 1;
                                    KampRekke[k].Dag = 1;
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
                                    KampRekke[k].To_Baner = 2;
                                    KampRekke[k].Dag = 2;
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
                                    KampRekke[k].To_Baner = 3;
                                    KampRekke[k].Dag = 3;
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
                                    KampRekke[k].To_Baner = 4;
                                    KampRekke[k].Dag = 4;
                                    break;
                            }

                            k = k + 1;

                        }
                    }
                }
            }


        public void Vis_KampOppsett_15()
        {

            // Switches to the seventh tab page (index 6) and sets IsFourthDay before the lists are
            // rebuilt.
            tabControl2.SelectedIndex = 6;
            IsFourthDay = true;
            PopulateListView24();
            // Empties the three list views so rows from an earlier call do not remain next to the
            // new schedule.
            listView26.Items.Clear();
            listView19.Items.Clear();
            listView24.Items.Clear();
            groupBox64.Visible = true;

            // linje marks that a separator row is due; dag holds the day of the previous row and
            // starts at 0, so the first row never gets a separator.
            bool linje = false;
            int dag = 0;

            OleDbConnection conn = new OleDbConnection(Connectionstring);
            conn.Open();
            OleDbCommand myselect = conn.CreateCommand();
            // OleDb binds parameters by position to the ? placeholder, not by name. Ordering by
            // day, then court, then time keeps each day's rows together, which the separator logic
            // below depends on.
            myselect.CommandText = "Select * from Kampoppsett_FlereBaner where Pulje=? ORDER By Dag asc, BaneNr asc, KampTid asc";
            myselect.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader reader = myselect.ExecuteReader();
            while (reader.Read())
            {
                // A separator is needed only when the day goes up after at least one row has been
                // seen. For example, with days 1, 1, 2 the third row sees 2 > 1 and dag = 1 > 0,
                // so a blank row is added before it.
                if (int.Parse(reader["Dag"].ToString()) > dag)
                {
                    if (dag > 0)
                    {
                        linje = true;
                    }
                }
                if (linje)
                {
                    // The separator row has an empty first column and a single space in the
                    // second.
                    ListViewItem myitem26 = new ListViewItem();
                    myitem26.SubItems.Add(" ");
                    listView24.Items.Add(myitem26);
                    linje = false;
                }

                // The first column is left empty. The sub-items fill the columns in this order:
                // court, match number, home team, away team, a " - " divider, time and day.
                ListViewItem myitem = new ListViewItem();
                myitem.SubItems.Add(reader["BaneNr"].ToString());
                myitem.SubItems.Add(reader["KampNr"].ToString());
                myitem.SubItems.Add(reader["HLag"].ToString());
                myitem.SubItems.Add(reader["BLag"].ToString());
                myitem.SubItems.Add(" - ").ToString();
                // A database null becomes an empty string through ToString, so a null time and an
                // empty time both show " - ".
                bool isnull = string.IsNullOrEmpty(reader["KampTid"].ToString());
                if (isnull.Equals(false))
                {
                    myitem.SubItems.Add(reader["KampTid"].ToString());
                }
                else
                {
                    myitem.SubItems.Add(" - ");
                }
                myitem.SubItems.Add(reader["Dag"].ToString());

                listView24.Items.Add(myitem);
                // Remembers this row's day for the comparison on the next row. A null or
                // non-numeric Dag makes int.Parse throw, here or in the earlier test.
                dag = int.Parse(reader["Dag"].ToString());
            }
            // Closes the reader before the connection. Both are closed only when the loop finishes
            // without an exception.
            reader.Close();
            conn.Close();


        }
    }
}
