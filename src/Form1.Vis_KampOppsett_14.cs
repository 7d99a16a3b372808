/*
 * Fills listView24 with the match schedule of the current pool, read from the multi-court schedule
 * table, after switching to the schedule tab and clearing three list views. Rows come sorted by
 * day, court and time, and a blank row is inserted each time the day number rises, so each day
 * appears as its own block.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing.Drawing2D;



namespace SolvaNix {
    public partial class Form1 : Form {

       public void Vis_KampOppsett_14() {
            // Vise Kampoppsett for valgt pulje
            tabControl2.SelectedIndex = 6;
            IsFourthDay = true;
            PopulateListView24();
            listView26.Items.Clear();
            listView19.Items.Clear();
            listView24.Items.Clear();
            groupBox64.Visible = true;
            bool Lag = false;
            // Dag holds the previous row's day number; starting at 0 means no separator goes
            // before the first row.
            int Dag = 0;
            using (OleDbConnection request = new OleDbConnection(Connectionstring)) {
            request.Open();
            OleDbCommand Sqlrequest = request.CreateCommand();
            Sqlrequest.CommandText = "Select * from Kampoppsett_FlereBaner where Pulje=" + Pulje + " ORDER By Dag asc, BaneNr asc, KampTid asc";
            using (OleDbDataReader temp = Sqlrequest.ExecuteReader()) {
            while (temp.Read()) {
                // Example: for days 1, 1, 2 the third row finds 2 > 1 with Dag nonzero, so Lag is
                // set and a blank row goes in just before it.
                if (int.Parse(temp["Dag"].ToString()) > Dag) {
                     if (Dag > 0) {
                        Lag = true;
                    }
                }
                if (Lag) {
                    ListViewItem thisItem2 = new ListViewItem();
                    thisItem2.SubItems.Add(" ");
                    listView24.Items.Add(thisItem2);
                    Lag = false;
                }
                // The item text stays empty, so the court number lands in the second column.
                ListViewItem thisItem = new ListViewItem();
                // True when no match time is stored, in which case the time column shows " - "
                // instead.
                Boolean Status = string.IsNullOrEmpty(temp["KampTid"].ToString());
                thisItem.SubItems.Add(temp["BaneNr"].ToString());
                thisItem.SubItems.Add(temp["KampNr"].ToString());
                thisItem.SubItems.Add(temp["HLag"].ToString());
                thisItem.SubItems.Add(temp["BLag"].ToString());
                thisItem.SubItems.Add(" - ").ToString();
                if (Status.Equals(false)) {
                    thisItem.SubItems.Add(temp["KampTid"].ToString());
                }
                else {
                    thisItem.SubItems.Add(" - ");
                }
                thisItem.SubItems.Add(temp["Dag"].ToString());
                listView24.Items.Add(thisItem);

                // Set after the row is added, so the next row is compared with this one's day;
                // int.Parse throws if Dag is not an integer.
                Dag = int.Parse(temp["Dag"].ToString());
            }
            temp.Close();
            }
            }
        }
    }
}
