/*
 * Loads the group selected by the Pulje field from an OLE DB tournament database and copies its
 * settings into form fields and controls. Last_Puljedata first reads the group's PuljeData row and
 * then branches on tabControl1.SelectedIndex. For index 1 or 8 it rebuilds the result-entry view
 * and reloads tournament settings from the Versjon table. For index 5 it lists the group's
 * SerieTabell rows, and for 7 or 14 it calls Last_Puljedata2, Last_Puljedata3 and
 * Start_Kampoppsett in that order. Last_Puljedata2 fills the group editing controls, captions
 * chosen by Språk_Valg, listView4 and the shared E_Deltaker array, and sets the knockout check
 * boxes that Last_Puljedata3 then reads to show or hide group boxes. The button handlers open a
 * database or step Pulje up or down and move comboBox1 to match.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
namespace SolvaNix
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Opens its own connection from Connectionstring and closes it before returning, both on
        /// the missing-tournament return and at the end. The group-level fields Type_Spill,
        /// Pulje_Opsjon, Klasse and TieBreak are set before the tab branches, so the helpers called
        /// further down already see the current group's values.
        /// </summary>
        public void Last_Puljedata()
        {
            // With an empty Connectionstring nothing is read and no control or field changes.
            if (Connectionstring == "") return;

            OleDbConnection myOleDbConnection5 = new OleDbConnection(Connectionstring);

            myOleDbConnection5.Open();
            OleDbCommand myOleDbCommand5 = myOleDbConnection5.CreateCommand();
            // Pulje is an int appended to the SQL text, so Pulje 3 gives "SELECT * FROM PuljeData
            // where PuljeNr=3"; only the first matching row is read below.
            myOleDbCommand5.CommandText = "SELECT * FROM PuljeData where PuljeNr=" + Pulje.ToString();
            OleDbDataReader myOleDbDataReader5 = myOleDbCommand5.ExecuteReader();

            // If no row matches, the fields keep the values of the previously loaded group, and
            // the tab branches below still run with those values.
            if (myOleDbDataReader5.HasRows)
            {
                myOleDbDataReader5.Read();
                // These fields are shared with the rest of the form: Klasse goes into the label3
                // header below, and Type_Spill is later compared with Forrige_TypeSpill.
                Type_Spill = myOleDbDataReader5["TypeSpill"].ToString();
                Pulje_Opsjon = myOleDbDataReader5["Opsjon"].ToString();
                Klasse = myOleDbDataReader5["Klasse"].ToString();
                textBox32.Text = myOleDbDataReader5["Baner1"].ToString();
                // bool.Parse accepts only text such as "True" or "False", ignoring case and
                // surrounding spaces, so an empty or other value in Tie_Break throws a
                // FormatException. TieBreak later decides whether RadioButton46 and RadioButton47
                // are shown.
                TieBreak = bool.Parse(myOleDbDataReader5["Tie_Break"].ToString());
                // A true Dag2Angitt checks radioButton37, and a value parsed as false checks
                // radioButton36.
                if (bool.Parse(myOleDbDataReader5["Dag2Angitt"].ToString()) == true)
                {
                    radioButton37.Checked = true;
                }
                else
                {
                    radioButton36.Checked = true;
                }
            }
            // Refresh repaints tabPage11 at once, so the new Baner1 text appears before the slower
            // loading below.
            tabPage11.Refresh();
            // Index 1 and index 8 share all of the result-entry setup in this block.
            if ((tabControl1.SelectedIndex.Equals(1)) ||
                (tabControl1.SelectedIndex.Equals(8)))
            {
                // Without a tournament name the method stops here after a message. Only "English"
                // gets the English text, and every other Språk_Valg value gets the Norwegian one.
                // The connection is closed before each return because the end of the method is
                // never reached.
                if (DBName.Equals(""))
                {
                    if (Språk_Valg.Equals("English"))
                    {
                        System.Windows.Forms.MessageBox.Show("Obs! You have to open a Tournament first!",
                            "Registration of Results", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        myOleDbConnection5.Close();
                        return;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Obs! Du må åpne en Turnering først!",
                            "Innlegging Resultater", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        myOleDbConnection5.Close();
                        return;
                    }
                }
                // The header names the class and the group. For example, Klasse "Herrer" with
                // Pulje 2 gives "Innlegging kampresultater  -  Herrer - Pulje 2" in Norwegian. A
                // Språk_Valg outside these five leaves label3 as it was.
                if (Språk_Valg.Equals("Norsk"))
                {
                    label3.Text = "Innlegging kampresultater  -  " + Klasse + " - Pulje " + Pulje.ToString();

                }
                else if (Språk_Valg.Equals("Dansk"))
                {
                    label3.Text = "Opslå kampresultater  -  " + Klasse + " - Pulje " + Pulje.ToString();

                }
                else if (Språk_Valg.Equals("Svensk"))
                {
                    label3.Text = "Lägger ut matchresultat  -  " + Klasse + " - Grupp " + Pulje.ToString();
                }
                else if (Språk_Valg.Equals("English"))
                {
                    label3.Text = "Posting match results  -  "+ Klasse + " - Group " + Pulje.ToString();
                }
                else if (Språk_Valg.Equals("Finnish"))
                {
                    label3.Text = "Ottelutulosten julkaiseminen  -  " + Klasse + " - Group " + Pulje.ToString();
                }
                // The buttons, the entry panel and the default cursor are set before the lists are
                // filled, while ListView2 is hidden and loses its columns.
                button1.Enabled = true;
                button2.Enabled = true;
                panel1.Visible = true;
                groupBox1.Visible = true;
                ListView2.Visible = false;
                ListView2.Columns.Clear();
                this.Cursor = System.Windows.Forms.Cursors.Default;
                // The tie-break choices are offered only when the group's Tie_Break flag is set.
                if (TieBreak)
                {
                    RadioButton46.Visible = true;
                    RadioButton47.Visible = true;
                }
                else
                {
                    RadioButton46.Visible = false;
                    RadioButton47.Visible = false;
                }

                OleDbCommand myOleDbCommand1 = myOleDbConnection5.CreateCommand();
                myOleDbCommand1.CommandText = "SELECT * FROM Serietabell";
                OleDbDataReader myOleDbDataReader1 = myOleDbCommand1.ExecuteReader();

                if (myOleDbDataReader1.HasRows)
                {


                }
                else
                {

                }
                myOleDbDataReader1.Close();

                // listView1 columns and listBox1 items are cleared before the helpers rebuild the
                // view. Last_Puljedata2 opens its own connection while this one stays open.
                listView1.Columns.Clear();
                listBox1.Items.Clear();
                // Last_Puljedata2 runs first, so Type_Spill, Klasse, Pulje_Opsjon and E_Deltaker
                // already hold this group's data when PopulateListView, Last_Tabell and
                // PopulateListView10 run.
                Last_Puljedata2();
                PopulateListView();
                // Sett opp tabellen:
                Last_Tabell();
                PopulateListView10();
                if (Type_Spill.Equals(Forrige_TypeSpill))
                {
                    LastDommere3(1);
                }
                else
                {
                    LastDommere3(1);
                }
                // Stores this group's game type so that the next call can compare against it.
                Forrige_TypeSpill = Type_Spill;
                PopulateListView2();
                OleDbCommand myOleDbCommand8 = myOleDbConnection5.CreateCommand();
                // Versjon holds the tournament's name, place, date and counts; only its first row
                // is read.
                myOleDbCommand8.CommandText = "SELECT * FROM Versjon";
                OleDbDataReader myOleDbDataReader8 = myOleDbCommand8.ExecuteReader();
                if (myOleDbDataReader8.HasRows)
                {
                    myOleDbDataReader8.Read();
                    TurneringsDato = myOleDbDataReader8["TurneringsDato"].ToString();
                    TurneringSted = myOleDbDataReader8["TurneringSted"].ToString();
                    TurneringsNavn = myOleDbDataReader8["TurneringsNavn"].ToString();
                    // The "Phon" column is kept in Dato_Dommerliste and shown in textBox99.
                    Dato_Dommerliste = myOleDbDataReader8["Phon"].ToString();
                    textBox99.Text = Dato_Dommerliste;
                    // The team, participant and group counts are replaced only when the field has
                    // text. Empty or null text keeps the previous count, and non-numeric text
                    // makes int.Parse throw. For example, a Puljer field of "4" sets Puljer to 4,
                    // the upper limit that button6_Click checks.
                    if (string.IsNullOrEmpty(myOleDbDataReader8["Lag"].ToString()).Equals(false))
                    {
                        teamCount = int.Parse(myOleDbDataReader8["Lag"].ToString());
                    }
                    if (string.IsNullOrEmpty(myOleDbDataReader8["Deltakere"].ToString()).Equals(false))
                    {
                        Deltakere = int.Parse(myOleDbDataReader8["Deltakere"].ToString());

                    }
                    if (string.IsNullOrEmpty(myOleDbDataReader8["Puljer"].ToString()).Equals(false))
                    {
                        Puljer = int.Parse(myOleDbDataReader8["Puljer"].ToString());

                    }

                    // A null DatabaseID or ToTrePoeng resets the field to 0 instead of keeping the
                    // old value. DBNull.Value is a single shared instance, so the reference
                    // comparison detects null fields.
                    if (myOleDbDataReader8["DatabaseID"] == System.DBNull.Value)
                    {
                        DatabaseID = 0;
                    }
                    else
                    {
                        DatabaseID = int.Parse(myOleDbDataReader8["DatabaseID"].ToString());
                    }
                    if (myOleDbDataReader8["ToTrePoeng"] == System.DBNull.Value)
                    {
                        ToTrePoeng = 0;
                    }
                    else
                    {
                        ToTrePoeng = int.Parse(myOleDbDataReader8["ToTrePoeng"].ToString());
                    }
                    // Points for a win in boccia and in the other sports (Konfigurasjon), as
                    // Oppdater_Kampdata counts them. Empty fields keep the current values.
                    if (string.IsNullOrEmpty(myOleDbDataReader8["ToTrePoeng_Boccia"].ToString()).Equals(false))
                    {
                        ToTre_Boccia = int.Parse(myOleDbDataReader8["ToTrePoeng_Boccia"].ToString());
                    }
                    if (string.IsNullOrEmpty(myOleDbDataReader8["ToTrePoeng_Curling"].ToString()).Equals(false))
                    {
                        ToTre_Curling = int.Parse(myOleDbDataReader8["ToTrePoeng_Curling"].ToString());
                    }
                    if (string.IsNullOrEmpty(myOleDbDataReader8["ToTrePoeng_Handball"].ToString()).Equals(false))
                    {
                        ToTre_Handball = int.Parse(myOleDbDataReader8["ToTrePoeng_Handball"].ToString());
                    }
                    if (string.IsNullOrEmpty(myOleDbDataReader8["ToTrePoeng_Fotball"].ToString()).Equals(false))
                    {
                        ToTre_Fotball = int.Parse(myOleDbDataReader8["ToTrePoeng_Fotball"].ToString());
                    }
                    if (string.IsNullOrEmpty(myOleDbDataReader8["ToTrePoeng_Volleyball"].ToString()).Equals(false))
                    {
                        ToTre_Volleyball = int.Parse(myOleDbDataReader8["ToTrePoeng_Volleyball"].ToString());
                    }

                }
            }
            else if (tabControl1.SelectedIndex.Equals(2))
            {
            }
            else if (tabControl1.SelectedIndex.Equals(3))
            {
            }
            else if (tabControl1.SelectedIndex.Equals(4))
            {
            }
            else if (tabControl1.SelectedIndex.Equals(5))
            {
                if (Språk_Valg.Equals("Norsk"))
                {
                }
                else if (Språk_Valg.Equals("Dansk"))
                {
                }
                else if (Språk_Valg.Equals("Svensk"))
                {
                }
                else if (Språk_Valg.Equals("English"))
                {
                }
                else if (Språk_Valg.Equals("Finnish"))
                {
                }
                // The two text boxes are emptied before the group's list is rebuilt.
                textBox17.Text = "";
                textBox19.Text = "";
                // The list is headed for the group shown: its teams or its players.
                PopulateListView30();
                // After PopulateListView30 the old rows are removed, so only this group's rows are
                // shown.
                listView30.Items.Clear();

                OleDbCommand myOleDbCommand2 = myOleDbConnection5.CreateCommand();
                // Rows arrive in ascending Nr order, so the list shows the stored numbering and
                // not a running count as listView4 does.
                myOleDbCommand2.CommandText = "SELECT * FROM SerieTabell Where Pulje=" + Pulje.ToString() + " Order By Nr asc";
                OleDbDataReader myOleDbDataReader2 = myOleDbCommand2.ExecuteReader();
                while (myOleDbDataReader2.Read())
                {
                    // textBox1 and textBox2 are set only when the group has at least one row; an
                    // empty group leaves them unchanged.
                    textBox1.Text = Type_Spill;
                    textBox2.Text = Pulje_Opsjon;
                    // A new ListViewItem already has one subitem for its own empty text, so Nr,
                    // Lag and Lag2 go into the second to fourth columns.
                    ListViewItem myItemH1 = new ListViewItem();
                    myItemH1.SubItems.Add(myOleDbDataReader2["Nr"].ToString());
                    myItemH1.SubItems.Add(myOleDbDataReader2["Lag"].ToString());
                    myItemH1.SubItems.Add(myOleDbDataReader2["Lag2"].ToString());
                    listView30.Items.Add(myItemH1);
                }
                //close the reader.
                myOleDbConnection5.Close();
                myOleDbDataReader2.Close();
            }
            else if (tabControl1.SelectedIndex.Equals(6))
            {
            }
            else if (tabControl1.SelectedIndex.Equals(7))
            {
            }
            // Last_Puljedata3 reads checkBox18 and checkBox19, which Last_Puljedata2 sets from
            // KO_Opsjon2 and KO_Opsjon3. The two must therefore run in this order, and both before
            // Start_Kampoppsett.
            if (tabControl1.SelectedIndex.Equals(7) || tabControl1.SelectedIndex.Equals(14))
            {
                Last_Puljedata2();
                Last_Puljedata3();
                Start_Kampoppsett();
            }
            else if (tabControl1.SelectedIndex.Equals(8))
            {
                if (Språk_Valg.Equals("Norsk"))
                {
                }
                else if (Språk_Valg.Equals("Dansk"))
                {
                }
                else if (Språk_Valg.Equals("Svensk"))
                {
                }
                else if (Språk_Valg.Equals("English"))
                {
                }
                else if (Språk_Valg.Equals("Finnish"))
                {
                }
            }
            else if (tabControl1.SelectedIndex.Equals(0))
            {
            }
            // Closes the connection on every path that did not return early.
            myOleDbConnection5.Close();
        }
        /// <summary>
        /// Fills the group editing controls from the PuljeData row for Pulje and rebuilds listView4
        /// and E_Deltaker from Serietabell. There is no check for an empty Connectionstring here,
        /// unlike in Last_Puljedata, so callers need a usable one. Captions are chosen by
        /// Språk_Valg, and a value outside Norsk, Dansk, Svensk, English and Finnish leaves them
        /// unchanged.
        /// </summary>
        public void Last_Puljedata2()
        {

            OleDbConnection myOleDbConnection = new OleDbConnection(Connectionstring);
            myOleDbConnection.Open();



            // Clear innhold i deltakerlisten
            for (int i = 0; i < E_Deltaker.Length; i++)
            {
                E_Deltaker[i].DeltakerNavn = "";
                E_Deltaker[i].DeltakerLag = "";

            }
            int iDeltakere = 0;
            OleDbCommand myOleDbCommand2 = myOleDbConnection.CreateCommand();
            myOleDbCommand2.CommandText = "SELECT * FROM PuljeData Where PuljeNr=" + Pulje.ToString();
            OleDbDataReader myOleDbDataReader2 = myOleDbCommand2.ExecuteReader();
            if (myOleDbDataReader2.HasRows)
            {
                myOleDbDataReader2.Read();



                // The combo boxes and the fields take the same stored values, so the fields match
                // what the editor shows.
                comboBox3.Text = myOleDbDataReader2["TypeSpill"].ToString();
                Type_Spill = myOleDbDataReader2["TypeSpill"].ToString();
                comboBox2.Text = myOleDbDataReader2["Klasse"].ToString();
                Klasse = myOleDbDataReader2["Klasse"].ToString();
                Type_Klasse = myOleDbDataReader2["Klasse_T"].ToString();
                // Tie_Break must parse as a bool here, as in Last_Puljedata.
                checkBox2.Checked = bool.Parse(myOleDbDataReader2["Tie_Break"].ToString());
                textBox43.Text = myOleDbDataReader2["FriTekst"].ToString();
                // The stored value is compared with the exact text "Lagspill". Any other value,
                // including a null field, takes the individual-play branch.
                if (myOleDbDataReader2["Opsjon"].Equals("Lagspill".ToString()))
                {
                    // In the team branch the visibility and check state are also set inside each
                    // language case. A Språk_Valg outside the five therefore leaves those controls
                    // unchanged, whereas the individual branch sets them before choosing a
                    // language.
                    if (Språk_Valg.Equals("Norsk"))
                    {
                        groupBox19.Visible = true;
                        radioButton5.Checked = true;
                        button18.Text = "Legg inn nytt lag";
                        groupBox6.Visible = false;
                        textBox2.Text = "Lagspill";
                        // Pulje_Opsjon holds the stored Norwegian keyword whatever the display
                        // language.
                        Pulje_Opsjon = "Lagspill";
                        groupBox5.Text = "Skriv inn navn på lag";
                        groupBox6.Text = "Lag for individuell spiller";
                        groupBox7.Text = "Type Spill";
                        groupBox8.Text = "Klasse";
                        groupBox11.Text = "Opsjoner for puljen";
                        radioButton5.Text = "Lagspill";
                        radioButton6.Text = "Individuelt spill";
                        button21.Text = "Lagre/Oppdatér" + Environment.NewLine + "Puljedata";
                        button22.Text = "Ferdig";
                        label94.Text = "Lagspill";
                        groupBox19.Text = "Lagspill";
                        checkBox2.Text = "Tie Break ved uavgjort spill?";
                        radioButton3.Text = "Herrer";
                        radioButton19.Text = "Damer";
                        radioButton4.Text = "Junior";
                        groupBox9.Text = "Deltakere i lagspill";
                        groupBox10.Text = "Skriv inn navn på deltaker";
                        groupBox4.Text = "Innlegging lag/puljedata";
                        button19.Text = "Legg inn Deltaker";
                        button25.Text = "Slett Deltaker";
                        label12.Text = "Kampoppsett - Pulje: " + Pulje.ToString();
                        label20.Text = "Klikk på ønsket lag i tabellen ovenfor" + Environment.NewLine + "å vise/legge inn deltaker i dette laget!";
                        label21.Text = "For å slette deltaker," + Environment.NewLine + "klikk på navnet i feltet ovenfor," + Environment.NewLine + "tast så 'Slett Deltaker'";

                    }
                    else if (Språk_Valg.Equals("Dansk"))
                    {
                        groupBox19.Visible = true;
                        radioButton5.Checked = true;
                        groupBox5.Text = "Indtast navnet på holdet";
                        button18.Text = "Tilføj nyt hold";
                        groupBox6.Visible = false;
                        textBox2.Text = "Holdspil";
                        Pulje_Opsjon = "Lagspill";
                        groupBox6.Text = "Hold for individuel spiller";
                        groupBox7.Text = "Type Spil";
                        groupBox8.Text = "Klasse";
                        groupBox11.Text = "Optioner for gruppen";
                        radioButton5.Text = "Holdspil";
                        radioButton6.Text = "Individuelt spil";
                        button21.Text = "Gem / Opdater" + Environment.NewLine + "Gruppedata";
                        button22.Text = "Færdig";
                        label94.Text = "Holdspil";
                        groupBox19.Text = "Holdspil";
                        checkBox2.Text = "Tie Break i et uafgjort spil";
                        radioButton3.Text = "Herrer";
                        radioButton19.Text = "Damer";
                        radioButton4.Text = "Junior";
                        groupBox9.Text = "Deltagere i holdspil";
                        groupBox10.Text = "Indtast navnet på deltageren";
                        groupBox4.Text = "Hold/gruppe dataindtastning";
                        button19.Text = "Indtast deltager";
                        button25.Text = "Slet deltager";
                        label12.Text = "Kampskema - Pulje: " + Pulje.ToString();
                        label20.Text = "Klik på det ønskede hold i tabellen ovenfor " + Environment.NewLine + " for at se/tilføje en deltager til dette hold!";
                        label21.Text = "For at slette en deltager" + Environment.NewLine + "skal du klikke på navnet i feltet" + Environment.NewLine + "ovenfor og derefter skrive 'Slet deltager'";

                    }
                    else if (Språk_Valg.Equals("Svensk"))
                    {
                        groupBox19.Visible = true;
                        radioButton5.Checked = true;
                        groupBox5.Text = "Ange lagets namn";
                        button18.Text = "Lãgg till nytt lag";
                        groupBox6.Visible = false;
                        textBox2.Text = "Lagspel";
                        Pulje_Opsjon = "Lagspill";
                        groupBox6.Text = "Lag för individuell spelare";
                        groupBox7.Text = "Typ av Spel";
                        groupBox8.Text = "Klass";
                        groupBox11.Text = "Optioner fõr gruppen";
                        radioButton5.Text = "Lagspel";
                        radioButton6.Text = "Individuellt spel";
                        button21.Text = "Spara/Uppdatera" + Environment.NewLine + "Gruppdata";
                        button22.Text = "Fãrdiga";
                        label94.Text = "Lagspel";
                        groupBox19.Text = "Lagspel";
                        checkBox2.Text = "Tie Break i en oavgjord match?";
                        radioButton3.Text = "Herrar";
                        radioButton19.Text = "Damer";
                        radioButton4.Text = "Junior";
                        groupBox9.Text = "Deltagare i lagspel";
                        groupBox10.Text = "Ange namnet på deltagaren";
                        groupBox4.Text = "Datainmatning av lag/grupp";
                        button19.Text = "Ange deltagare";
                        button25.Text = "Ta bort deltagare";
                        label12.Text = "Matchuppsätt - Grupp: " + Pulje.ToString();
                        label20.Text = "Klicka på önskat lag i tabellen ovanför" + Environment.NewLine + "för att se/lägga till en deltagare i detta team!";
                        label21.Text = "För att ta bort en deltagare," + Environment.NewLine + "klicka på namnet i fältet" + Environment.NewLine + "ovan och skriv sedan 'Ta bort deltagare'";

                    }
                    else if (Språk_Valg.Equals("English"))
                    {
                        groupBox19.Visible = true;
                        radioButton5.Checked = true;
                        groupBox5.Text = "Enter the name of the team";
                        button18.Text = "Add a new team";
                        groupBox6.Visible = false;
                        textBox2.Text = "Team play";
                        Pulje_Opsjon = "Lagspill";
                        groupBox6.Text = "Team for individual player";
                        groupBox7.Text = "Type of game";
                        groupBox8.Text = "Class";
                        groupBox11.Text = "Options for the group";
                        radioButton5.Text = "Team play";
                        radioButton6.Text = "Individual game";
                        button21.Text = "Save/Update" + Environment.NewLine + "Group data";
                        button22.Text = "Finished";
                        label94.Text = "Team play";
                        groupBox19.Text = "Team play";
                        checkBox2.Text = "Tie Break in a tie game?";
                        radioButton3.Text = "Men";
                        radioButton19.Text = "Ladies";
                        radioButton4.Text = "Junior";
                        groupBox9.Text = "Participants in team game";
                        groupBox10.Text = "Enter the name of the participant";
                        groupBox4.Text = "Team / group data entry";
                        button19.Text = "Enter participant";
                        button25.Text = "Delete participant";
                        label12.Text = "Match - Group: " + Pulje.ToString();
                        label20.Text = "Click on the desired team in the table above" + Environment.NewLine + "to show/add a participant in this team!";
                        label21.Text = "To delete a participant," + Environment.NewLine + "click on the name in the field" + Environment.NewLine + "above, then type:" + Environment.NewLine + "'Delete Participant'";

                    }
                    else if (Språk_Valg.Equals("Finnish"))
                    {
                        groupBox19.Visible = true;
                        radioButton5.Checked = true;
                        groupBox5.Text = "Kirjoita joukkueen nimi";
                        button18.Text = "Lisää uusi kerros";
                        groupBox6.Visible = false;
                        textBox2.Text = "Joukkuepeli";
                        Pulje_Opsjon = "Lagspill";
                        groupBox6.Text = "Joukkue yksittäiselle pelaajalle";
                        groupBox7.Text = "Pelin tyyppi";
                        groupBox8.Text = "Luokka";
                        groupBox11.Text = "Vaihtoehdot ryhmälle";
                        radioButton5.Text = "Joukkuepeli";
                        radioButton6.Text = "Yksilöllinen peli";
                        button21.Text = "Tallenna / Päivitä" + Environment.NewLine + "Ryhmätiedot";
                        button22.Text = "Valmis";
                        label94.Text = "Joukkuepeli";
                        groupBox19.Text = "Joukkuepeli";
                        checkBox2.Text = "Tie Break in a tie game?";
                        radioButton3.Text = "Herrat";
                        radioButton19.Text = "Naiset";
                        radioButton4.Text = "Juniori";
                        groupBox9.Text = "Osallistujat joukkuepeleihin";
                        groupBox10.Text = "Kirjoita osallistujan nimi";
                        groupBox4.Text = "Team / group data entry";
                        button19.Text = "Anna osallistuja";
                        button25.Text = "Poista osallistuja";
                        label12.Text = "Match - Group: " + Pulje.ToString();
                        label20.Text = "Napsauta haluamaasi tiimiä yllä olevasta taulukosta " + Environment.NewLine + " nähdäksesi/lisätäksesi osallistujan tähän tiimiin!";
                        label21.Text = "Voit poistaa osallistujan" + Environment.NewLine + "napsauttamalla nimeä" + Environment.NewLine + "yllä olevassa kentässä ja kirjoittamalla" + Environment.NewLine + "sitten 'Poista osallistuja'";

                    }
                }
                else
                {
                    // Individual play hides the team box groupBox19, shows groupBox6 for a
                    // player's team and checks radioButton6.
                    groupBox19.Visible = false;
                    groupBox6.Visible = true;
                    radioButton6.Checked = true;
                    if (Språk_Valg.Equals("Norsk"))
                    {
                        groupBox5.Text = "Skriv inn navn på spiller";
                        button18.Text = "Legg inn ny spiller";
                        textBox2.Text = "Individuelt spill";
                        Pulje_Opsjon = "Individuelt spill";
                        label94.Text = "Individuelt spill";
                        label12.Text = "Kampoppsett - Pulje: " + Pulje.ToString();
                    }
                    else if (Språk_Valg.Equals("Dansk"))
                    {
                        groupBox5.Text = "Indtast spillerens navn";
                        button18.Text = "Tilføj ny spiller";
                        textBox2.Text = "Individuelt spil";
                        Pulje_Opsjon = "Individuelt spill";
                        label94.Text = "Individuelt spil";
                        label12.Text = "Kampskema - Pulje: " + Pulje.ToString();
                    }
                    else if (Språk_Valg.Equals("Svensk"))
                    {
                        groupBox5.Text = "Ange spelarens namn";
                        button18.Text = "Lägg till ny spelare";
                        textBox2.Text = "Individuellt spel";
                        Pulje_Opsjon = "Individuelt spill";
                        label94.Text = "Individuellt spel";
                        label12.Text = "Matchuppsätt - Grupp: " + Pulje.ToString();
                    }
                    else if (Språk_Valg.Equals("English"))
                    {
                        groupBox5.Text = "Enter player name";
                        button18.Text = "Add new athlete";
                        textBox2.Text = "Individual game";
                        Pulje_Opsjon = "Individuelt spill";
                        label94.Text = "Individual game";
                        label12.Text = "Match - Group: " + Pulje.ToString();
                    }
                    else if (Språk_Valg.Equals("Finnish"))
                    {
                        groupBox5.Text = "Syötä pelaajan nimi";
                        button18.Text = "Lisää uusi pelaaja";
                        textBox2.Text = "Yksilöllinen peli";
                        Pulje_Opsjon = "Individuelt spill";
                        label94.Text = "Yksilöllinen peli";
                        label12.Text="Match - Group: "+Pulje.ToString();
                    }
                }
                // Each knockout option is parsed in its own try block. An empty, null or
                // non-boolean field throws inside the block and leaves that check box as it was,
                // without stopping the others.
                try
                {
                    bool Tem = bool.Parse(myOleDbDataReader2["KO_Opsjon1"].ToString());
                    if (Tem == true)
                    {
                        checkBox21.Checked = true;
                    }
                    else
                    {
                        checkBox21.Checked = false;
                    }


                }
                catch
                {


                }
                try
                {
                    // KO_Opsjon2 and KO_Opsjon3 feed checkBox18 and checkBox19, which
                    // Last_Puljedata3 reads afterwards.
                    bool Tem2 = bool.Parse(myOleDbDataReader2["KO_Opsjon2"].ToString());
                    if (Tem2 == true)
                    {
                        checkBox18.Checked = true;
                    }
                    else
                    {
                        checkBox18.Checked = false;
                    }


                }
                catch
                {

                }
                try
                {
                    bool Tem3 = bool.Parse(myOleDbDataReader2["KO_Opsjon3"].ToString());
                    if (Tem3 == true)
                    {
                        checkBox19.Checked = true;
                    }
                    else
                    {
                        checkBox19.Checked = false;
                    }


                }
                catch
                {
                }

            }
            // The PuljeData reader is closed before the Serietabell query runs on this connection.
            myOleDbDataReader2.Close();
            // Cleared after the play choice above, whose handlers fill the list too.
            listView4.Clear();
            // ListView.Clear removes columns as well as items, and PopulateListView4 runs straight
            // after it, before any row is added.
            PopulateListView4();

            OleDbCommand myOleDbCommand4 = myOleDbConnection.CreateCommand();
            // This query has no Order By, so the running number below follows the order in which
            // the provider returns rows.
            myOleDbCommand4.CommandText = "SELECT * FROM Serietabell Where Pulje=" + Pulje.ToString();
            OleDbDataReader myOleDbDataReader4 = myOleDbCommand4.ExecuteReader();
            // Rows are numbered by a running count, not by the stored Nr. The first row gets 1 and
            // fills E_Deltaker[0], and the second gets 2 and fills E_Deltaker[1]. E_Deltaker must
            // have at least as many entries as the group has rows, or the index throws an
            // IndexOutOfRangeException.
            while (myOleDbDataReader4.Read())
            {
                iDeltakere++;
                ListViewItem myListViewItem5 = new ListViewItem();
                myListViewItem5.SubItems.Add(iDeltakere.ToString());
                myListViewItem5.SubItems.Add(myOleDbDataReader4["Lag"].ToString());
                myListViewItem5.SubItems.Add(myOleDbDataReader4["Lag2"].ToString());
                listView4.Items.Add(myListViewItem5);
                E_Deltaker[iDeltakere - 1].DeltakerNavn = myOleDbDataReader4["Lag"].ToString();
                E_Deltaker[iDeltakere - 1].DeltakerLag = myOleDbDataReader4["Lag2"].ToString();
            }
            // Only the exact upper-case text "BOCCIA" hides radioButton4 and relabels the class
            // buttons Senior/Junior. Every other game type shows the three class buttons again and
            // writes "CURLING" into textBox1.
            if (comboBox3.Text.Equals("BOCCIA"))
            {
                // The language cases differ only in the Finnish captions, and a Språk_Valg outside
                // the five changes nothing here.
                if (Språk_Valg.Equals("Norsk"))
                {
                    radioButton4.Visible = false;
                    radioButton3.Text = "Senior";
                    radioButton19.Visible = true;
                    radioButton19.Text = "Junior";
                    
                    textBox1.Text = "BOCCIA";

                }
                else if (Språk_Valg.Equals("Dansk"))
                {
                    radioButton4.Visible = false;
                    radioButton3.Text = "Senior";
                    radioButton19.Visible = true;
                    radioButton19.Text = "Junior";
                    
                    textBox1.Text = "BOCCIA";

                }
                if (Språk_Valg.Equals("Svensk"))
                {
                    radioButton4.Visible = false;
                    radioButton3.Text = "Senior";
                    radioButton19.Visible = true;
                    radioButton19.Text = "Junior";
                    
                    textBox1.Text = "BOCCIA";
                }
                if (Språk_Valg.Equals("English"))
                {
                    radioButton4.Visible = false;
                    radioButton3.Text = "Senior";
                    radioButton19.Visible = true;
                    radioButton19.Text = "Junior";
                    
                    textBox1.Text = "BOCCIA";
                }
                if (Språk_Valg.Equals("Finnish"))
                {
                    radioButton4.Visible = false;
                    radioButton3.Text = "Seniori";
                    radioButton19.Visible = true;
                    radioButton19.Text = "Juniori";
                    
                    textBox1.Text = "BOCCIA";
                }
            }
            else
            {
                // radioButton4 is made visible again here because the BOCCIA case hides it.
                if (Språk_Valg.Equals("Norsk"))
                {
                    radioButton4.Visible = true;
                    radioButton4.Text = "Junior";
                    radioButton19.Text = "Damer";
                    radioButton3.Text = "Herrer";
                    
                    textBox1.Text = "CURLING";

                }
                else if (Språk_Valg.Equals("Dansk"))
                {
                    radioButton4.Visible = true;
                    radioButton4.Text = "Junior";
                    radioButton19.Text = "Damer";
                    radioButton3.Text = "Herrer";
                    
                    textBox1.Text = "CURLING";

                }
                if (Språk_Valg.Equals("Svensk"))
                {
                    radioButton4.Visible = true;
                    radioButton4.Text = "Junior";
                    radioButton19.Text = "Damor";
                    radioButton3.Text = "Herrar";
                    
                    textBox1.Text = "CURLING";
                }
                if (Språk_Valg.Equals("English"))
                {
                    radioButton4.Visible = true;
                    radioButton4.Text = "Junior";
                    radioButton19.Text = "Ladies";
                    radioButton3.Text = "Men";
                    
                    textBox1.Text = "CURLING";
                }
                if (Språk_Valg.Equals("Finnish"))
                {
                    radioButton4.Visible = true;
                    radioButton4.Text = "Juniori";
                    radioButton19.Text = "Naiset";
                    radioButton3.Text = "Herrat";

                    textBox1.Text = "CURLING";
                }
            }
            // Both the reader and this method's own connection are closed before returning.
            myOleDbDataReader4.Close();
            myOleDbConnection.Close();
        }
        /// <summary>
        /// Sets the visibility of knockout group boxes and panels from control state alone, without
        /// reading the database. It relies on checkBox18 and checkBox19 already holding the group's
        /// options. The game type is read from textBox31, not from the textBox1 that
        /// Last_Puljedata2 fills.
        /// </summary>
        public void Last_Puljedata3()
        {
            // "BOCCIA" uses the groupBox38/groupBox36 pair, and any other text uses
            // groupBox39/groupBox37. When an option box is unchecked, both boxes of its pair are
            // hidden. For example, BOCCIA with checkBox18 checked and checkBox19 unchecked shows
            // only groupBox38.
            if (textBox31.Text == "BOCCIA")
            {
                radioButton51.Checked = true;
                if (checkBox18.Checked)
                {
                    groupBox38.Visible = true;
                    groupBox39.Visible = false;
                }
                else
                {
                    groupBox38.Visible = false;
                    groupBox39.Visible = false;
                }
                if (checkBox19.Checked)
                {
                    groupBox36.Visible = true;
                    groupBox37.Visible = false;
                }
                else
                {
                    groupBox36.Visible = false;
                    groupBox37.Visible = false;
                }
            }
            else
            {
                radioButton50.Checked = true;
                if (checkBox18.Checked)
                {
                    groupBox39.Visible = true;
                    groupBox38.Visible = false;
                }
                else
                {
                    groupBox38.Visible = false;
                    groupBox39.Visible = false;
                }
                if (checkBox19.Checked)
                {
                    groupBox37.Visible = true;
                    groupBox36.Visible = false;
                }
                else
                {
                    groupBox37.Visible = false;
                    groupBox36.Visible = false;
                }
            }
            // checkBox12 shows or hides panel3 and panel4 together.
            if (checkBox12.Checked)
            {
                panel3.Visible = true;
                panel4.Visible = true;
            }
            else
            {
                panel3.Visible = false;
                panel4.Visible = false;
            }
        }
        /// <summary>
        /// Hands the open request to Open_Database.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {

            Open_Database();

        }

        /// <summary>
        /// Advances to the next group. Without an open tournament, a message in the selected
        /// language is shown instead. A Språk_Valg outside the five does not return and falls
        /// through to the step below.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            try
            {
                if (DBName.Equals(""))
                {
                    if (Språk_Valg.Equals("Norsk"))
                    {
                        System.Windows.Forms.MessageBox.Show("Du må åpne en turnering først!!!",
                            "Neste pulje", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        return;
                    }
                    else if (Språk_Valg.Equals("Dansk"))
                    {
                        System.Windows.Forms.MessageBox.Show("Du skal først åbne en turnering!!!",
                          "Næste gruppe", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        return;
                    }
                    else if (Språk_Valg.Equals("Svensk"))
                    {
                        System.Windows.Forms.MessageBox.Show("Du måste öppna en turnering först!!!",
                            "Nãsta grupp", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        return;
                    }
                    else if (Språk_Valg.Equals("English"))
                    {
                        System.Windows.Forms.MessageBox.Show("You must open a tournament first!!!",
                            "Next group", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        return;
                    }
                    else if (Språk_Valg.Equals("Finnish"))
                    {
                        System.Windows.Forms.MessageBox.Show("Sinun on ensin avattava turnaus!!!",
                            "seuraava ryhmä", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        return;
                    }
                }

                // At the last group, where Pulje equals Puljer, nothing changes. Otherwise Pulje
                // rises by one and comboBox1, whose indexes start at 0, moves to Pulje - 1; for
                // example, Pulje 2 becomes 3 and index 2 is selected.
                if (Pulje == Puljer)
                {
                }
                else
                {
                    Pulje++;
                    comboBox1.SelectedIndex = Pulje - 1;
                }
            }
            catch (System.Exception)
            {
                // Any exception shows the same fixed Norwegian message, whatever the language
                // setting.
                System.Windows.Forms.MessageBox.Show("Feilmelding!", "Neste Pulje",
                  System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);

                return;
            }
        }

        /// <summary>
        /// Steps back one group, with the same tournament check and language handling as
        /// button6_Click.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            try
            {

                if (DBName.Equals(""))
                {
                    if (Språk_Valg.Equals("Norsk"))
                    {
                        System.Windows.Forms.MessageBox.Show("Du må åpne en turnering først!!!",
                            "Forrige pulje", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        return;
                    }
                    else if (Språk_Valg.Equals("Dansk"))
                    {
                        System.Windows.Forms.MessageBox.Show("Du skal først åbne en turnering!!!",
                          "Tidligere gruppe", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        return;
                    }
                    else if (Språk_Valg.Equals("Svensk"))
                    {
                        System.Windows.Forms.MessageBox.Show("Du måste öppna en turnering först!!!",
                            "Fõregående grupp", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        return;
                    }
                    else if (Språk_Valg.Equals("English"))
                    {
                        System.Windows.Forms.MessageBox.Show("You must open a tournament first!!!",
                            "Previous group", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        return;
                    }
                    else if (Språk_Valg.Equals("Finnish"))
                    {
                        System.Windows.Forms.MessageBox.Show("Sinun on ensin avattava turnaus!!!",
                            "edellinen ryhmä", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        return;
                    }
                }

                // Group 1 is the lower limit. For example, Pulje 3 becomes 2 and comboBox1 moves
                // to index 1.
                if (Pulje == 1)
                {
                }
                else
                {
                    Pulje--;
                    comboBox1.SelectedIndex = Pulje - 1;
                }
            }
            catch (System.Exception)
            {
                // Any exception here also gets a fixed Norwegian message, regardless of
                // Språk_Valg.
                System.Windows.Forms.MessageBox.Show("Feilmelding!", "Torrige Pulje",
                  System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);

                return;
            }
        }

    }
}
