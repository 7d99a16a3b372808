using System;
using System.Windows.Forms;

namespace SolvaNix
{
    public class VisResult1 : Form
    {
        public struct Valgt_Pulje
        {
            public int Valg;
        }

        public struct Vis_Pulje_Nr
        {
            public bool PuljeNr;
        }

        private int P_Pulje = 0;
        private int Pulje = 0;
        private int T_Puljer = 0;
        private int Puljer = Form1.SharedPoolCount;
        private int Temp_Pulje = 0;
        private string PuljeValg = Form1.SharedPoolChoice;
        private string Connectionstring = Form1.ConnectionString;
        private int T_Pulje1 = 0;
        private int T_Pulje2 = 0;
        private int Siste_Pulje = 0;
        private bool Neste_Runde = false;
        private int Teller4 = 0;
        private int VisPulje_Type = 1;
        private string Turnering = Form1.SharedTournament;
        private string SpråkValg = Form1.SharedLanguage;

        public VisResult1.Valgt_Pulje[] E_Valg = new VisResult1.Valgt_Pulje[101];
        public VisResult1.Vis_Pulje_Nr[] E_Pulje = new VisResult1.Vis_Pulje_Nr[101];

        private System.ComponentModel.IContainer components = null;

        public VisResult1()
        {
            InitializeComponent();
        }

        private void VisResult1_Load(object sender, EventArgs e)
        {
            if (Form1.Radio32Selected)
            {
            }
            else if (Form1.Radio52Selected)
            {
                listView4.Left = 5;
                listView4.Width = 330;
                listView4.Height = 300;
                listView4.Top = 25;
                listView5.Left = 335;
                listView5.Width = 330;
                listView5.Height = 300;
                listView5.Top = 25;
                listView6.Left = 665;
                listView6.Width = 330;
                listView6.Height = 300;
                listView6.Top = 25;
                listView1.Left = 5;
                listView1.Width = 330;
                listView1.Height = 300;
                listView1.Top = 330;
                listView2.Left = 335;
                listView2.Width = 330;
                listView2.Height = 300;
                listView2.Top = 330;
                listView3.Left = 665;
                listView3.Width = 330;
                listView3.Height = 300;
                listView3.Top = 330;
                groupBox50.Left = listView3.Left + listView3.Width - groupBox50.Width;
                groupBox50.Top = listView3.Top + listView3.Height + 5;
                label71.Left = listView5.Left;
            }
            if (SpråkValg.Equals("Norsk"))
            {
                button1.Text = "Ferdig";
                groupBox50.Text = "Opsjoner";
                radioButton57.Text = "5 sek.";
                radioButton58.Text = "15 sek.";
                radioButton59.Text = "30 sek.";
                radioButton60.Text = "60 sek.";
            }
            else if (SpråkValg.Equals("Dansk"))
            {
                button1.Text = "Færdig";
                groupBox50.Text = "Optioner";
                radioButton57.Text = "5 sek.";
                radioButton58.Text = "15 sek.";
                radioButton59.Text = "30 sek.";
                radioButton60.Text = "60 sek.";
            }
            else if (SpråkValg.Equals("Svensk"))
            {
                button1.Text = "Fãrdiga";
                groupBox50.Text = "Optioner";
                radioButton57.Text = "5 sek.";
                radioButton58.Text = "15 sek.";
                radioButton59.Text = "30 sek.";
                radioButton60.Text = "60 sek.";
            }
            else if (SpråkValg.Equals("English"))
            {
                button1.Text = "Cancel";
                groupBox50.Text = "Options";
                radioButton57.Text = "5 sec.";
                radioButton58.Text = "15 sec.";
                radioButton59.Text = "30 sec.";
                radioButton60.Text = "60 sec.";
            }
            else if (SpråkValg.Equals("Finnish"))
            {
                button1.Text = "Valmis";
                groupBox50.Text = "Vaihtoehdot";
                radioButton57.Text = "5 sec.";
                radioButton58.Text = "15 sec.";
                radioButton59.Text = "30 sec.";
                radioButton60.Text = "60 sec.";
            }
            int p = SystemInformation.PrimaryMonitorSize.Width;
            p = SystemInformation.PrimaryMonitorSize.Width;
            Left = p;
            Left = p;
            timer3.Interval = 2000;
            timer3.Start();
            if (Form1.SharedPoolChoice.Equals("blank"))
            {
                label71.Text = Turnering;
                label71.Top = 100;
                listView1.Visible = false;
                listView2.Visible = false;
                listView3.Visible = false;
                listView4.Visible = false;
                listView5.Visible = false;
                listView6.Visible = false;
                groupBox50.Visible = false;
                button1.Visible = false;
                WindowState = FormWindowState.Maximized;
            }
            else
            {
                PopulateListView1();
                PopulateListView2();
                PopulateListView3();
                PopulateListView4();
                PopulateListView5();
                PopulateListView6();
                if (Form1.SharedIntervalMinutes.Equals(1))
                {
                    radioButton57.Checked = true;
                }
                else
                {
                    if (Form1.SharedIntervalMinutes.Equals(2))
                    {
                        radioButton58.Checked = true;
                    }
                    else if (Form1.SharedIntervalMinutes.Equals(3))
                    {
                        radioButton59.Checked = true;
                    }
                    else if (Form1.SharedIntervalMinutes.Equals(4))
                    {
                        radioButton60.Checked = true;
                    }
                }
                Neste_Runde = false;
                Set_PuljeValg();
                T_Puljer = T_Pulje2 - T_Pulje1 + 1;
                if (T_Puljer > 24)
                {
                    if (SpråkValg.Equals("Norsk"))
                    {
                        MessageBox.Show("Obs at kun de 24 første puljene vil indgå i visningen!");
                    }
                    else if (SpråkValg.Equals("Dansk"))
                    {
                        MessageBox.Show("Obs kun de 24 første grupper vil blive præsenteret!");
                    }
                    else if (SpråkValg.Equals("Svensk"))
                    {
                        MessageBox.Show("Obs endast de 24 första grupperna kommer att presenteras!");
                    }
                    else if (SpråkValg.Equals("English"))
                    {
                        MessageBox.Show("Obs only the 24 first groups will be presented!");
                    }
                    else if (SpråkValg.Equals("Finnish"))
                    {
                        MessageBox.Show("Huomioi, että vain 24 ensimmäistä ryhmää esitellään!");
                    }
                }
                Temp_Pulje = E_Valg[1].Valg;
                VisResultat1();
                Karusell(E_Valg[1].Valg, 0);
                WindowState = FormWindowState.Maximized;
                MinimumSize = Size;
                MaximumSize = Size;
                AutoSize = true;
            }
        }

        private void PopulateListView4()
        {
            P_Pulje = Temp_Pulje;
            System.Windows.Forms.ColumnHeader columnHeader = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnHeader2 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnHeader3 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnHeader4 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnHeader5 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnHeader6 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnHeader7 = new System.Windows.Forms.ColumnHeader();
            if (SpråkValg.Equals("Norsk"))
            {
                columnHeader.Text = "-";
                columnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader.Width = 3;
                columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader2.Text = "Nr";
                columnHeader2.Width = 30;
                columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader3.Text = "Spillere/Lag i Pulje: " + Temp_Pulje.ToString();
                columnHeader3.Width = 120;
                columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader4.Text = "Kamper";
                columnHeader4.Width = 45;
                columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader5.Text = "BallPoeng";
                columnHeader5.Width = 60;
                columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader6.Text = "Poeng";
                columnHeader6.Width = 45;
                columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader7.Text = "*";
                columnHeader7.Width = 20;
            }
            else if (SpråkValg.Equals("Dansk"))
            {
                columnHeader.Text = "-";
                columnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader.Width = 3;
                columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader2.Text = "Nr";
                columnHeader2.Width = 40;
                columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader3.Text = "Spillere/Hold i Pulje: " + Temp_Pulje.ToString();
                columnHeader3.Width = 240;
                columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader4.Text = "Matcher";
                columnHeader4.Width = 75;
                columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader5.Text = "BallPoeng";
                columnHeader5.Width = 75;
                columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader6.Text = "Poeng";
                columnHeader6.Width = 75;
                columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader7.Text = "*";
                columnHeader7.Width = 30;
            }
            else if (SpråkValg.Equals("Svensk"))
            {
                columnHeader.Text = "-";
                columnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader.Width = 3;
                columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader2.Text = "Nr";
                columnHeader2.Width = 40;
                columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader3.Text = "Spelare/Lag i Grupp: " + Temp_Pulje.ToString();
                columnHeader3.Width = 240;
                columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader4.Text = "Matcher";
                columnHeader4.Width = 75;
                columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader5.Text = "BallPoãng";
                columnHeader5.Width = 75;
                columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader6.Text = "Poãng";
                columnHeader6.Width = 75;
                columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader7.Text = "*";
                columnHeader7.Width = 30;
            }
            else if (SpråkValg.Equals("English"))
            {
                columnHeader.Text = "-";
                columnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader.Width = 3;
                columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader2.Text = "Nr";
                columnHeader2.Width = 40;
                columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader3.Text = "Athletes/teams in Group: " + Temp_Pulje.ToString();
                columnHeader3.Width = 240;
                columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader4.Text = "Matches";
                columnHeader4.Width = 75;
                columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader5.Text = "BallPoints";
                columnHeader5.Width = 75;
                columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader6.Text = "Points";
                columnHeader6.Width = 75;
                columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader7.Text = "*";
                columnHeader7.Width = 30;
            }
            else if (SpråkValg.Equals("Finnish"))
            {
                columnHeader.Text = "-";
                columnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader.Width = 3;
                columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader2.Text = "Nro";
                columnHeader2.Width = 40;
                columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader3.Text = "Urheilijat/joukkueet ryhmässä: " + Temp_Pulje.ToString();
                columnHeader3.Width = 240;
                columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader4.Text = "Ottelut";
                columnHeader4.Width = 75;
                columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader5.Text = "Pallopisteet";
                columnHeader5.Width = 80;
                columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader6.Text = "Pisteet";
                columnHeader6.Width = 75;
                columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader7.Text = "*";
                columnHeader7.Width = 30;
            }
            listView4.Columns.Add(columnHeader);
            listView4.Columns.Add(columnHeader2);
            listView4.Columns.Add(columnHeader3);
            listView4.Columns.Add(columnHeader4);
            listView4.Columns.Add(columnHeader5);
            listView4.Columns.Add(columnHeader6);
            listView4.Columns.Add(columnHeader7);
            listView4.View = System.Windows.Forms.View.Details;
        }

