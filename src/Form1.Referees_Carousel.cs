/*
 * Handles the Dommere screens and the group carousel on Form1. It imports the Dommere table from a
 * chosen .rst Jet database, lists and counts the rows, recounts each DommerNr's Resultater rows,
 * and builds the six side-by-side group tables. Database steps open their own OleDbConnection from
 * Connectionstring and read with OleDbDataReader, and most failures are caught and shown in a
 * MessageBox. The import writes the list date into Versjon.PHON, which LastDommere4 reads back
 * into textBox27. The carousel methods share Temp_Pulje, Pulje, P_Pulje, E_Valg and Teller4: the
 * group number is placed in Temp_Pulje before each LastTabell1_* call, and PopulateListView9/11
 * show it in their third header.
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
        /// The existing referee table is emptied only once a file is chosen. If the user cancels
        /// the dialog, the method returns with the table as it was.
        /// </summary>
        private void button32_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            this.Help_TopicID = "110";
            // Two connections to the current database are opened before the prompt. The first is
            // used only for the delete and is closed after the copy loop. The second carries every
            // insert and the Versjon date update.
            OleDbConnection oleDbConnection = new OleDbConnection(this.Connectionstring);
            oleDbConnection.Open();
            OleDbConnection oleDbConnection2 = new OleDbConnection(this.Connectionstring);
            oleDbConnection2.Open();
            // Answering No only restores the cursor; nothing is deleted, read or written.
            if (MessageBox.Show("Alle eksisterende Dommere vil ble slettet og nye lagt inn," + Environment.NewLine + "vil du alikevel fortsette?", "Les inn Dommere", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
            {
                this.Cursor = Cursors.Default;
            }
            else
            {
                // The dialog starts in C:\SolvaNix and lists only .rst files. The chosen path
                // becomes DBName2 and then the Data Source of Connectionstring2, so the file must
                // open as a Jet database holding a Dommere table with the columns read below plus
                // Dato.
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.InitialDirectory = "C:\\SolvaNix";
                openFileDialog.FileName = "*.rst";
                openFileDialog.Filter = "SolvaNix|*.rst";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    this.DBName2 = openFileDialog.FileName;
                }
                else
                {
                    this.Cursor = Cursors.Default;
                    return;
                }
                // Clearing runs here, before the source file is opened. If the delete throws, its
                // message is shown and the import still continues, so new rows are added to
                // whatever the table still holds.
                try
                {
                    OleDbCommand oleDbCommand = oleDbConnection.CreateCommand();
                    oleDbCommand.CommandText = "Delete * FROM Dommere";
                    oleDbCommand.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString() + " Feilmelding ved sletting av Dommere", "Sletting av Dommere", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                // Uses the Jet 4.0 provider, the admin user with an empty password, and the chosen
                // file as Data Source.
                this.Connectionstring2 = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + this.DBName2 + ";User Id=admin;Password=;";
                try
                {
                    OleDbConnection oleDbConnection3 = new OleDbConnection(this.Connectionstring2);
                    oleDbConnection3.Open();
                    OleDbCommand oleDbCommand2 = oleDbConnection3.CreateCommand();
                    // Sorting by DommerNr ascending makes the inserts arrive in number order.
                    oleDbCommand2.CommandText = "Select * from Dommere order by DommerNr asc";
                    OleDbDataReader oleDbDataReader = oleDbCommand2.ExecuteReader(CommandBehavior.Default);
                    while (oleDbDataReader.Read())
                    {
                        // Each row has its own try, so a failing insert shows a message and the
                        // loop goes on with the next row. Five bad rows mean five message boxes.
                        try
                        {
                            OleDbCommand oleDbCommand3 = oleDbConnection2.CreateCommand();
                            // OleDb placeholders are positional, so the six AddWithValue calls
                            // must stay in the same order as the column list. Dommer_Kamper is
                            // written as the literal 0 and is later filled by Antall_DommerKamper.
                            // The three name columns go through ToString, so a DBNull arrives as
                            // an empty string. DommerNr and the two flag columns keep their source
                            // values.
                            oleDbCommand3.CommandText = "Insert into Dommere (DommerNr, Dommer_FNavn, Dommer_ENavn, Dommer_Lag, Dommer_Boccia, Dommer_Curling, Dommer_Kamper) VALUES (?, ?, ?, ?, ?, ?, 0 )";
                            oleDbCommand3.Parameters.AddWithValue("?", oleDbDataReader["DommerNr"]);
                            oleDbCommand3.Parameters.AddWithValue("?", oleDbDataReader["Dommer_FNavn"].ToString());
                            oleDbCommand3.Parameters.AddWithValue("?", oleDbDataReader["Dommer_ENavn"].ToString());
                            oleDbCommand3.Parameters.AddWithValue("?", oleDbDataReader["Dommer_Lag"].ToString());
                            oleDbCommand3.Parameters.AddWithValue("?", oleDbDataReader["Dommer_Boccia"]);
                            oleDbCommand3.Parameters.AddWithValue("?", oleDbDataReader["Dommer_Curling"]);
                            oleDbCommand3.ExecuteNonQuery();
                        }
                        catch (Exception ex2)
                        {
                            MessageBox.Show(ex2.ToString() + " Feilmelding - Innlesing av Dommere fra Forbundet!", "Innlesing av Dommere", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    oleDbDataReader.Close();
                    // Only the delete used this connection, so it can close once copying is done.
                    // oleDbConnection2 stays open for the date update below.
                    oleDbConnection.Close();
                    OleDbCommand oleDbCommand4 = oleDbConnection3.CreateCommand();
                    oleDbCommand4.CommandText = "Select * from Dommere";
                    OleDbDataReader oleDbDataReader2 = oleDbCommand4.ExecuteReader(CommandBehavior.Default);
                    // Only the first row of the source Dommere is read, and its Dato is taken as
                    // the date of the whole list. If the source table is empty, Read returns false
                    // and the indexer throws. The catch below then shows its message, and Versjon
                    // is left unchanged.
                    oleDbDataReader2.Read();
                    try
                    {
                        this.Dato_Dommerliste = oleDbDataReader2["Dato"].ToString();
                        this.textBox27.Text = oleDbDataReader2["Dato"].ToString();
                        OleDbCommand oleDbCommand5 = oleDbConnection2.CreateCommand();
                        // The Update has no WHERE clause, so every row of Versjon gets the date in
                        // PHON. LastDommere4 later reads PHON from the first Versjon row into
                        // Dato_Dommerliste and textBox27.
                        oleDbCommand5.CommandText = "Update Versjon SET PHON = ?";
                        oleDbCommand5.Parameters.AddWithValue("?", oleDbDataReader2["Dato"].ToString());
                        oleDbCommand5.ExecuteNonQuery();
                    }
                    catch
                    {
                        MessageBox.Show("Feilmelding/Oppdatering av dommerliste dato", "Oppdatering av dommerliste dato", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    // These closing steps, the Last_DommerData(1) refresh and the completion
                    // message run only when no exception reaches the outer catch.
                    this.Cursor = Cursors.Default;
                    oleDbConnection3.Close();
                    oleDbConnection2.Close();
                    this.Last_DommerData(1);
                    MessageBox.Show("Innlesing av Dommere fullført!", "Innlesing av Dommere", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch
                {
                    MessageBox.Show("Noe gikk feil ifm lesing av Dommerliste!", "Hent Dommerliste", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Fills listView6 with every Resultater row whose Dommer_Nr equals the given number. The
        /// int is concatenated into the SQL text. Each item has empty main text, so Nr, HLag, BLag,
        /// HPoeng and BPoeng fill the second to sixth columns. If a row's Nr does not parse as an
        /// int, the catch shows one message, and the rows added before it stay in the list.
        /// </summary>
        private void LastDommerkamper(int Dommer_Nummer)
        {
            int Nr = 0;
            string HLag = "";
            string BLag = "";
            string HPoeng = "";
            string BPoeng = "";
            // The list is cleared before the query, so an empty result or an early error shows no
            // rows left over from the previous number.
            this.listView6.Items.Clear();
            try
            {
                OleDbConnection oleDbConnection = new OleDbConnection(this.Connectionstring);
                oleDbConnection.Open();
                OleDbCommand oleDbCommand = oleDbConnection.CreateCommand();
                oleDbCommand.CommandText = "SELECT * from Resultater where Dommer_Nr = " + Dommer_Nummer;
                OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader(CommandBehavior.Default);
                while (oleDbDataReader.Read())
                {
                    Nr = int.Parse(oleDbDataReader["Nr"].ToString());
                    HLag = oleDbDataReader["Hlag"].ToString();
                    BLag = oleDbDataReader["BLag"].ToString();
                    HPoeng = oleDbDataReader["HPoeng"].ToString();
                    BPoeng = oleDbDataReader["BPoeng"].ToString();
                    ListViewItem listViewItem = new ListViewItem();
                    listViewItem.SubItems.Add(Nr.ToString());
                    listViewItem.SubItems.Add(HLag);
                    listViewItem.SubItems.Add(BLag);
                    listViewItem.SubItems.Add(HPoeng);
                    listViewItem.SubItems.Add(BPoeng);
                    this.listView6.Items.Add(listViewItem);
                }
                oleDbDataReader.Close();
                oleDbConnection.Close();
            }
            catch
            {
                MessageBox.Show("Feil ifm Dommerkamper", "Feilmelding", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Rebuilds listView5 from the Dommere table in the order chosen by Opsjon. It recounts the
        /// totals shown in textBox24 to textBox26, then shows the list date stored in Versjon.PHON.
        /// </summary>
        private void LastDommere4(int Opsjon)
        {
            OleDbConnection oleDbConnection = new OleDbConnection(this.Connectionstring);
            oleDbConnection.Open();
            string queryString = "";
            // Opsjon 1 and 6 sort by DommerNr, ascending and descending. Opsjon 2 sorts by
            // Dommer_Enavn, 3 by Dommer_Kamper descending, 4 by Dommer_Boccia, 5 by Dommer_Curling
            // and 7 by Dommer_Fnavn, each breaking ties by number. Any other value, such as 0 or
            // 8, gives the table's unsorted order. Dommer_Kamper only holds current counts after
            // Oppdaterer_Antall_DommerKamper has run.
            if (Opsjon.Equals(1))
            {
                queryString = "SELECT * from Dommere  Order by DommerNr asc";
            }
            else
            {
                if (Opsjon.Equals(2))
                {
                    queryString = "SELECT * from Dommere Order by Dommer_Enavn, Dommernr asc";
                }
                else
                {
                    if (Opsjon.Equals(3))
                    {
                        queryString = "SELECT * from Dommere Order by Dommer_Kamper desc, Dommernr asc";
                    }
                    else
                    {
                        if (Opsjon.Equals(4))
                        {
                            queryString = "SELECT * from Dommere Order by Dommer_Boccia, Dommernr asc";
                        }
                        else
                        {
                            if (Opsjon.Equals(5))
                            {
                                queryString = "SELECT * from Dommere Order by Dommer_Curling, Dommernr asc";
                            }
                            else
                            {
                                if (Opsjon.Equals(6))
                                {
                                    queryString = "SELECT * from Dommere Order by DommerNr desc";
                                }
                                else
                                {
                                    if (Opsjon.Equals(7))
                                    {
                                        queryString = "SELECT * from Dommere Order by Dommer_Fnavn, Dommernr asc";
                                    }
                                    else
                                    {
                                        queryString = "SELECT * from Dommere";
                                    }
                                }
                            }
                        }
                    }
                }
            }
            try
            {
                // The counters restart at zero so repeated calls do not add up. DommerTeller
                // counts every row; the other two count only rows whose flag is true.
                this.DommerTeller = 0;
                this.DommerTeller_Boccia = 0;
                this.DommerTeller_Curling = 0;
                this.listView5.Items.Clear();
                OleDbCommand oleDbCommand = oleDbConnection.CreateCommand();
                oleDbCommand.CommandText = queryString;
                OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader(CommandBehavior.Default);
                while (oleDbDataReader.Read())
                {
                    ListViewItem listViewItem = new ListViewItem();
                    listViewItem.SubItems.Add(oleDbDataReader["DommerNr"].ToString());
                    listViewItem.SubItems.Add(oleDbDataReader["Dommer_FNavn"].ToString());
                    listViewItem.SubItems.Add(oleDbDataReader["Dommer_ENavn"].ToString());
                    listViewItem.SubItems.Add(oleDbDataReader["Dommer_Kamper"].ToString());
                    // Equals(true) holds only when the field is a boxed Boolean true. DBNull or
                    // false gives an empty cell.
                    if (oleDbDataReader["Dommer_Boccia"].Equals(true))
                    {
                        listViewItem.SubItems.Add("X");
                    }
                    else
                    {
                        listViewItem.SubItems.Add("");
                    }
                    if (oleDbDataReader["Dommer_Curling"].Equals(true))
                    {
                        listViewItem.SubItems.Add("X");
                    }
                    else
                    {
                        listViewItem.SubItems.Add("");
                    }
                    this.listView5.Items.Add(listViewItem);
                    this.DommerTeller++;
                    // The flags are counted independently, so one row can add to both. Example: 10
                    // rows with 4 Boccia flags and 7 Curling flags give "Antall dommere totalt:
                    // 10 stk", "4" and "7".
                    if (oleDbDataReader["Dommer_Boccia"].Equals(true))
                    {
                        this.DommerTeller_Boccia++;
                    }
                    if (oleDbDataReader["Dommer_Curling"].Equals(true))
                    {
                        this.DommerTeller_Curling++;
                    }
                }
                oleDbDataReader.Close();
                this.textBox24.Text = "Antall dommere totalt:  " + ((this.DommerTeller).ToString()) + " stk";
                this.textBox25.Text = this.DommerTeller_Boccia.ToString();
                this.textBox26.Text = this.DommerTeller_Curling.ToString();
            }
            catch
            {
                MessageBox.Show("Feil ifm lesing av Dommere", "Dommere", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // This runs outside the try above, so it queries Versjon even when the listing failed.
            // Only the first Versjon row is read. "PHON" and "Phon" name the same column, because
            // the reader falls back to a case-insensitive name match.
            OleDbCommand oleDbCommand2 = oleDbConnection.CreateCommand();
            oleDbCommand2.CommandText = "Select * from Versjon";
            OleDbDataReader oleDbDataReader2 = oleDbCommand2.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader2.Read();
            // When PHON is null or empty, Dato_Dommerliste and textBox27 keep whatever they held
            // before.
            if (!string.IsNullOrEmpty(oleDbDataReader2["PHON"].ToString()))
            {
                this.Dato_Dommerliste = oleDbDataReader2["Phon"].ToString();
                this.textBox27.Text = this.Dato_Dommerliste;
            }
            oleDbConnection.Close();
        }

        /// <summary>
        /// Walks all Dommere rows and calls Antall_DommerKamper for each DommerNr. That call
        /// recounts the number's Resultater rows into Dommer_Kamper. Each recount opens its own
        /// connection while this reader is still open on another one.
        /// </summary>
        private void Oppdaterer_Antall_DommerKamper()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                OleDbConnection oleDbConnection = new OleDbConnection(this.Connectionstring);
                oleDbConnection.Open();
                OleDbCommand oleDbCommand = oleDbConnection.CreateCommand();
                oleDbCommand.CommandText = "Select * from Dommere";
                OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader(CommandBehavior.Default);
                while (oleDbDataReader.Read())
                {
                    // A DBNull DommerNr turns into an empty string here, and int.Parse throws. The
                    // catch then ends the whole pass, so the remaining rows keep their old
                    // Dommer_Kamper.
                    int dNR = int.Parse(oleDbDataReader["DommerNr"].ToString());
                    this.Antall_DommerKamper(dNR);
                }
                oleDbDataReader.Close();
                oleDbConnection.Close();
            }
            catch
            {
                MessageBox.Show(" Feil ifm oppdatering av antall kamper pr dommer!", "Antall kamper", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Counts DNR's Resultater rows by reading through them one at a time, then writes the
        /// total into that row's Dommer_Kamper. Example: three rows with Dommer_Nr = 7 produce
        /// "Update Dommere SET Dommer_Kamper =3 Where DommerNr=7". A number with no results gets 0.
        /// </summary>
        private void Antall_DommerKamper(int DNR)
        {
            try
            {
                OleDbConnection oleDbConnection = new OleDbConnection(this.Connectionstring);
                oleDbConnection.Open();
                int antallKamper = 0;
                // Pulje is set to 1 when it is 0. The count below does not read Pulje, but
                // Fyll_Seks_Puljer and VisResultat2 do.
                if (this.Pulje.Equals(0))
                {
                    this.Pulje = 1;
                }
                OleDbCommand oleDbCommand = oleDbConnection.CreateCommand();
                oleDbCommand.CommandText = "Select * from Resultater Where Dommer_Nr=" + DNR;
                OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader(CommandBehavior.Default);
                while (oleDbDataReader.Read())
                {
                    antallKamper++;
                }
                oleDbDataReader.Close();
                OleDbCommand oleDbCommand2 = oleDbConnection.CreateCommand();
                oleDbCommand2.CommandText = "Update Dommere SET Dommer_Kamper =" + antallKamper.ToString() + " Where DommerNr=" + DNR;
                oleDbCommand2.ExecuteNonQuery();
                oleDbConnection.Close();
            }
            catch
            {
                MessageBox.Show("Det oppsto en feil ifm oppdatering av dommerkamper!", "Oppdatering av dommerkamper", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void label8_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only switches to the first tab; unlike button68, it leaves timer1 and timer2 running.
        /// </summary>
        private void button66_Click(object sender, EventArgs e)
        {
            this.tabControl1.SelectedIndex = 0;
        }

        /// <summary>
        /// Starts the carousel from the group choice typed in textBox47.
        /// </summary>
        private void button61_Click(object sender, EventArgs e)
        {
            this.PuljeValg = this.textBox47.Text;
            // With Neste_Runde false, Karusell picks E_Valg entries by pass number instead of
            // continuing from Teller4.
            this.Neste_Runde = false;
            // T_Pulje1, T_Pulje2 and E_Valg are read right after this call.
            this.Set_PuljeValg(1);
            // The range is inclusive. Example: T_Pulje1 = 3 and T_Pulje2 = 20 give 18 groups and
            // no warning; T_Pulje2 = 21 gives 19 groups and the warning.
            this.T_Puljer = this.T_Pulje2 - this.T_Pulje1 + 1;
            if (this.T_Puljer > 18)
            {
                MessageBox.Show("Obs at kun de 18 første puljene vil inngå i visningen!");
            }
            this.Temp_Pulje = this.E_Valg[1].Valg;
            this.VisResultat1();
            // T_Pulje1 goes into Temp_Pulje first, but each pass of Karusell's loop replaces it
            // with an E_Valg entry.
            this.Karusell(this.T_Pulje1, 0);
        }

        /// <summary>
        /// Moves Pulje six groups on, wraps back to 1 once past Puljer, then redraws. Example with
        /// Puljer = 14: 1 becomes 7, then 13, then 19, which is above 14 and resets to 1 rather
        /// than to 5.
        /// </summary>
        private void Fyll_Seks_Puljer()
        {
            this.Pulje += 6;
            if (this.Pulje > this.Puljer)
            {
                this.Pulje = 1;
            }
            this.VisResultat2();
        }

        /// <summary>
        /// Empties the items of the six result lists while keeping their columns, then reloads each
        /// one. Every LastTabell1_* receives the same Pulje number.
        /// </summary>
        private void VisResultat2()
        {
            this.listView9.Items.Clear();
            this.listView11.Items.Clear();
            this.listView12.Items.Clear();
            this.listView13.Items.Clear();
            this.listView14.Items.Clear();
            this.listView15.Items.Clear();
            this.LastTabell1_9(this.Pulje);
            this.LastTabell1_11(this.Pulje);
            this.LastTabell1_12(this.Pulje);
            this.LastTabell1_13(this.Pulje);
            this.LastTabell1_14(this.Pulje);
            this.LastTabell1_15(this.Pulje);
        }

        /// <summary>
        /// Fills the six lists in six passes, i = 1 to 6. Pass 1 loads listView9 through
        /// LastTabell1_9, and passes 2 to 6 load listView11 to listView15. The group for each pass
        /// travels through Temp_Pulje, and every LastTabell1_* call gets 0 as its argument.
        /// </summary>
        public void Karusell(int PuNr, int Runde)
        {
            // listView9 loses only its items. Clear() on the other five also removes their
            // columns.
            this.listView9.Items.Clear();
            this.listView11.Clear();
            this.listView12.Clear();
            this.listView13.Clear();
            this.listView14.Clear();
            this.listView15.Clear();
            this.Temp_Pulje = PuNr;
            for (int i = 1; i < 7; i++)
            {
                try
                {
                    // With Neste_Runde set, the entry comes from the shared counter Teller4, which
                    // is not reset here. Each successful call therefore moves six entries further.
                    // Example: Teller4 = 7 on entry reads E_Valg[7] to E_Valg[12] and leaves
                    // Teller4 at 13.
                    if (this.Neste_Runde)
                    {
                        if (this.VisPulje_Type.Equals(1))
                        {
                            this.Temp_Pulje = this.E_Valg[Teller4].Valg;
                        }
                        else
                        {
                            this.Temp_Pulje = this.E_Valg[Teller4].Valg;
                        }
                    }
                    else
                    {
                        // Without Neste_Runde, pass i reads E_Valg[i], so only entries 1 to 6 are
                        // used, while Teller4 still advances.
                        this.Temp_Pulje = this.E_Valg[i].Valg;
                    }
                    if (i.Equals(1))
                    {
                        this.LastTabell1_9(0);
                    }
                    else
                    {
                        if (i.Equals(2))
                        {
                            this.LastTabell1_11(0);
                        }
                        else
                        {
                            if (i.Equals(3))
                            {
                                this.LastTabell1_12(0);
                            }
                            else
                            {
                                if (i.Equals(4))
                                {
                                    this.LastTabell1_13(0);
                                }
                                else
                                {
                                    if (i.Equals(5))
                                    {
                                        this.LastTabell1_14(0);
                                    }
                                    else
                                    {
                                        if (i.Equals(6))
                                        {
                                            this.LastTabell1_15(0);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Teller4 advances only when the pass got this far. If the E_Valg lookup or
                    // the table load throws, the catch shows ex.Message, Teller4 stays where it
                    // was, and the next pass still runs.
                    Teller4++;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Stops timer1 and timer2 before returning to the first tab.
        /// </summary>
        private void button68_Click(object sender, EventArgs e)
        {
            this.timer1.Stop();
            this.timer2.Stop();
            this.tabControl1.SelectedIndex = 0;
        }

        /// <summary>
        /// Adds seven Details columns to listView9, with headers in the language named by
        /// Språk_Valg and the group number from Temp_Pulje in the third header. It also copies
        /// Temp_Pulje into P_Pulje, which PopulateListView11 then advances by one. The widths 3 +
        /// 40 + 240 + 75 + 75 + 75 + 30 add up to 538, just inside the 550 set for the list.
        /// </summary>
        private void PopulateListView9()
        {
            this.listView9.Width = 550;
            this.P_Pulje = this.Temp_Pulje;
            ColumnHeader columnHeader = new ColumnHeader();
            ColumnHeader columnHeader2 = new ColumnHeader();
            ColumnHeader columnHeader3 = new ColumnHeader();
            ColumnHeader columnHeader4 = new ColumnHeader();
            ColumnHeader columnHeader5 = new ColumnHeader();
            ColumnHeader columnHeader6 = new ColumnHeader();
            ColumnHeader columnHeader7 = new ColumnHeader();
            // The language test is an exact, case-sensitive string compare. A value outside the
            // five handled names leaves all seven headers with empty text and default widths, and
            // they are still added below.
            if (this.Språk_Valg.Equals("Norsk"))
            {
                columnHeader.Text = "-";
                columnHeader.TextAlign = HorizontalAlignment.Left;
                columnHeader.Width = 3;
                columnHeader2.TextAlign = HorizontalAlignment.Center;
                columnHeader2.Text = "Nr";
                columnHeader2.Width = 40;
                columnHeader3.TextAlign = HorizontalAlignment.Left;
                columnHeader3.Text = "Spiller/Lag i Pulje: " + this.Temp_Pulje.ToString();
                columnHeader3.Width = 240;
                columnHeader4.TextAlign = HorizontalAlignment.Center;
                columnHeader4.Text = "Kamper";
                columnHeader4.Width = 75;
                columnHeader5.TextAlign = HorizontalAlignment.Center;
                columnHeader5.Text = "Score";
                columnHeader5.Width = 75;
                columnHeader6.TextAlign = HorizontalAlignment.Center;
                columnHeader6.Text = "Poeng";
                columnHeader6.Width = 75;
                columnHeader7.TextAlign = HorizontalAlignment.Center;
                columnHeader7.Text = "*";
                columnHeader7.Width = 30;
            }
            else
            {
                if (this.Språk_Valg.Equals("Dansk"))
                {
                    columnHeader.Text = "-";
                    columnHeader.TextAlign = HorizontalAlignment.Left;
                    columnHeader.Width = 3;
                    columnHeader2.TextAlign = HorizontalAlignment.Center;
                    columnHeader2.Text = "Nr";
                    columnHeader2.Width = 40;
                    columnHeader3.TextAlign = HorizontalAlignment.Left;
                    columnHeader3.Text = "Spiller/Hold i Pulje: " + this.Temp_Pulje.ToString();
                    columnHeader3.Width = 240;
                    columnHeader4.TextAlign = HorizontalAlignment.Center;
                    columnHeader4.Text = "Matcher";
                    columnHeader4.Width = 75;
                    columnHeader5.TextAlign = HorizontalAlignment.Center;
                    columnHeader5.Text = "Score";
                    columnHeader5.Width = 75;
                    columnHeader6.TextAlign = HorizontalAlignment.Center;
                    columnHeader6.Text = "Poeng";
                    columnHeader6.Width = 75;
                    columnHeader7.TextAlign = HorizontalAlignment.Center;
                    columnHeader7.Text = "*";
                    columnHeader7.Width = 30;
                }
                else
                {
                    if (this.Språk_Valg.Equals("Svensk"))
                    {
                        columnHeader.Text = "-";
                        columnHeader.TextAlign = HorizontalAlignment.Left;
                        columnHeader.Width = 3;
                        columnHeader2.TextAlign = HorizontalAlignment.Center;
                        columnHeader2.Text = "Nr";
                        columnHeader2.Width = 40;
                        columnHeader3.TextAlign = HorizontalAlignment.Left;
                        columnHeader3.Text = "Spelare/Lag i Grupp: " + this.Temp_Pulje.ToString();
                        columnHeader3.Width = 240;
                        columnHeader4.TextAlign = HorizontalAlignment.Center;
                        columnHeader4.Text = "Matcher";
                        columnHeader4.Width = 75;
                        columnHeader5.TextAlign = HorizontalAlignment.Center;
                        columnHeader5.Text = "Score";
                        columnHeader5.Width = 75;
                        columnHeader6.TextAlign = HorizontalAlignment.Center;
                        columnHeader6.Text = "Poãng";
                        columnHeader6.Width = 75;
                        columnHeader7.TextAlign = HorizontalAlignment.Center;
                        columnHeader7.Text = "*";
                        columnHeader7.Width = 30;
                    }
                    else
                    {
                        if (this.Språk_Valg.Equals("English"))
                        {
                            columnHeader.Text = "-";
                            columnHeader.TextAlign = HorizontalAlignment.Left;
                            columnHeader.Width = 3;
                            columnHeader2.TextAlign = HorizontalAlignment.Center;
                            columnHeader2.Text = "Nr";
                            columnHeader2.Width = 40;
                            columnHeader3.TextAlign = HorizontalAlignment.Left;
                            columnHeader3.Text = "Athletes/Teams in Group: " + this.Temp_Pulje.ToString();
                            columnHeader3.Width = 240;
                            columnHeader4.TextAlign = HorizontalAlignment.Center;
                            columnHeader4.Text = "Matches";
                            columnHeader4.Width = 75;
                            columnHeader5.TextAlign = HorizontalAlignment.Center;
                            columnHeader5.Text = "Score";
                            columnHeader5.Width = 75;
                            columnHeader6.TextAlign = HorizontalAlignment.Center;
                            columnHeader6.Text = "Points";
                            columnHeader6.Width = 75;
                            columnHeader7.TextAlign = HorizontalAlignment.Center;
                            columnHeader7.Text = "*";
                            columnHeader7.Width = 30;
                        }
                        else
                        {
                            // Finnish here uses the same texts as English.
                            if (this.Språk_Valg.Equals("Finnish"))
                            {
                                columnHeader.Text = "-";
                                columnHeader.TextAlign = HorizontalAlignment.Left;
                                columnHeader.Width = 3;
                                columnHeader2.TextAlign = HorizontalAlignment.Center;
                                columnHeader2.Text = "Nr";
                                columnHeader2.Width = 40;
                                columnHeader3.TextAlign = HorizontalAlignment.Left;
                                columnHeader3.Text = "Athletes/Teams in Group: " + this.Temp_Pulje.ToString();
                                columnHeader3.Width = 240;
                                columnHeader4.TextAlign = HorizontalAlignment.Center;
                                columnHeader4.Text = "Matches";
                                columnHeader4.Width = 75;
                                columnHeader5.TextAlign = HorizontalAlignment.Center;
                                columnHeader5.Text = "Score";
                                columnHeader5.Width = 75;
                                columnHeader6.TextAlign = HorizontalAlignment.Center;
                                columnHeader6.Text = "Points";
                                columnHeader6.Width = 75;
                                columnHeader7.TextAlign = HorizontalAlignment.Center;
                                columnHeader7.Text = "*";
                                columnHeader7.Width = 30;
                            }
                        }
                    }
                }
            }
            // Columns.Add appends, so these seven headers come after any columns the list still
            // holds.
            this.listView9.Columns.Add(columnHeader);
            this.listView9.Columns.Add(columnHeader2);
            this.listView9.Columns.Add(columnHeader3);
            this.listView9.Columns.Add(columnHeader4);
            this.listView9.Columns.Add(columnHeader5);
            this.listView9.Columns.Add(columnHeader6);
            this.listView9.Columns.Add(columnHeader7);
            this.listView9.View = View.Details;
        }

        /// <summary>
        /// Builds the same seven columns for listView11. It differs from PopulateListView9 in two
        /// ways: it increases P_Pulje instead of setting it, and it has Finnish headers of its own.
        /// The third header still shows Temp_Pulje, not P_Pulje.
        /// </summary>
        private void PopulateListView11()
        {
            this.listView11.Width = 550;
            // Example: after PopulateListView9 with Temp_Pulje = 4, P_Pulje is 4, and this step
            // makes it 5.
            this.P_Pulje++;
            ColumnHeader columnHeader = new ColumnHeader();
            ColumnHeader columnHeader2 = new ColumnHeader();
            ColumnHeader columnHeader3 = new ColumnHeader();
            ColumnHeader columnHeader4 = new ColumnHeader();
            ColumnHeader columnHeader5 = new ColumnHeader();
            ColumnHeader columnHeader6 = new ColumnHeader();
            ColumnHeader columnHeader7 = new ColumnHeader();
            if (this.Språk_Valg.Equals("Norsk"))
            {
                columnHeader.Text = "-";
                columnHeader.TextAlign = HorizontalAlignment.Left;
                columnHeader.Width = 3;
                columnHeader2.TextAlign = HorizontalAlignment.Center;
                columnHeader2.Text = "Nr";
                columnHeader2.Width = 40;
                columnHeader3.TextAlign = HorizontalAlignment.Left;
                columnHeader3.Text = "Spiller/Lag i Pulje: " + this.Temp_Pulje.ToString();
                columnHeader3.Width = 240;
                columnHeader4.TextAlign = HorizontalAlignment.Center;
                columnHeader4.Text = "Kamper";
                columnHeader4.Width = 75;
                columnHeader5.TextAlign = HorizontalAlignment.Center;
                columnHeader5.Text = "Score";
                columnHeader5.Width = 75;
                columnHeader6.TextAlign = HorizontalAlignment.Center;
                columnHeader6.Text = "Poeng";
                columnHeader6.Width = 75;
                columnHeader7.TextAlign = HorizontalAlignment.Center;
                columnHeader7.Text = "*";
                columnHeader7.Width = 30;
            }
            else
            {
                if (this.Språk_Valg.Equals("Dansk"))
                {
                    columnHeader.Text = "-";
                    columnHeader.TextAlign = HorizontalAlignment.Left;
                    columnHeader.Width = 3;
                    columnHeader2.TextAlign = HorizontalAlignment.Center;
                    columnHeader2.Text = "Nr";
                    columnHeader2.Width = 40;
                    columnHeader3.TextAlign = HorizontalAlignment.Left;
                    columnHeader3.Text = "Spiller/Hold i Pulje: " + this.Temp_Pulje.ToString();
                    columnHeader3.Width = 240;
                    columnHeader4.TextAlign = HorizontalAlignment.Center;
                    columnHeader4.Text = "Matcher";
                    columnHeader4.Width = 75;
                    columnHeader5.TextAlign = HorizontalAlignment.Center;
                    columnHeader5.Text = "Score";
                    columnHeader5.Width = 75;
                    columnHeader6.TextAlign = HorizontalAlignment.Center;
                    columnHeader6.Text = "Poeng";
                    columnHeader6.Width = 75;
                    columnHeader7.TextAlign = HorizontalAlignment.Center;
                    columnHeader7.Text = "*";
                    columnHeader7.Width = 30;
                }
                else
                {
                    if (this.Språk_Valg.Equals("Svensk"))
                    {
                        columnHeader.Text = "-";
                        columnHeader.TextAlign = HorizontalAlignment.Left;
                        columnHeader.Width = 3;
                        columnHeader2.TextAlign = HorizontalAlignment.Center;
                        columnHeader2.Text = "Nr";
                        columnHeader2.Width = 40;
                        columnHeader3.TextAlign = HorizontalAlignment.Left;
                        columnHeader3.Text = "Spelare/Lag i Grupp: " + this.Temp_Pulje.ToString();
                        columnHeader3.Width = 240;
                        columnHeader4.TextAlign = HorizontalAlignment.Center;
                        columnHeader4.Text = "Matcher";
                        columnHeader4.Width = 75;
                        columnHeader5.TextAlign = HorizontalAlignment.Center;
                        columnHeader5.Text = "Score";
                        columnHeader5.Width = 75;
                        columnHeader6.TextAlign = HorizontalAlignment.Center;
                        columnHeader6.Text = "Poãng";
                        columnHeader6.Width = 75;
                        columnHeader7.TextAlign = HorizontalAlignment.Center;
                        columnHeader7.Text = "*";
                        columnHeader7.Width = 30;
                    }
                    else
                    {
                        if (this.Språk_Valg.Equals("English"))
                        {
                            columnHeader.Text = "-";
                            columnHeader.TextAlign = HorizontalAlignment.Left;
                            columnHeader.Width = 3;
                            columnHeader2.TextAlign = HorizontalAlignment.Center;
                            columnHeader2.Text = "Nr";
                            columnHeader2.Width = 40;
                            columnHeader3.TextAlign = HorizontalAlignment.Left;
                            columnHeader3.Text = "Athletes/Teams in Group: " + this.Temp_Pulje.ToString();
                            columnHeader3.Width = 240;
                            columnHeader4.TextAlign = HorizontalAlignment.Center;
                            columnHeader4.Text = "Matches";
                            columnHeader4.Width = 75;
                            columnHeader5.TextAlign = HorizontalAlignment.Center;
                            columnHeader5.Text = "Score";
                            columnHeader5.Width = 75;
                            columnHeader6.TextAlign = HorizontalAlignment.Center;
                            columnHeader6.Text = "Points";
                            columnHeader6.Width = 75;
                            columnHeader7.TextAlign = HorizontalAlignment.Center;
                            columnHeader7.Text = "*";
                            columnHeader7.Width = 30;
                        }
                        else
                        {
                            if (this.Språk_Valg.Equals("Finnish"))
                            {
                                columnHeader.Text = "-";
                                columnHeader.TextAlign = HorizontalAlignment.Left;
                                columnHeader.Width = 3;
                                columnHeader2.TextAlign = HorizontalAlignment.Center;
                                columnHeader2.Text = "Nr";
                                columnHeader2.Width = 40;
                                columnHeader3.TextAlign = HorizontalAlignment.Left;
                                columnHeader3.Text = "Urheilijat/joukkueet ryhmässä: " + this.Temp_Pulje.ToString();
                                columnHeader3.Width = 240;
                                columnHeader4.TextAlign = HorizontalAlignment.Center;
                                columnHeader4.Text = "Ottelut";
                                columnHeader4.Width = 75;
                                columnHeader5.TextAlign = HorizontalAlignment.Center;
                                columnHeader5.Text = "Pallopisteet";
                                columnHeader5.Width = 75;
                                columnHeader6.TextAlign = HorizontalAlignment.Center;
                                columnHeader6.Text = "Pisteet";
                                columnHeader6.Width = 75;
                                columnHeader7.TextAlign = HorizontalAlignment.Center;
                                columnHeader7.Text = "*";
                                columnHeader7.Width = 30;
                            }
                        }
                    }
                }
            }
            // The seven headers are appended in the same order as in listView9, so both lists lay
            // out their columns identically.
            this.listView11.Columns.Add(columnHeader);
            this.listView11.Columns.Add(columnHeader2);
            this.listView11.Columns.Add(columnHeader3);
            this.listView11.Columns.Add(columnHeader4);
            this.listView11.Columns.Add(columnHeader5);
            this.listView11.Columns.Add(columnHeader6);
            this.listView11.Columns.Add(columnHeader7);
            this.listView11.View = View.Details;
        }

    }
}
