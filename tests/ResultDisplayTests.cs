/*
 * Exercises the two ways group results are shown: a separate VisResult1 window opened from Form1,
 * and a carousel inside Form1 itself. Both page through groups chosen as a range such as "1-4" or
 * a list such as "2,3,5". The tests do not wait for timers; they call timer1_Tick and timer2_Tick
 * directly through Screen.Call, then read the first team of each group table. An empty string
 * means a table that shows no group. A third test saves three advertising texts, fetches them
 * back, and shows one in a Reklametekst window that the stop button closes. Pump runs the message
 * loop for up to five seconds while waiting on a condition.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SolvaNix.Tests
{
    public class ResultDisplayTests
    {
        [Fact]
        public void The_results_window_and_the_carousel_show_the_chosen_groups_and_move_on()
        {
            Screen.NewFolder();
            using (var form = new Form1())
            {
                Screen.Call(form, "Languages");
                Screen.Open(form, Screen.Tournament());
                // Groups 3-7 through Grunndata and one team each through the group screen.
                Screen.Click(form, "grunndataForTurneringToolStripMenuItem");
                // Raises the group count to 7 so that groups 3-7 can each be given a team.
                Screen.Get<TextBox>(form, "textBox12").Text = "7";
                Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button17"));
                foreach (int group in new[] { 3, 4, 5, 6, 7 })
                {
                    // Pulje is set before the group screen opens, so the team typed next goes into
                    // that group.
                    Screen.Set(form, "Pulje", group);
                    Screen.Click(form, "innleggingAvPuljedataToolStripMenuItem");
                    Screen.Get<TextBox>(form, "textBox15").Text = "Lag " + group;
                    // No message is expected when the team is saved.
                    Assert.Empty(Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button18")));
                }
                Screen.Click(form, "radioButton53");

                // A stop pressed while no window is open does not close the next window, and a
                // range of fewer than seven groups stays on its one page.
                Screen.Click(form, "button64");
                // textBox47 holds the choice for the separate window, and textBox51 holds the
                // choice for the carousel in Form1.
                Screen.Get<TextBox>(form, "textBox47").Text = "1-4";
                using (VisResult1 window = Opened(() => Screen.Click(form, "button63")))
                {
                    // Groups 1 and 2 already hold Lag A and Lag G in the tournament. With four
                    // groups chosen, the fifth table stays empty.
                    Assert.Equal(new[] { "Lag A", "Lag G", "Lag 3", "Lag 4", "" }, FirstTeams(window, "listView4", "listView5", "listView6", "listView1", "listView2"));
                    DateTime later = DateTime.Now.AddSeconds(2.5);
                    // Waits 2.5 seconds of pumped messages. The window still being open shows that
                    // the earlier stop had no effect on it.
                    Pump(() => DateTime.Now > later);
                    Assert.False(window.IsDisposed);
                    // With only four groups everything fits on one page, so a tick shows the same
                    // page again.
                    Screen.Call(window, "timer1_Tick", window, EventArgs.Empty);
                    Assert.Equal(new[] { "Lag A", "Lag G", "Lag 3", "Lag 4", "" }, FirstTeams(window, "listView4", "listView5", "listView6", "listView1", "listView2"));
                }

                Screen.Get<TextBox>(form, "textBox51").Text = "2,3,5";
                Screen.Click(form, "button82");
                // A list picks exactly the named groups in order. The fourth table is then empty.
                Assert.Equal(new[] { "Lag G", "Lag 3", "Lag 5", "" }, FirstTeams(form, "listView9", "listView11", "listView12", "listView13"));
                Screen.Get<TextBox>(form, "textBox51").Text = "1-4";
                Screen.Click(form, "button82");
                Assert.Equal(new[] { "Lag A", "Lag G", "Lag 3", "Lag 4", "" }, FirstTeams(form, "listView9", "listView11", "listView12", "listView13", "listView14"));
                Screen.Call(form, "timer1_Tick", form, EventArgs.Empty);
                Assert.Equal(new[] { "Lag A", "Lag G", "Lag 3", "Lag 4", "" }, FirstTeams(form, "listView9", "listView11", "listView12", "listView13", "listView14"));
                // Six groups go round: after the last page the carousel reads the groups again
                // from textBox51, which started it, whatever stands in textBox47 (emptied by
                // "Endre Valg"), and starts over at the first group.
                Screen.Click(form, "button65");
                string[] six = { "Lag A", "Lag G", "Lag 3", "Lag 4", "Lag 5", "Lag 6" };
                string[] tables = { "listView9", "listView11", "listView12", "listView13", "listView14", "listView15" };
                // The range and the list naming the same six groups must behave the same way.
                foreach (string groups in new[] { "1-6", "1,2,3,4,5,6" })
                {
                    Screen.Get<TextBox>(form, "textBox51").Text = groups;
                    Screen.Click(form, "button82");
                    // All six tables must be visible, not just filled.
                    Assert.All(tables, t => Assert.True(Screen.Seen(form, t), t + " cannot be seen"));
                    Assert.Equal(six, FirstTeams(form, tables));
                    // timer1 moves past the only page and timer2 restarts without any message. The
                    // next timer1 tick shows the same six groups again.
                    Screen.Call(form, "timer1_Tick", form, EventArgs.Empty);
                    Assert.Empty(Screen.Answer(DialogResult.OK, () => Screen.Call(form, "timer2_Tick", form, EventArgs.Empty)));
                    Screen.Call(form, "timer1_Tick", form, EventArgs.Empty);
                    Assert.Equal(six, FirstTeams(form, tables));
                }
                // A list of seven shows its last group on its second page.
                Screen.Get<TextBox>(form, "textBox51").Text = "1,2,3,4,5,6,7";
                Screen.Click(form, "button82");
                Screen.Call(form, "timer1_Tick", form, EventArgs.Empty);
                // The second page starts with group 7.
                Assert.Contains("Lag 7", FirstTeams(form, tables));
                Screen.Click(form, "button77");

                Screen.Get<TextBox>(form, "textBox47").Text = "2,3,5";
                using (VisResult1 window = Opened(() => Screen.Click(form, "button62")))
                {
                    // The window shows three groups in four tables, leaving the fourth empty.
                    Assert.Equal(new[] { "Lag G", "Lag 3", "Lag 5", "" }, FirstTeams(window, "listView4", "listView5", "listView6", "listView1"));
                    // A list of fewer than six starts over at its first group.
                    Screen.Call(window, "timer1_Tick", window, EventArgs.Empty);
                    Assert.Equal(new[] { "Lag G", "Lag 3", "Lag 5", "" }, FirstTeams(window, "listView4", "listView5", "listView6", "listView1"));
                }

                // A list of the two last of 20 groups is two groups: no warning about the first 18.
                Screen.Click(form, "grunndataForTurneringToolStripMenuItem");
                // The group count becomes 20, so groups 19 and 20 exist.
                Screen.Get<TextBox>(form, "textBox12").Text = "20";
                Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button17"));
                Screen.Get<TextBox>(form, "textBox51").Text = "19,20";
                Assert.Empty(Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button82")));
                // A list of twelve starts over at its first page after its second.
                Screen.Get<TextBox>(form, "textBox51").Text = "1,2,3,4,5,6,7,8,9,10,11,12";
                Screen.Click(form, "button82");
                Screen.Call(form, "timer1_Tick", form, EventArgs.Empty);
                Assert.Contains("Lag 7", FirstTeams(form, tables));
                // Calls whichever timer is enabled, so the step off the second page works
                // whichever timer drives it.
                Screen.Call(form, Screen.Get<System.Windows.Forms.Timer>(form, "timer2").Enabled ? "timer2_Tick" : "timer1_Tick", form, EventArgs.Empty);
                Screen.Call(form, "timer1_Tick", form, EventArgs.Empty);
                // After the second page the carousel is back at groups 1-6.
                Assert.Equal(six, FirstTeams(form, tables));
                Screen.Click(form, "button77");
                Screen.Get<TextBox>(form, "textBox47").Text = "1,2,3,4,5,6,7,8,9,10,11,12";
                using (VisResult1 window = Opened(() => Screen.Click(form, "button62")))
                {
                    string[] views = { "listView4", "listView5", "listView6", "listView1", "listView2", "listView3" };
                    Screen.Call(window, "timer1_Tick", window, EventArgs.Empty);
                    Assert.Contains("Lag 7", FirstTeams(window, views));
                    // Same step as in the carousel, here driven by the window's own timers.
                    Screen.Call(window, Screen.Get<System.Windows.Forms.Timer>(window, "timer2").Enabled ? "timer2_Tick" : "timer1_Tick", window, EventArgs.Empty);
                    Screen.Call(window, "timer1_Tick", window, EventArgs.Empty);
                    Assert.Equal(six, FirstTeams(window, views));
                }
            }
        }

        [Fact]
        public void A_group_choice_that_names_no_group_falls_back_to_every_group()
        {
            Screen.NewFolder();
            using (var form = new Form1())
            {
                Screen.Call(form, "Languages");
                Screen.Open(form, Screen.Tournament());
                Screen.Click(form, "radioButton53");
                // The message for a choice that is refused and replaced by every group.
                const string refused = "Ugyldig format på pulje valg - Automatisk valg foretatt!";
                // A range with a part missing or no number, a list with no number or a group
                // above the two there are; a range past them ends at the last.
                var choice = Screen.Get<TextBox>(form, "textBox51");
                foreach (string groups in new[] { "3-", "a-2", "a,2", "1,60", "1-60" })
                {
                    choice.Text = groups;
                    string shown = Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button82")).Single();
                    // "1-60" is not refused. It gets the message naming the two groups there are.
                    // Every entry, refused or not, leaves "1-2" in the box.
                    Assert.Equal(groups == "1-60" ? "Høyeste pulje kan ikke være større enn antall puljer (2)" : refused, shown);
                    Assert.Equal("1-2", choice.Text);
                }
                // A range changed while the carousel runs is read when it starts over.
                Screen.Click(form, "button82");
                Screen.Get<TextBox>(form, "textBox51").Text = "2-2";
                // The restart done by timer2 reads the new range "2-2" without any message.
                Assert.Empty(Screen.Answer(DialogResult.OK, () => Screen.Call(form, "timer2_Tick", form, EventArgs.Empty)));
                Screen.Call(form, "timer1_Tick", form, EventArgs.Empty);
                // Only group 2 is shown, so the second table is empty.
                Assert.Equal(new[] { "Lag G", "" }, FirstTeams(form, "listView9", "listView11"));
                Screen.Click(form, "button77");

                foreach (string groups in new[] { "3-", "1,60" })
                {
                    Screen.Get<TextBox>(form, "textBox47").Text = groups;
                    // The window path shows the same refusal.
                    Assert.Equal(new[] { refused }, Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button62")));
                    // A window is still opened; it is disposed so that Single finds exactly one on
                    // the next round.
                    Application.OpenForms.OfType<VisResult1>().Single().Dispose();
                }
            }
        }

        [Fact]
        public void Advertising_texts_are_saved_fetched_and_shown_until_stopped()
        {
            Screen.NewFolder();
            using (var form = new Form1())
            {
                Screen.Call(form, "Languages");
                Screen.Open(form, Screen.Tournament());
                Screen.Click(form, "button67");
                var text = Screen.Get<TextBox>(form, "textBox49");
                for (int i = 1; i <= 3; i++)
                {
                    text.Text = "Reklame " + i;
                    // Buttons 70 to 72 save the box's text into slots 1 to 3, and buttons 73 to 75
                    // below fetch them back.
                    Assert.Empty(Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button" + (69 + i))));
                }
                for (int i = 1; i <= 3; i++)
                {
                    Screen.Click(form, "button" + (72 + i));
                    Assert.Equal("Reklame " + i, text.Text);
                }

                // A stop pressed while no text is shown does not close the next text.
                Screen.Click(form, "button102");
                // The box still holds "Reklame 3" from the last fetch, and that is the text shown.
                Screen.Click(form, "button69");
                Reklametekst window = Application.OpenForms.OfType<Reklametekst>().Single();
                Assert.Equal("Reklame 3", Screen.Get<Label>(window, "label1").Text);
                // The window starts with its left edge at the screen width.
                Assert.Equal(SystemInformation.PrimaryMonitorSize.Width, window.Left);
                DateTime later = DateTime.Now.AddSeconds(2.5);
                // After 2.5 seconds the window is still open, so the stop pressed earlier did not
                // carry over.
                Pump(() => DateTime.Now > later);
                Assert.False(window.IsDisposed);
                Screen.Click(form, "button102");
                // The stop closes the window within the five seconds Pump allows.
                Pump(() => window.IsDisposed);
                // The stop flag is cleared again once the window has closed.
                Assert.False(Form1.StopAdvertText);
            }
        }

        /// <summary>Runs the action and returns the results window it opened.</summary>
        private static VisResult1 Opened(Action action)
        {
            // No message may appear while the action runs, and exactly one results window must
            // then be open.
            Assert.Empty(Screen.Answer(DialogResult.OK, action));
            return Application.OpenForms.OfType<VisResult1>().Single();
        }

        /// <summary>The first team of each group table (empty for a table that shows no group).</summary>
        private static string[] FirstTeams(Form form, params string[] lists)
        {
            // Sub-item 2 holds the team name. A table with no rows gives null from FirstOrDefault,
            // which becomes "".
            return lists.Select(n => Screen.Get<ListView>(form, n).Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text).FirstOrDefault() ?? "").ToArray();
        }

        private static void Pump(Func<bool> done)
        {
            // At most 100 rounds of 50 ms each, about five seconds. The loop stops early once the
            // condition holds.
            for (int i = 0; i < 100 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            // Fails the test if the condition was never met within the allowed rounds.
            Assert.True(done());
        }
    }
}