        private void PopulateListView5()
        {
            P_Pulje++;
            System.Windows.Forms.ColumnHeader columnHeader = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnHeader2 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnHeader3 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnHeader4 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnHeader5 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnHeader6 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnHeader7 = new System.Windows.Forms.ColumnHeader();
            if (SpråkValg.Equals("Norsk"))
            {
                columnHeader.Text = "-";
                columnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader.Width = 3;
                columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader2.Text = "Nr";
                columnHeader2.Width = 30;
                columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader3.Text = "Spillere/Lag i Pulje: " + Temp_Pulje.ToString();
                columnHeader3.Width = 120;
                columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader4.Text = "Kamper";
                columnHeader4.Width = 45;
                columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader5.Text = "BallPoeng";
                columnHeader5.Width = 60;
                columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader6.Text = "Poeng";
                columnHeader6.Width = 45;
                columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader7.Text = "*";
                columnHeader7.Width = 20;
            }
            else if (SpråkValg.Equals("Dansk"))
            {
                columnHeader.Text = "-";
                columnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader.Width = 3;
                columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader2.Text = "Nr";
                columnHeader2.Width = 40;
                columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader3.Text = "Spillere/Hold i Pulje: " + Temp_Pulje.ToString();
                columnHeader3.Width = 240;
                columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader4.Text = "Matcher";
                columnHeader4.Width = 75;
                columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader5.Text = "BallPoeng";
                columnHeader5.Width = 75;
                columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader6.Text = "Poeng";
                columnHeader6.Width = 75;
                columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader7.Text = "*";
                columnHeader7.Width = 20;
            }
            else if (SpråkValg.Equals("Svensk"))
            {
                columnHeader.Text = "-";
                columnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader.Width = 3;
                columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader2.Text = "Nr";
                columnHeader2.Width = 40;
                columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader3.Text = "Spelare/Lag i Grupp: " + Temp_Pulje.ToString();
                columnHeader3.Width = 240;
                columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader4.Text = "Matcher";
                columnHeader4.Width = 75;
                columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader5.Text = "BallPoãng";
                columnHeader5.Width = 75;
                columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader6.Text = "Poãng";
                columnHeader6.Width = 75;
                columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader7.Text = "*";
                columnHeader7.Width = 30;
            }
            else if (SpråkValg.Equals("English"))
            {
                columnHeader.Text = "-";
                columnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader.Width = 3;
                columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader2.Text = "Nr";
                columnHeader2.Width = 40;
                columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader3.Text = "Athletes/teams in Group: " + Temp_Pulje.ToString();
                columnHeader3.Width = 240;
                columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader4.Text = "Matches";
                columnHeader4.Width = 75;
                columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader5.Text = "BallPoints";
                columnHeader5.Width = 75;
                columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader6.Text = "Points";
                columnHeader6.Width = 75;
                columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader7.Text = "*";
                columnHeader7.Width = 30;
            }
            else if (SpråkValg.Equals("Finnish"))
            {
                columnHeader.Text = "-";
                columnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader.Width = 3;
                columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader2.Text = "Nro";
                columnHeader2.Width = 40;
                columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader3.Text = "Urheilijat/joukkueet ryhmässä: " + Temp_Pulje.ToString();
                columnHeader3.Width = 240;
                columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader4.Text = "Ottelut";
                columnHeader4.Width = 75;
                columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader5.Text = "Pallopisteet";
                columnHeader5.Width = 80;
                columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader6.Text = "Pisteet";
                columnHeader6.Width = 75;
                columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader7.Text = "*";
                columnHeader7.Width = 30;
            }
            listView5.Columns.Add(columnHeader);
            listView5.Columns.Add(columnHeader2);
            listView5.Columns.Add(columnHeader3);
            listView5.Columns.Add(columnHeader4);
            listView5.Columns.Add(columnHeader5);
            listView5.Columns.Add(columnHeader6);
            listView5.Columns.Add(columnHeader7);
            listView5.View = System.Windows.Forms.View.Details;
        }

        private void PopulateListView6()
        {
            P_Pulje++;
            System.Windows.Forms.ColumnHeader columnHeader = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnHeader2 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnHeader3 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnHeader4 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnHeader5 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnHeader6 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnHeader7 = new System.Windows.Forms.ColumnHeader();
            if (SpråkValg.Equals("Norsk"))
            {
                columnHeader.Text = "-";
                columnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader.Width = 3;
                columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader2.Text = "Nr";
                columnHeader2.Width = 25;
                columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader3.Text = "Spillere/Lag i Pulje: " + Temp_Pulje.ToString();
                columnHeader3.Width = 120;
                columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader4.Text = "Kamper";
                columnHeader4.Width = 45;
                columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader5.Text = "BallPoeng";
                columnHeader5.Width = 65;
                columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader6.Text = "Poeng";
                columnHeader6.Width = 45;
                columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader7.Text = "*";
                columnHeader7.Width = 20;
            }
            else if (SpråkValg.Equals("Dansk"))
            {
                columnHeader.Text = "-";
                columnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader.Width = 3;
                columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader2.Text = "Nr";
                columnHeader2.Width = 40;
                columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader3.Text = "Spillere/Hold i Pulje: " + Temp_Pulje.ToString();
                columnHeader3.Width = 240;
                columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader4.Text = "Matcher";
                columnHeader4.Width = 75;
                columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader5.Text = "BallPoeng";
                columnHeader5.Width = 75;
                columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader6.Text = "Poeng";
                columnHeader6.Width = 75;
                columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader7.Text = "*";
                columnHeader7.Width = 30;
            }
            else if (SpråkValg.Equals("Svensk"))
            {
                columnHeader.Text = "-";
                columnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader.Width = 3;
                columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader2.Text = "Nr";
                columnHeader2.Width = 40;
                columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader3.Text = "Spelare/Lag i Grupp: " + Temp_Pulje.ToString();
                columnHeader3.Width = 240;
                columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader4.Text = "Matcher";
                columnHeader4.Width = 75;
                columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader5.Text = "BallPoãng";
                columnHeader5.Width = 75;
                columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader6.Text = "Poãng";
                columnHeader6.Width = 75;
                columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader7.Text = "*";
                columnHeader7.Width = 30;
            }
            else if (SpråkValg.Equals("English"))
            {
                columnHeader.Text = "-";
                columnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader.Width = 3;
                columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader2.Text = "Nr";
                columnHeader2.Width = 40;
                columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader3.Text = "Athletes/teams in Group: " + Temp_Pulje.ToString();
                columnHeader3.Width = 240;
                columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader4.Text = "Matches";
                columnHeader4.Width = 75;
                columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader5.Text = "BallPoints";
                columnHeader5.Width = 75;
                columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader6.Text = "Points";
                columnHeader6.Width = 75;
                columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader7.Text = "*";
                columnHeader7.Width = 30;
            }
            else if (SpråkValg.Equals("Finnish"))
            {
                columnHeader.Text = "-";
                columnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader.Width = 3;
                columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader2.Text = "Nro";
                columnHeader2.Width = 40;
                columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader3.Text = "Urheilijat/joukkueet ryhmässä: " + Temp_Pulje.ToString();
                columnHeader3.Width = 240;
                columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader4.Text = "Ottelut";
                columnHeader4.Width = 75;
                columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader5.Text = "Pallopisteet";
                columnHeader5.Width = 80;
                columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader6.Text = "Pisteet";
                columnHeader6.Width = 75;
                columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader7.Text = "*";
                columnHeader7.Width = 30;
            }
            listView6.Columns.Add(columnHeader);
            listView6.Columns.Add(columnHeader2);
            listView6.Columns.Add(columnHeader3);
            listView6.Columns.Add(columnHeader4);
            listView6.Columns.Add(columnHeader5);
            listView6.Columns.Add(columnHeader6);
            listView6.Columns.Add(columnHeader7);
            listView6.View = System.Windows.Forms.View.Details;
        }

        private void PopulateListView1()
        {
            P_Pulje++;
            System.Windows.Forms.ColumnHeader columnHeader = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnHeader2 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnHeader3 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnHeader4 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnHeader5 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnHeader6 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnHeader7 = new System.Windows.Forms.ColumnHeader();
            if (SpråkValg.Equals("Norsk"))
            {
                columnHeader.Text = "-";
                columnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader.Width = 3;
                columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader2.Text = "Nr";
                columnHeader2.Width = 25;
                columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader3.Text = "Spillere/Lag i Pulje: " + Temp_Pulje.ToString();
                columnHeader3.Width = 120;
                columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader4.Text = "Kamper";
                columnHeader4.Width = 45;
                columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader5.Text = "BallPoeng";
                columnHeader5.Width = 65;
                columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader6.Text = "Poeng";
                columnHeader6.Width = 45;
                columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader7.Text = "*";
                columnHeader7.Width = 20;
            }
            else if (SpråkValg.Equals("Dansk"))
            {
                columnHeader.Text = "-";
                columnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader.Width = 3;
                columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader2.Text = "Nr";
                columnHeader2.Width = 40;
                columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader3.Text = "Spillere/Hold i Pulje: " + Temp_Pulje.ToString();
                columnHeader3.Width = 240;
                columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader4.Text = "Matcher";
                columnHeader4.Width = 75;
                columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader5.Text = "BallPoeng";
                columnHeader5.Width = 75;
                columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader6.Text = "Poeng";
                columnHeader6.Width = 75;
                columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader7.Text = "*";
                columnHeader7.Width = 30;
            }
            else if (SpråkValg.Equals("Svensk"))
            {
                columnHeader.Text = "-";
                columnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader.Width = 3;
                columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader2.Text = "Nr";
                columnHeader2.Width = 40;
                columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader3.Text = "Spelare/Lag i Grupp: " + Temp_Pulje.ToString();
                columnHeader3.Width = 240;
                columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader4.Text = "Matcher";
                columnHeader4.Width = 75;
                columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader5.Text = "BallPoãng";
                columnHeader5.Width = 75;
                columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader6.Text = "Poãng";
                columnHeader6.Width = 75;
                columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader7.Text = "*";
                columnHeader7.Width = 30;
            }
            else if (SpråkValg.Equals("English"))
            {
                columnHeader.Text = "-";
                columnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader.Width = 3;
                columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader2.Text = "Nr";
                columnHeader2.Width = 40;
                columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader3.Text = "Athletes/teams in Group: " + Temp_Pulje.ToString();
                columnHeader3.Width = 240;
                columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader4.Text = "Matches";
                columnHeader4.Width = 75;
                columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader5.Text = "BallPoints";
                columnHeader5.Width = 75;
                columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader6.Text = "Points";
                columnHeader6.Width = 75;
                columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader7.Text = "*";
                columnHeader7.Width = 30;
            }
            else if (SpråkValg.Equals("Finnish"))
            {
                columnHeader.Text = "-";
                columnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader.Width = 3;
                columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader2.Text = "Nro";
                columnHeader2.Width = 40;
                columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader3.Text = "Urheilijat/joukkueet ryhmässä: " + Temp_Pulje.ToString();
                columnHeader3.Width = 240;
                columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader4.Text = "Ottelut";
                columnHeader4.Width = 75;
                columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader5.Text = "Pallopisteet";
                columnHeader5.Width = 80;
                columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader6.Text = "Pisteet";
                columnHeader6.Width = 75;
                columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader7.Text = "*";
                columnHeader7.Width = 30;
            }
            listView1.Columns.Add(columnHeader);
            listView1.Columns.Add(columnHeader2);
            listView1.Columns.Add(columnHeader3);
            listView1.Columns.Add(columnHeader4);
            listView1.Columns.Add(columnHeader5);
            listView1.Columns.Add(columnHeader6);
            listView1.Columns.Add(columnHeader7);
            listView1.View = System.Windows.Forms.View.Details;
        }

