/*
 * Handles the change-mode radio buttons and the edit actions on one Pulje's rows in SerieTabell
 * and Resultater, all through OleDb on Connectionstring. The four CheckedChanged handlers set
 * Help_TopicID and arrange the name boxes, list views and group boxes for the chosen change. The
 * other methods read form state such as Pulje, LagNr, Lag_Old, KampNr, Valgt_Lag1, Valgt_Lag2,
 * textBox17 and textBox19, and run SQL with it. A match delete is followed by
 * Oppdater_Serietabell_Etter_KampEndring, which zeroes the Pulje's standings and adds back the
 * remaining results, so it has to run after the Resultater row is gone. Renaming, adding and
 * removing reload listView30 from SerieTabell ordered by Nr, and user messages are chosen by
 * Språk_Valg.
 */
using System;
using System.Data;
using System.Windows.Forms;

using System.Net.Mail;
using System.IO.Ports;

using System.Xml.XPath;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace SolvaNix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// WinForms raises CheckedChanged when the button is checked and again when it is
        /// unchecked, and this handler does not test Checked, so the layout below is applied on
        /// both transitions.
        /// </summary>
        private void radioButton25_CheckedChanged(object sender, EventArgs e)
        {
            // Help_TopicID is only stored here; whatever reads it later picks the help topic for
            // this mode.
            Help_TopicID = "390";
            listView3.Items.Clear();

            // Both groups are disabled in this mode. radioButton26 is the only handler here that
            // enables them, and only for Norwegian.
            groupBox24.Enabled = false;
            groupBox23.Enabled = false;

            textBox17.Text = "";
            // Two name entry boxes are shown side by side. Each is 246 wide, which is about half
            // of the 490 width the other modes give groupBox21 alone.
            groupBox25.Visible = true;
            groupBox21.Visible = true;
            groupBox21.Width = 246;
            groupBox21.Height = 44;
            textBox17.Width = 232;
            listView30.Enabled = true;

            // The name text boxes start disabled in this mode. Nothing in this file enables them
            // again.
            textBox17.Enabled = false;
            textBox19.Enabled = false;

            // Språk_Valg picks the language of the two captions, and Pulje_Opsjon "Lagspill" picks
            // team wording over player wording. A language that matches none of the branches
            // leaves the captions as they were.
            if (Språk_Valg.Equals("Norsk") == true)
            {
                if (Pulje_Opsjon.Equals("Lagspill") == true)
                {
                    groupBox21.Text = "Angi navn på Lag 1 :";
                    groupBox25.Text = "Angi navn på Lag 2 :";
                }
                else
                {
                    groupBox21.Text = "Angi navn på spiller 1 :";
                    groupBox25.Text = "Angi navn på spiller 2 :";
                }
            }

            else if (Språk_Valg.Equals("Dansk") == true)
            {
                if (Pulje_Opsjon.Equals("Lagspill") == true)
                {
                    groupBox21.Text = "Indtast hold 1 navn :";
                    groupBox25.Text = "Indtast hold 2 navn :";
                }
                else
                {
                    groupBox21.Text = "Indtast spiller 1 navn :";
                    groupBox25.Text = "Indtast spiller 2 navn :";
                }
            }

            else if (Språk_Valg.Equals("Svensk") == true)
            {
                if (Pulje_Opsjon.Equals("Lagspill") == true)
                {
                    groupBox21.Text = "Angi navn på Lag 1 :";
                    groupBox25.Text = "Angi navn på Lag 2 :";
                }
                else
                {
                    groupBox21.Text = "Ange spelare 1 namn :";
                    groupBox25.Text = "Ange spelare 2 namn :";
                }
            }

            else if (Språk_Valg.Equals("English") == true)
            {
                if (Pulje_Opsjon.Equals("Lagspill") == true)
                {
                    groupBox21.Text = "Enter Team 1 name :";
                    groupBox25.Text = "Enter Team 2 name :";
                }
                else
                {
                    groupBox21.Text = "Write name of athlete 1 :";
                    groupBox25.Text = "Write name of athlete 2 :";
                }
            }

            else if (Språk_Valg.Equals("Finnish") == true)
            {
                if (Pulje_Opsjon.Equals("Lagspill") == true)
                {
                    groupBox21.Text = "Anna joukkueen 1 nimi :";
                    groupBox25.Text = "Anna joukkueen 2 nimi :";
                }
                else
                {
                    groupBox21.Text = "Anna pelaajan 1 nimi :";
                    groupBox25.Text = "Anna pelaajan 2 nimi :";
                }
            }
        }

        /// <summary>
        /// Only the Norwegian branch rebuilds the layout and the sport and class lists. Every other
        /// listed language just shows a message that this change is only allowed from group data
        /// entry, and the controls stay as they were.
        /// </summary>
        private void radioButton26_CheckedChanged(object sender, EventArgs e)
        {
            Help_TopicID = "410";
            if (Språk_Valg.Equals("Norsk") == true)
            {
                // Both combo boxes are cleared before they are refilled, so running the handler
                // again, for example on uncheck, does not add duplicate entries.
                listView3.Items.Clear();
                comboBox4.Items.Clear();
                comboBox13.Items.Clear();
                groupBox25.Visible = false;
                groupBox21.Width = 490;
                groupBox21.Height = 44;
                textBox17.Width = 473;
                // This is the only mode in this file that enables groupBox23 and groupBox24, where
                // comboBox4 and comboBox13 are presumably placed. Endre_Spill_Klasse writes their
                // text into PuljeData.
                groupBox24.Enabled = true;
                groupBox23.Enabled = true;
                textBox17.Text = "";
                groupBox21.Visible = false;
                groupBox25.Visible = false;
                listView30.Enabled = false;
                // comboBox4 holds the TypeSpill values. Oppdater_Serietabell_Etter_KampEndring
                // compares the upper-cased Type_Spill with "BOCCIA" to pick the points for a win.
                comboBox4.Items.Add("BOCCIA");
                comboBox4.Items.Add("CURLING");
                comboBox13.Items.Add("Klasse 1 (BC1)");
                comboBox13.Items.Add("Klasse 1 (BC2)");
                comboBox13.Items.Add("Klasse 1 renne (BC3)");
                comboBox13.Items.Add("Klasse 1 (BC4)");
                comboBox13.Items.Add("Klasse 2");
                comboBox13.Items.Add("Klasse 3");
                comboBox13.Items.Add("Klasse 3 S");
                comboBox13.Items.Add("Klasse 4 Herrer");
                comboBox13.Items.Add("Klasse 4 Damer");
                comboBox13.Items.Add("Klasse 5");
                comboBox13.Items.Add("Åpen Herrer");
                comboBox13.Items.Add("Åpen Damer");
                comboBox13.Items.Add("ANDRE");
                comboBox13.Items.Add("Klasse Fri");
            }

            else if (Språk_Valg.Equals("Dansk") == true)
            {
                MessageBox.Show(" Denne ændring er kun tilladt fra gruppedataindtastning!", "Gruppe data", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            else if (Språk_Valg.Equals("Svensk") == true)
            {
                MessageBox.Show(" Denna ändring är endast tillåten från gruppdatainmatning!", "Grupp data", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            else if (Språk_Valg.Equals("English") == true)
            {
                MessageBox.Show(" This change is only allowed from group data entry!", "Group data", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            else if (Språk_Valg.Equals("Finnish") == true)
            {
                MessageBox.Show("Tämä muutos on sallittu vain ryhmätietojen syötöstä!", "Ryhmätiedot", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Sets up the single wide name layout with the name group hidden and the class and sport
        /// groups disabled, and it leaves listView30 enabled for picking a team.
        /// </summary>
        private void radioButton27_CheckedChanged(object sender, EventArgs e)
        {
            Help_TopicID = "420";
            listView3.Items.Clear();

            groupBox25.Visible = false;
            groupBox21.Width = 490;
            groupBox21.Height = 44;
            textBox17.Width = 473;
            groupBox24.Enabled = false;
            groupBox23.Enabled = false;
            textBox17.Text = "";
            groupBox21.Visible = false;
            groupBox25.Visible = false;
            listView30.Enabled = true;
        }

        /// <summary>
        /// PopulateListView3 runs first, then the shared layout is applied, then
        /// Fyll_KampListe_Endringer runs. Unlike the other handlers, this one fills listView3
        /// rather than clearing it.
        /// </summary>
        private void radioButton24_CheckedChanged(object sender, EventArgs e)
        {
            Help_TopicID = "400";

            PopulateListView3();
            groupBox25.Visible = false;
            groupBox21.Width = 490;
            groupBox21.Height = 44;
            textBox17.Width = 473;
            groupBox24.Enabled = false;
            groupBox23.Enabled = false;
            textBox17.Text = "";
            Fyll_KampListe_Endringer();
            groupBox21.Visible = false;
            listView30.Enabled = true;
        }

            /// <summary>
            /// Renames the SerieTabell row found by Pulje, the stored Lag_Old and the stored LagNr.
            /// Lag is set from textBox17 and Lag2 from textBox19, and listView30 is then reloaded.
            /// </summary>
            private void Endre_SpillerNavn()
        {
            // The connection is opened before the try, so an exception from Open is not caught by
            // the catch below.
            OleDbConnection myConnection = new OleDbConnection(Connectionstring);
            myConnection.Open();

            try
            {
            OleDbCommand myCommand = myConnection.CreateCommand();
            // Lag_Old goes in as a parameter, while Pulje and LagNr are put into the SQL text as
            // numbers. Using both Lag and Nr means a duplicate name with a different Nr is not
            // matched.
            myCommand.CommandText = "SELECT * FROM SerieTabell Where Pulje=" + Pulje.ToString() + " And Lag=? And Nr=" + LagNr.ToString();
            myCommand.Parameters.AddWithValue("@Lag", Lag_Old ?? "");
            OleDbDataReader myReader = myCommand.ExecuteReader(CommandBehavior.Default);

            // Read moves to the first matching row, if there is one. HasRows then tells whether
            // the query matched anything at all.
            myReader.Read();
                if (myReader.HasRows == true)
                {                
                    // string.Equals compares ordinally, so the update runs only when the stored
                    // Lag equals Lag_Old character for character, case included.
                    if (Lag_Old.Equals(myReader["Lag"].ToString()) == true)
                    {
                        OleDbCommand command = myConnection.CreateCommand();
                        // The WHERE clause is the same as in the query above, so the row that was
                        // checked is the one that gets renamed.
                        command.CommandText = "Update Serietabell SET Lag=? , Lag2=? Where Pulje=" + Pulje.ToString() + " And Lag=? And Nr=" + LagNr.ToString();
                        command.Parameters.AddWithValue("@NyttLag", textBox17.Text);
                        command.Parameters.AddWithValue("@NyttLag2", textBox19.Text);
                        command.Parameters.AddWithValue("@Lag", Lag_Old ?? "");
                        command.ExecuteNonQuery();

                        listView30.Items.Clear();
                        // Setting Checked to true raises radioButton20's CheckedChanged event if
                        // it was not already checked, so that handler runs before the list is
                        // refilled.
                        radioButton20.Checked = true;

                        OleDbCommand myCommand2 = myConnection.CreateCommand();
                        myCommand2.CommandText = "SELECT * FROM SerieTabell Where Pulje=" + Pulje.ToString() + " Order By Nr asc";
                        OleDbDataReader myReader2 = myCommand2.ExecuteReader(CommandBehavior.Default);

                        while (myReader2.Read() == true)
                        {
                            // The combo boxes are set on every row read, so they end up showing
                            // Type_Spill and Klasse only when the Pulje has at least one row.
                            comboBox4.Text = Type_Spill;
                            comboBox13.Text = Klasse;

                            // The first column of the item stays empty. Nr, Lag and Lag2 go into
                            // sub-items 1 to 3, and this same pattern is used by every listView30
                            // reload in this file.
                            ListViewItem lvi = new ListViewItem();
                            lvi.SubItems.Add(myReader2["Nr"].ToString());
                            lvi.SubItems.Add(myReader2["Lag"].ToString());
                            lvi.SubItems.Add(myReader2["Lag2"].ToString());
                            listView30.Items.Add(lvi);
                        }
                    }
                }
                else
                {
                    if (Språk_Valg.Equals("Norsk") == true)
                    {
                        // The text shows textBox17.Text, the name typed in, not Lag_Old, which is
                        // the name that was searched for.
                        MessageBox.Show(textBox17.Text + " finnes ikke i denne puljen!" + Environment.NewLine + "Velg et annet navn og prøv igjen!", "Endre Navn", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                          myConnection.Close();
                        }
                    else
                    {
                        MessageBox.Show(textBox17.Text + " is not present in this group!" + Environment.NewLine + "Choose an other name and try again!", "Update name", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        myConnection.Close();
                    }
            }
            myConnection.Close();
            }

            catch (Exception)
            {
                // Any exception inside the try, including a failed update, ends here with a
                // Norwegian-only message and no further action.
                MessageBox.Show(" Noe gikk galt ifm endring av navn på spiller/lag!", "Endre Navn", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
    }

        /// <summary>
        /// Adds a new SerieTabell row for the current Pulje. Lag comes from textBox17 and Lag2 from
        /// textBox19, the row gets the next Nr, and all counters start at zero.
        /// </summary>
        private void Legge_Til_Spiller()
        {
            try
            {
                // An empty name stops here before any database work. A name of spaces only is not
                // empty and passes this check.
                if (textBox17.Text.Equals("") == true)
                {
                    if (Språk_Valg.Equals("Norsk") == true)
                    {
                        MessageBox.Show("Det er ikke angitt noe lag/spiller for innlegging!", "Nytt lag/spiller", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    else
                    {
                        MessageBox.Show("No name for the new team/athlete is given!", "New team/athlete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }

                OleDbConnection myConnection = new OleDbConnection(Connectionstring);
                myConnection.Open();

                OleDbCommand command = myConnection.CreateCommand();
                command.CommandText = "SELECT * FROM SerieTabell Where Pulje=" + Pulje.ToString();
                OleDbDataReader reader = command.ExecuteReader(CommandBehavior.Default);
                // The duplicate check walks every row of the Pulje and compares the typed name
                // with Lag using ordinal string equality. Lag2 is not checked for duplicates.
                while (reader.Read() == true)
                    {
                        if (textBox17.Text.Equals(reader["Lag"].ToString()) == true)
                        {
                        if (Språk_Valg.Equals("Norsk") == true)
                        {
                            MessageBox.Show(textBox17.Text + " finnes allerede i denne puljen!" + Environment.NewLine + "Velg et annet navn og prøv igjen!", "Endre Navn", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            myConnection.Close();
                            return;
                        }
                        else
                        {
                            MessageBox.Show(textBox17.Text + " is already in this group!" + Environment.NewLine + "Choose an other name and try again!", "Update name", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            myConnection.Close();
                            return;
                        }

                        }
                    }


                // Teller counts the rows of the Pulje and is then raised by one to give the new
                // Nr. For example, 4 existing rows give Nr 5. Because Teller is a member of the
                // form, this count also stays readable after the method.
                Teller = 0;

                OleDbCommand command1 = myConnection.CreateCommand();
                command1.CommandText = "SELECT * FROM Serietabell Where Pulje=" + Pulje.ToString();
                OleDbDataReader reader1 = command1.ExecuteReader(CommandBehavior.Default);

                while (reader1.Read() == true)
                {
                    Teller++;
                }

                Teller++;

                OleDbCommand myCommand = myConnection.CreateCommand();
                // The numeric columns get quoted literals such as '0' and the Nr as a quoted
                // string. Only the two names go in as positional parameters, bound in the order
                // Lag, then Lag2.
                myCommand.CommandText = "Insert into Serietabell (Nr, Lag, Kamper, Seire, Uavgjort, Tap, HPoeng, BPoeng, Pulje, Poeng, Lag2, Sortering1) VALUES ( '" + Teller.ToString() + "', ?,'0','0','0','0','0','0','" + Pulje.ToString() + "','0',?,'0')";
                myCommand.Parameters.AddWithValue("@Lag", textBox17.Text);
                myCommand.Parameters.AddWithValue("@Lag2", textBox19.Text);
                myCommand.ExecuteNonQuery();

                myConnection.Close();

                //Tøm tekstboksen
                textBox17.Text = "";
                //vis lagene
                OleDbConnection myConnection10 = new OleDbConnection(Connectionstring);
                // A fresh connection is used to reload the list after the first one has been
                // closed.
                myConnection10.Open();

                listView30.Items.Clear();
                OleDbCommand myCommand10 = myConnection10.CreateCommand();
                myCommand10.CommandText = "SELECT * FROM SerieTabell Where Pulje=" + Pulje.ToString() + " Order By Nr asc";
                OleDbDataReader myReader10 = myCommand10.ExecuteReader(CommandBehavior.Default);

                while (myReader10.Read() == true)
                {
                    comboBox4.Text = Type_Spill;
                    comboBox13.Text = Klasse;

                    ListViewItem lvi = new ListViewItem();
                    lvi.SubItems.Add(myReader10["Nr"].ToString());
                    lvi.SubItems.Add(myReader10["Lag"].ToString());
                    lvi.SubItems.Add(myReader10["Lag2"].ToString());
                    listView30.Items.Add(lvi);
                }

                // Ordne_Nummer(Pulje) is called after the list has been filled, so listView30
                // shows the Nr values as they were before that call.
                myConnection10.Close();
                //Ordne etter nummer
                Ordne_Nummer(Pulje);


            }
            catch (Exception)
            {
                // The cursor is reset here in case it was changed before the call. Any failure in
                // the try, including the insert, gives this one Norwegian message.
                this.Cursor = Cursors.Default;
                MessageBox.Show("Feil ifm innlegging av lag/Spiller", "Feilmelding", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        /// <summary>
        /// Deletes the SerieTabell row found by Pulje, Lag_Old and LagNr, clears both name boxes,
        /// reloads listView30 and then calls Ordne_Nummer(Pulje).
        /// </summary>
        private void Fjerne_Spiller()
        {
            // textBox17 only decides whether the delete runs at all. The row removed is chosen by
            // Lag_Old and LagNr, not by what is typed in the box.
            if (textBox17.Text.Equals("") == true)
            {
                if (Språk_Valg.Equals("Norsk") == true)
                {
                    MessageBox.Show("Det er ikke oppgitt noe lag/spiller for sletting!", "Slette lag/spiller", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else
                {
                    MessageBox.Show("No team or athlete is given to be deleted!", "Delete team/athlete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            OleDbConnection myConnection = new OleDbConnection(Connectionstring);
            myConnection.Open();

            OleDbCommand myCommand = myConnection.CreateCommand();
            // If no row matches, ExecuteNonQuery deletes nothing and the method still reloads the
            // list. There is no try here, so database errors go to the caller.
            myCommand.CommandText = "Delete From Serietabell Where Pulje=" + Pulje.ToString() + " And Lag=? And Nr=" + LagNr.ToString();
            myCommand.Parameters.AddWithValue("@Lag", Lag_Old ?? "");
            myCommand.ExecuteNonQuery();

            textBox17.Text = "";
            textBox19.Text = "";
            //vis lagene
            listView30.Items.Clear();
            OleDbCommand myCommand10 = myConnection.CreateCommand();
            myCommand10.CommandText = "SELECT * FROM SerieTabell Where Pulje=" + Pulje.ToString() + " Order By Nr asc";
            OleDbDataReader myReader10 = myCommand10.ExecuteReader(CommandBehavior.Default);

            while (myReader10.Read() == true)
            {
                ListViewItem lvi = new ListViewItem();
                lvi.SubItems.Add(myReader10["Nr"].ToString());
                lvi.SubItems.Add(myReader10["Lag"].ToString());
                lvi.SubItems.Add(myReader10["Lag2"].ToString());
                listView30.Items.Add(lvi);
            }

            myConnection.Close();
            //Ordne etter nummer
            Ordne_Nummer(Pulje);
        }

        /// <summary>
        /// Deletes one Resultater row by KampNr, then rebuilds the standings and refreshes the
        /// match list. Checking textBox17 for text is the only guard.
        /// </summary>
        private void Slette_Kamp()
	    {

            if (textBox17.Text.Equals("") == true)
            {
                if (Språk_Valg.Equals("Norsk") == true)
                {
                    MessageBox.Show("Det er ikke oppgitt noe kampresultat for sletting!", "Slette kamp", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("No match is given to be deleted!", "Delete a match", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                return;
            }

            OleDbConnection myConnection = new OleDbConnection(Connectionstring);
            myConnection.Open();

            OleDbCommand myCommand = myConnection.CreateCommand();
            // The delete is keyed on Nr alone and is not limited to the current Pulje, so KampNr
            // has to point at the intended match.
            myCommand.CommandText = "Delete From Resultater Where Nr=" + KampNr.ToString();
            myCommand.ExecuteNonQuery();

            myConnection.Close();

            // The rebuild must come after the delete, because it adds back every result still
            // stored for the Pulje. If the order were swapped, the deleted match would still be
            // counted.
            Oppdater_Serietabell_Etter_KampEndring();

            Fyll_KampListe_Endringer();

        }

        /// <summary>
        /// Recomputes Kamper, Seire, Uavgjort, Tap, HPoeng, BPoeng and Poeng for every team in the
        /// Pulje from the Resultater rows. It writes the form members Lag1 and Team2 as it goes,
        /// and any parse error is passed on to the caller.
        /// </summary>
        private void Oppdater_Serietabell_Etter_KampEndring()
        {
        int Kamper = 0;
        int Seire = 0;
        int Uavgjort = 0;
        int Tap = 0;
        int HPoeng = 0;
        int BPoeng = 0;
        int Poeng = 0;
        int HPoengSum = 0;
        int BPoengSum = 0;

        int Kamper2 = 0;
        int Seire2 = 0;
        int Uavgjort2 = 0;
        int Tap2 = 0;
        int HPoeng2 = 0;
        int BPoeng2 = 0;
        int Poeng2 = 0;

        string SETVerdi = "";
        // A win counts the points that Konfigurasjon gives the group's sport, as in Oppdater_Kampdata.
        int PoengVed3 = Type_Spill.ToUpper().Equals("BOCCIA") ? ToTre_Boccia : ToTre_Curling;

        // ********* Nullstiller serietabellen for oppdatering av alle verdiene ************
        OleDbConnection myConnection1 = new OleDbConnection(Connectionstring);
            myConnection1.Open();

            OleDbCommand myCommand1 = myConnection1.CreateCommand();
            // The reset covers every row of the Pulje and also writes SETVerdi into TB_S and TB_T.
            // After this, a team with no remaining results keeps zero totals.
            myCommand1.CommandText = "Update Serietabell SET Kamper=0, Seire=0, Uavgjort=0, Tap=0, HPoeng=0, BPoeng=0, Poeng=0, TB_S= '" + SETVerdi + "', TB_T= '" + SETVerdi + "' Where Pulje=" + Pulje.ToString();
            myCommand1.ExecuteNonQuery();

            OleDbCommand myCommand = myConnection1.CreateCommand();
            myCommand.CommandText = "SELECT * FROM Resultater Where Pulje=" + Pulje.ToString() + " Order By Nr";
            OleDbDataReader myReader = myCommand.ExecuteReader(CommandBehavior.Default);
            while (myReader.Read() == true)
            {
		        // Rebuilds the standings from scratch. Every row in the group was zeroed above,
		        // and each stored result is then added back in, ordered by Nr, so deleting a match
		        // leaves totals as if it had never been played. A tie-break round is no match.
		        if (myReader["Tiebreak"].ToString().StartsWith("TB")) continue;
		        // Lag1 and Team2 are members of the form, so after the loop they hold the teams of
		        // the last match processed.
		        Lag1 = myReader["HLag"].ToString();
		        Team2 = myReader["BLag"].ToString();
		        // HPoeng and BPoeng hold this match's home and away scores. The draw, win and loss
		        // tests for both teams use these two values.
		        HPoeng = int.Parse(myReader["HPoeng"].ToString());
		        BPoeng = int.Parse(myReader["BPoeng"].ToString());

                OleDbCommand myCommand1s = myConnection1.CreateCommand();
                myCommand1s.CommandText = "SELECT * FROM SerieTabell Where Pulje=" + Pulje.ToString() + " And Lag=?";
                myCommand1s.Parameters.AddWithValue("@Lag", Lag1);
                OleDbDataReader myReader1s = myCommand1s.ExecuteReader(CommandBehavior.Default);

                myReader1s.Read();
                // The home row's current totals, built up by earlier matches in this same loop,
                // are read and the match is added on top of them. A draw gives 1 point and a win
                // gives PoengVed3.
                if (myReader1s.HasRows == true)
                    {
                    // ***************** Laget 1 (Hjemmelaget) ***************************
                    HPoengSum = int.Parse(myReader1s["HPoeng"].ToString()) + int.Parse(myReader["HPoeng"].ToString());
                    BPoengSum = int.Parse(myReader1s["BPoeng"].ToString()) + int.Parse(myReader["BPoeng"].ToString());
                    Kamper = int.Parse(myReader1s["Kamper"].ToString()) + 1;
                    Seire = int.Parse(myReader1s["Seire"].ToString());
                    Uavgjort = int.Parse(myReader1s["Uavgjort"].ToString());
                    Tap = int.Parse(myReader1s["Tap"].ToString());
                    Poeng = int.Parse(myReader1s["Poeng"].ToString());
                    if (HPoeng == BPoeng)
                        {
                        Uavgjort++;
                        Poeng++;
                    }
                    else if (HPoeng > BPoeng)
                    {
                        Seire++;
                        Poeng = Poeng + PoengVed3;
                    }
                    else if (BPoeng > HPoeng)
                    {
                        Tap++;
                    }
                }

                    // ***************** Laget 2 (Bortelaget) ***************************
                    OleDbCommand myCommand2s = myConnection1.CreateCommand();
                    myCommand2s.CommandText = "SELECT * FROM SerieTabell Where Pulje=" + Pulje.ToString() + " And Lag=?";
                    myCommand2s.Parameters.AddWithValue("@Lag", Team2);
                    OleDbDataReader myReader2s = myCommand2s.ExecuteReader(CommandBehavior.Default);

                    myReader2s.Read();
                    if (myReader2s.HasRows == true)
                    {
                        // The away row is mirrored. HPoeng2 adds the away score and BPoeng2 adds
                        // the home score, so HPoeng is always the team's own points. For a 5–3
                        // home win the away team gains 3 and 5, plus one Tap.
                        Kamper2 = int.Parse(myReader2s["Kamper"].ToString()) + 1;
                        Seire2 = int.Parse(myReader2s["Seire"].ToString());
                        Uavgjort2 = int.Parse(myReader2s["Uavgjort"].ToString());
                        Tap2 = int.Parse(myReader2s["Tap"].ToString());
                        HPoeng2 = int.Parse(myReader2s["HPoeng"].ToString()) + int.Parse(myReader["BPoeng"].ToString());
                        BPoeng2 = int.Parse(myReader2s["BPoeng"].ToString()) + int.Parse(myReader["HPoeng"].ToString());
                        Poeng2 = int.Parse(myReader2s["Poeng"].ToString());

                        if (HPoeng == BPoeng)
                        {
                            Uavgjort2++;
                            Poeng2++;
                        }
                        else if (HPoeng > BPoeng)
                        {
                            Tap2++;
                        }
                        else if (BPoeng > HPoeng)
                        {
                            Seire2++;
                            Poeng2 = Poeng2 + PoengVed3;
                            HPoeng2 = int.Parse(myReader2s["HPoeng"].ToString()) + int.Parse(myReader["BPoeng"].ToString());
                        }
                    }

                    OleDbCommand myCommandLag1 = myConnection1.CreateCommand();
                    // The counters go into the SQL text as numbers and the team name goes in as a
                    // parameter. The home update runs first, and the away row was already read
                    // before it, so a match against itself would be overwritten by the second
                    // update.
                    myCommandLag1.CommandText = "Update SerieTabell SET Kamper=" + Kamper.ToString() + ", Seire=" + Seire.ToString() + ", Uavgjort=" + Uavgjort.ToString() + ", Tap=" + Tap.ToString() + ", HPoeng=" + HPoengSum.ToString() + ", BPoeng=" + BPoengSum.ToString() + ", Poeng=" + Poeng.ToString() + " Where Pulje = " + Pulje.ToString() + " And Lag = ?";
                    myCommandLag1.Parameters.AddWithValue("@Lag", Lag1);
                    myCommandLag1.ExecuteNonQuery();

                        OleDbCommand myCommand2 = myConnection1.CreateCommand();
                        myCommand2.CommandText = "Update Serietabell SET Kamper=" + Kamper2.ToString() + ", Seire=" + Seire2.ToString() + ", Uavgjort=" + Uavgjort2.ToString() + ", Tap=" + Tap2.ToString() + ", HPoeng=" + HPoeng2.ToString() + ", BPoeng=" + BPoeng2.ToString() + ", Poeng=" + Poeng2.ToString() + " Where Pulje = " + Pulje.ToString() + " And Lag = ?";
                        myCommand2.Parameters.AddWithValue("@Lag", Team2);
                        myCommand2.ExecuteNonQuery();
            }
        
        }

        /// <summary>
        /// Swaps the Nr values of the teams named Valgt_Lag1 and Valgt_Lag2 within the current
        /// Pulje. Any exception shows a message in the chosen language.
        /// </summary>
        private void Bytte_Plass()
        {
            try
            {
            OleDbConnection myConnection = new OleDbConnection(Connectionstring);
            myConnection.Open();

            // rsNr and rsNr2 stay at 0 when a name is not found, and that team's partner is then
            // given Nr 0.
            int rsNr = 0;
            int rsNr2 = 0;

            OleDbCommand myCommand = myConnection.CreateCommand();
            myCommand.CommandText = "SELECT * FROM SerieTabell Where Pulje=" + Pulje.ToString() + " And Lag=?";
            myCommand.Parameters.AddWithValue("@Lag", Valgt_Lag1 ?? "");
            OleDbDataReader myReader = myCommand.ExecuteReader(CommandBehavior.Default);

            myReader.Read();
            if (myReader.HasRows == true)
                {
                    rsNr = int.Parse(myReader["Nr"].ToString());
                    }


            OleDbCommand myCommand1 = myConnection.CreateCommand();
            myCommand1.CommandText = "SELECT * FROM SerieTabell Where Pulje=" + Pulje.ToString() + " And Lag=?";
            myCommand1.Parameters.AddWithValue("@Lag", Valgt_Lag2 ?? "");
            OleDbDataReader myReader1 = myCommand1.ExecuteReader(CommandBehavior.Default);

            myReader1.Read();
            if (myReader1.HasRows == true)
            {
                    rsNr2 = int.Parse(myReader1["Nr"].ToString());
                }

                // Both Nr values are read before either update, so no temporary value is needed.
                // For example, with Nr 2 and 5, the second team gets 2 and the first team gets 5.
                OleDbCommand myCommand2 = myConnection.CreateCommand();
            myCommand2.CommandText = "Update SerieTabell SET Nr=" + rsNr.ToString() + " Where Pulje=" + Pulje.ToString() + " And Lag=?";
            myCommand2.Parameters.AddWithValue("@Lag", Valgt_Lag2 ?? "");
            myCommand2.ExecuteNonQuery();

            OleDbCommand myCommand3 = myConnection.CreateCommand();
            myCommand3.CommandText = "Update SerieTabell SET Nr=" + rsNr2.ToString() + " Where Pulje=" + Pulje.ToString() + " And Lag=?";
            myCommand3.Parameters.AddWithValue("@Lag", Valgt_Lag1 ?? "");
            myCommand3.ExecuteNonQuery();
            myConnection.Close();

            }
            catch
            {
                if (Språk_Valg.Equals("Norsk") == true)
                {
                    MessageBox.Show(" Noe gikk visst galt ifm denne endring!", "Bytte plass", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show(" Obs.. Something went wrong!", "Swap position", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// After the user confirms, deletes all Resultater rows of the Pulje, calls
        /// Fyll_KampListe_Endringer, resets every SerieTabell counter of the Pulje to zero and
        /// clears listView3. Cancel leaves everything unchanged.
        /// </summary>
        private void Slette_Alle_Kamper()
        {
            DialogResult result;

            // The Norwegian branch and the English branch run the same steps; only the dialog text
            // differs. Every language other than Norsk gets the English dialog.
            if (Språk_Valg.Equals("Norsk") == true)
            {
                result = MessageBox.Show("Vil du virkelig slette alle kamper i pulje: " + Pulje.ToString() + "?" + Environment.NewLine + "- trykk 'OK' dersom du ønsker å slette kampresultatene i denne puljen!" + Environment.NewLine + "- trykk 'Avbryt' for å avbryte evt sletting.", "Slette kampresultater", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.Cancel)
                { }
                
                else
                {

                    OleDbConnection myConnection = new OleDbConnection(Connectionstring);
                    myConnection.Open();

                    OleDbCommand myCommand = myConnection.CreateCommand();
                    myCommand.CommandText = "Delete * From Resultater Where Pulje=" + Pulje.ToString();
                    myCommand.ExecuteNonQuery();

                    // Cancel is called after ExecuteNonQuery has already finished, so it has no
                    // effect on the delete.
                    myCommand.Cancel();

                    //Vis antall kamper
                    Fyll_KampListe_Endringer();

                    int rsNr = 0;
                    string SETVerdi = "";

                    OleDbCommand myCommand1 = myConnection.CreateCommand();
                    myCommand1.CommandText = "SELECT * FROM SerieTabell Where Pulje=" + Pulje.ToString();
                    OleDbDataReader myReader = myCommand1.ExecuteReader(CommandBehavior.Default);

                    // Each row is reset through its own Nr, which amounts to the same change as
                    // one update over the whole Pulje. If two rows share an Nr, they are simply
                    // reset twice.
                    while (myReader.Read() == true)
                    {
                        rsNr = int.Parse(myReader["Nr"].ToString());

                        OleDbCommand myCommand2 = myConnection.CreateCommand();
                        myCommand2.CommandText = "Update SerieTabell SET Kamper=0,Seire=0,Uavgjort=0 , Tap=0, HPoeng=0, BPoeng=0, Poeng=0, TB_S='" + SETVerdi + "', TB_T='" + SETVerdi + "' Where Pulje=" + Pulje.ToString() + " And Nr=" + rsNr.ToString();
                        myCommand2.ExecuteNonQuery();
                    }

                    myConnection.Close();
                    listView3.Items.Clear();
                }

            }
            else
            {
                result = MessageBox.Show("Do you really want to delete all matches in group : " + Pulje.ToString() + "?" + Environment.NewLine + "- click 'OK' if you want to delete the match results in this group!" + Environment.NewLine + "- click 'Cancel' to cancel any deletion.", "Delete match", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.Cancel)
                { }
                
                else
                {

                OleDbConnection myConnection = new OleDbConnection(Connectionstring);
                myConnection.Open();

                OleDbCommand myCommand = myConnection.CreateCommand();
                myCommand.CommandText = "Delete * From Resultater Where Pulje=" + Pulje.ToString();
                myCommand.ExecuteNonQuery();

                myCommand.Cancel();

                //Vis antall kamper
                Fyll_KampListe_Endringer();

                int rsNr = 0;
                string SETVerdi = "";

                OleDbCommand myCommand1 = myConnection.CreateCommand();
                myCommand1.CommandText = "SELECT * FROM SerieTabell Where Pulje=" + Pulje.ToString();
                OleDbDataReader myReader = myCommand1.ExecuteReader(CommandBehavior.Default);

                    while (myReader.Read() == true) {
                    rsNr = int.Parse(myReader["Nr"].ToString());

                    OleDbCommand myCommand2 = myConnection.CreateCommand();
                    myCommand2.CommandText = "Update SerieTabell SET Kamper=0,Seire=0,Uavgjort=0 , Tap=0, HPoeng=0, BPoeng=0, Poeng=0, TB_S='" + SETVerdi + "', TB_T='" + SETVerdi + "' Where Pulje=" + Pulje.ToString() + " And Nr=" + rsNr.ToString();
                    myCommand2.ExecuteNonQuery();
                }

                myConnection.Close();
                listView3.Items.Clear();
                }

            }
        }

        /// <summary>
        /// After confirmation, deletes the current Pulje's rows from Resultater, Serietabell and
        /// SETResultat, then clears listView30. PuljeData is left untouched.
        /// </summary>
        private void Slette_Deltakere_I_Puljen()
        {

            DialogResult result;


            if (Språk_Valg.Equals("Norsk") == true)
            {
                result = MessageBox.Show("Vil du virkelig slette alle data i pulje: " + Pulje.ToString() + "?" + Environment.NewLine + "- trykk 'OK' dersom du ønsker å slette denne puljen!" + Environment.NewLine + "- trykk 'Avbryt' for å avbryte evt. sletting.", "Slette turneringsdata", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.Cancel)
                {
                    return;
                }
            }
            else if (Språk_Valg.Equals("Dansk") == true)
            {
                // The Danish and Swedish branches reuse the Norwegian dialog text. Only English
                // and Finnish have their own wording.
                result = MessageBox.Show("Vil du virkelig slette alle data i pulje: " + Pulje.ToString() + "?" + Environment.NewLine + "- trykk 'OK' dersom du ønsker å slette denne puljen!" + Environment.NewLine + "- trykk 'Avbryt' for å avbryte evt. sletting.", "Slette turneringsdata", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.Cancel)
                {
                    return;
                }
            }
            else if (Språk_Valg.Equals("Svensk") == true)
            {
                result = MessageBox.Show("Vil du virkelig slette alle data i pulje: " + Pulje.ToString() + "?" + Environment.NewLine + "- trykk 'OK' dersom du ønsker å slette denne puljen!" + Environment.NewLine + "- trykk 'Avbryt' for å avbryte evt. sletting.", "Slette turneringsdata", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.Cancel)
                {
                    return;
                }
            }

            else if (Språk_Valg.Equals("English") == true)
            {
                result = MessageBox.Show("Do you really want to delete all data in group :" + Pulje.ToString() + "?" + Environment.NewLine + "- click 'OK' if you want to delete this group!" + Environment.NewLine + "- click 'Cancel' to cancel deletion", "Delete tournament data", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.Cancel)
                {
                    return;
                }
            }

            else if (Språk_Valg.Equals("Finnish") == true)
            {
                result = MessageBox.Show("Haluatko todella poistaa kaikki tiedot ryhmästä: " + Pulje.ToString() + "?" + Environment.NewLine + "- klikkaa 'OK' jos haluat poistaa tämän ryhmän!" + Environment.NewLine + "- klikkaa 'Peruuta' peruuttaaksesi poiston", "Poista turnaustiedot", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.Cancel)
                {
                    return;
                }
            }


            OleDbConnection myConnection = new OleDbConnection(Connectionstring);
            myConnection.Open();

            // The three deletes run in sequence on one connection with no transaction, so a
            // failure part way through leaves the earlier deletes in place.
            OleDbCommand myCommand = myConnection.CreateCommand();
            myCommand.CommandText = "Delete * From Resultater Where Pulje=" + Pulje.ToString();
            myCommand.ExecuteNonQuery();

            OleDbCommand myCommand1 = myConnection.CreateCommand();
            myCommand1.CommandText = "Delete * From Serietabell Where Pulje=" + Pulje.ToString();
            myCommand1.ExecuteNonQuery();

            OleDbCommand myCommand2 = myConnection.CreateCommand();
            myCommand2.CommandText = "Delete * From SETResultat Where Pulje=" + Pulje.ToString();
            myCommand2.ExecuteNonQuery();

            myCommand.Cancel();
            myConnection.Close();


            //Nullstille listen
            listView30.Items.Clear();

        }

        /// <summary>
        /// Writes the texts of comboBox13 and comboBox4 into the Klasse and TypeSpill columns of
        /// the PuljeData row whose PuljeNr equals Pulje.
        /// </summary>
        private void Endre_Spill_Klasse()
        {
            try
            {
            OleDbConnection myConnection = new OleDbConnection(Connectionstring);
            myConnection.Open();


            OleDbCommand myCommand = myConnection.CreateCommand();
            // The parameters are positional, so they must be added in the order the placeholders
            // appear: Klasse first, then TypeSpill.
            myCommand.CommandText = "Update PuljeData SET Klasse=?, TypeSpill=? Where PuljeNr=" + Pulje.ToString();
            myCommand.Parameters.AddWithValue("@Klasse", comboBox13.Text);
            myCommand.Parameters.AddWithValue("@TypeSpill", comboBox4.Text);
            myCommand.ExecuteNonQuery();
            }
            catch
            {
                if (Språk_Valg.Equals("Norsk") == true)
                {
                    MessageBox.Show(" Noe gikk visst galt ifm denne endring!", "Puljedata", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show(" Obs.. Something went wrong!", "Group Data", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }


        }
    }
}
