/*
 * Runs Form1's print commands from start to finish. Each test builds a tournament in a new folder,
 * enters or inserts results or schedule rows, starts a print and checks the text of each page that
 * Screen.Print returns. Regular expressions on that text check group headings, table rows and
 * match lines, while page counts and running match numbers check where the pages break.
 * PrintResults drives the result-print screen with a printout kind and a range of groups.
 * EnterResultInGroup2 adds one known group-2 result that several of the tests look for.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SolvaNix.Tests
{
    /// <summary>
    /// Printouts land as PDFs from the cups-pdf printer (README, Printing); each test reads the
    /// text of the pages that land.
    /// </summary>
    public class PrintTests
    {
        [Fact]
        public void Series_tables_print_one_page_for_each_group_of_the_range()
        {
            Screen.NewFolder();
            using (var form = new Form1())
            {
                Screen.Open(form, Screen.Tournament());
                // With from and to both set to 2, only group 2 is printed, and its table has Lag G
                // in position 1.
                var pages = PrintResults(form, "radioButton105", 2, 2);
                Assert.Single(pages);
                Assert.Contains("Vinterturnering - Pulje: 2", pages[0]);
                // \s+ accepts any run of spaces or line breaks between fields, so the check does
                // not depend on column spacing.
                Assert.Matches(@"1\s+Lag G", pages[0]);
            }
        }

        [Fact]
        public void Results_print_every_result_of_each_group_of_the_range()
        {
            Screen.NewFolder();
            using (var form = new Form1())
            {
                Screen.Open(form, Screen.Tournament());
                EnterResultInGroup2(form);
                // The range 1 to 2 gives one page per group, in group order, and the 4-2 result
                // belongs on the second page.
                var pages = PrintResults(form, "radioButton106", 1, 2);
                Assert.Equal(2, pages.Count);
                Assert.Contains("Vinterturnering - Pulje: 1", pages[0]);
                Assert.Contains("Vinterturnering - Pulje: 2", pages[1]);
                Assert.Matches(@"Lag G\s+Lag H\s+4 - 2", pages[1]);
            }
        }

        [Fact]
        public void Tables_with_results_print_each_group_ranked_from_1_above_its_results_numbered_from_1()
        {
            Screen.NewFolder();
            using (var form = new Form1())
            {
                Screen.Open(form, Screen.Tournament());
                ResultEntryTests.Enter(form, "Lag A", "Lag B", 5, 3, 0);
                // "Vis tabeller" in the menu shows the group's table on the Utskrift page.
                Screen.Click(form, "visTabellerToolStripMenuItem");
                // Index 11 is the Utskrift page. The first row of listView17 has Lag A in its
                // third column, as the 5-3 winner is ranked first.
                Assert.Equal(11, Screen.Get<TabControl>(form, "tabControl1").SelectedIndex);
                Assert.Equal("Lag A", Screen.Get<ListView>(form, "listView17").Items[0].SubItems[2].Text);
                EnterResultInGroup2(form);
                var pages = PrintResults(form, "radioButton107", 1, 2);
                Assert.Equal(2, pages.Count);
                Assert.Contains("Vinterturnering - Pulje: 2", pages[1]);
                // After one 4-2 win, Lag G's table line reads position 1, played 1, won 1, drawn
                // 0, lost 0, scored 4, conceded 2, points 3.
                Assert.Matches(@"1\s+Lag G\s+1\s+1\s+0\s+0\s+4\s+2\s+3", pages[1]);
                // (?m) makes ^ match at each line start, so the result line must begin with the
                // number 1, the first result of the group.
                Assert.Matches(@"(?m)^\s*1\s+Lag G\s+Lag H\s+4 - 2", pages[1]);
            }
        }

        [Fact]
        public void A_large_group_prints_alone_the_group_chosen_not_the_group_on_screen()
        {
            Screen.NewFolder();
            string file = Screen.Tournament();
            // The results are written into the fixture file before any Form1 opens it, so the form
            // reads them as stored data.
            using (var c = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + file))
            {
                c.Open();
                // Results are numbered across the groups: this group's are Nr 101-152.
                for (int n = 101; n <= 152; n++)
                    new Mono.Data.Sqlite.SqliteCommand("INSERT INTO Resultater (Nr, HLag, BLag, HPoeng, BPoeng, Pulje, Dommer_Nr, Tiebreak) VALUES (" + n + ", 'Lag A', 'Lag B', 1, 0, 1, 0, ' ')", c).ExecuteNonQuery();
            }
            using (var form = new Form1())
            {
                Screen.Open(form, file);
                EnterResultInGroup2(form);
                // Group 2 is the one on screen after EnterResultInGroup2, but the range chooses
                // only group 1 for printing.
                var pages = PrintResults(form, "radioButton107", 1, 1);
                Assert.True(Screen.Seen(form, "textBox3"));
                Assert.Contains("Vinterturnering - Pulje: 1", pages[0]);
                Assert.Matches(@"Lag A\s+Lag B\s+1 - 0", pages[0]);
                // Page 2 goes on after the 42 matches of page 1.
                Assert.Equal(2, pages.Count);
                // Range(43, 10) gives 43 to 52, so the 52 results are numbered from 1 in print,
                // not by their stored Nr 101-152, and no line repeats across the break.
                Assert.Equal(Enumerable.Range(43, 10).Select(n => n.ToString()), Regex.Matches(pages[1], @"(?m)^\s*(\d+)\s+Lag A\s+Lag B").Cast<Match>().Select(m => m.Groups[1].Value));
            }
        }

        [Fact]
        public void The_schedule_screen_prints_the_schedule_the_team_plan_the_matches_per_day_and_referee_forms()
        {
            Screen.NewFolder();
            using (var form = new Form1())
            {
                string file = Screen.Tournament();
                Screen.Open(form, file);
                Screen.Click(form, "kampOppsettToolStripMenuItem");
                // button44 builds the schedule into Kampoppsett_FlereBaner without showing any
                // message.
                Assert.Empty(Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button44")));
                var matches = new List<string[]>();
                using (var c = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + file))
                {
                    c.Open();
                    // The home and away pairs are read in KampNr order, so that referee form i can
                    // be matched against match i.
                    var r = new Mono.Data.Sqlite.SqliteCommand("SELECT HLag, BLag FROM Kampoppsett_FlereBaner WHERE Pulje = 1 ORDER BY KampNr", c).ExecuteReader();
                    while (r.Read())
                        matches.Add(new[] { r.GetString(0), r.GetString(1) });
                }
                // Six teams in group 1 give 6·5/2 = 15 matches.
                Assert.Equal(15, matches.Count);

                string schedule = Assert.Single(Screen.Print(() => Screen.Click(form, "button45")));
                Assert.Contains("Kampoppsett - Pulje : 1", schedule);
                Assert.Equal(15, Regex.Matches(schedule, @"Lag [A-F]\s+Lag [A-F]").Count);

                string plan = Assert.Single(Screen.Print(() => Screen.Click(form, "button58")));
                Assert.Contains("Oversikt over spilleplan for kampoppsett i Pulje 1", plan);
                // 30 is twice the 15 matches: the plan shows each match once for each of its two
                // teams.
                Assert.Equal(30, Regex.Matches(plan, @"Lag [A-F]\s+Lag [A-F]").Count);

                string perDay = Assert.Single(Screen.Print(() => Screen.Click(form, "button52")));
                // Each of the 6 teams has 5 matches, so the per-day printout shows 5 and then 0
                // next to every team.
                Assert.Equal(6, Regex.Matches(perDay, @"Lag [A-F]\s+5\s+0").Count);

                // textBox40 and textBox41 give the first and last match number; 1 to 3 gives three
                // forms.
                Screen.Get<TextBox>(form, "textBox40").Text = "1";
                Screen.Get<TextBox>(form, "textBox41").Text = "3";
                var forms = Screen.Print(() => Screen.Click(form, "button54"));
                Assert.Equal(3, forms.Count);
                for (int i = 0; i < 3; i++)
                {
                    Assert.Contains("Dommerskjema for BOCCIA", forms[i]);
                    // The home team stands on the left of the form, the away team on the right.
                    Assert.Matches(Regex.Escape(matches[i][0]) + @"\s+" + Regex.Escape(matches[i][1]), forms[i]);
                }
            }
        }

        [Fact]
        public void The_schedule_of_one_day_on_one_court_prints_each_match_once_over_its_pages()
        {
            Screen.NewFolder();
            string file = Screen.Tournament();
            using (var c = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + file))
            {
                c.Open();
                // Group 1 grown to twelve teams on one court: 66 matches, more than the 63 of a page.
                new Mono.Data.Sqlite.SqliteCommand("UPDATE PuljeData SET Baner1 = 'A' WHERE PuljeNr = 1", c).ExecuteNonQuery();
                for (int n = 7; n <= 12; n++)
                    new Mono.Data.Sqlite.SqliteCommand("INSERT INTO SerieTabell (Nr, Lag, Kamper, Seire, Uavgjort, Tap, HPoeng, BPoeng, Pulje, Poeng)"
                        + " VALUES (" + n + ", 'Lag " + n + "', 0, 0, 0, 0, 0, 0, 1, 0)", c).ExecuteNonQuery();
            }
            using (var form = new Form1())
            {
                Screen.Open(form, file);
                Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button4"));
                // radioButton95 and radioButton99 choose the one-day and one-court printout that
                // button135 then prints.
                Screen.Click(form, "radioButton95");
                Screen.Click(form, "radioButton99");
                var pages = Screen.Print(() => Screen.Click(form, "button135"));
                // Page 2 goes on after the 63 matches of page 1.
                Assert.Equal(2, pages.Count);
                // Only 64, 65 and 66 may begin match lines on page 2. A match repeated from page 1
                // or lost at the break would change this list.
                Assert.Equal(new[] { "64", "65", "66" }, Regex.Matches(pages[1], @"(?m)^\s*(\d+)\s+Lag \w+\s+Lag \w+").Cast<Match>().Select(m => m.Groups[1].Value));
            }
        }

        [Fact]
        public void Referee_forms_with_player_names_print_each_match_once_with_its_own_players_when_a_match_number_is_missing()
        {
            Screen.NewFolder();
            string file = Screen.Tournament();
            // Group 1 grown to sixteen teams takes the four-day layout, where a court is chosen.
            for (int n = 7; n <= 16; n++)
                ResultEntryTests.Value(file, "INSERT INTO SerieTabell (Nr, Lag, Kamper, Seire, Uavgjort, Tap, HPoeng, BPoeng, Pulje, Poeng) VALUES (" + n + ", 'Lag " + n + "', 0, 0, 0, 0, 0, 0, 1, 0)");
            using (var form = new Form1())
            {
                Screen.Open(form, file);
                Screen.Click(form, "checkBox9"); // the players' names
                // Group 2's matches 1-6 less match 2: pages 1-4 are matches 1, 3, 4 and 5.
                var matches = new[] { "Lag J Lag G", "Lag H Lag I", "Lag I Lag J", "Lag G Lag I" };
                // The local function repeats the whole sequence, from reselecting group 2 onwards,
                // so the same checks run both without and with a court chosen in group 1.
                void PrintsMatches()
                {
                    Screen.Get<ComboBox>(form, "comboBox1").SelectedIndex = 1;
                    Screen.Click(form, "button4");
                    Assert.Empty(Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button44")));
                    // Match 2 is deleted after the schedule is built, leaving a gap in KampNr.
                    // Forms 1 to 4 must then show the remaining matches 1, 3, 4 and 5, each once.
                    ResultEntryTests.Value(file, "DELETE FROM Kampoppsett_FlereBaner WHERE Pulje = 2 AND KampNr = 2");
                    Screen.Get<TextBox>(form, "textBox40").Text = "1";
                    Screen.Get<TextBox>(form, "textBox41").Text = "4";
                    var pages = Screen.Print(() => Screen.Click(form, "button54"));
                    // The first Lag pair on each page, with its whitespace collapsed to single
                    // spaces, is compared in order with the expected matches.
                    Assert.Equal(matches, pages.Select(p => Regex.Replace(Regex.Match(p, @"Lag \w+\s+Lag \w+").Value, @"\s+", " ")));
                    // Lag G's player stands on the forms of Lag G's matches only.
                    Assert.Equal(matches.Select(m => m.Contains("Lag G")), pages.Select(p => p.Contains("Anne Berg")));
                }
                PrintsMatches();
                // With a court chosen in group 1, group 2 prints its forms by the court's handler.
                Screen.Get<ComboBox>(form, "comboBox1").SelectedIndex = 0;
                Screen.Click(form, "button4");
                // radioButton82 chooses a court while group 1 is selected; PrintsMatches then
                // switches back to group 2 before printing.
                Screen.Click(form, "radioButton82");
                PrintsMatches();
            }
        }

        /// <summary>Enters Lag G 4 - Lag H 2 in group 2 on the result screen.</summary>
        private static void EnterResultInGroup2(Form1 form)
        {
            // Index 1 is group 2. The result goes in through the result-entry fields and button13,
            // and no message may appear.
            Screen.Get<ComboBox>(form, "comboBox1").SelectedIndex = 1;
            Screen.Get<TextBox>(form, "textBox8").Text = "Lag G";
            Screen.Get<TextBox>(form, "textBox7").Text = "Lag H";
            Screen.Get<NumericUpDown>(form, "numericUpDown19").Value = 4;
            Screen.Get<NumericUpDown>(form, "numericUpDown20").Value = 2;
            Assert.Empty(Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button13")));
        }

        /// <summary>Prints from the result-print screen: the chosen printout for groups from-to.</summary>
        private static List<string> PrintResults(Form1 form, string choice, int from, int to)
        {
            // numericUpDown15 and numericUpDown14 hold the last and first group of the range, and
            // button97 prints the chosen kind for each group in it.
            Screen.Click(form, "resultaterPrinterToolStripMenuItem");
            Screen.Click(form, choice);
            Screen.Get<NumericUpDown>(form, "numericUpDown15").Value = to;
            Screen.Get<NumericUpDown>(form, "numericUpDown14").Value = from;
            return Screen.Print(() => Screen.Click(form, "button97"));
        }
    }
}
