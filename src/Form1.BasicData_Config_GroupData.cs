/*
 * Event handlers and one helper for the main form that save tournament basic data, the points
 * awarded for a win in each sport, and per-group data, add teams to a group, and mark head-to-head
 * ties in a group's league table. Each of them opens its own OleDb connection from
 * Connectionstring and works on the Versjon, PuljeData, Serietabell, Resultater and Deltakere
 * tables, filtered by the current group number Pulje where a group applies. Språk_Valg picks which
 * language's labels and messages are shown. The ToTre_ fields link the configuration menu handler,
 * which loads them into radio buttons, to button23, which writes them back after saving. The
 * TieBreak field links checkBox2 to button21. button18 fills listView4 and E_Deltaker in one loop,
 * and listView4_Click relies on that when it reads a selected row.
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
        /// Saves date, place, name and group count from four text boxes to Versjon. The UPDATE has
        /// no WHERE clause, so it sets these columns on every row of Versjon.
        /// </summary>
        private void button17_Click(object sender, EventArgs e)
        {
            // Open is called before the try, so a failure to connect is not handled by the catch
            // below and leaves the handler as an exception.
            OleDbConnection C = new OleDbConnection(Connectionstring);
            C.Open();
            try
            {
                // A non-numeric group count throws FormatException here, before any command runs,
                // so nothing is written and the catch shows the message. Puljer already holds the
                // new value if the later update fails.
                Puljer = Int32.Parse(textBox12.Text.ToString());
                OleDbCommand DBhandler = C.CreateCommand();
                // OleDb binds the ? placeholders by position, not by name, so the four
                // AddWithValue calls below must stay in the same order as these columns.
                DBhandler.CommandText = "Update Versjon SET " + "TurneringsDato =?, " +
                "TurneringSted=?, " + "TurneringsNavn=?, " + "Puljer=?";
                DBhandler.Parameters.AddWithValue("@TurneringsDato", textBox10.Text);
                DBhandler.Parameters.AddWithValue("@TurneringSted", textBox11.Text);
                DBhandler.Parameters.AddWithValue("@TurneringsNavn", textBox9.Text);
                // The raw text of textBox12 is bound, not the parsed Puljer value.
                DBhandler.Parameters.AddWithValue("@Puljer", textBox12.Text);
                DBhandler.ExecuteNonQuery();
                // The in-memory fields and the group list are updated only after ExecuteNonQuery
                // succeeds, so they stay in step with the stored values.
                Turnerings_Dato = textBox10.Text;
                Turnerings_Sted = textBox11.Text;
                TurneringsNavn = textBox9.Text;
                Last_Grunndata();
                MessageBox.Show("Nye turneringsdata ble lagret", "Ny Turnering", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception f)
            {
                // The message is picked by matching Språk_Valg against five fixed strings. Any
                // other value shows no message at all.
                if (Språk_Valg.Equals("Norsk"))
                {
                    MessageBox.Show(f.Message + " Noe gikk visst galt ved oppdatering av hjemmelaget!!", "Resultater", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if(Språk_Valg.Equals("Dansk"))
                {
                    MessageBox.Show(f.Message + " Noget gik galt under opdatering af hjemmeholdet!", "Resultater", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (Språk_Valg.Equals("Svensk"))
                {
                    MessageBox.Show(f.Message + " Något gick fel när hemmalaget uppdaterades!", "Resultat", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (Språk_Valg.Equals("English"))
                {
                    MessageBox.Show(f.Message + " Something went wrong while updating the home team!", "Results", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (Språk_Valg.Equals("Finnish"))
                {
                    MessageBox.Show(f.Message + " Jotain meni pieleen kotijoukkuetta päivitettäessä!", "Tulokset", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

            }
            // These lines come after the try/catch, so both group boxes are hidden whether the
            // save succeeded or failed.
            groupBox45.Visible = false;
            groupBox3.Visible = false;
        }
    
       /// <summary>
       /// Finish button of the configuration page. It calls Last_Puljedata and then goes back to
       /// the first tab.
       /// </summary>
       private void button24_Click(object sender, EventArgs e)
        {
            Last_Puljedata();
            tabControl1.SelectedIndex = 0;
       }
       /// <summary>
       /// Opens the configuration page. It shows panel2, hides the other four panels and selects
       /// tab 6. It then loads the stored win points into the radio pairs, relabels the controls
       /// for the chosen language and sets the help topic.
       /// </summary>
       private void konfigurasjonToolStripMenuItem_Click(object sender, EventArgs e)
        {
            panel2.Visible = true;
            panel291.Visible = false;
            panel292.Visible = false;
            panel293.Visible = false;
            panel294.Visible = false;
            tabControl1.SelectedIndex = 6;
            // The stored points for a win are shown, so that saving keeps them.
            radioButton7.Checked = ToTre_Boccia == 2; radioButton8.Checked = ToTre_Boccia != 2;
            // Each sport has a pair of buttons, and the first of each pair means 2 points. A
            // stored value of 2 checks that button. Any other value checks the 3-point button.
            // Example: ToTre_Curling = 3 leaves radioButton10 unchecked and checks radioButton9.
            radioButton10.Checked = ToTre_Curling == 2; radioButton9.Checked = ToTre_Curling != 2;
            radioButton12.Checked = ToTre_Handball == 2; radioButton11.Checked = ToTre_Handball != 2;
            radioButton14.Checked = ToTre_Fotball == 2; radioButton13.Checked = ToTre_Fotball != 2;
            radioButton16.Checked = ToTre_Volleyball == 2; radioButton15.Checked = ToTre_Volleyball != 2;

            // The Norwegian branch does not set groupBox14 to groupBox17, so they keep the text
            // they already had.
            if (Språk_Valg.Equals("Norsk"))
            {
                label22.Text = "Konfigurasjon";
                label28.Text = "Velg 2 eller 3 poeng for seier";
                button24.Text = "Ferdig";
                button23.Text = "Lagre konfigurasjon";
                groupBox18.Text = "Andre opsjoner";
                radioButton7.Text = "2 poeng";
                radioButton10.Text = "2 poeng";
                radioButton12.Text = "2 poeng";
                radioButton14.Text = "2 poeng";
                radioButton16.Text = "2 poeng";
                // radioButton18 and radioButton17 get labels in every language but no checked
                // state from a ToTre_ field.
                radioButton18.Text = "2 poeng";
                radioButton8.Text = "3 poeng";
                radioButton9.Text = "3 poeng";
                radioButton11.Text = "3 poeng";
                radioButton13.Text = "3 poeng";
                radioButton15.Text = "3 poeng";
                radioButton17.Text = "3 poeng";
                checkBox3.Text = "Mulighet for å vise reklametekst på ekstern skjerm";
                checkBox4.Text = "Mulighet for import av rankingliste fra forbundet";
                checkBox5.Text = "Marker dersom cupspill skal være tilgjengelig";
                checkBox6.Text = "Obligatorisk med dommerangivelse pr. kamp";

            }
            else if (Språk_Valg.Equals("Dansk"))
            {
                label22.Text = "Konfiguration";
                label28.Text = "Vælg 2 eller 3 poeng for sejer";
                button24.Text = "Færdig";
                button23.Text = "Gem konfiguration";
                groupBox18.Text = "Andre optioner";
                radioButton7.Text = "2 poeng";
                radioButton10.Text = "2 poeng";
                radioButton12.Text = "2 poeng";
                radioButton14.Text = "2 poeng";
                radioButton16.Text = "2 poeng";
                radioButton18.Text = "2 poeng";
                radioButton8.Text = "3 poeng";
                radioButton9.Text = "3 poeng";
                radioButton11.Text = "3 poeng";
                radioButton13.Text = "3 poeng";
                radioButton15.Text = "3 poeng";
                radioButton17.Text = "3 poeng";
                checkBox3.Text = "Mulighet for at vise reklametekst på ekstern skærm";
                checkBox4.Text = "Mulighet for import av rankingliste fra forbundet";
                checkBox5.Text = "Marker dersom cupspill skal være tilgjengelig";
                checkBox6.Text = "Obligatorisk med dommerangivelse pr. kamp";
                groupBox14.Text = "Håndbold";
                groupBox15.Text = "Fotbold";
                groupBox16.Text = "Volleyball";
                groupBox17.Text = "Andet";
            }
            else if (Språk_Valg.Equals("Svensk"))
            {
                label22.Text = "Konfiguration";
                label28.Text = "Vãlj 2 eller 3 poeng fõr sãger";
                button24.Text = "Fãrdig";
                button23.Text = "Spara konfiguration";
                groupBox18.Text = "Andra optioner";
                radioButton7.Text = "2 poãng";
                radioButton10.Text = "2 poãng";
                radioButton12.Text = "2 poãng";
                radioButton14.Text = "2 poãng";
                radioButton16.Text = "2 poãng";
                radioButton18.Text = "2 poãng";
                radioButton8.Text = "3 poãng";
                radioButton9.Text = "3 poãng";
                radioButton11.Text = "3 poãng";
                radioButton13.Text = "3 poãng";
                radioButton15.Text = "3 poãng";
                radioButton17.Text = "3 poãng";
                checkBox3.Text = "Mõjighet fõr att visa reklamtext på extern skãrm";
                checkBox4.Text = "Mõjighet fõr import av rankingliste från forbundet";
                checkBox5.Text = "Markera dãrsom cupspel skal vara tilgãngeligt";
                checkBox6.Text = "Obligatorisk med domar angivning pr. match";
                groupBox14.Text = "Handboll";
                groupBox15.Text = "Fotboll";
                groupBox16.Text = "Volleyboll";
                groupBox17.Text = "Õvriga";
            }
            else if (Språk_Valg.Equals("English"))
            {
                label22.Text = "Configuration";
                label28.Text = "Choose 2 or 3 points for victory";
                button24.Text = "Finished";
                button23.Text = "Save Configuration";
                groupBox18.Text = "Other options";
                radioButton7.Text = "2 points";
                radioButton10.Text = "2 points";
                radioButton12.Text = "2 points";
                radioButton14.Text = "2 points";
                radioButton16.Text = "2 points";
                radioButton18.Text = "2 points";
                radioButton8.Text = "3 points";
                radioButton9.Text = "3 points";
                radioButton11.Text = "3 points";
                radioButton13.Text = "3 points";
                radioButton15.Text = "3 points";
                radioButton17.Text = "3 points";
                checkBox3.Text = "Option to show advertising text on an ext. screen";
                checkBox4.Text = "Option to import rankinglist";
                checkBox5.Text = "Mark if cup shall be an option";
                checkBox6.Text = "Mandatory with referee information pr. match";
                groupBox14.Text = "Handball";
                groupBox15.Text = "Football";
                groupBox16.Text = "Volleyball";
                groupBox17.Text = "Other";
            }
            else if (Språk_Valg.Equals("Finnish"))
            {
                label22.Text = "Kokoonpano";
                label28.Text = "Valitse 2 tai 3 pistettä voittaaksesi";
                button24.Text = "Valmis";
                button23.Text = "Tallenna määritykset";
                groupBox18.Text = "Muut vaihtoehdot";
                radioButton7.Text = "2 pisteitä";
                radioButton10.Text = "2 pisteitä";
                radioButton12.Text = "2 pisteitä";
                radioButton14.Text = "2 pisteitä";
                radioButton16.Text = "2 pisteitä";
                radioButton18.Text = "2 pisteitä";
                radioButton8.Text = "3 pisteitä";
                radioButton9.Text = "3 pisteitä";
                radioButton11.Text = "3 pisteitä";
                radioButton13.Text = "3 pisteitä";
                radioButton15.Text = "3 pisteitä";
                radioButton17.Text = "3 pisteitä";
                // Environment.NewLine splits this long Finnish label over two lines on the check
                // box.
                checkBox3.Text = "Mahdollisuus näyttää mainostekstiä"+ Environment.NewLine +"ulkoisella näytöllä";
                checkBox4.Text = "Mahdollisuus tuoda rankinglist";
                checkBox5.Text = "Merkitse, jos kuppi on vaihtoehto";
                checkBox6.Text = "Pakollinen erotuomarin tiedoilla pr.";
                groupBox14.Text = "Käsipallo";
                groupBox15.Text = "jalkapallo";
                groupBox16.Text = "Lentopallo";
                groupBox17.Text = "Muu";
            }

            Help_TopicID = "280";
        }

       
        /// <summary>
        /// Goes back to the first tab without calling Last_Puljedata, unlike button24.
        /// </summary>
        private void button131_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 0;
        }

        /// <summary>
        /// Reads the five radio pairs as 2 or 3 points per sport and writes them to Versjon in one
        /// UPDATE with no WHERE clause. The ToTre_ fields are copied only after the write succeeds,
        /// so the configuration page shows what was stored when it is opened again.
        /// </summary>
        private void button23_Click(object sender, EventArgs e)
        {
            // These starting values have no effect on the result, because each if/else below
            // assigns every variable.
            int Boccia = 3;
            int Curling = 3;
            int Handball = 2;
            int Fotball = 2;
            int Volleyball = 2;

            // Example: with only radioButton7 checked, Boccia becomes 2 and the other four sports
            // become 3.
            if (radioButton7.Checked == true)
            {
                Boccia = 2;
            }
            else
            {
                Boccia = 3;
            }

            if (radioButton10.Checked == true)
            {
                Curling = 2;
            }
            else
            {
                Curling = 3;
            }

            if (radioButton12.Checked == true)
            {
                Handball = 2;
            }
            else
            {
                Handball = 3;
            }

            if (radioButton14.Checked == true)
            {
                Fotball = 2;
            }
            else
            {
                Fotball = 3;
            }

            if (radioButton16.Checked == true)
            {
                Volleyball = 2;
            }
            else
            {
                Volleyball = 3;
            }

            // As in button17, Open sits outside the try, so a connection failure is not caught
            // here.
            OleDbConnection C = new OleDbConnection(Connectionstring);
            C.Open();
            try
            {
                OleDbCommand DBhandler = C.CreateCommand();
                // The values are put straight into the SQL text. Each one can only be 2 or 3, so
                // the result reads like "ToTrePoeng_Boccia=2, ToTrePoeng_Curling=3, ...".
                DBhandler.CommandText = "Update Versjon SET " + "ToTrePoeng_Boccia=" + Boccia.ToString() + ", " +
                "ToTrePoeng_Curling=" + Curling.ToString() + ", " + "ToTrePoeng_Handball=" + Handball.ToString() + ", " +
                "ToTrePoeng_Fotball=" + Fotball.ToString() + ", " + "ToTrePoeng_Volleyball=" + Volleyball.ToString();
                DBhandler.ExecuteNonQuery();
                // All five fields are set only if ExecuteNonQuery did not throw.
                ToTre_Boccia = Boccia; ToTre_Curling = Curling; ToTre_Handball = Handball; ToTre_Fotball = Fotball; ToTre_Volleyball = Volleyball;
            }
            catch (Exception f)
            {
                // This message is in Norwegian whatever Språk_Valg holds.
                MessageBox.Show(f.Message + " Noe gikk visst galt ved oppdatering av konfigurasjon!!", "Konfigurasjon", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Marks head-to-head results between tied teams of group Pulje in the Sortering1 and
        /// Sortering2 columns. It first clears the marks for the group. Then it checks every
        /// ordered pair of different teams and, where points, goal difference and goals scored are
        /// all equal, looks up their match in Resultater and writes Sortering1 values. Other code
        /// can then order by these columns.
        /// </summary>
        private void Sorter_ResultatTabell()
        {
         OleDbConnection C = new OleDbConnection(Connectionstring);
            C.Open();
            // The reset uses 0 and an empty string. Hit1 ("*") marks each row the head-to-head
            // step writes.
            int sortering1 = 0;
            String sortering2 = "";
            String Hit1 = "*";
            try
           {
                // 1. Sett først alle verdiene for Sortering1 = 0 og Sortering2 = ""
                OleDbCommand DBhandler0 = C.CreateCommand();
                // Clearing first makes sure that teams which are no longer tied do not keep marks
                // from an earlier run.
                DBhandler0.CommandText = "Update Serietabell SET " + "Sortering1 =" + sortering1.ToString() + ", Sortering2='" + sortering2 + "' Where Pulje=" + Pulje.ToString();
                DBhandler0.ExecuteNonQuery();
                OleDbCommand Ocmd1 = C.CreateCommand();
                // The outer and inner readers run the same query with the same order, so together
                // they visit every ordered pair of teams. The inner query runs again for each
                // outer row, so 6 teams give 36 inner rows and 30 pairs of different teams.
                Ocmd1.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " ORDER BY Poeng DESC,(HPoeng-Bpoeng) DESC, HPoeng DESC, Nr ASC";
                OleDbDataReader Oreader1 = Ocmd1.ExecuteReader(CommandBehavior.Default);
                while (Oreader1.Read())
                {
                    OleDbCommand Ocmd2 = C.CreateCommand();
                    Ocmd2.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " ORDER BY Poeng DESC,(HPoeng-Bpoeng) DESC, HPoeng DESC, Nr ASC";
                    OleDbDataReader Oreader2 = Ocmd2.ExecuteReader(CommandBehavior.Default);
                    while (Oreader2.Read())
                    {
                        if (Oreader1["Lag"].ToString() != Oreader2["Lag"].ToString()) // Samme lag er det ingen vits å sammenligne
                        {
                            // This is the first tie criterion: equal league points. The
                            // goal-difference and goals-scored checks below only run when it
                            // holds.
                            if (Int32.Parse(Oreader1["Poeng"].ToString()).Equals(Int32.Parse(Oreader2["Poeng"].ToString())))
                            {
                                // The goal difference is goals for (HPoeng) minus goals against
                                // (BPoeng) from the table row. Example: 10 for and 7 against gives
                                // 3.
                                int MAXmIN1 = Int32.Parse(Oreader1["HPoeng"].ToString()) - Int32.Parse(Oreader1["BPoeng"].ToString());
                                int MaxMin2 = Int32.Parse(Oreader2["HPoeng"].ToString()) - Int32.Parse(Oreader2["BPoeng"].ToString());
                                if (MAXmIN1.Equals(MaxMin2)) // Rett differanse
                                {
                                    int MAXPUNKTERMIN1 = Int32.Parse(Oreader1["HPoeng"].ToString());
                                    int MAXPUNKTERMIN2 = Int32.Parse(Oreader2["HPoeng"].ToString());
                                    if (MAXPUNKTERMIN1.Equals(MAXPUNKTERMIN2)) // Må passe poengene også
                                    {
                                        OleDbCommand Kmd1 = C.CreateCommand();
                                        // This reads every result of the group. The match between
                                        // the two teams is picked out in the loop by comparing
                                        // names.
                                        Kmd1.CommandText = "Select * from Resultater where Pulje=" + Pulje.ToString();
                                        OleDbDataReader Kreader1 = Kmd1.ExecuteReader(CommandBehavior.Default);
                                        while (Kreader1.Read())
                                        {
                                            // sjekk om det er samme lagene:
                                            if (Kreader1["HLag"].ToString().Equals(Oreader2["Lag"].ToString())) // Da er det samme lagene
                                            {
                                                if (Kreader1["BLag"].ToString().Equals(Oreader1["Lag"].ToString()))
                                                {
                                                    // Da er avgjørelsen her:
                                                    if (Int32.Parse(Kreader1["HPoeng"].ToString()) > Int32.Parse(Kreader1["BPoeng"].ToString()))
                                                    {
                                                        OleDbCommand DBhandler1 = C.CreateCommand();
                                                        DBhandler1.CommandText = "Update SerieTabell SET Sortering1=2, Sortering2='" + Hit1 + "' Where Pulje=" + Pulje.ToString() + " And Lag=?";
                                                        // Team names are bound as parameters, while the
                                                        // group number is put into the SQL text.
                                                        DBhandler1.Parameters.AddWithValue("@Lag", Kreader1["HLag"]?.ToString());
                                                        DBhandler1.ExecuteNonQuery();
                                                        OleDbCommand DBhandler2 = C.CreateCommand();
                                                        DBhandler2.CommandText = "Update SerieTabell SET Sortering1=1, Sortering2='" + Hit1 + "' Where Pulje=" + Pulje.ToString() + " And Lag=?";
                                                        DBhandler2.Parameters.AddWithValue("@Lag", Kreader1["BLag"]?.ToString());
                                                        DBhandler2.ExecuteNonQuery();
                                                    }
                                                    else if (Int32.Parse(Kreader1["HPoeng"].ToString()) < Int32.Parse(Kreader1["BPoeng"].ToString()))
                                                    {
                                                        OleDbCommand DBhandler3 = C.CreateCommand();
                                                        DBhandler3.CommandText = "Update SerieTabell SET Sortering1=1, Sortering2='" + Hit1 + "' Where Pulje=" + Pulje.ToString() + " And Lag=?";
                                                        DBhandler3.Parameters.AddWithValue("@Lag", Kreader1["BLag"]?.ToString());
                                                        DBhandler3.ExecuteNonQuery();
                                                        OleDbCommand DBhandler4 = C.CreateCommand();
                                                        DBhandler4.CommandText = "Update SerieTabell SET Sortering1=2, Sortering2='" + Hit1 + "' Where Pulje=" + Pulje.ToString() + " And Lag=?";
                                                        DBhandler4.Parameters.AddWithValue("@Lag", Kreader1["HLag"]?.ToString());
                                                        DBhandler4.ExecuteNonQuery();
                                                    }
                                                    else if (Int32.Parse(Kreader1["HPoeng"].ToString()).Equals(Int32.Parse(Kreader1["BPoeng"].ToString())))
                                                    {
                                                        // Because each pair is visited in both orders, a
                                                        // later update overwrites an earlier one. Example: A
                                                        // and B tied; B beat A 2-1 at home, so B gets 2 and
                                                        // A gets 1. If the pair's other match, with A at
                                                        // home, was 1-1, both are then set to 1.
                                                        OleDbCommand Ocmd5 = C.CreateCommand();
                                                        Ocmd5.CommandText = "Update SerieTabell SET Sortering1=1, Sortering2='" + Hit1 + "' Where Pulje=" + Pulje.ToString() + " And Lag=?";
                                                        Ocmd5.Parameters.AddWithValue("@Lag", Kreader1["HLag"]?.ToString());
                                                        Ocmd5.ExecuteNonQuery();
                                                        OleDbCommand Ocmd6 = C.CreateCommand();
                                                        Ocmd6.CommandText = "Update SerieTabell SET Sortering1=1, Sortering2='" + Hit1 + "' Where Pulje=" + Pulje.ToString() + " And Lag=?";
                                                        Ocmd6.Parameters.AddWithValue("@Lag", Kreader1["BLag"]?.ToString());
                                                        Ocmd6.ExecuteNonQuery();
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception k)
            {
                // Int32.Parse throws on a non-numeric or empty column value. The whole pass then
                // stops at that point, leaving any marks already written, and this message is
                // shown.
                if (Språk_Valg.Equals("Norsk"))
                {
                    MessageBox.Show(k.Message + " Noe gikk galt ifm sortering av tabellen!!", "Sortering", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if(Språk_Valg.Equals("Dansk"))
                {
                    MessageBox.Show(k.Message + " Noget gik galt med at sortere bordet!", "Sortering", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (Språk_Valg.Equals("Svensk"))
                {
                    MessageBox.Show(k.Message + " Något gick fel med att sortera tabellen!", "Sortering", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (Språk_Valg.Equals("English"))
                {
                    MessageBox.Show(k.Message + " Something went wrong with sorting the table!", "Sorting", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (Språk_Valg.Equals("Finnish"))
                {
                    MessageBox.Show(k.Message + " Jotain meni pieleen taulukon lajittelussa!", "Lajitteleminen", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                
            }
            // Close is called after the try/catch, so it runs whether or not sorting threw.
            C.Close();
        }
        /// <summary>
        /// Runs when listView4 is clicked. checkBox23 chooses between two modes. Team mode copies
        /// the row's team name and second name into text boxes. Participant mode lists the selected
        /// team's participants from Deltakere in listBox3.
        /// </summary>
        private void listView4_Click(object sender, EventArgs e)
        {
            if (checkBox23.Checked == true) // vi velger lag
            {
                // This needs a selected item. With none, SelectedItems[0] throws. Subitem 0 is
                // empty, 1 holds the row number, and 2 and 3 hold Lag and Lag2, as button18 builds
                // them.
                ListViewItem Valg = listView4.SelectedItems[0];
                textBox18.Text = Valg.SubItems[2].Text.ToString();
                textBox66.Text = Valg.SubItems[3].Text.ToString();
            }
            else // Vi velger deltakere
            {
                listBox3.Items.Clear();
                // button18 fills listView4 rows and E_Deltaker entries in the same loop, so row i
                // of the list matches E_Deltaker[i].
                int index = listView4.SelectedIndices[0];
                if (index >= 0)
                {
                    Valgt_Lag = E_Deltaker[index].DeltakerNavn;
                }
                OleDbConnection C = new OleDbConnection(Connectionstring);
                C.Open();
                OleDbCommand Ocmd7 = C.CreateCommand();
                Ocmd7.CommandText = "SELECT * FROM Deltakere Where Pulje=" + Pulje.ToString() + " AND Lag=?";
                // A null Valgt_Lag is sent as an empty string, so the query still gets a value.
                Ocmd7.Parameters.AddWithValue("@Lag", Valgt_Lag ?? "");
                OleDbDataReader Oreader7 = Ocmd7.ExecuteReader(CommandBehavior.Default);
                while (Oreader7.Read())
                {
                    listBox3.Items.Add(Oreader7["Deltaker"].ToString());
                }
            }
        }

        /// <summary>
        /// Saves the class, game type, option and tie-break setting for the current group to
        /// PuljeData. Klasse, TypeSpill and Opsjon are bound as parameters. Tie_Break and PuljeNr
        /// are put into the text. Example: TieBreak true and Pulje 3 give "Tie_Break=True Where
        /// PuljeNr=3".
        /// </summary>
        private void button21_Click(object sender, EventArgs e)
        {
            OleDbConnection C = new OleDbConnection(Connectionstring);
            C.Open();
            try
            {
                OleDbCommand DBhandler = C.CreateCommand();
                DBhandler.CommandText = "Update PuljeData SET " + "Klasse=?, " +
                "TypeSpill=?, " + "Opsjon=?, " + "Tie_Break=" + TieBreak.ToString() + " Where PuljeNr=" + Pulje.ToString();
                // The three parameters are positional and follow the order of the three ?
                // placeholders.
                DBhandler.Parameters.AddWithValue("@Klasse", comboBox2.Text);
                DBhandler.Parameters.AddWithValue("@TypeSpill", comboBox3.Text);
                // A null Pulje_Opsjon is stored as an empty string.
                DBhandler.Parameters.AddWithValue("@Opsjon", Pulje_Opsjon ?? "");
                DBhandler.ExecuteNonQuery();
            }
            catch (Exception h)
            {
                if(Språk_Valg.Equals("Norsk"))
                {
                    MessageBox.Show(h.Message + " Noe gikk visst galt ved oppdatering av puljedata!!", "Puljedata", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (Språk_Valg.Equals("Dansk"))
                {
                    MessageBox.Show(h.Message + " Noget gik galt under opdatering af gruppedata!", "Gruppedata", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (Språk_Valg.Equals("Svensk"))
                {
                    MessageBox.Show(h.Message + " Något gick fel när gruppdata uppdaterades!", "Grupp data", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (Språk_Valg.Equals("English"))
                {
                    MessageBox.Show(h.Message + " Something went wrong while updating group data!!", "Group Data", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (Språk_Valg.Equals("Finnish"))
                {
                    MessageBox.Show(h.Message + " Jotain meni pieleen ryhmän tietoja päivitettäessä!", "Ryhmätiedot", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Copies checkBox2 into TieBreak, which button21 puts into PuljeData when the group is
        /// saved.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox2.Checked == true)
            {
                TieBreak = true;
            }
            else
            {
                TieBreak = false;
            }
        }

        /// <summary>
        /// Adds the team or participant in textBox15 to group Pulje in Serietabell. An empty name
        /// or an existing name stops it early with a message. On success it numbers the new row
        /// after the existing ones, clears the inputs and rebuilds listView4 and E_Deltaker from
        /// the table.
        /// </summary>
        private void button18_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // An empty name returns before any connection is opened. The message checks are
            // separate ifs, but only one language can match.
            if(textBox15.Text.Equals(""))
            {
                if(Språk_Valg.Equals("Norsk"))
                {
                    MessageBox.Show("Obs! Det er ikke angitt noen lag/spiller!", "Ny spiller/lag", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                if (Språk_Valg.Equals("Dansk"))
                {
                    MessageBox.Show("Obs! Det er ikke sæt noen hold/spiller!", "Ny spiller/hold", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                if (Språk_Valg.Equals("English"))
                {
                    MessageBox.Show("Obs! No team/athlete is set!", "New athlete/team", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                if (Språk_Valg.Equals("Svensk"))
                {
                    MessageBox.Show("Obs! Det är inte angivet något lag/spelare!", "Ny spelare/lag", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                if (Språk_Valg.Equals("Finnish"))
                {
                    MessageBox.Show("Obs! Joukkuetta/urheilijaa ei ole asetettu!", "Uusi urheilija/joukkue", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                this.Cursor = Cursors.Default;
                return;
            }
            OleDbConnection C = new OleDbConnection(Connectionstring);
            C.Open();
            //Må først se om laget allerede finnes:
            OleDbCommand Ocmd1 = C.CreateCommand();
            Ocmd1.CommandText = "SELECT * from Serietabell WHERE Pulje=" + Pulje.ToString();
            OleDbDataReader Oreader1 = Ocmd1.ExecuteReader(CommandBehavior.Default);
            Teller = 0; // counts the group's teams, so the new one is numbered after them
            while (Oreader1.Read())
            {
                Teller++;
                // The duplicate test ignores case through ToUpper, so "Team A" and "TEAM A" count
                // as the same name.
                if (Oreader1["Lag"].ToString().ToUpper().Equals(textBox15.Text.ToUpper()))
                {
                    if (Språk_Valg.Equals("Norsk"))
                    {
                        MessageBox.Show("Lag/deltaker finnes allerede i denne puljen!", "Nytt lag/deltaker", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // The reader is closed and the cursor reset before each early return.
                        Oreader1.Close();
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    else if (Språk_Valg.Equals("Dansk"))
                    {
                        MessageBox.Show("Hold/deltaker finnes allerede i denne puljen!", "Nytt hold/deltaker", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        Oreader1.Close();
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    else if (Språk_Valg.Equals("English"))
                    {
                        MessageBox.Show("Team/athlete already excists in this group!", "New team/athlete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        Oreader1.Close();
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    else if (Språk_Valg.Equals("Svensk"))
                    {
                        MessageBox.Show("Lag/deltagare finns redan i denna gruppen!", "Nytt lag/deltagare", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        Oreader1.Close();
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    else if (Språk_Valg.Equals("Finnish"))
                    {
                        MessageBox.Show("Joukkue/urheilija on jo tässä ryhmässä!", "Uusi urheilija/joukkuee", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        Oreader1.Close();
                        this.Cursor = Cursors.Default;
                        return;
                    }
                }
            }
            Oreader1.Close();
            try
            {
                // Okey, her kan vi legge det inn i tabellen!
                Teller++;
                OleDbCommand DBhandler1 = C.CreateCommand();
                // All statistics and Sortering1 start at zero. The name and second name are the
                // only bound parameters, in the order Lag, Lag2.
                DBhandler1.CommandText = "Insert into Serietabell (Nr, Lag, Kamper, Seire, Uavgjort, Tap, HPoeng, BPoeng, Pulje, Poeng, Lag2, Sortering1) VALUES ( '" + Teller.ToString() + "', ?,'0','0','0','0','0','0','" + Pulje.ToString() + "','0',?,'0')";
                DBhandler1.Parameters.AddWithValue("@Lag", textBox15.Text);
                DBhandler1.Parameters.AddWithValue("@Lag2", textBox16.Text);
                DBhandler1.ExecuteNonQuery();

            }
            catch (Exception)
            {
                this.Cursor = Cursors.Default;
                if (Språk_Valg.Equals("Norsk"))
                {
                    MessageBox.Show("Feil ifm innlegging av lag/Spiller", "Feilmelding", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (Språk_Valg.Equals("Dansk"))
                {
                    MessageBox.Show("Fejl ved opslag af hold/spiller", "Feilmelding", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (Språk_Valg.Equals("Svensk"))
                {
                    MessageBox.Show("Fel vid inlägg av lag/spelare", "Feilmelding", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (Språk_Valg.Equals("English"))
                {
                    MessageBox.Show("Error in posting team / Player", "Error message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (Språk_Valg.Equals("Finnish"))
                {
                    MessageBox.Show("Virhe lähetettäessä joukkuetta/pelaajaa", "Feilmelding", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            // The input boxes are cleared even when the insert failed, because these lines come
            // after the catch.
            textBox15.Text = ""; // Tømmer feltet!
            textBox16.Text = ""; // Tømmer feltet
            // Endrer nummerering/nr.i den aktuelle puljen
            Ordne_Nummer(Pulje); // Pulje er nåværende puljenr.
            // Så viser vi den:
            listView4.Items.Clear();
            // Tell5 gives the display number and the E_Deltaker index, in the order the reader
            // returns rows.
            int Tell5 = 0;
            OleDbCommand Ocmd = C.CreateCommand();
            Ocmd.CommandText = "SELECT * FROM Serietabell Where Pulje=" + Pulje.ToString();
            OleDbDataReader Oreader = Ocmd.ExecuteReader(CommandBehavior.Default);
            while (Oreader.Read())
            {
                Tell5++;
                // The item is created with empty text, so the added subitems become columns 1 to
                // 3. listView4_Click depends on these positions.
                ListViewItem Ut3 = new ListViewItem();
                Ut3.SubItems.Add(Tell5.ToString());
                Ut3.SubItems.Add(Oreader["Lag"].ToString());
                Ut3.SubItems.Add(Oreader["Lag2"].ToString());
                listView4.Items.Add(Ut3);
                // E_Deltaker must already hold an entry for each row. Row n writes index n-1, and
                // a group with more rows than the array has entries throws here.
                E_Deltaker[Tell5 - 1].DeltakerNavn = Oreader["Lag"].ToString();
            }
            // Focus returns to the name box so the next team can be typed at once.
            textBox15.Focus();
            this.Cursor = Cursors.Default;
        }
    }
}
