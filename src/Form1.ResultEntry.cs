/*
 * Builds and fills the result-entry views of the form: localized column headers for the match list
 * (ListView2) and the referee list (listView10), the league table in listView1, the match results
 * of the current pool, and the referee list with its selection. Each database read opens its own
 * OleDbConnection from Connectionstring and filters by the form's Pulje value or by the game type
 * in Type_Spill. Tell_Kamper sets the shared FantKamper flag. Last_Tabell and Vis_Kampresultater
 * call it and then read the flag to choose their sort order. Clicking a referee in listView10
 * stores DommerNr and fills TextBox5, TextBox6 and TextBox28, and LastDommere3 draws the row whose
 * number equals TextBox6 in blue.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;


namespace SolvaNix
{
	public partial class Form1 : System.Windows.Forms.Form
	{

		#region Populate1*

		/// <summary>
		/// Sets up the nine columns of ListView2 for the match results shown by Vis_Kampresultater,
		/// labelled by Språk_Valg. "Norsk", "Dansk", "Svensk" and "Finnish" have their own texts,
		/// and any other value gets English. The columns are added only when PuljeData has a row
		/// for the current Pulje, because that row's Tie_Break flag decides whether the last column
		/// is headed "Tiebreak". Only the first matching row is read.
		/// </summary>
		private void PopulateListView2()
		{
			//Fields
			ListView2.Width = 650;
			// The nine headers line up with the nine cells Vis_Kampresultater builds per match:
			// blank item text, Nr, home team, away team, home score, "-", away score, referee,
			// tiebreak. A 3-1 result therefore shows "3" under the unlabelled 30-wide column, "-"
			// under the Result heading and "1" under the second unlabelled column.
			System.Windows.Forms.ColumnHeader columnHeader2 = new System.Windows.Forms.ColumnHeader();
			System.Windows.Forms.ColumnHeader columnHeader4 = new System.Windows.Forms.ColumnHeader();
			System.Windows.Forms.ColumnHeader columnHeader12 = new System.Windows.Forms.ColumnHeader();
			System.Windows.Forms.ColumnHeader columnHeader13 = new System.Windows.Forms.ColumnHeader();
			System.Windows.Forms.ColumnHeader columnHeader14 = new System.Windows.Forms.ColumnHeader();
			System.Windows.Forms.ColumnHeader columnHeader19 = new System.Windows.Forms.ColumnHeader();
			System.Windows.Forms.ColumnHeader columnHeader20 = new System.Windows.Forms.ColumnHeader();
			System.Windows.Forms.ColumnHeader columnHeader21 = new System.Windows.Forms.ColumnHeader();
			System.Windows.Forms.ColumnHeader columnHeader22 = new System.Windows.Forms.ColumnHeader();


			ListView2.Items.Clear();


			//Create Connection
			OleDbConnection myConnection = new OleDbConnection(Connectionstring);

			//Open Connection
			myConnection.Open();

			OleDbCommand myCommand = myConnection.CreateCommand();

			// Pulje is placed as it stands into the SQL text after "PuljeNr= ", so it must hold a
			// value the database accepts in that position.
			myCommand.CommandText = "Select * from PuljeData where PuljeNr= " + Pulje;

			// Only do this if it has Rows
			OleDbDataReader dr = myCommand.ExecuteReader(CommandBehavior.Default);

			if(dr.HasRows)
			{
				dr.Read();
                if (Språk_Valg.Equals("Norsk"))
                {
                    // The narrow "-" column sits over the ListViewItem's own text, which the fill
                    // code leaves empty; the real fields start at sub-item 1.
                    columnHeader2.Text = "-";
                    columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                    columnHeader2.Width = 5;

                    columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                    columnHeader4.Text = "Nr";
                    columnHeader4.Width = 40;

                    columnHeader12.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                    columnHeader12.Text = "Hjemme Lag";
                    columnHeader12.Width = 155;

                    columnHeader13.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                    columnHeader13.Text = "Borte Lag";
                    columnHeader13.Width = 155;
                    columnHeader14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                    columnHeader14.Text = "";
                    columnHeader14.Width = 30;

                    columnHeader19.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                    columnHeader19.Text = "Resultat";
                    columnHeader19.Width = 60;
                    columnHeader20.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                    columnHeader20.Text = "";
                    columnHeader20.Width = 30;

                    columnHeader21.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                    columnHeader21.Text = "Dommer";
                    columnHeader21.Width = 80;

                    // A Tie_Break value of boolean true gives the last column a heading and a
                    // width. Any other value, including DBNull, leaves it with empty text and the
                    // default width.
                    if (dr["Tie_Break"].Equals(true))
                    {
                        columnHeader22.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                        columnHeader22.Text = "Tiebreak";
                        columnHeader22.Width = 53;
                    }
                    else
                    {
                        columnHeader22.Text = "";
                    }
                }
                else if (Språk_Valg.Equals("Dansk"))
                {
                    columnHeader2.Text = "-";
                    columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                    columnHeader2.Width = 5;

                    columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                    columnHeader4.Text = "Nr";
                    columnHeader4.Width = 40;

                    columnHeader12.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                    columnHeader12.Text = "Hjemme Hold";
                    columnHeader12.Width = 155;

                    columnHeader13.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                    columnHeader13.Text = "Borte Hold";
                    columnHeader13.Width = 155;
                    columnHeader14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                    columnHeader14.Text = "";
                    columnHeader14.Width = 30;

                    columnHeader19.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                    columnHeader19.Text = "Resultat";
                    columnHeader19.Width = 60;
                    columnHeader20.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                    columnHeader20.Text = "";
                    columnHeader20.Width = 30;

                    columnHeader21.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                    columnHeader21.Text = "Dommer";
                    columnHeader21.Width = 80;

                    if (dr["Tie_Break"].Equals(true))
                    {
                        columnHeader22.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                        columnHeader22.Text = "Tiebreak";
                        columnHeader22.Width = 53;
                    }
                    else
                    {
                        columnHeader22.Text = "";
                    }
                }
                else if (Språk_Valg.Equals("Svensk"))
                {
                    columnHeader2.Text = "-";
                    columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                    columnHeader2.Width = 5;

                    columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                    columnHeader4.Text = "Nr";
                    columnHeader4.Width = 40;

                    columnHeader12.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                    columnHeader12.Text = "Hemma Lag";
                    columnHeader12.Width = 155;

                    columnHeader13.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                    columnHeader13.Text = "Borta Lag";
                    columnHeader13.Width = 155;
                    columnHeader14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                    columnHeader14.Text = "";
                    columnHeader14.Width = 30;

                    columnHeader19.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                    columnHeader19.Text = "Resultat";
                    columnHeader19.Width = 60;
                    columnHeader20.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                    columnHeader20.Text = "";
                    columnHeader20.Width = 30;

                    columnHeader21.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                    columnHeader21.Text = "Domare";
                    columnHeader21.Width = 80;

                    if (dr["Tie_Break"].Equals(true))
                    {
                        columnHeader22.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                        columnHeader22.Text = "Tiebreak";
                        columnHeader22.Width = 53;
                    }
                    else
                    {
                        columnHeader22.Text = "";
                    }
                }
                else if (Språk_Valg.Equals("Finnish"))
                {
                    columnHeader2.Text = "-";
                    columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                    columnHeader2.Width = 5;

                    columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                    columnHeader4.Text = "Nr";
                    columnHeader4.Width = 40;

                    columnHeader12.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                    columnHeader12.Text = "Kotijoukkue";
                    columnHeader12.Width = 155;

                    columnHeader13.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                    columnHeader13.Text = "Vierasjoukkue";
                    columnHeader13.Width = 155;

                    columnHeader14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                    columnHeader14.Text = "";
                    columnHeader14.Width = 30;

                    columnHeader19.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                    columnHeader19.Text = "Tulos";
                    columnHeader19.Width = 60;

                    columnHeader20.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                    columnHeader20.Text = "";
                    columnHeader20.Width = 30;

                    columnHeader21.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                    columnHeader21.Text = "Tuomari";
                    columnHeader21.Width = 80;

                    if (dr["Tie_Break"].Equals(true))
                    {
                        columnHeader22.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                        columnHeader22.Text = "Tiebreak";
                        columnHeader22.Width = 53;
                    }
                    else
                    {
                        columnHeader22.Text = "";
                    }
                }
                else
                {
                    // This branch covers any language value not matched above. It uses English
                    // headings, with Result 54 and Tiebreak 55 wide instead of 60 and 53.
                    columnHeader2.Text = "-";
                    columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                    columnHeader2.Width = 5;

                    columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                    columnHeader4.Text = "Nr";
                    columnHeader4.Width = 40;

                    columnHeader12.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                    columnHeader12.Text = "Home team";
                    columnHeader12.Width = 155;

                    columnHeader13.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                    columnHeader13.Text = "Away team";
                    columnHeader13.Width = 155;
                    columnHeader14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                    columnHeader14.Text = "";
                    columnHeader14.Width = 30;

                    columnHeader19.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                    columnHeader19.Text = "Result";
                    columnHeader19.Width = 54;
                    columnHeader20.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                    columnHeader20.Text = "";
                    columnHeader20.Width = 30;

                    columnHeader21.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                    columnHeader21.Text = "Referee";
                    columnHeader21.Width = 15;

                    if (dr["Tie_Break"].Equals(true))
                    {
                        columnHeader22.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                        columnHeader22.Text = "Tiebreak";
                        columnHeader22.Width = 55;
                    }
                    else
                    {
                        columnHeader22.Text = "";
                    }
                }
                // The row is no longer needed once Tie_Break has been read, so the reader and
                // connection are closed before the headers are added.
                dr.Close();
                myConnection.Close();
                ListView2.Columns.Add(columnHeader2);
				ListView2.Columns.Add(columnHeader4);
				ListView2.Columns.Add(columnHeader12);
				ListView2.Columns.Add(columnHeader13);
				ListView2.Columns.Add(columnHeader14);
				ListView2.Columns.Add(columnHeader19);
				ListView2.Columns.Add(columnHeader20);
				ListView2.Columns.Add(columnHeader21);
				ListView2.Columns.Add(columnHeader22);

				// Details view is what makes the column headers and sub-items show as a table.
				ListView2.View = View.Details;
			}
		}

		/// <summary>
		/// Rebuilds the five columns of the referee list listView10: a blank marker column, then
		/// number, first name, surname and match count. These match the four sub-items LastDommere3
		/// adds after the empty item text. Clearing Columns first makes repeated calls replace the
		/// headers instead of appending more. Here English needs the exact value "English". A value
		/// that matches none of the five names leaves the headers without any text or width set by
		/// this method.
		/// </summary>
		private void PopulateListView10()
		{
			// Clear first
			listView10.Columns.Clear();

			listView10.Width  = 390;
			System.Windows.Forms.ColumnHeader columnHeader1 = new System.Windows.Forms.ColumnHeader();
			System.Windows.Forms.ColumnHeader columnHeader16 = new System.Windows.Forms.ColumnHeader();
			System.Windows.Forms.ColumnHeader columnHeader17 = new System.Windows.Forms.ColumnHeader();
			System.Windows.Forms.ColumnHeader columnHeader18 = new System.Windows.Forms.ColumnHeader();
			System.Windows.Forms.ColumnHeader columnHeader23 = new System.Windows.Forms.ColumnHeader();
			
			if (Språk_Valg.Equals("Norsk"))
			{
				columnHeader1.Text="-";
				columnHeader1.TextAlign =System.Windows.Forms.HorizontalAlignment.Left;
				columnHeader1.Width = 5;
				columnHeader16.TextAlign =System.Windows.Forms.HorizontalAlignment.Center;
				columnHeader16.Text="Nr.";
				columnHeader16.Width = 50;
				columnHeader17.TextAlign =System.Windows.Forms.HorizontalAlignment.Left;
				columnHeader17.Text="Fornavn";
				columnHeader17.Width = 110;
				columnHeader18.TextAlign =System.Windows.Forms.HorizontalAlignment.Left;
				columnHeader18.Text="Etternavn";
				columnHeader18.Width = 110;
				columnHeader23.TextAlign =System.Windows.Forms.HorizontalAlignment.Center;
				columnHeader23.Text="Kamper";
				columnHeader23.Width = 80;
				
			}
			else if (Språk_Valg.Equals("Dansk"))
			{
				columnHeader1.Text="-";
				columnHeader1.TextAlign =System.Windows.Forms.HorizontalAlignment.Left;
				columnHeader1.Width = 5;
				columnHeader16.TextAlign =System.Windows.Forms.HorizontalAlignment.Center;
				columnHeader16.Text="Nr.";
				columnHeader16.Width = 50;
				columnHeader17.TextAlign =System.Windows.Forms.HorizontalAlignment.Left;
				columnHeader17.Text="Fornavn";
				columnHeader17.Width = 110;
				columnHeader18.TextAlign =System.Windows.Forms.HorizontalAlignment.Left;
				columnHeader18.Text="Efternavn";
				columnHeader18.Width = 110;
				columnHeader23.TextAlign =System.Windows.Forms.HorizontalAlignment.Center;
				columnHeader23.Text="Matcher";
				columnHeader23.Width = 80;
				
			}
			else if (Språk_Valg.Equals("Svensk"))
			{
				columnHeader1.Text="-";
				columnHeader1.TextAlign =System.Windows.Forms.HorizontalAlignment.Left;
				columnHeader1.Width = 5;
				columnHeader16.TextAlign =System.Windows.Forms.HorizontalAlignment.Center;
				columnHeader16.Text="Nr.";
				columnHeader16.Width = 50;
				columnHeader17.TextAlign =System.Windows.Forms.HorizontalAlignment.Left;
				columnHeader17.Text="Fõrnamn";
				columnHeader17.Width = 110;
				columnHeader18.TextAlign =System.Windows.Forms.HorizontalAlignment.Left;
				columnHeader18.Text="Efternamn";
				columnHeader18.Width = 110;
				columnHeader23.TextAlign =System.Windows.Forms.HorizontalAlignment.Center;
				columnHeader23.Text="Matcher";
				columnHeader23.Width = 80;
			}
			else if (Språk_Valg.Equals("English"))
			{
				columnHeader1.Text="-";
				columnHeader1.TextAlign =System.Windows.Forms.HorizontalAlignment.Left;
				columnHeader1.Width = 5;
				columnHeader16.TextAlign =System.Windows.Forms.HorizontalAlignment.Center;
				columnHeader16.Text="Nr.";
				columnHeader16.Width = 50;
				columnHeader17.TextAlign =System.Windows.Forms.HorizontalAlignment.Left;
				columnHeader17.Text="Name";
				columnHeader17.Width = 110;
				columnHeader18.TextAlign =System.Windows.Forms.HorizontalAlignment.Left;
				columnHeader18.Text="Surname";
				columnHeader18.Width = 110;
				columnHeader23.TextAlign =System.Windows.Forms.HorizontalAlignment.Center;
				columnHeader23.Text="Matches";
				columnHeader23.Width = 80;
			}
			else if (Språk_Valg.Equals("Finnish"))
			{
				columnHeader1.Text="-";
				columnHeader1.TextAlign =System.Windows.Forms.HorizontalAlignment.Left;
				columnHeader1.Width = 5;
				columnHeader16.TextAlign =System.Windows.Forms.HorizontalAlignment.Center;
				columnHeader16.Text="Nr.";
				columnHeader16.Width = 50;
				columnHeader17.TextAlign =System.Windows.Forms.HorizontalAlignment.Left;
				columnHeader17.Text="Etunimi";
				columnHeader17.Width = 110;
				columnHeader18.TextAlign =System.Windows.Forms.HorizontalAlignment.Left;
				columnHeader18.Text="Sukunimi";
				columnHeader18.Width = 110;
				columnHeader23.TextAlign =System.Windows.Forms.HorizontalAlignment.Center;
				columnHeader23.Text="Ottelut";
				// The Finnish match-count column is 50 wide, not 80 as in the other languages.
				columnHeader23.Width = 50;
			}

			listView10.Columns.Add(columnHeader1);
			listView10.Columns.Add(columnHeader16);
			listView10.Columns.Add(columnHeader17);
			listView10.Columns.Add(columnHeader18);
			listView10.Columns.Add(columnHeader23);

			listView10.View = View.Details;
		}

		#endregion

		/// <summary>
		/// Fills listView1 with the league table of the current Pulje from Serietabell, one row per
		/// team, and appends each team name to listBox1. When Tell_Kamper finds at least one
		/// result, the table is ordered by points, then goal difference, then goals for, then
		/// Sortering1. With no results yet, it is in Nr order. Any exception, including a score
		/// that does not parse, is reported with a message box.
		/// </summary>
		private void Last_Tabell()
		{
			int Nr_temp = 0;
			string Nr = "";
			string Lag = "";
			string Kamper = "";
			string Seire = "";
			string Uavgjort = "";
			string Tap = "";
			string HPoeng = "";
			string BPoeng = "";
			string puljeTekst = "";
			string Poeng = "";
			string prim1 = "";
			string prim2 = "";
			string prim3 = "";
			string Lag2 = "";
			int tellbackup = 0;

			listView1.Items.Clear();

			Sorter_ResultatTabell();

			// Tell Kamper : Setter FantKamper
			Tell_Kamper();


			// queryString is assigned only after Tell_Kamper returns, because Tell_Kamper writes
			// its own SELECT into the same field and would overwrite an earlier value.
			if(FantKamper == true)
			{
				// For example, two teams on 6 points with HPoeng-BPoeng of 5 and 3 rank in that
				// order. If both differences are 5, the one with more HPoeng ranks first, and
				// Sortering1 only breaks a tie that still remains.
				queryString = "Select * from Serietabell where Pulje = "
					+ Pulje + " Order By Poeng desc, (HPoeng - BPoeng) desc, HPoeng desc, Sortering1 desc";
			}
			else
			{
				queryString = "SELECT * from Serietabell where Pulje = "
					+ Pulje + " Order By Nr Asc";
			}

			// tellbackup is the running position shown in the table: the first row read gets Nr
			// "1", the next "2", and so on, whatever Nr is stored in Serietabell.
			tellbackup = 1;


			try
			{

				//Create Connection
				OleDbConnection myConnection = new OleDbConnection(Connectionstring);

				//Open Connection
				myConnection.Open();

				OleDbCommand myCommand = myConnection.CreateCommand();

				myCommand.CommandText = queryString;

				// Only do this if it has Rows
				OleDbDataReader dr = myCommand.ExecuteReader(CommandBehavior.Default);

				if(dr.HasRows)
				{
					while(dr.Read())
					{
						Nr_temp = tellbackup; Nr = Nr_temp.ToString();  
						// Each row starts from empty names and zero counts, so a field that reads
						// as empty does not show the previous row's value.
						Lag = ""; Lag2 = ""; Kamper = "0"; Seire = "0"; Uavgjort = "0"; Tap = "0"; HPoeng = "0"; BPoeng = "0"; puljeTekst = ""; Poeng = "0";

						// Fjerne problemer med tomme felt
						bool b1 = String.IsNullOrEmpty(dr["Lag"].ToString());
						if(b1.Equals(false))
						{
							Lag = dr["Lag"].ToString();
						}
						b1 = String.IsNullOrEmpty(dr["Lag2"].ToString());
						if(b1.Equals(false))
						{
							Lag2 = dr["Lag2"].ToString();
						}
						b1 = String.IsNullOrEmpty(dr["Kamper"].ToString());
						if(b1.Equals(false))
						{
							Kamper = dr["Kamper"].ToString();
						}
						b1 = String.IsNullOrEmpty(dr["Seire"].ToString());
						if(b1.Equals(false))
						{
							Seire = dr["Seire"].ToString();
						}
						b1 = String.IsNullOrEmpty(dr["Uavgjort"].ToString());
						if(b1.Equals(false))
						{
							Uavgjort = dr["Uavgjort"].ToString();
						}
						b1 = String.IsNullOrEmpty(dr["Tap"].ToString());
						if(b1.Equals(false))
						{
							Tap = dr["Tap"].ToString();
						}
						// The "0" defaults matter most for HPoeng and BPoeng, which are passed to
						// Int32.Parse below. An empty value there would throw.
						b1 = String.IsNullOrEmpty(dr["HPoeng"].ToString());
						if(b1.Equals(false))
						{
							HPoeng = dr["HPoeng"].ToString();
						}
						b1 = String.IsNullOrEmpty(dr["BPoeng"].ToString());
						if(b1.Equals(false))
						{
							BPoeng = dr["BPoeng"].ToString();
						}
						b1 = String.IsNullOrEmpty(dr["Pulje"].ToString());
						if(b1.Equals(false))
						{
							puljeTekst = dr["Pulje"].ToString();
						}
						b1 = String.IsNullOrEmpty(dr["Poeng"].ToString());
						if(b1.Equals(false))
						{
							Poeng = dr["Poeng"].ToString();
						}
						// prim1, prim2 and prim3 are not reset at the top of the row, so each gets
						// an explicit empty value when its field is missing. Without that, the
						// previous team's value would carry over.
						b1 = String.IsNullOrEmpty(dr["TB_S"].ToString());
						if(b1.Equals(false))
						{
							prim2 = dr["TB_S"].ToString();
							if(prim2.Equals(0)){prim2 = "";}
						}
						else
						{
							prim2 = "";
						}

						b1 = String.IsNullOrEmpty(dr["TB_T"].ToString());
						if(b1.Equals(false))
						{
							prim3 = dr["TB_T"].ToString();
							if(prim3.Equals(0)){prim3 = "";}
						}
						else
						{
							prim3 = "";
						}

						b1 = String.IsNullOrEmpty(dr["Sortering2"].ToString());
						if(b1.Equals(false))
						{
							prim1 = dr["Sortering2"].ToString();
						}
						else
						{
							prim1 = "";
						}

						

						// Cell layout of the row: empty item text, then position, Lag, Lag2,
						// matches, wins, draws, losses, HPoeng, BPoeng, difference, points,
						// Sortering2, TB_S and TB_T.
						ListViewItem item = new ListViewItem();

						item.SubItems.Add(Nr);
						item.SubItems.Add(Lag);
						item.SubItems.Add(Lag2);
						item.SubItems.Add(Kamper);
						item.SubItems.Add(Seire);
						item.SubItems.Add(Uavgjort);
						item.SubItems.Add(Tap);
						item.SubItems.Add(HPoeng);
						item.SubItems.Add(BPoeng);

						//Regne ut Score
						int s4 = Int32.Parse(HPoeng.ToString());
						int s5 = Int32.Parse(BPoeng.ToString());
						// The difference is HPoeng minus BPoeng. For example, 12 and 7 give "5",
						// and 4 and 9 give "-5".
						int s6 = s4 - s5;
						string s7 = s6.ToString();
						item.SubItems.Add(s7).ToString();
						

						item.SubItems.Add(Poeng);
						item.SubItems.Add(prim1);
						// A TB_S or TB_T that is empty or the text "0" is shown as a blank cell,
						// so only other tiebreak values appear in the table.
						if(prim2 != "")
						{
							if(prim2 != "0") {item.SubItems.Add(prim2);} else { item.SubItems.Add("");}
						}
						else
						{
							item.SubItems.Add("");
						}
						if(prim3 != "")
						{
							if(prim3 != "0") {item.SubItems.Add(prim3);} else { item.SubItems.Add("");}
						}
						else
						{
							item.SubItems.Add("");
						}


						listView1.Items.Add(item);

						tellbackup = tellbackup + 1;

						// listBox1 receives the team names in table order.
						// listBox1_SelectedIndexChanged then copies a picked name into textBox7 or
						// textBox8.
						listBox1.Items.Add(Lag);
					}

					dr.Close();
					myConnection.Close();

				}				

			}
			catch (Exception)
			{
				System.Windows.Forms.MessageBox.Show("Feilmelding!", "Vis Tabell", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);	
			}
			
        }




		/// <summary>
		/// Sets FantKamper to true if Resultater holds at least one row for the current Pulje, and
		/// to false otherwise or on error. It returns on the first row read, and the finally block
		/// still closes the reader and connection on that early return. It also leaves its SELECT
		/// in the shared queryString field.
		/// </summary>
		private void Tell_Kamper()
		{
			// Check first if at least one match has been registered!!!
			queryString = "SELECT * from Resultater where Pulje = " + Pulje;
			FantKamper = false;
			// Both start as null so that the finally block can tell whether they were ever
			// created.
			OleDbConnection myConnection = null;
			OleDbDataReader dr = null;

			try
			{

				//Create Connection
				myConnection = new OleDbConnection(Connectionstring);

				//Open Connection
				myConnection.Open();

				OleDbCommand myCommand = myConnection.CreateCommand();

				myCommand.CommandText = queryString;

				// Only do this if it has Rows
				dr = myCommand.ExecuteReader(CommandBehavior.Default);

				if(dr.HasRows)
				{
					while(dr.Read())
					{
						FantKamper = true;
						return;
					}
				}
			}
			catch (Exception)
			{
				System.Windows.Forms.MessageBox.Show("Feilmelding!", "Tell kamper", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			finally
			{
				if (dr != null) dr.Close();
				if (myConnection != null) myConnection.Close();
			}
			


		}

		/// <summary>
		/// Fills the two team boxes in turn. With RadioButton1 checked, the picked name goes to
		/// textBox8 and RadioButton2 becomes checked; otherwise it goes to textBox7 and
		/// RadioButton1 becomes checked. Two picks in a row therefore fill both boxes, starting
		/// from whichever radio button is set.
		/// </summary>
		private void listBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(RadioButton1.Checked){textBox8.Text = listBox1.SelectedItem.ToString(); RadioButton2.Checked = true;}
			else{textBox7.Text = listBox1.SelectedItem.ToString(); RadioButton1.Checked = true;}
		}


		private void button15_Click(object sender, System.EventArgs e)
		{
			// Vis Kampresultater
			Vis_Kampresultater();
		}

		/// <summary>
		/// Switches between the entry panel groupBox1 and the result view (groupBox72 with
		/// ListView2), and relabels button15 in the current language. It then reloads ListView2
		/// with every result of the current Pulje from Resultater. The toggle happens only for the
		/// five language values listed, but the list is reloaded in every case. The finally block
		/// closes the reader and connection, while any exception, such as a score that does not
		/// parse, passes on to the caller.
		/// </summary>
		private void Vis_Kampresultater()
		{
			

			// The button text names the view a further click will switch to. Showing the list sets
			// "Innlegging Resultater", and showing the entry panel sets "Vis Kamp Resultater".
			if(Språk_Valg.Equals("Norsk"))
			{
				if(groupBox1.Visible.Equals(true))
				{
					groupBox1.Visible = false;
					groupBox72.Visible = true; ;
					ListView2.Visible = true;
					button15.Text = "Innlegging Resultater";
				}
				else
				{
					groupBox1.Visible = true;
					groupBox72.Visible = false;;
					ListView2.Visible = false;
					button15.Text = "Vis Kamp Resultater";
				}
			}
			else if(Språk_Valg.Equals("Dansk"))
			{
				if(groupBox1.Visible.Equals(true))
				{
					groupBox1.Visible = false;
					groupBox72.Visible = true;;
					ListView2.Visible = true;
					button15.Text = "Indlægging Resultater";
				}
				else
				{
					groupBox1.Visible = true;
					groupBox72.Visible = false;;
					ListView2.Visible = false;
					button15.Text = "Vis Match Resultater";
				}
			}
			else if(Språk_Valg.Equals("Svensk"))
			{
				if(groupBox1.Visible.Equals(true))
				{
					groupBox1.Visible = false;
					groupBox72.Visible = true;;
					ListView2.Visible = true;
					button15.Text = "Registrera Resultat";
				}
				else
				{
					groupBox1.Visible = true;
					groupBox72.Visible = false;;
					ListView2.Visible = false;
					button15.Text = "Visa Match Resultat";
				}
			}
			else if(Språk_Valg.Equals("English"))
			{
				if(groupBox1.Visible.Equals(true))
				{
					groupBox1.Visible = false;
					groupBox72.Visible = true;;
					ListView2.Visible = true;
					button15.Text = "Registration Results";
				}
				else
				{
					groupBox1.Visible = true;
					groupBox72.Visible = false;;
					ListView2.Visible = false;
					button15.Text = "Show Match Results";
				}
			}
			else if(Språk_Valg.Equals("Finnish"))
			{
				if(groupBox1.Visible.Equals(true))
				{
					groupBox1.Visible = false;
					groupBox72.Visible = true;;
					ListView2.Visible = true;
					button15.Text = "Rekisteröinnin tulokset";
				}
				else
				{
					groupBox1.Visible = true;
					groupBox72.Visible = false;;
					ListView2.Visible = false;
					button15.Text = "Näytä ottelun tulokset";
				}
			}
			





			int Nr_temp = 0;
			string Nr = "";
			string HLag = "";
			string BLag = "";
			int Hpoeng_temp = 0;
			string Htext = "";
			string Btext = "";
			int Bpoeng_temp = 0;
			string puljeTekst = "";
			string dommer = "";
			string tiebreak = "";
			// This local queryString is separate from the form field of the same name that
			// Tell_Kamper writes.
			string queryString = "";

			

			int tellbackup = 0;
			
			tellbackup = 1;

			ListView2.Items.Clear();

			// The six boxes textBox100 to textBox105 are emptied on every toggle, whichever view
			// is being shown.
			textBox100.Text = "";
			textBox101.Text = "";
			textBox102.Text = "";
			textBox103.Text = "";
			textBox104.Text = "";
			textBox105.Text = "";
			
			

			// Tell Kamper : Setter FantKamper
			Tell_Kamper();

			// With results present, they are listed by ascending Nr. The descending branch runs
			// only when Tell_Kamper found no rows or failed, in which case this query normally
			// returns nothing.
			if(FantKamper.Equals(true)){queryString = "SELECT * from Resultater where Pulje = " + Pulje + " Order By Nr asc";}
			else{queryString = "SELECT * from Resultater where Pulje = " + Pulje +" Order By Nr desc";}
			
			//Create Connection
			OleDbConnection myConnection = new OleDbConnection(Connectionstring);

			//Open Connection
			myConnection.Open();

			OleDbCommand myCommand = myConnection.CreateCommand();

			myCommand.CommandText = queryString;

			OleDbDataReader dr = myCommand.ExecuteReader(CommandBehavior.Default);

			try
			{
			while(dr.Read())
			{
				Nr = dr["Nr"].ToString();
				HLag = dr["HLag"].ToString();
				BLag = dr["BLag"].ToString();
				// Scores are run through Int32.Parse and back to text, so "03" displays as "3". An
				// empty or non-numeric score throws and ends the loop.
				Hpoeng_temp = Int32.Parse(dr["HPoeng"].ToString());
				Htext = Hpoeng_temp.ToString();
				Bpoeng_temp = Int32.Parse(dr["BPoeng"].ToString());
				Btext = Bpoeng_temp.ToString();
				puljeTekst = dr["Pulje"].ToString();

				// dommer_nr

				bool dtemp = String.IsNullOrEmpty(dr["Dommer_Nr"].ToString());
				if(dtemp.Equals(false))
				{
					dommer = dr["Dommer_Nr"].ToString();
				}
				else
				{
					dommer = "";
				}
				// Null or empty Dommer_Nr and Tiebreak values become empty cells. In Resultater
				// the column is named Tiebreak, whereas PuljeData uses Tie_Break.
				dtemp = String.IsNullOrEmpty(dr["Tiebreak"].ToString());
				if(dtemp.Equals(false))
				{
					tiebreak = dr["Tiebreak"].ToString();
				}
				else
				{
					tiebreak = "";
				}

	
				// The cells follow the order of the nine headers from PopulateListView2, and the
				// "-" separator fills the Result column between the two scores.
				ListViewItem item = new ListViewItem();
				item.SubItems.Add(dr["Nr"].ToString());
				item.SubItems.Add(HLag);
				item.SubItems.Add(BLag);
				item.SubItems.Add(Htext);
				item.SubItems.Add("-");
				item.SubItems.Add(Btext);
				item.SubItems.Add(dommer);
				item.SubItems.Add(tiebreak);

				ListView2.Items.Add(item);
				
			}

			}
			finally
			{
				dr.Close();
				myConnection.Close();
			}
			
		}



		/// <summary>
		/// Oppdaterer_Antall_DommerKamper runs before the reload, so anything it writes to Dommere
		/// is included when LastDommere3(1) reads the table again.
		/// </summary>
		private void button14_Click(object sender, System.EventArgs e)
		{
			Oppdaterer_Antall_DommerKamper(); // Oppdatere Antall Kamper pr Dommer

			

			LastDommere3(1); // Last Dommere med Norsk sortering

		}


		/// <summary>
		/// Reloads listView10 and the E_Dommer numbers from Dommere, filtered by Type_Spill and
		/// sorted by Opsjon. For "BOCCIA" or "CURLING", only referees flagged for that game are
		/// read. Opsjon 1 sorts by number, 2 by surname, 3 by match count with most first, 4 and 5
		/// by the Boccia or Curling flag, 6 by number descending, and 7 by first name. An Opsjon
		/// outside 1 to 7, or any other non-empty Type_Spill, keeps the plain unfiltered SELECT.
		/// </summary>
		private void LastDommere3(int Opsjon)
		{
			// Vil ta inn dommere. Opsjon viser til ulike alternativ med ulik sortering. 
			// Alle vil ta med tomme. Norsk sortering er standard, og er nr 1
			// Tom første gang prosedyren blir kjørt, normalt velges nr 1.

			listView10.Items.Clear();
			DommerTeller = 0;

			string queryString = "SELECT * from Dommere";

			if(Type_Spill.Equals("BOCCIA"))
			{
				if(Opsjon.Equals(1)){queryString = "SELECT * from Dommere where Dommer_Boccia= True Order by DommerNr asc";}
				else
					if(Opsjon.Equals(2)){queryString = "SELECT * from Dommere where Dommer_Boccia= True Order by Dommer_Enavn";}
				else
					if(Opsjon.Equals(3)){queryString = "SELECT * from Dommere where Dommer_Boccia= True Order by Dommer_Kamper desc, Dommernr asc";}
				else
					if(Opsjon.Equals(4)){queryString = "SELECT * from Dommere where Dommer_Boccia= True Order by Dommer_Boccia, Dommernr asc";}
				else
					if(Opsjon.Equals(5)){queryString = "SELECT * from Dommere where Dommer_Boccia= True Order by Dommer_Curling, Dommernr asc";}
				else
					if(Opsjon.Equals(6)){queryString = "SELECT * from Dommere where Dommer_Boccia= True Order by DommerNr desc";}
				else
					if(Opsjon.Equals(7)){queryString = "SELECT * from Dommere where Dommer_Boccia= True Order by Dommer_FNavn asc, Dommernr asc";}
				

			}
			// The CURLING branch uses separate ifs rather than else-if. Since Opsjon can equal
			// only one value, the chosen query is the same.
			if(Type_Spill.Equals("CURLING"))
			{
				if(Opsjon.Equals(1))
				{
					queryString = "SELECT * from Dommere Where Dommer_Curling= True Order by DommerNr asc";
				}
				if(Opsjon.Equals(2))
				{
					queryString = "SELECT * from Dommere Where Dommer_Curling= True Order by Dommer_ENavn";
				}
				if(Opsjon.Equals(3))
				{
					queryString = "SELECT * from Dommere Where Dommer_Curling= True Order by Dommer_Kamper desc, DommerNr asc";
				}
				if(Opsjon.Equals(4))
				{
					queryString = "SELECT * from Dommere where Dommer_Curling= True Order by Dommer_Boccia, Dommernr asc";
				}
				if(Opsjon.Equals(5))
				{
					queryString = "SELECT * from Dommere where Dommer_Curling= True Order by Dommer_Curling, Dommernr asc";
				}
				if(Opsjon.Equals(6))
				{
					queryString = "SELECT * from Dommere where Dommer_Curling= True Order by DommerNr desc";
				}
				if(Opsjon.Equals(7))
				{
					queryString = "SELECT * from Dommere where Dommer_Curling= True Order by Dommer_FNavn asc, Dommernr asc";
				}

			}
			// An empty Type_Spill clears textBox1 and lists every referee by number, whatever
			// Opsjon is.
			if(Type_Spill.Equals(""))
			{
				textBox1.Text = "";
				queryString = "SELECT * from Dommere Order by Dommernr asc";
			}



			OleDbConnection myConnection = null;
			OleDbDataReader dr = null;
			try
			{
				//Create Connection
				myConnection = new OleDbConnection(Connectionstring);

				//Open Connection
				myConnection.Open();

				OleDbCommand myCommand = myConnection.CreateCommand();

				myCommand.CommandText = queryString;

				dr = myCommand.ExecuteReader(CommandBehavior.Default);

				int y = 0;

				while(dr.Read())
				{
					ListViewItem item = new ListViewItem();

					item.SubItems.Add(dr["DommerNr"].ToString());
					item.SubItems.Add(dr["Dommer_FNavn"].ToString());
					item.SubItems.Add(dr["Dommer_ENavn"].ToString());			
					item.SubItems.Add(dr["Dommer_Kamper"].ToString());
					

					// The referee whose number equals TextBox6, which listView10_Click fills, is
					// drawn in blue; all other rows are black.
					if(dr["DommerNr"].ToString() == TextBox6.Text){item.ForeColor = Color.Blue;}
					else{ item.ForeColor = Color.Black;}
					
					listView10.Items.Add(item);

					// E_Dommer[y] is filled in the same order as the rows in listView10.
					// DommerNr must parse as an integer.
					E_Dommer[y].DommerNr = Int32.Parse(dr["DommerNr"].ToString());
					y = y + 1;
					DommerTeller++;


				}


				dr.Close();
				myConnection.Close();

				// DommerTeller equals the number of rows read. With Type_Spill "CURLING" and 12
				// referees, the label reads "Dommere curling (12 stk)".
				label4.Text = "Dommere " + Type_Spill.ToLower() + " (" + DommerTeller + " stk)";
			}
			catch (Exception j)
			{
				// On any failure, including a DommerNr that does not parse, the reader and
				// connection are closed here and the message is shown. Items already added stay in
				// the list.
				if (dr != null) dr.Close();
				if (myConnection != null) myConnection.Close();
				System.Windows.Forms.MessageBox.Show(j.Message + " Det oppstod en feil ved innlesing av nye Dommere!" + 
					System.Environment.NewLine + "Det er trolig feil på Dommer-fila!","Feilmelding",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);	
			}
		}


		/// <summary>
		/// Button35 lists referees by surname (Opsjon 2), Button43 by first name then number (7),
		/// Button34 by number (1), and Button36 by match count with most first (3).
		/// </summary>
		private void Button35_Click(object sender, System.EventArgs e)
		{
			LastDommere3(2);
		}

		private void Button43_Click(object sender, System.EventArgs e)
		{
			// Dommere alfabetisk
			LastDommere3(7);
		}


		private void Button34_Click(object sender, System.EventArgs e)
		{
			LastDommere3(1);
			
		}

		private void Button36_Click(object sender, System.EventArgs e)
		{
			LastDommere3(3);
		}

		

		/// <summary>
		/// Takes the referee number from the clicked row and loads that referee from Dommere. It
		/// shows the name, number and match count in TextBox5, TextBox6 and TextBox28, and sets
		/// Valgt_Dommer. SubItems[1] holds the number because SubItems[0] is the row's empty item
		/// text.
		/// </summary>
		private void listView10_Click(object sender, System.EventArgs e)
		{
			// The referee's number is read from the clicked row: E_Dommer is refilled by the
			// referee page too, in its own order.
			int index = listView10.SelectedIndices[0];

			if(index >=0)
			{
				
				DommerNr = int.Parse(listView10.Items[index].SubItems[1].Text);
			}

			// Create Connection
			OleDbConnection myConnection = new OleDbConnection(Connectionstring);
	
			//Open Connection
			myConnection.Open();
			
			OleDbCommand myCommand = myConnection.CreateCommand();
			
			myCommand.CommandText = "SELECT * from Dommere where DommerNr="
				+ DommerNr; 
	
			OleDbDataReader dr = myCommand.ExecuteReader(CommandBehavior.Default);
			
			// If no referee has that number, the text boxes and Valgt_Dommer keep their previous
			// values.
			if(dr.HasRows)
			{
				dr.Read();

				string Dommer_FNavn = dr["Dommer_FNavn"].ToString();
				string Dommer_ENavn = dr["Dommer_ENavn"].ToString();

				// Dommer_Kamper goes through Int32.Parse, so a null or non-numeric count throws
				// here.
				int Dommer_Kamper = Int32.Parse(dr["Dommer_Kamper"].ToString());
				

				Valgt_Dommer = true;

				// Viser i feltet som har hurtigsøk på Dommer
				TextBox5.Text = Dommer_FNavn + " " + Dommer_ENavn; TextBox6.Text = DommerNr.ToString(); TextBox28.Text = Dommer_Kamper.ToString();
			}
			dr.Close();
			myConnection.Close();
		
		}

		/// <summary>
		/// Clears the selected referee: it empties the three text boxes, sets Valgt_Dommer to false
		/// and DommerNr to 0. With TextBox6 empty, no row is drawn in blue at the next LastDommere3
		/// reload.
		/// </summary>
		private void Button12_Click(object sender, System.EventArgs e)
		{
			TextBox5.Text = "";
			TextBox6.Text = "";
			TextBox28.Text = "";
			Valgt_Dommer = false;
			DommerNr = 0;
		}



		}
	
}
