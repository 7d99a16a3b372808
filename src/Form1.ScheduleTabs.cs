/*
 * Handles the schedule tabs of the main form through shared form fields such as Språk_Valg,
 * TeamCount, Pulje and Help_TopicID. It builds a localized column layout with four day columns and
 * a total for listView22. It reacts to tab switches in tabControl2 by setting the help topic and
 * preparing that tab's controls from the team count and the event type. It parses the
 * comma-separated court list in textBox32 into per-court fields and a court count. It looks up a
 * team's club name in the Serietabell table for the current pool.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace SolvaNix
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Rebuilds listView22's columns from scratch each call. Språk_Valg must be non-null
        /// because Equals is called on it. A language outside the five handled still adds seven
        /// columns, but they keep their default text and width.
        /// </summary>
        public void PopulateListView22()
        {
            listView22.Columns.Clear();
            // The English layout adds up to 2 + 180 + 4×50 + 60 = 442 pixels and the Norwegian one
            // to 432, so both fit inside this 460-pixel width.
            listView22.Width = 460;
            ColumnHeader H30 = new ColumnHeader();
            ColumnHeader H31 = new ColumnHeader();
            ColumnHeader H32 = new ColumnHeader();
            ColumnHeader H33 = new ColumnHeader();
            ColumnHeader H34 = new ColumnHeader();
            ColumnHeader H35 = new ColumnHeader();
            ColumnHeader H36 = new ColumnHeader();
            if (Språk_Valg.Equals("Norsk"))
            {
                // The 2-pixel "-" column is barely visible, so the team or athlete name reads as
                // the first column.
                H30.Text = "-";
                H30.TextAlign = HorizontalAlignment.Left;
                H30.Width = 2;
                H31.TextAlign = HorizontalAlignment.Left;
                H31.Text = "Lag/Spiller";
                H31.Width = 170;
                H32.TextAlign = HorizontalAlignment.Center;
                H32.Text = "Dag 1";
                H32.Width = 50;
                H33.TextAlign = HorizontalAlignment.Center;
                H33.Text = "Dag 2";
                H33.Width = 50;
                H34.TextAlign = HorizontalAlignment.Center;
                H34.Text = "Dag 3";
                H34.Width = 50;
                H35.TextAlign = HorizontalAlignment.Center;
                H35.Text = "Dag 4";
                H35.Width = 50;
                H36.TextAlign = HorizontalAlignment.Center;
                H36.Text = "Totalt";
                H36.Width = 60;
            }
            else if (Språk_Valg.Equals("Dansk"))
            {
                H30.Text = "-";
                H30.TextAlign = HorizontalAlignment.Left;
                H30.Width = 2;
                H31.TextAlign = HorizontalAlignment.Left;
                H31.Text = "Hold/Spiller";
                H31.Width = 180;
                H32.TextAlign = HorizontalAlignment.Center;
                H32.Text = "Dag 1";
                H32.Width = 50;
                H33.TextAlign = HorizontalAlignment.Center;
                H33.Text = "Dag 2";
                H33.Width = 50;
                H34.TextAlign = HorizontalAlignment.Center;
                H34.Text = "Dag 3";
                H34.Width = 50;
                H35.TextAlign = HorizontalAlignment.Center;
                H35.Text = "Dag 4";
                H35.Width = 50;
                H36.TextAlign = HorizontalAlignment.Center;
                H36.Text = "Total";
                H36.Width = 60;
            }
            else if (Språk_Valg.Equals("Svensk"))
            {
                H30.Text = "-";
                H30.TextAlign = HorizontalAlignment.Left;
                H30.Width = 2;
                H31.TextAlign = HorizontalAlignment.Left;
                H31.Text = "Lag/Spelare";
                H31.Width = 180;
                H32.TextAlign = HorizontalAlignment.Center;
                H32.Text = "Dag 1";
                H32.Width = 50;
                H33.TextAlign = HorizontalAlignment.Center;
                H33.Text = "Dag 2";
                H33.Width = 50;
                H34.TextAlign = HorizontalAlignment.Center;
                H34.Text = "Dag 3";
                H34.Width = 50;
                H35.TextAlign = HorizontalAlignment.Center;
                H35.Text = "Dag 4";
                H35.Width = 50;
                H36.TextAlign = HorizontalAlignment.Center;
                H36.Text = "Total";
                H36.Width = 60;
            }
            else if (Språk_Valg.Equals("English"))
            {
                H30.Text = "-";
                H30.TextAlign = HorizontalAlignment.Left;
                H30.Width = 2;
                H31.TextAlign = HorizontalAlignment.Left;
                H31.Text = "Team/Athlete";
                H31.Width = 180;
                H32.TextAlign = HorizontalAlignment.Center;
                H32.Text = "Day 1";
                H32.Width = 50;
                H33.TextAlign = HorizontalAlignment.Center;
                H33.Text = "Day 2";
                H33.Width = 50;
                H34.TextAlign = HorizontalAlignment.Center;
                H34.Text = "Day 3";
                H34.Width = 50;
                H35.TextAlign = HorizontalAlignment.Center;
                H35.Text = "Day 4";
                H35.Width = 50;
                H36.TextAlign = HorizontalAlignment.Center;
                H36.Text = "Total";
                H36.Width = 60;
            }
            else if (Språk_Valg.Equals("Finnish"))
            {
                H30.Text = "-";
                H30.TextAlign = HorizontalAlignment.Left;
                H30.Width = 2;
                H31.TextAlign = HorizontalAlignment.Left;
                H31.Text = "Joukkue/urheilija";
                H31.Width = 180;
                H32.TextAlign = HorizontalAlignment.Center;
                H32.Text = "Päivä 1";
                H32.Width = 75;
                H33.TextAlign = HorizontalAlignment.Center;
                H33.Text = "Päivä 2";
                H33.Width = 75;
                H34.TextAlign = HorizontalAlignment.Center;
                H34.Text = "Päivä 3";
                H34.Width = 50;
                H35.TextAlign = HorizontalAlignment.Center;
                H35.Text = "Päivä 4";
                H35.Width = 50;
                H36.TextAlign = HorizontalAlignment.Center;
                H36.Text = "Total.";
                H36.Width = 60;
            }
            // The order of these Add calls sets the display order: spacer, name, days 1 to 4, then
            // total.
            this.listView22.Columns.Add(H30);
            this.listView22.Columns.Add(H31);
            this.listView22.Columns.Add(H32);
            this.listView22.Columns.Add(H33);
            this.listView22.Columns.Add(H34);
            this.listView22.Columns.Add(H35);
            this.listView22.Columns.Add(H36);
            // Details view is needed for the column headers to be shown at all.
            this.listView22.View = System.Windows.Forms.View.Details;
        }

        /// <summary>
        /// Each branch, keyed on the new tab index, sets Help_TopicID. Index 4 has no branch, so
        /// that tab keeps whatever help topic was set before.
        /// </summary>
        private void tabControl2_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (tabControl2.SelectedIndex.Equals(0))
            {
                Help_TopicID = "40";
                // More than 15 teams gives the same help topic and list view as the large-pool
                // tab. Fifteen or fewer use listView19.
                if (TeamCount > 15)
                {
                    Help_TopicID = "45";
                    PopulateListView24();
                }
                else
                {
                    PopulateListView19();
                }
            }
            if (tabControl2.SelectedIndex.Equals(1))
            {
                Help_TopicID = "46";
                // The comparison uppercases first, so any casing of the team-play option enables
                // checkBox9. Pulje_Opsjon must be non-null.
                if (Pulje_Opsjon.ToUpper() == "LAGSPILL")
                {
                    checkBox9.Enabled = true;
                }
                else
                {
                    checkBox9.Enabled = false;
                }
                // Boccia shows groupBox36, 38 and 2 and hides 37, 39 and 62. Any other sport in
                // textBox31 gives the reverse set, so exactly one set is visible.
                if (textBox31.Text.ToUpper() == "BOCCIA")
                {
                    groupBox36.Visible = true;
                    groupBox38.Visible = true;
                    groupBox37.Visible = false;
                    groupBox39.Visible = false;
                    groupBox2.Visible = true;
                    groupBox62.Visible = false;
                }
                else
                {
                    groupBox37.Visible = true;
                    groupBox39.Visible = true;
                    groupBox36.Visible = false;
                    groupBox38.Visible = false;
                    groupBox62.Visible = true;
                    groupBox2.Visible = false;
                }
                // Repaints the tab page so the visibility changes above show at once.
                tabPage12.Refresh();
            }
            if (tabControl2.SelectedIndex.Equals(2))
            {
                Help_TopicID = "43";
            }
            if (tabControl2.SelectedIndex.Equals(3))
            {
                Help_TopicID = "44";
            }
            if (tabControl2.SelectedIndex.Equals(5))
            {
                Help_TopicID = "41";
                label58.Text = "Pulje: " + Pulje.ToString();
                PopulateListView8();
                // Team count maps to report pages: 11–12 gives 2, 13–15 gives 3, 16–17 gives 4,
                // 18–19 gives 5 and 20 gives 6. numericUpDown9.Maximum is kept equal so the page
                // picker stops at the last page. Above 20 no branch matches, and groupBox46 keeps
                // the visibility, maximum and text it last had.
                if (TeamCount < 11)
                {
                    groupBox46.Visible = false;
                }
                if (TeamCount == 11)
                {
                    groupBox46.Visible = true;
                    numericUpDown9.Maximum = 2;
                    groupBox46.Text = "Denne rapporten består av 2 sider";
                }
                if (TeamCount == 12)
                {
                    groupBox46.Visible = true;
                    numericUpDown9.Maximum = 2;
                    groupBox46.Text = "Denne rapporten består av 2 sider";
                }
                if (TeamCount == 13)
                {
                    groupBox46.Visible = true;
                    numericUpDown9.Maximum = 3;
                    groupBox46.Text = "Denne rapporten består av 3 sider";
                }
                if (TeamCount == 14)
                {
                    groupBox46.Visible = true;
                    numericUpDown9.Maximum = 3;
                    groupBox46.Text = "Denne rapporten består av 3 sider";
                }
                if (TeamCount == 15)
                {
                    groupBox46.Visible = true;
                    numericUpDown9.Maximum = 3;
                    groupBox46.Text = "Denne rapporten består av 3 sider";
                }
                if (TeamCount == 16)
                {
                    groupBox46.Visible = true;
                    numericUpDown9.Maximum = 4;
                    groupBox46.Text = "Denne rapporten består av 4 sider";
                }
                if (TeamCount == 17)
                {
                    groupBox46.Visible = true;
                    numericUpDown9.Maximum = 4;
                    groupBox46.Text = "Denne rapporten består av 4 sider";
                }
                if (TeamCount == 18)
                {
                    groupBox46.Visible = true;
                    numericUpDown9.Maximum = 5;
                    groupBox46.Text = "Denne rapporten består av 5 sider";
                }
                if (TeamCount == 19)
                {
                    groupBox46.Visible = true;
                    numericUpDown9.Maximum = 5;
                    groupBox46.Text = "Denne rapporten består av 5 sider";
                }
                if (TeamCount == 20)
                {
                    groupBox46.Visible = true;
                    numericUpDown9.Maximum = 6;
                    groupBox46.Text = "Denne rapporten består av 6 sider";
                }
            }
            if (tabControl2.SelectedIndex.Equals(6))
            {
                // Store Puljer
                Help_TopicID = "45";
                // Below 14 teams the user is told, and SelectedIndex is set back to 0. That setter
                // raises SelectedIndexChanged again, so the tab 0 branch runs on re-entry.
                if (TeamCount < 14)
                {
                    MessageBox.Show("Kun puljer med 14 lag eller mer har tilgang på denne funksjon!!", "Kampoppsett store puljer", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    tabControl2.SelectedIndex = 0;
                }
                else if (TeamCount == 14 || TeamCount == 15)
                {
                    // Only 14 or 15 teams reach this sequence. With more than 15, the tab only
                    // sets the help topic.
                    Help_TopicID = "45";
                    PopulateListView24();
                    Store_Puljer();
                    // ListView.Clear removes columns as well as items, so PopulateListView26 works
                    // on an empty view. Beregn_KamperPerDag4(1) is called last, after the other
                    // lists are filled.
                    listView26.Clear();
                    PopulateListView26();
                    Beregn_KamperPerDag4(1);
                }
            }
        }
        /// <summary>
        /// Court fields beyond the count found are not reset here, so, for example, Femte_Bane
        /// keeps its value from an earlier call when fewer courts are now listed.
        /// </summary>
        public void Beregner_Antall_Baner(int Pu)
        {
            int Pos1 = 0;
            int Pos2 = 0;
            int Pos3 = 0;
            int Pos4 = 0;
            int Pos5 = 0;
            // Splits the comma-separated court list in textBox32 into up to six named courts and
            // sets Antall_Baner to how many were found. Each later comma is searched from just
            // past the one before it. Instr gives the zero-based position of the comma, or -1 when
            // there is none; the Pu argument is not read here.
            Pos1 = Instr(0, textBox32.Text, ",", 0);
            // The test is Pos1 > 0, so both an empty list and one that starts with a comma (comma
            // at index 0) go to the else branch. There Antall_Baner becomes 1 and no court name is
            // set.
            if (Pos1 > 0)
            {
                Antall_Baner = 2;
                Første_Bane = StrLeft(textBox32.Text, Pos1).Trim();
                Pos2 = Instr((Pos1 + 1), textBox32.Text, ",", 0);
                // This provisional second court takes up to 30 characters after the first comma.
                // With only one comma it stays final, Antall_Baner stays 2, and textBox32 is not
                // rewritten.
                Andre_Bane = StrMid(textBox32.Text, (Pos1 + 1), Math.Min(30, textBox32.Text.Length - Pos1 - 1)).Trim();
                if (Pos2 > 0)
                {
                    Andre_Bane = StrLeft(Andre_Bane, Pos1 - 1);
                    Pos3 = Instr((Pos2 + 1), textBox32.Text, ",", 0);
                    // Example "A, B, C": Pos1 = 1 gives "A". Pos2 = 4. The search from index 5
                    // finds no comma, so Pos3 = -1. The second court is the 2 characters from
                    // index 2, " B", trimmed to "B". The third is min(30, 7-4-1) = 2 characters
                    // from index 5, " C", trimmed to "C".
                    if (Pos3 == -1)
                    {
                        Antall_Baner = 3;
                        Andre_Bane = StrMid(textBox32.Text, (Pos1 + 1), Pos2 - Pos1 - 1).Trim();
                        Tredje_Bane = StrMid(textBox32.Text, (Pos2 + 1), Math.Min(30, textBox32.Text.Length - Pos2 - 1)).Trim();
                        // Cutting textBox32 to 30 characters past the last comma keeps the stored
                        // list no longer than the court name that was read.
                        textBox32.Text = StrLeft(textBox32.Text, (Pos2 + (30))).Trim();
                    }
                    else
                    {
                        Andre_Bane = StrMid(textBox32.Text, (Pos1 + 1), Pos2 - Pos1 - 1).Trim();
                        Tredje_Bane = StrMid(textBox32.Text, (Pos2 + 1), Pos3 - Pos2 - 1).Trim();
                        Antall_Baner = 3;
                        // Each deeper level repeats the pattern. Text between two commas becomes a
                        // court. After the last comma, at most 30 characters become the final
                        // court, and the text box is trimmed to match.
                        Pos4 = Instr((Pos3 + 1), textBox32.Text, ",", 0);
                        if (Pos4 == -1)
                        {
                            Fjerde_Bane = StrMid(textBox32.Text, (Pos3 + 1), Math.Min(30, textBox32.Text.Length - Pos3 - 1)).Trim();
                            Antall_Baner = 4;
                            textBox32.Text = StrLeft(textBox32.Text, (Pos3 + (30))).Trim();
                        }
                        else
                        {
                            Fjerde_Bane = StrMid(textBox32.Text, (Pos3 + 1), Pos4 - Pos3 - 1).Trim();
                            Antall_Baner = 4;
                            Pos5 = Instr((Pos4 + 1), textBox32.Text, ",", 0);
                            if (Pos5 == -1)
                            {
                                Femte_Bane = StrMid(textBox32.Text, (Pos4 + 1), Math.Min(30, textBox32.Text.Length - Pos4 - 1)).Trim();
                                Antall_Baner = 5;
                                textBox32.Text = StrLeft(textBox32.Text, (Pos4 + (30))).Trim();
                            }
                            else
                            {
                                Femte_Bane = StrMid(textBox32.Text, (Pos4 + 1), Pos5 - Pos4 - 1).Trim();
                                // The sixth court takes up to 30 characters after the fifth comma.
                                // Any further commas stay inside Sjette_Bane, because there is no
                                // seventh court.
                                Sjette_Bane = StrMid(textBox32.Text, (Pos5 + 1), Math.Min(30, textBox32.Text.Length - Pos5 - 1)).Trim();
                                Antall_Baner = 6;
                                textBox32.Text = StrLeft(textBox32.Text, (Pos5 + (30))).Trim();
                            }
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("Obs! Det er ikke angitt noen baner!!", "Kampoppsett", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Antall_Baner = 1;
            }
        }
        /// <summary>
        /// Sets Klubb_Valg to the Lag2 value of the Serietabell row for the given team in the
        /// current pool, or to an empty string when no row matches.
        /// </summary>
        public void Hent_KlubbNavn(string Lag)
        {
            Klubb_Valg = "";
            OleDbConnection dbcon2 = new OleDbConnection(this.Connectionstring);
            dbcon2.Open();
            OleDbCommand dbcom2 = dbcon2.CreateCommand();
            // OleDb binds parameters by position, so the "?" name has no effect. A null team is
            // sent as an empty string. Pulje is written into the SQL text as its string form.
            dbcom2.CommandText = "Select * from Serietabell where Lag=? And Pulje=" + this.Pulje;
            dbcom2.Parameters.AddWithValue("?", Lag ?? "");
            OleDbDataReader dbread2 = dbcom2.ExecuteReader(System.Data.CommandBehavior.Default);
            // Only the first matching row is read. With no rows, Klubb_Valg stays empty from the
            // reset at the start.
            if (dbread2.HasRows == true)
            {
                dbread2.Read();
                Klubb_Valg = dbread2["Lag2"].ToString();
            }
            // Closing the connection also ends the open data reader.
            dbcon2.Close();
        }
    }
}
