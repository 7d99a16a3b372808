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
                Ranking(form, Screen.Tournament());
                // An empty ranking list loads no class: its number and name are typed in.
                Screen.Get<TextBox>(form, "TextBox59").Text = "1";
                Screen.Get<TextBox>(form, "TextBox58").Text = "Klasse 1 (BC1)";
                Register(form, "Ola", "Nordmann", "1", "");
                Register(form, "Kari", "Nordmann", "", "3");
                Assert.Equal(new[] { "Kari Nordmann  3", "Ola Nordmann 1 " }, Rows(form));

                Screen.Get<RadioButton>(form, "radioButton74").Checked = true;
                Pick(form, 0);
                Screen.Get<TextBox>(form, "TextBox57").Text = "Karin";
                Assert.Empty(Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button90")));
                Assert.Equal(new[] { "Karin Nordmann  3", "Ola Nordmann 1 " }, Rows(form));

                Screen.Get<RadioButton>(form, "radioButton73").Checked = true;
                Pick(form, 1);
                Screen.Click(form, "button89");
                Assert.Equal(new[] { "Karin Nordmann  3" }, Rows(form));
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
                Screen.Get<TextBox>(form, "TextBox59").Text = "2";
                Register(form, "Ola", "Nordmann", "1", "");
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
                var shown = Import(form, "button83_Click", Federation());
                Assert.Equal("Import av rankingliste fra forbundet ferdig!!", shown.Last());
                Assert.Equal(new[] { "Per Hansen  2", "Ola Nordmann 1 ", "Kari Nordmann 2 ", "Anne Berg 3 " }, Rows(form));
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
                Query(other, "INSERT INTO Ranking (Nr, RankingNr, Trukket, ForNavn, EtterNavn, Klubb, KlasseNr, Klasse_Navn, Opt1, Opt2, Pulje1, Pulje2) VALUES " +
                    "(1, 1, 0, 'Ola', 'Nordmann', 'Oslo BK', 1, 'Klasse 1 (BC1)', 0, 0, 0, 0), (2, 0, 4, 'Per', 'Hansen', 'Bergen BK', 1, 'Klasse 1 (BC1)', 0, 0, 0, 0);" +
                    "INSERT INTO Ranking_KlData (KlasseNr, TypeSpill, KlasseType, KlasseNavn, SpillOpsjon, TieBreak, Lagspill, Indispill) VALUES (1, 'BOCCIA', 'SENIOR', 'Klasse 1 (BC1)', 'Individuelt spill', 0, 0, -1)");
                Import(form, "button88_Click", other);
                Assert.Equal(new[] { "Per Hansen  4", "Ola Nordmann 1 " }, Rows(form));
            }
        }

        [Fact]
        public void The_class_list_prints_its_players_with_rank_and_club()
        {
            Screen.NewFolder();
            using (var form = new Form1())
            {
                Ranking(form, Screen.Tournament());
                Import(form, "button83_Click", Federation());
                Screen.Get<RadioButton>(form, "radioButton72").Checked = true;
                var pages = Screen.Print(() => Screen.Click(form, "button87"));
                Assert.Single(pages);
                Assert.Contains("1 BOCCIA SENIOR Klasse 1 (BC1)", pages[0]);
                Assert.Contains("1   Ola Nordmann Oslo BK", pages[0]);
            }
        }

        [Fact]
        public void Ranked_players_moved_into_two_groups_are_seeded_into_their_series_tables()
        {
            Screen.NewFolder();
            using (var form = new Form1())
            {
                string file = Screen.Tournament();
                Screen.Open(form, file);
                Screen.Click(form, "grunndataForTurneringToolStripMenuItem");
                Screen.Get<TextBox>(form, "textBox12").Text = "4";
                Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button17"));
                Ranking(form, file);
                Import(form, "button83_Click", Federation());

                Screen.Get<RadioButton>(form, "radioButton69").Checked = true;
                Pick(form, 0);
                Assert.Equal(4, Screen.Get<ListView>(form, "ListView20").Items.Count);
                Screen.Get<TextBox>(form, "TextBox61").Text = "3,4";
                var shown = Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button84"));
                Assert.Equal("Overføring av spillere til puljene - ferdig!", shown.Last());
                Assert.Equal("Ola Nordmann,Per Hansen|Kari Nordmann,Anne Berg",
                    Query(file, "SELECT group_concat(g, '|') FROM (SELECT group_concat(Lag) AS g FROM (SELECT * FROM SerieTabell WHERE Pulje > 2 ORDER BY Pulje, Nr) GROUP BY Pulje)"));
            }
        }

        /// <summary>Opens the tournament and the Ranking menu, answering its message boxes.</summary>
        private static void Ranking(Form1 form, string file)
        {
            if (Screen.Get<string>(form, "DBName") == "")
                Screen.Open(form, file);
            Screen.Answer(DialogResult.OK, () => Screen.Click(form, "rankingToolStripMenuItem"));
        }

        /// <summary>"Ny spiller": the form's fields, then button90.</summary>
        private static void Register(Form1 form, string first, string last, string rank, string drawn)
        {
            Screen.Get<RadioButton>(form, "radioButton75").Checked = false;
            Screen.Get<RadioButton>(form, "radioButton75").Checked = true;
            Screen.Get<TextBox>(form, "TextBox57").Text = first;
            Screen.Get<TextBox>(form, "TextBox56").Text = last;
            Screen.Get<TextBox>(form, "TextBox54").Text = rank;
            Screen.Get<TextBox>(form, "TextBox53").Text = drawn;
            Assert.Empty(Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button90")));
        }

        /// <summary>Clicks a row of the class list.</summary>
        private static void Pick(Form1 form, int row)
        {
            Screen.Answer(DialogResult.OK, () => Screen.Pick(form, "ListView21", row));
        }

        /// <summary>The class list's rows: names, rank and drawn number.</summary>
        private static string[] Rows(Form1 form)
        {
            return Screen.Get<ListView>(form, "ListView21").Items.Cast<ListViewItem>()
                .Select(i => i.SubItems[2].Text + " " + i.SubItems[3].Text + " " + i.SubItems[5].Text + " " + i.SubItems[6].Text).ToArray();
        }

        private static List<string> Import(Form1 form, string button, string file)
        {
            Screen.Get<RadioButton>(form, "radioButton70").Checked = true;
            return Screen.Answer(DialogResult.Yes, () => Screen.Click(form, button), file);
        }

        /// <summary>A federation ranking file (.rst) with the columns Importer_Ranking_Forbundet reads.</summary>
        private static string Federation()
        {
            string file = Path.Combine(Environment.CurrentDirectory, "Forbundet.rst");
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
                return Convert.ToString(new SqliteCommand(sql, c).ExecuteScalar());
            }
        }
    }
}
