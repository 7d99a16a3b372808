/*
 * Tests the group data page (tab 8) on the ready-made tournament, whose first group has six teams.
 * The tests add and delete teams and players, and save a group's class, sport and team or
 * individual play. Results are read back from the file with ResultEntryTests.Value. Which team a
 * player goes to depends on the row last picked in listView4, and, while checkBox23 is ticked,
 * that pick chooses the team to delete instead.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SolvaNix.Tests
{
    public class GroupDataTests
    {
        [Fact]
        public void Group_data_adds_a_team_numbered_last_deletes_it_adds_and_deletes_a_player_and_saves_class_sport_and_play()
        {
            Screen.NewFolder();
            string file = Screen.Tournament();
            using (var form = new Form1())
            {
                Screen.Open(form, file);
                Screen.Click(form, "innleggingAvPuljedataToolStripMenuItem");
                Assert.Equal(8, Screen.Get<TabControl>(form, "tabControl1").SelectedIndex);
                var teams = Screen.Get<ListView>(form, "listView4");
                Assert.Equal(6, teams.Items.Count);

                Screen.Get<TextBox>(form, "textBox15").Text = "Lag K";
                Assert.Empty(Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button18")));
                // The new team is numbered 7, one past the six existing teams.
                Assert.Equal("7", ResultEntryTests.Value(file, "SELECT Nr FROM SerieTabell WHERE Pulje=1 AND Lag='Lag K'"));
                // Row 6 is the seventh row, and SubItems[2] holds the team name.
                Assert.Equal("Lag K", teams.Items[6].SubItems[2].Text);
                // The new team's row chooses it for the players that button19 adds.
                Screen.Pick(form, "listView4", 6);
                Screen.Get<TextBox>(form, "textBox20").Text = "Siri Dahl";
                Screen.Click(form, "button19");
                Assert.Equal("Lag K", ResultEntryTests.Value(file, "SELECT Lag FROM Deltakere WHERE Deltaker='Siri Dahl'"));
                // Ticked, checkBox23 makes a click in the list choose the team that button56 deletes.
                Screen.Click(form, "checkBox23");
                // Ticking checkBox23 enables textBox66 and switches list clicks to choosing the
                // team for button56 to delete.
                Assert.True(Screen.Get<TextBox>(form, "textBox66").Enabled);
                Screen.Pick(form, "listView4", 6);
                Assert.Empty(Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button56")));
                Assert.Equal("0", ResultEntryTests.Value(file, "SELECT count(*) FROM SerieTabell WHERE Lag='Lag K'"));
                // Unticking the box makes later picks choose a team for new players again.
                Screen.Click(form, "checkBox23");

                Screen.Pick(form, "listView4", 0);
                var players = Screen.Get<ListBox>(form, "listBox3");
                Assert.Equal(new[] { "Ola Nordmann", "Kari Nordmann" }, players.Items.Cast<string>());
                Screen.Get<TextBox>(form, "textBox20").Text = "Nils Nilsen";
                Screen.Click(form, "button19");
                Screen.Pick(form, "listBox3", 0);
                Screen.Click(form, "button25");
                // Nils Nilsen was added at the end, so after the first player is removed the two
                // remaining keep that order.
                Assert.Equal(new[] { "Kari Nordmann", "Nils Nilsen" }, players.Items.Cast<string>());

                Screen.Get<ComboBox>(form, "comboBox2").SelectedItem = "Klasse 2";
                Screen.Get<ComboBox>(form, "comboBox3").SelectedItem = "CURLING";
                Screen.Click(form, "radioButton6");
                // An individual group asks for each player's team.
                Assert.True(Screen.Seen(form, "textBox16"));
                Screen.Click(form, "button21");
                Assert.Equal("Klasse 2 CURLING Individuelt", ResultEntryTests.Value(file, "SELECT Klasse||' '||TypeSpill||' '||Opsjon FROM PuljeData WHERE PuljeNr=1"));
            }
            using (var form = new Form1())
            {
                // Reopened, the individual group shows its choice and is saved as it is.
                Screen.Open(form, file);
                Screen.Click(form, "innleggingAvPuljedataToolStripMenuItem");
                Assert.True(Screen.Get<RadioButton>(form, "radioButton6").Checked);
                Screen.Click(form, "button21");
                // StartsWith is used because Opsjon may hold more text after "Individuelt".
                Assert.StartsWith("Individuelt", ResultEntryTests.Value(file, "SELECT Opsjon FROM PuljeData WHERE PuljeNr=1"));
            }
        }

        [Fact]
        public void Deleting_a_player_from_one_team_keeps_the_same_named_player_of_another_team()
        {
            Screen.NewFolder();
            string file = Screen.Tournament();
            using (var form = new Form1())
            {
                Screen.Open(form, file);
                Screen.Click(form, "innleggingAvPuljedataToolStripMenuItem");
                // Per Hansen plays for Lag B; a player of that name joins Lag A and is deleted there.
                Screen.Pick(form, "listView4", 0);
                Screen.Get<TextBox>(form, "textBox20").Text = "Per Hansen";
                Screen.Click(form, "button19");
                var players = Screen.Get<ListBox>(form, "listBox3");
                Assert.Equal(new[] { "Ola Nordmann", "Kari Nordmann", "Per Hansen" }, players.Items.Cast<string>());
                Screen.Pick(form, "listBox3", 2);
                Screen.Click(form, "button25");
                Assert.Equal(new[] { "Ola Nordmann", "Kari Nordmann" }, players.Items.Cast<string>());
                // group_concat would list both teams if the Lag A row had survived; only Lag B is
                // left.
                Assert.Equal("Lag B", ResultEntryTests.Value(file, "SELECT group_concat(Lag) FROM Deltakere WHERE Deltaker='Per Hansen'"));
            }
        }

        [Fact]
        public void Stepping_from_a_team_group_to_an_individual_group_and_back_lists_each_row_once()
        {
            Screen.NewFolder();
            string file = Screen.Tournament();
            // Group 2 is made individual in the file before the form opens it.
            ResultEntryTests.Value(file, "UPDATE PuljeData SET Opsjon = 'Individuelt spill' WHERE PuljeNr = 2");
            using (var form = new Form1())
            {
                Screen.Open(form, file);
                Screen.Click(form, "innleggingAvPuljedataToolStripMenuItem");
                var rows = Screen.Get<ListView>(form, "listView4");
                Screen.Click(form, "button6");
                Assert.Equal(4, rows.Items.Count);
                Screen.Click(form, "button5");
                // Group 2 shows 4 rows and group 1 shows 6 again, not 10, so each step clears the
                // list before filling it.
                Assert.Equal(6, rows.Items.Count);
                // The last row chooses its own team for the players that button19 adds.
                Screen.Pick(form, "listView4", 5);
                Screen.Get<TextBox>(form, "textBox20").Text = "Test Spiller";
                Screen.Click(form, "button19");
                // The sixth row is Lag F's, and the player is saved to that team.
                Assert.Equal("Lag F", ResultEntryTests.Value(file, "SELECT Lag FROM Deltakere WHERE Deltaker='Test Spiller'"));
            }
        }
    }
}
