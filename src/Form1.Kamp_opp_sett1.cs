/*
 * Builds the match schedule for the current pool (Pulje). It counts the pool's teams in
 * Serietabell and rejects team and court combinations it cannot lay out. It then lets a Kamp_Rekke
 * routine for that count fill KampRekke with pairings and gives each match a start time. On each
 * court, times run from the start in textBox29, one numericUpDown2 interval apart, and one
 * numericUpDown4 pause is inserted at the time in textBox30. The finished list then goes either to
 * the two-day routine Kamp_opp_sett1_8, or through Sjekk_Kampkollisjon1 and Ordne_KampNr to the
 * output chosen by Opsjon_KO. Pools of 16 to 20 teams go to Store_Puljer instead of this timing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

namespace SolvaNix
{
    public partial class Form1 : Form
    {

		/// <summary>
		/// Runs the whole scheduling pass. It reads form fields set elsewhere (Pulje,
		/// Connectionstring, Språk_Valg) and sets TeamCount, teamCount and Antall_Kamper, which the
		/// routines it calls can read. When the counts don't fit, it returns early after showing a
		/// message.
		/// </summary>
		public void Kamp_opp_sett1()
        {
			// Each early return below sets the cursor back to Default before leaving.
			Cursor = Cursors.WaitCursor;
			
			listView19.Items.Clear();
			// Clear also removes the column headers, which the Items.Clear on the previous line
			// leaves in place.
			listView19.Clear();
			
			// This call and the two after it run before any check below, so they take effect even
			// when a team or court check later returns early.
			Slett_KamperprDag();  //Slett kampoppsett knytter til alle puljer
			PopulateListView19();
			
			Null_Kampoppsett(0);
			
			bool Flag = false;
			String KS_MM = "";
			String A_time = "";
			String A_min = "";
			String M_time = "";
			String R_time = "";
			// An empty pause start (textBox30) means no pause: -1 lies before any start time,
			// so the pause check below never adds numericUpDown4.
			string B_time = "-1";
			string NewTime = "";




			// These flags are reset on each run. IsSecondDay is set again per court inside the
			// timing loop, from radioButton37.
			Kampoppsett_OK = true;
			TiLag_FemBaner = false;
			IsSecondDay = false;

			// Both intervals come from numericUpDown2. Intervall1 is the step added between
			// consecutive match times on one court. Klokkeslett is the day start as typed, HMM or
			// HHMM, for example "930" or "1030".
			Intervall1 = numericUpDown2.Value.ToString();
			Klokkeslett = textBox29.Text;
			Intervall2 = numericUpDown2.Value.ToString();
			Klokkeslett2 = textBox33.Text;
			int I = 0;
			int B = 0;
			// Called before the count query, which filters on the Pulje field.
			Last_Puljedata3();
			
			//Beregn antall lag i serietabellen med pulje = pulje
			string Sql_Streng = "SELECT * from Serietabell where Pulje = ?";
			// TeamCount is rebuilt from zero. Only rows of this pool with a non-empty Lag column
			// are counted, so a row with a blank team name adds no team and no matches.
			TeamCount = 0;
			OleDbConnection dbConnection = new OleDbConnection(Connectionstring);
			dbConnection.Open();
			OleDbCommand dbCommand = dbConnection.CreateCommand();
			dbCommand.CommandText = Sql_Streng;
			// OleDb binds parameters by position, so the name "?" only marks the single
			// placeholder in the query.
			dbCommand.Parameters.AddWithValue("?", Pulje);
			OleDbDataReader dbReader = dbCommand.ExecuteReader(CommandBehavior.Default);
			while (dbReader.Read())
			{
				if (!(dbReader["Lag"].ToString() == ""))
				{
					TeamCount += 1;
				}
			}
			dbReader.Close();
			// teamCount mirrors TeamCount. The court checks and the displayed count read
			// teamCount, and the Kamp_Rekke dispatch reads TeamCount.
			teamCount = TeamCount;

			// Drops one trailing comma from the court list in textBox32. The text is rebuilt from
			// the court names further down anyway.
			if (StrRight(textBox32.Text, 1).Equals(","))
			{
				textBox32.Text = StrLeft(textBox32.Text, textBox32.Text.Length - 1);
			}
			
			Flag = false;
			
			// Antall_Baner is read right after this call, both by the team and court checks and by
			// the timing loop, which runs once per court.
			Beregn_AntallBaner();
			// Rejected combinations: 10 teams on 6 courts, 11 on more than 4, 12 to 14 on 2, 15 on
			// anything but 3 or 4, 16 on anything but 3 or 4, and 17 to 20 on anything but 4.
			// Pools below 10 teams are not checked.
			if (teamCount.Equals(10))
			{
				if (Antall_Baner == 6)
				{
					listView19.Clear();
					// Only Norsk, Dansk, Svensk, English and Finnish get a message. Any other
					// Språk_Valg value returns without one.
					if (Språk_Valg.Equals("Norsk"))
					{
						MessageBox.Show("Kampoppsett er ikke mulig med dette oppsett på 6 baner." + Environment.NewLine + "Prøv med 4 baner!", "Kampoppsett 10 lag", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

					}
					else if (Språk_Valg.Equals("Dansk"))
					{
						MessageBox.Show("Kampoppsett er ikke mulig med denna config. på 6 baner." + Environment.NewLine + "Prøv med 4 baner!", "Kampoppsett 10 hold", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

					}
					else if (Språk_Valg.Equals("Svensk"))
					{
						MessageBox.Show("Matchuppstãllning ej mõjlig med dette uppsett på 6 banor." + Environment.NewLine + "Prova med 4 banor!", "Kampoppsett 10 lag", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

					}
					else if (Språk_Valg.Equals("English"))
					{
						MessageBox.Show("Competition plan not possible with this config. with 6 courts." + Environment.NewLine + "Try 4 courts!", "Competition plan 10 teams", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					else if (Språk_Valg.Equals("Finnish"))
					{
						MessageBox.Show("Kilpailusuunnitelma ei ole mahdollista tällä asetuksella. 6 kentällä. " + Environment.NewLine + "Kokeile 4 tuomioistuinta!", "Kilpailusuunnitelma 10 joukkuetta", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					// The connection opened for the count is closed before this early return.
					dbConnection.Close();
					Cursor = Cursors.Default;
                    return;

                }
            }
            else if (teamCount.Equals(11))
            {
                // 11 teams are accepted on at most 4 courts, so 5 or 6 courts end here.
                if (Antall_Baner > 4)
                {
					listView19.Clear();
					if (Språk_Valg.Equals("Norsk"))
					{
						MessageBox.Show("Kampoppsett er ikke mulig med dette oppsett på 5 og 6 baner." + Environment.NewLine + "Prøv med færre baner!", "Kampoppsett 11 lag", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

					}
					else if (Språk_Valg.Equals("Dansk"))
					{
						MessageBox.Show("Kampoppsett er ikke muligt med denna config. på 5 og 6 baner." + Environment.NewLine + "Prøv med færre baner!", "Kampoppsett 11 hold", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

					}
					else if (Språk_Valg.Equals("Svensk"))
					{
						MessageBox.Show("Matchuppstãllning ej mõjlig med dette uppsett på 5 och 6 banor." + Environment.NewLine + "Prova med fãrre banor!", "Kampoppsett 11 lag", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

					}
					else if (Språk_Valg.Equals("English"))
					{
						MessageBox.Show("Competition plan not possible with this config. with 5 or 6 courts." + Environment.NewLine + "Try fewer courts!", "Competition plan 11 teams", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					else if (Språk_Valg.Equals("Finnish"))
					{
						MessageBox.Show("Ottelun määritys ei ole mahdollista tällä asetuksella 5-6 radalla." + Environment.NewLine + "Kokeile vähemmän tuomioistuimia!!", "Kilpailusuunnitelma 11 joukkuetta", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					dbConnection.Close();
					Cursor = Cursors.Default;
                    return;

                }
            }
            else if (teamCount.Equals(12))
            {
                // 12 teams are refused only on 2 courts. Any other count passes on to scheduling.
                if (Antall_Baner == 2)
                {
					listView19.Clear();
					if (Språk_Valg.Equals("Norsk"))
					{
						MessageBox.Show("Kampoppsett er ikke mulig med dette oppsett på 2 baner." + Environment.NewLine + "Prøv 3, 4, 5 eller 6 baner!!", "Kampoppsett 12 lag", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

					}
					else if (Språk_Valg.Equals("Dansk"))
					{
						MessageBox.Show("Kampoppsett er ikke muligt med dette oppsett på 2 baner." + Environment.NewLine + "Prøv 3, 4, 5 eller 6 baner!!", "Kampoppsett 12 lag", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

					}
					else if (Språk_Valg.Equals("Svensk"))
					{
						MessageBox.Show("Matchuppstãllning ej mõjlig med dette uppsett på 2 banor." + Environment.NewLine + "Prova med 3, 4, 5 eller 6 banor!", "Kampoppsett 12 lag", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

					}
					else if (Språk_Valg.Equals("English"))
					{
						MessageBox.Show("Competition plan not possible with this config. with 2 courts." + Environment.NewLine + "Try 3, 4, 5 or 6 courts!", "Competition plan 12 teams", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					else if (Språk_Valg.Equals("Finnish"))
					{
						MessageBox.Show("Competition plan not possible with this config. with 2 courts." + Environment.NewLine + "Try 3, 4, 5 or 6 courts!", "Competition plan 12 teams", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					dbConnection.Close();
					Cursor = Cursors.Default;
                    return;

                }
            }
            else if (teamCount.Equals(13))
            {
                // 13 teams are refused on 2 courts. The branch for more than 5 courts is empty, so
                // 6 courts pass.
                if (Antall_Baner == 2)
                {
					listView19.Clear();
					if (Språk_Valg.Equals("Norsk"))
					{
						MessageBox.Show("Kampoppsett er ikke mulig med dette oppsett på 2 baner." + Environment.NewLine + "Prøv 3, 4, 5 eller 6 baner!", "Kampoppsett 13 lag", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

					}
					else if (Språk_Valg.Equals("Dansk"))
					{
						MessageBox.Show("Kampoppsett er ikke muligt med dette oppsett på 2 baner." + Environment.NewLine + "Prøv 3, 4, 5 eller 6 baner!!", "Kampoppsett 13 lag", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

					}
					else if (Språk_Valg.Equals("Svensk"))
					{
						MessageBox.Show("Matchuppstãllning ej mõjlig med dette uppsett på 2 banor." + Environment.NewLine + "Prova med 3, 4, 5 eller 6 banor!", "Kampoppsett 13 lag", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

					}
					else if (Språk_Valg.Equals("English"))
					{
						MessageBox.Show("Competition plan not possible with this config. with 2 courts." + Environment.NewLine + "Try 3, 4, 5 or 6 courts!", "Competition plan 13 teams", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					else if (Språk_Valg.Equals("Finnish"))
					{
						MessageBox.Show("Competition plan not possible with this config. with 2 courts." + Environment.NewLine + "Try 3, 4, 5 or 6 courts!", "Competition plan 13 teams", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					dbConnection.Close();
					Cursor = Cursors.Default;
                    return;

                }
                else if (Antall_Baner > 5)
                {
                }
            }
            else if (teamCount.Equals(14))
            {
                // 14 teams are refused on 2 courts. The 3-court branch is empty, so 3 passes like
                // every other count.
                if (Antall_Baner == 2)
                {
					listView19.Clear();
					if (Språk_Valg.Equals("Norsk"))
					{
						MessageBox.Show("Kampoppsett er ikke mulig med dette oppsett på 2 baner." + Environment.NewLine + "Prøv 4 eller 6 baner!", "Kampoppsett 14 lag", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

					}
					else if (Språk_Valg.Equals("Dansk"))
					{
						MessageBox.Show("Kampoppsett er ikke muligt med dette oppsett på 2 baner." + Environment.NewLine + "Prøv 4, 5 eller 6 baner!!", "Kampoppsett 14 lag", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

					}
					else if (Språk_Valg.Equals("Svensk"))
					{
						MessageBox.Show("Matchuppstãllning ej mõjlig med dette uppsett på 2 banor." + Environment.NewLine + "Prova med 4, 5 eller 6 banor!", "Kampoppsett 14 lag", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

					}
					else if (Språk_Valg.Equals("English"))
					{
						MessageBox.Show("Competition plan not possible with this config. with 2 courts." + Environment.NewLine + "Try 4, 5 or 6 courts!", "Competition plan 14 teams", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					else if (Språk_Valg.Equals("Finnish"))
					{
						MessageBox.Show("Competition plan not possible with this config. with 2 courts." + Environment.NewLine + "Try 4, 5 or 6 courts!", "Competition plan 14 teams", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					dbConnection.Close();
					Cursor = Cursors.Default;
                    return;

                }
                else if (Antall_Baner == 3)
                {
                }
            }
            else if (teamCount.Equals(15))
            {
                // For 15 teams, 2 courts are refused here, 3 or 4 pass, and every other count
                // falls into the else below.
                if (Antall_Baner == 2)
                {
					listView19.Clear();
					if (Språk_Valg.Equals("Norsk"))
					{
						MessageBox.Show("Kampoppsett er ikke mulig med dette oppsett på 2 baner." + Environment.NewLine + "Prøv 4 eller 6 baner!", "Kampoppsett 15 lag", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

					}
					else if (Språk_Valg.Equals("Dansk"))
					{
						MessageBox.Show("Kampoppsett er ikke muligt med dette oppsett på 2 baner." + Environment.NewLine + "Prøv 4, 5 eller 6 baner!!", "Kampoppsett 15 lag", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

					}
					else if (Språk_Valg.Equals("Svensk"))
					{
						MessageBox.Show("Matchuppstãllning ej mõjlig med dette uppsett på 2 banor." + Environment.NewLine + "Prova med 4, 5 eller 6 banor!", "Kampoppsett 15 lag", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

					}
					else if (Språk_Valg.Equals("English"))
					{
						MessageBox.Show("Competition plan not possible with this config. with 2 courts." + Environment.NewLine + "Try 4, 5 or 6 courts!", "Competition plan 15 teams", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					else if (Språk_Valg.Equals("Finnish"))
					{
						MessageBox.Show("Competition plan not possible with this config. with 2 courts." + Environment.NewLine + "Try 4, 5 or 6 courts!", "Competition plan 15 teams", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					dbConnection.Close();
					Cursor = Cursors.Default;
                    return;

                }
                else if (Antall_Baner == 3 || Antall_Baner == 4)
                {
                }
                else
                {
                    // Reached for 15 teams on any court count other than 2, 3 or 4, for example 5
                    // or 6.
                    listView19.Clear();
					if (Språk_Valg.Equals("Norsk"))
					{
						MessageBox.Show("Kampoppsett er ikke mulig med dette oppsett på 3 baner." + Environment.NewLine + "Prøv 4, 5, eller 6 baner!", "Kampoppsett 15 lag", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					else if (Språk_Valg.Equals("Dansk"))
					{
						MessageBox.Show("Kampoppsett er ikke muligt med dette oppsett på 3 baner." + Environment.NewLine + "Prøv 4, 5 eller 6 baner!!", "Kampoppsett 15 lag", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					else if (Språk_Valg.Equals("Svensk"))
					{
						MessageBox.Show("Matchuppstãllning ej mõjlig med dette uppsett på 3 banor." + Environment.NewLine + "Prova med 4, 5 eller 6 banor!", "Kampoppsett 15 lag", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					else if (Språk_Valg.Equals("English"))
					{
						MessageBox.Show("Competition plan not possible with this config. with 3 courts." + Environment.NewLine + "Try 4, 5 or 6 courts!", "Competition plan 15 teams", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					else if (Språk_Valg.Equals("Finnish"))
					{
						MessageBox.Show("Competition plan not possible with this config. with 3 courts." + Environment.NewLine + "Try 4, 5 or 6 courts!", "Competition plan 15 teams", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					dbConnection.Close();
					Cursor = Cursors.Default;
                    return;

                }
            }
            else if (teamCount.Equals(16))
            {
                // 16 teams pass only on 3 or 4 courts, and then tabControl2 switches to its fifth
                // tab (index 4). The refusal message for 16 to 20 teams is always Norwegian, and
                // listView19 is not cleared.
                if (Antall_Baner == 3 || Antall_Baner == 4)
                {
                }
                else
                {
                    MessageBox.Show("Kampoppsett er kun mulig med dette oppsett med spill på 4 baner!" + Environment.NewLine + "Prøv 4 baner!", "Kampoppsett 16 lag", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Cursor = Cursors.Default;
                    return;

                }
				tabControl2.SelectedIndex = 4;
            }
            else if (teamCount.Equals(17))
            {
                // Both sides are plain comparisons, so this holds for any court count other than
                // 4.
                if (Antall_Baner > 4 | Antall_Baner < 4)
                {
					MessageBox.Show("Kampoppsett er kun mulig med dette oppsett med spill på 4 baner!" + Environment.NewLine + "Prøv 4 baner!", "Kampoppsett 17 lag", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					Cursor = Cursors.Default;
                    return;

                }
            }
            else if (teamCount.Equals(18))
            {
                if (Antall_Baner > 4 | Antall_Baner < 4)
                {
					MessageBox.Show("Kampoppsett er kun mulig med dette oppsett med spill på 4 baner!" + Environment.NewLine + "Prøv 4 baner!", "Kampoppsett 18 lag", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					Cursor = Cursors.Default;
                    return;

                }
            }
            else if (teamCount.Equals(19))
            {
                if (Antall_Baner > 4 | Antall_Baner < 4)
                {
					MessageBox.Show("Kampoppsett er kun mulig med dette oppsett med spill på 4 baner!" + Environment.NewLine + "Prøv 4 baner!", "Kampoppsett 19 lag", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					Cursor = Cursors.Default;
                    return;

                }
            }
            else if (teamCount.Equals(20))
            {
                if (Antall_Baner > 4 | Antall_Baner < 4)
                {
					MessageBox.Show("Kampoppsett er kun mulig med dette oppsett med spill på 4 baner!" + Environment.NewLine + "Prøv 4 baner!", "Kampoppsett 20 lag", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					Cursor = Cursors.Default;
                    return;

                }
            }
			
			// textBox32 becomes Første_Bane followed by each later non-empty court name, joined
			// with ", ". For example, "A, B, C" when only the first three names are set.
			textBox32.Text = Første_Bane;
			if (!Andre_Bane.Equals(""))
			{
				textBox32.Text = textBox32.Text + ", " + Andre_Bane;
			}
			if (!Tredje_Bane.Equals(""))
			{
				textBox32.Text = textBox32.Text + ", " + Tredje_Bane;
			}
			if (!Fjerde_Bane.Equals(""))
			{
				textBox32.Text = textBox32.Text + ", " + Fjerde_Bane;
			}
			if (!Femte_Bane.Equals(""))
			{
				textBox32.Text = textBox32.Text + ", " + Femte_Bane;
			}
			if (!Sjette_Bane.Equals(""))
			{
				textBox32.Text = textBox32.Text + ", " + Sjette_Bane;
			}
			// Called after all checks pass and before a Kamp_Rekke routine fills KampRekke.
			Null_KampRekke();
			
			// With fewer than two teams no match can be played. Both counters show 0 and nothing
			// is scheduled.
			if (TeamCount < 2)
			{
				textBox63.Text = "0";
				textBox62.Text = "0";
				Cursor = Cursors.Default;
			}
			else
			{
				// Two teams can meet more than once. Antall_Kamper defaults to 2, which a Yes
				// answer keeps; No gives 3 and Cancel gives 4.
				if (TeamCount.Equals(2))
				{
					Antall_Kamper = 2;
					if (Språk_Valg.Equals("Norsk"))
					{
						DialogResult dialogResult1 = MessageBox.Show("Velg antall kamper, Ja = 2, Nei = 3 eller Avbryt=4", "Velg antall kamper", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
						if (dialogResult1 != DialogResult.Yes)
						{
							if (dialogResult1.Equals("Ja"))
							{
								Antall_Kamper = 2;
							}
							if (dialogResult1 == DialogResult.No)
							{
								Antall_Kamper = 3;
							}
							if (dialogResult1 == DialogResult.Cancel)
							{
								Antall_Kamper = 4;
							}
						}
						// Called inside each language branch, after Antall_Kamper is settled from
						// the answer. With an unlisted language, no dialog is shown and this call
						// is not made.
						Kamp_Rekke_2();
					}
					else if (Språk_Valg.Equals("Dansk"))
					{
						DialogResult dialogResult = MessageBox.Show("Vælg antal kamper, Ja = 2, Nei = 3 eller Avbryt=4", "Vælg antal kamper", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
						if (dialogResult != DialogResult.Yes)
						{
							if (dialogResult.Equals("Ja"))
							{
								Antall_Kamper = 2;
							}
							if (dialogResult == DialogResult.No)
							{
								Antall_Kamper = 3;
							}
							if (dialogResult == DialogResult.Cancel)
							{
								Antall_Kamper = 4;
							}
						}
						Kamp_Rekke_2();
					}
					else if (Språk_Valg.Equals("Svensk"))
					{
						DialogResult dialogResult2 = MessageBox.Show("Vãlj antal matcher, Ja = 2, Nei = 3 eller Avbryt=4", "Vãlj antal matcher", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
						if (dialogResult2 != DialogResult.Yes)
						{
							if (dialogResult2.Equals("Ja"))
							{
								Antall_Kamper = 2;
							}
							if (dialogResult2 == DialogResult.No)
							{
								Antall_Kamper = 3;
							}
							if (dialogResult2 == DialogResult.Cancel)
							{
								Antall_Kamper = 4;
							}
						}
						Kamp_Rekke_2();
					}
					else if (Språk_Valg.Equals("English"))
					{
						DialogResult dialogResult5 = MessageBox.Show("Choos number of matches, Yes = 2, No = 3 or Cancel=4", " # Matches", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
						if (dialogResult5 != DialogResult.Yes)
						{
							if (dialogResult5.Equals("Yes"))
							{
								Antall_Kamper = 2;
							}
							if (dialogResult5 == DialogResult.No)
							{
								Antall_Kamper = 3;
							}
							if (dialogResult5 == DialogResult.Cancel)
							{
								Antall_Kamper = 4;
							}
						}
						Kamp_Rekke_2();
					}
				    else if (Språk_Valg.Equals("Finnish"))
					{
						DialogResult dialogResult5 = MessageBox.Show("Choos number of matches, Yes = 2, No = 3 or Cancel=4", " # Matches", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
						if (dialogResult5 != DialogResult.Yes)
						{
							if (dialogResult5.Equals("Yes"))
							{
								Antall_Kamper = 2;
							}
							if (dialogResult5 == DialogResult.No)
							{
								Antall_Kamper = 3;
							}
							if (dialogResult5 == DialogResult.Cancel)
							{
								Antall_Kamper = 4;
							}
						}
						Kamp_Rekke_2();
					}
				}
				// From 3 teams up, Antall_Kamper is the single round-robin count n(n-1)/2, set
				// before each Kamp_Rekke call. For example, 5 teams give 5·4/2 = 10 and 9 teams
				// give 36.
				if (TeamCount.Equals(3))
				{
					Antall_Kamper = 3;
					Kamp_Rekke_3();
				}
				if (TeamCount.Equals(4))
				{
					Antall_Kamper = 6;
					Kamp_Rekke_4();
				}
				if (TeamCount.Equals(5))
				{
					Antall_Kamper = 10;
					Kamp_Rekke_5();
				}
				if (TeamCount.Equals(6))
				{
					Antall_Kamper = 15;
					Kamp_Rekke_6();
				}
				if (TeamCount.Equals(7))
				{
					Antall_Kamper = 21;
					Kamp_Rekke_7();
				}
				if (TeamCount.Equals(8))
				{
					Antall_Kamper = 28;
					Kamp_Rekke_8();
				}
				if (TeamCount.Equals(9))
				{
					Antall_Kamper = 36;
					Kamp_Rekke_9();
				}
				if (TeamCount.Equals(10))
				{
					Antall_Kamper = 45;
					Kamp_Rekke_10();
				}
				// For 11 to 15 teams, the 10-team routine runs first with 45 matches, then the
				// routine for the actual count runs with its own total, for example 11·10/2 = 55.
				if (TeamCount.Equals(11))
				{
					Antall_Kamper = 45;
					Kamp_Rekke_10();
					Antall_Kamper = 55;
					Kamp_Rekke_11();
				}
				if (TeamCount.Equals(12))
				{
					Antall_Kamper = 45;
					Kamp_Rekke_10();
					Antall_Kamper = 66;
					Kamp_Rekke_12();
				}
				if (TeamCount.Equals(13))
				{
					Antall_Kamper = 45;
					Kamp_Rekke_10();
					Antall_Kamper = 78;
					Kamp_Rekke_13();
				}
				if (TeamCount.Equals(14))
				{
					Antall_Kamper = 45;
					Kamp_Rekke_10();
					Antall_Kamper = 91;
					Kamp_Rekke_14();
				}
				if (TeamCount.Equals(15))
				{
					Antall_Kamper = 45;
					Kamp_Rekke_10();
					Antall_Kamper = 105;
					Kamp_Rekke_15();
					// Checking radioButton37 sends 15-team pools onto the two-day path at the end.
					radioButton37.Checked = true;
				}
				// 16 to 20 teams are handed to Store_Puljer alone. Only the else branch below
				// computes times and shows the result.
				if (TeamCount.Equals(16))
				{
					Store_Puljer();
				}
				else if (TeamCount.Equals(17))
				{
					Store_Puljer();
				}
				else if (TeamCount.Equals(18))
				{
					Store_Puljer();
				}
				else if (TeamCount.Equals(19))
				{
					Store_Puljer();
				}
				else if (TeamCount.Equals(20))
				{
					Store_Puljer();
				}
				else
				{
					// Shows the match and team counts before the times are computed. Refresh
					// repaints groupBox35 at once, because the UI thread stays busy in this
					// method.
					textBox62.Text = Antall_Kamper.ToString();
					textBox63.Text = teamCount.ToString();
					groupBox35.Refresh();
					// A three-character start has a one-digit hour: "930" gives hour 9, "1030"
					// gives hour 10. The last two characters are always the minutes.
					if (Klokkeslett.Length.Equals(3))
					{
						A_time = StrLeft(Klokkeslett, 1);
					}
					else
					{
						A_time = StrLeft(Klokkeslett, 2);
					}
					// int.Parse throws FormatException if the hour part of textBox29 isn't digits.
					int Timer_secs = int.Parse(A_time.ToString());

					Timer_secs *= 60; //Get hours to minutes
					A_min = StrRight(Klokkeslett, 2);
					int Mins_secs = int.Parse(A_min.ToString());
					// This is the day start in minutes since midnight, for example "930" gives
					// 9·60 + 30 = 570. R_time keeps it so each court can restart from it.
					int Total_secs = Timer_secs + Mins_secs;

					M_time = Total_secs.ToString();
					R_time = M_time;
					// Skipped when textBox30 is empty, so B_time stays -1 and no pause is
					// inserted.
					if (!(textBox30.Text.Equals("")))
					{
						int Hours = int.Parse(StrLeft(textBox30.Text, 2));
						int Mins = int.Parse(StrRight(textBox30.Text, 2));
						// B_time is the pause start in textBox30 minus one interval: once the
						// running start time reaches it, the numericUpDown4 pause is added once to
						// the times that follow. For example, pause "1200" with an interval of 20
						// gives 720 - 20 = 700. textBox30 must hold four digits, HHMM.
						B_time = ((Hours * 60 + Mins) - int.Parse(numericUpDown2.Value.ToString())).ToString();
					}
					// minus pauseintervall

					for (int J = 1; J <= Antall_Baner; J++)
					{
						// Each court starts again from the same day start, so matches on different
						// courts share time slots.
						if (Klokkeslett.Length.Equals(3))
						{
							A_time = StrLeft(Klokkeslett, 1);
						}
						else
						{
							A_time = StrLeft(Klokkeslett, 2);
						}
						Timer_secs = int.Parse(A_time.ToString());

						Timer_secs *= 60; //Get hours to minutes
						A_min = StrRight(Klokkeslett, 2);
						Mins_secs = int.Parse(A_min.ToString());
						Total_secs = Timer_secs + Mins_secs;

						M_time = Total_secs.ToString();
						R_time = M_time;
						if (!(textBox30.Text.Equals("")))
						{
							int Hours = int.Parse(StrLeft(textBox30.Text, 2));
							int Mins = int.Parse(StrRight(textBox30.Text, 2));
							// Recomputed for each court from the same inputs, so every court gets
							// the same pause point.
							B_time = ((Hours * 60 + Mins) - int.Parse(numericUpDown2.Value.ToString())).ToString();
						}
						// Flag limits the pause to once per court. It is cleared here before the
						// court's matches are timed.
						Flag = false;

						// radioButton37 selects the two-day layout, and IsSecondDay follows it.
						if (radioButton37.Checked == true)
						{
							IsSecondDay = true;

							// In the two-day layout textBox34 is raised to at least 1000. Left
							// empty, it means no pause on day 2 and stays empty.
							if (textBox34.Text != "" && int.Parse(textBox34.Text.ToString()) < 1000)
							{
								textBox34.Text = "1000";
							}
						}
						else
						{
							IsSecondDay = false;
						}

						// Walks the whole 1-based KampRekke up to Antall_Kamper and times only the
						// matches on court J, in list order. A match whose To_Baner lies outside
						// 1..Antall_Baner gets no time.
						for (int i = 1; i <= Antall_Kamper; i++)
						{
							if (KampRekke[i].To_Baner.Equals(J))
							{
								int Stop = int.Parse(B_time.ToString());
								Stop -= int.Parse(numericUpDown2.Value.ToString());

								//Sjekk om start overskrider tidsgrensen
								if (int.Parse(B_time.ToString()) >= int.Parse(R_time.ToString()))
								{
									// The pause is taken only when its point is at or after the
									// day start (so the -1 default never triggers) and the running
									// time M_time has reached it.
									if (int.Parse(M_time.ToString()) >= int.Parse(B_time.ToString()))
									{
										if (Flag.Equals(false))
										{
											// Here B still holds the running time from the
											// previous match, so adding the pause pushes M_time
											// later by the pause length. Trace with start 1000,
											// interval 20, pause 1200 and numericUpDown4 at 30:
											// B_time is 700. The match stamped 1120 leaves M_time
											// at 700, the pause makes it 730, this match is still
											// stamped 1140 from A_time and A_min, and the next
											// gets 750, that is 1230 instead of 1200.
											B += int.Parse(numericUpDown4.Text.ToString());
											M_time = B.ToString(); //M_time is Total_secs
											Flag = true;
										}
									}
								}


								// int.Parse needs Klokkeslett to be digits only. A start that
								// parses to 0 skips the stamping, so these matches keep whatever
								// Kamp_Tid they had.
								if (int.Parse(Klokkeslett.ToString()) > 0)
								{
									// Hours and minutes are padded to two digits so Kamp_Tid is
									// always HHMM. For example, 9 hours 5 minutes becomes "0905".
									if (A_min.Length.Equals(1))
									{
										NewTime = "0" + A_min.Trim();
									}
									else
									{
										NewTime = A_min.Trim();
									}
									if (A_time.Length.Equals(1))
									{
										if (A_time.Equals(0))
										{
											KS_MM = "00";
										}
										else
										{
											KS_MM = "0" + A_time.Trim();
										}
									}
									else
									{
										KS_MM = A_time.Trim();
									}


									if (Intervall1.Equals(0))
									{
									}
									else
									{
										// Stamps the current time, then advances M_time by one
										// interval and splits it into A_time and A_min for the
										// next match on this court. For example, 570 + 20 = 590
										// gives 9 and 50, stamped "0950".
										KampRekke[i].Kamp_Tid = KS_MM + NewTime;
										I = int.Parse(Intervall1.ToString());
										B = int.Parse(M_time.ToString());

										B += I;

										M_time = B.ToString();

										Timer_secs = B / 60;
										Mins_secs = B - (Timer_secs * 60);

										A_time = Timer_secs.ToString();
										A_min = Mins_secs.ToString();
									}
								}
							}
						}
						// After each court, the running time goes back to the day start kept in
						// R_time. A_time and A_min are rebuilt from it.
						M_time = R_time; //M_time is Total_secs

						Total_secs = int.Parse(M_time.ToString());

						Timer_secs = Total_secs / 60;
						A_time = Timer_secs.ToString();
						Mins_secs = Total_secs - (Timer_secs * 60);
						A_min = Mins_secs.ToString();
					}
					// The two-day layout needs at least 8 teams. With fewer, it only shows a
					// message and restores the cursor, and no output is shown.
					if (radioButton37.Checked.Equals(true))
					{
						if (teamCount < 8)
						{
							if (Språk_Valg.Equals("Norsk"))
							{
								MessageBox.Show("Kampoppsett over 2 dager er kun tilgjengelig med 8 eller flere lag i puljen", "Kampoppsett 2 lag", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							}
							else if (Språk_Valg.Equals("Dansk"))
							{
								MessageBox.Show("Kampoppsett over 2 dager er kun tilgjengelig med 8 eller flere hold i puljen", "Kampoppsett 2 hold", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							}
							else if (Språk_Valg.Equals("Svensk"))
							{
								MessageBox.Show("Matchuppstãllning õver 2 dager ãr endast tillgãngligt med 8 eller flera lag i gruppen", "Matchuppstãllning 2 lag", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							}
							else if (Språk_Valg.Equals("English"))
							{
								MessageBox.Show("Competition plan for 2 days is only available with 8 or more teams in the group", "Competition plan 2 teams", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							}
							else if (Språk_Valg.Equals("Finnish"))
							{
								MessageBox.Show("Competition plan for 2 days is only available with 8 or more teams in the group", "Competition plan 2 teams", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							}
							Cursor = Cursors.Default;
						}
						else
						{
							// On this path Kamp_opp_sett1_8 takes over after the collision check.
							// The Opsjon_KO output below is not run.
							Sjekk_Kampkollisjon1();
							Kamp_opp_sett1_8();
							Cursor = Cursors.Default;
						}
					}
					else
					{
						// One-day path: Sjekk_Kampkollisjon1 runs before Ordne_KampNr whichever
						// branch is taken, so match numbers are assigned after that check.
						if (teamCount.Equals(10) && Antall_Baner.Equals(5) && IsSecondDay.Equals(false))
						{
							Sjekk_Kampkollisjon1();
						}
						else
						{
							Sjekk_Kampkollisjon1();
						}
						Ordne_KampNr();
						// Opsjon_KO picks the output. Skjerm shows the schedule with
						// Vis_Kampoppsett_DB when radioButton36 is checked and
						// Vis_Kampoppsett_DB_8 otherwise. Printer only sets Nytt_Kampoppsett, and
						// Lagre does nothing here.
						if (Opsjon_KO.Equals("Skjerm"))
						{
							Nytt_Kampoppsett = true;
							if (radioButton36.Checked)
							{
								if (KO_Med_Retur.Equals(false))
								{
									Vis_Kampoppsett_DB();
								}
								else
								{
									Vis_Kampoppsett_DB();
								}
							}
							else
							{
								if (KO_Med_Retur.Equals(false))
								{
									Vis_Kampoppsett_DB_8();
								}
								else
								{
									Vis_Kampoppsett_DB_8();
								}
							}
						}
						else if (Opsjon_KO.Equals("Printer"))
						{
							Nytt_Kampoppsett = true;
						}
						else if (Opsjon_KO.Equals("Lagre"))
						{
						}
						// Closes the connection opened for the team count and restores the cursor
						// at the end of the one-day path.
						dbConnection.Close();
						Cursor = Cursors.Default;
					}
				}
			}
        }



    }
}
