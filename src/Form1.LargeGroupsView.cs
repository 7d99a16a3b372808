/*
 * Shows a multi-court match schedule for the current Pulje and counts each team's matches per day,
 * each in its own list view with headers in the language chosen by Språk_Valg. The schedule lists
 * every match in day, match time and court order, and puts a blank row between days; its day
 * column appears only when IsFourthDay is set. The count tallies each team's matches on days 1 to
 * 4 in the shared KamperPrDag array and the Antall_Kamper_Dag1..4 fields, and then writes them to
 * listView26 and four labels. Both lists put an empty main text in a narrow first column and their
 * data in the sub-items after it, so each header method must run before its list is filled.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace SolvaNix
{
    public partial class Form1 : Form
    {
        #region Private Methods

        /// <summary>
        /// Rebuilds listView24's headers from scratch, so repeated calls don't add extra columns.
        /// The header texts depend on Språk_Valg, and the day column depends on IsFourthDay. If
        /// Språk_Valg matches none of the five compared values, the headers are still added but
        /// keep their default empty text and width.
        /// </summary>
        public void PopulateListView24()
        {
            listView24.Columns.Clear();
            // 675 pixels holds the widest header set. Norsk sums to 2+55+35+170+170+75+65+40=612,
            // and Finnish, with its 75-wide time column, comes to 622. Widening a column means
            // checking this sum again.
            listView24.Width = 675;
            // The 2-pixel first column shows the item's main Text, which every row leaves empty.
            // Each data value is a sub-item and so lands in the columns from the second one on.
            ColumnHeader mystartcolumn1 = new ColumnHeader();      // For kolonne med løpenummeret; 
            ColumnHeader mystartcolumn2a = new ColumnHeader();     // For Banenr
            ColumnHeader mystartcolumn3a = new ColumnHeader();     // For Kamp nr
            ColumnHeader mystartcolumn4a = new ColumnHeader();     // For Hjemmelag
            ColumnHeader mystartcolumn5b = new ColumnHeader();     // Bortelag
            ColumnHeader mystartcolumn6 = new ColumnHeader();      // For å angi resultat
            ColumnHeader mystartcolumn7 = new ColumnHeader();      // Kamptid
            ColumnHeader mystartcolumn8 = new ColumnHeader();      // Dag Nr

            // String.Equals compares exactly and is case-sensitive, so a value such as "norsk"
            // falls through every branch.
            if (Språk_Valg.Equals("Norsk"))
            {
                mystartcolumn1.Text = "-";                             // For løpenummeret
                mystartcolumn1.TextAlign = HorizontalAlignment.Left;
                mystartcolumn1.Width = 2;

                mystartcolumn2a.TextAlign = HorizontalAlignment.Center;
                mystartcolumn2a.Text = "Bane";                         // Banenavn
                mystartcolumn2a.Width = 55;

                mystartcolumn3a.TextAlign = HorizontalAlignment.Center;
                mystartcolumn3a.Text = "Nr.";                          // Kamp Nr.
                mystartcolumn3a.Width = 35;

                mystartcolumn4a.TextAlign = HorizontalAlignment.Left;  // For Hjemmelag
                mystartcolumn4a.Text = "Hjemmelag";
                mystartcolumn4a.Width = 170;

                mystartcolumn5b.TextAlign = HorizontalAlignment.Left;  // For Bortelag
                mystartcolumn5b.Text = "Bortelag";
                mystartcolumn5b.Width = 170;

                mystartcolumn6.TextAlign = HorizontalAlignment.Center; // Resultat eller "-"
                mystartcolumn6.Text = "Resultat";
                mystartcolumn6.Width = 75;

                mystartcolumn7.TextAlign = HorizontalAlignment.Center; // Kamptid
                mystartcolumn7.Text = "Kamptid";
                mystartcolumn7.Width = 65;

                // This only styles the day header. Whether the column is added is decided again by
                // the IsFourthDay check after the branches, so the two checks must stay in step.
                if (IsFourthDay)
                {
                    mystartcolumn8.TextAlign = HorizontalAlignment.Center; // Dag
                    mystartcolumn8.Text = "Dag";
                    mystartcolumn8.Width = 40;
                }
            }
            else if (Språk_Valg.Equals("Dansk"))
            {
                mystartcolumn1.Text = "-";                             // For løpenummeret
                mystartcolumn1.TextAlign = HorizontalAlignment.Left;
                mystartcolumn1.Width = 2;

                mystartcolumn2a.TextAlign = HorizontalAlignment.Center;
                mystartcolumn2a.Text = "Bane";                         // Banenavn
                mystartcolumn2a.Width = 55;

                mystartcolumn3a.TextAlign = HorizontalAlignment.Center;
                mystartcolumn3a.Text = "Nr.";                          // Kamp Nr.
                mystartcolumn3a.Width = 35;

                mystartcolumn4a.TextAlign = HorizontalAlignment.Left;  // For Hjemmelag
                mystartcolumn4a.Text = "Hjemme spiller/hold";
                mystartcolumn4a.Width = 170;

                mystartcolumn5b.TextAlign = HorizontalAlignment.Left;  // For Bortelag
                mystartcolumn5b.Text = "Borte spiller/hold";
                mystartcolumn5b.Width = 170;

                mystartcolumn6.TextAlign = HorizontalAlignment.Center; // Resultat eller "-"
                mystartcolumn6.Text = "Resultat";
                mystartcolumn6.Width = 75;

                mystartcolumn7.TextAlign = HorizontalAlignment.Center; // Kamptid
                mystartcolumn7.Text = "Kamptid";
                mystartcolumn7.Width = 65;

                if (IsFourthDay)
                {
                    mystartcolumn8.TextAlign = HorizontalAlignment.Center; // Dag
                    mystartcolumn8.Text = "Dag";
                    mystartcolumn8.Width = 40;
                }
            }
            else if (Språk_Valg.Equals("Svensk"))
            {
                mystartcolumn1.Text = "-";                             // For løpenummeret
                mystartcolumn1.TextAlign = HorizontalAlignment.Left;
                mystartcolumn1.Width = 2;

                mystartcolumn2a.TextAlign = HorizontalAlignment.Center;
                mystartcolumn2a.Text = "Bana";                         // Banenavn
                mystartcolumn2a.Width = 55;

                mystartcolumn3a.TextAlign = HorizontalAlignment.Center;
                mystartcolumn3a.Text = "Nr.";                          // Kamp Nr.
                mystartcolumn3a.Width = 35;

                mystartcolumn4a.TextAlign = HorizontalAlignment.Left;  // For Hjemmelag
                mystartcolumn4a.Text = "Hemmalag";
                mystartcolumn4a.Width = 170;

                mystartcolumn5b.TextAlign = HorizontalAlignment.Left;  // For Bortelag
                mystartcolumn5b.Text = "Bortalag";
                mystartcolumn5b.Width = 170;

                mystartcolumn6.TextAlign = HorizontalAlignment.Center; // Resultat eller "-"
                mystartcolumn6.Text = "Resultat";
                mystartcolumn6.Width = 75;

                mystartcolumn7.TextAlign = HorizontalAlignment.Center; // Kamptid
                mystartcolumn7.Text = "Match tid";
                mystartcolumn7.Width = 65;

                if (IsFourthDay)
                {
                    mystartcolumn8.TextAlign = HorizontalAlignment.Center; // Dag
                    mystartcolumn8.Text = "Dag";
                    mystartcolumn8.Width = 40;
                }
            }
            else if (Språk_Valg.Equals("English"))
            {
                mystartcolumn1.Text = "-";                             // For løpenummeret
                mystartcolumn1.TextAlign = HorizontalAlignment.Left;
                mystartcolumn1.Width = 2;

                mystartcolumn2a.TextAlign = HorizontalAlignment.Center;
                mystartcolumn2a.Text = "Court";                        // Banenavn
                mystartcolumn2a.Width = 55;

                mystartcolumn3a.TextAlign = HorizontalAlignment.Center;
                mystartcolumn3a.Text = "Nr.";                          // Kamp Nr.
                mystartcolumn3a.Width = 35;

                mystartcolumn4a.TextAlign = HorizontalAlignment.Left;  // For Hjemmelag
                mystartcolumn4a.Text = "Home athlete/team";
                mystartcolumn4a.Width = 170;

                mystartcolumn5b.TextAlign = HorizontalAlignment.Left;  // For Bortelag
                mystartcolumn5b.Text = "Away athlete/team";
                mystartcolumn5b.Width = 170;

                mystartcolumn6.TextAlign = HorizontalAlignment.Center; // Resultat eller "-"
                mystartcolumn6.Text = "Result";
                mystartcolumn6.Width = 75;

                mystartcolumn7.TextAlign = HorizontalAlignment.Center; // Kamptid
                mystartcolumn7.Text = "Match time";
                mystartcolumn7.Width = 65;

                if (IsFourthDay)
                {
                    mystartcolumn8.TextAlign = HorizontalAlignment.Center; // Dag
                    mystartcolumn8.Text = "Day";
                    mystartcolumn8.Width = 40;
                }
            }
            else if (Språk_Valg.Equals("Finnish"))
            {
                mystartcolumn1.Text = "-";                             // For løpenummeret
                mystartcolumn1.TextAlign = HorizontalAlignment.Left;
                mystartcolumn1.Width = 2;

                mystartcolumn2a.TextAlign = HorizontalAlignment.Center;
                mystartcolumn2a.Text = "Kaista";                       // Banenavn
                mystartcolumn2a.Width = 55;

                mystartcolumn3a.TextAlign = HorizontalAlignment.Center;
                mystartcolumn3a.Text = "Nro";                          // Kamp Nr.
                mystartcolumn3a.Width = 35;

                mystartcolumn4a.TextAlign = HorizontalAlignment.Left;
                mystartcolumn4a.Text = "Kotiurheilija/joukkue";
                mystartcolumn4a.Width = 170;

                mystartcolumn5b.TextAlign = HorizontalAlignment.Left;
                mystartcolumn5b.Text = "Vierasurheilija/joukkue";
                mystartcolumn5b.Width = 170;

                mystartcolumn6.TextAlign = HorizontalAlignment.Center; // Resultat eller "-"
                mystartcolumn6.Text = "Tulos";
                mystartcolumn6.Width = 75;

                // Only the Finnish branch makes the time column 75 wide; the other languages use
                // 65.
                mystartcolumn7.TextAlign = HorizontalAlignment.Center; // Kamptid
                mystartcolumn7.Text = "Ottelun aika";
                mystartcolumn7.Width = 75;

                if (IsFourthDay)
                {
                    mystartcolumn8.TextAlign = HorizontalAlignment.Center; // Dag
                    mystartcolumn8.Text = "Päivä";
                    mystartcolumn8.Width = 40;
                }
            }

            // The order of these Add calls fixes the column order. It must match the order in
            // which Vis_Kampoppsett1_4 adds sub-items: court, match number, home, away, result,
            // time, day.
            listView24.Columns.Add(mystartcolumn1);
            listView24.Columns.Add(mystartcolumn2a);
            listView24.Columns.Add(mystartcolumn3a);
            listView24.Columns.Add(mystartcolumn4a);
            listView24.Columns.Add(mystartcolumn5b);
            listView24.Columns.Add(mystartcolumn6);
            listView24.Columns.Add(mystartcolumn7);
            // Without IsFourthDay only seven columns exist. The day sub-item that
            // Vis_Kampoppsett1_4 still adds to each row then has no column of its own.
            if (IsFourthDay)
            {
                listView24.Columns.Add(mystartcolumn8);
            }
            // Details view is needed for the headers and sub-items to appear as columns.
            listView24.View = View.Details;
        }

        /// <summary>
        /// Brings the schedule tab to the front, rebuilds its headers and appends one row per match
        /// of the current Pulje. A blank row goes in each time the day number rises.
        /// </summary>
        public void Vis_Kampoppsett1_4()
        {
            // SelectedIndex is zero-based, so 6 selects the seventh tab page of tabControl2.
            tabControl2.SelectedIndex = 6;       // 6

            PopulateListView24();

            // i is the day the separator logic has reached. It starts at 1, so the first day gets
            // no blank row above it.
            bool HvilkenDag = false;
            int i = 1;

            OleDbConnection con = new OleDbConnection(Connectionstring);
            con.Open();
            OleDbCommand cmd = con.CreateCommand();
            // Sorting by day first makes the separator test work, because rows arrive day by day.
            // Within a day they are ordered by match time, then by court number.
            cmd.CommandText = "Select * from KampOppsett_FlereBaner where Pulje=" + Pulje + " ORDER BY Dag asc, KampTid asc, BaneNr asc";
            OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.Default);
            while (dr.Read())
            {
                try
                {
                    int Dag = int.Parse(dr["Dag"].ToString());
                    // Example: with rows whose Dag is 1, 1, 2, 2, the third row has Dag 2 > i=1. A
                    // blank row goes in before it and i becomes 2, and the fourth row then
                    // compares equal and adds none. i rises by one per separator.
                    if (Dag > i)
                    {
                        HvilkenDag = true;
                        i = i + 1;
                    }
                    else
                    {
                        HvilkenDag = false;
                    }
                    if (HvilkenDag)
                    {
                        // A separator row has an empty main text and a single space in the court
                        // column, so it shows as a blank line between days.
                        ListViewItem itm3 = new ListViewItem();
                        itm3.SubItems.Add(" ");
                        listView24.Items.Add(itm3);
                        HvilkenDag = false;
                    }
                    // The sub-items follow the column order set in PopulateListView24. The result
                    // column always gets the " - " placeholder, because no result field is read
                    // here.
                    ListViewItem itm2 = new ListViewItem();
                    itm2.SubItems.Add(dr["Banenavn"].ToString());
                    itm2.SubItems.Add(dr["KampNr"].ToString());
                    itm2.SubItems.Add(dr["HLag"].ToString());
                    itm2.SubItems.Add(dr["BLag"].ToString());
                    itm2.SubItems.Add(" - ");
                    itm2.SubItems.Add(dr["Kamptid"].ToString());

                    bool Int32_Resultat;
                    // This text fills the eighth sub-item, which appears only when
                    // PopulateListView24 added the day column.
                    Int32_Resultat = string.IsNullOrEmpty(dr["Dag"].ToString());
                    if (Int32_Resultat.Equals(false))
                    {
                        itm2.SubItems.Add(dr["Dag"].ToString());
                    }
                    else
                    {
                        itm2.SubItems.Add(" - ");
                    }
                    listView24.Items.Add(itm2);
                }
                catch (System.Exception ex)
                {
                    // A row that throws, for example on a non-integer Dag or a field name the
                    // table lacks, shows this message box and is left out. The loop goes on with
                    // the next row, so a bad table can raise one box per row.
                    MessageBox.Show(ex.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            dr.Close();
            con.Close();
        }

        /// <summary>
        /// ListView.Clear removes both items and columns, so the headers are rebuilt before the
        /// recount. Option 1 makes the count also fill the list and the day labels.
        /// </summary>
        private void button106_Click(object sender, EventArgs e)
        {
            listView26.Clear();
            PopulateListView26();

            Beregn_KamperPerDag4(1);
        }

        /// <summary>
        /// Counts, for each team of the current Pulje and each of days 1 to 4, how many scheduled
        /// matches the team plays, plus the number of matches per day. Teams are numbered from 1 in
        /// the order Serietabell returns them, and that number indexes KamperPrDag. With Opsjon 1
        /// the results are shown; any other value leaves them only in the fields.
        /// </summary>
        public void Beregn_KamperPerDag4(int Opsjon)    // Beregner antall kamper pr dag
        {
            string Navn = "";
            int i = 0;
            // The four day totals are form fields, so they are zeroed here to keep a second run
            // from adding to the first.
            Antall_Kamper_Dag1 = 0; Antall_Kamper_Dag2 = 0; Antall_Kamper_Dag3 = 0; Antall_Kamper_Dag4 = 0;
            int Totalt = 0;
            listView26.Items.Clear();
            Navn = "";

            // This call runs before the first increment, and the counts below add onto the
            // KamperPrDag entries as this call leaves them.
            Slett_KamperprDag();

            OleDbConnection con = new OleDbConnection(Connectionstring);
            con.Open();
            OleDbCommand cmd = con.CreateCommand();
            cmd.CommandText = "Select * from Serietabell where Pulje=" + Pulje;
            OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.Default);
            while (dr.Read())
            {
                // i starts at 0 and is raised before use, so the first team row maps to
                // KamperPrDag[1]; index 0 is not written here.
                i = i + 1;
                // The name from the team row is the fallback for a team found in no match. Each
                // home or away match found below overwrites it.
                Navn = dr["Lag"].ToString();
                OleDbCommand cmd1 = con.CreateCommand();
                // The inner query reads the whole schedule table with no Pulje filter, so a team's
                // matches are found by name alone. It runs once per team while the outer reader is
                // still open on the same connection.
                cmd1.CommandText = "Select * from Kampoppsett_Flerebaner";
                OleDbDataReader dr1 = cmd1.ExecuteReader(CommandBehavior.Default);
                while (dr1.Read())
                {
                    // Team names are matched by exact, case-sensitive string equality.
                    if (dr["Lag"].ToString() == dr1["HLag"].ToString())
                    {
                        Navn = dr1["HLag"].ToString();
                        // Dag is parsed again for each check. A value outside 1 to 4 matches no
                        // branch and is not counted. A non-integer Dag throws, and nothing in this
                        // method catches it.
                        if (int.Parse(dr1["Dag"].ToString()) == 1)
                        {
                            KamperPrDag[i].Day1 = KamperPrDag[i].Day1 + 1;
                        }
                        if (int.Parse(dr1["Dag"].ToString()) == 2)
                        {
                            KamperPrDag[i].Day2 = KamperPrDag[i].Day2 + 1;
                        }
                        if (int.Parse(dr1["Dag"].ToString()) == 3)
                        {
                            KamperPrDag[i].Day3 = KamperPrDag[i].Day3 + 1;
                        }
                        if (int.Parse(dr1["Dag"].ToString()) == 4)
                        {
                            KamperPrDag[i].Day4 = KamperPrDag[i].Day4 + 1;
                        }
                    }
                    // Day totals are raised only in this away branch, so each match adds to a day
                    // total once even though both of its teams get a tally. Example: A at home
                    // against B on day 2 adds 1 to A's Day2 through the home branch, and adds 1 to
                    // B's Day2 and to Antall_Kamper_Dag2 here.
                    if (dr["Lag"].ToString() == dr1["BLag"].ToString())
                    {
                        Navn = dr1["BLag"].ToString();
                        if (int.Parse(dr1["Dag"].ToString()) == 1)
                        {
                            KamperPrDag[i].Day1 = KamperPrDag[i].Day1 + 1;
                            Antall_Kamper_Dag1 = Antall_Kamper_Dag1 + 1;
                        }
                        if (int.Parse(dr1["Dag"].ToString()) == 2)
                        {
                            KamperPrDag[i].Day2 = KamperPrDag[i].Day2 + 1;
                            Antall_Kamper_Dag2 = Antall_Kamper_Dag2 + 1;
                        }
                        if (int.Parse(dr1["Dag"].ToString()) == 3)
                        {
                            KamperPrDag[i].Day3 = KamperPrDag[i].Day3 + 1;
                            Antall_Kamper_Dag3 = Antall_Kamper_Dag3 + 1;
                        }
                        if (int.Parse(dr1["Dag"].ToString()) == 4)
                        {
                            KamperPrDag[i].Day4 = KamperPrDag[i].Day4 + 1;
                            Antall_Kamper_Dag4 = Antall_Kamper_Dag4 + 1;
                        }
                    }
                } // while (dr1.Read())
                // The team's name is stored only after its whole schedule has been scanned. It is
                // taken from the last matching home or away field, or from the team row if none matches.
                KamperPrDag[i].Team = Navn;
            } // while(dr.Read())
            con.Close();

            // The tallies stay in KamperPrDag and the day fields whichever option is given; only
            // option 1 writes them to the screen.
            if (Opsjon == 1)
            {
                // Shown rows run from 1 to TeamCount, not to the number of team rows read above.
                // An entry whose Team is an empty string is skipped.
                for (i = 1; i <= TeamCount; i++)
                {
                    if (KamperPrDag[i].Team != "")
                    {
                        ListViewItem itm1 = new ListViewItem();
                        itm1.SubItems.Add(KamperPrDag[i].Team.ToString());
                        itm1.SubItems.Add(KamperPrDag[i].Day1.ToString());
                        itm1.SubItems.Add(KamperPrDag[i].Day2.ToString());
                        itm1.SubItems.Add(KamperPrDag[i].Day3.ToString());
                        itm1.SubItems.Add(KamperPrDag[i].Day4.ToString()); // [ Dag4 ]
                        // The total is Day1 + Day2 + Day3 + Day4; for example, 2, 1, 0 and 1 give
                        // 4. Matches on a day outside 1 to 4 were never counted, so they are not
                        // part of it.
                        Totalt = int.Parse(KamperPrDag[i].Day1.ToString()) + int.Parse(KamperPrDag[i].Day2.ToString()) + int.Parse(KamperPrDag[i].Day3.ToString()) + int.Parse(KamperPrDag[i].Day4.ToString()); // [ Dag4 ]
                        itm1.SubItems.Add(Totalt.ToString());
                        listView26.Items.Add(itm1);
                    }
                }
                // The labels show matches per day as counted through away teams, not the sum of
                // the team tallies. Example: one day-1 match between two listed teams shows "Dag1:
                // 1", while each of the two teams shows 1 in its Dag 1 column.
                label121.Text = "Dag1: " + Antall_Kamper_Dag1.ToString();
                label122.Text = "Dag2: " + Antall_Kamper_Dag2.ToString();
                label123.Text = "Dag3: " + Antall_Kamper_Dag3.ToString();
                label124.Text = "Dag4: " + Antall_Kamper_Dag4.ToString(); // [ Dag4 ]
            }
        }

        /// <summary>
        /// Rebuilds listView26's seven headers from Språk_Valg: a narrow first column for the empty
        /// main text, the team name, days 1 to 4 and the total. Unlike the schedule's day column,
        /// the day 4 column is always added here. If Språk_Valg matches no branch, the headers keep
        /// their default empty text and width.
        /// </summary>
        public void PopulateListView26()
        {
            listView26.Columns.Clear();
            // 475 pixels holds every header set. Norsk sums to 2+160+4*50+60=422, English to
            // 2+160+4*60+60=462, and Finnish to 2+150+4*65+55=467. Widening a column means
            // checking this sum again.
            listView26.Width = 475;
            ColumnHeader mystartcolumn1 = new ColumnHeader();      // For løpenummeret
            ColumnHeader mystartcolumn2 = new ColumnHeader();      // For Lag
            ColumnHeader mystartcolumn3 = new ColumnHeader();      // For Date 1
            ColumnHeader mystartcolumn4 = new ColumnHeader();      // For Date 2
            ColumnHeader mystartcolumn5 = new ColumnHeader();      // For Date 3
            ColumnHeader mystartcolumn6 = new ColumnHeader();      // For Date 4
            ColumnHeader mystartcolumn7 = new ColumnHeader();      // For Totalt
            
            if (Språk_Valg.Equals("Norsk"))
            {
                mystartcolumn1.Text = "-";                             // For løpenummeret
                mystartcolumn1.TextAlign = HorizontalAlignment.Left;
                mystartcolumn1.Width = 2;

                mystartcolumn2.TextAlign = HorizontalAlignment.Left;   // For LagNavn
                mystartcolumn2.Text = "Lag/Spiller";
                mystartcolumn2.Width = 160;

                mystartcolumn3.TextAlign = HorizontalAlignment.Center; // For Dag1
                mystartcolumn3.Text = "Dag 1";
                mystartcolumn3.Width = 50;

                mystartcolumn4.TextAlign = HorizontalAlignment.Center; // For Dag2
                mystartcolumn4.Text = "Dag 2";
                mystartcolumn4.Width = 50;

                mystartcolumn5.TextAlign = HorizontalAlignment.Center; // For Dag3
                mystartcolumn5.Text = "Dag 3";
                mystartcolumn5.Width = 50;

                mystartcolumn6.TextAlign = HorizontalAlignment.Center; // For Dag4
                mystartcolumn6.Text = "Dag 4";
                mystartcolumn6.Width = 50;

                mystartcolumn7.TextAlign = HorizontalAlignment.Center; // For Totalt
                mystartcolumn7.Text = "Totalt";
                mystartcolumn7.Width = 60;
            }
            else if (Språk_Valg.Equals("Dansk"))
            {
                mystartcolumn1.Text = "-";                             // For løpenummeret
                mystartcolumn1.TextAlign = HorizontalAlignment.Left;
                mystartcolumn1.Width = 2;

                mystartcolumn2.TextAlign = HorizontalAlignment.Left;   // For LagNavn
                mystartcolumn2.Text = "Hold/Spiller";
                mystartcolumn2.Width = 160;

                mystartcolumn3.TextAlign = HorizontalAlignment.Center; // For Dag1
                mystartcolumn3.Text = "Dag 1";
                mystartcolumn3.Width = 50;

                mystartcolumn4.TextAlign = HorizontalAlignment.Center; // For Dag2
                mystartcolumn4.Text = "Dag 2";
                mystartcolumn4.Width = 50;

                mystartcolumn5.TextAlign = HorizontalAlignment.Center; // For Dag3
                mystartcolumn5.Text = "Dag 3";
                mystartcolumn5.Width = 50;

                mystartcolumn6.TextAlign = HorizontalAlignment.Center; // For Dag4
                mystartcolumn6.Text = "Dag 4";
                mystartcolumn6.Width = 50;

                mystartcolumn7.TextAlign = HorizontalAlignment.Center; // For Totalt
                mystartcolumn7.Text = "Total";
                mystartcolumn7.Width = 60;
            }
            else if (Språk_Valg.Equals("Svensk"))
            {
                mystartcolumn1.Text = "-";                             // For løpenummeret
                mystartcolumn1.TextAlign = HorizontalAlignment.Left;
                mystartcolumn1.Width = 2;

                mystartcolumn2.TextAlign = HorizontalAlignment.Left;   // For LagNavn
                mystartcolumn2.Text = "Lag/Spelare";
                mystartcolumn2.Width = 160;

                mystartcolumn3.TextAlign = HorizontalAlignment.Center; // For Dag1
                mystartcolumn3.Text = "Dag 1";
                mystartcolumn3.Width = 50;

                mystartcolumn4.TextAlign = HorizontalAlignment.Center; // For Dag2
                mystartcolumn4.Text = "Dag 2";
                mystartcolumn4.Width = 50;

                mystartcolumn5.TextAlign = HorizontalAlignment.Center; // For Dag3
                mystartcolumn5.Text = "Dag 3";
                mystartcolumn5.Width = 50;

                mystartcolumn6.TextAlign = HorizontalAlignment.Center; // For Dag4
                mystartcolumn6.Text = "Dag 4";
                mystartcolumn6.Width = 50;

                mystartcolumn7.TextAlign = HorizontalAlignment.Center; // For Totalt
                mystartcolumn7.Text = "Total";
                mystartcolumn7.Width = 60;
            }
            else if (Språk_Valg.Equals("English"))
            {
                mystartcolumn1.Text = "-";                             // For løpenummeret
                mystartcolumn1.TextAlign = HorizontalAlignment.Left;
                mystartcolumn1.Width = 2;

                mystartcolumn2.TextAlign = HorizontalAlignment.Left;   // For LagNavn
                mystartcolumn2.Text = "Team/Athlete";
                mystartcolumn2.Width = 160;

                mystartcolumn3.TextAlign = HorizontalAlignment.Center; // For Dag1
                mystartcolumn3.Text = "Day 1";
                mystartcolumn3.Width = 60;

                mystartcolumn4.TextAlign = HorizontalAlignment.Center; // For Dag2
                mystartcolumn4.Text = "Day 2";
                mystartcolumn4.Width = 60;

                mystartcolumn5.TextAlign = HorizontalAlignment.Center; // For Dag3
                mystartcolumn5.Text = "Day 3";
                mystartcolumn5.Width = 60;

                mystartcolumn6.TextAlign = HorizontalAlignment.Center; // For Dag4
                mystartcolumn6.Text = "Day 4";
                mystartcolumn6.Width = 60;

                mystartcolumn7.TextAlign = HorizontalAlignment.Center; // For Totalt
                mystartcolumn7.Text = "Total";
                mystartcolumn7.Width = 60;
            }
            else if (Språk_Valg.Equals("Finnish"))
            {
                mystartcolumn1.Text = "-";                             // For løpenummeret
                mystartcolumn1.TextAlign = HorizontalAlignment.Left;
                mystartcolumn1.Width = 2;

                mystartcolumn2.TextAlign = HorizontalAlignment.Left;   // For LagNavn
                mystartcolumn2.Text = "Joukkue/urheilija";
                mystartcolumn2.Width = 150;

                mystartcolumn3.TextAlign = HorizontalAlignment.Center; // For Dag1
                mystartcolumn3.Text = "Päivä 1";
                mystartcolumn3.Width = 65;

                mystartcolumn4.TextAlign = HorizontalAlignment.Center; // For Dag2
                mystartcolumn4.Text = "Päivä 2";
                mystartcolumn4.Width = 65;

                mystartcolumn5.TextAlign = HorizontalAlignment.Center; // For Dag3
                mystartcolumn5.Text = "Päivä 3";
                mystartcolumn5.Width = 65;

                mystartcolumn6.TextAlign = HorizontalAlignment.Center; // For Dag4
                mystartcolumn6.Text = "Päivä 4";
                mystartcolumn6.Width = 65;

                mystartcolumn7.TextAlign = HorizontalAlignment.Center; // For Totalt
                mystartcolumn7.Text = "Total";
                mystartcolumn7.Width = 55;
            }
            // The order of these Add calls must match the order in which Beregn_KamperPerDag4 adds
            // sub-items: name, days 1 to 4, then the total.
            listView26.Columns.Add(mystartcolumn1);                     // For løpenummeret
            listView26.Columns.Add(mystartcolumn2);                     // For navn på lag
            listView26.Columns.Add(mystartcolumn3);
            listView26.Columns.Add(mystartcolumn4);
            listView26.Columns.Add(mystartcolumn5);
            listView26.Columns.Add(mystartcolumn6);
            listView26.Columns.Add(mystartcolumn7);
            listView26.View = View.Details;
        }

        /// <summary>
        /// Nothing is recounted or refreshed before the hand-off to Print_Kamper_Pr_Dag.
        /// </summary>
        private void button107_Click(object sender, EventArgs e)
        {
            Print_Kamper_Pr_Dag();
        }

        #endregion Private Methods
    }
}
