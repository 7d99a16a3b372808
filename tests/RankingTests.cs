/*
 * Drives Form1's Ranking screen. Players are registered, edited, deleted, imported from a
 * federation .rst file or from another tournament, printed, and moved into a group setup that
 * seeds the series tables. Each test opens a fixture tournament through Ranking and chooses a
 * class in ComboBox7 or ComboBox9. It then picks an action with a radio button before clicking the
 * button that carries it out. Rows flattens ListView21 into strings of name, rank and drawn
 * number, and Query reads the SQLite file directly to check what was stored.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

namespace SolvaNix.Tests
{
    public class RankingTests
    {
        [Fact]
        public void A_player_is_registered_edited_and_deleted_in_the_class_list_with_rank_and_drawn_number()
        {
            Screen.NewFolder();
            using (var form = new Form1())
            {
                // A new tournament: no ranking rows yet. Choosing a class loads its number and name.
                Ranking(form, Screen.Tournament());
                Class(form, 0);
                // After class index 0 is chosen, TextBox59 holds the class number and TextBox58
                // the class name.
                Assert.Equal("1 Klasse 1 (BC1)", Screen.Get<TextBox>(form, "TextBox59").Text + " " + Screen.Get<TextBox>(form, "TextBox58").Text);
                Register(form, "Ola", "Nordmann", "1", "");
                Register(form, "Kari", "Nordmann", "", "3");
                // Rows joins four fields with single spaces, so an empty rank leaves a double
                // space and an empty drawn number leaves a trailing space. The drawn-only player
                // is listed first.
                Assert.Equal(new[] { "Kari Nordmann  3", "Ola Nordmann 1 " }, Rows(form));
                // Opened again, the screen lists the class it shows.
                Ranking(form, null);
                Assert.Equal(new[] { "Kari Nordmann  3", "Ola Nordmann 1 " }, Rows(form));

                // radioButton74 is edit mode. Picking row 0 loads that player into the fields, and
                // only the first name is changed before button90 saves.
                Screen.Click(form, "radioButton74");
                Pick(form, 0);
                Screen.Get<TextBox>(form, "TextBox57").Text = "Karin";
                Assert.Empty(Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button90")));
                Assert.Equal(new[] { "Karin Nordmann  3", "Ola Nordmann 1 " }, Rows(form));

                // radioButton73 is delete mode: picking row 1 and clicking button89 removes that
                // one player.
                Screen.Click(form, "radioButton73");
                Pick(form, 1);
                Screen.Click(form, "button89");
                Assert.Equal(new[] { "Karin Nordmann  3" }, Rows(form));
            }
        }

        [Fact]
        public void A_players_rank_and_drawn_number_are_checked_against_the_other_players_of_the_class_only()
        {
            Screen.NewFolder();
            using (var form = new Form1())
            {
                Ranking(form, Screen.Tournament());
                Class(form, 0);
                Register(form, "Kari", "Nordmann", "", "3");
                Register(form, "Ola", "Nordmann", "1", "");

                // The player being edited keeps his own rank.
                Screen.Click(form, "radioButton74");
                // Row 1 is the ranked player, whose rank stays in its field; saving with only the
                // club changed must not be refused as a duplicate of that same row.
                Pick(form, 1);
                Screen.Get<TextBox>(form, "TextBox55").Text = "Oslo BK";
                Assert.Empty(Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button90")));

                // Another player's rank or drawn number is refused.
                Screen.Click(form, "radioButton75");
                // Refused expects exactly one message: the duplicate-rank text for rank 1, then
                // the duplicate-drawn text for drawn number 3.
                Assert.Equal("Det angitte ranking nr finnes fra før - velg et annet nummer!", Refused(form, "Per", "Hansen", "1", ""));
                Assert.Equal("Det angitte Trukket Nr finnes fra før - velg et annet nummer!", Refused(form, "Per", "Hansen", "", "3"));
                Assert.Equal(new[] { "Kari Nordmann  3", "Ola Nordmann 1 " }, Rows(form));
            }
        }

        [Fact]
        public void Deleting_a_player_deletes_that_player_only_and_the_next_player_gets_a_number_of_his_own()
        {
            Screen.NewFolder();
            using (var form = new Form1())
            {
                Ranking(form, Screen.Tournament());
                Class(form, 0);
                Register(form, "Kari", "Nordmann", "", "3");
                Register(form, "Per", "Hansen", "", "4");
                Register(form, "Ola", "Nordmann", "1", "");

                Screen.Click(form, "radioButton73");
                Pick(form, 0);
                Screen.Click(form, "button89");
                Assert.Equal(new[] { "Per Hansen  4", "Ola Nordmann 1 " }, Rows(form));

                Register(form, "Anne", "Berg", "", "5");
                // SubItems[1] is the stored number. The three players got 1, 2 and 3; with 1
                // deleted and 2 and 3 still in use, the new player gets 4.
                Assert.Equal(new[] { "2 Per", "4 Anne", "3 Ola" },
                    Screen.Get<ListView>(form, "ListView21").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + " " + i.SubItems[2].Text).ToArray());
            }
        }

        [Fact]
        public void The_class_chosen_in_a_class_list_is_the_class_shown_and_the_one_a_delete_works_on()
        {
            Screen.NewFolder();
            using (var form = new Form1())
            {
                string file = Screen.Tournament();
                // The five players are in classes 15, 13, 11, 1 and 21 and all have Nr 1, so only
                // the class number tells their rows apart in a delete.
                Query(file, "INSERT INTO Ranking (Nr, RankingNr, Trukket, ForNavn, EtterNavn, Klubb, KlasseNr, Opt1, Opt2) VALUES " +
                    "(1, 1, 0, 'Ola', 'Nordmann', 'Oslo BK', 15, 0, 0), (1, 1, 0, 'Per', 'Hansen', 'Bergen BK', 13, 0, 0), (1, 1, 0, 'Anne', 'Berg', 'Bergen BK', 11, 0, 0)," +
                    " (1, 1, 0, 'Kari', 'Nordmann', 'Oslo BK', 1, 0, 0), (1, 1, 0, 'Jon', 'Lie', 'Oslo CK', 21, 0, 0)");
                Ranking(form, file);
                // Back from curling to boccia, a delete works on the boccia class shown.
                var sports = Screen.Get<ComboBox>(form, "ComboBox5");
                // ComboBox5 switches the sport to curling and back to boccia, and any message each
                // change shows is answered with OK.
                Screen.Answer(DialogResult.OK, () => sports.SelectedIndex = 1);
                Screen.Answer(DialogResult.OK, () => sports.SelectedIndex = 0);
                Assert.Equal(new[] { "Kari Nordmann 1 " }, Rows(form));
                Screen.Click(form, "radioButton73");
                Pick(form, 0);
                Screen.Click(form, "button89");
                // Only the class-1 row is gone; group_concat over the sorted class numbers reads
                // back the four that remain.
                Assert.Equal("11 13 15 21", Query(file, "SELECT group_concat(KlasseNr, ' ') FROM (SELECT KlasseNr FROM Ranking ORDER BY KlasseNr)"));
                Screen.Click(form, "radioButton65");
                var juniors = Screen.Get<ComboBox>(form, "ComboBox9");
                // The junior entry is found by its leading "15." rather than by a fixed index in
                // ComboBox9.
                juniors.SelectedIndex = juniors.Items.Cast<string>().ToList().FindIndex(i => i.StartsWith("15."));

                Assert.Equal("15. Klasse 2", juniors.Text);
                // Choosing the junior class also fills the number and name fields, and the delete
                // that follows works on that class.
                Assert.Equal("15 Klasse 2", Screen.Get<TextBox>(form, "TextBox59").Text + " " + Screen.Get<TextBox>(form, "TextBox58").Text);
                Assert.Equal(new[] { "Ola Nordmann 1 " }, Rows(form));
                Screen.Click(form, "radioButton73");
                Pick(form, 0);
                Screen.Click(form, "button89");
                Assert.Empty(Rows(form));
                Assert.Equal("11 13 21", Query(file, "SELECT group_concat(KlasseNr, ' ') FROM (SELECT KlasseNr FROM Ranking ORDER BY KlasseNr)"));
            }
        }

        [Fact]
        public void Opening_the_ranking_screen_again_keeps_the_settings_of_the_classes()
        {
            Screen.NewFolder();
            using (var form = new Form1())
            {
                string file = Screen.Tournament();
                Ranking(form, file);
                Class(form, 1);
                Screen.Click(form, "radioButton67");
                Register(form, "Ola", "Nordmann", "1", "");
                // The menu is opened a second time after radioButton67 changes class 2's option.
                // Ranking_KlData must still hold 29 class rows, with class 2 at Lagspill.
                Ranking(form, file);
                Assert.Equal("29 Lagspill", Query(file, "SELECT COUNT(*) || ' ' || (SELECT SpillOpsjon FROM Ranking_KlData WHERE KlasseNr = 2) FROM Ranking_KlData"));
            }
        }

        [Fact]
        public void A_federation_ranking_file_is_imported_and_listed_with_rank_and_drawn_number()
        {
            Screen.NewFolder();
            using (var form = new Form1())
            {
                Ranking(form, Screen.Tournament());
                var shown = Import(form, "button83", Federation());
                // Last() is used because the import can show other messages before the closing
                // one.
                Assert.Equal("Import av rankingliste fra forbundet ferdig!!", shown.Last());
                // The player with rank 0 and drawn number 2 shows an empty rank and comes first,
                // ahead of ranks 1, 2 and 3.
                Assert.Equal(new[] { "Per Hansen  2", "Ola Nordmann 1 ", "Kari Nordmann 2 ", "Anne Berg 3 " }, Rows(form));

                // The file holds class 1 only: with the class number box emptied, another class
                // in the list of all classes or of the juniors is shown, empty.
                Screen.Click(form, "radioButton65");
                Screen.Get<TextBox>(form, "TextBox59").Text = "";
                // With TextBox59 emptied, choosing junior entry 1 and then class index 2 must list
                // no players, so the imported class-1 rows do not appear under another class.
                Screen.Answer(DialogResult.OK, () => Screen.Get<ComboBox>(form, "ComboBox9").SelectedIndex = 1);
                Class(form, 2);
                Assert.Empty(Rows(form));
            }
        }

        [Fact]
        public void Another_tournaments_ranking_is_imported_into_the_class_list()
        {
            Screen.NewFolder();
            using (var form = new Form1())
            {
                Ranking(form, Screen.Tournament());
                string other = Screen.Tournament("Annen.dr8");
                // The other file gets one ranked player and one drawn-only player (drawn number 4)
                // in class 1, together with the class-1 settings row.
                Query(other, "INSERT INTO Ranking (Nr, RankingNr, Trukket, ForNavn, EtterNavn, Klubb, KlasseNr, Klasse_Navn, Opt1, Opt2, Pulje1, Pulje2) VALUES " +
                    "(1, 1, 0, 'Ola', 'Nordmann', 'Oslo BK', 1, 'Klasse 1 (BC1)', 0, 0, 0, 0), (2, 0, 4, 'Per', 'Hansen', 'Bergen BK', 1, 'Klasse 1 (BC1)', 0, 0, 0, 0);" +
                    "INSERT INTO Ranking_KlData (KlasseNr, TypeSpill, KlasseType, KlasseNavn, SpillOpsjon, TieBreak, Lagspill, Indispill) VALUES (1, 'BOCCIA', 'SENIOR', 'Klasse 1 (BC1)', 'Individuelt spill', 0, 0, -1)");
                Import(form, "button88", other);
                // Rank 1 and drawn number 4 come through the import as they were stored in the
                // other file.
                Assert.Equal(new[] { "Per Hansen  4", "Ola Nordmann 1 " }, Rows(form));
            }
        }

        [Fact]
        public void The_class_list_prints_its_players_by_rank_as_the_screen_lists_them()
        {
            Screen.NewFolder();
            using (var form = new Form1())
            {
                Ranking(form, Screen.Tournament());
                Import(form, "button83", Federation());
                // radioButton72 chooses the class-list printout, which button87 prints.
                Screen.Click(form, "radioButton72");
                var pages = Screen.Print(() => Screen.Click(form, "button87"));
                Assert.Single(pages);
                Assert.Contains("1 BOCCIA SENIOR Klasse 1 (BC1)", pages[0]);
                // Player lines are picked out by ending in " BK". Each must begin with the rank, 0
                // for the unranked player, and they must come in rank order.
                var printed = pages[0].Split('\n').Select(l => l.Trim()).Where(l => l.EndsWith(" BK")).ToArray();
                Assert.Equal(new[] { "0   Per Hansen Bergen BK", "1   Ola Nordmann Oslo BK", "2   Kari Nordmann Oslo BK", "3   Anne Berg Bergen BK" }, printed);
            }
        }

        [Fact]
        public void A_player_already_in_the_group_setup_is_not_moved_there_again()
        {
            Screen.NewFolder();
            using (var form = new Form1())
            {
                Ranking(form, Screen.Tournament());
                Import(form, "button83", Federation());
                // radioButton71 moves the picked player alone. radioButton69 then moves the rest
                // of the class, with one message for the player already there, and the setup still
                // holds all four once.
                Screen.Click(form, "radioButton71");
                Pick(form, 1);
                Screen.Click(form, "radioButton69");
                var shown = Pick(form, 0);
                Assert.Equal(new[] { "Spiller med denne ranking finnes allerede i lista!" }, shown);
                Assert.Equal(new[] { "Anne Berg", "Kari Nordmann", "Ola Nordmann", "Per Hansen" },
                    Screen.Get<ListView>(form, "ListView20").Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text + " " + i.SubItems[3].Text).OrderBy(n => n).ToArray());

                // The setup deleted, its players are back in the class list to be moved again.
                Screen.Click(form, "button85");
                Screen.Click(form, "radioButton71");
                Assert.Empty(Pick(form, 0));
                Assert.Equal(3, Screen.Get<ListView>(form, "ListView21").Items.Count);
            }
        }

        [Fact]
        public void Ranked_players_moved_into_two_groups_are_seeded_into_their_series_tables()
        {
            Screen.NewFolder();
            using (var form = new Form1())
            {
                string file = Screen.Tournament();
                // The fixture is first raised to 4 groups, so groups 3 and 4 exist for the seeding
                // that Seeded reads.
                Groups(form, file, "4");
                Ranking(form, file);
                Import(form, "button83", Federation());

                Screen.Click(form, "radioButton69");
                Pick(form, 0);
                Assert.Equal(4, Screen.Get<ListView>(form, "ListView20").Items.Count);
                // TextBox61 lists the target groups. Four players over two groups gives each group
                // two players, numbered 1 and 2.
                Screen.Get<TextBox>(form, "TextBox61").Text = "3,4";
                var shown = Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button84"));
                Assert.Equal("Overføring av spillere til puljene - ferdig!", shown.Last());
                Assert.Equal("1 Ola Nordmann,2 Per Hansen|1 Kari Nordmann,2 Anne Berg", Seeded(file));
            }
        }

        [Fact]
        public void Players_left_over_when_their_count_does_not_divide_by_the_groups_are_seeded_too()
        {
            Screen.NewFolder();
            using (var form = new Form1())
            {
                string file = Screen.Tournament();
                Groups(form, file, "4");
                Ranking(form, file);
                Class(form, 0);
                Register(form, "Ola", "Nordmann", "1", "");
                Register(form, "Kari", "Nordmann", "2", "");
                Register(form, "Per", "Hansen", "3", "");
                Register(form, "Anne", "Berg", "", "1");

                // Moved one at a time, each as drawn after the ones before, the unranked one too.
                Screen.Click(form, "radioButton71");
                // Row 0 is picked four times in single-move mode; each pick moves the top player,
                // so the class list is empty after the loop.
                for (int i = 0; i < 4; i++)
                    Assert.Empty(Pick(form, 0));
                Assert.Empty(Screen.Get<ListView>(form, "ListView21").Items);
                // Sent back with no row chosen, nothing moves.
                var setup = Screen.Get<ListView>(form, "ListView20");
                // button86 sends the selected setup row back; with none selected, the setup keeps
                // its 4 rows.
                Screen.Click(form, "button86");
                Assert.Equal(4, setup.Items.Count);
                // Sent back, Per leaves the setup and is placed in no group.
                Screen.Pick(form, "ListView20", setup.Items.Cast<ListViewItem>().ToList().FindIndex(i => i.SubItems[2].Text == "Per"));
                Screen.Click(form, "button86");
                Assert.Equal(3, setup.Items.Count);
                Screen.Get<TextBox>(form, "TextBox61").Text = "3,4";
                var shown = Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button84"));
                Assert.Equal("Overføring av spillere til puljene - ferdig!", shown.Last());
                // Three players over two groups leaves one over: group 3 gets only the drawn-only
                // player, while group 4 gets ranks 1 and 2, numbered 1 and 2.
                Assert.Equal("1 Anne Berg|1 Ola Nordmann,2 Kari Nordmann", Seeded(file));
            }
        }

        /// <summary>Grunndata: the tournament gets the given number of groups.</summary>
        private static void Groups(Form1 form, string file, string count)
        {
            // The tournament is opened here, so the Ranking call that follows finds DBName set and
            // does not open it again.
            Screen.Open(form, file);
            Screen.Click(form, "grunndataForTurneringToolStripMenuItem");
            Screen.Get<TextBox>(form, "textBox12").Text = count;
            Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button17"));
        }

        /// <summary>The teams of groups 3 and up with their numbers, group by group.</summary>
        private static string Seeded(string file)
        {
            // The inner query sorts groups 3 and up by group and number. Each group's rows join as
            // "number name" with commas, and the groups join with "|". CAST makes a stored 1.0
            // print as 1.
            return Query(file, "SELECT group_concat(g, '|') FROM (SELECT group_concat(CAST(Nr AS INT) || ' ' || Lag) AS g FROM (SELECT * FROM SerieTabell WHERE Pulje > 2 ORDER BY Pulje, Nr) GROUP BY Pulje)");
        }

        /// <summary>Opens the tournament and the Ranking menu, answering its message boxes.</summary>
        private static void Ranking(Form1 form, string file)
        {
            // An empty DBName means no tournament is open yet; otherwise the file argument goes
            // unused, which is why callers may pass null.
            if (Screen.Get<string>(form, "DBName") == "")
                Screen.Open(form, file);
            Screen.Answer(DialogResult.OK, () => Screen.Click(form, "rankingToolStripMenuItem"));
        }

        /// <summary>Chooses the class in the list of all classes (ComboBox7).</summary>
        private static void Class(Form1 form, int index)
        {
            // Setting SelectedIndex raises the selection handler, and any message boxes it shows
            // are answered with OK.
            Screen.Answer(DialogResult.OK, () => Screen.Get<ComboBox>(form, "ComboBox7").SelectedIndex = index);
        }

        /// <summary>"Ny spiller": the form's fields, then button90.</summary>
        private static void Register(Form1 form, string first, string last, string rank, string drawn)
        {
            // Register expects no message at all, so a refused save fails the test right here.
            Assert.Empty(Save(form, first, last, rank, drawn));
        }

        /// <summary>"Ny spiller" refused: the message shown.</summary>
        private static string Refused(Form1 form, string first, string last, string rank, string drawn)
        {
            // Single fails unless exactly one message was shown.
            return Save(form, first, last, rank, drawn).Single();
        }

        /// <summary>
        /// Shared by Register and Refused. It switches to new-player mode with radioButton75, fills
        /// first name, last name, rank and drawn number, where an empty string leaves a field
        /// blank, and returns the messages shown by button90's save.
        /// </summary>
        private static List<string> Save(Form1 form, string first, string last, string rank, string drawn)
        {
            Screen.Click(form, "radioButton75");
            Screen.Get<TextBox>(form, "TextBox57").Text = first;
            Screen.Get<TextBox>(form, "TextBox56").Text = last;
            Screen.Get<TextBox>(form, "TextBox54").Text = rank;
            Screen.Get<TextBox>(form, "TextBox53").Text = drawn;
            return Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button90"));
        }

        /// <summary>Clicks a row of the class list; returns the messages shown.</summary>
        private static List<string> Pick(Form1 form, int row)
        {
            return Screen.Answer(DialogResult.OK, () => Screen.Pick(form, "ListView21", row));
        }

        /// <summary>The class list's rows: names, rank and drawn number.</summary>
        private static string[] Rows(Form1 form)
        {
            // Columns 2, 3, 5 and 6 are first name, last name, rank and drawn number; the joining
            // spaces stay even when a field is empty.
            return Screen.Get<ListView>(form, "ListView21").Items.Cast<ListViewItem>()
                .Select(i => i.SubItems[2].Text + " " + i.SubItems[3].Text + " " + i.SubItems[5].Text + " " + i.SubItems[6].Text).ToArray();
        }

        private static List<string> Import(Form1 form, string button, string file)
        {
            // radioButton70 selects import mode. The Yes answer and the file path go to the
            // confirmation and file dialogs that the import button opens.
            Screen.Click(form, "radioButton70");
            return Screen.Answer(DialogResult.Yes, () => Screen.Click(form, button), file);
        }

        /// <summary>A federation ranking file (.rst) with the columns Importer_Ranking_Forbundet reads.</summary>
        private static string Federation()
        {
            string file = Path.Combine(Environment.CurrentDirectory, "Forbundet.rst");
            // Four class-1 players: three ranked 1 to 3, and one with rank 0 and drawn number 2,
            // with Nr values not in rank order, plus one Ranking_KlData row for class 1.
            Query(file, "CREATE TABLE Ranking (Nr INT, KlasseNr INT, Fornavn VARCHAR(100), Etternavn VARCHAR(100), Klubb VARCHAR(100), KlasseType VARCHAR(100), KlasseNavn VARCHAR(100), RankingNr INT, TrukketNr INT);" +
                "INSERT INTO Ranking VALUES (2, 1, 'Ola', 'Nordmann', 'Oslo BK', 'SENIOR', 'Klasse 1 (BC1)', 1, 0), (1, 1, 'Kari', 'Nordmann', 'Oslo BK', 'SENIOR', 'Klasse 1 (BC1)', 2, 0)," +
                " (3, 1, 'Anne', 'Berg', 'Bergen BK', 'SENIOR', 'Klasse 1 (BC1)', 3, 0), (4, 1, 'Per', 'Hansen', 'Bergen BK', 'SENIOR', 'Klasse 1 (BC1)', 0, 2);" +
                "CREATE TABLE Ranking_KlData (KlasseNr INT, TypeSpill VARCHAR(100), KlasseType VARCHAR(100), KlasseNavn VARCHAR(100), SpillOpsjon VARCHAR(100), TieBreak YESNO, IndiSpill YESNO, LagSpill YESNO);" +
                "INSERT INTO Ranking_KlData VALUES (1, 'BOCCIA', 'SENIOR', 'Klasse 1 (BC1)', 'Individuelt spill', 0, -1, 0)");
            return file;
        }

        private static string Query(string file, string sql)
        {
            using (var c = new SqliteConnection("Data Source=" + file))
            {
                c.Open();
                // Convert.ToString turns the scalar into text, so counts and concatenations
                // compare as strings, and a null result becomes an empty string.
                return Convert.ToString(new SqliteCommand(sql, c).ExecuteScalar());
            }
        }
    }
}
