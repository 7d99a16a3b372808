/*
 * Shows tournament group results: it reads a stored text, turns the group choice typed in
 * textBox51 into a list of groups, and fills two list views for the current group. Set_PuljeValg2
 * clears the flags in E_Pulje and the list in E_Valg, lets Beregn_Puljer2 or Beregn_Puljer flag
 * groups, packs the flagged group numbers into E_Valg from index 1, and sets Temp_Pulje to the
 * first of them. Temp_Pulje then drives the queries: LastTabell1_17 first refills the results list
 * through LastTabell1_16, then rebuilds the standings columns with PopulateListView17 and adds one
 * row per team. button82 runs the selection and starts the display, and button76 steps Temp_Pulje
 * to the next group and reloads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

namespace SolvaNix
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Only the first row of Versjon is used. If the table has no rows, textBox49 keeps its old
		/// text. Any exception, including a failed open, ends in the message box below.
		/// </summary>
		private void button75_Click(object sender, System.EventArgs e)
		{
			// Leser inn tekst 3 fra Versjon-tabellen
			try
			{
				OleDbConnection connection = new OleDbConnection(Connectionstring);
				connection.Open();	
				OleDbCommand cmd = connection.CreateCommand();
				cmd.CommandText = "SELECT * from Versjon";
				OleDbDataReader reader = cmd.ExecuteReader(CommandBehavior.Default);
				if (reader.HasRows)
				{
					reader.Read();
					// A null Memo3 comes back as DBNull, whose ToString is "", so it takes the
					// first branch and clears the box.
					if (string.IsNullOrEmpty(reader["Memo3"].ToString()))
					{
						textBox49.Text = "";
					}
					else
					{
						textBox49.Text = reader["Memo3"].ToString();
					}
				}
				reader.Close();
				connection.Close();
			}
			catch
			{
				MessageBox.Show("Feil ved lesing av Tekst 3","Error message",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			}

		}

		private void button65_Click(object sender, System.EventArgs e)
		{
			textBox47.Text = "";
		}

		private void button64_Click(object sender, System.EventArgs e)
		{
			Help_TopicID = "60";
			StopResultDisplay = true;
		}

		/// <summary>
		/// Both timers are stopped before the switch to tab 0. A timer2 tick that reaches
		/// Set_PuljeValg2 would select tab 9 again.
		/// </summary>
		private void button77_Click(object sender, System.EventArgs e)
		{
			timer1.Stop();
			timer2.Stop();
			tabControl1.SelectedIndex = 0;
		}
		/// <summary>
		/// Parses textBox51 either as a range "a-b" (VisPulje_Type 1) or as a comma list
		/// (VisPulje_Type 2). On bad input it writes "1-Puljer" back into the box. The result is
		/// E_Valg[1..n], which holds the chosen group numbers in ascending order, and Temp_Pulje,
		/// which holds the first of them.
		/// </summary>
		private void Set_PuljeValg2()
		{
			tabControl1.SelectedIndex = 9;
			int Instr1 = 0;
			int Instr2 = 0;
			int Instr3 = 0;
			Temp_Pulje = 0;
			Teller4 = 0;
			// E_Pulje and E_Valg must have at least Puljer + 1 entries. Index 0 is cleared too,
			// although the packing loops below write from index 1.
			for (int le = 0; le < Puljer + 1; le++)
			{
				E_Pulje[le].PuljeNr = false;
			}
			for (int k3 = 0; k3 < Puljer + 1; k3++)
			{
				E_Valg[k3].Valg = 0;
			}
			// Instr gives a zero-based position, so Instr1 > 0 means a dash after the first
			// character. A leading dash, as in "-5", gives 0 and falls through to the list branch,
			// where -5 fails the range check.
			Instr1 = Instr(0, textBox51.Text, "-", 1);
			if (Instr1 > 0)
			{
				VisPulje_Type = 1;
				// A range mixed with a list, such as "1-3,5", is rejected as a whole.
				Instr2 = Instr(0, textBox51.Text, ",", 1);
				if (Instr2 > 0)
				{
					MessageBox.Show("Ugyldig format på pulje valg - Automatisk valg foretatt!");
					// The return skips the packing loop, so E_Valg stays cleared and Temp_Pulje
					// stays at the 0 set above for this call. The next call parses the rewritten
					// "1-Puljer" as a full range.
					T_Pulje1 = 1;
					T_Pulje2 = Puljer;
					textBox51.Text = T_Pulje1.ToString() + "-" + T_Pulje2.ToString();
					return;
				}
				else
				{
					VisPulje_Type = 1;
					// A second dash after the first one is also not accepted, nor a part that is
					// no number, such as "3-" or "a-5".
					Instr2 = Instr(Instr1 + 1, textBox51.Text, "-", 1);
					if (Instr2 > 0 || !int.TryParse(textBox51.Text.Substring(0, Instr1), out _) || !int.TryParse(textBox51.Text.Substring(Instr1 + 1), out _))
					{
						MessageBox.Show("Ugyldig format på pulje valg - Automatisk valg foretatt!");
						T_Pulje1 = 1;
						T_Pulje2 = Puljer;
						textBox51.Text = T_Pulje1.ToString() + "-" + T_Pulje2.ToString();
						return;
					}
					else
					{
						// Splits the range at the first dash. For "3-7", Instr1 is 1, so T_Pulje1
						// is 3 and the rest has length 3 - (1 + 1) = 1, which gives T_Pulje2 = 7.
						// PuljeValg is read again from textBox51, as a timer2 tick comes here
						// without button82.
						PuljeValg = textBox51.Text;
						string StrMid4 = StrMid(PuljeValg, 0, Instr1);
						T_Pulje1 = int.Parse(StrMid4.ToString());
						StrMid4 = T_Pulje1.ToString();
						Instr3 = Instr(Instr1 + 1, PuljeValg, "-", 1);
						if (Instr3 > -1)
						{
							MessageBox.Show("Ugyldig format på pulje valg - Automatisk valg foretatt!");
							T_Pulje1 = 1;
							T_Pulje2 = Puljer;
						}
						else
						{
							int PuljeValg_Lengde = PuljeValg.Length;
							PuljeValg_Lengde -= Instr1 + 1;
							T_Pulje2 = int.Parse(StrMid(PuljeValg.ToString(), Instr1 + 1, PuljeValg_Lengde));
							// Beregn_Puljer2 runs before the clamp below, so it sees T_Pulje2
							// exactly as typed.
							Beregn_Puljer2();
						}
						// Only the upper bound is limited here. For "2-9" with Puljer 6, T_Pulje2
						// becomes 6 and the box shows "2-6".
						if (T_Pulje2 > Puljer)
						{
							MessageBox.Show("Høyeste pulje kan ikke være større enn antall puljer (" + Puljer.ToString() + ")");
							T_Pulje2 = Puljer;
							textBox51.Text = T_Pulje1.ToString() + "-" + T_Pulje2.ToString();
						}
						// Packs the flagged groups in ascending order. If groups 2 and 5 are
						// flagged, E_Valg[1].Valg is 2 and E_Valg[2].Valg is 5. Every flag was
						// cleared at the start, so only flags set in this call are counted.
						int Pulje_Teller3 = 0;
						for (int ld2 = 1; ld2 < Puljer + 1; ld2++)
						{
							if (E_Pulje[ld2].PuljeNr)
							{
								Pulje_Teller3++;
								E_Valg[Pulje_Teller3].Valg = ld2;
							}
						}
					}
				}
			}
			else
			{
				VisPulje_Type = 2;
				// The trailing comma lets a single entry still be found. "4" becomes "4," and
				// Instr1 is 1. An empty box becomes "," with Instr1 0, which is rejected.
				PuljeValg = textBox51.Text + ",";
				Instr1 = Instr(0, PuljeValg, ",", 1);
				// An entry that is no group number from 1 to Puljer fails the parse as well.
				foreach (string Valg in textBox51.Text.Split(','))
					if (!int.TryParse(Valg, out int Nr) || Nr < 1 || Nr > Puljer) Instr1 = 0;
				// With Puljer 6, "2,5" passes. "2,9" fails because 9 > 6, and "2,,5" fails on the
				// empty entry.
				if (Instr1 > 0)
				{
					VisPulje_Type = 2;
					Beregn_Puljer();
				}
				else
				{
					// Unlike the range failures, this path does not return. Beregn_Puljer has not
					// run, so the packing loop finds no flag, and E_Valg and Temp_Pulje stay 0.
					VisPulje_Type = 0;
					MessageBox.Show("Ugyldig format på pulje valg - Automatisk valg foretatt!");
					T_Pulje1 = 1;
					T_Pulje2 = Puljer;
					textBox51.Text = T_Pulje1.ToString() + "-" + T_Pulje2.ToString();
				}
				int Pulje_Teller3 = 0;
				for (int ld2 = 1; ld2 < Puljer + 1; ld2++)
				{
					if (E_Pulje[ld2].PuljeNr)
					{
						Pulje_Teller3++;
						E_Valg[Pulje_Teller3].Valg = ld2;
					}
				}
			}
			// This is the lowest flagged group, or 0 if none was flagged.
			Temp_Pulje = E_Valg[1].Valg;
		}

		/// <summary>
		/// Set_PuljeValg2 reads the groups from textBox51.
		/// </summary>
		private void button82_Click(object sender, System.EventArgs e)
		{
			// Viser valgt pulje
			Neste_Runde = false;
			// Set_PuljeValg2 sets PuljeValg again itself: to the box text for a range and to the
			// text plus "," for a list.
			PuljeValg = textBox51.Text;
			Set_PuljeValg2();
			// For "3-7", T_Puljer is 7 - 3 + 1 = 5. After a fallback to "1-Puljer", it equals
			// Puljer.
			T_Puljer = T_Pulje2 - T_Pulje1 + 1;
			// The count comes only from the range bounds. For a comma list T_Pulje2 is the list's
			// length, and T_Pulje1 whatever it last held.
			if (T_Puljer > 18)
			{
				// This only warns. T_Puljer is not reduced here.
				MessageBox.Show("Obs at kun de 18 første puljene vil inngå i visningen!");
			}
			Temp_Pulje = E_Valg[1].Valg;
			VisResultat1();
			// Karusell gets the range start T_Pulje1, not Temp_Pulje.
			Karusell(T_Pulje1, 0);
		}

		/// <summary>
		/// Rebuilds the twelve standings columns. Header 3 carries Temp_Pulje, so the headers are
		/// remade for each group. P_Pulje is set to match the group shown.
		/// </summary>
		private void PopulateListView17()
		{
			// Legg inn felter i tabell for Pulje (17)
			this.listView17.Width = 670;
			P_Pulje = Temp_Pulje;
			ColumnHeader PuljeH1 = new ColumnHeader();
			ColumnHeader PuljeH2 = new ColumnHeader();
			ColumnHeader PuljeH3 = new ColumnHeader();
			ColumnHeader PuljeH4 = new ColumnHeader();
			ColumnHeader PuljeH5 = new ColumnHeader();
			ColumnHeader PuljeH6 = new ColumnHeader();
			ColumnHeader PuljeH7 = new ColumnHeader();
			ColumnHeader PuljeH8 = new ColumnHeader();
			ColumnHeader PuljeH9 = new ColumnHeader();
			ColumnHeader PuljeH10 = new ColumnHeader();
			ColumnHeader PuljeH11 = new ColumnHeader();
			ColumnHeader PuljeH12 = new ColumnHeader();
			// Clear removes columns as well as items, so the headers added below become the only
			// columns. LastTabell1_17 adds the rows afterwards.
			this.listView17.Clear();
			// If Språk_Valg is none of the five names, the twelve headers are added with their
			// default settings.
			if (Språk_Valg.Equals("Norsk"))
			{
				// The 3-pixel first column sits under each row's own item text, which
				// LastTabell1_17 leaves empty. The sub-items placement through TB_T then line up
				// with columns 2 to 12.
				PuljeH1.Text = "-";
				PuljeH1.TextAlign = HorizontalAlignment.Left;
				PuljeH1.Width = 3;
				PuljeH2.TextAlign = HorizontalAlignment.Center;
				PuljeH2.Text = "Nr";
				PuljeH2.Width = 30;
				PuljeH3.TextAlign = HorizontalAlignment.Left;
				PuljeH3.Text = "Spiller/Lag i Pulje: " + Temp_Pulje.ToString();
				PuljeH3.Width = 145;
				PuljeH4.TextAlign = HorizontalAlignment.Center;
				PuljeH4.Text = "Kamper";
				PuljeH4.Width = 55;
				PuljeH5.TextAlign = HorizontalAlignment.Center;
				PuljeH5.Text = "Seire";
				PuljeH5.Width = 50;
				PuljeH6.TextAlign = HorizontalAlignment.Center;
				PuljeH6.Text = "Uavgjort";
				PuljeH6.Width = 65;
				PuljeH7.TextAlign = HorizontalAlignment.Center;
				PuljeH7.Text = "Tap";
				PuljeH7.Width = 50;
				PuljeH8.TextAlign = HorizontalAlignment.Center;
				PuljeH8.Text = "BallPoeng";
				PuljeH8.Width = 65;
				PuljeH9.TextAlign = HorizontalAlignment.Center;
				PuljeH9.Text = "Poeng";
				PuljeH9.Width = 50;
				PuljeH10.TextAlign = HorizontalAlignment.Center;
				// This narrow column shows the Sortering2 value of each team.
				PuljeH10.Text = "*";
				PuljeH10.Width = 15;
				PuljeH11.TextAlign = HorizontalAlignment.Center;
				PuljeH11.Text = "TB_S";
				PuljeH11.Width = 50;
				PuljeH12.TextAlign = HorizontalAlignment.Center;
				PuljeH12.Text = "TB_T";
				PuljeH12.Width = 50;
			}
			else if (Språk_Valg.Equals("Dansk"))
			{
				PuljeH1.Text = "-";
				PuljeH1.TextAlign = HorizontalAlignment.Left;
				PuljeH1.Width = 3;
				PuljeH2.TextAlign = HorizontalAlignment.Center;
				PuljeH2.Text = "Nr";
				PuljeH2.Width = 30;
				PuljeH3.TextAlign = HorizontalAlignment.Left;
				PuljeH3.Text = "Spiller/Hold i Gruppe: " + Temp_Pulje.ToString();
				PuljeH3.Width = 145;
				PuljeH4.TextAlign = HorizontalAlignment.Center;
				PuljeH4.Text = "Matcher";
				PuljeH4.Width = 55;
				PuljeH5.TextAlign = HorizontalAlignment.Center;
				PuljeH5.Text = "Sejre";
				PuljeH5.Width = 50;
				PuljeH6.TextAlign = HorizontalAlignment.Center;
				PuljeH6.Text = "Uafgjort";
				PuljeH6.Width = 65;
				PuljeH7.TextAlign = HorizontalAlignment.Center;
				PuljeH7.Text = "Tap";
				PuljeH7.Width = 50;
				PuljeH8.TextAlign = HorizontalAlignment.Center;
				PuljeH8.Text = "BallPoeng";
				PuljeH8.Width = 65;
				PuljeH9.TextAlign = HorizontalAlignment.Center;
				PuljeH9.Text = "Poeng";
				PuljeH9.Width = 50;
				PuljeH10.TextAlign = HorizontalAlignment.Center;
				PuljeH10.Text = "*";
				PuljeH10.Width = 15;
				PuljeH11.TextAlign = HorizontalAlignment.Center;
				PuljeH11.Text = "TB_S";
				PuljeH11.Width = 50;
				PuljeH12.TextAlign = HorizontalAlignment.Center;
				PuljeH12.Text = "TB_T";
				PuljeH12.Width = 50;
			}
			else if (Språk_Valg.Equals("Svensk"))
			{
				PuljeH1.Text = "-";
				PuljeH1.TextAlign = HorizontalAlignment.Left;
				PuljeH1.Width = 3;
				PuljeH2.TextAlign = HorizontalAlignment.Center;
				PuljeH2.Text = "Nr";
				PuljeH2.Width = 30;
				PuljeH3.TextAlign = HorizontalAlignment.Left;
				PuljeH3.Text = "Spelare/Lag i Grupp: " + Temp_Pulje.ToString();
				PuljeH3.Width = 145;
				PuljeH4.TextAlign = HorizontalAlignment.Center;
				PuljeH4.Text = "Matcher";
				PuljeH4.Width = 55;
				PuljeH5.TextAlign = HorizontalAlignment.Center;
				PuljeH5.Text = "Segrar";
				PuljeH5.Width = 50;
				PuljeH6.TextAlign = HorizontalAlignment.Center;
				PuljeH6.Text = "Oavgjord";
				PuljeH6.Width = 65;
				PuljeH7.TextAlign = HorizontalAlignment.Center;
				PuljeH7.Text = "Förluster";
				PuljeH7.Width = 50;
				PuljeH8.TextAlign = HorizontalAlignment.Center;
				PuljeH8.Text = "BallPoäng";
				PuljeH8.Width = 65;
				PuljeH9.TextAlign = HorizontalAlignment.Center;
				PuljeH9.Text = "Poäng";
				PuljeH9.Width = 50;
				PuljeH10.TextAlign = HorizontalAlignment.Center;
				PuljeH10.Text = "*";
				PuljeH10.Width = 15;
				PuljeH11.TextAlign = HorizontalAlignment.Center;
				PuljeH11.Text = "TB_S";
				PuljeH11.Width = 50;
				PuljeH12.TextAlign = HorizontalAlignment.Center;
				PuljeH12.Text = "TB_T";
				PuljeH12.Width = 50;
			}
			else if (Språk_Valg.Equals("English"))
			{
				PuljeH1.Text = "-";
				PuljeH1.TextAlign = HorizontalAlignment.Left;
				PuljeH1.Width = 3;
				PuljeH2.TextAlign = HorizontalAlignment.Center;
				PuljeH2.Text = "Nr";
				PuljeH2.Width = 30;
				PuljeH3.TextAlign = HorizontalAlignment.Left;
				PuljeH3.Text = "Athlete/team in Group: " + Temp_Pulje.ToString();
				PuljeH3.Width = 145;
				PuljeH4.TextAlign = HorizontalAlignment.Center;
				PuljeH4.Text = "Matches";
				PuljeH4.Width = 55;
				PuljeH5.TextAlign = HorizontalAlignment.Center;
				PuljeH5.Text = "Victories";
				PuljeH5.Width = 55;
				PuljeH6.TextAlign = HorizontalAlignment.Center;
				PuljeH6.Text = "Draws";
				PuljeH6.Width = 65;
				PuljeH7.TextAlign = HorizontalAlignment.Center;
				PuljeH7.Text = "Losses";
				PuljeH7.Width = 50;
				PuljeH8.TextAlign = HorizontalAlignment.Center;
				PuljeH8.Text = "Score";
				PuljeH8.Width = 65;
				PuljeH9.TextAlign = HorizontalAlignment.Center;
				PuljeH9.Text = "Points";
				PuljeH9.Width = 50;
				PuljeH10.TextAlign = HorizontalAlignment.Center;
				PuljeH10.Text = "*";
				PuljeH10.Width = 15;
				PuljeH11.TextAlign = HorizontalAlignment.Center;
				PuljeH11.Text = "TB_V";
				PuljeH11.Width = 50;
				PuljeH12.TextAlign = HorizontalAlignment.Center;
				PuljeH12.Text = "TB_L";
				PuljeH12.Width = 50;
			}
			else if (Språk_Valg.Equals("Finnish"))
			{
				// Finnish widens columns 3 and 6 to 155 and 88. The total then comes to 661, still
				// within the width of 670, against 628 for the Norwegian layout.
				PuljeH1.Text = "-";
				PuljeH1.TextAlign = HorizontalAlignment.Left;
				PuljeH1.Width = 3;
				PuljeH2.TextAlign = HorizontalAlignment.Center;
				PuljeH2.Text = "Nro";
				PuljeH2.Width = 30;
				PuljeH3.TextAlign = HorizontalAlignment.Left;
				PuljeH3.Text = "Pelaaja/joukkue ryhmässä:" + Temp_Pulje.ToString();
				PuljeH3.Width = 155;
				PuljeH4.TextAlign = HorizontalAlignment.Center;
				PuljeH4.Text = "Ottelu";
				PuljeH4.Width = 55;
				PuljeH5.TextAlign = HorizontalAlignment.Center;
				PuljeH5.Text = "Voittaa";
				PuljeH5.Width = 50;
				PuljeH6.TextAlign = HorizontalAlignment.Center;
				PuljeH6.Text = "Yhtäläinen tulos";
				PuljeH6.Width = 88;
				PuljeH7.TextAlign = HorizontalAlignment.Center;
				PuljeH7.Text = "Tappio";
				PuljeH7.Width = 50;
				PuljeH8.TextAlign = HorizontalAlignment.Center;
				PuljeH8.Text = "Pisteet";
				PuljeH8.Width = 65;
				PuljeH9.TextAlign = HorizontalAlignment.Center;
				PuljeH9.Text = "Points";
				PuljeH9.Width = 50;
				PuljeH10.TextAlign = HorizontalAlignment.Center;
				PuljeH10.Text = "*";
				PuljeH10.Width = 15;
				PuljeH11.TextAlign = HorizontalAlignment.Center;
				PuljeH11.Text = "TB_V";
				PuljeH11.Width = 50;
				PuljeH12.TextAlign = HorizontalAlignment.Center;
				PuljeH12.Text = "TB_T";
				PuljeH12.Width = 50;
			}
			// The order of these Add calls must match the order of SubItems.Add in LastTabell1_17,
			// or values land under the wrong header.
			this.listView17.Columns.Add(PuljeH1);
			this.listView17.Columns.Add(PuljeH2);
			this.listView17.Columns.Add(PuljeH3);
			this.listView17.Columns.Add(PuljeH4);
			this.listView17.Columns.Add(PuljeH5);
			this.listView17.Columns.Add(PuljeH6);
			this.listView17.Columns.Add(PuljeH7);
			this.listView17.Columns.Add(PuljeH8);
			this.listView17.Columns.Add(PuljeH9);
			this.listView17.Columns.Add(PuljeH10);
			this.listView17.Columns.Add(PuljeH11);
			this.listView17.Columns.Add(PuljeH12);
			this.listView17.View = System.Windows.Forms.View.Details;
		}
		/// <summary>
		/// Builds the nine result columns. Whether the last column gets a title depends on
		/// Tie_Break in PuljeData for group Pulje, not Temp_Pulje. There is no catch here, so a
		/// database error reaches the caller.
		/// </summary>
		private void PopulateListView16()
		{
			// Legg inn felter i tabell Resultater for Pulje
			this.listView16.Width = 575;
			P_Pulje = P_Pulje + 1;
			ColumnHeader spare_enum = new ColumnHeader();
			ColumnHeader listviewc_rundenr = new ColumnHeader();
			ColumnHeader spare_lagnr1 = new ColumnHeader();
			ColumnHeader spare_lagnr2 = new ColumnHeader();
			ColumnHeader listviewc_score = new ColumnHeader();
			ColumnHeader listviewc_time = new ColumnHeader();
			ColumnHeader spare_Meldt = new ColumnHeader();
			ColumnHeader spare_info = new ColumnHeader();
			ColumnHeader listviewc_Tiebreak = new ColumnHeader();
			this.listView16.Items.Clear();
			OleDbConnection connection = new OleDbConnection(Connectionstring);
			connection.Open();
			OleDbCommand cmd = connection.CreateCommand();
			// OleDb fills "?" markers by position. The name "@PuljeNr" only labels the parameter.
			cmd.CommandText = "Select * from PuljeData where PuljeNr= ?";
			cmd.Parameters.AddWithValue("@PuljeNr", Pulje);
			OleDbDataReader reader = cmd.ExecuteReader(CommandBehavior.Default);
			if (reader.HasRows)
			{
				// Only the first PuljeData row for the group is read.
				reader.Read();
				if (Språk_Valg.Equals("Norsk"))
				{
					// The layout matches the rows of LastTabell1_16. The untitled column after the
					// teams holds the home points, "Resultat" holds "-", and the next untitled
					// column holds the away points, so a 3–1 result reads "3 - 1" across three
					// columns.
					spare_enum.Text = "-";
					spare_enum.TextAlign = HorizontalAlignment.Left;
					spare_enum.Width = 5;
					listviewc_rundenr.TextAlign = HorizontalAlignment.Center;
					listviewc_rundenr.Text = "Nr";
					listviewc_rundenr.Width = 35;
					spare_lagnr1.TextAlign = HorizontalAlignment.Left;
					spare_lagnr1.Text = "Hjemme Lag";
					spare_lagnr1.Width = 125;
					spare_lagnr2.TextAlign = HorizontalAlignment.Left;
					spare_lagnr2.Text = "Borte Lag";
					spare_lagnr2.Width = 125;
					listviewc_score.TextAlign = HorizontalAlignment.Center;
					listviewc_score.Text = "";
					listviewc_score.Width = 30;
					listviewc_time.TextAlign = HorizontalAlignment.Center;
					listviewc_time.Text = "Resultat";
					listviewc_time.Width = 65;
					spare_Meldt.TextAlign = HorizontalAlignment.Center;
					spare_Meldt.Text = "";
					spare_Meldt.Width = 30;
					spare_info.TextAlign = HorizontalAlignment.Center;
					spare_info.Text = "Dommer";
					spare_info.Width = 65;
					// Equals(true) holds only for a boxed true. DBNull or false leaves the
					// tiebreak column untitled at its default width.
					if (reader["Tie_Break"].Equals(true))
					{
						listviewc_Tiebreak.TextAlign = HorizontalAlignment.Center;
						listviewc_Tiebreak.Text = "Tiebreak";
						listviewc_Tiebreak.Width = 60;
					}
					else
					{
						listviewc_Tiebreak.Text = "";
					}
				}
				else if (Språk_Valg.Equals("Dansk"))
				{
					spare_enum.Text = "-";
					spare_enum.TextAlign = HorizontalAlignment.Left;
					spare_enum.Width = 5;
					listviewc_rundenr.TextAlign = HorizontalAlignment.Center;
					listviewc_rundenr.Text = "Nr";
					listviewc_rundenr.Width = 35;
					spare_lagnr1.TextAlign = HorizontalAlignment.Left;
					spare_lagnr1.Text = "Hjemme Hold";
					spare_lagnr1.Width = 125;
					spare_lagnr2.TextAlign = HorizontalAlignment.Left;
					spare_lagnr2.Text = "Borte Hold";
					spare_lagnr2.Width = 125;
					listviewc_score.TextAlign = HorizontalAlignment.Center;
					listviewc_score.Text = "";
					listviewc_score.Width = 30;
					listviewc_time.TextAlign = HorizontalAlignment.Center;
					listviewc_time.Text = "Resultat";
					listviewc_time.Width = 65;
					spare_Meldt.TextAlign = HorizontalAlignment.Center;
					spare_Meldt.Text = "";
					spare_Meldt.Width = 30;
					spare_info.TextAlign = HorizontalAlignment.Center;
					spare_info.Text = "Dommer";
					spare_info.Width = 65;
					if (reader["Tie_Break"].Equals(true))
					{
						listviewc_Tiebreak.TextAlign = HorizontalAlignment.Center;
						listviewc_Tiebreak.Text = "Tiebreak";
						listviewc_Tiebreak.Width = 60;
					}
					else
					{
						listviewc_Tiebreak.Text = "";
					}
				}
				else if (Språk_Valg.Equals("Svensk"))
				{
					spare_enum.Text = "-";
					spare_enum.TextAlign = HorizontalAlignment.Left;
					spare_enum.Width = 5;
					listviewc_rundenr.TextAlign = HorizontalAlignment.Center;
					listviewc_rundenr.Text = "Nr";
					listviewc_rundenr.Width = 35;
					spare_lagnr1.TextAlign = HorizontalAlignment.Left;
					spare_lagnr1.Text = "Hemma Lag";
					spare_lagnr1.Width = 125;
					spare_lagnr2.TextAlign = HorizontalAlignment.Left;
					spare_lagnr2.Text = "Borta Lag";
					spare_lagnr2.Width = 125;
					listviewc_score.TextAlign = HorizontalAlignment.Center;
					listviewc_score.Text = "";
					listviewc_score.Width = 30;
					listviewc_time.TextAlign = HorizontalAlignment.Center;
					listviewc_time.Text = "Resultat";
					listviewc_time.Width = 65;
					spare_Meldt.TextAlign = HorizontalAlignment.Center;
					spare_Meldt.Text = "";
					spare_Meldt.Width = 30;
					spare_info.TextAlign = HorizontalAlignment.Center;
					spare_info.Text = "Domare";
					spare_info.Width = 65;
					if (reader["Tie_Break"].Equals(true))
					{
						listviewc_Tiebreak.TextAlign = HorizontalAlignment.Center;
						listviewc_Tiebreak.Text = "Tiebreak";
						listviewc_Tiebreak.Width = 60;
					}
					else
					{
						listviewc_Tiebreak.Text = "";
					}
				}
				else if (Språk_Valg.Equals("English"))
				{
					spare_enum.Text = "-";
					spare_enum.TextAlign = HorizontalAlignment.Left;
					spare_enum.Width = 5;
					listviewc_rundenr.TextAlign = HorizontalAlignment.Center;
					listviewc_rundenr.Text = "Nr";
					listviewc_rundenr.Width = 35;
					spare_lagnr1.TextAlign = HorizontalAlignment.Left;
					spare_lagnr1.Text = "Home Team";
					spare_lagnr1.Width = 125;
					spare_lagnr2.TextAlign = HorizontalAlignment.Left;
					spare_lagnr2.Text = "Away Team";
					spare_lagnr2.Width = 125;
					listviewc_score.TextAlign = HorizontalAlignment.Center;
					listviewc_score.Text = "";
					listviewc_score.Width = 30;
					listviewc_time.TextAlign = HorizontalAlignment.Center;
					listviewc_time.Text = "Result";
					listviewc_time.Width = 65;
					spare_Meldt.TextAlign = HorizontalAlignment.Center;
					spare_Meldt.Text = "";
					spare_Meldt.Width = 30;
					spare_info.TextAlign = HorizontalAlignment.Center;
					spare_info.Text = "Referee";
					spare_info.Width = 65;
					if (reader["Tie_Break"].Equals(true))
					{
						listviewc_Tiebreak.TextAlign = HorizontalAlignment.Center;
						listviewc_Tiebreak.Text = "Tiebreak";
						listviewc_Tiebreak.Width = 60;
					}
					else
					{
						listviewc_Tiebreak.Text = "";
					}
				}
				else if (Språk_Valg.Equals("Finnish"))
				{
					spare_enum.Text = "-";
					spare_enum.TextAlign = HorizontalAlignment.Left;
					spare_enum.Width = 5;
					listviewc_rundenr.TextAlign = HorizontalAlignment.Center;
					listviewc_rundenr.Text = "Nr";
					listviewc_rundenr.Width = 35;
					spare_lagnr1.TextAlign = HorizontalAlignment.Left;
					spare_lagnr1.Text = "Kotijoukkue";
					spare_lagnr1.Width = 125;
					spare_lagnr2.TextAlign = HorizontalAlignment.Left;
					spare_lagnr2.Text = "Vierasjoukkue";
					spare_lagnr2.Width = 125;
					listviewc_score.TextAlign = HorizontalAlignment.Center;
					listviewc_score.Text = "";
					listviewc_score.Width = 30;
					listviewc_time.TextAlign = HorizontalAlignment.Center;
					listviewc_time.Text = "Tulos";
					listviewc_time.Width = 65;
					spare_Meldt.TextAlign = HorizontalAlignment.Center;
					spare_Meldt.Text = "";
					spare_Meldt.Width = 30;
					spare_info.TextAlign = HorizontalAlignment.Center;
					spare_info.Text = "Tuomari";
					spare_info.Width = 65;
					if (reader["Tie_Break"].Equals(true))
					{
						listviewc_Tiebreak.TextAlign = HorizontalAlignment.Center;
						listviewc_Tiebreak.Text = "Tiebreak";
						listviewc_Tiebreak.Width = 60;
					}
					else
					{
						listviewc_Tiebreak.Text = "";
					}
				}
				// With no PuljeData row for the group, none of these columns is added.
				connection.Close();
				this.listView16.Columns.Add(spare_enum);
				this.listView16.Columns.Add(listviewc_rundenr);
				this.listView16.Columns.Add(spare_lagnr1);
				this.listView16.Columns.Add(spare_lagnr2);
				this.listView16.Columns.Add(listviewc_score);
				this.listView16.Columns.Add(listviewc_time);
				this.listView16.Columns.Add(spare_Meldt);
				this.listView16.Columns.Add(spare_info);
				this.listView16.Columns.Add(listviewc_Tiebreak);
				this.listView16.View = System.Windows.Forms.View.Details;
			}
		}
		/// <summary>
		/// Refreshes the results list for Temp_Pulje first, then rebuilds the standings for the
		/// same group from Serietabell. Any exception shows the message box, and rows already added
		/// stay in the list.
		/// </summary>
		private void LastTabell1_17(int X)
		{
			// Programmet lagrer opp felter i Tabell (17) 
			LastTabell1_16(0);
			int Plassering = 0;
			string Lagnr = "";
			string Kamper = "";
			string Seire = "";
			string Uavgjort = "";
			string Tap = "";
			string Poeng = "";
			string HPoeng = "";
			string Sortering2 = "";
			string TB_S = "";
			string TB_T = "";
			int PuljePosisjon = 1;
			// Because Clear also drops the columns, a group with no Serietabell rows leaves
			// listView17 with no columns at all.
			this.listView17.Clear();
			try
			{
				OleDbConnection connection = new OleDbConnection(Connectionstring);
				connection.Open();
				OleDbCommand cmd = connection.CreateCommand();
				// Ties on Poeng are broken by goal difference, then by total goals, then by
				// Sortering1. Two teams on 6 points with 8-3 and 7-2 both have +5, so 11 goals
				// beats 9 and the 8-3 team comes first.
				cmd.CommandText = "SELECT * from Serietabell where Pulje = ? Order By Poeng desc, (HPoeng-BPoeng) desc, (HPoeng+Bpoeng) desc, Sortering1 desc";
				cmd.Parameters.AddWithValue("@Pulje", Temp_Pulje);
				OleDbDataReader reader = cmd.ExecuteReader(CommandBehavior.Default);
				if (reader.HasRows)
				{
					// The headers are rebuilt only once rows exist, after the Clear above.
					PopulateListView17();
					while (reader.Read())
					{
						// Placement is the read order, so teams that are equal on every sort key
						// still get different numbers.
						Plassering = PuljePosisjon;
						Lagnr = reader["Lag"].ToString();
						HPoeng = reader["HPoeng"].ToString() + " - " + reader["BPoeng"].ToString();
						Kamper = reader["Kamper"].ToString();
						Seire = reader["Seire"].ToString();
						Uavgjort = reader["Uavgjort"].ToString();
						Tap = reader["Tap"].ToString();
						Kamper = reader["Kamper"].ToString();
						Poeng = reader["Poeng"].ToString();
						Sortering2 = reader["Sortering2"].ToString();
						// An empty TB_S or a value of "0" is shown as a blank cell. TB_T below
						// follows the same rule.
						if (reader["TB_S"].ToString() != "")
						{
							if (reader["TB_S"].ToString() != "0")
							{
								TB_S = reader["TB_S"].ToString();
							}
							else
							{
								TB_S = "";
							}
						}
						else
						{
							TB_S = "";
						}
						if (reader["TB_T"].ToString() != "")
						{
							if (reader["TB_T"].ToString() != "0")
							{
								TB_T = reader["TB_T"].ToString();
							}
							else
							{
								TB_T = "";
							}
						}
						else
						{
							TB_T = "";
						}
						// A new item has empty Text, which fills the narrow "-" column, so the
						// first SubItems.Add lands under "Nr".
						System.Windows.Forms.ListViewItem list = new System.Windows.Forms.ListViewItem();
						list.SubItems.Add(Plassering.ToString());
						list.SubItems.Add(Lagnr);
						list.SubItems.Add(Kamper);
						list.SubItems.Add(Seire);
						list.SubItems.Add(Uavgjort);
						list.SubItems.Add(Tap);
						list.SubItems.Add(HPoeng);
						list.SubItems.Add(Poeng);
						list.SubItems.Add(Sortering2);
						list.SubItems.Add(TB_S);
						list.SubItems.Add(TB_T);
						this.listView17.Items.Add(list);
						PuljePosisjon++;
					}
				}
				else
				{
					connection.Close();
					return;
				}
				reader.Close();
				connection.Close();
			}
			catch
			{
				MessageBox.Show("Feil ifm lasting av tabell ", "Lasting av tabell", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}
		/// <summary>
		/// Fills only the items of listView16. Its columns are left as they are. The rows follow
		/// the Nr order of Resultater for Temp_Pulje.
		/// </summary>
		private void LastTabell1_16(int X)
		{
			// Lagrer opp felter i Tabell Resultater for Pulje (16) 
			int Teller2 = 0;
			string RN_Nr = "";
			string HN = "";
			string BN = "";
			string Tag = "";
			int DH1 = 0;
			string DH2 = "";
			int DB1 = 0;
			string DB2 = "";
			string DommerNr = "";
			string Tiebreak_Score = "";
			this.listView16.Items.Clear();
			try
			{
				OleDbConnection connection = new OleDbConnection(Connectionstring);
				connection.Open();
				OleDbCommand cmd = connection.CreateCommand();
				cmd.CommandText = "SELECT * from Resultater where Pulje = ? Order By Nr asc";
				cmd.Parameters.AddWithValue("@Pulje", Temp_Pulje);
				OleDbDataReader reader = cmd.ExecuteReader(CommandBehavior.Default);
				if (reader.HasRows)
				{
					while (reader.Read())
					{
						// The displayed number is this running count from 1, not the stored Nr.
						// RN_Nr is read but never shown.
						Teller2++;
						RN_Nr = reader["Nr"].ToString();
						HN = reader["HLag"].ToString();
						BN = reader["BLag"].ToString();
						// An empty or null score reaches int.Parse as "" and throws. The catch
						// then shows its message, and rows added before it stay in the list.
						DH1 = int.Parse(reader["HPoeng"].ToString());
						DH2 = DH1.ToString();
						DB1 = int.Parse(reader["BPoeng"].ToString());
						DB2 = DB1.ToString();
						Tag = reader["Pulje"].ToString();
						// Dommer_Nr and Tiebreak read as DBNull become "" through ToString, so a
						// missing value shows as an empty cell.
						if (string.IsNullOrEmpty(reader["Dommer_Nr"].ToString()).Equals(false))
						{
							DommerNr = reader["Dommer_Nr"].ToString();
						}
						else
						{
							DommerNr = "";
						}
						if (string.IsNullOrEmpty(reader["Tiebreak"].ToString()).Equals(false))
						{
							Tiebreak_Score = reader["Tiebreak"].ToString();
						}
						else
						{
							Tiebreak_Score = "";
						}
						System.Windows.Forms.ListViewItem list = new System.Windows.Forms.ListViewItem();
						list.SubItems.Add(Teller2.ToString());
						list.SubItems.Add(HN);
						list.SubItems.Add(BN);
						// Home points, "-" and away points fill three adjacent columns, so the
						// result reads across them.
						list.SubItems.Add(DH2);
						list.SubItems.Add("-");
						list.SubItems.Add(DB2);
						list.SubItems.Add(DommerNr);
						list.SubItems.Add(Tiebreak_Score);
						this.listView16.Items.Add(list);
					}
					reader.Close();
					connection.Close();
				}
			}
			catch
			{
				MessageBox.Show("Feil ifm lasting av tabell 5", "Lasting av tabell 1", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Steps through every group from 1 to Puljer, not through the E_Valg list. With Puljer 4,
		/// group 4 moves to 5, which wraps to 1.
		/// </summary>
		private void button76_Click(object sender, System.EventArgs e)
		{
			// Viser neste pulje
			Temp_Pulje = Temp_Pulje + 1;
			if (Temp_Pulje > Puljer)
			{
				Temp_Pulje = 1;
			}
			// A NumericUpDown throws ArgumentOutOfRangeException if Value is set outside its
			// Minimum and Maximum, so both controls must allow 1 to Puljer.
			if (radioButton107.Checked)
			{
				numericUpDown14.Value = (decimal)Temp_Pulje;
				numericUpDown15.Value = (decimal)Temp_Pulje;
			}
			if (Språk_Valg.Equals("Norsk"))
			{
				label75.Text = Turnering + " - Pulje: " + Temp_Pulje.ToString();
			}
			else if (Språk_Valg.Equals("Dansk"))
			{
				label75.Text = Turnering + " - Pulje: " + Temp_Pulje.ToString();
			}
			else if (Språk_Valg.Equals("Svensk"))
			{
				label75.Text = Turnering + " - Grupp: " + Temp_Pulje.ToString();
			}
			else if (Språk_Valg.Equals("English"))
			{
				label75.Text = Turnering + " - Group: " + Temp_Pulje.ToString();
			}
			else if (Språk_Valg.Equals("Finnish"))
			{
				// The Finnish label reuses the English word. For any other language, label75 keeps
				// its old text.
				label75.Text = Turnering + " - Group: " + Temp_Pulje.ToString();
			}
			// Reloads the results and the standings for the new Temp_Pulje.
			LastTabell1_17(0);
		}
	}
}
