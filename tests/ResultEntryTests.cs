using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

namespace SolvaNix.Tests
{
    public class ResultEntryTests
    {
        /// <summary>One value from the SQLite file, as text.</summary>
        internal static string Value(string file, string sql)
        {
            using (var c = new SqliteConnection("Data Source=" + file))
            {
                c.Open();
                return System.Convert.ToString(new SqliteCommand(sql, c).ExecuteScalar());
            }
        }

        /// <summary>Enters a result as on the result screen: the home team and the away team
        /// picked in turn in the team list, the points, the referee in the given row of the
        /// referee list (none when negative); returns the messages shown.</summary>
        internal static List<string> Enter(Form1 form, string home, string away, int h, int b, int refereeRow)
        {
            var teams = Screen.Get<ListBox>(form, "listBox1");
            Screen.Pick(form, "listBox1", teams.Items.IndexOf(home));
            Screen.Pick(form, "listBox1", teams.Items.IndexOf(away));
            Screen.Get<NumericUpDown>(form, "numericUpDown19").Value = h;
            Screen.Get<NumericUpDown>(form, "numericUpDown20").Value = b;
            if (refereeRow >= 0)
                Screen.Pick(form, "listView10", refereeRow);
            return Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button13"));
        }

        [Fact]
        public void Results_update_the_table_the_referee_and_the_result_list_and_a_tie_break_draw_takes_the_extra_round()
        {
            Screen.NewFolder();
            string file = Screen.Tournament();
            Value(file, "UPDATE SerieTabell SET Lag2 = 'Oslo BK' WHERE Lag = 'Lag A'");
            using (var form = new Form1())
            {
                Screen.Open(form, file);
                Screen.Click(form, "innleggingAvPuljedataToolStripMenuItem");
                Screen.Click(form, "checkBox2");
                Screen.Click(form, "button21");
                Screen.Click(form, "innleggingAvResultaterToolStripMenuItem");
                Assert.Equal(1, Screen.Get<TabControl>(form, "tabControl1").SelectedIndex);

                Assert.Empty(Enter(form, "Lag A", "Lag B", 5, 3, 1));
                Assert.StartsWith("OBS - Tie-Break skal avgjøre kampen!!", Enter(form, "Lag C", "Lag D", 2, 2, 1).Single());
                Screen.Get<NumericUpDown>(form, "numericUpDown19").Value = 1;
                Assert.Empty(Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button13")));

                string Row(string team) => Value(file, "SELECT Kamper||' '||Seire||' '||Uavgjort||' '||Tap||' '||Poeng||' '||TB_S||' '||TB_T FROM SerieTabell WHERE Lag='" + team + "'");
                Assert.Equal("1 1 0 0 3 0 0", Row("Lag A"));
                Assert.Equal("1 0 0 1 0 0 0", Row("Lag B"));
                Assert.Equal("1 0 1 0 1 1 0", Row("Lag C"));
                Assert.Equal("1 0 1 0 1 0 1", Row("Lag D"));
                Assert.Equal("1 Lag A Lag B 5 3 2  |2 Lag C Lag D 2 2 2  |3 Lag C Lag D 1 0 2 TB-H",
                    Value(file, "SELECT group_concat(Nr||' '||HLag||' '||BLag||' '||HPoeng||' '||BPoeng||' '||Dommer_Nr||' '||Tiebreak, '|') FROM Resultater"));
                Assert.Equal("3", Value(file, "SELECT Dommer_Kamper FROM Dommere WHERE DommerNr=2"));

                var table = Screen.Get<ListView>(form, "listView1");
                Assert.Equal(new[] { "Lag A", "1", "1", "0", "0", "3" }, new[] { 2, 4, 5, 6, 7, 11 }.Select(i => table.Items[0].SubItems[i].Text));
                // A club is shown for the team that has one only, not carried to the rows below.
                Assert.Equal(new[] { "Oslo BK", "", "" }, table.Items.Cast<ListViewItem>().Take(3).Select(i => i.SubItems[3].Text));

                // The next draw asks for its own tie-break, and with no referee picked, or the
                // picked one cleared, no referee is booked.
                Assert.StartsWith("OBS - Tie-Break", Enter(form, "Lag E", "Lag F", 1, 1, -1).Single());
                Screen.Get<NumericUpDown>(form, "numericUpDown20").Value = 1;
                Assert.Empty(Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button13")));
                Screen.Pick(form, "listView10", 1);
                Screen.Click(form, "Button12");
                Assert.Empty(Enter(form, "Lag A", "Lag C", 3, 0, -1));
                Assert.Equal("4 0  |5 0 TB-B|6 0  ", Value(file, "SELECT group_concat(Nr||' '||Dommer_Nr||' '||Tiebreak, '|') FROM Resultater WHERE Nr > 3"));
                Assert.Equal("3", Value(file, "SELECT Dommer_Kamper FROM Dommere WHERE DommerNr=2"));

                // The result list replaces the entry box; a result picked in it can be deleted.
                // Vis_Kampresultater swaps them by groupBox1.Visible, which holds only on a form
                // that is shown: the form is shown here, without its Load (the licence check), as
                // everywhere in the tests.
                form.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form, "Form1_Load");
                form.Show();
                Screen.Click(form, "button15");
                Assert.Equal(6, Screen.Get<ListView>(form, "ListView2").Items.Count);
                Screen.Pick(form, "ListView2", 0);
                Assert.Equal("Ønsker du å  slette valgte kampresultat?", Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button136")).Single());
                Assert.Equal("2 3 4 5 6", Value(file, "SELECT group_concat(Nr, ' ') FROM Resultater"));
                Assert.Equal(5, Screen.Get<ListView>(form, "ListView2").Items.Count);
                // The table is rebuilt without it; the tie-break round counts as no match.
                Assert.Equal("0 0 0 0 0  ", Row("Lag B"));
                Assert.Equal("2 0 1 1 1  ", Row("Lag C"));
            }
        }
    }
}
