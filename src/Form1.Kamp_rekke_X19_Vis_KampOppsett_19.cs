/*
 * Kamp_rekke_X19 numbers the KampRekke entries from 1 to Antall_Kamper and gives each a court in
 * To_Baner. The court depends on the layout: with ToPuljerTreBaner, matches up to the count typed
 * in Kamper1 go to court 1 and the rest to court 2; with one court, all go to court 1; with four,
 * a fixed table is used. Vis_KampOppsett_19 fills listView24 from the Kampoppsett_FlereBaner table
 * for the current Pulje and puts a blank row between days. The first method only writes KampRekke,
 * and the second reads only from the database.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

namespace SolvaNix
{
	public partial class Form1
	{
        /// <summary>
        /// KampRekke is used from index 1 upward, so index 0 is never written, and the array needs
        /// at least Antall_Kamper + 1 entries or the loop throws IndexOutOfRangeException. An
        /// Antall_Kamper of 0 or less leaves every entry untouched.
        /// </summary>
        public void Kamp_rekke_X19()
		{
			int fTeller = 0;
			if (ToPuljerTreBaner)
			{
				fTeller = 1;
				while (fTeller <= Antall_Kamper)
				{
					this.KampRekke[fTeller].MatchNumber = fTeller;
					// Kamper1.Text is parsed again on every pass, and text that is not a number
					// throws FormatException. For example, with "6" and 10 matches, matches 1 to 6
					// get court 1 and 7 to 10 get court 2. This branch leaves Dag unchanged.
					if (fTeller <= Convert.ToInt32(this.Kamper1.Text.ToString()))
					{
						this.KampRekke[fTeller].To_Baner = 1;
					}
					else
					{
						this.KampRekke[fTeller].To_Baner = 2;
					}
					fTeller += 1;
				}
			}
			else
			{
				// Any other court count except 1 or 4 writes nothing, not even MatchNumber.
				if (this.Antall_Baner.Equals(1))
				{
					fTeller = 1;
					while (fTeller <= this.Antall_Kamper)
					{
						this.KampRekke[fTeller].MatchNumber = fTeller;
						// Dag is not set here, so each entry keeps whatever value it had before.
						this.KampRekke[fTeller].To_Baner = 1;
						fTeller += 1;
					}
				}
				if (this.Antall_Baner.Equals(4))
				{
					fTeller = 1;
					while (fTeller <= this.Antall_Kamper)
					{
						this.KampRekke[fTeller].MatchNumber = fTeller;
						// This rotates courts 1,2,3,4 by match number, which matches (fTeller - 1)
						// % 4 + 1 for listed numbers. Match 10 goes to court 2. Dag is set equal
						// to the court.
						switch (fTeller)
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
								// The listed cases run only to 169, 170 and 171, and 168, in the
								// four groups. A higher match number hits no case and keeps its
								// earlier To_Baner and Dag.
								this.KampRekke[fTeller].To_Baner = 1;
								this.KampRekke[fTeller].Dag = 1;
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
								this.KampRekke[fTeller].To_Baner = 2;
								this.KampRekke[fTeller].Dag = 2;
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
								this.KampRekke[fTeller].To_Baner = 3;
								this.KampRekke[fTeller].Dag = 3;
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
								this.KampRekke[fTeller].To_Baner = 4;
								this.KampRekke[fTeller].Dag = 4;
								break;
						}
						fTeller += 1;
					}
				}
			}
		}
        
        public void Vis_KampOppsett_19()
        {
            // The sixth-index tab page is selected first, so the list being filled is the one on
            // screen.
            tabControl2.SelectedIndex = 6;
            
            this.IsFourthDay = true;

            // Any items this call puts in listView24 are cleared again below, before the query
            // rows are added.
            this.PopulateListView24();

            listView26.Items.Clear();
            listView19.Items.Clear();

            this.groupBox64.Visible = true;
            bool dag2 = false;
            // Dag starts at 0, so the first row read can never add a separator.
            int Dag = 0;

            listView24.Items.Clear();
            using (OleDbConnection myConnection323 = new OleDbConnection(Connectionstring))
            {
            myConnection323.Open();
            OleDbCommand myCommand323 = myConnection323.CreateCommand();
            // The ordering by Dag, then BaneNr, then KampTid keeps each day's rows together, so
            // the separator logic below sees each change of day only once.
            myCommand323.CommandText = "Select * from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " ORDER By Dag asc, BaneNr asc, KampTid asc";
            using (OleDbDataReader myReader323 = myCommand323.ExecuteReader(CommandBehavior.Default))
            {
                while (myReader323.Read())
                    {
                    // For rows with Dag 1, 1, 2, the third row has 2 > 1 with a previous Dag above
                    // 0, so a blank row goes in before it. A null Dag gives an empty string and
                    // makes Convert.ToInt32 throw FormatException.
                    if (Convert.ToInt32(myReader323["Dag"].ToString()) > Dag)
                    {
                        if (Dag > 0)
                        {
                            dag2 = true;
                        }
                    }
                    if (dag2)
                    {
                        // The separator has empty item text and one subitem holding a space.
                        ListViewItem myItem323a = new ListViewItem();
                        myItem323a.SubItems.Add(" ");
                        listView24.Items.Add(myItem323a);
                        dag2 = false;
                    }
                    // The item's own text stays empty, and the subitems follow the column order
                    // BaneNr, KampNr, HLag, BLag, " - ", time and Dag.
                    ListViewItem myItem323 = new ListViewItem();
                    myItem323.SubItems.Add(myReader323["BaneNr"].ToString());
                    myItem323.SubItems.Add(myReader323["KampNr"].ToString());
                    myItem323.SubItems.Add(myReader323["HLag"].ToString());
                    myItem323.SubItems.Add(myReader323["BLag"].ToString());
                    myItem323.SubItems.Add(" - ").ToString();
                    // A database null turns into an empty string through ToString, so a missing
                    // time shows as " - ".
                    bool rTest75 = (string.IsNullOrEmpty(myReader323["KampTid"].ToString()));
                    if (rTest75.Equals(false))
                    {
                        myItem323.SubItems.Add(myReader323["KampTid"].ToString());
                    }
                    else
                    {
                        myItem323.SubItems.Add(" - ");
                    }
                    myItem323.SubItems.Add(myReader323["Dag"].ToString());
                    listView24.Items.Add(myItem323);

                    // Dag is updated after each row is added, so the next row is compared with the
                    // row before it.
                    Dag = Convert.ToInt32(myReader323["Dag"].ToString());

                }
            // The reader is closed here. myConnection323 is disposed when its block ends.
            myReader323.Close();
            }
            }
        }
    }
}
