/*
 * Moves the players listed in the ranking setup into league pools and handles the setup's side
 * tasks. Flytt_Spillere reads up to ten pool numbers from TextBox61 and renumbers the Kampoppsett
 * rows. It spreads them over the chosen pools in a snake order through PrintOrder and checks that
 * each pool is in range and empty in Serietabell. It then inserts a Serietabell row per entry,
 * copies the form's settings into Puljedata and calls Sletter_Kampoppsett_Tabellen, which deletes
 * setup rows and calls Last_LV20. The methods share the form fields Ant_Rank_Puljer, Teller,
 * queryString and T_Klasse_T, and each opens its own OleDbConnection from Connectionstring.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace SolvaNix
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Works in a fixed order: parse the pool list, renumber Kampoppsett, assign PrintOrder,
		/// check the pool numbers against Puljer, check that each pool is empty, then write
		/// Serietabell and Puljedata. The database writes before the checks are not undone when a
		/// check returns early. A non-numeric or empty field in TextBox61 makes int.Parse throw a
		/// FormatException, which this method does not catch.
		/// </summary>
		public void Flytt_Spillere()
		{
			// Set when any chosen pool already has Serietabell rows. It is read only after every
			// pool has been checked, so the user sees a message for each occupied pool before the
			// method gives up.
			bool poolHasData = false;
			int comma1 = 0;
			int comma2 = 0;
			int comma3 = 0;
			int comma4 = 0;
			int comma5 = 0;
			int comma6 = 0;
			int comma7 = 0;
			int comma8 = 0;
			int comma9 = 0;
			int comma10 = 0;
			// Pool variables past the number of fields given keep 1. That passes the range check
			// against Puljer when Puljer is at least 1, and they are never used afterwards,
			// because each later loop stops at Ant_Rank_Puljer.
			int pool1 = 1;
			int pool2 = 1;
			int pool3 = 1;
			int pool4 = 1;
			int pool5 = 1;
			int pool6 = 1;
			int pool7 = 1;
			int pool8 = 1;
			int pool9 = 1;
			int pool10 = 1;
			this.Ant_Rank_Puljer = 0;
			// Each field is the text between one comma position and the next, and the last field
			// runs to the end of the text. For "3,5,8" the pools are 3, 5 and 8, and
			// Ant_Rank_Puljer ends at 3. Each level of nesting looks for the next comma only after
			// the previous one was found.
			comma1 = Instr(0, this.TextBox61.Text, ",", 0);
			// A result of 0 or less counts as no comma. The whole text is then parsed as one pool
			// in the outer else branch.
			if (comma1 > 0)
			{
				pool1 = int.Parse(StrLeft(this.TextBox61.Text, comma1));
				this.Ant_Rank_Puljer = 1;
				comma2 = Instr(comma1 + 1, this.TextBox61.Text, ",", 0);
				if (comma2 > 0)
				{
					pool2 = int.Parse(StrMid(this.TextBox61.Text, comma1 + 1, comma2 - comma1 - 1));
					this.Ant_Rank_Puljer = 2;
					comma3 = Instr(comma2 + 1, this.TextBox61.Text, ",", 0);
					if (comma3 > 0)
					{
						pool3 = int.Parse(StrMid(this.TextBox61.Text, comma2 + 1, comma3 - comma2 - 1));
						this.Ant_Rank_Puljer = 3;
						comma4 = Instr(comma3 + 1, this.TextBox61.Text, ",", 0);
						if (comma4 > 0)
						{
							pool4 = int.Parse(StrMid(this.TextBox61.Text, comma3 + 1, comma4 - comma3 - 1));
							this.Ant_Rank_Puljer = 4;
							comma5 = Instr(comma4 + 1, this.TextBox61.Text, ",", 0);
							if (comma5 > 0)
							{
								pool5 = int.Parse(StrMid(this.TextBox61.Text, comma4 + 1, comma5 - comma4 - 1));
								this.Ant_Rank_Puljer = 5;
								comma6 = Instr(comma5 + 1, this.TextBox61.Text, ",", 0);
								if (comma6 > 0)
								{
									pool6 = int.Parse(StrMid(this.TextBox61.Text, comma5 + 1, comma6 - comma5 - 1));
									this.Ant_Rank_Puljer = 6;
									comma7 = Instr(comma6 + 1, this.TextBox61.Text, ",", 0);
									if (comma7 > 0)
									{
										pool7 = int.Parse(StrMid(this.TextBox61.Text, comma6 + 1, comma7 - comma6 - 1));
										this.Ant_Rank_Puljer = 7;
										comma8 = Instr(comma7 + 1, this.TextBox61.Text, ",", 0);
										if (comma8 > 0)
										{
											pool8 = int.Parse(StrMid(this.TextBox61.Text, comma7 + 1, comma8 - comma7 - 1));
											this.Ant_Rank_Puljer = 8;
											comma9 = Instr(comma8 + 1, this.TextBox61.Text, ",", 0);
											if (comma9 > 0)
											{
												pool9 = int.Parse(StrMid(this.TextBox61.Text, comma8 + 1, comma9 - comma8 - 1));
												this.Ant_Rank_Puljer = 9;
												comma10 = Instr(comma9 + 1, this.TextBox61.Text, ",", 0);
												if (comma10 > 0)
												{
													pool10 = int.Parse(StrMid(this.TextBox61.Text, comma9 + 1, comma10 - comma9 - 1));
													this.Ant_Rank_Puljer = 10;
													// A tenth comma means more than ten fields were
													// given. The tenth field is taken between the ninth
													// and tenth commas, and the rest of the text is
													// ignored. Cancel returns before any database work
													// is done.
													DialogResult dialogResult = MessageBox.Show("Antall puljer er flere enn det maksimale som er 10" + Environment.NewLine + "kun de 10 første angitte puljene vil bli brukt!" + Environment.NewLine + Environment.NewLine + "Svar OK for å fortsette med 10 puljer!" + Environment.NewLine + "Svar Avbryt [Cancel] for å avbryte!", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
													if (dialogResult == DialogResult.Cancel)
													{
														return;
													}
												}
												else
												{
													// With no tenth comma, the tenth field runs from
													// just after the ninth comma to the end of the text.
													// Its length is the text length minus the comma
													// position minus 1.
													pool10 = int.Parse(StrMid(this.TextBox61.Text, comma9 + 1, this.TextBox61.Text.Length - comma9 - 1));
													this.Ant_Rank_Puljer = 10;
												}
											}
											else
											{
												pool9 = int.Parse(StrMid(this.TextBox61.Text, comma8 + 1, this.TextBox61.Text.Length - comma8 - 1));
												this.Ant_Rank_Puljer = 9;
											}
										}
										else
										{
											pool8 = int.Parse(StrMid(this.TextBox61.Text, comma7 + 1, this.TextBox61.Text.Length - comma7 - 1));
											this.Ant_Rank_Puljer = 8;
										}
									}
									else
									{
										pool7 = int.Parse(StrMid(this.TextBox61.Text, comma6 + 1, this.TextBox61.Text.Length - comma6 - 1));
										this.Ant_Rank_Puljer = 7;
									}
								}
								else
								{
									pool6 = int.Parse(StrMid(this.TextBox61.Text, comma5 + 1, this.TextBox61.Text.Length - comma5 - 1));
									this.Ant_Rank_Puljer = 6;
								}
							}
							else
							{
								pool5 = int.Parse(StrMid(this.TextBox61.Text, comma4 + 1, this.TextBox61.Text.Length - comma4 - 1));
								this.Ant_Rank_Puljer = 5;
							}
						}
						else
						{
							pool4 = int.Parse(StrMid(this.TextBox61.Text, comma3 + 1, this.TextBox61.Text.Length - comma3 - 1));
							this.Ant_Rank_Puljer = 4;
						}
					}
					else
					{
						pool3 = int.Parse(StrMid(this.TextBox61.Text, comma2 + 1, this.TextBox61.Text.Length - comma2 - 1));
						this.Ant_Rank_Puljer = 3;
					}
				}
				else
				{
					pool2 = int.Parse(StrMid(this.TextBox61.Text, comma1 + 1, this.TextBox61.Text.Length - comma1 - 1));
					this.Ant_Rank_Puljer = 2;
				}
			}
			else
			{
				// Reached only when no comma was found, so the whole text must be a single number.
				pool1 = int.Parse(this.TextBox61.Text.ToString());
				this.Ant_Rank_Puljer = 1;
			}

			// Teller is a form field used here as the running new match number. After the loop it
			// equals the number of Kampoppsett rows.
			this.Teller = 0;
			OleDbConnection oleDbConnection = new OleDbConnection(this.Connectionstring);
			oleDbConnection.Open();
			OleDbCommand oleDbCommand = oleDbConnection.CreateCommand();
			// Renumbers every match as 1, 2, 3 and so on, in order of Dag and then BaneNr. Each
			// update is matched on the old KampNr while the reader is still open on the same
			// connection; the new numbers are written negative first, so that none of them meets
			// an old number not yet renumbered, and turned positive after the loop.
			oleDbCommand.CommandText = "SELECT * from Kampoppsett Order By Dag asc, BaneNr asc";
			OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader(CommandBehavior.Default);
			while (oleDbDataReader.Read())
			{
				this.Teller++;
				OleDbCommand oleDbCommand2 = oleDbConnection.CreateCommand();
				// The new negative number is built into the SQL text. The old KampNr is bound to
				// the single positional parameter.
				oleDbCommand2.CommandText = "Update Kampoppsett SET KampNr=-" + this.Teller.ToString() + " where KampNr=?";
				oleDbCommand2.Parameters.AddWithValue("?", oleDbDataReader["KampNr"]);
				oleDbCommand2.ExecuteNonQuery();
			}
			oleDbDataReader.Close();
			// One statement turns every temporary negative number back into 1..Teller. This step
			// must come after the reader is closed and the loop has ended.
			oleDbCommand.CommandText = "Update Kampoppsett SET KampNr=-KampNr where KampNr<0";
			oleDbCommand.ExecuteNonQuery();
			// matchOffset is the last KampNr of the previous round, so round i covers KampNr
			// matchOffset+1 to matchOffset+Ant_Rank_Puljer. reverse is 0 while a round counts up
			// and 1 while it counts down.
			int matchOffset = 0;
			int reverse = 0;
			// Gives out PrintOrder in a snake pattern, one round of Ant_Rank_Puljer matches at a
			// time. Odd rounds count up and even rounds count down. With 3 pools, KampNr 1,2,3 get
			// 1,2,3 and KampNr 4,5,6 get 3,2,1. The number of rounds is rounded up, so with 7
			// entries and 3 pools a third round gives KampNr 7 its PrintOrder 1. Ant_Rank_Puljer is
			// at least 1 after parsing, so the division cannot be by zero.
			for (int i = 1; i < (this.ListView20.Items.Count + this.Ant_Rank_Puljer - 1) / this.Ant_Rank_Puljer + 1; i++)
			{
				for (int j = 1; j < this.Ant_Rank_Puljer + 1; j++)
				{
					if (reverse.Equals(0))
					{
						// In an upward round, match matchOffset+j gets PrintOrder j. In a partial
						// last round, the updates for KampNr past the last match hit no row.
						oleDbCommand.CommandText = "Update Kampoppsett SET PrintOrder=" + j.ToString() + " where KampNr=" + (j + matchOffset).ToString();
						oleDbCommand.ExecuteNonQuery();
					}
					else
					{
						// In a downward round the order is mirrored. With 3 pools, j = 1 gives
						// PrintOrder 3 and j = 3 gives PrintOrder 1.
						oleDbCommand.CommandText = "Update Kampoppsett SET PrintOrder=" + (this.Ant_Rank_Puljer + 1 - j).ToString() + " where KampNr=" + (j + matchOffset).ToString();
						oleDbCommand.ExecuteNonQuery();
					}
				}
				// Moves the start of the next round. After round 2 with 3 pools, matchOffset is 6,
				// so round 3 starts at KampNr 7.
				matchOffset = this.Ant_Rank_Puljer * i;
				if (reverse.Equals(0))
				{
					reverse = 1;
				}
				else
				{
					reverse = 0;
				}
			}
			// Only an upper bound is checked, so 0 or a negative pool number gets past these
			// tests. Returning here keeps the KampNr and PrintOrder values already written.
			if (pool1 > this.Puljer)
			{
				MessageBox.Show("Høyeste tillatte puljenummer er : " + this.Puljer.ToString(), "Overflytting av spillere pulje 1", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			if (pool2 > this.Puljer)
			{
				MessageBox.Show("Høyeste tillatte puljenummer er : " + this.Puljer.ToString(), "Overflytting av spillere pulje 2", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			if (pool3 > this.Puljer)
			{
				MessageBox.Show("Høyeste tillatte puljenummer er : " + this.Puljer.ToString(), "Overflytting av spillere pulje 3", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			if (pool4 > this.Puljer)
			{
				MessageBox.Show("Høyeste tillatte puljenummer er : " + this.Puljer.ToString(), "Overflytting av spillere pulje 4", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			if (pool5 > this.Puljer)
			{
				MessageBox.Show("Høyeste tillatte puljenummer er : " + this.Puljer.ToString(), "Overflytting av spillere pulje 5", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			if (pool6 > this.Puljer)
			{
				MessageBox.Show("Høyeste tillatte puljenummer er : " + this.Puljer.ToString(), "Overflytting av spillere pulje 6", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			if (pool7 > this.Puljer)
			{
				MessageBox.Show("Høyeste tillatte puljenummer er : " + this.Puljer.ToString(), "Overflytting av spillere pulje 7", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			if (pool8 > this.Puljer)
			{
				MessageBox.Show("Høyeste tillatte puljenummer er : " + this.Puljer.ToString(), "Overflytting av spillere pulje 8", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			if (pool9 > this.Puljer)
			{
				MessageBox.Show("Høyeste tillatte puljenummer er : " + this.Puljer.ToString(), "Overflytting av spillere pulje 9", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			if (pool10 > this.Puljer)
			{
				MessageBox.Show("Høyeste tillatte puljenummer er : " + this.Puljer.ToString(), "Overflytting av spillere pulje 10", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			this.Sjekk_AntallSpiller_AntallPuljer();

			// Checks each chosen pool in turn. The loop does not stop at the first occupied pool,
			// so every occupied pool is reported.
			for (int k = 1; k < this.Ant_Rank_Puljer + 1; k++)
			{
				if (k.Equals(1))
				{
					// The pool number is an int, so only digits are built into the query text.
					this.queryString = "Select * from Serietabell where Pulje=" + pool1.ToString();
					OleDbCommand oleDbCommand3 = oleDbConnection.CreateCommand();
					oleDbCommand3.CommandText = this.queryString;
					OleDbDataReader oleDbDataReader2 = oleDbCommand3.ExecuteReader(CommandBehavior.Default);
					// HasRows tells whether the query matched any row at all. The Read call before
					// it does not change that answer.
					oleDbDataReader2.Read();
					if (oleDbDataReader2.HasRows)
					{
						MessageBox.Show("Første Pulje inneholder data fra før, kan ikke benyttes her!!", "Overflytting av spillere pulje 1", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						poolHasData = true;
					}
					oleDbDataReader2.Close();
				}
				if (k.Equals(2))
				{
					this.queryString = "Select * from Serietabell where Pulje=" + pool2.ToString();
					OleDbCommand oleDbCommand4 = oleDbConnection.CreateCommand();
					oleDbCommand4.CommandText = this.queryString;
					OleDbDataReader oleDbDataReader3 = oleDbCommand4.ExecuteReader(CommandBehavior.Default);
					oleDbDataReader3.Read();
					if (oleDbDataReader3.HasRows)
					{
						MessageBox.Show("Andre Pulje inneholder data fra før, kan ikke benyttes her!!", "Overflytting av spillere pulje 2", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						poolHasData = true;
					}
					oleDbDataReader3.Close();
				}
				if (k.Equals(3))
				{
					this.queryString = "Select * from Serietabell where Pulje=" + pool3.ToString();
					OleDbCommand oleDbCommand5 = oleDbConnection.CreateCommand();
					oleDbCommand5.CommandText = this.queryString;
					OleDbDataReader oleDbDataReader4 = oleDbCommand5.ExecuteReader(CommandBehavior.Default);
					oleDbDataReader4.Read();
					if (oleDbDataReader4.HasRows)
					{
						MessageBox.Show("Tredje Pulje inneholder data fra før, kan ikke benyttes her!!", "Overflytting av spillere pulje 3", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						poolHasData = true;
					}
					oleDbDataReader4.Close();
				}
				if (k.Equals(4))
				{
					this.queryString = "Select * from Serietabell where Pulje=" + pool4.ToString();
					OleDbCommand oleDbCommand6 = oleDbConnection.CreateCommand();
					oleDbCommand6.CommandText = this.queryString;
					OleDbDataReader oleDbDataReader5 = oleDbCommand6.ExecuteReader(CommandBehavior.Default);
					oleDbDataReader5.Read();
					if (oleDbDataReader5.HasRows)
					{
						MessageBox.Show("Fjerde Pulje inneholder data fra før, kan ikke benyttes her!!", "Overflytting av spillere pulje 4", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						poolHasData = true;
					}
					oleDbDataReader5.Close();
				}
				if (k.Equals(5))
				{
					this.queryString = "Select * from Serietabell where Pulje=" + pool5.ToString();
					OleDbCommand oleDbCommand7 = oleDbConnection.CreateCommand();
					oleDbCommand7.CommandText = this.queryString;
					OleDbDataReader oleDbDataReader6 = oleDbCommand7.ExecuteReader(CommandBehavior.Default);
					oleDbDataReader6.Read();
					if (oleDbDataReader6.HasRows)
					{
						MessageBox.Show("Femte Pulje inneholder data fra før, kan ikke benyttes her!!", "Overflytting av spillere pulje 5", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						poolHasData = true;
					}
					oleDbDataReader6.Close();
				}
				if (k.Equals(6))
				{
					this.queryString = "Select * from Serietabell where Pulje=" + pool6.ToString();
					OleDbCommand oleDbCommand8 = oleDbConnection.CreateCommand();
					oleDbCommand8.CommandText = this.queryString;
					OleDbDataReader oleDbDataReader7 = oleDbCommand8.ExecuteReader(CommandBehavior.Default);
					oleDbDataReader7.Read();
					if (oleDbDataReader7.HasRows)
					{
						MessageBox.Show("Sjette Pulje inneholder data fra før, kan ikke benyttes her!!", "Overflytting av spillere pulje 6", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						poolHasData = true;
					}
					oleDbDataReader7.Close();
				}
				if (k.Equals(7))
				{
					this.queryString = "Select * from Serietabell where Pulje=" + pool7.ToString();
					OleDbCommand oleDbCommand9 = oleDbConnection.CreateCommand();
					oleDbCommand9.CommandText = this.queryString;
					OleDbDataReader oleDbDataReader8 = oleDbCommand9.ExecuteReader(CommandBehavior.Default);
					oleDbDataReader8.Read();
					if (oleDbDataReader8.HasRows)
					{
						MessageBox.Show("Syvende Pulje inneholder data fra før, kan ikke benyttes her!!", "Overflytting av spillere pulje 7", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						poolHasData = true;
					}
					oleDbDataReader8.Close();
				}
				if (k.Equals(8))
				{
					this.queryString = "Select * from Serietabell where Pulje=" + pool8.ToString();
					OleDbCommand oleDbCommand10 = oleDbConnection.CreateCommand();
					oleDbCommand10.CommandText = this.queryString;
					OleDbDataReader oleDbDataReader9 = oleDbCommand10.ExecuteReader(CommandBehavior.Default);
					oleDbDataReader9.Read();
					if (oleDbDataReader9.HasRows)
					{
						MessageBox.Show("Åttende Pulje inneholder data fra før, kan ikke benyttes her!!", "Overflytting av spillere pulje 8", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						poolHasData = true;
					}
					oleDbDataReader9.Close();
				}
				if (k.Equals(9))
				{
					this.queryString = "Select * from Serietabell where Pulje=" + pool9.ToString();
					OleDbCommand oleDbCommand11 = oleDbConnection.CreateCommand();
					oleDbCommand11.CommandText = this.queryString;
					OleDbDataReader oleDbDataReader10 = oleDbCommand11.ExecuteReader(CommandBehavior.Default);
					oleDbDataReader10.Read();
					if (oleDbDataReader10.HasRows)
					{
						MessageBox.Show("Niende Pulje inneholder data fra før, kan ikke benyttes her!!", "Overflytting av spillere pulje 9", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						poolHasData = true;
					}
					oleDbDataReader10.Close();
				}
				if (k.Equals(10))
				{
					this.queryString = "Select * from Serietabell where Pulje=" + pool10.ToString();
					OleDbCommand oleDbCommand12 = oleDbConnection.CreateCommand();
					oleDbCommand12.CommandText = this.queryString;
					OleDbDataReader oleDbDataReader11 = oleDbCommand12.ExecuteReader(CommandBehavior.Default);
					oleDbDataReader11.Read();
					if (oleDbDataReader11.HasRows)
					{
						MessageBox.Show("Tiende Pulje inneholder data fra før, kan ikke benyttes her!!", "Overflytting av spillere pulje 10", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						poolHasData = true;
					}
					oleDbDataReader11.Close();
				}
			}

			// Entries are written only when every chosen pool was empty. Otherwise control falls
			// through to the failure message at the end.
			if (!poolHasData)
			{
				// Rows come out grouped by PrintOrder, so every entry for pool position 1 is
				// inserted before position 2. rowCount numbers the rows of each pool from 1, as the
				// schedules look a pool's teams up by Nr. Rows with PrintOrder 0 are left out.
				this.queryString = "Select * from Kampoppsett Where PrintOrder > 0 Order By PrintOrder, KampNr";
				int rowCount = 0;
				int poolNr = 0;
				OleDbCommand oleDbCommand13 = oleDbConnection.CreateCommand();
				oleDbCommand13.CommandText = this.queryString;
				OleDbDataReader oleDbDataReader12 = oleDbCommand13.ExecuteReader(CommandBehavior.Default);
				// Holds the PrintOrder of the previous row, compared as text. Whenever the value
				// changes, rowCount starts again at 0.
				string lastOrder = "";
				while (oleDbDataReader12.Read())
				{
					if (!oleDbDataReader12["PrintOrder"].ToString().Equals(lastOrder)) { rowCount = 0; lastOrder = oleDbDataReader12["PrintOrder"].ToString(); }
					rowCount++;
					string printOrder = oleDbDataReader12["PrintOrder"].ToString();
					// PrintOrder k selects the k-th pool from TextBox61. The snake pass only
					// writes values from 1 to Ant_Rank_Puljer, so every row that pass reached
					// matches one of these branches.
					if (printOrder.Equals("1"))
					{
						poolNr = pool1;
					}
					else if (printOrder.Equals("2"))
					{
						poolNr = pool2;
					}
					else if (printOrder.Equals("3"))
					{
						poolNr = pool3;
					}
					else if (printOrder.Equals("4"))
					{
						poolNr = pool4;
					}
					else if (printOrder.Equals("5"))
					{
						poolNr = pool5;
					}
					else if (printOrder.Equals("6"))
					{
						poolNr = pool6;
					}
					else if (printOrder.Equals("7"))
					{
						poolNr = pool7;
					}
					else if (printOrder.Equals("8"))
					{
						poolNr = pool8;
					}
					else if (printOrder.Equals("9"))
					{
						poolNr = pool9;
					}
					else if (printOrder.Equals("10"))
					{
						poolNr = pool10;
					}
					try
					{
						// Lag is HLag and BLag joined by one space. Both are bound as parameters,
						// so quotes in the names do not break the SQL.
						string teamName = oleDbDataReader12["HLag"].ToString() + " " + oleDbDataReader12["BLag"].ToString();
						OleDbCommand oleDbCommand14 = oleDbConnection.CreateCommand();
						// The positional parameters fill Lag and then Lag2, in the order the
						// question marks appear. For example, with 7 rows and the pools "5,7,9",
						// the snake gives KampNr 1, 6 and 7 PrintOrder 1, KampNr 2 and 5
						// PrintOrder 2, and KampNr 3 and 4 PrintOrder 3. Pool 5 then gets Nr 1 to
						// 3, pool 7 gets Nr 1 to 2, and pool 9 gets Nr 1 to 2. All counters and
						// points start at '0'.
						oleDbCommand14.CommandText = string.Concat(new string[]
						{
							"Insert into Serietabell (Nr, Lag, Kamper, Seire, Uavgjort, Tap, HPoeng, BPoeng, Poeng, Pulje, Lag2) VALUES ( ' ",
							rowCount.ToString(),
							"', ?,'0','0','0','0','0','0','0',",
							poolNr.ToString(),
							", ?)"
						});
						oleDbCommand14.Parameters.AddWithValue("?", teamName);
						// A database null comes back as DBNull, whose ToString is empty, so Lag2
						// then holds a single space.
						oleDbCommand14.Parameters.AddWithValue("?", oleDbDataReader12["BaneNavn1"]?.ToString() + " ");
						oleDbCommand14.ExecuteNonQuery();
					}
					catch (Exception ex)
					{
						// A failed insert is reported and the loop moves on to the next row.
						// rowCount was already raised, so the next row in the same pool skips that
						// Nr.
						MessageBox.Show(ex.Message + " Feil ifm setting av PrintOrder ", "Feilmelding", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
				// Clears the moved mark on every Ranking row and empties ListView20, because the
				// entries now live in Serietabell.
				oleDbCommand.CommandText = "Update Ranking SET Opt2=False";
				oleDbCommand.ExecuteNonQuery();
				this.ListView20.Items.Clear();
				string opsjon = "";
				// This value is "Individuelt", while Lagre_ListeData writes "Individuelt spill"
				// into Ranking_KlData for the same radio button.
				if (this.radioButton68.Checked.Equals(true))
				{
					opsjon = "Individuelt";
				}
				else
				{
					opsjon = "Lagspill";
				}
				if (this.radioButton66.Checked.Equals(true))
				{
					this.T_Klasse_T = "SENIOR";
				}
				else
				{
					this.T_Klasse_T = "JUNIOR";
				}
				// One block per pool position, each guarded by Ant_Rank_Puljer. The blocks stop at
				// the sixth position, so pools given in positions 7 to 10 get no Puljedata update
				// here. Ant_Rank_Puljer is at least 1 after parsing, so the first block always
				// runs.
				if (this.Ant_Rank_Puljer > 0)
				{
					try
					{
						// Tie_Break is built into the text as True or False. The five question
						// marks bind by position to ComboBox5, TextBox58, opsjon, T_Klasse_T and
						// T_Baner1, which is sent as an empty string when null.
						oleDbCommand.CommandText = "Update Puljedata SET TypeSpill=?, Tie_Break=" + this.checkBox22.Checked.ToString() + ", Klasse=?, Opsjon=?,Klasse_T=?, Baner1=? Where PuljeNr=" + pool1.ToString();
						// The same command object is reused for each pool. Without Clear, the five
						// parameters from the previous block would remain, and the statement would
						// get ten values for five placeholders.
						oleDbCommand.Parameters.Clear();
						oleDbCommand.Parameters.AddWithValue("?", this.ComboBox5.Text);
						oleDbCommand.Parameters.AddWithValue("?", this.TextBox58.Text);
						oleDbCommand.Parameters.AddWithValue("?", opsjon);
						oleDbCommand.Parameters.AddWithValue("?", this.T_Klasse_T);
						oleDbCommand.Parameters.AddWithValue("?", this.T_Baner1 ?? "");
						oleDbCommand.ExecuteNonQuery();
					}
					catch
					{
						MessageBox.Show("Feil ifm oppdatering av Puljedata ved Ranking", "Feilmelding", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
				if (this.Ant_Rank_Puljer > 1)
				{
					try
					{
						oleDbCommand.CommandText = "Update Puljedata SET TypeSpill=?, Tie_Break=" + this.checkBox22.Checked.ToString() + ", Klasse=?, Opsjon=?,Klasse_T=?, Baner1=? Where PuljeNr=" + pool2.ToString();
						oleDbCommand.Parameters.Clear();
						oleDbCommand.Parameters.AddWithValue("?", this.ComboBox5.Text);
						oleDbCommand.Parameters.AddWithValue("?", this.TextBox58.Text);
						oleDbCommand.Parameters.AddWithValue("?", opsjon);
						oleDbCommand.Parameters.AddWithValue("?", this.T_Klasse_T);
						oleDbCommand.Parameters.AddWithValue("?", this.T_Baner1 ?? "");
						oleDbCommand.ExecuteNonQuery();
					}
					catch
					{
						MessageBox.Show("Feil ifm oppdatering av Puljedata ved Ranking", "Feilmelding", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
				if (this.Ant_Rank_Puljer > 2)
				{
					try
					{
						oleDbCommand.CommandText = "Update Puljedata SET TypeSpill=?, Tie_Break=" + this.checkBox22.Checked.ToString() + ", Klasse=?, Opsjon=?,Klasse_T=?, Baner1=? Where PuljeNr=" + pool3.ToString();
						oleDbCommand.Parameters.Clear();
						oleDbCommand.Parameters.AddWithValue("?", this.ComboBox5.Text);
						oleDbCommand.Parameters.AddWithValue("?", this.TextBox58.Text);
						oleDbCommand.Parameters.AddWithValue("?", opsjon);
						oleDbCommand.Parameters.AddWithValue("?", this.T_Klasse_T);
						oleDbCommand.Parameters.AddWithValue("?", this.T_Baner1 ?? "");
						oleDbCommand.ExecuteNonQuery();
					}
					catch
					{
						MessageBox.Show("Feil ifm oppdatering av Puljedata ved Ranking", "Feilmelding", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
				if (this.Ant_Rank_Puljer > 3)
				{
					try
					{
						oleDbCommand.CommandText = "Update Puljedata SET TypeSpill=?, Tie_Break=" + this.checkBox22.Checked.ToString() + ", Klasse=?, Opsjon=?,Klasse_T=?, Baner1=? Where PuljeNr=" + pool4.ToString();
						oleDbCommand.Parameters.Clear();
						oleDbCommand.Parameters.AddWithValue("?", this.ComboBox5.Text);
						oleDbCommand.Parameters.AddWithValue("?", this.TextBox58.Text);
						oleDbCommand.Parameters.AddWithValue("?", opsjon);
						oleDbCommand.Parameters.AddWithValue("?", this.T_Klasse_T);
						oleDbCommand.Parameters.AddWithValue("?", this.T_Baner1 ?? "");
						oleDbCommand.ExecuteNonQuery();
					}
					catch
					{
						MessageBox.Show("Feil ifm oppdatering av Puljedata ved Ranking", "Feilmelding", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
				if (this.Ant_Rank_Puljer > 4)
				{
					try
					{
						oleDbCommand.CommandText = "Update Puljedata SET TypeSpill=?, Tie_Break=" + this.checkBox22.Checked.ToString() + ", Klasse=?, Opsjon=?,Klasse_T=?, Baner1=? Where PuljeNr=" + pool5.ToString();
						oleDbCommand.Parameters.Clear();
						oleDbCommand.Parameters.AddWithValue("?", this.ComboBox5.Text);
						oleDbCommand.Parameters.AddWithValue("?", this.TextBox58.Text);
						oleDbCommand.Parameters.AddWithValue("?", opsjon);
						oleDbCommand.Parameters.AddWithValue("?", this.T_Klasse_T);
						oleDbCommand.Parameters.AddWithValue("?", this.T_Baner1 ?? "");
						oleDbCommand.ExecuteNonQuery();
					}
					catch
					{
						MessageBox.Show("Feil ifm oppdatering av Puljedata ved Ranking", "Feilmelding", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
				if (this.Ant_Rank_Puljer > 5)
				{
					try
					{
						oleDbCommand.CommandText = "Update Puljedata SET TypeSpill=?, Tie_Break=" + this.checkBox22.Checked.ToString() + ", Klasse=?, Opsjon=?,Klasse_T=?, Baner1=? Where PuljeNr=" + pool6.ToString();
						oleDbCommand.Parameters.Clear();
						oleDbCommand.Parameters.AddWithValue("?", this.ComboBox5.Text);
						oleDbCommand.Parameters.AddWithValue("?", this.TextBox58.Text);
						oleDbCommand.Parameters.AddWithValue("?", opsjon);
						oleDbCommand.Parameters.AddWithValue("?", this.T_Klasse_T);
						oleDbCommand.Parameters.AddWithValue("?", this.T_Baner1 ?? "");
						oleDbCommand.ExecuteNonQuery();
					}
					catch
					{
						MessageBox.Show("Feil ifm oppdatering av Puljedata ved Ranking", "Feilmelding", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
				// Runs only after a successful transfer. It deletes the Kampoppsett rows for the
				// pool in TextBox59 and reloads the list.
				this.Sletter_Kampoppsett_Tabellen();
				MessageBox.Show("Overføring av spillere til puljene - ferdig!", "Flytting til Puljer");
				return;
			}
			// Nothing was inserted into Serietabell or Puljedata, but the renumbered KampNr and
			// PrintOrder values remain in Kampoppsett.
			MessageBox.Show("Overføring av spillere ble ikke fullført pga at en eller flere av de valgte puljer hadde data fra før!", "Flytting til Puljer mislykket");
		}

		/// <summary>
		/// Empties the temporary ranking setup: rows with KlasseNr 99 in Ranking, all of
		/// Kampoppsett, and every Opt2 mark. Any database error produces one message. Opsjon 2 also
		/// clears ListView20, and that happens even when the deletes failed.
		/// </summary>
		public void Slett_Flexgrid2(int Opsjon)
		{
			checked
			{
				try
				{
					OleDbConnection oleDbConnection = new OleDbConnection(this.Connectionstring);
					oleDbConnection.Open();
					OleDbCommand oleDbCommand = oleDbConnection.CreateCommand();
					// The statements run in order on one command, so an error stops the later
					// ones. For example, a failed Ranking delete leaves Kampoppsett and Opt2
					// untouched.
					oleDbCommand.CommandText = "Delete from Ranking where KlasseNr=99";
					oleDbCommand.ExecuteNonQuery();
					oleDbCommand.CommandText = "Delete from Kampoppsett";
					oleDbCommand.ExecuteNonQuery();
					// Players are marked as moved (Opt2) only while they stand in the setup.
					oleDbCommand.CommandText = "Update Ranking SET Opt2=False";
					oleDbCommand.ExecuteNonQuery();
				}
				catch
				{
					MessageBox.Show("Feilmelding ved sletting midlertidige poster 1", "Ranking", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				if (Opsjon.Equals(2))
				{
					this.ListView20.Items.Clear();
				}
			}
		}

		/// <summary>
		/// Stores the play type and tie-break setting of ranking list ListeNr in its Ranking_KlData
		/// row. The values come from radioButton68 and checkBox22.
		/// </summary>
		public void Lagre_ListeData(int ListeNr)
		{
			string spillOpsjon = "";
			bool tieBreak = false;
			if (this.radioButton68.Checked)
			{
				spillOpsjon = "Individuelt spill";
			}
			else
			{
				spillOpsjon = "Lagspill";
			}
			// tieBreak always ends up equal to checkBox22.Checked. It is written as True or False.
			if (this.checkBox22.Checked)
			{
				tieBreak = true;
			}
			else
			{
				tieBreak = false;
			}
			checked
			{
				try
				{
					OleDbConnection oleDbConnection = new OleDbConnection(this.Connectionstring);
					oleDbConnection.Open();
					OleDbCommand oleDbCommand = oleDbConnection.CreateCommand();
					// Only the two fixed play-type texts, a Boolean and an int are built into this
					// SQL text. An unknown KlasseNr updates no row and raises no error.
					oleDbCommand.CommandText = string.Concat(new string[]
					{
						"Update Ranking_KlData SET SpillOpsjon = '",
						spillOpsjon,
						"', TieBreak = ",
						tieBreak.ToString(),
						" Where KlasseNr = ",
						ListeNr.ToString()
					});
					oleDbCommand.ExecuteNonQuery();
				}
				catch
				{
					MessageBox.Show("Noe gikk feil ifm oppdatering av Rankinglister", "Ranking", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
		}

		/// <summary>
		/// Deletes the Kampoppsett rows whose PuljeNr is the number in TextBox59, then calls
		/// Last_LV20 to reload the list.
		/// </summary>
		public void Sletter_Kampoppsett_Tabellen()
		{
			checked
			{
				try
				{
					OleDbConnection oleDbConnection = new OleDbConnection(this.Connectionstring);
					oleDbConnection.Open();
					OleDbCommand oleDbCommand = oleDbConnection.CreateCommand();
					// int.Parse is inside the try, so a non-numeric TextBox59 is reported like a
					// database error.
					oleDbCommand.CommandText = "Delete from Kampoppsett where PuljeNr=" + int.Parse(this.TextBox59.Text).ToString();
					oleDbCommand.ExecuteNonQuery();
				}
				catch
				{
					// The error text follows Språk_Valg, which recognizes five languages. Any
					// other value shows no message.
					if (this.Språk_Valg.Equals("Norsk"))
					{
						MessageBox.Show("Noe gikk feil ifm sletting av tabell=Kampoppsett", "Feilmelding", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					else
					{
						if (this.Språk_Valg.Equals("Dansk"))
						{
							MessageBox.Show("Noget gik galt med at slette en tabel = Match Setup", "Fejl besked", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
						else
						{
							if (this.Språk_Valg.Equals("Svensk"))
							{
								MessageBox.Show("Något gick fel med att ta bort en tabell = Matchinställningar", "Felmeddelande", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							}
							else
							{
								if (this.Språk_Valg.Equals("English"))
								{
									MessageBox.Show("Something went wrong with deleting a table = Match Setup", "Error message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								}
								else
								{
									if (this.Språk_Valg.Equals("Finnish"))
									{
										MessageBox.Show("Jotain meni pieleen taulukon poistamisessa = Match Setup", "Virheviesti", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
									}
								}
							}
						}
					}
				}
				// Called after the try and catch, so the list is reloaded whether or not the
				// delete succeeded.
				this.Last_LV20();
			}
		}

		/// <summary>
		/// Opens the pool screen for the current tournament, or asks the user to open a tournament
		/// first. Any exception is swallowed without a message.
		/// </summary>
		private void button3_Click(object sender, EventArgs e)
		{
			checked
			{
				try
				{
					// An empty DBName means no tournament is open, and nothing on the form
					// changes.
					if (this.DBName.Equals(""))
					{
						MessageBox.Show("Du må åpne en turnering først!!!", "Grunndata", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					else
					{
						this.button5.Enabled = true;
						this.button6.Enabled = true;
						this.comboBox1.Enabled = true;
						this.SkjermBildeNr = 1;
						this.Help_TopicID = "140";
						this.button5.Enabled = true;
						this.button6.Enabled = true;
						// Pulje counts from 1 and the combo box index from 0. If the index is out
						// of range, the exception skips the tab switch on the next line, but the
						// buttons stay enabled.
						this.comboBox1.SelectedIndex = this.Pulje - 1;
						this.tabControl1.SelectedIndex = 1;
					}
				}
				catch (Exception)
				{
				}
			}
		}
	}
}
