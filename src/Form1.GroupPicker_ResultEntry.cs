/*
 * Handles the user picking a pool in comboBox1 and rebuilds the results table's column headers.
 * The selection handler stores the 1-based pool number, clears the six court strings and recounts
 * the teams. It stops with a message when there are more than 20 teams. Otherwise it sets which
 * buttons and check boxes are shown from the team count, then branches on the open tabControl1
 * page to reload pool data, rebuild the match setup or relabel buttons in the chosen language.
 * PopulateListView appends the header columns of listView1, choosing captions and widths by
 * Språk_Valg and Pulje_Opsjon, and adds two tie-break columns only when TieBreak is set.
 */
using System;
using System.Windows.Forms;

namespace SolvaNix
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Runs on every selection change in comboBox1. All work after the team-count check depends
		/// on both TeamCount and the currently selected tabControl1 page, so the same pool choice
		/// can trigger very different reloads depending on where the user is.
		/// </summary>
		private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The wait cursor is reset to the default at the end of both the rejection branch and
			// the normal branch, so any new early exit added here must also restore it.
			this.Cursor = Cursors.WaitCursor;
			// SelectedIndex is 0-based and pools are 1-based, so index 0 gives pool 1 and index 4
			// gives pool 5. If nothing is selected, SelectedIndex is -1 and Pulje becomes 0. The
			// value is copied into the static SelectedPoolNumber as well as the instance field.
			this.Pulje = this.comboBox1.SelectedIndex + 1; Form1.SelectedPoolNumber = this.Pulje;
			// The six court strings are emptied before the team count is read, and this happens
			// even when the pool is then rejected for having too many teams.
			this.panel1.Refresh(); this.Første_Bane = ""; this.Andre_Bane = ""; this.Tredje_Bane = ""; this.Fjerde_Bane = ""; this.Femte_Bane = ""; this.Sjette_Bane = "";
			// TeamCount is read immediately after this call, so the call must stay ahead of every
			// check below that uses it.
			Beregn_AntallLag();
			// Exactly 20 teams is allowed; 21 or more shows the message and leaves the handler. By
			// then Pulje, SelectedPoolNumber and the court strings have already been changed, and
			// no page is reloaded.
			if (this.TeamCount > 20)
			{
				// The message text is fixed Norwegian whatever Språk_Valg holds.
				MessageBox.Show("Du kan ha maksimum 20 lag i puljen!", "Velg Pulje",MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.Cursor = Cursors.Default;
			}
			else
			{
				// With 16 to 20 teams button108 is hidden and disabled. With 14 or 15 it is shown,
				// and for any other count it keeps its previous state. Adding another team count means
				// deciding which of these two groups it belongs to.
				if (this.TeamCount == 16 || this.TeamCount == 17 || this.TeamCount == 18 || this.TeamCount == 19 || this.TeamCount == 20)
				{
					this.button108.Enabled = false; this.button108.Visible = false;
				}
				if (this.TeamCount == 14 || this.TeamCount == 15)
				{
					this.button108.Enabled = true; this.button108.Visible = true;
				}
				// checkBox24 is shown only for exactly 16 teams. Any other count hides it and also
				// hides button104; this handler never shows button104 again.
				if (this.TeamCount == 16)
				{
					this.checkBox24.Visible = true;
				}
				else { this.checkBox24.Visible = false; this.button104.Visible = false; }
				// Pages 7 and 14 share this match-setup path, and the path ends by selecting page
				// 7. Choosing a pool while on page 14 therefore moves the user to page 7.
				if (this.tabControl1.SelectedIndex.Equals(7) || this.tabControl1.SelectedIndex.Equals(14))
				{
					// The threshold is 16: up to 15 teams gives the "1-2 days" captions, while 16
					// to 20 gives the "4 days" captions. Only this smaller-pool branch also writes
					// label12 with the pool number. A Språk_Valg that matches none of the five
					// names leaves the captions unchanged.
					if (this.TeamCount < 16)
					{

						if (this.Språk_Valg == "Norsk")
						{
							this.button44.Text = "Vis Kampoppsett" + Environment.NewLine + "1-2 dager"; this.button4.Text = "Kamp Oppsett" + Environment.NewLine + "1-2 dager"; this.label12.Text = "Kampoppsett - Pulje: " + this.Pulje.ToString();
						}
						else if (this.Språk_Valg == "Dansk")
						{
							this.button44.Text = "Se kampskema" + Environment.NewLine + "1-2 dager"; this.button4.Text = "Kampskema" + Environment.NewLine + "1-2 dager"; this.label12.Text = "Kampskema - Pulje: " + this.Pulje.ToString();
						}
						else if (this.Språk_Valg == "Svensk")
						{
							this.button44.Text = "Visa Matchupplägg" + Environment.NewLine + "1-2 dagar"; this.button4.Text = "Matchupplägg" + Environment.NewLine + "1-2 dagar"; this.label12.Text = "Matchupplägg - Grupp: " + this.Pulje.ToString();
						}
						else if (this.Språk_Valg == "English")
						{
							this.button44.Text = "Show Matchplan" + Environment.NewLine + "1-2 days"; this.button4.Text = "Match Plan" + Environment.NewLine + "1-2 days"; this.label12.Text = "Match - Group: " + this.Pulje.ToString();
						}
						else if (this.Språk_Valg == "Finnish")
						{
							this.button44.Text = "Katso otteluohjelma" + Environment.NewLine + "1-2 päivää"; this.button4.Text = "Ottelun asetukset" + Environment.NewLine + "1-2 päivää"; this.label12.Text = "Match - Group: " + this.Pulje.ToString();
						}
					}
					else
					{
						if (this.Språk_Valg == "Norsk")
						{
							this.button44.Text = "Vis Kampoppsett" + Environment.NewLine + "4 dager"; this.button4.Text = "Kamp Oppsett" + Environment.NewLine + "4 dager";
						}
						else if (this.Språk_Valg == "Dansk")
						{
							this.button44.Text = "Se kampskema" + Environment.NewLine + "4 dager"; this.button4.Text = "Kampskema" + Environment.NewLine + "4 dager";
						}
						else if (this.Språk_Valg == "Svensk")
						{
							this.button44.Text = "Visa Matchupplägg" + Environment.NewLine + "4 dagar"; this.button4.Text = "Matchupplägg" + Environment.NewLine + "4 dagar";
						}
						else if (this.Språk_Valg == "English")
						{
							this.button44.Text = "Show Matchplan" + Environment.NewLine + "4 days"; this.button4.Text = "Match Plan" + Environment.NewLine + "4 days";
						}
						else if (this.Språk_Valg == "Finnish")
						{
							this.button44.Text = "Katso otteluohjelma" + Environment.NewLine + "4 päivää"; this.button4.Text = "Ottelun asetukset" + Environment.NewLine + "4 päivää";
						}

					}
					// Pulje is assigned the same value as at the start of the handler.
					this.Pulje = this.comboBox1.SelectedIndex + 1;
					// Pools with up to 15 teams reset tabControl2 to its first page and clear
					// listView26. Because this runs before the check below, the page 5/6 branch
					// can only be reached when TeamCount is above 15.
					if (!(this.TeamCount > 15)) {
						this.tabControl2.SelectedIndex = 0;
						this.listView26.Items.Clear();
					}
					// Pages 5 and 6 of tabControl2 take the larger-pool route, using
					// Vis_Spilleplan and Beregn_KamperPerDag4. Every other page takes the else
					// route with Beregn_KamperPerDag. In both routes Last_Puljedata runs before
					// Kamp_opp_sett1, and Null_Kampoppsett(0) runs with Opsjon_KO already set to
					// "Skjerm".
					if (this.tabControl2.SelectedIndex.Equals(5)||this.tabControl2.SelectedIndex.Equals(6))
					{
						this.listView8.Items.Clear();
						this.listView26.Items.Clear();
						this.listView22.Items.Clear();
						this.listView24.Items.Clear();
						Last_Puljedata();
						this.Opsjon_KO = "Skjerm";
						Null_Kampoppsett(0);
						Kamp_opp_sett1();
						Vis_Spilleplan();
						this.groupBox64.Refresh();

						Beregn_KamperPerDag4(1);
						// For the TeamCount values that reach this branch (16 to 20), button108 is
						// already hidden by the checks above, so this repeats that state.
						this.button108.Enabled = false;this.button108.Visible = false;
						this.panel1.Refresh();
					}
					else
					{
						// This route clears listView22, listView26 and listView24 but not
						// listView8, which the page 5/6 route also clears.
						this.Opsjon_KO = "Skjerm";
						Null_Kampoppsett(0);
						this.listView22.Items.Clear();
						this.listView26.Items.Clear();
						this.listView24.Items.Clear();
						this.groupBox32.Refresh();
						Last_Puljedata();
						Kamp_opp_sett1();
						Beregn_KamperPerDag(1);
						// This comparison ignores case, while the label and column checks
						// elsewhere in this file match "Lagspill" exactly. A value such as
						// "LAGSPILL" therefore enables checkBox9 but does not get the team
						// captions.
						if (this.Pulje_Opsjon.ToUpper() == "LAGSPILL" )
						{
							this.checkBox9.Enabled = true;
						}
						else { this.checkBox9.Enabled = false; }
					}
					// Both routes end on page 7 with checkBox24 unchecked, whichever page of the
					// pair was open.
					this.tabControl1.SelectedIndex = 7;
					this.checkBox24.Checked = false;
				}
				else if (this.tabControl1.SelectedIndex.Equals(2))
				{
					// Pages 2 and 3 only record the pool number; nothing is loaded or relabelled
					// for them.
					this.Pulje = this.comboBox1.SelectedIndex + 1;
				}
				else if (this.tabControl1.SelectedIndex.Equals(3))
				{
					this.Pulje = this.comboBox1.SelectedIndex + 1;
				}
				else if (this.tabControl1.SelectedIndex.Equals(1))
				{
					// The Settings-style page 1 loads both pool data sets before copying
					// Type_Spill and Klasse into comboBox4 and comboBox13, so those loads must run
					// first. It also clears the two text boxes and both numeric fields before
					// calling LastDommere3(1).
					this.Pulje = this.comboBox1.SelectedIndex + 1;
					Last_Puljedata();
					Last_Puljedata2();
					this.comboBox4.Text = Type_Spill; this.comboBox13.Text = Klasse; this.textBox7.Text = ""; this.textBox8.Text = ""; this.numericUpDown19.Value = decimal.Zero; this.numericUpDown20.Value = decimal.Zero;
					LastDommere3(1);

					// Same 16-team threshold and captions as the match-setup path, but label12 is
					// not touched on this page.
					if (this.TeamCount < 16)
					{

						if (this.Språk_Valg == "Norsk")
						{
							this.button44.Text = "Vis Kampoppsett" + Environment.NewLine + "1-2 dager"; this.button4.Text = "Kamp Oppsett" + Environment.NewLine + "1-2 dager";
						}
						else if (this.Språk_Valg == "Dansk")
						{
							this.button44.Text = "Se kampskema" + Environment.NewLine + "1-2 dager"; this.button4.Text = "Kampskema" + Environment.NewLine + "1-2 dager";
						}
						else if (this.Språk_Valg == "Svensk")
						{
							this.button44.Text = "Visa Matchupplägg" + Environment.NewLine + "1-2 dagar"; this.button4.Text = "Matchupplägg" + Environment.NewLine + "1-2 dagar";
						}
						else if (this.Språk_Valg == "English")
						{
							this.button44.Text = "Show Matchplan" + Environment.NewLine + "1-2 days"; this.button4.Text = "Match Plan" + Environment.NewLine + "1-2 days";
						}
						else if (this.Språk_Valg == "Finnish")
						{
							this.button44.Text = "Katso otteluohjelma" + Environment.NewLine + "1-2 päivää"; this.button4.Text = "Ottelun asetukset" + Environment.NewLine + "1-2 päivää";
						}
					}
					else
					{
						if (this.Språk_Valg == "Norsk")
						{
							this.button44.Text = "Vis Kampoppsett" + Environment.NewLine + "4 dager"; this.button4.Text = "Kamp Oppsett" + Environment.NewLine + "4 dager";
						}
						else if (this.Språk_Valg == "Dansk")
						{
							this.button44.Text = "Se kampskema" + Environment.NewLine + "4 dager"; this.button4.Text = "Kampskema" + Environment.NewLine + "4 dager";
						}
						else if (this.Språk_Valg == "Svensk")
						{
							this.button44.Text = "Visa Matchupplägg" + Environment.NewLine + "4 dagar"; this.button4.Text = "Matchupplägg" + Environment.NewLine + "4 dagar";
						}
						else if (this.Språk_Valg == "English")
						{
							this.button44.Text = "Show Matchplan" + Environment.NewLine + "4 days"; this.button4.Text = "Match Plan" + Environment.NewLine + "4 days";
						}
						else if (this.Språk_Valg == "Finnish")
						{
							this.button44.Text = "Katso otteluohjelma" + Environment.NewLine + "4 päivää"; this.button4.Text = "Ottelun asetukset" + Environment.NewLine + "4 päivää";
						}
					}
				}
				else if (this.tabControl1.SelectedIndex.Equals(5))
				{
					// On page 5, label23 is set in Norwegian only. "Lag i puljen:" is used when
					// Pulje_Opsjon is exactly "Lagspill", and "Spillere i puljen:" for anything
					// else.
					this.Pulje = this.comboBox1.SelectedIndex + 1;
					Last_Puljedata();
					this.comboBox4.Text = Type_Spill;
					this.comboBox13.Text = Klasse;
					if (this.Pulje_Opsjon == "Lagspill")
					{
						this.label23.Text = "Lag i puljen:";
					}
					else
					{
						this.label23.Text = "Spillere i puljen:";
					}

				}
				else if (this.tabControl1.SelectedIndex.Equals(8))
				{
					// Pages 8 and 11 are handled identically: listBox3 is emptied, the pool data
					// is reloaded and the two combo boxes are refilled.
					this.Pulje = this.comboBox1.SelectedIndex + 1;
					this.listBox3.Items.Clear();
					Last_Puljedata();
					this.comboBox4.Text = Type_Spill;
					this.comboBox13.Text = Klasse;
				}
				else if (this.tabControl1.SelectedIndex.Equals(11))
				{
					this.Pulje = this.comboBox1.SelectedIndex + 1;
					this.listBox3.Items.Clear();
					Last_Puljedata();
					this.comboBox4.Text = Type_Spill;
					this.comboBox13.Text = Klasse;
				}
				else
				{
					// Every page not matched above reloads the pool data. Only when SkjermBildeNr
					// is 2 does it switch to page 11 and rebuild the two list views there.
					this.Pulje = this.comboBox1.SelectedIndex + 1;
					Last_Puljedata();
					if (this.SkjermBildeNr.Equals(2))
					{
						this.tabControl1.SelectedIndex = 11;
						// ListView.Clear removes columns as well as items, so each Populate call
						// after it has to rebuild the headers from scratch.
						listView16.Clear();
						PopulateListView16();
						listView17.Clear();
						PopulateListView17();
						// Temp_Pulje is set from Pulje before label75 is built, and label75 reads
						// Temp_Pulje.
						this.Temp_Pulje = this.Pulje;
						label75.Text = this.Turnering + " - Pulje: " + this.Temp_Pulje.ToString();
						this.LastTabell1_17(0);
					}
				}
				// Shared tail for every page branch. It is skipped only when the pool was rejected
				// for having more than 20 teams.
				this.panel1.Refresh();
				Language_Pulje();
				this.Cursor = Cursors.Default;
			}
		}

        /// <summary>
        /// Appends header columns to listView1 without removing existing ones. Calling it twice
        /// without clearing listView1 first would double the headers. It adds 13 columns, or 15
        /// when TieBreak is true.
        /// </summary>
        private void PopulateListView()
        {
            // The width is fixed at 825. For comparison, the Norwegian team-pool widths add up to
            // 752 (5+30+165+120+60+50+62+40+60+60+30+50+20). With the two tie-break columns of 40
            // each, the total reaches 832.
            this.listView1.Width = 825;
            ColumnHeader colHeader1 = new ColumnHeader();
            ColumnHeader colHeader = new ColumnHeader();

            ColumnHeader colHeader2 = new ColumnHeader();
            ColumnHeader colHeader3 = new ColumnHeader();
            ColumnHeader colHeader4 = new ColumnHeader();
            ColumnHeader colHeader5 = new ColumnHeader();
            ColumnHeader colHeader6 = new ColumnHeader();
            ColumnHeader colHeader7 = new ColumnHeader();
            ColumnHeader colHeader8 = new ColumnHeader();
            ColumnHeader colHeader9 = new ColumnHeader();
            ColumnHeader colHeader10 = new ColumnHeader();
            ColumnHeader colHeader11 = new ColumnHeader();
            ColumnHeader colHeader12 = new ColumnHeader();
            ColumnHeader colHeader13 = new ColumnHeader();
            ColumnHeader colHeader14 = new ColumnHeader();

            // The narrow first column with caption "-" is the same in every language, so it is set
            // before the language branches.
            colHeader1.Text = "-"; colHeader1.TextAlign = HorizontalAlignment.Left; colHeader1.Width = 5;
            // Språk_Valg is matched with exact, case-sensitive Equals. Any other value, including
            // "English", falls to the final branch with English captions. A null Språk_Valg would
            // throw here, because Equals is called on it.
            if (this.Språk_Valg.Equals("Norsk"))
            {

                colHeader2.TextAlign = HorizontalAlignment.Center;
                colHeader2.Text = "Nr";
                colHeader2.Width = 30;
                // For a team pool, colHeader holds the team name and colHeader3 shows only "-".
                // For individual pools, colHeader holds the participant and colHeader3 the club.
                // In Norwegian the participant column is 150 wide, against 165 for team pools.
                if (this.Pulje_Opsjon.Equals("Lagspill"))
                {
                    colHeader.TextAlign = HorizontalAlignment.Left;
                    colHeader.Text = "Lag";

                    colHeader.Width = 165;
                }
                else
                {
                    colHeader.TextAlign = HorizontalAlignment.Left;
                    colHeader.Text = "Deltaker";
                    colHeader.Width = 150;
                }
                if (this.Pulje_Opsjon.Equals("Lagspill"))
                {
                    colHeader3.TextAlign = HorizontalAlignment.Left;
                    colHeader3.Text = "-";
                    colHeader3.Width = 120;
                }
                else
                {
                    colHeader3.TextAlign = HorizontalAlignment.Left;
                    colHeader3.Text = "Klubb";
                    colHeader3.Width = 120;
                }
                colHeader4.TextAlign = HorizontalAlignment.Center;
                colHeader4.Text = "Kamper";
                colHeader4.Width = 60;
                colHeader5.TextAlign = HorizontalAlignment.Center;
                colHeader5.Text = "Seire";
                colHeader5.Width = 50;
                colHeader6.TextAlign = HorizontalAlignment.Center;
                colHeader6.Text = "Uavgjort";
                colHeader6.Width = 62;
                colHeader7.TextAlign = HorizontalAlignment.Center;
                colHeader7.Text = "Tap";
                colHeader7.Width = 40;
                colHeader8.TextAlign = HorizontalAlignment.Center;
                colHeader8.Text = "+ Score";
                colHeader8.Width = 60;
                colHeader9.TextAlign = HorizontalAlignment.Center;
                colHeader9.Text = "- Score";
                colHeader9.Width = 60;
                colHeader10.TextAlign = HorizontalAlignment.Center;
                colHeader10.Text = "+/-";
                colHeader10.Width = 30;
                colHeader11.TextAlign = HorizontalAlignment.Center;
                colHeader11.Text = "Poeng";
                colHeader11.Width = 50;
                colHeader12.TextAlign = HorizontalAlignment.Center;
                colHeader12.Text = "*";
                colHeader12.Width = 20;
                // The tie-break headers are configured only when TieBreak is true. The later Add
                // calls are also guarded by TieBreak, so unconfigured header objects are never
                // added.
                if (TieBreak.Equals(true))
                {
                    colHeader13.TextAlign = HorizontalAlignment.Center;
                    colHeader13.Text = "TB-S";
                    colHeader13.Width = 40;
                    colHeader14.TextAlign = HorizontalAlignment.Center;
                    colHeader14.Text = "TB-T";
                    colHeader14.Width = 40;
                }
            }
            else if (this.Språk_Valg.Equals("Dansk"))
            {

                colHeader2.TextAlign = HorizontalAlignment.Center;
                colHeader2.Text = "Nr";
                colHeader2.Width = 30;
                if (this.Pulje_Opsjon.Equals("Lagspill"))
                {
                    colHeader.TextAlign = HorizontalAlignment.Left;
                    colHeader.Text = "Hold";

                    colHeader.Width = 165;
                }
                else
                {
                    colHeader.TextAlign = HorizontalAlignment.Left;
                    colHeader.Text = "Deltager";
                    colHeader.Width = 165;
                }
                if (this.Pulje_Opsjon.Equals("Lagspill"))
                {
                    colHeader3.TextAlign = HorizontalAlignment.Left;
                    colHeader3.Text = "-";
                    colHeader3.Width = 120;
                }
                else
                {
                    colHeader3.TextAlign = HorizontalAlignment.Left;
                    colHeader3.Text = "Hold";
                    colHeader3.Width = 120;
                }
                colHeader4.TextAlign = HorizontalAlignment.Center;
                colHeader4.Text = "Matcher";
                colHeader4.Width = 60;
                colHeader5.TextAlign = HorizontalAlignment.Center;
                colHeader5.Text = "Sejre";
                colHeader5.Width = 50;
                colHeader6.TextAlign = HorizontalAlignment.Center;
                colHeader6.Text = "Uafgjort";
                colHeader6.Width = 60;
                colHeader7.TextAlign = HorizontalAlignment.Center;
                colHeader7.Text = "Tab";
                colHeader7.Width = 40;
                colHeader8.TextAlign = HorizontalAlignment.Center;
                colHeader8.Text = "+ Score";
                colHeader8.Width = 60;
                colHeader9.TextAlign = HorizontalAlignment.Center;
                colHeader9.Text = "- Score";
                colHeader9.Width = 60;
                colHeader10.TextAlign = HorizontalAlignment.Center;
                colHeader10.Text = "+/-";
                colHeader10.Width = 30;
                colHeader11.TextAlign = HorizontalAlignment.Center;
                colHeader11.Text = "Poeng";
                colHeader11.Width = 50;
                colHeader12.TextAlign = HorizontalAlignment.Center;
                colHeader12.Text = "*";
                colHeader12.Width = 20;
                if (TieBreak.Equals(true))
                {
                    colHeader13.TextAlign = HorizontalAlignment.Center;
                    colHeader13.Text = "TB-S";
                    colHeader13.Width = 40;
                    colHeader14.TextAlign = HorizontalAlignment.Center;
                    colHeader14.Text = "TB-T";
                    colHeader14.Width = 40;
                }
            }
            else if (this.Språk_Valg.Equals("Svensk"))
            {

                colHeader2.TextAlign = HorizontalAlignment.Center;
                colHeader2.Text = "Nr";
                colHeader2.Width = 30;
                if (this.Pulje_Opsjon.Equals("Lagspill"))
                {
                    colHeader.TextAlign = HorizontalAlignment.Left;
                    colHeader.Text = "Lag";

                    colHeader.Width = 165;
                }
                else
                {
                    colHeader.TextAlign = HorizontalAlignment.Left;
                    colHeader.Text = "Spelare";
                    colHeader.Width = 165;
                }
                if (this.Pulje_Opsjon.Equals("Lagspill"))
                {
                    colHeader3.TextAlign = HorizontalAlignment.Left;
                    colHeader3.Text = "-";
                    colHeader3.Width = 120;
                }
                else
                {
                    colHeader3.TextAlign = HorizontalAlignment.Left;
                    colHeader3.Text = "Lag";
                    colHeader3.Width = 120;
                }
                colHeader4.TextAlign = HorizontalAlignment.Center;
                colHeader4.Text = "Matcher";
                colHeader4.Width = 60;
                colHeader5.TextAlign = HorizontalAlignment.Center;
                colHeader5.Text = "Segrar";
                colHeader5.Width = 50;
                colHeader6.TextAlign = HorizontalAlignment.Center;
                colHeader6.Text = "Oavgjord";
                colHeader6.Width = 65;
                colHeader7.TextAlign = HorizontalAlignment.Center;
                // The Swedish loss and draw columns are wider (60 and 65) than in the Norwegian
                // and Danish layouts.
                colHeader7.Text = "Fõrlust";
                colHeader7.Width = 60;
                colHeader8.TextAlign = HorizontalAlignment.Center;
                colHeader8.Text = "+ Score";
                colHeader8.Width = 60;
                colHeader9.TextAlign = HorizontalAlignment.Center;
                colHeader9.Text = "- Score";
                colHeader9.Width = 60;
                colHeader10.TextAlign = HorizontalAlignment.Center;
                colHeader10.Text = "+/-";
                colHeader10.Width = 30;
                colHeader11.TextAlign = HorizontalAlignment.Center;
                colHeader11.Text = "Poãng";
                colHeader11.Width = 50;
                colHeader12.TextAlign = HorizontalAlignment.Center;
                colHeader12.Text = "*";
                colHeader12.Width = 20;
                if (TieBreak.Equals(true))
                {
                    colHeader13.TextAlign = HorizontalAlignment.Center;
                    colHeader13.Text = "TB-S";
                    colHeader13.Width = 40;
                    colHeader14.TextAlign = HorizontalAlignment.Center;
                    colHeader14.Text = "TB-T";
                    colHeader14.Width = 40;
                }
            }
            else if (this.Språk_Valg.Equals("Finnish"))
            {

                colHeader2.TextAlign = HorizontalAlignment.Center;
                colHeader2.Text = "Nr";
                colHeader2.Width = 30;
                if (this.Pulje_Opsjon.Equals("Lagspill"))
                {
                    colHeader.TextAlign = HorizontalAlignment.Left;
                    colHeader.Text = "Tiimi";

                    colHeader.Width = 165;
                }
                else
                {
                    colHeader.TextAlign = HorizontalAlignment.Left;
                    colHeader.Text = "Pelaaja";
                    colHeader.Width = 165;
                }
                if (this.Pulje_Opsjon.Equals("Lagspill"))
                {
                    colHeader3.TextAlign = HorizontalAlignment.Left;
                    colHeader3.Text = "-";
                    colHeader3.Width = 120;
                }
                else
                {
                    colHeader3.TextAlign = HorizontalAlignment.Left;
                    colHeader3.Text = "Pelaaja";
                    colHeader3.Width = 120;
                }
                colHeader4.TextAlign = HorizontalAlignment.Center;
                colHeader4.Text = "Ottelut";
                colHeader4.Width = 65;
                colHeader5.TextAlign = HorizontalAlignment.Center;
                colHeader5.Text = "Voitot";
                colHeader5.Width = 60;
                colHeader6.TextAlign = HorizontalAlignment.Center;
                colHeader6.Text = "Tasatulos";
                colHeader6.Width = 75;
                colHeader7.TextAlign = HorizontalAlignment.Center;
                colHeader7.Text = "Tappio";
                colHeader7.Width = 60;
                colHeader8.TextAlign = HorizontalAlignment.Center;
                colHeader8.Text = "+ Pisteet";
                colHeader8.Width = 70;
                colHeader9.TextAlign = HorizontalAlignment.Center;
                colHeader9.Text = "- Pisteet";
                colHeader9.Width = 70;
                colHeader10.TextAlign = HorizontalAlignment.Center;
                colHeader10.Text = "+/-";
                colHeader10.Width = 30;
                colHeader11.TextAlign = HorizontalAlignment.Center;
                colHeader11.Text = "Pisteitã";
                colHeader11.Width = 60;
                colHeader12.TextAlign = HorizontalAlignment.Center;
                colHeader12.Text = "*";
                colHeader12.Width = 20;
                // The Finnish tie-break captions are TB-V and TB-T, and its count and score
                // columns are wider than in the other layouts.
                if (TieBreak.Equals(true))
                {
                    colHeader13.TextAlign = HorizontalAlignment.Center;
                    colHeader13.Text = "TB-V";
                    colHeader13.Width = 40;
                    colHeader14.TextAlign = HorizontalAlignment.Center;
                    colHeader14.Text = "TB-T";
                    colHeader14.Width = 40;
                }
            }
            else
            {

                colHeader2.TextAlign = HorizontalAlignment.Center;
                colHeader2.Text = "Nr";
                colHeader2.Width = 30;
                if (this.Pulje_Opsjon.Equals("Lagspill"))
                {
                    colHeader.TextAlign = HorizontalAlignment.Left;
                    colHeader.Text = "Teams";

                    colHeader.Width = 165;
                }
                else
                {
                    colHeader.TextAlign = HorizontalAlignment.Left;
                    colHeader.Text = "Athletes";
                    colHeader.Width = 165;
                }
                if (this.Pulje_Opsjon.Equals("Lagspill"))
                {
                    colHeader3.TextAlign = HorizontalAlignment.Left;
                    colHeader3.Text = "-";
                    colHeader3.Width = 120;
                }
                else
                {
                    colHeader3.TextAlign = HorizontalAlignment.Left;
                    colHeader3.Text = "Team";
                    colHeader3.Width = 120;
                }
                colHeader4.TextAlign = HorizontalAlignment.Center;
                colHeader4.Text = "Matches";
                colHeader4.Width = 60;
                colHeader5.TextAlign = HorizontalAlignment.Center;
                colHeader5.Text = "Win";
                colHeader5.Width = 50;
                colHeader6.TextAlign = HorizontalAlignment.Center;
                colHeader6.Text = "Draw";
                colHeader6.Width = 60;
                colHeader7.TextAlign = HorizontalAlignment.Center;
                colHeader7.Text = "Loss";
                colHeader7.Width = 40;
                colHeader8.TextAlign = HorizontalAlignment.Center;
                colHeader8.Text = "+ Score";
                colHeader8.Width = 60;
                colHeader9.TextAlign = HorizontalAlignment.Center;
                colHeader9.Text = "- Score";
                colHeader9.Width = 60;
                colHeader10.TextAlign = HorizontalAlignment.Center;
                colHeader10.Text = "+/-";
                colHeader10.Width = 30;
                colHeader11.TextAlign = HorizontalAlignment.Center;
                colHeader11.Text = "Points";
                colHeader11.Width = 50;
                colHeader12.TextAlign = HorizontalAlignment.Center;
                colHeader12.Text = "*";
                colHeader12.Width = 20;
                // The English layout uses TB-W and TB-L, with the first tie-break column 45 wide
                // instead of 40.
                if (this.TieBreak)
                {
                    colHeader13.TextAlign = HorizontalAlignment.Center;
                    colHeader13.Text = "TB-W";
                    colHeader13.Width = 45;
                    colHeader14.TextAlign = HorizontalAlignment.Center;
                    colHeader14.Text = "TB-L";
                    colHeader14.Width = 40;
                }
            }

            // The order of these Add calls fixes the column indexes, not the variable names. Index
            // 0 is "-", 1 is Nr, 2 is the name column (colHeader), 3 is club or "-", 4 to 12 run
            // from matches to "*", and 13 and 14 are the tie-break columns. Code that fills
            // sub-items must follow this order.
            this.listView1.Columns.Add(colHeader1);
            this.listView1.Columns.Add(colHeader2);
            this.listView1.Columns.Add(colHeader);
            this.listView1.Columns.Add(colHeader3);
            this.listView1.Columns.Add(colHeader4);
            this.listView1.Columns.Add(colHeader5);
            this.listView1.Columns.Add(colHeader6);
            this.listView1.Columns.Add(colHeader7);
            this.listView1.Columns.Add(colHeader8);
            this.listView1.Columns.Add(colHeader9);
            this.listView1.Columns.Add(colHeader10);
            this.listView1.Columns.Add(colHeader11);
            this.listView1.Columns.Add(colHeader12);
            if (this.TieBreak)
            {
                this.listView1.Columns.Add(colHeader13);
                this.listView1.Columns.Add(colHeader14);
            }
            // Column headers are shown only in Details view, so this setting is needed for the
            // table to appear as columns.
            listView1.View = View.Details;
        }
    }
}
