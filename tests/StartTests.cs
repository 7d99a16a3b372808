/*
 * Two tests build Form1 unshown and without its Load, each after Screen.NewFolder has made and
 * entered a fresh working folder. One checks the menus, the tab counts and one menu handler; the
 * other runs the licence check directly and answers its message box with Yes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SolvaNix.Tests
{
    public class StartTests
    {
        [Fact]
        public void Form1_holds_its_menu_and_tabs_and_a_menu_click_reaches_its_handler()
        {
            Screen.NewFolder();
            using (var form = new Form1())
            {
                var menu = Screen.Get<MenuStrip>(form, "menuStrip1");
                // Only the drop-down items under each top-level entry are gathered; a top-level
                // item that is not a ToolStripMenuItem would make the cast throw.
                var items = menu.Items.Cast<ToolStripMenuItem>().SelectMany(i => i.DropDownItems.Cast<ToolStripItem>()).Select(i => i.Name).ToList();
                Assert.Contains("nyTurneringToolStripMenuItem", items);
                Assert.Contains("åpneTurneringToolStripMenuItem", items);
                Assert.Contains("kampOppsettToolStripMenuItem", items);
                Assert.Equal(16, Screen.Get<TabControl>(form, "tabControl1").TabPages.Count);
                Assert.Equal(7, Screen.Get<TabControl>(form, "tabControl2").TabPages.Count);

                var button5 = Screen.Get<Button>(form, "button5");
                // Disabled first, so the assertion below holds only if the menu click enables it
                // again.
                button5.Enabled = false;
                Screen.Get<ToolStripMenuItem>(form, "turneringsdataToolStripMenuItem").PerformClick();
                Assert.True(button5.Enabled);
            }
        }

        [Fact]
        public void Without_a_licence_file_the_start_asks_and_Yes_opens_the_registration_panel()
        {
            Screen.NewFolder();
            using (var form = new Form1())
            {
                // Answer's timer closes each box with Yes while Sjekk_Lisens runs.
                var shown = Screen.Answer(DialogResult.Yes, () => Screen.Call(form, "Sjekk_Lisens"));
                Assert.StartsWith("Ingen lisensfil ble funnet!", shown[0]);
                Assert.Equal(6, Screen.Get<TabControl>(form, "tabControl1").SelectedIndex);
                Assert.False(Screen.Get<bool>(form, "Lisens_OK"));
            }
        }
    }
}
