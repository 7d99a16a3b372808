/*
 * Handles a group of Form1 screen events that share the form fields Språk_Valg, DBName, Pulje,
 * Puljer, Help_TopicID and the connection strings. The picture boxes load the stored language into
 * comboBox8. The radio buttons switch a group between one and two play days and save the choice in
 * PuljeData. The menu items open match setup or import another tournament. The import runs in a
 * fixed order: confirm, empty the current tables, choose a source file, set Connectionstring2,
 * copy with Last_NyeGrunndata, then call the reload methods, with messages and help files chosen
 * by Språk_Valg among five languages.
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
        /// Opens the language panel. It switches tabControl1 to page 6, shows panel10 at x 550 and
        /// hides panels 291 to 293 and panel2. It then refills comboBox8 and preselects the
        /// language stored in Lisensinfo. pictureBox8_Click repeats these steps, so a change to one
        /// needs the same change in the other.
        /// </summary>
        private void pictureBox9_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 6;
            panel10.Visible = true; panel10.Left = 550;
            panel291.Visible = false;
            panel292.Visible = false;
            panel293.Visible = false;
            panel2.Visible = false;
            // The list is cleared before the five names are added, so repeated clicks do not stack
            // duplicate entries.
            comboBox8.Items.Clear();
            comboBox8.Items.Add("Norsk");
            comboBox8.Items.Add("Dansk");
            comboBox8.Items.Add("English");
            comboBox8.Items.Add("Svensk");
            comboBox8.Items.Add("Finnish");
            // The language is read through Connectionstring5, a different connection from the
            // tournament database behind Connectionstring.
            OleDbConnection conn = new OleDbConnection(Connectionstring5);
            conn.Open();
            OleDbCommand cmd = conn.CreateCommand();
            cmd.CommandText = "SELECT * FROM Lisensinfo";
            OleDbDataReader reader = cmd.ExecuteReader();
            // Only the first row of Lisensinfo is read. With no rows, Språk_Valg and the combo
            // text keep their previous values.
            if (reader.HasRows)
            {
                reader.Read();
                Språk_Valg = reader["Språk"].ToString();
                comboBox8.Text = Språk_Valg;
            }
            conn.Close();
        }

        /// <summary>
        /// Same steps as pictureBox9_Click: shows tab 6 and the language panel, refills comboBox8
        /// and loads the stored language.
        /// </summary>
        private void pictureBox8_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 6;
            panel10.Visible = true; panel10.Left = 550;
            panel291.Visible = false;
            panel292.Visible = false;
            panel293.Visible = false;
            panel2.Visible = false;
            comboBox8.Items.Clear();
            comboBox8.Items.Add("Norsk");
            comboBox8.Items.Add("Dansk");
            comboBox8.Items.Add("English");
            comboBox8.Items.Add("Svensk");
            comboBox8.Items.Add("Finnish");
            OleDbConnection conn = new OleDbConnection(Connectionstring5);
            conn.Open();
            OleDbCommand cmd = conn.CreateCommand();
            cmd.CommandText = "SELECT * FROM Lisensinfo";
            OleDbDataReader reader = cmd.ExecuteReader();
            if (reader.HasRows)
            {
                reader.Read();
                Språk_Valg = reader["Språk"].ToString();
                comboBox8.Text = Språk_Valg;
            }
            conn.Close();
        }

        /// <summary>
        /// Closes the language panel and returns tabControl1 to its first page. This handler does
        /// not store the choice made in comboBox8.
        /// </summary>
        private void button96_Click(object sender, EventArgs e)
        {
            //Lukkes
            panel10.Visible = false;
            tabControl1.SelectedIndex = 0;
        }
        private void Vis_SpråkValg()
        {
            if (Språk_Valg == "Norsk")
            {
            }
            else if (Språk_Valg == "Svensk")
            {
            }
            else if (Språk_Valg == "English")
            {
            }
            else if (Språk_Valg == "Finnish")
            {
            }
            else if (Språk_Valg == "Dansk")
            {
            }


        }
        /// <summary>
        /// Selecting two play days is accepted only when the group has 8 to 15 teams (teamCount).
        /// For example, teamCount 7 or 16 shows a message and falls back to the one-day button. On
        /// success it sets the day flags, sets Antall_Dager to 2 and writes the flags to the
        /// PuljeData row of the current Pulje.
        /// </summary>
        private void radioButton37_CheckedChanged_1(object sender, EventArgs e)   //2 dager
        {
            // Any exception in the checks or the database update is swallowed without a message,
            // and the in-memory flags stay as far as they were set.
            try
            {
                // groupBox32 is enabled on every change of this button, checked or unchecked,
                // before the team count is tested.
                groupBox32.Enabled = true;
                if (radioButton37.Checked)
                {
                    if (teamCount < 8)
                    {
                        MessageBox.Show("Spill over 2 dager er kun tilgjengelig med mer enn 7 lag i puljen!!!", "Spill over 2 dager", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // Setting radioButton36.Checked raises radioButton36_CheckedChanged_1 when
                        // it was not already checked. That handler records the one-day setup in
                        // memory and in PuljeData.
                        radioButton36.Checked = true;
                    }
                    else if (teamCount > 15)
                    {
                        MessageBox.Show("Med mer enn 15 lag i puljen er kun spill over 4 dager tilgjengelig!!", "Spill over 2 dager", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        radioButton36.Checked = true;
                    }
                    else
                    {
                        // Before the flags change, tabControl2 returns to its first page,
                        // Language_KO is called and listView22 is cleared. The one-day handler
                        // does the same three steps.
                        tabControl2.SelectedIndex = 0;
                        Language_KO();
                        listView22.Items.Clear();
                        groupBox32.Visible = true;
                        // IsSecondDay becomes true and the other day flags false. The UPDATE below
                        // concatenates these same fields, so they must be set first.
                        IsSecondDay = true;
                        IsFourthDay = false;
                        Dag1 = false;
                        Dag3 = false;
                        Antall_Dager = 2;
                        OleDbConnection conn = new OleDbConnection(Connectionstring);
                        conn.Open();
                        OleDbCommand cmd = conn.CreateCommand();
                        // Each bool field becomes the text True or False in the SQL, which Access
                        // SQL reads as a boolean literal. Pulje selects the group row.
                        cmd.CommandText = ("Update PuljeData SET Dag2Angitt=" + IsSecondDay + ", Dag4Angitt=" + IsFourthDay + ", Dag3Angitt=" + Dag3 + " where PuljeNr=" + Pulje);
                        cmd.ExecuteNonQuery();
                        conn.Close();
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Selecting one play day is always accepted. It sets Dag1 and Antall_Dager 1 with the
        /// other day flags false, but stores only Dag2Angitt=False for the current Pulje, so
        /// Dag3Angitt and Dag4Angitt in the database keep their values.
        /// </summary>
        private void radioButton36_CheckedChanged_1(object sender, EventArgs e)
        {
            // Unlike the two-day handler, a failure here shows a generic error message box.
            try
            {
                // groupBox32 is disabled on every change of this button, also when it becomes
                // unchecked.
                groupBox32.Enabled = false;
                if (radioButton36.Checked)
                {

                    tabControl2.SelectedIndex = 0;
                    Language_KO();
                    listView22.Items.Clear();
                    Dag1 = true; IsSecondDay = false; Dag3 = false; IsFourthDay = false;
                    Antall_Dager = 1;
                    OleDbConnection conn = new OleDbConnection(Connectionstring);
                    conn.Open();
                    OleDbCommand cmd = conn.CreateCommand();
                    cmd.CommandText = ("Update PuljeData SET Dag2Angitt=" + IsSecondDay + " where PuljeNr=" + Pulje);
                    cmd.ExecuteNonQuery();
                    conn.Close();
                }
            }
            catch
            {
                MessageBox.Show("Noe gikk feil!!!", "Dag 1", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }


        /// <summary>
        /// Choosing radioButton34 clears checkBox21. Unchecking radioButton34 leaves checkBox21 as
        /// it is.
        /// </summary>
        private void radioButton34_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton34.Checked)
                checkBox21.Checked = false;
        }


        private void radioButton35_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton35.Checked == true) { }
        }

        /// <summary>
        /// Imports another tournament file into the open one. It requires an open tournament, asks
        /// for confirmation, empties eight tables of the current database and lets the user pick a
        /// .bcd or .bc8 file. It then points Connectionstring2 at that file, copies its data with
        /// Last_NyeGrunndata and calls Reset_Data, Last_Grunndata and Last_Puljedata. Help_TopicID
        /// is set to 30 at the start and again at the end.
        /// </summary>
        private void importerDataFraAnnenTurneringTurneringToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help_TopicID = "30";
            // With no tournament open, the message matches Språk_Valg and the method returns. If
            // Språk_Valg is none of the five names, no message appears and the import goes on.
            if (DBName.Equals(""))
            {
                if (Språk_Valg.Equals("Norsk"))
                {
                    System.Windows.Forms.MessageBox.Show("Du må åpne en turnering først!!!", "Importer data", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                else if (Språk_Valg.Equals("Dansk"))
                {
                    System.Windows.Forms.MessageBox.Show("Du skal først åbne en turnering!!!", "Importer data", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                else if (Språk_Valg.Equals("Svensk"))
                {
                    System.Windows.Forms.MessageBox.Show("Du måste öppna en turnering först!!!", "Importera data", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                else if (Språk_Valg.Equals("English"))
                {
                    System.Windows.Forms.MessageBox.Show("You must open a tournament first!!!", "Match setup", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                else if (Språk_Valg.Equals("Finnish"))
                {
                    System.Windows.Forms.MessageBox.Show("Sinun on ensin avattava turnaus!!!", "Tuo tiedot", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
            }

            // Confirmation is asked only for the five known languages, and Cancel returns before
            // anything is deleted. With any other Språk_Valg the deletion runs without asking.
            if (Språk_Valg.Equals("Norsk"))
            {
                DialogResult dialogResult = MessageBox.Show("Obs at alle data i eksisterende turnering blir slettet og erstattet av nye data! " + Environment.NewLine +
                    "- trykk 'OK' for å bekrefte at du vil importere nye data!" + Environment.NewLine +
                    "- trykk 'Avbryt/Cancel' for å avbryte import av nye turneringsdata!", "Import av andre turneringsdata",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dialogResult == DialogResult.Cancel)
                {
                    return;
                }
            }
            else if (Språk_Valg.Equals("Dansk"))
            {
                DialogResult dialogResult = MessageBox.Show("Bemærk venligst, at alle data i den eksisterende turnering vil blive slettet og erstattet af nye data!" + Environment.NewLine +
                    "- tryk på 'OK' for at bekræfte, at du vil importere nye data!" + Environment.NewLine +
                    "- tryk på 'Annuller' for at annullere importen af \u200B\u200Bnye turneringsdata!", "Import af andre turneringsdata",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dialogResult == DialogResult.Cancel)
                {
                    return;
                }
            }
            else if (Språk_Valg.Equals("Svensk"))
            {
                DialogResult dialogResult = MessageBox.Show("Observera att all data i den befintliga turneringen kommer att raderas och ersättas av ny data!" + Environment.NewLine +
                   "- tryck 'OK' för att bekräfta att du vill importera ny data!" + Environment.NewLine +
                   "- tryck på 'Avbryt' för att avbryta importen av ny turneringsdata!", "Import av annan turneringsdata",
                   MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dialogResult == DialogResult.Cancel)
                {
                    return;
                }
            }
            else if (Språk_Valg.Equals("English"))
            {
                DialogResult dialogResult = MessageBox.Show("Please note that all data in the existing tournament will be deleted and replaced by new data!" + Environment.NewLine +
                    "- press 'OK' to confirm that you want to import new data!" + Environment.NewLine +
                    "- Press 'Cancel' to cancel import of new tournament data!", "Import of other tournament data",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dialogResult == DialogResult.Cancel)
                {
                    return;
                }
            }
            else if (Språk_Valg.Equals("Finnish"))
            {
                DialogResult dialogResult = MessageBox.Show("Huomaa, että kaikki nykyisen turnauksen tiedot poistetaan ja korvataan uusilla tiedoilla!" + Environment.NewLine +
                    "- paina 'OK' vahvistaaksesi, että haluat tuoda uusia tietoja!" + Environment.NewLine +
                    "- paina 'Peruuta' peruuttaaksesi uusien turnaustietojen tuonnin!", "Muiden turnaustietojen tuonti",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dialogResult == DialogResult.Cancel)
                {
                    return;
                }
            }

            // Empties the current tournament database through Connectionstring before any source
            // file is chosen, so cancelling the file dialog afterwards leaves these tables empty.
            // Ranking_KlData is emptied here, but Last_NyeGrunndata writes no rows into it.
            OleDbConnection conn = new OleDbConnection(Connectionstring);
            conn.Open();
            OleDbCommand cmd = conn.CreateCommand();
            cmd.CommandText = "Delete * from Ranking_KlData";
            cmd.ExecuteNonQuery();
            OleDbCommand cmd3 = conn.CreateCommand();
            cmd3.CommandText = "Delete * from Dommere";
            cmd3.ExecuteNonQuery();
            OleDbCommand cmd5 = conn.CreateCommand();
            cmd5.CommandText = "Delete * from PuljeData";
            cmd5.ExecuteNonQuery();
            OleDbCommand cmd6 = conn.CreateCommand();
            cmd6.CommandText = "Delete * from Resultater";
            cmd6.ExecuteNonQuery();
            OleDbCommand cmd7 = conn.CreateCommand();
            cmd7.CommandText = "Delete * from Deltakere";
            cmd7.ExecuteNonQuery();
            OleDbCommand cmd8 = conn.CreateCommand();
            cmd8.CommandText = "Delete * from SerieTabell";
            cmd8.ExecuteNonQuery();
            OleDbCommand cmd9 = conn.CreateCommand();
            cmd9.CommandText = "Delete * from Ranking";
            cmd9.ExecuteNonQuery();
            OleDbCommand cmd10 = conn.CreateCommand();
            cmd10.CommandText = "Delete * from Baner";
            cmd10.ExecuteNonQuery();
            conn.Close();

            // While the file is chosen, the form shows tab 5 with groupBox43 at x 300 and
            // groupBox20 hidden. After OK it moves to tab 1.
            tabControl1.SelectedIndex = 5;
            groupBox20.Visible = false; groupBox43.Visible = true; groupBox43.Left = 300;
            // The dialog starts in C:/SolvaNix and lists only .bcd and .bc8 files.
            openFileDialog1.InitialDirectory = "C:/SolvaNix";
            openFileDialog1.FileName = "*.bcd;*.bc8";
            openFileDialog1.Filter = "SolvaNix|*.bcd;*.bc8";
            // Everything after the dialog runs only on OK. DBName3 then holds the full path of the
            // chosen file.
            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                DBName3 = openFileDialog1.FileName;
                // Short_DBName is derived from DBName, the open tournament, not from the chosen
                // file DBName3. It is set only when Instr returns more than 1.
                int j = Instr(1, DBName, "\\", 1);
                if (j > 1)
                {
                    int i = Instr(j + 1, DBName, "\\", 1);
                    i = DBName.Length - i - 1;
                    Short_DBName = StrRight(DBName, i);
                }
                // Last_NyeGrunndata reads the source through Connectionstring2, so this Jet 4.0
                // connection to DBName3 must be set before that call.
                Connectionstring2 = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + DBName3 + ";User Id=admin;Password=;";
                tabControl1.SelectedIndex = 1;
                if (openFileDialog1.FileName.Equals("*.bc*")) { return; }
                else
                {
                    DBName3 = openFileDialog1.FileName;
                    if (DBName3.Equals(""))
                    {
                    }
                    else
                    {
                        // Last_NyeGrunndata copies the source rows first. Reset_Data,
                        // Last_Grunndata and Last_Puljedata are called afterwards, in this order.
                        Last_NyeGrunndata();
                        Reset_Data();
                        Last_Grunndata();
                        Last_Puljedata();
                    }
                }
            }
            Help_TopicID = "30";
        }

        /// <summary>
        /// Copies a tournament from the source database (conn2, Connectionstring2) into the open
        /// one (conn, Connectionstring), table by table. It copies the Versjon header values,
        /// PuljeData, SerieTabell and Deltakere limited by the source Puljer count, Resultater
        /// without group 0, and Baner, Dommere and Ranking in full. Every insert uses positional ?
        /// parameters, so the order of AddWithValue calls must match the column list. Both
        /// connections stay open for the whole copy.
        /// </summary>
        private void Last_NyeGrunndata()
        {
            OleDbConnection conn = new OleDbConnection(Connectionstring);
            conn.Open();
            OleDbConnection conn2 = new OleDbConnection(Connectionstring2);
            conn2.Open();
            OleDbCommand cmd = conn2.CreateCommand();
            cmd.CommandText = "SELECT * FROM Versjon";
            OleDbDataReader reader = cmd.ExecuteReader();
            // Only the first Versjon row is read. Its values are kept in form fields and written
            // by an UPDATE without WHERE, so every Versjon row in the target gets them.
            if (reader.HasRows)
            {
                try
                {
                    reader.Read();
                    // If Versjon has no rows, or int.Parse throws on an empty or non-numeric
                    // value, Puljer keeps its previous value. In the throw case the message below
                    // is shown and the copy continues.
                    Puljer = int.Parse(reader["Puljer"].ToString());
                    Turnering = reader["TurneringsNavn"].ToString();
                    Turnerings_Sted = reader["TurneringSted"].ToString();
                    Turnerings_Dato = reader["TurneringsDato"].ToString();
                    Dato_Dommerliste = reader["PHON"].ToString();
                    OleDbCommand cmd3 = conn.CreateCommand();
                    // OleDb binds ? parameters by position, not by name, so the five AddWithValue
                    // calls follow the SET order: date, place, name, PHON, Puljer.
                    cmd3.CommandText = "Update Versjon SET TurneringsDato = ?, TurneringSted = ?, TurneringsNavn = ?, PHON = ?, Puljer = ?";
                    cmd3.Parameters.AddWithValue("?", Turnerings_Dato);
                    cmd3.Parameters.AddWithValue("?", Turnerings_Sted);
                    cmd3.Parameters.AddWithValue("?", Turnering);
                    cmd3.Parameters.AddWithValue("?", Dato_Dommerliste);
                    cmd3.Parameters.AddWithValue("?", Puljer);
                    cmd3.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + " Noe gikk visst galt ifm innlesing av grunndata!!", "Import av grunndata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
            }
            // PuljeData rows are copied one by one, and the loop stops after inserting the row
            // whose PuljeNr equals Puljer. For example, Puljer 3 with rows 1, 2, 3, 4 in that
            // order copies 1 to 3. The query has no ORDER BY, so the stop point follows the order
            // in which rows are returned.
            OleDbCommand cmd4 = conn2.CreateCommand();
            cmd4.CommandText = "SELECT * FROM PuljeData";
            OleDbDataReader reader2 = cmd4.ExecuteReader(CommandBehavior.Default);
            while (reader2.Read())
            {
                // Klasse, Type_Spill, Pulje_Opsjon, TieBreak and Type_Klasse are overwritten on
                // each row, so after the loop they hold the values of the last row read.
                Klasse = reader2["Klasse"].ToString();
                string s2b = reader2["PuljeNr"].ToString();
                int PPN = int.Parse(s2b.ToString());
                Type_Spill = reader2["TypeSpill"].ToString();
                Pulje_Opsjon = reader2["Opsjon"].ToString();
                // bool.Parse accepts only True or False text. A null Tie_Break becomes an empty
                // string and throws, and nothing in this method catches it.
                TieBreak = bool.Parse(reader2["Tie_Break"].ToString());
                Klasse = reader2["Klasse"].ToString();
                Type_Klasse = reader2["Klasse_T"].ToString();
                OleDbCommand cmd5 = conn.CreateCommand();
                cmd5.CommandText = "Insert into PuljeData (PuljeNr,Klasse,TypeSpill,Baner1,Baner2,Dag2Angitt,Lag1Dag2,NStartTid1,NIntervall1,NStartPause1,NPause1,NStartTid2,NIntervall2,NStartPause2,NPause2,RStartTid1,RIntervall1,RStartPause1,RPause1,RStartTid2,RIntervall2,RStartPause2,RPause2,Fritekst,Opsjon,T_Dato,T_Sted,T_Navn,Fritekst1,Fritekst2,Memo1,Memo2,Tie_Break,Klasse_T" +
                    ",KO_Opsjon1,KO_Opsjon2,KO_Opsjon3) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
                // PuljeNr, Dag2Angitt, Tie_Break and the three KO_Opsjon columns are passed as
                // read, keeping their database types. The other columns are passed as text.
                cmd5.Parameters.AddWithValue("?", reader2["PuljeNr"]);
                cmd5.Parameters.AddWithValue("?", reader2["Klasse"]?.ToString());
                cmd5.Parameters.AddWithValue("?", reader2["TypeSpill"]?.ToString());
                cmd5.Parameters.AddWithValue("?", reader2["Baner1"]?.ToString());
                cmd5.Parameters.AddWithValue("?", reader2["Baner2"]?.ToString());
                cmd5.Parameters.AddWithValue("?", reader2["Dag2Angitt"]);
                cmd5.Parameters.AddWithValue("?", reader2["Lag1Dag2"]?.ToString());
                cmd5.Parameters.AddWithValue("?", reader2["NStartTid1"]?.ToString());
                cmd5.Parameters.AddWithValue("?", reader2["NIntervall1"]?.ToString());
                cmd5.Parameters.AddWithValue("?", reader2["NStartPause1"]?.ToString());
                cmd5.Parameters.AddWithValue("?", reader2["NPause1"]?.ToString());
                // The times are copied as read. The free texts and memos are stored with a leading
                // space, so an empty source text becomes a single space, never an empty string.
                cmd5.Parameters.AddWithValue("?", reader2["NStartTid2"]?.ToString());
                cmd5.Parameters.AddWithValue("?", reader2["NIntervall2"]?.ToString());
                cmd5.Parameters.AddWithValue("?", reader2["NStartPause2"]?.ToString());
                cmd5.Parameters.AddWithValue("?", reader2["NPause2"]?.ToString());
                cmd5.Parameters.AddWithValue("?", reader2["RStartTid1"]?.ToString());
                cmd5.Parameters.AddWithValue("?", reader2["RIntervall1"]?.ToString());
                cmd5.Parameters.AddWithValue("?", reader2["RStartPause1"]?.ToString());
                cmd5.Parameters.AddWithValue("?", reader2["RPause1"]?.ToString());
                cmd5.Parameters.AddWithValue("?", reader2["RStartTid2"]?.ToString());
                cmd5.Parameters.AddWithValue("?", reader2["RIntervall2"]?.ToString());
                cmd5.Parameters.AddWithValue("?", reader2["RStartPause2"]?.ToString());
                cmd5.Parameters.AddWithValue("?", reader2["RPause2"]?.ToString());
                cmd5.Parameters.AddWithValue("?", " " + reader2["Fritekst"]?.ToString());
                cmd5.Parameters.AddWithValue("?", reader2["Opsjon"]?.ToString());
                cmd5.Parameters.AddWithValue("?", reader2["T_Dato"]?.ToString());
                cmd5.Parameters.AddWithValue("?", reader2["T_Sted"]?.ToString());
                cmd5.Parameters.AddWithValue("?", reader2["T_Navn"]?.ToString());
                cmd5.Parameters.AddWithValue("?", " " + reader2["Fritekst1"]?.ToString());
                cmd5.Parameters.AddWithValue("?", " " + reader2["Fritekst2"]?.ToString());
                cmd5.Parameters.AddWithValue("?", " " + reader2["Memo1"]?.ToString());
                cmd5.Parameters.AddWithValue("?", " " + reader2["Memo2"]?.ToString());
                cmd5.Parameters.AddWithValue("?", reader2["Tie_Break"]);
                cmd5.Parameters.AddWithValue("?", reader2["Klasse_T"]?.ToString());
                cmd5.Parameters.AddWithValue("?", reader2["KO_Opsjon1"]);
                cmd5.Parameters.AddWithValue("?", reader2["KO_Opsjon2"]);
                cmd5.Parameters.AddWithValue("?", reader2["KO_Opsjon3"]);
                cmd5.ExecuteNonQuery();
                if (PPN.Equals(Puljer)) { break; }
            }
            
            // SerieTabell rows with Pulje 0 are skipped.
            OleDbCommand cmd6 = conn2.CreateCommand();
            cmd6.CommandText = "SELECT * FROM SerieTabell Order By Pulje";
            OleDbDataReader reader3 = cmd6.ExecuteReader(CommandBehavior.Default);
            while (reader3.Read())
            {
                if (reader3["Pulje"].Equals(0)) { }
                // The rows are ordered by Pulje, and the copy stops at the first row of a group
                // after Puljer, so every team of groups 1 to Puljer is copied.
                else if (int.Parse(reader3["Pulje"].ToString()) > Puljer) break;
                else
                {
                    OleDbCommand cmd7 = conn.CreateCommand();
                    cmd7.CommandText = "Insert into SerieTabell (Nr,Pulje,Lag,Kamper,Seire,Uavgjort,Tap,HPoeng,BPoeng,Poeng,Lag2,TB_S,TB_T) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
                    cmd7.Parameters.AddWithValue("?", reader3["Nr"]);
                    cmd7.Parameters.AddWithValue("?", reader3["Pulje"]);
                    cmd7.Parameters.AddWithValue("?", reader3["Lag"]?.ToString());
                    cmd7.Parameters.AddWithValue("?", reader3["Kamper"]);
                    cmd7.Parameters.AddWithValue("?", reader3["Seire"]);
                    cmd7.Parameters.AddWithValue("?", reader3["Uavgjort"]);
                    cmd7.Parameters.AddWithValue("?", reader3["Tap"]);
                    cmd7.Parameters.AddWithValue("?", reader3["HPoeng"]);
                    cmd7.Parameters.AddWithValue("?", reader3["BPoeng"]);
                    cmd7.Parameters.AddWithValue("?", reader3["Poeng"]);
                    cmd7.Parameters.AddWithValue("?", reader3["Lag2"]?.ToString());
                    cmd7.Parameters.AddWithValue("?", reader3["TB_S"]?.ToString());
                    cmd7.Parameters.AddWithValue("?", reader3["TB_T"]?.ToString());
                    cmd7.ExecuteNonQuery();
                }
            }
            // Resultater is read ordered by Nr. Rows whose Pulje is 0 are skipped, and every other
            // row is copied with no Puljer limit.
            OleDbCommand cmd10 = conn2.CreateCommand();
            cmd10.CommandText = "SELECT * FROM Resultater Order By Nr";
            int ind = 0;
            int Dommer = 0;
            OleDbDataReader reader5 = cmd10.ExecuteReader(CommandBehavior.Default);
            while (reader5.Read())
            {
                ind = int.Parse(reader5["Nr"].ToString());
                // A null or empty Dommer_Nr becomes 0. For example, an empty cell gives 0 and "12"
                // gives 12. A non-numeric text makes int.Parse throw.
                bool Empty = String.IsNullOrEmpty(reader5["Dommer_Nr"].ToString());
                if (Empty) { Dommer = 0; } else { Dommer = int.Parse(reader5["Dommer_Nr"].ToString()); }
                if (reader5["Pulje"].Equals(0)) { }
                else
                {
                    OleDbCommand cmd11 = conn.CreateCommand();
                    cmd11.CommandText = "Insert into Resultater (Nr,Pulje,HLag,BLag,HPoeng,BPoeng,Dommer_Nr,TieBreak,Opsjon) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?)";
                    cmd11.Parameters.AddWithValue("?", reader5["Nr"]);
                    cmd11.Parameters.AddWithValue("?", reader5["Pulje"]);
                    cmd11.Parameters.AddWithValue("?", reader5["HLag"]?.ToString());
                    cmd11.Parameters.AddWithValue("?", reader5["BLag"]?.ToString());
                    cmd11.Parameters.AddWithValue("?", reader5["HPoeng"]);
                    cmd11.Parameters.AddWithValue("?", reader5["BPoeng"]);
                    // The parsed Dommer value is inserted instead of the raw column, so the target
                    // never receives a null referee number.
                    cmd11.Parameters.AddWithValue("?", Dommer);
                    cmd11.Parameters.AddWithValue("?", reader5["TieBreak"]?.ToString());
                    cmd11.Parameters.AddWithValue("?", reader5["Opsjon"]?.ToString());
                    cmd11.ExecuteNonQuery();
                    if (ind < int.Parse(reader5["Nr"].ToString())) { break; }
                }

            }
            // Deltakere follows the same rule as SerieTabell: rows are ordered by Pulje, group 0
            // is skipped, and the copy stops at the first group above Puljer.
            OleDbCommand cmd12 = conn2.CreateCommand();
            cmd12.CommandText = "SELECT * FROM Deltakere Order By Pulje";
            OleDbDataReader reader6 = cmd12.ExecuteReader(CommandBehavior.Default);
            while (reader6.Read())
            {
                if (reader6["Pulje"].Equals(0)) { }
                else if (int.Parse(reader6["Pulje"].ToString()) > Puljer) break;
                else
                {
                    OleDbCommand cmd13 = conn.CreateCommand();
                    cmd13.CommandText = "Insert into Deltakere (Pulje,Lag,Deltaker) VALUES(?, ?, ?)";
                    cmd13.Parameters.AddWithValue("?", reader6["Pulje"]);
                    cmd13.Parameters.AddWithValue("?", reader6["Lag"]?.ToString());
                    cmd13.Parameters.AddWithValue("?", reader6["Deltaker"]?.ToString());
                    cmd13.ExecuteNonQuery();
                }
            }
            // Baner, Dommere and Ranking are copied in full, with no group filter.
            OleDbCommand cmd14 = conn2.CreateCommand();
            cmd14.CommandText = "SELECT * FROM Baner";
            OleDbDataReader reader7 = cmd14.ExecuteReader(CommandBehavior.Default);
            while (reader7.Read())
            {
                OleDbCommand cmd15 = conn.CreateCommand();
                cmd15.CommandText = "Insert into Baner (BaneNr,BaneNavn,Banetype) VALUES(?, ?, ?)";
                cmd15.Parameters.AddWithValue("?", reader7["BaneNr"]);
                cmd15.Parameters.AddWithValue("?", reader7["BaneNavn"]?.ToString());
                cmd15.Parameters.AddWithValue("?", reader7["Banetype"]?.ToString());
                cmd15.ExecuteNonQuery();
            }
            OleDbCommand cmd16 = conn2.CreateCommand();
            cmd16.CommandText = "SELECT * FROM Dommere order by DommerNR";
            OleDbDataReader reader8 = cmd16.ExecuteReader(CommandBehavior.Default);
            while (reader8.Read())
            {
                OleDbCommand cmd17 = conn.CreateCommand();
                cmd17.CommandText = "Insert into Dommere (DommerNr,Dommer_FNavn,Dommer_ENavn,Dommer_Lag,Dommer_Kamper" +
                    ",Dommer_Curling,Dommer_Boccia) VALUES(?, ?, ?, ?, ?, ?, ?)";
                cmd17.Parameters.AddWithValue("?", reader8["DommerNr"]);
                cmd17.Parameters.AddWithValue("?", reader8["Dommer_FNavn"]?.ToString());
                cmd17.Parameters.AddWithValue("?", reader8["Dommer_ENavn"]?.ToString());
                cmd17.Parameters.AddWithValue("?", reader8["Dommer_Lag"]?.ToString());
                cmd17.Parameters.AddWithValue("?", reader8["Dommer_Kamper"]);
                cmd17.Parameters.AddWithValue("?", reader8["Dommer_Curling"]);
                cmd17.Parameters.AddWithValue("?", reader8["Dommer_Boccia"]);
                cmd17.ExecuteNonQuery();
            }
            OleDbCommand cmd18 = conn2.CreateCommand();
            cmd18.CommandText = "SELECT * FROM Ranking order by NR";
            OleDbDataReader reader9 = cmd18.ExecuteReader(CommandBehavior.Default);
            while (reader9.Read())
            {
                OleDbCommand cmd19 = conn.CreateCommand();
                cmd19.CommandText = "Insert into Ranking (Nr,RankingNr,Trukket,ForNavn,EtterNavn,Klubb,KlasseNr,Klasse_Navn,Opt1,Opt2) " +
                    "VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
                cmd19.Parameters.AddWithValue("?", reader9["Nr"]);
                cmd19.Parameters.AddWithValue("?", reader9["RankingNr"]);
                cmd19.Parameters.AddWithValue("?", reader9["Trukket"]);
                cmd19.Parameters.AddWithValue("?", reader9["ForNavn"]?.ToString());
                cmd19.Parameters.AddWithValue("?", reader9["EtterNavn"]?.ToString());
                cmd19.Parameters.AddWithValue("?", reader9["Klubb"]?.ToString());
                cmd19.Parameters.AddWithValue("?", reader9["KlasseNr"]);
                cmd19.Parameters.AddWithValue("?", reader9["Klasse_Navn"]?.ToString());
                cmd19.Parameters.AddWithValue("?", reader9["Opt1"]);
                cmd19.Parameters.AddWithValue("?", reader9["Opt2"]);
                cmd19.ExecuteNonQuery();
            }
            // The source connection is closed before the target one.
            conn2.Close();
            conn.Close();                
        }

        /// <summary>
        /// Hjelpefunksjon på skjermbilder.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            // Picks the help file by Språk_Valg and opens the topic held in Help_TopicID, which
            // the handlers in this file set to 30 for import and 40 for match setup. With an
            // unknown language no help opens.
            if (Språk_Valg.Equals("Norsk"))
            {
                Help.ShowHelp(this, "C:/SolvaNix/SolvaNix.chm", HelpNavigator.TopicId, Help_TopicID);
            }
            else if (Språk_Valg.Equals("Dansk"))
            {
                Help.ShowHelp(this, "C:/SolvaNix/SolvaNix_DK.chm", HelpNavigator.TopicId, Help_TopicID);
            }
            else if (Språk_Valg.Equals("Svensk"))
            {
                Help.ShowHelp(this, "C:/SolvaNix/SolvaNix_S.chm", HelpNavigator.TopicId, Help_TopicID);
            }
            else if (Språk_Valg.Equals("English"))
            {
                Help.ShowHelp(this, "C:/SolvaNix/SolvaNix_UK.chm", HelpNavigator.TopicId, Help_TopicID);
            }
            else if (Språk_Valg.Equals("Finnish"))
            {
                Help.ShowHelp(this, "C:/SolvaNix/SolvaNix_SF.chm", HelpNavigator.TopicId, Help_TopicID);
            }
        }

        /// <summary>
        /// Goes to tabControl1 page 1 with screen number 1 and the current group selected.
        /// comboBox1 is zero-based while Pulje starts at 1, so Pulje 3 selects index 2 and Pulje 0
        /// gives -1, which clears the selection.
        /// </summary>
        private void button46_Click(object sender, EventArgs e)
        {
            SkjermBildeNr = 1;
            comboBox1.SelectedIndex = Pulje - 1;
            tabControl1.SelectedIndex = 1;
        }

        /// <summary>
        /// Opens the match setup page (tab 7) after the same open-tournament check as the import.
        /// It calls Language_KO, enables button5 and button6, sets SkjermBildeNr to 3 and calls
        /// Start_Kampoppsett before Vis_KampOppSett. Help_TopicID becomes 40 only after these
        /// steps.
        /// </summary>
        private void kampoppsettDommerkortToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // As in the import handler, an unknown Språk_Valg gives no message and no return, so
            // the page opens even without a tournament.
            if (DBName.Equals(""))
            {
                if (Språk_Valg.Equals("Norsk"))
                {
                    System.Windows.Forms.MessageBox.Show("Du må åpne en turnering først!!!", "KampOppsett", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                else if (Språk_Valg.Equals("Dansk"))
                {
                    System.Windows.Forms.MessageBox.Show("Du skal først åbne en turnering!!!", "Match opsætning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                else if (Språk_Valg.Equals("Svensk"))
                {
                    System.Windows.Forms.MessageBox.Show("Du måste öppna en turnering först!!!", "Matchupplägg", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                else if (Språk_Valg.Equals("English"))
                {
                    System.Windows.Forms.MessageBox.Show("You must open a tournament first!!!", "Match setup", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                else if (Språk_Valg.Equals("Finnish"))
                {
                    System.Windows.Forms.MessageBox.Show("Sinun on ensin avattava turnaus!!!", "Ottelun asetukset", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
            }

            tabControl1.SelectedIndex = 7;
            Language_KO();
            button5.Enabled = true;
            button6.Enabled = true;
            SkjermBildeNr = 3;
            Start_Kampoppsett();
            Vis_KampOppSett();
            Help_TopicID = "40";
        }
    }
}