        private void PopulateListView2()
        {
            P_Pulje++;
            System.Windows.Forms.ColumnHeader columnHeader = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnHeader2 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnHeader3 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnHeader4 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnHeader5 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnHeader6 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnHeader7 = new System.Windows.Forms.ColumnHeader();
            if (SpråkValg.Equals("Norsk"))
            {
                columnHeader.Text = "-";
                columnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader.Width = 3;
                columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader2.Text = "Nr";
                columnHeader2.Width = 25;
                columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader3.Text = "Spillere/Lag i Pulje: " + Temp_Pulje.ToString();
                columnHeader3.Width = 120;
                columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader4.Text = "Kamper";
                columnHeader4.Width = 45;
                columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader5.Text = "BallPoeng";
                columnHeader5.Width = 65;
                columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader6.Text = "Poeng";
                columnHeader6.Width = 45;
                columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader7.Text = "*";
                columnHeader7.Width = 20;
            }
            else if (SpråkValg.Equals("Dansk"))
            {
                columnHeader.Text = "-";
                columnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader.Width = 3;
                columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader2.Text = "Nr";
                columnHeader2.Width = 40;
                columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader3.Text = "Spillere/Hold i Pulje: " + Temp_Pulje.ToString();
                columnHeader3.Width = 240;
                columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader4.Text = "Matcher";
                columnHeader4.Width = 75;
                columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader5.Text = "BallPoeng";
                columnHeader5.Width = 75;
                columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader6.Text = "Poeng";
                columnHeader6.Width = 75;
                columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader7.Text = "*";
                columnHeader7.Width = 30;
            }
            else if (SpråkValg.Equals("Svensk"))
            {
                columnHeader.Text = "-";
                columnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader.Width = 3;
                columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader2.Text = "Nr";
                columnHeader2.Width = 40;
                columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader3.Text = "Spelare/Lag i Grupp: " + Temp_Pulje.ToString();
                columnHeader3.Width = 240;
                columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader4.Text = "Matcher";
                columnHeader4.Width = 75;
                columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader5.Text = "BallPoãng";
                columnHeader5.Width = 75;
                columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader6.Text = "Poãng";
                columnHeader6.Width = 75;
                columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader7.Text = "*";
                columnHeader7.Width = 30;
            }
            else if (SpråkValg.Equals("English"))
            {
                columnHeader.Text = "-";
                columnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader.Width = 3;
                columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader2.Text = "Nr";
                columnHeader2.Width = 40;
                columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader3.Text = "Athletes/teams in Group: " + Temp_Pulje.ToString();
                columnHeader3.Width = 240;
                columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader4.Text = "Matches";
                columnHeader4.Width = 75;
                columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader5.Text = "BallPoints";
                columnHeader5.Width = 75;
                columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader6.Text = "Points";
                columnHeader6.Width = 75;
                columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader7.Text = "*";
                columnHeader7.Width = 30;
            }
            else if (SpråkValg.Equals("Finnish"))
            {
                columnHeader.Text = "-";
                columnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader.Width = 3;
                columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader2.Text = "Nro";
                columnHeader2.Width = 40;
                columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader3.Text = "Urheilijat/joukkueet ryhmässä: " + Temp_Pulje.ToString();
                columnHeader3.Width = 240;
                columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader4.Text = "Ottelut";
                columnHeader4.Width = 75;
                columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader5.Text = "Pallopisteet";
                columnHeader5.Width = 80;
                columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader6.Text = "Pisteet";
                columnHeader6.Width = 75;
                columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader7.Text = "*";
                columnHeader7.Width = 30;
            }
            listView2.Columns.Add(columnHeader);
            listView2.Columns.Add(columnHeader2);
            listView2.Columns.Add(columnHeader3);
            listView2.Columns.Add(columnHeader4);
            listView2.Columns.Add(columnHeader5);
            listView2.Columns.Add(columnHeader6);
            listView2.Columns.Add(columnHeader7);
            listView2.View = System.Windows.Forms.View.Details;
        }

        private void PopulateListView3()
        {
            P_Pulje++;
            System.Windows.Forms.ColumnHeader columnHeader = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnHeader2 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnHeader3 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnHeader4 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnHeader5 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnHeader6 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnHeader7 = new System.Windows.Forms.ColumnHeader();
            if (SpråkValg.Equals("Norsk"))
            {
                columnHeader.Text = "-";
                columnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader.Width = 3;
                columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader2.Text = "Nr";
                columnHeader2.Width = 25;
                columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader3.Text = "Spillere/Lag i Pulje: " + Temp_Pulje.ToString();
                columnHeader3.Width = 120;
                columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader4.Text = "Kamper";
                columnHeader4.Width = 45;
                columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader5.Text = "BallPoeng";
                columnHeader5.Width = 65;
                columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader6.Text = "Poeng";
                columnHeader6.Width = 45;
                columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader7.Text = "*";
                columnHeader7.Width = 20;
            }
            else if (SpråkValg.Equals("Dansk"))
            {
                columnHeader.Text = "-";
                columnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader.Width = 3;
                columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader2.Text = "Nr";
                columnHeader2.Width = 40;
                columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader3.Text = "Spillere/Hold i Pulje: " + Temp_Pulje.ToString();
                columnHeader3.Width = 240;
                columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader4.Text = "Matcher";
                columnHeader4.Width = 75;
                columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader5.Text = "BallPoeng";
                columnHeader5.Width = 75;
                columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader6.Text = "Poeng";
                columnHeader6.Width = 75;
                columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader7.Text = "*";
                columnHeader7.Width = 30;
            }
            else if (SpråkValg.Equals("Svensk"))
            {
                columnHeader.Text = "-";
                columnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader.Width = 3;
                columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader2.Text = "Nr";
                columnHeader2.Width = 40;
                columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader3.Text = "Spelare/Lag i Grupp: " + Temp_Pulje.ToString();
                columnHeader3.Width = 240;
                columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader4.Text = "Matcher";
                columnHeader4.Width = 75;
                columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader5.Text = "BallPoãng";
                columnHeader5.Width = 75;
                columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader6.Text = "Poãng";
                columnHeader6.Width = 75;
                columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader7.Text = "*";
                columnHeader7.Width = 30;
            }
            else if (SpråkValg.Equals("English"))
            {
                columnHeader.Text = "-";
                columnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader.Width = 3;
                columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader2.Text = "Nr";
                columnHeader2.Width = 40;
                columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader3.Text = "Athletes/teams in Group: " + Temp_Pulje.ToString();
                columnHeader3.Width = 240;
                columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader4.Text = "Matches";
                columnHeader4.Width = 75;
                columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader5.Text = "BallPoints";
                columnHeader5.Width = 75;
                columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader6.Text = "Points";
                columnHeader6.Width = 75;
                columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader7.Text = "*";
                columnHeader7.Width = 30;
            }
            else if (SpråkValg.Equals("Finnish"))
            {
                columnHeader.Text = "-";
                columnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader.Width = 3;
                columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader2.Text = "Nro";
                columnHeader2.Width = 40;
                columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                columnHeader3.Text = "Urheilijat/joukkueet ryhmässä: " + Temp_Pulje.ToString();
                columnHeader3.Width = 240;
                columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader4.Text = "Ottelut";
                columnHeader4.Width = 75;
                columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader5.Text = "Pallopisteet";
                columnHeader5.Width = 80;
                columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader6.Text = "Pisteet";
                columnHeader6.Width = 75;
                columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                columnHeader7.Text = "*";
                columnHeader7.Width = 30;
            }
            listView3.Columns.Add(columnHeader);
            listView3.Columns.Add(columnHeader2);
            listView3.Columns.Add(columnHeader3);
            listView3.Columns.Add(columnHeader4);
            listView3.Columns.Add(columnHeader5);
            listView3.Columns.Add(columnHeader6);
            listView3.Columns.Add(columnHeader7);
            listView3.View = System.Windows.Forms.View.Details;
        }

