/*
 * Assigns each match in KampRekke a number and a field (To_Baner), plus a day in the four-field
 * case, and separately lists the stored schedule of the current Pulje in listView24.
 * Kamp_rekke_X18 works only in memory, while Vis_KampOppsett_18 reads rows from the database and
 * puts a blank row between days.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;

namespace SolvaNix
{
	public partial class Form1 : Form
	{
		public void Kamp_rekke_X18()
		{
			// KampRekke is indexed from 1 up to Antall_Kamper, so it needs at least Antall_Kamper
			// + 1 slots.
			int i = 0;
			if (this.ToPuljerTreBaner)
			{
				i = 1;
				while (i <= this.Antall_Kamper)
				{
					this.KampRekke[i].MatchNumber = i;
					// The first Kamper1 matches go to 1 and the rest to 2; int.Parse throws if
					// that text is not a whole number.
					if (i <= int.Parse(this.Kamper1.Text.ToString()))
					{
						this.KampRekke[i].To_Baner = 1;
					}
					else
					{
						this.KampRekke[i].To_Baner = 2;
					}
					i++;
				}
			}
			else
			{
				if (this.Antall_Baner.Equals(1))
				{
					i = 1;
					while (i <= this.Antall_Kamper)
					{
						this.KampRekke[i].MatchNumber = i;
						this.KampRekke[i].To_Baner = 1;
						i++;
					}
				}
				// Any field count other than 1 or 4 leaves KampRekke untouched.
				if (this.Antall_Baner.Equals(4))
				{
					i = 1;
					while (i <= this.Antall_Kamper)
					{
						this.KampRekke[i].MatchNumber = i;
						// Matches past 153 get only a number. The remainder cycles fields and days
						// together: match 6 gives 6 % 4 = 2, so field 2 and day 2, while match 8
						// gives 0, so field 4 and day 4.
						if (i <= 153)
						{
							switch (i % 4)
							{
							case 1:
								KampRekke[i].To_Baner = 1;
								KampRekke[i].Dag = 1;
								break;
							case 2:
								KampRekke[i].To_Baner = 2;
								KampRekke[i].Dag = 2;
								break;
							case 3:
								KampRekke[i].To_Baner = 3;
								KampRekke[i].Dag = 3;
								break;
							case 0:
								KampRekke[i].To_Baner = 4;
								KampRekke[i].Dag = 4;
								break;
							}
						}
						i++;
					}
				}
			}
		}

		public void Vis_KampOppsett_18()
		{
			this.tabControl2.SelectedIndex = 6;
			this.IsFourthDay = true;
			this.PopulateListView24();
			this.listView26.Items.Clear();
			this.listView19.Items.Clear();
			this.groupBox64.Visible = true;
			bool Ny_Dag = false;
			int Dag = 0;
			this.listView24.Items.Clear();
			using (OleDbConnection oleDbConnection = new OleDbConnection(this.Connectionstring))
			{
			oleDbConnection.Open();
			using (OleDbCommand oleDbCommand = oleDbConnection.CreateCommand())
			{
			// Sorting by Dag first keeps each day's rows together, which the blank-row check below
			// depends on.
			oleDbCommand.CommandText = "Select * from Kampoppsett_FlereBaner where Pulje=? ORDER By Dag asc, BaneNr asc, KampTid asc";
			oleDbCommand.Parameters.AddWithValue("@Pulje", this.Pulje);
			using (OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader())
			{
			while (oleDbDataReader.Read())
			{
				// A blank row separates days; Dag > 0 skips this before the first row.
				if (int.Parse(oleDbDataReader["Dag"].ToString()) > Dag && Dag > 0)
				{
					Ny_Dag = true;
				}
				if (Ny_Dag)
				{
					this.listView24.Items.Add(new ListViewItem
					{
						SubItems = 
						{
							" "
						}
					});
					Ny_Dag = false;
				}
				// The first column stays empty, so values start in the second.
				ListViewItem listViewItem = new ListViewItem();
				listViewItem.SubItems.Add(oleDbDataReader["BaneNr"].ToString());
				listViewItem.SubItems.Add(oleDbDataReader["KampNr"].ToString());
				listViewItem.SubItems.Add(oleDbDataReader["HLag"].ToString());
				listViewItem.SubItems.Add(oleDbDataReader["BLag"].ToString());
				listViewItem.SubItems.Add(" - ");
				//kampTid
				if(!string.IsNullOrEmpty(oleDbDataReader["KampTid"].ToString()))
				{
					listViewItem.SubItems.Add(oleDbDataReader["KampTid"].ToString());
				}
				else
				{
					listViewItem.SubItems.Add(" - ");
				}
				
				listViewItem.SubItems.Add(oleDbDataReader["Dag"].ToString());
				this.listView24.Items.Add(listViewItem);
				// Remembered so the next row can tell whether the day has changed.
				Dag = int.Parse(oleDbDataReader["Dag"].ToString());
			}
			oleDbDataReader.Close();
			}
			}
			}
		}
	}
}
