/*
 * Drives Form1 through its tournament-file menus and checks the SQLite files it writes by reading
 * them back with direct queries. Each test starts in a new folder from Screen.NewFolder and builds
 * a tournament, either through the new-tournament dialog (NewTournament) or from the
 * Screen.Tournament fixture. It then opens the tournament, clicks named controls and compares
 * stored rows, counts and control contents with expected values. Dialogs are answered through
 * Screen.Answer, which also receives the path a file dialog is given. Where a test cares what was
 * shown, it asserts on the list of messages that Answer returns.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SolvaNix.Tests
{
    public class DatabaseTests
    {
        /// <summary>The first value the query gives in the SQLite file.</summary>
        private static object Value(string file, string sql)
        {
            // Each call opens its own connection and disposes it at the end of the using block.
            // That way, no handle stays open on the file for the later copies and byte
            // comparisons.
            using (var c = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + file))
            {
                c.Open();
                // ExecuteScalar yields the first column of the first row, so COUNT(*) comes back
                // as a long, which is why the expectations are written as 99L and 1L. Statements
                // such as UPDATE go through here too, and their returned value is ignored.
                return new Mono.Data.Sqlite.SqliteCommand(sql, c).ExecuteScalar();
            }
        }

        /// <summary>Ny turnering: the template is copied to the chosen file, button59 saves the data.</summary>
        private static string NewTournament(Form1 form, string name)
        {
            // The path is made absolute from the current directory, so the same string reaches the
            // save dialog and the later queries.
            string file = Path.Combine(Directory.GetCurrentDirectory(), name);
            // The menu item opens a file dialog, and Answer confirms it with OK and the path,
            // which becomes the new tournament's file.
            Screen.Answer(DialogResult.OK, () => Screen.Click(form, "nyTurneringToolStripMenuItem"), file);
            // The five fields are the name, date, place, group count and team count. The first
            // test's concatenated query reads them back from the Versjon columns.
            Screen.Get<TextBox>(form, "textBox46").Text = "Sommerturnering";
            Screen.Get<TextBox>(form, "textBox45").Text = "01.06.2027";
            Screen.Get<TextBox>(form, "textBox44").Text = "Bergen";
            Screen.Get<TextBox>(form, "textBox39").Text = "4";
            Screen.Get<TextBox>(form, "textBox38").Text = "16";
            // button59 stores the fields, and its confirmation box is answered with OK so that the
            // click returns.
            Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button59"));
            return file;
        }

        [Fact]
        public void New_tournament_copies_the_template_and_saves_the_tournament_data_into_Versjon()
        {
            Screen.NewFolder();
            using (var form = new Form1())
            {
                // The label text is read before the new tournament is made, so the later assertion
                // can show that label45 was left untouched.
                string firstMatch = Screen.Get<Label>(form, "label45").Text;
                string file = NewTournament(form, "Sommer.bcd");
                // The count field's label is label61, in Norsk as in every other language;
                // label45 is the schedule's "Første kamp" and keeps its text.
                Assert.Equal("Antall deltakere/lag:", Screen.Get<Label>(form, "label61").Text);
                Assert.Equal(firstMatch, Screen.Get<Label>(form, "label45").Text);
                // PuljeData still has 99 rows after the copy, although the group count entered is
                // 4, so the group rows do not follow that count.
                Assert.Equal(99L, Value(file, "SELECT COUNT(*) FROM PuljeData"));
                Assert.Equal(1L, Value(file, "SELECT COUNT(*) FROM Versjon"));
                // Versjon has exactly one row, so this one concatenation reads back all five
                // entered fields in a single string.
                Assert.Equal("Sommerturnering|Bergen|01.06.2027|4|16", Value(file, "SELECT TurneringsNavn || '|' || TurneringSted || '|' || TurneringsDato || '|' || Puljer || '|' || Lag FROM Versjon"));
                // The new tournament is the one open: its groups are listed.
                Assert.Equal(4, Screen.Get<ComboBox>(form, "comboBox1").Items.Count);
            }
        }

        [Fact]
        public void Open_tournament_loads_the_groups_and_their_data()
        {
            Screen.NewFolder();
            using (var form = new Form1())
            {
                Screen.Open(form, Screen.Tournament());
                // Opening switches tabControl1 to its page at index 1. The fixture has two groups,
                // and its first class is BC1.
                Assert.Equal(1, Screen.Get<TabControl>(form, "tabControl1").SelectedIndex);
                Assert.Equal(2, Screen.Get<ComboBox>(form, "comboBox1").Items.Count);
                Assert.Equal("BC1", Screen.Get<ComboBox>(form, "comboBox2").Text);
            }
        }

        [Fact]
        public void Opening_a_second_tournament_lists_only_its_own_groups_classes_and_sports()
        {
            Screen.NewFolder();
            string three = Screen.Tournament("Tre.bcd");
            // The first file is set to three groups before the two-group file is opened after it.
            // Any group left over from the first file would show as a third entry in comboBox1.
            Value(three, "UPDATE Versjon SET Puljer = 3");
            string two = Screen.Tournament("To.bcd");
            using (var form = new Form1())
            {
                Screen.Open(form, three);
                Screen.Open(form, two);
                // Cast<string> compares the exact group names, so leftovers would break both the
                // count and the order.
                Assert.Equal(new[] { "Puljenr. 1", "Puljenr. 2" }, Screen.Get<ComboBox>(form, "comboBox1").Items.Cast<string>());
                // The class and sport lists hold only the second file's entries, so they are
                // rebuilt on each open rather than appended to.
                Assert.Equal(14, Screen.Get<ComboBox>(form, "comboBox2").Items.Count);
                Assert.Equal(new[] { "BOCCIA", "CURLING" }, Screen.Get<ComboBox>(form, "comboBox3").Items.Cast<string>());
            }
        }

        [Fact]
        public void Save_tournament_as_copies_the_open_file()
        {
            Screen.NewFolder();
            using (var form = new Form1())
            {
                string file = Screen.Tournament();
                Screen.Open(form, file);
                string copy = Path.Combine(Directory.GetCurrentDirectory(), "Kopi.bcd");
                // Save As gets its target path through the dialog answer. The byte-for-byte
                // comparison shows that the open file is copied, not written out anew.
                Screen.Answer(DialogResult.OK, () => Screen.Click(form, "lagreTurneringSomToolStripMenuItem"), copy);
                Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(copy));
            }
        }

        [Fact]
        public void New_database_after_a_new_tournament_makes_all_tables_with_its_Versjon_row_and_Oppdater_DB_adds_Test1()
        {
            Screen.NewFolder();
            using (var form = new Form1())
            {
                // This tournament file is the one checked at the end after the Oppdater DB click,
                // not Ny.bcd.
                string tournament = NewTournament(form, "Sommer.bcd");
                string file = Path.Combine(Directory.GetCurrentDirectory(), "Ny.bcd");
                Screen.Answer(DialogResult.OK, () => Screen.Click(form, "lageNyDatabaseToolStripMenuItem"), file);
                // The new-database command moves tabControl1 to page 13, where the three fields
                // below and button61 create the file.
                Assert.Equal(13, Screen.Get<TabControl>(form, "tabControl1").SelectedIndex);
                // textBox69, textBox70 and textBox42 end up in the TurneringsNavn, OpprettetAv and
                // TurneringSted columns of the new Versjon row.
                Screen.Get<TextBox>(form, "textBox69").Text = "Høstturnering";
                Screen.Get<TextBox>(form, "textBox70").Text = "Klubben";
                Screen.Get<TextBox>(form, "textBox42").Text = "Trondheim";
                Screen.Click(form, "button61");

                // The query lists each table's column:type pairs, sorted by table and column name,
                // so two files give equal strings only when they have the same tables with the
                // same columns and types.
                string schema = "SELECT group_concat(c, ' ') FROM (SELECT m.name || '.' || p.name || ':' || p.type AS c FROM sqlite_master m, pragma_table_info(m.name) p ORDER BY m.name, p.name)";
                // The new file's schema must match the system database read here, table by table
                // and column by column.
                Assert.Equal(Value("C:/SolvaNix/SolvaNix_System/SolvaNix.dr8", schema), Value(file, schema));
                // The group count of 4 is not typed on this page; it equals the count of the
                // tournament made just before.
                Assert.Equal("Høstturnering|Klubben|Trondheim|4", Value(file, "SELECT TurneringsNavn || '|' || OpprettetAv || '|' || TurneringSted || '|' || Puljer FROM Versjon"));

                // Oppdater DB runs right after Ny.bcd is created, and its result is checked in the
                // tournament file made first.
                Screen.Click(form, "oppdaterDBToolStripMenuItem");
                // COUNT(BaneNr) can return 0 only if Test1 exists with a BaneNr column; a missing
                // table would make SQLite raise an error instead.
                Assert.Equal(0L, Value(tournament, "SELECT COUNT(BaneNr) FROM Test1"));
            }
        }

        [Fact]
        public void Basic_data_shows_the_tournament_and_button17_saves_it()
        {
            Screen.NewFolder();
            using (var form = new Form1())
            {
                string file = Screen.Tournament();
                Screen.Open(form, file);
                Screen.Click(form, "grunndataForTurneringToolStripMenuItem");
                // Opening the Grunndata page fills textBox9 to textBox12 with the fixture's name,
                // date, place and group count.
                Assert.Equal("Vinterturnering", Screen.Get<TextBox>(form, "textBox9").Text);
                Assert.Equal("14.12.2026", Screen.Get<TextBox>(form, "textBox10").Text);
                Assert.Equal("Oslo", Screen.Get<TextBox>(form, "textBox11").Text);
                Assert.Equal("2", Screen.Get<TextBox>(form, "textBox12").Text);
                // A group count that is no number is refused, and no save is confirmed.
                Screen.Get<TextBox>(form, "textBox12").Text = "tre";
                // The non-numeric count "tre" still brings up one message, which must not be the
                // save confirmation. Reopening the page then shows the stored 2, so nothing was
                // written.
                var refused = Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button17"));
                Assert.Single(refused);
                Assert.DoesNotContain("Nye turneringsdata ble lagret", refused);
                Screen.Click(form, "grunndataForTurneringToolStripMenuItem");
                Assert.Equal("2", Screen.Get<TextBox>(form, "textBox12").Text);

                Screen.Get<TextBox>(form, "textBox9").Text = "Juleturnering";
                Screen.Get<TextBox>(form, "textBox12").Text = "3";
                // Name and group count are changed together; the one message shown must be the
                // confirmation.
                var shown = Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button17"));
                Assert.Equal(new[] { "Nye turneringsdata ble lagret" }, shown);
                // Place and date come back as stored, and the group count reads 3, so only the
                // edited fields changed.
                Assert.Equal("Juleturnering|Oslo|14.12.2026|3", Value(file, "SELECT TurneringsNavn || '|' || TurneringSted || '|' || TurneringsDato || '|' || Puljer FROM Versjon"));
                // The screens name the saved tournament, and the group list holds the new group.
                Screen.Click(form, "resultaterPrinterToolStripMenuItem");
                // label75 on the result-print page is built from the saved name and the first
                // group. comboBox1 now holds the three groups just saved.
                Assert.Equal("Juleturnering - Pulje: 1", Screen.Get<Label>(form, "label75").Text);
                Assert.Equal(3, Screen.Get<ComboBox>(form, "comboBox1").Items.Count);
            }
        }

        [Fact]
        public void Leaving_the_group_count_empty_shows_nothing_and_more_than_50_gives_50()
        {
            Screen.NewFolder();
            using (var form = new Form1())
            {
                string file = Screen.Tournament();
                Screen.Open(form, file);
                Screen.Click(form, "grunndataForTurneringToolStripMenuItem");
                // The box is driven through its OnLeave method, which raises Leave as moving to
                // the next field would.
                var count = (TextBox)Screen.Reveal(form, "textBox12");
                // The user empties the box and moves on to the next field.
                count.Text = "";
                // An empty count shows no message and is left empty; no default is put in.
                Assert.Empty(Screen.Answer(DialogResult.OK, () => Screen.Call(count, "OnLeave", System.EventArgs.Empty)));
                Assert.Equal("", count.Text);
                count.Text = "75";
                // With 75, one message is shown and the box is clamped to 50.
                Assert.Equal(new[] { "Maksimun 50 puljer er tillatt!" }, Screen.Answer(DialogResult.OK, () => Screen.Call(count, "OnLeave", System.EventArgs.Empty)));
                Assert.Equal("50", count.Text);
            }
        }

        /// <summary>
        /// The five point settings are joined in the order boccia, curling, handball, football,
        /// volleyball, so the expected strings are read position by position.
        /// </summary>
        private const string Points = "SELECT ToTrePoeng_Boccia || '|' || ToTrePoeng_Curling || '|' || ToTrePoeng_Handball || '|' || ToTrePoeng_Fotball || '|' || ToTrePoeng_Volleyball FROM Versjon";

        [Fact]
        public void Configuration_saves_2_points_for_a_boccia_win_and_the_result_count_gives_them()
        {
            Screen.NewFolder();
            string file = Screen.Tournament();
            using (var form = new Form1())
            {
                Screen.Open(form, file);
                Screen.Click(form, "konfigurasjonToolStripMenuItem");
                // radioButton7 sets 2 points for a boccia win. Curling keeps 3, as the first
                // position after it shows.
                Screen.Click(form, "radioButton7");
                // 3 points for a win in handball, football and volleyball.
                Screen.Click(form, "radioButton11");
                Screen.Click(form, "radioButton13");
                Screen.Click(form, "radioButton15");
                Screen.Click(form, "button23");
                Assert.Equal("2|3|3|3|3", Value(file, Points));

                Screen.Click(form, "innleggingAvResultaterToolStripMenuItem");
                Screen.Get<TextBox>(form, "textBox8").Text = "Lag A";
                Screen.Get<TextBox>(form, "textBox7").Text = "Lag B";
                Screen.Get<NumericUpDown>(form, "numericUpDown19").Value = 5;
                Screen.Get<NumericUpDown>(form, "numericUpDown20").Value = 3;
                // Lag A beats Lag B 5-3 in group 1, so with a boccia win worth 2, Lag A's
                // SerieTabell row holds 2 points.
                Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button13"));
                Assert.Equal(2, Value(file, "SELECT Poeng FROM SerieTabell WHERE Pulje = 1 AND Lag = 'Lag A'"));

                // Another match deleted, the table is rebuilt with the same points for a win.
                ResultEntryTests.Enter(form, "Lag C", "Lag D", 2, 1, 0);
                Screen.Click(form, "endringTurneringsdataToolStripMenuItem");
                Screen.Click(form, "radioButton23");
                // Row 1 of listView3 is the match that button26 deletes; the deletion rebuilds the
                // series table read afterwards.
                Screen.Pick(form, "listView3", 1);
                Screen.Click(form, "button26");
                Assert.Equal(2, Value(file, "SELECT Poeng FROM SerieTabell WHERE Pulje = 1 AND Lag = 'Lag A'"));
            }
            // A second Form1 starts with none of the first one's state, so whatever the
            // configuration page shows must come from the file.
            using (var form = new Form1())
            {
                // Reopened, the page shows the stored choice, so saving another one keeps it.
                Screen.Open(form, file);
                Screen.Click(form, "konfigurasjonToolStripMenuItem");
                // radioButton10 sets curling to 2. The expected 2|2|3|3|3 keeps boccia's 2,
                // because the page loaded it before this save.
                Screen.Click(form, "radioButton10");
                Screen.Click(form, "button23");
                Assert.Equal("2|2|3|3|3", Value(file, Points));
            }
        }

        [Fact]
        public void Import_from_another_tournament_copies_its_groups_teams_and_referees_in()
        {
            Screen.NewFolder();
            using (var form = new Form1())
            {
                // The fixture is written as Vinter.bcd before the new tournament is made; the
                // import dialog is later given its path.
                string other = Screen.Tournament("Vinter.bcd");
                string file = NewTournament(form, "Sommer.bcd");
                // The import reads the tournament picked in the file dialog and shows one message.
                // That tournament's name and group count then replace those of the open file.
                var shown = Screen.Answer(DialogResult.OK, () => Screen.Click(form, "importerDataFraAnnenTurneringTurneringToolStripMenuItem"), other);
                Assert.Single(shown);
                Assert.Equal("Vinterturnering|2", Value(file, "SELECT TurneringsNavn || '|' || Puljer FROM Versjon"));
                // After the import, the counts equal the two-group fixture's: 2 PuljeData rows
                // instead of the template's 99, plus 10 series rows, 4 participants and 2
                // referees.
                Assert.Equal(2L, Value(file, "SELECT COUNT(*) FROM PuljeData"));
                Assert.Equal(10L, Value(file, "SELECT COUNT(*) FROM SerieTabell"));
                Assert.Equal(4L, Value(file, "SELECT COUNT(*) FROM Deltakere"));
                Assert.Equal(2L, Value(file, "SELECT COUNT(*) FROM Dommere"));
                Assert.Equal(2, Screen.Get<ComboBox>(form, "comboBox1").Items.Count);

                // The teams show their players, and the open tournament stays the imported one.
                Screen.Click(form, "innleggingAvPuljedataToolStripMenuItem");
                // Picking the first team in listView4 lists that team's players in listBox3.
                Screen.Pick(form, "listView4", 0);
                Assert.Equal(new[] { "Ola Nordmann", "Kari Nordmann" }, Screen.Get<ListBox>(form, "listBox3").Items.Cast<string>());
                // Its schedule opens with the groups' times, empty ones at their defaults.
                Assert.Empty(Screen.Answer(DialogResult.OK, () => Screen.Click(form, "kampOppsettToolStripMenuItem")));
                Assert.Equal("1000", Screen.Get<TextBox>(form, "textBox33").Text);
                Screen.Click(form, "grunndataForTurneringToolStripMenuItem");
                // textBox14 holds the path of the open tournament, so it still names the file
                // imported into, not the file imported from.
                Assert.Equal(file, Screen.Get<TextBox>(form, "textBox14").Text);
                string copy = Path.Combine(Directory.GetCurrentDirectory(), "Kopi.bcd");
                Screen.Answer(DialogResult.OK, () => Screen.Click(form, "lagreTurneringSomToolStripMenuItem"), copy);
                // The Save As copy matches the file byte for byte, which shows the imported data
                // is already on disk.
                Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(copy));
            }
        }
    }
}
