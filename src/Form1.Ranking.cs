/*
 * Manages the ranking tab of the main form against an Access database through OleDb. Players are
 * registered, edited and deleted in the Ranking table, and players move between the two
 * match-setup lists (ListView20 and ListView21). Class choices come from radio buttons and combo
 * boxes. The ranking tables can be replaced with the contents of another database file. The radio
 * and combo handlers set the shared RankingKlasse field and ComboBox7's selection. Saving keys
 * rows on the class number in TextBox59, while deleting and list reloads use RankingKlasse. Each
 * database method opens its own connection from Connectionstring, and the imports open a second
 * one to the chosen file through DBName3 and Connectionstring2.
 */
using System;
using System.Windows.Forms;

namespace SolvaNix
{
    public partial class Form1
    {
        /// <summary>
        /// Saves the player in the form fields. radioButton75 inserts a new row, and radioButton74
        /// updates the row whose Nr equals PlayerNumber. Afterwards the class settings in
        /// Ranking_KlData are rewritten and the list is reloaded. The checks run in this order:
        /// first name (TextBox57), last name (TextBox56), then the ranking number (TextBox54) or
        /// drawn number (TextBox53). Each failed check shows a message, closes the connection and
        /// returns before any write.
        /// </summary>
        private void button90_Click(object sender, EventArgs e)
        {
            string Spilloppsett;
            int spIndex = 0;
            int i = 0;

            var cnAccess = new System.Data.OleDb.OleDbConnection(Connectionstring);
            cnAccess.Open();

            string Navn;
            string Type;
            bool lag = false;
            bool indi = false;
            bool tibrk = false;

            if (!TextBox57.Text.Equals(""))
            {
                if (!TextBox56.Text.Equals(""))
                {
                    // With a ranking number given, every other row in the class is scanned for the
                    // same RankingNr, and a match aborts. The player's own row (Nr equal to
                    // PlayerNumber) is skipped, so an edit can keep its number.
                    if (!TextBox54.Text.Equals(""))
                    {
                        System.Data.OleDb.OleDbCommand cmd = cnAccess.CreateCommand();
                        cmd.CommandText = "SELECT * from Ranking where KlasseNr=?";
                        cmd.Parameters.AddWithValue("@KlasseNr", TextBox59.Text);
                        System.Data.OleDb.OleDbDataReader dr = cmd.ExecuteReader(System.Data.CommandBehavior.Default);
                        while (dr.Read())
                        {
                            if (!dr["Nr"].ToString().Equals(PlayerNumber))
                            {
                                // Both sides go through int.Parse, so a non-numeric TextBox54 or
                                // an empty RankingNr in any other row throws a FormatException
                                // here.
                                if (int.Parse(dr["RankingNr"].ToString()).Equals(int.Parse(TextBox54.Text)))
                                {
                                    MessageBox.Show("Det angitte ranking nr finnes fra før - velg et annet nummer!", "Registrere ny spiller", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    dr.Close();
                                    cnAccess.Close();
                                    return;
                                }
                            }
                        }
                        dr.Close();
                    }
                    else
                    {
                        // Without a ranking number, a drawn number must be given and must not be
                        // used by another player in the class. The comparison is on text, so "07"
                        // and "7" do not count as the same.
                        if (!TextBox53.Text.Equals(""))
                        {
                            System.Data.OleDb.OleDbCommand cmd = cnAccess.CreateCommand();
                            cmd.CommandText = "SELECT * from Ranking where KlasseNr=?";
                            cmd.Parameters.AddWithValue("@KlasseNr", TextBox59.Text);
                            System.Data.OleDb.OleDbDataReader dr = cmd.ExecuteReader(System.Data.CommandBehavior.Default);
                            while (dr.Read())
                            {
                                if (dr["Nr"].ToString().Equals(PlayerNumber))
                                {
                                }
                                else
                                {
                                    if (dr["Trukket"].ToString().Equals(TextBox53.Text))
                                    {
                                        MessageBox.Show("Det angitte Trukket Nr finnes fra før - velg et annet nummer!", "Registrere ny spiller", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        dr.Close();
                                        cnAccess.Close();
                                        return;
                                    }
                                }
                            }
                            dr.Close();
                            i = int.Parse(TextBox53.Text.ToString());
                            if (i.Equals(""))
                            {
                                i = 0;
                            }
                        }
                        else
                        {
                            MessageBox.Show("Både Rank og Trukket mangler - kun et av feltene må være utfyllt!", "Registrere/Endre ny spiller", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            cnAccess.Close();
                            return;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Etternavn mangler - må være utfyllt!", "Registrere ny spiller", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cnAccess.Close();
                    return;
                }
            }
            else
            {
                MessageBox.Show("Fornavn mangler - må være utfyllt!", "Registrere ny spiller", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cnAccess.Close();
                return;
            }

            // Turns both fields into numbers, with an empty field becoming 0. For example, rank
            // "3" and drawn "" give spIndex 3 and i 0.
            if (TextBox54.Text.Equals(""))
            {
                spIndex = 0;
            }
            else
            {
                spIndex = int.Parse(TextBox54.Text.ToString());
            }

            if (TextBox53.Text.Equals(""))
            {
                i = 0;
            }
            else
            {
                i = int.Parse(TextBox53.Text.ToString());
            }

            // Having both fields filled is rejected only at this point, after the uniqueness check
            // above looked at the ranking number alone. When only the rank is filled, the drawn
            // number is forced to 0.
            if (!TextBox54.Text.Equals(""))
            {
                if (!TextBox53.Text.Equals(""))
                {
                    MessageBox.Show("Både Rank Nr og Trukket Nr er angitt - kun et av feltene må være utfyllt!", "Registrere/Endre ny spiller", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cnAccess.Close();
                    return;
                }
                else
                {
                    i = 0;
                }
            }
            else
            {
                spIndex = 0;
            }

            // An empty club is stored as a single space, and the text box itself is changed to
            // show that space.
            if (TextBox55.Text.Equals(""))
            {
                TextBox55.Text = " ";
            }

            // A new player gets Nr one above the highest Nr already in the class. For example,
            // existing 1, 2 and 5 give 6, and an empty class gives 1. Nr is counted per class, so
            // the same Nr can occur in other classes.
            if (radioButton75.Checked)
            {
                int nr = 0;
                System.Data.OleDb.OleDbCommand cmd = cnAccess.CreateCommand();
                cmd.CommandText = "SELECT * from Ranking where KlasseNr=?";
                cmd.Parameters.AddWithValue("@KlasseNr", TextBox59.Text);
                System.Data.OleDb.OleDbDataReader dr = cmd.ExecuteReader(System.Data.CommandBehavior.Default);
                while (dr.Read())
                {
                    nr = Math.Max(nr, int.Parse(dr["Nr"].ToString()));
                }
                dr.Close();
                nr++;

                System.Data.OleDb.OleDbCommand com0 = cnAccess.CreateCommand();
                // The numbers are concatenated into the SQL text, and the five text fields fill
                // the ? marks. OleDb binds parameters by position, not by name, so the
                // AddWithValue calls must follow the column order.
                com0.CommandText = "Insert into Ranking (Nr, RankingNr, Trukket, ForNavn, EtterNavn, Klubb, KlasseNr, Klasse_Navn) VALUES (" + nr.ToString() + ", " + spIndex.ToString() + ", " + i.ToString() + ",?,?,?,?,?)";
                com0.Parameters.AddWithValue("@ForNavn", TextBox57.Text);
                com0.Parameters.AddWithValue("@EtterNavn", TextBox56.Text);
                com0.Parameters.AddWithValue("@Klubb", TextBox55.Text);
                com0.Parameters.AddWithValue("@KlasseNr", TextBox59.Text);
                com0.Parameters.AddWithValue("@Klasse_Navn", TextBox58.Text);
                com0.ExecuteNonQuery();
            }

            // Edits the player by scanning the class for the row whose Nr equals PlayerNumber. It
            // updates ranking, drawn number, names and club, but not the class name. Each update
            // runs on the same connection while the reader is still open.
            if (radioButton74.Checked)
            {
                System.Data.OleDb.OleDbCommand cmd = cnAccess.CreateCommand();
                cmd.CommandText = "SELECT * from Ranking where KlasseNr=?";
                cmd.Parameters.AddWithValue("@KlasseNr", TextBox59.Text);
                System.Data.OleDb.OleDbDataReader dr = cmd.ExecuteReader(System.Data.CommandBehavior.Default);
                while (dr.Read())
                {
                    if (int.Parse(dr["Nr"].ToString()).Equals(int.Parse(PlayerNumber.ToString())))
                    {
                        System.Data.OleDb.OleDbCommand com0 = cnAccess.CreateCommand();
                        // KlasseNr and Nr are taken from the row being read. The two numbers are
                        // inlined into the text, and the three ? marks are bound in order: first
                        // name, last name, club.
                        com0.CommandText = "Update Ranking SET RankingNr=" + spIndex.ToString() + ", Trukket =" + i.ToString() + ", Fornavn=? , Etternavn=?, Klubb=? where KlasseNr=" + dr["KlasseNr"] + " AND Nr=" + dr["Nr"];
                        com0.Parameters.AddWithValue("@Fornavn", TextBox57.Text);
                        com0.Parameters.AddWithValue("@Etternavn", TextBox56.Text);
                        com0.Parameters.AddWithValue("@Klubb", TextBox55.Text);
                        com0.ExecuteNonQuery();
                    }
                }
                dr.Close();
            }

            Spilloppsett = " ";
            Navn = "";
            Type = "";
            lag = false;
            indi = false;
            tibrk = false;

            // Navn is the sport chosen in ComboBox5. Boccia offers Senior or Junior, and any other
            // sport offers Herrer, Damer or Junior. If no matching radio button is checked, Type
            // stays empty.
            Navn = ComboBox5.Text;

            if (Navn.ToUpper().Equals("BOCCIA"))
            {
                if (radioButton66.Checked)
                {
                    Type = "SENIOR";
                }
                if (radioButton65.Checked)
                {
                    Type = "JUNIOR";
                }
            }
            else
            {
                if (radioButton78.Checked)
                {
                    Type = "HERRER";
                }
                if (radioButton77.Checked)
                {
                    Type = "DAMER";
                }
                if (radioButton76.Checked)
                {
                    Type = "JUNIOR";
                }
            }

            // Only radioButton68 gives individual play; anything else counts as team play. So lag
            // and indi are always opposite, and Spilloppsett carries the matching label.
            if (radioButton68.Checked)
            {
                indi = true;
                lag = false;
                Spilloppsett = "Individuelt spill";
            }
            else
            {
                indi = false;
                lag = true;
                Spilloppsett = "Lagspill";
            }

            if (checkBox22.Checked)
            {
                tibrk = true;
            }
            else
            {
                tibrk = false;
            }

            var cmd0 = cnAccess.CreateCommand();
            // The booleans enter the SQL as the words True or False, which Access SQL reads as
            // boolean literals. The three ? marks are TypeSpill, KlasseNavn and KlasseNr, in that
            // order. This is an update only, so a class without a Ranking_KlData row gets no
            // settings written.
            cmd0.CommandText = "Update Ranking_KlData SET TypeSpill=?, KlasseType ='" + Type + "', KlasseNavn=? , SpillOpsjon='" + Spilloppsett + "', LagSpill=" + lag.ToString() + ", IndiSpill=" + indi.ToString() + ", TieBreak=" + tibrk.ToString() + " where KlasseNr=?";
            cmd0.Parameters.AddWithValue("@TypeSpill", Navn);
            cmd0.Parameters.AddWithValue("@KlasseNavn", TextBox58.Text);
            cmd0.Parameters.AddWithValue("@KlasseNr", TextBox59.Text);
            cmd0.ExecuteNonQuery();
            cnAccess.Close();

            // Reloads the class given by TextBox59. A non-numeric value throws here, after the
            // data has already been saved.
            Hent_RankingListe(int.Parse(TextBox59.Text.ToString()));
            this.Cursor = Cursors.Default;
        }

        private void Oppdater_Nummerserie()
        {
        }

        /// <summary>
        /// Deletes the player PlayerNumber from class RankingKlasse. Both names only have to be
        /// non-empty; they are not compared with the stored row. Afterwards ListView21 is reloaded
        /// through Last_LV21 and the entry fields are cleared.
        /// </summary>
        private void button89_Click(object sender, EventArgs e)
        {
            if (TextBox57.Text.Equals("") || TextBox56.Text.Equals(""))
            {
                MessageBox.Show("Du må angi fornavn og etternavn på spiller!", "Slette spiller", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
            {
                var cnAccess = new System.Data.OleDb.OleDbConnection(Connectionstring);
                cnAccess.Open();

                // Sets the shared RankingNr field from TextBox54, or 0 when it is empty. The
                // delete below does not use it.
                if (TextBox54.Text.Equals(""))
                {
                    RankingNr = 0;
                }
                else
                {
                    RankingNr = int.Parse(TextBox54.Text.ToString());
                }
                var com4 = cnAccess.CreateCommand();
                // The class is inlined from RankingKlasse, whereas saving uses TextBox59. The
                // player number is bound as the only ? parameter.
                com4.CommandText = "Delete * from Ranking where KlasseNr =" + RankingKlasse.ToString() + " And Nr=?";
                com4.Parameters.AddWithValue("@Nr", PlayerNumber);
                com4.ExecuteNonQuery();
                cnAccess.Close();

                Last_LV21(RankingKlasse);
                TextBox53.Text = "";
                TextBox54.Text = "";
                TextBox55.Text = "";
                TextBox56.Text = "";
                TextBox57.Text = "";
            }
        }

        /// <summary>
        /// Imports a ranking list from a .rst file. ListView21 is cleared, the path is kept in
        /// DBName3, Importer_Ranking_Forbundet copies the data, and then class 1 is reloaded. The
        /// wait cursor is reset both after a cancelled dialog and after the import.
        /// </summary>
        private void button83_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            openFileDialog1.InitialDirectory = "C:\\SolvaNix";
            openFileDialog1.FileName = "*.rst";

            if (!(openFileDialog1.ShowDialog() == DialogResult.OK))
            {
                this.Cursor = Cursors.Default;
            }
            else
            {
                ListView21.Items.Clear();
                DBName3 = openFileDialog1.FileName;
                if (!DBName3.Equals(""))
                {
                    Importer_Ranking_Forbundet(1);
                    // Connectionstring2 keeps pointing at the imported file after the import has
                    // finished.
                    Connectionstring2 = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + DBName3 + ";User Id=admin;Password=;";
                    Hent_RankingListe(1);
                    MessageBox.Show("Import av rankingliste fra forbundet ferdig!!", "Import av rankingliste", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Imports from a .bc* file through Importer_Ranking_AnnenDB. It then rebuilds
        /// Connectionstring from DBName, not from the imported DBName3, before reloading class 1
        /// from that database.
        /// </summary>
        private void button88_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            openFileDialog1.InitialDirectory = "C:\\SolvaNix";
            openFileDialog1.FileName = "*.bc*";

            if (!(openFileDialog1.ShowDialog() == DialogResult.OK))
            {
                this.Cursor = Cursors.Default;
            }
            else
            {
                ListView21.Items.Clear();
                DBName3 = openFileDialog1.FileName;
                if (!DBName3.Equals(""))
                {
                    Importer_Ranking_AnnenDB(1);
                    Connectionstring = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + DBName + ";User Id=admin;Password=;";
                    Hent_RankingListe(1);
                }
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Prints the ranking list with both options fixed at 1 for Print_RankingListe.
        /// </summary>
        private void button87_Click(object sender, EventArgs e)
        {
            int sk = 1;
            int opt = 1;

            Print_RankingListe(sk, opt);
        }

        /// <summary>
        /// Moves the selected ListView20 row back into ListView21 and deletes its row in
        /// Kampoppsett. The new item's own text stays blank. Columns 1–6 are copied across, with
        /// column 4 trimmed.
        /// </summary>
        private void button86_Click(object sender, EventArgs e)
        {
            if (ListView20.SelectedItems.Count.Equals(0)) return;
            ListViewItem lvi = ListView20.SelectedItems[0];

            // A new ListViewItem already holds one subitem, its main text. That is why the added
            // columns land at indexes 1–6, the same as in the source row.
            ListViewItem item = new ListViewItem();
            item.SubItems.Add(lvi.SubItems[1].Text);
            item.SubItems.Add(lvi.SubItems[2].Text);
            item.SubItems.Add(lvi.SubItems[3].Text);
            item.SubItems.Add(lvi.SubItems[4].Text.Trim());
            item.SubItems.Add(lvi.SubItems[5].Text);
            item.SubItems.Add(lvi.SubItems[6].Text);

            ListView21.Items.Add(item);
            // The row is removed from the view only after copying. lvi remains readable, and its
            // column 1 is still needed for the delete below.
            ListView20.SelectedItems[0].Remove();

            // The player sent back leaves the setup and can be moved again.
            var cnAccess = new System.Data.OleDb.OleDbConnection(Connectionstring);
            cnAccess.Open();
            var com2 = cnAccess.CreateCommand();
            // PuljeNr is bound to the class in TextBox59, and KampNr to column 1 of the moved row.
            com2.CommandText = "Delete From Kampoppsett where PuljeNr=? And KampNr=?";
            com2.Parameters.AddWithValue("@PuljeNr", TextBox59.Text);
            com2.Parameters.AddWithValue("@KampNr", lvi.SubItems[1].Text);
            com2.ExecuteNonQuery();
            // The same two values, class and player number, key the Ranking row.
            com2.CommandText = "Update Ranking SET Opt2=False where KlasseNr=? And Nr=?";
            com2.ExecuteNonQuery();
            cnAccess.Close();
        }

        /// <summary>
        /// Resets the whole setup. ListView21 is reloaded for RankingKlasse and ListView20 is
        /// emptied. Then every Kampoppsett row is deleted and Opt2 is cleared on every Ranking row,
        /// in all classes, not just the current one.
        /// </summary>
        private void button85_Click(object sender, EventArgs e)
        {
            Last_LV21(RankingKlasse);

            ListView20.Items.Clear();

            var cnAccess = new System.Data.OleDb.OleDbConnection(Connectionstring);
            cnAccess.Open();

            var com2 = cnAccess.CreateCommand();
            com2.CommandText = "Delete * From Kampoppsett";
            com2.ExecuteNonQuery();
            // Players are marked as moved (Opt2) only while they stand in the setup.
            com2.CommandText = "Update Ranking SET Opt2=False";
            com2.ExecuteNonQuery();

            cnAccess.Close();
        }

        /// <summary>
        /// CheckedChanged fires both for the button losing its check and for the one gaining it, so
        /// the guard acts only on the newly checked one. For boccia juniors, ComboBox7 gets index
        /// 10 with class 11; for seniors, index 0 with class 1. Boccia classes are therefore the
        /// index plus 1.
        /// </summary>
        private void radioButton65_CheckedChanged_1(object sender, EventArgs e)
        {
            if (radioButton65.Checked)
            {
                ComboBox9.Visible = true;
                ComboBox6.Visible = false;
                T_Type = "Junior";
                ComboBox9.Text = ComboBox9.Items[0].ToString();
                ComboBox7.SelectedIndex = 10;
                RankingKlasse = 11;
            }
        }

        /// <summary>
        /// Herrer shows only ComboBox10, picks its first entry, and sets ComboBox7 to index 0 with
        /// class 21. Together with Damer (index 4, class 25) and Junior (index 8, class 29), the
        /// class here is always the index plus 21.
        /// </summary>
        private void radioButton78_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton78.Checked)
            {
                ComboBox10.Visible = true;
                ComboBox11.Visible = false;
                ComboBox12.Visible = false;
                T_Type = "Herrer";
                ComboBox10.Text = ComboBox10.Items[0].ToString();
                ComboBox7.SelectedIndex = 0;
                RankingKlasse = 21;
            }
        }

        /// <summary>
        /// Damer shows only ComboBox11, picks its first entry and selects class 25 at ComboBox7
        /// index 4.
        /// </summary>
        private void radioButton77_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton77.Checked)
            {
                ComboBox11.Visible = true;
                ComboBox10.Visible = false;
                ComboBox12.Visible = false;
                T_Type = "Damer";
                ComboBox11.Text = ComboBox11.Items[0].ToString();
                ComboBox7.SelectedIndex = 4;
                RankingKlasse = 25;
            }
        }

        /// <summary>
        /// Junior (non-boccia) shows only ComboBox12, picks its first entry and selects class 29 at
        /// ComboBox7 index 8.
        /// </summary>
        private void radioButton76_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton76.Checked)
            {
                ComboBox12.Visible = true;
                ComboBox11.Visible = false;
                ComboBox10.Visible = false;
                T_Type = "Junior";
                ComboBox12.Text = ComboBox12.Items[0].ToString();
                ComboBox7.SelectedIndex = 8;
                RankingKlasse = 29;
            }
        }

        /// <summary>
        /// For boccia, RankingKlasse becomes ComboBox6's own index, and ComboBox7 is set to that
        /// same index. For example, index 2 gives class 2. For curling, the class is ComboBox7's
        /// current index plus 20, and that sum is written back as ComboBox7's index.
        /// </summary>
        private void ComboBox6_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListView20.Items.Clear();
            if (ComboBox5.Text.ToUpper().Equals("BOCCIA"))
            {
                RankingKlasse = ComboBox6.SelectedIndex;
                ComboBox7.SelectedIndex = RankingKlasse;
            }
            else
            if (ComboBox5.Text.ToUpper().Equals("CURLING"))
            {
                RankingKlasse = ComboBox7.SelectedIndex + 20;
                ComboBox7.SelectedIndex = RankingKlasse;
            }
            // NumericUpDown11 follows TextBox59, or 1 when that is empty. A value outside the
            // control's Minimum and Maximum makes the assignment throw
            // ArgumentOutOfRangeException.
            if (TextBox59.Text == "")
            {
                NumericUpDown11.Value = 1;
            }
            else
            {
                NumericUpDown11.Value = int.Parse(TextBox59.Text.ToString());
            }
        }

        /// <summary>
        /// Acts only for curling, where the class equals ComboBox10's index (index 3 gives 3). For
        /// boccia nothing is set. An empty TextBox59 leaves NumericUpDown11 unchanged.
        /// </summary>
        private void ComboBox10_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListView20.Items.Clear();
            if (ComboBox5.Text.ToUpper().Equals("BOCCIA"))
            {
            }
            else
            if (ComboBox5.Text.ToUpper().Equals("CURLING"))
            {
                RankingKlasse = ComboBox10.SelectedIndex;
                ComboBox7.SelectedIndex = RankingKlasse;
            }
            if (!TextBox59.Text.Equals(""))
                NumericUpDown11.Value = int.Parse(TextBox59.Text.ToString());
        }

        /// <summary>
        /// For curling, the class is ComboBox11's index plus 4. For example, index 1 gives 5, which
        /// is also written back as ComboBox7's index.
        /// </summary>
        private void ComboBox11_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListView20.Items.Clear();
            if (ComboBox5.Text.ToUpper().Equals("BOCCIA"))
            {
            }
            else
            if (ComboBox5.Text.ToUpper().Equals("CURLING"))
            {
                RankingKlasse = ComboBox11.SelectedIndex + 4;
                ComboBox7.SelectedIndex = RankingKlasse;
            }
            if (!TextBox59.Text.Equals(""))
                NumericUpDown11.Value = int.Parse(TextBox59.Text.ToString());
        }

        /// <summary>
        /// Selecting seniors in boccia shows ComboBox6, hides ComboBox9, picks ComboBox6's first
        /// entry and selects class 1 at ComboBox7 index 0.
        /// </summary>
        private void radioButton66_CheckedChanged_1(object sender, EventArgs e)
        {
            if (radioButton66.Checked)
            {
                ComboBox6.Visible = true;
                ComboBox9.Visible = false;
                T_Type = "Senior";
                ComboBox6.Text = ComboBox6.Items[0].ToString(); ;
                ComboBox7.SelectedIndex = 0;
                RankingKlasse = 1;
            }
        }

        /// <summary>
        /// For boccia, the class is ComboBox9's index plus 10. For example, index 0 gives 10, which
        /// also becomes ComboBox7's index.
        /// </summary>
        private void ComboBox9_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListView20.Items.Clear();
            if (ComboBox5.Text.ToUpper().Equals("BOCCIA"))
            {
                RankingKlasse = ComboBox9.SelectedIndex + 10;
                ComboBox7.SelectedIndex = RankingKlasse;
            }
            else
            if (ComboBox5.Text.ToUpper().Equals("CURLING"))
            {
            }
            if (!TextBox59.Text.Equals(""))
                NumericUpDown11.Value = int.Parse(TextBox59.Text.ToString());
        }

        /// <summary>
        /// Runs only when Opsjon is 1. After a confirmation, it empties Ranking and Ranking_KlData
        /// in the tournament database and copies every row of both tables from the file in DBName3.
        /// The target tables are emptied before the source file is opened. If opening or reading
        /// the source fails, they stay empty. On No the wait cursor is left set, and button83
        /// resets it afterwards.
        /// </summary>
        private void Importer_Ranking_Forbundet(int Opsjon)
        {
            string klubb;
            string klasse;
            int trukket = 0;
            int ranking = 0;
            string SpOpsjon;

            if (Opsjon.Equals(1))
            {
                this.Cursor = Cursors.WaitCursor;
                DialogResult md1 = MessageBox.Show("Du er i ferd med å importere nye Rankinglister til din Turnering." + Environment.NewLine + Environment.NewLine + "Klikk JA for å bekrefte at du vil importere nye rankinglister!" + Environment.NewLine + "Klikk NEI dersom du ønsker å avbryte import av nye rankinglister!", "Import av Rankinglister", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if (md1 == DialogResult.No)
                {
                    return;
                }

                var cnAccess = new System.Data.OleDb.OleDbConnection(Connectionstring);
                cnAccess.Open();
                System.Data.OleDb.OleDbCommand cmd0 = cnAccess.CreateCommand();
                cmd0.CommandText = "Delete from Ranking";
                cmd0.ExecuteNonQuery();

                System.Data.OleDb.OleDbCommand cmd03 = cnAccess.CreateCommand();
                cmd03.CommandText = "Delete from Ranking_KlData";
                cmd03.ExecuteNonQuery();
                Connectionstring2 = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + DBName3 + ";User Id=admin;Password=;";
                var cnAccess2 = new System.Data.OleDb.OleDbConnection(Connectionstring2);
                cnAccess2.Open();
                System.Data.OleDb.OleDbCommand cmd = cnAccess2.CreateCommand();
                cmd.CommandText = "SELECT * from Ranking";
                System.Data.OleDb.OleDbDataReader dr = cmd.ExecuteReader(System.Data.CommandBehavior.Default);
                // A source with no Ranking rows skips the player copy, but the class settings
                // below are still copied.
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        if (dr["Klubb"].Equals(""))
                        {
                            klubb = dr["Klubb"].ToString();
                        }
                        else
                        {
                            klubb = " ";
                        }

                        if (string.IsNullOrEmpty(dr["KlasseNavn"].ToString()).Equals(false))
                        {
                            klasse = dr["KlasseNavn"].ToString();
                        }
                        else
                        {
                            klasse = " ";
                        }

                        // An empty ranking number or TrukketNr becomes 0, and anything else goes
                        // through int.Parse. For example, "12" gives 12, while a non-numeric value
                        // throws partway through the copy.
                        if (string.IsNullOrEmpty(dr["RankingNr"].ToString()).Equals(false))
                        {
                            ranking = int.Parse(dr["RankingNr"].ToString());
                        }
                        else
                        {
                            ranking = 0;
                        }
                        if (string.IsNullOrEmpty(dr["TrukketNr"].ToString()).Equals(false))
                        {
                            trukket = int.Parse(dr["TrukketNr"].ToString());
                        }
                        else
                        {
                            trukket = 0;
                        }

                        System.Data.OleDb.OleDbCommand com0 = cnAccess.CreateCommand();
                        // The source's TrukketNr is stored as Trukket, and the ranking number is
                        // inlined. The eight ? marks are bound in order: Nr, KlasseNr, ForNavn,
                        // EtterNavn, Klubb, KlasseType, KlasseNavn, Trukket.
                        com0.CommandText = "Insert into Ranking (Nr, KlasseNr, ForNavn, EtterNavn, Klubb, KlasseType, KlasseNavn, RankingNr, Trukket) VALUES (?, ?, ?,?,?, ?,?,'" + ranking.ToString() + "', ?)";
                        com0.Parameters.AddWithValue("@Nr", dr["NR"]);
                        com0.Parameters.AddWithValue("@KlasseNr", dr["KlasseNr"]);
                        com0.Parameters.AddWithValue("@ForNavn", dr["Fornavn"].ToString());
                        com0.Parameters.AddWithValue("@EtterNavn", dr["Etternavn"].ToString());
                        com0.Parameters.AddWithValue("@Klubb", dr["Klubb"].ToString());
                        com0.Parameters.AddWithValue("@KlasseType", dr["KlasseType"].ToString());
                        com0.Parameters.AddWithValue("@KlasseNavn", dr["KlasseNavn"].ToString());
                        com0.Parameters.AddWithValue("@Trukket", trukket);
                        com0.ExecuteNonQuery();
                    }
                    dr.Close();
                }
                // Copies each class settings row. An empty or null SpillOpsjon becomes a single
                // space, and the other fields are passed on as read.
                queryString2 = "SELECT * from Ranking_KlData";
                System.Data.OleDb.OleDbCommand cmd2 = cnAccess2.CreateCommand();
                cmd2.CommandText = queryString2;
                System.Data.OleDb.OleDbDataReader dr1 = cmd2.ExecuteReader(System.Data.CommandBehavior.Default);
                while (dr1.Read())
                {
                    if (string.IsNullOrEmpty(dr1["SpillOpsjon"].ToString()).Equals(false))
                    {
                        SpOpsjon = dr1["SpillOpsjon"].ToString();
                    }
                    else
                    {
                        SpOpsjon = " ";
                    }

                    System.Data.OleDb.OleDbCommand com5 = cnAccess.CreateCommand();
                    com5.CommandText = "Insert into Ranking_KLData (KlasseNr, TypeSpill, KlasseType, KlasseNavn, SpillOpsjon, TieBreak, IndiSpill, LagSpill) VALUES (?, ?, ?,?,?, ?,?,?)";
                    com5.Parameters.AddWithValue("@KlasseNr", dr1["KlasseNr"]);
                    com5.Parameters.AddWithValue("@TypeSpill", dr1["TypeSpill"].ToString());
                    com5.Parameters.AddWithValue("@KlasseType", dr1["KlasseType"].ToString());
                    com5.Parameters.AddWithValue("@KlasseNavn", dr1["KlasseNavn"].ToString());
                    com5.Parameters.AddWithValue("@SpillOpsjon", SpOpsjon);
                    com5.Parameters.AddWithValue("@TieBreak", dr1["Tiebreak"]);
                    com5.Parameters.AddWithValue("@IndiSpill", dr1["IndiSpill"]);
                    com5.Parameters.AddWithValue("@LagSpill", dr1["LagSpill"]);
                    com5.ExecuteNonQuery();
                }
                dr1.Close();
                cnAccess.Close();
                cnAccess2.Close();
            }
        }

        /// <summary>
        /// Runs only when Opsjon is 1, after the same confirmation. It replaces both ranking tables
        /// with those of another tournament database, including Opt1, Opt2, Pulje1 and Pulje2. An
        /// empty source Ranking table aborts with a message, but the target tables have already
        /// been emptied at that point.
        /// </summary>
        public void Importer_Ranking_AnnenDB(int Opsjon)
        {
            string klubb;
            string klasse;
            int trukket = 0;
            int ranking = 0;
            int pulje1 = 0;
            int pulje2 = 0;
            string SpOpsjon;

            if (Opsjon.Equals(1))
            {
                DialogResult md1 = MessageBox.Show("Du er i ferd med å importere nye Rankinglister til din Turnering." + Environment.NewLine + Environment.NewLine + "Klikk JA for å bekrefte at du vil importere nye rankinglister!" + Environment.NewLine + "Klikk NEI dersom du ønsker å avbryte import av nye rankinglister!", "Import av Rankinglister", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if (md1 == DialogResult.No)
                {
                    return;
                }

                var cnAccess = new System.Data.OleDb.OleDbConnection(Connectionstring);
                cnAccess.Open();
                System.Data.OleDb.OleDbCommand cmd = cnAccess.CreateCommand();
                cmd.CommandText = "Delete from Ranking";
                cmd.ExecuteNonQuery();

                cmd.CommandText = "Delete from Ranking_KlData";
                cmd.ExecuteNonQuery();

                Connectionstring2 = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + DBName3 + ";User Id=admin;Password=;";
                queryString2 = "SELECT * from Ranking";

                var cnAccess2 = new System.Data.OleDb.OleDbConnection(Connectionstring2);
                cnAccess2.Open();

                System.Data.OleDb.OleDbCommand cmd2 = cnAccess2.CreateCommand();
                cmd2.CommandText = queryString2;
                System.Data.OleDb.OleDbDataReader dr = cmd2.ExecuteReader(System.Data.CommandBehavior.Default);
                // dr is used only to test HasRows. The copy itself runs the same query again
                // through a second reader, dr1.
                if (dr.HasRows.Equals(false))
                {
                    MessageBox.Show("Valgt Rankingliste for import er tom ", "Import Ranking", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cnAccess.Close();
                    cnAccess2.Close();
                    return;
                }
                else
                {
                    this.Cursor = Cursors.WaitCursor;
                    System.Data.OleDb.OleDbCommand cmd3 = cnAccess2.CreateCommand();
                    cmd3.CommandText = queryString2;
                    System.Data.OleDb.OleDbDataReader dr1 = cmd3.ExecuteReader(System.Data.CommandBehavior.Default);
                    while (dr1.Read())
                    {
                        // An empty club or class name is replaced with a single space before
                        // insertion.
                        if (!dr1["Klubb"].Equals(""))
                        {
                            klubb = dr1["Klubb"].ToString();
                        }
                        else
                        {
                            klubb = " ";
                        }

                        if (string.IsNullOrEmpty(dr1["Klasse_Navn"].ToString()).Equals(false))
                        {
                            klasse = dr1["Klasse_Navn"].ToString();
                        }
                        else
                        {
                            klasse = " ";
                        }

                        if (string.IsNullOrEmpty(dr1["RankingNr"].ToString()).Equals(false))
                        {
                            ranking = int.Parse(dr1["RankingNr"].ToString());
                        }
                        else
                        {
                            ranking = 0;
                        }
                        // Pulje1, Pulje2 and Trukket each become 0 when empty; otherwise they go
                        // through int.Parse. For example, "4" gives 4.
                        if (string.IsNullOrEmpty(dr1["Pulje1"].ToString()).Equals(false))
                        {
                            pulje1 = int.Parse(dr1["Pulje1"].ToString());
                        }
                        else
                        {
                            pulje1 = 0;
                        }
                        if (string.IsNullOrEmpty(dr1["Pulje2"].ToString()).Equals(false))
                        {
                            pulje2 = int.Parse(dr1["Pulje2"].ToString());
                        }
                        else
                        {
                            pulje2 = 0;
                        }
                        if (string.IsNullOrEmpty(dr1["Trukket"].ToString()).Equals(false))
                        {
                            trukket = int.Parse(dr1["Trukket"].ToString());
                        }
                        else
                        {
                            trukket = 0;
                        }

                        System.Data.OleDb.OleDbCommand com0 = cnAccess.CreateCommand();
                        // The four numbers are inlined into the SQL text. The eight ? marks are
                        // bound in order: Nr, ForNavn, EtterNavn, Klubb, KlasseNr, Klasse_Navn,
                        // Opt1, Opt2.
                        com0.CommandText = "Insert into Ranking (Nr, RankingNr, Trukket, ForNavn, EtterNavn, Klubb, KlasseNr, Klasse_Navn, Opt1, Opt2, Pulje1, Pulje2) VALUES (?, " + ranking.ToString() + ", " + trukket.ToString() + ",?,?, ?,?,?,?, ?," + pulje1.ToString() + "," + pulje2.ToString() + ")";
                        com0.Parameters.AddWithValue("@Nr", dr1["NR"]);
                        com0.Parameters.AddWithValue("@ForNavn", dr1["ForNavn"].ToString());
                        com0.Parameters.AddWithValue("@EtterNavn", dr1["EtterNavn"].ToString());
                        com0.Parameters.AddWithValue("@Klubb", klubb);
                        com0.Parameters.AddWithValue("@KlasseNr", dr1["KlasseNr"]);
                        com0.Parameters.AddWithValue("@Klasse_Navn", klasse);
                        com0.Parameters.AddWithValue("@Opt1", dr1["Opt1"]);
                        com0.Parameters.AddWithValue("@Opt2", dr1["Opt2"]);
                        com0.ExecuteNonQuery();
                    }
                    dr1.Close();

                    // The class settings are copied the same way as in Importer_Ranking_Forbundet,
                    // with an empty SpillOpsjon turned into a single space.
                    queryString2 = "SELECT * from Ranking_KLData";
                    System.Data.OleDb.OleDbCommand cmd5 = cnAccess2.CreateCommand();
                    cmd5.CommandText = queryString2;
                    System.Data.OleDb.OleDbDataReader dr2 = cmd5.ExecuteReader(System.Data.CommandBehavior.Default);
                    while (dr2.Read())
                    {
                        if (string.IsNullOrEmpty(dr2["SpillOpsjon"].ToString()).Equals(false))
                        {
                            SpOpsjon = dr2["SpillOpsjon"].ToString();
                        }
                        else
                        {
                            SpOpsjon = " ";
                        }

                        System.Data.OleDb.OleDbCommand com5 = cnAccess.CreateCommand();
                        com5.CommandText = "Insert into Ranking_KLData (KlasseNr, TypeSpill, KlasseType, KlasseNavn, SpillOpsjon, TieBreak, IndiSpill, LagSpill) VALUES (?, ?, ?,?,?, ?,?,?)";
                        com5.Parameters.AddWithValue("@KlasseNr", dr2["KlasseNr"]);
                        com5.Parameters.AddWithValue("@TypeSpill", dr2["TypeSpill"].ToString());
                        com5.Parameters.AddWithValue("@KlasseType", dr2["KlasseType"].ToString());
                        com5.Parameters.AddWithValue("@KlasseNavn", dr2["KlasseNavn"].ToString());
                        com5.Parameters.AddWithValue("@SpillOpsjon", SpOpsjon);
                        com5.Parameters.AddWithValue("@TieBreak", dr2["Tiebreak"]);
                        com5.Parameters.AddWithValue("@IndiSpill", dr2["IndiSpill"]);
                        com5.Parameters.AddWithValue("@LagSpill", dr2["LagSpill"]);
                        com5.ExecuteNonQuery();
                    }
                    dr2.Close();
                    cnAccess.Close();
                    cnAccess2.Close();
                    this.Cursor = Cursors.Default;
                }
            }
        }
    }
}
