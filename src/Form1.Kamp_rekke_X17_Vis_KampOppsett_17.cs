/*
 * Builds a pitch assignment for each match and shows a pool's stored match schedule in a list.
 * Kamp_rekke_X17 walks KampRekke from index 1 to Antall_Kamper and writes each match number and a
 * pitch. The pitch comes from a two-block split at the count in Kamper1, or from a fixed pattern
 * when there is one pitch or four. Vis_KampOppsett_17 switches to the schedule tab and reads the
 * rows of Kampoppsett_FlereBaner for the current Pulje, sorted by day, pitch and time. It fills
 * listView24 with one row per match and puts a blank row between days.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using Microsoft.Win32;

namespace SolvaNix
{
    public partial class Form1 : Form
    {
    #region KampOppsett_17 24-11-2018

    /// <summary>
    /// Entries are filled from index 1, so KampRekke needs at least Antall_Kamper + 1 slots, and
    /// index 0 is not touched here.
    /// </summary>
    public void Kamp_rekke_X17()
        {

            int i = 0;

            // Få en Fast fordeling over to eller tre baner.
            if (ToPuljerTreBaner)
            {
                i = 1;
                while (!(i > Antall_Kamper))
                {
                    KampRekke[i].MatchNumber = i;

                    // Matches up to the number in Kamper1 go to pitch 1 and later ones go to pitch
                    // 2. With Kamper1 at 6 and 10 matches, matches 1–6 get 1 and 7–10 get 2. The
                    // text is parsed on every pass, so a non-numeric value throws FormatException.
                    if (!(i > int.Parse(Kamper1.Text.ToString())))
                    {
                        KampRekke[i].To_Baner = 1;
                    }
                    else
                    {
                        KampRekke[i].To_Baner = 2;
                    }

                    i++;
                }
            }
            else
            {

                if (Antall_Baner.Equals(1))
                {
                    i = 1;
                    // With a single pitch every match gets pitch 1, and Dag keeps its earlier
                    // value.
                    while (!(i > Antall_Kamper))
                    {
                        KampRekke[i].MatchNumber = i;
                        {
                            KampRekke[i].To_Baner = 1;
                        }
                        i++;
                    }
                }

                if (Antall_Baner.Equals(2))
                {

                }
                if (Antall_Baner.Equals(3))
                {

                }

                if (Antall_Baner.Equals(4))
                {
                    i = 1;
                    while (!(i > Antall_Kamper))
                    {
                        KampRekke[i].MatchNumber = i;
                        // Pitch and Dag cycle with the match number, both equal to ((i - 1) % 4)
                        // + 1. For example, match 10 gets pitch 2. The cases only reach 136, so a
                        // higher match number keeps whatever pitch it already had.
                        switch (i)
                        {
                            case 1: case 5: case 9: case 13: case 17: case 21: case 25: case 29: case 33: case 37: case 41: case 45: case 49: case 53: case 57: case 61: case 65: case 69: case 73: case 77: case 81: case 85: case 89: case 93: case 97: case 101: case 105: case 109: case 113: case 117: case 121: case 125: case 129: case 133:
                                KampRekke[i].To_Baner = 1;
                                KampRekke[i].Dag = 1;
                                break;
                            case 2: case 6: case 10: case 14: case 18: case 22: case 26: case 30: case 34: case 38: case 42: case 46: case 50: case 54: case 58: case 62: case 66: case 70: case 74: case 78: case 82: case 86: case 90: case 94: case 98: case 102: case 106: case 110: case 114: case 118: case 122: case 126: case 130: case 134:
                                KampRekke[i].To_Baner = 2;
                                KampRekke[i].Dag = 2;
                                break;
                            case 3: case 7: case 11: case 15: case 19: case 23: case 27: case 31: case 35: case 39: case 43: case 47: case 51: case 55: case 59: case 63: case 67: case 71: case 75: case 79: case 83: case 87: case 91: case 95: case 99: case 103: case 107: case 111: case 115: case 119: case 123: case 127: case 131: case 135:
                                KampRekke[i].To_Baner = 3;
                                KampRekke[i].Dag = 3;
                                break;
                            case 4: case 8: case 12: case 16: case 20: case 24: case 28: case 32: case 36: case 40: case 44: case 48: case 52: case 56: case 60: case 64: case 68: case 72: case 76: case 80: case 84: case 88: case 92: case 96: case 100: case 104: case 108: case 112: case 116: case 120: case 124: case 128: case 132: case 136:
                                KampRekke[i].To_Baner = 4;
                                KampRekke[i].Dag = 4;
                                break;


                        }
                        i++;
                    }
                }
                if (Antall_Baner.Equals(5))
                {

                }
                if (Antall_Baner.Equals(6))
                {

                }
            }
        }
        public void Vis_KampOppsett_17()
        {
            // Selects tab index 6 and sets IsFourthDay before the lists are filled.
            tabControl2.SelectedIndex = 6;
            IsFourthDay = true;
            PopulateListView24();
            listView26.Items.Clear();
            groupBox64.Visible = true;

            // sl marks that a day separator is due. y holds the Dag of the previous row and starts
            // at 0, so the first row never gets a separator.
            bool sl = false;
            int y = 0;
            listView19.Items.Clear();
            listView24.Items.Clear();

            using (OleDbConnection objCnn = new OleDbConnection(Connectionstring))
            {
            objCnn.Open();
            OleDbCommand objCmd = objCnn.CreateCommand();
            // Sorting by Dag first lets the loop spot a new day when Dag rises. OleDb binds Pulje
            // to the single ? by position, not by name.
            objCmd.CommandText = "Select * from Kampoppsett_FlereBaner where Pulje=? ORDER By Dag asc, BaneNr asc, KampTid asc";
            objCmd.Parameters.AddWithValue("@Pulje", Pulje);
            using (OleDbDataReader objRdr = objCmd.ExecuteReader(CommandBehavior.Default))
            {
            while (objRdr.Read())
            {

                // With Dag values 1, 1, 2, the first row gets no separator because y is 0. The
                // second gets none because 1 is not above 1, and a blank row goes before the
                // third. int.Parse throws if Dag is empty or not a number.
                if (int.Parse(objRdr["Dag"].ToString()) > y)
                {
                    if (y > 0)
                    {
                        sl = true;
                    }
                }

                if (sl)
                {
                    ListViewItem chg = new ListViewItem();
                    chg.SubItems.Add(" ");
                    listView24.Items.Add(chg);
                    sl = false;
                }

                ListViewItem itm;
                // The item's own text stays empty, so the subitems fill the columns after the
                // first: pitch, match number, home team, away team, a dash, time and day.
                itm = new ListViewItem();
                itm.SubItems.Add(objRdr["BaneNr"].ToString());
                itm.SubItems.Add(objRdr["KampNr"].ToString());
                itm.SubItems.Add(objRdr["HLag"].ToString());
                itm.SubItems.Add(objRdr["BLag"].ToString());
                itm.SubItems.Add(" - ").ToString();
                // A database null turns into an empty string through ToString, so a null time and
                // an empty time both show as a dash.
                bool kampTidMissing = string.IsNullOrEmpty(objRdr["KampTid"].ToString());
                if (kampTidMissing.Equals(false))
                {
                    itm.SubItems.Add(objRdr["KampTid"].ToString());
                }
                else
                {
                    itm.SubItems.Add(" - ");
                }
                itm.SubItems.Add(objRdr["Dag"].ToString());

                listView24.Items.Add(itm);
                // y is set after the row is added, so the next row is compared with this row's
                // day.
                y = int.Parse(objRdr["Dag"].ToString());

            }

            objRdr.Close();
            }
            }



        }
        #endregion
    }
}
