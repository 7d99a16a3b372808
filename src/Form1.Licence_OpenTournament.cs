/*
 * Handles the licence workflow and the opening of a tournament database for the main form. A
 * licence number is derived from the UTF-16 bytes of the first name plus surname. button120_Click
 * compares that number with the one typed in and, on success, rewrites the licence file, while
 * button126_Click derives the same number on a password-protected generator panel that
 * button129_Click can print. Open_Database checks Lisens_OK, lets the user pick a .bcd or .bc7
 * file, builds the Jet OLE DB connection string and then runs Reset_Data, Last_Grunndata and
 * further loaders in a fixed order. Last_Grunndata reads group and tournament data and fills the
 * combo boxes in the language chosen in Språk_Valg.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data;
using System.Drawing.Printing;
using System.Text;

namespace SolvaNix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Licence state for this form. It starts false, is set true when the typed licence number
        /// matches in button120_Click, and is read again after Sjekk_Lisens_Old runs; while it is
        /// false, Open_Database first asks the user what to do.
        /// </summary>
        private bool Lisens_OK = false;
        /// <summary>
        /// Tournament name from the Versjon table, copied by Last_Grunndata; being static, other
        /// classes can read it without a Form1 instance.
        /// </summary>
        public static string SharedTournament;
        /// <summary>
        /// Static copy of the OLE DB connection string that Open_Database builds for the chosen
        /// file.
        /// </summary>
        public static string ConnectionString;
        /// <summary>
        /// Full path of the database file last picked in Open_Database.
        /// </summary>
        public static string DatabasePath2;
        /// <summary>
        /// Static copy of the Opsjon column of the current group row, set in Last_Grunndata.
        /// </summary>
        public static string PuljeOption;
        /// <summary>
        /// Parsed from the Tie_Break column with bool.Parse, so only text such as True or False is
        /// accepted; any other text throws into Last_Grunndata's first catch, and the fields read
        /// after it in that block keep their old values.
        /// </summary>
        private bool TieBreak;
        private Panel panel1;
        private Button button4;
        /// <summary>
        /// Password panel, shown alone by genererLisensToolStripMenuItem_Click before the generator
        /// panel can be reached.
        /// </summary>
        private Panel panel294;
        /// <summary>
        /// Password box on panel294; genererLisensToolStripMenuItem_Click masks it with '*' and
        /// caps it at 14 characters.
        /// </summary>
        private TextBox textBox575;
        /// <summary>
        /// Licence generator panel, made visible only by button130_Click after the password
        /// matches.
        /// </summary>
        private Panel panel293;
        /// <summary>
        /// textBox572 down to textBox567 belong to the generator panel: 572 and 571 are the name
        /// fed to button126_Click, 570 to 568 are the address, postal place and phone printed by
        /// button129_Click, and 567 receives the generated number.
        /// </summary>
        private TextBox textBox568;
        private TextBox textBox569;
        private TextBox textBox570;
        private TextBox textBox571;
        private TextBox textBox572;
        private TextBox textBox567;
        private Panel panel292;
        /// <summary>
        /// Registration panel shown by Sjekk_Lisens1 and by the Yes answer in Open_Database.
        /// </summary>
        private Panel panel291;
        private Label label298;
        private Button button120;
        private Button button123;
        private Label label301;
        private Label label302;
        private Label label303;
        private Label label304;
        private Label label305;
        /// <summary>
        /// textBox566 down to textBox561 are the registration fields filled from Persoppl entries 0
        /// to 5; the first two form the name checked in button120_Click, and textBox561 holds the
        /// licence number typed in.
        /// </summary>
        private TextBox textBox561;
        private TextBox textBox562;
        private TextBox textBox563;
        private TextBox textBox564;
        private TextBox textBox565;
        private TextBox textBox566;
        private TextBox textBox2;
        private TextBox textBox1;
        private ComboBox comboBox1;
        private ListView listView1;
        internal TextBox textBox7;
        internal TextBox textBox8;
        private ListBox listBox1;
        private Panel panel2;
        private ComboBox comboBox2;
        private ComboBox comboBox3;
        private TextBox textBox27;
        private TextBox textBox32;
        private Button button44;
        private NumericUpDown numericUpDown19;
        private NumericUpDown numericUpDown20;

        /// <summary>
        /// Checks the licence number typed on the registration panel against one derived from the
        /// name, and on success saves the registration to the licence file. If the number does not
        /// match, Sjekk_Lisens_Old is tried before the user is asked how to go on.
        /// </summary>
        private void button120_Click(object sender, EventArgs e)
        {
            string pinn = "";
            int sum = 0;
            string snum = "";
            // LisensEndring is set before the check, so it ends up true whether or not the licence
            // matches.
            LisensEndring = true;
            string Navn1 = textBox566.Text.ToString() + textBox565.Text.ToString();
            // Encoding.Unicode gives UTF-16 little-endian, two bytes per character; for characters
            // below 256 the second byte is 0 and is skipped below, so only the low bytes count.
            // Example: "A" + "b" gives bytes 65, 0, 98, 0, so pinn becomes "6598" and sum 163.
            byte[] ba = Encoding.Unicode.GetBytes(Navn1);
            foreach (byte num in ba)
            {
                if((int)num == (int)0)
                    {
                    continue;
                }
                // Each byte is appended as its decimal text, so pinn grows by one to three digits
                // per byte, while sum adds up the byte values.
                pinn = pinn + num.ToString();
                sum = sum + (int)num;
            }
            snum = sum.ToString();
            // The licence number is a slice of pinn followed by a slice of the sum's digits, taken
            // with StrMid and StrLeft. button126_Click builds its number the same way, so both
            // must change together or generated numbers stop matching.
            Lisensnr = Form1.StrMid(pinn, 1, 8) + Form1.StrLeft(snum, 2);
            // Exact, case-sensitive string comparison with the typed number, so any extra spaces
            // in the box make it fail.
            if (Lisensnr.Equals(textBox561.Text))
            {
                Lisens_OK = true;
                // LisensNavn comes from Persoppl entries 0 and 1, not from the text boxes that
                // were just hashed.
                LisensNavn = Persoppl[0].Persondata.ToString() + " " + Persoppl[1].Persondata;
                DialogResult dialogResult = MessageBox.Show("Lisens godkjent, nr. " + Lisensnr + "!!" + Environment.NewLine + "- trykk 'OK' for å lagre lisens og starte RSSlekt." + Environment.NewLine + "- trykk Avbryt for å avslutte!", "Lisens OK", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dialogResult == DialogResult.Cancel)
                {
                    // Cancel ends the whole process at once without returning to the form.
                    Environment.Exit(0);
                }
                else
                {
                    string str = "C://SolvaNix/SolvaNix_System/SolvaNix.$_$";
                    if (File.Exists(str))
                    {
                        // The old file is deleted first because FileMode.OpenOrCreate does not
                        // truncate; writing shorter content over an existing file would leave its
                        // old tail behind.
                        File.Delete(str);
                    }
                    // Eleven lines are written: the six registration fields from textBox566 down
                    // to textBox561, then Bruker_Opsjon entries 0 to 4, so Bruker_Opsjon must hold
                    // at least five entries. Encoding.Default is used, so whatever reads this file
                    // must use the same encoding to get non-ASCII letters back.
                    using (StreamWriter streamWriter = new StreamWriter((Stream)File.Open(str, FileMode.OpenOrCreate), Encoding.Default))
                    {
                        streamWriter.Write(textBox566.Text.ToString() + Environment.NewLine);
                        streamWriter.Write(textBox565.Text + Environment.NewLine);
                        streamWriter.Write(textBox564.Text + Environment.NewLine);
                        streamWriter.Write(textBox563.Text + Environment.NewLine);
                        streamWriter.Write(textBox562.Text + Environment.NewLine);
                        streamWriter.Write(textBox561.Text + Environment.NewLine);
                        streamWriter.Write(Bruker_Opsjon[0].Opsjon.ToString() + Environment.NewLine);
                        streamWriter.Write(Bruker_Opsjon[1].Opsjon.ToString() + Environment.NewLine);
                        streamWriter.Write(Bruker_Opsjon[2].Opsjon.ToString() + Environment.NewLine);
                        streamWriter.Write(Bruker_Opsjon[3].Opsjon.ToString() + Environment.NewLine);
                        streamWriter.Write(Bruker_Opsjon[4].Opsjon.ToString() + Environment.NewLine);
                        streamWriter.Close();
                    }
                    // Only the matching path switches back to the first tab; the Sjekk_Lisens_Old
                    // path below stays on the current tab.
                    tabControl1.SelectedIndex = 0;
                }
            }
            else
            {
                // When the derived number does not match, Sjekk_Lisens_Old is called and its
                // outcome is taken from Lisens_OK right after.
                Sjekk_Lisens_Old();
                if (Lisens_OK)
                {
                    // Same delete-then-write of the licence file, with the same eleven lines in
                    // the same order as above.
                    string str = "C://SolvaNix/SolvaNix_System/SolvaNix.$_$";
                    if (File.Exists(str))
                    {
                        File.Delete(str);
                    }
                    using (StreamWriter streamWriter = new StreamWriter((Stream)File.Open(str, FileMode.OpenOrCreate), Encoding.Default))
                    {
                        streamWriter.Write(textBox566.Text.ToString() + Environment.NewLine);
                        streamWriter.Write(textBox565.Text + Environment.NewLine);
                        streamWriter.Write(textBox564.Text + Environment.NewLine);
                        streamWriter.Write(textBox563.Text + Environment.NewLine);
                        streamWriter.Write(textBox562.Text + Environment.NewLine);
                        streamWriter.Write(textBox561.Text + Environment.NewLine);
                        streamWriter.Write(Bruker_Opsjon[0].Opsjon.ToString() + Environment.NewLine);
                        streamWriter.Write(Bruker_Opsjon[1].Opsjon.ToString() + Environment.NewLine);
                        streamWriter.Write(Bruker_Opsjon[2].Opsjon.ToString() + Environment.NewLine);
                        streamWriter.Write(Bruker_Opsjon[3].Opsjon.ToString() + Environment.NewLine);
                        streamWriter.Write(Bruker_Opsjon[4].Opsjon.ToString() + Environment.NewLine);
                        streamWriter.Close();
                    }
                }
                else
                {
                    // Yes and No leave the method without further action; only Cancel ends the
                    // process.
                    DialogResult dialogResult = MessageBox.Show("Noe gikk feil ifm kontroll av lisens!!" + Environment.NewLine + "- trykk 'Ja' dersom du ønsker å korrigere lisensinformasjon nå!" + Environment.NewLine + "- trykk 'Nei' for å kjøre RSSlekt med begrenset funksjonalitet." + Environment.NewLine + "- trykk 'Avbryt' for å avslutte RSSlekt.", "Lisenskontroll", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
                    if (dialogResult == DialogResult.Yes)
                    {
                    }
                    else if (dialogResult == DialogResult.No)
                    {
                    }
                    else if (dialogResult == DialogResult.Cancel)
                    {
                        Environment.Exit(0);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the password step of the licence generator: it resets the attempt counter, shows
        /// only panel294 at a fixed position on tab 6 and puts the cursor in the password box.
        /// Forsøk is reset only here and on a correct password, so this menu entry is how a user
        /// locked out by button130_Click gets new tries.
        /// </summary>
        private void genererLisensToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Help_TopicID = "250";
            this.textBox575.PasswordChar = '*';
            this.textBox575.MaxLength = 14;
            this.Forsøk = 0;
            this.panel294.Left = 500;
            this.panel294.Top = 20;
            this.panel2.Visible = false;
            this.panel291.Visible = false;
            this.panel292.Visible = false;
            this.panel293.Visible = false;
            this.panel294.Visible = true;
            this.tabControl1.SelectedIndex = 6;
            this.textBox575.Focus();
        }

        /// <summary>
        /// Runs the same derivation as button120_Click over the generator panel's first name and
        /// surname and shows the result in textBox567, without saving anything. Zero bytes are
        /// skipped here as well, so for characters below 256 only the low bytes count.
        /// </summary>
        private void button126_Click(object sender, EventArgs e)
        {
            string pinn = "";
            int sum = 0;
            string snum = "";
            string text = "";
            string Navn1 = this.textBox572.Text.ToString() + this.textBox571.Text.ToString();
            byte[] ba = Encoding.Unicode.GetBytes(Navn1);
            foreach (byte num in ba)
            {
                if ((int)num == (int)0)
                    continue;
                pinn = pinn + num.ToString();
                sum = sum + (int)num;
            }
            snum = sum.ToString();
            // This must stay identical to the formula in button120_Click, because numbers handed
            // out from here are checked there.
            text = Form1.StrMid(pinn, 1, 8) + Form1.StrLeft(snum, 2);
            this.textBox567.Text = text;
        }

        /// <summary>
        /// Checks the generator password and allows three wrong tries. Forsøk is raised before the
        /// test, so wrong tries report 2, 1 and 0 tries remaining. The fourth click shows the
        /// lockout message and returns to tab 0 even with the right password, and so does every
        /// later click until genererLisensToolStripMenuItem_Click resets the counter.
        /// </summary>
        private void button130_Click(object sender, EventArgs e)
        {
            ++this.Forsøk;
            if (this.Forsøk > 3)
            {
                MessageBox.Show("For mange feilaktige forsøk! ", "Passord feil", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.tabControl1.SelectedIndex = 0;
            }
            else if (this.textBox575.Text.Equals("<ADMIN_PASSWORD>"))
            {
                // On a match only the generator panel stays visible, and the counter goes back to
                // 0.
                this.panel293.Left = 500;
                this.panel294.Top = 20;
                this.panel291.Visible = false;
                this.panel292.Visible = false;
                this.panel2.Visible = false;
                this.panel293.Visible = true;
                this.panel294.Visible = false;
                this.Forsøk = 0;
            }
            else
            {
                MessageBox.Show("Feil passord, prøv igjen" + Environment.NewLine + (3 - this.Forsøk).ToString() + " Forsøk igjen", "Passord feil", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Leaves the licence screens for the first tab.
        /// </summary>
        private void button125_Click(object sender, EventArgs e)
        {
            this.tabControl1.SelectedIndex = 0;
        }

        /// <summary>
        /// Same return to the first tab, from the registration panel's button whose caption
        /// Sjekk_Lisens1 sets.
        /// </summary>
        private void button123_Click(object sender, EventArgs e)
        {
            this.tabControl1.SelectedIndex = 0;
        }

        /// <summary>
        /// Shows the licence registration panel on tab 6, sets its captions for Språk_Valg and
        /// fills its six fields from Persoppl. For a language other than the five listed, the
        /// captions keep whatever text they had. Persoppl must have at least six entries or the
        /// access at index 5 throws.
        /// </summary>
        private void Sjekk_Lisens1()
        {
            this.panel291.Left = 500;
            this.panel291.Visible = true;
            this.panel292.Visible = false;
            this.panel293.Visible = false;
            this.panel294.Visible = false;
            this.panel2.Visible = false;
            this.tabControl1.SelectedIndex = 6;
            if (this.Språk_Valg.Equals("Norsk"))
            {
                this.label298.Text = "Registrering av lisens informasjon";
                this.label305.Text = "Fornavn:  *";
                this.label304.Text = "Etternavn:  *";
                this.label303.Text = "Adresse:";
                this.label302.Text = "Postnr. og by/sted:";
                this.label301.Text = "Telefon:";
                this.button123.Text = "Ferdig";
                this.button120.Text = "Sjekk lisens!";
            }
            else if (this.Språk_Valg.Equals("Dansk"))
            {
                this.label298.Text = "Registrering af licens information";
                this.label305.Text = "Fornavn:  *";
                this.label304.Text = "Efternavn:  *";
                this.label303.Text = "Adresse:";
                this.label302.Text = "Postnr. og by/sted:";
                this.label301.Text = "Telefon:";
                this.button123.Text = "Færdig";
                this.button120.Text = "Tjek licensen!";
            }
            else if (this.Språk_Valg.Equals("Svensk"))
            {
                this.label298.Text = "Registrering av licens information";
                this.label305.Text = "Fõrnamn:  *";
                this.label304.Text = "Efternamn:  *";
                this.label303.Text = "Adress:";
                this.label302.Text = "Postnr. och stad:";
                this.label301.Text = "Telefon:";
                this.button123.Text = "Fãrdig";
                this.button120.Text = "Kontrollera licensen!";
            }
            else if (this.Språk_Valg.Equals("English"))
            {
                this.label298.Text = "Registrtion of license information";
                this.label305.Text = "Given name:  *";
                this.label304.Text = "Surname:  *";
                this.label303.Text = "Adress:";
                this.label302.Text = "Zip nt. and City:";
                this.label301.Text = "Phone:";
                this.button123.Text = "Finish";
                this.button120.Text = "Check license!";
            }
            else if (this.Språk_Valg.Equals("Finnish"))
            {
                this.label298.Text = "Lupanumeron rekisteröinti";
                this.label305.Text = "Etunimi:  *";
                this.label304.Text = "Sukunimi:  *";
                this.label303.Text = "Osoite:";
                this.label302.Text = "Postinumero ja kaupunki:";
                this.label301.Text = "Puhelin:";
                this.button123.Text = "Valmis";
                this.button120.Text = "Tarkista lisenssi!";
            }
            this.Teller = 0;
            // The fields are refilled from Persoppl on every call, so unsaved edits in the boxes
            // are replaced.
            this.textBox566.Text = this.Persoppl[0].Persondata;
            this.textBox565.Text = this.Persoppl[1].Persondata;
            this.textBox564.Text = this.Persoppl[2].Persondata;
            this.textBox563.Text = this.Persoppl[3].Persondata;
            this.textBox562.Text = this.Persoppl[4].Persondata;
            this.textBox561.Text = this.Persoppl[5].Persondata;
            this.panel291.Visible = true;
        }

        /// <summary>
        /// Menu entry that opens the registration panel and then sets help topic 290 for that
        /// screen.
        /// </summary>
        private void lisensinformasjonToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Sjekk_Lisens1();
            this.Help_TopicID = "290";
        }

        /// <summary>
        /// Prints one portrait page with the generator panel's name, address, phone and licence
        /// number. The PrintPage handler is attached only after the dialog returns OK, and since it
        /// never sets HasMorePages the job stops after one page. Labels are drawn at x 120 and
        /// values at x 230 on rows 50 units apart from y 100 to 300; the licence number sits lower
        /// at y 370 and further right at x 270 to fit its longer label.
        /// </summary>
        private void button129_Click(object sender, EventArgs e)
        {
            PrintDocument pd = new PrintDocument();
            PrintDialog printDialog = new PrintDialog();
            printDialog.Document = pd;
            pd.DefaultPageSettings.Landscape = false;
            DialogResult dialogResult = printDialog.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                pd.PrintPage += new PrintPageEventHandler((sender1, e1) =>
                {
                    e1.Graphics.DrawString("Registreringsskjema for brukerlisens - RSSlekt10", new Font("Arial", 14f), (Brush)new SolidBrush(Color.Black), new RectangleF(200f, 30f, (float)pd.DefaultPageSettings.PrintableArea.Width, (float)pd.DefaultPageSettings.PrintableArea.Height));
                    e1.Graphics.DrawString("Fornavn:", new Font("Arial", 12f), (Brush)new SolidBrush(Color.Black), new RectangleF(120f, 100f, (float)pd.DefaultPageSettings.PrintableArea.Width, (float)pd.DefaultPageSettings.PrintableArea.Height));
                    e1.Graphics.DrawString(this.textBox572.Text, new Font("Arial", 12f), (Brush)new SolidBrush(Color.Black), new RectangleF(230f, 100f, (float)pd.DefaultPageSettings.PrintableArea.Width, (float)pd.DefaultPageSettings.PrintableArea.Height));
                    e1.Graphics.DrawString("Etternavn:", new Font("Arial", 12f), (Brush)new SolidBrush(Color.Black), new RectangleF(120f, 150f, (float)pd.DefaultPageSettings.PrintableArea.Width, (float)pd.DefaultPageSettings.PrintableArea.Height));
                    e1.Graphics.DrawString(this.textBox571.Text, new Font("Arial", 12f), (Brush)new SolidBrush(Color.Black), new RectangleF(230f, 150f, (float)pd.DefaultPageSettings.PrintableArea.Width, (float)pd.DefaultPageSettings.PrintableArea.Height));
                    e1.Graphics.DrawString("Adresse:", new Font("Arial", 12f), (Brush)new SolidBrush(Color.Black), new RectangleF(120f, 200f, (float)pd.DefaultPageSettings.PrintableArea.Width, (float)pd.DefaultPageSettings.PrintableArea.Height));
                    e1.Graphics.DrawString(this.textBox570.Text, new Font("Arial", 12f), (Brush)new SolidBrush(Color.Black), new RectangleF(230f, 200f, (float)pd.DefaultPageSettings.PrintableArea.Width, (float)pd.DefaultPageSettings.PrintableArea.Height));
                    e1.Graphics.DrawString("Postnr./Sted:", new Font("Arial", 12f), (Brush)new SolidBrush(Color.Black), new RectangleF(120f, 250f, (float)pd.DefaultPageSettings.PrintableArea.Width, (float)pd.DefaultPageSettings.PrintableArea.Height));
                    e1.Graphics.DrawString(this.textBox569.Text, new Font("Arial", 12f), (Brush)new SolidBrush(Color.Black), new RectangleF(230f, 250f, (float)pd.DefaultPageSettings.PrintableArea.Width, (float)pd.DefaultPageSettings.PrintableArea.Height));
                    e1.Graphics.DrawString("Telefon:", new Font("Arial", 12f), (Brush)new SolidBrush(Color.Black), new RectangleF(120f, 300f, (float)pd.DefaultPageSettings.PrintableArea.Width, (float)pd.DefaultPageSettings.PrintableArea.Height));
                    e1.Graphics.DrawString(this.textBox568.Text, new Font("Arial", 12f), (Brush)new SolidBrush(Color.Black), new RectangleF(230f, 300f, (float)pd.DefaultPageSettings.PrintableArea.Width, (float)pd.DefaultPageSettings.PrintableArea.Height));
                    e1.Graphics.DrawString("Lisensnummer:", new Font("Arial", 12f), (Brush)new SolidBrush(Color.Black), new RectangleF(120f, 370f, (float)pd.DefaultPageSettings.PrintableArea.Width, (float)pd.DefaultPageSettings.PrintableArea.Height));
                    e1.Graphics.DrawString(this.textBox567.Text, new Font("Arial", 12f), (Brush)new SolidBrush(Color.Black), new RectangleF(270f, 370f, (float)pd.DefaultPageSettings.PrintableArea.Width, (float)pd.DefaultPageSettings.PrintableArea.Height));
                });
                // Any exception thrown by Print is shown in a message box instead of ending the
                // program.
                try
                {
                    pd.Print();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Obs, noe gikk feil med rapporten!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Ends the process immediately, with no save or confirmation step.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            Environment.Exit(0);
        }

        /// <summary>
        /// Trims DBName at backslashes and stores the result in Short_DBName. Each time Instr finds
        /// a backslash at position num1, StrMid takes the part after that position as the new
        /// string, which is stored. The next search starts at the same position number in that
        /// shorter string, and the loop stops when Instr returns 0 or less. When DBName has no
        /// backslash, Short_DBName is left as it was.
        /// </summary>
        public void Lag_ShortDBName()
        {
            int num1 = 1;
            string str = this.DBName;
            while (num1 > 0)
            {
                num1 = Form1.Instr(num1, str, "\\", 1);
                if (num1 > 0)
                {
                    str = Form1.StrMid(str, num1 + 1, str.Length - num1 - 1);
                    this.Short_DBName = str;
                }
            }
        }

        /// <summary>
        /// Entry point for opening a tournament database. Without a valid licence the user is asked
        /// first: No and Cancel return without opening anything, while Yes shows the registration
        /// panel and then still goes on to the file dialog. After a file is chosen, the method
        /// derives Short_DBName, builds the connection string and loads the data. For exactly 16
        /// teams it also relabels two buttons for a four-day match plan.
        /// </summary>
        public void Open_Database()
        {
            if (this.Lisens_OK.Equals(false))
            {
                DialogResult dialogResult = MessageBox.Show("Noe gikk feil ifm kontroll av lisens!!" + Environment.NewLine + "- trykk 'Ja' for å korrigere lisensinformasjon nå!" + Environment.NewLine + "- trykk 'Nei' for å kjøre RSSlekt med begrenset funksjonalitet" + Environment.NewLine + "- trykk 'Avbryt' for å avslutte RSSlekt", "Lisenskontroll", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
                if (dialogResult == DialogResult.Yes)
                {
                    this.panel291.Left = 500;
                    this.panel291.Visible = true;
                    this.panel292.Visible = false;
                    // Sjekk_Lisens1 below switches to tab 6 again, so the tab 13 set here does not
                    // stay selected.
                    this.tabControl1.SelectedIndex = 13;
                    this.textBox566.Text = this.Persoppl[0].Persondata;
                    this.textBox565.Text = this.Persoppl[1].Persondata;
                    this.textBox564.Text = this.Persoppl[2].Persondata;
                    this.textBox563.Text = this.Persoppl[3].Persondata;
                    this.textBox562.Text = this.Persoppl[4].Persondata;
                    this.textBox561.Text = this.Persoppl[5].Persondata;
                    this.Sjekk_Lisens1();
                }
                if (dialogResult == DialogResult.No)
                    return;
                if (dialogResult == DialogResult.Cancel)
                    return;
            }
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.InitialDirectory = "C:\\SolvaNix";
            // The file name box starts with the wildcard pattern, and the filter limits the list
            // to .bcd and .bc7 files.
            openFileDialog1.FileName = "*.bcd;*.bc7";
            openFileDialog1.Filter = "RService7/10|*.bcd;*.bc7";
            // Closing the dialog without OK leaves DBName and the connection as they were.
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            this.DBName = openFileDialog1.FileName;
            DatabasePath2 = this.DBName;
            // Only the first two backslashes are used: num2 is the second one, and Short_DBName
            // takes the last Length minus num2 minus 1 characters. Example: a 30-character path
            // whose second backslash is at 11 gives num3 = 18. When num1 is 1 or less, this step
            // is skipped and Short_DBName keeps its old value.
            int num1 = Form1.Instr(1, this.DBName, "\\", 1);
            if (num1 > 1)
            {
                int num2 = Form1.Instr(num1 + 1, this.DBName, "\\", 1);
                int num3 = this.DBName.Length - num2 - 1;
                this.Short_DBName = Form1.StrRight(this.DBName, num3);
            }
            // Uses the Jet 4.0 OLE DB provider with the picked file as data source; the same
            // string is copied to the static ConnectionString for other classes.
            this.Connectionstring = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + this.DBName + ";User Id=admin;Password=;";
            ConnectionString = Connectionstring;
            this.tabControl1.SelectedIndex = 1;
            // Pulje must be set before Last_Grunndata, which reads the PuljeData row whose PuljeNr
            // equals it, so a newly opened file always starts at group 1.
            this.Pulje = 1;
            // Reset_Data runs first so that lists and fields from a previously opened file are
            // cleared before the new data loads.
            this.Reset_Data();
            this.Last_Grunndata();
            this.Beregn_AntallLag();
            this.Last_Puljedata();
            // teamCount is copied only after the loaders above have run.
            this.TeamCount = this.teamCount;
            // Other team counts, and a Språk_Valg outside the five listed, leave both button
            // captions as they were.
            if (this.TeamCount == 16)
            {
                if (this.Språk_Valg == "Norsk")
                {
                    this.button44.Text = "Vis Kampoppsett" + Environment.NewLine + "4 dager";
                    this.button4.Text = "Kamp Oppsett" + Environment.NewLine + "4 dager";
                }
                else if (this.Språk_Valg == "Dansk")
                {
                    this.button44.Text = "Se kampskema" + Environment.NewLine + "4 dager";
                    this.button4.Text = "Kampskema" + Environment.NewLine + "4 dager";
                }
                else if (this.Språk_Valg == "Svensk")
                {
                    this.button44.Text = "Visa Matchupplägg" + Environment.NewLine + "34dagar";
                    this.button4.Text = "Matchupplägg" + Environment.NewLine + "4 dagar";
                }
                else if (this.Språk_Valg == "English")
                {
                    this.button44.Text = "Show Matchplan" + Environment.NewLine + "4 days";
                    this.button4.Text = "Match Plan" + Environment.NewLine + "4 days";
                }
                else if (this.Språk_Valg == "Finnish")
                {
                    this.button44.Text = "Katso otteluohjelma" + Environment.NewLine + "4 päivää";
                    this.button4.Text = "Ottel";
                }
            }
            this.Help_TopicID = "140";
        }

        /// <summary>
        /// Empties the lists and resets the text and number fields that show group data, so nothing
        /// from an earlier database remains on screen. Both NumericUpDown controls are set to 0,
        /// which must lie within their Minimum and Maximum or the assignment throws.
        /// </summary>
        public void Reset_Data()
        {
            this.listView1.Items.Clear();
            this.listView23.Items.Clear();
            this.listBox1.Items.Clear();
            this.textBox7.Text = "";
            this.textBox8.Text = "";
            this.numericUpDown19.Value = new Decimal(0);
            this.numericUpDown20.Value = new Decimal(0);
            this.textBox27.Text = "";
        }

        /// <summary>
        /// Loads the current group's settings from PuljeData and the tournament details from
        /// Versjon over one OLE DB connection. It then fills the group, class and game-type combo
        /// boxes in the language of Språk_Valg and calls Language_Pulje. Each query has its own try
        /// block, so a failure in the first still lets the second run; a failure is shown as a
        /// message, and the fields after the failing read keep their previous values.
        /// </summary>
        public void Last_Grunndata()
        {
            // The connection is opened before the try blocks, so an error while opening it ends
            // the method with an exception instead of a message.
            OleDbConnection oleDbConnection = new OleDbConnection(this.Connectionstring);
            oleDbConnection.Open();
            // The combo boxes are cleared before reloading, so opening a file again does not
            // duplicate entries.
            this.comboBox1.Items.Clear();
            this.comboBox2.Items.Clear();
            this.comboBox3.Items.Clear();
            try
            {
                OleDbCommand oleDbCommand = oleDbConnection.CreateCommand();
                // Only the first row for the current group number is read; with no matching row,
                // the group fields keep their previous values.
                oleDbCommand.CommandText = "SELECT * FROM PuljeData Where PuljeNr=" + this.Pulje.ToString();
                OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
                if (oleDbDataReader.HasRows)
                {
                    oleDbDataReader.Read();
                    this.Klasse = oleDbDataReader["Klasse"].ToString();
                    this.Type_Spill = oleDbDataReader["TypeSpill"].ToString();
                    this.Pulje_Opsjon = oleDbDataReader["Opsjon"].ToString();
                    Form1.PuljeOption = this.Pulje_Opsjon;
                    this.TieBreak = bool.Parse(oleDbDataReader["Tie_Break"].ToString());
                    this.comboBox2.Text = oleDbDataReader["Klasse"].ToString();
                    this.Klasse = oleDbDataReader["Klasse"].ToString();
                    this.Type_Klasse = oleDbDataReader["Klasse_T"].ToString();
                    this.textBox32.Text = oleDbDataReader["Baner1"].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            try
            {
                OleDbCommand oleDbCommand = oleDbConnection.CreateCommand();
                oleDbCommand.CommandText = "SELECT * FROM Versjon";
                OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
                if (oleDbDataReader.HasRows)
                {
                    oleDbDataReader.Read();
                    // int.Parse on the Puljer column: non-numeric or empty text throws into the
                    // catch below and leaves the tournament name, place and date unchanged.
                    this.Puljer = int.Parse(oleDbDataReader["Puljer"].ToString());
                    this.Turnering = oleDbDataReader["TurneringsNavn"].ToString();
                    this.Turnerings_Sted = oleDbDataReader["TurneringSted"].ToString();
                    this.Turnerings_Dato = oleDbDataReader["TurneringsDato"].ToString();
                    // Dato_Dommerliste is taken from the Phon column.
                    this.Dato_Dommerliste = oleDbDataReader["Phon"].ToString();
                    Form1.SharedTournament = this.Turnering;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            if (this.Språk_Valg == "Norsk")
            {
                // Adds one entry per group from 1 to Puljer; with Puljer at 0 the list stays
                // empty. Example: Puljer = 3 adds "Puljenr. 1" through "Puljenr. 3".
                for (int index = 1; index < this.Puljer + 1; ++index)
                    this.comboBox1.Items.Add((object)("Puljenr. " + index.ToString()));
                this.comboBox2.Items.Add((object)"Klasse 1 (BC1)");
                this.comboBox2.Items.Add((object)"Klasse 1 (BC2)");
                this.comboBox2.Items.Add((object)"Klasse 1 renne (BC3)");
                this.comboBox2.Items.Add((object)"Klasse 1 (BC4)");
                this.comboBox2.Items.Add((object)"Klasse 2");
                this.comboBox2.Items.Add((object)"Klasse 3");
                this.comboBox2.Items.Add((object)"Klasse 3 S");
                this.comboBox2.Items.Add((object)"Klasse 4 Herrer");
                this.comboBox2.Items.Add((object)"Klasse 4 Damer");
                this.comboBox2.Items.Add((object)"Klasse 5");
                this.comboBox2.Items.Add((object)"Åpen Herrer");
                this.comboBox2.Items.Add((object)"Åpen Damer");
                this.comboBox2.Items.Add((object)"ANDRE");
                this.comboBox2.Items.Add((object)"Klasse Fri");
                this.comboBox3.Items.Add((object)"BOCCIA");
                this.comboBox3.Items.Add((object)"CURLING");
                // Norsk and Svensk show the game type and group option text as stored, and English
                // translates the option. The Danish, Finnish and fallback branches leave textBox1
                // and textBox2 as they were.
                this.textBox1.Text = this.Type_Spill;
                this.textBox2.Text = this.Pulje_Opsjon;
                this.panel1.Refresh();
            }
            else if (this.Språk_Valg == "Dansk")
            {
                for (int index = 1; index < this.Puljer + 1; ++index)
                    this.comboBox1.Items.Add((object)("Puljenr. " + index.ToString()));
                this.comboBox2.Items.Add((object)"Klasse 1 (BC1)");
                this.comboBox2.Items.Add((object)"Klasse 1 (BC2)");
                this.comboBox2.Items.Add((object)"Klasse 1 renne (BC3)");
                this.comboBox2.Items.Add((object)"Klasse 1 (BC4)");
                this.comboBox2.Items.Add((object)"Klasse 2");
                this.comboBox2.Items.Add((object)"Klasse 3");
                this.comboBox2.Items.Add((object)"Klasse 3 S");
                this.comboBox2.Items.Add((object)"Klasse 4");
                this.comboBox2.Items.Add((object)"Klasse 5");
                this.comboBox2.Items.Add((object)"Åpen");
                this.comboBox2.Items.Add((object)"ANDRE");
                this.comboBox2.Items.Add((object)"Klasse Fri");
                this.comboBox3.Items.Add((object)"BOCCIA");
                this.comboBox3.Items.Add((object)"CURLING");
            }
            else if (this.Språk_Valg == "Svensk")
            {
                for (int index = 1; index < this.Puljer + 1; ++index)
                    this.comboBox1.Items.Add((object)("Grupp nr. " + index.ToString()));
                this.comboBox2.Items.Add((object)"Klasse 1 (BC1)");
                this.comboBox2.Items.Add((object)"Klasse 1 (BC2)");
                this.comboBox2.Items.Add((object)"Klasse 1 renne (BC3)");
                this.comboBox2.Items.Add((object)"Klasse 1 (BC4)");
                this.comboBox2.Items.Add((object)"Klasse 2");
                this.comboBox2.Items.Add((object)"Klasse 3");
                this.comboBox2.Items.Add((object)"Klasse 3 S");
                this.comboBox2.Items.Add((object)"Klasse 4");
                this.comboBox2.Items.Add((object)"Klasse 5");
                this.comboBox2.Items.Add((object)"Åpen");
                this.comboBox2.Items.Add((object)"ANDRE");
                this.comboBox2.Items.Add((object)"Klasse Fri");
                this.comboBox3.Items.Add((object)"BOCCIA");
                this.comboBox3.Items.Add((object)"CURLING");
                this.textBox1.Text = this.Type_Spill;
                this.textBox2.Text = this.Pulje_Opsjon;
                this.panel1.Refresh();
            }
            else if (this.Språk_Valg == "English")
            {
                for (int index = 1; index < this.Puljer + 1; ++index)
                    this.comboBox1.Items.Add((object)("Group nr. " + index.ToString()));
                this.comboBox2.Items.Add((object)"Class 1 (BC1)");
                this.comboBox2.Items.Add((object)"Class 1 (BC2)");
                this.comboBox2.Items.Add((object)"Class 1 chute (BC3)");
                this.comboBox2.Items.Add((object)"Class 1 (BC4)");
                this.comboBox2.Items.Add((object)"Class 2");
                this.comboBox2.Items.Add((object)"Class 3");
                this.comboBox2.Items.Add((object)"Class 3 S");
                this.comboBox2.Items.Add((object)"Class 4");
                this.comboBox2.Items.Add((object)"Class 5");
                this.comboBox2.Items.Add((object)"Open");
                this.comboBox2.Items.Add((object)"Other");
                this.comboBox2.Items.Add((object)"K¨Class Free");
                this.comboBox3.Items.Add((object)"BOCCIA");
                this.comboBox3.Items.Add((object)"CURLING");
                this.textBox1.Text = this.Type_Spill;
                // Only the exact value Lagspill shows as Teams; any other option text, including
                // empty, shows as Individual.
                if (this.Pulje_Opsjon.Equals("Lagspill"))
                    this.textBox2.Text = "Teams";
                else
                    this.textBox2.Text = "Individual";
            }
            else if (this.Språk_Valg == "Finnish")
            {
                for (int index = 1; index < this.Puljer + 1; ++index)
                    this.comboBox1.Items.Add((object)("Group nr. " + index.ToString()));
                this.comboBox2.Items.Add((object)"Class 1 (BC1)");
                this.comboBox2.Items.Add((object)"Class 1 (BC2)");
                this.comboBox2.Items.Add((object)"Class 1 renne (BC3)");
                this.comboBox2.Items.Add((object)"Class 1 (BC4)");
                this.comboBox2.Items.Add((object)"Class 2");
                this.comboBox2.Items.Add((object)"Class 3");
                this.comboBox2.Items.Add((object)"Class 3 S");
                this.comboBox2.Items.Add((object)"Class 4");
                this.comboBox2.Items.Add((object)"Class 5");
                this.comboBox2.Items.Add((object)"Avata");
                this.comboBox2.Items.Add((object)"Muut");
                this.comboBox2.Items.Add((object)"Class Free");
                this.comboBox3.Items.Add((object)"BOCCIA");
                this.comboBox3.Items.Add((object)"CURLING");
            }
            else
            {
                // Fallback for any other Språk_Valg value, using Norwegian-style group names.
                for (int index = 1; index < this.Puljer + 1; ++index)
                    this.comboBox1.Items.Add((object)("Puljenr. " + index.ToString()));
                this.comboBox2.Items.Add((object)"Klasse 1 (BC1)");
                this.comboBox2.Items.Add((object)"Klasse 1 (BC2)");
                this.comboBox2.Items.Add((object)"Klasse 1 ränni (BC3)");
                this.comboBox2.Items.Add((object)"Klasse 1 (BC4)");
                this.comboBox2.Items.Add((object)"Klasse 2");
                this.comboBox2.Items.Add((object)"Klasse 3");
                this.comboBox2.Items.Add((object)"Klasse 3 S");
                this.comboBox2.Items.Add((object)"Klasse 4 Herrer");
                this.comboBox2.Items.Add((object)"Klasse 4 Damer");
                this.comboBox2.Items.Add((object)"Klasse 5");
                this.comboBox2.Items.Add((object)"Åpen Herrer");
                this.comboBox2.Items.Add((object)"Åpen Damer");
                this.comboBox2.Items.Add((object)"ANDRE");
                this.comboBox2.Items.Add((object)"Klasse Fri");
                this.comboBox3.Items.Add((object)"BOCCIA");
                this.comboBox3.Items.Add((object)"CURLING");
            }
            // Language_Pulje runs after the lists are filled, and the connection is closed only
            // when the method gets this far.
            this.Language_Pulje();
            oleDbConnection.Close();
        }
    }
}
