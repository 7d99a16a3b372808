/*
 * Manages the editing tab for a pool, using a database reached through OLE DB: it adds and removes
 * participants for the selected team, renumbers the rows of a pool, builds column headers for two
 * list views and reconfigures the edit panel when one of four mode radio buttons changes. The
 * methods share state through Form1 fields, mainly Pulje, Valgt_Lag, Deltaker_For_Sletting,
 * Språk_Valg and Pulje_Opsjon. Every piece of visible text is picked by comparing Språk_Valg with
 * five fixed language names, so any other value leaves messages unshown and most captions
 * unchanged. Deleting a participant takes two steps: listBox3_Click must store the selected name
 * before button25_Click runs the delete. Each database method opens its own connection from
 * Connectionstring.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace SolvaNix
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Input box for a new participant's name. button19_Click reads it, and the clear, add and
		/// delete handlers empty it.
		/// </summary>
		private System.Windows.Forms.TextBox textBox20;
		/// <summary>
		/// Holds the participant names loaded for the current pool and Valgt_Lag. Its item count is
		/// the figure that button19_Click checks against Antall_Deltakere.
		/// </summary>
		private System.Windows.Forms.ListBox listBox3;
		/// <summary>
		/// Edit panel whose caption, width and height are set again by each mode handler. The
		/// match-deletion mode makes it 490 wide, and the other modes make it 246.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBox21;
		/// <summary>
		/// Shared input box for the edit modes. Every mode handler clears it and sets its width to
		/// match groupBox21.
		/// </summary>
		private System.Windows.Forms.TextBox textBox17;
		/// <summary>
		/// Match list whose eight column headers PopulateListView3 rebuilds.
		/// </summary>
		private System.Windows.Forms.ListView listView3;
		/// <summary>
		/// Disabled by every mode handler in this file.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBox23;
		/// <summary>
		/// Disabled by every mode handler in this file.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBox24;
		/// <summary>
		/// Panel for the team field. It is hidden in match-deletion mode and in team-play
		/// (Lagspill) pools, and shown for individual play in the rename, add and delete modes.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBox25;
		/// <summary>
		/// Second input box, used with textBox17. It is enabled in the rename and add modes and
		/// disabled in the delete mode.
		/// </summary>
		private System.Windows.Forms.TextBox textBox19;
		/// <summary>
		/// List view whose four headers PopulateListView4 builds.
		/// </summary>
		private System.Windows.Forms.ListView listView4;
		/// <summary>
		/// Enabled again by every mode handler.
		/// </summary>
		private System.Windows.Forms.ListView listView30;
		
		// Global Variables...
		
		// Procedure to repair the sequential numbers on the teams after the removal of one of them...
		private void Ordne_Nummer(Int32 Pu)
		{
			// Rewrites the Nr column of Serietabell for pool Pu as 1, 2, 3 and so on, in the
			// existing Nr order. For example, Nr values 1, 2, 4, 5 left after removing team 3
			// become 1, 2, 3, 4. On an empty pool no row is read and nothing changes.
			string Lag     = "";	
			OleDbConnection MyConnection1 = new OleDbConnection(Connectionstring);
			MyConnection1.Open();
			int j = 1;
			OleDbCommand myCommand3 = MyConnection1.CreateCommand();
			// Sorting by Nr ascending keeps the teams in their relative order, so the only change
			// is that the gaps close.
			myCommand3.CommandText = "SELECT * FROM Serietabell Where Pulje=" + Pu.ToString() + " Order By Nr asc";
			OleDbDataReader MyDataReader3 = myCommand3.ExecuteReader(CommandBehavior.Default);
			while (MyDataReader3.Read())
			{
				Lag     = MyDataReader3["Lag"].ToString();
				OleDbCommand myCommand4 = MyConnection1.CreateCommand();
				// Each row is found by the team name in Lag, bound as the single positional
				// parameter. The new number is the running counter j.
				myCommand4.CommandText = "Update Serietabell Set Nr=" + j.ToString() + " Where Pulje=" + Pulje.ToString() + " And Lag=?";
				myCommand4.Parameters.AddWithValue("@Lag", Lag);
				myCommand4.ExecuteNonQuery();
				// After n rows have been read, j is n + 1, so the next row read receives n + 1.
				j = j + 1;
			}
			MyConnection1.Close();
		}

		
		// Rydde opp i skjema 1...for nye deltakere...
		private void button20_Click(object sender, System.EventArgs e)
		{
			// Clears only the entry box. The list and the database are left as they are.
			textBox20.Text =  "";
		}


		// Legge til nye deltakere
		private void button19_Click(object sender, System.EventArgs e)
		{
			// A team must be chosen first. An empty Valgt_Lag shows a message in the chosen
			// language and writes nothing.
			if (Valgt_Lag == "")
			{
				if (Språk_Valg.Equals("Norsk"))
				{
					System.Windows.Forms.MessageBox.Show("Obs. Det er ikke valgt lag!" + Environment.NewLine + "Velg lag i feltet over og prøv igjen!", "Ny deltaker?", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
				}
				if (Språk_Valg.Equals("Dansk"))
				{
					System.Windows.Forms.MessageBox.Show("Obs. Intet hold er valgt!" + Environment.NewLine + "Vælg hold i feltet ovenfor, og prøv igen!", "Ny deltager?", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
				}
				if (Språk_Valg.Equals("Svensk"))
				{
					System.Windows.Forms.MessageBox.Show("Obs. Det finns inget lag som valts!" + Environment.NewLine + "Välj lag i fältet ovan och försök igen!", "Ny deltagare?", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
				}
				if (Språk_Valg.Equals("English"))
				{
					System.Windows.Forms.MessageBox.Show("Obs. No team is selected!" + Environment.NewLine + "Select team in the field above and try again!", "New athlete?", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
				}
				if (Språk_Valg.Equals("Finnish"))
				{
					System.Windows.Forms.MessageBox.Show("Obs. Joukkuetta ei ole valittu!" + Environment.NewLine + "Valitse kenttään oleva kerros ja yritä uudelleen!", "Uusi osallistuja?", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
				}

			}

			else
			{
				// The name is captured before the checks, and the insert later uses this copy.
				string Deltaker = textBox20.Text;
		
				// Capacity comes from the rows currently shown in listBox3, not from a fresh
				// database count. For example, with Antall_Deltakere = 4 and four names listed,
				// the add is refused and the box is cleared.
				if (listBox3.Items.Count >= Antall_Deltakere)
				{
					textBox20.Text = "";
					if (Språk_Valg.Equals("Norsk"))
					{
						System.Windows.Forms.MessageBox.Show("Det er allerede maksimum deltakere/spiller registrerte i dette laget!", "Ny deltaker?", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
					}
					if (Språk_Valg.Equals("Dansk"))
					{
						System.Windows.Forms.MessageBox.Show("Der er allerede maks. deltagere/spillere tilmeldt på dette hold!", "Ny deltager?", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
					}
					if (Språk_Valg.Equals("Svensk"))
					{
						System.Windows.Forms.MessageBox.Show("Det är redan max. deltagare/spelare registrerade i detta lag!!", "Ny deltagare?", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
					}

					if (Språk_Valg.Equals("English"))
					{
						System.Windows.Forms.MessageBox.Show("There are already maximum participants / players registered in this team!", "New athlete?", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
					}
					if (Språk_Valg.Equals("Finnish"))
					{
						System.Windows.Forms.MessageBox.Show("Tässä joukkueessa on jo 3/25 osallistujaa/pelaajaa rekisteröitynyt!", "Uusi osallistuja?", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
					}

				}

				else if (textBox20.Text.Equals(""))
				{
					// This check is reached only after the capacity check passes, so a full team
					// reports the capacity message even when the box is empty.
					if (Språk_Valg.Equals("Norsk"))
					{
						System.Windows.Forms.MessageBox.Show("Obs. Det er ikke angitt noe deltaker!", "Ny deltaker?", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
					}
					if (Språk_Valg.Equals("Dansk"))
					{
						System.Windows.Forms.MessageBox.Show("Obs. Ingen deltager angivet!", "Ny deltager?", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
					}
					if (Språk_Valg.Equals("Svensk"))
					{
						System.Windows.Forms.MessageBox.Show("Obs. Ingen deltagare specificerad!", "Ny deltagare?", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
					}
					if (Språk_Valg.Equals("English"))
					{
						System.Windows.Forms.MessageBox.Show("Obs. No athlete is specified!", "New athlete?", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
					}
					if (Språk_Valg.Equals("Finnish"))
					{
						System.Windows.Forms.MessageBox.Show("Obs. Osallistujaa ei ole määritetty!", "Uusi osallistuja?", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
					}

				}

				else
				{
	
					// Utføre transaksjonen...
					OleDbConnection MyConnection1 = new OleDbConnection(Connectionstring);
					// The connection is opened outside the try block, so an exception from Open is
					// not caught by the handler below.
					MyConnection1.Open();

					try
					{
						OleDbCommand myCommand = MyConnection1.CreateCommand();
						// Pulje is written into the SQL as a number. Team and name are bound to
						// the two ? markers, and because OLE DB binds parameters by position, the
						// AddWithValue calls must stay in the same order as the markers.
						myCommand.CommandText = "Insert into Deltakere (Pulje, Lag, Deltaker) VALUES (" + Pulje.ToString() + ", ?, ?)";
						// A null team is sent as an empty string rather than as a database null.
						myCommand.Parameters.AddWithValue("@Lag", Valgt_Lag ?? "");
						myCommand.Parameters.AddWithValue("@Deltaker", Deltaker);
						myCommand.ExecuteNonQuery();
						myCommand.Cancel();
						// The list is emptied and filled again from Deltakere for this pool and
						// team, so it shows the stored rows, including the row just inserted.
						listBox3.Items.Clear();
						OleDbCommand myCommand2 = MyConnection1.CreateCommand();
						// The reload uses the same pool and team filter as the insert, so listBox3
						// stays limited to the selected team.
						myCommand2.CommandText = "SELECT * FROM Deltakere Where Pulje=" + Pulje.ToString() + " AND Lag=?";
						myCommand2.Parameters.AddWithValue("@Lag", Valgt_Lag ?? "");
						OleDbDataReader MyDataReader2 = myCommand2.ExecuteReader(CommandBehavior.Default);
						while (MyDataReader2.Read())
						{
							listBox3.Items.Add(MyDataReader2["Deltaker"].ToString());
						}
						// The entry box is cleared only after the insert and the reload both
						// succeed, so a failed add keeps the typed name.
						textBox20.Text = "";
						MyConnection1.Close();
					}

					catch (Exception ex)
					{
						// Any exception is shown as its message followed by text in the chosen
						// language. If the failure comes after Items.Clear, listBox3 stays empty
						// or partly filled until it is loaded again.
						if (Språk_Valg.Equals("Norsk"))
						{
							MessageBox.Show(ex.Message + " Noe gikk visst galt ved innlegging av deltakere!!", "Ny deltaker?", MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
						if (Språk_Valg.Equals("Dansk"))
						{
							System.Windows.Forms.MessageBox.Show(ex.Message + " Noget gik galt ved registrering af deltagere!", "Ny deltager?", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
						}
						if (Språk_Valg.Equals("Svensk"))
						{
							System.Windows.Forms.MessageBox.Show(ex.Message + " Något gick fel när deltagare registrerades!", "Ny deltagare?", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
						}
						if (Språk_Valg.Equals("English"))
						{
							MessageBox.Show(ex.Message + " Noe gikk visst galt ved innlegging av deltakere!!", "New athlete?", MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
						if (Språk_Valg.Equals("Finnish"))
						{
							System.Windows.Forms.MessageBox.Show(ex.Message + " Jotain meni pieleen osallistujia rekisteröitäessä!", "Uusi osallistuja?", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
						}

					}
				}
			}
		}


		// Valg av deltaker som skal slettes...
		private void listBox3_Click(object sender, System.EventArgs e)
		{
			// SelectedIndex is -1 when no item is selected. A click that selects nothing leaves
			// the name stored earlier unchanged.
			if (listBox3.SelectedIndex > -1)
			{
				Deltaker_For_Sletting = listBox3.SelectedItem.ToString();
			}
		}
   
		
		// Slette deltaker...
		private void button25_Click(object sender, System.EventArgs e)
		{

			// Deletes the participant stored by listBox3_Click from the current pool and team,
			// then reloads listBox3.
			OleDbConnection MyConnection1 = new OleDbConnection(Connectionstring);
			MyConnection1.Open();

			try
			{
				OleDbCommand myCommand = MyConnection1.CreateCommand();
				// The delete matches on pool, name and team together. Every row with that name in
				// that team is removed, and a name that also appears in other teams is kept there.
				myCommand.CommandText = "Delete From Deltakere Where Pulje=" + Pulje.ToString() + " And Deltaker=? And Lag=?";
				// The parameters are added in the order of the ? markers, Deltaker and then Lag.
				// With no stored selection, the filter is the empty string, which matches only
				// rows whose Deltaker is empty.
				myCommand.Parameters.AddWithValue("@Deltaker", Deltaker_For_Sletting ?? "");
				myCommand.Parameters.AddWithValue("@Lag", Valgt_Lag ?? "");
				myCommand.ExecuteNonQuery();
				// Resetting the stored name means a new list selection is needed before the next
				// delete targets a real name.
				Deltaker_For_Sletting = "";
				listBox3.Items.Clear();
				OleDbCommand myCommand3 = MyConnection1.CreateCommand();
				// The reload mirrors the one in button19_Click, so the list again reflects the
				// stored rows for this pool and team.
				myCommand3.CommandText = "SELECT * FROM Deltakere Where Pulje=" + Pulje.ToString() + " AND Lag=?";
				myCommand3.Parameters.AddWithValue("@Lag", Valgt_Lag ?? "");
				OleDbDataReader MyDataReader3 = myCommand3.ExecuteReader(CommandBehavior.Default);
				while (MyDataReader3.Read())
				{
					listBox3.Items.Add(MyDataReader3["Deltaker"].ToString());
				}
				textBox20.Text = "";
				MyConnection1.Close();
			}

			catch (Exception ex)
			{
				// The same five-language error pattern as for adding, used here for delete or
				// reload failures.
				if (Språk_Valg.Equals("Norsk"))
				{
					System.Windows.Forms.MessageBox.Show(ex.Message + " Noe gikk visst galt ved oppdatering/sletting av deltakere!!", "Slette deltaker", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
				}
				if (Språk_Valg.Equals("Dansk"))
				{
					System.Windows.Forms.MessageBox.Show(ex.Message + " Noget gik galt under opdatering/sletning af deltagere!", "Slett deltaker", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
				}
				if (Språk_Valg.Equals("Svensk"))
				{
					System.Windows.Forms.MessageBox.Show(ex.Message + " Något gick fel när du uppdaterade/tar bort deltagare!", "Ta bort deltagare", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
				}
				if (Språk_Valg.Equals("English"))
				{
					System.Windows.Forms.MessageBox.Show(ex.Message + " Something went wrong when updating / deleting participants!", "Delete participant", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
				}
				if (Språk_Valg.Equals("Finnish"))
				{
					System.Windows.Forms.MessageBox.Show(ex.Message + " Jotain meni pieleen päivitettäessä/poistettaessa osallistujia!!", "Poista osallistuja", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
				}

			}
		}

		
		// Gå tilbake til kampoppsettbildet fra Endringer i klubbdelen...
		private void button22_Click(object sender, System.EventArgs e)
		{
			// Switches tabControl1 to its second page (index 1) and then calls Last_Puljedata.
			tabControl1.SelectedIndex = 1;
			Last_Puljedata();
		}

		
		// Fylle listview3...
		private void PopulateListView3()
		{
			
			//Forsøksvis tilegne listview mer bredde...
			listView3.Width = 680;
			
			// Fylle opp og konfigurere listview 3...
			listView3.Clear();
			// listView3.Clear() on the line above removes both columns and items, so all eight
			// headers are created again on every call and columns never pile up.
			ColumnHeader column1 = new ColumnHeader();
			ColumnHeader column2 = new ColumnHeader();
			ColumnHeader column3 = new ColumnHeader();
			ColumnHeader column4 = new ColumnHeader();
			ColumnHeader column5 = new ColumnHeader();
			ColumnHeader column6 = new ColumnHeader();
			ColumnHeader column7 = new ColumnHeader();
			ColumnHeader column8 = new ColumnHeader();
			listView3.Items.Clear();

			OleDbConnection MyConnection10 = new OleDbConnection(Connectionstring);
			MyConnection10.Open();
			OleDbCommand myCommand10 = MyConnection10.CreateCommand();
			// The PuljeData row for the current pool only decides whether headers are added. When
			// no such row exists, listView3 is left with no columns.
			myCommand10.CommandText = "Select * from PuljeData where PuljeNr= " + Pulje.ToString(); 
			OleDbDataReader MyDataReader10 = myCommand10.ExecuteReader(CommandBehavior.Default);
			if (MyDataReader10.HasRows)
			{
				MyDataReader10.Read();


				// Søylebredde og informasjon...
				// Informasjon til listView3
				if (Språk_Valg.Equals("Norsk"))
				{
					// Søylebredde og informasjon..."-", "Nr", "Kamp Nr", "Spiller 1", "Spiller 2", "Resultat", "Dommer", "Tiebreak"
					column1.Text = "-";
					// Only "Norsk" gets Norwegian headers. Every other Språk_Valg value, including
					// unknown ones, falls to the English set below.
					column1.TextAlign = HorizontalAlignment.Left;
					column1.Width = 5;
					column2.TextAlign = HorizontalAlignment.Center;
					column2.Text = "Nr";
					column2.Width = 45;
					column3.TextAlign = HorizontalAlignment.Center;
					column3.Text = "Kamp Nr";
					column3.Width = 80;
					// For team play, the two side columns are labelled as teams instead of
					// players, and the widths stay at 150.
					if (Pulje_Opsjon.Equals("Lagspill"))
					{
						column4.TextAlign = HorizontalAlignment.Left;
						column4.Text = "Lag 1";
						column4.Width = 150;
						column5.TextAlign = HorizontalAlignment.Left;
						column5.Text = "Lag 2";
						column5.Width = 150;
					}
					else
					{
						column4.TextAlign = HorizontalAlignment.Left;
						column4.Text = "Spiller 1";
						column4.Width = 150;
						column5.TextAlign = HorizontalAlignment.Left;
						column5.Text = "Spiller 2";
						column5.Width = 150;
					}
					column6.TextAlign = HorizontalAlignment.Center;
					column6.Text = "Resultat";
					column6.Width = 70;
					column7.TextAlign = HorizontalAlignment.Center;
					column7.Text = "Dommer";
					column7.Width = 70;
					column8.TextAlign = HorizontalAlignment.Center;
					column8.Text = "Tiebreak";
					// Norwegian widths add up to 5+45+80+150+150+70+70+85 = 655, which fits inside
					// the 680 set at the top.
					column8.Width = 85;
				}
				else
				{
					//Søylebredde og informasjon..."-", "Nr", "Match nr.", "Athlete 1", "Athlete 2", "Result", "-", "Tiebreak"
					column1.Text = "-";
					column1.TextAlign = HorizontalAlignment.Left;
					column1.Width = 5;
					column2.TextAlign = HorizontalAlignment.Center;
					column2.Text = "Nr";
					column2.Width = 45;
					column3.TextAlign = HorizontalAlignment.Left;
					column3.Text = "Match nr.";
					column3.Width = 80;
					if (Pulje_Opsjon.Equals("Lagspill"))
					{
						column4.TextAlign = HorizontalAlignment.Left;
						column4.Text = "Team 1";
						column4.Width = 155;
						column5.TextAlign = HorizontalAlignment.Left;
						column5.Text = "Team 2";
						column5.Width = 150;
					}
					else
					{
						column4.TextAlign = HorizontalAlignment.Left;
						column4.Text = "Athlete 1";
						column4.Width = 150;
						column5.TextAlign = HorizontalAlignment.Left;
						column5.Text = "Athlete 2";
						column5.Width = 150;
					}
					column6.TextAlign = HorizontalAlignment.Center;
					column6.Text = "Result";
					column6.Width = 70;
					column7.TextAlign = HorizontalAlignment.Center;
					// Here the seventh column shows "-" and is narrowed to 30. The English total
					// is 5+45+80+155+150+70+30+85 = 620 for team play, or 615 for individual play.
					column7.Text = "-";
					column7.Width = 30;
					column8.TextAlign = HorizontalAlignment.Center;
					column8.Text = "Tiebreak";
					column8.Width = 85;
				}


				listView3.Columns.Add(column1);
				listView3.Columns.Add(column2);
				listView3.Columns.Add(column3);
				listView3.Columns.Add(column4);
				listView3.Columns.Add(column5);
				listView3.Columns.Add(column6);
				listView3.Columns.Add(column7);
				listView3.Columns.Add(column8);
				// Details view is what makes the column headers visible, so it is set after the
				// columns are added.
				listView3.View = System.Windows.Forms.View.Details;

			}
			// The reader and the connection are closed whether or not a row was found, since both
			// paths reach here.
			MyDataReader10.Close();
			MyConnection10.Close();
			
		}
	
		
		// Fylle listView4....
		private void PopulateListView4()
		{
			
			//Forsøksvis tilegne listview mer bredde...
			listView4.Width = 370;
			
			// Fylle opp og konfigurere listview 4...
			listView4.Clear();
			// listView4.Clear() removes the old columns first. The four headers total 5+25+155+155
			// = 340, inside the width of 370.
			ColumnHeader column1 = new ColumnHeader();
			ColumnHeader column2 = new ColumnHeader();
			ColumnHeader column3 = new ColumnHeader();
			ColumnHeader column4 = new ColumnHeader();

			// Informasjon til listView4
			if (Språk_Valg.Equals("Norsk"))
			{
				// Søylebredde og informasjon...
				column1.Text = "-";
				column1.TextAlign = HorizontalAlignment.Left;
				column1.Width = 5;
				column2.TextAlign = HorizontalAlignment.Center;
				column2.Text = "Nr";
				column2.Width = 25;
				// In the Norwegian set, team play shows the team name in the third column and
				// leaves the fourth as "-". Individual play shows the player and then the player's
				// team.
				if (Pulje_Opsjon.Equals("Lagspill"))
				{
					column3.TextAlign = HorizontalAlignment.Left;
					column3.Text = "Lag";
					column3.Width = 155;
					column4.TextAlign = HorizontalAlignment.Left;
					column4.Text = "-";
					column4.Width = 155;
				}
				else
				{
					column3.TextAlign = HorizontalAlignment.Left;
					column3.Text = "Spiller";
					column3.Width = 155;
					column4.TextAlign = HorizontalAlignment.Left;
					column4.Text = "Lag";
					column4.Width = 155;
				}
			}
			else if (Språk_Valg.Equals("Dansk"))
			{
				// The non-Norwegian branches first set shared labels, then overwrite only
				// column4's text according to Pulje_Opsjon. The overwrite in the non-team case
				// repeats the default.
				column1.Text = "-";
				column1.TextAlign = HorizontalAlignment.Left;
				column1.Width = 5;
				column2.TextAlign = HorizontalAlignment.Center;
				column2.Text = "Nr";
				column2.Width = 25;
				column3.TextAlign = HorizontalAlignment.Left;
				column3.Text = "Spiller/Hold";
				column3.Width = 155;
				column4.TextAlign = HorizontalAlignment.Left;
				column4.Text = "Hold";
				column4.Width = 155;
				if (Pulje_Opsjon.Equals("Lagspill"))
				{
					column4.Text = "-";
				}
				else
				{
					column4.Text = "Hold";
				}

			}
			else if (Språk_Valg.Equals("Svensk"))
			{
				column1.Text = "-";
				column1.TextAlign = HorizontalAlignment.Left;
				column1.Width = 5;
				column2.TextAlign = HorizontalAlignment.Center;
				column2.Text = "Nr";
				column2.Width = 25;
				column3.TextAlign = HorizontalAlignment.Left;
				column3.Text = "Spelare/Lag";
				column3.Width = 155;
				column4.TextAlign = HorizontalAlignment.Left;
				column4.Text = "Lag";
				column4.Width = 155;
				if (Pulje_Opsjon.Equals("Lagspill"))
				{
					column4.Text = "-";
				}
				else
				{
					column4.Text = "Lag";
				}
			}
			else if (Språk_Valg.Equals("English"))
			{
				column1.Text = "-";
				column1.TextAlign = HorizontalAlignment.Left;
				column1.Width = 5;
				column2.TextAlign = HorizontalAlignment.Center;
				column2.Text = "Nr";
				column2.Width = 25;
				column3.TextAlign = HorizontalAlignment.Left;
				column3.Text = "Athlete/team";
				column3.Width = 155;
				column4.TextAlign = HorizontalAlignment.Left;
				column4.Text = "Team";
				column4.Width = 155;
				if (Pulje_Opsjon.Equals("Lagspill"))
				{
					column4.Text = "-";
				}
				else
				{
					column4.Text = "Team";
				}
			}
			else if (Språk_Valg.Equals("Finnish"))
			{
				// The Finnish branch uses the English labels. If Språk_Valg matches no branch, the
				// four headers are still added, with empty text and their default width.
				column1.Text = "-";
				column1.TextAlign = HorizontalAlignment.Left;
				column1.Width = 5;
				column2.TextAlign = HorizontalAlignment.Center;
				column2.Text = "Nr";
				column2.Width = 25;
				column3.TextAlign = HorizontalAlignment.Left;
				column3.Text = "Athlete/team";
				column3.Width = 155;
				column4.TextAlign = HorizontalAlignment.Left;
				column4.Text = "Team";
				column4.Width = 155;
				if (Pulje_Opsjon.Equals("Lagspill"))
				{
					column4.Text = "-";
				}
				else
				{
					column4.Text = "Team";
				}
			}


			// The columns are added in the fixed order 1 to 4, which is the order the header
			// labels assume.
			listView4.Columns.Add(column1);
			listView4.Columns.Add(column2);
			listView4.Columns.Add(column3);
			listView4.Columns.Add(column4);
			listView4.View = System.Windows.Forms.View.Details;
		}
		
		
		// Kamp skal slettes...
		private void radioButton23_CheckedChanged(object sender, System.EventArgs e)
		{
			// Switches the panel to match-deletion mode. The handler does not test Checked, so it
			// also runs when this button becomes unchecked.
			Help_TopicID = "440";
			listView3.Items.Clear();
			// The headers are rebuilt before Fyll_KampListe_Endringer is called at the end of this
			// handler.
			PopulateListView3();
			groupBox25.Visible = false;
			// This mode alone widens the panel to 490 and textBox17 to 473. The other three modes
			// set 246 and 232.
			groupBox21.Width = 490;
			groupBox21.Height = 44;
			textBox17.Width = 473;
			groupBox24.Enabled = false;
			groupBox23.Enabled = false;
			groupBox21.Visible = true;
			textBox17.Text = "";
			listView30.Enabled = true;
			if (Språk_Valg.Equals("Norsk"))
			{
				// The Danish caption repeats the Norwegian one, and the Finnish caption uses the
				// English one.
				groupBox21.Text = "Klikk på kamp som skal slettes";
			}
			else if (Språk_Valg.Equals("Dansk"))
			{
				groupBox21.Text = "Klikk på kamp som skal slettes";
			}
			else if (Språk_Valg.Equals("Svensk"))
			{
				groupBox21.Text = "Klick på match som skall raderas";
			}
			else if (Språk_Valg.Equals("English"))
			{
				groupBox21.Text = "Click the match to be deleted";
			}
			else if (Språk_Valg.Equals("Finnish"))
			{
				groupBox21.Text = "Click the match to be deleted";
			}
			Fyll_KampListe_Endringer();
		}

		
		// Endre lagnavn...
		private void radioButton20_CheckedChanged(object sender, System.EventArgs e)
		{
			// Rename mode: both input boxes are cleared and enabled so that new names can be typed
			// after a pick in the list.
			Help_TopicID = "380";
			listView3.Items.Clear();
			groupBox21.Width = 246;
			groupBox21.Height = 44;
			textBox17.Width = 232;
			groupBox24.Enabled = false;
			groupBox23.Enabled = false;
			groupBox21.Visible = true;
			textBox17.Enabled = true;
			textBox19.Enabled = true;
			textBox17.Text = "";
			textBox19.Text = "";
			listView30.Enabled = true;
			if (Språk_Valg == "Norsk")
			{
				// Team play hides groupBox25, because a team has no separate team field.
				// Individual play shows it with the caption "Lag" in every language.
				if (Pulje_Opsjon.Equals("Lagspill"))
				{
					groupBox25.Text = "-";
					textBox17.Text = "";
					groupBox25.Visible = false;
					groupBox21.Text = "Klikk på lag som skal endres:";
				}
				else
				{
					groupBox25.Text = "Lag";
					textBox17.Text = "";
					groupBox25.Visible = true;
					groupBox21.Text = "Klikk på spiller som skal endres:";
				}
			}
			else if (Språk_Valg == "Dansk")
			{
				if (Pulje_Opsjon.Equals("Lagspill"))
				{
					groupBox25.Text = "-";
					textBox17.Text = "";
					groupBox25.Visible = false;
					groupBox21.Text = "Klikk på lag som skal endre navn";
				}
				else
				{
					groupBox25.Text = "Lag";
					textBox17.Text = "";
					groupBox25.Visible = true;
					groupBox21.Text = "Klikk på spiller som skal endre navn";
				}
			}
			else if (Språk_Valg == "Svensk")
			{
				if (Pulje_Opsjon.Equals("Lagspill"))
				{
					groupBox25.Text = "-";
					textBox17.Text = "";
					groupBox25.Visible = false;
					groupBox21.Text = "Klikk på lag som skal endre navn";
				}
				else
				{
					groupBox25.Text = "Lag";
					textBox17.Text = "";
					groupBox25.Visible = true;
					groupBox21.Text = "Klikk på spiller som skal endre navn";
				}
			}
			else if (Språk_Valg == "English")
			{
				if (Pulje_Opsjon.Equals("Lagspill"))
				{
					groupBox25.Text = "-";
					textBox17.Text = "";
					groupBox25.Visible = false;
					groupBox21.Text = "Click the team to be updated";
				}
				else
				{
					groupBox25.Text = "Lag";
					textBox17.Text = "";
					groupBox25.Visible = true;
					groupBox21.Text = "Click the athlete to be updated";
				}
			}
			else if (Språk_Valg == "Finnish")
			{
				if (Pulje_Opsjon.Equals("Lagspill"))
				{
					groupBox25.Text = "-";
					textBox17.Text = "";
					groupBox25.Visible = false;
					groupBox21.Text = "Click the team to be updated";
				}
				else
				{
					groupBox25.Text = "Lag";
					textBox17.Text = "";
					groupBox25.Visible = true;
					groupBox21.Text = "Click the athlete to be updated";
				}
			}
		}

		
		// Nytt lag skal legges til..
		private void radioButton21_CheckedChanged(object sender, System.EventArgs e)
		{
			// Add mode: the same layout as rename mode, but the captions ask for a new name
			// instead of a click in the list.
			Help_TopicID = "370";
			listView3.Items.Clear();
			// groupBox25 is made visible first and hidden again only in the team-play branches, so
			// an unmatched Språk_Valg leaves it shown.
			groupBox25.Visible = true;
			groupBox21.Visible = true;
			groupBox21.Width = 246;
			groupBox21.Height = 44;
			textBox17.Width = 232;
			groupBox24.Enabled = false;
			groupBox23.Enabled = false;
			textBox17.Text = "";
			textBox19.Text = "";
			listView30.Enabled = true;
			textBox17.Enabled = true;
			textBox19.Enabled = true;
			if (Språk_Valg == "Norsk")
			{
				if (Pulje_Opsjon.Equals("Lagspill"))
				{
					groupBox25.Text = "-";
					textBox17.Text = "";
					groupBox25.Visible = false;
					groupBox21.Text = "Angi navn på nytt lag";
				}
				else
				{
					groupBox25.Text = "Lag";
					textBox17.Text = "";
					groupBox25.Visible = true;
					groupBox21.Text = "Angi navn på ny spiller";
				}
			}
			else if (Språk_Valg == "Dansk")
			{
				if (Pulje_Opsjon.Equals("Lagspill"))
				{
					groupBox25.Text = "-";
					textBox17.Text = "";
					groupBox25.Visible = false;
					groupBox21.Text = "Angi navn på nytt hold";
				}
				else
				{
					groupBox25.Text = "Lag";
					textBox17.Text = "";
					groupBox25.Visible = true;
					groupBox21.Text = "Angi navn på ny spiller";
				}
			}
			else if (Språk_Valg == "Svensk")
			{
				if (Pulje_Opsjon.Equals("Lagspill"))
				{
					groupBox25.Text = "-";
					textBox17.Text = "";
					groupBox25.Visible = false;
					// The Swedish branch of this handler uses Norwegian captions.
					groupBox21.Text = "Angi navn på lag som skal legges til";
				}
				else
				{
					groupBox25.Text = "Lag";
					textBox17.Text = "";
					groupBox25.Visible = true;
					groupBox21.Text = "Angi navn på spiller som skal legges til";
				}
			}
			else if (Språk_Valg == "English")
			{
				if (Pulje_Opsjon.Equals("Lagspill"))
				{
					groupBox25.Text = "-";
					textBox17.Text = "";
					groupBox25.Visible = false;
					groupBox21.Text = "Write the name of the new team";
				}
				else
				{
					groupBox25.Text = "Lag";
					textBox17.Text = "";
					groupBox25.Visible = true;
					groupBox21.Text = "Write the name of the new athlete";
				}
			}
			else if (Språk_Valg == "Finnish")
			{
				if (Pulje_Opsjon.Equals("Lagspill"))
				{
					groupBox25.Text = "-";
					textBox17.Text = "";
					groupBox25.Visible = false;
					groupBox21.Text = "Write the name of the new team";
				}
				else
				{
					groupBox25.Text = "Lag";
					textBox17.Text = "";
					groupBox25.Visible = true;
					groupBox21.Text = "Write the name of the new athlete";
				}
			}
		}

		
		// Lag eller spiller skal slettes...
		private void radioButton22_CheckedChanged(object sender, System.EventArgs e)
		{
			// Delete mode for a team or player: both input boxes are cleared and disabled, so only
			// a selection in the list drives the deletion.
			Help_TopicID = "430";
			listView3.Items.Clear();
			// As in add mode, groupBox25 starts out visible and each language branch then sets it
			// according to Pulje_Opsjon.
			groupBox25.Visible = true;
			groupBox21.Visible = true;
			groupBox21.Width = 246;
			groupBox21.Height = 44;
			textBox17.Width = 232;
			groupBox24.Enabled = false;
			groupBox23.Enabled = false;
			textBox17.Text = "";
			textBox19.Text = "";
			textBox17.Enabled = false;
			textBox19.Enabled = false;
			listView30.Enabled = true;
			if (Språk_Valg.Equals("Norsk"))
			{
				// Team play asks for a team and hides groupBox25. Individual play asks for a
				// player and keeps the team panel shown.
				if (Pulje_Opsjon.Equals("Lagspill"))
				{
					groupBox21.Text = "Klikk på lag som skal fjernes";
					groupBox25.Visible = false;
				}
				else
				{
					groupBox21.Text = "Klikk på spiller som skal fjernes";
					groupBox25.Visible = true;
				}
			}
			else if (Språk_Valg.Equals("Dansk"))
			{
				if (Pulje_Opsjon.Equals("Lagspill"))
				{
					groupBox21.Text = "Klik på hold, der skal fjernes";
					groupBox25.Visible = false;
				}
				else
				{
					groupBox21.Text = "Klik på spilleren for at blive fjernet";
					groupBox25.Visible = true;
				}
			}
			else if (Språk_Valg.Equals("Svensk"))
			{
				if (Pulje_Opsjon.Equals("Lagspill"))
				{
					groupBox21.Text = "Klicka på lag som ska tas bort";
					groupBox25.Visible = false;
				}
				else
				{
					groupBox21.Text = "Klicka på spelaren för att tas bort";
					groupBox25.Visible = true;
				}
			}
			else if (Språk_Valg.Equals("English"))
			{
				if (Pulje_Opsjon.Equals("Lagspill"))
				{
					groupBox25.Visible = false;
					groupBox21.Text = "Click the team to be deleted";
				}
				else
				{
					groupBox25.Visible = true;
					groupBox21.Text = "Click the athlete to be deleted";
				}
			}
			else if (Språk_Valg.Equals("Finnish"))
			{
				if (Pulje_Opsjon.Equals("Lagspill"))
				{
					groupBox25.Visible = false;
					groupBox21.Text = "Napsauta poistettavia tasoja";
				}
				else
				{
					groupBox25.Visible = true;
					groupBox21.Text = "Napsauta poistettavaa soitinta";
				}
			}
		}
	}
}
