/*
 * Checks the tournament report that Form1's menu saves as a separate SQLite file, and the version
 * history page. The report test points XDG_DESKTOP_DIR at a folder inside the test folder so that
 * the desktop copy lands there. The finally block puts the old value back whatever the outcome.
 * ResultEntryTests.Value reads the saved files back, and it also runs an INSERT into the
 * tournament.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SolvaNix.Tests
{
    public class ReportTests
    {
        [Fact]
        public void The_tournament_report_holds_one_referee_row_per_result_is_listed_on_page_12_and_copied_to_the_desktop()
        {
            string folder = Screen.NewFolder();
            string file = Screen.Tournament();
            string desktop = Directory.CreateDirectory(Path.Combine(folder, "Desktop")).FullName;
            string before = Environment.GetEnvironmentVariable("XDG_DESKTOP_DIR");
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", desktop); // the user's desktop
            try
            {
                using (var form = new Form1())
                {
                    Screen.Open(form, file);
                    ResultEntryTests.Enter(form, "Lag A", "Lag B", 4, 0, 1);
                    ResultEntryTests.Enter(form, "Lag C", "Lag D", 4, 0, 1);

                    var shown = Screen.Answer(DialogResult.Yes, () => Screen.Click(form, "lagreTurneringsrapportSomToolStripMenuItem"));
                    Assert.StartsWith("Turneringsrapport lagret OK!", shown[0]);
                    // After the Yes answer the report is read from this fixed path, whose file
                    // name is the tournament's name.
                    string report = "C:/SolvaNix/Vinterturnering.drs";
                    // DommerData gets one row per entered result. Both rows are booked on referee
                    // 2 and carry the tournament's name and date.
                    Assert.Equal("2 Eva Dommer Lag A Lag B 4 0 Vinterturnering 14.12.2026|2 Eva Dommer Lag C Lag D 4 0 Vinterturnering 14.12.2026",
                        ResultEntryTests.Value(report, "SELECT group_concat(DommerNr||' '||Dommer_ForNavn||' '||Dommer_EtterNavn||' '||HLag||' '||BLag||' '||HPoeng||' '||BPoeng||' '||Turneringsnavn||' '||TurneringsDato, '|') FROM DommerData"));
                    Assert.Equal("Vinterturnering Oslo", ResultEntryTests.Value(report, "SELECT Turneringsnavn||' '||TurneringsSted FROM Versjon"));
                    // Saving switches to page 12, where listView18 shows the same two rows.
                    Assert.Equal(12, Screen.Get<TabControl>(form, "tabControl1").SelectedIndex);
                    Assert.Equal(2, Screen.Get<ListView>(form, "listView18").Items.Count);

                    shown = Screen.Answer(DialogResult.No, () => Screen.Click(form, "lagreTurneringsRapportPåDeskTopToolStripMenuItem"));
                    Assert.StartsWith("Turneringsrapport lagret OK!", shown[0]);
                    // The No answer writes the copy under the same file name into the desktop
                    // folder set above.
                    Assert.Equal("2", ResultEntryTests.Value(Path.Combine(desktop, "Vinterturnering.drs"), "SELECT count(*) FROM DommerData"));

                    // A match without a score fails the report, which is then not reported saved.
                    ResultEntryTests.Value(file, "INSERT INTO Resultater (Nr, HLag, BLag, Pulje, Dommer_Nr, Tiebreak) VALUES (3, 'Lag E', 'Lag F', 1, 2, ' ')");
                    shown = Screen.Answer(DialogResult.No, () => Screen.Click(form, "lagreTurneringsrapportSomToolStripMenuItem"));
                    // Only these two messages appear, and neither is the "lagret OK" one.
                    Assert.Equal(new[] { "Legg inn data til Forbundet", "Det ble ikke funnet kampresultater for turneringen!" }, shown);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", before);
            }
        }

        [Fact]
        public void Version_history_lists_each_version_once_however_often_it_is_opened()
        {
            Screen.NewFolder();
            using (var form = new Form1())
            {
                // The menu is opened twice so that a second opening would show up as duplicate
                // entries.
                Screen.Click(form, "versjonshåndteringToolStripMenuItem");
                Screen.Click(form, "versjonshåndteringToolStripMenuItem");
                Assert.Equal(15, Screen.Get<TabControl>(form, "tabControl1").SelectedIndex);
                var versions = Screen.Get<ListBox>(form, "listBox2").Items.Cast<string>().ToList();
                // Twelve entries, running from 10.0 first to 10.10 last.
                Assert.Equal(12, versions.Count);
                Assert.StartsWith("Versjon 10.0:", versions[0]);
                Assert.StartsWith("Versjon 10.10:", versions[11]);
            }
        }
    }
}
