/*
 * Navigation handlers for the main form's menu items and home-screen buttons. Each one switches
 * tabControl1 to a page for match setup, result display, data editing, referees, ranking, basic
 * data, group-data entry or result entry, and then calls that page's loaders. Most handlers first
 * check DBName, the open tournament's database name, and return with a message in the language
 * held in Språk_Valg when it is empty. Each handler also sets Help_TopicID for the help topic and
 * enables or disables button5 and button6. The form's fields are the shared state throughout:
 * Connectionstring for database reads, and TeamCount and Pulje for page layout and queries.
 */
using System;
using System.Media;
using System.Windows.Forms;
using System.Data.OleDb;


namespace SolvaNix
{
    public partial class Form1 : Form
    {

        #region Klikk på ekst hjemmeskjerm ()

        /// <summary>
        /// Opens the match-setup page from the external home screen. The page layout is chosen from
        /// TeamCount, and the six radio buttons are bound to whichever Bane names are set.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {

            // The help topic is set before the guard, so it stays at "40" even when the method
            // returns early with a message.
            Help_TopicID = "40";

            button5.Enabled = true;
            button6.Enabled = true;
            comboBox1.Enabled = true;



            // Guard: with no tournament open, a message in the selected language is shown and the
            // method returns before any page changes.
            if (Convert.ToString(DBName).Equals(""))
            {
                if (Convert.ToString(Språk_Valg).Equals("Norsk"))
                { MessageBox.Show("Du må åpne en turnering først!!!", "KampOppsett", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                if (Convert.ToString(Språk_Valg).Equals("Dansk"))
                { MessageBox.Show("Du skal først åbne en turnering!!!", "Match opsætning", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                if (Convert.ToString(Språk_Valg).Equals("Svensk"))
                { MessageBox.Show("Du måste öppna en turnering först!!!", "Matchupplägg", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                if (Convert.ToString(Språk_Valg).Equals("English"))
                { MessageBox.Show("You must open a tournament first!!!", "Match setup", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                if (Convert.ToString(Språk_Valg).Equals("Finnish"))
                { MessageBox.Show("Sinun on ensin avattava turnaus!!!", "Ottelun asetukset", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }

            }

            // Restores the default layout first. The TeamCount branch further down may set it
            // again for large tournaments.
            groupBox63.Visible = false;
            groupBox66.Visible = true;
            button54.Visible = true;
            checkBox9.Visible = true;
            checkBox10.Visible = true;
            groupBox40.Visible = true;
            groupBox42.Enabled = true;


            // Loads the group data and counts the teams before TeamCount is read below, so the
            // layout branch sees the current tournament's count.
            Last_Puljedata();
            Beregn_AntallLag();
            // Page 7 of tabControl1 holds match setup, and Language_KO sets its captions.
            // SkjermBildeNr = 3 records that this screen is now active.
            tabControl1.SelectedIndex = 7;
            tabControl2.SelectedIndex = 0;
            Language_KO();
            button5.Enabled = true;
            button6.Enabled = true;
            SkjermBildeNr = 3;

            // With more than 15 teams, Dag4_Valgt is set and the alternate layout is used:
            // groupBox63 is shown, the normal controls are hidden, groupBox42 is disabled, and
            // tabControl2 jumps to page 4. For example, 16 teams take this branch, while 15 take
            // the else branch with the default layout and page 0.
            if (TeamCount > 15)
            {
                    Dag4_Valgt = true;
                    groupBox63.Visible = true;
                    groupBox66.Visible = false;
                    button54.Visible = false;
                    checkBox9.Visible = false;
                    checkBox10.Visible = false;
                    groupBox40.Visible = false;
                    groupBox42.Enabled = false;
                    tabControl2.SelectedIndex = 4;
            }
            else
            { Dag4_Valgt = false; groupBox63.Visible = false; groupBox66.Visible = true; button54.Visible = true; checkBox9.Visible = true; checkBox10.Visible = true; groupBox40.Visible = true; groupBox42.Enabled = true; }


            // Start_Kampoppsett and Vis_KampOppSett run after Dag4_Valgt and the layout are
            // settled, so they see the final mode.
            Start_Kampoppsett();
            Vis_KampOppSett();
            

            // Each of the six Bane name fields drives one radio button, from radioButton82 through
            // radioButton87. A non-empty name enables the button and becomes its caption, while an
            // empty name disables it and clears its text. The user can therefore pick only the
            // named entries.
            if (Convert.ToString(Første_Bane) != "") 
            { radioButton82.Enabled = true; radioButton82.Text = Convert.ToString(Første_Bane); }
            else { radioButton82.Enabled = false; radioButton82.Text = ""; }
            if (Convert.ToString(Andre_Bane) != "") 
            { radioButton83.Enabled = true; radioButton83.Text = Convert.ToString(Andre_Bane); }
            else { radioButton83.Enabled = false; radioButton83.Text = ""; }
            if (Convert.ToString(Tredje_Bane) != "") 
            { radioButton84.Enabled = true; radioButton84.Text = Convert.ToString(Tredje_Bane); }
            else { radioButton84.Enabled = false; radioButton84.Text = ""; }
            if (Convert.ToString(Fjerde_Bane) != "") 
            { radioButton85.Enabled = true; radioButton85.Text = Convert.ToString(Fjerde_Bane); }
            else { radioButton85.Enabled = false; radioButton85.Text = ""; }
            if (Convert.ToString(Femte_Bane) != "") 
            { radioButton86.Enabled = true; radioButton86.Text = Convert.ToString(Femte_Bane); }
            else { radioButton86.Enabled = false; radioButton86.Text = ""; }
            if (Convert.ToString(Sjette_Bane) != "") 
            { radioButton87.Enabled = true; radioButton87.Text = Convert.ToString(Sjette_Bane); }
            else { radioButton87.Enabled = false; radioButton87.Text = ""; }

            // button108 is shown only for exactly 14 or 15 teams. For 13 it stays hidden, and for
            // 16 or more the first condition holds but the second fails.
            if (TeamCount >= 14 && !(TeamCount > 15))
            {
                button108.Enabled = true;
                button108.Visible = true;
            }
            else { button108.Enabled = false; button108.Visible = false;}
        }
        #endregion


        #region Vis resultater på skjerm

        /// <summary>
        /// Prepares the result-display page: the guard, a switch to page 2, placement of the
        /// options box, then captions in the selected language.
        /// </summary>
        void Vis_Resultarer_på_Skjerm()
        {

            // Same open-tournament guard as the other handlers; each language branch returns after
            // its message.
            if (Convert.ToString(DBName).Equals(""))
            {
                if (Convert.ToString(Språk_Valg).Equals("Norsk"))
                { MessageBox.Show("Du må åpne en turnering først!!!", "Vis Resultat", MessageBoxButtons.OK, MessageBoxIcon.Information);return; }
                if (Convert.ToString(Språk_Valg).Equals("Dansk"))
                { MessageBox.Show("Du skal først åbne en turnering!!!", "Vis resultat", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                if (Convert.ToString(Språk_Valg).Equals("Svensk"))
                { MessageBox.Show("Du måste öppna en turnering först!!!", "Visa Resultat", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                if (Convert.ToString(Språk_Valg).Equals("English"))
                { MessageBox.Show("You must open a tournament first!!!", "Show Result", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                if (Convert.ToString(Språk_Valg).Equals("Finnish"))
                { MessageBox.Show("Sinun on ensin avattava turnaus!!!", "Show Result", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }

            }

            tabControl1.SelectedIndex = 2;
            // groupBox48 is shown at a fixed position (350, 10) and groupBox51 is hidden, so only
            // the display options are visible on this page.
            groupBox48.Visible = true; groupBox48.Left = 350; groupBox48.Top = 10;
            groupBox51.Visible = false;

            // Exactly one branch runs, chosen by Språk_Valg. Each branch sets the captions for the
            // two start buttons (4 or 6 groups per screen), the advert-text buttons, the stop
            // button, the group boxes and the interval radio buttons (5, 15, 30 and 60 seconds).
            if (Convert.ToString(Språk_Valg).Equals("Norsk"))
            {
                button62.Text = "Start visning av Resultat-tabeller" + Environment.NewLine + "på ekstern skjerm" + Environment.NewLine + "4 puljer vises pr. skjerm";
                button63.Text = "Start visning av Resultat-tabeller" + Environment.NewLine + "på ekstern skjerm" + Environment.NewLine + "6 puljer vises pr. skjerm";
                button67.Text = "Vis        " + Environment.NewLine + "Reklame tekst";
                button102.Text = "Stopp       " + Environment.NewLine + "reklametekst";
                button66.Text = "Ferdig";
                button64.Text = "Stopp visning på ekstern skjerm";
                groupBox49.Text = "Skjerm Opsjoner";
                groupBox47.Text = "Opsjoner for visning på ekstern skjerm";
                groupBox48.Text = "Vis Resultater";
                label67.Text = "Opsjon 1";
                label8.Text = "Opsjon 2";
                label11.Text = "Vis resultater";
                // label70 describes the two accepted forms of group selection: a hyphenated range
                // such as "1-10", or a comma list of up to 4 or 6 group numbers such as
                // "10,12,13,16".
                label70.Text = "Angi første og siste pulje som skal inngå, adskildt med bindestrek (f.eks 1-10)," + Environment.NewLine + "eller inntil 4 eller 6 puljer med komma i mellom (f.eks 10,12,13,16)";
                // textBox48 tells the user to extend the desktop onto a second monitor, because
                // the results are shown on screen 2.
                textBox48.Text = "For å kunne vise Resultat tabeller på egen skjerm må PC'en settes opp med en" + Environment.NewLine + "tilleggsskjerm. Kople til den eksterne skjermen. Gå inn og endre 'Skjerminnstillinger'." + Environment.NewLine + "Velg opsjon 'Utvid disse skjermene'." + Environment.NewLine + "Observer at den skjermen som resultater vises på er skjerm 2.";
                button65.Text = "Endre Valg";
                radioButton53.Text = "5 sek.";
                radioButton54.Text = "15 sek.";
                radioButton55.Text = "30 sek.";
                radioButton56.Text = "60 sek.";
            }
            else if (Convert.ToString(Språk_Valg).Equals("Dansk"))
            {
                button62.Text = "Start visning av Resultat-tabeller" + Environment.NewLine + "på ekstern skærm" + Environment.NewLine + "4 puljer vises pr. skærm";
                button63.Text = "Start visning av Resultat-tabeller" + Environment.NewLine + "på ekstern skærm" + Environment.NewLine + "6 puljer vises pr. skærm";
                button67.Text = "Vis      " + Environment.NewLine + "Reklame tekst";
                button102.Text = "Stopp      " + Environment.NewLine + "reklametekst";
                button66.Text = "Ferdig";
                button64.Text = "Stopp visning på ekstern skærm";
                groupBox49.Text = "Skærm Optioner";
                groupBox47.Text = "Optioner for visning på ekstern skærm";
                groupBox48.Text = "Vis Resultater";
                label11.Text = "Vis resultater";
                label67.Text = "Option 1";
                label70.Text = "Angi første og siste pulje som skal inngå, adskildt med bindestrek (f.eks 1-10)," + Environment.NewLine + "eller inntil 4 eller 6 puljer med komma i mellom (f.eks 10,12,13,16)";
                textBox48.Text = "For å kunne vise Resultat tabeller på egen skærm må PC'en settes opp med en" + Environment.NewLine + "tilleggsskærm. Kople til den eksterne skærmen. Gå inn og endre 'Skærminnstillinger'." + Environment.NewLine + "Velg option 'Udvid disse skærme'." + Environment.NewLine + "Observer at den skærm som resultater vises på er skærm 2.";
                button65.Text = "Endre Valg"; 
                radioButton53.Text = "5 sek.";
                radioButton54.Text = "15 sek.";
                radioButton55.Text = "30 sek.";
                radioButton56.Text = "60 sek.";
            }
            else if (Convert.ToString(Språk_Valg).Equals("Svensk"))
            {
                button62.Text = "Starta visning av Resultat-tabeller" + Environment.NewLine + "på extern skãrm" + Environment.NewLine + "4 grupper vises pr. skãrm";
                button63.Text = "Starta visning av Resultat-tabeller" + Environment.NewLine + "på extern skãrm" + Environment.NewLine + "6 grupper vises pr. skãrm";
                button67.Text = "Visa     " + Environment.NewLine + "Reklam text";
                button102.Text = "Stoppa     " + Environment.NewLine + "Reklamtext";
                button66.Text = "Fãrdig";
                button64.Text = "Stoppa visning på extern skãrm";
                groupBox49.Text = "Skãrm Optioner";
                groupBox47.Text = "Optioner fõr visning på extern skãrm";
                groupBox48.Text = "Visa Resultat";
                label67.Text = "Option 1";
                label8.Text = "Option 2";
                label11.Text = "Visa resultat";
                label70.Text = "Ange fõrsta och sista grupp som skall inngå, adskildt med bindestrek (t.ex 1-10)," + Environment.NewLine + "eller upp till 4 eller 6 grupper med komma i mellan (t. ex 10,12,13,16)";
                textBox48.Text = "Fõr att kunna visa Resultat tabeller på en ãgen skãrm må PC'en sãttes upp med en" + Environment.NewLine + "tillãggsskãrm. Ansluta den externa skãrmen. Gå inn och fõrãndra 'Skãrminstãllningar'." + Environment.NewLine + "Vãlj option 'Utvidga dessa skãrmene'." + Environment.NewLine + "Observera at den skãrmen som Resultaten visas på ãr skãrm 2.";
                button65.Text = "Ãndra Val";
                radioButton53.Text = "5 sek.";
                radioButton54.Text = "15 sek.";
                radioButton55.Text = "30 sek.";
                radioButton56.Text = "60 sek.";
            }
            else if (Convert.ToString(Språk_Valg).Equals("English"))
            {
                button62.Text = "Start presentation of Results" + Environment.NewLine + "on the external screen" + Environment.NewLine + "4 groups are shown pr. screen";
                button63.Text = "Start presentation of Results" + Environment.NewLine + "on the external screen" + Environment.NewLine + "6 groups are shown pr. screen";
                button67.Text = "Show      " + Environment.NewLine + "advertising text";
                button102.Text = "Stop      " + Environment.NewLine + "advertising text";
                button66.Text = "OK/Exit";
                button64.Text = "Stop presentation on external screen";
                groupBox49.Text = "Screen Options";
                groupBox47.Text = "Options for presentation on external screen";
                groupBox48.Text = "Show Results";
                label11.Text = "Show Results";
                label67.Text = "Option 1";
                label8.Text = "Option 2";
                label70.Text = "Write first and last group to be included separated by hyphen (f.ex. 1-10)," + Environment.NewLine + "or up till 4 or 6 groups separated by comma (f.ex. 10,12,13,16)";
                textBox48.Text = "To be able to present Results on an other screen, the PC has to be connected to a" + Environment.NewLine + "second screen. Connect the second screen. Enter and modify 'Screen Options'." + Environment.NewLine + "Choose option 'Extend these screens'." + Environment.NewLine + "Observ that the screen where results are presented is screen 2.";
                button65.Text = "Update Selection"; 
                radioButton53.Text = "5 sec.";
                radioButton54.Text = "15 sec.";
                radioButton55.Text = "30 sec.";
                radioButton56.Text = "60 sec.";
            }
            else if (Convert.ToString(Språk_Valg).Equals("Finnish"))
            {
                button62.Text = "Aloita tulosten esitys tällä näytöllä" + Environment.NewLine + "4 ryhmää näytetään pr. näyttö";
                button63.Text = "Aloita tulosten esitys tällä näytöllä" + Environment.NewLine + "6 ryhmää näytetään pr. näyttö";
                button67.Text = "Näytä      " + Environment.NewLine + "Mainostekstiä";
                button102.Text = "Lopettaa     " + Environment.NewLine + "Mainostekstiä";
                button66.Text = "OK/Poistu";
                button64.Text = "Lopeta esitys ulkoisella näytöllä";
                groupBox49.Text = "Näytön asetukset";
                groupBox47.Text = "Vaihtoehdot esittelyyn ulkoisella näytöllä";
                groupBox48.Text = "Näytä tulokset";
                label11.Text = "Näytä tulokset";
                label67.Text = "Vaihtoehto 1";
                label8.Text = "Vaihtoehto 2";
                label70.Text = "Kirjoita ensimmäinen ja viimeinen sisällytettävä ryhmä yhdysviivalla erotettuina (esim. 1-10)," + Environment.NewLine + "tai enintään 4 tai 6 ryhmää pilkulla erotettuna (esim. 10,12,13,16)";
                textBox48.Text = "Jotta tulokset voidaan näyttää toisella näytöllä, tietokoneen on oltava kytkettynä a" + Environment.NewLine + "toinen näyttö. Yhdistä toinen näyttö. Syötä 'Näyttöasetukset' ja muokkaa sitä." + Environment.NewLine + "Choose option 'Extend these screens'." + Environment.NewLine + "Observ that the screen where results are presented is screen 2.";
                button65.Text = "Päivitä valinta"; 
                radioButton53.Text = "5 sec.";
                radioButton54.Text = "15 sec.";
                radioButton55.Text = "30 sec.";
                radioButton56.Text = "60 sec.";
            }



            // Help_TopicID is set only on the successful path, after the captions, since the guard
            // returns before reaching this line.
            Help_TopicID = "60";
        }
        #endregion

        #region Vis resultater på skjerm - Begynn / Stopp
        /// <summary>
        /// Home-screen button for the results display: re-enables button5, button6 and comboBox1,
        /// then reuses the result-page setup.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            button5.Enabled = true;
            button6.Enabled = true;
            comboBox1.Enabled = true;
            Vis_Resultarer_på_Skjerm();
        }


        #endregion

        #region åpne turnering
        /// <summary>
        /// Menu entry that opens a tournament database, with help topic 310.
        /// </summary>
        private void åpneTurneringToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Help_TopicID= "310";
            Open_Database();
        }

        #endregion

        #region Klikk på kampOppsett
        /// <summary>
        /// Menu route to match setup. Unlike button4_Click, it does not recount the teams, choose
        /// the TeamCount layout, bind the Bane radio buttons or call Vis_KampOppSett.
        /// </summary>
        private void kampOppsettToolStripMenuItem_Click(object sender, EventArgs e)
        {
        if (Convert.ToString(DBName).Equals(""))
        {
            // Help_TopicID is assigned inside the guard, so it is set only when no tournament is
            // open, just before the message.
            Help_TopicID = "40";
            if (Convert.ToString(Språk_Valg).Equals("Norsk"))
            { MessageBox.Show("Du må åpne en turnering først!!!", "KampOppsett", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
            if (Convert.ToString(Språk_Valg).Equals("Dansk"))
            { MessageBox.Show("Du skal først åbne en turnering!!!", "Match opsætning", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
            if (Convert.ToString(Språk_Valg).Equals("Svensk"))
            { MessageBox.Show("Du måste öppna en turnering först!!!", "Matchupplägg", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
            if (Convert.ToString(Språk_Valg).Equals("English"))
            { MessageBox.Show("You must open a tournament first!!!", "Match setup", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
            if (Convert.ToString(Språk_Valg).Equals("Finnish"))
            { MessageBox.Show("Sinun on ensin avattava turnaus!!!", "Ottelun asetukset", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }

        }


            tabControl1.SelectedIndex = 7;
            Language_KO();
            button5.Enabled = true;
            button6.Enabled = true;

            // Group data is loaded and SkjermBildeNr set before Start_Kampoppsett, the same order
            // used in button4_Click.
            Last_Puljedata();
            SkjermBildeNr = 3;
            Start_Kampoppsett();
        }
        #endregion

        #region Rankinglister opsjon

        /// <summary>
        /// Ranking lists have no open-tournament check here. button5 and button6 are disabled
        /// before Last_RankingLister loads the lists.
        /// </summary>
        private void rankingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            button5.Enabled = false;
            button6.Enabled = false;
            Last_RankingLister();
            Help_TopicID = "50";
        }

        #endregion

        #region Dommere Administrering
        /// <summary>
        /// Referee administration shows a single Norwegian message when no tournament is open.
        /// Otherwise the else branch opens page 4.
        /// </summary>
        private void dommereToolStripMenuItem_Click(object sender, EventArgs e)
        {
        if (Convert.ToString(DBName).Equals(""))
        {
            MessageBox.Show("Du må åpne en turnering først!!!", "Dommer Admin.", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        else {

            tabControl1.SelectedIndex = 4;

            button5.Enabled = false;
            button6.Enabled = false;
            // Both list views are filled before Last_DommerData(1) loads the referee data shown on
            // the page.
            PopulateListView5();
            PopulateListView6();
            Last_DommerData(1);
            Help_TopicID = "100";
        }
        }

        #endregion

        #region Endring av turneringsdata
        /// <summary>
        /// Opens the tournament-data editing page and fills listView30 with the rows of SerieTabell
        /// for the current Pulje.
        /// </summary>
        private void endringTurneringsdataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Convert.ToString(DBName).Equals(""))
            {
                if (Convert.ToString(Språk_Valg).Equals("Norsk"))
                { MessageBox.Show("Du må åpne en turnering først!!!", "Endre Data", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                if (Convert.ToString(Språk_Valg).Equals("Dansk"))
                { MessageBox.Show("Du skal først åbne en turnering!!!", "Opdater data", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                if (Convert.ToString(Språk_Valg).Equals("Svensk"))
                { MessageBox.Show("Du måste öppna en turnering först!!!", "Uppdatera data", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                if (Convert.ToString(Språk_Valg).Equals("English"))
                { MessageBox.Show("You must open a tournament first!!!", "Update data", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                if (Convert.ToString(Språk_Valg).Equals("Finnish"))
                { MessageBox.Show("Sinun on ensin avattava turnaus!!!", "Päivittää", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
            }


            // Page 5 shows groupBox20 at Left 300 and hides groupBox43. Language_Endringer then
            // sets that page's captions.
            tabControl1.SelectedIndex = 5;
            groupBox43.Visible = false;
            groupBox20.Visible = true; groupBox20.Left = 300;
            button5.Enabled = true;
            button6.Enabled = true;
            Language_Endringer();

            // Last_Puljedata runs before the query below, which filters on the Pulje field.
            PopulateListView30();
            Last_Puljedata();

        OleDbConnection Connection = new OleDbConnection(Connectionstring);
            Connection.Open();
            // The list is cleared just before the query, so it holds only the rows for the current
            // Pulje.
            listView30.Items.Clear();

            radioButton20.Checked = true;
            // label23 reads "Lag i puljen:" only when Pulje_Opsjon is exactly "Lagspill"; any
            // other value gives the player wording.
            if (Pulje_Opsjon == "Lagspill") { label23.Text = "Lag i puljen:"; }
            else { label23.Text = "Spillere i puljen:"; }

            string Puljetabell;
            // OleDb binds "?" placeholders by position, not by name. The "@Pulje" name added below
            // is therefore only a label, and the single parameter fills the single "?". Rows come
            // back in ascending Nr order.
            Puljetabell = "SELECT * FROM SerieTabell Where Pulje=? Order By Nr asc";

            OleDbCommand Kommando4 = Connection.CreateCommand();
            Kommando4.CommandText = Puljetabell;
            Kommando4.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader DataReader = Kommando4.ExecuteReader();

            while (DataReader.Read())
            {
                // These two combo boxes are set from fields, not from the row, and only inside the
                // loop. When the query returns no rows they keep their earlier text.
                comboBox4.Text = Type_Spill; comboBox13.Text = Klasse;
                // A new ListViewItem starts with empty text as its first column. Each SubItems.Add
                // therefore places Nr in the second column, Lag in the third and Lag2 in the
                // fourth.
                ListViewItem item1 = new ListViewItem();
                item1.SubItems.Add(Convert.ToString(DataReader["Nr"]));

                item1.SubItems.Add(Convert.ToString(DataReader["Lag"]));
                item1.SubItems.Add(Convert.ToString(DataReader["Lag2"]));

                listView30.Items.Add(item1);
            }
            // Help_TopicID 130 is set only after the reader loop finishes and the connection is
            // closed.
            Connection.Close();
            Help_TopicID = "130";
        }

        #endregion

        #region avslutt
        private void avsluttSolvaNixToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            // Environment.Exit ends the whole process at once with exit code 0, rather than
            // closing the form through the normal Close path.
            Environment.Exit(0);
        }


        #endregion

        #region Grunndata for turneringen

        /// <summary>
        /// Basic-data menu entry: sets help topic 80, checks the guard, then shows the tournament's
        /// stored details on page 8 in groupBox3.
        /// </summary>
        private void grunndataForTurneringToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help_TopicID = "80";

            if (Convert.ToString(DBName).Equals(""))
            {
                if (Convert.ToString(DBName).Equals(""))
                {
                    if (Convert.ToString(Språk_Valg).Equals("Norsk"))
                    { MessageBox.Show("Du må åpne en turnering først!!!", "Grunndata", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                    if (Convert.ToString(Språk_Valg).Equals("Dansk"))
                    { MessageBox.Show("Du skal først åbne en turnering!!!", "Grundlæggende data", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                    if (Convert.ToString(Språk_Valg).Equals("Svensk"))
                    { MessageBox.Show("Du måste öppna en turnering först!!!", "Grundläggande information", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                    if (Convert.ToString(Språk_Valg).Equals("English"))
                    { MessageBox.Show("You must open a tournament first!!!", "Basic data", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                    if (Convert.ToString(Språk_Valg).Equals("Finnish"))
                    { MessageBox.Show("Sinun on ensin avattava turnaus!!!", "Perustieto", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                }
            }


            // Page 8 is shared with group-data entry. This handler shows groupBox3 at (450, 10)
            // and hides groupBox4, and innleggingAvPuljedataToolStripMenuItem_Click does the
            // reverse.
            tabControl1.SelectedIndex = 8;
            groupBox3.Visible = true; groupBox4.Visible = false; groupBox3.Top = 10; groupBox3.Left = 450;
            // textBox37 is disabled whenever this view opens.
            textBox37.Enabled = false;

            // Captions for the basic-data form in the selected language. label19 states the
            // allowed range 1 to 99 with a default of 30.
            if (Convert.ToString(Språk_Valg).Equals("Norsk"))
            {
                groupBox3.Text = "Ny Turnering";
                label13.Text = "Turneringsnavn:";
                label14.Text = "Turneringsdato:";
                label15.Text = "Turneringssted:";
                label16.Text = "Antall puljer:";
                label17.Text = "Antall deltakere/lag:";
                label18.Text = "Databasenavn:";
                button16.Text = "Ferdig";
                button17.Text = "Lagre data";
                label19.Text = "1 til 99, Def.=30";
            }
            else if (Convert.ToString(Språk_Valg).Equals("Dansk"))
            {
                groupBox3.Text = "Ny Turnering";
                label13.Text = "Turneringsnavn:";
                label14.Text = "Turneringsdato:";
                label15.Text = "Turneringssted:";
                label16.Text = "Antall puljer:";
                label17.Text = "Antall deltakere/hold:";
                label18.Text = "Databasenavn:";
                button16.Text = "Færdig";
                button17.Text = "Gem data";
                label19.Text = "1 til 99, Def.=30";

            }
            else if (Convert.ToString(Språk_Valg).Equals("Svensk"))
            {
                groupBox3.Text = "Ny Turnering";
                label13.Text = "Turneringsnamn:";
                label14.Text = "Turneringsdatum:";
                label15.Text = "Turneringsplats:";
                label16.Text = "Antall grupper:";
                label17.Text = "Antall spelare/lag:";
                label18.Text = "Databasenamn:";
                button16.Text = "Fãrdig";
                button17.Text = "Spara data";
                label19.Text = "1 til 99, Def.=30";
            }
            else if (Convert.ToString(Språk_Valg).Equals("English"))
            {
                groupBox3.Text = "New Tournament";
                label13.Text = "Tournament name:";
                label14.Text = "Tournament date:";
                label15.Text = "Tournament place:";
                label16.Text = "Number of groups";
                label17.Text = "Number of athletes/teams:";
                label18.Text = "Database name:";
                button16.Text = "Finished";
                button17.Text = "Save" + Environment.NewLine + "the data";
                label19.Text = "1 till 99, Def.=30";
            }
            else if (Convert.ToString(Språk_Valg).Equals("Finnish"))
            {
                groupBox3.Text = "Uusi turnaus";
                label13.Text = "Turnauksen nimi:";
                label14.Text = "Turnauksen päivämäärä:";
                label15.Text = "Turnauspaikka:";
                label16.Text = "Oletetaan ryhmiä:";
                label17.Text = "Pelaajien/joukkueiden" + Environment.NewLine + "lukumäärä:";
                label18.Text = "Tietokannan nimi:";
                button16.Text = "Valmis";
                button17.Text = "Tallenna tiedot";
                label19.Text = "1-99, Def.=30";
            }

            // The form is filled from the database only after the captions are set, so the text
            // boxes show the stored values for the open tournament.
            Hent_Turneringsdata();


        }

        /// <summary>
        /// The done button on the basic-data view returns to page 1 of tabControl1.
        /// </summary>
        private void button16_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 1;
        }

        #endregion

        #region Innlegg puljedata
        /// <summary>
        /// Group-data entry: the guard, then page 8 with groupBox4 shown at (300, 10) in place of
        /// groupBox3, then the list view and group data are loaded.
        /// </summary>
        private void innleggingAvPuljedataToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (Convert.ToString(DBName).Equals(""))
            {
            if (Convert.ToString(Språk_Valg).Equals("Norsk"))
            { MessageBox.Show("Du må åpne en turnering først!!!", "Innlegging data", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
            if (Convert.ToString(Språk_Valg).Equals("Dansk"))
            { MessageBox.Show("Du skal først åbne en turnering!!!", "Indtastning af data", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
            if (Convert.ToString(Språk_Valg).Equals("Svensk"))
            { MessageBox.Show("Du måste öppna en turnering först!!!", "Mata in data", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
            if (Convert.ToString(Språk_Valg).Equals("English"))
            { MessageBox.Show("You must open a tournament first!!!", "Entering data", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
            if (Convert.ToString(Språk_Valg).Equals("Finnish"))
            { MessageBox.Show("Sinun on ensin avattava turnaus!!!", "Tietojen syöttäminen", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }

            }

            tabControl1.SelectedIndex = 8;
            groupBox3.Visible = false;
            groupBox4.Visible = true; groupBox4.Top = 10; groupBox4.Left = 300;

            Help_TopicID = "120";

            PopulateListView4(); Last_Puljedata();
        }

        #endregion

        #region Innleggelse av Kampresultater
        /// <summary>
        /// Result-entry menu entry: the guard, help topic 140, then page 1. This is the same page
        /// button16_Click returns to.
        /// </summary>
        private void innleggingAvResultaterToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (Convert.ToString(DBName).Equals(""))
            {
                Help_TopicID = "140";
                if (Convert.ToString(Språk_Valg).Equals("Norsk"))
                { MessageBox.Show("Du må åpne en turnering først!!!", "KampOppsett", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                if (Convert.ToString(Språk_Valg).Equals("Dansk"))
                { MessageBox.Show("Du skal først åbne en turnering!!!", "Udstationering af resultater", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                if (Convert.ToString(Språk_Valg).Equals("Svensk"))
                { MessageBox.Show("Du måste öppna en turnering först!!!", "Lägger upp resultat", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                if (Convert.ToString(Språk_Valg).Equals("English"))
                { MessageBox.Show("You must open a tournament first!!!", "Enter Results", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                if (Convert.ToString(Språk_Valg).Equals("Finnish"))
                { MessageBox.Show("Sinun on ensin avattava turnaus!!!", "Tulosten julkaiseminen", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }

            }

            Help_TopicID = "140";
            tabControl1.SelectedIndex = 1;
        }
        #endregion


                #region Hent Turneringsdata

        /// <summary>
        /// Fills the basic-data text boxes from the first row of the Versjon table, using the
        /// current Connectionstring.
        /// </summary>
        void Hent_Turneringsdata()
        {
            OleDbConnection Connection = new OleDbConnection(Connectionstring);
            OleDbDataReader DataReader;
            Connection.Open();

            string Selectstring;
            Selectstring = "SELECT * from Versjon";

            OleDbCommand Kommando = Connection.CreateCommand();
            Kommando.CommandText = Selectstring;
            DataReader = Kommando.ExecuteReader();

            // Only one row is read, even when the table holds more. When the table is empty, all
            // the text boxes keep their previous values.
            if (DataReader.HasRows == true)
            {
                DataReader.Read();
                textBox9.Text = Convert.ToString(DataReader["TurneringsNavn"]);
                textBox10.Text = Convert.ToString(DataReader["TurneringsDato"]);
                textBox11.Text = Convert.ToString(DataReader["TurneringSted"]);
                textBox12.Text = Convert.ToString(DataReader["Puljer"]);
                textBox13.Text = Convert.ToString(DataReader["Deltakere"]);
                // textBox14 shows the DBName field rather than a database column.
                textBox14.Text = DBName;


            }
            // The reader is closed before its connection, because an open reader keeps the
            // connection busy.
            DataReader.Close();
            Connection.Close();
        }
        #endregion
    }
}
