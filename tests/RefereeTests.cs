/*
 * Drives Form1's referee page through four scenarios. Each one starts from a fresh folder and
 * tournament file from Screen, and checks both the ListViews on screen and the tournament's SQLite
 * tables through ResultEntryTests.Value. The first test builds a separate referee file, imports it
 * over the two referees the tournament already holds, and then adds, deletes, recounts, resets and
 * filters. The others print the per-referee and all-referee listings, refuse a malformed referee
 * number, and check that the saved referee report keeps printing past a page break. Screen.Answer
 * supplies the dialog answer for a click and returns the messages that were shown.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

namespace SolvaNix.Tests
{
    public class RefereeTests
    {
        [Fact]
        public void Referees_are_added_deleted_imported_recounted_and_a_referees_matches_shown()
        {
            Screen.NewFolder();
            string file = Screen.Tournament();
            // The import file sits next to the tournament file, so the file dialog can be pointed
            // at it later.
            string import = Path.Combine(Path.GetDirectoryName(file), "Dommere.rst");
            using (var c = new SqliteConnection("Data Source=" + import))
            {
                c.Open();
                // Jon and Siri both carry -1 in Dommer_Boccia, but only Siri has -1 in
                // Dommer_Curling, so the curling filter at the end keeps her alone. The Dato value
                // reappears in Versjon.PHON after the import.
                new SqliteCommand("CREATE TABLE Dommere (DommerNr INT, Dommer_FNavn VARCHAR(100), Dommer_ENavn VARCHAR(100), Dommer_Lag VARCHAR(100), Dommer_Boccia YESNO, Dommer_Curling YESNO, Dato VARCHAR(20));" +
                    "INSERT INTO Dommere VALUES (1, 'Jon', 'Dommer', 'Lag A', -1, 0, '01.12.2026'), (3, 'Siri', 'Sand', 'Lag C', -1, -1, '01.12.2026');", c).ExecuteNonQuery();
            }
            using (var form = new Form1())
            {
                Screen.Open(form, file);
                // The last argument picks the referee by position in the list. Here 0 gives the
                // match to referee 1, which is why Jon's count below is 1.
                ResultEntryTests.Enter(form, "Lag A", "Lag B", 5, 3, 0);
                Screen.Click(form, "dommereToolStripMenuItem");
                Assert.Equal(4, Screen.Get<TabControl>(form, "tabControl1").SelectedIndex);
                var list = Screen.Get<ListView>(form, "listView5");
                // Sub-items 1, 3 and 4 hold the referee number, the full name and the match count,
                // so a row reads like "1 Jon Dommer 1".
                string[] Rows() => list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + " " + i.SubItems[3].Text + " " + i.SubItems[4].Text).ToArray();
                Assert.Equal(new[] { "1 Jon Dommer 1", "2 Eva Dommer 0" }, Rows());

                // 801 lies inside the 800-999 series that the add button accepts for local
                // referees.
                Screen.Get<TextBox>(form, "textBox21").Text = "801";
                Screen.Get<TextBox>(form, "textBox22").Text = "Lokal";
                Screen.Get<TextBox>(form, "textBox23").Text = "Dommer";
                Screen.Click(form, "button29");
                // The new referee is appended as the third row.
                Assert.Equal("801 Lokal Dommer", list.Items[2].SubItems[1].Text + " " + list.Items[2].SubItems[3].Text);
                Screen.Pick(form, "listView5", 2);
                Screen.Click(form, "button30");
                Assert.Equal(2, list.Items.Count);

                // Yes and then Cancel in the file dialog leaves the referees as they were.
                Screen.Answer(DialogResult.Yes, () => Screen.Click(form, "button32"));
                Assert.Equal("2", ResultEntryTests.Value(file, "SELECT count(*) FROM Dommere"));

                // This time the import path is passed as the file chosen in the dialog.
                var shown = Screen.Answer(DialogResult.Yes, () => Screen.Click(form, "button32"), import);
                Assert.Equal("Innlesing av Dommere fullført!", shown.Last());
                // The import replaces the referee set: Eva (2) is gone, Siri (3) is added, and
                // every count drops to 0 until a recount, even though Jon's match is still stored.
                Assert.Equal(new[] { "1 Jon Dommer 0", "3 Siri Sand 0" }, Rows());
                Assert.Equal("01.12.2026", ResultEntryTests.Value(file, "SELECT PHON FROM Versjon"));

                Screen.Click(form, "button42");
                // Recounting restores Jon's single match from the stored result.
                Assert.Equal("1", list.Items[0].SubItems[4].Text);
                Screen.Pick(form, "listView5", 0);
                // Picking Jon lists his matches in listView6. Joining the sub-items from the third
                // on gives the match number, both teams and the score split around "-".
                Assert.Equal("1 Lag A Lag B 5 - 3", string.Join(" ", Screen.Get<ListView>(form, "listView6").Items.Cast<ListViewItem>().Single().SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(2).Select(s => s.Text)));
                // "Nullstill" empties what the click filled, and the row is no longer chosen.
                Screen.Click(form, "button98");
                // textBox22 is the first-name box that the pick had filled.
                Assert.Equal("", Screen.Get<TextBox>(form, "textBox22").Text);
                Assert.Empty(list.SelectedItems);

                // The curling referees only, with their count.
                Screen.Click(form, "radioButton81");
                Assert.Equal(new[] { "3 Siri Sand 0" }, Rows());
                // textBox26 shows how many referees the filter keeps.
                Assert.Equal("1", Screen.Get<TextBox>(form, "textBox26").Text);
            }
        }

        [Fact]
        public void A_referees_matches_the_referees_with_matches_and_the_referee_report_are_printed()
        {
            Screen.NewFolder();
            string file = Screen.Tournament();
            using (var form = new Form1())
            {
                Screen.Open(form, file);
                // Position 1 gives this match to Eva, referee 2.
                ResultEntryTests.Enter(form, "Lag A", "Lag B", 5, 3, 1);
                Screen.Click(form, "dommereToolStripMenuItem");

                Screen.Pick(form, "listView5", 1);
                // button37 prints the chosen referee's matches on one page, headed with her number
                // and name.
                var pages = Screen.Print(() => Screen.Click(form, "button37"));
                Assert.Contains("Dommer: 2 Eva Dommer", pages.Single());
                Assert.Contains("Lag A", pages.Single());

                pages = Screen.Print(() => Screen.Click(form, "button38"));
                // button38 lists only referees with matches: Eva with her team and a count of 1.
                // Jon has none, so he is left out.
                Assert.Matches(@"2\s+Eva Dommer\s+Lag G\s+1", pages.Single());
                Assert.DoesNotContain("Jon Dommer", pages.Single());

                // The report that button31 saves is the one button93 prints.
                var shown = Screen.Answer(DialogResult.No, () => Screen.Click(form, "button31"));
                Assert.StartsWith("Turneringsrapport lagret OK!", shown[0]);
                pages = Screen.Print(() => Screen.Click(form, "button93"));
                Assert.Contains("Dommerrapport fra Turnering:", pages.Single());
                // Each report row carries the referee number, name and team, followed by the two
                // teams of the match.
                Assert.Matches(@"2\s+Eva Dommer\s+Lag G\s+Lag A\s+Lag B", pages.Single());

                // Back on the result screen's page, the referee clicked is the one booked.
                Screen.Get<TabControl>(form, "tabControl1").SelectedIndex = 1;
                ResultEntryTests.Enter(form, "Lag C", "Lag D", 1, 0, 1);
                // The new result stores Eva's number in Dommer_Nr.
                Assert.Equal("2", ResultEntryTests.Value(file, "SELECT Dommer_Nr FROM Resultater WHERE HLag = 'Lag C'"));
            }
        }

        [Fact]
        public void A_referee_number_that_is_no_number_is_refused_with_the_range_message_on_add_and_delete()
        {
            Screen.NewFolder();
            string file = Screen.Tournament();
            using (var form = new Form1())
            {
                Screen.Open(form, file);
                Screen.Click(form, "dommereToolStripMenuItem");
                var list = Screen.Get<ListView>(form, "listView5");
                // The letter O in place of a zero makes this no number at all, yet the message
                // shown is the one about the 800-999 range.
                Screen.Get<TextBox>(form, "textBox21").Text = "8O1";
                Assert.Equal(new[] { "Det er kun tillatt å registrere lokale dommere i serien 800-999!!" }, Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button29")));
                Assert.Equal(new[] { "Kun Dommere i serien 800-999 kan slettes!!" }, Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button30")));
                // Neither button changed anything, on screen or in the file.
                Assert.Equal(2, list.Items.Count);
                Assert.Equal("2", ResultEntryTests.Value(file, "SELECT count(*) FROM Dommere"));
            }
        }

        [Fact]
        public void The_referee_report_goes_on_after_a_page_break_that_falls_within_one_referees_matches()
        {
            Screen.NewFolder();
            string file = Screen.Tournament();
            using (var c = new SqliteConnection("Data Source=" + file))
            {
                c.Open();
                // Jon has judged 40 matches and Eva 5: a page holds 42 rows, so it breaks after
                // Eva's second match.
                for (int n = 1; n <= 45; n++)
                    new SqliteCommand("INSERT INTO Resultater (Nr, HLag, BLag, HPoeng, BPoeng, Pulje, Dommer_Nr, TieBreak) VALUES (" + n + ", 'Lag A', 'Lag B', 1, 0, 1, " + (n <= 40 ? 1 : 2) + ", ' ')", c).ExecuteNonQuery();
            }
            using (var form = new Form1())
            {
                Screen.Open(form, file);
                Screen.Click(form, "dommereToolStripMenuItem");
                // The report must be saved (answering No) before button93 can print it.
                Screen.Answer(DialogResult.No, () => Screen.Click(form, "button31"));
                var pages = Screen.Print(() => Screen.Click(form, "button93"));
                Assert.Equal(2, pages.Count);
                // The three Eva rows left over after the break all appear on the second page.
                Assert.Equal(3, Regex.Matches(pages[1], @"2\s+Eva Dommer\s+Lag G\s+Lag A\s+Lag B").Count);
            }
        }
    }
}
