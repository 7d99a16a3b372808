/*
 * Runs the pool-change screen, the referee screen and the start of the match-setup screen for the
 * pool held in Pulje, with every query reading or writing the Access tables SerieTabell,
 * Resultater, PuljeData, Dommere and Versjon through OleDb. The methods that touch the database
 * open a connection from Connectionstring and close it before returning. Fyll_KampListe_Endringer
 * fills listView3 and the E_Kamper array in the same row order, and listView3_Click relies on that
 * to map a clicked row to a match. Last_DommerData and button42_Click reuse the E_Dommer array,
 * resetting entries 1 to 1200 first. Start_Kampoppsett copies one PuljeData row into the spin
 * boxes, text boxes and radio buttons, putting defaults in place of empty fields.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

namespace SolvaNix
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Each radio button from radioButton20 to radioButton27 is tested in its own if, in this
		/// order. Each branch stores a help topic id in Help_TopicID and then calls its change
		/// routine. Because radioButton20 is tested first, checking it inside the radioButton25
		/// branch does not run Endre_SpillerNavn in the same click.
		/// </summary>
		private void button26_Click(object sender, System.EventArgs e)
		{
            if (radioButton20.Checked) // Endre spillernavn
            {
                Help_TopicID = "380";
                Endre_SpillerNavn();
            }
            if (radioButton21.Checked) // Legge til spiller
            {
                Help_TopicID = "370";
                Legge_Til_Spiller();
            }
            if (radioButton22.Checked) // Fjerne spiller
            {
                Help_TopicID = "430";
                Fjerne_Spiller();
            }
            if (radioButton23.Checked) // Slette kamp
            {
                Help_TopicID = "440";
                Slette_Kamp();
            }
            if (radioButton24.Checked) //Slette alle kamper
            {
                Help_TopicID = "400";
                Slette_Alle_Kamper();
            }
            if (radioButton25.Checked) // Bytte plass
            {
                Help_TopicID = "390";
                Bytte_Plass();
                // Last inn data fra serietabell til listview...
                OleDbConnection DataConnection = new OleDbConnection(Connectionstring);
                //Open the osleConnection
                DataConnection.Open();
                // After Bytte_Plass, the participant list is rebuilt from SerieTabell for the
                // current pool in Nr order, so the rows show the numbering stored in the table.
                listView30.Items.Clear();

                radioButton20.Checked = true;
                OleDbCommand ct = DataConnection.CreateCommand();
                ct.CommandText = "SELECT * FROM SerieTabell Where Pulje=" + Pulje.ToString() + " Order By Nr asc";
                // Start kjøringen med å lese ALLE deltakerne som inngår i denne puljen.
                OleDbDataReader dr = ct.ExecuteReader(CommandBehavior.Default);
                while (dr.Read())
                {
                    // The item text stays empty and fills the narrow "-" column. Nr, Lag and Lag2
                    // then fill the three columns that PopulateListView30 creates.
                    ListViewItem item1 = new ListViewItem();
                    item1.SubItems.Add(dr["Nr"].ToString());
                    item1.SubItems.Add(dr["Lag"].ToString());
                    item1.SubItems.Add(dr["Lag2"].ToString());
                    listView30.Items.Add(item1);
                }
                Ordne_Nummer(Pulje);
                // The game type and class fields are put back from Type_Spill and Klasse after the
                // reload.
                comboBox4.Text = Type_Spill;
                comboBox13.Text = Klasse;
                DataConnection.Close();
            }
            if (radioButton26.Checked) // Endre Klasse/Type Spill
            {
                Help_TopicID = "410";
                Endre_Spill_Klasse();
            }
            if (radioButton27.Checked) // Slette deltaker i puljen
            {
                Help_TopicID = "420";
                Slette_Deltakere_I_Puljen();
            }
            // textBox17 and textBox19 are cleared after any action. textBox17 holds the match
            // summary that listView3_Click writes.
            textBox17.Text = "";
            textBox19.Text = "";
        }

        /// <summary>
        /// Lists the current pool's matches from Resultater in Nr order. Row t (1-based) is copied
        /// into E_Kamper[t - 1] as KampNr, Team1 and Team2, so listView3 row index n and
        /// E_Kamper[n] describe the same match. For example, the third row read gets the sequence
        /// number 3 and is stored at E_Kamper[2].
        /// </summary>
        private void Fyll_KampListe_Endringer()
        {
            int t = 1;
            listView3.Items.Clear();
            queryString = "SELECT * from Resultater where Pulje = " + Pulje.ToString() + " Order By Nr asc";
            OleDbConnection leDataConnection = new OleDbConnection(Connectionstring); 
            leDataConnection.Open();
            OleDbCommand leCommand = leDataConnection.CreateCommand();
            leCommand.CommandText = queryString;
            OleDbDataReader dr = leCommand.ExecuteReader(CommandBehavior.Default);
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    String strvalues = "";
                    // int.Parse expects Nr to hold a whole number; the other two fields are copied
                    // as text.
                    E_Kamper[t - 1].KampNr = int.Parse(dr["Nr"].ToString());
                    E_Kamper[t - 1].Team1 = dr["HLag"].ToString();
                    E_Kamper[t - 1].Team2 = dr["BLag"].ToString();

                    ListViewItem item1 = new ListViewItem();
                    item1.SubItems.Add(t.ToString());
                    item1.SubItems.Add(dr["Nr"].ToString());
                    item1.SubItems.Add(dr["HLag"].ToString());
                    item1.SubItems.Add(dr["BLag"].ToString());
                    // The result column shows the home and away points joined by " - ", for
                    // example "5 - 3".
                    strvalues = dr["HPoeng"].ToString() + " - " + dr["BPoeng"].ToString();
                    item1.SubItems.Add(strvalues);
                    // The referee number is shown only when Språk_Valg is "Norsk". Otherwise an
                    // empty subitem is added, so Tiebreak stays in the same column in both cases.
                    if (Språk_Valg.Equals("Norsk"))
                        item1.SubItems.Add(dr["Dommer_Nr"].ToString());
                    else
                        item1.SubItems.Add("");
                    item1.SubItems.Add(dr["Tiebreak"].ToString());
                    // Update the ListView with subitems.
                    listView3.Items.Add(item1);
                    t += 1;
                }
            }
            dr.Close();
            leDataConnection.Close();
        }
		/// <summary>
		/// Builds the four columns of listView30: a 5-pixel "-" column, Nr, and two 155-pixel name
		/// columns whose captions depend on Pulje_Opsjon. Clear removes both the columns and the
		/// items, so this runs before rows are added. The widths 5 + 35 + 155 + 155 make 350 of the
		/// 370-pixel width.
		/// </summary>
		private void PopulateListView30()
		{
			// Create columns for the items and subitems.
			listView30.Width = 370;

			listView30.Clear();

			ColumnHeader header1 = new ColumnHeader();
			ColumnHeader header2 = new ColumnHeader();
			ColumnHeader header3 = new ColumnHeader();
			ColumnHeader header4 = new ColumnHeader();
			
				header1.Text = "-";
				header1.TextAlign = HorizontalAlignment.Left;
				header1.Width = 5;		

				header2.TextAlign = HorizontalAlignment.Center;
				header2.Text = "Nr";
				header2.Width = 35;
				
				// For "Lagspill" the third column is the team and the fourth has no caption. For
				// any other value they read Spiller and Lag.
				if (Pulje_Opsjon.Equals("Lagspill") )
				{
					header3.TextAlign = HorizontalAlignment.Left;
					header3.Text = "Lag";
					header3.Width = 155;

					header4.TextAlign = HorizontalAlignment.Left;
					header4.Text = "-";
					header4.Width = 155;
				}
				else
				{
					header3.TextAlign = HorizontalAlignment.Left;
					header3.Text = "Spiller";
					header3.Width = 155;

					header4.TextAlign = HorizontalAlignment.Left;
					header4.Text = "Lag";
					header4.Width = 155;

				}

				listView30.Columns.Add(header1);
				listView30.Columns.Add(header2);  
				listView30.Columns.Add(header3); 
				listView30.Columns.Add(header4); 

				listView30.View = View.Details;
		}

		private void listBox4_Click(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Switches to tab index 1 and loads the pool data there through Last_Puljedata.
		/// </summary>
		private void button28_Click(object sender, System.EventArgs e)
		{
			tabControl1.SelectedIndex = 1;
			Last_Puljedata();
		}

		/// <summary>
		/// Maps the selected row index to E_Kamper, which Fyll_KampListe_Endringer fills in the
		/// same order. It stores KampNr, Lag1 and Team2 in fields and then rereads that match by
		/// pool and number to show a summary in textBox17.
		/// </summary>
		private void listView3_Click(object sender, System.EventArgs e)
		{

			int f = 0;

			int ix = listView3.SelectedIndices[0];
			if (ix >=0)
			{
				KampNr = E_Kamper[ix].KampNr;
				Lag1 = E_Kamper[ix].Team1;
				Team2 = E_Kamper[ix].Team2;
			}
			
			// f is the 1-based position in the list. Row index 2 holding match Nr 17 gives the
			// text "3 [17] HLag BLag".
			f = ix + 1; 

			OleDbConnection DataConnection = new OleDbConnection(Connectionstring);
			DataConnection.Open();

			OleDbCommand ct = DataConnection.CreateCommand();
			ct.CommandText = "SELECT * FROM Resultater Where Pulje=" + Pulje.ToString() + " AND Nr=" + KampNr.ToString();

			OleDbDataReader dr = ct.ExecuteReader(CommandBehavior.Default);
			while (dr.Read())
			{
				textBox17.Text = f.ToString() + " [" + int.Parse(dr["Nr"].ToString()).ToString() + "] " + dr["HLag"].ToString() + " " + dr["BLag"].ToString();
			}
			dr.Close();
			DataConnection.Close();

		}

		/// <summary>
		/// Rebuilds the five columns of the referee list: a 1-pixel blank, Nr., a 2-pixel spacer,
		/// Dommer and Kamper. They match the item text plus the four subitems that Last_DommerData
		/// adds per referee. The PuljeData row is read but none of its fields are used. If the
		/// current pool has no PuljeData row, listView5 is left with no columns after Clear.
		/// </summary>
		private void PopulateListView5()
		{
			// Create columns for the items and subitems.
			listView5.Width = 300;

			listView5.Clear();

			ColumnHeader header1 = new ColumnHeader();
			ColumnHeader header2 = new ColumnHeader();
			ColumnHeader header3 = new ColumnHeader();
            ColumnHeader header4 = new ColumnHeader();
            ColumnHeader header5 = new ColumnHeader();
			
            listView5.Items.Clear();

			OleDbConnection DataConnection = new OleDbConnection(Connectionstring);
			DataConnection.Open();

			OleDbCommand ct = DataConnection.CreateCommand();
			ct.CommandText = "Select * from PuljeData where PuljeNr= " + Pulje.ToString() ;
    
			OleDbDataReader dr = ct.ExecuteReader(CommandBehavior.Default);
			if (dr.HasRows) 
			{
				dr.Read(); 		

				// Only the Norwegian branch sets captions and widths. Otherwise the five headers
				// are added with their default settings.
				if (Språk_Valg.Equals("Norsk") )
				{
					header1.Text = "";
					header1.TextAlign = HorizontalAlignment.Left;
					header1.Width = 1;		

					header2.TextAlign = HorizontalAlignment.Center;
					header2.Text = "Nr.";
					header2.Width = 35;
				
					header3.TextAlign = HorizontalAlignment.Left;
					header3.Text = "";
					header3.Width = 2;

					header4.TextAlign = HorizontalAlignment.Left;
					header4.Text = "Dommer";
					header4.Width = 165;

                    header5.TextAlign = HorizontalAlignment.Center;
                    header5.Text = "Kamper";
                    header5.Width = 55;
				}
				else
				{
				}
			
				listView5.Columns.Add(header1);
				listView5.Columns.Add(header2);  
				listView5.Columns.Add(header3); 
				listView5.Columns.Add(header4); 
                listView5.Columns.Add(header5); 

				listView5.View = View.Details;
			}		
			dr.Close();
			DataConnection.Close();
		}
		/// <summary>
		/// Same pattern as PopulateListView5, for the six columns of the per-referee match list.
		/// The columns are a 1-pixel blank, the running Nr, the match number (Kamp), home team,
		/// away team and the result. They match the rows that listView5_Click builds.
		/// </summary>
		private void PopulateListView6()
		{
			// Create columns for the items and subitems.
			listView6.Width = 500;

			listView6.Clear();

			ColumnHeader header1 = new ColumnHeader();
			ColumnHeader header2 = new ColumnHeader();
			ColumnHeader header3 = new ColumnHeader();
			ColumnHeader header4 = new ColumnHeader();
			ColumnHeader header5 = new ColumnHeader();
			ColumnHeader header6 = new ColumnHeader();

            listView6.Items.Clear();

			OleDbConnection DataConnection = new OleDbConnection(Connectionstring);
			DataConnection.Open();

			OleDbCommand ct = DataConnection.CreateCommand();
			ct.CommandText = "Select * from PuljeData where PuljeNr= " + Pulje.ToString() ;
    
			OleDbDataReader dr = ct.ExecuteReader(CommandBehavior.Default);
			if (dr.HasRows) 
			{
				dr.Read(); 		

				if (Språk_Valg.Equals("Norsk") )
				{
					header1.Text = "-";
					header1.TextAlign = HorizontalAlignment.Center;
					header1.Width = 1;

					header2.TextAlign = HorizontalAlignment.Center;
					header2.Text = "Nr";
					header2.Width = 25;
				
					header3.TextAlign = HorizontalAlignment.Center;
					header3.Text = "Kamp";
					header3.Width = 45;

					header4.TextAlign = HorizontalAlignment.Left;
					header4.Text = "Hjemmelag";
					header4.Width = 150;

					header5.TextAlign = HorizontalAlignment.Left;
					header5.Text = "Bortelag";
					header5.Width = 150;

					header6.TextAlign = HorizontalAlignment.Center;
					header6.Text = "Resultat";
					header6.Width = 60;
				}
				else
				{
				}
			
				listView6.Columns.Add(header1);
				listView6.Columns.Add(header2);  
				listView6.Columns.Add(header3); 
				listView6.Columns.Add(header4); 
				listView6.Columns.Add(header5); 
				listView6.Columns.Add(header6); 

				listView6.View = View.Details;
			}		
			dr.Close();
			DataConnection.Close();
		}

		/// <summary>
		/// Re-enables button5 and button6 and goes back to the first tab.
		/// </summary>
		private void button33_Click(object sender, System.EventArgs e)
		{
            button5.Enabled = true;
            button6.Enabled = true;
            tabControl1.SelectedIndex = 0;
		}

		/// <summary>
		/// Refills listView5 from Dommere. Opsjon picks the query: 1 and 4 sort by number, 2 by
		/// last name, 3 by match count descending then number, 5 keeps only Boccia referees and 6
		/// only Curling referees, both sorted by number. Row n of the list is stored at E_Dommer[n
		/// + 1].
		/// </summary>
		private void Last_DommerData(int Opsjon)
		{
            // Entries 1 to 1200 are cleared, so no referee number is left over from an earlier,
            // longer list. Index 0 is not touched.
            for (int t = 1; t < 1201; t++)
            {
                E_Dommer[t].DommerNr = 0;
            }

            listView5.Items.Clear();

			int Linjenr = 1;
			int Ant_Boccia = 0;
			int Ant_Curling = 0;

			string queryString = "";

			if (Opsjon.Equals(1)) 
				queryString = "SELECT * from Dommere Order by DommerNr asc";
			if (Opsjon.Equals(2))
				queryString = "SELECT * from Dommere Order by Dommer_ENavn";
			if (Opsjon.Equals(3))
				queryString = "SELECT * from Dommere Order by Dommer_Kamper desc, Dommernr asc";
			if (Opsjon.Equals(4))
				queryString = "SELECT * from Dommere Order By Dommernr asc";
			if (Opsjon.Equals(5))
				queryString = "SELECT * from Dommere Where Dommer_Boccia = " + true.ToString() + " Order by Dommernr asc";
			if (Opsjon.Equals(6))
				queryString = "SELECT * from Dommere Where Dommer_Curling = " + true.ToString() + " Order by Dommernr asc";
			
			OleDbConnection ud = new OleDbConnection(Connectionstring); 
            ud.Open();
            OleDbCommand ue = ud.CreateCommand();
			ue.CommandText = queryString;

			OleDbDataReader reader = ue.ExecuteReader(CommandBehavior.Default);

			while (reader.Read()) 
			{	
				int tall1 = 1;
                // Linjenr starts at 1, so list row n (0-based) is stored at E_Dommer[n + 1].
                E_Dommer[Linjenr].DommerNr = int.Parse(reader["DommerNr"].ToString());
                ListViewItem item1 = new ListViewItem();
                item1.SubItems.Add(reader["DommerNr"].ToString());
                item1.SubItems.Add("");
				string Tekst = reader["Dommer_FNavn"].ToString() + " " + reader["Dommer_ENavn"].ToString();
                item1.SubItems.Add(Tekst.ToString());
                item1.SubItems.Add(reader["Dommer_Kamper"].ToString());
                listView5.Items.Add(item1);
				// Only a field that holds boolean true is counted. A DBNull or false value adds
				// nothing.
				if (reader["Dommer_Boccia"].Equals(true))
					Ant_Boccia += 1;
				if (reader["Dommer_Curling"].Equals(true))
                    Ant_Curling += 1;
				Linjenr += 1;

				// Because tall1 is declared inside the loop body, this block runs for every
				// referee row. Each time it copies PHON from the first Versjon row into textBox27
				// and Dato_Dommerliste.
				if (tall1 == 1) // Hent dato for dommerliste
				{
					// Lese i databasen og finne dato....
                    OleDbCommand ug = ud.CreateCommand();
                    ug.CommandText = "SELECT * from Versjon";
					OleDbDataReader rd = ug.ExecuteReader(CommandBehavior.Default);

					rd.Read();
                    textBox27.Text = rd["PHON"].ToString();
                    Dato_Dommerliste = textBox27.Text;					
				}
				tall1 += 1;
			}
			reader.Close();
            ud.Close();

			// Opsjon 5 and 6 show only the matching sport's count. Any other option shows the row
			// total and both sport counts. For example, 12 rows read leave Linjenr at 13, so
			// textBox24 shows 12.
			if (Opsjon.Equals(5))
			{
				textBox24.Text = "";
				textBox25.Text = Ant_Boccia.ToString();
				textBox26.Text = "";
			}
			else if (Opsjon.Equals(6))
			{
				textBox24.Text = "";
				textBox25.Text = "";
                textBox26.Text = Ant_Curling.ToString();
			}
			else
			{
				int tal2 = Linjenr - 1;
				textBox24.Text = tal2.ToString() ;
				textBox25.Text = Ant_Boccia.ToString();
                textBox26.Text = Ant_Curling.ToString();
			}
		}

		/// <summary>
		/// Sets the help topic, enables button5 and button6, and shows the tables screen through
		/// Vis_Tabeller_Skjerm.
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e)
		{
			Help_TopicID = "270";
            button5.Enabled = true;
            button6.Enabled = true;
			Vis_Tabeller_Skjerm();
		}

		/// <summary>
		/// Loads the clicked referee's details into the edit fields and then lists the matches in
		/// Resultater whose Dommer_Nr equals the number now in textBox21, in Nr order, into
		/// listView6.
		/// </summary>
		private void listView5_Click(object sender, System.EventArgs e)
		{
			int f = 0;
            int g = 0;

			int ix = listView5.SelectedIndices[0];
			if (ix >=0)
            {
                // The referee's number is read from the clicked row: E_Dommer is refilled by
                // the result screen's referee list too, in its own order.
                g = int.Parse(listView5.Items[ix].SubItems[1].Text);
            }

            OleDbConnection DataConnection = new OleDbConnection(Connectionstring);
            DataConnection.Open();
            OleDbCommand ct = DataConnection.CreateCommand();
            ct.CommandText = "SELECT * FROM Dommere Where DommerNr=" + g.ToString();

			OleDbDataReader dr = ct.ExecuteReader(CommandBehavior.Default);
			while (dr.Read())
			{
				textBox21.Text = dr["DommerNr"].ToString(); 

				textBox22.Text = dr["Dommer_FNavn"].ToString(); 
				textBox23.Text =  dr["Dommer_ENavn"].ToString();
				textBox50.Text =  dr["Dommer_Lag"].ToString();

				// checkBox8 shows Curling and checkBox7 shows Boccia, the same pairing that
				// button29_Click uses when it inserts.
				if (dr["Dommer_Curling"].Equals(true))
				{
					checkBox8.Checked = true;
				}
				else
				{
					checkBox8.Checked = false;
				}
				if (dr["Dommer_Boccia"].Equals(true))
				{
					checkBox7.Checked = true;
				}
				else
				{
					checkBox7.Checked = false;
				}
			}
			dr.Close();

			// Hent kamper....
			queryString = "SELECT * from Resultater where Dommer_Nr = ? Order By Nr asc";
			listView6.Items.Clear();

			int t = 1;

			OleDbCommand cu = DataConnection.CreateCommand();
			cu.CommandText = queryString;
			// OleDb binds ? placeholders by position, not by name, so the parameter order must
			// follow the placeholders. The value is passed as the text of textBox21.
			cu.Parameters.AddWithValue("@Dommer_Nr", textBox21.Text);
			OleDbDataReader dt = cu.ExecuteReader(CommandBehavior.Default);
			if (dt.HasRows)
			{
				while (dt.Read())
				{
					String strvalues = "";
					ListViewItem item1 = new ListViewItem();
					// The subitems follow the listView6 columns: running number t, match Nr, home
					// team, away team and score.
					item1.SubItems.Add(t.ToString());
					item1.SubItems.Add(dt["Nr"].ToString());
					item1.SubItems.Add(dt["HLag"].ToString());
					item1.SubItems.Add(dt["BLag"].ToString());
					strvalues = dt["HPoeng"].ToString() + " - " + dt["BPoeng"].ToString() ;
					item1.SubItems.Add(strvalues);
					// Update the ListView with subitems.
					listView6.Items.Add(item1);
					t += 1;
				}
			}
			dt.Close();
			DataConnection.Close();
		}

		/// <summary>
		/// Adds a referee from the edit fields. Only numbers from 800 to 999 inclusive are
		/// accepted: 799 and 1000 are rejected, while 800 and 999 pass.
		/// </summary>
		private void button29_Click(object sender, System.EventArgs e)
		{
            // An empty or non-numeric number gets the same range message as an out-of-range one.
            if (textBox21.Text.Equals(""))
            {
                MessageBox.Show("Det er kun tillatt å registrere lokale dommere i serien 800-999!!", "Ny Dommer", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            int Dommernr;
            if (!int.TryParse(textBox21.Text.ToString(), out Dommernr))
            {
                MessageBox.Show("Det er kun tillatt å registrere lokale dommere i serien 800-999!!", "Ny Dommer", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (Dommernr < 800)
			{
				MessageBox.Show("Det er kun tillatt å registrere lokale dommere i serien 800-999!!", "Ny Dommer", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (Dommernr > 999)
            {
                MessageBox.Show("Det er kun tillatt å registrere lokale dommere i serien 800-999!!", "Ny Dommer", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            OleDbConnection ji = new OleDbConnection(Connectionstring);
            ji.Open();
            OleDbCommand jk = ji.CreateCommand();
            // Only the number, names and the two sport flags are inserted. Dommer_Lag from
            // textBox50 and Dommer_Kamper are not set here. The parameters are added in the same
            // order as the column list because binding is positional.
            jk.CommandText = "Insert into Dommere (DommerNr, Dommer_FNavn, Dommer_ENavn, Dommer_Curling, Dommer_Boccia) VALUES (?, ?, ?, ?, ?)";
            jk.Parameters.AddWithValue("@DommerNr", Dommernr);
            jk.Parameters.AddWithValue("@Dommer_FNavn", textBox22.Text);
            jk.Parameters.AddWithValue("@Dommer_ENavn", textBox23.Text);
            jk.Parameters.AddWithValue("@Dommer_Curling", checkBox8.Checked);
            jk.Parameters.AddWithValue("@Dommer_Boccia", checkBox7.Checked);
            jk.ExecuteNonQuery();
            ji.Close();
            // Both lists get their columns rebuilt and the referee list is reloaded by number so
            // the new referee appears. Only the number and name fields are cleared afterwards;
            // textBox50 and the check boxes keep their values.
            PopulateListView5();
            PopulateListView6();
            Last_DommerData(1);
            textBox21.Text = "";
            textBox22.Text = "";
            textBox23.Text = "";
        }

		/// <summary>
		/// Recounts how many matches each referee has. Counts are reset for entries 1 to 1200 and
		/// then built from every Resultater row, in all pools. Each referee in Dommere then gets
		/// its count written to Dommer_Kamper. For example, referee 812 named in three result rows
		/// gets E_Dommer[812].Ant_Kamper = 3 and the stored value '3'.
		/// </summary>
		private void button42_Click(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors .WaitCursor ;
            int Ant_kamper;

            OleDbConnection DataConnection = new OleDbConnection(Connectionstring);
            DataConnection.Open();
            for (int t = 1; t < 1201; t++)
            {
                E_Dommer[t].DommerNr = 0;
                E_Dommer[t].Ant_Kamper = 0;
            }

            // Samler sammen alle kamper der dommernr er angitt i kampene og tilhører dommeren.
            OleDbCommand yk = DataConnection.CreateCommand();
            yk.CommandText = "SELECT * FROM Resultater";
            OleDbDataReader yd = yk.ExecuteReader(CommandBehavior.Default);
            while (yd.Read())
            {
                // Rows without a referee number are skipped. The stored number is used directly as
                // the E_Dommer index.
                if (string.IsNullOrEmpty(yd["Dommer_Nr"].ToString()).Equals(false))
                {
                    Ant_kamper = int.Parse(yd["Dommer_Nr"].ToString());
                    E_Dommer[Ant_kamper].Ant_Kamper += 1;
                }
            }

            OleDbCommand yu = DataConnection.CreateCommand();
            yu.CommandText = "SELECT * FROM Dommere";
            OleDbDataReader ty = yu.ExecuteReader(CommandBehavior.Default);
            while (ty.Read())
			{
				try
				{
					OleDbCommand gd = DataConnection.CreateCommand();
					// Ant_kamper holds the referee number here, not a count. A referee found in no
					// match keeps the count 0 from the reset loop.
					Ant_kamper = int.Parse(ty["DommerNr"].ToString());
                    // The count is written as a quoted text value inside the SQL string.
                    gd.CommandText = "Update Dommere SET Dommer_Kamper='" + E_Dommer[Ant_kamper].Ant_Kamper.ToString() + "' Where DommerNr=" + Ant_kamper.ToString();
                    gd.ExecuteNonQuery();
				}
				catch (Exception eq)
				{
					MessageBox.Show(eq.Message + " Noe gikk visst galt ved oppdatering av puljedata!!", "Puljedata", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
            DataConnection.Close();
            // The list is reloaded in number order so the new counts show, and then the normal
            // cursor is restored.
            Last_DommerData(1);
			this.Cursor = Cursors .Default ;
			return ;
          }

		/// <summary>
		/// Clears the KampRekke entries from 1 to Maks_KampOppsett and the E_KampTid times from 1
		/// to 299. Index 0 of both arrays is left unchanged.
		/// </summary>
		private void Null_KampRekke()
		{
			for (int t = 1; t < Maks_KampOppsett + 1; t++)
			{
				KampRekke[t].MatchNumber = 0;
				KampRekke[t].HomeTeam = "";
				KampRekke[t].AwayTeam = "";
				KampRekke[t].Dag = 0;
				KampRekke[t].BaneNr = 0;
				KampRekke[t].Kamp_Tid = "";
				KampRekke[t].Status1 = false;
				KampRekke[t].BaneNavn = "";
			}
            for (int t = 1; t < 300; t++)
            {
                E_KampTid[t].Ny_KampTid = "";
            }
		}

		/// <summary>
		/// Prepares the match-setup tab. It rebuilds listView19, clears the six lane names and
		/// computes TeamCount. It then copies the pool's PuljeData row into the controls. Any
		/// exception outside the inner try is shown with the title Start Kampoppsett2.
		/// </summary>
		private void Start_Kampoppsett()
        {
            try
            {
                PopulateListView19();
                tabControl1.Refresh();

                textBox32.Text = "";
                Første_Bane = "";
                Andre_Bane = "";
                Tredje_Bane = "";
                Fjerde_Bane = "";
                Femte_Bane = "";
                Sjette_Bane = "";
                Beregn_AntallLag();
                // button108 and button4 are shown for 14, 15 or 16 teams. This method never hides
                // them for other counts.
                if (TeamCount == 14 || TeamCount == 15 || TeamCount == 16)
                {
                    button108.Visible = true;
                    button4.Visible = true;
                }

                // Hent kampoppsettdata...
                // ********************** Omgangsdata ***********************************
                queryString = "SELECT * from Puljedata where PuljeNr = " + Pulje.ToString();

                bool Data_Null;

                OleDbConnection ug = new OleDbConnection(Connectionstring);
                ug.Open();
                OleDbCommand uh = ug.CreateCommand();
                uh.CommandText = queryString;

                OleDbDataReader ud = uh.ExecuteReader(CommandBehavior.Default);
                if (ud.HasRows)
                {
                    ud.Read();

                    // An empty field takes a default: NStartTid1 1000, NIntervall1 30,
                    // NStartPause1 1230, NPause1 30. Step_Change is false during most of these
                    // assignments and true again afterwards. It is not cleared when numericUpDown2
                    // or numericUpDown4 take a stored value.
                    Data_Null = string.IsNullOrEmpty(ud["NStartTid1"].ToString());
                    if (Data_Null.Equals(false))
                    {
                        Step_Change = false;
                        numericUpDown1.Value = int.Parse(ud["NStartTid1"].ToString());
                        Step_Change = true;
                    }
                    else
                    {
                        Step_Change = false;
                        numericUpDown1.Value = 1000;
                        Step_Change = true;
                    }
                    // The loaded value is kept in Spin1_Old and shown in textBox29. Spin3_Old with
                    // textBox30, Spin5_Old with textBox33 and Spin7_Old with textBox34 follow the
                    // same pattern.
                    Spin1_Old = int.Parse(numericUpDown1.Value.ToString());
                    textBox29.Text = Spin1_Old.ToString();

                    Data_Null = string.IsNullOrEmpty(ud["NIntervall1"].ToString());
                    if (Data_Null.Equals(false))
                    {
                        numericUpDown2.Value = int.Parse(ud["NIntervall1"].ToString());
                    }
                    else
                    {
                        Step_Change = false;
                        numericUpDown2.Value = 30;
                        Step_Change = true;
                    }
                    Data_Null = string.IsNullOrEmpty(ud["NStartPause1"].ToString());
                    if (Data_Null.Equals(false))
                    {
                        Step_Change = false;
                        numericUpDown3.Value = int.Parse(ud["NStartPause1"].ToString());
                        Step_Change = true;
                    }
                    else
                    {
                        Step_Change = false;
                        numericUpDown3.Value = 1230;
                        Step_Change = true;
                    }
                    Spin3_Old = int.Parse(numericUpDown3.Value.ToString());
                    textBox30.Text = Spin3_Old.ToString();

                    Data_Null = string.IsNullOrEmpty(ud["NPause1"].ToString());
                    if (Data_Null.Equals(false))
                    {
                        numericUpDown4.Value = int.Parse(ud["NPause1"].ToString());
                    }
                    else
                    {
                        Step_Change = false;
                        numericUpDown4.Value = 30;
                        Step_Change = true;
                    }
                    // Empty second-day values are replaced by the defaults 1000, 1200 and 30.
                    Data_Null = string.IsNullOrEmpty(ud["NStartTid2"].ToString());
                    if (Data_Null.Equals(false))
                    {
                        Step_Change = false;
                        numericUpDown5.Value = int.Parse(ud["NStartTid2"].ToString());
                        Step_Change = true;
                    }
                    else
                    {
                        Step_Change = false;
                        numericUpDown5.Value = 1000;
                        Step_Change = true;
                    }
                    Spin5_Old = int.Parse(numericUpDown5.Value.ToString());
                    textBox33.Text = Spin5_Old.ToString();
                    // Lag1Dag2 is copied as text without a default.
                    textBox36.Text = ud["Lag1Dag2"].ToString();

                    Data_Null = string.IsNullOrEmpty(ud["NStartPause2"].ToString());
                    if (Data_Null.Equals(false))
                    {
                        Step_Change = false;
                        numericUpDown7.Value = int.Parse(ud["NStartPause2"].ToString());
                        Step_Change = true;
                    }
                    else
                    {
                        Step_Change = false;
                        numericUpDown7.Value = 1200;
                        Step_Change = true;
                    }

                    Spin7_Old = int.Parse(numericUpDown7.Value.ToString());
                    textBox34.Text = Spin7_Old.ToString();

                    Data_Null = string.IsNullOrEmpty(ud["NPause2"].ToString());
                    if (Data_Null.Equals(false))
                    {
                        Step_Change = false;
                        numericUpDown8.Value = int.Parse(ud["NPause2"].ToString());
                        Step_Change = true;
                    }
                    else
                    {
                        Step_Change = false;
                        numericUpDown8.Value = 30;
                        Step_Change = true;
                    }

                    textBox31.Text = ud["TypeSpill"].ToString();          

                    // An empty Klasse_T or the exact value "SENIOR" checks radioButton33. Any
                    // other value checks radioButton31.
                    Data_Null = string.IsNullOrEmpty(ud["Klasse_T"].ToString());
                    if (Data_Null.Equals(false))
                    {
                        if (ud["Klasse_T"].Equals(""))
                        {
                            radioButton33.Checked = true;
                        }
                        else
                        {
                            if (ud["Klasse_T"].Equals("SENIOR"))
                            {
                                radioButton33.Checked = true;
                            }
                            else
                            {
                                radioButton31.Checked = true;
                            }
                        }
                    }
                    else
                    {
                        radioButton33.Checked = true;
                    }

                    textBox32.Text = ud["Baner1"].ToString();

                    // Dag2Angitt true checks radioButton37 and sets IsSecondDay and Dag2_Angitt.
                    // Any other value checks radioButton36 and clears both. An error here shows a
                    // message titled Start Kampoppsett1 and the rest of the row is still loaded.
                    try
                    {
                        if (ud["Dag2Angitt"].Equals(true))
                        {
                            radioButton37.Checked = true;
                            IsSecondDay = true;
                            Dag2_Angitt = true;
                        }
                        else
                        {
                            radioButton36.Checked = true;
                            IsSecondDay = false;
                            Dag2_Angitt = false;
                        }
                    }
                    catch (Exception eq)
                    {
                        MessageBox.Show(eq.Message, "Feilmelding-Start Kampoppsett1", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    Data_Null = string.IsNullOrEmpty(ud["Klasse"].ToString());
                    if (Data_Null.Equals(false))
                    {
                        textBox35.Text = ud["Klasse"].ToString();
                    }

                    // The comparison is case-sensitive. "BOCCIA" shows groupBox29 and "CURLING"
                    // shows groupBox28. Any other or empty type hides both.
                    Data_Null = string.IsNullOrEmpty(ud["Typespill"].ToString());
                    if (Data_Null.Equals(false))
                    {
                        if (ud["TypeSpill"].Equals("BOCCIA"))
                        {
                            groupBox29.Visible = true;
                            groupBox28.Visible = false;
                        }
                        else
                        {
                            if (ud["Typespill"].Equals("CURLING"))
                            {
                                groupBox28.Visible = true;
                                groupBox29.Visible = false;
                            }
                            else
                            {
                                groupBox28.Visible = false;
                                groupBox29.Visible = false;
                            }
                        }
                    }
                    else
                    {
                        groupBox28.Visible = false;
                        groupBox29.Visible = false;
                    }

                    // checkBox21 is checked only when KO_Opsjon1 holds boolean true.
                    if (ud["KO_Opsjon1"].Equals(true))
                    {
                        checkBox21.Checked = true;
                    }
                    else
                    {
                        checkBox21.Checked = false;
                    }

                }
                // If the pool has no PuljeData row, every control keeps its previous value.
                ug.Close();
                ud.Close();
            }
            catch (Exception eq)
            {
                MessageBox.Show(eq.Message, "Feilmelding-Start Kampoppsett2", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Sets Opsjon_KO to "Skjerm" and then runs Last_Puljedata3, Kamp_opp_sett1 and
        /// Vis_Kamper_pr_Dag1 in that order.
        /// </summary>
        private void Vis_KampOppSett()
        {
            Opsjon_KO = "Skjerm";
            Last_Puljedata3();
            Kamp_opp_sett1();
            Vis_Kamper_pr_Dag1();
        }
    }
}
