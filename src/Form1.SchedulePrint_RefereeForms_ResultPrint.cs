/*
 * Radio-button handlers on this part of the form set a number from 1 to 6 (Bane_Valg, with the
 * text in BaneValg) and a day from 1 to 4, then start printing of referee forms through
 * Dommerskjema10_BaneValg, or of match schedules through Lagre_Kampoppsett_BaneValg_StorePuljer, a
 * Pos renumbering and Skriv_Ut_Kampoppsett_Indiv. Other handlers delete one match result and
 * reload the views, delete a Serietabell row only when no result in Resultater names that team,
 * keep a from/to pool range in order, and test whether a pool's rows fit one printed page. Each
 * database step opens its own OleDbConnection from Connectionstring, puts Pulje into the SQL text
 * and passes user text as positional '?' parameters.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace SolvaNix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs on both check and uncheck, since Checked is not tested. It sets choice 4 from
        /// Fjerde_Bane, puts Antall_Kamper into numericUpDown13, resets numericUpDown10 to 1,
        /// disables groupBox66 and marks BaneValgDommerkort true.
        /// </summary>
        private void radioButton85_CheckedChanged(object sender, EventArgs e)
        {
            this.groupBox66.Enabled = false;
            this.numericUpDown10.Value = Decimal.One;
            this.BaneValg = this.Fjerde_Bane;
            this.Bane_Valg = 4;
            this.numericUpDown13.Value = this.Antall_Kamper;
            this.BaneValgDommerkort = true;
        }

        /// <summary>
        /// Same steps as radioButton85_CheckedChanged, with Femte_Bane and 5.
        /// </summary>
        private void radioButton86_CheckedChanged(object sender, EventArgs e)
        {
            this.groupBox66.Enabled = false;
            this.numericUpDown10.Value = Decimal.One;
            this.BaneValg = this.Femte_Bane;
            this.Bane_Valg = 5;
            this.numericUpDown13.Value = this.Antall_Kamper;
            this.BaneValgDommerkort = true;
        }

        /// <summary>
        /// Same steps as radioButton85_CheckedChanged, with Sjette_Bane and 6.
        /// </summary>
        private void radioButton87_CheckedChanged(object sender, EventArgs e)
        {
            this.groupBox66.Enabled = false;
            this.numericUpDown10.Value = Decimal.One;
            this.BaneValg = this.Sjette_Bane;
            this.Bane_Valg = 6;
            this.numericUpDown13.Value = this.Antall_Kamper;
            this.BaneValgDommerkort = true;
        }

        /// <summary>
        /// Reverses the radioButton85–87 settings. groupBox66 is enabled again, both up-downs go to
        /// 1, BaneValg becomes the literal "1" and not a field value, and BaneValgDommerkort is
        /// cleared.
        /// </summary>
        private void radioButton88_CheckedChanged(object sender, EventArgs e)
        {
            this.groupBox66.Enabled = true;
            this.numericUpDown10.Value = Decimal.One;
            this.numericUpDown13.Value = Decimal.One;
            this.BaneValg = "1";
            this.Bane_Valg = 1;
            this.BaneValgDommerkort = false;
        }

        private void TextBox6_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds the referee-form request. Valgt_Bane comes from the first checked button among
        /// radioButton82–87, and Valgt_Dag from radioButton89–92; each stays 0 if none is checked.
        /// Example: radioButton84 and radioButton90 checked, then OK, leads to
        /// Dommerskjema10_BaneValg(2, 3, 0).
        /// </summary>
        private void button134_Click(object sender, EventArgs e)
        {
            int Valgt_Dag = 0;
            int Valgt_Bane = 0;
            string Omganger = "";
            if (this.radioButton82.Checked)
                Valgt_Bane = 1;
            else if (this.radioButton83.Checked)
                Valgt_Bane = 2;
            else if (this.radioButton84.Checked)
                Valgt_Bane = 3;
            else if (this.radioButton85.Checked)
                Valgt_Bane = 4;
            else if (this.radioButton86.Checked)
                Valgt_Bane = 5;
            else if (this.radioButton87.Checked)
                Valgt_Bane = 6;
            // These are separate ifs, not an else-if chain, so if more than one were checked the
            // last of them would set the day.
            if (this.radioButton89.Checked)
                Valgt_Dag = 1;
            if (this.radioButton90.Checked)
                Valgt_Dag = 2;
            if (this.radioButton91.Checked)
                Valgt_Dag = 3;
            if (this.radioButton92.Checked)
                Valgt_Dag = 4;
            // Omganger appears only in the Norwegian confirmation text; the English message leaves
            // it out.
            if (this.radioButton94.Checked)
                Omganger = "Spill over 4 omganger";
            else
                Omganger = "Spill over 6 omganger";
            // The day is checked before Valgt_Bane, so with neither chosen only the day message
            // appears.
            if (Valgt_Dag == 0)
            {
                MessageBox.Show("Du må velge en Dag først!", "Dommerskjema!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (Valgt_Bane == 0)
            {
                MessageBox.Show("Du må velge en Bane først!", "Dommerskjema!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                DialogResult dialogResult;
                // Only the exact string "Norsk" gives Norwegian text; any other value, null
                // included, gives English. Both branches make the same call when OK is pressed.
                if (this.Språk_Valg == "Norsk")
                {
                    dialogResult = MessageBox.Show("Du har valgt å printe dommerskjemaer for: " + Environment.NewLine + "Dag: " + Valgt_Dag.ToString() + ", Bane: " + Valgt_Bane.ToString() + ", " + Omganger + Environment.NewLine + "Svar OK eller Avbryt", "Dommerskjema!", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                    if (dialogResult == DialogResult.OK)
                        this.Dommerskjema10_BaneValg(Valgt_Dag, Valgt_Bane, 0);
                }
                else
                {
                    dialogResult = MessageBox.Show("You have chosen to print refereeforms for Day:" + Valgt_Dag.ToString() + ", Track: " + Valgt_Bane.ToString() + Environment.NewLine + " Answer OK or Cancel", "Referee formular!", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                    if (dialogResult == DialogResult.OK)
                        this.Dommerskjema10_BaneValg(Valgt_Dag, Valgt_Bane, 0);
                }
            }
        }

        private void button49_Click(object sender, EventArgs e)
        {
            // Switches tabControl2 to its page at index 5.
            this.tabControl2.SelectedIndex = 5;
        }

        /// <summary>
        /// Reads the day from radioButton95–98 and the number from radioButton99–102, both 1–4, and
        /// stops with a message at the first one that is still 0. Otherwise it saves the schedule,
        /// renumbers it and prints it.
        /// </summary>
        private void Kampoppsett_Valgbart()
        {
            int Valgt_Dag = 0;
            int Valgt_Bane = 0;
            if (this.radioButton95.Checked)
                Valgt_Dag = 1;
            else if (this.radioButton96.Checked)
                Valgt_Dag = 2;
            else if (this.radioButton97.Checked)
                Valgt_Dag = 3;
            else if (this.radioButton98.Checked)
                Valgt_Dag = 4;
            if (Valgt_Dag == 0)
            {
                MessageBox.Show("Du må velge en Dag først!", "Kampoppsett!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                if (this.radioButton99.Checked)
                    Valgt_Bane = 1;
                else if (this.radioButton100.Checked)
                    Valgt_Bane = 2;
                else if (this.radioButton101.Checked)
                    Valgt_Bane = 3;
                else if (this.radioButton102.Checked)
                    Valgt_Bane = 4;
                if (Valgt_Bane == 0)
                {
                    MessageBox.Show("Du må velge en Bane først!", "Kampoppsett!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // The save runs before the renumbering, so rows written here are already in
                    // Kampoppsett_FlereBaner when Pos is assigned.
                    this.Lagre_Kampoppsett_BaneValg_StorePuljer(Valgt_Dag, Valgt_Bane, 0);
                    // Every row of the current Pulje gets Pos 1, 2, 3 … in Dag, BaneNr, KampNr
                    // order. Example: rows with KampNr 7, 2 and 5, all with Dag 1 and BaneNr 1,
                    // get Pos 1 for KampNr 2, Pos 2 for 5 and Pos 3 for 7.
                    int Pos = 1;
                    OleDbConnection oleDbConnection1 = new OleDbConnection(this.Connectionstring);
                    oleDbConnection1.Open();
                    OleDbCommand oleDbCommand1 = oleDbConnection1.CreateCommand();
                    oleDbCommand1.CommandText = "SELECT * FROM Kampoppsett_FlereBaner Where Pulje =" + this.Pulje.ToString() + " Order By Dag asc, BaneNr asc, KampNr asc";
                    OleDbDataReader oleDbDataReader = oleDbCommand1.ExecuteReader(CommandBehavior.Default);
                    while (oleDbDataReader.Read())
                    {
                        OleDbCommand oleDbCommand3 = oleDbConnection1.CreateCommand();
                        // The update matches on Pulje and KampNr only, so two rows sharing a
                        // KampNr in one pool both end with the later Pos.
                        oleDbCommand3.CommandText = "Update Kampoppsett_FlereBaner SET Pos=" + Pos.ToString() + " Where Pulje=" + this.Pulje.ToString() + " And KampNr=" + oleDbDataReader["KampNr"]?.ToString();
                        oleDbCommand3.ExecuteNonQuery();
                        ++Pos;
                    }
                    oleDbConnection1.Close();
                    // Printing starts only after all Pos values are written and the connection is
                    // closed.
                    if (!this.Dag4_Valgt)
                        this.Skriv_Ut_Kampoppsett_Indiv(Valgt_Dag, Valgt_Bane);
                    else
                        this.Skriv_Ut_Kampoppsett_Indiv(Valgt_Dag, Valgt_Bane);
                }
            }
        }

        /// <summary>
        /// Shows the day message here if no day is chosen. Otherwise Kampoppsett_Valgbart reads
        /// both radio groups again and runs its own checks.
        /// </summary>
        private void button135_Click(object sender, EventArgs e)
        {
            int Valgt_Dag = 0;
            int Valgt_Bane = 0;
            if (this.radioButton95.Checked)
                Valgt_Dag = 1;
            else if (this.radioButton96.Checked)
                Valgt_Dag = 2;
            else if (this.radioButton97.Checked)
                Valgt_Dag = 3;
            else if (this.radioButton98.Checked)
                Valgt_Dag = 4;
            if (Valgt_Dag == 0)
            {
                MessageBox.Show("Du må velge en Dag først!", "Kampoppsett!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                if (this.radioButton99.Checked)
                    Valgt_Bane = 1;
                else if (this.radioButton100.Checked)
                    Valgt_Bane = 2;
                else if (this.radioButton101.Checked)
                    Valgt_Bane = 3;
                else if (this.radioButton102.Checked)
                    Valgt_Bane = 4;
                this.Kampoppsett_Valgbart();
            }
        }

        /// <summary>
        /// Runs on both check and uncheck. Sets choice 1 from Første_Bane. Unlike radioButton85–87,
        /// the handlers radioButton99–102 leave groupBox66 and the up-downs as they are.
        /// </summary>
        private void radioButton99_CheckedChanged(object sender, EventArgs e)
        {
            this.BaneValg = this.Første_Bane;
            this.Bane_Valg = 1;
        }

        private void radioButton100_CheckedChanged(object sender, EventArgs e)
        {
            this.BaneValg = this.Andre_Bane;
            this.Bane_Valg = 2;
        }

        private void radioButton101_CheckedChanged(object sender, EventArgs e)
        {
            this.BaneValg = this.Tredje_Bane;
            this.Bane_Valg = 3;
        }

        private void radioButton102_CheckedChanged(object sender, EventArgs e)
        {
            this.BaneValg = this.Fjerde_Bane;
            this.Bane_Valg = 4;
        }

        /// <summary>
        /// What a click does depends on which of radioButton20–27 is checked. SelectedItems[0]
        /// throws ArgumentOutOfRangeException when no item is selected, and int.Parse throws
        /// FormatException if sub-item 1 is not a whole number.
        /// </summary>
        private void listView30_Click(object sender, EventArgs e)
        {
            if (this.radioButton20.Checked)
            {
                // The radioButton20, 21 and 22 branches do the same work: LagNr from sub-item 1,
                // textBox17 from sub-item 2, textBox19 from sub-item 3, and Lag_Old keeps the
                // textBox17 value as it was on selection.
                ListViewItem selectedItem = this.listView30.SelectedItems[0];
                this.LagNr = int.Parse(selectedItem.SubItems[1].Text.ToString());
                this.textBox17.Text = selectedItem.SubItems[2].Text.ToString();
                this.textBox19.Text = selectedItem.SubItems[3].Text.ToString();
                this.Lag_Old = this.textBox17.Text;
            }
            else if (this.radioButton21.Checked)
            {
                ListViewItem selectedItem = this.listView30.SelectedItems[0];
                this.LagNr = int.Parse(selectedItem.SubItems[1].Text.ToString());
                this.textBox17.Text = selectedItem.SubItems[2].Text.ToString();
                this.textBox19.Text = selectedItem.SubItems[3].Text.ToString();
                this.Lag_Old = this.textBox17.Text;
            }
            else if (this.radioButton22.Checked)
            {
                ListViewItem selectedItem = this.listView30.SelectedItems[0];
                this.LagNr = int.Parse(selectedItem.SubItems[1].Text.ToString());
                this.textBox17.Text = selectedItem.SubItems[2].Text.ToString();
                this.textBox19.Text = selectedItem.SubItems[3].Text.ToString();
                this.Lag_Old = this.textBox17.Text;
            }
            else
            {
                if (this.radioButton23.Checked)
                {
                    ListViewItem selectedItem = this.listView30.SelectedItems[0];
                    return;
                }
                // Clicks alternate on BytteLag. With BytteLag false the item goes to Valgt_Lag1
                // and textBox17; with it true, to Valgt_Lag2 and textBox19. Example: clicking team
                // A, then team B gives Valgt_Lag1 = A and Valgt_Lag2 = B, and LagNr holds B's
                // number because it is set on every click.
                if (this.radioButton25.Checked)
                {
                    ListViewItem selectedItem = this.listView30.SelectedItems[0];
                    this.LagNr = int.Parse(selectedItem.SubItems[1].Text.ToString());
                    if (this.BytteLag)
                    {
                        this.Valgt_Lag2 = selectedItem.SubItems[2].Text.ToString();
                        this.textBox19.Text = selectedItem.SubItems[2].Text.ToString();
                        this.BytteLag = false;
                    }
                    else
                    {
                        this.Valgt_Lag1 = selectedItem.SubItems[2].Text.ToString();
                        this.textBox17.Text = selectedItem.SubItems[2].Text.ToString();
                        this.BytteLag = true;
                    }
                }
                else
                {
                    if (this.radioButton26.Checked)
                    {
                        ListViewItem selectedItem = this.listView30.SelectedItems[0];
                        return;
                    }
                    if (this.radioButton24.Checked)
                    {
                        ListViewItem selectedItem = this.listView30.SelectedItems[0];
                        return;
                    }
                    if (this.radioButton27.Checked)
                    {
                        ListViewItem selectedItem = this.listView30.SelectedItems[0];
                    }
                }
            }
        }

        /// <summary>
        /// All six boxes are cleared before the selected row is read, so a click with nothing
        /// selected, which throws at SelectedItems[0], leaves them empty. Sub-items 1–4, 6 and 7
        /// are copied; sub-item 5 is not. textBox100 receives the Nr that button136 deletes by.
        /// </summary>
        private void ListView2_Click(object sender, EventArgs e)
        {
            this.textBox100.Text = "";
            this.textBox101.Text = "";
            this.textBox102.Text = "";
            this.textBox103.Text = "";
            this.textBox104.Text = "";
            this.textBox105.Text = "";
            ListViewItem selectedItem = this.ListView2.SelectedItems[0];
            this.textBox100.Text = selectedItem.SubItems[1].Text.ToString();
            this.textBox101.Text = selectedItem.SubItems[2].Text.ToString();
            this.textBox102.Text = selectedItem.SubItems[3].Text.ToString();
            this.textBox103.Text = selectedItem.SubItems[4].Text.ToString();
            this.textBox104.Text = selectedItem.SubItems[6].Text.ToString();
            this.textBox105.Text = selectedItem.SubItems[7].Text.ToString();
        }

        /// <summary>
        /// Needs a row loaded into textBox100 through ListView2_Click. The connection opens before
        /// the question is asked and is closed on both answers.
        /// </summary>
        private void button136_Click(object sender, EventArgs e)
        {
            if (this.textBox100.Text == "")
            {
                MessageBox.Show("Du må velge en kamp først!", "Slette?", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                OleDbConnection oleDbConnection = new OleDbConnection(this.Connectionstring);
                oleDbConnection.Open();
                // On Cancel the six boxes are cleared, so the selection has to be made again
                // before another delete.
                if (MessageBox.Show("Ønsker du å  slette valgte kampresultat?", "Advarsel", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
                {
                    this.textBox100.Text = "";
                    this.textBox101.Text = "";
                    this.textBox102.Text = "";
                    this.textBox103.Text = "";
                    this.textBox104.Text = "";
                    this.textBox105.Text = "";
                    oleDbConnection.Close();
                }
                else
                {
                    OleDbCommand oleDbCommand1 = oleDbConnection.CreateCommand();
                    oleDbCommand1.CommandText = "Delete From Resultater Where Pulje=" + this.Pulje.ToString() + " And Nr=?";
                    // OleDb binds '?' by position, not by name; the text is passed as a string for
                    // Nr.
                    oleDbCommand1.Parameters.AddWithValue("?", this.textBox100.Text);
                    oleDbCommand1.ExecuteNonQuery();
                    oleDbConnection.Close();
                    // The table is rebuilt without the deleted result, as the delete on Endring does.
                    this.Oppdater_Serietabell_Etter_KampEndring();
                    // Each list is cleared right before the method that fills it again runs.
                    this.listBox1.Items.Clear();
                    this.Last_Tabell();
                    this.ListView2.Items.Clear();
                    this.Vis_Kampresultater();
                }
            }
        }

        /// <summary>
        /// Opens tabControl1 page 11 with help topic "320" and disables button5, button6 and
        /// comboBox1. It rebuilds listView16 and listView17 and copies Pulje into Temp_Pulje, which
        /// the label and LastTabell1_17(0) use.
        /// </summary>
        private void resultaterPrinterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.tabControl1.SelectedIndex = 11;
            this.Help_TopicID = "320";
            this.button5.Enabled = false;
            this.button6.Enabled = false;
            this.comboBox1.Enabled = false;
            this.listView16.Clear();
            this.PopulateListView16();
            this.listView17.Clear();
            this.PopulateListView17();
            this.Temp_Pulje = this.Pulje;
            this.label75.Text = this.Turnering + " - Pulje: " + this.Temp_Pulje.ToString();
            this.LastTabell1_17(0);
            // Example: if the range was 3..5, setting numericUpDown14 to 1 leaves numericUpDown15
            // at 5, because 1 is not above 5. Then numericUpDown15 goes to 1, and its handler
            // returns because 1 ≥ 1. ValueChanged fires only when the value really changes.
            this.numericUpDown14.Value = Decimal.One;
            this.numericUpDown15.Value = Decimal.One;
        }

        /// <summary>
        /// Keeps from ≤ to by raising the upper bound. Example: from 3 with to 2 sets to 3;
        /// numericUpDown15's handler then sees 3 ≥ 3 and returns, so the two handlers do not call
        /// each other in a loop.
        /// </summary>
        private void numericUpDown14_ValueChanged(object sender, EventArgs e)
        {
            this.textBox64.Text = "Fra Pulje: " + this.numericUpDown14.Value.ToString();
            if (this.numericUpDown14.Value > this.numericUpDown15.Value)
                this.numericUpDown15.Value = this.numericUpDown14.Value;
        }

        /// <summary>
        /// Mirrors numericUpDown14_ValueChanged: lowering the upper bound below the lower one pulls
        /// the lower one down to match.
        /// </summary>
        private void numericUpDown15_ValueChanged(object sender, EventArgs e)
        {
            this.textBox65.Text = "Til  Pulje:  " + this.numericUpDown15.Value.ToString();
            if (this.numericUpDown15.Value >= this.numericUpDown14.Value)
                return;
            this.numericUpDown14.Value = this.numericUpDown15.Value;
        }

        /// <summary>
        /// Selects pools 1 through Puljer. Assigning a value outside an up-down's Minimum–Maximum
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        private void button55_Click(object sender, EventArgs e)
        {
            this.numericUpDown14.Value = Decimal.One;
            this.numericUpDown15.Value = this.Puljer;
        }

        /// <summary>
        /// Deletes the Serietabell row only if Resultater holds no row in the current Pulje with
        /// the team from textBox18 as HLag, nor as BLag. The HLag check runs first, and a match
        /// there skips the BLag query.
        /// </summary>
        private void button56_Click_1(object sender, EventArgs e)
        {
            if (this.textBox18.Text == "")
            {
                MessageBox.Show("Du må velge en spiller eller lag først!", "Slette?", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Connection 1 is used only for the final delete. Connection 2 runs the two result
                // checks and is closed once they are done.
                OleDbConnection oleDbConnection1 = new OleDbConnection(this.Connectionstring);
                oleDbConnection1.Open();
                OleDbConnection oleDbConnection2 = new OleDbConnection(this.Connectionstring);
                oleDbConnection2.Open();
                OleDbCommand oleDbCommand1 = oleDbConnection2.CreateCommand();
                oleDbCommand1.CommandText = "SELECT * FROM  Resultater Where Pulje =" + this.Pulje.ToString() + " And HLag=?";
                oleDbCommand1.Parameters.AddWithValue("?", this.textBox18.Text);
                OleDbDataReader oleDbDataReader = oleDbCommand1.ExecuteReader(CommandBehavior.Default);
                oleDbDataReader.Read();
                // HasRows tells whether the query returned any rows at all, whatever the earlier
                // Read() returned.
                if (oleDbDataReader.HasRows)
                {
                    MessageBox.Show("Dette laget/spiller har registrert kampresultater, dette/disse må slettes først!!", "Slette kampres.?", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    OleDbCommand oleDbCommand3 = oleDbConnection2.CreateCommand();
                    oleDbCommand3.CommandText = "SELECT * FROM  Resultater Where Pulje =" + this.Pulje.ToString() + " And BLag=?";
                    oleDbCommand3.Parameters.AddWithValue("?", this.textBox18.Text);
                    OleDbDataReader oleDbDataReader1 = oleDbCommand3.ExecuteReader(CommandBehavior.Default);
                    oleDbDataReader1.Read();
                    if (oleDbDataReader1.HasRows)
                    {
                        MessageBox.Show("Dette laget/spiller har registrert kampresultater, dette/disse må slettes først!!", "Slette kampres.?", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        // Parameters bind in the order they are added: textBox18 goes to Lag and
                        // textBox66 goes to Lag2. Both must equal the stored values for a row to
                        // be deleted.
                        OleDbCommand oleDbCommand5 = oleDbConnection1.CreateCommand();
                        oleDbCommand5.CommandText = "Delete From Serietabell Where Pulje=" + this.Pulje.ToString() + " And Lag=? And Lag2=?";
                        oleDbCommand5.Parameters.AddWithValue("?", this.textBox18.Text);
                        oleDbCommand5.Parameters.AddWithValue("?", this.textBox66.Text);
                        oleDbCommand5.ExecuteNonQuery();
                        oleDbConnection1.Close();
                    }
                    oleDbDataReader1.Close();
                }
                oleDbDataReader.Close();
                oleDbConnection2.Close();
                // On the delete path oleDbConnection1 is already closed; calling Close on a closed
                // OleDbConnection has no effect.
                oleDbConnection1.Close();
            }
        }

        /// <summary>
        /// The delete button and its two text boxes are enabled together, so button56 can be used
        /// only while checkBox23 is checked.
        /// </summary>
        private void checkBox23_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox23.Checked)
            {
                this.button56.Enabled = true;
                this.textBox18.Enabled = true;
                this.textBox66.Enabled = true;
            }
            else
            {
                this.button56.Enabled = false;
                this.textBox18.Enabled = false;
                this.textBox66.Enabled = false;
            }
        }

        private void listView4_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void radioButton107_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// For each pool from numericUpDown14 to numericUpDown15, counts the Resultater rows and
        /// the Serietabell rows. It shows the one-pool-per-printout notice at the first pool whose
        /// sum is above 57, then stops.
        /// </summary>
        private void Sjekker_Antall_Lag_Puljer()
        {
            int fraPulje = int.Parse(this.numericUpDown14.Value.ToString());
            int tilPulje = int.Parse(this.numericUpDown15.Value.ToString());
            int antallKamper = 0;
            int antallLag = 0;
            for (int pulje = fraPulje; pulje <= tilPulje; ++pulje)
            {
                antallKamper = 0;
                antallLag = 0;
                // A new connection is opened for each pool in the range.
                OleDbConnection cn = new OleDbConnection(this.Connectionstring);
                cn.Open();
                OleDbCommand oleDbCommand1 = cn.CreateCommand();
                oleDbCommand1.CommandText = "SELECT * FROM  Resultater Where Pulje =" + pulje.ToString();
                OleDbDataReader oleDbDataReader1 = oleDbCommand1.ExecuteReader(CommandBehavior.Default);
                while (oleDbDataReader1.Read())
                    ++antallKamper;
                OleDbCommand oleDbCommand3 = cn.CreateCommand();
                oleDbCommand3.CommandText = "SELECT * FROM  Serietabell Where Pulje =" + pulje.ToString();
                OleDbDataReader oleDbDataReader2 = oleDbCommand3.ExecuteReader(CommandBehavior.Default);
                // Lag_Kamper is updated on each Serietabell row, so it ends as rows plus matches.
                // Example: 40 table rows and 20 results give 60, which is above 57 and shows the
                // notice. A pool with no Serietabell rows leaves the previous pool's value in
                // Lag_Kamper.
                while (oleDbDataReader2.Read())
                    this.Lag_Kamper = ++antallLag + antallKamper;
                if (this.Lag_Kamper > 57)
                {
                    this.textBox3.Visible = true;
                    this.textBox3.Text = "Kun en pulje kan printes pr. utskrift av denne rapporten" + Environment.NewLine + " pga stort antall lag og kamper blir det flersidig rapport." + Environment.NewLine + Environment.NewLine + "Trykk Neste Pulje eller Forrige Pulje" + Environment.NewLine + "for å velge andre puljer.";
                    break;
                }
                cn.Close();
            }
        }

        /// <summary>
        /// Runs on both check and uncheck. It enables the range controls and hides the textBox3
        /// notice; radioButton105_CheckedChanged does the same.
        /// </summary>
        private void radioButton106_CheckedChanged(object sender, EventArgs e)
        {
            this.numericUpDown14.Enabled = true;
            this.numericUpDown15.Enabled = true;
            this.button55.Enabled = true;
            this.textBox3.Visible = false;
        }

        private void radioButton105_CheckedChanged(object sender, EventArgs e)
        {
            this.numericUpDown14.Enabled = true;
            this.numericUpDown15.Enabled = true;
            this.button55.Enabled = true;
            this.textBox3.Visible = false;
        }

        /// <summary>
        /// When disposing is true, the designer's components container is released first. When
        /// disposing is false, only the base class cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }
    }
}
