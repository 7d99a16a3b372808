/*
 * Switches the program's language on the Konfigurasjon screen and checks that the shared language
 * setting and the on-screen texts follow each choice. It also checks that data saved in one
 * language still reads correctly in another. A second form built after the first is disposed must
 * start in the language chosen last, which shows the choice was stored and loaded again.
 */
using System.Windows.Forms;
using Xunit;

namespace SolvaNix.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void A_language_chosen_in_Konfigurasjon_is_stored_applied_and_loaded_at_the_next_start()
        {
            Screen.NewFolder();
            string file = Screen.Tournament();
            using (var form = new Form1())
            {
                Screen.Open(form, file);
                Screen.Click(form, "konfigurasjonToolStripMenuItem");
                Screen.Click(form, "pictureBox1");
                // Setting SelectedItem alone applies the language: the texts are read straight
                // after it, with no further click.
                Screen.Get<ComboBox>(form, "comboBox8").SelectedItem = "English";

                // SharedLanguage is read on the class rather than on this form, so it is the
                // setting every form instance sees.
                Assert.Equal("English", Form1.SharedLanguage);
                Assert.StartsWith("Competition Schedule", Screen.Get<Label>(form, "label12").Text);
                Assert.Equal("Number of teams:", Screen.Get<Label>(form, "label89").Text);
                Assert.Equal("Execute Update", Screen.Get<Button>(form, "button26").Text);
                Assert.Equal("Final result", Screen.Get<GroupBox>(form, "groupBox105").Text);
                Assert.Equal("Exit", Screen.Get<Button>(form, "button102").Text);

                // In English the change screen lists the group's teams in its columns too.
                Screen.Click(form, "endringTurneringsdataToolStripMenuItem");
                Assert.Equal(4, Screen.Get<ListView>(form, "listView30").Columns.Count);

                // Saved in English, a team group stays a team group; in Danish it reads so too.
                Screen.Click(form, "innleggingAvPuljedataToolStripMenuItem");
                Screen.Click(form, "button21");
                // Opsjon is stored as the Norwegian "Lagspill" although the screen is in English,
                // so what is stored does not depend on the language shown.
                Assert.Equal("Lagspill", ResultEntryTests.Value(file, "SELECT Opsjon FROM PuljeData WHERE PuljeNr=1"));
                Screen.Click(form, "konfigurasjonToolStripMenuItem");
                Screen.Click(form, "pictureBox1");
                Screen.Get<ComboBox>(form, "comboBox8").SelectedItem = "Dansk";
                Screen.Click(form, "kampOppsettToolStripMenuItem");
                // The Danish team-count label is checked on the schedule screen, which is opened
                // after the language is changed.
                Assert.Equal("Antall hold:", Screen.Get<Label>(form, "label89").Text);
                Screen.Click(form, "konfigurasjonToolStripMenuItem");
                Screen.Click(form, "pictureBox1");
                Screen.Get<ComboBox>(form, "comboBox8").SelectedItem = "Finnish";
                // The Finnish text shows at once on the still-open configuration screen, without
                // the screen being opened again.
                Assert.Equal("Ottel. nro", Screen.Get<Label>(form, "label127").Text);
                // English is chosen last, so it is the language the second form below must start
                // in.
                Screen.Get<ComboBox>(form, "comboBox8").SelectedItem = "English";

                // Closed, the language choice stays hidden until its picture is clicked again.
                Screen.Click(form, "button96");
                Screen.Click(form, "konfigurasjonToolStripMenuItem");
                Assert.False(Screen.Seen(form, "panel10"));
            }
            using (var form = new Form1())
            {
                // Form1_Load is called through Screen.Call because the form is never shown. Yes
                // answers its licence question, and that question is already in English, so the
                // stored language is loaded before the first message appears.
                var shown = Screen.Answer(DialogResult.Yes, () => Screen.Call(form, "Form1_Load", form, System.EventArgs.Empty));
                Assert.StartsWith("No license file found!", shown[0]);
                Assert.Equal("Execute Update", Screen.Get<Button>(form, "button26").Text);

                // With no teams picked, the result screen's save button answers in English with a
                // single message.
                shown = Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button13"));
                Assert.Equal(new[] { "No Teams are chosen!" }, shown);
            }
        }
    }
}
