/*
 * Turns the language stored in the Lisensinfo table into the visible texts of this form's
 * controls. Languages reads the Språk value from the first row through OleDb, keeps it in
 * Språk_Valg, copies it to SharedLanguage and then calls the per-screen methods in a fixed order.
 * Each screen method picks a block by an exact, case-sensitive match of Språk_Valg against five
 * language names. Inside that block, the group-play and change-screen methods also pick a team or
 * player branch from Pulje_Opsjon. Both fields are form state read directly, so they must hold
 * their values before any of these methods runs, and Pulje_Opsjon must not be null for the two
 * group methods. Language_Pulje and Language_Endringer write several of the same radio buttons, so
 * the order of calls in Languages decides which texts remain.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Security.Policy;
using System.Net.Sockets;
using System.IO.Ports;

namespace SolvaNix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Reads the stored language into Språk_Valg, hands it to the result windows through
        /// SharedLanguage and sets the texts of every screen in that language.
        /// </summary>
        public void Languages()
        {
            // Connectionstring6 selects the database that holds Lisensinfo. If Open throws,
            // Languages stops before anything is read, so Språk_Valg, SharedLanguage and every
            // control keep their earlier values.
            OleDbConnection myConnection = new OleDbConnection(Connectionstring6);
            myConnection.Open();

            OleDbCommand myCommand = myConnection.CreateCommand();
            // The query returns every column and every row of Lisensinfo, but only the Språk
            // column of the first row is used below.
            myCommand.CommandText = "SELECT * FROM Lisensinfo";
            OleDbDataReader myReader = myCommand.ExecuteReader();

            // When the table is empty, nothing is read and Språk_Valg keeps the value it had
            // before this call. The screen methods then run again with that old value. If that
            // value is null, the Equals call in Language_ReklameTekst throws.
            if (myReader.HasRows)
            {
                // Read moves to the first row, which HasRows has already shown to exist, so its
                // return value is not checked. Rows after the first are never read.
                myReader.Read();
                // The stored text must equal one of the five names the screen methods compare
                // with, spelling and case included: "Norsk", "Dansk", "Svensk", "English" or
                // "Finnish". A value such as "norsk" matches no branch, so every text stays as it
                // was.
                Språk_Valg = myReader["Språk"].ToString();
            }

            // The connection is closed before the screen methods run. Language_Pulje,
            // Language_Endringer and Language_ReklameTekst use no database and read only
            // Språk_Valg and Pulje_Opsjon.
            myConnection.Close();
            // SharedLanguage is assigned only after the read, so the result windows get the same
            // language as this form. That includes the earlier value kept when the table had no
            // rows.
            SharedLanguage = Språk_Valg;

            Language_KO();
            Language_Pulje();
            // Language_Endringer runs after Language_Pulje and overwrites radioButton20, 21, 22,
            // 25 and 27. For example, with "English" and "Lagspill", radioButton21 first gets "Add
            // one team" and then "Add a team", and the second text is the one left on screen.
            Language_Endringer();
            // Language_ReklameTekst compares with Equals, so a null Språk_Valg throws at this
            // call, and none of the calls below it is reached.
            Language_ReklameTekst();
            // Language_VisResultat1 and Language_VisResultat2 also call Språk_Valg.Equals, so they
            // too need a non-null value.
            Language_VisResultat1();
            Language_VisResultat2();
            Laguage_Cup();
        }

        /// <summary>
        /// Sets the group-play texts that depend on both the chosen language and whether the group
        /// holds teams or individual players. Any other value of Språk_Valg matches no branch, so
        /// every control keeps its current text. A null Språk_Valg also matches none, because == on
        /// strings does not throw.
        /// </summary>
        public void Language_Pulje()
        {
            //===========================
            //===========================
            if (Språk_Valg == "Norsk")
            {
                // Pulje_Opsjon.Equals throws a NullReferenceException when Pulje_Opsjon is null,
                // so it must be set before this runs. Only the exact string "Lagspill" selects the
                // team texts here. Any other value, including "Team play", gets the player texts.
                if (Pulje_Opsjon.Equals("Lagspill"))
                {
                    // Environment.NewLine splits the text over two lines on the label.
                    label6.Text = "Velg lag i liste til venstre," + Environment.NewLine + "eller fra tabellen over.";
                    // Language_Endringer never sets label6 or label89, so whatever this method
                    // writes to those two labels stays after Languages finishes.
                    label89.Text = "Antall lag:";
                    // The radio button texts written here are replaced by Language_Endringer when
                    // Languages runs. They remain on screen only if this method runs after
                    // Language_Endringer.
                    radioButton20.Text = "Endre navn på lag";
                    radioButton21.Text = "Legge til lag";
                    radioButton22.Text = "Fjerne lag";
                    radioButton25.Text = "Bytte plass for 2 lag";
                    // The line break keeps the long option text on two lines next to its radio
                    // button.
                    radioButton27.Text = "Slette alle lag/resultater" + Environment.NewLine + "i en pulje";
                }
                else
                {
                    // The team and player branches set the same seven controls. Calling again
                    // after Pulje_Opsjon changes therefore replaces every text the other branch
                    // wrote.
                    label6.Text = "Velg spillere i liste til venstre," + Environment.NewLine + "eller fra tabellen over.";
                    label89.Text = "Antall spillere:";
                    radioButton20.Text = "Endre navn på spiller";
                    radioButton21.Text = "Legge til spiller";
                    radioButton22.Text = "Fjerne spiller";
                    radioButton25.Text = "Bytte plass for 2 spillere";
                    radioButton27.Text = "Slette alle spillere/resultater" + Environment.NewLine + "i en pulje";

                }
            }

            //===========================
            //===========================
            else if (Språk_Valg == "Dansk")
            {
                // The Danish label6 text has no second line, unlike the Norwegian one.
                if (Pulje_Opsjon.Equals("Lagspill"))
                {
                    label6.Text = "Vælg hold i liste til venstre";
                    label89.Text = "Antall hold:";
                    radioButton20.Text = "Ændre navn på hold";
                    radioButton21.Text = "Tilføje hold";
                    radioButton22.Text = "Fjerne hold";
                    radioButton25.Text = "Bytte plass for 2 hold";
                    radioButton27.Text = "Slette alle hold/resultater" + Environment.NewLine + "i en pulje";
                }
                else
                {
                    label6.Text = "Vælg spillere i liste til venstre";
                    label89.Text = "Antall spillere:";
                    radioButton20.Text = "Ændre navn på spiller";
                    radioButton21.Text = "Tilføje spiller";
                    radioButton22.Text = "Fjerne spiller";
                    radioButton25.Text = "Bytte plass for 2 spillere";
                    radioButton27.Text = "Slette alle spillere/resultater" + Environment.NewLine + "i en pulje";
                }
            }

            //===========================
            //===========================
            else if (Språk_Valg == "Svensk")
            {
                // Swedish treats only "Lagspill" as team play. Under "Svensk", a Pulje_Opsjon of
                // "Team play" therefore shows "Antal spelare:" in label89.
                if (Pulje_Opsjon.Equals("Lagspill"))
                {
                    // The Swedish, English and Finnish label6 texts are single lines as well, so
                    // only the Norwegian branch uses two lines.
                    label6.Text = "Vãlj lag i lista till vãnster";
                    label89.Text = "Antal lag:";
                    radioButton20.Text = "Ãndra namn på lag";
                    radioButton21.Text = "Tilføje lag";
                    radioButton22.Text = "Ta bort lag";
                    radioButton25.Text = "Bytt plats fõr 2 lag";
                    radioButton27.Text = "Ta bort alla lag/resultat" + Environment.NewLine + "i en grupp";
                }
                else
                {
                    label6.Text = "Vãlj spelare i lista till vãnster";
                    label89.Text = "Antal spelare:";
                    radioButton20.Text = "Fõrãndra namn på spelare";
                    radioButton21.Text = "Lãgg till spelare";
                    radioButton22.Text = "Ta bort spelare";
                    radioButton25.Text = "Bytt plats fõr 2 spelare";
                    radioButton27.Text = "Ta bort alla spelare/resultat" + Environment.NewLine + "i en grupp";
                }
            }

            //===========================
            //===========================
            else if (Språk_Valg == "English")
            {
                // In this method the English and Finnish branches also accept "Team play" for team
                // texts, while the Norwegian, Danish and Swedish branches accept only "Lagspill".
                if ((Pulje_Opsjon.Equals("Lagspill")) || (Pulje_Opsjon.Equals("Team play")))
                {
                    // With Pulje_Opsjon "Team play" this branch runs, but Language_Endringer tests
                    // only "Lagspill". After Languages, radioButton20 therefore reads "Change name
                    // of an athlete", while label89 keeps "Number of teams:".
                    label6.Text = "Choose teams in the list to the left";
                    label89.Text = "Number of teams:";
                    radioButton20.Text = "Change name of a team";
                    radioButton21.Text = "Add one team";
                    radioButton22.Text = "Remove one team";
                    radioButton25.Text = "Swap position for 2 teams";
                    radioButton27.Text = "Delete all teams/results" + Environment.NewLine + "in one group";
                }
                else
                {
                    // Every other non-null Pulje_Opsjon lands here, matched exactly and
                    // case-sensitively, so "lagspill" written in lower case gets the athlete
                    // texts.
                    label6.Text = "Choose athletes in the list to the left";
                    label89.Text = "Number of athletes:";
                    radioButton20.Text = "Change name of a athlete";
                    radioButton21.Text = "Add one athlete";
                    radioButton22.Text = "Remove one athlete";
                    radioButton25.Text = "Swap position for 2 athletes";
                    radioButton27.Text = "Delete all athletes/results" + Environment.NewLine + "in one group";

                }
            }
            //===========================
            else if (Språk_Valg == "Finnish")
            {
                // Accepts the same two team-play values as the English branch.
                if ((Pulje_Opsjon.Equals("Lagspill")) || (Pulje_Opsjon.Equals("Team play")))
                {
                    // This branch matches the English one in its test, so "Team play" under
                    // "Finnish" leads to the same split. label6 and label89 keep the team texts,
                    // while Language_Endringer later gives radioButton20, 21, 22, 25 and 27 the
                    // player texts.
                    label6.Text = "Valitse tasot vasemmalla olevasta luettelosta";
                    label89.Text = "Joukkueiden lukumäärä:";
                    radioButton20.Text = "Nimeä kerros uudelleen";
                    radioButton21.Text = "Lisää kerros";
                    radioButton22.Text = "Poista kerros";
                    radioButton25.Text = "Vaihdetaan paikkoja 2 joukkueelle";
                    radioButton27.Text = "Poista kaikki joukkueet / tulokset" + Environment.NewLine + "ryhmässä";
                }
                else
                {
                    label6.Text = "Valitse pelaajat vasemmalla olevasta luettelosta";
                    label89.Text = "Pelaajien lukumäärä:";
                    radioButton20.Text = "Nimeä pelaaja uudelleen";
                    radioButton21.Text = "Lisää pelaaja";
                    radioButton22.Text = "Poista soitin";
                    radioButton25.Text = "Vaihda paikkoja 2 pelaajalle";
                    radioButton27.Text = "Poista kaikki pelaajat / tulokset" + Environment.NewLine + "ryhmässä";

                }
            }
        }

        /// <summary>
        /// Sets the texts of the change-editing screen. It writes radioButton20, 21, 22, 25 and 27
        /// again, which Language_Pulje also sets. Whichever of the two methods runs last decides
        /// those texts. An unmatched or null Språk_Valg leaves every control unchanged.
        /// </summary>
        public void Language_Endringer()
        {
            //===========================
            //===========================
            if (Språk_Valg == "Norsk")
            {
                // Only "Lagspill" selects the team texts. In every language of this method, "Team
                // play" falls through to the player texts.
                if (Pulje_Opsjon.Equals("Lagspill"))
                {
                    // Each branch writes groupBox20 to 24, label10, label23 and buttons 26 to 28
                    // as well as the radio buttons, so the whole change screen is relabelled in a
                    // single call.
                    groupBox20.Text = "Kampresultater";
                    groupBox21.Text = "Klikk på kamp som skal slettes";
                    groupBox22.Text = "Velg type endring";
                    groupBox23.Text = "Type Spill";
                    groupBox24.Text = "Klasse";
                    label10.Text = "Endringer";
                    label23.Text = "Lag i puljen";
                    button26.Text = "Utfør Endring";
                    button27.Text = "Avbryt Endring";
                    button28.Text = "Ferdig";
                    radioButton20.Text = "Endre navn på lag";
                    radioButton21.Text = "Legge til lag";
                    radioButton22.Text = "Fjerne lag";
                    // radioButton23 is set only in the team branches of the Norwegian, Danish and
                    // Swedish blocks. In their player branches it keeps whatever text it had
                    // before.
                    radioButton23.Text = "Sletting av kamp";
                    radioButton24.Text = "Sletter alle kampene i puljen";
                    radioButton25.Text = "Bytte plass for 2 lag";
                    radioButton26.Text = "Endre type spill eller klasse";
                    radioButton27.Text = "Slette alle lag/resultater" + Environment.NewLine + "i en pulje";
                }
                else
                {
                    // Apart from the radio buttons, the Norwegian player branch writes the same
                    // texts as the team branch.
                    groupBox20.Text = "Kampresultater";
                    groupBox21.Text = "Klikk på kamp som skal slettes";
                    groupBox22.Text = "Velg type endring";
                    groupBox23.Text = "Type Spill";
                    groupBox24.Text = "Klasse";
                    label10.Text = "Endringer";
                    // label23 gets the same text in both branches of this block.
                    label23.Text = "Lag i puljen";
                    button26.Text = "Utfør Endring";
                    button27.Text = "Avbryt Endring";
                    button28.Text = "Ferdig";
                    radioButton20.Text = "Endre navn på spiller";
                    radioButton21.Text = "Legge til spiller";
                    radioButton22.Text = "Fjerne spiller";
                    // The Norwegian player branch skips radioButton23, so its text stays as set
                    // earlier.
                    radioButton24.Text = "Sletter alle kampene i puljen";
                    radioButton25.Text = "Bytte plass for 2 spillere";
                    radioButton26.Text = "Endre type spill eller klasse";
                    radioButton27.Text = "Slette alle spillere/resultater" + Environment.NewLine + "i en pulje";

                }
            }

            //===========================
            //===========================
            else if (Språk_Valg == "Dansk")
            {
                if (Pulje_Opsjon.Equals("Lagspill"))
                {
                    // The Danish team and player branches differ only in radioButton20, 21, 22, 25
                    // and 27 and in the radioButton23 text. All other controls get identical
                    // texts.
                    groupBox20.Text = "Matchresultater";
                    groupBox21.Text = "Klikk på match som skal slettes";
                    groupBox22.Text = "Vælg type ændring";
                    groupBox23.Text = "Type Spil";
                    groupBox24.Text = "Klasse";
                    label10.Text = "Ændringer";
                    label23.Text = "Hold i puljen";
                    button26.Text = "Udfør Ændring";
                    button27.Text = "Afbryt Ændring";
                    button28.Text = "Færdig";
                    radioButton20.Text = "Ændre navn på hold";
                    radioButton21.Text = "Tilføje hold";
                    radioButton22.Text = "Fjerne hold";
                    radioButton23.Text = "Sletting av match";
                    radioButton24.Text = "Sletter alle matchene i puljen";
                    radioButton25.Text = "Bytte plass for 2 hold";
                    radioButton26.Text = "Ændre type spill eller klasse";
                    radioButton27.Text = "Slette alle hold/resultater" + Environment.NewLine + "i en pulje";

                }
                else
                {

                    groupBox20.Text = "Matchresultater";
                    groupBox21.Text = "Klikk på match som skal slettes";
                    groupBox22.Text = "Vælg type ændring";
                    groupBox23.Text = "Type Spil";
                    groupBox24.Text = "Klasse";
                    label10.Text = "Ændringer";
                    // label23 gets the same text as in the Danish team branch.
                    label23.Text = "Hold i puljen";
                    button26.Text = "Udfør Ændring";
                    button27.Text = "Afbryt Ændring";
                    button28.Text = "Færdig";
                    radioButton20.Text = "Ændre navn på spiller";
                    radioButton21.Text = "Tilføje spiller";
                    radioButton22.Text = "Fjerne spiller";
                    // The Danish player branch also leaves radioButton23 unchanged.
                    radioButton24.Text = "Sletter alle matchene i puljen";
                    radioButton25.Text = "Bytte plass for 2 spillere";
                    radioButton26.Text = "Ændre type spill eller klasse";
                    radioButton27.Text = "Slette alle spillere/resultater" + Environment.NewLine + "i en pulje";
                }
            }

            //===========================
            //===========================
            else if (Språk_Valg == "Svensk")
            {
                if (Pulje_Opsjon.Equals("Lagspill"))
                {
                    // Unlike the Norwegian and Danish blocks, the Swedish team and player branches
                    // do not share all of their other texts. groupBox21, groupBox22 and button26
                    // differ between them, so each branch must be edited on its own.
                    groupBox20.Text = "Matchresultat";
                    groupBox21.Text = "Klick på match som skall tas bort";
                    groupBox22.Text = "Vãlj type ãndring";
                    groupBox23.Text = "Typ Spel";
                    groupBox24.Text = "Klass";
                    label10.Text = "Ãndringer";
                    label23.Text = "Lag i gruppen";
                    button26.Text = "Utføra Ãndring";
                    button27.Text = "Avbryta Ãndring";
                    button28.Text = "Fãrdig";
                    radioButton20.Text = "Endre namn på lag";
                    radioButton21.Text = "Legge til lag";
                    radioButton22.Text = "Ta bort lag";
                    radioButton23.Text = "Ta bort en match";
                    radioButton24.Text = "Ta bort alla matchene i gruppen";
                    radioButton25.Text = "Byt plats fõr 2 lag";
                    radioButton26.Text = "Ãndre typ spel eller klass";
                    radioButton27.Text = "Slette alle lag/resultat" + Environment.NewLine + "i en grupp";

                }
                else
                {

                    groupBox20.Text = "Matchresultat";
                    groupBox21.Text = "Klick på match som skall slettes";
                    groupBox22.Text = "Vãlj typ ãndring";
                    groupBox23.Text = "Typ Spel";
                    groupBox24.Text = "Klass";
                    label10.Text = "Ãndringer";
                    // label23 gets the same text as in the Swedish team branch.
                    label23.Text = "Lag i gruppen";
                    button26.Text = "Utfõra Ãndring";
                    button27.Text = "Avbryta Ãndring";
                    button28.Text = "Fãrdig";
                    radioButton20.Text = "Ãndre namn på spelare";
                    radioButton21.Text = "Legge til spelare";
                    radioButton22.Text = "Ta bort spelare";
                    // The Swedish player branch also leaves radioButton23 unchanged.
                    radioButton24.Text = "Ta bort alla matchene i gruppen";
                    radioButton25.Text = "Byt plats fõr 2 spelare";
                    radioButton26.Text = "Ãndra typ spel eller klass";
                    radioButton27.Text = "Ta bort alla spelare/resultat" + Environment.NewLine + "i en grupp";

                }
            }

            //===========================
            //===========================
            else if (Språk_Valg == "English")
            {
                // The English block sets radioButton23 in both branches, unlike the three blocks
                // above it.
                if (Pulje_Opsjon.Equals("Lagspill"))
                {
                    // English gives label23 a separate text per branch, "Teams in the group" or
                    // "Athletes in the group", where the three blocks above use one text for both.
                    groupBox20.Text = "Match results";
                    groupBox21.Text = "Click match to be deleted";
                    groupBox22.Text = "Choose type of updates";
                    groupBox23.Text = "Type of game";
                    groupBox24.Text = "Class";
                    label10.Text = "Modifications / Updates";
                    label23.Text = "Teams in the group";
                    button26.Text = "Execute Update";
                    button27.Text = "Cancel Update";
                    button28.Text = "OK";
                    radioButton20.Text = "Change name of a team";
                    radioButton21.Text = "Add a team";
                    radioButton22.Text = "Delete a team";
                    radioButton23.Text = "Delete a match";
                    radioButton24.Text = "Delete all matches in the group";
                    radioButton25.Text = "Swap position for 2 teams";
                    radioButton26.Text = "Update type of game or class";
                    radioButton27.Text = "Delete all teams/results" + Environment.NewLine + "in one group";
                }
                else
                {
                    // Under "English", a Pulje_Opsjon of "Team play" reaches this branch, because
                    // only "Lagspill" is tested above. The change screen then shows athlete texts
                    // even though Language_Pulje chose team texts.
                    groupBox20.Text = "Match results";
                    groupBox21.Text = "Click match to be deleted";
                    groupBox22.Text = "Choose type of updates";
                    groupBox23.Text = "Type of game";
                    groupBox24.Text = "Class";
                    label10.Text = "Modifications / Updates";
                    label23.Text = "Athletes in the group";
                    button26.Text = "Execute Update";
                    button27.Text = "Cancel Update";
                    button28.Text = "OK";
                    radioButton20.Text = "Change name of an athlete";
                    radioButton21.Text = "Add an athlete";
                    radioButton22.Text = "Remove an athlete";
                    radioButton23.Text = "Delete a match";
                    radioButton24.Text = "Delete all matches in the group";
                    radioButton25.Text = "Swap position for 2 athletes";
                    radioButton26.Text = "Update type of game or class";
                    radioButton27.Text = "Delete all athletes/results" + Environment.NewLine + "in one group";

                }
            }

            //===========================
            //===========================
            else if (Språk_Valg == "Finnish")
            {
                // The Finnish block, like the English one, sets radioButton23 in both branches.
                if (Pulje_Opsjon.Equals("Lagspill"))
                {
                    // As in English, label23 differs between the Finnish team and player branches,
                    // and radioButton23 is set in both.
                    groupBox20.Text = "Ottelun tulokset";
                    groupBox21.Text = "Napsauta ottelua poistaaksesi";
                    groupBox22.Text = "Valitse muutoksen tyyppi";
                    groupBox23.Text = "Pelin tyyppi";
                    groupBox24.Text = "Luokka";
                    label10.Text = "Muutokset / päivitykset";
                    label23.Text = "Joukkueet ryhmässä";
                    button26.Text = "Suorita päivitykset";
                    button27.Text = "Peruuta päivitykset";
                    button28.Text = "OK tehty";
                    radioButton20.Text = "Nimeä kerros uudelleen";
                    radioButton21.Text = "Lisää kerros";
                    radioButton22.Text = "Poista kerros";
                    radioButton23.Text = "Poista ottelu";
                    radioButton24.Text = "Poista kaikki ottelut ryhmästä";
                    radioButton25.Text = "Vaihda paikkaa kahdelle joukkueelle";
                    radioButton26.Text = "Päivitä pelityyppi tai luokka";
                    radioButton27.Text = "Poista kaikki joukkueet / tulokset" + Environment.NewLine + "ryhmässä";
                }
                else
                {
                    // Only label23 and radioButton20, 21, 22, 25 and 27 differ from the Finnish
                    // team branch above.
                    groupBox20.Text = "Ottelun tulokset";
                    groupBox21.Text = "Napsauta ottelua poistaaksesi";
                    groupBox22.Text = "Valitse muutoksen tyyppi";
                    groupBox23.Text = "Pelin tyyppi";
                    groupBox24.Text = "Luokka";
                    label10.Text = "Muutokset / päivitykset";
                    label23.Text = "Pelaajat ryhmässä";
                    button26.Text = "Suorita päivitykset";
                    button27.Text = "Peruuta päivitykset";
                    button28.Text = "OK tehty";
                    radioButton20.Text = "Nimeä pelaaja uudelleen";
                    radioButton21.Text = "Lisää pelaaja";
                    radioButton22.Text = "Poista soitin";
                    radioButton23.Text = "Poista ottelu";
                    radioButton24.Text = "Poista kaikki ottelut ryhmästä";
                    radioButton25.Text = "Vaihda paikkaa kahdelle pelaajalle";
                    radioButton26.Text = "Päivitä pelityyppi tai luokka";
                    radioButton27.Text = "Poista kaikki pelaajat / tulokset" + Environment.NewLine + "ryhmässä";

                }
            }

        }

        /// <summary>
        /// Sets the texts of the buttons that fetch and save the three info texts, and of the
        /// button that shows the advertising text on the external screen. This method calls
        /// Språk_Valg.Equals, so a null Språk_Valg throws a NullReferenceException. The other
        /// methods compare with ==, which does not throw on null. An unmatched language leaves
        /// every button unchanged.
        /// </summary>
        public void Language_ReklameTekst()
        {
            //===========================
            //===========================
            if (Språk_Valg.Equals("Norsk"))
            {
                // Buttons 73 to 75 fetch info texts 1 to 3, and buttons 70 to 72 save them,
                // matched by their number in the text.
                button73.Text = "Hent infotekst 1";
                // Every language block writes all eight buttons, so switching language and calling
                // again leaves no text from the previous language.
                button74.Text = "Hent infotekst 2";
                button75.Text = "Hent infotekst 3";
                button70.Text = "Lagre infotekst 1";
                button71.Text = "Lagre infotekst 2";
                button72.Text = "Lagre infotekst 3";
                // The line break shows the label on two lines of the button.
                button69.Text = "Vis reklametekst" + Environment.NewLine + "på ekstern skjerm";
                // button102 reads "Ferdig" only in Norwegian. The other languages give it a cancel
                // or exit text.
                button102.Text = "Ferdig";
            }

            //===========================
            //===========================
            else if (Språk_Valg.Equals("Dansk"))
            {
                // Danish uses the Norwegian fetch texts for buttons 73 to 75. The save texts,
                // button69 and button102 differ.
                button73.Text = "Hent infotekst 1";
                button74.Text = "Hent infotekst 2";
                button75.Text = "Hent infotekst 3";
                button70.Text = "Gemme infotekst 1";
                button71.Text = "Gemme infotekst 2";
                button72.Text = "Gemme infotekst 3";
                button69.Text = "Vis reklametekst" + Environment.NewLine + "på extern skærm";
                // Danish uses a cancel text for button102, where Norwegian uses a done text.
                button102.Text = "Afbryt";
            }

            //===========================
            //===========================
            else if (Språk_Valg.Equals("Svensk"))
            {
                // The Swedish block gives button102 the same cancel meaning as Danish.
                button73.Text = "Hãmta infotext 1";
                button74.Text = "Hãmta infotext 2";
                button75.Text = "Hãmta infotext 3";
                button70.Text = "Spara infotext 1";
                button71.Text = "Spara infotext 2";
                button72.Text = "Spara infotext 3";
                button69.Text = "Visa reklamtext" + Environment.NewLine + "på extern skãrm";
                button102.Text = "Avbryt";
            }

            //===========================
            //===========================
            else if (Språk_Valg.Equals("English"))
            {
                // English keeps the same numbering as the other blocks: buttons 73 to 75 fetch
                // info texts 1 to 3, and buttons 70 to 72 save them.
                button73.Text = "Get infotext 1";
                button74.Text = "Get infotext 2";
                button75.Text = "Get infotext 3";
                button70.Text = "Save infotext 1";
                button71.Text = "Save infotext 2";
                button72.Text = "Save infotext 3";
                button69.Text = "Show advertising" + Environment.NewLine + "on external screen";
                // English uses "Exit" for button102.
                button102.Text = "Exit";
            }

            //===========================
            //===========================
            else if (Språk_Valg.Equals("Finnish"))
            {
                // Finnish is the last language tested here, so any other non-null value passes
                // every check and changes no button.
                button73.Text = "Saada infoteksti 1";
                button74.Text = "Saada infoteksti 2";
                button75.Text = "Saada infoteksti 3";
                button70.Text = "Tallentaa infoteksti 1";
                button71.Text = "Tallentaa infoteksti 2";
                button72.Text = "Tallentaa infoteksti 3";
                button69.Text = "Näytä mainoksia" + Environment.NewLine + "ulkoisella näytöllä";
                // Finnish, like Danish and Swedish, gives button102 a cancel text.
                button102.Text = "Peruuttaa";

            }
        }

        //===========================
        public void Language_VisResultat1()
        {
            //===========================
            //===========================
            if (Språk_Valg.Equals("Norsk"))
            {
            }

            //===========================
            //===========================
            else if (Språk_Valg.Equals("Dansk"))
            {
            }

            //===========================
            //===========================
            else if (Språk_Valg.Equals("Svensk"))
            {
            }

            //===========================
            //===========================
            else if (Språk_Valg.Equals("English"))
            {
            }

            //===========================
            //===========================
            else if (Språk_Valg.Equals("Finnish"))
            {
            }
        }

        //===========================
        public void Language_VisResultat2()
        {
            //===========================
            //===========================
            if (Språk_Valg.Equals("Norsk"))
            {
            }

            //===========================
            //===========================
            else if (Språk_Valg.Equals("Dansk"))
            {
            }

            //===========================
            //===========================
            else if (Språk_Valg.Equals("Svensk"))
            {
            }

            //===========================
            //===========================
            else if (Språk_Valg.Equals("English"))
            {
            }

            //===========================
            //===========================
            else if (Språk_Valg.Equals("Finnish"))
            {
            }
        }
    }
}
