/*
 * Event handlers for one tab of the main form. They create a new tournament database, and they
 * save group ("PuljeData") settings as soon as a control changes. Creating a database takes two
 * steps: the menu handler stores the chosen file path, then the create button checks the
 * tournament fields and calls Program2.Create_New_DB. Each group-settings handler opens its own
 * OleDb connection from Connectionstring and updates the single PuljeData row whose PuljeNr equals
 * the current Pulje. Most handlers drop any exception, so bad input or a failed write leaves the
 * row as it was.
 */
namespace SolvaNix {
    using System;
    using System.Data.OleDb;
    using System.Windows.Forms;


    public partial class Form1 : Form {
        /// <summary>
        /// Only stores DatabasePath; the database itself is created later by button61_Click_1, from
        /// the tab this handler switches to.
        /// </summary>
        public void lageNyDatabaseToolStripMenuItem_Click(object sender, EventArgs e) {
			this.saveFileDialog1.DefaultExt = "bcd";
			this.saveFileDialog1.InitialDirectory = "C/Reservice10";
			this.saveFileDialog1.FileName = "";
			this.saveFileDialog1.ShowDialog();
			// FileName was cleared just before ShowDialog, so it is still empty when the dialog is
			// cancelled, and that case ends at the message below.
			if (this.saveFileDialog1.FileName != "") {
				Form1.DatabasePath = this.saveFileDialog1.FileName;
				this.tabControl1.SelectedIndex = 13;
				// Fills in today's date as a default the user can edit; it uses two-digit day and
				// month and a four-digit year, separated by slashes.
				this.textBox68.Text = DateTime.Now.ToString("dd/MM/yyyy");
				return;
			}
			MessageBox.Show("Du må velge et gyldig filnavn først!!", "Ny DB?", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		private void button103_Click(object sender, EventArgs e) {
			this.tabControl1.SelectedIndex = 0;
		}

		/// <summary>
		/// Checks the four fields in a fixed order and stops at the first empty one, so only one
		/// message is shown.
		/// </summary>
		private void button61_Click_1(object sender, EventArgs e) {
			if (this.textBox69.Text == "") {
				MessageBox.Show("Du må velge et Turnerings navn først!!", "Turnerings navn?", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			if (this.textBox70.Text == "") {
				MessageBox.Show("Du må angi et navn på person/organisasjon e.l. først!!", "Opprettet av?", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			if (this.textBox42.Text == "") {
				MessageBox.Show("Du må angi navn på Turnerings sted først!!", "Turnerings sted?", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			if (this.textBox68.Text == "") {
				MessageBox.Show("Du må angi en prliminær dato fpr turneringen også!!", "Turnerings dato?", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			// The four values go into static fields before Create_New_DB is called.
			Form1.TournamentName = this.textBox69.Text;
			Form1.OrganizerName = this.textBox70.Text;
			Form1.TournamentVenue = this.textBox42.Text;
			Form1.TournamentDate = this.textBox68.Text;
			Program2.Create_New_DB();
		}

		private void oppdaterDBToolStripMenuItem_Click(object sender, EventArgs e) {
			Program3.Update_DB();
		}

		private void textBox36_Leave(object sender, EventArgs e) {
		}

		private void visTabellerToolStripMenuItem_Click(object sender, EventArgs e) {
			this.button5.Enabled = true;
			this.button6.Enabled = true;
			// As the "Vis tabeller" button (button2) does.
			this.Help_TopicID = "270";
			this.Vis_Tabeller_Skjerm();
		}

		private void åpneTurneringToolStripMenuItem_Click(object sender, EventArgs e) {
			this.button5.Enabled = true;
			this.button6.Enabled = true;
		}

		/// <summary>
		/// Text that won't parse as an int is ignored, nothing is written and the connection is
		/// closed.
		/// </summary>
		private void textBox36_Leave_1(object sender, EventArgs e) {
			// The connection is opened outside the try, so a failure to open leaves this handler
			// with an exception.
			OleDbConnection connection1 = new OleDbConnection(this.Connectionstring);
			connection1.Open();
			try {
			int StartKampTid = int.Parse(this.textBox36.Text.ToString());
			// Values below 1000 are replaced by 1500, and the write below parses the text again.
			// For example, typing 930 stores 1500, while 1230 is stored as typed.
			if (StartKampTid < 1000) {
				this.textBox36.Text = "1500";
			}
			OleDbCommand command2 = connection1.CreateCommand();
			command2.CommandText = "Update PuljeData SET Lag1Dag2=? where PuljeNr=" + this.Pulje;
			command2.Parameters.AddWithValue("@Lag1Dag2", int.Parse(this.textBox36.Text.ToString()));
			command2.ExecuteNonQuery();
			} catch {
			} finally {
			connection1.Close();
			}
		}

		/// <summary>
		/// This handler and the next three follow the same pattern for different columns.
		/// </summary>
		private void textBox29_TextChanged(object sender, EventArgs e) {
			try {
				int Klokkeslett = int.Parse(this.textBox29.Text.ToString());
				// Values above 2400 are reset to 1000. Assigning Text raises TextChanged again, so
				// for 2500 the nested call stores 1000 first, and then this call continues and
				// stores 1000 as well.
				if (Klokkeslett > 2400) {
					this.textBox29.Text = "1000";
				}
				// Step_Change is false only while the spinner and Spin1_Old are being set, and
				// true again before the database write.
				this.Step_Change = false;
				// Setting a NumericUpDown outside its Minimum–Maximum range throws, so such a
				// value skips the database write entirely. Text that will not parse does the same.
				this.numericUpDown1.Value = int.Parse(this.textBox29.Text.ToString());
				this.Spin1_Old = int.Parse(this.textBox29.Text.ToString());
				this.Step_Change = true;
				OleDbConnection connection1 = new OleDbConnection(this.Connectionstring);
				connection1.Open();
				OleDbCommand command2 = connection1.CreateCommand();
				command2.CommandText = "Update PuljeData SET NStartTid1=? where PuljeNr=" + this.Pulje;
				command2.Parameters.AddWithValue("@NStartTid1", int.Parse(this.textBox29.Text.ToString()));
				command2.ExecuteNonQuery();
				connection1.Close();
			} catch {
			}
		}

		private void textBox30_TextChanged(object sender, EventArgs e) {
			try {
				int Klokkeslett = int.Parse(this.textBox30.Text.ToString());
				if (Klokkeslett > 2400) {
					// This handler falls back to 1300, not 1000, when the value is above 2400.
					this.textBox30.Text = "1300";
				}
				this.Step_Change = false;
				this.numericUpDown3.Value = int.Parse(this.textBox30.Text.ToString());
				this.Spin3_Old = int.Parse(this.textBox30.Text.ToString());
				this.Step_Change = true;
				OleDbConnection connection1 = new OleDbConnection(this.Connectionstring);
				connection1.Open();
				OleDbCommand command2 = connection1.CreateCommand();
				command2.CommandText = "Update PuljeData SET NStartPause1=? where PuljeNr=" + this.Pulje;
				command2.Parameters.AddWithValue("@NStartPause1", int.Parse(this.textBox30.Text.ToString()));
				command2.ExecuteNonQuery();
				connection1.Close();
			} catch {
			}
		}

		private void textBox33_TextChanged(object sender, EventArgs e) {
			try {
				int Klokkeslett = int.Parse(this.textBox33.Text.ToString());
				if (Klokkeslett > 2400) {
					this.textBox33.Text = "1000";
				}
				this.Step_Change = false;
				this.numericUpDown5.Value = int.Parse(this.textBox33.Text.ToString());
				this.Spin5_Old = int.Parse(this.textBox33.Text.ToString());
				this.Step_Change = true;
				OleDbConnection connection1 = new OleDbConnection(this.Connectionstring);
				connection1.Open();
				OleDbCommand command2 = connection1.CreateCommand();
				command2.CommandText = "Update PuljeData SET NStartTid2=? where PuljeNr=" + this.Pulje;
				command2.Parameters.AddWithValue("@NStartTid2", int.Parse(this.textBox33.Text.ToString()));
				command2.ExecuteNonQuery();
				connection1.Close();
			} catch {
			}
		}

		private void textBox34_TextChanged(object sender, EventArgs e) {
			try {
				int Klokkeslett = int.Parse(this.textBox34.Text.ToString());
				if (Klokkeslett > 2400) {
					this.textBox34.Text = "1000";
				}
				this.Step_Change = false;
				this.numericUpDown7.Value = int.Parse(this.textBox34.Text.ToString());
				this.Spin7_Old = int.Parse(this.textBox34.Text.ToString());
				this.Step_Change = true;
				OleDbConnection connection1 = new OleDbConnection(this.Connectionstring);
				connection1.Open();
				OleDbCommand command2 = connection1.CreateCommand();
				command2.CommandText = "Update PuljeData SET NStartPause2=? where PuljeNr=" + this.Pulje;
				command2.Parameters.AddWithValue("@NStartPause2", int.Parse(this.textBox34.Text.ToString()));
				command2.ExecuteNonQuery();
				connection1.Close();
			} catch {
			}
		}

		/// <summary>
		/// Runs on Click, not on ValueChanged, so a change made by typing or from code is not
		/// written here.
		/// </summary>
		private void numericUpDown2_Click(object sender, EventArgs e) {
			try {
				OleDbConnection connection1 = new OleDbConnection(this.Connectionstring);
				connection1.Open();
				OleDbCommand command2 = connection1.CreateCommand();
				// The one spinner value is written to both NIntervall1 and NIntervall2.
				command2.CommandText = "Update PuljeData SET NIntervall1=" + this.numericUpDown2.Value.ToString() + ", NIntervall2=" + this.numericUpDown2.Value.ToString() + " where PuljeNr=" + this.Pulje;
				command2.ExecuteNonQuery();
				connection1.Close();
			} catch {
			}
		}

		private void numericUpDown4_Click(object sender, EventArgs e) {
			try {
				OleDbConnection connection1 = new OleDbConnection(this.Connectionstring);
				connection1.Open();
				OleDbCommand command2 = connection1.CreateCommand();
				command2.CommandText = "Update PuljeData SET NPause1=" + this.numericUpDown4.Value.ToString() + " where PuljeNr=" + this.Pulje;
				command2.ExecuteNonQuery();
				connection1.Close();
			} catch {
			}
		}

		private void numericUpDown8_Click(object sender, EventArgs e) {
			try {
				OleDbConnection connection1 = new OleDbConnection(this.Connectionstring);
				connection1.Open();
				OleDbCommand command2 = connection1.CreateCommand();
				command2.CommandText = "Update PuljeData SET NPause2=" + this.numericUpDown8.Value.ToString() + " where PuljeNr=" + this.Pulje;
				command2.ExecuteNonQuery();
				connection1.Close();
			} catch {
			}
		}

		private void textBox32_Leave(object sender, EventArgs e) {
			try {
				// Recomputes Antall_Baner from the current input first; the text is saved only
				// when that count is 6 or less.
				this.Beregn_AntallBaner();
				if (this.Antall_Baner <= 6) {
					OleDbConnection connection1 = new OleDbConnection(this.Connectionstring);
					connection1.Open();
					OleDbCommand command2 = connection1.CreateCommand();
					command2.CommandText = "Update PuljeData SET Baner1=? where PuljeNr=" + this.Pulje;
					// Stored as the raw text, without parsing it.
					command2.Parameters.AddWithValue("@Baner1", this.textBox32.Text);
					command2.ExecuteNonQuery();
					connection1.Close();
				}
			} catch {

			}
		}

		private void comboBox2_SelectedIndexChanged(object sender, EventArgs e) {
			OleDbConnection connection1 = new OleDbConnection(this.Connectionstring);
			connection1.Open();
			// Only the update is inside the try. The connection is opened before it and closed
			// after it, even when the update fails.
			try {
				OleDbCommand command2 = connection1.CreateCommand();
				command2.CommandText = "Update PuljeData SET Klasse=? Where PuljeNr=" + this.Pulje;
				command2.Parameters.AddWithValue("@Klasse", this.comboBox2.Text);
				command2.ExecuteNonQuery();
			} catch (Exception exception1) {
				// The error message is shown in the language held in Språk_Valg. For any value
				// other than the five listed, nothing is shown.
				if (this.Språk_Valg.Equals("Norsk")) {
					MessageBox.Show(exception1.Message + " Noe gikk visst galt ved oppdatering av puljedata!!", "Puljedata", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				} else if (this.Språk_Valg.Equals("Dansk")) {
					MessageBox.Show(exception1.Message + " Noget gik galt under opdatering af gruppedata!", "Gruppedata", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				} else if (this.Språk_Valg.Equals("Svensk")) {
					MessageBox.Show(exception1.Message + " Något gick fel när gruppdata uppdaterades!", "Grupp data", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				} else if (this.Språk_Valg.Equals("English")) {
					MessageBox.Show(exception1.Message + " Something went wrong while updating group data!!", "Group Data", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				} else if (this.Språk_Valg.Equals("Finnish")) {
					MessageBox.Show(exception1.Message + " Jotain meni pieleen ryhmän tietoja päivitettäessä!", "Ryhmätiedot", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			connection1.Close();
			// Runs whether or not the update succeeded. "Klasse Fri" sets 25 participants, and
			// every other class sets 3.
			if (this.comboBox2.Text == "Klasse Fri") {
				this.Antall_Deltakere = 25;
			} else {
				this.Antall_Deltakere = 3;
			}
		}

		/// <summary>
		/// These two handlers do not check Checked, so whichever CheckedChanged event runs last
		/// decides the flags, and the two flags are always set opposite to each other.
		/// </summary>
		private void radioButton52_CheckedChanged(object sender, EventArgs e) {
			Form1.Radio52Selected = true;
			Form1.Radio32Selected = false;
		}

		private void radioButton32_CheckedChanged(object sender, EventArgs e) {
			Form1.Radio32Selected = true;
			Form1.Radio52Selected = false;
		}

		private void radioButton3_CheckedChanged(object sender, EventArgs e) {

		}

		private void radioButton19_CheckedChanged(object sender, EventArgs e) {

		}

		private void radioButton4_CheckedChanged(object sender, EventArgs e) {

		}
	}
}
