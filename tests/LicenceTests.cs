using System.Windows.Forms;
using Xunit;

namespace SolvaNix.Tests
{
    /// <summary>
    /// Licence generation from the menu, and licence registration with a wrong number.
    /// </summary>
    public class LicenceTests
    {
        [Fact]
        public void The_licence_generator_stays_hidden_behind_its_password()
        {
            Screen.NewFolder();
            using (var form = new Form1())
            {
                Screen.Click(form, "genererLisensToolStripMenuItem");
                Assert.True(Screen.Seen(form, "textBox575"));
                Assert.True(Screen.Seen(form, "button130"));
                // Before the password is given, only the password box and its button are seen. The
                // generator's fields and panels stay hidden.
                foreach (string hidden in new[] { "button126", "button129", "textBox567", "textBox572", "panel2", "panel10", "panel291" })
                    Assert.False(Screen.Seen(form, hidden), hidden + " is seen");

                Screen.Get<TextBox>(form, "textBox575").Text = "feil";
                // A wrong password shows exactly one message, and it is answered with OK.
                var shown = Screen.Answer(DialogResult.OK, () => Screen.Click(form, "button130"));
                Assert.StartsWith("Feil passord, prøv igjen", Assert.Single(shown));
                // After a wrong password the generator's button still cannot be clicked, and its
                // field stays hidden.
                Assert.ThrowsAny<System.Exception>(() => Screen.Click(form, "button126"));
                Assert.False(Screen.Seen(form, "textBox572"));
            }
        }

        [Fact]
        public void Registration_refuses_a_wrong_number_under_a_plain_title()
        {
            Screen.NewFolder();
            using (var form = new Form1())
            {
                Screen.Click(form, "lisensinformasjonToolStripMenuItem");
                Assert.Equal("Registrering av lisens informasjon", Screen.Get<Label>(form, "label298").Text);
                Screen.Get<TextBox>(form, "textBox566").Text = "Ola";
                Screen.Get<TextBox>(form, "textBox565").Text = "Nordmann";
                Screen.Get<TextBox>(form, "textBox561").Text = "1234";
                var shown = Screen.Answer(DialogResult.No, () => Screen.Click(form, "button120"));
                Assert.StartsWith("Noe gikk feil ifm kontroll av lisens!!", Assert.Single(shown));
                // A refused number shows one box only, titled "Lisenskontroll". No licence flag is
                // set and no licence file is written.
                Assert.Equal("Lisenskontroll", Assert.Single(Screen.Titles));
                Assert.False(Screen.Get<bool>(form, "Lisens_OK"));
                Assert.False(System.IO.File.Exists("C:/SolvaNix/SolvaNix_System/SolvaNix.$_$"));
            }
        }
    }
}