        private void LastTabell1_4(int X)
        {
            int num2 = 0;
            string text = "";
            string text2 = "";
            string text3 = "";
            string text4 = "";
            string text5 = "";
            int num3 = 1;
            listView4.Items.Clear();
            listView4.Clear();
            listView4.Visible = false;
            try
            {
                if (Temp_Pulje.Equals(0))
                {
                    return;
                }
                System.Data.OleDb.OleDbConnection oleDbConnection = new System.Data.OleDb.OleDbConnection(Connectionstring);
                oleDbConnection.Open();
                System.Data.OleDb.OleDbCommand oleDbCommand = oleDbConnection.CreateCommand();
                oleDbCommand.CommandText = "SELECT * from Serietabell where Pulje = ? Order By Poeng desc, (HPoeng-BPoeng) desc, (HPoeng+Bpoeng) desc, Sortering1 desc";
                oleDbCommand.Parameters.AddWithValue("@Pulje", Temp_Pulje);
                System.Data.OleDb.OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader(System.Data.CommandBehavior.Default);
                if (oleDbDataReader.HasRows)
                {
                    PopulateListView4();
                    while (oleDbDataReader.Read())
                    {
                        listView4.Visible = true;
                        num2 = num3;
                        text = oleDbDataReader["Lag"].ToString();
                        text2 = oleDbDataReader["HPoeng"].ToString() + " - " + oleDbDataReader["BPoeng"].ToString();
                        text3 = oleDbDataReader["Kamper"].ToString();
                        text4 = oleDbDataReader["Poeng"].ToString();
                        text5 = oleDbDataReader["Sortering2"].ToString();
                        System.Windows.Forms.ListViewItem listViewItem = new System.Windows.Forms.ListViewItem();
                        listViewItem.SubItems.Add(Convert.ToString(num2));
                        listViewItem.SubItems.Add(text);
                        listViewItem.SubItems.Add(text3);
                        listViewItem.SubItems.Add(text2);
                        listViewItem.SubItems.Add(text4);
                        listViewItem.SubItems.Add(text5);
                        listView4.Items.Add(listViewItem);
                        num3++;
                    }
                }
                else
                {
                    oleDbConnection.Close();
                    return;
                }
                oleDbDataReader.Close();
                oleDbConnection.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " Feil ifm lasting av tabell 1", "Lasting av tabell 1", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void LastTabell1_5(int X)
        {
            int num2 = 0;
            string text = "";
            string text2 = "";
            string text3 = "";
            string text4 = "";
            string text5 = "";
            int num3 = 1;
            listView5.Items.Clear();
            listView5.Clear();
            listView5.Visible = false;
            try
            {
                if (Temp_Pulje.Equals(0))
                {
                    return;
                }
                System.Data.OleDb.OleDbConnection oleDbConnection = new System.Data.OleDb.OleDbConnection(Connectionstring);
                oleDbConnection.Open();
                System.Data.OleDb.OleDbCommand oleDbCommand = oleDbConnection.CreateCommand();
                oleDbCommand.CommandText = "SELECT * from Serietabell where Pulje = ? Order By Poeng desc, (HPoeng-BPoeng) desc, (HPoeng+Bpoeng) desc, Sortering1 desc";
                oleDbCommand.Parameters.AddWithValue("@Pulje", Temp_Pulje);
                System.Data.OleDb.OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader(System.Data.CommandBehavior.Default);
                if (oleDbDataReader.HasRows)
                {
                    PopulateListView5();
                    while (oleDbDataReader.Read())
                    {
                        listView5.Visible = true;
                        num2 = num3;
                        text = oleDbDataReader["Lag"].ToString();
                        text2 = oleDbDataReader["HPoeng"].ToString() + " - " + oleDbDataReader["BPoeng"].ToString();
                        text3 = oleDbDataReader["Kamper"].ToString();
                        text4 = oleDbDataReader["Poeng"].ToString();
                        text5 = oleDbDataReader["Sortering2"].ToString();
                        System.Windows.Forms.ListViewItem listViewItem = new System.Windows.Forms.ListViewItem();
                        listViewItem.SubItems.Add(Convert.ToString(num2));
                        listViewItem.SubItems.Add(text);
                        listViewItem.SubItems.Add(text3);
                        listViewItem.SubItems.Add(text2);
                        listViewItem.SubItems.Add(text4);
                        listViewItem.SubItems.Add(text5);
                        listView5.Items.Add(listViewItem);
                        num3++;
                    }
                }
                else
                {
                    oleDbConnection.Close();
                    return;
                }
                oleDbDataReader.Close();
                oleDbConnection.Close();
            }
            catch
            {
                MessageBox.Show("Feil ifm lasting av tabell 2", "Lasting av tabell 1", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void LastTabell1_6(int X)
        {
            int num2 = 0;
            string text = "";
            string text2 = "";
            string text3 = "";
            string text4 = "";
            string text5 = "";
            int num3 = 1;
            listView6.Items.Clear();
            listView6.Clear();
            listView6.Visible = false;
            try
            {
                if (Temp_Pulje.Equals(0))
                {
                    return;
                }
                System.Data.OleDb.OleDbConnection oleDbConnection = new System.Data.OleDb.OleDbConnection(Connectionstring);
                oleDbConnection.Open();
                System.Data.OleDb.OleDbCommand oleDbCommand = oleDbConnection.CreateCommand();
                oleDbCommand.CommandText = "SELECT * from Serietabell where Pulje = ? Order By Poeng desc, (HPoeng-BPoeng) desc, (HPoeng+Bpoeng) desc, Sortering1 desc";
                oleDbCommand.Parameters.AddWithValue("@Pulje", Temp_Pulje);
                System.Data.OleDb.OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader(System.Data.CommandBehavior.Default);
                if (oleDbDataReader.HasRows)
                {
                    PopulateListView6();
                    while (oleDbDataReader.Read())
                    {
                        listView6.Visible = true;
                        num2 = num3;
                        text = oleDbDataReader["Lag"].ToString();
                        text2 = oleDbDataReader["HPoeng"].ToString() + " - " + oleDbDataReader["BPoeng"].ToString();
                        text3 = oleDbDataReader["Kamper"].ToString();
                        text4 = oleDbDataReader["Poeng"].ToString();
                        text5 = oleDbDataReader["Sortering2"].ToString();
                        System.Windows.Forms.ListViewItem listViewItem = new System.Windows.Forms.ListViewItem();
                        listViewItem.SubItems.Add(Convert.ToString(num2));
                        listViewItem.SubItems.Add(text);
                        listViewItem.SubItems.Add(text3);
                        listViewItem.SubItems.Add(text2);
                        listViewItem.SubItems.Add(text4);
                        listViewItem.SubItems.Add(text5);
                        listView6.Items.Add(listViewItem);
                        num3++;
                    }
                }
                else
                {
                    oleDbConnection.Close();
                    return;
                }
                oleDbDataReader.Close();
                oleDbConnection.Close();
            }
            catch
            {
                MessageBox.Show("Feil ifm lasting av tabell 3", "Lasting av tabell 1", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void LastTabell1_1(int X)
        {
            int num2 = 0;
            string text = "";
            string text2 = "";
            string text3 = "";
            string text4 = "";
            string text5 = "";
            int num3 = 1;
            listView1.Items.Clear();
            listView1.Clear();
            listView1.Visible = false;
            try
            {
                if (Temp_Pulje.Equals(0))
                {
                    return;
                }
                System.Data.OleDb.OleDbConnection oleDbConnection = new System.Data.OleDb.OleDbConnection(Connectionstring);
                oleDbConnection.Open();
                System.Data.OleDb.OleDbCommand oleDbCommand = oleDbConnection.CreateCommand();
                oleDbCommand.CommandText = "SELECT * from Serietabell where Pulje = ? Order By Poeng desc, (HPoeng-BPoeng) desc, (HPoeng+Bpoeng) desc, Sortering1 desc";
                oleDbCommand.Parameters.AddWithValue("@Pulje", Temp_Pulje);
                System.Data.OleDb.OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader(System.Data.CommandBehavior.Default);
                if (oleDbDataReader.HasRows)
                {
                    PopulateListView1();
                    while (oleDbDataReader.Read())
                    {
                        listView1.Visible = true;
                        num2 = num3;
                        text = oleDbDataReader["Lag"].ToString();
                        text2 = oleDbDataReader["HPoeng"].ToString() + " - " + oleDbDataReader["BPoeng"].ToString();
                        text3 = oleDbDataReader["Kamper"].ToString();
                        text4 = oleDbDataReader["Poeng"].ToString();
                        text5 = oleDbDataReader["Sortering2"].ToString();
                        System.Windows.Forms.ListViewItem listViewItem = new System.Windows.Forms.ListViewItem();
                        listViewItem.SubItems.Add(Convert.ToString(num2));
                        listViewItem.SubItems.Add(text);
                        listViewItem.SubItems.Add(text3);
                        listViewItem.SubItems.Add(text2);
                        listViewItem.SubItems.Add(text4);
                        listViewItem.SubItems.Add(text5);
                        listView1.Items.Add(listViewItem);
                        num3++;
                    }
                }
                else
                {
                    oleDbConnection.Close();
                    return;
                }
                oleDbDataReader.Close();
                oleDbConnection.Close();
            }
            catch
            {
                MessageBox.Show("Feil ifm lasting av tabell 4", "Lasting av tabell 1", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void LastTabell1_2(int X)
        {
            int num2 = 0;
            string text = "";
            string text2 = "";
            string text3 = "";
            string text4 = "";
            string text5 = "";
            int num3 = 1;
            listView2.Items.Clear();
            listView2.Clear();
            listView2.Visible = false;
            try
            {
                if (Temp_Pulje.Equals(0))
                {
                    return;
                }
                System.Data.OleDb.OleDbConnection oleDbConnection = new System.Data.OleDb.OleDbConnection(Connectionstring);
                oleDbConnection.Open();
                System.Data.OleDb.OleDbCommand oleDbCommand = oleDbConnection.CreateCommand();
                oleDbCommand.CommandText = "SELECT * from Serietabell where Pulje = ? Order By Poeng desc, (HPoeng-BPoeng) desc, (HPoeng+Bpoeng) desc, Sortering1 desc";
                oleDbCommand.Parameters.AddWithValue("@Pulje", Temp_Pulje);
                System.Data.OleDb.OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader(System.Data.CommandBehavior.Default);
                if (oleDbDataReader.HasRows)
                {
                    PopulateListView2();
                    while (oleDbDataReader.Read())
                    {
                        listView2.Visible = true;
                        num2 = num3;
                        text = oleDbDataReader["Lag"].ToString();
                        text2 = oleDbDataReader["HPoeng"].ToString() + " - " + oleDbDataReader["BPoeng"].ToString();
                        text3 = oleDbDataReader["Kamper"].ToString();
                        text4 = oleDbDataReader["Poeng"].ToString();
                        text5 = oleDbDataReader["Sortering2"].ToString();
                        System.Windows.Forms.ListViewItem listViewItem = new System.Windows.Forms.ListViewItem();
                        listViewItem.SubItems.Add(Convert.ToString(num2));
                        listViewItem.SubItems.Add(text);
                        listViewItem.SubItems.Add(text3);
                        listViewItem.SubItems.Add(text2);
                        listViewItem.SubItems.Add(text4);
                        listViewItem.SubItems.Add(text5);
                        listView2.Items.Add(listViewItem);
                        num3++;
                    }
                }
                else
                {
                    oleDbConnection.Close();
                    return;
                }
                oleDbDataReader.Close();
                oleDbConnection.Close();
            }
            catch
            {
                MessageBox.Show("Feil ifm lasting av tabell 5", "Lasting av tabell 1", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void LastTabell1_3(int X)
        {
            int num2 = 0;
            string text = "";
            string text2 = "";
            string text3 = "";
            string text4 = "";
            string text5 = "";
            int num3 = 1;
            listView3.Items.Clear();
            listView3.Clear();
            listView3.Visible = false;
            try
            {
                if (Temp_Pulje.Equals(0))
                {
                    return;
                }
                System.Data.OleDb.OleDbConnection oleDbConnection = new System.Data.OleDb.OleDbConnection(Connectionstring);
                oleDbConnection.Open();
                System.Data.OleDb.OleDbCommand oleDbCommand = oleDbConnection.CreateCommand();
                oleDbCommand.CommandText = "SELECT * from Serietabell where Pulje = ? Order By Poeng desc, (HPoeng-BPoeng) desc, (HPoeng+Bpoeng) desc, Sortering1 desc";
                oleDbCommand.Parameters.AddWithValue("@Pulje", Temp_Pulje);
                System.Data.OleDb.OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader(System.Data.CommandBehavior.Default);
                if (oleDbDataReader.HasRows)
                {
                    PopulateListView3();
                    while (oleDbDataReader.Read())
                    {
                        listView3.Visible = true;
                        num2 = num3;
                        text = oleDbDataReader["Lag"].ToString();
                        text2 = oleDbDataReader["HPoeng"].ToString() + " - " + oleDbDataReader["BPoeng"].ToString();
                        text3 = oleDbDataReader["Kamper"].ToString();
                        text4 = oleDbDataReader["Poeng"].ToString();
                        text5 = oleDbDataReader["Sortering2"].ToString();
                        System.Windows.Forms.ListViewItem listViewItem = new System.Windows.Forms.ListViewItem();
                        listViewItem.SubItems.Add(Convert.ToString(num2));
                        listViewItem.SubItems.Add(text);
                        listViewItem.SubItems.Add(text3);
                        listViewItem.SubItems.Add(text2);
                        listViewItem.SubItems.Add(text4);
                        listViewItem.SubItems.Add(text5);
                        listView3.Items.Add(listViewItem);
                        num3++;
                    }
                }
                else
                {
                    oleDbConnection.Close();
                    return;
                }
                oleDbDataReader.Close();
                oleDbConnection.Close();
            }
            catch
            {
                MessageBox.Show("Feil ifm lasting av tabell 6", "Lasting av tabell 1", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Close the current form by using the ActiveForm property of the Form class.
            ActiveForm.Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (VisPulje_Type.Equals(1))
            {
                if (E_Valg[7].Valg == 0)
                {
                    Neste_Runde = false; Karusell(E_Valg[1].Valg, 0);
                }
                else if (Siste_Pulje.Equals(T_Pulje2))
                {
                    Teller4 = 1;
                    Neste_Runde = false;
                    Karusell(1, 0);
                    Siste_Pulje = 0;
                }
                else if (Temp_Pulje.Equals(E_Valg[6].Valg))
                {
                    Neste_Runde = true;
                    Teller4 = 7;
                    Karusell(1, 4);
                    if (!(T_Pulje2 > 6))
                    {
                        timer1.Stop();
                        timer2.Start();
                    }
                }
                else if (Temp_Pulje.Equals(E_Valg[12].Valg))
                {
                    Neste_Runde = true;
                    Teller4 = 13;
                    Karusell(E_Valg[T_Pulje2].Valg - 3, 1);
                    if (!(T_Pulje2 > 12))
                    {
                        timer1.Stop();
                        timer2.Start();
                    }
                }
                else if (Temp_Pulje.Equals(E_Valg[18].Valg))
                {
                    Neste_Runde = true;
                    Teller4 = 19;
                    Karusell(E_Valg[T_Pulje2].Valg - 3, 1);
                    if (!(T_Pulje2 > 18))
                    {
                        timer1.Stop();
                        timer2.Start();
                    }
                }
                else
                {
                    Teller4 = 1;
                    Neste_Runde = false;
                    Karusell(Temp_Pulje, 0);
                }
            }
            else
            {
                int valg = E_Valg[6].Valg;
                if (valg > 0 && !(Temp_Pulje < valg))
                {
                    Neste_Runde = true;
                    int n = 0; while (E_Valg[n + 1].Valg > 0) n++;
                    Teller4 = n - 5;
                    Karusell(E_Valg[n].Valg, 1);
                    if (n < 13)
                    {
                        timer1.Stop();
                        timer2.Start();
                    }
                }
                else
                {
                    if (Temp_Pulje.Equals(E_Valg[T_Pulje2].Valg))
                    {
                        Neste_Runde = false;
                        Teller4 = 1;
                        Karusell(E_Valg[1].Valg, 0);
                    }
                    else
                    {
                        Neste_Runde = false;
                        Karusell(Temp_Pulje, 0);
                        Neste_Runde = true;
                    }
                }
            }
        }

        private void VisResultat2()
        {
            listView1.Items.Clear();
            listView2.Items.Clear();
            listView3.Items.Clear();
            listView4.Items.Clear();
            listView5.Items.Clear();
            listView6.Items.Clear();
            LastTabell1_1(Pulje);
            LastTabell1_2(Pulje);
            LastTabell1_3(Pulje);
            LastTabell1_4(Pulje);
            LastTabell1_5(Pulje);
            LastTabell1_6(Pulje);
        }

        public void Karusell(int PuNr, int Runde)
        {
            listView1.Clear();
            listView2.Clear();
            listView3.Clear();
            listView4.Clear();
            listView5.Clear();
            listView6.Clear();
            if (PuNr.Equals(0))
            {
                Nullstill_FargeValg();
                return;
            }
            Temp_Pulje = PuNr;
            Nullstill_FargeValg();
            for (int i = 1; i < 7; i++)
            {
                try
                {
                    if (Neste_Runde)
                    {
                        if (VisPulje_Type.Equals(1))
                        {
                            Temp_Pulje = E_Valg[Teller4].Valg;
                            if (i.Equals(1))
                            {
                                LastTabell1_4(Temp_Pulje);
                            }
                            else if (i.Equals(2))
                            {
                                LastTabell1_5(Temp_Pulje);
                            }
                            else if (i.Equals(3))
                            {
                                LastTabell1_6(Temp_Pulje);
                            }
                            else if (i.Equals(4))
                            {
                                LastTabell1_1(Temp_Pulje);
                            }
                            else if (i.Equals(5))
                            {
                                LastTabell1_2(Temp_Pulje);
                            }
                            else if (i.Equals(6))
                            {
                                LastTabell1_3(Temp_Pulje);
                            }
                            Sett_Farge_PuljeIndikator(Temp_Pulje);
                            if (Temp_Pulje > 0)
                            {
                                Siste_Pulje = Temp_Pulje;
                            }
                        }
                        else
                        {
                            Temp_Pulje = E_Valg[Teller4].Valg;
                            if (i.Equals(1))
                            {
                                LastTabell1_4(Temp_Pulje);
                            }
                            else if (i.Equals(2))
                            {
                                LastTabell1_5(Temp_Pulje);
                            }
                            else if (i.Equals(3))
                            {
                                LastTabell1_6(Temp_Pulje);
                            }
                            else if (i.Equals(4))
                            {
                                LastTabell1_1(Temp_Pulje);
                            }
                            else if (i.Equals(5))
                            {
                                LastTabell1_2(Temp_Pulje);
                            }
                            else if (i.Equals(6))
                            {
                                LastTabell1_3(Temp_Pulje);
                            }
                            Sett_Farge_PuljeIndikator(Temp_Pulje);
                            if (Temp_Pulje > 0)
                            {
                                Siste_Pulje = Temp_Pulje;
                            }
                        }
                    }
                    else
                    {
                        Temp_Pulje = E_Valg[i].Valg;
                        if (i.Equals(1))
                        {
                            LastTabell1_4(0);
                        }
                        else if (i.Equals(2))
                        {
                            LastTabell1_5(0);
                        }
                        else if (i.Equals(3))
                        {
                            LastTabell1_6(0);
                        }
                        else if (i.Equals(4))
                        {
                            LastTabell1_1(0);
                        }
                        else if (i.Equals(5))
                        {
                            LastTabell1_2(0);
                        }
                        else if (i.Equals(6))
                        {
                            LastTabell1_3(0);
                        }
                    }
                    Teller4++;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private void Set_PuljeValg()
        {
            int width = 0;
            int num = 0;
            int length;
            Temp_Pulje = 0;
            Teller4 = 0;
            for (int i = 0; i < Puljer; i++)
            {
                E_Pulje[i].PuljeNr = false;
            }
            Nullstill_PuljeIndikator();
            Nullstill_FargeValg();
            for (int j = 0; j < Puljer; j++)
            {
                E_Valg[j].Valg = 0;
            }
            width = Form1.Instr(0, PuljeValg, "-", 1);
            if (width > 0)
            {
                VisPulje_Type = 1;
                num = Form1.Instr(0, PuljeValg, ",", 1);
                if (num > 0)
                {
                    MessageBox.Show("Ugyldig format på pulje valg - Automatisk valg foretatt!");
                    T_Pulje1 = 1;
                    T_Pulje2 = Puljer;
                    return;
                }
                VisPulje_Type = 1;
                num = Form1.Instr(width + 1, PuljeValg, "-", 1);
                if (num > 0 || !int.TryParse(PuljeValg.Substring(0, width), out _) || !int.TryParse(PuljeValg.Substring(width + 1), out _))
                {
                    MessageBox.Show("Ugyldig format på pulje valg - Automatisk valg foretatt!");
                    T_Pulje1 = 1;
                    T_Pulje2 = Puljer;
                    return;
                }
                string stringToTest = Form1.StrMid(PuljeValg, 0, width);
                T_Pulje1 = int.Parse(stringToTest.ToString());
                length = Form1.Instr(width + 1, PuljeValg, "-", 1);
                if (length > -1)
                {
                    MessageBox.Show("Ugyldig format på pulje valg - Automatisk valg foretatt!");
                    T_Pulje1 = 1;
                    T_Pulje2 = Puljer;
                }
                else
                {
                    length = PuljeValg.Length;
                    length -= width + 1;
                    T_Pulje2 = int.Parse(Form1.StrMid(PuljeValg.ToString(), width + 1, length));
                    Beregn_Puljer2();
                }
                if (T_Pulje2 > Puljer)
                {
                    MessageBox.Show("Høyeste pulje kan ikke være større enn antall puljer (" + Puljer.ToString() + ")");
                    T_Pulje2 = Puljer;
                }
                int num3 = 0;
                for (int k = 1; k < Puljer + 1; k++)
                {
                    if (E_Pulje[k].PuljeNr)
                    {
                        num3++;
                        E_Valg[num3].Valg = k;
                    }
                }
            }
            else
            {
                VisPulje_Type = 2;
                PuljeValg += ",";
                width = Form1.Instr(0, PuljeValg, ",", 1);
                foreach (string Valg in PuljeValg.Split(','))
                    if (Valg != "" && (!int.TryParse(Valg, out int Nr) || Nr < 1 || Nr > Puljer)) width = 0;
                if (width > 0)
                {
                    VisPulje_Type = 2;
                    Beregn_Puljer();
                }
                else
                {
                    VisPulje_Type = 0;
                    MessageBox.Show("Ugyldig format på pulje valg - Automatisk valg foretatt!");
                    T_Pulje1 = 1;
                    T_Pulje2 = Puljer;
                }
                int num3 = 0;
                for (int l = 1; l < Puljer + 1; l++)
                {
                    if (E_Pulje[l].PuljeNr)
                    {
                        num3++;
                        E_Valg[num3].Valg = l;
                    }
                }
            }
            Temp_Pulje = E_Valg[1].Valg;
        }

        private void Beregn_Puljer()
        {
            int width = 0;
            int length = 0;
            int start = 0;
            int num2 = 1;
            string text;
            for (int i = 0; i < Puljer; i++)
            {
                E_Pulje[i].PuljeNr = false;
                E_Valg[i].Valg = 0;
            }
            text = "";
            start = Form1.Instr(0, PuljeValg, ",", 1);
            text = Form1.StrMid(PuljeValg, 0, start);
            E_Valg[num2].Valg = int.Parse(text.ToString());
            E_Pulje[E_Valg[num2].Valg].PuljeNr = true;
            width = 1;
            while (start > 0)
            {
                length = Form1.Instr(width, PuljeValg, ",", 1);
                start = Form1.Instr(length + 1, PuljeValg, ",", 1);
                if (start.Equals(0))
                {
                    start = PuljeValg.Length;
                    text = Form1.StrMid(PuljeValg, length + 1, start);
                    E_Pulje[num2].PuljeNr = true;
                    start = 0;
                }
                else
                {
                    if (start.Equals(-1))
                    {
                        continue;
                    }
                    num2++;
                    text = Form1.StrMid(PuljeValg, length + 1, start - length - 1);
                    if (text.Equals(""))
                    {
                        return;
                    }
                    E_Valg[num2].Valg = int.Parse(text.ToString());
                    E_Pulje[E_Valg[num2].Valg].PuljeNr = true;
                    width = start;
                    T_Pulje2 = E_Valg[num2].Valg - 1;
                    if (Neste_Runde)
                    {
                        continue;
                    }
                    T_Pulje1 = T_Pulje2;
                }
            }
            Sjekk_Maks_Puljer(12);
        }

        private void Beregn_Puljer2()
        {
            int width = 0;
            string stringToTest = "";
            string stringToTest2 = "";
            int num = 0;
            int num2 = 0;
            width = Form1.Instr(0, PuljeValg.ToString(), "-", 1);
            stringToTest = Form1.StrMid(PuljeValg, 0, width);
            num = int.Parse(stringToTest.ToString());
            int length = PuljeValg.Length;
            length -= width + 1;
            stringToTest2 = Form1.StrMid(PuljeValg, width + 1, length);
            num2 = int.Parse(stringToTest2.ToString());
            for (int i = num; i < num2 + 1 && i <= Puljer; i++)
            {
                E_Pulje[i].PuljeNr = true;
            }
            for (int i = 1; i < Puljer; i++)
            {
                if (!E_Pulje[i].PuljeNr.Equals(true))
                {
                    continue;
                }
                try
                {
                    System.Data.OleDb.OleDbConnection oleDbConnection = new System.Data.OleDb.OleDbConnection(Connectionstring);
                    oleDbConnection.Open();
                    System.Data.OleDb.OleDbCommand oleDbCommand = oleDbConnection.CreateCommand();
                    oleDbCommand.CommandText = "Select * from SerieTabell where Pulje=?";
                    oleDbCommand.Parameters.AddWithValue("@Pulje", i);
                    System.Data.OleDb.OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader(System.Data.CommandBehavior.Default);
                    if (oleDbDataReader.HasRows)
                    {
                    }
                    oleDbDataReader.Close();
                    oleDbConnection.Close();
                }
                catch
                {
                    if (SpråkValg.Equals("Norsk"))
                    {
                        MessageBox.Show("Ugyldig format på pulje valg - Prøv på nytt!", "Feilmelding", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else if (SpråkValg.Equals("Dansk"))
                    {
                        MessageBox.Show("Ugyldig format på pulje valg - Prøv igen!", "Fejlmeddelelse", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else if (SpråkValg.Equals("Svensk"))
                    {
                        MessageBox.Show("Ogiltigt format för val av grupp – försök igen!", "Felmeddelande", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else if (SpråkValg.Equals("English"))
                    {
                        MessageBox.Show("Ugyldig format på pulje valg - Prøv på nytt!", "Error message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else if (SpråkValg.Equals("Finnish"))
                    {
                        MessageBox.Show("Virheellinen allasvalintamuoto – yritä uudelleen!", "Feilmelding", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        private void VisResultat1()
        {
            if (SpråkValg.Equals("Norsk"))
            {
                label71.Text = "Resultater fra : " + Turnering;
            }
            else if (SpråkValg.Equals("Dansk"))
            {
                label71.Text = "Resultater fra : " + Turnering;
            }
            else if (SpråkValg.Equals("Svensk"))
            {
                label71.Text = "Resultat från : " + Turnering;
            }
            else if (SpråkValg.Equals("English"))
            {
                label71.Text = "Results from : " + Turnering;
            }
            else if (SpråkValg.Equals("Finnish"))
            {
                label71.Text = "Tulokset kohteesta: " + Turnering;
            }
            if (radioButton57.Checked)
            {
                timer1.Interval = 5000;
                timer2.Interval = 1000;
                radioButton57.Checked = true;
            }
            else
            {
                if (radioButton58.Checked)
                {
                    timer1.Interval = 15000;
                    timer2.Interval = 1000;
                    radioButton58.Checked = true;
                }
                else
                {
                    if (radioButton59.Checked)
                    {
                        timer1.Interval = 30000;
                        timer2.Interval = 1000;
                        radioButton59.Checked = true;
                    }
                    else
                    {
                        if (radioButton60.Checked)
                        {
                            timer1.Interval = 60000;
                            timer2.Interval = 1000;
                            radioButton60.Checked = true;
                        }
                    }
                }
            }
            timer1.Start();
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            if (VisPulje_Type.Equals(1))
            {
                timer2.Stop();
                Set_PuljeValg();
                Temp_Pulje = E_Valg[1].Valg;
                VisResultat1();
            }
            else
            {
                timer2.Stop();
                Set_PuljeValg();
                Temp_Pulje = E_Valg[1].Valg;
                VisResultat1();
            }
        }

        private void NullStill()
        {
            listView1.Clear();
            listView2.Clear();
            listView3.Clear();
            listView4.Clear();
            listView5.Clear();
            listView6.Clear();
            Form1.StopResultDisplay = false;
            timer1.Stop();
            timer2.Stop();
            listView1.Visible = false;
            listView2.Visible = false;
            listView3.Visible = false;
            listView4.Visible = false;
            listView5.Visible = false;
            listView6.Visible = false;
            groupBox50.Visible = false;
            label71.Text = Turnering;
        }

        private void frm2_FormClosed(object sender, FormClosedEventArgs e)
        {
            Close();
        }

        private void timer3_Tick(object sender, EventArgs e)
        {
            if (Form1.StopResultDisplay)
            {
                ActiveForm.Activate();
                timer3.Stop();
                NullStill();
                Close();
                button1.Visible = false;
            }
            else
            {
                if (Form1.SharedIntervalMinutes.Equals(5))
                {
                    radioButton57.Checked = true;
                }
                if (Form1.SharedIntervalMinutes.Equals(15))
                {
                    radioButton58.Checked = true;
                }
                if (Form1.SharedIntervalMinutes.Equals(30))
                {
                    radioButton59.Checked = true;
                }
                if (Form1.SharedIntervalMinutes.Equals(60))
                {
                    radioButton60.Checked = true;
                }
                VisResultat1();
            }
        }

        private void Nullstill_PuljeIndikator()
        {
            foreach (CheckBox checkBox in panel1.Controls)
            {
                checkBox.Checked = false;
            }
        }

        private void Nullstill_FargeValg()
        {
            foreach (CheckBox checkBox in panel1.Controls)
            {
                checkBox.BackColor = System.Drawing.Color.Empty;
                checkBox.UseVisualStyleBackColor = true;
            }
        }

        private void Sett_Farge_PuljeIndikator(int PuljeNr)
        {
            foreach (CheckBox checkBox in panel1.Controls)
            {
                if (checkBox.Text.Equals(PuljeNr.ToString()))
                {
                    checkBox.BackColor = System.Drawing.Color.MediumSpringGreen;
                    checkBox.UseVisualStyleBackColor = false;
                }
            }
        }

        private void Sjekk_Maks_Puljer(int Maks_Puljer)
        {
            for (int j = 0; j <= 30; j++)
            {
                if (j > Maks_Puljer)
                {
                    E_Pulje[j].PuljeNr = false;
                    E_Valg[j].Valg = 0;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kode generert av Windows Form Designer

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            listView1 = new System.Windows.Forms.ListView();
            listView2 = new System.Windows.Forms.ListView();
            listView3 = new System.Windows.Forms.ListView();
            listView4 = new System.Windows.Forms.ListView();
            listView5 = new System.Windows.Forms.ListView();
            listView6 = new System.Windows.Forms.ListView();
            button1 = new System.Windows.Forms.Button();
            groupBox50 = new System.Windows.Forms.GroupBox();
            radioButton60 = new System.Windows.Forms.RadioButton();
            radioButton59 = new System.Windows.Forms.RadioButton();
            radioButton58 = new System.Windows.Forms.RadioButton();
            radioButton57 = new System.Windows.Forms.RadioButton();
            label71 = new System.Windows.Forms.Label();
            timer1 = new System.Windows.Forms.Timer(components);
            timer2 = new System.Windows.Forms.Timer(components);
            timer3 = new System.Windows.Forms.Timer(components);
            panel1 = new System.Windows.Forms.Panel();
            checkBox24 = new System.Windows.Forms.CheckBox();
            checkBox23 = new System.Windows.Forms.CheckBox();
            checkBox22 = new System.Windows.Forms.CheckBox();
            checkBox21 = new System.Windows.Forms.CheckBox();
            checkBox20 = new System.Windows.Forms.CheckBox();
            checkBox19 = new System.Windows.Forms.CheckBox();
            checkBox13 = new System.Windows.Forms.CheckBox();
            checkBox14 = new System.Windows.Forms.CheckBox();
            checkBox15 = new System.Windows.Forms.CheckBox();
            checkBox16 = new System.Windows.Forms.CheckBox();
            checkBox17 = new System.Windows.Forms.CheckBox();
            checkBox18 = new System.Windows.Forms.CheckBox();
            checkBox7 = new System.Windows.Forms.CheckBox();
            checkBox12 = new System.Windows.Forms.CheckBox();
            checkBox8 = new System.Windows.Forms.CheckBox();
            checkBox9 = new System.Windows.Forms.CheckBox();
            checkBox10 = new System.Windows.Forms.CheckBox();
            checkBox11 = new System.Windows.Forms.CheckBox();
            checkBox6 = new System.Windows.Forms.CheckBox();
            checkBox5 = new System.Windows.Forms.CheckBox();
            checkBox4 = new System.Windows.Forms.CheckBox();
            checkBox3 = new System.Windows.Forms.CheckBox();
            checkBox2 = new System.Windows.Forms.CheckBox();
            checkBox1 = new System.Windows.Forms.CheckBox();
            groupBox50.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();

            listView1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            listView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            listView1.HideSelection = false;
            listView1.Location = new System.Drawing.Point(12, 424);
            listView1.Name = "listView1";
            listView1.Size = new System.Drawing.Size(600, 347);
            listView1.TabIndex = 0;
            listView1.UseCompatibleStateImageBehavior = false;

            listView2.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            listView2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            listView2.HideSelection = false;
            listView2.Location = new System.Drawing.Point(630, 424);
            listView2.Name = "listView2";
            listView2.Size = new System.Drawing.Size(600, 347);
            listView2.TabIndex = 1;
            listView2.UseCompatibleStateImageBehavior = false;

            listView3.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            listView3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            listView3.HideSelection = false;
            listView3.Location = new System.Drawing.Point(1246, 424);
            listView3.Name = "listView3";
            listView3.Size = new System.Drawing.Size(600, 347);
            listView3.TabIndex = 2;
            listView3.UseCompatibleStateImageBehavior = false;

            listView4.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            listView4.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            listView4.HideSelection = false;
            listView4.Location = new System.Drawing.Point(12, 47);
            listView4.Name = "listView4";
            listView4.Size = new System.Drawing.Size(600, 347);
            listView4.TabIndex = 3;
            listView4.UseCompatibleStateImageBehavior = false;

            listView5.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            listView5.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            listView5.HideSelection = false;
            listView5.Location = new System.Drawing.Point(630, 47);
            listView5.Name = "listView5";
            listView5.Size = new System.Drawing.Size(600, 347);
            listView5.TabIndex = 4;
            listView5.UseCompatibleStateImageBehavior = false;

            listView6.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            listView6.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            listView6.HideSelection = false;
            listView6.Location = new System.Drawing.Point(1246, 47);
            listView6.Name = "listView6";
            listView6.Size = new System.Drawing.Size(594, 347);
            listView6.TabIndex = 5;
            listView6.UseCompatibleStateImageBehavior = false;

            button1.BackColor = System.Drawing.Color.WhiteSmoke;
            button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            button1.Location = new System.Drawing.Point(1506, 842);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(128, 53);
            button1.TabIndex = 6;
            button1.Text = "Ferdig/Avbryt";
            button1.UseVisualStyleBackColor = false;
            button1.Visible = false;
            button1.Click += new System.EventHandler(button1_Click);

            groupBox50.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox50.Controls.Add(radioButton60);
            groupBox50.Controls.Add(radioButton59);
            groupBox50.Controls.Add(radioButton58);
            groupBox50.Controls.Add(radioButton57);
            groupBox50.Enabled = false;
            groupBox50.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox50.Location = new System.Drawing.Point(1685, 834);
            groupBox50.Name = "groupBox50";
            groupBox50.Size = new System.Drawing.Size(161, 61);
            groupBox50.TabIndex = 14;
            groupBox50.TabStop = false;
            groupBox50.Text = "Opsjoner:";

            radioButton60.AutoSize = true;
            radioButton60.Location = new System.Drawing.Point(95, 37);
            radioButton60.Name = "radioButton60";
            radioButton60.Size = new System.Drawing.Size(71, 19);
            radioButton60.TabIndex = 3;
            radioButton60.Text = "60 sek.";
            radioButton60.UseVisualStyleBackColor = true;

            radioButton59.AutoSize = true;
            radioButton59.Location = new System.Drawing.Point(95, 16);
            radioButton59.Name = "radioButton59";
            radioButton59.Size = new System.Drawing.Size(71, 19);
            radioButton59.TabIndex = 2;
            radioButton59.Text = "30 sek.";
            radioButton59.UseVisualStyleBackColor = true;

            radioButton58.AutoSize = true;
            radioButton58.Checked = true;
            radioButton58.Location = new System.Drawing.Point(14, 37);
            radioButton58.Name = "radioButton58";
            radioButton58.Size = new System.Drawing.Size(71, 19);
            radioButton58.TabIndex = 1;
            radioButton58.TabStop = true;
            radioButton58.Text = "15 sek.";
            radioButton58.UseVisualStyleBackColor = true;

            radioButton57.AutoSize = true;
            radioButton57.Location = new System.Drawing.Point(14, 16);
            radioButton57.Name = "radioButton57";
            radioButton57.Size = new System.Drawing.Size(63, 19);
            radioButton57.TabIndex = 0;
            radioButton57.Text = "5 sek.";
            radioButton57.UseVisualStyleBackColor = true;

            label71.AutoSize = true;
            label71.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label71.Location = new System.Drawing.Point(783, 0);
            label71.Name = "label71";
            label71.Size = new System.Drawing.Size(123, 20);
            label71.TabIndex = 15;
            label71.Text = "Vis Resultater";

            timer1.Tick += new System.EventHandler(timer1_Tick);
            timer2.Tick += new System.EventHandler(timer2_Tick);
            timer3.Tick += new System.EventHandler(timer3_Tick);

            panel1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            panel1.Controls.Add(checkBox24);
            panel1.Controls.Add(checkBox23);
            panel1.Controls.Add(checkBox22);
            panel1.Controls.Add(checkBox21);
            panel1.Controls.Add(checkBox20);
            panel1.Controls.Add(checkBox19);
            panel1.Controls.Add(checkBox13);
            panel1.Controls.Add(checkBox14);
            panel1.Controls.Add(checkBox15);
            panel1.Controls.Add(checkBox16);
            panel1.Controls.Add(checkBox17);
            panel1.Controls.Add(checkBox18);
            panel1.Controls.Add(checkBox7);
            panel1.Controls.Add(checkBox12);
            panel1.Controls.Add(checkBox8);
            panel1.Controls.Add(checkBox9);
            panel1.Controls.Add(checkBox10);
            panel1.Controls.Add(checkBox11);
            panel1.Controls.Add(checkBox6);
            panel1.Controls.Add(checkBox5);
            panel1.Controls.Add(checkBox4);
            panel1.Controls.Add(checkBox3);
            panel1.Controls.Add(checkBox2);
            panel1.Controls.Add(checkBox1);
            panel1.Location = new System.Drawing.Point(594, 819);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(799, 26);
            panel1.TabIndex = 33;
            panel1.Visible = false;

            checkBox24.Appearance = System.Windows.Forms.Appearance.Button;
            checkBox24.AutoSize = true;
            checkBox24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            checkBox24.Location = new System.Drawing.Point(756, 3);
            checkBox24.Name = "checkBox24";
            checkBox24.Size = new System.Drawing.Size(31, 23);
            checkBox24.TabIndex = 55;
            checkBox24.Text = "24";
            checkBox24.UseVisualStyleBackColor = true;

            checkBox23.Appearance = System.Windows.Forms.Appearance.Button;
            checkBox23.AutoSize = true;
            checkBox23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            checkBox23.Location = new System.Drawing.Point(719, 3);
            checkBox23.Name = "checkBox23";
            checkBox23.Size = new System.Drawing.Size(31, 23);
            checkBox23.TabIndex = 54;
            checkBox23.Text = "23";
            checkBox23.UseVisualStyleBackColor = true;

            checkBox22.Appearance = System.Windows.Forms.Appearance.Button;
            checkBox22.AutoSize = true;
            checkBox22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            checkBox22.Location = new System.Drawing.Point(682, 3);
            checkBox22.Name = "checkBox22";
            checkBox22.Size = new System.Drawing.Size(31, 23);
            checkBox22.TabIndex = 53;
            checkBox22.Text = "22";
            checkBox22.UseVisualStyleBackColor = true;

            checkBox21.Appearance = System.Windows.Forms.Appearance.Button;
            checkBox21.AutoSize = true;
            checkBox21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            checkBox21.Location = new System.Drawing.Point(645, 3);
            checkBox21.Name = "checkBox21";
            checkBox21.Size = new System.Drawing.Size(31, 23);
            checkBox21.TabIndex = 52;
            checkBox21.Text = "21";
            checkBox21.UseVisualStyleBackColor = true;

            checkBox20.Appearance = System.Windows.Forms.Appearance.Button;
            checkBox20.AutoSize = true;
            checkBox20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            checkBox20.Location = new System.Drawing.Point(608, 3);
            checkBox20.Name = "checkBox20";
            checkBox20.Size = new System.Drawing.Size(31, 23);
            checkBox20.TabIndex = 51;
            checkBox20.Text = "20";
            checkBox20.UseVisualStyleBackColor = true;

            checkBox19.Appearance = System.Windows.Forms.Appearance.Button;
            checkBox19.AutoSize = true;
            checkBox19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            checkBox19.Location = new System.Drawing.Point(573, 3);
            checkBox19.Name = "checkBox19";
            checkBox19.Size = new System.Drawing.Size(31, 23);
            checkBox19.TabIndex = 50;
            checkBox19.Text = "19";
            checkBox19.UseVisualStyleBackColor = true;

            checkBox13.Appearance = System.Windows.Forms.Appearance.Button;
            checkBox13.AutoSize = true;
            checkBox13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            checkBox13.Location = new System.Drawing.Point(363, 3);
            checkBox13.Name = "checkBox13";
            checkBox13.Size = new System.Drawing.Size(31, 23);
            checkBox13.TabIndex = 49;
            checkBox13.Text = "13";
            checkBox13.UseVisualStyleBackColor = true;

            checkBox14.Appearance = System.Windows.Forms.Appearance.Button;
            checkBox14.AutoSize = true;
            checkBox14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            checkBox14.Location = new System.Drawing.Point(398, 3);
            checkBox14.Name = "checkBox14";
            checkBox14.Size = new System.Drawing.Size(31, 23);
            checkBox14.TabIndex = 48;
            checkBox14.Text = "14";
            checkBox14.UseVisualStyleBackColor = true;

            checkBox15.Appearance = System.Windows.Forms.Appearance.Button;
            checkBox15.AutoSize = true;
            checkBox15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            checkBox15.Location = new System.Drawing.Point(433, 3);
            checkBox15.Name = "checkBox15";
            checkBox15.Size = new System.Drawing.Size(31, 23);
            checkBox15.TabIndex = 47;
            checkBox15.Text = "15";
            checkBox15.UseVisualStyleBackColor = true;

            checkBox16.Appearance = System.Windows.Forms.Appearance.Button;
            checkBox16.AutoSize = true;
            checkBox16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            checkBox16.Location = new System.Drawing.Point(468, 3);
            checkBox16.Name = "checkBox16";
            checkBox16.Size = new System.Drawing.Size(31, 23);
            checkBox16.TabIndex = 46;
            checkBox16.Text = "16";
            checkBox16.UseVisualStyleBackColor = true;

            checkBox17.Appearance = System.Windows.Forms.Appearance.Button;
            checkBox17.AutoSize = true;
            checkBox17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            checkBox17.Location = new System.Drawing.Point(503, 3);
            checkBox17.Name = "checkBox17";
            checkBox17.Size = new System.Drawing.Size(31, 23);
            checkBox17.TabIndex = 45;
            checkBox17.Text = "17";
            checkBox17.UseVisualStyleBackColor = true;

            checkBox18.Appearance = System.Windows.Forms.Appearance.Button;
            checkBox18.AutoSize = true;
            checkBox18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            checkBox18.Location = new System.Drawing.Point(538, 3);
            checkBox18.Name = "checkBox18";
            checkBox18.Size = new System.Drawing.Size(31, 23);
            checkBox18.TabIndex = 44;
            checkBox18.Text = "18";
            checkBox18.UseVisualStyleBackColor = true;

            checkBox7.Appearance = System.Windows.Forms.Appearance.Button;
            checkBox7.AutoSize = true;
            checkBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            checkBox7.Location = new System.Drawing.Point(177, 3);
            checkBox7.Name = "checkBox7";
            checkBox7.Size = new System.Drawing.Size(24, 23);
            checkBox7.TabIndex = 43;
            checkBox7.Text = "7";
            checkBox7.UseVisualStyleBackColor = true;

            checkBox12.Appearance = System.Windows.Forms.Appearance.Button;
            checkBox12.AutoSize = true;
            checkBox12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            checkBox12.Location = new System.Drawing.Point(328, 3);
            checkBox12.Name = "checkBox12";
            checkBox12.Size = new System.Drawing.Size(31, 23);
            checkBox12.TabIndex = 38;
            checkBox12.Text = "12";
            checkBox12.UseVisualStyleBackColor = true;

            checkBox8.Appearance = System.Windows.Forms.Appearance.Button;
            checkBox8.AutoSize = true;
            checkBox8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            checkBox8.Location = new System.Drawing.Point(206, 3);
            checkBox8.Name = "checkBox8";
            checkBox8.Size = new System.Drawing.Size(24, 23);
            checkBox8.TabIndex = 42;
            checkBox8.Text = "8";
            checkBox8.UseVisualStyleBackColor = true;

            checkBox9.Appearance = System.Windows.Forms.Appearance.Button;
            checkBox9.AutoSize = true;
            checkBox9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            checkBox9.Location = new System.Drawing.Point(235, 3);
            checkBox9.Name = "checkBox9";
            checkBox9.Size = new System.Drawing.Size(24, 23);
            checkBox9.TabIndex = 41;
            checkBox9.Text = "9";
            checkBox9.UseVisualStyleBackColor = true;

            checkBox10.Appearance = System.Windows.Forms.Appearance.Button;
            checkBox10.AutoSize = true;
            checkBox10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            checkBox10.Location = new System.Drawing.Point(260, 3);
            checkBox10.Name = "checkBox10";
            checkBox10.Size = new System.Drawing.Size(31, 23);
            checkBox10.TabIndex = 40;
            checkBox10.Text = "10";
            checkBox10.UseVisualStyleBackColor = true;

            checkBox11.Appearance = System.Windows.Forms.Appearance.Button;
            checkBox11.AutoSize = true;
            checkBox11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            checkBox11.Location = new System.Drawing.Point(293, 3);
            checkBox11.Name = "checkBox11";
            checkBox11.Size = new System.Drawing.Size(31, 23);
            checkBox11.TabIndex = 39;
            checkBox11.Text = "11";
            checkBox11.UseVisualStyleBackColor = true;

            checkBox6.Appearance = System.Windows.Forms.Appearance.Button;
            checkBox6.AutoSize = true;
            checkBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            checkBox6.Location = new System.Drawing.Point(151, 3);
            checkBox6.Name = "checkBox6";
            checkBox6.Size = new System.Drawing.Size(24, 23);
            checkBox6.TabIndex = 37;
            checkBox6.Text = "6";
            checkBox6.UseVisualStyleBackColor = true;

            checkBox5.Appearance = System.Windows.Forms.Appearance.Button;
            checkBox5.AutoSize = true;
            checkBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            checkBox5.Location = new System.Drawing.Point(122, 3);
            checkBox5.Name = "checkBox5";
            checkBox5.Size = new System.Drawing.Size(24, 23);
            checkBox5.TabIndex = 36;
            checkBox5.Text = "5";
            checkBox5.UseVisualStyleBackColor = true;

            checkBox4.Appearance = System.Windows.Forms.Appearance.Button;
            checkBox4.AutoSize = true;
            checkBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            checkBox4.Location = new System.Drawing.Point(93, 3);
            checkBox4.Name = "checkBox4";
            checkBox4.Size = new System.Drawing.Size(24, 23);
            checkBox4.TabIndex = 35;
            checkBox4.Text = "4";
            checkBox4.UseVisualStyleBackColor = true;

            checkBox3.Appearance = System.Windows.Forms.Appearance.Button;
            checkBox3.AutoSize = true;
            checkBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            checkBox3.Location = new System.Drawing.Point(64, 3);
            checkBox3.Name = "checkBox3";
            checkBox3.Size = new System.Drawing.Size(24, 23);
            checkBox3.TabIndex = 34;
            checkBox3.Text = "3";
            checkBox3.UseVisualStyleBackColor = true;

            checkBox2.Appearance = System.Windows.Forms.Appearance.Button;
            checkBox2.AutoSize = true;
            checkBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            checkBox2.Location = new System.Drawing.Point(35, 3);
            checkBox2.Name = "checkBox2";
            checkBox2.Size = new System.Drawing.Size(24, 23);
            checkBox2.TabIndex = 33;
            checkBox2.Text = "2";
            checkBox2.UseVisualStyleBackColor = true;

            checkBox1.Appearance = System.Windows.Forms.Appearance.Button;
            checkBox1.AutoSize = true;
            checkBox1.BackColor = System.Drawing.Color.MediumSpringGreen;
            checkBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            checkBox1.Location = new System.Drawing.Point(6, 3);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new System.Drawing.Size(24, 23);
            checkBox1.TabIndex = 32;
            checkBox1.Text = "1";
            checkBox1.UseVisualStyleBackColor = false;

            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoSize = true;
            BackColor = System.Drawing.Color.Silver;
            ClientSize = new System.Drawing.Size(1854, 911);
            Controls.Add(panel1);
            Controls.Add(label71);
            Controls.Add(groupBox50);
            Controls.Add(button1);
            Controls.Add(listView6);
            Controls.Add(listView5);
            Controls.Add(listView4);
            Controls.Add(listView3);
            Controls.Add(listView2);
            Controls.Add(listView1);
            Name = "VisResult1";
            Text = "Vis Resultat 1";
            Load += new System.EventHandler(VisResult1_Load);
            groupBox50.ResumeLayout(false);
            groupBox50.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private ListView listView1;
        private ListView listView2;
        private ListView listView3;
        private ListView listView4;
        private ListView listView5;
        private ListView listView6;
        private Button button1;
        private GroupBox groupBox50;
        private RadioButton radioButton60;
        private RadioButton radioButton59;
        private RadioButton radioButton58;
        private RadioButton radioButton57;
        private Label label71;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer3;
        private Panel panel1;
        private CheckBox checkBox24;
        private CheckBox checkBox23;
        private CheckBox checkBox22;
        private CheckBox checkBox21;
        private CheckBox checkBox20;
        private CheckBox checkBox19;
        private CheckBox checkBox13;
        private CheckBox checkBox14;
        private CheckBox checkBox15;
        private CheckBox checkBox16;
        private CheckBox checkBox17;
        private CheckBox checkBox18;
        private CheckBox checkBox7;
        private CheckBox checkBox12;
        private CheckBox checkBox8;
        private CheckBox checkBox9;
        private CheckBox checkBox10;
        private CheckBox checkBox11;
        private CheckBox checkBox6;
        private CheckBox checkBox5;
        private CheckBox checkBox4;
        private CheckBox checkBox3;
        private CheckBox checkBox2;
        private CheckBox checkBox1;

        #endregion
    }
}
