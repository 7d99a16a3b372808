/*
 * Loads one class's players from the Ranking table into ListView21 and copies chosen players into
 * Kampoppsett rows, which ListView20 lists. Choosing a game in ComboBox5, or a class in ComboBox7
 * or ComboBox12, runs Hent_RankingListe. It reads the class's Ranking_KlData row, and if there is
 * one writes the class number into TextBox59. It then clears ListView20 and refills ListView21.
 * TextBox59 then serves as KlasseNr for Ranking queries and as PuljeNr for Kampoppsett, so a class
 * must be loaded before players are moved. The mode radio buttons decide what a click on
 * ListView21 does: fill the edit boxes, or pass one or all players to Flytt_Spiller_Til_LV20
 * through PlayerNumber and the T_ fields.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Net.Mail;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Net.Sockets;

namespace SolvaNix
{
    public partial class Form1

    //________________

        #region Klasseoppsett     
    {
        /// <summary>
        /// Steps Temp_Pulje back by one with wraparound, mirrors it into both numeric boxes when
        /// radioButton107 is checked, retitles label75 in the chosen language, and then calls
        /// LastTabell1_17 with 0.
        /// </summary>
        private void button79_Click(object sender, EventArgs e)//vis -
        {
            // Worked example: with Puljer = 4 and Temp_Pulje = 1, the value drops to 0, fails the
            // test and becomes 4, so stepping back from the first group lands on the last.
            Temp_Pulje = Temp_Pulje - 1; if (Temp_Pulje < 1) { Temp_Pulje = Puljer; }
            if (radioButton107.Checked == true)
            {
                // Temp_Pulje must lie inside both boxes' Minimum and Maximum, because assigning a
                // NumericUpDown Value outside that range throws ArgumentOutOfRangeException.
                numericUpDown14.Value = Temp_Pulje;
                numericUpDown15.Value = Temp_Pulje;
            }

            // Norsk and Dansk share the word Pulje, Svensk uses Grupp, and English and Finnish use
            // Group. Any other value of Språk_Valg leaves label75 showing its previous text.
            if (Språk_Valg.Equals("Norsk")) { label75.Text = Turnering + " - Pulje: " + Temp_Pulje.ToString(); }
            else if (Språk_Valg.Equals("Dansk")) { label75.Text = Turnering + " - Pulje: " + Temp_Pulje.ToString(); }
            else if (Språk_Valg.Equals("Svensk")) { label75.Text = Turnering + " - Grupp: " + Temp_Pulje.ToString(); }
            else if (Språk_Valg.Equals("English")) { label75.Text = Turnering + " - Group: " + Temp_Pulje.ToString(); }
            else if (Språk_Valg.Equals("Finnish")) { label75.Text = Turnering + " - Group: " + Temp_Pulje.ToString(); }

            LastTabell1_17(0);


        }

        /// <summary>
        /// Re-enables button5, button6 and comboBox1, then switches tabControl1 to its second page
        /// (index 1).
        /// </summary>
        private void button81_Click(object sender, EventArgs e)//Oppsett av kampprogram
        {
            button5.Enabled = true;
            button6.Enabled = true;
            comboBox1.Enabled = true;
            tabControl1.SelectedIndex = 1;
        }

        /// <summary>
        /// Unlike button81, this leaves comboBox1 as it is and returns tabControl1 to its first
        /// page.
        /// </summary>
        private void button91_Click(object sender, EventArgs e)//tilbake i plug
        {
            button5.Enabled = true;
            button6.Enabled = true;
            tabControl1.SelectedIndex = 0;
        }

        /// <summary>
        /// Rebuilds the eight column headers of ListView20. Clear() removes the columns as well as
        /// the items, so every call starts from an empty list and no header is added twice.
        /// radioButton68 picks the individual layout; otherwise the team layout is used.
        /// </summary>
        private void PopulateListView20()
        {
            ListView20.Width = 530;
            ListView20.Clear();
            ColumnHeader header1 = new ColumnHeader();
            ColumnHeader header2 = new ColumnHeader();
            ColumnHeader header3 = new ColumnHeader();
            ColumnHeader header4 = new ColumnHeader();
            ColumnHeader header5 = new ColumnHeader();
            ColumnHeader header6 = new ColumnHeader();
            ColumnHeader header7 = new ColumnHeader();
            ColumnHeader header8 = new ColumnHeader();
            if (radioButton68.Checked.Equals(true))
            {
                // The first column is only 5 pixels wide. Last_LV20 leaves each item's own text
                // empty and puts the data in the sub-items that follow, so this column holds
                // nothing.
                header1.Text = "-";
                header1.TextAlign = HorizontalAlignment.Left;
                header1.Width = 5;
                header2.TextAlign = HorizontalAlignment.Center;
                header2.Text = "Nr";
                header2.Width = 30;
                header3.TextAlign = HorizontalAlignment.Left;
                header3.Text = "Fornavn";
                header3.Width = 100;
                header4.TextAlign = HorizontalAlignment.Left;
                header4.Text = "Etternavn";
                header4.Width = 120;
                header5.TextAlign = HorizontalAlignment.Left;
                header5.Text = "Klubb";
                header5.Width = 100;
                header6.TextAlign = HorizontalAlignment.Center;
                header6.Text = "Rank";
                header6.Width = 50;
                header7.TextAlign = HorizontalAlignment.Center;
                header7.Text = "Trukket";
                header7.Width = 50;
                header8.TextAlign = HorizontalAlignment.Center;
                header8.Text = "Pulje";
                header8.Width = 50;
            }
            else
            {
                // Team layout: the third and fourth columns are headed Lag and Lag forts. and show
                // the same HLag and BLag values the individual layout shows as first and last
                // name. The fifth is a blank 10-pixel column.
                header1.Text = "-";
                header1.TextAlign = HorizontalAlignment.Left;
                header1.Width = 5;
                header2.TextAlign = HorizontalAlignment.Center;
                header2.Text = "Nr";
                header2.Width = 30;
                header3.TextAlign = HorizontalAlignment.Left;
                header3.Text = "Lag";
                header3.Width = 180;
                header4.TextAlign = HorizontalAlignment.Left;
                header4.Text = "Lag forts.";
                header4.Width = 150;
                header5.TextAlign = HorizontalAlignment.Left;
                header5.Text = "";
                header5.Width = 10;
                header6.TextAlign = HorizontalAlignment.Center;
                header6.Text = "Rank";
                header6.Width = 50;
                header7.TextAlign = HorizontalAlignment.Center;
                header7.Text = "Trukket";
                header7.Width = 50;
                header8.TextAlign = HorizontalAlignment.Center;
                header8.Text = "Pulje";
                header8.Width = 50;
            }
            
            // The order of these Add calls fixes each column's index. It has to match the order in
            // which Last_LV20 adds sub-items: KampNr, HLag, BLag, BaneNavn1, BaneNr, Dag.
            ListView20.Columns.Add(header1);
            ListView20.Columns.Add(header2);
            ListView20.Columns.Add(header3);
            ListView20.Columns.Add(header4);
            ListView20.Columns.Add(header5);
            ListView20.Columns.Add(header6);
            ListView20.Columns.Add(header7);
            ListView20.Columns.Add(header8);
            // Column headers are shown only in Details view, so this is set after the columns are
            // in place.
            ListView20.View = View.Details;
        }
        /// <summary>
        /// Builds the same layouts as PopulateListView20, without the Pulje column. The seven
        /// columns match the seven cells that Last_LV21 and Flytt_Spiller_Til_LV20 add to each row:
        /// the empty item text, then Nr, first name, last name, club, rank and drawn number.
        /// </summary>
        private void PopulateListView21() 
        {
            ListView21.Width = 500;
            ListView21.Clear();
            ColumnHeader header1 = new ColumnHeader();
            ColumnHeader header2 = new ColumnHeader();
            ColumnHeader header3 = new ColumnHeader();
            ColumnHeader header4 = new ColumnHeader();
            ColumnHeader header5 = new ColumnHeader();
            ColumnHeader header6 = new ColumnHeader();
            ColumnHeader header7 = new ColumnHeader();
            ColumnHeader header8 = new ColumnHeader();
            if (radioButton68.Checked.Equals(true))
            {
                header1.Text = "-";
                header1.TextAlign = HorizontalAlignment.Left;
                header1.Width = 5;
                header2.TextAlign = HorizontalAlignment.Center;
                header2.Text = "Nr";
                header2.Width = 30;
                header3.TextAlign = HorizontalAlignment.Left;
                header3.Text = "Fornavn";
                header3.Width = 120;
                header4.TextAlign = HorizontalAlignment.Left;
                header4.Text = "Etternavn";
                header4.Width = 120;
                header5.TextAlign = HorizontalAlignment.Left;
                header5.Text = "Klubb";
                header5.Width = 100;
                header6.TextAlign = HorizontalAlignment.Center;
                header6.Text = "Rank";
                header6.Width = 50;
                header7.TextAlign = HorizontalAlignment.Center;
                header7.Text = "Trukket";
                header7.Width = 50;
            }
            else
            {
                header1.Text = "-";
                header1.TextAlign = HorizontalAlignment.Left;
                header1.Width = 5;
                header2.TextAlign = HorizontalAlignment.Center;
                header2.Text = "Nr";
                header2.Width = 30;
                header3.TextAlign = HorizontalAlignment.Left;
                header3.Text = "Lag";
                header3.Width = 180;
                header4.TextAlign = HorizontalAlignment.Left;
                header4.Text = "Lag forts.";
                header4.Width = 150;
                header5.TextAlign = HorizontalAlignment.Left;
                header5.Text = " ";
                header5.Width = 10;
                header6.TextAlign = HorizontalAlignment.Center;
                header6.Text = "Rank";
                header6.Width = 50;
                header7.TextAlign = HorizontalAlignment.Center;
                header7.Text = "Trukket";
                header7.Width = 50;
            }

            ListView21.Columns.Add(header1);
            ListView21.Columns.Add(header2);
            ListView21.Columns.Add(header3);
            ListView21.Columns.Add(header4);
            ListView21.Columns.Add(header5);
            ListView21.Columns.Add(header6);
            ListView21.Columns.Add(header7);
            ListView21.View = View.Details;
        }
        /// <summary>
        /// Loads class RankKlasse. It hides the five class combos and clears the edit boxes, and
        /// reports when the Ranking table is completely empty. It proposes the next free rank and
        /// derives T_Spill and T_Type from the class number. It then reads the class's
        /// Ranking_KlData row and finally rebuilds both list views. The class number decides which
        /// combo box is shown again.
        /// </summary>
        private void Hent_RankingListe(int RankKlasse) //fra Ranking tabell
        {
            this.Cursor = Cursors.WaitCursor;

            int nr = 0;
            ComboBox6.Visible = false;
            ComboBox9.Visible = false;
            ComboBox10.Visible = false;
            ComboBox11.Visible = false;
            ComboBox12.Visible = false;
            // Emptying the five edit boxes keeps values from the previously loaded class out of
            // the next save.
            TextBox57.Text = ""; TextBox56.Text = ""; TextBox55.Text = ""; TextBox54.Text = ""; TextBox53.Text = "";

            OleDbConnection Ranglistcon = new OleDbConnection(Connectionstring);
            Ranglistcon.Open();

            ListView21.Items.Clear();
            OleDbCommand RanklistCmd = Ranglistcon.CreateCommand();
            RanklistCmd.CommandText = "SELECT * from Ranking";
            OleDbDataReader RanklistReader = RanklistCmd.ExecuteReader(CommandBehavior.Default);
            // The whole Ranking table is checked first. If it holds no rows at all, the user is
            // told so, and the class is loaded all the same, so that its first player can be
            // registered.
            if (RanklistReader.HasRows) { /*for å sjekke for tomme poster... */ }
            else 
            {
                MessageBox.Show("Rankinglista innholder ingen oppføringer!", "Tom Ranking liste", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            OleDbCommand RanklistCmd2 = Ranglistcon.CreateCommand();
            // RankKlasse is an int, so it goes straight into the query text. The rows come back in
            // ascending RankingNr order.
            RanklistCmd2.CommandText = "SELECT * from Ranking where KlasseNr = "+RankKlasse.ToString()+" Order By RankingNr asc"; //ordnet etter RankingNr
            OleDbDataReader RanklistReader2 = RanklistCmd2.ExecuteReader(CommandBehavior.Default);

            // Finds the highest RankingNr in the class. Every RankingNr must parse as an integer,
            // or int.Parse throws.
            while (RanklistReader2.Read())
            {
                if (int.Parse(RanklistReader2["RankingNr"].ToString()) > nr)
                { nr = int.Parse(RanklistReader2["RankingNr"].ToString()); }
            }
            // Worked example: ranks 1, 2 and 5 leave nr = 5, so TextBox54 proposes 6. A class with
            // no rows proposes 1.
            TextBox54.Text = (nr + 1).ToString(); TextBox53.Text = "";

            // Class ranges: 1–10 boccia senior, 11–20 boccia junior, 21–24 curling men (HERRER),
            // 25–28 curling women (DAMER), 29 curling junior. Worked example: 23 fails the first
            // two tests, passes >20 and <=24, so it gives CURLING and HERRER and shows ComboBox10.
            // Zero or negative values fall into the first range. Values above 29 match no range,
            // and T_Spill and T_Type keep their previous values.
            if (RankKlasse <= 10)
            { T_Spill = "BOCCIA"; T_Type = "SENIOR"; ComboBox6.Visible = true; }
            if (RankKlasse > 10)
            { if (RankKlasse <= 20) { T_Spill = "BOCCIA"; T_Type = "JUNIOR"; ComboBox9.Visible = true; } }
            if (RankKlasse > 20)
            { if (RankKlasse <= 24) { T_Spill = "CURLING"; T_Type = "HERRER"; ComboBox10.Visible = true; } }
            if (RankKlasse > 24)
            { if (RankKlasse <= 28) { T_Spill = "CURLING"; T_Type = "DAMER"; ComboBox11.Visible = true; } }
            if (RankKlasse.Equals(29))
            { T_Spill = "CURLING"; T_Type = "JUNIOR"; ComboBox12.Visible = true; }
            // Checks the radio button that matches the game and type. A type not recognised within
            // a game falls back to senior for boccia and to HERRER for curling.
            if (T_Spill.ToUpper().Equals("BOCCIA"))
            {
                if (T_Type.ToUpper().Equals("SENIOR")) { radioButton66.Checked = true; }
                else { if (T_Type.ToUpper().Equals("JUNIOR")) { radioButton65.Checked = true; } else { radioButton66.Checked = true; } }
            }
            else
            {
                if (T_Spill.ToUpper().Equals("CURLING"))
                {
                    if (T_Type.ToUpper().Equals("HERRER")) { radioButton78.Checked = true; }
                    else 
                    { 
                        if (T_Type.ToUpper().Equals("DAMER")) { radioButton77.Checked = true; }
                        else 
                        {
                            if (T_Type.ToUpper().Equals("JUNIOR")) { radioButton76.Checked = true; }
                            else 
                            {
                                radioButton78.Checked = true; //Herrer
                            }
                        }
                    }
                }
            }

            // Only the first Ranking_KlData row of the class is read. If the class has none, the
            // class name, tiebreak and play-mode controls, TextBox59 and TextBox58 all keep what
            // they showed before.
            OleDbCommand KlassedataKommand = Ranglistcon.CreateCommand();
            KlassedataKommand.CommandText = "SELECT * from Ranking_KlData where KlasseNr = " + RankKlasse.ToString();
            OleDbDataReader KlassedataReader = KlassedataKommand.ExecuteReader(CommandBehavior.Default);

            if (KlassedataReader.HasRows)
            {
                KlassedataReader.Read();
                ComboBox6.Text = RankKlasse.ToString() + ". " + KlassedataReader["KlasseNavn"].ToString();
                ComboBox7.Text = RankKlasse.ToString() + ". " + KlassedataReader["KlasseNavn"].ToString();
                // bool.Parse accepts only text such as True or False, so the Tiebreak field must
                // convert to one of those.
                checkBox22.Checked = bool.Parse(KlassedataReader["Tiebreak"].ToString());
                // Equals(true) holds only for a boxed boolean true. A false value, a non-boolean
                // value or DBNull falls through. IndiSpill wins over Lagspill, and when neither is
                // true, individual play is chosen.
                if (KlassedataReader["IndiSpill"].Equals(true))
                { radioButton68.Checked = true; }
                else 
                {
                    if (KlassedataReader["Lagspill"].Equals(true))
                    { radioButton67.Checked = true; }
                    else { radioButton68.Checked = true; }
                }
                
                // This class number is what later queries read back from TextBox59, both as
                // KlasseNr in Ranking and as PuljeNr in Kampoppsett.
                TextBox59.Text = KlassedataReader["KlasseNr"].ToString();
                TextBox58.Text = KlassedataReader["KlasseNavn"].ToString();
                // ComboBox6 already received its text above, so the 1–10 range only needs it shown
                // again. The other ranges write "Nr. Navn" into their own combo.
                if (RankKlasse <= 10)
                {
                    ComboBox6.Visible = true;
                }
                if (RankKlasse > 10)
                { if (RankKlasse <= 20) { ComboBox9.Text = KlassedataReader["KlasseNr"].ToString() + ". " + KlassedataReader["KlasseNavn"].ToString(); } }
                if (RankKlasse > 20)
                { if (RankKlasse <= 24) { ComboBox10.Text = KlassedataReader["KlasseNr"].ToString() + ". " + KlassedataReader["KlasseNavn"].ToString(); } }
                if (RankKlasse > 24)
                { if (RankKlasse <= 28) { ComboBox11.Text = KlassedataReader["KlasseNr"].ToString() + ". " + KlassedataReader["KlasseNavn"].ToString(); } }
                if (RankKlasse.Equals(29))
                { ComboBox12.Text = KlassedataReader["KlasseNr"].ToString() + ". " + KlassedataReader["KlasseNavn"].ToString(); }

            }
            KlassedataReader.Close();

            Teller = 0;
            // Both rebuilds run after radioButton68 has been set from the class data row, because
            // both header layouts read that button.
            PopulateListView20();  //Last kampoppsettet for (pulje)kampene
            Last_LV21(RankKlasse);  //Last spillerlista

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Shows the wait cursor while Flytt_Spillere runs and restores the default cursor after it
        /// returns.
        /// </summary>
        private void button84_Click(object sender, EventArgs e) //Legg til kamper i Kampoppsettet
        {
            this.Cursor = Cursors.WaitCursor; 
            Flytt_Spillere();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Hides all five class combos and fills ComboBox7 with the chosen game's classes in
        /// class-number order. Item index i is therefore class i+1 for boccia and class i+21 for
        /// curling, which is the mapping ComboBox7_SelectedIndexChanged relies on. The first class
        /// of the game is then loaded.
        /// </summary>
        private void ComboBox5_SelectedIndexChanged(object sender, EventArgs e)   //Velg Spill
        {
            ComboBox6.Visible = false;
            ComboBox9.Visible = false;
            ComboBox10.Visible = false;
            ComboBox11.Visible = false;
            ComboBox12.Visible = false;

            if (ComboBox5.Text.ToUpper().Equals("BOCCIA")) 
            { 
                // groupBox54 is shown for boccia and groupBox59 for curling, one visible at a
                // time.
                groupBox54.Visible = true; groupBox59.Visible = false; 
                ComboBox7.Items.Clear();
                ComboBox6.Visible = true;
                ComboBox7.Items.Add("1. Senior Klasse 1 (BC1)");
                ComboBox7.Items.Add("2. Senior Klasse 1 (BC2)");
                ComboBox7.Items.Add("3. Senior Klasse 1 renne (BC3)");
                ComboBox7.Items.Add("4. Senior Klasse 1 (BC4)");
                ComboBox7.Items.Add("5. Senior Klasse 2");
                ComboBox7.Items.Add("6. Senior Klasse 3");
                ComboBox7.Items.Add("7. Senior Klasse 3 S");
                ComboBox7.Items.Add("8. Senior Klasse 4");
                ComboBox7.Items.Add("9. Senior Klasse 5");
                ComboBox7.Items.Add("10. Senior Klasse Åpen");
                ComboBox7.Items.Add("11. Junior Klasse 1 (BC1)");
                ComboBox7.Items.Add("12. Junior Klasse 1 (BC2)");
                ComboBox7.Items.Add("13. Junior Klasse 1 renne (BC3)");
                ComboBox7.Items.Add("14. Junior Klasse 1 (BC4)");
                ComboBox7.Items.Add("15. Junior Klasse 2");
                ComboBox7.Items.Add("16. Junior Klasse 3");
                ComboBox7.Items.Add("17. Junior Klasse 3 S");
                ComboBox7.Items.Add("18. Junior Klasse 4");
                ComboBox7.Items.Add("19. Junior Klasse 5");
                ComboBox7.Items.Add("20. Junior Klasse Åpen"); 
                Hent_RankingListe(1); RankingKlasse = 1;
            }
            else if (ComboBox5.Text.ToUpper().Equals("CURLING")) 
            { 
                ComboBox7.Items.Clear();
                groupBox54.Visible = false; groupBox59.Visible = true;
                ComboBox10.Visible = true;
                ComboBox7.Items.Add("21. Herrer Klasse 1");
                ComboBox7.Items.Add("22. Herrer Klasse 2");
                ComboBox7.Items.Add("23. Herrer Klasse 3");
                ComboBox7.Items.Add("24. Herrer Klasse Åpen");
                ComboBox7.Items.Add("25. Damer Klasse 1");
                ComboBox7.Items.Add("26. Damer Klasse 2");
                ComboBox7.Items.Add("27. Damer Klasse 3");
                ComboBox7.Items.Add("28. Damer Klasse Åpen");
                ComboBox7.Items.Add("29. Klasse Junior");
                Hent_RankingListe(21); RankingKlasse = 21;
                // Replaces the text Hent_RankingListe wrote into ComboBox10 for class 21.
                ComboBox10.Text = "21. Klasse 1";
                // int.Parse runs only on a non-empty TextBox59. The text must be a whole number
                // that lies within the range of both numeric boxes.
                if (!TextBox59.Text.Equals(""))
                {
                    NumericUpDown11.Value = int.Parse(TextBox59.Text.ToString());
                    NumericUpDown12.Value = int.Parse(TextBox59.Text.ToString());
                }
            }
        }

        private void ComboBox12_SelectedIndexChanged(object sender, EventArgs e) //Velg klasse JUNIOR til listevisning  20
        {
            ListView20.Items.Clear(); //fra Opprydd_13, Sletta en pulje og måtte tømme 20-listen
            if (ComboBox5.Text.ToUpper().Equals("BOCCIA")) { }
            else 
            { 
                if (ComboBox5.Text.ToUpper().Equals("CURLING")) 
                { 
                    // Worked example: ComboBox12 index 0 gives 8, and ComboBox7 index 8 is "29.
                    // Klasse Junior". When that changes ComboBox7's index, its handler loads class
                    // 8 + 20 + 1 = 29 and sets RankingKlasse to 29 itself.
                    RankingKlasse = ComboBox12.SelectedIndex + 8;
                    ComboBox7.SelectedIndex = RankingKlasse;
                }
            }
            // TextBox59 is empty when the class has no class data row and the box was emptied.
            if (!TextBox59.Text.Equals(""))
                NumericUpDown11.Value = int.Parse(TextBox59.Text.ToString());
        }

        /// <summary>
        /// Turns ComboBox7's index into a class number and loads that class. Worked example:
        /// curling index 2 gives 2 + 20 = 22, so Hent_RankingListe(23) loads "23. Herrer Klasse 3".
        /// Boccia index 4 loads class 5. When ComboBox5 shows neither game, iClassCode stays 0 and
        /// class 1 is loaded.
        /// </summary>
        private void ComboBox7_SelectedIndexChanged(object sender, EventArgs e) //Velg klasse (Senior) til listevisning  20
        {
            ListView20.Items.Clear();

            int iClassCode=0;
            if (ComboBox5.Text.ToUpper().Equals("BOCCIA")) { iClassCode = ComboBox7.SelectedIndex; }
            else 
            { 
                if (ComboBox5.Text.ToUpper().Equals("CURLING")) { iClassCode = ComboBox7.SelectedIndex + 20; } 
            }
            Hent_RankingListe(iClassCode + 1); RankingKlasse = iClassCode + 1;
            // TextBox59 was just set by Hent_RankingListe from the class data row, if it has one.
            if (!TextBox59.Text.Equals(""))
                NumericUpDown11.Value = int.Parse(TextBox59.Text.ToString());
        }

        /// <summary>
        /// Acts on the clicked ListView21 row according to the checked mode button: fill the edit
        /// boxes for editing (74) or deleting (73), move every player of the class (69), or move
        /// just this player (71). SubItems[0] is the empty item text, so Nr is at index 1 and the
        /// drawn number at index 6.
        /// </summary>
        private void ListView21_Click(object sender, EventArgs e)  //velg Spiller til POOL
        {
            if (ListView21.SelectedItems.Count > 0)
            {
                if (radioButton74.Checked == true)
                {
                    ListViewItem thisItem = ListView21.SelectedItems[0];
                    // The boxes are filled as TextBox57 first name, TextBox56 last name, TextBox55
                    // club without surrounding blanks, TextBox54 rank and TextBox53 drawn number,
                    // the same boxes Hent_RankingListe clears.
                    TextBox57.Text = thisItem.SubItems[2].Text;
                    TextBox56.Text = thisItem.SubItems[3].Text;
                    TextBox55.Text = thisItem.SubItems[4].Text.Trim();
                    TextBox54.Text = thisItem.SubItems[5].Text;
                    // The clicked entry's Nr is kept in PlayerNumber, the key button90 updates by.
                    PlayerNumber = thisItem.SubItems[1].Text;
                    TextBox53.Text = thisItem.SubItems[6].Text;
                }
                else if (radioButton73.Checked == true)
                {
                    // The clicked entry's Nr is the key button89 deletes by.
                    ListViewItem thisItem = ListView21.SelectedItems[0];
                    PlayerNumber = thisItem.SubItems[1].Text;
                    TextBox57.Text = thisItem.SubItems[2].Text;
                    TextBox56.Text = thisItem.SubItems[3].Text;
                    TextBox55.Text = thisItem.SubItems[4].Text.Trim();
                    TextBox54.Text = thisItem.SubItems[5].Text;
                    TextBox53.Text = thisItem.SubItems[6].Text;
                }
                else if (radioButton69.Checked == true) //Alle
                {
                    //Flytter ALLE klasse spillerne til Kampoppsettet - 20er listen
                    OleDbConnection con6 = new OleDbConnection(Connectionstring);
                    con6.Open();
                    OleDbCommand cmd6 = con6.CreateCommand();
                    // Reads every row of the class, including rows already marked with Opt2,
                    // ordered by Nr. Repeats are held back only by Flytt_Spiller_Til_LV20's rank
                    // and drawn-number checks, so unranked and undrawn players can be copied
                    // again.
                    cmd6.CommandText = "SELECT * from Ranking where KlasseNr=? Order by Nr";
                    cmd6.Parameters.AddWithValue("@KlasseNr", TextBox59.Text);
                    OleDbDataReader reader6 = cmd6.ExecuteReader(CommandBehavior.Default);
                    while (reader6.Read())
                    {
                        // Kopieres fra Ranking 21 til kampoppsett 20....
                        PlayerNumber = reader6["Nr"].ToString();
                        T_FNavn = reader6["Fornavn"].ToString();
                        T_ENavn = reader6["Etternavn"].ToString();
                        T_Klubb = reader6["Klubb"].ToString();
                        T_Rank = reader6["RankingNr"].ToString();
                        T_Trukket = reader6["Trukket"].ToString();
                        // Each player goes through its own call. That call opens its own
                        // connection and rebuilds both list views. A rejected player ends only
                        // that call, and the loop carries on with the next row.
                        Flytt_Spiller_Til_LV20();
                    }
                    reader6.Close();
                    con6.Close();
                }
                else if (radioButton71.Checked == true)
                {
                    //Flytter valgt spiller til Kampoppsettet - 20er listen
                    PlayerNumber = ListView21.SelectedItems[0].SubItems[1].Text;
                    T_FNavn = ListView21.SelectedItems[0].SubItems[2].Text;
                    T_ENavn = ListView21.SelectedItems[0].SubItems[3].Text;
                    T_Klubb = ListView21.SelectedItems[0].SubItems[4].Text;
                    T_Rank = ListView21.SelectedItems[0].SubItems[5].Text; 
                    if (T_Rank == "") T_Rank = "0"; // the list shows rank 0 as an empty cell
                    T_Trukket = ListView21.SelectedItems[0].SubItems[6].Text;
                    // A player moved one at a time is always stored as drawn, whatever the list
                    // showed: with the next drawn number of the setup list.
                    T_Trukket = (ListView20.Items.Count + 1).ToString(); //skal flyttes til kampoppsettet som trukket!
                    Flytt_Spiller_Til_LV20();
                }
            }
        }
        /// <summary>
        /// Copies the player held in PlayerNumber and the T_ fields into Kampoppsett for group
        /// TextBox59. It first rejects the copy when another row of the group already has the same
        /// positive rank (BaneNr) or drawn number (Dag). It then inserts the row and reloads
        /// ListView20, marks the Ranking entry with Opt2, and rebuilds ListView21 from the unmarked
        /// players.
        /// </summary>
        private void Flytt_Spiller_Til_LV20()
        {
            OleDbConnection OlCon2 = new OleDbConnection(Connectionstring);
            OlCon2.Open();
            bool Trukket = false;
            int Rank=0;
            OleDbCommand OlCon2Cmd = OlCon2.CreateCommand();
            OlCon2Cmd.CommandText = "SELECT * from kampoppsett where PuljeNr=?";
            OlCon2Cmd.Parameters.AddWithValue("@PuljeNr", TextBox59.Text);
            OleDbDataReader OlCon2Reader = OlCon2Cmd.ExecuteReader(CommandBehavior.Default);
            while (OlCon2Reader.Read())
            {
                // T_Rank must be numeric text. Parsing happens only inside the loop, so an empty
                // group runs no check at all. Worked example: T_Rank "3" against an existing
                // BaneNr of 3 stops the copy, while rank 0 skips the test so several unranked
                // players can be added.
                Rank = int.Parse(T_Rank);
                if (Rank > 0) 
                {
                    if (OlCon2Reader["Banenr"].ToString().Equals(T_Rank)) 
                    {
                        MessageBox.Show("Spiller med denne ranking finnes allerede i lista!", "Feilmelding", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        PlayerNumber = "0";
                        return;
                    }
                }
                // The drawn-number test works the same way: T_Trukket "0" is never compared, and
                // "4" is rejected when a row already has Dag 4.
                Trukket = int.Parse(T_Trukket) > 0;
                if (Trukket) 
                {
                    if (OlCon2Reader["Dag"].ToString().Equals(T_Trukket)) 
                    {
                        MessageBox.Show("Spiller med dette 'Trukket Nr' finnes allerede i lista!", "Feilmelding", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        PlayerNumber = "0";
                        return;
                    }
                }
            }
            OlCon2Reader.Close();

            OleDbCommand OlC2Cmd2 = OlCon2.CreateCommand();
            // T_Trukket is written into the SQL text as the Dag value. The other six values are
            // positional parameters, and OleDb binds "?" placeholders by order, not by name, so
            // the AddWithValue calls must stay in column-list order.
            OlC2Cmd2.CommandText = "Insert into Kampoppsett (PuljeNr, KampNr, HLag, BLag, BaneNavn1, BaneNr, Dag) VALUES (?, ?, ?, ?, ?, ?, " + T_Trukket + ")";
            OlC2Cmd2.Parameters.AddWithValue("@PuljeNr", TextBox59.Text);
            OlC2Cmd2.Parameters.AddWithValue("@KampNr", PlayerNumber);
            OlC2Cmd2.Parameters.AddWithValue("@HLag", T_FNavn ?? "");
            OlC2Cmd2.Parameters.AddWithValue("@BLag", T_ENavn ?? "");
            OlC2Cmd2.Parameters.AddWithValue("@BaneNavn1", T_Klubb ?? "");
            OlC2Cmd2.Parameters.AddWithValue("@BaneNr", T_Rank);
            OlC2Cmd2.ExecuteNonQuery();
            // ListView20 is refreshed right after the insert, before Ranking is updated.
            Last_LV20(); 

            // Resetting PlayerNumber keeps a later action from reusing this player's Nr.
            PlayerNumber = "0";

            OleDbCommand ListsCmd7 = OlCon2.CreateCommand(); //Merker de valgte spillerne i Ranking
            // The Ranking row is found by class, first name, last name and rank, not by Nr, so
            // rows sharing all four values are marked together.
            ListsCmd7.CommandText = "Update Ranking SET Opt2=True where KlasseNr=? AND Fornavn=? AND EtterNavn=? AND RankingNr=?";
            ListsCmd7.Parameters.AddWithValue("@KlasseNr", TextBox59.Text);
            ListsCmd7.Parameters.AddWithValue("@Fornavn", T_FNavn ?? "");
            ListsCmd7.Parameters.AddWithValue("@EtterNavn", T_ENavn ?? "");
            ListsCmd7.Parameters.AddWithValue("@RankingNr", T_Rank);
            ListsCmd7.ExecuteNonQuery();

            ListView21.Items.Clear();
            OleDbCommand ListsCmd5 = OlCon2.CreateCommand();
            // Unlike Last_LV21, this shows only players with Opt2 false, sorted by drawn number
            // and then by rank. Rank or drawn number 0 shows as an empty cell. Ranking_Valg is not
            // refreshed here and keeps what Last_LV21 stored.
            ListsCmd5.CommandText = "SELECT * from Ranking where KlasseNr = ? AND OPt2=false Order By Trukket asc, RankingNr asc"; //Ordnet etter trukqet nr istedenfor rankingnr
            ListsCmd5.Parameters.AddWithValue("@KlasseNr", TextBox59.Text);
            OleDbDataReader ReadListsCmd5 = ListsCmd5.ExecuteReader(CommandBehavior.Default);
            while (ReadListsCmd5.Read())
            {
                ListViewItem item1 = new ListViewItem();
                item1.SubItems.Add(ReadListsCmd5["Nr"].ToString());
                item1.SubItems.Add(ReadListsCmd5["Fornavn"].ToString());
                item1.SubItems.Add(ReadListsCmd5["EtterNavn"].ToString());
                item1.SubItems.Add(ReadListsCmd5["Klubb"].ToString());
                int rangNr = int.Parse(ReadListsCmd5["RankingNr"].ToString());
                if (rangNr > 0)
                { item1.SubItems.Add(ReadListsCmd5["RankingNr"].ToString()); }
                else
                { item1.SubItems.Add(""); }
                Trukket = int.Parse(ReadListsCmd5["Trukket"].ToString()) > 0;
                if (Trukket)
                { item1.SubItems.Add(ReadListsCmd5["Trukket"].ToString()); }
                else
                { item1.SubItems.Add(""); }
                ListView21.Items.Add(item1);
            }
            OlCon2.Close();
        }

        /// <summary>
        /// Lists group TextBox59's Kampoppsett rows in ListView20, sorted by drawn number (Dag) and
        /// then by rank (BaneNr). Worked example: rows with Dag 0 sort ahead of drawn rows 1, 2 and
        /// 3 and show an empty drawn cell.
        /// </summary>
        private void Last_LV20()
        {
            ListView20.Items.Clear();
            OleDbConnection Con20 = new OleDbConnection(Connectionstring);
            Con20.Open();
            OleDbCommand Cmd20 = Con20.CreateCommand();
            Cmd20.CommandText = "SELECT * from Kampoppsett where Puljenr = ? Order By Dag asc, BaneNr asc";
            Cmd20.Parameters.AddWithValue("@Puljenr", TextBox59.Text);
            OleDbDataReader Reader20 = Cmd20.ExecuteReader(CommandBehavior.Default);
            while (Reader20.Read())
            {
                ListViewItem item3 = new ListViewItem();
                item3.SubItems.Add(Reader20["KampNr"].ToString());
                item3.SubItems.Add(Reader20["HLag"].ToString());
                item3.SubItems.Add(Reader20["BLag"].ToString());
                item3.SubItems.Add(Reader20["BaneNavn1"].ToString());
                // BaneNr and Dag must parse as integers. A value of 0 shows as an empty cell.
                int rangNr = int.Parse(Reader20["BaneNr"].ToString());
                if (rangNr > 0)
                { item3.SubItems.Add(Reader20["BaneNr"].ToString()); }
                else
                { item3.SubItems.Add(""); }
                int trukketNr = int.Parse(Reader20["Dag"].ToString());
                if (trukketNr > 0)
                { item3.SubItems.Add(Reader20["Dag"].ToString()); }
                else
                { item3.SubItems.Add(""); }
                ListView20.Items.Add(item3);
            }
            Con20.Close();

        }
        /// <summary>
        /// Rebuilds ListView21's headers and rows from every Ranking row of the class, sorted by
        /// RankingNr, whether or not Opt2 is set. The rows are mirrored into Ranking_Valg in the
        /// same order. Ranking_Valg must hold at least 51 entries, enough for the reset loop and
        /// for one entry per player of the class.
        /// </summary>
        private void Last_LV21(int Rank_Klasse)
        {
            ListView21.Items.Clear();
            PopulateListView21();
            int Teller2 = 0;
            int TrukketTeller = 0;
            int RankTeller = 0;

            // x runs from 0 to 50, so 51 entries are reset before any are filled.
            for (int x = 0; x <= 50; x++)
            {
                Ranking_Valg[x].Number = 0;
                Ranking_Valg[x].Trukket = 0;
                Ranking_Valg[x].RankNr = 0;
                Ranking_Valg[x].KlasseNr = 0;
                Ranking_Valg[x].FirstName = "";
                Ranking_Valg[x].LastName = "";
                Ranking_Valg[x].Club = "";
            }

            OleDbConnection Con21 = new OleDbConnection(Connectionstring);
            Con21.Open();

            OleDbCommand Cmd21 = Con21.CreateCommand();
            Cmd21.CommandText = "SELECT * from Ranking where KlasseNr = " + Rank_Klasse.ToString() + " Order By RankingNr asc";
            OleDbDataReader Reader21 = Cmd21.ExecuteReader(CommandBehavior.Default);
            while (Reader21.Read())
            {
                ListViewItem item2 = new ListViewItem();
                item2.SubItems.Add(Reader21["Nr"].ToString());
                item2.SubItems.Add(Reader21["Fornavn"].ToString());
                item2.SubItems.Add(Reader21["EtterNavn"].ToString());
                item2.SubItems.Add(Reader21["Klubb"].ToString());
                // RankTeller matches the shown cell: a RankingNr of 0 or below shows empty and is
                // stored as 0. TrukketTeller follows the same rule for the drawn number.
                if (int.Parse(Reader21["RankingNr"].ToString()) > 0)
                {
                    item2.SubItems.Add(Reader21["RankingNr"].ToString());
                    RankTeller = int.Parse(Reader21["RankingNr"].ToString());
                }
                else 
                { 
                    item2.SubItems.Add("");
                    RankTeller = 0;
                }
                if (int.Parse(Reader21["Trukket"].ToString()) > 0)
                { 
                    item2.SubItems.Add(Reader21["Trukket"].ToString());
                    TrukketTeller = int.Parse(Reader21["Trukket"].ToString());
                }
                else { item2.SubItems.Add(""); TrukketTeller = 0; }
                ListView21.Items.Add(item2);

                // Teller2 counts rows from 0, so entry k of Ranking_Valg is the k-th row shown in
                // ListView21.
                Ranking_Valg[Teller2].Number = int.Parse(Reader21["Nr"].ToString());
                Ranking_Valg[Teller2].FirstName = Reader21["ForNavn"].ToString();
                Ranking_Valg[Teller2].LastName = Reader21["EtterNavn"].ToString();
                Ranking_Valg[Teller2].Club = Reader21["Klubb"].ToString();
                Ranking_Valg[Teller2].RankNr = RankTeller;
                Ranking_Valg[Teller2].Trukket = TrukketTeller;
                Teller2++;
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Each mode button clears the edit boxes, so values from the previous mode are not saved
        /// by mistake. A new player is no player being edited: button90 checks his rank and drawn
        /// number against every player of the class.
        /// </summary>
        private void radioButton75_CheckedChanged(object sender, EventArgs e)
        {
            TextBox57.Text = ""; TextBox56.Text = ""; TextBox55.Text = ""; TextBox54.Text = ""; TextBox53.Text = ""; PlayerNumber = "0";
            button90.Visible = true;
            button89.Visible = false;
            button87.Enabled = false;
            button88.Enabled = false;
            button83.Enabled = false;
        }

        /// <summary>
        /// Edit mode: button90 is shown and button89 hidden. Unlike radioButton75, PlayerNumber is
        /// left for the next ListView21 click to set. CheckedChanged also fires when a button is
        /// unchecked, and none of these handlers tests Checked.
        /// </summary>
        private void radioButton74_CheckedChanged(object sender, EventArgs e)
        {
            TextBox57.Text = ""; TextBox56.Text = ""; TextBox55.Text = ""; TextBox54.Text = ""; TextBox53.Text = "";
            button90.Visible = true;
            button89.Visible = false;
            button87.Enabled = false;
            button88.Enabled = false;
            button83.Enabled = false;
        }

        /// <summary>
        /// Delete mode: button89 is shown instead of button90, and the next ListView21 click fills
        /// the boxes and PlayerNumber.
        /// </summary>
        private void radioButton73_CheckedChanged(object sender, EventArgs e)
        {
            TextBox57.Text = ""; TextBox56.Text = ""; TextBox55.Text = ""; TextBox54.Text = ""; TextBox53.Text = "";
            button89.Visible = true;
            button90.Visible = false;
            button87.Enabled = false;
            button88.Enabled = false;
            button83.Enabled = false;
        }

        /// <summary>
        /// Neither save nor delete button is visible, and only button88 and button83 are enabled.
        /// </summary>
        private void radioButton70_CheckedChanged(object sender, EventArgs e)//Fjern spiller
        {
            TextBox57.Text = ""; TextBox56.Text = ""; TextBox55.Text = ""; TextBox54.Text = ""; TextBox53.Text = "";
            button89.Visible = false;
            button90.Visible = false;
            button88.Enabled = true;
            button83.Enabled = true;
            button87.Enabled = false;
        }

        /// <summary>
        /// Only button87 is enabled, and the save and delete buttons are hidden.
        /// </summary>
        private void radioButton72_CheckedChanged(object sender, EventArgs e)
        {
            TextBox57.Text = ""; TextBox56.Text = ""; TextBox55.Text = ""; TextBox54.Text = ""; TextBox53.Text = "";
            button89.Visible = false;
            button90.Visible = false;
            button87.Enabled = true;
            button88.Enabled = false;
            button83.Enabled = false;
        }
        /// <summary>
        /// Single-move mode: every action button is hidden or disabled, because the move happens on
        /// the ListView21 click itself.
        /// </summary>
        private void radioButton71_CheckedChanged(object sender, EventArgs e)
        {
            TextBox57.Text = ""; TextBox56.Text = ""; TextBox55.Text = ""; TextBox54.Text = ""; TextBox53.Text = "";
            button89.Visible = false;
            button90.Visible = false;
            button87.Enabled = false;
            button88.Enabled = false;
            button83.Enabled = false;
        }
        /// <summary>
        /// Move-all mode hides the save and delete buttons but leaves button87, button88 and
        /// button83 as the previous mode set them.
        /// </summary>
        private void radioButton69_CheckedChanged(object sender, EventArgs e)//Alle
        {
            TextBox57.Text = ""; TextBox56.Text = ""; TextBox55.Text = ""; TextBox54.Text = ""; TextBox53.Text = "";
            button89.Visible = false;
            button90.Visible = false;
        }

        /// <summary>
        /// Selection changes before the click handler runs, so PlayerNumber is "0" unless
        /// radioButton74, radioButton73 or radioButton71 sets it again on click.
        /// </summary>
        private void ListView21_SelectedIndexChanged(object sender, EventArgs e)
        {
            PlayerNumber = "0";
        }
    }
        

        #endregion Klasseoppsett
}
