/*
 * Builds and shows match schedules for a pool and reacts to score entry. Kamp_rekke_X20 fills the
 * shared KampRekke array with a match number and a To_Baner value for matches 1 to Antall_Kamper,
 * and with four courts also a Dag value. Vis_KampOppsett_20 reads the stored schedule for the
 * current Pulje from the database and lays it out in listView24, grouped by day and court.
 * Store_Puljer_3_baner runs a fixed chain of builder methods for 14, 15 or 16 teams and then
 * displays the result. The two score spinners pick a winner radio button while TieBreak_Omgang is
 * set, and any change to either radio button sets TieBreak2.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Runtime ;


namespace SolvaNix 
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// maker 20 Lags Puljer.
        /// </summary>
        public void Kamp_rekke_X20()
        {
            // Indexing starts at 1, so KampRekke[0] is never touched and the array needs at least
            // Antall_Kamper + 1 slots. If none of the three branches applies, for example
            // Antall_Baner is 2 or 3 without ToPuljerTreBaner, no entry is changed, not even
            // MatchNumber.
            int i = 0;
            // ToPuljerTreBaner is checked first, so it wins over any Antall_Baner value. Matches
            // up to the number typed in Kamper1 get To_Baner 1 and the rest get 2; with 20 matches
            // and Kamper1 set to 12, matches 1 to 12 get 1 and 13 to 20 get 2.
            if (ToPuljerTreBaner)
            {
                i = 1;
                while (i <= Antall_Kamper)
                {
                    KampRekke[i].MatchNumber = i;
                    // Kamper1.Text is parsed again on every pass; text that is not a whole number
                    // makes int.Parse throw a FormatException, and later matches are left
                    // unnumbered.
                    if (i <= (int.Parse(Kamper1.Text.ToString())))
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
            else if (Antall_Baner.Equals (1))
            {
                // Unlike the four-court branch, this branch and the one above leave each entry's
                // Dag as it was.
                i = 1;
                while (i <= (Antall_Kamper))
                {
                    KampRekke[i].MatchNumber = i;
                    KampRekke[i].To_Baner = 1;
                    i++;
                }

            }
            else if (Antall_Baner.Equals (4))
            {
                i = 1;
                while (i <= (Antall_Kamper))
                {
                    // MatchNumber is written for every match up to Antall_Kamper, even those that
                    // fall past the last switch case.
                    KampRekke[i].MatchNumber = i;
                    // With four courts, the match number modulo 4 picks the court: 1, 5, 9 go to
                    // court 1; 2, 6, 10 to court 2; 3, 7, 11 to court 3; 4, 8, 12 to court 4. Dag
                    // is set to the same value as To_Baner. The cases stop at 190 (court 2) and
                    // 189, 187, 188, so any match number above 190 keeps whatever To_Baner and
                    // Dag it already had.
                    switch (i)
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
                        case 121:
                        case 125:
                        case 129:
                        case 133:
                        case 137:
                        case 141:
                        case 145:
                        case 149:
                        case 153:
                        case 157:
                        case 161:
                        case 165:
                        case 169:
                        case 173:
                        case 177:
                        case 181:
                        case 185:
                        case 189:
                            KampRekke[i].To_Baner = 1;
                            KampRekke[i].Dag = 1;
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
                        case 122:
                        case 126:
                        case 130:
                        case 134:
                        case 138:
                        case 142:
                        case 146:
                        case 150:
                        case 154:
                        case 158:
                        case 162:
                        case 166:
                        case 170:
                        case 174:
                        case 178:
                        case 182:
                        case 186:
                        case 190:
                            KampRekke[i].To_Baner = 2;
                            KampRekke[i].Dag = 2;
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
                        case 123:
                        case 127:
                        case 131:
                        case 135:
                        case 139:
                        case 143:
                        case 147:
                        case 151:
                        case 155:
                        case 159:
                        case 163:
                        case 167:
                        case 171:
                        case 175:
                        case 179:
                        case 183:
                        case 187:
                            KampRekke[i].To_Baner = 3;
                            KampRekke[i].Dag = 3;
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
                        case 124:
                        case 128:
                        case 132:
                        case 136:
                        case 140:
                        case 144:
                        case 148:
                        case 152:
                        case 156:
                        case 160:
                        case 164:
                        case 168:
                        case 172:
                        case 176:
                        case 180:
                        case 184:
                        case 188:
                            KampRekke[i].To_Baner = 4;
                            KampRekke[i].Dag = 4;
                            break;
                    }
                    i++;
                }
            }
        }
          
        public void Vis_KampOppsett_20()
        {
           // IsFourthDay is set before PopulateListView24 runs, so that call already sees it.
           // listView24.Items is cleared after that call returns, so any rows it added are dropped
           // while its columns stay.
           tabControl2.SelectedIndex = 6;
            IsFourthDay = true;
            PopulateListView24();
            listView26.Items.Clear();
            listView19.Items.Clear();
            groupBox64.Visible = true;
            // Dag and Bane hold the day and court of the previous row read. Both start at 0, so
            // the first row never gets a day gap but does get a court header when its BaneNr is
            // above 0.
            bool Ny_Dag = false;
            bool Ny_Bane = false;
            int Dag = 0;
            int Bane = 0;
            listView24.Items.Clear();
            System.Data.OleDb.OleDbConnection Connection2 = new System.Data.OleDb.OleDbConnection(Connectionstring);
            Connection2.Open();
            System.Data.OleDb.OleDbCommand Command2 = Connection2.CreateCommand();
            // The ORDER BY delivers rows grouped by day, then court, then time. The gap and header
            // logic below depends on this, because it only compares each row with the one before
            // it.
            Command2.CommandText = "Select * from Kampoppsett_FlereBaner where Pulje=" + Pulje + " ORDER By Dag asc, BaneNr asc, KampTid asc";
            System.Data.OleDb.OleDbDataReader Reader2 = Command2.ExecuteReader(CommandBehavior.Default);

            while (Reader2.Read())
            {
                // A blank separator row is added when the day rises, but not before the first day.
                // A new day also forces a court header, because the court number can drop back at
                // a new day (day 1 court 4, then day 2 court 1), and the BaneNr check below would
                // not treat that as a new court.
                if ((int.Parse (Reader2["Dag"].ToString())) > Dag)
                {
                    if (Dag > 0)
                    {
                        Ny_Dag = true;
                        Ny_Bane = true;
                    }
                }
                if (Ny_Dag)
                {
                    ListViewItem item2 = new ListViewItem();                    
                    item2.SubItems.Add(" ");
                    listView24.Items.Add(item2);
                    Ny_Dag = false;
                }
                // Both inner branches set Ny_Bane, so a header is added whenever BaneNr is higher
                // than the previous row's. A BaneNr that is equal or lower on the same day adds
                // none.
                if ((int.Parse (Reader2["BaneNr"].ToString())) > Bane)
                {
                    if (Bane > 0)
                    {
                        Ny_Bane = true;
                    }
                    else if (Bane == 0)
                    {
                        Ny_Bane = true;
                    }
                }
                if (Ny_Bane)
                {
                    // The header row has empty text and two empty subitems, so "Bane: " plus the
                    // court name lands in the fourth column.
                    ListViewItem item2 = new ListViewItem();                    
                    item2.SubItems.Add("");
                    item2.SubItems.Add("");
                    item2.SubItems.Add("Bane: " + Reader2["BaneNavn"]);
                    listView24.Items.Add(item2);
                    Ny_Bane = false;
                }

                // Each match row has an empty first column, followed by court number, match
                // number, home team, away team, a fixed " - ", the time and the day.
                ListViewItem item = new ListViewItem();                
                item.SubItems.Add(Reader2["BaneNr"].ToString());
                item.SubItems.Add(Reader2["KampNr"].ToString());
                item.SubItems.Add(Reader2["HLag"].ToString());
                item.SubItems.Add(Reader2["BLag"].ToString());
                item.SubItems.Add(" - ").ToString ();
                // A database null becomes an empty string through ToString, so a match with no
                // time shows " - " in the time column.
                bool tom = string.IsNullOrEmpty ( Reader2["KampTid"].ToString ());
                if (tom.Equals (false )){
                item.SubItems.Add( Reader2["KampTid"].ToString());
                } else
                {
                    item.SubItems.Add(" - ");
                }
                item.SubItems.Add(Reader2["Dag"].ToString());
                listView24.Items.Add(item);

                // The row's day and court are stored after the row is added, which lets the next
                // row decide whether it needs a gap or a header. An empty Dag or BaneNr makes
                // int.Parse throw and stops the listing.
                Dag = int.Parse (Reader2["Dag"].ToString());
                Bane = int.Parse (Reader2["BaneNr"].ToString());
            }
            Reader2.Close();
            Connection2.Close();
        }                       

      
        private void listView7_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }
        
        private void numericUpDown19_ValueChanged(object sender, System.EventArgs e)
        {
            // Scores pick a winner only while TieBreak_Omgang is true. The higher spinner checks
            // its radio button, and a tie clears both. Setting Checked raises CheckedChanged
            // whenever the value actually changes, and those handlers set TieBreak2.
            if(TieBreak_Omgang)
            {
                if(numericUpDown19.Value > numericUpDown20.Value)
                {
                    RadioButton46.Checked = true;
                }else
                    if (numericUpDown20.Value > numericUpDown19.Value)
                {
                    RadioButton47.Checked = true;
                }else
                {
                    RadioButton46.Checked = false;
                    RadioButton47.Checked = false;
                }                
            }            
        }
        
        private void TextBox4_TextChanged(object sender, System.EventArgs e)
        {

        }
        
        private void listView3_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }
        
        private void numericUpDown20_ValueChanged(object sender, System.EventArgs e)
        {
            // The same rule as numericUpDown19_ValueChanged, so changing either spinner re-checks
            // the pair; for example 3 against 5 checks RadioButton47.
            if(TieBreak_Omgang)
            {
                if(numericUpDown19.Value > numericUpDown20.Value)
                {
                    RadioButton46.Checked = true;
                }else
                    if(numericUpDown20.Value > numericUpDown19.Value)
                {
                    RadioButton47.Checked = true;
                }else
                {
                    RadioButton46.Checked = false;
                    RadioButton47.Checked = false;
                }                
            }            
        }
        
        private void RadioButton46_CheckedChanged(object sender, System.EventArgs e)
        {
            // CheckedChanged fires on both checking and unchecking, so TieBreak2 becomes true even
            // when a tie clears a button that was checked. Nothing in this code sets it back to
            // false.
            TieBreak2 = true;
        }
        
        private void RadioButton47_CheckedChanged(object sender, System.EventArgs e)
        {
            // Mirrors RadioButton46_CheckedChanged, so a change on either side of the pair flags
            // TieBreak2.
            TieBreak2 = true;
        }
        
        private void button27_Click(object sender, System.EventArgs e)
        {
            // Only repaints listView30 and leaves its items in place, while the two text boxes are
            // emptied.
            listView30.Refresh();
            textBox17.Text="";
            textBox19.Text="";
        }

        public void Store_Puljer_3_baner()
        {
            // For each supported team count, the X method runs first, then the B to E builders in
            // that order, and all three counts finish with Vis_KampOppsett_16. A TeamCount other
            // than 14, 15 or 16 does nothing.
            if (TeamCount == 14)
            {
                Kamp_rekke_X14_3Baner();
                Kamp_Rekke14B_3Baner();
                Kamp_Rekke14C_3Baner();
                Kamp_Rekke14D_3Baner();
                Kamp_Rekke14E_3Baner();
                Vis_KampOppsett_16();
            }
            if (TeamCount == 15)
            {
                Kamp_rekke_X15_3Baner();
                Kamp_Rekke15B_3Baner();
                Kamp_Rekke15C_3Baner();
                Kamp_Rekke15D_3Baner();
                Kamp_Rekke15E_3Baner();
                Vis_KampOppsett_16();
            }
            if (TeamCount == 16)
            {
                Kamp_rekke_X16_3Baner();
                Kamp_Rekke16B_3Baner();
                Kamp_Rekke16C_3Baner();
                Kamp_Rekke16D_3Baner();
                Kamp_Rekke16E_3Baner();
                Vis_KampOppsett_16();
            }
        }
    }
}
