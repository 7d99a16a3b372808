using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SolvaNix.Tests
{
    /// <summary>
    /// Drives the change screen and checks the SQLite file after each run of button26.
    /// </summary>
    public class ChangeTests
    {
        [Fact]
        public void Changes_delete_one_and_all_matches_rename_add_swap_and_remove_teams_change_the_class_and_empty_the_group()
        {
            Screen.NewFolder();
            string file = Screen.Tournament();
            using (var form = new Form1())
            {
                Screen.Open(form, file);
                ResultEntryTests.Enter(form, "Lag A", "Lag B", 5, 3, 0);
                ResultEntryTests.Enter(form, "Lag C", "Lag D", 2, 1, 0);
                Screen.Click(form, "endringTurneringsdataToolStripMenuItem");
                // Tab 5 is the change screen.
                Assert.Equal(5, Screen.Get<TabControl>(form, "tabControl1").SelectedIndex);
                var teams = Screen.Get<ListView>(form, "listView30");
                void Option(string option) => Screen.Click(form, option);
                // Returns the messages that button26 raises, each answered OK. Deleting all
                // matches and emptying the group raise one message; the other changes raise none.
                System.Collections.Generic.List<string> Run() => Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button26"));
                // Group 1's standings in Nr order, each as "Nr Lag Kamper".
                string Table() => ResultEntryTests.Value(file, "SELECT group_concat(Nr||' '||Lag||' '||Kamper, ', ') FROM (SELECT * FROM SerieTabell WHERE Pulje=1 ORDER BY Nr)");

                Option("radioButton23");
                Screen.Pick(form, "listView3", 0);
                // Deleting the first listed match leaves only match 2. Lag A and Lag B drop back
                // to 0 played, while Lag C and Lag D keep 1.
                Assert.Empty(Run());
                Assert.Equal("2", ResultEntryTests.Value(file, "SELECT group_concat(Nr) FROM Resultater"));
                Assert.Equal("1 Lag A 0, 2 Lag B 0, 3 Lag C 1, 4 Lag D 1, 5 Lag E 0, 6 Lag F 0", Table());
                Option("radioButton24");
                Assert.Single(Run());
                Assert.Equal("0", ResultEntryTests.Value(file, "SELECT count(*) FROM Resultater"));
                Assert.Equal("1 Lag A 0, 2 Lag B 0, 3 Lag C 0, 4 Lag D 0, 5 Lag E 0, 6 Lag F 0", Table());

                // Worked order of changes: row 0 is renamed to Lag Alfa and Lag K is added. Rows 0
                // and 1 are then swapped, so Lag B comes first. Removing row 2 drops Lag C, and
                // the six that remain are numbered 1 to 6 again.
                Option("radioButton20");
                Screen.Pick(form, "listView30", 0);
                Screen.Get<TextBox>(form, "textBox17").Text = "Lag Alfa";
                Assert.Empty(Run());
                Option("radioButton21");
                Screen.Get<TextBox>(form, "textBox17").Text = "Lag K";
                Assert.Empty(Run());
                Option("radioButton25");
                Screen.Pick(form, "listView30", 0);
                Screen.Pick(form, "listView30", 1);
                Assert.Empty(Run());
                Option("radioButton22");
                Screen.Pick(form, "listView30", 2);
                Assert.Empty(Run());
                Assert.Equal("1 Lag B 0, 2 Lag Alfa 0, 3 Lag D 0, 4 Lag E 0, 5 Lag F 0, 6 Lag K 0", Table());
                Assert.Equal(new[] { "Lag B", "Lag Alfa", "Lag D", "Lag E", "Lag F", "Lag K" }, teams.Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text));

                Option("radioButton26");
                Screen.Get<ComboBox>(form, "comboBox4").SelectedItem = "CURLING";
                Screen.Get<ComboBox>(form, "comboBox13").SelectedItem = "Klasse 2";
                Assert.Empty(Run());
                Assert.Equal("Klasse 2 CURLING", ResultEntryTests.Value(file, "SELECT Klasse||' '||TypeSpill FROM PuljeData WHERE PuljeNr=1"));

                // Emptying the group clears its SerieTabell rows and the on-screen list.
                Option("radioButton27");
                Assert.Single(Run());
                Assert.Equal("", Table());
                Assert.Empty(teams.Items);
            }
        }

        [Fact]
        public void The_change_screen_heads_its_list_for_the_group_shown()
        {
            Screen.NewFolder();
            string file = Screen.Tournament();
            ResultEntryTests.Value(file, "UPDATE PuljeData SET Opsjon = 'Individuelt' WHERE PuljeNr = 2");
            using (var form = new Form1())
            {
                Screen.Open(form, file);
                Screen.Click(form, "endringTurneringsdataToolStripMenuItem");
                var teams = Screen.Get<ListView>(form, "listView30");
                // Group 1 plays as teams and group 2 is individual, so stepping on with button6
                // switches the header and the rows.
                Assert.Equal("Lag", teams.Columns[2].Text);
                Screen.Click(form, "button6");
                Assert.Equal("Spiller", teams.Columns[2].Text);
                Assert.Equal("Lag G", teams.Items[0].SubItems[2].Text);
            }
        }

        [Fact]
        public void A_result_entered_after_a_match_was_deleted_gets_a_number_of_its_own()
        {
            Screen.NewFolder();
            string file = Screen.Tournament();
            using (var form = new Form1())
            {
                Screen.Open(form, file);
                ResultEntryTests.Enter(form, "Lag A", "Lag B", 5, 3, 0);
                ResultEntryTests.Enter(form, "Lag C", "Lag D", 2, 1, 0);
                Screen.Click(form, "endringTurneringsdataToolStripMenuItem");
                Screen.Click(form, "radioButton23");
                Screen.Pick(form, "listView3", 0);
                Screen.Click(form, "button26");
                ResultEntryTests.Enter(form, "Lag E", "Lag F", 4, 1, 0);
                // Nr continues past the highest number left. With match 1 deleted, counting rows
                // plus one would give 2 again and clash with Lag C's match.
                Assert.Equal("2 Lag C, 3 Lag E", ResultEntryTests.Value(file, "SELECT group_concat(Nr||' '||HLag, ', ') FROM (SELECT * FROM Resultater ORDER BY Nr, HLag)"));
            }
        }
    }
}
