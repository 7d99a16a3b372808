/*
 * Relabels the cup-tournament part of the main form for the chosen interface language, supplies
 * small substring and search helpers, and checks the licence when the form needs it. Sjekk_Lisens
 * clears the shared Persoppl and Bruker_Opsjon arrays and the Lisens_OK flag. It then fills them
 * line by line from a fixed licence file, derives a number from the first two entries and compares
 * it with the sixth. If that comparison fails it calls Sjekk_Lisens_Old, which uses a second
 * derivation and writes the same Lisens_OK flag. If both fail, the user can open the registration
 * panel or the process exits. The derivations rely on StrMid and StrLeft returning the whole input
 * when a range does not fit, so their behaviour is part of the licence number format.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;


namespace SolvaNix
{
    public partial class Form1 : Form
    {





        /// <summary>
        /// Sets the captions of the cup tab's group boxes, buttons and labels from Språk_Valg. Five
        /// exact, case-sensitive values are recognised: Norsk, Dansk, Svensk, English and Finnish.
        /// Any other value leaves every caption as it was. Each branch assigns the same set of
        /// controls, so a control added to the tab must be added to all five branches, or it will
        /// keep the previous language's text after a switch. A null Språk_Valg makes the first
        /// Equals call throw.
        /// </summary>
        public void Laguage_Cup()
        {
            // string.Equals here is an ordinal, case-sensitive comparison, so "norsk" or a value
            // with trailing spaces matches no branch.
            if (Språk_Valg.Equals("Norsk"))
            {
                // The five group boxes get stage captions in order, from the round of 16 through
                // quarter-final, semi-final and final to the final table.
                groupBox101.Text = "8-dels finale";
                groupBox102.Text = "Kvart finale";
                groupBox103.Text = "Semi finale";
                groupBox104.Text = "Finale";
                groupBox105.Text = "Sluttabell";

                // The four fetch buttons name 16, 8, 4 and 2 players, one for each round box
                // above, so each stage draws its players from the stage before it.
                button132.Text = "Hent 16 spillere fra innledende kamper";
                button121.Text = "Hent 8 spillere fra 8-dels finalen";
                button117.Text = "Hent 4 spillere fra kvartfinalen";
                button114.Text = "Hent 2 spillere fra finalen";

                // The four update buttons share one caption, and so do the four load buttons in
                // the next group. Environment.NewLine splits each caption over two lines on the
                // button face.
                button124.Text = "Oppdater" + Environment.NewLine + "kampresultat";
                button119.Text = "Oppdater" + Environment.NewLine + "kampresultat";
                button116.Text = "Oppdater" + Environment.NewLine + "kampresultat";
                button113.Text = "Oppdater" + Environment.NewLine + "kampresultat";

                button122.Text = "Les inn lagrede" + Environment.NewLine + "kampresultater";
                button118.Text = "Les inn lagrede" + Environment.NewLine + "kampresultater";
                button115.Text = "Les inn lagrede" + Environment.NewLine + "kampresultater";
                button112.Text = "Les inn lagrede" + Environment.NewLine + "kampresultater";

                button109.Text = "Endre Spiller / Lag";
                button111.Text = "Vis Sluttabellen";
                button110.Text = "Print Sluttabellen";
                button105.Text = "Avslutt Cuppspill";

                label145.Text = "Cupspill etter innledende seriespill med 16 spillere/lag";


                // Each of these four label groups heads one round's columns. Reading the English
                // captions, the order inside a group is away score, home score, away team, home
                // team and match number. The label numbers are not sequential in the last two
                // groups (131 down to 127, then 126 and 119 down to 116), so edit them by name
                // rather than by counting.
                label137.Text = "BPoeng";
                label138.Text = "HPoeng";
                label139.Text = "BLag";
                label140.Text = "HLag";
                label141.Text = "KampNr.";

                label132.Text = "BPoeng";
                label133.Text = "HPoeng";
                label134.Text = "BLag";
                label135.Text = "HLag";
                label136.Text = "KampNr.";

                label131.Text = "BPoeng";
                label130.Text = "HPoeng";
                label129.Text = "BLag";
                label128.Text = "HLag";
                label127.Text = "KampNr.";

                label126.Text = "BPoeng";
                label119.Text = "HPoeng";
                label118.Text = "BLag";
                label117.Text = "HLag";
                label116.Text = "KampNr.";

                label115.Text = "Nr";
                label113.Text = "Lag/Spiller";
                // label112 holds three lines joined with Environment.NewLine. label142 describes
                // the seeding, where number 1 meets number 16 and number 2 meets number 15.
                label112.Text = "Slutt tabell genereres automatisk for alle de 16 lag/spillere." + Environment.NewLine + "Det er mulig å endre navn/plassering på lag ved å klikke på aktuelt lag/spiller." + Environment.NewLine + "Endre navn og klikk 'Endre spiller/lag'.";
                label142.Text = "Utgangspunkt: 16 lag/spillere, hvor nr 1 møter nr 16, nr 2 møter nr 15 osv.";
                label144.Text = "8-delsfinale med 16 lag/spillere, Kvartfinale med 8lag/spillere";
                label143.Text = "Semifinale med 4 lag/spillere, Finale med 2 lag/spillere.";
            }
            else if (Språk_Valg.Equals("Dansk"))
            {
                // The Danish branch assigns the same controls in the same order as the Norwegian
                // one; only the strings differ.
                groupBox101.Text = "8-dels finale";
                groupBox102.Text = "Kvart finale";
                groupBox103.Text = "Semi finale";
                groupBox104.Text = "Finale";
                groupBox105.Text = "Endeligt resultat";

                button132.Text = "Hent 16 spillere fra førende kampe";
                button121.Text = "Hent 8 spillere fra 8-delsfinalerne";
                button117.Text = "Hent 4 spillere fra kvartfinalerne";
                button114.Text = "Hent 2 spillere fra finalen";

                button124.Text = "Opdater" + Environment.NewLine + "kampresultat";
                button119.Text = "Opdater" + Environment.NewLine + "kampresultat";
                button116.Text = "Opdater" + Environment.NewLine + "kampresultat";
                button113.Text = "Opdater" + Environment.NewLine + "kampresultat";

                button122.Text = "Læs gemte kamp-" + Environment.NewLine + "resultater ind";
                button118.Text = "Læs gemte kamp-" + Environment.NewLine + "resultater ind";
                button115.Text = "Læs gemte kamp-" + Environment.NewLine + "resultater ind";
                button112.Text = "Læs gemte kamp-" + Environment.NewLine + "resultater ind";

                button109.Text = "Skift spiller/holdg";
                button111.Text = "Vis det endelige resultat";
                button110.Text = "Udskriv det endelige resultat";
                button105.Text = "Slut Cup-spillet";

                label145.Text = "Cupspil efter indledende seriespil med 16 spillere/hold";


                // Some of the Danish column headers keep the Norwegian point abbreviation, so the
                // columns keep the same width as in the Norwegian layout.
                label137.Text = "BPoeng";
                label138.Text = "HPoeng";
                label139.Text = "BHold";
                label140.Text = "HLold";
                label141.Text = "MatchpNr.";

                label132.Text = "BPoeng";
                label133.Text = "HPoeng";
                label134.Text = "BHold";
                label135.Text = "HLold";
                label136.Text = "MatchpNr.";

                label131.Text = "BPoeng";
                label130.Text = "HPoeng";
                label129.Text = "BHold";
                label128.Text = "HLold";
                label127.Text = "MatchpNr.";

                label126.Text = "BPoeng";
                label119.Text = "HPoeng";
                label118.Text = "BHold";
                label117.Text = "HLold";
                label116.Text = "MatchpNr.";

                label115.Text = "Nr";
                label113.Text = "Hold/Spiller";
                label112.Text = "Slut tabell genereres automatisk for alle de 16 hold/spillere." + Environment.NewLine + "Det er mulig å endre navn/plassering på lag ved å klikke på aktuelt hold/spiller." + Environment.NewLine + "Endre navn og klikk 'Endre spiller/hold'.";
                label142.Text = "Udgangspunkt: 16 hold/spillere, hvor nr. 1 møder nr. 16, nr. 2 møder nr. 15 mv.";
                label144.Text = "8-delsfinale med 16 hold/spillere, Kvartfinale med 8 hold/spillere";
                label143.Text = "Semifinale med 4 hold/spillere, Finale med 2 hold/spillere.";
            }
            else if (Språk_Valg.Equals("Svensk"))
            {
                // The Swedish branch follows the same control order as the branches above.
                groupBox101.Text = "8-dels final";
                groupBox102.Text = "Kvart final";
                groupBox103.Text = "Semi final";
                groupBox104.Text = "Final";
                groupBox105.Text = "Slutresultat";

                button132.Text = "Plocka upp 16 spelare från ledande matcher";
                button121.Text = "Plocka upp 8 spelare från 8-delsfinalen";
                button117.Text = "Plocka upp 4 spelare från kvartsfinalerna";
                button114.Text = "Plocka upp 2 spelare från finalen";

                button124.Text = "Updatera" + Environment.NewLine + "matchresultat";
                button119.Text = "Updatera" + Environment.NewLine + "matchresultat";
                button116.Text = "Updatera" + Environment.NewLine + "matchresultat";
                button113.Text = "Updatera" + Environment.NewLine + "matchresultat";

                button122.Text = "Läs in sparade" + Environment.NewLine + "matchresultat";
                button118.Text = "Läs in sparade" + Environment.NewLine + "matchresultat";
                button115.Text = "Läs in sparade" + Environment.NewLine + "matchresultat";
                button112.Text = "Läs in sparade" + Environment.NewLine + "matchresultat";

                button109.Text = "Byt spelare/lag";
                button111.Text = "Visa Slutresultat";
                button110.Text = "Print Slutresultat";
                button105.Text = "Slut på cupen";

                label145.Text = "Cupspel efter inledande seriespel med 16 spelare/lag";


                label137.Text = "BPoäng";
                label138.Text = "HPoäng";
                label139.Text = "BLag";
                label140.Text = "HLag";
                label141.Text = "MatchNr.";

                label132.Text = "BPoäng";
                label133.Text = "HPoäng";
                label134.Text = "BLag";
                label135.Text = "HLag";
                label136.Text = "MatchNr.";

                label131.Text = "BPoäng";
                label130.Text = "HPoäng";
                label129.Text = "BLag";
                label128.Text = "HLag";
                label127.Text = "MatchNr.";

                label126.Text = "BPoäng";
                label119.Text = "HPoäng";
                label118.Text = "BLag";
                label117.Text = "HLag";
                label116.Text = "MatchNr.";

                label115.Text = "Nr";
                label113.Text = "Lag/Spelare";
                label112.Text = "Slut resultat genereres automatisk för alla de 16 lag/spelare." + Environment.NewLine + "Det är möjligt att ändra namn/plats på lag vid att klicka på aktuelt lag/spelare." + Environment.NewLine + "Ändra namn och klicka 'Ändra spelare/lag'.";
                label142.Text = "Utgångspunkt: 16 lag/spelare, där nr 1 möter nr 16, nr 2 möter nr 15 osv.";
                label144.Text = "8-delsfinal med 16 lag/spelare, Kvartsfinal med 8 lag/spelare";
                label143.Text = "Semifinal med 4 lag/spelare, Final med 2 lag/spelare.";
            }
            else if (Språk_Valg.Equals("English"))
            {
                // The English branch uses longer captions than the Nordic ones, so button and
                // group box widths must fit these texts too.
                groupBox101.Text = "8-part finale";
                groupBox102.Text = "Quarter finals";
                groupBox103.Text = "Semi finals";
                groupBox104.Text = "Finale";
                groupBox105.Text = "Final result";

                button132.Text = "Pick up 16 players from leading matches";
                button121.Text = "Pick up 8 players from the 8-part final";
                button117.Text = "Pick up 4 players from the quarter finals";
                button114.Text = "Pick up 2 players from the finals";

                button124.Text = "Update" + Environment.NewLine + "match result";
                button119.Text = "Update" + Environment.NewLine + "match result";
                button116.Text = "Update" + Environment.NewLine + "match result";
                button113.Text = "Update" + Environment.NewLine + "match result";

                button122.Text = "Pick up saved" + Environment.NewLine + "match results";
                button118.Text = "Pick up saved" + Environment.NewLine + "match results";
                button115.Text = "Pick up saved" + Environment.NewLine + "match results";
                button112.Text = "Pick up saved" + Environment.NewLine + "match results";

                button109.Text = "Change player/team";
                button111.Text = "Show final result";
                button110.Text = "Print final result";
                button105.Text = "End Cup game";

                label145.Text = "Cup games after initial series games with 16 players/team";

                // The English column headers use full words such as AwayTeam and HomeTeam, which
                // are wider than the abbreviated Nordic headers.
                label137.Text = "A_Score";
                label138.Text = "H_Score";
                label139.Text = "AwayTeam";
                label140.Text = "HomeTeam";
                label141.Text = "MatchNo.";


                label132.Text = "A_Score";
                label133.Text = "H_Score";
                label134.Text = "AwayTeam";
                label135.Text = "HomeTeam";
                label136.Text = "MatchNo.";

                label131.Text = "A_Score";
                label130.Text = "H_Score";
                label129.Text = "AwayTeam";
                label128.Text = "HomeTeam";
                label127.Text = "MatchNo.";

                label126.Text = "A_Score";
                label119.Text = "H_Score";
                label118.Text = "AwayTeam";
                label117.Text = "HomeTeam";
                label116.Text = "MatchNo.";

                label115.Text = "No.";
                label113.Text = "Team/Player";
                // This English text has four lines instead of three, so label112 needs room for
                // one more line than in the other languages.
                label112.Text = "The final table is automatically generated for all 16 teams/players" + Environment.NewLine + "It is possible to change the name/location of players" + Environment.NewLine + "by clicking on applicable team/player." + Environment.NewLine + "Change name and click 'Change player/team'.";
                // The three literals are concatenated into one single-line caption; no line break
                // is inserted between them.
                label142.Text = "Starting point: 16 teams/players, where No. 1 meets " +
                    "No. " +
                    "16, No. 2 meets No. 15, etc.";
                label144.Text = "8-part final with 16 teams/players, Quarter-final with 8 teams/players";
                label143.Text = "Semi-final with 4 teams/players, Final with 2 teams/players.";
            }
            else if (Språk_Valg.Equals("Finnish"))
            {
                // The Finnish branch is the last one checked. Its column headers are the longest,
                // so the label widths must allow for them.
                groupBox101.Text = "8-osainen finaali";
                groupBox102.Text = "Puolivälierä";
                groupBox103.Text = "Välierät";
                groupBox104.Text = "Lopullinen";
                groupBox105.Text = "Lopullinen tulosl";

                button132.Text = "Poimi 16 pelaajaa johtavista otteluista";
                button121.Text = "Ota 8 pelaajaa 8-osaisesta finaalista";
                button117.Text = "Nosta neljä pelaajaa puolivälieristä";
                button114.Text = "Nosta finaalista 2 pelaajaa";

                button124.Text = "Päivitä" + Environment.NewLine + "ottelun tulos";
                button119.Text = "Päivitä" + Environment.NewLine + "ottelun tulos";
                button116.Text = "Päivitä" + Environment.NewLine + "ottelun tulos";
                button113.Text = "Päivitä" + Environment.NewLine + "ottelun tulos";

                button122.Text = "Lue tallennetut" + Environment.NewLine + "ottelutulokset";
                button118.Text = "Lue tallennetut" + Environment.NewLine + "ottelutulokset";
                button115.Text = "Lue tallennetut" + Environment.NewLine + "ottelutulokset";
                button112.Text = "Lue tallennetut" + Environment.NewLine + "ottelutulokset";

                button109.Text = "Vaihda pelaaja/joukkue";
                button111.Text = "Näytä lopputulos";
                button110.Text = "Tulosta lopputulos";
                button105.Text = "End Cupin peli";

                label145.Text = "Cup-pelit alkusarjapelien jälkeen 16 pelaajaa/joukkue";

                label137.Text = "Menet. piste";
                label138.Text = "Kotipisteet";
                label139.Text = "Vierasjoukkue";
                label140.Text = "Kotijoukkue";
                label141.Text = "Ottel. nro";

                label132.Text = "Menet. piste";
                label133.Text = "Kotipisteet";
                label134.Text = "Vierasjoukkue";
                label135.Text = "Kotijoukkue";
                label136.Text = "Ottel. nro";

                label131.Text = "Menet. piste";
                label130.Text = "Kotipisteet";
                label129.Text = "Vierasjoukkue";
                label128.Text = "Kotijoukkue";
                label127.Text = "Ottel. nro";

                label126.Text = "Menet. piste";
                label119.Text = "Kotipisteet";
                label118.Text = "Vierasjoukkue";
                label117.Text = "Kotijoukkue";
                label116.Text = "Ottel. nro";

                label115.Text = "Nro.";
                label113.Text = "Joukkue tai pelaaja";
                label112.Text = "Finaalipöytä luodaan automaattisesti kaikille 16 joukkueelle/pelaajalle." + Environment.NewLine + "Tasojen nimeä/sijaintia voi muuttaa napsauttamalla soveltuva joukkue/pelaaja." + Environment.NewLine + "Vaihda nimi ja napsauta 'Vaihda pelaaja/joukkue'.";
                label142.Text = "Lähtökohta: 16 joukkuetta/pelaajaa, missä nro 1 kohtaa nro 16, nro 2 kohtaa nro 15 jne.";
                label144.Text = "8-osainen finaali 16 joukkueella/pelaajalla, neljännesfinaali 8 joukkueella/pelaajalla";
                label143.Text = "Välierä 4 joukkuetta/pelaajaa, finaali 2 joukkuetta/pelaajaa.";
            }

        }

        /// <summary>
        /// Returns at most intLength characters from the start of strValue. A null or empty input
        /// is returned unchanged. Length is taken as an absolute value, so StrLeft("131", -2) and
        /// StrLeft("131", 2) both give "13". A length at or beyond the string's length returns the
        /// whole string.
        /// </summary>
        public static string StrLeft(String strValue, int intLength)
        {
            try
            {
                if (String.IsNullOrEmpty(strValue))
                    return strValue;
                else
                {
                    // Math.Abs throws OverflowException for int.MinValue. The catch below turns
                    // that into returning the input unchanged.
                    intLength = Math.Abs(intLength);
                    return (strValue.Length <= intLength
                           ? strValue
                           : strValue.Substring(0, intLength));
                }
            }
            catch (Exception ex)
            {
                // Any failure returns the original string, so callers never see an exception from
                // this helper.
                return strValue;
            }
        }

        /// <summary>
        /// Takes intCharCnt characters starting at the zero-based position intStartPos. If the
        /// range does not fit, Substring throws and the whole input comes back, not a shortened
        /// piece. For example, StrMid("6566", 1, 8) returns "6566", while StrMid("79108971", 1, 3)
        /// returns "910". A null input also lands in the catch and returns null.
        /// </summary>
        public static string StrMid(String strValue, int intStartPos, int intCharCnt)
        {
            try
            {
                return strValue.Substring(intStartPos, intCharCnt);
            }
            catch (Exception ex)
            {
                return strValue;
            }
        }

        /// <summary>
        /// Returns the last intLength characters. A length longer than the string makes the start
        /// index negative, so StrRight("abc", 5) throws inside and returns "abc". A negative length
        /// puts the start past the end, which also returns the whole string. A length of 0 returns
        /// "".
        /// </summary>
        public static string StrRight(String strValue, int intLength)
        {
            try
            {
                return strValue.Substring(strValue.Length - intLength);
            }
            catch (Exception ex)
            {
                return strValue;
            }
        }

        /// <summary>
        /// Returns the zero-based index of chrInput in SearchString at or after StartPos, or -1
        /// when it is not found. A flag of 1 compares ordinally and ignores case. Any other flag
        /// value uses the culture-sensitive, case-sensitive IndexOf overload. Unlike the Str
        /// helpers there is no catch, so a StartPos beyond the string's length or a null argument
        /// throws to the caller.
        /// </summary>
        public static int Instr(int StartPos, string SearchString, string chrInput, int IgnoreCaseFlag)
        {
            int intPos;

            if (IgnoreCaseFlag == 1)
            {
                // This one ignores case in the search
                intPos = SearchString.IndexOf(chrInput.ToString(),
                          StartPos, StringComparison.OrdinalIgnoreCase);
            }
            else
                intPos = SearchString.IndexOf(chrInput.ToString(), StartPos);

            // -1 means not found, so callers must test for -1 rather than 0, since 0 is a match at
            // the first character.
            return intPos;
        }


        /// <summary>
        /// Applies the second licence derivation and sets Lisens_OK. When LisensEndring is true,
        /// the name comes from textBox566 and textBox565 and is compared with textBox561. Otherwise
        /// it comes from Persoppl[0] and Persoppl[1] and is compared with Persoppl[5]. When the
        /// name check fails, the method shows a message and returns without writing Lisens_OK, so
        /// the flag keeps its earlier value.
        /// </summary>
        public void Sjekk_Lisens_Old()
        {
            string S;
            int Sum, L1;
            string Streng1, S2;
            int int1, T;
            string LisensNr;
            S = "";
            S2 = "";
            // Lisensnr2 is a shared field. Clearing it first ensures no value from an earlier call
            // can be compared if the method returns early.
            Lisensnr2 = "";
            if (LisensEndring == true)
            {
                // Trimming after each append removes the first part's trailing spaces, but the
                // second part's leading spaces stay inside the string. For example, "Ola " and "
                // Nordmann" become "Ola Nordmann".
                S = textBox566.Text;
                S = S.Trim();
                S = S + textBox565.Text;
                S = S.Trim();
                L1 = S.Length;
            }
            else
            {
                S = Persoppl[(1 - 1)].Persondata;
                S = S.Trim();
                S = S + Persoppl[(2 - 1)].Persondata;
                S = S.Trim();
                L1 = S.Length;
            }
            // Encoding.Unicode gives UTF-16 little-endian bytes. For characters below U+0100 every
            // second byte is 0, and the d > 0 test skips those bytes.
            byte[] sokeben_encoded = System.Text.Encoding.Unicode.GetBytes(S);
            foreach (byte d in sokeben_encoded)
            {
                if (d > 0)
                {
                    int1 = d;
                    // Each byte is shifted down by 32 and then reduced by tens until it is at most
                    // 10. For example, 'A' (65) gives 33, then 23, then 13, then 3, and 'b' (98)
                    // gives 6, so "Ab" yields "36". A byte of 42 gives 10 and adds two digits.
                    // Space (32) gives 0, and bytes below 32 give negative numbers that add a
                    // minus sign to S2.
                    int1 = d - 32;
                    while (int1 > 10)
                    {
                        int1 = int1 - 10;
                    }
                    S2 = S2 + int1;
                }
            }
            if (LisensEndring == true)
            {
                // If S2 has fewer than 8 characters, StrMid returns all of S2, so short names
                // produce a shorter licence number.
                Lisensnr2 = StrMid(S2, 0, 8);
                T = 0;
                for (var I = 1; I <= 1; I++)
                {
                    if ((textBox566.Text == "") || (textBox565.Text == ""))
                    {
                        T = 99;
                    }
                    else
                    {
                        T = 0;
                    }
                }
                if (T == 99)
                {
                    // Returning here leaves Lisens_OK unchanged. When called from Sjekk_Lisens, it
                    // was set to false before the call.
                    MessageBox.Show("Ufullstendig brukerinformasjon" + Environment.NewLine + "Du må fylle i felter for både fornavn og etternavn.", "Navne info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    // This is an exact, case-sensitive string comparison with the licence number
                    // typed in textBox561; surrounding spaces in the box make it fail.
                    if (Lisensnr2 == textBox561.Text)
                    {
                        Lisens_OK = true;
                        return;
                    }
                    else
                    {
                        Lisens_OK = false;
                        return;
                    }
                }
            }
            else
            {
                // This branch uses the same derivation as above, but on the entries loaded from
                // the licence file.
                Lisensnr2 = StrMid(S2, 0, 8);
                T = 0;
                for (var I = 1; I <= 1; I++)
                {
                    // The empty test looks at entries 2 and 3 (indexes 1 and 2), not at the two
                    // entries used for the derivation.
                    if ((Persoppl[(2 - 1)].Persondata == "") || (Persoppl[(3 - 1)].Persondata == ""))
                    {
                        T = 99;
                    }
                    else
                    {
                        T = 0;
                    }
                }
                if (T == 99)
                {
                    MessageBox.Show("Ufullstendig brukerinformasjon" + Environment.NewLine + "Du må fylle i felter for både fornavn og etternavn.", "Navne info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    // The stored licence number is the sixth line of the licence file (index 5).
                    if (Lisensnr2 == Persoppl[(6 - 1)].Persondata)
                    {
                        Lisens_OK = true;
                        return;
                    }
                    else
                    {
                        Lisens_OK = false;
                        return;
                    }
                }
            }
        }


        /// <summary>
        /// Checks the licence file and leaves the result in Lisens_OK. All seven Persoppl entries
        /// and five Bruker_Opsjon flags are reset first, so a short file leaves the unread entries
        /// as "" and false rather than holding values from an earlier run. The method can end the
        /// whole process through Environment.Exit, or return with Lisens_OK false after showing a
        /// message.
        /// </summary>
        public void Sjekk_Lisens()
        {
            Persoppl[(1 - 1)].Persondata = "";
            Persoppl[(2 - 1)].Persondata = "";
            Persoppl[(3 - 1)].Persondata = "";
            Persoppl[(4 - 1)].Persondata = "";
            Persoppl[(5 - 1)].Persondata = "";
            Persoppl[(6 - 1)].Persondata = "";
            Persoppl[(7 - 1)].Persondata = "";
            Bruker_Opsjon[(1 - 1)].Opsjon = false;
            Bruker_Opsjon[(2 - 1)].Opsjon = false;
            Bruker_Opsjon[(3 - 1)].Opsjon = false;
            Bruker_Opsjon[(4 - 1)].Opsjon = false;
            Bruker_Opsjon[(5 - 1)].Opsjon = false;
            Lisens_OK = false;
            // This is a fixed absolute path. Windows file APIs accept the forward slashes.
            string SS = "C:/SolvaNix/SolvaNix_System/SolvaNix.$_$";
            string Streng1, S2;
            int int1, i, Sum;
            string LisensNr;
            try
            {
                // Only the missing-file case has work to do here; an existing file goes straight
                // on to the reading below.
                if (File.Exists(SS))
                {

                }
                else
                {
                    DialogResult dr;
                    // The dialog language follows Språk_Valg. With an unrecognised value no dialog
                    // appears and reading is tried directly.
                    if (Språk_Valg.Equals("Norsk"))
                    {
                        dr = MessageBox.Show("Ingen lisensfil ble funnet!" + Environment.NewLine +
                        "- trykk 'Ja' for å registrere lisens nå!" + Environment.NewLine +
                        "- trykk 'Nei' for å kjøre SolvaNix med begrenset funksjonalitet." + Environment.NewLine +
                        "- trykk 'Avbryt' for å avslutte SolvaNix.", "Lisenskontroll", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information);
                        // Yes shows the registration panel at Left 500, hides panel292, selects
                        // tab index 6 and copies entries 1 to 6 into the registration boxes. Those
                        // entries were just cleared, so the boxes end up empty. Control then
                        // reaches the StreamReader below, where the missing file throws, and the
                        // catch shows the read-error message and returns with Lisens_OK false.
                        if (dr == DialogResult.Yes)
                        {
                            panel291.Left = 500;
                            panel291.Visible = true;
                            panel292.Visible = false;
                            tabControl1.SelectedIndex = 6;
                            textBox566.Text = Persoppl[(1 - 1)].Persondata;
                            textBox565.Text = Persoppl[(2 - 1)].Persondata;
                            textBox564.Text = Persoppl[(3 - 1)].Persondata;
                            textBox563.Text = Persoppl[(4 - 1)].Persondata;
                            textBox562.Text = Persoppl[(5 - 1)].Persondata;
                            textBox561.Text = Persoppl[(6 - 1)].Persondata;
                        }
                        else if (dr == DialogResult.No)
                        {
                            MessageBox.Show("Det finnes foreløpig ingen løsning for begrenset funksjonalitet!", "Lisenskontroll", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Environment.Exit ends the whole process with exit code 0 at once,
                            // not only this form.
                            Environment.Exit(0);
                        }
                        else if (dr == DialogResult.Cancel)
                        {
                            // For a YesNoCancel box, closing the dialog with its close button also
                            // returns Cancel, so that path exits as well.
                            Environment.Exit(0);
                        }
                    }
                    else if (Språk_Valg.Equals("Dansk"))
                    {
                        // The same three-way handling as the Norwegian branch; only the texts
                        // differ.
                        dr = MessageBox.Show("Ingen licensfil fundet!" + Environment.NewLine +
                        "- tryk på 'Ja' for at registrere licensen nu!" + Environment.NewLine +
                        "- tryk på 'Nej' for at køre SolvaNix med begrænset funktionalitet." + Environment.NewLine +
                        "- tryk på 'Annuller' for at afslutte SolvaNix.", "Kontrol af licens", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information);
                        if (dr == DialogResult.Yes)
                        {
                            panel291.Left = 500;
                            panel291.Visible = true;
                            panel292.Visible = false;
                            tabControl1.SelectedIndex = 6;
                            textBox566.Text = Persoppl[(1 - 1)].Persondata;
                            textBox565.Text = Persoppl[(2 - 1)].Persondata;
                            textBox564.Text = Persoppl[(3 - 1)].Persondata;
                            textBox563.Text = Persoppl[(4 - 1)].Persondata;
                            textBox562.Text = Persoppl[(5 - 1)].Persondata;
                            textBox561.Text = Persoppl[(6 - 1)].Persondata;
                        }
                        else if (dr == DialogResult.No)
                        {
                            MessageBox.Show("Der er i øjeblikket ingen løsning for begrænset funktionalitet!", "Kontrol af licens", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            Environment.Exit(0);
                        }
                        else if (dr == DialogResult.Cancel)
                        {
                            Environment.Exit(0);
                        }
                    }
                    else if (Språk_Valg.Equals("Svensk"))
                    {
                        // The same three-way handling as the Norwegian branch, with Swedish texts.
                        dr = MessageBox.Show("Ingen licensfil hittades!" + Environment.NewLine +
                        "- tryck 'Ja' för att registrera licensen nu!" + Environment.NewLine +
                        "- tryck 'Nej' för att köra SolvaNix med begränsad funktionalitet." + Environment.NewLine +
                        "- tryck på 'Avbryt' för att avsluta SolvaNix.", "Licenskontroll", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information);
                        if (dr == DialogResult.Yes)
                        {
                            panel291.Left = 500;
                            panel291.Visible = true;
                            panel292.Visible = false;
                            tabControl1.SelectedIndex = 6;
                            textBox566.Text = Persoppl[(1 - 1)].Persondata;
                            textBox565.Text = Persoppl[(2 - 1)].Persondata;
                            textBox564.Text = Persoppl[(3 - 1)].Persondata;
                            textBox563.Text = Persoppl[(4 - 1)].Persondata;
                            textBox562.Text = Persoppl[(5 - 1)].Persondata;
                            textBox561.Text = Persoppl[(6 - 1)].Persondata;
                        }
                        else if (dr == DialogResult.No)
                        {
                            MessageBox.Show("Det finns för närvarande ingen lösning för begränsad funktionalitet!", "Licenskontroll", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            Environment.Exit(0);
                        }
                        else if (dr == DialogResult.Cancel)
                        {
                            Environment.Exit(0);
                        }
                    }
                    else if (Språk_Valg.Equals("English"))
                    {
                        // The same three-way handling as the Norwegian branch, with English texts.
                        dr = MessageBox.Show("No license file found!" + Environment.NewLine +
                        "- press 'Yes' to register the license now!" + Environment.NewLine +
                        "- press 'No' to run SolvaNix with limited functionality." + Environment.NewLine +
                        "- press 'Cancel' to exit SolvaNix.", "License check", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information);
                        if (dr == DialogResult.Yes)
                        {
                            panel291.Left = 500;
                            panel291.Visible = true;
                            panel292.Visible = false;
                            tabControl1.SelectedIndex = 6;
                            textBox566.Text = Persoppl[(1 - 1)].Persondata;
                            textBox565.Text = Persoppl[(2 - 1)].Persondata;
                            textBox564.Text = Persoppl[(3 - 1)].Persondata;
                            textBox563.Text = Persoppl[(4 - 1)].Persondata;
                            textBox562.Text = Persoppl[(5 - 1)].Persondata;
                            textBox561.Text = Persoppl[(6 - 1)].Persondata;
                        }
                        else if (dr == DialogResult.No)
                        {
                            MessageBox.Show("There is currently no solution for limited functionality!", "License check", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            Environment.Exit(0);
                        }
                        else if (dr == DialogResult.Cancel)
                        {
                            Environment.Exit(0);
                        }
                    }
                    else if (Språk_Valg.Equals("Finnish"))
                    {
                        // The same three-way handling as the Norwegian branch, with Finnish texts.
                        dr = MessageBox.Show("Lisenssitiedostoa ei löytynyt!" + Environment.NewLine +
                        "- paina 'Kylla' rekisteröidäksesi lisenssin nyt!" + Environment.NewLine +
                        "- paina 'Ei' käynnistääksesi SolvaNix:n rajoitetulla toiminnallisuudella." + Environment.NewLine +
                        "- paina 'Peruuta' poistuaksesi SolvaNix:stä.", "Lisenssin tarkistus", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information);
                        if (dr == DialogResult.Yes)
                        {
                            panel291.Left = 500;
                            panel291.Visible = true;
                            panel292.Visible = false;
                            tabControl1.SelectedIndex = 6;
                            textBox566.Text = Persoppl[(1 - 1)].Persondata;
                            textBox565.Text = Persoppl[(2 - 1)].Persondata;
                            textBox564.Text = Persoppl[(3 - 1)].Persondata;
                            textBox563.Text = Persoppl[(4 - 1)].Persondata;
                            textBox562.Text = Persoppl[(5 - 1)].Persondata;
                            textBox561.Text = Persoppl[(6 - 1)].Persondata;
                        }
                        else if (dr == DialogResult.No)
                        {
                            MessageBox.Show("Rajoitetuille toiminnoille ei tällä hetkellä ole ratkaisua!", "Lisenssin tarkistus", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            Environment.Exit(0);
                        }
                        else if (dr == DialogResult.Cancel)
                        {
                            Environment.Exit(0);
                        }
                    }
                    
                }
                // Teller is a shared field used as the line counter. Resetting it to 0 makes the
                // first line go to Persoppl[0].
                Teller = 0;
                using (var sr = new StreamReader(SS))
                {
                    // Read file one line at a time until no line left
                    while (sr.Peek() >= 0)
                    {
                        if (Teller <= 6)
                        {
                            Persoppl[Teller].Persondata = sr.ReadLine();
                            Teller++;
                        }
                        else
                        {
                            // Boolean.Parse accepts "True" or "False" in any case, with
                            // surrounding whitespace. Any other text throws FormatException, which
                            // the catch below handles. More lines than the flag array can hold
                            // throw IndexOutOfRangeException and are handled the same way.
                            Bruker_Opsjon[(Teller - 6)].Opsjon = Boolean.Parse(sr.ReadLine().ToString());
                            Teller++;
                        }
                    }
                } // no explicit Close() needed

            }
            catch (Exception ex)
            {
                // Every reading failure, including a missing file, a bad flag line or too many
                // lines, ends here with one message. The method then returns with Lisens_OK false
                // and Persoppl possibly only partly filled.
                MessageBox.Show("Noe gikk feil ifm lesing av lisensfil!!", "License error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            //----------------------------------------------------------------
            // Sjekk konsistens på brukerinfo (lisensnr
            //-----------------------------------------------------------------
            Streng1 = "";
            // Streng1 collects the decimal text of each nonzero UTF-16 byte, and Sum adds the same
            // bytes together.
            Sum = 0;
            S2 = "";
            Lisens_OK = false;
            // Unlike Sjekk_Lisens_Old, each part is trimmed on its own before joining, so "Ola "
            // and " Nordmann" become "OlaNordmann". The two checks therefore see different inputs
            // for the same name.
            string RS_Navn2 = Persoppl[1 - 1].Persondata.ToString().Trim() + Persoppl[2 - 1].Persondata.ToString().Trim();
            byte[] sokeben_encoded = Encoding.Unicode.GetBytes(RS_Navn2);
            foreach (byte d in sokeben_encoded)
            {
                // A zero byte is the high half of a character below U+0100. Skipping it stops "0"
                // from being appended after each letter.
                if (d == 0)
                {
                    continue;
                }
                Streng1 = Streng1 + d.ToString();
                Sum = Sum + d;
            }
            S2 = Sum.ToString();
            // For example, "A" and "B" give the bytes 65, 0, 66, 0, so Streng1 is "6566" and Sum
            // is 131. StrMid cannot take 8 characters from position 1, so it returns "6566" whole.
            // StrLeft("131", 2) gives "13", and Lisensnr becomes "656613". For longer names,
            // StrMid skips the first digit and takes the next eight.
            Lisensnr = SolvaNix.Form1.StrMid(Streng1, 1, 8) + SolvaNix.Form1.StrLeft(S2, 2);
            // This is an ordinal, case-sensitive comparison with the licence file's sixth line.
            if (Lisensnr.Equals(Persoppl[6 - 1].Persondata))
            {
                Lisens_OK = true;
                // LisensNavn joins the untrimmed first and second entries with one space. It is
                // set only on this path.
                LisensNavn = Persoppl[1 - 1].Persondata.ToString() + " " + Persoppl[2 - 1].Persondata;
            }
            else
            {
                // Falls back to the older derivation. LisensEndring decides whether that check
                // reads the registration boxes or the loaded entries. If it succeeds, the method
                // returns with LisensNavn left as it was.
                Sjekk_Lisens_Old();
                if (Lisens_OK)
                {
                    return;
                }
                else
                {
                    // This failure dialog is always in Norwegian, whatever Språk_Valg holds.
                    var dr = MessageBox.Show("Noe gikk feil ifm kontroll av lisens!!" + Environment.NewLine +
                        "- trykk 'Ja' for å korrigere lisensinformasjon nå!" + Environment.NewLine +
                        "- trykk 'Nei' for å kjøre RSSlekt med begrenset funksjonalitet" + Environment.NewLine +
                        "- trykk 'Avbryt' for å avslutte RSSlekt", "Lisenskontroll", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information);
                    if (dr == DialogResult.Yes)
                    {
                        panel291.Left = 500;
                        panel291.Visible = true;
                        panel292.Visible = false;
                        // This path selects tab index 13, while the missing-file path selects
                        // index 6. The registration boxes are filled from the loaded entries, so
                        // the user sees the values that failed the check.
                        tabControl1.SelectedIndex = 13;
                        textBox566.Text = Persoppl[(1 - 1)].Persondata;
                        textBox565.Text = Persoppl[(2 - 1)].Persondata;
                        textBox564.Text = Persoppl[(3 - 1)].Persondata;
                        textBox563.Text = Persoppl[(4 - 1)].Persondata;
                        textBox562.Text = Persoppl[(5 - 1)].Persondata;
                        textBox561.Text = Persoppl[(6 - 1)].Persondata;
                        // Sjekk_Lisens1 is called only on this Yes path, after the registration
                        // boxes have been filled.
                        Sjekk_Lisens1();
                    }
                    else if (dr == DialogResult.No)
                    {
                        // No reduced-function mode exists, so choosing No, like choosing Cancel,
                        // ends the process with exit code 0.
                        MessageBox.Show("Det finnes foreløpig ingen løsning for begrenset funksjonalitet!", "Lisenskontroll", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Environment.Exit(0);
                    }
                    else if (dr == DialogResult.Cancel)
                    {
                        Environment.Exit(0);
                    }

                }
            }

        }



        //------------------------------------------------------------
        // Avslutt
        //------------------------------------------------------------
        private void avsluttToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Ends the process at once with exit code 0, rather than closing the form.
            Environment.Exit(0);
        }

    }

}
