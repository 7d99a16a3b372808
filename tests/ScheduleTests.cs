/*
 * Builds tournament files whose group 1 has a chosen number of teams and courts, drives Form1
 * through the Screen helpers to make and change its match schedule, then reads the stored matches
 * back from Kampoppsett_FlereBaner and compares them with the screen's list views. Every test
 * follows the same order: Group makes the file, Screen.Open loads it into a fresh form, button4
 * builds group 1's schedule, and later clicks change or check it. Stored, Pair and Rows turn the
 * file and the list into comparable values. Pair ignores which side is home, so counting distinct
 * pairs shows that each meeting is stored once. Counting distinct day, time and court keys shows
 * that no court holds two matches at once.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

namespace SolvaNix.Tests
{
    public class ScheduleTests
    {
        /// <summary>
        /// The one message the collision check (button47) is expected to show when no two matches
        /// clash.
        /// </summary>
        private const string NoCollision = "Det ble ikke funnet kampkollisjoner!";

        /// <summary>
        /// One row of Kampoppsett_FlereBaner. Tid keeps the stored text as it is, so a time reads
        /// like "1000", or "" when no time is given.
        /// </summary>
        private class Kamp
        {
            public int Nr, Dag, Bane;
            public string HLag, BLag, Tid, BaneNavn;
        }

        /// <summary>
        /// The shared tournament with group 1 grown to the given number of teams (Lag 7, Lag 8 ...)
        /// and played on the given courts.
        /// </summary>
        private static string Group(int teams, string courts)
        {
            // Called before Screen.Tournament, so each test creates its tournament file in a
            // folder of its own.
            Screen.NewFolder();
            string file = Screen.Tournament();
            using (var c = new SqliteConnection("Data Source=" + file))
            {
                c.Open();
                // The courts are stored as one comma list. Their order gives the court numbers:
                // with "A,B,C", BaneNr 2 is expected to carry BaneNavn "B".
                var cmd = new SqliteCommand("UPDATE PuljeData SET Baner1 = @b WHERE PuljeNr = 1", c);
                cmd.Parameters.AddWithValue("@b", courts);
                cmd.ExecuteNonQuery();
                // Numbering starts at 7 because the shared tournament's group 1 already has six
                // teams: Group(6, ...) yields 15 matches, and 6 * 5 / 2 = 15. For 6 or fewer teams
                // the loop adds none, and it never removes any. The standing columns start at
                // zero.
                for (int n = 7; n <= teams; n++)
                    new SqliteCommand("INSERT INTO SerieTabell (Nr, Lag, Kamper, Seire, Uavgjort, Tap, HPoeng, BPoeng, Pulje, Poeng)"
                        + " VALUES (" + n + ", 'Lag " + n + "', 0, 0, 0, 0, 0, 0, 1, 0)", c).ExecuteNonQuery();
            }
            return file;
        }

        /// <summary>The group's matches as Kampoppsett_FlereBaner holds them.</summary>
        private static List<Kamp> Stored(string file)
        {
            var kamper = new List<Kamp>();
            using (var c = new SqliteConnection("Data Source=" + file))
            {
                c.Open();
                // Only group 1 is read, so matches made for group 2 in the tests with two groups
                // never mix into the counts.
                var r = new SqliteCommand("SELECT KampNr, HLag, BLag, KampTid, Dag, BaneNr, BaneNavn FROM Kampoppsett_FlereBaner WHERE Pulje = 1", c).ExecuteReader();
                while (r.Read())
                    kamper.Add(new Kamp { Nr = r.GetInt32(0), HLag = r.GetString(1), BLag = r.GetString(2), Tid = r.GetString(3), Dag = r.GetInt32(4), Bane = r.GetInt32(5), BaneNavn = r.GetString(6) });
            }
            return kamper;
        }

        /// <summary>The matches listView19 shows, home team first as the columns read.</summary>
        private static List<string> Rows(Form1 form)
        {
            // Rows with fewer than five subitems are skipped; these include the blank rows the
            // list puts between courts. Columns 3 and 4 hold the two teams in the order shown.
            return Screen.Get<ListView>(form, "listView19").Items.Cast<ListViewItem>()
                .Where(i => i.SubItems.Count > 4).Select(i => i.SubItems[3].Text + " - " + i.SubItems[4].Text).ToList();
        }

        private static string Pair(Kamp k)
        {
            // Sorting the two names gives one key per meeting. "Lag 2" against "Lag 1" and "Lag 1"
            // against "Lag 2" both become "Lag 1/Lag 2".
            return string.Join("/", new[] { k.HLag, k.BLag }.OrderBy(x => x));
        }

        [Fact]
        public void The_schedule_screen_stores_a_group_numbered_court_by_court_and_checks_and_lists_it()
        {
            string file = Group(6, "A,B,C");
            using (var form = new Form1())
            {
                Screen.Open(form, file);
                // Screen.Answer returns the messages shown during the click, each answered with
                // OK; an empty result means button4 showed none.
                Assert.Empty(Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button4")));
                // Tab 7 is where the schedule screen is expected to open after button4.
                Assert.Equal(7, Screen.Get<TabControl>(form, "tabControl1").SelectedIndex);

                var kamper = Stored(file);
                Assert.Equal(15, kamper.Select(Pair).Distinct().Count());
                // Numbering runs court by court. Sorting by court, then by the four-digit time
                // text, which sorts like the clock, must give 1 to 15 in order.
                Assert.Equal(Enumerable.Range(1, 15), kamper.OrderBy(k => k.Bane).ThenBy(k => k.Tid).Select(k => k.Nr));
                Assert.All(kamper, k => Assert.Equal(1, k.Dag));
                Assert.All(kamper, k => Assert.Equal("ABC".Substring(k.Bane - 1, 1), k.BaneNavn));
                // The list shows the courts one after another, a blank row between them, each
                // match home team first (Normalt Kampoppsett is the choice from the start).
                Assert.Equal(15 + 2, Screen.Get<ListView>(form, "listView19").Items.Count);
                // Both sides are sorted because the list runs court by court, which is not the
                // order of the stored rows.
                Assert.Equal(kamper.Select(k => k.HLag + " - " + k.BLag).OrderBy(x => x), Rows(form).OrderBy(x => x));

                Assert.Equal(new[] { NoCollision }, Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button47")));
                Screen.Click(form, "button57");
                // 6 teams + 2 * 15 matches = 36 rows, the same teams + 2 * n count the theory
                // below expects.
                Assert.Equal(6 + 2 * 15, Screen.Get<ListView>(form, "listView8").Items.Count);
                Screen.Click(form, "button51");
                var perDag = Screen.Get<ListView>(form, "listView22").Items.Cast<ListViewItem>().ToList();
                Assert.Equal(6, perDag.Count);
                // One day only, so each of the six teams shows all five of its matches in column
                // 2.
                Assert.All(perDag, i => Assert.Equal("5", i.SubItems[2].Text));

                // A court taken out of the list is gone from the list and the schedule.
                Screen.Get<TextBox>(form, "textBox32").Text = "A,B";
                Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button44"));
                // The courts are read back from the box and written back to it joined with ", ",
                // so "A,B" comes back as "A, B".
                Assert.Equal("A, B", Screen.Get<TextBox>(form, "textBox32").Text);
                // With two courts left, no stored match may use court 3 any longer.
                Assert.Equal(2, Stored(file).Max(k => k.Bane));
            }
        }

        /// <summary>
        /// Each row gives the team count, the court list, an extra control to click after the
        /// schedule is built ("" for none), and the number of days the matches must spread over.
        /// Example: 16 teams on three courts must fill days 1 to 4.
        /// </summary>
        [Theory]
        [InlineData(16, "A,B,C", "", 4)]
        [InlineData(16, "A,B,C,D", "checkBox24", 3)]
        [InlineData(15, "A,B,C", "button108", 4)]
        [InlineData(14, "A,B,C,D", "button108", 4)]
        [InlineData(13, "A,B,C,D,E,F", "", 1)]
        [InlineData(10, "A,B,C,D,E", "", 1)]
        public void Large_groups_are_stored_over_their_days_on_their_courts_with_no_team_twice_at_one_time(int teams, string courts, string choice, int days)
        {
            string file = Group(teams, courts);
            using (var form = new Form1())
            {
                Screen.Open(form, file);
                Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button4"));
                // checkBox24 needs a rebuild with button44 before its effect is stored; button108
                // is expected to show no message.
                if (choice == "checkBox24")
                {
                    Screen.Click(form, "checkBox24");
                    Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button44"));
                }
                if (choice == "button108")
                    Assert.Empty(Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button108")));

                var kamper = Stored(file);
                // Every pair meets once: 16 teams give 16 * 15 / 2 = 120 matches, and 10 teams
                // give 45.
                int n = teams * (teams - 1) / 2;
                Assert.Equal(Enumerable.Range(1, n), kamper.Select(k => k.Nr).OrderBy(x => x));
                Assert.Equal(n, kamper.Select(Pair).Distinct().Count());
                // The days used must be exactly 1 up to days, with no gap.
                Assert.Equal(Enumerable.Range(1, days), kamper.Select(k => k.Dag).Distinct().OrderBy(x => x));
                Assert.All(kamper, k => Assert.Equal(courts.Split(',')[k.Bane - 1], k.BaneNavn));
                // If every day, time and court key is distinct, no court is booked twice at the
                // same time.
                Assert.Equal(n, kamper.Select(k => k.Dag + " " + k.Tid + " " + k.Bane).Distinct().Count());
                // The day-2 start is not touched by reading the courts.
                Assert.Equal("1000", Screen.Get<TextBox>(form, "textBox33").Text);

                Assert.Equal(new[] { NoCollision }, Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button47")));
                Screen.Click(form, "button57");
                // Expected row count is one per team plus two per match, e.g. 10 + 2 * 45 = 100.
                Assert.Equal(teams + 2 * n, Screen.Get<ListView>(form, "listView8").Items.Count);
                Screen.Click(form, "button51");
                Assert.Equal(teams, Screen.Get<ListView>(form, "listView22").Items.Count);
            }
        }

        [Fact]
        public void Retur_Kampoppsett_replaces_the_normal_choice_and_lists_the_away_team_first()
        {
            string file = Group(6, "A,B,C");
            using (var form = new Form1())
            {
                Screen.Open(form, file);
                Screen.Answer(DialogResult.OK, () => Screen.Click(form, "kampOppsettToolStripMenuItem"));
                // radioButton34 and radioButton35 are expected to exclude each other: choosing
                // Retur clears the normal choice.
                Screen.Click(form, "radioButton34");
                Assert.False(Screen.Get<RadioButton>(form, "radioButton35").Checked);
                // The schedule is rebuilt with the new choice before anything is read back.
                Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button44"));
                // The matches per team and day are listed in their columns.
                Assert.Equal(7, Screen.Get<ListView>(form, "listView22").Columns.Count);

                var kamper = Stored(file);
                Assert.Equal(15, kamper.Count);
                // In the list the stored away team (BLag) comes first, so each shown row is
                // compared with "BLag - HLag".
                Assert.Equal(kamper.Select(k => k.BLag + " - " + k.HLag).OrderBy(x => x), Rows(form).OrderBy(x => x));
                // "Normalt + Retur" takes the normal choice back at the first click.
                Screen.Click(form, "checkBox21");
                // Ticking checkBox21 must also set radioButton35 again, undoing the Retur choice
                // made above.
                Assert.True(Screen.Get<CheckBox>(form, "checkBox21").Checked);
                Assert.True(Screen.Get<RadioButton>(form, "radioButton35").Checked);
            }
        }

        [Fact]
        public void Normalt_Retur_from_the_start_time_0000_lists_both_legs_without_times()
        {
            string file = Group(6, "A,B,C");
            using (var form = new Form1())
            {
                Screen.Open(form, file);
                Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button4"));
                // A start of 0000 gives the matches no time.
                ((TextBox)Screen.Reveal(form, "textBox29")).Text = "0000";
                Screen.Click(form, "checkBox21");
                Assert.Empty(Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button44")));
                // With the start at 0000, every stored match has an empty time text.
                Assert.All(Stored(file), k => Assert.Equal("", k.Tid));
                // Both legs are listed, court by court, the return leg under its separator row.
                var rows = Screen.Get<ListView>(form, "listView19").Items.Cast<ListViewItem>().ToList();
                // Each leg has 15 matches plus two blank rows between its three courts: 2 * 17 =
                // 34 rows, and one more row separates the legs, making 35.
                Assert.Equal(2 * (15 + 2) + 1, rows.Count);
                // Skipping the first leg and the separator (18 rows) leaves the return leg; in its
                // match rows the time column (6) must be empty.
                Assert.All(rows.Skip(15 + 2 + 1).Where(i => i.SubItems.Count > 6), i => Assert.Equal("", i.SubItems[6].Text));
            }
        }

        [Fact]
        public void Two_days_chosen_on_the_screen_store_the_matches_over_day_1_and_day_2()
        {
            string file = Group(10, "A,B,C");
            using (var form = new Form1())
            {
                Screen.Open(form, file);
                Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button4"));
                Screen.Click(form, "checkBox21");
                // radioButton37 chooses two days. With ten teams, over the limit of seven, no
                // refusal message is shown.
                Assert.Empty(Screen.Answer(DialogResult.OK, () => Screen.Click(form, "radioButton37")));
                // Normalt + Retur is not made over two days: choosing two days unticks it.
                Assert.False(Screen.Get<CheckBox>(form, "checkBox21").Checked);
                Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button44"));

                var kamper = Stored(file);
                // Ten teams give 10 * 9 / 2 = 45 distinct meetings.
                Assert.Equal(45, kamper.Select(Pair).Distinct().Count());
                Assert.Equal(new[] { 1, 2 }, kamper.Select(k => k.Dag).Distinct().OrderBy(x => x));
                Assert.Equal(new[] { NoCollision }, Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button47")));
                // Matches per day: each team's nine matches split over the two days.
                var perDag = Screen.Get<ListView>(form, "listView22").Items.Cast<ListViewItem>().ToList();
                Assert.Equal(10, perDag.Count);
                // Columns 2 and 3 hold a team's matches on day 1 and on day 2; they must add up to
                // the nine matches each team plays.
                Assert.All(perDag, i => Assert.Equal(9, int.Parse(i.SubItems[2].Text) + int.Parse(i.SubItems[3].Text)));
            }
        }

        [Fact]
        public void A_second_day_start_left_empty_is_not_stored()
        {
            string file = Group(10, "A,B,C");
            using (var form = new Form1())
            {
                Screen.Open(form, file);
                Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button4"));
                Screen.Answer(DialogResult.OK, () => Screen.Click(form, "radioButton37"));
                // Lag1Dag2 is read before the box is cleared, so the value can be compared
                // afterwards.
                string stored = ResultEntryTests.Value(file, "SELECT Lag1Dag2 FROM PuljeData WHERE PuljeNr = 1");
                TextBox start2 = (TextBox)Screen.Reveal(form, "textBox36");
                start2.Text = "";
                // Screen.Call runs OnLeave, which raises the Leave event as when the user tabs out
                // of the box.
                Screen.Call(start2, "OnLeave", System.EventArgs.Empty);
                Assert.Equal(stored, ResultEntryTests.Value(file, "SELECT Lag1Dag2 FROM PuljeData WHERE PuljeNr = 1"));
            }
        }

        [Theory]
        [InlineData("textBox30", 1)]
        [InlineData("textBox34", 2)]
        public void A_pause_start_left_empty_builds_that_day_with_no_pause(string box, int day)
        {
            string file = Group(10, "A,B,C");
            using (var form = new Form1())
            {
                Screen.Open(form, file);
                Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button4"));
                Screen.Answer(DialogResult.OK, () => Screen.Click(form, "radioButton37"));
                TextBox pause = (TextBox)Screen.Reveal(form, box);
                pause.Text = "";
                // Any message shown when the box is left is answered with OK; only the later
                // rebuild must run with no message.
                Screen.Answer(DialogResult.OK, () => Screen.Call(pause, "OnLeave", System.EventArgs.Empty));
                Assert.Empty(Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button44")));
                // Each court's matches that day follow one another every 30 minutes, no pause between.
                foreach (var bane in Stored(file).Where(k => k.Dag == day).GroupBy(k => k.Bane))
                {
                    // Converts each HHMM text to minutes. Example: "1030" gives 10 * 60 + 30 =
                    // 630.
                    var min = bane.Select(k => int.Parse(k.Tid) / 100 * 60 + int.Parse(k.Tid) % 100).OrderBy(x => x).ToList();
                    // Zip pairs each time with the one before it, so every gap on a court that day
                    // must be exactly 30 minutes.
                    Assert.All(min.Skip(1).Zip(min, (a, b) => a - b), d => Assert.Equal(30, d));
                }
            }
        }

        [Fact]
        public void Reopening_the_tournament_keeps_the_two_days_and_the_second_day_start()
        {
            string file = Group(10, "A,B,C");
            // Held outside the first form so the second form, opened on the same file, can be
            // compared with it.
            decimal start2;
            using (var form = new Form1())
            {
                Screen.Open(form, file);
                Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button4"));
                Screen.Click(form, "radioButton37");
                Screen.Reveal(form, "numericUpDown5");
                // One step up from the loaded day-2 start; the next assertion makes sure the value
                // really changed.
                Screen.Get<NumericUpDown>(form, "numericUpDown5").UpButton();
                start2 = Screen.Get<NumericUpDown>(form, "numericUpDown5").Value;
                Assert.NotEqual(1000, start2);
                // A pause start typed in leaves the start time's arrows stepping from the start time.
                Screen.Get<TextBox>(form, "textBox30").Text = "1230";
                string start = Screen.Get<TextBox>(form, "textBox29").Text;
                Screen.Get<NumericUpDown>(form, "numericUpDown1").UpButton();
                // One arrow step adds 1 to the time in textBox29. Example: a start of "1000" must
                // read "1001".
                Assert.Equal(int.Parse(start) + 1, int.Parse(Screen.Get<TextBox>(form, "textBox29").Text));
            }
            using (var form = new Form1())
            {
                // The second form reopens the same file, and its Open must show no message.
                Assert.Empty(Screen.Open(form, file));
                Assert.Empty(Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button4")));
                Assert.True(Screen.Get<RadioButton>(form, "radioButton37").Checked);
                Assert.Equal(start2, Screen.Get<NumericUpDown>(form, "numericUpDown5").Value);
                // The day-2 text box must show the same number as its arrows, as text.
                Assert.Equal(start2.ToString(), Screen.Get<TextBox>(form, "textBox33").Text);
            }
        }

        [Fact]
        public void The_group_buttons_lead_through_the_schedules_and_offer_each_group_its_own_choices()
        {
            string file = Group(14, "A,B,C,D");
            using (var c = new SqliteConnection("Data Source=" + file))
            {
                c.Open();
                // Group 2 gets twelve more teams, numbered 5 to 16 and named apart from group 1's
                // teams.
                for (int n = 5; n <= 16; n++)
                    new SqliteCommand("INSERT INTO SerieTabell (Nr, Lag, Kamper, Seire, Uavgjort, Tap, HPoeng, BPoeng, Pulje, Poeng)"
                        + " VALUES (" + n + ", 'Lag 2-" + n + "', 0, 0, 0, 0, 0, 0, 2, 0)", c).ExecuteNonQuery();
            }
            using (var form = new Form1())
            {
                Screen.Open(form, file);
                Screen.Click(form, "dommereToolStripMenuItem");
                // The referee card item and button6 are clicked in this order, and neither may
                // show a message.
                foreach (string name in new[] { "kampoppsettDommerkortToolStripMenuItem", "button6" })
                    Assert.Empty(Screen.Answer(DialogResult.OK, () => Screen.Click(form, name)));
                // Screen.Get<int> reads the form's Pulje value: after button6 the form is on group
                // 2.
                Assert.Equal(2, Screen.Get<int>(form, "Pulje"));
                // Group 2 is not offered button108, which group 1, with 14 teams on four courts,
                // is offered elsewhere.
                Assert.False(Screen.Get<Button>(form, "button108").Enabled);
                Assert.Empty(Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button5")));
                Screen.Reveal(form, "button108");
            }
        }

        [Theory]
        [InlineData(DialogResult.No, 3)]
        [InlineData(DialogResult.Cancel, 4)]
        public void A_group_of_two_teams_plays_the_number_of_matches_its_question_is_answered_with(DialogResult answer, int matches)
        {
            string file = Group(6, "A");
            using (var c = new SqliteConnection("Data Source=" + file))
            {
                c.Open();
                // Only teams Nr 1 and 2 stay in group 1, so the form must ask how many matches the
                // two of them play.
                new SqliteCommand("DELETE FROM SerieTabell WHERE Pulje = 1 AND Nr > 2", c).ExecuteNonQuery();
            }
            using (var form = new Form1())
            {
                Screen.Open(form, file);
                Assert.Contains("Velg antall kamper, Ja = 2, Nei = 3 eller Avbryt=4",
                    Screen.Answer(answer, () => Screen.Click(form, "button4")));
                Assert.Equal(matches, Stored(file).Count);
                Assert.Equal(matches.ToString(), Screen.Get<TextBox>(form, "textBox62").Text);
            }
        }

        [Fact]
        public void Two_days_are_refused_for_a_group_of_fewer_than_eight_teams()
        {
            string file = Group(6, "A,B,C");
            using (var form = new Form1())
            {
                Screen.Open(form, file);
                Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button4"));
                Assert.Equal(new[] { "Spill over 2 dager er kun tilgjengelig med mer enn 7 lag i puljen!!!" },
                    Screen.Answer(DialogResult.OK, () => Screen.Click(form, "radioButton37")));
                // The refused two-day choice leaves radioButton36 checked.
                Assert.True(Screen.Get<RadioButton>(form, "radioButton36").Checked);
            }
        }

        [Fact]
        public void Four_day_play_offers_referee_forms_for_one_chosen_court_and_one_chosen_day()
        {
            string file = Group(16, "A,B,C,D");
            using (var form = new Form1())
            {
                Screen.Open(form, file);
                Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button4"));
                // radioButton83 is expected to give four-day play; radioButton90 and radioButton89
                // pick the court and the day.
                Screen.Click(form, "radioButton83");
                Screen.Click(form, "radioButton90");
                Screen.Click(form, "radioButton89");
                // button134's one question is answered Cancel. It must name day 1 and court 2, the
                // pair picked above.
                var asked = Screen.Answer(DialogResult.Cancel, () => Screen.Click(form, "button134"));
                Assert.Contains("Dag: 1, Bane: 2", Assert.Single(asked));
            }
        }

        [Fact]
        public void A_match_moved_to_a_free_kick_off_time_gets_a_time_of_its_day_and_a_free_court()
        {
            // Twelve teams on five courts: the collision pass moves two matches to free kick-off
            // times (Fyll_Flytt_Tidpuljer).
            string file = Group(12, "A,B,C,D,E");
            using (var form = new Form1())
            {
                Screen.Open(form, file);
                Assert.Empty(Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button4")));

                var kamper = Stored(file);
                // Twelve teams give 12 * 11 / 2 = 66 matches.
                Assert.Equal(66, kamper.Count);
                // Each time, including one a match was moved to, must be four characters long.
                Assert.All(kamper, k => Assert.Equal(4, k.Tid.Length));
                // Parsing the time makes the key compare clock values, so two texts for the same
                // time cannot hide a clash.
                Assert.Equal(66, kamper.Select(k => k.Dag + " " + int.Parse(k.Tid) + " " + k.Bane).Distinct().Count());
                Assert.Equal(new[] { NoCollision }, Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button47")));
            }
        }

        [Fact]
        public void Fourteen_teams_over_four_days_on_four_courts_after_a_group_on_three_courts_put_one_match_on_a_court_at_a_time()
        {
            string file = Group(14, "A,B,C,D");
            using (var c = new SqliteConnection("Data Source=" + file))
            {
                c.Open();
                // Group 2 plays on three courts and gets teams 5 to 14 added.
                new SqliteCommand("UPDATE PuljeData SET Baner1 = 'A,B,C' WHERE PuljeNr = 2", c).ExecuteNonQuery();
                for (int n = 5; n <= 14; n++)
                    new SqliteCommand("INSERT INTO SerieTabell (Nr, Lag, Kamper, Seire, Uavgjort, Tap, HPoeng, BPoeng, Pulje, Poeng)"
                        + " VALUES (" + n + ", 'Lag 2-" + n + "', 0, 0, 0, 0, 0, 0, 2, 0)", c).ExecuteNonQuery();
            }
            using (var form = new Form1())
            {
                Screen.Open(form, file);
                // Group 2's schedule, on three courts, is made last; group 1 is chosen again on
                // the results screen and played over four days from the schedule screen.
                Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button4"));
                Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button6"));
                Screen.Answer(DialogResult.OK, () => Screen.Click(form, "innleggingAvResultaterToolStripMenuItem"));
                Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button5"));
                Screen.Answer(DialogResult.OK, () => Screen.Click(form, "kampOppsettToolStripMenuItem"));
                // button108 lays group 1 out over four days and must show no message.
                Assert.Empty(Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button108")));

                var kamper = Stored(file);
                // Fourteen teams give 14 * 13 / 2 = 91 matches, numbered 1 to 91 with none missing
                // or repeated.
                Assert.Equal(Enumerable.Range(1, 91), kamper.Select(k => k.Nr).OrderBy(x => x));
                // Group 1's matches must use only its own four courts, never the three-court list
                // made last for group 2.
                Assert.All(kamper, k => Assert.Equal("ABCD".Substring(k.Bane - 1, 1), k.BaneNavn));
                Assert.Equal(91, kamper.Select(k => k.Dag + " " + k.Tid + " " + k.Bane).Distinct().Count());
            }
        }

        [Theory]
        [InlineData("textBox29", "numericUpDown1")]
        [InlineData("textBox30", "numericUpDown3")]
        [InlineData("textBox33", "numericUpDown5")]
        [InlineData("textBox34", "numericUpDown7")]
        public void A_time_below_the_arrows_range_typed_in_leaves_the_arrows_stepping_the_time(string box, string arrows)
        {
            string file = Group(10, "A,B,C");
            using (var form = new Form1())
            {
                Screen.Open(form, file);
                Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button4"));
                Screen.Click(form, "radioButton37");
                TextBox text = (TextBox)Screen.Reveal(form, box);
                string start = text.Text;
                text.Text = "-5";
                Assert.Equal(new[] { "Noe gikk feil ifm tidsangivelsen!!!" },
                    Screen.Answer(DialogResult.OK, () => Screen.Call(text, "OnLeave", System.EventArgs.Empty)));
                ((NumericUpDown)Screen.Reveal(form, arrows)).UpButton();
                Assert.Equal(int.Parse(start) + 1, int.Parse(text.Text));
            }
        }

        [Fact]
        public void Fifteen_teams_on_four_courts_are_numbered_in_playing_order_over_two_days()
        {
            string file = Group(15, "A,B,C,D");
            using (var form = new Form1())
            {
                Screen.Open(form, file);
                Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button4"));

                var kamper = Stored(file);
                // Sorting by day, then time, then court must give numbers 1 to 105, so numbering
                // follows playing order (15 * 14 / 2 = 105).
                Assert.Equal(Enumerable.Range(1, 105), kamper.OrderBy(k => k.Dag).ThenBy(k => k.Tid).ThenBy(k => k.Bane).Select(k => k.Nr));
                Assert.Equal(new[] { 1, 2 }, kamper.Select(k => k.Dag).Distinct().OrderBy(x => x));
                Assert.Equal(new[] { NoCollision }, Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button47")));
                // Each match is written as its number, pair, day, time and court, so a second
                // build can be compared exactly.
                var first = kamper.Select(k => k.Nr + " " + Pair(k) + " " + k.Dag + " " + k.Tid + " " + k.Bane).OrderBy(x => x).ToList();

                // Built again, the last round's moved matches still get a court of their own.
                Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button4"));
                kamper = Stored(file);
                // Every match, moved ones included, must still be on court 1 to 4.
                Assert.All(kamper, k => Assert.InRange(k.Bane, 1, 4));
                Assert.Equal(105, kamper.Select(k => k.Dag + " " + k.Tid + " " + k.Bane).Distinct().Count());
                // The same group built again gets the same schedule as at first.
                Assert.Equal(first, kamper.Select(k => k.Nr + " " + Pair(k) + " " + k.Dag + " " + k.Tid + " " + k.Bane).OrderBy(x => x));
            }
        }
    }
}
