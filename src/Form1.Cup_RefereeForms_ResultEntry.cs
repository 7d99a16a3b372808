/*
 * Runs the cup side of the main form: bracket match lookup, the editable final standings table and
 * its printout, referee lookup, picking teams for result entry, the match range and pitch for
 * referee forms, and a few tab switches. Each bracket list view maps its selected row to a
 * CupTabell match number Nr within one round, filtered by XFinale 8, 4, 2 or 1, and copies that
 * match's teams and scores into five text boxes. The final table is the set of CupTabell rows with
 * XFinale 0, stored under Nr values 100 above the shown position. Fyll_LV5 loads those rows into
 * listView23 and E_CupLag, listView23_Click picks one row for editing, and button109_Click writes
 * the edited name back and reloads the list. Every database handler opens its own OleDb connection
 * from Connectionstring.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SolvaNix
{
    partial class Form1
    {
        /// <summary>
        /// Rebuilds the four column headers of listView23 in the language held in Språk_Valg.
        /// Column 0 is only two pixels wide, so the item's own Text, which Fyll_LV5 leaves empty,
        /// is practically hidden and the visible data starts at subitem 1. If Språk_Valg matches
        /// none of the five names, the four columns are still added, but with ColumnHeader default
        /// text, width and alignment.
        /// </summary>
        public void PopulateListView23()
        {
            // Clearing first stops repeated calls from stacking a second set of four columns on
            // top of the first.
            listView23.Columns.Clear();
            ColumnHeader column0 = new ColumnHeader();
            ColumnHeader column1 = new ColumnHeader();
            ColumnHeader column2 = new ColumnHeader();
            ColumnHeader column3 = new ColumnHeader();
            // Equals is an ordinal, case-sensitive comparison, so a value such as "norsk" matches
            // no branch and falls through to the default headers.
            if (Språk_Valg.Equals("Norsk"))
            {
                column0.Text = "-";
                column0.TextAlign = HorizontalAlignment.Left;
                column0.Width = 2;
                column1.TextAlign = HorizontalAlignment.Center;
                column1.Text = "Pl. Nr";
                column1.Width = 50;
                column2.TextAlign = HorizontalAlignment.Left;
                column2.Text = "Lag/Spiller";
                column2.Width = 150;
                column3.TextAlign = HorizontalAlignment.Left;
                column3.Text = "Klubb";
                column3.Width = 125;
            }
            else if (Språk_Valg.Equals("Dansk"))
            {
                column0.Text = "-";
                column0.TextAlign = HorizontalAlignment.Left;
                column0.Width = 2;
                column1.TextAlign = HorizontalAlignment.Center;
                column1.Text = "Pl. Nr";
                column1.Width = 50;
                column2.TextAlign = HorizontalAlignment.Left;
                column2.Text = "Spiller/Hold";
                column2.Width = 150;
                column3.TextAlign = HorizontalAlignment.Left;
                column3.Text = "Hold";
                column3.Width = 125;
            }
            else if (Språk_Valg.Equals("Svensk"))
            {
                column0.Text = "-";
                column0.TextAlign = HorizontalAlignment.Left;
                column0.Width = 2;
                column1.TextAlign = HorizontalAlignment.Center;
                column1.Text = "Pl. Nr";
                column1.Width = 50;
                column2.TextAlign = HorizontalAlignment.Left;
                column2.Text = "Spelare/Lag";
                column2.Width = 150;
                column3.TextAlign = HorizontalAlignment.Left;
                column3.Text = "Lag";
                column3.Width = 125;
            }
            else if (Språk_Valg.Equals("English"))
            {
                column0.Text = "-";
                column0.TextAlign = HorizontalAlignment.Left;
                column0.Width = 2;
                column1.TextAlign = HorizontalAlignment.Center;
                column1.Text = "Pl. No";
                column1.Width = 50;
                column2.TextAlign = HorizontalAlignment.Left;
                column2.Text = "Player/Team";
                column2.Width = 150;
                column3.TextAlign = HorizontalAlignment.Left;
                column3.Text = "Team";
                column3.Width = 125;
            }
            else if (Språk_Valg.Equals("Finnish"))
            {
                column0.Text = "-";
                column0.TextAlign = HorizontalAlignment.Left;
                column0.Width = 2;
                column1.TextAlign = HorizontalAlignment.Center;
                column1.Text = "Nro";
                column1.Width = 50;
                column2.TextAlign = HorizontalAlignment.Left;
                column2.Text = "Pelaaja/joukkue";
                column2.Width = 150;
                column3.TextAlign = HorizontalAlignment.Left;
                column3.Text = "Klubi";
                column3.Width = 125;
            }
            // The add order fixes the column index under which each subitem appears: Fyll_LV5 adds
            // the position number, then HLag, then BLag, so they land under columns 1, 2 and 3.
            listView23.Columns.Add(column0);
            listView23.Columns.Add(column1);
            listView23.Columns.Add(column2);
            listView23.Columns.Add(column3);
            // Column headers and subitems are only shown in Details view.
            listView23.View = View.Details;
        }



        /// <summary>
        /// Handles the round filtered by XFinale=8. The selected row is mapped through N_CupSpill
        /// to a match number, so MatchNumber 3 gives Nr 4, and that match's number, both team names
        /// and both scores go into textBox98 down to textBox94. If no row matches, the boxes keep
        /// their previous contents.
        /// </summary>
        private void listView29_Click(object sender, EventArgs e)
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Connectionstring);
            myConnection.Open();
            // The same index addresses both listView29 and N_CupSpill, so the rows of the list and
            // the entries of the array must be in the same order.
            int valgt = listView29.SelectedIndices[0];
            if (valgt >= 0)
            {
                // Kamp_Nr is a form field, so the chosen match number stays set after this handler
                // returns and is also what the other bracket handlers start from.
                Kamp_Nr = N_CupSpill[valgt].MatchNumber + 1;
                System.Data.OleDb.OleDbCommand MyCommand2 = myConnection.CreateCommand();
                // The fixed numbers in listView28_Click (9 to 12) and listView27_Click (13 and
                // 14), and the offset of 14 in listView25_Click, show Nr counting on from one
                // round to the next. XFinale picks the round within that numbering.
                MyCommand2.CommandText = "SELECT * from CupTabell where XFinale=8 And Nr=" + Kamp_Nr.ToString();
                System.Data.OleDb.OleDbDataReader MyDataReader5 = MyCommand2.ExecuteReader(System.Data.CommandBehavior.Default);
                // Only the first matching row is read. A duplicate Nr within the same round would
                // be ignored.
                if (MyDataReader5.HasRows == true)
                {
                    MyDataReader5.Read();
                    textBox98.Text = MyDataReader5["Nr"].ToString();
                    textBox97.Text = MyDataReader5["HLag"].ToString();
                    textBox96.Text = MyDataReader5["BLag"].ToString();
                    textBox95.Text = MyDataReader5["HPoeng"].ToString();
                    textBox94.Text = MyDataReader5["BPoeng"].ToString();
                }
            }
            myConnection.Close();
        }
        /// <summary>
        /// Handles the round filtered by XFinale=4, whose four matches have fixed numbers. Rows 0
        /// to 3 map to Nr 9 to 12. Any higher row index matches no branch, so Kamp_Nr keeps the
        /// value an earlier handler left there and that match is queried instead.
        /// </summary>
        private void listView28_Click(object sender, EventArgs e)
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Connectionstring);
            myConnection.Open();
            int valgt = listView28.SelectedIndices[0];
            if (valgt >= 0)
            {
                if (valgt == 0)
                {
                    Kamp_Nr = 9;
                }
                if (valgt == 1)
                {
                    Kamp_Nr = 10;
                }
                if (valgt == 2)
                {
                    Kamp_Nr = 11;
                }
                if (valgt == 3)
                {
                    Kamp_Nr = 12;
                }
                System.Data.OleDb.OleDbCommand MyCommand2 = myConnection.CreateCommand();
                MyCommand2.CommandText = "SELECT * from CupTabell where XFinale=4 And Nr=" + Kamp_Nr.ToString();
                System.Data.OleDb.OleDbDataReader MyDataReader5 = MyCommand2.ExecuteReader(System.Data.CommandBehavior.Default);
                if (MyDataReader5.HasRows == true)
                {
                    MyDataReader5.Read();
                    // This round's match number, teams and scores go into textBox93 down to
                    // textBox89, in the same field order as the other rounds.
                    textBox93.Text = MyDataReader5["Nr"].ToString();
                    textBox92.Text = MyDataReader5["HLag"].ToString();
                    textBox91.Text = MyDataReader5["BLag"].ToString();
                    textBox90.Text = MyDataReader5["HPoeng"].ToString();
                    textBox89.Text = MyDataReader5["BPoeng"].ToString();
                }
            }
            myConnection.Close();
        }
        /// <summary>
        /// Handles the round filtered by XFinale=2. Row 0 maps to Nr 13 and row 1 to Nr 14. Other
        /// rows reuse whatever Kamp_Nr already held.
        /// </summary>
        private void listView27_Click(object sender, EventArgs e)
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Connectionstring);
            myConnection.Open();
            int valgt = listView27.SelectedIndices[0];
            if (valgt >= 0)
            {
                if (valgt == 0)
                {
                    Kamp_Nr = 13;
                }
                if (valgt == 1)
                {
                    Kamp_Nr = 14;
                }

                System.Data.OleDb.OleDbCommand MyCommand2 = myConnection.CreateCommand();
                MyCommand2.CommandText = "SELECT * from CupTabell where XFinale=2 And Nr=" + Kamp_Nr.ToString();
                System.Data.OleDb.OleDbDataReader MyDataReader5 = MyCommand2.ExecuteReader(System.Data.CommandBehavior.Default);
                if (MyDataReader5.HasRows == true)
                {
                    MyDataReader5.Read();
                    // This round fills textBox88, 86, 84, 82 and 80 with Nr, HLag, BLag, HPoeng
                    // and BPoeng.
                    textBox88.Text = MyDataReader5["Nr"].ToString();
                    textBox86.Text = MyDataReader5["HLag"].ToString();
                    textBox84.Text = MyDataReader5["BLag"].ToString();
                    textBox82.Text = MyDataReader5["HPoeng"].ToString();
                    textBox80.Text = MyDataReader5["BPoeng"].ToString();
                }
            }
            myConnection.Close();
        }
        /// <summary>
        /// Handles the round filtered by XFinale=1. The match number is derived from N_CupSpill
        /// like listView29_Click, then moved past the earlier rounds.
        /// </summary>
        private void listView25_Click(object sender, EventArgs e)
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Connectionstring);
            myConnection.Open();
            int valgt = listView25.SelectedIndices[0];
            if (valgt >= 0)
            {
                Kamp_Nr = N_CupSpill[valgt].MatchNumber + 1;
                // The +14 skips the match numbers of the earlier rounds. For example, MatchNumber
                // 0 first gives 1, and then 15.
                Kamp_Nr = Kamp_Nr + 14;
                System.Data.OleDb.OleDbCommand MyCommand2 = myConnection.CreateCommand();
                MyCommand2.CommandText = "SELECT * from CupTabell where XFinale=1 And Nr=" + Kamp_Nr.ToString();
                System.Data.OleDb.OleDbDataReader MyDataReader5 = MyCommand2.ExecuteReader(System.Data.CommandBehavior.Default);
                if (MyDataReader5.HasRows == true)
                {
                    MyDataReader5.Read();
                    textBox78.Text = MyDataReader5["Nr"].ToString();
                    textBox76.Text = MyDataReader5["HLag"].ToString();
                    textBox75.Text = MyDataReader5["BLag"].ToString();
                    textBox74.Text = MyDataReader5["HPoeng"].ToString();
                    textBox73.Text = MyDataReader5["BPoeng"].ToString();
                }
            }
            myConnection.Close();
        }
        /// <summary>
        /// Loads one final-table row for editing. The stored Nr comes from E_CupLag, the row's HLag
        /// goes into textBox71 for editing, the shown position goes into textBox72, and button109
        /// is shown so the change can be saved.
        /// </summary>
        private void listView23_Click(object sender, EventArgs e)
        {
            int KampNr = 0;
            int Nr = 1;
            int valgt = listView23.SelectedIndices[0];
            ListViewItem item = listView23.SelectedItems[0];
            // SubItems[1] is the position column, which Fyll_LV5 fills with Nr minus 100, not a
            // team name. button109_Click later parses this text as an int.
            string Lagnavn = item.SubItems[1].Text.ToString();
            if (valgt >= 0)
            {
                // Fyll_LV5 fills E_CupLag from index 1, hence the +1. For example, the third row
                // (valgt 2) reads E_CupLag[3].KampNr, such as 103.
                Nr = E_CupLag[valgt + 1].KampNr;
            }

            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Connectionstring);
            myConnection.Open();
            System.Data.OleDb.OleDbCommand MyCommand2 = myConnection.CreateCommand();
            MyCommand2.CommandText = "SELECT * FROM CupTabell Where Nr=" + Nr.ToString();
            System.Data.OleDb.OleDbDataReader MyDataReader5 = MyCommand2.ExecuteReader(System.Data.CommandBehavior.Default);
            // When the query finds nothing, HasRows is false and nothing is changed, so button109
            // stays hidden.
            MyDataReader5.Read();
            if (MyDataReader5.HasRows == true)
            {
                // Final-table rows store the position plus 100. Nr 103 becomes position 3 here and
                // is kept in Valgt_Lag_I_Slutt_Tabell for the save.
                KampNr = int.Parse(MyDataReader5["Nr"].ToString());
                KampNr = KampNr - 100;
                Valgt_Lag_I_Slutt_Tabell = KampNr;
                textBox72.Text = Lagnavn.ToString();
                textBox71.Text = MyDataReader5["HLag"].ToString();
                button109.Visible = true;
            }
            myConnection.Close();
        }
        private void button111_Click(object sender, EventArgs e)
        {
            Fyll_LV5();
        }
        /// <summary>
        /// Writes textBox71 back as HLag of the selected final-table row. The button only becomes
        /// visible in listView23_Click, which sets Valgt_Lag_I_Slutt_Tabell to a position, and it
        /// is hidden again after a save, so the +100 below is applied once per selection.
        /// </summary>
        private void button109_Click(object sender, EventArgs e)
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Connectionstring);
            myConnection.Open();
            // An empty name leaves both the table and the text boxes as they are.
            if (textBox71.Text == "")
            {
                //Do nothing
            }
            else
            {
                int KampNr = int.Parse(textBox72.Text.ToString());
                KampNr = KampNr + 100;
                // Turns the position back into the stored key, so 3 becomes 103. The field keeps
                // that value until the next listView23_Click.
                Valgt_Lag_I_Slutt_Tabell = Valgt_Lag_I_Slutt_Tabell + 100;
                System.Data.OleDb.OleDbCommand MyCommand = myConnection.CreateCommand();
                // OleDb binds ? placeholders by position, so the parameter name is not matched to
                // anything. Only the order in which parameters are added counts.
                MyCommand.CommandText = "Update CupTabell Set HLag = ? Where Nr = " + Valgt_Lag_I_Slutt_Tabell.ToString();
                MyCommand.Parameters.AddWithValue("@HLag", textBox71.Text);
                MyCommand.ExecuteNonQuery();
                myConnection.Close();

                // Clearing both boxes and hiding the button ends the edit. The reloaded list then
                // shows the new name.
                textBox71.Text = "";
                textBox72.Text = "";
                Fyll_LV5();
                button109.Visible = false;
            }
        }
        /// <summary>
        /// Reloads listView23 and E_CupLag from all CupTabell rows with XFinale 0, in ascending Nr
        /// order. E_CupLag is filled from index 1, so with n rows it must have at least n + 1
        /// entries, and entries above n keep whatever they held before.
        /// </summary>
        private void Fyll_LV5()
        {
            int Lag_Teller = 0;
            // ListView.Clear removes the columns as well as the items, which is why
            // PopulateListView23 is called right after it.
            listView23.Clear();
            PopulateListView23();
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Connectionstring);
            myConnection.Open();
            System.Data.OleDb.OleDbCommand MyCommand3 = myConnection.CreateCommand();
            MyCommand3.CommandText = "SELECT * FROM CupTabell Where XFinale=0 Order By Nr asc";
            System.Data.OleDb.OleDbDataReader MyDataReader3 = MyCommand3.ExecuteReader(System.Data.CommandBehavior.Default);
            while (MyDataReader3.Read())
            {
                Lag_Teller++;
                // Nr, HLag and BLag are kept in E_CupLag so that listView23_Click can map a list
                // row back to its stored Nr.
                E_CupLag[Lag_Teller].KampNr = int.Parse(MyDataReader3["Nr"].ToString());
                E_CupLag[Lag_Teller].Team = MyDataReader3["HLag"].ToString();
                E_CupLag[Lag_Teller].SecondTeam = MyDataReader3["BLag"].ToString();
                // The item's own Text stays empty and falls into the narrow column 0.
                ListViewItem item = new ListViewItem();
                // Shows the position rather than the stored key. For example, Nr 105 is listed as
                // 5.
                item.SubItems.Add((E_CupLag[Lag_Teller].KampNr - 100).ToString());
                item.SubItems.Add(E_CupLag[Lag_Teller].Team);
                item.SubItems.Add(E_CupLag[Lag_Teller].SecondTeam);
                listView23.Items.Add(item);
            }
            myConnection.Close();
        }
        private void listView27_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Prints the final table: a title with Pulje, three column headings in the chosen
        /// language, and one line per XFinale 0 row. The connection is opened before the dialog and
        /// closed only after pd.Print returns, because the PrintPage handler runs inside Print and
        /// queries through this connection.
        /// </summary>
        private void button110_Click(object sender, EventArgs e)
        {
            // Y1 is the base y position and Neste the row offset, reset to 30 on each page. The
            // first data row is therefore drawn at y 70 and each later row 20 units lower.
            int Y1 = 40;
            int Neste = 5;
            int Kamp_Teller = 1;
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Connectionstring);
            myConnection.Open();
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            System.Windows.Forms.PrintDialog dialog = new System.Windows.Forms.PrintDialog();
            dialog.Document = pd;
            pd.DefaultPageSettings.Landscape = false;
            // If the dialog is cancelled, nothing is printed and the connection is just closed.
            DialogResult result = dialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                // The handler never sets HasMorePages, so all rows are drawn on a single page.
                pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler
                (
                delegate (object sender1, System.Drawing.Printing.PrintPageEventArgs e1)
                {
                    if (Språk_Valg == "Norsk")
                    {
                        // The title is drawn at x 150, y 15, and the column headings at y 50 with
                        // x 150, 225 and 450. The data rows below use the same three x positions.
                        e1.Graphics.DrawString("Slutt tabell for cup spill i pulje " + Pulje.ToString(), new Font("Arial", 12, FontStyle.Bold), new SolidBrush(Color.Black), new RectangleF(150, 15, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Nr.", new Font("Arial", 10, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(150, 50, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Lag/Spiller", new Font("Arial", 10, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(225, 50, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Klubb", new Font("Arial", 10, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(450, 50, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                    }
                    else if (Språk_Valg == "Dansk")
                    {
                        e1.Graphics.DrawString("Slut tabell for cup spill i gruppe " + Pulje.ToString(), new Font("Arial", 12, FontStyle.Bold), new SolidBrush(Color.Black), new RectangleF(150, 15, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Nr.", new Font("Arial", 10, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(150, 50, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Hold/Spiller", new Font("Arial", 10, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(225, 50, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Klubb", new Font("Arial", 10, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(450, 50, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                    }
                    else if (Språk_Valg == "Svensk")
                    {
                        e1.Graphics.DrawString("Slut tabell för cup spel i grupp " + Pulje.ToString(), new Font("Arial", 12, FontStyle.Bold), new SolidBrush(Color.Black), new RectangleF(150, 15, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Nr.", new Font("Arial", 10, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(150, 50, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Lag/Spelare", new Font("Arial", 10, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(225, 50, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Klubb", new Font("Arial", 10, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(450, 50, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                    }
                    else if (Språk_Valg == "English")
                    {
                        e1.Graphics.DrawString("Final result for cup in group " + Pulje.ToString(), new Font("Arial", 12, FontStyle.Bold), new SolidBrush(Color.Black), new RectangleF(150, 15, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Nr.", new Font("Arial", 10, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(150, 50, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Team/Player", new Font("Arial", 10, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(225, 50, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Team", new Font("Arial", 10, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(450, 50, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                    }
                    else if (Språk_Valg == "Finnish")
                    {
                        e1.Graphics.DrawString("Finaalipöytä cup-peleissä poolissa " + Pulje.ToString(), new Font("Arial", 12, FontStyle.Bold), new SolidBrush(Color.Black), new RectangleF(150, 15, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Nro.", new Font("Arial", 10, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(150, 50, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Pelaajo/Joukkue", new Font("Arial", 10, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(225, 50, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Klubi", new Font("Arial", 10, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(450, 50, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                    }
                    // Resetting here, rather than only at declaration, makes each page start its
                    // rows at the same height.
                    Neste = 30;
                    System.Data.OleDb.OleDbCommand MyCommand3 = myConnection.CreateCommand();
                    MyCommand3.CommandText = "SELECT * FROM CupTabell Where XFinale=0 Order By Nr asc";
                    System.Data.OleDb.OleDbDataReader MyDataReader3 = MyCommand3.ExecuteReader(System.Data.CommandBehavior.Default);
                    while (MyDataReader3.Read())
                    {
                        if (MyDataReader3.HasRows == false)
                        {
                            return;
                        }

                        // The shown position is Nr minus 100, the same mapping Fyll_LV5 uses for
                        // the list.
                        Kamp_Teller = int.Parse(MyDataReader3["Nr"].ToString()) - 100;
                        // One-digit positions are drawn 8 units further right so they line up
                        // under two-digit ones. For example, 7 is drawn at x 158 and 12 at x 150.
                        if (Kamp_Teller < 10)
                        {
                            e1.Graphics.DrawString(Kamp_Teller.ToString(), new Font("Arial", 10), new SolidBrush(Color.Black), new RectangleF(158, Y1 + Neste, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        }
                        else
                        {
                            e1.Graphics.DrawString(Kamp_Teller.ToString(), new Font("Arial", 10), new SolidBrush(Color.Black), new RectangleF(150, Y1 + Neste, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        }
                        // HLag goes in the second column and BLag in the third, matching the
                        // headings drawn above.
                        e1.Graphics.DrawString(MyDataReader3["HLag"].ToString(), new Font("Arial", 10), new SolidBrush(Color.Black), new RectangleF(225, Y1 + Neste, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString(MyDataReader3["BLag"].ToString(), new Font("Arial", 10), new SolidBrush(Color.Black), new RectangleF(450, Y1 + Neste, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                        Neste = Neste + 20;
                    }
                }
                );
                // Any exception from Print, including one thrown in the PrintPage handler, is
                // shown in a message box instead of leaving this handler.
                try
                {
                    pd.Print();
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, "Obs, noe gikk feil med rapporten!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            myConnection.Close();
        }

        private void button105_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 7;
        }
        /// <summary>
        /// Caps the number of groups at 50. An entry of 60 is replaced by 50 and Puljer is set to
        /// 50. Text that is not a whole number, or a number of 50 or less, is left as typed, and
        /// Puljer is not changed here.
        /// </summary>
        private void textBox12_Leave(object sender, EventArgs e)
        {
            int antallPuljer;
            if (int.TryParse(textBox12.Text.ToString(), out antallPuljer) && antallPuljer > 50)
            {
                MessageBox.Show("Maksimun 50 puljer er tillatt!", "Antall Puljer", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Puljer = 50;
                textBox12.Text = "50";
            }
        }

        private void button78_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Looks up a referee by the number typed in TextBox6. On a match it fills the name and
        /// match count, stores DommerNr, sets Valgt_Dommer and reloads the referee list. With no
        /// match, every field, including Valgt_Dommer, keeps its previous value.
        /// </summary>
        private void TextBox6_Leave(object sender, EventArgs e)
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Connectionstring);
            myConnection.Open();
            System.Data.OleDb.OleDbCommand MyCommand = myConnection.CreateCommand();
            MyCommand.CommandText = "SELECT * from Dommere where DommerNR=?";
            // The typed text is bound to the ? placeholder by position, exactly as entered.
            MyCommand.Parameters.AddWithValue("@DommerNR", TextBox6.Text);
            System.Data.OleDb.OleDbDataReader MyDataReader1 = MyCommand.ExecuteReader(System.Data.CommandBehavior.Default);
            if (MyDataReader1.HasRows == true)
            {
                MyDataReader1.Read();
                // The shown name is the first name, a space, then the last name.
                TextBox5.Text = MyDataReader1["Dommer_FNavn"].ToString() + " " + MyDataReader1["Dommer_ENavn"].ToString();
                TextBox28.Text = MyDataReader1["Dommer_Kamper"].ToString();
                DommerNr = int.Parse(MyDataReader1["DommerNr"].ToString());
                Valgt_Dommer = true;
                // The comparison is case-sensitive. Only exactly "BOCCIA" passes 0 to
                // LastDommere3, and every other value passes 1.
                if (Type_Spill.Equals("BOCCIA") == true)
                {
                    LastDommere3(0);
                }
                else
                {
                    LastDommere3(1);
                }
            }
        }

        /// <summary>
        /// numericUpDown10 is the start and numericUpDown13 the end of a match range. Both are kept
        /// at most Antall_Kamper, and the start never exceeds the end. Setting Value inside these
        /// handlers raises the other handler, or this one again, and the chain stops once no rule
        /// is broken. Example with Antall_Kamper 20 and the end at 8: setting the start to 12
        /// writes "12" to textBox40 and raises the end to 12, and the end's handler then finds
        /// nothing more to change.
        /// </summary>
        private void numericUpDown10_ValueChanged(object sender, EventArgs e)
        {
            if (numericUpDown10.Value > Antall_Kamper)
            {
                textBox40.Text = Antall_Kamper.ToString();
                // Setting Value re-enters this handler with Antall_Kamper, which now takes the
                // else branch and writes the same text again.
                numericUpDown10.Value = Antall_Kamper;
            }
            else
            {
                textBox40.Text = numericUpDown10.Value.ToString();
            }
            if (numericUpDown10.Value > numericUpDown13.Value)
            {
                numericUpDown13.Value = numericUpDown10.Value;
            }
        }

        /// <summary>
        /// Mirrors the start handler for the end of the range. It clamps the end to Antall_Kamper
        /// and pulls the start down when the end drops below it, so setting the end to 5 while the
        /// start is 9 moves the start to 5.
        /// </summary>
        private void numericUpDown13_ValueChanged(object sender, EventArgs e)
        {
            if (numericUpDown13.Value > Antall_Kamper)
            {
                textBox41.Text = Antall_Kamper.ToString();
                numericUpDown13.Value = Antall_Kamper;
            }
            else
            {
                textBox41.Text = numericUpDown13.Value.ToString();
            }
            if (numericUpDown13.Value < numericUpDown10.Value)
            {
                numericUpDown10.Value = numericUpDown13.Value;
            }
        }

        /// <summary>
        /// Copies the control's whole-number value back into textBox40 when focus leaves. This
        /// keeps the box matching the control after a typed edit.
        /// </summary>
        private void numericUpDown10_Leave(object sender, EventArgs e)
        {
            int Tempvar8 = int.Parse(numericUpDown10.Value.ToString());
            textBox40.Text = Tempvar8.ToString();
        }
        private void numericUpDown13_Leave(object sender, EventArgs e)
        {
            int Tempvar8 = int.Parse(numericUpDown13.Value.ToString());
            textBox41.Text = Tempvar8.ToString();
        }
        /// <summary>
        /// Fills the two team boxes alternately from column 2 of the clicked row. With RadioButton1
        /// checked, the name goes to textBox8 and RadioButton2 becomes checked. Otherwise the name
        /// goes to textBox7 and RadioButton1 becomes checked, so two clicks fill both boxes. A name
        /// already in the other box is refused with a message, and the radio buttons do not change.
        /// </summary>
        private void listView1_Click(object sender, EventArgs e)
        {
            ListViewItem valgt = listView1.SelectedItems[0];
            if (RadioButton1.Checked == true)
            {
                string TempVar1 = valgt.SubItems[2].Text.ToString();
                if (TempVar1 == textBox7.Text)
                {
                    MessageBox.Show("Samme lag er valgt som bortelag!", "Kampresultat", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    textBox8.Text = TempVar1;
                    RadioButton2.Checked = true;
                }
            }
            else
            {
                string TempVar1 = valgt.SubItems[2].Text.ToString();
                if (TempVar1 == textBox8.Text)
                {
                    MessageBox.Show("Samme lag er valgt som hjemmelag!", "Kampresultat", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    textBox7.Text = TempVar1;
                    RadioButton1.Checked = true;
                }
            }
        }
        /// <summary>
        /// Switches to tab 15 and lists fixed release notes in listBox2. Clearing first stops
        /// repeated clicks from adding the notes twice.
        /// </summary>
        private void versjonshåndteringToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 15;
            listBox2.Items.Clear();
            listBox2.Items.Add("Versjon 10.0: Første versjon lansert internt, mest mulig identisk med RService7, ca 2020");
            listBox2.Items.Add("Versjon 10.1: Definert lisenshåndtering av både gammel 8-sifret og ny 10-sifret lisensmetode - April 2023");
            listBox2.Items.Add("Versjon 10.1: Oppdatert kampoppsett for spill over 4 dager etter ønske fra Per Hansen - Juli-September 2023 - Installert av Per 3. oktober 2023 ifm Vestlandsserien 2023-2024");
            listBox2.Items.Add("Versjon 10.2: Litt feilretting, lagt til opsjoner for spill på 3 baner ved en del store puljer..Lagt ut 6.9.2023");
            listBox2.Items.Add("Versjon 10.3: Rettet feil ifm Ny Turnering/Turneringsdata...dobbelt bilde .. Rettet feil ifm turneringsnavn etc.  Lagt ut 6.9.2023");
            listBox2.Items.Add("Versjon 10.4: Lagt inn Cup spill ifm 16 lag og spill på over 3 dager/4 baner med etterfølgende Cup - komplett med slutt tabell .25.10.2023");
            listBox2.Items.Add("Versjon 10.5: Rettet feil ifm 50 puljer, satt grense på 50 også, default 30 ved ny turnering - 26.10.2023");
            listBox2.Items.Add("Versjon 10.6: Lagt inn div icons på cup siden. Noen andre iconer ble også oppdatert..Internasjonale språk også for Cup innført. Forbdret Avslutt visning på ekstern skjerm.., rettet feil ifm Reklametekst., Dommervalg oppdatert (8.11.2023)");
            listBox2.Items.Add("Versjon 10.7: NY løsning for valg av Fra/Til ifm print av dommerskjemaer, rettet opp i dommerskjema 10,20 og 30. 8.11.2023");
            listBox2.Items.Add("Versjon 10.8: Rettet feil innført i forrige versjon ifm valg av dommer ifrm resultat innlegging, 12.11.2023.");
            listBox2.Items.Add("Versjon 10.9: Forbedret rapport for store puljer. Håndterer flersidige rapporter for 16, 17, 18, 19 og 20 lags puljer. Publisert 13.11.2023");
            listBox2.Items.Add("Versjon 10.10: Lagt til rette for å velge lag ifm resultat innlegging direkte fra tabellen øverst, Endret noe ifm dommerskjena og opsjoner, kun på skjermbilde.Publisert 2.4.2024");
        }

        /// <summary>
        /// Returns to the first tab.
        /// </summary>
        private void button133_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 0;
        }

        /// <summary>
        /// Acts only when this button becomes checked. Unchecking it leaves the two ball images as
        /// they are.
        /// </summary>
        private void radioButton42_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton42.Checked == true)
            {
                pictureBox12.Image = global::SolvaNix.Properties.Resources.Yellow_boccia_ball;
                pictureBox13.Image = global::SolvaNix.Properties.Resources.Rød_Boccia_Ball;
            }
        }

        private void radioButton43_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton43.Checked == true)
            {
                pictureBox13.Image = global::SolvaNix.Properties.Resources.Rød_Boccia_Ball;
                pictureBox12.Image = global::SolvaNix.Properties.Resources.Blå_Boccia_Ball;
            }
        }
        /// <summary>
        /// Unlike radioButton42 and radioButton43, this handler and the next run on every state
        /// change, checked or unchecked. Each sets both curling images.
        /// </summary>
        private void radioButton45_CheckedChanged(object sender, EventArgs e)
        {
            pictureBox14.Image = global::SolvaNix.Properties.Resources.Curling_Kjegle_blå;
            pictureBox15.Image = global::SolvaNix.Properties.Resources.Curling_Kjegle_gul;
        }

        private void radioButton44_CheckedChanged(object sender, EventArgs e)
        {
            pictureBox14.Image = global::SolvaNix.Properties.Resources.Curling_Kjegle_rød;
            pictureBox15.Image = global::SolvaNix.Properties.Resources.Curling_Kjegle_hvit;
        }

        /// <summary>
        /// Chooses pitch 1 for referee forms. It stores the pitch name and number, disables
        /// groupBox66, resets the range to the whole 1 to Antall_Kamper, and sets
        /// BaneValgDommerkort. The handler also runs when the button is unchecked.
        /// </summary>
        private void radioButton82_CheckedChanged(object sender, EventArgs e)
        {
            groupBox66.Enabled = false;
            // The start goes to 1 before the end goes to Antall_Kamper. Both assignments raise the
            // ValueChanged handlers, which then find the range already in order.
            numericUpDown10.Value = 1;
            BaneValg = Første_Bane;
            Bane_Valg = 1;
            numericUpDown13.Value = Antall_Kamper;
            BaneValgDommerkort = true;
        }

        /// <summary>
        /// Same as radioButton82_CheckedChanged, but for pitch 2, Andre_Bane.
        /// </summary>
        private void radioButton83_CheckedChanged(object sender, EventArgs e)
        {
            groupBox66.Enabled = false;
            numericUpDown10.Value = 1;
            BaneValg = Andre_Bane;
            Bane_Valg = 2;
            numericUpDown13.Value = Antall_Kamper;
            BaneValgDommerkort = true;
        }

        /// <summary>
        /// Same as radioButton82_CheckedChanged, but for pitch 3, Tredje_Bane.
        /// </summary>
        private void radioButton84_CheckedChanged(object sender, EventArgs e)
        {
            groupBox66.Enabled = false;
            numericUpDown10.Value = 1;
            BaneValg = Tredje_Bane;
            Bane_Valg = 3;
            numericUpDown13.Value = Antall_Kamper;
            BaneValgDommerkort = true;
        }
    }
}
