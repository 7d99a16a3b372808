using System;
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
    public class CupTests
    {
        [Fact]
        public void The_cup_screen_lists_the_final_table_corrects_a_team_and_prints_it()
        {
            Screen.NewFolder();
            string file = Screen.Tournament();
            // The cup draw is not in the program: its final table is the input here.
            Sql(file, "INSERT INTO CupTabell (Nr, HLag, BLag, XFinale) VALUES (101, 'Lag A', 'Klubb 1', 0), (102, 'Lag B', 'Klubb 2', 0), (103, 'Lag C', 'Klubb 3', 0)");
            using (var form = new Form1())
            {
                Screen.Open(form, file);
                // button111 opens the cup screen.
                Screen.Click(form, "button111");
                var list = Screen.Get<ListView>(form, "listView23");
                // The list numbers rows 1 to 3 by their position, not by the stored Nr 101 to 103.
                Assert.Equal(new[] { "1 Lag A Klubb 1", "2 Lag B Klubb 2", "3 Lag C Klubb 3" }, Rows(list));

                // Row 1 maps back to Nr 102, so button109 writes to that stored row.
                Screen.Pick(form, "listView23", 1);
                var team = Screen.Get<TextBox>(form, "textBox71");
                Assert.Equal("Lag B", team.Text);
                team.Text = "Lag X";
                Screen.Click(form, "button109");
                Assert.Equal("Lag X", Sql(file, "SELECT HLag FROM CupTabell WHERE Nr = 102"));
                Assert.Equal(new[] { "1 Lag A Klubb 1", "2 Lag X Klubb 2", "3 Lag C Klubb 3" }, Rows(list));

                // The printed pages are joined with form feeds, so one search covers every page.
                string page = string.Join("\f", Screen.Print(() => Screen.Click(form, "button110")));
                Assert.Contains("Slutt tabell for cup spill", page);
                Assert.Matches(@"2\s+Lag X\s+Klubb 2", page);

                // Another tournament opened, the list no longer shows this one's table.
                Screen.Open(form, Screen.Tournament("Annen.dr8"));
                Assert.Empty(list.Items);
            }
        }

        private static string[] Rows(ListView list)
        {
            // The first subitem is skipped and the rest are joined with spaces.
            return list.Items.Cast<ListViewItem>().Select(i => string.Join(" ", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(s => s.Text))).ToArray();
        }

        private static object Sql(string file, string sql)
        {
            using (var c = new SqliteConnection("Data Source=" + file))
            {
                c.Open();
                // ExecuteScalar gives the first column of the first row, or null when the query
                // returns no row.
                return new SqliteCommand(sql, c).ExecuteScalar();
            }
        }
    }
}
