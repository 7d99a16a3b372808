using System.Windows.Forms;
using Xunit;

namespace SolvaNix.Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void Open_tournament_loads_the_groups_and_their_data()
        {
            Screen.NewFolder();
            using (var form = new Form1())
            {
                Screen.Open(form, Screen.Tournament());
                Assert.Equal(1, Screen.Get<TabControl>(form, "tabControl1").SelectedIndex);
                Assert.Equal(2, Screen.Get<ComboBox>(form, "comboBox1").Items.Count);
                Assert.Equal("BC1", Screen.Get<ComboBox>(form, "comboBox2").Text);
            }
        }
    }
}
