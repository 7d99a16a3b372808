/*
 * Handlers for one Form1 tab that print a table of matches per day for each team, pick which
 * referee-form printer to run, renumber sort and position columns before printing schedules, and
 * switch the pool between team and individual play. They share form state: Connectionstring and
 * Pulje select the database and pool, Språk_Valg picks the print language, and Pulje_Opsjon is
 * written by the two radio handlers and read by button54_Click. The schedule handlers rewrite
 * Kampoppsett_FlereBaner.Pos in day, court and match order before they print.
 */
using System;
using System.Data.OleDb;
using System.Data.Common;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.IO.Ports;



namespace SolvaNix
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Prints one page listing each team with its number of matches on day 1 and day 2. It
        /// first refreshes listView22 and calls Beregn_KamperPerDag(1), then counts the pool's
        /// matches per day, and then draws through a PrintPage handler once the user confirms the
        /// print dialog.
        /// </summary>
        private void button52_Click(object sender, System.EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            PopulateListView22();
            // The page handler reads KamperPrDag and TeamCount as they stand when the page is
            // drawn, so these calls come before the dialog.
            Beregn_KamperPerDag(1);

            string Tekst = "";
            float Yttersidebilde = 0;
            Pen m_redPen = new Pen(Color.OrangeRed, 2);
            Pen m_bluePen = new Pen(Color.Blue, 2);
            Pen m_greyPen = new Pen(Color.Gray, 2);
            Pen m_SkyBluePen = new Pen(Color.DeepSkyBlue, 2);
            Pen m_SPen = new Pen(Color.Black, 2);

            // Y_pos is the fixed top of the page and Intervall is the offset below it. Intervall
            // is captured by the page handler and keeps growing as rows are drawn.
            int Y_pos = 50;
            int Intervall = 20, Y_pos_Target = 20;
            int Lag1 = 0, Lag2 = 1;
            int Dag1 = 0, Dag2 = 0, Dag3 = 0, Dag4 = 0;
            string OnOff = "";
            string Lag_pr_dag1 = "";
            string Lag_pr_dag2 = "";
            Pen m_blackPen2 = new Pen(Color.Orange, 2);
            Pen m_SPen2 = new Pen(Color.DarkBlue, 2);


            OleDbConnection MyConnection;
            OleDbCommand MyCommand;
            OleDbDataReader MyReader;
            MyConnection = new OleDbConnection(Connectionstring);
            MyConnection.Open();

            MyCommand = MyConnection.CreateCommand();
            MyCommand.CommandText = "SELECT * FROM Kampoppsett_FlereBaner Where Pulje =" + Pulje + " Order by Pos";
            MyReader = MyCommand.ExecuteReader();
            // Counts this pool's matches on days 1 to 4. Rows with any other day number are not
            // counted, and a Dag value that is not an integer makes int.Parse throw before
            // anything is printed.
            while (MyReader.Read())
            {
                int Dag = int.Parse(MyReader["Dag"].ToString());
                if (Dag == 1)
                    Dag1++;
                if (Dag == 2)
                    Dag2++;
                if (Dag == 3)
                    Dag3++;
                if (Dag == 4)
                    Dag4++;

            }
            MyReader.Close();
            MyConnection.Close();

            // Portrait layout. If the dialog is cancelled, no handler is attached and nothing
            // prints, but the cursor is still reset below.
            PrintDocument docToPrint = new PrintDocument();
            PrintDialog dialog = new PrintDialog();
            dialog.Document = docToPrint;
            docToPrint.DefaultPageSettings.Landscape = false;
            DialogResult result = dialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                // The lambda closes over Intervall, so each DrawString that follows advances one
                // shared offset. HasMorePages is never set, so every row goes on a single page.
                docToPrint.PrintPage += new PrintPageEventHandler((sender1, e1) =>
                {
                    // Each language draws a title and column headings 30 units below the title.
                    // The Norsk branch draws only the Dag 1 and Dag 2 headings, while the others
                    // also draw days 3 and 4. Any other Språk_Valg value draws no title or
                    // headings.
                    if (Språk_Valg.Equals("Norsk"))
                    {
                        e1.Graphics.DrawString("Oversikt over kampoppsett fordelt pr dag i pulje: " + Pulje, new System.Drawing.Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(100, Y_pos, docToPrint.DefaultPageSettings.PrintableArea.Width, docToPrint.DefaultPageSettings.PrintableArea.Height));
                        Intervall = Intervall + 30;
                        e1.Graphics.DrawString("Lag/Spiller", new System.Drawing.Font("Arial", 11, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(100, Y_pos + Intervall, docToPrint.DefaultPageSettings.PrintableArea.Width, docToPrint.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Dag 1", new System.Drawing.Font("Arial", 11, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(350, Y_pos + Intervall, docToPrint.DefaultPageSettings.PrintableArea.Width, docToPrint.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Dag 2", new System.Drawing.Font("Arial", 11, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(450, Y_pos + Intervall, docToPrint.DefaultPageSettings.PrintableArea.Width, docToPrint.DefaultPageSettings.PrintableArea.Height));
                    }
                    else if (Språk_Valg.Equals("Dansk"))
                    {
                        e1.Graphics.DrawString("Oversigt over kampopsætning efter dag i gruppe:" + Pulje, new System.Drawing.Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(100, Y_pos, docToPrint.DefaultPageSettings.PrintableArea.Width, docToPrint.DefaultPageSettings.PrintableArea.Height));
                        Intervall = Intervall + 30;
                        e1.Graphics.DrawString("Lag/Spiller", new System.Drawing.Font("Arial", 11, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(100, Y_pos + Intervall, docToPrint.DefaultPageSettings.PrintableArea.Width, docToPrint.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Dag 1", new System.Drawing.Font("Arial", 11, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(350, Y_pos + Intervall, docToPrint.DefaultPageSettings.PrintableArea.Width, docToPrint.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Dag 2", new System.Drawing.Font("Arial", 11, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(450, Y_pos + Intervall, docToPrint.DefaultPageSettings.PrintableArea.Width, docToPrint.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Dag 3", new System.Drawing.Font("Arial", 11, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(550, Y_pos + Intervall, docToPrint.DefaultPageSettings.PrintableArea.Width, docToPrint.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Dag 4", new System.Drawing.Font("Arial", 11, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(650, Y_pos + Intervall, docToPrint.DefaultPageSettings.PrintableArea.Width, docToPrint.DefaultPageSettings.PrintableArea.Height));


                    }
                    else if (Språk_Valg.Equals("Svensk"))
                    {
                        e1.Graphics.DrawString("Översikt över matchschemat fördelat per dag i grupp: " + Pulje, new System.Drawing.Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(100, Y_pos, docToPrint.DefaultPageSettings.PrintableArea.Width, docToPrint.DefaultPageSettings.PrintableArea.Height));
                        Intervall = Intervall + 30;
                        e1.Graphics.DrawString("Lag/Spelare", new System.Drawing.Font("Arial", 11, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(100, Y_pos + Intervall, docToPrint.DefaultPageSettings.PrintableArea.Width, docToPrint.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Dag 1", new System.Drawing.Font("Arial", 11, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(350, Y_pos + Intervall, docToPrint.DefaultPageSettings.PrintableArea.Width, docToPrint.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Dag 2", new System.Drawing.Font("Arial", 11, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(450, Y_pos + Intervall, docToPrint.DefaultPageSettings.PrintableArea.Width, docToPrint.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Dag 3", new System.Drawing.Font("Arial", 11, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(550, Y_pos + Intervall, docToPrint.DefaultPageSettings.PrintableArea.Width, docToPrint.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Dag 4", new System.Drawing.Font("Arial", 11, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(650, Y_pos + Intervall, docToPrint.DefaultPageSettings.PrintableArea.Width, docToPrint.DefaultPageSettings.PrintableArea.Height));


                    }
                    else if (Språk_Valg.Equals("English"))
                    {
                        e1.Graphics.DrawString("Overview of match set-up by day in group:" + Pulje, new System.Drawing.Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(100, Y_pos, docToPrint.DefaultPageSettings.PrintableArea.Width, docToPrint.DefaultPageSettings.PrintableArea.Height));
                        Intervall = Intervall + 30;
                        e1.Graphics.DrawString("Team/Athlete", new System.Drawing.Font("Arial", 11, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(100, Y_pos + Intervall, docToPrint.DefaultPageSettings.PrintableArea.Width, docToPrint.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Day 1", new System.Drawing.Font("Arial", 11, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(350, Y_pos + Intervall, docToPrint.DefaultPageSettings.PrintableArea.Width, docToPrint.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Day 2", new System.Drawing.Font("Arial", 11, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(450, Y_pos + Intervall, docToPrint.DefaultPageSettings.PrintableArea.Width, docToPrint.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Day 3", new System.Drawing.Font("Arial", 11, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(550, Y_pos + Intervall, docToPrint.DefaultPageSettings.PrintableArea.Width, docToPrint.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Day 4", new System.Drawing.Font("Arial", 11, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(650, Y_pos + Intervall, docToPrint.DefaultPageSettings.PrintableArea.Width, docToPrint.DefaultPageSettings.PrintableArea.Height));


                    }
                    else if (Språk_Valg.Equals("Finnish"))
                    {
                        e1.Graphics.DrawString("Ottelun järjestelyt päiväkohtaisesti ryhmässä: " + Pulje, new System.Drawing.Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(100, Y_pos, docToPrint.DefaultPageSettings.PrintableArea.Width, docToPrint.DefaultPageSettings.PrintableArea.Height));
                        Intervall = Intervall + 30;
                        e1.Graphics.DrawString("Joukkue tai pelaaja", new System.Drawing.Font("Arial", 11, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(100, Y_pos + Intervall, docToPrint.DefaultPageSettings.PrintableArea.Width, docToPrint.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Päivä 1", new System.Drawing.Font("Arial", 11, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(350, Y_pos + Intervall, docToPrint.DefaultPageSettings.PrintableArea.Width, docToPrint.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Päivä 2", new System.Drawing.Font("Arial", 11, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(450, Y_pos + Intervall, docToPrint.DefaultPageSettings.PrintableArea.Width, docToPrint.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Päivä 3", new System.Drawing.Font("Arial", 11, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(550, Y_pos + Intervall, docToPrint.DefaultPageSettings.PrintableArea.Width, docToPrint.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Päivä 4", new System.Drawing.Font("Arial", 11, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), new RectangleF(650, Y_pos + Intervall, docToPrint.DefaultPageSettings.PrintableArea.Width, docToPrint.DefaultPageSettings.PrintableArea.Height));


                    }

                    // Worked layout for a matched language: Intervall goes 20 to 50, so the
                    // headings sit at y=100. It then goes to 75, so the first team row is at y=125
                    // and each later row is 25 lower. With no language match, the first row lands
                    // at y=95.
                    Intervall = Intervall + 25;
                    // The bound is inclusive of TeamCount + 1, so KamperPrDag must have at least
                    // that many slots from index 1. Entries whose Team is empty are skipped and do
                    // not use up a row.
                    for (int o = 1; o <= TeamCount + 1; o++)
                    {
                        if (KamperPrDag[o].Team != "")
                        {
                            e1.Graphics.DrawString(KamperPrDag[o].Team, new System.Drawing.Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(100, Y_pos + Intervall, docToPrint.DefaultPageSettings.PrintableArea.Width, docToPrint.DefaultPageSettings.PrintableArea.Height));
                            // The day counts sit at x=360 and 470, just right of the headings at
                            // 350 and 450. Only Day1 and Day2 are printed for every language.
                            e1.Graphics.DrawString(KamperPrDag[o].Day1.ToString(), new System.Drawing.Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(360, Y_pos + Intervall, docToPrint.DefaultPageSettings.PrintableArea.Width, docToPrint.DefaultPageSettings.PrintableArea.Height));
                            e1.Graphics.DrawString(KamperPrDag[o].Day2.ToString(), new System.Drawing.Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(470, Y_pos + Intervall, docToPrint.DefaultPageSettings.PrintableArea.Width, docToPrint.DefaultPageSettings.PrintableArea.Height));
                            Intervall = Intervall + 25;

                        }
                    }

                });
                docToPrint.Print();
            }

            Cursor = Cursors.Default;
        }

     

        /// <summary>
        /// Prints referee forms for the current pool. It reads the top and bottom values and the
        /// form size, then chooses among the Dommerskjema10, 20 and 30 families by play mode,
        /// checkBox9 and class. Each family has a _BaneValg variant that is used when
        /// BaneValgDommerkort is set.
        /// </summary>
        private void button54_Click(object sender, System.EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            int Pytt_topp = 1;
            int Pytt_Bunn = 1;
            // Both values default to 1 when their box is empty. Non-numeric text makes int.Parse
            // throw, and the cursor then stays as the wait cursor.
            if (textBox40.Text != "")
                Pytt_topp = int.Parse(textBox40.Text.ToString());
            if (textBox41.Text != "")
                Pytt_Bunn = int.Parse(textBox41.Text.ToString());


            int Skjema_Store = 0;

            // Skjema_Store is 0 when radioButton35 is checked and 1 otherwise. It is passed
            // unchanged to whichever form method runs.
            if (radioButton35.Checked)
                Skjema_Store = 0;
            else
                Skjema_Store = 1;


            // The comparison is upper-cased, so the "Lagspill" value set by
            // radioButton5_CheckedChanged selects this team-play branch. Any other value,
            // including "Individuelt", goes to the Dommerskjema20 family.
            if (Pulje_Opsjon.ToUpper() == "LAGSPILL")
            {
                if (checkBox9.Checked)
                {
                    // Only these two exact class strings take the Dommerskjema10 path while
                    // checkBox9 is checked. Every other class uses Dommerskjema30.
                    if (Klasse == "Klasse Fri" || Klasse == "Klasse Free")
                    {
                        // The notice is shown before printing. Every language except Norsk gets
                        // the English text.
                        if (Språk_Valg == "Norsk")
                            MessageBox.Show("Obs. Ved Klasse= Fri skrives ikke deltaker navn ut!", "Dommerskjema!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        else
                            MessageBox.Show("Observe that for Class = Fri/Free no players name are printed!", "Referee formular!", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        if (BaneValgDommerkort)
                            Dommerskjema10_BaneValg(Pytt_topp, Pytt_Bunn, Skjema_Store);
                        else
                            Dommerskjema10(Pytt_topp, Pytt_Bunn, Skjema_Store);

                    }//Klass Fri
                    else // Jobbe med klassene:
                    {
                        if (BaneValgDommerkort)
                            Dommerskjema30_BaneValg(Pytt_topp, Pytt_Bunn, Skjema_Store);
                        else
                            Dommerskjema30(Pytt_topp, Pytt_Bunn, Skjema_Store);
                    }



                }
                else // Former: Dommersjema10 Vanlige dommersjema for lagspill
                {
                    // With checkBox9 unchecked, team play always uses the Dommerskjema10 family,
                    // whatever the class.
                    if (BaneValgDommerkort)
                        Dommerskjema10_BaneValg(Pytt_topp, Pytt_Bunn, Skjema_Store);
                    else
                        Dommerskjema10(Pytt_topp, Pytt_Bunn, Skjema_Store);
                }

            }
            else // Er individuelt
            {
                if (BaneValgDommerkort)
                    Dommerskjema20_BaneValg(Pytt_topp, Pytt_Bunn, Skjema_Store);
                else
                    Dommerskjema20(Pytt_topp, Pytt_Bunn, Skjema_Store);
            }

            Cursor = Cursors.Default;
        }


        /// <summary>
        /// Shows the schedule and renumbers the pool's table rows and matches in the database. It
        /// then prints the schedule using the count chosen in numericUpDown9.
        /// </summary>
        private void button58_Click(object sender, EventArgs e)
        {

            int Nr = 1;
            Vis_Spilleplan();

            OleDbConnection MyConnection2 = new OleDbConnection(Connectionstring);
            MyConnection2.Open();

            OleDbCommand MyCommand3 = MyConnection2.CreateCommand();
            // Rewrites Sortering1 as 1, 2, 3… in Nr order. For example, stored Nr values 2, 5 and
            // 9 get Sortering1 1, 2 and 3.
            MyCommand3.CommandText = "SELECT * FROM SerieTabell Where Pulje =" + Pulje + " Order By Nr asc";
            OleDbDataReader MyReader3 = MyCommand3.ExecuteReader();
            while (MyReader3.Read())
            {

                // A new update command runs on the same open connection while MyReader3 is still
                // reading.
                OleDbCommand MyCommand2 = MyConnection2.CreateCommand();
                MyCommand2.CommandText = "Update SerieTabell SET Sortering1=" + Nr + " Where Pulje="
                    + Pulje + " And Nr=" + MyReader3["Nr"];
                MyCommand2.ExecuteNonQuery();
                Nr++;
            }

            Nr = 1;

            OleDbCommand MyCommand4 = MyConnection2.CreateCommand();
            // Match order is day, then court, then match number. For example, (day 1, court 2,
            // match 5), (day 1, court 1, match 7) and (day 2, court 1, match 1) get Pos 2, 1 and
            // 3.
            MyCommand4.CommandText = "SELECT * FROM Kampoppsett_FlereBaner Where Pulje =" + Pulje + " Order By Dag asc, BaneNr asc, KampNr asc";
            OleDbDataReader MyReader4 = MyCommand4.ExecuteReader();
            while (MyReader4.Read())
            {
                OleDbCommand MyCommand2 = MyConnection2.CreateCommand();
                // The update targets rows by Pulje and KampNr. If two matches in a pool share a
                // KampNr, both end with the Pos of whichever was read last.
                MyCommand2.CommandText = "Update Kampoppsett_FlereBaner SET Pos=" + Nr + " Where Pulje="
                    + Pulje + " And KampNr=" + MyReader4["KampNr"];
                MyCommand2.ExecuteNonQuery();
                Nr++;
            }

            MyConnection2.Close();


            // The control's decimal Value is parsed through its text, so this expects a whole
            // number.
            int Tikkenr = int.Parse(numericUpDown9.Value.ToString());

            Print_Spilleplan(Tikkenr);
        }

        /// <summary>
        /// Switches the pool to team play. It shows groupBox19, hides groupBox6 and stores
        /// "Lagspill" in Pulje_Opsjon for the referee-form choice. It then reloads listView4 from
        /// SerieTabell. CheckedChanged also fires on uncheck, and that case does nothing here.
        /// </summary>
        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            if(radioButton5.Checked.Equals(true))
            {
                groupBox19.Visible = true;
                groupBox6.Visible = false;
                label94.Text = "Lagspill";
                Pulje_Opsjon = "Lagspill";
                // ListView.Clear removes columns as well as items. listView30 is also emptied
                // here, which the individual-play handler does not do.
                listView4.Clear();
                listView30.Items.Clear();
                PopulateListView4();
                textBox17.Text = "";
                int A = 1;
                OleDbConnection MyConnection2 = new OleDbConnection(Connectionstring);
                MyConnection2.Open();

                OleDbCommand MyCommand3 = MyConnection2.CreateCommand();
                MyCommand3.CommandText = "SELECT * FROM SerieTabell Where Pulje=" + Pulje + " Order By Nr asc";
                OleDbDataReader MyReader3 = MyCommand3.ExecuteReader();
                // Each item keeps its own text empty and adds subitems for a running number
                // starting at 1, then Lag and Lag2, in Nr order.
                while (MyReader3.Read())
                {
                    ListViewItem lvi = new ListViewItem();
                    lvi.SubItems.Add(A.ToString());
                    lvi.SubItems.Add(MyReader3["Lag"].ToString());
                    lvi.SubItems.Add(MyReader3["Lag2"].ToString());
                    listView4.Items.Add(lvi);
                    A++;
                }
                MyConnection2.Close();
                MyReader3.Close();
            }
        }

        /// <summary>
        /// Counterpart of radioButton5_CheckedChanged for individual play. It swaps group box
        /// visibility and sets Pulje_Opsjon to "Individuelt", so button54_Click uses the
        /// Dommerskjema20 family. It then reloads listView4 from SerieTabell the same way.
        /// </summary>
        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
            if(radioButton6.Checked)
            {
                groupBox19.Visible = false;
                groupBox6.Visible = true;
                label94.Text = "Individuelt spill";
                Pulje_Opsjon = "Individuelt";
                listView4.Clear();
                PopulateListView4();
                textBox17.Text = "";
                int A = 1;
                OleDbConnection MyConnection2 = new OleDbConnection(Connectionstring);
                MyConnection2.Open();

                OleDbCommand MyCommand3 = MyConnection2.CreateCommand();
                MyCommand3.CommandText = "SELECT * FROM SerieTabell Where Pulje=" + Pulje + " Order By Nr asc";
                OleDbDataReader MyReader3 = MyCommand3.ExecuteReader();
                while (MyReader3.Read())
                {
                    ListViewItem lvi = new ListViewItem();
                    lvi.SubItems.Add(A.ToString());
                    lvi.SubItems.Add(MyReader3["Lag"].ToString());
                    lvi.SubItems.Add(MyReader3["Lag2"].ToString());
                    listView4.Items.Add(lvi);
                    A++;
                }
                MyConnection2.Close();
                MyReader3.Close();

            }
        }

        /// <summary>
        /// Renumbers Pos for the pool's matches with the same day, court and match-number order as
        /// button58_Click, then prints the match setup.
        /// </summary>
        private void button45_Click(object sender, EventArgs e)
        {
            int Nr = 1;

            OleDbConnection MyConnection2 = new OleDbConnection(Connectionstring);
            MyConnection2.Open();

            OleDbCommand MyCommand4 = MyConnection2.CreateCommand();
            MyCommand4.CommandText = "SELECT * FROM Kampoppsett_FlereBaner Where Pulje =" + Pulje + " Order By Dag asc, BaneNr asc, KampNr asc";
            OleDbDataReader MyReader4 = MyCommand4.ExecuteReader();
            while (MyReader4.Read())
            {
                OleDbCommand MyCommand2 = MyConnection2.CreateCommand();
                MyCommand2.CommandText = "Update Kampoppsett_FlereBaner SET Pos=" + Nr + " Where Pulje="
                    + Pulje + " And KampNr=" + MyReader4["KampNr"];
                MyCommand2.ExecuteNonQuery();
                Nr++;
            }

            MyConnection2.Close();





            // Whether or not Dag4_Valgt is set, printing goes through Skriv_Ut_Kampoppsett with no
            // arguments, after Pos has been rewritten above.
            if (Dag4_Valgt == false)
            {
                int Skjema_Valg = 1;
                if (checkBox21.Checked)// Til en viss tid uten kampnummer
                    Skjema_Valg = 2;
                else
                {
                    if (radioButton35.Checked)
                        Skjema_Valg = 1;
                    else
                        Skjema_Valg = 3;
                }

                Skriv_Ut_Kampoppsett();
            }
            else
            {
                Skriv_Ut_Kampoppsett();
            }
        }
    }
}
