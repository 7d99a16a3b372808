/*
 * Relabels the tournament match-setup, referee-form, options and match-plan screens of the main
 * form in one of five languages. The single method reads the form's language choice and runs one
 * branch. That branch writes fixed caption strings into labels, buttons, radio buttons, check
 * boxes, group boxes and tab pages, swaps the referee-form picture for a language-specific
 * resource image, and fills the free-text box with a sample sentence. Two captions depend on other
 * form state read at call time: most titles embed the current group number, and the count label
 * depends on whether the group is a team event. The method therefore has to run again after either
 * value changes for those captions to follow.
 */
using System;

namespace SolvaNix
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Runs the branch whose string exactly matches Språk_Valg. The == comparisons on strings
		/// are ordinal and case-sensitive, so a value such as "english" or "Norsk " matches no
		/// branch and the method returns with every caption unchanged. Nothing is computed or
		/// returned; only control properties are assigned, so repeated calls are harmless. Because
		/// it touches WinForms controls, it has to run on the thread that created the form.
		/// </summary>
		public void Language_KO()
		{
			// Norwegian branch. Each branch sets only the controls it names; a control that a
			// branch leaves out keeps the text it already had, from the designer or from an
			// earlier call in another language.
			if (Språk_Valg == "Norsk")
			{
				// Pulje is turned into text at the moment of the call, so with Pulje holding 3 the
				// title reads "KampOppsett - Pulje 3" and stays that way until this method runs
				// again; changing Pulje alone does not refresh it.
				label12.Text = "KampOppsett - Pulje " + Pulje.ToString();
				// The ranges shown in this and the neighbouring captions are display text only;
				// this method does not check any entered start time, interval or duration against
				// them.
				label33.Text = "Starttid (0000-2400)";
				label34.Text = "Intervall (0-200 min.)";
				label35.Text = "Type Turnering";
				label36.Text = "Bane";
				label38.Text = "Start pause:";
				label39.Text = "Varighet (0-200 min.)";
				// label39 gets the same string just before and just after this group box caption;
				// the later assignment is the one that remains on the label.
				groupBox27.Text = "Pause 1. dag";
				label39.Text = "Varighet (0-200 min.)";
				groupBox30.Text = "Type Kampoppsett";
				groupBox31.Text = "Dommerskjema for Boccia/Curling";
				groupBox29.Text = "Senior/Junior";
				// The two radio buttons choose between a normal and a return schedule; the check
				// box below is not part of that radio group, so it can be ticked on its own for
				// the combined normal-plus-return option.
				radioButton35.Text = "Normalt Kampoppsett";
				radioButton34.Text = "Retur Kampoppsett";
				checkBox21.Text = "Normalt + Retur Kampoppsett";
				radioButton33.Text = "Senior";
				radioButton31.Text = "Junior";
				radioButton36.Text = "1 dag....";
				radioButton37.Text = "2 dager";
				groupBox32.Text = "Spill over 2 dager valgt";
				groupBox33.Text = "Fordeling Kampoppsett over dag1/2";
				groupBox34.Text = "Pause dag 2";
				label40.Text = "Starttid dag 2";
				label41.Text = "Angi tidspunkt for å bryte for dag 2";
				label42.Text = "Start pause:";
				label43.Text = "Varighet (0-200 min.)";
				// Environment.NewLine inserts the platform line break, so a control tall enough
				// shows this caption on two lines, broken after "det".
				label44.Text = "Intervall for dag 2 er det" + Environment.NewLine + " samme som for dag 1";
				label102.Text = "Spill over en" + Environment.NewLine + "eller flere dager";
				button51.Text = "Vis skjermrapport" + Environment.NewLine + " Kamper dag1/2";
				button52.Text = "Print rapport" + Environment.NewLine + "Kamper dag1/2";
				button106.Text = "Vis skjermrapport" + Environment.NewLine + " Kamper dag1/2/3/4";
				button107.Text = "Print rapport" + Environment.NewLine + "Kamper dag1/2/3/4";
				button44.Text = "Vis Kampoppsett" + Environment.NewLine + "1-2 dager";
				// button4 is relabelled only in this branch; in the Danish, Swedish, English and
				// Finnish branches it keeps whatever text it had before the call.
				button4.Text = "Kamp Oppsett" + Environment.NewLine + "1-2 dager";
				button45.Text = "Utskrift Kampoppsett";
				button46.Text = "OK/Ferdig";
				button47.Text = "Kamp Kollisjon?";
				button48.Text = "Lagre Puljedata";
				button50.Text = "Hjelp om PDF-printer";
				label88.Text = "Antall kamper:";
				// Pulje_Opsjon decides whether the count label speaks of teams or players. The
				// exact value "Lagspill" gives the team wording and any other string gives the
				// player wording. Equals is called on the field itself, so the field must hold a
				// non-null string before this method runs.
				if (Pulje_Opsjon.Equals("Lagspill"))
				{
					label89.Text = "Antall lag:";
				}
				else
				{
					label89.Text = "Antall spillere:";
				}
				label37.Text = "Klasse";
				tabPage11.Text = "Kampoppsett";
				tabPage12.Text = "Dommerskjema";
				tabPage13.Text = "Opsjoner";
				tabPage16.Text = "Spilleplan";
				tabPage22.Text = "Kampoppsett 4x4";
				label57.Text = "Viser spilleplan for" + Environment.NewLine + "alle lag i aktuell pulje";
				label58.Text = "Pulje";
				// Two line breaks give three caption lines: "Vis spilleplan pr.", "lag iht." and
				// "Kampoppsett".
				button57.Text = "Vis spilleplan pr." + Environment.NewLine + "lag iht." + Environment.NewLine + "Kampoppsett";
				button58.Text = "Skriv ut" + Environment.NewLine + "Spilleplan";
				groupBox39.Text = "Opsjoner Curling";
				radioButton45.Text = "Blå -- Gul";
				radioButton44.Text = "Rød -- Hvit";
				groupBox38.Text = "Opsjoner Boccia";
				radioButton43.Text = "Rød -- Blå";
				radioButton42.Text = "Rød -- Gul";
				groupBox37.Text = "Omganger Curling";
				radioButton41.Text = "4 omganger";
				radioButton40.Text = "6 omganger";
				groupBox36.Text = "Omganger Boccia";
				radioButton39.Text = "4 omganger";
				radioButton38.Text = "6 omganger";
				groupBox41.Text = "Type spill";
				checkBox9.Text = "Deltaker navn";
				checkBox10.Text = "Tomt dommerskjema";
				label48.Text = "Opsjoner - Dommerskjema";
				groupBox40.Text = "Sortering Dommerskjema";
				radioButton49.Text = "Kamptid";
				radioButton48.Text = "Bane nr.";
				label45.Text = "Første kamp";
				label46.Text = "Siste kamp";
				button53.Text = "Alle kamper";
				// Only the text of this message is set here; its Visible property is not touched
				// in any branch, so showing or hiding it depends on other code.
				label47.Text = "Kampoppsett ikke mulig for denne pulje!";
				// Assigning Text replaces anything the user has typed into the free-text box.
				// Calling this method after the user edited the footer text resets it to this
				// sample sentence.
				textBox43.Text = "Dette er en tekst for å printes nederst på kampoppsettet";
				groupBox44.Text = "Fri tekst for pulje som skrives nederst på kampoppsett/Dommerskjema";
				checkBox20.Text = "Fri tekst skal skrives ut også på dommerskjema";
				button54.Text = "Utskrift Dommerkort";
				// The two-line limit on the footer box is stated to the user here; this method
				// itself does not enforce it.
				label99.Text = "Obs! Maksimum 2 fulle linjer i tekstfeltet til venstre godtas" + Environment.NewLine + "Dersom mer enn 1 linje, marker ny linje ved å trykke Enter";
				groupBox42.Text = "Opsjoner Dommerskjema";
				checkBox11.Text = "Utskrift uten tidsangivelser i kampoppsett";
				checkBox12.Text = "Dommerskjema uten ekstra omganger";
				checkBox18.Text = "Mulighet for å endre farger";
				checkBox19.Text = "Mulighet for å endre antall omganger";
				// tabPage13 already received "Opsjoner" earlier in this branch, so this second
				// assignment leaves the tab header as it was.
				tabPage13.Text = "Opsjoner";
				// label100 is made visible only in the Norwegian branch, and every other branch
				// hides it. Switching language therefore changes this label's visibility as well
				// as other captions.
				label100.Visible = true;
				groupBox65.Text = "Fordeling av kamper dag 1/2/3/4::";
				groupBox66.Text = "Velg kamper";
				groupBox67.Text = "Antall kamper pr.dag:";
				label121.Text = "Dag 1:";
				label122.Text = "Dag 2:";
				label123.Text = "Dag 3:";
				label124.Text = "Dag 4:";
				label145.Text = "CupSpill etter innledende seriespill med 16 spillere/lag ";
				button104.Text = "Cup Spill";
				// The referee-form picture comes from a separate embedded resource per language:
				// Dommerskjema here, and Dommerskjema_DK, Dommerskjema_S, Dommerskjema_UK and
				// Dommerskjema_SF in the other branches. Supporting another language needs a
				// matching resource image.
				pictureBox2.Image = SolvaNix.Properties.Resources.Dommerskjema;
				groupBox63.Text = "Utskrift av dommerskjema med valgt bane og dag::";
				// The six court options and the all-courts option are relabelled on each call.
				// Their Checked state is not touched, so the selected court survives a language
				// switch.
				radioButton82.Text = "Bane 1";
				radioButton83.Text = "Bane 2";
				radioButton84.Text = "Bane 3";
				radioButton85.Text = "Bane 4";
				radioButton86.Text = "Bane 5";
				radioButton87.Text = "Bane 6";
				radioButton88.Text = "Alle baner";
			}
			else if (Språk_Valg == "Dansk")
			{
				// Danish branch. Unlike the Norwegian, Swedish, English and Finnish titles, this
				// one has no group number appended, so it does not change with Pulje.
				label12.Text = "Matchopsætning";
				label33.Text = "Starttid (0000-2400)";
				label34.Text = "Intervall (0-200 min.)";
				label35.Text = "Type Turnering";
				label36.Text = "Bane";
				label38.Text = "Start pause:";
				label39.Text = "Varighet (0-200 min.)";
				groupBox27.Text = "Pause 1. dag";
				label39.Text = "Varighet (0-200 min.)";
				groupBox30.Text = "Type Matchopsætning";
				groupBox31.Text = "Dommerformular for Boccia / Curling";
				groupBox29.Text = "Senior/Junior";
				radioButton35.Text = "Normalt Matchopsætning";
				radioButton34.Text = "Retur Matchopsætning";
				checkBox21.Text = "Normalt + Retur Matchopsætning";
				radioButton33.Text = "Senior";
				radioButton31.Text = "Junior";
				radioButton36.Text = "1 dag";
				radioButton37.Text = "2 dager";
				groupBox32.Text = "Spil over 2 dager valgt";
				groupBox33.Text = "Fordeling Matchopsætning over dag1/dag2";
				groupBox34.Text = "Pause dag 2";
				label40.Text = "Starttid dag 2";
				label41.Text = "Angi tidspunkt for å bryte for dag 2";
				label42.Text = "Start pause:";
				label43.Text = "Varighet (0-200 min.)";
				label44.Text = "Intervall for dag 2 er det" + Environment.NewLine + " samme som for dag 1";
				label102.Text = "Spil over 1 eller 2 dager";
				button51.Text = "Vis skærmrapport" + Environment.NewLine + " Matcher dag1/2";
				button52.Text = "Print rapport" + Environment.NewLine + "Matcher dag1/2";
				button106.Text = "Vis skærmrapport" + Environment.NewLine + " Matcher dag1/2/3/4";
				button107.Text = "Print rapport" + Environment.NewLine + "Matcher dag1/2/3/4";
				button44.Text = "Vis Matchopsætning";
				button45.Text = "Udskrift Matchopsætning";
				button46.Text = "OK/Ferdig";
				button47.Text = "Match Kollision?";
				button48.Text = "Gemme Puljedata";
				button50.Text = "Hjælp om PDF-printer";
				label88.Text = "Antall Matcher:";
				// The test string here is still "Lagspill", as in every branch. The team or player
				// wording therefore depends only on Pulje_Opsjon and never on the chosen language.
				if (Pulje_Opsjon.Equals("Lagspill"))
				{
					label89.Text = "Antall hold:";
				}
				else
				{
					label89.Text = "Antall spillere:";
				}
				label37.Text = "Klasse";
				tabPage11.Text = "Matchopsætning";
				tabPage12.Text = "Dommerskema";
				tabPage13.Text = "Optioner";
				tabPage16.Text = "Spilleplan";
				tabPage22.Text = "Matchopsætning 4x4";
				label57.Text = "Viser spilleplan for" + Environment.NewLine + "alle hold i aktuell pulje";
				label58.Text = "Pulje";
				button57.Text = "Vis spilleplan pr." + Environment.NewLine + "hold iht." + Environment.NewLine + "Matchopsætning";
				button58.Text = "Skriv ut" + Environment.NewLine + "Spilleplan";
				groupBox39.Text = "Opsjoner Curling";
				radioButton45.Text = "Blå -- Gul";
				radioButton44.Text = "Rød -- Hvit";
				groupBox38.Text = "Optioner Boccia";
				radioButton43.Text = "Rød -- Blå";
				radioButton42.Text = "Rød -- Gul";
				groupBox37.Text = "Runder Curling";
				radioButton41.Text = "4 omganger";
				radioButton40.Text = "6 omganger";
				groupBox36.Text = "Runder Boccia";
				radioButton39.Text = "4 runder";
				radioButton38.Text = "6 runder";
				groupBox41.Text = "Type spill";
				checkBox9.Text = "Deltaker navn";
				checkBox10.Text = "Tomt dommerform";
				label48.Text = "Opsjoner - Dommerform";
				groupBox40.Text = "Sortering Dommerform";
				radioButton49.Text = "Kamptid";
				radioButton48.Text = "Bane nr.";
				label45.Text = "Første kamp";
				label46.Text = "Siste kamp";
				button53.Text = "Alle kamper";
				label47.Text = "Kampoppsett ikke mulig for denne pulje!";
				textBox43.Text = "Dette er en tekst for å printes nederst på kampoppsettet";
				groupBox44.Text = "Fri tekst for pulje som skrives nederst på kampoppsett/Dommerskjema";
				checkBox20.Text = "Fri tekst skal skrives ut også på dommerskjema";
				button54.Text = "Skriv Dommerkort";
				label99.Text = "Bemærk: Maksimalt 2 hele linjer i tekstfeltet til venstre accepteres" + Environment.NewLine + "Hvis mere end 1 linje, vælg ny linje ved at trykke på Enter";
				groupBox42.Text = "Optioner Dommerform";
				checkBox11.Text = "Udskrivning uden tidsangivelser i kampopsætning";
				checkBox12.Text = "Dommerform uden ekstraomgange";
				checkBox18.Text = "Mulighed for at ændre farger";
				checkBox19.Text = "Mulighed for at ændre antallet af omgange";
				// tabPage13 is first given a translated name a few lines above and is then
				// overwritten here with "-"; the dash is what the tab header shows after this
				// call.
				tabPage13.Text = "-";
				label100.Visible = false;
				// label120 is assigned twice in this branch. The second string, set a few lines
				// below, is the one left on the label.
				label120.Text = "Spil over 4 dager og 4 baner:";
				groupBox65.Text = "Fordeling af kampe dag 1/2/3/4:";
				groupBox66.Text = "Vælg kampe";
				groupBox67.Text = "Antall kampe pr.dag:";
				label121.Text = "Dag 1:";
				label122.Text = "Dag 2:";
				label123.Text = "Dag 3:";
				label124.Text = "Dag 4:";
				label120.Text = "Spil over 4 dager og 4 baner gjelder for denne gruppe";
				// The Danish referee-form picture replaces whichever image was shown before; the
				// Image property holds only one picture at a time.
				pictureBox2.Image = SolvaNix.Properties.Resources.Dommerskjema_DK;
				button104.Text = "Cup Spil";
				// checkBox24 is relabelled in every branch except the Norwegian one. After a
				// switch to Norwegian it keeps the text of the last language that set it, or its
				// designer text.
				checkBox24.Text = "Kampopsætning over 3 dage - kun for 16 hold - Cup";
				groupBox63.Text = "Valg af bane:";
				radioButton82.Text = "Bane 1";
				radioButton83.Text = "Bane 2";
				radioButton84.Text = "Bane 3";
				radioButton85.Text = "Bane 4";
				radioButton86.Text = "Bane 5";
				radioButton87.Text = "Bane 6";
				radioButton88.Text = "Alla baner";
			}
			else if (Språk_Valg == "Svensk")
			{
				// Swedish branch. The title uses "Grupp" and appends Pulje in the same way as the
				// Norwegian one, so group 2 gives "Matchuppstãllning - Grupp 2".
				label12.Text = "Matchuppstãllning - Grupp " + Pulje.ToString();
				label33.Text = "Starttid (0000-2400)";
				label34.Text = "Intervall (0-200 min.)";
				label35.Text = "Typ Turnering";
				label36.Text = "Bana";
				label38.Text = "Start paus:";
				label39.Text = "Varighet (0-200 min.)";
				groupBox27.Text = "Paus 1. dag";
				label39.Text = "Varighet (0-200 min.)";
				groupBox30.Text = "Typ Matchuppstãllning";
				groupBox31.Text = "Domarformulär för Boccia / Curling";
				groupBox29.Text = "Senior/Junior";
				radioButton35.Text = "Normalt Matchuppstãllning";
				radioButton34.Text = "Retur Matchuppstãllning";
				checkBox21.Text = "Normalt + Retur Matchuppstãllning";
				radioButton33.Text = "Senior";
				radioButton31.Text = "Junior";
				radioButton36.Text = "1 dag";
				radioButton37.Text = "2 dagar";
				groupBox32.Text = "Spel õver 2 dager vald";
				groupBox33.Text = "Fõrdeling Matchuppstãllning õver dag1/dag2";
				groupBox34.Text = "Paus dag 2";
				label40.Text = "Starttid dag 2";
				label41.Text = "Ange tidpunkt fõr att bryta fõr dag 2";
				label42.Text = "Start paus:";
				label43.Text = "Längd (0-200 min.)";
				label44.Text = "Intervall fõr dag 2 ãr det" + Environment.NewLine + " samma som fõr dag 1";
				label102.Text = "Spel õver 1 eller 2 dager";
				button51.Text = "Visa skãrmrapport" + Environment.NewLine + " Matcher dag1/2";
				button52.Text = "Print rapport" + Environment.NewLine + "Matcher dag1/2";
				button106.Text = "Visa skãrmrapport" + Environment.NewLine + " Matcher dag1/2/3/4";
				button107.Text = "Print rapport" + Environment.NewLine + "Matcher dag1/2/3/4";
				button44.Text = "Visa Matchuppstãllning";
				button45.Text = "Utskrift Matchuppstãllning";
				button46.Text = "OK/Fãrdig";
				button47.Text = "Match Kollision?";
				button48.Text = "Spara Gruppdata";
				button50.Text = "Hjãlp om PDF-printer";
				label88.Text = "Antal matcher:";
				// Same team-versus-player rule as the other branches, with the Swedish words for
				// teams and players.
				if (Pulje_Opsjon.Equals("Lagspill"))
				{
					label89.Text = "Antal lag:";
				}
				else
				{
					label89.Text = "Antal spelare:";
				}
				label37.Text = "Klass";
				tabPage11.Text = "Matchuppstãllning";
				tabPage12.Text = "Dommarform";
				tabPage13.Text = "Optioner";
				tabPage16.Text = "Spelplan";
				tabPage22.Text = "Matchuppstãllning 4x4";
				label57.Text = "Visar spelplan fõr" + Environment.NewLine + "alla lag i aktuell grupp";
				label58.Text = "Grupp";
				button57.Text = "Visa spelplan pr." + Environment.NewLine + "lag iht." + Environment.NewLine + "Matchuppstãllning";
				button58.Text = "Skriva ut" + Environment.NewLine + "Spelplan";
				groupBox39.Text = "Optioner Curling";
				radioButton45.Text = "Blå -- Gul";
				radioButton44.Text = "Rõd -- Hvit";
				groupBox38.Text = "Opsjoner Boccia";
				radioButton43.Text = "Rõd -- Blå";
				radioButton42.Text = "Rõd -- Gul";
				groupBox37.Text = "Omgånger Curling";
				radioButton41.Text = "4 omgånger";
				radioButton40.Text = "6 omganger";
				groupBox36.Text = "Omgånger Boccia";
				radioButton39.Text = "4 omgånger";
				radioButton38.Text = "6 omgånger";
				groupBox41.Text = "Typ spel";
				checkBox9.Text = "Deltagare namn";
				checkBox10.Text = "Tom domar form";
				label48.Text = "Optioner - Domar form";
				groupBox40.Text = "Sortering Dommarform";
				radioButton49.Text = "Matchtid";
				radioButton48.Text = "Bana nr.";
				label45.Text = "Fõrsta match";
				label46.Text = "Sista match";
				button53.Text = "Alla matcher";
				label47.Text = "Matchuppstãllning inte mõjligt fõr denna grupp!";
				textBox43.Text = "Detta ãr en tekst fõr att printas i botten på matchuppstãllningen";
				groupBox44.Text = "Fri tekst fõr grupp som skrivas i botten på matchuppstãllning/Domarform";
				checkBox20.Text = "Fri tekst skal skrives ut också på domarform";
				button54.Text = "Skriv Domarkort";
				label99.Text = "Obs: Max 2 helrader i textfältet till vänster accepteras" + Environment.NewLine + "Om fler än 1 rad, välj ny rad genom att trycka på Enter";
				groupBox42.Text = "Optioner Domareformulär";
				checkBox11.Text = "Utskrift utan tidsangivelser i matchuppsättning";
				checkBox12.Text = "Domareform utan extraomgångar";
				checkBox18.Text = "Möjlighet att byta färger";
				checkBox19.Text = "Möjlighet att ändra antalet omgångar";
				// As in the Danish branch, the options tab header ends as "-" and label100 is
				// hidden.
				tabPage13.Text = "-";
				label100.Visible = false;
				label120.Text = "Spel õver 4 dager och 4 banor:";
				groupBox65.Text = "Fördelning av matcher dag 1/2/3/4";
				groupBox66.Text = "Välj matcher";
				groupBox67.Text = "Antal matcher pr.dag:";
				label121.Text = "Dag 1:";
				label122.Text = "Dag 2:";
				label123.Text = "Dag 3:";
				label124.Text = "Dag 4:";
				// Swedish referee-form picture, taken from its own embedded resource.
				pictureBox2.Image = SolvaNix.Properties.Resources.Dommerskjema_S;
				button104.Text = "Cup Spel";
				// The Cup check box caption repeats the three-day, sixteen-team wording used in
				// the Danish, English and Finnish branches.
				checkBox24.Text = "Matchplan över 3 dagar - endast för 16 lag - Cup";
				groupBox63.Text = "Val av bana:";
				radioButton82.Text = "Bane 1";
				radioButton83.Text = "Bane 2";
				radioButton84.Text = "Bane 3";
				radioButton85.Text = "Bane 4";
				radioButton86.Text = "Bane 5";
				radioButton87.Text = "Bane 6";
				radioButton88.Text = "Alla baner";
			}
			else if (Språk_Valg == "English")
			{
				// English branch. The group number is appended after "Group ", so Pulje holding 5
				// gives "Competition Schedule - Group 5".
				label12.Text = "Competition Schedule - Group " + Pulje.ToString();
				label33.Text = "Start time (0000-2400)";
				label34.Text = "Intervall (0-200 min.)";
				label35.Text = "Type of Tournament";
				label36.Text = "Courts";
				label38.Text = "Start pause:";
				label39.Text = "Duration (0-200 min)";
				groupBox27.Text = "Pause day one";
				// label39 is set twice here with strings that differ only in the final dot. The
				// later one, ending in "min.)", remains on the label.
				label39.Text = "Duration (0-200 min.)";
				groupBox30.Text = "Type of Competition Schedule";
				groupBox31.Text = "Referee form for Boccia / Curling";
				groupBox29.Text = "Senior/Junior";
				radioButton35.Text = "Normal Competition Schedule";
				radioButton34.Text = "Return Competition Schedule";
				checkBox21.Text = "Normal + Return Comp. Sched.";
				radioButton33.Text = "Senior";
				radioButton31.Text = "Junior";
				radioButton36.Text = "1 day";
				radioButton37.Text = "2 days";
				groupBox32.Text = "Play over 2 days is chosen";
				groupBox33.Text = "Split day1/day2 matches";
				groupBox34.Text = "Pause day 2";
				label40.Text = "Start time day 2";
				label41.Text = "Specify time to break for day 2";
				label42.Text = "Start pause:";
				label43.Text = "Duration (0-200 min.)";
				// The caption only tells the user that day 2 reuses the day 1 interval; no
				// interval value is read or copied in this method.
				label44.Text = "Intervall for day 2 is the" + Environment.NewLine + "same as for day 1";
				label102.Text = "1 or 2 days match";
				button51.Text = "Show screen report" + Environment.NewLine + " matches day1/2";
				button52.Text = "Print report" + Environment.NewLine + "matches day1/2";
				button106.Text = "Show screen report" + Environment.NewLine + " matches day1/2/3/4";
				button107.Text = "Print report" + Environment.NewLine + "matches day1/2/3/4";
				button44.Text = "Show Competition Schedule";
				button45.Text = "Print Competition Schedule";
				button46.Text = "OK/Finished";
				button47.Text = "Match Collision?";
				button48.Text = "Save Groupdata";
				button50.Text = "Help about PDF-printer";
				label88.Text = "Number of matches:";
				// The English count label follows the same "Lagspill" test: "Number of teams:" for
				// that value, "Number of athletes:" otherwise.
				if (Pulje_Opsjon.Equals("Lagspill"))
				{
					label89.Text = "Number of teams:";
				}
				else
				{
					label89.Text = "Number of athletes:";
				}
				label37.Text = "Class";
				tabPage11.Text = "Competition Schedule";
				tabPage12.Text = "Referee form";
				tabPage13.Text = "Options";
				tabPage16.Text = "Match plan";
				tabPage22.Text = "Competition Schedule 4X4";
				label57.Text = "Show Matchplan for" + Environment.NewLine + "all teams in chosen group";
				label58.Text = "Group";
				button57.Text = "Show matchplan pr." + Environment.NewLine + "team acc. to" + Environment.NewLine + "Competition Schedule";
				button58.Text = "Print" + Environment.NewLine + "Match plan";
				groupBox39.Text = "Options Curling";
				radioButton45.Text = "Blue -- Yellow";
				radioButton44.Text = "Red -- White";
				groupBox38.Text = "Options Boccia";
				radioButton43.Text = "Red -- Blue";
				radioButton42.Text = "Red -- Yellow";
				groupBox37.Text = "Rounds Curling";
				// Both the Curling and the Boccia round options are captioned as "ends" in
				// English, while their group boxes say "Rounds".
				radioButton41.Text = "4 ends";
				radioButton40.Text = "6 ends";
				groupBox36.Text = "Rounds Boccia";
				radioButton39.Text = "4 ends";
				radioButton38.Text = "6 ends";
				groupBox41.Text = "Type of play";
				checkBox9.Text = "Athlete names";
				checkBox10.Text = "Empty refereeform";
				label48.Text = "Options - Refereeform";
				groupBox40.Text = "Sort order Refereeform";
				radioButton49.Text = "Matchtime";
				radioButton48.Text = "Court nr.";
				label45.Text = "First match";
				label46.Text = "Last match";
				button53.Text = "All matches";
				label47.Text = "Competition schedule not possible for this group!";
				textBox43.Text = "This is a text to be printed at bottom of competition schedule";
				groupBox44.Text = "Free text for group to be printed at bottom of competition schedule/Refereeform";
				checkBox20.Text = "Free text to be printed on refereeform as well";
				button54.Text = "Print Refereeforms";
				label99.Text = "Note: Maximum 2 full lines in the text field on the left are accepted" + Environment.NewLine + "If more than 1 line, select new line by pressing Enter";
				groupBox42.Text = "Options Referee form";
				checkBox11.Text = "Printing without time indications in match setup";
				checkBox12.Text = "Referee form without extra ends";
				checkBox18.Text = "Possibility to change colors";
				checkBox19.Text = "Possibility to change the number of ends";
				// Outside the Norwegian branch the options tab header always ends as "-",
				// overriding the "Options" caption set above.
				tabPage13.Text = "-";
				label100.Visible = false;
				label120.Text = "Match over 4 days and 4 courts:";
				groupBox65.Text = "Distribution of matches day 1/2/3/4:";
				groupBox66.Text = "Choice of matches";
				groupBox67.Text = "Number of matches pr.day:";
				label121.Text = "Day 1:";
				label122.Text = "Day 2:";
				label123.Text = "Day 3:";
				label124.Text = "Day 4:";
				// English referee-form picture, taken from the Dommerskjema_UK resource.
				pictureBox2.Image = SolvaNix.Properties.Resources.Dommerskjema_UK;
				button104.Text = "Cup games";
				checkBox24.Text = "Match plan over 3 days - only for 16 teams - Cup";
				// The court radio buttons are captioned "Lane" in English, while the court field
				// label above reads "Courts"; only the captions differ, and the controls
				// themselves are unchanged.
				groupBox63.Text = "Choice of lane";
				radioButton82.Text = "Lane 1";
				radioButton83.Text = "Lane 2";
				radioButton84.Text = "Lane 3";
				radioButton85.Text = "Lane 4";
				radioButton86.Text = "Lane 5";
				radioButton87.Text = "Lane 6";
				radioButton88.Text = "All lanes";
			}
			else if (Språk_Valg == "Finnish")
			{
				// Finnish branch. The title keeps the English word "Group" before the number and
				// the double space as written, so Pulje holding 2 gives "Kilpailuaikataulu  -
				// Group 2".
				label12.Text = "Kilpailuaikataulu  - Group " + Pulje.ToString();
				label33.Text = "Aloitusaika (0000-2400)";
				label34.Text = "Intervalli (0-200 min.)";
				label35.Text = "Turnauksen tyyppit";
				label36.Text = "Kaista";
				label38.Text = "Aloita tauko:";
				label39.Text = "Kesto (0-200 min)";
				groupBox27.Text = "Keskeytä ensimmäinen päivä";
				label39.Text = "Kesto (0-200 min.)";
				groupBox30.Text = "Kilpailuaikataulun tyyppi";
				groupBox31.Text = "Erotuomarilomake Boccia / Curling";
				groupBox29.Text = "Seniori/Juniori";
				radioButton35.Text = "Normaali kilpailuaikataulu";
				radioButton34.Text = "Paluukilpailun aikataulu";
				checkBox21.Text = "Normaali + paluukomp. Ajoittaa.";
				radioButton33.Text = "Seniori";
				radioButton31.Text = "Juniori";
				radioButton36.Text = "1 päivä";
				radioButton37.Text = "2 päivää";
				groupBox32.Text = "2 päivän peliaika valitaan";
				groupBox33.Text = "Jaettu päivä1/päivä2 ottelut";
				groupBox34.Text = "Keskeytä päivä 2";
				label40.Text = "Aloitusaika päivä 2";
				label41.Text = "Määritä tauon aika päivälle 2";
				label42.Text = "Aloita tauko:";
				label43.Text = "Kesto (0-200 min.)";
				label44.Text = "Päivän 2 väli on" + Environment.NewLine + "sama kuin päivä 1";
				label102.Text = "1 tai 2 päivän ottelu";
				button51.Text = "Näytä näyttöraportti" + Environment.NewLine + "ottelut päivä 1/2";
				button52.Text = "Tulosta raportti" + Environment.NewLine + "ottelut päivä 1/2";
				button106.Text = "Näytä näyttöraportti" + Environment.NewLine + "ottelut päivä 1/2/3/4";
				button107.Text = "Tulosta raportti" + Environment.NewLine + "ottelut päivä 1/2/3/4";
				button44.Text = "Näytä kilpailuaikataulu";
				button45.Text = "Tulosta kilpailuaikataulu";
				button46.Text = "OK/Valmis";
				button47.Text = "Ottelun törmäys?";
				button48.Text = "Tallenna ryhmätiedot";
				button50.Text = "Ohjeita PDF-tulostimestar";
				label88.Text = "Otteluiden määrä:";
				// Same "Lagspill" test as every branch, choosing between the Finnish team and
				// athlete count wording.
				if (Pulje_Opsjon.Equals("Lagspill"))
				{
					label89.Text = "Joukkueiden lukumäärä:";
				}
				else
				{
					label89.Text = "Urheilijoiden määrä:";
				}
				label37.Text = "Luokka";
				tabPage11.Text = "Kilpailuaikataulu";
				tabPage12.Text = "Erotuomari lomake";
				tabPage13.Text = "Vaihtoehdot";
				tabPage16.Text = "Ottelusuunnitelma";
				tabPage22.Text = "Kilpailuaikataulu 4X4";
				label57.Text = "Näytä ottelusuunnitelma" + Environment.NewLine + "kaikille valitun ryhmän joukkueille";
				label58.Text = "Ryhmä";
				button57.Text = "Näytä ottelusuunnitelma pr." + Environment.NewLine + "joukkue" + Environment.NewLine + "kilpailuaikataulun mukaan";
				button58.Text = "Tulosta" + Environment.NewLine + "Ottelusuunnitelma";
				groupBox39.Text = "Vaihtoehdot Curling";
				radioButton45.Text = "Sininen -- Keltainen";
				radioButton44.Text = "Punainen -- Valkoinen";
				groupBox38.Text = "Vaihtoehdot Boccia";
				radioButton43.Text = "Punainen -- Sininen";
				radioButton42.Text = "Punainen -- Keltainen";
				groupBox37.Text = "Kierrokset Curling";
				radioButton41.Text = "4 kierrosta";
				radioButton40.Text = "6 kierrosta";
				groupBox36.Text = "Pyöristää Bocciaa";
				radioButton39.Text = "4 kierrosta";
				radioButton38.Text = "6 kierrosta";
				groupBox41.Text = "Pelityyppi";
				checkBox9.Text = "Urheilijoiden nimet";
				checkBox10.Text = "Tyhjä erotuomarilomake";
				label48.Text = "Vaihtoehdot - erotuomarilomake";
				groupBox40.Text = "Lajittelujärjestyksen erotuomarilomake";
				radioButton49.Text = "Otteluaika";
				radioButton48.Text = "Court nr.";
				label45.Text = "Ensimmäinen ottelu";
				label46.Text = "Viimeinen ottelu";
				button53.Text = "Kaikki ottelut";
				label47.Text = "Kilpailuaikataulu ei ole mahdollinen tälle ryhmälle!";
				textBox43.Text = "Tämä on teksti, joka tulostetaan kilpailuaikataulun alapuolelle";
				groupBox44.Text = "Ryhmän vapaa teksti tulostetaan kilpailuaikataulun/tuomarilomakkeen alapuolelle";
				checkBox20.Text = "Vapaa teksti painettava myös erotuomarilomakkeeseen";
				button54.Text = "Tulosta erotuomarilomakkeet";
				label99.Text = "Huomaa: Enintään 2 täyttä riviä vasemmalla olevassa tekstikentässä hyväksytään" + Environment.NewLine + "Jos enemmän kuin 1 rivi, valitse uusi rivi painamalla Enter";
				groupBox42.Text = "Vaihtoehdot Tuomarin lomake";
				checkBox11.Text = "Tulostus ilman aikamerkintöjä otteluasetuksissa";
				checkBox12.Text = "Erotuomarimuoto ilman lisävuoroja";
				checkBox18.Text = "Mahdollisuus vaihtaa väriä";
				checkBox19.Text = "Mahdollisuus muuttaa kierrosten määrää";
				tabPage13.Text = "-";
				label100.Visible = false;
				// label120 receives the same English sentence as in the English branch.
				label120.Text = "Match over 4 days and 4 courts:";
				groupBox65.Text = "Ottelujen jakautuminen 1/2/3/4";
				groupBox66.Text = "Valitse ottelut";
				groupBox67.Text = "Ottelujen määrä per päivä:";
				label121.Text = "Päivä: 1:";
				label122.Text = "Päivä: 2:";
				label123.Text = "Päivä: 3:";
				label124.Text = "Päivä: 4:";
				// Finnish referee-form picture, taken from the Dommerskjema_SF resource.
				pictureBox2.Image = SolvaNix.Properties.Resources.Dommerskjema_SF;
				button104.Text = "Cupin pelit";
				checkBox24.Text = "Ottelun kokoonpano yli 3 päivää - vain 16 joukkueelle - Cup";
				groupBox63.Text = "Kaistan valinta";
				// The six court options keep the captions "Bane 1" to "Bane 6", the same strings
				// as the Norwegian branch. Only the all-courts option is given a Finnish caption.
				radioButton82.Text = "Bane 1";
				radioButton83.Text = "Bane 2";
				radioButton84.Text = "Bane 3";
				radioButton85.Text = "Bane 4";
				radioButton86.Text = "Bane 5";
				radioButton87.Text = "Bane 6";
				radioButton88.Text = "Kaikki kaistat";
			}
		}
	}
}
