using System.Windows.Forms;

namespace SolvaNix
{
    public partial class Form1
    {
        #region Kode generert av Windows Form Designer

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            menuStrip1 = new System.Windows.Forms.MenuStrip();
            filToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            turneringToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            verktøyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            avsluttSolvaNixToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            avsluttToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dommereToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            endringTurneringsdataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            genererLisensToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            grunndataForTurneringToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            importerDataFraAnnenTurneringTurneringToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            innleggingAvPuljedataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            innleggingAvResultaterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            kampoppsettDommerkortToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            kampOppsettToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            konfigurasjonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            lageNyDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            lagreTurneringSomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            lagreTurneringsRapportPåDeskTopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            lagreTurneringsrapportSomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            lagreTurneringToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            lisensinformasjonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            nyTurneringToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            oppdaterDBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            rankingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            resultaterPrinterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            skjermToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            turneringsdataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            versjonshåndteringToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            visTabellerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            åpneTurneringToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            åpneTurneringToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            Button12 = new System.Windows.Forms.Button();
            Button34 = new System.Windows.Forms.Button();
            Button35 = new System.Windows.Forms.Button();
            Button36 = new System.Windows.Forms.Button();
            Button43 = new System.Windows.Forms.Button();
            CheckBox1 = new System.Windows.Forms.CheckBox();
            ComboBox5 = new System.Windows.Forms.ComboBox();
            ComboBox6 = new System.Windows.Forms.ComboBox();
            ComboBox7 = new System.Windows.Forms.ComboBox();
            ComboBox9 = new System.Windows.Forms.ComboBox();
            ComboBox10 = new System.Windows.Forms.ComboBox();
            ComboBox11 = new System.Windows.Forms.ComboBox();
            ComboBox12 = new System.Windows.Forms.ComboBox();
            Kamper1 = new System.Windows.Forms.TextBox();
            ListView2 = new System.Windows.Forms.ListView();
            ListView20 = new System.Windows.Forms.ListView();
            ListView21 = new System.Windows.Forms.ListView();
            NumericUpDown11 = new System.Windows.Forms.NumericUpDown();
            NumericUpDown12 = new System.Windows.Forms.NumericUpDown();
            RadioButton1 = new System.Windows.Forms.RadioButton();
            RadioButton2 = new System.Windows.Forms.RadioButton();
            RadioButton46 = new System.Windows.Forms.RadioButton();
            RadioButton47 = new System.Windows.Forms.RadioButton();
            TextBox4 = new System.Windows.Forms.TextBox();
            TextBox5 = new System.Windows.Forms.TextBox();
            TextBox6 = new System.Windows.Forms.TextBox();
            TextBox28 = new System.Windows.Forms.TextBox();
            TextBox53 = new System.Windows.Forms.TextBox();
            TextBox54 = new System.Windows.Forms.TextBox();
            TextBox55 = new System.Windows.Forms.TextBox();
            TextBox56 = new System.Windows.Forms.TextBox();
            TextBox57 = new System.Windows.Forms.TextBox();
            TextBox58 = new System.Windows.Forms.TextBox();
            TextBox59 = new System.Windows.Forms.TextBox();
            TextBox61 = new System.Windows.Forms.TextBox();
            button1 = new System.Windows.Forms.Button();
            button2 = new System.Windows.Forms.Button();
            button3 = new System.Windows.Forms.Button();
            button4 = new System.Windows.Forms.Button();
            button5 = new System.Windows.Forms.Button();
            button6 = new System.Windows.Forms.Button();
            button7 = new System.Windows.Forms.Button();
            button8 = new System.Windows.Forms.Button();
            button9 = new System.Windows.Forms.Button();
            button10 = new System.Windows.Forms.Button();
            button11 = new System.Windows.Forms.Button();
            button13 = new System.Windows.Forms.Button();
            button14 = new System.Windows.Forms.Button();
            button15 = new System.Windows.Forms.Button();
            button16 = new System.Windows.Forms.Button();
            button17 = new System.Windows.Forms.Button();
            button18 = new System.Windows.Forms.Button();
            button19 = new System.Windows.Forms.Button();
            button20 = new System.Windows.Forms.Button();
            button21 = new System.Windows.Forms.Button();
            button22 = new System.Windows.Forms.Button();
            button23 = new System.Windows.Forms.Button();
            button24 = new System.Windows.Forms.Button();
            button25 = new System.Windows.Forms.Button();
            button26 = new System.Windows.Forms.Button();
            button27 = new System.Windows.Forms.Button();
            button28 = new System.Windows.Forms.Button();
            button29 = new System.Windows.Forms.Button();
            button30 = new System.Windows.Forms.Button();
            button31 = new System.Windows.Forms.Button();
            button32 = new System.Windows.Forms.Button();
            button33 = new System.Windows.Forms.Button();
            button37 = new System.Windows.Forms.Button();
            button38 = new System.Windows.Forms.Button();
            button39 = new System.Windows.Forms.Button();
            button40 = new System.Windows.Forms.Button();
            button41 = new System.Windows.Forms.Button();
            button42 = new System.Windows.Forms.Button();
            button44 = new System.Windows.Forms.Button();
            button45 = new System.Windows.Forms.Button();
            button46 = new System.Windows.Forms.Button();
            button47 = new System.Windows.Forms.Button();
            button48 = new System.Windows.Forms.Button();
            button49 = new System.Windows.Forms.Button();
            button50 = new System.Windows.Forms.Button();
            button51 = new System.Windows.Forms.Button();
            button52 = new System.Windows.Forms.Button();
            button53 = new System.Windows.Forms.Button();
            button54 = new System.Windows.Forms.Button();
            button55 = new System.Windows.Forms.Button();
            button56 = new System.Windows.Forms.Button();
            button57 = new System.Windows.Forms.Button();
            button58 = new System.Windows.Forms.Button();
            button59 = new System.Windows.Forms.Button();
            button60 = new System.Windows.Forms.Button();
            button61 = new System.Windows.Forms.Button();
            button62 = new System.Windows.Forms.Button();
            button63 = new System.Windows.Forms.Button();
            button64 = new System.Windows.Forms.Button();
            button65 = new System.Windows.Forms.Button();
            button66 = new System.Windows.Forms.Button();
            button67 = new System.Windows.Forms.Button();
            button68 = new System.Windows.Forms.Button();
            button69 = new System.Windows.Forms.Button();
            button70 = new System.Windows.Forms.Button();
            button71 = new System.Windows.Forms.Button();
            button72 = new System.Windows.Forms.Button();
            button73 = new System.Windows.Forms.Button();
            button74 = new System.Windows.Forms.Button();
            button75 = new System.Windows.Forms.Button();
            button76 = new System.Windows.Forms.Button();
            button77 = new System.Windows.Forms.Button();
            button78 = new System.Windows.Forms.Button();
            button79 = new System.Windows.Forms.Button();
            button81 = new System.Windows.Forms.Button();
            button82 = new System.Windows.Forms.Button();
            button83 = new System.Windows.Forms.Button();
            button84 = new System.Windows.Forms.Button();
            button85 = new System.Windows.Forms.Button();
            button86 = new System.Windows.Forms.Button();
            button87 = new System.Windows.Forms.Button();
            button88 = new System.Windows.Forms.Button();
            button89 = new System.Windows.Forms.Button();
            button90 = new System.Windows.Forms.Button();
            button91 = new System.Windows.Forms.Button();
            button92 = new System.Windows.Forms.Button();
            button93 = new System.Windows.Forms.Button();
            button96 = new System.Windows.Forms.Button();
            button97 = new System.Windows.Forms.Button();
            button98 = new System.Windows.Forms.Button();
            button99 = new System.Windows.Forms.Button();
            button100 = new System.Windows.Forms.Button();
            button101 = new System.Windows.Forms.Button();
            button102 = new System.Windows.Forms.Button();
            button103 = new System.Windows.Forms.Button();
            button104 = new System.Windows.Forms.Button();
            button105 = new System.Windows.Forms.Button();
            button106 = new System.Windows.Forms.Button();
            button107 = new System.Windows.Forms.Button();
            button108 = new System.Windows.Forms.Button();
            button109 = new System.Windows.Forms.Button();
            button110 = new System.Windows.Forms.Button();
            button111 = new System.Windows.Forms.Button();
            button112 = new System.Windows.Forms.Button();
            button113 = new System.Windows.Forms.Button();
            button114 = new System.Windows.Forms.Button();
            button115 = new System.Windows.Forms.Button();
            button116 = new System.Windows.Forms.Button();
            button117 = new System.Windows.Forms.Button();
            button118 = new System.Windows.Forms.Button();
            button119 = new System.Windows.Forms.Button();
            button120 = new System.Windows.Forms.Button();
            button121 = new System.Windows.Forms.Button();
            button122 = new System.Windows.Forms.Button();
            button123 = new System.Windows.Forms.Button();
            button124 = new System.Windows.Forms.Button();
            button125 = new System.Windows.Forms.Button();
            button126 = new System.Windows.Forms.Button();
            button129 = new System.Windows.Forms.Button();
            button130 = new System.Windows.Forms.Button();
            button131 = new System.Windows.Forms.Button();
            button132 = new System.Windows.Forms.Button();
            button133 = new System.Windows.Forms.Button();
            button134 = new System.Windows.Forms.Button();
            button135 = new System.Windows.Forms.Button();
            button136 = new System.Windows.Forms.Button();
            checkBox2 = new System.Windows.Forms.CheckBox();
            checkBox3 = new System.Windows.Forms.CheckBox();
            checkBox4 = new System.Windows.Forms.CheckBox();
            checkBox5 = new System.Windows.Forms.CheckBox();
            checkBox6 = new System.Windows.Forms.CheckBox();
            checkBox7 = new System.Windows.Forms.CheckBox();
            checkBox8 = new System.Windows.Forms.CheckBox();
            checkBox9 = new System.Windows.Forms.CheckBox();
            checkBox10 = new System.Windows.Forms.CheckBox();
            checkBox11 = new System.Windows.Forms.CheckBox();
            checkBox12 = new System.Windows.Forms.CheckBox();
            checkBox18 = new System.Windows.Forms.CheckBox();
            checkBox19 = new System.Windows.Forms.CheckBox();
            checkBox20 = new System.Windows.Forms.CheckBox();
            checkBox21 = new System.Windows.Forms.CheckBox();
            checkBox22 = new System.Windows.Forms.CheckBox();
            checkBox23 = new System.Windows.Forms.CheckBox();
            checkBox24 = new System.Windows.Forms.CheckBox();
            comboBox1 = new System.Windows.Forms.ComboBox();
            comboBox2 = new System.Windows.Forms.ComboBox();
            comboBox3 = new System.Windows.Forms.ComboBox();
            comboBox4 = new System.Windows.Forms.ComboBox();
            comboBox8 = new System.Windows.Forms.ComboBox();
            comboBox13 = new System.Windows.Forms.ComboBox();
            groupBox1 = new System.Windows.Forms.GroupBox();
            groupBox2 = new System.Windows.Forms.GroupBox();
            groupBox3 = new System.Windows.Forms.GroupBox();
            groupBox4 = new System.Windows.Forms.GroupBox();
            groupBox5 = new System.Windows.Forms.GroupBox();
            groupBox6 = new System.Windows.Forms.GroupBox();
            groupBox7 = new System.Windows.Forms.GroupBox();
            groupBox8 = new System.Windows.Forms.GroupBox();
            groupBox9 = new System.Windows.Forms.GroupBox();
            groupBox10 = new System.Windows.Forms.GroupBox();
            groupBox11 = new System.Windows.Forms.GroupBox();
            groupBox14 = new System.Windows.Forms.GroupBox();
            groupBox15 = new System.Windows.Forms.GroupBox();
            groupBox16 = new System.Windows.Forms.GroupBox();
            groupBox17 = new System.Windows.Forms.GroupBox();
            groupBox18 = new System.Windows.Forms.GroupBox();
            groupBox19 = new System.Windows.Forms.GroupBox();
            groupBox20 = new System.Windows.Forms.GroupBox();
            groupBox21 = new System.Windows.Forms.GroupBox();
            groupBox22 = new System.Windows.Forms.GroupBox();
            groupBox23 = new System.Windows.Forms.GroupBox();
            groupBox24 = new System.Windows.Forms.GroupBox();
            groupBox25 = new System.Windows.Forms.GroupBox();
            groupBox27 = new System.Windows.Forms.GroupBox();
            groupBox28 = new System.Windows.Forms.GroupBox();
            groupBox29 = new System.Windows.Forms.GroupBox();
            groupBox30 = new System.Windows.Forms.GroupBox();
            groupBox31 = new System.Windows.Forms.GroupBox();
            groupBox32 = new System.Windows.Forms.GroupBox();
            groupBox33 = new System.Windows.Forms.GroupBox();
            groupBox34 = new System.Windows.Forms.GroupBox();
            groupBox35 = new System.Windows.Forms.GroupBox();
            groupBox36 = new System.Windows.Forms.GroupBox();
            groupBox37 = new System.Windows.Forms.GroupBox();
            groupBox38 = new System.Windows.Forms.GroupBox();
            groupBox39 = new System.Windows.Forms.GroupBox();
            groupBox40 = new System.Windows.Forms.GroupBox();
            groupBox41 = new System.Windows.Forms.GroupBox();
            groupBox42 = new System.Windows.Forms.GroupBox();
            groupBox43 = new System.Windows.Forms.GroupBox();
            groupBox44 = new System.Windows.Forms.GroupBox();
            groupBox45 = new System.Windows.Forms.GroupBox();
            groupBox46 = new System.Windows.Forms.GroupBox();
            groupBox47 = new System.Windows.Forms.GroupBox();
            groupBox48 = new System.Windows.Forms.GroupBox();
            groupBox49 = new System.Windows.Forms.GroupBox();
            groupBox51 = new System.Windows.Forms.GroupBox();
            groupBox54 = new System.Windows.Forms.GroupBox();
            groupBox59 = new System.Windows.Forms.GroupBox();
            groupBox62 = new System.Windows.Forms.GroupBox();
            groupBox63 = new System.Windows.Forms.GroupBox();
            groupBox64 = new System.Windows.Forms.GroupBox();
            groupBox65 = new System.Windows.Forms.GroupBox();
            groupBox66 = new System.Windows.Forms.GroupBox();
            groupBox67 = new System.Windows.Forms.GroupBox();
            groupBox72 = new System.Windows.Forms.GroupBox();
            groupBox101 = new System.Windows.Forms.GroupBox();
            groupBox102 = new System.Windows.Forms.GroupBox();
            groupBox103 = new System.Windows.Forms.GroupBox();
            groupBox104 = new System.Windows.Forms.GroupBox();
            groupBox105 = new System.Windows.Forms.GroupBox();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            label23 = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            label33 = new System.Windows.Forms.Label();
            label34 = new System.Windows.Forms.Label();
            label35 = new System.Windows.Forms.Label();
            label36 = new System.Windows.Forms.Label();
            label37 = new System.Windows.Forms.Label();
            label38 = new System.Windows.Forms.Label();
            label39 = new System.Windows.Forms.Label();
            label40 = new System.Windows.Forms.Label();
            label41 = new System.Windows.Forms.Label();
            label42 = new System.Windows.Forms.Label();
            label43 = new System.Windows.Forms.Label();
            label44 = new System.Windows.Forms.Label();
            label45 = new System.Windows.Forms.Label();
            label46 = new System.Windows.Forms.Label();
            label47 = new System.Windows.Forms.Label();
            label48 = new System.Windows.Forms.Label();
            label53 = new System.Windows.Forms.Label();
            label57 = new System.Windows.Forms.Label();
            label58 = new System.Windows.Forms.Label();
            label59 = new System.Windows.Forms.Label();
            label60 = new System.Windows.Forms.Label();
            label61 = new System.Windows.Forms.Label();
            label62 = new System.Windows.Forms.Label();
            label63 = new System.Windows.Forms.Label();
            label64 = new System.Windows.Forms.Label();
            label65 = new System.Windows.Forms.Label();
            label67 = new System.Windows.Forms.Label();
            label70 = new System.Windows.Forms.Label();
            label73 = new System.Windows.Forms.Label();
            label74 = new System.Windows.Forms.Label();
            label75 = new System.Windows.Forms.Label();
            label88 = new System.Windows.Forms.Label();
            label89 = new System.Windows.Forms.Label();
            label94 = new System.Windows.Forms.Label();
            label99 = new System.Windows.Forms.Label();
            label100 = new System.Windows.Forms.Label();
            label102 = new System.Windows.Forms.Label();
            label112 = new System.Windows.Forms.Label();
            label113 = new System.Windows.Forms.Label();
            label115 = new System.Windows.Forms.Label();
            label116 = new System.Windows.Forms.Label();
            label117 = new System.Windows.Forms.Label();
            label118 = new System.Windows.Forms.Label();
            label119 = new System.Windows.Forms.Label();
            label120 = new System.Windows.Forms.Label();
            label121 = new System.Windows.Forms.Label();
            label122 = new System.Windows.Forms.Label();
            label123 = new System.Windows.Forms.Label();
            label124 = new System.Windows.Forms.Label();
            label126 = new System.Windows.Forms.Label();
            label127 = new System.Windows.Forms.Label();
            label128 = new System.Windows.Forms.Label();
            label129 = new System.Windows.Forms.Label();
            label130 = new System.Windows.Forms.Label();
            label131 = new System.Windows.Forms.Label();
            label132 = new System.Windows.Forms.Label();
            label133 = new System.Windows.Forms.Label();
            label134 = new System.Windows.Forms.Label();
            label135 = new System.Windows.Forms.Label();
            label136 = new System.Windows.Forms.Label();
            label137 = new System.Windows.Forms.Label();
            label138 = new System.Windows.Forms.Label();
            label139 = new System.Windows.Forms.Label();
            label140 = new System.Windows.Forms.Label();
            label141 = new System.Windows.Forms.Label();
            label142 = new System.Windows.Forms.Label();
            label143 = new System.Windows.Forms.Label();
            label144 = new System.Windows.Forms.Label();
            label145 = new System.Windows.Forms.Label();
            label146 = new System.Windows.Forms.Label();
            label147 = new System.Windows.Forms.Label();
            label148 = new System.Windows.Forms.Label();
            label149 = new System.Windows.Forms.Label();
            label150 = new System.Windows.Forms.Label();
            label151 = new System.Windows.Forms.Label();
            label152 = new System.Windows.Forms.Label();
            label153 = new System.Windows.Forms.Label();
            label154 = new System.Windows.Forms.Label();
            label300 = new System.Windows.Forms.Label();
            label298 = new System.Windows.Forms.Label();
            label301 = new System.Windows.Forms.Label();
            label302 = new System.Windows.Forms.Label();
            label303 = new System.Windows.Forms.Label();
            label304 = new System.Windows.Forms.Label();
            label305 = new System.Windows.Forms.Label();
            listBox1 = new System.Windows.Forms.ListBox();
            listBox2 = new System.Windows.Forms.ListBox();
            listBox3 = new System.Windows.Forms.ListBox();
            listBox4 = new System.Windows.Forms.ListBox();
            listView1 = new System.Windows.Forms.ListView();
            listView3 = new System.Windows.Forms.ListView();
            listView4 = new System.Windows.Forms.ListView();
            listView5 = new System.Windows.Forms.ListView();
            listView6 = new System.Windows.Forms.ListView();
            listView7 = new System.Windows.Forms.ListView();
            listView8 = new System.Windows.Forms.ListView();
            listView9 = new System.Windows.Forms.ListView();
            listView10 = new System.Windows.Forms.ListView();
            listView11 = new System.Windows.Forms.ListView();
            listView12 = new System.Windows.Forms.ListView();
            listView13 = new System.Windows.Forms.ListView();
            listView14 = new System.Windows.Forms.ListView();
            listView15 = new System.Windows.Forms.ListView();
            listView16 = new System.Windows.Forms.ListView();
            listView17 = new System.Windows.Forms.ListView();
            listView18 = new System.Windows.Forms.ListView();
            listView19 = new System.Windows.Forms.ListView();
            listView22 = new System.Windows.Forms.ListView();
            listView23 = new System.Windows.Forms.ListView();
            listView24 = new System.Windows.Forms.ListView();
            listView25 = new System.Windows.Forms.ListView();
            listView26 = new System.Windows.Forms.ListView();
            listView27 = new System.Windows.Forms.ListView();
            listView28 = new System.Windows.Forms.ListView();
            listView29 = new System.Windows.Forms.ListView();
            listView30 = new System.Windows.Forms.ListView();
            numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            numericUpDown5 = new System.Windows.Forms.NumericUpDown();
            numericUpDown6 = new System.Windows.Forms.NumericUpDown();
            numericUpDown7 = new System.Windows.Forms.NumericUpDown();
            numericUpDown8 = new System.Windows.Forms.NumericUpDown();
            numericUpDown9 = new System.Windows.Forms.NumericUpDown();
            numericUpDown10 = new System.Windows.Forms.NumericUpDown();
            numericUpDown13 = new System.Windows.Forms.NumericUpDown();
            numericUpDown14 = new System.Windows.Forms.NumericUpDown();
            numericUpDown15 = new System.Windows.Forms.NumericUpDown();
            numericUpDown17 = new System.Windows.Forms.NumericUpDown();
            numericUpDown19 = new System.Windows.Forms.NumericUpDown();
            numericUpDown20 = new System.Windows.Forms.NumericUpDown();
            openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            panel1 = new System.Windows.Forms.Panel();
            panel2 = new System.Windows.Forms.Panel();
            panel3 = new System.Windows.Forms.Panel();
            panel4 = new System.Windows.Forms.Panel();
            panel7 = new System.Windows.Forms.Panel();
            panel9 = new System.Windows.Forms.Panel();
            panel10 = new System.Windows.Forms.Panel();
            panel291 = new System.Windows.Forms.Panel();
            panel292 = new System.Windows.Forms.Panel();
            panel293 = new System.Windows.Forms.Panel();
            panel294 = new System.Windows.Forms.Panel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            pictureBox2 = new System.Windows.Forms.PictureBox();
            pictureBox3 = new System.Windows.Forms.PictureBox();
            pictureBox4 = new System.Windows.Forms.PictureBox();
            pictureBox5 = new System.Windows.Forms.PictureBox();
            pictureBox6 = new System.Windows.Forms.PictureBox();
            pictureBox7 = new System.Windows.Forms.PictureBox();
            pictureBox8 = new System.Windows.Forms.PictureBox();
            pictureBox9 = new System.Windows.Forms.PictureBox();
            pictureBox10 = new System.Windows.Forms.PictureBox();
            pictureBox11 = new System.Windows.Forms.PictureBox();
            pictureBox12 = new System.Windows.Forms.PictureBox();
            pictureBox13 = new System.Windows.Forms.PictureBox();
            pictureBox14 = new System.Windows.Forms.PictureBox();
            pictureBox15 = new System.Windows.Forms.PictureBox();
            radioButton3 = new System.Windows.Forms.RadioButton();
            radioButton4 = new System.Windows.Forms.RadioButton();
            radioButton5 = new System.Windows.Forms.RadioButton();
            radioButton6 = new System.Windows.Forms.RadioButton();
            radioButton7 = new System.Windows.Forms.RadioButton();
            radioButton8 = new System.Windows.Forms.RadioButton();
            radioButton9 = new System.Windows.Forms.RadioButton();
            radioButton10 = new System.Windows.Forms.RadioButton();
            radioButton11 = new System.Windows.Forms.RadioButton();
            radioButton12 = new System.Windows.Forms.RadioButton();
            radioButton13 = new System.Windows.Forms.RadioButton();
            radioButton14 = new System.Windows.Forms.RadioButton();
            radioButton15 = new System.Windows.Forms.RadioButton();
            radioButton16 = new System.Windows.Forms.RadioButton();
            radioButton17 = new System.Windows.Forms.RadioButton();
            radioButton18 = new System.Windows.Forms.RadioButton();
            radioButton19 = new System.Windows.Forms.RadioButton();
            radioButton20 = new System.Windows.Forms.RadioButton();
            radioButton21 = new System.Windows.Forms.RadioButton();
            radioButton22 = new System.Windows.Forms.RadioButton();
            radioButton23 = new System.Windows.Forms.RadioButton();
            radioButton24 = new System.Windows.Forms.RadioButton();
            radioButton25 = new System.Windows.Forms.RadioButton();
            radioButton26 = new System.Windows.Forms.RadioButton();
            radioButton27 = new System.Windows.Forms.RadioButton();
            radioButton31 = new System.Windows.Forms.RadioButton();
            radioButton32 = new System.Windows.Forms.RadioButton();
            radioButton33 = new System.Windows.Forms.RadioButton();
            radioButton34 = new System.Windows.Forms.RadioButton();
            radioButton35 = new System.Windows.Forms.RadioButton();
            radioButton36 = new System.Windows.Forms.RadioButton();
            radioButton37 = new System.Windows.Forms.RadioButton();
            radioButton38 = new System.Windows.Forms.RadioButton();
            radioButton39 = new System.Windows.Forms.RadioButton();
            radioButton40 = new System.Windows.Forms.RadioButton();
            radioButton41 = new System.Windows.Forms.RadioButton();
            radioButton42 = new System.Windows.Forms.RadioButton();
            radioButton43 = new System.Windows.Forms.RadioButton();
            radioButton44 = new System.Windows.Forms.RadioButton();
            radioButton45 = new System.Windows.Forms.RadioButton();
            radioButton48 = new System.Windows.Forms.RadioButton();
            radioButton49 = new System.Windows.Forms.RadioButton();
            radioButton50 = new System.Windows.Forms.RadioButton();
            radioButton51 = new System.Windows.Forms.RadioButton();
            radioButton52 = new System.Windows.Forms.RadioButton();
            radioButton53 = new System.Windows.Forms.RadioButton();
            radioButton54 = new System.Windows.Forms.RadioButton();
            radioButton55 = new System.Windows.Forms.RadioButton();
            radioButton56 = new System.Windows.Forms.RadioButton();
            radioButton57 = new System.Windows.Forms.RadioButton();
            radioButton58 = new System.Windows.Forms.RadioButton();
            radioButton59 = new System.Windows.Forms.RadioButton();
            radioButton60 = new System.Windows.Forms.RadioButton();
            radioButton65 = new System.Windows.Forms.RadioButton();
            radioButton66 = new System.Windows.Forms.RadioButton();
            radioButton67 = new System.Windows.Forms.RadioButton();
            radioButton68 = new System.Windows.Forms.RadioButton();
            radioButton69 = new System.Windows.Forms.RadioButton();
            radioButton70 = new System.Windows.Forms.RadioButton();
            radioButton71 = new System.Windows.Forms.RadioButton();
            radioButton72 = new System.Windows.Forms.RadioButton();
            radioButton73 = new System.Windows.Forms.RadioButton();
            radioButton74 = new System.Windows.Forms.RadioButton();
            radioButton75 = new System.Windows.Forms.RadioButton();
            radioButton76 = new System.Windows.Forms.RadioButton();
            radioButton77 = new System.Windows.Forms.RadioButton();
            radioButton78 = new System.Windows.Forms.RadioButton();
            radioButton79 = new System.Windows.Forms.RadioButton();
            radioButton80 = new System.Windows.Forms.RadioButton();
            radioButton81 = new System.Windows.Forms.RadioButton();
            radioButton82 = new System.Windows.Forms.RadioButton();
            radioButton83 = new System.Windows.Forms.RadioButton();
            radioButton84 = new System.Windows.Forms.RadioButton();
            radioButton85 = new System.Windows.Forms.RadioButton();
            radioButton86 = new System.Windows.Forms.RadioButton();
            radioButton87 = new System.Windows.Forms.RadioButton();
            radioButton88 = new System.Windows.Forms.RadioButton();
            radioButton89 = new System.Windows.Forms.RadioButton();
            radioButton90 = new System.Windows.Forms.RadioButton();
            radioButton91 = new System.Windows.Forms.RadioButton();
            radioButton92 = new System.Windows.Forms.RadioButton();
            radioButton94 = new System.Windows.Forms.RadioButton();
            radioButton95 = new System.Windows.Forms.RadioButton();
            radioButton96 = new System.Windows.Forms.RadioButton();
            radioButton97 = new System.Windows.Forms.RadioButton();
            radioButton98 = new System.Windows.Forms.RadioButton();
            radioButton99 = new System.Windows.Forms.RadioButton();
            radioButton100 = new System.Windows.Forms.RadioButton();
            radioButton101 = new System.Windows.Forms.RadioButton();
            radioButton102 = new System.Windows.Forms.RadioButton();
            radioButton105 = new System.Windows.Forms.RadioButton();
            radioButton106 = new System.Windows.Forms.RadioButton();
            radioButton107 = new System.Windows.Forms.RadioButton();
            saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            tabControl1 = new System.Windows.Forms.TabControl();
            tabControl2 = new System.Windows.Forms.TabControl();
            textBox1 = new System.Windows.Forms.TextBox();
            textBox2 = new System.Windows.Forms.TextBox();
            textBox3 = new System.Windows.Forms.TextBox();
            textBox7 = new System.Windows.Forms.TextBox();
            textBox8 = new System.Windows.Forms.TextBox();
            textBox9 = new System.Windows.Forms.TextBox();
            textBox10 = new System.Windows.Forms.TextBox();
            textBox11 = new System.Windows.Forms.TextBox();
            textBox12 = new System.Windows.Forms.TextBox();
            textBox13 = new System.Windows.Forms.TextBox();
            textBox14 = new System.Windows.Forms.TextBox();
            textBox15 = new System.Windows.Forms.TextBox();
            textBox16 = new System.Windows.Forms.TextBox();
            textBox17 = new System.Windows.Forms.TextBox();
            textBox18 = new System.Windows.Forms.TextBox();
            textBox19 = new System.Windows.Forms.TextBox();
            textBox20 = new System.Windows.Forms.TextBox();
            textBox21 = new System.Windows.Forms.TextBox();
            textBox22 = new System.Windows.Forms.TextBox();
            textBox23 = new System.Windows.Forms.TextBox();
            textBox24 = new System.Windows.Forms.TextBox();
            textBox25 = new System.Windows.Forms.TextBox();
            textBox26 = new System.Windows.Forms.TextBox();
            textBox27 = new System.Windows.Forms.TextBox();
            textBox29 = new System.Windows.Forms.TextBox();
            textBox30 = new System.Windows.Forms.TextBox();
            textBox31 = new System.Windows.Forms.TextBox();
            textBox32 = new System.Windows.Forms.TextBox();
            textBox33 = new System.Windows.Forms.TextBox();
            textBox34 = new System.Windows.Forms.TextBox();
            textBox35 = new System.Windows.Forms.TextBox();
            textBox36 = new System.Windows.Forms.TextBox();
            textBox37 = new System.Windows.Forms.TextBox();
            textBox38 = new System.Windows.Forms.TextBox();
            textBox39 = new System.Windows.Forms.TextBox();
            textBox40 = new System.Windows.Forms.TextBox();
            textBox41 = new System.Windows.Forms.TextBox();
            textBox42 = new System.Windows.Forms.TextBox();
            textBox43 = new System.Windows.Forms.TextBox();
            textBox44 = new System.Windows.Forms.TextBox();
            textBox45 = new System.Windows.Forms.TextBox();
            textBox46 = new System.Windows.Forms.TextBox();
            textBox47 = new System.Windows.Forms.TextBox();
            textBox48 = new System.Windows.Forms.TextBox();
            textBox49 = new System.Windows.Forms.TextBox();
            textBox50 = new System.Windows.Forms.TextBox();
            textBox51 = new System.Windows.Forms.TextBox();
            textBox62 = new System.Windows.Forms.TextBox();
            textBox63 = new System.Windows.Forms.TextBox();
            textBox64 = new System.Windows.Forms.TextBox();
            textBox65 = new System.Windows.Forms.TextBox();
            textBox66 = new System.Windows.Forms.TextBox();
            textBox68 = new System.Windows.Forms.TextBox();
            textBox69 = new System.Windows.Forms.TextBox();
            textBox70 = new System.Windows.Forms.TextBox();
            textBox71 = new System.Windows.Forms.TextBox();
            textBox72 = new System.Windows.Forms.TextBox();
            textBox73 = new System.Windows.Forms.TextBox();
            textBox74 = new System.Windows.Forms.TextBox();
            textBox75 = new System.Windows.Forms.TextBox();
            textBox76 = new System.Windows.Forms.TextBox();
            textBox78 = new System.Windows.Forms.TextBox();
            textBox80 = new System.Windows.Forms.TextBox();
            textBox82 = new System.Windows.Forms.TextBox();
            textBox84 = new System.Windows.Forms.TextBox();
            textBox86 = new System.Windows.Forms.TextBox();
            textBox88 = new System.Windows.Forms.TextBox();
            textBox89 = new System.Windows.Forms.TextBox();
            textBox90 = new System.Windows.Forms.TextBox();
            textBox91 = new System.Windows.Forms.TextBox();
            textBox92 = new System.Windows.Forms.TextBox();
            textBox93 = new System.Windows.Forms.TextBox();
            textBox94 = new System.Windows.Forms.TextBox();
            textBox95 = new System.Windows.Forms.TextBox();
            textBox96 = new System.Windows.Forms.TextBox();
            textBox97 = new System.Windows.Forms.TextBox();
            textBox98 = new System.Windows.Forms.TextBox();
            textBox99 = new System.Windows.Forms.TextBox();
            textBox100 = new System.Windows.Forms.TextBox();
            textBox101 = new System.Windows.Forms.TextBox();
            textBox102 = new System.Windows.Forms.TextBox();
            textBox103 = new System.Windows.Forms.TextBox();
            textBox104 = new System.Windows.Forms.TextBox();
            textBox105 = new System.Windows.Forms.TextBox();
            textBox561 = new System.Windows.Forms.TextBox();
            textBox562 = new System.Windows.Forms.TextBox();
            textBox563 = new System.Windows.Forms.TextBox();
            textBox564 = new System.Windows.Forms.TextBox();
            textBox565 = new System.Windows.Forms.TextBox();
            textBox566 = new System.Windows.Forms.TextBox();
            textBox567 = new System.Windows.Forms.TextBox();
            textBox568 = new System.Windows.Forms.TextBox();
            textBox569 = new System.Windows.Forms.TextBox();
            textBox570 = new System.Windows.Forms.TextBox();
            textBox571 = new System.Windows.Forms.TextBox();
            textBox572 = new System.Windows.Forms.TextBox();
            textBox575 = new System.Windows.Forms.TextBox();
            timer1 = new System.Windows.Forms.Timer(components);
            timer2 = new System.Windows.Forms.Timer(components);
            groupBox12 = new System.Windows.Forms.GroupBox();
            groupBox13 = new System.Windows.Forms.GroupBox();
            groupBox26 = new System.Windows.Forms.GroupBox();
            groupBox55 = new System.Windows.Forms.GroupBox();
            groupBox56 = new System.Windows.Forms.GroupBox();
            groupBox130 = new System.Windows.Forms.GroupBox();
            groupBox131 = new System.Windows.Forms.GroupBox();
            groupBox132 = new System.Windows.Forms.GroupBox();
            groupBox133 = new System.Windows.Forms.GroupBox();
            groupBox134 = new System.Windows.Forms.GroupBox();
            groupBox121 = new System.Windows.Forms.GroupBox();
            groupBox122 = new System.Windows.Forms.GroupBox();
            groupBox123 = new System.Windows.Forms.GroupBox();
            groupBox60 = new System.Windows.Forms.GroupBox();
            tabPage1 = new System.Windows.Forms.TabPage();
            tabPage2 = new System.Windows.Forms.TabPage();
            tabPage3 = new System.Windows.Forms.TabPage();
            tabPage4 = new System.Windows.Forms.TabPage();
            tabPage5 = new System.Windows.Forms.TabPage();
            tabPage6 = new System.Windows.Forms.TabPage();
            tabPage7 = new System.Windows.Forms.TabPage();
            tabPage8 = new System.Windows.Forms.TabPage();
            tabPage9 = new System.Windows.Forms.TabPage();
            tabPage10 = new System.Windows.Forms.TabPage();
            tabPage14 = new System.Windows.Forms.TabPage();
            tabPage15 = new System.Windows.Forms.TabPage();
            tabPage17 = new System.Windows.Forms.TabPage();
            tabPage18 = new System.Windows.Forms.TabPage();
            tabPage19 = new System.Windows.Forms.TabPage();
            tabPage20 = new System.Windows.Forms.TabPage();
            tabPage11 = new System.Windows.Forms.TabPage();
            tabPage13 = new System.Windows.Forms.TabPage();
            tabPage12 = new System.Windows.Forms.TabPage();
            tabPage16 = new System.Windows.Forms.TabPage();
            tabPage22 = new System.Windows.Forms.TabPage();
            tabPage23 = new System.Windows.Forms.TabPage();
            tabPage24 = new System.Windows.Forms.TabPage();
            menuStrip1.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBox4.SuspendLayout();
            groupBox5.SuspendLayout();
            groupBox6.SuspendLayout();
            groupBox7.SuspendLayout();
            groupBox8.SuspendLayout();
            groupBox9.SuspendLayout();
            groupBox10.SuspendLayout();
            groupBox11.SuspendLayout();
            groupBox14.SuspendLayout();
            groupBox15.SuspendLayout();
            groupBox16.SuspendLayout();
            groupBox17.SuspendLayout();
            groupBox18.SuspendLayout();
            groupBox19.SuspendLayout();
            groupBox20.SuspendLayout();
            groupBox21.SuspendLayout();
            groupBox22.SuspendLayout();
            groupBox23.SuspendLayout();
            groupBox24.SuspendLayout();
            groupBox25.SuspendLayout();
            groupBox27.SuspendLayout();
            groupBox28.SuspendLayout();
            groupBox29.SuspendLayout();
            groupBox30.SuspendLayout();
            groupBox31.SuspendLayout();
            groupBox32.SuspendLayout();
            groupBox33.SuspendLayout();
            groupBox34.SuspendLayout();
            groupBox35.SuspendLayout();
            groupBox36.SuspendLayout();
            groupBox37.SuspendLayout();
            groupBox38.SuspendLayout();
            groupBox39.SuspendLayout();
            groupBox40.SuspendLayout();
            groupBox41.SuspendLayout();
            groupBox42.SuspendLayout();
            groupBox43.SuspendLayout();
            groupBox44.SuspendLayout();
            groupBox45.SuspendLayout();
            groupBox46.SuspendLayout();
            groupBox47.SuspendLayout();
            groupBox48.SuspendLayout();
            groupBox49.SuspendLayout();
            groupBox51.SuspendLayout();
            groupBox54.SuspendLayout();
            groupBox59.SuspendLayout();
            groupBox62.SuspendLayout();
            groupBox63.SuspendLayout();
            groupBox64.SuspendLayout();
            groupBox65.SuspendLayout();
            groupBox66.SuspendLayout();
            groupBox67.SuspendLayout();
            groupBox72.SuspendLayout();
            groupBox101.SuspendLayout();
            groupBox102.SuspendLayout();
            groupBox103.SuspendLayout();
            groupBox104.SuspendLayout();
            groupBox105.SuspendLayout();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            panel3.SuspendLayout();
            panel4.SuspendLayout();
            panel7.SuspendLayout();
            panel9.SuspendLayout();
            panel10.SuspendLayout();
            panel291.SuspendLayout();
            panel292.SuspendLayout();
            panel293.SuspendLayout();
            panel294.SuspendLayout();
            tabControl1.SuspendLayout();
            tabControl2.SuspendLayout();
            groupBox12.SuspendLayout();
            groupBox13.SuspendLayout();
            groupBox26.SuspendLayout();
            groupBox55.SuspendLayout();
            groupBox56.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage2.SuspendLayout();
            tabPage3.SuspendLayout();
            tabPage4.SuspendLayout();
            tabPage5.SuspendLayout();
            tabPage6.SuspendLayout();
            tabPage7.SuspendLayout();
            tabPage8.SuspendLayout();
            tabPage9.SuspendLayout();
            tabPage10.SuspendLayout();
            tabPage14.SuspendLayout();
            tabPage15.SuspendLayout();
            tabPage17.SuspendLayout();
            tabPage18.SuspendLayout();
            tabPage19.SuspendLayout();
            tabPage20.SuspendLayout();
            tabPage11.SuspendLayout();
            tabPage13.SuspendLayout();
            tabPage12.SuspendLayout();
            tabPage16.SuspendLayout();
            tabPage22.SuspendLayout();
            tabPage23.SuspendLayout();
            tabPage24.SuspendLayout();
            groupBox130.SuspendLayout();
            groupBox131.SuspendLayout();
            groupBox132.SuspendLayout();
            groupBox133.SuspendLayout();
            groupBox134.SuspendLayout();
            groupBox121.SuspendLayout();
            groupBox122.SuspendLayout();
            groupBox123.SuspendLayout();
            groupBox60.SuspendLayout();
            SuspendLayout();

            menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { filToolStripMenuItem, turneringToolStripMenuItem, verktøyToolStripMenuItem });
            menuStrip1.Location = new System.Drawing.Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new System.Drawing.Size(1270, 24);
            menuStrip1.TabIndex = 0;

            filToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { avsluttSolvaNixToolStripMenuItem, avsluttToolStripMenuItem, importerDataFraAnnenTurneringTurneringToolStripMenuItem, lageNyDatabaseToolStripMenuItem, lagreTurneringSomToolStripMenuItem, lagreTurneringsRapportPåDeskTopToolStripMenuItem, lagreTurneringsrapportSomToolStripMenuItem, lagreTurneringToolStripMenuItem, nyTurneringToolStripMenuItem, oppdaterDBToolStripMenuItem, visTabellerToolStripMenuItem, åpneTurneringToolStripMenuItem });
            filToolStripMenuItem.Name = "filToolStripMenuItem";
            filToolStripMenuItem.Text = "Fil";

            turneringToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { dommereToolStripMenuItem, endringTurneringsdataToolStripMenuItem, grunndataForTurneringToolStripMenuItem, innleggingAvPuljedataToolStripMenuItem, innleggingAvResultaterToolStripMenuItem, kampoppsettDommerkortToolStripMenuItem, kampOppsettToolStripMenuItem, rankingToolStripMenuItem, resultaterPrinterToolStripMenuItem, skjermToolStripMenuItem, turneringsdataToolStripMenuItem });
            turneringToolStripMenuItem.Name = "turneringToolStripMenuItem";
            turneringToolStripMenuItem.Text = "Turnering";

            verktøyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { genererLisensToolStripMenuItem, konfigurasjonToolStripMenuItem, lisensinformasjonToolStripMenuItem, versjonshåndteringToolStripMenuItem });
            verktøyToolStripMenuItem.Name = "verktøyToolStripMenuItem";
            verktøyToolStripMenuItem.Text = "Verktøy";

            avsluttSolvaNixToolStripMenuItem.Name = "avsluttSolvaNixToolStripMenuItem";
            avsluttSolvaNixToolStripMenuItem.Text = "Avslutt solva nix";
            avsluttSolvaNixToolStripMenuItem.Click += new System.EventHandler(avsluttSolvaNixToolStripMenuItem_Click);

            avsluttToolStripMenuItem.Name = "avsluttToolStripMenuItem";
            avsluttToolStripMenuItem.Text = "Avslutt";
            avsluttToolStripMenuItem.Click += new System.EventHandler(avsluttToolStripMenuItem_Click);

            dommereToolStripMenuItem.Name = "dommereToolStripMenuItem";
            dommereToolStripMenuItem.Text = "Dommere";
            dommereToolStripMenuItem.Click += new System.EventHandler(dommereToolStripMenuItem_Click);

            endringTurneringsdataToolStripMenuItem.Name = "endringTurneringsdataToolStripMenuItem";
            endringTurneringsdataToolStripMenuItem.Text = "Endring turneringsdata";
            endringTurneringsdataToolStripMenuItem.Click += new System.EventHandler(endringTurneringsdataToolStripMenuItem_Click);

            genererLisensToolStripMenuItem.Name = "genererLisensToolStripMenuItem";
            genererLisensToolStripMenuItem.Text = "Generer lisens";
            genererLisensToolStripMenuItem.Click += new System.EventHandler(genererLisensToolStripMenuItem_Click);

            grunndataForTurneringToolStripMenuItem.Name = "grunndataForTurneringToolStripMenuItem";
            grunndataForTurneringToolStripMenuItem.Text = "Grunndata for turnering";
            grunndataForTurneringToolStripMenuItem.Click += new System.EventHandler(grunndataForTurneringToolStripMenuItem_Click);

            importerDataFraAnnenTurneringTurneringToolStripMenuItem.Name = "importerDataFraAnnenTurneringTurneringToolStripMenuItem";
            importerDataFraAnnenTurneringTurneringToolStripMenuItem.Text = "Importer data fra annen turnering turnering";
            importerDataFraAnnenTurneringTurneringToolStripMenuItem.Click += new System.EventHandler(importerDataFraAnnenTurneringTurneringToolStripMenuItem_Click);

            innleggingAvPuljedataToolStripMenuItem.Name = "innleggingAvPuljedataToolStripMenuItem";
            innleggingAvPuljedataToolStripMenuItem.Text = "Innlegging av puljedata";
            innleggingAvPuljedataToolStripMenuItem.Click += new System.EventHandler(innleggingAvPuljedataToolStripMenuItem_Click);

            innleggingAvResultaterToolStripMenuItem.Name = "innleggingAvResultaterToolStripMenuItem";
            innleggingAvResultaterToolStripMenuItem.Text = "Innlegging av resultater";
            innleggingAvResultaterToolStripMenuItem.Click += new System.EventHandler(innleggingAvResultaterToolStripMenuItem_Click);

            kampoppsettDommerkortToolStripMenuItem.Name = "kampoppsettDommerkortToolStripMenuItem";
            kampoppsettDommerkortToolStripMenuItem.Text = "Kampoppsett dommerkort";
            kampoppsettDommerkortToolStripMenuItem.Click += new System.EventHandler(kampoppsettDommerkortToolStripMenuItem_Click);

            kampOppsettToolStripMenuItem.Name = "kampOppsettToolStripMenuItem";
            kampOppsettToolStripMenuItem.Text = "Kamp oppsett";
            kampOppsettToolStripMenuItem.Click += new System.EventHandler(kampOppsettToolStripMenuItem_Click);

            konfigurasjonToolStripMenuItem.Name = "konfigurasjonToolStripMenuItem";
            konfigurasjonToolStripMenuItem.Text = "Konfigurasjon";
            konfigurasjonToolStripMenuItem.Click += new System.EventHandler(konfigurasjonToolStripMenuItem_Click);

            lageNyDatabaseToolStripMenuItem.Name = "lageNyDatabaseToolStripMenuItem";
            lageNyDatabaseToolStripMenuItem.Text = "Lage ny database";
            lageNyDatabaseToolStripMenuItem.Click += new System.EventHandler(lageNyDatabaseToolStripMenuItem_Click);

            lagreTurneringSomToolStripMenuItem.Name = "lagreTurneringSomToolStripMenuItem";
            lagreTurneringSomToolStripMenuItem.Text = "Lagre turnering som";
            lagreTurneringSomToolStripMenuItem.Click += new System.EventHandler(lagreTurneringSomToolStripMenuItem_Click);

            lagreTurneringsRapportPåDeskTopToolStripMenuItem.Name = "lagreTurneringsRapportPåDeskTopToolStripMenuItem";
            lagreTurneringsRapportPåDeskTopToolStripMenuItem.Text = "Lagre turnerings rapport på desk top";
            lagreTurneringsRapportPåDeskTopToolStripMenuItem.Click += new System.EventHandler(lagreTurneringsRapportPåDeskTopToolStripMenuItem_Click);

            lagreTurneringsrapportSomToolStripMenuItem.Name = "lagreTurneringsrapportSomToolStripMenuItem";
            lagreTurneringsrapportSomToolStripMenuItem.Text = "Lagre turneringsrapport som";
            lagreTurneringsrapportSomToolStripMenuItem.Click += new System.EventHandler(lagreTurneringsrapportSomToolStripMenuItem_Click);

            lagreTurneringToolStripMenuItem.Name = "lagreTurneringToolStripMenuItem";
            lagreTurneringToolStripMenuItem.Text = "Lagre turnering";
            lagreTurneringToolStripMenuItem.Click += new System.EventHandler(lagreTurneringToolStripMenuItem_Click);

            lisensinformasjonToolStripMenuItem.Name = "lisensinformasjonToolStripMenuItem";
            lisensinformasjonToolStripMenuItem.Text = "Lisensinformasjon";
            lisensinformasjonToolStripMenuItem.Click += new System.EventHandler(lisensinformasjonToolStripMenuItem_Click);

            nyTurneringToolStripMenuItem.Name = "nyTurneringToolStripMenuItem";
            nyTurneringToolStripMenuItem.Text = "Ny turnering";
            nyTurneringToolStripMenuItem.Click += new System.EventHandler(nyTurneringToolStripMenuItem_Click);

            oppdaterDBToolStripMenuItem.Name = "oppdaterDBToolStripMenuItem";
            oppdaterDBToolStripMenuItem.Text = "Oppdater db";
            oppdaterDBToolStripMenuItem.Click += new System.EventHandler(oppdaterDBToolStripMenuItem_Click);

            rankingToolStripMenuItem.Name = "rankingToolStripMenuItem";
            rankingToolStripMenuItem.Text = "Ranking";
            rankingToolStripMenuItem.Click += new System.EventHandler(rankingToolStripMenuItem_Click);

            resultaterPrinterToolStripMenuItem.Name = "resultaterPrinterToolStripMenuItem";
            resultaterPrinterToolStripMenuItem.Text = "Resultater printer";
            resultaterPrinterToolStripMenuItem.Click += new System.EventHandler(resultaterPrinterToolStripMenuItem_Click);

            skjermToolStripMenuItem.Name = "skjermToolStripMenuItem";
            skjermToolStripMenuItem.Text = "Skjerm";
            skjermToolStripMenuItem.Click += new System.EventHandler(skjermToolStripMenuItem_Click);

            turneringsdataToolStripMenuItem.Name = "turneringsdataToolStripMenuItem";
            turneringsdataToolStripMenuItem.Text = "Turneringsdata";
            turneringsdataToolStripMenuItem.Click += new System.EventHandler(turneringsdataToolStripMenuItem_Click);

            versjonshåndteringToolStripMenuItem.Name = "versjonshåndteringToolStripMenuItem";
            versjonshåndteringToolStripMenuItem.Text = "Versjonshåndtering";
            versjonshåndteringToolStripMenuItem.Click += new System.EventHandler(versjonshåndteringToolStripMenuItem_Click);

            visTabellerToolStripMenuItem.Name = "visTabellerToolStripMenuItem";
            visTabellerToolStripMenuItem.Text = "Vis tabeller";
            visTabellerToolStripMenuItem.Click += new System.EventHandler(visTabellerToolStripMenuItem_Click);

            åpneTurneringToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { åpneTurneringToolStripMenuItem1 });
            åpneTurneringToolStripMenuItem.Name = "åpneTurneringToolStripMenuItem";
            åpneTurneringToolStripMenuItem.Text = "Åpne turnering";
            åpneTurneringToolStripMenuItem.Click += new System.EventHandler(åpneTurneringToolStripMenuItem_Click);

            åpneTurneringToolStripMenuItem1.Name = "åpneTurneringToolStripMenuItem1";
            åpneTurneringToolStripMenuItem1.Text = "Åpne turnering";
            åpneTurneringToolStripMenuItem1.Click += new System.EventHandler(åpneTurneringToolStripMenuItem1_Click);

            Button12.Location = new System.Drawing.Point(1138, 439);
            Button12.Name = "Button12";
            Button12.Size = new System.Drawing.Size(98, 23);
            Button12.TabIndex = 0;
            Button12.Text = "Tøm dommer";
            Button12.UseVisualStyleBackColor = true;
            Button12.Click += new System.EventHandler(Button12_Click);

            Button34.Location = new System.Drawing.Point(840, 352);
            Button34.Name = "Button34";
            Button34.Size = new System.Drawing.Size(90, 23);
            Button34.TabIndex = 1;
            Button34.Text = "Sorter på nr.";
            Button34.UseVisualStyleBackColor = true;
            Button34.Click += new System.EventHandler(Button34_Click);

            Button35.Location = new System.Drawing.Point(936, 352);
            Button35.Name = "Button35";
            Button35.Size = new System.Drawing.Size(130, 23);
            Button35.TabIndex = 2;
            Button35.Text = "Sorter på etternavn";
            Button35.UseVisualStyleBackColor = true;
            Button35.Click += new System.EventHandler(Button35_Click);

            Button36.Location = new System.Drawing.Point(965, 381);
            Button36.Name = "Button36";
            Button36.Size = new System.Drawing.Size(119, 23);
            Button36.TabIndex = 3;
            Button36.Text = "Sorter på kamper";
            Button36.UseVisualStyleBackColor = true;
            Button36.Click += new System.EventHandler(Button36_Click);

            Button43.Location = new System.Drawing.Point(840, 381);
            Button43.Name = "Button43";
            Button43.Size = new System.Drawing.Size(119, 23);
            Button43.TabIndex = 4;
            Button43.Text = "Sorter på fornavn";
            Button43.UseVisualStyleBackColor = true;
            Button43.Click += new System.EventHandler(Button43_Click);

            CheckBox1.AutoSize = true;
            CheckBox1.Location = new System.Drawing.Point(840, 468);
            CheckBox1.Name = "CheckBox1";
            CheckBox1.Size = new System.Drawing.Size(278, 17);
            CheckBox1.TabIndex = 5;
            CheckBox1.Text = "Obligatorisk med dommerangivelse pr. kamp";

            ComboBox5.Location = new System.Drawing.Point(6, 6);
            ComboBox5.Name = "ComboBox5";
            ComboBox5.Size = new System.Drawing.Size(100, 21);
            ComboBox5.TabIndex = 6;
            ComboBox5.SelectedIndexChanged += new System.EventHandler(ComboBox5_SelectedIndexChanged);

            ComboBox6.Location = new System.Drawing.Point(6, 54);
            ComboBox6.Name = "ComboBox6";
            ComboBox6.Size = new System.Drawing.Size(220, 21);
            ComboBox6.TabIndex = 7;
            ComboBox6.SelectedIndexChanged += new System.EventHandler(ComboBox6_SelectedIndexChanged);

            ComboBox7.Location = new System.Drawing.Point(232, 54);
            ComboBox7.Name = "ComboBox7";
            ComboBox7.Size = new System.Drawing.Size(250, 21);
            ComboBox7.TabIndex = 8;
            ComboBox7.SelectedIndexChanged += new System.EventHandler(ComboBox7_SelectedIndexChanged);

            ComboBox9.Location = new System.Drawing.Point(6, 54);
            ComboBox9.Name = "ComboBox9";
            ComboBox9.Size = new System.Drawing.Size(220, 21);
            ComboBox9.TabIndex = 9;
            ComboBox9.Visible = false;
            ComboBox9.SelectedIndexChanged += new System.EventHandler(ComboBox9_SelectedIndexChanged);

            ComboBox10.Location = new System.Drawing.Point(6, 54);
            ComboBox10.Name = "ComboBox10";
            ComboBox10.Size = new System.Drawing.Size(220, 21);
            ComboBox10.TabIndex = 10;
            ComboBox10.Visible = false;
            ComboBox10.SelectedIndexChanged += new System.EventHandler(ComboBox10_SelectedIndexChanged);

            ComboBox11.Location = new System.Drawing.Point(6, 54);
            ComboBox11.Name = "ComboBox11";
            ComboBox11.Size = new System.Drawing.Size(220, 21);
            ComboBox11.TabIndex = 11;
            ComboBox11.Visible = false;
            ComboBox11.SelectedIndexChanged += new System.EventHandler(ComboBox11_SelectedIndexChanged);

            ComboBox12.Location = new System.Drawing.Point(6, 54);
            ComboBox12.Name = "ComboBox12";
            ComboBox12.Size = new System.Drawing.Size(220, 21);
            ComboBox12.TabIndex = 12;
            ComboBox12.Visible = false;
            ComboBox12.SelectedIndexChanged += new System.EventHandler(ComboBox12_SelectedIndexChanged);

            Kamper1.Location = new System.Drawing.Point(1210, 6);
            Kamper1.Name = "Kamper1";
            Kamper1.Size = new System.Drawing.Size(45, 20);
            Kamper1.TabIndex = 13;
            Kamper1.Visible = false;

            ListView2.FullRowSelect = true;
            ListView2.HideSelection = false;
            ListView2.Location = new System.Drawing.Point(6, 268);
            ListView2.Name = "ListView2";
            ListView2.Size = new System.Drawing.Size(650, 330);
            ListView2.TabIndex = 14;
            ListView2.UseCompatibleStateImageBehavior = false;
            ListView2.View = System.Windows.Forms.View.Details;
            ListView2.Visible = false;
            ListView2.Click += new System.EventHandler(ListView2_Click);

            ListView20.FullRowSelect = true;
            ListView20.HideSelection = false;
            ListView20.Location = new System.Drawing.Point(512, 131);
            ListView20.Name = "ListView20";
            ListView20.Size = new System.Drawing.Size(530, 460);
            ListView20.TabIndex = 15;
            ListView20.UseCompatibleStateImageBehavior = false;
            ListView20.View = System.Windows.Forms.View.Details;

            ListView21.FullRowSelect = true;
            ListView21.HideSelection = false;
            ListView21.Location = new System.Drawing.Point(6, 131);
            ListView21.Name = "ListView21";
            ListView21.Size = new System.Drawing.Size(500, 460);
            ListView21.TabIndex = 16;
            ListView21.UseCompatibleStateImageBehavior = false;
            ListView21.View = System.Windows.Forms.View.Details;
            ListView21.Click += new System.EventHandler(ListView21_Click);
            ListView21.SelectedIndexChanged += new System.EventHandler(ListView21_SelectedIndexChanged);

            NumericUpDown11.Location = new System.Drawing.Point(740, 54);
            NumericUpDown11.Maximum = new decimal(new int[] { 2400, 0, 0, 0 });
            NumericUpDown11.Name = "NumericUpDown11";
            NumericUpDown11.Size = new System.Drawing.Size(50, 20);
            NumericUpDown11.TabIndex = 17;

            NumericUpDown12.Location = new System.Drawing.Point(796, 54);
            NumericUpDown12.Maximum = new decimal(new int[] { 2400, 0, 0, 0 });
            NumericUpDown12.Name = "NumericUpDown12";
            NumericUpDown12.Size = new System.Drawing.Size(50, 20);
            NumericUpDown12.TabIndex = 18;

            RadioButton1.AutoSize = true;
            RadioButton1.Location = new System.Drawing.Point(6, 19);
            RadioButton1.Name = "RadioButton1";
            RadioButton1.Size = new System.Drawing.Size(91, 17);
            RadioButton1.TabIndex = 19;
            RadioButton1.Text = "Hjemmelag";
            RadioButton1.Checked = true;

            RadioButton2.AutoSize = true;
            RadioButton2.Location = new System.Drawing.Point(6, 45);
            RadioButton2.Name = "RadioButton2";
            RadioButton2.Size = new System.Drawing.Size(75, 17);
            RadioButton2.TabIndex = 20;
            RadioButton2.Text = "Bortelag";

            RadioButton46.AutoSize = true;
            RadioButton46.Location = new System.Drawing.Point(6, 19);
            RadioButton46.Name = "RadioButton46";
            RadioButton46.Size = new System.Drawing.Size(145, 17);
            RadioButton46.TabIndex = 21;
            RadioButton46.Text = "Tie-Break hjemmelag";
            RadioButton46.CheckedChanged += new System.EventHandler(RadioButton46_CheckedChanged);

            RadioButton47.AutoSize = true;
            RadioButton47.Location = new System.Drawing.Point(6, 42);
            RadioButton47.Name = "RadioButton47";
            RadioButton47.Size = new System.Drawing.Size(129, 17);
            RadioButton47.TabIndex = 22;
            RadioButton47.Text = "Tie-Break bortelag";
            RadioButton47.CheckedChanged += new System.EventHandler(RadioButton47_CheckedChanged);

            TextBox4.Location = new System.Drawing.Point(87, 35);
            TextBox4.Name = "TextBox4";
            TextBox4.Size = new System.Drawing.Size(120, 20);
            TextBox4.TabIndex = 23;
            TextBox4.Visible = false;
            TextBox4.TextChanged += new System.EventHandler(TextBox4_TextChanged);

            TextBox5.Location = new System.Drawing.Point(886, 439);
            TextBox5.Name = "TextBox5";
            TextBox5.Size = new System.Drawing.Size(200, 20);
            TextBox5.TabIndex = 24;

            TextBox6.Location = new System.Drawing.Point(840, 439);
            TextBox6.Name = "TextBox6";
            TextBox6.Size = new System.Drawing.Size(40, 20);
            TextBox6.TabIndex = 25;
            TextBox6.Leave += new System.EventHandler(TextBox6_Leave);
            TextBox6.TextChanged += new System.EventHandler(TextBox6_TextChanged);

            TextBox28.Location = new System.Drawing.Point(1092, 439);
            TextBox28.Name = "TextBox28";
            TextBox28.Size = new System.Drawing.Size(40, 20);
            TextBox28.TabIndex = 26;

            TextBox53.Location = new System.Drawing.Point(431, 597);
            TextBox53.Name = "TextBox53";
            TextBox53.Size = new System.Drawing.Size(50, 20);
            TextBox53.TabIndex = 27;

            TextBox54.Location = new System.Drawing.Point(381, 597);
            TextBox54.Name = "TextBox54";
            TextBox54.Size = new System.Drawing.Size(50, 20);
            TextBox54.TabIndex = 28;

            TextBox55.Location = new System.Drawing.Point(281, 597);
            TextBox55.Name = "TextBox55";
            TextBox55.Size = new System.Drawing.Size(100, 20);
            TextBox55.TabIndex = 29;

            TextBox56.Location = new System.Drawing.Point(161, 597);
            TextBox56.Name = "TextBox56";
            TextBox56.Size = new System.Drawing.Size(120, 20);
            TextBox56.TabIndex = 30;

            TextBox57.Location = new System.Drawing.Point(41, 597);
            TextBox57.Name = "TextBox57";
            TextBox57.Size = new System.Drawing.Size(120, 20);
            TextBox57.TabIndex = 31;

            TextBox58.Location = new System.Drawing.Point(534, 54);
            TextBox58.Name = "TextBox58";
            TextBox58.Size = new System.Drawing.Size(200, 20);
            TextBox58.TabIndex = 32;

            TextBox59.Location = new System.Drawing.Point(488, 54);
            TextBox59.Name = "TextBox59";
            TextBox59.Size = new System.Drawing.Size(40, 20);
            TextBox59.TabIndex = 33;

            TextBox61.Location = new System.Drawing.Point(562, 597);
            TextBox61.Name = "TextBox61";
            TextBox61.Size = new System.Drawing.Size(100, 20);
            TextBox61.TabIndex = 34;

            button1.Location = new System.Drawing.Point(390, 740);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(104, 23);
            button1.TabIndex = 35;
            button1.Text = "Åpne turnering";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new System.EventHandler(button1_Click);

            button2.Location = new System.Drawing.Point(144, 740);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(83, 23);
            button2.TabIndex = 36;
            button2.Text = "Vis tabeller";
            button2.UseVisualStyleBackColor = true;
            button2.Click += new System.EventHandler(button2_Click);

            button3.Location = new System.Drawing.Point(500, 740);
            button3.Name = "button3";
            button3.Size = new System.Drawing.Size(153, 23);
            button3.TabIndex = 37;
            button3.Text = "Innlegging av resultater";
            button3.UseVisualStyleBackColor = true;
            button3.Click += new System.EventHandler(button3_Click);

            button4.Location = new System.Drawing.Point(6, 6);
            button4.Name = "button4";
            button4.Size = new System.Drawing.Size(100, 37);
            button4.TabIndex = 38;
            button4.Text = "Kamp Oppsett\r\n1-2 dager";
            button4.UseVisualStyleBackColor = true;
            button4.Click += new System.EventHandler(button4_Click);

            button5.Location = new System.Drawing.Point(10, 40);
            button5.Name = "button5";
            button5.Size = new System.Drawing.Size(110, 23);
            button5.TabIndex = 39;
            button5.Text = "Forrige pulje";
            button5.UseVisualStyleBackColor = true;
            button5.Click += new System.EventHandler(button5_Click);

            button6.Location = new System.Drawing.Point(140, 40);
            button6.Name = "button6";
            button6.Size = new System.Drawing.Size(110, 23);
            button6.TabIndex = 40;
            button6.Text = "Neste pulje";
            button6.UseVisualStyleBackColor = true;
            button6.Click += new System.EventHandler(button6_Click);

            button7.Location = new System.Drawing.Point(689, 6);
            button7.Name = "button7";
            button7.Size = new System.Drawing.Size(113, 23);
            button7.TabIndex = 41;
            button7.Text = "Admin dommere";
            button7.UseVisualStyleBackColor = true;
            button7.Click += new System.EventHandler(button7_Click);

            button8.Location = new System.Drawing.Point(852, 54);
            button8.Name = "button8";
            button8.Size = new System.Drawing.Size(137, 23);
            button8.TabIndex = 42;
            button8.Text = "Last inn rankinglister";
            button8.UseVisualStyleBackColor = true;
            button8.Click += new System.EventHandler(button8_Click);

            button9.Location = new System.Drawing.Point(233, 740);
            button9.Name = "button9";
            button9.Size = new System.Drawing.Size(151, 23);
            button9.TabIndex = 43;
            button9.Text = "Vis resultater på skjerm";
            button9.UseVisualStyleBackColor = true;
            button9.Click += new System.EventHandler(button9_Click);

            button10.Location = new System.Drawing.Point(660, 40);
            button10.Name = "button10";
            button10.Size = new System.Drawing.Size(75, 23);
            button10.TabIndex = 44;
            button10.Text = "Hjelp";
            button10.UseVisualStyleBackColor = true;
            button10.Click += new System.EventHandler(button10_Click);

            button11.Location = new System.Drawing.Point(6, 6);
            button11.Name = "button11";
            button11.Size = new System.Drawing.Size(75, 23);
            button11.TabIndex = 45;
            button11.Text = "Avslutt";
            button11.UseVisualStyleBackColor = true;
            button11.Click += new System.EventHandler(button11_Click);

            button13.Location = new System.Drawing.Point(212, 130);
            button13.Name = "button13";
            button13.Size = new System.Drawing.Size(116, 23);
            button13.TabIndex = 46;
            button13.Text = "Legg inn Resultat";
            button13.UseVisualStyleBackColor = true;
            button13.Click += new System.EventHandler(button13_Click);

            button14.Location = new System.Drawing.Point(840, 410);
            button14.Name = "button14";
            button14.Size = new System.Drawing.Size(168, 23);
            button14.TabIndex = 47;
            button14.Text = "Oppdater dommerkamper";
            button14.UseVisualStyleBackColor = true;
            button14.Click += new System.EventHandler(button14_Click);

            button15.Location = new System.Drawing.Point(6, 740);
            button15.Name = "button15";
            button15.Size = new System.Drawing.Size(132, 23);
            button15.TabIndex = 48;
            button15.Text = "Vis Kamp Resultater";
            button15.UseVisualStyleBackColor = true;
            button15.Click += new System.EventHandler(button15_Click);

            button16.Location = new System.Drawing.Point(92, 175);
            button16.Name = "button16";
            button16.Size = new System.Drawing.Size(75, 23);
            button16.TabIndex = 49;
            button16.Text = "Ferdig";
            button16.UseVisualStyleBackColor = true;
            button16.Click += new System.EventHandler(button16_Click);

            button17.Location = new System.Drawing.Point(6, 175);
            button17.Name = "button17";
            button17.Size = new System.Drawing.Size(80, 23);
            button17.TabIndex = 50;
            button17.Text = "Lagre data";
            button17.UseVisualStyleBackColor = true;
            button17.Click += new System.EventHandler(button17_Click);

            button18.Location = new System.Drawing.Point(232, 19);
            button18.Name = "button18";
            button18.Size = new System.Drawing.Size(113, 23);
            button18.TabIndex = 51;
            button18.Text = "Legg inn nytt lag";
            button18.UseVisualStyleBackColor = true;
            button18.Click += new System.EventHandler(button18_Click);

            button19.Location = new System.Drawing.Point(232, 19);
            button19.Name = "button19";
            button19.Size = new System.Drawing.Size(118, 23);
            button19.TabIndex = 52;
            button19.Text = "Legg inn Deltaker";
            button19.UseVisualStyleBackColor = true;
            button19.Click += new System.EventHandler(button19_Click);

            button20.Location = new System.Drawing.Point(356, 19);
            button20.Name = "button20";
            button20.Size = new System.Drawing.Size(75, 23);
            button20.TabIndex = 53;
            button20.Text = "Rydd opp";
            button20.UseVisualStyleBackColor = true;
            button20.Click += new System.EventHandler(button20_Click);

            button21.Location = new System.Drawing.Point(388, 209);
            button21.Name = "button21";
            button21.Size = new System.Drawing.Size(109, 37);
            button21.TabIndex = 54;
            button21.Text = "Lagre/Oppdatér\r\nPuljedata";
            button21.UseVisualStyleBackColor = true;
            button21.Click += new System.EventHandler(button21_Click);

            button22.Location = new System.Drawing.Point(503, 209);
            button22.Name = "button22";
            button22.Size = new System.Drawing.Size(75, 23);
            button22.TabIndex = 55;
            button22.Text = "Ferdig";
            button22.UseVisualStyleBackColor = true;
            button22.Click += new System.EventHandler(button22_Click);

            button23.Location = new System.Drawing.Point(6, 372);
            button23.Name = "button23";
            button23.Size = new System.Drawing.Size(131, 23);
            button23.TabIndex = 56;
            button23.Text = "Lagre konfigurasjon";
            button23.UseVisualStyleBackColor = true;
            button23.Click += new System.EventHandler(button23_Click);

            button24.Location = new System.Drawing.Point(143, 372);
            button24.Name = "button24";
            button24.Size = new System.Drawing.Size(75, 23);
            button24.TabIndex = 57;
            button24.Text = "Ferdig";
            button24.UseVisualStyleBackColor = true;
            button24.Click += new System.EventHandler(button24_Click);

            button25.Location = new System.Drawing.Point(6, 145);
            button25.Name = "button25";
            button25.Size = new System.Drawing.Size(96, 23);
            button25.TabIndex = 58;
            button25.Text = "Slett Deltaker";
            button25.UseVisualStyleBackColor = true;
            button25.Click += new System.EventHandler(button25_Click);

            button26.Location = new System.Drawing.Point(6, 365);
            button26.Name = "button26";
            button26.Size = new System.Drawing.Size(95, 23);
            button26.TabIndex = 59;
            button26.Text = "Utfør Endring";
            button26.UseVisualStyleBackColor = true;
            button26.Click += new System.EventHandler(button26_Click);

            button27.Location = new System.Drawing.Point(6, 394);
            button27.Name = "button27";
            button27.Size = new System.Drawing.Size(104, 23);
            button27.TabIndex = 60;
            button27.Text = "Avbryt Endring";
            button27.UseVisualStyleBackColor = true;
            button27.Click += new System.EventHandler(button27_Click);

            button28.Location = new System.Drawing.Point(116, 394);
            button28.Name = "button28";
            button28.Size = new System.Drawing.Size(75, 23);
            button28.TabIndex = 61;
            button28.Text = "Ferdig";
            button28.UseVisualStyleBackColor = true;
            button28.Click += new System.EventHandler(button28_Click);

            button29.Location = new System.Drawing.Point(6, 601);
            button29.Name = "button29";
            button29.Size = new System.Drawing.Size(87, 23);
            button29.TabIndex = 62;
            button29.Text = "Ny dommer";
            button29.UseVisualStyleBackColor = true;
            button29.Click += new System.EventHandler(button29_Click);

            button30.Location = new System.Drawing.Point(99, 601);
            button30.Name = "button30";
            button30.Size = new System.Drawing.Size(97, 23);
            button30.TabIndex = 63;
            button30.Text = "Slett dommer";
            button30.UseVisualStyleBackColor = true;
            button30.Click += new System.EventHandler(button30_Click);

            button31.Location = new System.Drawing.Point(373, 659);
            button31.Name = "button31";
            button31.Size = new System.Drawing.Size(154, 23);
            button31.TabIndex = 64;
            button31.Text = "Lagre turneringsrapport";
            button31.UseVisualStyleBackColor = true;
            button31.Click += new System.EventHandler(button31_Click);

            button32.Location = new System.Drawing.Point(6, 630);
            button32.Name = "button32";
            button32.Size = new System.Drawing.Size(117, 23);
            button32.TabIndex = 65;
            button32.Text = "Les inn dommere";
            button32.UseVisualStyleBackColor = true;
            button32.Click += new System.EventHandler(button32_Click);

            button33.Location = new System.Drawing.Point(6, 730);
            button33.Name = "button33";
            button33.Size = new System.Drawing.Size(75, 23);
            button33.TabIndex = 66;
            button33.Text = "Ferdig";
            button33.UseVisualStyleBackColor = true;
            button33.Click += new System.EventHandler(button33_Click);

            button37.Location = new System.Drawing.Point(6, 659);
            button37.Name = "button37";
            button37.Size = new System.Drawing.Size(146, 23);
            button37.TabIndex = 67;
            button37.Text = "Utskrift av en dommer";
            button37.UseVisualStyleBackColor = true;
            button37.Click += new System.EventHandler(button37_Click);

            button38.Location = new System.Drawing.Point(158, 659);
            button38.Name = "button38";
            button38.Size = new System.Drawing.Size(209, 23);
            button38.TabIndex = 68;
            button38.Text = "Utskrift av dommere med kamper";
            button38.UseVisualStyleBackColor = true;
            button38.Click += new System.EventHandler(button38_Click);

            button39.Location = new System.Drawing.Point(158, 6);
            button39.Name = "button39";
            button39.Size = new System.Drawing.Size(90, 23);
            button39.TabIndex = 69;
            button39.Text = "Sorter på nr.";
            button39.UseVisualStyleBackColor = true;
            button39.Click += new System.EventHandler(button39_Click);

            button40.Location = new System.Drawing.Point(254, 6);
            button40.Name = "button40";
            button40.Size = new System.Drawing.Size(130, 23);
            button40.TabIndex = 70;
            button40.Text = "Sorter på etternavn";
            button40.UseVisualStyleBackColor = true;
            button40.Click += new System.EventHandler(button40_Click);

            button41.Location = new System.Drawing.Point(390, 6);
            button41.Name = "button41";
            button41.Size = new System.Drawing.Size(119, 23);
            button41.TabIndex = 71;
            button41.Text = "Sorter på kamper";
            button41.UseVisualStyleBackColor = true;
            button41.Click += new System.EventHandler(button41_Click);

            button42.Location = new System.Drawing.Point(515, 6);
            button42.Name = "button42";
            button42.Size = new System.Drawing.Size(168, 23);
            button42.TabIndex = 72;
            button42.Text = "Oppdater dommerkamper";
            button42.UseVisualStyleBackColor = true;
            button42.Click += new System.EventHandler(button42_Click);

            button44.Location = new System.Drawing.Point(112, 6);
            button44.Name = "button44";
            button44.Size = new System.Drawing.Size(115, 37);
            button44.TabIndex = 73;
            button44.Text = "Vis Kampoppsett\r\n1-2 dager";
            button44.UseVisualStyleBackColor = true;
            button44.Click += new System.EventHandler(button44_Click);

            button45.Location = new System.Drawing.Point(830, 6);
            button45.Name = "button45";
            button45.Size = new System.Drawing.Size(139, 23);
            button45.TabIndex = 74;
            button45.Text = "Utskrift Kampoppsett";
            button45.UseVisualStyleBackColor = true;
            button45.Click += new System.EventHandler(button45_Click);

            button46.Location = new System.Drawing.Point(1012, 6);
            button46.Name = "button46";
            button46.Size = new System.Drawing.Size(75, 23);
            button46.TabIndex = 75;
            button46.Text = "OK/Ferdig";
            button46.UseVisualStyleBackColor = true;
            button46.Click += new System.EventHandler(button46_Click);

            button47.Location = new System.Drawing.Point(716, 6);
            button47.Name = "button47";
            button47.Size = new System.Drawing.Size(108, 23);
            button47.TabIndex = 76;
            button47.Text = "Kamp Kollisjon?";
            button47.UseVisualStyleBackColor = true;
            button47.Click += new System.EventHandler(button47_Click);

            button48.Location = new System.Drawing.Point(900, 6);
            button48.Name = "button48";
            button48.Size = new System.Drawing.Size(106, 23);
            button48.TabIndex = 77;
            button48.Text = "Lagre Puljedata";
            button48.UseVisualStyleBackColor = true;
            button48.Click += new System.EventHandler(button48_Click);

            button49.Location = new System.Drawing.Point(6, 6);
            button49.Name = "button49";
            button49.Size = new System.Drawing.Size(93, 23);
            button49.TabIndex = 78;
            button49.Text = "Vis spilleplan";
            button49.UseVisualStyleBackColor = true;
            button49.Click += new System.EventHandler(button49_Click);

            button50.Location = new System.Drawing.Point(105, 6);
            button50.Name = "button50";
            button50.Size = new System.Drawing.Size(136, 23);
            button50.TabIndex = 79;
            button50.Text = "Hjelp om PDF-printer";
            button50.UseVisualStyleBackColor = true;
            button50.Click += new System.EventHandler(button50_Click);

            button51.Location = new System.Drawing.Point(716, 275);
            button51.Name = "button51";
            button51.Size = new System.Drawing.Size(120, 37);
            button51.TabIndex = 80;
            button51.Text = "Vis skjermrapport\r\n Kamper dag1/2";
            button51.UseVisualStyleBackColor = true;
            button51.Click += new System.EventHandler(button51_Click);

            button52.Location = new System.Drawing.Point(842, 275);
            button52.Name = "button52";
            button52.Size = new System.Drawing.Size(107, 37);
            button52.TabIndex = 81;
            button52.Text = "Print rapport\r\nKamper dag1/2";
            button52.UseVisualStyleBackColor = true;
            button52.Click += new System.EventHandler(button52_Click);

            button53.Location = new System.Drawing.Point(6, 71);
            button53.Name = "button53";
            button53.Size = new System.Drawing.Size(88, 23);
            button53.TabIndex = 82;
            button53.Text = "Alle kamper";
            button53.UseVisualStyleBackColor = true;
            button53.Click += new System.EventHandler(button53_Click);

            button54.Location = new System.Drawing.Point(6, 298);
            button54.Name = "button54";
            button54.Size = new System.Drawing.Size(136, 23);
            button54.TabIndex = 83;
            button54.Text = "Utskrift Dommerkort";
            button54.UseVisualStyleBackColor = true;
            button54.Click += new System.EventHandler(button54_Click);

            button55.Location = new System.Drawing.Point(330, 542);
            button55.Name = "button55";
            button55.Size = new System.Drawing.Size(77, 23);
            button55.TabIndex = 84;
            button55.Text = "Alle puljer";
            button55.UseVisualStyleBackColor = true;
            button55.Click += new System.EventHandler(button55_Click);

            button56.Enabled = false;
            button56.Location = new System.Drawing.Point(258, 446);
            button56.Name = "button56";
            button56.Size = new System.Drawing.Size(111, 23);
            button56.TabIndex = 85;
            button56.Text = "Slette lag/spiller";
            button56.UseVisualStyleBackColor = true;
            button56.Click += new System.EventHandler(button56_Click_1);

            button57.Location = new System.Drawing.Point(170, 6);
            button57.Name = "button57";
            button57.Size = new System.Drawing.Size(110, 51);
            button57.TabIndex = 86;
            button57.Text = "Vis spilleplan pr.\r\nlag iht.\r\nKampoppsett";
            button57.UseVisualStyleBackColor = true;
            button57.Click += new System.EventHandler(button57_Click);

            button58.Location = new System.Drawing.Point(286, 6);
            button58.Name = "button58";
            button58.Size = new System.Drawing.Size(75, 37);
            button58.TabIndex = 87;
            button58.Text = "Skriv ut\r\nSpilleplan";
            button58.UseVisualStyleBackColor = true;
            button58.Click += new System.EventHandler(button58_Click);

            button59.Location = new System.Drawing.Point(6, 175);
            button59.Name = "button59";
            button59.Size = new System.Drawing.Size(168, 23);
            button59.TabIndex = 88;
            button59.Text = "Lagre den nye turneringen";
            button59.UseVisualStyleBackColor = true;
            button59.Click += new System.EventHandler(button59_Click);

            button60.Location = new System.Drawing.Point(180, 175);
            button60.Name = "button60";
            button60.Size = new System.Drawing.Size(75, 23);
            button60.TabIndex = 89;
            button60.Text = "Ferdig";
            button60.UseVisualStyleBackColor = true;
            button60.Click += new System.EventHandler(button60_Click);

            button61.Location = new System.Drawing.Point(6, 110);
            button61.Name = "button61";
            button61.Size = new System.Drawing.Size(120, 23);
            button61.TabIndex = 90;
            button61.Text = "Lage ny database";
            button61.UseVisualStyleBackColor = true;
            button61.Click += new System.EventHandler(button61_Click_1);

            button62.Location = new System.Drawing.Point(6, 81);
            button62.Name = "button62";
            button62.Size = new System.Drawing.Size(203, 51);
            button62.TabIndex = 91;
            button62.Text = "Start visning av Resultat-tabeller\r\npå ekstern skjerm\r\n4 puljer vises pr. skjerm";
            button62.UseVisualStyleBackColor = true;
            button62.Click += new System.EventHandler(button62_Click);

            button63.Location = new System.Drawing.Point(215, 81);
            button63.Name = "button63";
            button63.Size = new System.Drawing.Size(203, 51);
            button63.TabIndex = 92;
            button63.Text = "Start visning av Resultat-tabeller\r\npå ekstern skjerm\r\n6 puljer vises pr. skjerm";
            button63.UseVisualStyleBackColor = true;
            button63.Click += new System.EventHandler(button63_Click_1);

            button64.Location = new System.Drawing.Point(6, 138);
            button64.Name = "button64";
            button64.Size = new System.Drawing.Size(197, 23);
            button64.TabIndex = 93;
            button64.Text = "Stopp visning på ekstern skjerm";
            button64.UseVisualStyleBackColor = true;
            button64.Click += new System.EventHandler(button64_Click);

            button65.Location = new System.Drawing.Point(162, 52);
            button65.Name = "button65";
            button65.Size = new System.Drawing.Size(80, 23);
            button65.TabIndex = 94;
            button65.Text = "Endre Valg";
            button65.UseVisualStyleBackColor = true;
            button65.Click += new System.EventHandler(button65_Click);

            button66.Location = new System.Drawing.Point(6, 740);
            button66.Name = "button66";
            button66.Size = new System.Drawing.Size(75, 23);
            button66.TabIndex = 95;
            button66.Text = "Ferdig";
            button66.UseVisualStyleBackColor = true;
            button66.Click += new System.EventHandler(button66_Click);

            button67.Location = new System.Drawing.Point(6, 260);
            button67.Name = "button67";
            button67.Size = new System.Drawing.Size(100, 37);
            button67.TabIndex = 96;
            button67.Text = "Vis        \r\nReklame tekst";
            button67.UseVisualStyleBackColor = true;
            button67.Click += new System.EventHandler(button67_Click);

            button68.Location = new System.Drawing.Point(640, 6);
            button68.Name = "button68";
            button68.Size = new System.Drawing.Size(96, 23);
            button68.TabIndex = 97;
            button68.Text = "Stopp visning";
            button68.UseVisualStyleBackColor = true;
            button68.Click += new System.EventHandler(button68_Click);

            button69.Location = new System.Drawing.Point(6, 298);
            button69.Name = "button69";
            button69.Size = new System.Drawing.Size(213, 23);
            button69.TabIndex = 98;
            button69.Text = "Vis reklametekst på ekstern skjerm";
            button69.UseVisualStyleBackColor = true;
            button69.Click += new System.EventHandler(button69_Click);

            button70.Location = new System.Drawing.Point(6, 212);
            button70.Name = "button70";
            button70.Size = new System.Drawing.Size(103, 37);
            button70.TabIndex = 99;
            button70.Text = "Lagre\r\nreklametekst 1";
            button70.UseVisualStyleBackColor = true;
            button70.Click += new System.EventHandler(button70_Click);

            button71.Location = new System.Drawing.Point(115, 212);
            button71.Name = "button71";
            button71.Size = new System.Drawing.Size(103, 37);
            button71.TabIndex = 100;
            button71.Text = "Lagre\r\nreklametekst 2";
            button71.UseVisualStyleBackColor = true;
            button71.Click += new System.EventHandler(button71_Click);

            button72.Location = new System.Drawing.Point(224, 212);
            button72.Name = "button72";
            button72.Size = new System.Drawing.Size(103, 37);
            button72.TabIndex = 101;
            button72.Text = "Lagre\r\nreklametekst 3";
            button72.UseVisualStyleBackColor = true;
            button72.Click += new System.EventHandler(button72_Click);

            button73.Location = new System.Drawing.Point(6, 255);
            button73.Name = "button73";
            button73.Size = new System.Drawing.Size(103, 37);
            button73.TabIndex = 102;
            button73.Text = "Hent\r\nreklametekst 1";
            button73.UseVisualStyleBackColor = true;
            button73.Click += new System.EventHandler(button73_Click);

            button74.Location = new System.Drawing.Point(115, 255);
            button74.Name = "button74";
            button74.Size = new System.Drawing.Size(103, 37);
            button74.TabIndex = 103;
            button74.Text = "Hent\r\nreklametekst 2";
            button74.UseVisualStyleBackColor = true;
            button74.Click += new System.EventHandler(button74_Click);

            button75.Location = new System.Drawing.Point(224, 255);
            button75.Name = "button75";
            button75.Size = new System.Drawing.Size(103, 37);
            button75.TabIndex = 104;
            button75.Text = "Hent\r\nreklametekst 3";
            button75.UseVisualStyleBackColor = true;
            button75.Click += new System.EventHandler(button75_Click);

            button76.Location = new System.Drawing.Point(120, 490);
            button76.Name = "button76";
            button76.Size = new System.Drawing.Size(101, 23);
            button76.TabIndex = 105;
            button76.Text = "Vis Neste Pulje";
            button76.UseVisualStyleBackColor = true;
            button76.Click += new System.EventHandler(button76_Click);

            button77.Location = new System.Drawing.Point(559, 6);
            button77.Name = "button77";
            button77.Size = new System.Drawing.Size(75, 23);
            button77.TabIndex = 106;
            button77.Text = "Ferdig";
            button77.UseVisualStyleBackColor = true;
            button77.Click += new System.EventHandler(button77_Click);

            button78.Location = new System.Drawing.Point(6, 35);
            button78.Name = "button78";
            button78.Size = new System.Drawing.Size(75, 23);
            button78.TabIndex = 107;
            button78.Text = "button78";
            button78.UseVisualStyleBackColor = true;
            button78.Visible = false;
            button78.Click += new System.EventHandler(button78_Click);

            button79.Location = new System.Drawing.Point(6, 490);
            button79.Name = "button79";
            button79.Size = new System.Drawing.Size(108, 23);
            button79.TabIndex = 108;
            button79.Text = "Vis Forrige Pulje";
            button79.UseVisualStyleBackColor = true;
            button79.Click += new System.EventHandler(button79_Click);

            button81.Location = new System.Drawing.Point(6, 740);
            button81.Name = "button81";
            button81.Size = new System.Drawing.Size(75, 23);
            button81.TabIndex = 109;
            button81.Text = "Ferdig";
            button81.UseVisualStyleBackColor = true;
            button81.Click += new System.EventHandler(button81_Click);

            button82.Location = new System.Drawing.Point(162, 6);
            button82.Name = "button82";
            button82.Size = new System.Drawing.Size(98, 23);
            button82.TabIndex = 110;
            button82.Text = "Vis valgt pulje";
            button82.UseVisualStyleBackColor = true;
            button82.Click += new System.EventHandler(button82_Click);

            button83.Enabled = false;
            button83.Location = new System.Drawing.Point(395, 626);
            button83.Name = "button83";
            button83.Size = new System.Drawing.Size(135, 23);
            button83.TabIndex = 111;
            button83.Text = "Import fra forbundet";
            button83.UseVisualStyleBackColor = true;
            button83.Click += new System.EventHandler(button83_Click);

            button84.Location = new System.Drawing.Point(668, 597);
            button84.Name = "button84";
            button84.Size = new System.Drawing.Size(93, 23);
            button84.TabIndex = 112;
            button84.Text = "Flytt til puljer";
            button84.UseVisualStyleBackColor = true;
            button84.Click += new System.EventHandler(button84_Click);

            button85.Location = new System.Drawing.Point(906, 597);
            button85.Name = "button85";
            button85.Size = new System.Drawing.Size(134, 23);
            button85.TabIndex = 113;
            button85.Text = "Slett kampoppsettet";
            button85.UseVisualStyleBackColor = true;
            button85.Click += new System.EventHandler(button85_Click);

            button86.Location = new System.Drawing.Point(767, 597);
            button86.Name = "button86";
            button86.Size = new System.Drawing.Size(133, 23);
            button86.TabIndex = 114;
            button86.Text = "Tilbake til spillerlista";
            button86.UseVisualStyleBackColor = true;
            button86.Click += new System.EventHandler(button86_Click);

            button87.Enabled = false;
            button87.Location = new System.Drawing.Point(258, 626);
            button87.Name = "button87";
            button87.Size = new System.Drawing.Size(131, 23);
            button87.TabIndex = 115;
            button87.Text = "Skriv ut rankingliste";
            button87.UseVisualStyleBackColor = true;
            button87.Click += new System.EventHandler(button87_Click);

            button88.Enabled = false;
            button88.Location = new System.Drawing.Point(536, 626);
            button88.Name = "button88";
            button88.Size = new System.Drawing.Size(169, 23);
            button88.TabIndex = 116;
            button88.Text = "Import fra annen turnering";
            button88.UseVisualStyleBackColor = true;
            button88.Click += new System.EventHandler(button88_Click);

            button89.Location = new System.Drawing.Point(162, 626);
            button89.Name = "button89";
            button89.Size = new System.Drawing.Size(90, 23);
            button89.TabIndex = 117;
            button89.Text = "Slette spiller";
            button89.UseVisualStyleBackColor = true;
            button89.Visible = false;
            button89.Click += new System.EventHandler(button89_Click);

            button90.Location = new System.Drawing.Point(6, 626);
            button90.Name = "button90";
            button90.Size = new System.Drawing.Size(150, 23);
            button90.TabIndex = 118;
            button90.Text = "Registrere/Endre spiller";
            button90.UseVisualStyleBackColor = true;
            button90.Click += new System.EventHandler(button90_Click);

            button91.Location = new System.Drawing.Point(6, 730);
            button91.Name = "button91";
            button91.Size = new System.Drawing.Size(75, 23);
            button91.TabIndex = 119;
            button91.Text = "Ferdig";
            button91.UseVisualStyleBackColor = true;
            button91.Click += new System.EventHandler(button91_Click);

            button92.Location = new System.Drawing.Point(6, 512);
            button92.Name = "button92";
            button92.Size = new System.Drawing.Size(75, 23);
            button92.TabIndex = 120;
            button92.Text = "Ferdig";
            button92.UseVisualStyleBackColor = true;
            button92.Click += new System.EventHandler(button92_Click);

            button93.Location = new System.Drawing.Point(533, 659);
            button93.Name = "button93";
            button93.Size = new System.Drawing.Size(111, 23);
            button93.TabIndex = 121;
            button93.Text = "Dommerrapport";
            button93.UseVisualStyleBackColor = true;
            button93.Click += new System.EventHandler(button93_Click);

            button96.Location = new System.Drawing.Point(6, 87);
            button96.Name = "button96";
            button96.Size = new System.Drawing.Size(75, 23);
            button96.TabIndex = 122;
            button96.Text = "Lukk";
            button96.UseVisualStyleBackColor = true;
            button96.Click += new System.EventHandler(button96_Click);

            button97.Location = new System.Drawing.Point(413, 542);
            button97.Name = "button97";
            button97.Size = new System.Drawing.Size(118, 23);
            button97.TabIndex = 123;
            button97.Text = "Skriftelig Rapport";
            button97.UseVisualStyleBackColor = true;
            button97.Click += new System.EventHandler(button97_Click);

            button98.Location = new System.Drawing.Point(202, 601);
            button98.Name = "button98";
            button98.Size = new System.Drawing.Size(75, 23);
            button98.TabIndex = 124;
            button98.Text = "Nullstill";
            button98.UseVisualStyleBackColor = true;
            button98.Click += new System.EventHandler(button98_Click);

            button99.Location = new System.Drawing.Point(334, 130);
            button99.Name = "button99";
            button99.Size = new System.Drawing.Size(75, 23);
            button99.TabIndex = 125;
            button99.Text = "Nullstill";
            button99.UseVisualStyleBackColor = true;
            button99.Click += new System.EventHandler(button99_Click);

            button100.Location = new System.Drawing.Point(87, 740);
            button100.Name = "button100";
            button100.Size = new System.Drawing.Size(75, 23);
            button100.TabIndex = 126;
            button100.Text = "Klar";
            button100.UseVisualStyleBackColor = true;
            button100.Click += new System.EventHandler(button100_Click);

            button101.Location = new System.Drawing.Point(6, 740);
            button101.Name = "button101";
            button101.Size = new System.Drawing.Size(75, 23);
            button101.TabIndex = 127;
            button101.Text = "Ferdig";
            button101.UseVisualStyleBackColor = true;
            button101.Click += new System.EventHandler(button101_Click);

            button102.Location = new System.Drawing.Point(225, 298);
            button102.Name = "button102";
            button102.Size = new System.Drawing.Size(94, 37);
            button102.TabIndex = 128;
            button102.Text = "Stopp       \r\nreklametekst";
            button102.UseVisualStyleBackColor = true;
            button102.Click += new System.EventHandler(button102_Click);

            button103.Location = new System.Drawing.Point(132, 110);
            button103.Name = "button103";
            button103.Size = new System.Drawing.Size(75, 23);
            button103.TabIndex = 129;
            button103.Text = "Ferdig";
            button103.UseVisualStyleBackColor = true;
            button103.Click += new System.EventHandler(button103_Click);

            button104.Location = new System.Drawing.Point(635, 6);
            button104.Name = "button104";
            button104.Size = new System.Drawing.Size(75, 23);
            button104.TabIndex = 130;
            button104.Text = "Cup Spill";
            button104.UseVisualStyleBackColor = true;
            button104.Visible = false;

            button105.Location = new System.Drawing.Point(1100, 6);
            button105.Name = "button105";
            button105.Size = new System.Drawing.Size(113, 23);
            button105.TabIndex = 131;
            button105.Text = "Avslutt Cuppspill";
            button105.UseVisualStyleBackColor = true;
            button105.Click += new System.EventHandler(button105_Click);

            button106.Location = new System.Drawing.Point(6, 19);
            button106.Name = "button106";
            button106.Size = new System.Drawing.Size(132, 37);
            button106.TabIndex = 132;
            button106.Text = "Vis skjermrapport\r\n Kamper dag1/2/3/4";
            button106.UseVisualStyleBackColor = true;
            button106.Click += new System.EventHandler(button106_Click);

            button107.Location = new System.Drawing.Point(144, 19);
            button107.Name = "button107";
            button107.Size = new System.Drawing.Size(129, 37);
            button107.TabIndex = 133;
            button107.Text = "Print rapport\r\nKamper dag1/2/3/4";
            button107.UseVisualStyleBackColor = true;
            button107.Click += new System.EventHandler(button107_Click);

            button108.Location = new System.Drawing.Point(233, 6);
            button108.Name = "button108";
            button108.Size = new System.Drawing.Size(96, 37);
            button108.TabIndex = 134;
            button108.Text = "Kampoppsett\r\n4 dager";
            button108.UseVisualStyleBackColor = true;
            button108.Visible = false;
            button108.Click += new System.EventHandler(button108_Click);

            button109.Location = new System.Drawing.Point(178, 304);
            button109.Name = "button109";
            button109.Size = new System.Drawing.Size(121, 23);
            button109.TabIndex = 135;
            button109.Text = "Endre Spiller / Lag";
            button109.UseVisualStyleBackColor = true;
            button109.Visible = false;
            button109.Click += new System.EventHandler(button109_Click);

            button110.Location = new System.Drawing.Point(118, 333);
            button110.Name = "button110";
            button110.Size = new System.Drawing.Size(115, 23);
            button110.TabIndex = 136;
            button110.Text = "Print Sluttabellen";
            button110.UseVisualStyleBackColor = true;
            button110.Click += new System.EventHandler(button110_Click);

            button111.Location = new System.Drawing.Point(6, 333);
            button111.Name = "button111";
            button111.Size = new System.Drawing.Size(106, 23);
            button111.TabIndex = 137;
            button111.Text = "Vis Sluttabellen";
            button111.UseVisualStyleBackColor = true;
            button111.Click += new System.EventHandler(button111_Click);

            button112.Location = new System.Drawing.Point(107, 249);
            button112.Name = "button112";
            button112.Size = new System.Drawing.Size(106, 37);
            button112.TabIndex = 138;
            button112.Text = "Les inn lagrede\r\nkampresultater";
            button112.UseVisualStyleBackColor = true;

            button113.Location = new System.Drawing.Point(6, 249);
            button113.Name = "button113";
            button113.Size = new System.Drawing.Size(95, 37);
            button113.TabIndex = 139;
            button113.Text = "Oppdater\r\nkampresultat";
            button113.UseVisualStyleBackColor = true;

            button114.Location = new System.Drawing.Point(6, 19);
            button114.Name = "button114";
            button114.Size = new System.Drawing.Size(160, 23);
            button114.TabIndex = 140;
            button114.Text = "Hent 2 spillere fra finalen";
            button114.UseVisualStyleBackColor = true;

            button115.Location = new System.Drawing.Point(107, 249);
            button115.Name = "button115";
            button115.Size = new System.Drawing.Size(106, 37);
            button115.TabIndex = 141;
            button115.Text = "Les inn lagrede\r\nkampresultater";
            button115.UseVisualStyleBackColor = true;

            button116.Location = new System.Drawing.Point(6, 249);
            button116.Name = "button116";
            button116.Size = new System.Drawing.Size(95, 37);
            button116.TabIndex = 142;
            button116.Text = "Oppdater\r\nkampresultat";
            button116.UseVisualStyleBackColor = true;

            button117.Location = new System.Drawing.Point(6, 19);
            button117.Name = "button117";
            button117.Size = new System.Drawing.Size(189, 23);
            button117.TabIndex = 143;
            button117.Text = "Hent 4 spillere fra kvartfinalen";
            button117.UseVisualStyleBackColor = true;

            button118.Location = new System.Drawing.Point(107, 249);
            button118.Name = "button118";
            button118.Size = new System.Drawing.Size(106, 37);
            button118.TabIndex = 144;
            button118.Text = "Les inn lagrede\r\nkampresultater";
            button118.UseVisualStyleBackColor = true;

            button119.Location = new System.Drawing.Point(6, 249);
            button119.Name = "button119";
            button119.Size = new System.Drawing.Size(95, 37);
            button119.TabIndex = 145;
            button119.Text = "Oppdater\r\nkampresultat";
            button119.UseVisualStyleBackColor = true;

            button120.Location = new System.Drawing.Point(6, 181);
            button120.Name = "button120";
            button120.Size = new System.Drawing.Size(89, 23);
            button120.TabIndex = 146;
            button120.Text = "Sjekk lisens!";
            button120.UseVisualStyleBackColor = true;
            button120.Click += new System.EventHandler(button120_Click);

            button121.Location = new System.Drawing.Point(6, 19);
            button121.Name = "button121";
            button121.Size = new System.Drawing.Size(197, 23);
            button121.TabIndex = 147;
            button121.Text = "Hent 8 spillere fra 8-dels finalen";
            button121.UseVisualStyleBackColor = true;

            button122.Location = new System.Drawing.Point(107, 249);
            button122.Name = "button122";
            button122.Size = new System.Drawing.Size(106, 37);
            button122.TabIndex = 148;
            button122.Text = "Les inn lagrede\r\nkampresultater";
            button122.UseVisualStyleBackColor = true;

            button123.Location = new System.Drawing.Point(101, 181);
            button123.Name = "button123";
            button123.Size = new System.Drawing.Size(75, 23);
            button123.TabIndex = 149;
            button123.Text = "Ferdig";
            button123.UseVisualStyleBackColor = true;
            button123.Click += new System.EventHandler(button123_Click);

            button124.Location = new System.Drawing.Point(6, 249);
            button124.Name = "button124";
            button124.Size = new System.Drawing.Size(95, 37);
            button124.TabIndex = 150;
            button124.Text = "Oppdater\r\nkampresultat";
            button124.UseVisualStyleBackColor = true;

            button125.Location = new System.Drawing.Point(195, 162);
            button125.Name = "button125";
            button125.Size = new System.Drawing.Size(75, 23);
            button125.TabIndex = 151;
            button125.Text = "Ferdig";
            button125.UseVisualStyleBackColor = true;
            button125.Click += new System.EventHandler(button125_Click);

            button126.Location = new System.Drawing.Point(6, 162);
            button126.Name = "button126";
            button126.Size = new System.Drawing.Size(102, 23);
            button126.TabIndex = 152;
            button126.Text = "Generer lisens";
            button126.UseVisualStyleBackColor = true;
            button126.Click += new System.EventHandler(button126_Click);

            button129.Location = new System.Drawing.Point(114, 162);
            button129.Name = "button129";
            button129.Size = new System.Drawing.Size(75, 23);
            button129.TabIndex = 153;
            button129.Text = "Skriv ut";
            button129.UseVisualStyleBackColor = true;
            button129.Click += new System.EventHandler(button129_Click);

            button130.Location = new System.Drawing.Point(132, 6);
            button130.Name = "button130";
            button130.Size = new System.Drawing.Size(97, 23);
            button130.TabIndex = 154;
            button130.Text = "Sjekk passord";
            button130.UseVisualStyleBackColor = true;
            button130.Click += new System.EventHandler(button130_Click);

            button131.Location = new System.Drawing.Point(224, 372);
            button131.Name = "button131";
            button131.Size = new System.Drawing.Size(75, 23);
            button131.TabIndex = 155;
            button131.Text = "Lukk";
            button131.UseVisualStyleBackColor = true;
            button131.Click += new System.EventHandler(button131_Click);

            button132.Location = new System.Drawing.Point(6, 19);
            button132.Name = "button132";
            button132.Size = new System.Drawing.Size(237, 23);
            button132.TabIndex = 156;
            button132.Text = "Hent 16 spillere fra innledende kamper";
            button132.UseVisualStyleBackColor = true;

            button133.Location = new System.Drawing.Point(6, 262);
            button133.Name = "button133";
            button133.Size = new System.Drawing.Size(75, 23);
            button133.TabIndex = 157;
            button133.Text = "Ferdig";
            button133.UseVisualStyleBackColor = true;
            button133.Click += new System.EventHandler(button133_Click);

            button134.Location = new System.Drawing.Point(6, 113);
            button134.Name = "button134";
            button134.Size = new System.Drawing.Size(136, 23);
            button134.TabIndex = 158;
            button134.Text = "Utskrift Dommerkort";
            button134.UseVisualStyleBackColor = true;
            button134.Click += new System.EventHandler(button134_Click);

            button135.Location = new System.Drawing.Point(6, 73);
            button135.Name = "button135";
            button135.Size = new System.Drawing.Size(139, 23);
            button135.TabIndex = 159;
            button135.Text = "Utskrift Kampoppsett";
            button135.UseVisualStyleBackColor = true;
            button135.Click += new System.EventHandler(button135_Click);

            button136.Location = new System.Drawing.Point(522, 19);
            button136.Name = "button136";
            button136.Size = new System.Drawing.Size(130, 23);
            button136.TabIndex = 160;
            button136.Text = "Slette kampresultat";
            button136.UseVisualStyleBackColor = true;
            button136.Click += new System.EventHandler(button136_Click);

            checkBox2.AutoSize = true;
            checkBox2.Location = new System.Drawing.Point(6, 42);
            checkBox2.Name = "checkBox2";
            checkBox2.Size = new System.Drawing.Size(184, 17);
            checkBox2.TabIndex = 161;
            checkBox2.Text = "Tie Break ved uavgjort spill?";
            checkBox2.CheckedChanged += new System.EventHandler(checkBox2_CheckedChanged);

            checkBox3.AutoSize = true;
            checkBox3.Location = new System.Drawing.Point(6, 19);
            checkBox3.Name = "checkBox3";
            checkBox3.Size = new System.Drawing.Size(305, 17);
            checkBox3.TabIndex = 162;
            checkBox3.Text = "Mulighet for å vise reklametekst på ekstern skjerm";

            checkBox4.AutoSize = true;
            checkBox4.Location = new System.Drawing.Point(6, 55);
            checkBox4.Name = "checkBox4";
            checkBox4.Size = new System.Drawing.Size(295, 17);
            checkBox4.TabIndex = 163;
            checkBox4.Text = "Mulighet for import av rankingliste fra forbundet";

            checkBox5.AutoSize = true;
            checkBox5.Location = new System.Drawing.Point(6, 78);
            checkBox5.Name = "checkBox5";
            checkBox5.Size = new System.Drawing.Size(278, 17);
            checkBox5.TabIndex = 164;
            checkBox5.Text = "Marker dersom cupspill skal være tilgjengelig";

            checkBox6.AutoSize = true;
            checkBox6.Location = new System.Drawing.Point(6, 101);
            checkBox6.Name = "checkBox6";
            checkBox6.Size = new System.Drawing.Size(278, 17);
            checkBox6.TabIndex = 165;
            checkBox6.Text = "Obligatorisk med dommerangivelse pr. kamp";

            checkBox7.AutoSize = true;
            checkBox7.Location = new System.Drawing.Point(672, 575);
            checkBox7.Name = "checkBox7";
            checkBox7.Size = new System.Drawing.Size(64, 17);
            checkBox7.TabIndex = 166;
            checkBox7.Text = "Boccia";

            checkBox8.AutoSize = true;
            checkBox8.Location = new System.Drawing.Point(742, 575);
            checkBox8.Name = "checkBox8";
            checkBox8.Size = new System.Drawing.Size(67, 17);
            checkBox8.TabIndex = 167;
            checkBox8.Text = "Curling";

            checkBox9.AutoSize = true;
            checkBox9.Location = new System.Drawing.Point(6, 25);
            checkBox9.Name = "checkBox9";
            checkBox9.Size = new System.Drawing.Size(105, 17);
            checkBox9.TabIndex = 168;
            checkBox9.Text = "Deltaker navn";

            checkBox10.AutoSize = true;
            checkBox10.Location = new System.Drawing.Point(117, 25);
            checkBox10.Name = "checkBox10";
            checkBox10.Size = new System.Drawing.Size(145, 17);
            checkBox10.TabIndex = 169;
            checkBox10.Text = "Tomt dommerskjema";

            checkBox11.AutoSize = true;
            checkBox11.Location = new System.Drawing.Point(6, 71);
            checkBox11.Name = "checkBox11";
            checkBox11.Size = new System.Drawing.Size(260, 17);
            checkBox11.TabIndex = 170;
            checkBox11.Text = "Utskrift uten tidsangivelser i kampoppsett";

            checkBox12.AutoSize = true;
            checkBox12.Location = new System.Drawing.Point(6, 19);
            checkBox12.Name = "checkBox12";
            checkBox12.Size = new System.Drawing.Size(243, 17);
            checkBox12.TabIndex = 171;
            checkBox12.Text = "Dommerskjema uten ekstra omganger";
            checkBox12.CheckedChanged += new System.EventHandler(checkBox12_CheckedChanged);

            checkBox18.AutoSize = true;
            checkBox18.Location = new System.Drawing.Point(6, 25);
            checkBox18.Name = "checkBox18";
            checkBox18.Size = new System.Drawing.Size(175, 17);
            checkBox18.TabIndex = 172;
            checkBox18.Text = "Mulighet for å endre farger";
            checkBox18.CheckedChanged += new System.EventHandler(checkBox18_CheckedChanged);

            checkBox19.AutoSize = true;
            checkBox19.Location = new System.Drawing.Point(6, 48);
            checkBox19.Name = "checkBox19";
            checkBox19.Size = new System.Drawing.Size(233, 17);
            checkBox19.TabIndex = 173;
            checkBox19.Text = "Mulighet for å endre antall omganger";
            checkBox19.CheckedChanged += new System.EventHandler(checkBox19_CheckedChanged);

            checkBox20.AutoSize = true;
            checkBox20.Location = new System.Drawing.Point(6, 65);
            checkBox20.Name = "checkBox20";
            checkBox20.Size = new System.Drawing.Size(291, 17);
            checkBox20.TabIndex = 174;
            checkBox20.Text = "Fri tekst skal skrives ut også på dommerskjema";

            checkBox21.AutoSize = true;
            checkBox21.Location = new System.Drawing.Point(6, 65);
            checkBox21.Name = "checkBox21";
            checkBox21.Size = new System.Drawing.Size(193, 17);
            checkBox21.TabIndex = 175;
            checkBox21.Text = "Normalt + Retur Kampoppsett";
            checkBox21.CheckedChanged += new System.EventHandler(checkBox21_CheckedChanged);

            checkBox22.AutoSize = true;
            checkBox22.Location = new System.Drawing.Point(532, 8);
            checkBox22.Name = "checkBox22";
            checkBox22.Size = new System.Drawing.Size(80, 17);
            checkBox22.TabIndex = 176;
            checkBox22.Text = "Tie Break";

            checkBox23.AutoSize = true;
            checkBox23.Location = new System.Drawing.Point(6, 423);
            checkBox23.Name = "checkBox23";
            checkBox23.Size = new System.Drawing.Size(201, 17);
            checkBox23.TabIndex = 177;
            checkBox23.Text = "Velg lag/spiller som skal slettes";
            checkBox23.CheckedChanged += new System.EventHandler(checkBox23_CheckedChanged);

            checkBox24.AutoSize = true;
            checkBox24.Location = new System.Drawing.Point(335, 8);
            checkBox24.Name = "checkBox24";
            checkBox24.Size = new System.Drawing.Size(294, 17);
            checkBox24.TabIndex = 178;
            checkBox24.Text = "Kampoppsett over 3 dager - kun for 16 lag - Cup";
            checkBox24.Visible = false;

            comboBox1.Location = new System.Drawing.Point(530, 42);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new System.Drawing.Size(121, 21);
            comboBox1.TabIndex = 179;
            comboBox1.SelectedIndexChanged += new System.EventHandler(comboBox1_SelectedIndexChanged);

            comboBox2.Location = new System.Drawing.Point(6, 19);
            comboBox2.Name = "comboBox2";
            comboBox2.Size = new System.Drawing.Size(180, 21);
            comboBox2.TabIndex = 180;
            comboBox2.SelectedIndexChanged += new System.EventHandler(comboBox2_SelectedIndexChanged);

            comboBox3.Location = new System.Drawing.Point(6, 19);
            comboBox3.Name = "comboBox3";
            comboBox3.Size = new System.Drawing.Size(120, 21);
            comboBox3.TabIndex = 181;

            comboBox4.Location = new System.Drawing.Point(6, 19);
            comboBox4.Name = "comboBox4";
            comboBox4.Size = new System.Drawing.Size(150, 21);
            comboBox4.TabIndex = 182;

            comboBox8.Location = new System.Drawing.Point(6, 6);
            comboBox8.Name = "comboBox8";
            comboBox8.Size = new System.Drawing.Size(121, 21);
            comboBox8.TabIndex = 183;
            comboBox8.SelectedIndexChanged += new System.EventHandler(comboBox8_SelectedIndexChanged);

            comboBox13.Location = new System.Drawing.Point(6, 19);
            comboBox13.Name = "comboBox13";
            comboBox13.Size = new System.Drawing.Size(180, 21);
            comboBox13.TabIndex = 184;

            groupBox1.Controls.Add(listBox1);
            groupBox1.Controls.Add(groupBox121);
            groupBox1.Controls.Add(groupBox122);
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(button13);
            groupBox1.Controls.Add(button99);
            groupBox1.Location = new System.Drawing.Point(6, 268);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(753, 185);
            groupBox1.TabIndex = 185;
            groupBox1.Text = "Innlegging Resultater";

            groupBox2.Controls.Add(pictureBox12);
            groupBox2.Controls.Add(pictureBox13);
            groupBox2.Location = new System.Drawing.Point(407, 19);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(82, 57);
            groupBox2.TabIndex = 186;
            groupBox2.Text = "Boccia";

            groupBox3.Controls.Add(label13);
            groupBox3.Controls.Add(textBox9);
            groupBox3.Controls.Add(label14);
            groupBox3.Controls.Add(textBox10);
            groupBox3.Controls.Add(label15);
            groupBox3.Controls.Add(textBox11);
            groupBox3.Controls.Add(label16);
            groupBox3.Controls.Add(textBox12);
            groupBox3.Controls.Add(label19);
            groupBox3.Controls.Add(label17);
            groupBox3.Controls.Add(textBox13);
            groupBox3.Controls.Add(label18);
            groupBox3.Controls.Add(textBox14);
            groupBox3.Controls.Add(button17);
            groupBox3.Controls.Add(button16);
            groupBox3.Location = new System.Drawing.Point(450, 10);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(596, 204);
            groupBox3.TabIndex = 187;
            groupBox3.Text = "Ny Turnering";
            groupBox3.Visible = false;

            groupBox4.Controls.Add(groupBox5);
            groupBox4.Controls.Add(groupBox6);
            groupBox4.Controls.Add(listView4);
            groupBox4.Controls.Add(label20);
            groupBox4.Controls.Add(checkBox23);
            groupBox4.Controls.Add(textBox18);
            groupBox4.Controls.Add(textBox66);
            groupBox4.Controls.Add(button56);
            groupBox4.Controls.Add(groupBox7);
            groupBox4.Controls.Add(groupBox8);
            groupBox4.Controls.Add(groupBox11);
            groupBox4.Controls.Add(groupBox19);
            groupBox4.Controls.Add(button21);
            groupBox4.Controls.Add(button22);
            groupBox4.Controls.Add(groupBox10);
            groupBox4.Controls.Add(groupBox9);
            groupBox4.Location = new System.Drawing.Point(300, 10);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new System.Drawing.Size(831, 486);
            groupBox4.TabIndex = 188;
            groupBox4.Text = "Innlegging lag/puljedata";
            groupBox4.Visible = false;

            groupBox5.Controls.Add(textBox15);
            groupBox5.Controls.Add(button18);
            groupBox5.Location = new System.Drawing.Point(6, 19);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new System.Drawing.Size(351, 48);
            groupBox5.TabIndex = 189;
            groupBox5.Text = "Skriv inn navn på lag";

            groupBox6.Controls.Add(textBox16);
            groupBox6.Location = new System.Drawing.Point(6, 73);
            groupBox6.Name = "groupBox6";
            groupBox6.Size = new System.Drawing.Size(232, 45);
            groupBox6.TabIndex = 190;
            groupBox6.Text = "Lag for individuell spiller";

            groupBox7.Controls.Add(comboBox3);
            groupBox7.Location = new System.Drawing.Point(388, 19);
            groupBox7.Name = "groupBox7";
            groupBox7.Size = new System.Drawing.Size(132, 46);
            groupBox7.TabIndex = 191;
            groupBox7.Text = "Type Spill";

            groupBox8.Controls.Add(comboBox2);
            groupBox8.Location = new System.Drawing.Point(526, 19);
            groupBox8.Name = "groupBox8";
            groupBox8.Size = new System.Drawing.Size(192, 46);
            groupBox8.TabIndex = 192;
            groupBox8.Text = "Klasse";

            groupBox9.Controls.Add(listBox3);
            groupBox9.Controls.Add(label21);
            groupBox9.Controls.Add(button25);
            groupBox9.Location = new System.Drawing.Point(388, 306);
            groupBox9.Name = "groupBox9";
            groupBox9.Size = new System.Drawing.Size(414, 174);
            groupBox9.TabIndex = 193;
            groupBox9.Text = "Deltakere i lagspill";

            groupBox10.Controls.Add(textBox20);
            groupBox10.Controls.Add(button19);
            groupBox10.Controls.Add(button20);
            groupBox10.Location = new System.Drawing.Point(388, 252);
            groupBox10.Name = "groupBox10";
            groupBox10.Size = new System.Drawing.Size(437, 48);
            groupBox10.TabIndex = 194;
            groupBox10.Text = "Skriv inn navn på deltaker";

            groupBox11.Controls.Add(radioButton5);
            groupBox11.Controls.Add(radioButton6);
            groupBox11.Controls.Add(checkBox2);
            groupBox11.Location = new System.Drawing.Point(388, 71);
            groupBox11.Name = "groupBox11";
            groupBox11.Size = new System.Drawing.Size(197, 65);
            groupBox11.TabIndex = 195;
            groupBox11.Text = "Opsjoner for puljen";

            groupBox14.Controls.Add(radioButton11);
            groupBox14.Controls.Add(radioButton12);
            groupBox14.Location = new System.Drawing.Point(6, 92);
            groupBox14.Name = "groupBox14";
            groupBox14.Size = new System.Drawing.Size(162, 42);
            groupBox14.TabIndex = 196;
            groupBox14.Text = "Håndball";

            groupBox15.Controls.Add(radioButton13);
            groupBox15.Controls.Add(radioButton14);
            groupBox15.Location = new System.Drawing.Point(174, 92);
            groupBox15.Name = "groupBox15";
            groupBox15.Size = new System.Drawing.Size(162, 42);
            groupBox15.TabIndex = 197;
            groupBox15.Text = "Fotball";

            groupBox16.Controls.Add(radioButton15);
            groupBox16.Controls.Add(radioButton16);
            groupBox16.Location = new System.Drawing.Point(6, 140);
            groupBox16.Name = "groupBox16";
            groupBox16.Size = new System.Drawing.Size(162, 42);
            groupBox16.TabIndex = 198;
            groupBox16.Text = "Volleyball";

            groupBox17.Controls.Add(radioButton17);
            groupBox17.Controls.Add(radioButton18);
            groupBox17.Location = new System.Drawing.Point(174, 140);
            groupBox17.Name = "groupBox17";
            groupBox17.Size = new System.Drawing.Size(162, 42);
            groupBox17.TabIndex = 199;
            groupBox17.Text = "Annet";

            groupBox18.Controls.Add(checkBox3);
            groupBox18.Controls.Add(checkBox4);
            groupBox18.Controls.Add(checkBox5);
            groupBox18.Controls.Add(checkBox6);
            groupBox18.Location = new System.Drawing.Point(6, 188);
            groupBox18.Name = "groupBox18";
            groupBox18.Size = new System.Drawing.Size(317, 124);
            groupBox18.TabIndex = 200;
            groupBox18.Text = "Andre opsjoner";

            groupBox19.Controls.Add(label94);
            groupBox19.Controls.Add(radioButton3);
            groupBox19.Controls.Add(radioButton19);
            groupBox19.Controls.Add(radioButton4);
            groupBox19.Location = new System.Drawing.Point(388, 142);
            groupBox19.Name = "groupBox19";
            groupBox19.Size = new System.Drawing.Size(211, 61);
            groupBox19.TabIndex = 201;
            groupBox19.Text = "Lagspill";

            groupBox20.Controls.Add(label10);
            groupBox20.Controls.Add(groupBox22);
            groupBox20.Controls.Add(groupBox23);
            groupBox20.Controls.Add(groupBox24);
            groupBox20.Controls.Add(button26);
            groupBox20.Controls.Add(button27);
            groupBox20.Controls.Add(button28);
            groupBox20.Controls.Add(label23);
            groupBox20.Controls.Add(listView30);
            groupBox20.Controls.Add(groupBox21);
            groupBox20.Controls.Add(groupBox25);
            groupBox20.Controls.Add(listView3);
            groupBox20.Location = new System.Drawing.Point(300, 6);
            groupBox20.Name = "groupBox20";
            groupBox20.Size = new System.Drawing.Size(896, 550);
            groupBox20.TabIndex = 202;
            groupBox20.Text = "Kampresultater";
            groupBox20.Visible = false;

            groupBox21.Controls.Add(textBox17);
            groupBox21.Location = new System.Drawing.Point(210, 244);
            groupBox21.Name = "groupBox21";
            groupBox21.Size = new System.Drawing.Size(246, 44);
            groupBox21.TabIndex = 203;
            groupBox21.Text = "Klikk på kamp som skal slettes";

            groupBox22.Controls.Add(radioButton20);
            groupBox22.Controls.Add(radioButton21);
            groupBox22.Controls.Add(radioButton22);
            groupBox22.Controls.Add(radioButton23);
            groupBox22.Controls.Add(radioButton24);
            groupBox22.Controls.Add(radioButton25);
            groupBox22.Controls.Add(radioButton26);
            groupBox22.Controls.Add(radioButton27);
            groupBox22.Location = new System.Drawing.Point(6, 38);
            groupBox22.Name = "groupBox22";
            groupBox22.Size = new System.Drawing.Size(197, 217);
            groupBox22.TabIndex = 204;
            groupBox22.Text = "Velg type endring";

            groupBox23.Controls.Add(comboBox4);
            groupBox23.Location = new System.Drawing.Point(6, 261);
            groupBox23.Name = "groupBox23";
            groupBox23.Size = new System.Drawing.Size(162, 46);
            groupBox23.TabIndex = 205;
            groupBox23.Text = "Type Spill";

            groupBox24.Controls.Add(comboBox13);
            groupBox24.Location = new System.Drawing.Point(6, 313);
            groupBox24.Name = "groupBox24";
            groupBox24.Size = new System.Drawing.Size(192, 46);
            groupBox24.TabIndex = 206;
            groupBox24.Text = "Klasse";

            groupBox25.Controls.Add(textBox19);
            groupBox25.Location = new System.Drawing.Point(462, 244);
            groupBox25.Name = "groupBox25";
            groupBox25.Size = new System.Drawing.Size(246, 44);
            groupBox25.TabIndex = 207;
            groupBox25.Text = "Lag";

            groupBox27.Controls.Add(label38);
            groupBox27.Controls.Add(numericUpDown3);
            groupBox27.Controls.Add(textBox30);
            groupBox27.Controls.Add(label39);
            groupBox27.Controls.Add(numericUpDown4);
            groupBox27.Location = new System.Drawing.Point(250, 100);
            groupBox27.Name = "groupBox27";
            groupBox27.Size = new System.Drawing.Size(257, 71);
            groupBox27.TabIndex = 208;
            groupBox27.Text = "Pause 1. dag";

            groupBox28.Location = new System.Drawing.Point(997, 162);
            groupBox28.Name = "groupBox28";
            groupBox28.Size = new System.Drawing.Size(150, 45);
            groupBox28.TabIndex = 209;
            groupBox28.Text = "";
            groupBox28.Visible = false;

            groupBox29.Controls.Add(radioButton33);
            groupBox29.Controls.Add(radioButton31);
            groupBox29.Location = new System.Drawing.Point(850, 162);
            groupBox29.Name = "groupBox29";
            groupBox29.Size = new System.Drawing.Size(141, 42);
            groupBox29.TabIndex = 210;
            groupBox29.Text = "Senior/Junior";

            groupBox30.Controls.Add(radioButton35);
            groupBox30.Controls.Add(radioButton34);
            groupBox30.Controls.Add(checkBox21);
            groupBox30.Controls.Add(label53);
            groupBox30.Controls.Add(numericUpDown6);
            groupBox30.Location = new System.Drawing.Point(850, 42);
            groupBox30.Name = "groupBox30";
            groupBox30.Size = new System.Drawing.Size(205, 114);
            groupBox30.TabIndex = 211;
            groupBox30.Text = "Type Kampoppsett";

            groupBox31.Controls.Add(groupBox36);
            groupBox31.Controls.Add(groupBox38);
            groupBox31.Controls.Add(groupBox2);
            groupBox31.Controls.Add(groupBox37);
            groupBox31.Controls.Add(groupBox39);
            groupBox31.Controls.Add(groupBox62);
            groupBox31.Location = new System.Drawing.Point(330, 6);
            groupBox31.Name = "groupBox31";
            groupBox31.Size = new System.Drawing.Size(495, 145);
            groupBox31.TabIndex = 212;
            groupBox31.Text = "Dommerskjema for Boccia/Curling";

            groupBox32.Controls.Add(label40);
            groupBox32.Controls.Add(numericUpDown5);
            groupBox32.Controls.Add(textBox33);
            groupBox32.Controls.Add(label44);
            groupBox32.Controls.Add(numericUpDown17);
            groupBox32.Controls.Add(groupBox34);
            groupBox32.Controls.Add(groupBox33);
            groupBox32.Location = new System.Drawing.Point(530, 42);
            groupBox32.Name = "groupBox32";
            groupBox32.Size = new System.Drawing.Size(287, 206);
            groupBox32.TabIndex = 213;
            groupBox32.Text = "Spill over 2 dager valgt";

            groupBox33.Controls.Add(label41);
            groupBox33.Controls.Add(textBox36);
            groupBox33.Location = new System.Drawing.Point(6, 155);
            groupBox33.Name = "groupBox33";
            groupBox33.Size = new System.Drawing.Size(262, 45);
            groupBox33.TabIndex = 214;
            groupBox33.Text = "Fordeling Kampoppsett over dag1/2";

            groupBox34.Controls.Add(label42);
            groupBox34.Controls.Add(numericUpDown7);
            groupBox34.Controls.Add(textBox34);
            groupBox34.Controls.Add(label43);
            groupBox34.Controls.Add(numericUpDown8);
            groupBox34.Location = new System.Drawing.Point(6, 78);
            groupBox34.Name = "groupBox34";
            groupBox34.Size = new System.Drawing.Size(257, 71);
            groupBox34.TabIndex = 215;
            groupBox34.Text = "Pause dag 2";

            groupBox35.Controls.Add(label89);
            groupBox35.Controls.Add(textBox63);
            groupBox35.Controls.Add(label88);
            groupBox35.Controls.Add(textBox62);
            groupBox35.Location = new System.Drawing.Point(6, 126);
            groupBox35.Name = "groupBox35";
            groupBox35.Size = new System.Drawing.Size(141, 71);
            groupBox35.TabIndex = 216;
            groupBox35.Text = "";

            groupBox36.Controls.Add(radioButton39);
            groupBox36.Controls.Add(radioButton38);
            groupBox36.Enabled = false;
            groupBox36.Location = new System.Drawing.Point(6, 19);
            groupBox36.Name = "groupBox36";
            groupBox36.Size = new System.Drawing.Size(208, 42);
            groupBox36.TabIndex = 217;
            groupBox36.Text = "Omganger Boccia";

            groupBox37.Controls.Add(radioButton41);
            groupBox37.Controls.Add(radioButton40);
            groupBox37.Enabled = false;
            groupBox37.Location = new System.Drawing.Point(6, 82);
            groupBox37.Name = "groupBox37";
            groupBox37.Size = new System.Drawing.Size(208, 42);
            groupBox37.TabIndex = 218;
            groupBox37.Text = "Omganger Curling";

            groupBox38.Controls.Add(radioButton43);
            groupBox38.Controls.Add(radioButton42);
            groupBox38.Enabled = false;
            groupBox38.Location = new System.Drawing.Point(220, 19);
            groupBox38.Name = "groupBox38";
            groupBox38.Size = new System.Drawing.Size(181, 42);
            groupBox38.TabIndex = 219;
            groupBox38.Text = "Opsjoner Boccia";

            groupBox39.Controls.Add(radioButton45);
            groupBox39.Controls.Add(radioButton44);
            groupBox39.Enabled = false;
            groupBox39.Location = new System.Drawing.Point(220, 82);
            groupBox39.Name = "groupBox39";
            groupBox39.Size = new System.Drawing.Size(181, 42);
            groupBox39.TabIndex = 220;
            groupBox39.Text = "Opsjoner Curling";

            groupBox40.Controls.Add(radioButton49);
            groupBox40.Controls.Add(radioButton48);
            groupBox40.Location = new System.Drawing.Point(6, 96);
            groupBox40.Name = "groupBox40";
            groupBox40.Size = new System.Drawing.Size(164, 42);
            groupBox40.TabIndex = 221;
            groupBox40.Text = "Sortering Dommerskjema";

            groupBox41.Controls.Add(radioButton51);
            groupBox41.Controls.Add(radioButton50);
            groupBox41.Location = new System.Drawing.Point(6, 144);
            groupBox41.Name = "groupBox41";
            groupBox41.Size = new System.Drawing.Size(149, 42);
            groupBox41.TabIndex = 222;
            groupBox41.Text = "Type spill";

            groupBox42.Controls.Add(checkBox12);
            groupBox42.Location = new System.Drawing.Point(6, 48);
            groupBox42.Name = "groupBox42";
            groupBox42.Size = new System.Drawing.Size(255, 42);
            groupBox42.TabIndex = 223;
            groupBox42.Text = "Opsjoner Dommerskjema";

            groupBox43.Location = new System.Drawing.Point(300, 6);
            groupBox43.Name = "groupBox43";
            groupBox43.Size = new System.Drawing.Size(440, 30);
            groupBox43.TabIndex = 224;
            groupBox43.Text = "Import av andre turneringsdata";
            groupBox43.Visible = false;

            groupBox44.Controls.Add(textBox43);
            groupBox44.Controls.Add(label99);
            groupBox44.Controls.Add(checkBox20);
            groupBox44.Location = new System.Drawing.Point(6, 94);
            groupBox44.Name = "groupBox44";
            groupBox44.Size = new System.Drawing.Size(768, 88);
            groupBox44.TabIndex = 225;
            groupBox44.Text = "Fri tekst for pulje som skrives nederst på kampoppsett/Dommerskjema";

            groupBox45.Controls.Add(label65);
            groupBox45.Controls.Add(textBox46);
            groupBox45.Controls.Add(label64);
            groupBox45.Controls.Add(textBox45);
            groupBox45.Controls.Add(label63);
            groupBox45.Controls.Add(textBox44);
            groupBox45.Controls.Add(label62);
            groupBox45.Controls.Add(textBox39);
            groupBox45.Controls.Add(label59);
            groupBox45.Controls.Add(label61);
            groupBox45.Controls.Add(textBox38);
            groupBox45.Controls.Add(label60);
            groupBox45.Controls.Add(textBox37);
            groupBox45.Controls.Add(button59);
            groupBox45.Controls.Add(button60);
            groupBox45.Location = new System.Drawing.Point(350, 10);
            groupBox45.Name = "groupBox45";
            groupBox45.Size = new System.Drawing.Size(596, 204);
            groupBox45.TabIndex = 226;
            groupBox45.Text = "Ny Turnering";
            groupBox45.Visible = false;

            groupBox46.Controls.Add(numericUpDown9);
            groupBox46.Location = new System.Drawing.Point(367, 6);
            groupBox46.Name = "groupBox46";
            groupBox46.Size = new System.Drawing.Size(240, 48);
            groupBox46.TabIndex = 227;
            groupBox46.Text = "Denne rapporten består av 2 sider";

            groupBox47.Controls.Add(radioButton53);
            groupBox47.Controls.Add(radioButton54);
            groupBox47.Controls.Add(radioButton55);
            groupBox47.Controls.Add(radioButton56);
            groupBox47.Location = new System.Drawing.Point(6, 128);
            groupBox47.Name = "groupBox47";
            groupBox47.Size = new System.Drawing.Size(250, 90);
            groupBox47.TabIndex = 228;
            groupBox47.Text = "Opsjoner for visning på ekstern skjerm";

            groupBox48.Controls.Add(label70);
            groupBox48.Controls.Add(textBox47);
            groupBox48.Controls.Add(button65);
            groupBox48.Controls.Add(button62);
            groupBox48.Controls.Add(button63);
            groupBox48.Controls.Add(button64);
            groupBox48.Location = new System.Drawing.Point(350, 10);
            groupBox48.Name = "groupBox48";
            groupBox48.Size = new System.Drawing.Size(445, 167);
            groupBox48.TabIndex = 229;
            groupBox48.Text = "Vis Resultater";

            groupBox49.Controls.Add(label67);
            groupBox49.Controls.Add(groupBox26);
            groupBox49.Controls.Add(label8);
            groupBox49.Controls.Add(groupBox47);
            groupBox49.Location = new System.Drawing.Point(6, 30);
            groupBox49.Name = "groupBox49";
            groupBox49.Size = new System.Drawing.Size(262, 224);
            groupBox49.TabIndex = 230;
            groupBox49.Text = "Skjerm Opsjoner";

            groupBox51.Location = new System.Drawing.Point(350, 264);
            groupBox51.Name = "groupBox51";
            groupBox51.Size = new System.Drawing.Size(440, 30);
            groupBox51.TabIndex = 231;
            groupBox51.Text = "";
            groupBox51.Visible = false;

            groupBox54.Controls.Add(radioButton66);
            groupBox54.Controls.Add(radioButton65);
            groupBox54.Location = new System.Drawing.Point(112, 6);
            groupBox54.Name = "groupBox54";
            groupBox54.Size = new System.Drawing.Size(141, 42);
            groupBox54.TabIndex = 232;
            groupBox54.Text = "Boccia";

            groupBox59.Controls.Add(radioButton78);
            groupBox59.Controls.Add(radioButton77);
            groupBox59.Controls.Add(radioButton76);
            groupBox59.Location = new System.Drawing.Point(112, 6);
            groupBox59.Name = "groupBox59";
            groupBox59.Size = new System.Drawing.Size(211, 42);
            groupBox59.TabIndex = 233;
            groupBox59.Text = "Curling";
            groupBox59.Visible = false;

            groupBox62.Controls.Add(pictureBox14);
            groupBox62.Controls.Add(pictureBox15);
            groupBox62.Location = new System.Drawing.Point(407, 82);
            groupBox62.Name = "groupBox62";
            groupBox62.Size = new System.Drawing.Size(82, 57);
            groupBox62.TabIndex = 234;
            groupBox62.Text = "Curling";

            groupBox63.Controls.Add(radioButton82);
            groupBox63.Controls.Add(radioButton83);
            groupBox63.Controls.Add(radioButton84);
            groupBox63.Controls.Add(radioButton85);
            groupBox63.Controls.Add(radioButton86);
            groupBox63.Controls.Add(radioButton87);
            groupBox63.Controls.Add(radioButton88);
            groupBox63.Controls.Add(groupBox130);
            groupBox63.Controls.Add(groupBox131);
            groupBox63.Controls.Add(button134);
            groupBox63.Location = new System.Drawing.Point(330, 157);
            groupBox63.Name = "groupBox63";
            groupBox63.Size = new System.Drawing.Size(446, 142);
            groupBox63.TabIndex = 235;
            groupBox63.Text = "Utskrift av dommerskjema med valgt bane og dag::";
            groupBox63.Visible = false;

            groupBox64.Controls.Add(listView24);
            groupBox64.Controls.Add(listView26);
            groupBox64.Location = new System.Drawing.Point(6, 6);
            groupBox64.Name = "groupBox64";
            groupBox64.Size = new System.Drawing.Size(1168, 585);
            groupBox64.TabIndex = 236;
            groupBox64.Text = "";

            groupBox65.Controls.Add(button106);
            groupBox65.Controls.Add(button107);
            groupBox65.Controls.Add(groupBox67);
            groupBox65.Location = new System.Drawing.Point(6, 597);
            groupBox65.Name = "groupBox65";
            groupBox65.Size = new System.Drawing.Size(479, 63);
            groupBox65.TabIndex = 237;
            groupBox65.Text = "Fordeling av kamper dag 1/2/3/4::";

            groupBox66.Controls.Add(label45);
            groupBox66.Controls.Add(numericUpDown10);
            groupBox66.Controls.Add(textBox40);
            groupBox66.Controls.Add(label46);
            groupBox66.Controls.Add(numericUpDown13);
            groupBox66.Controls.Add(textBox41);
            groupBox66.Controls.Add(button53);
            groupBox66.Location = new System.Drawing.Point(6, 192);
            groupBox66.Name = "groupBox66";
            groupBox66.Size = new System.Drawing.Size(207, 100);
            groupBox66.TabIndex = 238;
            groupBox66.Text = "Velg kamper";

            groupBox67.Controls.Add(label121);
            groupBox67.Controls.Add(label122);
            groupBox67.Controls.Add(label123);
            groupBox67.Controls.Add(label124);
            groupBox67.Location = new System.Drawing.Point(279, 19);
            groupBox67.Name = "groupBox67";
            groupBox67.Size = new System.Drawing.Size(194, 38);
            groupBox67.TabIndex = 239;
            groupBox67.Text = "Antall kamper pr.dag:";

            groupBox72.Controls.Add(textBox100);
            groupBox72.Controls.Add(textBox101);
            groupBox72.Controls.Add(textBox102);
            groupBox72.Controls.Add(textBox103);
            groupBox72.Controls.Add(textBox104);
            groupBox72.Controls.Add(textBox105);
            groupBox72.Controls.Add(button136);
            groupBox72.Location = new System.Drawing.Point(6, 604);
            groupBox72.Name = "groupBox72";
            groupBox72.Size = new System.Drawing.Size(658, 48);
            groupBox72.TabIndex = 240;
            groupBox72.Text = "Valgt kampresultat";
            groupBox72.Visible = false;

            groupBox101.Controls.Add(button132);
            groupBox101.Controls.Add(listView29);
            groupBox101.Controls.Add(label141);
            groupBox101.Controls.Add(label140);
            groupBox101.Controls.Add(label139);
            groupBox101.Controls.Add(label138);
            groupBox101.Controls.Add(label137);
            groupBox101.Controls.Add(textBox98);
            groupBox101.Controls.Add(textBox97);
            groupBox101.Controls.Add(textBox96);
            groupBox101.Controls.Add(textBox95);
            groupBox101.Controls.Add(textBox94);
            groupBox101.Controls.Add(button124);
            groupBox101.Controls.Add(button122);
            groupBox101.Location = new System.Drawing.Point(6, 92);
            groupBox101.Name = "groupBox101";
            groupBox101.Size = new System.Drawing.Size(398, 292);
            groupBox101.TabIndex = 241;
            groupBox101.Text = "8-dels finale";

            groupBox102.Controls.Add(button121);
            groupBox102.Controls.Add(listView28);
            groupBox102.Controls.Add(label136);
            groupBox102.Controls.Add(label135);
            groupBox102.Controls.Add(label134);
            groupBox102.Controls.Add(label133);
            groupBox102.Controls.Add(label132);
            groupBox102.Controls.Add(textBox93);
            groupBox102.Controls.Add(textBox92);
            groupBox102.Controls.Add(textBox91);
            groupBox102.Controls.Add(textBox90);
            groupBox102.Controls.Add(textBox89);
            groupBox102.Controls.Add(button119);
            groupBox102.Controls.Add(button118);
            groupBox102.Location = new System.Drawing.Point(410, 92);
            groupBox102.Name = "groupBox102";
            groupBox102.Size = new System.Drawing.Size(398, 292);
            groupBox102.TabIndex = 242;
            groupBox102.Text = "Kvart finale";

            groupBox103.Controls.Add(button117);
            groupBox103.Controls.Add(listView27);
            groupBox103.Controls.Add(label127);
            groupBox103.Controls.Add(label128);
            groupBox103.Controls.Add(label129);
            groupBox103.Controls.Add(label130);
            groupBox103.Controls.Add(label131);
            groupBox103.Controls.Add(textBox88);
            groupBox103.Controls.Add(textBox86);
            groupBox103.Controls.Add(textBox84);
            groupBox103.Controls.Add(textBox82);
            groupBox103.Controls.Add(textBox80);
            groupBox103.Controls.Add(button116);
            groupBox103.Controls.Add(button115);
            groupBox103.Location = new System.Drawing.Point(814, 92);
            groupBox103.Name = "groupBox103";
            groupBox103.Size = new System.Drawing.Size(398, 292);
            groupBox103.TabIndex = 243;
            groupBox103.Text = "Semi finale";

            groupBox104.Controls.Add(button114);
            groupBox104.Controls.Add(listView25);
            groupBox104.Controls.Add(label116);
            groupBox104.Controls.Add(label117);
            groupBox104.Controls.Add(label118);
            groupBox104.Controls.Add(label119);
            groupBox104.Controls.Add(label126);
            groupBox104.Controls.Add(textBox78);
            groupBox104.Controls.Add(textBox76);
            groupBox104.Controls.Add(textBox75);
            groupBox104.Controls.Add(textBox74);
            groupBox104.Controls.Add(textBox73);
            groupBox104.Controls.Add(button113);
            groupBox104.Controls.Add(button112);
            groupBox104.Location = new System.Drawing.Point(6, 390);
            groupBox104.Name = "groupBox104";
            groupBox104.Size = new System.Drawing.Size(398, 292);
            groupBox104.TabIndex = 244;
            groupBox104.Text = "Finale";

            groupBox105.Controls.Add(listView23);
            groupBox105.Controls.Add(label112);
            groupBox105.Controls.Add(label115);
            groupBox105.Controls.Add(label113);
            groupBox105.Controls.Add(textBox72);
            groupBox105.Controls.Add(textBox71);
            groupBox105.Controls.Add(button109);
            groupBox105.Controls.Add(button111);
            groupBox105.Controls.Add(button110);
            groupBox105.Location = new System.Drawing.Point(410, 390);
            groupBox105.Name = "groupBox105";
            groupBox105.Size = new System.Drawing.Size(742, 362);
            groupBox105.TabIndex = 245;
            groupBox105.Text = "Sluttabell";

            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(270, 40);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(100, 13);
            label1.TabIndex = 246;
            label1.Text = "label1";

            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(400, 40);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(100, 13);
            label2.TabIndex = 247;
            label2.Text = "label2";

            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(6, 9);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(151, 13);
            label3.TabIndex = 248;
            label3.Text = "Innlegging kampresultater";

            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(840, 6);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(60, 13);
            label4.TabIndex = 249;
            label4.Text = "Dommere";

            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(212, 96);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(142, 27);
            label6.TabIndex = 250;
            label6.Text = "Velg lag i liste til venstre,\r\neller fra tabellen over.";

            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(6, 109);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(54, 13);
            label8.TabIndex = 251;
            label8.Text = "Opsjon 2";
            label8.Click += new System.EventHandler(label8_Click);

            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(6, 19);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(60, 13);
            label10.TabIndex = 252;
            label10.Text = "Endringer";

            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(6, 6);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(78, 13);
            label11.TabIndex = 253;
            label11.Text = "Vis resultater";

            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(6, 9);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(117, 13);
            label12.TabIndex = 254;
            label12.Text = "KampOppsett - Pulje";

            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(6, 22);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(95, 13);
            label13.TabIndex = 255;
            label13.Text = "Turneringsnavn:";

            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(6, 48);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(92, 13);
            label14.TabIndex = 256;
            label14.Text = "Turneringsdato:";

            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(6, 74);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(91, 13);
            label15.TabIndex = 257;
            label15.Text = "Turneringssted:";

            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(6, 100);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(75, 13);
            label16.TabIndex = 258;
            label16.Text = "Antall puljer:";

            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(6, 126);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(117, 13);
            label17.TabIndex = 259;
            label17.Text = "Antall deltakere/lag:";

            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(6, 152);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(90, 13);
            label18.TabIndex = 260;
            label18.Text = "Databasenavn:";

            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(216, 100);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(92, 13);
            label19.TabIndex = 261;
            label19.Text = "1 til 99, Def.=30";

            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(6, 390);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(215, 27);
            label20.TabIndex = 262;
            label20.Text = "Klikk på ønsket lag i tabellen ovenfor\r\nå vise/legge inn deltaker i dette laget!";

            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(232, 19);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(176, 41);
            label21.TabIndex = 263;
            label21.Text = "For å slette deltaker,\r\nklikk på navnet i feltet ovenfor,\r\ntast så 'Slett Deltaker'";

            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(6, 6);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(82, 13);
            label22.TabIndex = 264;
            label22.Text = "Konfigurasjon";

            label23.AutoSize = true;
            label23.Location = new System.Drawing.Point(210, 19);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(68, 13);
            label23.TabIndex = 265;
            label23.Text = "Lag i puljen";

            label28.AutoSize = true;
            label28.Location = new System.Drawing.Point(6, 25);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(165, 13);
            label28.TabIndex = 266;
            label28.Text = "Velg 2 eller 3 poeng for seier";

            label33.AutoSize = true;
            label33.Location = new System.Drawing.Point(250, 51);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(117, 13);
            label33.TabIndex = 267;
            label33.Text = "Starttid (0000-2400)";

            label34.AutoSize = true;
            label34.Location = new System.Drawing.Point(250, 77);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(121, 13);
            label34.TabIndex = 268;
            label34.Text = "Intervall (0-200 min.)";

            label35.AutoSize = true;
            label35.Location = new System.Drawing.Point(6, 51);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(86, 13);
            label35.TabIndex = 269;
            label35.Text = "Type Turnering";

            label36.AutoSize = true;
            label36.Location = new System.Drawing.Point(6, 103);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(34, 13);
            label36.TabIndex = 270;
            label36.Text = "Bane";

            label37.AutoSize = true;
            label37.Location = new System.Drawing.Point(6, 77);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(41, 13);
            label37.TabIndex = 271;
            label37.Text = "Klasse";

            label38.AutoSize = true;
            label38.Location = new System.Drawing.Point(6, 22);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(73, 13);
            label38.TabIndex = 272;
            label38.Text = "Start pause:";

            label39.AutoSize = true;
            label39.Location = new System.Drawing.Point(6, 48);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(122, 13);
            label39.TabIndex = 273;
            label39.Text = "Varighet (0-200 min.)";

            label40.AutoSize = true;
            label40.Location = new System.Drawing.Point(6, 22);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(80, 13);
            label40.TabIndex = 274;
            label40.Text = "Starttid dag 2";

            label41.AutoSize = true;
            label41.Location = new System.Drawing.Point(6, 22);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(199, 13);
            label41.TabIndex = 275;
            label41.Text = "Angi tidspunkt for å bryte for dag 2";

            label42.AutoSize = true;
            label42.Location = new System.Drawing.Point(6, 22);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(73, 13);
            label42.TabIndex = 276;
            label42.Text = "Start pause:";

            label43.AutoSize = true;
            label43.Location = new System.Drawing.Point(6, 48);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(122, 13);
            label43.TabIndex = 277;
            label43.Text = "Varighet (0-200 min.)";

            label44.AutoSize = true;
            label44.Location = new System.Drawing.Point(6, 45);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(140, 27);
            label44.TabIndex = 278;
            label44.Text = "Intervall for dag 2 er det\r\n samme som for dag 1";

            label45.AutoSize = true;
            label45.Location = new System.Drawing.Point(6, 22);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(74, 13);
            label45.TabIndex = 279;
            label45.Text = "Første kamp";

            label46.AutoSize = true;
            label46.Location = new System.Drawing.Point(6, 48);
            label46.Name = "label46";
            label46.Size = new System.Drawing.Size(66, 13);
            label46.TabIndex = 280;
            label46.Text = "Siste kamp";

            label47.AutoSize = true;
            label47.Location = new System.Drawing.Point(975, 9);
            label47.Name = "label47";
            label47.Size = new System.Drawing.Size(229, 13);
            label47.TabIndex = 281;
            label47.Text = "Kampoppsett ikke mulig for denne pulje!";
            label47.Visible = false;

            label48.AutoSize = true;
            label48.Location = new System.Drawing.Point(6, 6);
            label48.Name = "label48";
            label48.Size = new System.Drawing.Size(155, 13);
            label48.TabIndex = 282;
            label48.Text = "Opsjoner - Dommerskjema";

            label53.AutoSize = true;
            label53.Location = new System.Drawing.Point(6, 91);
            label53.Name = "label53";
            label53.Size = new System.Drawing.Size(122, 13);
            label53.TabIndex = 283;
            label53.Text = "Pause før retur (min.)";
            label53.Visible = false;

            label57.AutoSize = true;
            label57.Location = new System.Drawing.Point(6, 6);
            label57.Name = "label57";
            label57.Size = new System.Drawing.Size(121, 27);
            label57.TabIndex = 284;
            label57.Text = "Viser spilleplan for\r\nalle lag i aktuell pulje";

            label58.AutoSize = true;
            label58.Location = new System.Drawing.Point(133, 9);
            label58.Name = "label58";
            label58.Size = new System.Drawing.Size(31, 13);
            label58.TabIndex = 285;
            label58.Text = "Pulje";

            label59.AutoSize = true;
            label59.Location = new System.Drawing.Point(216, 100);
            label59.Name = "label59";
            label59.Size = new System.Drawing.Size(92, 13);
            label59.TabIndex = 286;
            label59.Text = "1 til 99, Def.=30";

            label60.AutoSize = true;
            label60.Location = new System.Drawing.Point(6, 152);
            label60.Name = "label60";
            label60.Size = new System.Drawing.Size(90, 13);
            label60.TabIndex = 287;
            label60.Text = "Databasenavn:";

            label61.AutoSize = true;
            label61.Location = new System.Drawing.Point(6, 126);
            label61.Name = "label61";
            label61.Size = new System.Drawing.Size(117, 13);
            label61.TabIndex = 288;
            label61.Text = "Antall deltakere/lag:";

            label62.AutoSize = true;
            label62.Location = new System.Drawing.Point(6, 100);
            label62.Name = "label62";
            label62.Size = new System.Drawing.Size(75, 13);
            label62.TabIndex = 289;
            label62.Text = "Antall puljer:";

            label63.AutoSize = true;
            label63.Location = new System.Drawing.Point(6, 74);
            label63.Name = "label63";
            label63.Size = new System.Drawing.Size(91, 13);
            label63.TabIndex = 290;
            label63.Text = "Turneringssted:";

            label64.AutoSize = true;
            label64.Location = new System.Drawing.Point(6, 48);
            label64.Name = "label64";
            label64.Size = new System.Drawing.Size(92, 13);
            label64.TabIndex = 291;
            label64.Text = "Turneringsdato:";

            label65.AutoSize = true;
            label65.Location = new System.Drawing.Point(6, 22);
            label65.Name = "label65";
            label65.Size = new System.Drawing.Size(95, 13);
            label65.TabIndex = 292;
            label65.Text = "Turneringsnavn:";

            label67.AutoSize = true;
            label67.Location = new System.Drawing.Point(6, 19);
            label67.Name = "label67";
            label67.Size = new System.Drawing.Size(54, 13);
            label67.TabIndex = 293;
            label67.Text = "Opsjon 1";

            label70.AutoSize = true;
            label70.Location = new System.Drawing.Point(6, 19);
            label70.Name = "label70";
            label70.Size = new System.Drawing.Size(433, 27);
            label70.TabIndex = 294;
            label70.Text = "Angi første og siste pulje som skal inngå, adskildt med bindestrek (f.eks 1-10),\r\neller inntil 4 eller 6 puljer med komma i mellom (f.eks 10,12,13,16)";

            label73.AutoSize = true;
            label73.Location = new System.Drawing.Point(2, 25);
            label73.Name = "label73";
            label73.Size = new System.Drawing.Size(94, 13);
            label73.TabIndex = 295;
            label73.Text = "Kamp resultater";

            label74.AutoSize = true;
            label74.Location = new System.Drawing.Point(581, 25);
            label74.Name = "label74";
            label74.Size = new System.Drawing.Size(50, 13);
            label74.TabIndex = 296;
            label74.Text = "Tabeller";

            label75.AutoSize = true;
            label75.Location = new System.Drawing.Point(6, 6);
            label75.Name = "label75";
            label75.Size = new System.Drawing.Size(35, 13);
            label75.TabIndex = 297;
            label75.Text = "Pulje:";

            label88.AutoSize = true;
            label88.Location = new System.Drawing.Point(6, 48);
            label88.Name = "label88";
            label88.Size = new System.Drawing.Size(86, 13);
            label88.TabIndex = 298;
            label88.Text = "Antall kamper:";

            label89.AutoSize = true;
            label89.Location = new System.Drawing.Point(6, 22);
            label89.Name = "label89";
            label89.Size = new System.Drawing.Size(61, 13);
            label89.TabIndex = 299;
            label89.Text = "Antall lag:";

            label94.AutoSize = true;
            label94.Location = new System.Drawing.Point(6, 19);
            label94.Name = "label94";
            label94.Size = new System.Drawing.Size(47, 13);
            label94.TabIndex = 300;
            label94.Text = "Lagspill";

            label99.AutoSize = true;
            label99.Location = new System.Drawing.Point(432, 19);
            label99.Name = "label99";
            label99.Size = new System.Drawing.Size(330, 27);
            label99.TabIndex = 301;
            label99.Text = "Obs! Maksimum 2 fulle linjer i tekstfeltet til venstre godtas\r\nDersom mer enn 1 linje, marker ny linje ved å trykke Enter";

            label100.AutoSize = true;
            label100.Location = new System.Drawing.Point(6, 6);
            label100.Name = "label100";
            label100.Size = new System.Drawing.Size(56, 13);
            label100.TabIndex = 302;
            label100.Text = "Opsjoner";

            label102.AutoSize = true;
            label102.Location = new System.Drawing.Point(6, 19);
            label102.Name = "label102";
            label102.Size = new System.Drawing.Size(94, 27);
            label102.TabIndex = 303;
            label102.Text = "Spill over en\r\neller flere dager";

            label112.AutoSize = true;
            label112.Location = new System.Drawing.Point(302, 19);
            label112.Name = "label112";
            label112.Size = new System.Drawing.Size(434, 41);
            label112.TabIndex = 304;
            label112.Text = "Slutt tabell genereres automatisk for alle de 16 lag/spillere.\r\nDet er mulig å endre navn/plassering på lag ved å klikke på aktuelt lag/spiller.\r\nEndre navn og klikk 'Endre spiller/lag'.";

            label113.AutoSize = true;
            label113.Location = new System.Drawing.Point(62, 285);
            label113.Name = "label113";
            label113.Size = new System.Drawing.Size(64, 13);
            label113.TabIndex = 305;
            label113.Text = "Lag/Spiller";

            label115.AutoSize = true;
            label115.Location = new System.Drawing.Point(6, 285);
            label115.Name = "label115";
            label115.Size = new System.Drawing.Size(18, 13);
            label115.TabIndex = 306;
            label115.Text = "Nr";

            label116.AutoSize = true;
            label116.Location = new System.Drawing.Point(6, 204);
            label116.Name = "label116";
            label116.Size = new System.Drawing.Size(52, 13);
            label116.TabIndex = 307;
            label116.Text = "KampNr.";

            label117.AutoSize = true;
            label117.Location = new System.Drawing.Point(62, 204);
            label117.Name = "label117";
            label117.Size = new System.Drawing.Size(33, 13);
            label117.TabIndex = 308;
            label117.Text = "HLag";

            label118.AutoSize = true;
            label118.Location = new System.Drawing.Point(178, 204);
            label118.Name = "label118";
            label118.Size = new System.Drawing.Size(33, 13);
            label118.TabIndex = 309;
            label118.Text = "BLag";

            label119.AutoSize = true;
            label119.Location = new System.Drawing.Point(294, 204);
            label119.Name = "label119";
            label119.Size = new System.Drawing.Size(47, 13);
            label119.TabIndex = 310;
            label119.Text = "HPoeng";

            label120.AutoSize = true;
            label120.Location = new System.Drawing.Point(6, 6);
            label120.Name = "label120";
            label120.Size = new System.Drawing.Size(169, 13);
            label120.TabIndex = 311;
            label120.Text = "Spill over 4 dager og 4 baner:";

            label121.AutoSize = true;
            label121.Location = new System.Drawing.Point(6, 19);
            label121.Name = "label121";
            label121.Size = new System.Drawing.Size(41, 13);
            label121.TabIndex = 312;
            label121.Text = "Dag 1:";

            label122.AutoSize = true;
            label122.Location = new System.Drawing.Point(53, 19);
            label122.Name = "label122";
            label122.Size = new System.Drawing.Size(41, 13);
            label122.TabIndex = 313;
            label122.Text = "Dag 2:";

            label123.AutoSize = true;
            label123.Location = new System.Drawing.Point(100, 19);
            label123.Name = "label123";
            label123.Size = new System.Drawing.Size(41, 13);
            label123.TabIndex = 314;
            label123.Text = "Dag 3:";

            label124.AutoSize = true;
            label124.Location = new System.Drawing.Point(147, 19);
            label124.Name = "label124";
            label124.Size = new System.Drawing.Size(41, 13);
            label124.TabIndex = 315;
            label124.Text = "Dag 4:";

            label126.AutoSize = true;
            label126.Location = new System.Drawing.Point(345, 204);
            label126.Name = "label126";
            label126.Size = new System.Drawing.Size(47, 13);
            label126.TabIndex = 316;
            label126.Text = "BPoeng";

            label127.AutoSize = true;
            label127.Location = new System.Drawing.Point(6, 204);
            label127.Name = "label127";
            label127.Size = new System.Drawing.Size(52, 13);
            label127.TabIndex = 317;
            label127.Text = "KampNr.";

            label128.AutoSize = true;
            label128.Location = new System.Drawing.Point(62, 204);
            label128.Name = "label128";
            label128.Size = new System.Drawing.Size(33, 13);
            label128.TabIndex = 318;
            label128.Text = "HLag";

            label129.AutoSize = true;
            label129.Location = new System.Drawing.Point(178, 204);
            label129.Name = "label129";
            label129.Size = new System.Drawing.Size(33, 13);
            label129.TabIndex = 319;
            label129.Text = "BLag";

            label130.AutoSize = true;
            label130.Location = new System.Drawing.Point(294, 204);
            label130.Name = "label130";
            label130.Size = new System.Drawing.Size(47, 13);
            label130.TabIndex = 320;
            label130.Text = "HPoeng";

            label131.AutoSize = true;
            label131.Location = new System.Drawing.Point(345, 204);
            label131.Name = "label131";
            label131.Size = new System.Drawing.Size(47, 13);
            label131.TabIndex = 321;
            label131.Text = "BPoeng";

            label132.AutoSize = true;
            label132.Location = new System.Drawing.Point(345, 204);
            label132.Name = "label132";
            label132.Size = new System.Drawing.Size(47, 13);
            label132.TabIndex = 322;
            label132.Text = "BPoeng";

            label133.AutoSize = true;
            label133.Location = new System.Drawing.Point(294, 204);
            label133.Name = "label133";
            label133.Size = new System.Drawing.Size(47, 13);
            label133.TabIndex = 323;
            label133.Text = "HPoeng";

            label134.AutoSize = true;
            label134.Location = new System.Drawing.Point(178, 204);
            label134.Name = "label134";
            label134.Size = new System.Drawing.Size(33, 13);
            label134.TabIndex = 324;
            label134.Text = "BLag";

            label135.AutoSize = true;
            label135.Location = new System.Drawing.Point(62, 204);
            label135.Name = "label135";
            label135.Size = new System.Drawing.Size(33, 13);
            label135.TabIndex = 325;
            label135.Text = "HLag";

            label136.AutoSize = true;
            label136.Location = new System.Drawing.Point(6, 204);
            label136.Name = "label136";
            label136.Size = new System.Drawing.Size(52, 13);
            label136.TabIndex = 326;
            label136.Text = "KampNr.";

            label137.AutoSize = true;
            label137.Location = new System.Drawing.Point(345, 204);
            label137.Name = "label137";
            label137.Size = new System.Drawing.Size(47, 13);
            label137.TabIndex = 327;
            label137.Text = "BPoeng";

            label138.AutoSize = true;
            label138.Location = new System.Drawing.Point(294, 204);
            label138.Name = "label138";
            label138.Size = new System.Drawing.Size(47, 13);
            label138.TabIndex = 328;
            label138.Text = "HPoeng";

            label139.AutoSize = true;
            label139.Location = new System.Drawing.Point(178, 204);
            label139.Name = "label139";
            label139.Size = new System.Drawing.Size(33, 13);
            label139.TabIndex = 329;
            label139.Text = "BLag";

            label140.AutoSize = true;
            label140.Location = new System.Drawing.Point(62, 204);
            label140.Name = "label140";
            label140.Size = new System.Drawing.Size(33, 13);
            label140.TabIndex = 330;
            label140.Text = "HLag";

            label141.AutoSize = true;
            label141.Location = new System.Drawing.Point(6, 204);
            label141.Name = "label141";
            label141.Size = new System.Drawing.Size(52, 13);
            label141.TabIndex = 331;
            label141.Text = "KampNr.";

            label142.AutoSize = true;
            label142.Location = new System.Drawing.Point(6, 35);
            label142.Name = "label142";
            label142.Size = new System.Drawing.Size(415, 13);
            label142.TabIndex = 332;
            label142.Text = "Utgangspunkt: 16 lag/spillere, hvor nr 1 møter nr 16, nr 2 møter nr 15 osv.";

            label143.AutoSize = true;
            label143.Location = new System.Drawing.Point(6, 73);
            label143.Name = "label143";
            label143.Size = new System.Drawing.Size(310, 13);
            label143.TabIndex = 333;
            label143.Text = "Semifinale med 4 lag/spillere, Finale med 2 lag/spillere.";

            label144.AutoSize = true;
            label144.Location = new System.Drawing.Point(6, 54);
            label144.Name = "label144";
            label144.Size = new System.Drawing.Size(345, 13);
            label144.TabIndex = 334;
            label144.Text = "8-delsfinale med 16 lag/spillere, Kvartfinale med 8lag/spillere";

            label145.AutoSize = true;
            label145.Location = new System.Drawing.Point(6, 9);
            label145.Name = "label145";
            label145.Size = new System.Drawing.Size(306, 13);
            label145.TabIndex = 335;
            label145.Text = "Cupspill etter innledende seriespill med 16 spillere/lag";

            label146.AutoSize = true;
            label146.Location = new System.Drawing.Point(6, 9);
            label146.Name = "label146";
            label146.Size = new System.Drawing.Size(83, 13);
            label146.TabIndex = 639;
            label146.Text = "Turneringsnavn:";

            label147.AutoSize = true;
            label147.Location = new System.Drawing.Point(6, 35);
            label147.Name = "label147";
            label147.Size = new System.Drawing.Size(69, 13);
            label147.TabIndex = 640;
            label147.Text = "Opprettet av:";

            label148.AutoSize = true;
            label148.Location = new System.Drawing.Point(6, 61);
            label148.Name = "label148";
            label148.Size = new System.Drawing.Size(82, 13);
            label148.TabIndex = 641;
            label148.Text = "Turneringssted:";

            label149.AutoSize = true;
            label149.Location = new System.Drawing.Point(6, 87);
            label149.Name = "label149";
            label149.Size = new System.Drawing.Size(82, 13);
            label149.TabIndex = 642;
            label149.Text = "Turneringsdato:";

            label150.AutoSize = true;
            label150.Location = new System.Drawing.Point(6, 578);
            label150.Name = "label150";
            label150.Size = new System.Drawing.Size(24, 13);
            label150.TabIndex = 643;
            label150.Text = "Nr.:";

            label151.AutoSize = true;
            label151.Location = new System.Drawing.Point(90, 578);
            label151.Name = "label151";
            label151.Size = new System.Drawing.Size(49, 13);
            label151.TabIndex = 644;
            label151.Text = "Fornavn:";

            label152.AutoSize = true;
            label152.Location = new System.Drawing.Point(290, 578);
            label152.Name = "label152";
            label152.Size = new System.Drawing.Size(56, 13);
            label152.TabIndex = 645;
            label152.Text = "Etternavn:";

            label153.AutoSize = true;
            label153.Location = new System.Drawing.Point(500, 578);
            label153.Name = "label153";
            label153.Size = new System.Drawing.Size(28, 13);
            label153.TabIndex = 646;
            label153.Text = "Lag:";

            label154.AutoSize = true;
            label154.Location = new System.Drawing.Point(512, 600);
            label154.Name = "label154";
            label154.Size = new System.Drawing.Size(39, 13);
            label154.TabIndex = 647;
            label154.Text = "Puljer:";

            label300.AutoSize = true;
            label300.Location = new System.Drawing.Point(6, 158);
            label300.Name = "label300";
            label300.Size = new System.Drawing.Size(76, 13);
            label300.TabIndex = 648;
            label300.Text = "Lisensnummer:";

            label298.AutoSize = true;
            label298.Location = new System.Drawing.Point(6, 6);
            label298.Name = "label298";
            label298.Size = new System.Drawing.Size(193, 13);
            label298.TabIndex = 336;
            label298.Text = "Registrering av lisens informasjon";

            label301.AutoSize = true;
            label301.Location = new System.Drawing.Point(6, 132);
            label301.Name = "label301";
            label301.Size = new System.Drawing.Size(49, 13);
            label301.TabIndex = 337;
            label301.Text = "Telefon:";

            label302.AutoSize = true;
            label302.Location = new System.Drawing.Point(6, 106);
            label302.Name = "label302";
            label302.Size = new System.Drawing.Size(108, 13);
            label302.TabIndex = 338;
            label302.Text = "Postnr. og by/sted:";

            label303.AutoSize = true;
            label303.Location = new System.Drawing.Point(6, 80);
            label303.Name = "label303";
            label303.Size = new System.Drawing.Size(53, 13);
            label303.TabIndex = 339;
            label303.Text = "Adresse:";

            label304.AutoSize = true;
            label304.Location = new System.Drawing.Point(6, 54);
            label304.Name = "label304";
            label304.Size = new System.Drawing.Size(75, 13);
            label304.TabIndex = 340;
            label304.Text = "Etternavn:  *";

            label305.AutoSize = true;
            label305.Location = new System.Drawing.Point(6, 28);
            label305.Name = "label305";
            label305.Size = new System.Drawing.Size(66, 13);
            label305.TabIndex = 341;
            label305.Text = "Fornavn:  *";

            listBox1.Location = new System.Drawing.Point(6, 19);
            listBox1.Name = "listBox1";
            listBox1.Size = new System.Drawing.Size(200, 160);
            listBox1.TabIndex = 342;
            listBox1.SelectedIndexChanged += new System.EventHandler(listBox1_SelectedIndexChanged);

            listBox2.HorizontalScrollbar = true;
            listBox2.Location = new System.Drawing.Point(6, 6);
            listBox2.Name = "listBox2";
            listBox2.Size = new System.Drawing.Size(1150, 250);
            listBox2.TabIndex = 343;

            listBox3.Location = new System.Drawing.Point(6, 19);
            listBox3.Name = "listBox3";
            listBox3.Size = new System.Drawing.Size(220, 120);
            listBox3.TabIndex = 344;
            listBox3.Click += new System.EventHandler(listBox3_Click);

            listBox4.Location = new System.Drawing.Point(213, 35);
            listBox4.Name = "listBox4";
            listBox4.Size = new System.Drawing.Size(200, 150);
            listBox4.TabIndex = 345;
            listBox4.Visible = false;
            listBox4.Click += new System.EventHandler(listBox4_Click);
            listBox4.SelectedIndexChanged += new System.EventHandler(listBox4_SelectedIndexChanged);

            listView1.FullRowSelect = true;
            listView1.HideSelection = false;
            listView1.Location = new System.Drawing.Point(6, 42);
            listView1.Name = "listView1";
            listView1.Size = new System.Drawing.Size(825, 220);
            listView1.TabIndex = 346;
            listView1.UseCompatibleStateImageBehavior = false;
            listView1.View = System.Windows.Forms.View.Details;
            listView1.Click += new System.EventHandler(listView1_Click);

            listView3.FullRowSelect = true;
            listView3.HideSelection = false;
            listView3.Location = new System.Drawing.Point(210, 294);
            listView3.Name = "listView3";
            listView3.Size = new System.Drawing.Size(680, 250);
            listView3.TabIndex = 347;
            listView3.UseCompatibleStateImageBehavior = false;
            listView3.View = System.Windows.Forms.View.Details;
            listView3.Click += new System.EventHandler(listView3_Click);
            listView3.SelectedIndexChanged += new System.EventHandler(listView3_SelectedIndexChanged);

            listView4.FullRowSelect = true;
            listView4.HideSelection = false;
            listView4.Location = new System.Drawing.Point(6, 124);
            listView4.Name = "listView4";
            listView4.Size = new System.Drawing.Size(370, 260);
            listView4.TabIndex = 348;
            listView4.UseCompatibleStateImageBehavior = false;
            listView4.View = System.Windows.Forms.View.Details;
            listView4.Click += new System.EventHandler(listView4_Click);
            listView4.SelectedIndexChanged += new System.EventHandler(listView4_SelectedIndexChanged);

            listView5.FullRowSelect = true;
            listView5.HideSelection = false;
            listView5.Location = new System.Drawing.Point(6, 109);
            listView5.Name = "listView5";
            listView5.Size = new System.Drawing.Size(300, 460);
            listView5.TabIndex = 349;
            listView5.UseCompatibleStateImageBehavior = false;
            listView5.View = System.Windows.Forms.View.Details;
            listView5.Click += new System.EventHandler(listView5_Click);

            listView6.FullRowSelect = true;
            listView6.HideSelection = false;
            listView6.Location = new System.Drawing.Point(312, 109);
            listView6.Name = "listView6";
            listView6.Size = new System.Drawing.Size(500, 460);
            listView6.TabIndex = 350;
            listView6.UseCompatibleStateImageBehavior = false;
            listView6.View = System.Windows.Forms.View.Details;

            listView7.FullRowSelect = true;
            listView7.HideSelection = false;
            listView7.Location = new System.Drawing.Point(818, 109);
            listView7.Name = "listView7";
            listView7.Size = new System.Drawing.Size(200, 460);
            listView7.TabIndex = 351;
            listView7.UseCompatibleStateImageBehavior = false;
            listView7.View = System.Windows.Forms.View.Details;
            listView7.SelectedIndexChanged += new System.EventHandler(listView7_SelectedIndexChanged);

            listView8.FullRowSelect = true;
            listView8.HideSelection = false;
            listView8.Location = new System.Drawing.Point(6, 63);
            listView8.Name = "listView8";
            listView8.Size = new System.Drawing.Size(700, 560);
            listView8.TabIndex = 352;
            listView8.UseCompatibleStateImageBehavior = false;
            listView8.View = System.Windows.Forms.View.Details;

            listView9.FullRowSelect = true;
            listView9.HideSelection = false;
            listView9.Location = new System.Drawing.Point(6, 60);
            listView9.Name = "listView9";
            listView9.Size = new System.Drawing.Size(550, 230);
            listView9.TabIndex = 353;
            listView9.UseCompatibleStateImageBehavior = false;
            listView9.View = System.Windows.Forms.View.Details;

            listView10.FullRowSelect = true;
            listView10.HideSelection = false;
            listView10.Location = new System.Drawing.Point(840, 26);
            listView10.Name = "listView10";
            listView10.Size = new System.Drawing.Size(390, 320);
            listView10.TabIndex = 354;
            listView10.UseCompatibleStateImageBehavior = false;
            listView10.View = System.Windows.Forms.View.Details;
            listView10.Click += new System.EventHandler(listView10_Click);

            listView11.FullRowSelect = true;
            listView11.HideSelection = false;
            listView11.Location = new System.Drawing.Point(562, 60);
            listView11.Name = "listView11";
            listView11.Size = new System.Drawing.Size(550, 230);
            listView11.TabIndex = 355;
            listView11.UseCompatibleStateImageBehavior = false;
            listView11.View = System.Windows.Forms.View.Details;

            listView12.FullRowSelect = true;
            listView12.HideSelection = false;
            listView12.Location = new System.Drawing.Point(6, 296);
            listView12.Name = "listView12";
            listView12.Size = new System.Drawing.Size(550, 230);
            listView12.TabIndex = 356;
            listView12.UseCompatibleStateImageBehavior = false;
            listView12.View = System.Windows.Forms.View.Details;

            listView13.FullRowSelect = true;
            listView13.HideSelection = false;
            listView13.Location = new System.Drawing.Point(562, 296);
            listView13.Name = "listView13";
            listView13.Size = new System.Drawing.Size(550, 230);
            listView13.TabIndex = 357;
            listView13.UseCompatibleStateImageBehavior = false;
            listView13.View = System.Windows.Forms.View.Details;

            listView14.FullRowSelect = true;
            listView14.HideSelection = false;
            listView14.Location = new System.Drawing.Point(6, 532);
            listView14.Name = "listView14";
            listView14.Size = new System.Drawing.Size(550, 230);
            listView14.TabIndex = 358;
            listView14.UseCompatibleStateImageBehavior = false;
            listView14.View = System.Windows.Forms.View.Details;

            listView15.FullRowSelect = true;
            listView15.HideSelection = false;
            listView15.Location = new System.Drawing.Point(562, 532);
            listView15.Name = "listView15";
            listView15.Size = new System.Drawing.Size(550, 230);
            listView15.TabIndex = 359;
            listView15.UseCompatibleStateImageBehavior = false;
            listView15.View = System.Windows.Forms.View.Details;

            listView16.FullRowSelect = true;
            listView16.HideSelection = false;
            listView16.Location = new System.Drawing.Point(2, 44);
            listView16.Name = "listView16";
            listView16.Size = new System.Drawing.Size(575, 440);
            listView16.TabIndex = 360;
            listView16.UseCompatibleStateImageBehavior = false;
            listView16.View = System.Windows.Forms.View.Details;

            listView17.FullRowSelect = true;
            listView17.HideSelection = false;
            listView17.Location = new System.Drawing.Point(581, 44);
            listView17.Name = "listView17";
            listView17.Size = new System.Drawing.Size(670, 440);
            listView17.TabIndex = 361;
            listView17.UseCompatibleStateImageBehavior = false;
            listView17.View = System.Windows.Forms.View.Details;

            listView18.FullRowSelect = true;
            listView18.HideSelection = false;
            listView18.Location = new System.Drawing.Point(6, 6);
            listView18.Name = "listView18";
            listView18.Size = new System.Drawing.Size(890, 500);
            listView18.TabIndex = 362;
            listView18.UseCompatibleStateImageBehavior = false;
            listView18.View = System.Windows.Forms.View.Details;

            listView19.FullRowSelect = true;
            listView19.HideSelection = false;
            listView19.Location = new System.Drawing.Point(6, 275);
            listView19.Name = "listView19";
            listView19.Size = new System.Drawing.Size(700, 420);
            listView19.TabIndex = 363;
            listView19.UseCompatibleStateImageBehavior = false;
            listView19.View = System.Windows.Forms.View.Details;

            listView22.FullRowSelect = true;
            listView22.HideSelection = false;
            listView22.Location = new System.Drawing.Point(716, 318);
            listView22.Name = "listView22";
            listView22.Size = new System.Drawing.Size(460, 378);
            listView22.TabIndex = 364;
            listView22.UseCompatibleStateImageBehavior = false;
            listView22.View = System.Windows.Forms.View.Details;

            listView23.FullRowSelect = true;
            listView23.HideSelection = false;
            listView23.Location = new System.Drawing.Point(6, 19);
            listView23.Name = "listView23";
            listView23.Size = new System.Drawing.Size(290, 260);
            listView23.TabIndex = 365;
            listView23.UseCompatibleStateImageBehavior = false;
            listView23.View = System.Windows.Forms.View.Details;
            listView23.Click += new System.EventHandler(listView23_Click);

            listView24.FullRowSelect = true;
            listView24.HideSelection = false;
            listView24.Location = new System.Drawing.Point(6, 19);
            listView24.Name = "listView24";
            listView24.Size = new System.Drawing.Size(675, 560);
            listView24.TabIndex = 366;
            listView24.UseCompatibleStateImageBehavior = false;
            listView24.View = System.Windows.Forms.View.Details;

            listView25.FullRowSelect = true;
            listView25.HideSelection = false;
            listView25.Location = new System.Drawing.Point(6, 48);
            listView25.Name = "listView25";
            listView25.Size = new System.Drawing.Size(380, 150);
            listView25.TabIndex = 367;
            listView25.UseCompatibleStateImageBehavior = false;
            listView25.View = System.Windows.Forms.View.Details;
            listView25.Click += new System.EventHandler(listView25_Click);

            listView26.FullRowSelect = true;
            listView26.HideSelection = false;
            listView26.Location = new System.Drawing.Point(687, 19);
            listView26.Name = "listView26";
            listView26.Size = new System.Drawing.Size(475, 560);
            listView26.TabIndex = 368;
            listView26.UseCompatibleStateImageBehavior = false;
            listView26.View = System.Windows.Forms.View.Details;

            listView27.FullRowSelect = true;
            listView27.HideSelection = false;
            listView27.Location = new System.Drawing.Point(6, 48);
            listView27.Name = "listView27";
            listView27.Size = new System.Drawing.Size(380, 150);
            listView27.TabIndex = 369;
            listView27.UseCompatibleStateImageBehavior = false;
            listView27.View = System.Windows.Forms.View.Details;
            listView27.Click += new System.EventHandler(listView27_Click);
            listView27.SelectedIndexChanged += new System.EventHandler(listView27_SelectedIndexChanged);

            listView28.FullRowSelect = true;
            listView28.HideSelection = false;
            listView28.Location = new System.Drawing.Point(6, 48);
            listView28.Name = "listView28";
            listView28.Size = new System.Drawing.Size(380, 150);
            listView28.TabIndex = 370;
            listView28.UseCompatibleStateImageBehavior = false;
            listView28.View = System.Windows.Forms.View.Details;
            listView28.Click += new System.EventHandler(listView28_Click);

            listView29.FullRowSelect = true;
            listView29.HideSelection = false;
            listView29.Location = new System.Drawing.Point(6, 48);
            listView29.Name = "listView29";
            listView29.Size = new System.Drawing.Size(380, 150);
            listView29.TabIndex = 371;
            listView29.UseCompatibleStateImageBehavior = false;
            listView29.View = System.Windows.Forms.View.Details;
            listView29.Click += new System.EventHandler(listView29_Click);

            listView30.FullRowSelect = true;
            listView30.HideSelection = false;
            listView30.Location = new System.Drawing.Point(210, 38);
            listView30.Name = "listView30";
            listView30.Size = new System.Drawing.Size(370, 200);
            listView30.TabIndex = 372;
            listView30.UseCompatibleStateImageBehavior = false;
            listView30.View = System.Windows.Forms.View.Details;
            listView30.Click += new System.EventHandler(listView30_Click);

            numericUpDown1.Location = new System.Drawing.Point(390, 48);
            numericUpDown1.Maximum = new decimal(new int[] { 2400, 0, 0, 0 });
            numericUpDown1.Name = "numericUpDown1";
            numericUpDown1.Size = new System.Drawing.Size(60, 20);
            numericUpDown1.TabIndex = 373;
            numericUpDown1.ValueChanged += new System.EventHandler(numericUpDown1_ValueChanged);

            numericUpDown2.Location = new System.Drawing.Point(390, 74);
            numericUpDown2.Maximum = new decimal(new int[] { 2400, 0, 0, 0 });
            numericUpDown2.Name = "numericUpDown2";
            numericUpDown2.Size = new System.Drawing.Size(60, 20);
            numericUpDown2.TabIndex = 374;
            numericUpDown2.Click += new System.EventHandler(numericUpDown2_Click);
            numericUpDown2.ValueChanged += new System.EventHandler(numericUpDown2_ValueChanged);

            numericUpDown3.Location = new System.Drawing.Point(140, 19);
            numericUpDown3.Maximum = new decimal(new int[] { 2400, 0, 0, 0 });
            numericUpDown3.Name = "numericUpDown3";
            numericUpDown3.Size = new System.Drawing.Size(60, 20);
            numericUpDown3.TabIndex = 375;
            numericUpDown3.ValueChanged += new System.EventHandler(numericUpDown3_ValueChanged);

            numericUpDown4.Location = new System.Drawing.Point(140, 45);
            numericUpDown4.Maximum = new decimal(new int[] { 2400, 0, 0, 0 });
            numericUpDown4.Name = "numericUpDown4";
            numericUpDown4.Size = new System.Drawing.Size(60, 20);
            numericUpDown4.TabIndex = 376;
            numericUpDown4.Click += new System.EventHandler(numericUpDown4_Click);

            numericUpDown5.Location = new System.Drawing.Point(170, 19);
            numericUpDown5.Maximum = new decimal(new int[] { 2400, 0, 0, 0 });
            numericUpDown5.Name = "numericUpDown5";
            numericUpDown5.Size = new System.Drawing.Size(60, 20);
            numericUpDown5.TabIndex = 377;
            numericUpDown5.ValueChanged += new System.EventHandler(numericUpDown5_ValueChanged);

            numericUpDown6.Location = new System.Drawing.Point(134, 88);
            numericUpDown6.Maximum = new decimal(new int[] { 2400, 0, 0, 0 });
            numericUpDown6.Name = "numericUpDown6";
            numericUpDown6.Size = new System.Drawing.Size(60, 20);
            numericUpDown6.TabIndex = 378;
            numericUpDown6.Visible = false;

            numericUpDown7.Location = new System.Drawing.Point(140, 19);
            numericUpDown7.Maximum = new decimal(new int[] { 2400, 0, 0, 0 });
            numericUpDown7.Name = "numericUpDown7";
            numericUpDown7.Size = new System.Drawing.Size(60, 20);
            numericUpDown7.TabIndex = 379;
            numericUpDown7.ValueChanged += new System.EventHandler(numericUpDown7_ValueChanged);

            numericUpDown8.Location = new System.Drawing.Point(140, 45);
            numericUpDown8.Maximum = new decimal(new int[] { 2400, 0, 0, 0 });
            numericUpDown8.Name = "numericUpDown8";
            numericUpDown8.Size = new System.Drawing.Size(60, 20);
            numericUpDown8.TabIndex = 380;
            numericUpDown8.Click += new System.EventHandler(numericUpDown8_Click);

            numericUpDown9.Location = new System.Drawing.Point(6, 19);
            numericUpDown9.Maximum = new decimal(new int[] { 2400, 0, 0, 0 });
            numericUpDown9.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDown9.Name = "numericUpDown9";
            numericUpDown9.Size = new System.Drawing.Size(50, 20);
            numericUpDown9.TabIndex = 381;

            numericUpDown10.Location = new System.Drawing.Point(90, 19);
            numericUpDown10.Maximum = new decimal(new int[] { 2400, 0, 0, 0 });
            numericUpDown10.Name = "numericUpDown10";
            numericUpDown10.Size = new System.Drawing.Size(60, 20);
            numericUpDown10.TabIndex = 382;
            numericUpDown10.Leave += new System.EventHandler(numericUpDown10_Leave);
            numericUpDown10.ValueChanged += new System.EventHandler(numericUpDown10_ValueChanged);

            numericUpDown13.Location = new System.Drawing.Point(90, 45);
            numericUpDown13.Maximum = new decimal(new int[] { 2400, 0, 0, 0 });
            numericUpDown13.Name = "numericUpDown13";
            numericUpDown13.Size = new System.Drawing.Size(60, 20);
            numericUpDown13.TabIndex = 383;
            numericUpDown13.Leave += new System.EventHandler(numericUpDown13_Leave);
            numericUpDown13.ValueChanged += new System.EventHandler(numericUpDown13_ValueChanged);

            numericUpDown14.Location = new System.Drawing.Point(112, 542);
            numericUpDown14.Maximum = new decimal(new int[] { 2400, 0, 0, 0 });
            numericUpDown14.Name = "numericUpDown14";
            numericUpDown14.Size = new System.Drawing.Size(50, 20);
            numericUpDown14.TabIndex = 384;
            numericUpDown14.ValueChanged += new System.EventHandler(numericUpDown14_ValueChanged);

            numericUpDown15.Location = new System.Drawing.Point(274, 542);
            numericUpDown15.Maximum = new decimal(new int[] { 2400, 0, 0, 0 });
            numericUpDown15.Name = "numericUpDown15";
            numericUpDown15.Size = new System.Drawing.Size(50, 20);
            numericUpDown15.TabIndex = 385;
            numericUpDown15.ValueChanged += new System.EventHandler(numericUpDown15_ValueChanged);

            numericUpDown17.Location = new System.Drawing.Point(170, 45);
            numericUpDown17.Maximum = new decimal(new int[] { 2400, 0, 0, 0 });
            numericUpDown17.Name = "numericUpDown17";
            numericUpDown17.Size = new System.Drawing.Size(60, 20);
            numericUpDown17.TabIndex = 386;

            numericUpDown19.Location = new System.Drawing.Point(306, 19);
            numericUpDown19.Maximum = new decimal(new int[] { 2400, 0, 0, 0 });
            numericUpDown19.Name = "numericUpDown19";
            numericUpDown19.Size = new System.Drawing.Size(60, 20);
            numericUpDown19.TabIndex = 387;
            numericUpDown19.ValueChanged += new System.EventHandler(numericUpDown19_ValueChanged);

            numericUpDown20.Location = new System.Drawing.Point(306, 45);
            numericUpDown20.Maximum = new decimal(new int[] { 2400, 0, 0, 0 });
            numericUpDown20.Name = "numericUpDown20";
            numericUpDown20.Size = new System.Drawing.Size(60, 20);
            numericUpDown20.TabIndex = 388;
            numericUpDown20.ValueChanged += new System.EventHandler(numericUpDown20_ValueChanged);

            panel1.Controls.Add(textBox1);
            panel1.Controls.Add(textBox2);
            panel1.Location = new System.Drawing.Point(520, 6);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(258, 32);
            panel1.TabIndex = 390;

            panel2.Controls.Add(label22);
            panel2.Controls.Add(label28);
            panel2.Controls.Add(groupBox12);
            panel2.Controls.Add(groupBox13);
            panel2.Controls.Add(groupBox14);
            panel2.Controls.Add(groupBox15);
            panel2.Controls.Add(groupBox16);
            panel2.Controls.Add(groupBox17);
            panel2.Controls.Add(groupBox18);
            panel2.Controls.Add(pictureBox1);
            panel2.Controls.Add(pictureBox8);
            panel2.Controls.Add(pictureBox9);
            panel2.Controls.Add(pictureBox10);
            panel2.Controls.Add(pictureBox11);
            panel2.Controls.Add(button23);
            panel2.Controls.Add(button24);
            panel2.Controls.Add(button131);
            panel2.Location = new System.Drawing.Point(6, 6);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(342, 401);
            panel2.TabIndex = 391;
            panel2.Visible = false;

            panel3.Location = new System.Drawing.Point(957, 162);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(118, 21);
            panel3.TabIndex = 392;
            panel3.Visible = false;

            panel4.Location = new System.Drawing.Point(1087, 162);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(118, 21);
            panel4.TabIndex = 393;
            panel4.Visible = false;

            panel7.Location = new System.Drawing.Point(957, 198);
            panel7.Name = "panel7";
            panel7.Size = new System.Drawing.Size(118, 55);
            panel7.TabIndex = 394;
            panel7.Visible = false;

            panel9.Location = new System.Drawing.Point(1087, 198);
            panel9.Name = "panel9";
            panel9.Size = new System.Drawing.Size(118, 55);
            panel9.TabIndex = 395;
            panel9.Visible = false;

            panel10.Controls.Add(comboBox8);
            panel10.Controls.Add(pictureBox3);
            panel10.Controls.Add(pictureBox4);
            panel10.Controls.Add(pictureBox5);
            panel10.Controls.Add(pictureBox6);
            panel10.Controls.Add(pictureBox7);
            panel10.Controls.Add(button96);
            panel10.Location = new System.Drawing.Point(550, 300);
            panel10.Name = "panel10";
            panel10.Size = new System.Drawing.Size(276, 116);
            panel10.TabIndex = 396;
            panel10.Visible = false;

            panel291.Controls.Add(label298);
            panel291.Controls.Add(label305);
            panel291.Controls.Add(textBox566);
            panel291.Controls.Add(label304);
            panel291.Controls.Add(textBox565);
            panel291.Controls.Add(label303);
            panel291.Controls.Add(textBox564);
            panel291.Controls.Add(label302);
            panel291.Controls.Add(textBox563);
            panel291.Controls.Add(label301);
            panel291.Controls.Add(textBox562);
            panel291.Controls.Add(label300);
            panel291.Controls.Add(textBox561);
            panel291.Controls.Add(button120);
            panel291.Controls.Add(button123);
            panel291.Location = new System.Drawing.Point(500, 20);
            panel291.Name = "panel291";
            panel291.Size = new System.Drawing.Size(256, 210);
            panel291.TabIndex = 397;
            panel291.Visible = false;

            panel292.Location = new System.Drawing.Point(500, 400);
            panel292.Name = "panel292";
            panel292.Size = new System.Drawing.Size(440, 16);
            panel292.TabIndex = 398;
            panel292.Visible = false;

            panel293.Controls.Add(textBox572);
            panel293.Controls.Add(textBox571);
            panel293.Controls.Add(textBox570);
            panel293.Controls.Add(textBox569);
            panel293.Controls.Add(textBox568);
            panel293.Controls.Add(textBox567);
            panel293.Controls.Add(button126);
            panel293.Controls.Add(button129);
            panel293.Controls.Add(button125);
            panel293.Location = new System.Drawing.Point(500, 20);
            panel293.Name = "panel293";
            panel293.Size = new System.Drawing.Size(276, 191);
            panel293.TabIndex = 399;
            panel293.Visible = false;

            panel294.Controls.Add(textBox575);
            panel294.Controls.Add(button130);
            panel294.Location = new System.Drawing.Point(500, 20);
            panel294.Name = "panel294";
            panel294.Size = new System.Drawing.Size(235, 35);
            panel294.TabIndex = 400;
            panel294.Visible = false;

            pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pictureBox1.Location = new System.Drawing.Point(6, 318);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(48, 48);
            pictureBox1.TabIndex = 401;
            pictureBox1.Click += new System.EventHandler(pictureBox1_Click);

            pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pictureBox2.Location = new System.Drawing.Point(940, 6);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new System.Drawing.Size(283, 400);
            pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox2.TabIndex = 402;

            pictureBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pictureBox3.Location = new System.Drawing.Point(6, 33);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new System.Drawing.Size(48, 48);
            pictureBox3.TabIndex = 403;
            pictureBox3.Click += new System.EventHandler(pictureBox3_Click);

            pictureBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pictureBox4.Location = new System.Drawing.Point(60, 33);
            pictureBox4.Name = "pictureBox4";
            pictureBox4.Size = new System.Drawing.Size(48, 48);
            pictureBox4.TabIndex = 404;
            pictureBox4.Click += new System.EventHandler(pictureBox4_Click);

            pictureBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pictureBox5.Location = new System.Drawing.Point(114, 33);
            pictureBox5.Name = "pictureBox5";
            pictureBox5.Size = new System.Drawing.Size(48, 48);
            pictureBox5.TabIndex = 405;
            pictureBox5.Click += new System.EventHandler(pictureBox5_Click);

            pictureBox6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pictureBox6.Location = new System.Drawing.Point(168, 33);
            pictureBox6.Name = "pictureBox6";
            pictureBox6.Size = new System.Drawing.Size(48, 48);
            pictureBox6.TabIndex = 406;
            pictureBox6.Click += new System.EventHandler(pictureBox6_Click);

            pictureBox7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pictureBox7.Location = new System.Drawing.Point(222, 33);
            pictureBox7.Name = "pictureBox7";
            pictureBox7.Size = new System.Drawing.Size(48, 48);
            pictureBox7.TabIndex = 407;
            pictureBox7.Click += new System.EventHandler(pictureBox7_Click);

            pictureBox8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pictureBox8.Location = new System.Drawing.Point(60, 318);
            pictureBox8.Name = "pictureBox8";
            pictureBox8.Size = new System.Drawing.Size(48, 48);
            pictureBox8.TabIndex = 408;
            pictureBox8.Click += new System.EventHandler(pictureBox8_Click);

            pictureBox9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pictureBox9.Location = new System.Drawing.Point(114, 318);
            pictureBox9.Name = "pictureBox9";
            pictureBox9.Size = new System.Drawing.Size(48, 48);
            pictureBox9.TabIndex = 409;
            pictureBox9.Click += new System.EventHandler(pictureBox9_Click);

            pictureBox10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pictureBox10.Location = new System.Drawing.Point(168, 318);
            pictureBox10.Name = "pictureBox10";
            pictureBox10.Size = new System.Drawing.Size(48, 48);
            pictureBox10.TabIndex = 410;
            pictureBox10.Click += new System.EventHandler(pictureBox10_Click);

            pictureBox11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pictureBox11.Location = new System.Drawing.Point(222, 318);
            pictureBox11.Name = "pictureBox11";
            pictureBox11.Size = new System.Drawing.Size(48, 48);
            pictureBox11.TabIndex = 411;
            pictureBox11.Click += new System.EventHandler(pictureBox11_Click);

            pictureBox12.Location = new System.Drawing.Point(6, 19);
            pictureBox12.Name = "pictureBox12";
            pictureBox12.Size = new System.Drawing.Size(32, 32);
            pictureBox12.TabIndex = 412;

            pictureBox13.Location = new System.Drawing.Point(44, 19);
            pictureBox13.Name = "pictureBox13";
            pictureBox13.Size = new System.Drawing.Size(32, 32);
            pictureBox13.TabIndex = 413;

            pictureBox14.Location = new System.Drawing.Point(6, 19);
            pictureBox14.Name = "pictureBox14";
            pictureBox14.Size = new System.Drawing.Size(32, 32);
            pictureBox14.TabIndex = 414;

            pictureBox15.Location = new System.Drawing.Point(44, 19);
            pictureBox15.Name = "pictureBox15";
            pictureBox15.Size = new System.Drawing.Size(32, 32);
            pictureBox15.TabIndex = 415;

            radioButton3.AutoSize = true;
            radioButton3.Location = new System.Drawing.Point(6, 38);
            radioButton3.Name = "radioButton3";
            radioButton3.Size = new System.Drawing.Size(62, 17);
            radioButton3.TabIndex = 416;
            radioButton3.Text = "Herrer";
            radioButton3.CheckedChanged += new System.EventHandler(radioButton3_CheckedChanged);

            radioButton4.AutoSize = true;
            radioButton4.Location = new System.Drawing.Point(145, 38);
            radioButton4.Name = "radioButton4";
            radioButton4.Size = new System.Drawing.Size(60, 17);
            radioButton4.TabIndex = 417;
            radioButton4.Text = "Junior";
            radioButton4.CheckedChanged += new System.EventHandler(radioButton4_CheckedChanged);

            radioButton5.AutoSize = true;
            radioButton5.Location = new System.Drawing.Point(6, 19);
            radioButton5.Name = "radioButton5";
            radioButton5.Size = new System.Drawing.Size(69, 17);
            radioButton5.TabIndex = 418;
            radioButton5.Text = "Lagspill";
            radioButton5.CheckedChanged += new System.EventHandler(radioButton5_CheckedChanged);

            radioButton6.AutoSize = true;
            radioButton6.Location = new System.Drawing.Point(81, 19);
            radioButton6.Name = "radioButton6";
            radioButton6.Size = new System.Drawing.Size(110, 17);
            radioButton6.TabIndex = 419;
            radioButton6.Text = "Individuelt spill";
            radioButton6.CheckedChanged += new System.EventHandler(radioButton6_CheckedChanged);

            radioButton7.AutoSize = true;
            radioButton7.Location = new System.Drawing.Point(6, 19);
            radioButton7.Name = "radioButton7";
            radioButton7.Size = new System.Drawing.Size(72, 17);
            radioButton7.TabIndex = 420;
            radioButton7.Text = "2 poeng";

            radioButton8.AutoSize = true;
            radioButton8.Checked = true;
            radioButton8.Location = new System.Drawing.Point(84, 19);
            radioButton8.Name = "radioButton8";
            radioButton8.Size = new System.Drawing.Size(72, 17);
            radioButton8.TabIndex = 421;
            radioButton8.Text = "3 poeng";

            radioButton9.AutoSize = true;
            radioButton9.Checked = true;
            radioButton9.Location = new System.Drawing.Point(6, 19);
            radioButton9.Name = "radioButton9";
            radioButton9.Size = new System.Drawing.Size(72, 17);
            radioButton9.TabIndex = 422;
            radioButton9.Text = "3 poeng";

            radioButton10.AutoSize = true;
            radioButton10.Location = new System.Drawing.Point(84, 19);
            radioButton10.Name = "radioButton10";
            radioButton10.Size = new System.Drawing.Size(72, 17);
            radioButton10.TabIndex = 423;
            radioButton10.Text = "2 poeng";

            radioButton11.AutoSize = true;
            radioButton11.Location = new System.Drawing.Point(6, 19);
            radioButton11.Name = "radioButton11";
            radioButton11.Size = new System.Drawing.Size(72, 17);
            radioButton11.TabIndex = 424;
            radioButton11.Text = "3 poeng";

            radioButton12.AutoSize = true;
            radioButton12.Checked = true;
            radioButton12.Location = new System.Drawing.Point(84, 19);
            radioButton12.Name = "radioButton12";
            radioButton12.Size = new System.Drawing.Size(72, 17);
            radioButton12.TabIndex = 425;
            radioButton12.Text = "2 poeng";

            radioButton13.AutoSize = true;
            radioButton13.Location = new System.Drawing.Point(6, 19);
            radioButton13.Name = "radioButton13";
            radioButton13.Size = new System.Drawing.Size(72, 17);
            radioButton13.TabIndex = 426;
            radioButton13.Text = "3 poeng";

            radioButton14.AutoSize = true;
            radioButton14.Checked = true;
            radioButton14.Location = new System.Drawing.Point(84, 19);
            radioButton14.Name = "radioButton14";
            radioButton14.Size = new System.Drawing.Size(72, 17);
            radioButton14.TabIndex = 427;
            radioButton14.Text = "2 poeng";

            radioButton15.AutoSize = true;
            radioButton15.Location = new System.Drawing.Point(6, 19);
            radioButton15.Name = "radioButton15";
            radioButton15.Size = new System.Drawing.Size(72, 17);
            radioButton15.TabIndex = 428;
            radioButton15.Text = "3 poeng";

            radioButton16.AutoSize = true;
            radioButton16.Checked = true;
            radioButton16.Location = new System.Drawing.Point(84, 19);
            radioButton16.Name = "radioButton16";
            radioButton16.Size = new System.Drawing.Size(72, 17);
            radioButton16.TabIndex = 429;
            radioButton16.Text = "2 poeng";

            radioButton17.AutoSize = true;
            radioButton17.Location = new System.Drawing.Point(6, 19);
            radioButton17.Name = "radioButton17";
            radioButton17.Size = new System.Drawing.Size(72, 17);
            radioButton17.TabIndex = 430;
            radioButton17.Text = "3 poeng";

            radioButton18.AutoSize = true;
            radioButton18.Checked = true;
            radioButton18.Location = new System.Drawing.Point(84, 19);
            radioButton18.Name = "radioButton18";
            radioButton18.Size = new System.Drawing.Size(72, 17);
            radioButton18.TabIndex = 431;
            radioButton18.Text = "2 poeng";

            radioButton19.AutoSize = true;
            radioButton19.Location = new System.Drawing.Point(74, 38);
            radioButton19.Name = "radioButton19";
            radioButton19.Size = new System.Drawing.Size(65, 17);
            radioButton19.TabIndex = 432;
            radioButton19.Text = "Damer";
            radioButton19.CheckedChanged += new System.EventHandler(radioButton19_CheckedChanged);

            radioButton20.AutoSize = true;
            radioButton20.Location = new System.Drawing.Point(6, 19);
            radioButton20.Name = "radioButton20";
            radioButton20.Size = new System.Drawing.Size(127, 17);
            radioButton20.TabIndex = 433;
            radioButton20.Text = "Endre navn på lag";
            radioButton20.CheckedChanged += new System.EventHandler(radioButton20_CheckedChanged);

            radioButton21.AutoSize = true;
            radioButton21.Location = new System.Drawing.Point(6, 42);
            radioButton21.Name = "radioButton21";
            radioButton21.Size = new System.Drawing.Size(94, 17);
            radioButton21.TabIndex = 434;
            radioButton21.Text = "Legge til lag";
            radioButton21.CheckedChanged += new System.EventHandler(radioButton21_CheckedChanged);

            radioButton22.AutoSize = true;
            radioButton22.Location = new System.Drawing.Point(6, 65);
            radioButton22.Name = "radioButton22";
            radioButton22.Size = new System.Drawing.Size(81, 17);
            radioButton22.TabIndex = 435;
            radioButton22.Text = "Fjerne lag";
            radioButton22.CheckedChanged += new System.EventHandler(radioButton22_CheckedChanged);

            radioButton23.AutoSize = true;
            radioButton23.Location = new System.Drawing.Point(6, 88);
            radioButton23.Name = "radioButton23";
            radioButton23.Size = new System.Drawing.Size(120, 17);
            radioButton23.TabIndex = 436;
            radioButton23.Text = "Sletting av kamp";
            radioButton23.CheckedChanged += new System.EventHandler(radioButton23_CheckedChanged);

            radioButton24.AutoSize = true;
            radioButton24.Location = new System.Drawing.Point(6, 111);
            radioButton24.Name = "radioButton24";
            radioButton24.Size = new System.Drawing.Size(185, 17);
            radioButton24.TabIndex = 437;
            radioButton24.Text = "Sletter alle kampene i puljen";
            radioButton24.CheckedChanged += new System.EventHandler(radioButton24_CheckedChanged);

            radioButton25.AutoSize = true;
            radioButton25.Location = new System.Drawing.Point(6, 134);
            radioButton25.Name = "radioButton25";
            radioButton25.Size = new System.Drawing.Size(138, 17);
            radioButton25.TabIndex = 438;
            radioButton25.Text = "Bytte plass for 2 lag";
            radioButton25.CheckedChanged += new System.EventHandler(radioButton25_CheckedChanged);

            radioButton26.AutoSize = true;
            radioButton26.Location = new System.Drawing.Point(6, 157);
            radioButton26.Name = "radioButton26";
            radioButton26.Size = new System.Drawing.Size(178, 17);
            radioButton26.TabIndex = 439;
            radioButton26.Text = "Endre type spill eller klasse";
            radioButton26.CheckedChanged += new System.EventHandler(radioButton26_CheckedChanged);

            radioButton27.AutoSize = true;
            radioButton27.Location = new System.Drawing.Point(6, 180);
            radioButton27.Name = "radioButton27";
            radioButton27.Size = new System.Drawing.Size(160, 31);
            radioButton27.TabIndex = 440;
            radioButton27.Text = "Slette alle lag/resultater\r\ni en pulje";
            radioButton27.CheckedChanged += new System.EventHandler(radioButton27_CheckedChanged);

            radioButton31.AutoSize = true;
            radioButton31.Location = new System.Drawing.Point(75, 19);
            radioButton31.Name = "radioButton31";
            radioButton31.Size = new System.Drawing.Size(60, 17);
            radioButton31.TabIndex = 441;
            radioButton31.Text = "Junior";
            radioButton31.CheckedChanged += new System.EventHandler(radioButton31_CheckedChanged);

            radioButton32.AutoSize = true;
            radioButton32.Location = new System.Drawing.Point(6, 19);
            radioButton32.Name = "radioButton32";
            radioButton32.Size = new System.Drawing.Size(102, 17);
            radioButton32.TabIndex = 442;
            radioButton32.Text = "Store tabeller";
            radioButton32.CheckedChanged += new System.EventHandler(radioButton32_CheckedChanged);

            radioButton33.AutoSize = true;
            radioButton33.Location = new System.Drawing.Point(6, 19);
            radioButton33.Name = "radioButton33";
            radioButton33.Size = new System.Drawing.Size(63, 17);
            radioButton33.TabIndex = 443;
            radioButton33.Text = "Senior";
            radioButton33.CheckedChanged += new System.EventHandler(radioButton33_CheckedChanged);

            radioButton34.AutoSize = true;
            radioButton34.Location = new System.Drawing.Point(6, 42);
            radioButton34.Name = "radioButton34";
            radioButton34.Size = new System.Drawing.Size(134, 17);
            radioButton34.TabIndex = 444;
            radioButton34.Text = "Retur Kampoppsett";
            radioButton34.CheckedChanged += new System.EventHandler(radioButton34_CheckedChanged);

            radioButton35.AutoSize = true;
            radioButton35.Checked = true;
            radioButton35.Location = new System.Drawing.Point(6, 19);
            radioButton35.Name = "radioButton35";
            radioButton35.Size = new System.Drawing.Size(148, 17);
            radioButton35.TabIndex = 445;
            radioButton35.Text = "Normalt Kampoppsett";
            radioButton35.CheckedChanged += new System.EventHandler(radioButton35_CheckedChanged);

            radioButton36.AutoSize = true;
            radioButton36.Location = new System.Drawing.Point(106, 21);
            radioButton36.Name = "radioButton36";
            radioButton36.Size = new System.Drawing.Size(70, 17);
            radioButton36.TabIndex = 446;
            radioButton36.Text = "1 dag....";
            radioButton36.CheckedChanged += new System.EventHandler(radioButton36_CheckedChanged_1);

            radioButton37.AutoSize = true;
            radioButton37.Location = new System.Drawing.Point(182, 21);
            radioButton37.Name = "radioButton37";
            radioButton37.Size = new System.Drawing.Size(70, 17);
            radioButton37.TabIndex = 447;
            radioButton37.Text = "2 dager";
            radioButton37.CheckedChanged += new System.EventHandler(radioButton37_CheckedChanged_1);
            radioButton37.CheckedChanged += new System.EventHandler(radioButton37_CheckedChanged);

            radioButton38.AutoSize = true;
            radioButton38.Checked = true;
            radioButton38.Location = new System.Drawing.Point(107, 19);
            radioButton38.Name = "radioButton38";
            radioButton38.Size = new System.Drawing.Size(95, 17);
            radioButton38.TabIndex = 448;
            radioButton38.Text = "6 omganger";
            radioButton38.CheckedChanged += new System.EventHandler(radioButton38_CheckedChanged);

            radioButton39.AutoSize = true;
            radioButton39.Location = new System.Drawing.Point(6, 19);
            radioButton39.Name = "radioButton39";
            radioButton39.Size = new System.Drawing.Size(95, 17);
            radioButton39.TabIndex = 449;
            radioButton39.Text = "4 omganger";
            radioButton39.CheckedChanged += new System.EventHandler(radioButton39_CheckedChanged);

            radioButton40.AutoSize = true;
            radioButton40.Checked = true;
            radioButton40.Location = new System.Drawing.Point(107, 19);
            radioButton40.Name = "radioButton40";
            radioButton40.Size = new System.Drawing.Size(95, 17);
            radioButton40.TabIndex = 450;
            radioButton40.Text = "6 omganger";
            radioButton40.CheckedChanged += new System.EventHandler(radioButton40_CheckedChanged);

            radioButton41.AutoSize = true;
            radioButton41.Location = new System.Drawing.Point(6, 19);
            radioButton41.Name = "radioButton41";
            radioButton41.Size = new System.Drawing.Size(95, 17);
            radioButton41.TabIndex = 451;
            radioButton41.Text = "4 omganger";
            radioButton41.CheckedChanged += new System.EventHandler(radioButton41_CheckedChanged);

            radioButton42.AutoSize = true;
            radioButton42.Checked = true;
            radioButton42.Location = new System.Drawing.Point(93, 19);
            radioButton42.Name = "radioButton42";
            radioButton42.Size = new System.Drawing.Size(82, 17);
            radioButton42.TabIndex = 452;
            radioButton42.Text = "Rød -- Gul";
            radioButton42.CheckedChanged += new System.EventHandler(radioButton42_CheckedChanged);

            radioButton43.AutoSize = true;
            radioButton43.Location = new System.Drawing.Point(6, 19);
            radioButton43.Name = "radioButton43";
            radioButton43.Size = new System.Drawing.Size(81, 17);
            radioButton43.TabIndex = 453;
            radioButton43.Text = "Rød -- Blå";
            radioButton43.CheckedChanged += new System.EventHandler(radioButton43_CheckedChanged);

            radioButton44.AutoSize = true;
            radioButton44.Checked = true;
            radioButton44.Location = new System.Drawing.Point(90, 19);
            radioButton44.Name = "radioButton44";
            radioButton44.Size = new System.Drawing.Size(85, 17);
            radioButton44.TabIndex = 454;
            radioButton44.Text = "Rød -- Hvit";
            radioButton44.CheckedChanged += new System.EventHandler(radioButton44_CheckedChanged);

            radioButton45.AutoSize = true;
            radioButton45.Location = new System.Drawing.Point(6, 19);
            radioButton45.Name = "radioButton45";
            radioButton45.Size = new System.Drawing.Size(78, 17);
            radioButton45.TabIndex = 455;
            radioButton45.Text = "Blå -- Gul";
            radioButton45.CheckedChanged += new System.EventHandler(radioButton45_CheckedChanged);

            radioButton48.AutoSize = true;
            radioButton48.Checked = true;
            radioButton48.Location = new System.Drawing.Point(85, 19);
            radioButton48.Name = "radioButton48";
            radioButton48.Size = new System.Drawing.Size(73, 17);
            radioButton48.TabIndex = 456;
            radioButton48.Text = "Bane nr.";

            radioButton49.AutoSize = true;
            radioButton49.Location = new System.Drawing.Point(6, 19);
            radioButton49.Name = "radioButton49";
            radioButton49.Size = new System.Drawing.Size(73, 17);
            radioButton49.TabIndex = 457;
            radioButton49.Text = "Kamptid";

            radioButton50.AutoSize = true;
            radioButton50.Location = new System.Drawing.Point(76, 19);
            radioButton50.Name = "radioButton50";
            radioButton50.Size = new System.Drawing.Size(67, 17);
            radioButton50.TabIndex = 458;
            radioButton50.Text = "Curling";

            radioButton51.AutoSize = true;
            radioButton51.Location = new System.Drawing.Point(6, 19);
            radioButton51.Name = "radioButton51";
            radioButton51.Size = new System.Drawing.Size(64, 17);
            radioButton51.TabIndex = 459;
            radioButton51.Text = "Boccia";

            radioButton52.AutoSize = true;
            radioButton52.Location = new System.Drawing.Point(6, 42);
            radioButton52.Name = "radioButton52";
            radioButton52.Size = new System.Drawing.Size(98, 17);
            radioButton52.TabIndex = 460;
            radioButton52.Text = "Små tabeller";
            radioButton52.CheckedChanged += new System.EventHandler(radioButton52_CheckedChanged);

            radioButton53.AutoSize = true;
            radioButton53.Location = new System.Drawing.Point(6, 19);
            radioButton53.Name = "radioButton53";
            radioButton53.Size = new System.Drawing.Size(59, 17);
            radioButton53.TabIndex = 461;
            radioButton53.Text = "5 sek.";
            radioButton53.Checked = true;
            radioButton53.CheckedChanged += new System.EventHandler(radioButton53_CheckedChanged);

            radioButton54.AutoSize = true;
            radioButton54.Location = new System.Drawing.Point(71, 19);
            radioButton54.Name = "radioButton54";
            radioButton54.Size = new System.Drawing.Size(66, 17);
            radioButton54.TabIndex = 462;
            radioButton54.Text = "15 sek.";
            radioButton54.CheckedChanged += new System.EventHandler(radioButton54_CheckedChanged);

            radioButton55.AutoSize = true;
            radioButton55.Location = new System.Drawing.Point(6, 42);
            radioButton55.Name = "radioButton55";
            radioButton55.Size = new System.Drawing.Size(66, 17);
            radioButton55.TabIndex = 463;
            radioButton55.Text = "30 sek.";
            radioButton55.CheckedChanged += new System.EventHandler(radioButton55_CheckedChanged);

            radioButton56.AutoSize = true;
            radioButton56.Location = new System.Drawing.Point(78, 42);
            radioButton56.Name = "radioButton56";
            radioButton56.Size = new System.Drawing.Size(66, 17);
            radioButton56.TabIndex = 464;
            radioButton56.Text = "60 sek.";
            radioButton56.CheckedChanged += new System.EventHandler(radioButton56_CheckedChanged);

            radioButton57.AutoSize = true;
            radioButton57.Location = new System.Drawing.Point(6, 19);
            radioButton57.Name = "radioButton57";
            radioButton57.Size = new System.Drawing.Size(59, 17);
            radioButton57.TabIndex = 465;
            radioButton57.Text = "5 sek.";

            radioButton58.AutoSize = true;
            radioButton58.Location = new System.Drawing.Point(71, 19);
            radioButton58.Name = "radioButton58";
            radioButton58.Size = new System.Drawing.Size(66, 17);
            radioButton58.TabIndex = 466;
            radioButton58.Text = "15 sek.";

            radioButton59.AutoSize = true;
            radioButton59.Location = new System.Drawing.Point(143, 19);
            radioButton59.Name = "radioButton59";
            radioButton59.Size = new System.Drawing.Size(66, 17);
            radioButton59.TabIndex = 467;
            radioButton59.Text = "30 sek.";

            radioButton60.AutoSize = true;
            radioButton60.Location = new System.Drawing.Point(215, 19);
            radioButton60.Name = "radioButton60";
            radioButton60.Size = new System.Drawing.Size(66, 17);
            radioButton60.TabIndex = 468;
            radioButton60.Text = "60 sek.";

            radioButton65.AutoSize = true;
            radioButton65.Location = new System.Drawing.Point(75, 19);
            radioButton65.Name = "radioButton65";
            radioButton65.Size = new System.Drawing.Size(60, 17);
            radioButton65.TabIndex = 469;
            radioButton65.Text = "Junior";
            radioButton65.CheckedChanged += new System.EventHandler(radioButton65_CheckedChanged_1);

            radioButton66.AutoSize = true;
            radioButton66.Location = new System.Drawing.Point(6, 19);
            radioButton66.Name = "radioButton66";
            radioButton66.Size = new System.Drawing.Size(63, 17);
            radioButton66.TabIndex = 470;
            radioButton66.Text = "Senior";
            radioButton66.CheckedChanged += new System.EventHandler(radioButton66_CheckedChanged_1);

            radioButton67.AutoSize = true;
            radioButton67.Location = new System.Drawing.Point(6, 19);
            radioButton67.Name = "radioButton67";
            radioButton67.Size = new System.Drawing.Size(69, 17);
            radioButton67.TabIndex = 471;
            radioButton67.Text = "Lagspill";

            radioButton68.AutoSize = true;
            radioButton68.Location = new System.Drawing.Point(81, 19);
            radioButton68.Name = "radioButton68";
            radioButton68.Size = new System.Drawing.Size(110, 17);
            radioButton68.TabIndex = 472;
            radioButton68.Text = "Individuelt spill";

            radioButton69.AutoSize = true;
            radioButton69.Location = new System.Drawing.Point(496, 19);
            radioButton69.Name = "radioButton69";
            radioButton69.Size = new System.Drawing.Size(117, 17);
            radioButton69.TabIndex = 473;
            radioButton69.Text = "Flytt alle spillere";
            radioButton69.CheckedChanged += new System.EventHandler(radioButton69_CheckedChanged);

            radioButton70.AutoSize = true;
            radioButton70.Location = new System.Drawing.Point(619, 19);
            radioButton70.Name = "radioButton70";
            radioButton70.Size = new System.Drawing.Size(149, 17);
            radioButton70.TabIndex = 474;
            radioButton70.Text = "Import av rankingliste";
            radioButton70.CheckedChanged += new System.EventHandler(radioButton70_CheckedChanged);

            radioButton71.AutoSize = true;
            radioButton71.Location = new System.Drawing.Point(371, 19);
            radioButton71.Name = "radioButton71";
            radioButton71.Size = new System.Drawing.Size(119, 17);
            radioButton71.TabIndex = 475;
            radioButton71.Text = "Flytt valgt spiller";
            radioButton71.CheckedChanged += new System.EventHandler(radioButton71_CheckedChanged);

            radioButton72.AutoSize = true;
            radioButton72.Location = new System.Drawing.Point(295, 19);
            radioButton72.Name = "radioButton72";
            radioButton72.Size = new System.Drawing.Size(70, 17);
            radioButton72.TabIndex = 476;
            radioButton72.Text = "Skriv ut";
            radioButton72.CheckedChanged += new System.EventHandler(radioButton72_CheckedChanged);

            radioButton73.AutoSize = true;
            radioButton73.Location = new System.Drawing.Point(193, 19);
            radioButton73.Name = "radioButton73";
            radioButton73.Size = new System.Drawing.Size(96, 17);
            radioButton73.TabIndex = 477;
            radioButton73.Text = "Slette spiller";
            radioButton73.CheckedChanged += new System.EventHandler(radioButton73_CheckedChanged);

            radioButton74.AutoSize = true;
            radioButton74.Location = new System.Drawing.Point(91, 19);
            radioButton74.Name = "radioButton74";
            radioButton74.Size = new System.Drawing.Size(96, 17);
            radioButton74.TabIndex = 478;
            radioButton74.Text = "Endre spiller";
            radioButton74.CheckedChanged += new System.EventHandler(radioButton74_CheckedChanged);

            radioButton75.AutoSize = true;
            radioButton75.Checked = true;
            radioButton75.Location = new System.Drawing.Point(6, 19);
            radioButton75.Name = "radioButton75";
            radioButton75.Size = new System.Drawing.Size(79, 17);
            radioButton75.TabIndex = 479;
            radioButton75.Text = "Ny spiller";
            radioButton75.CheckedChanged += new System.EventHandler(radioButton75_CheckedChanged);

            radioButton76.AutoSize = true;
            radioButton76.Location = new System.Drawing.Point(145, 19);
            radioButton76.Name = "radioButton76";
            radioButton76.Size = new System.Drawing.Size(60, 17);
            radioButton76.TabIndex = 480;
            radioButton76.Text = "Junior";
            radioButton76.CheckedChanged += new System.EventHandler(radioButton76_CheckedChanged);

            radioButton77.AutoSize = true;
            radioButton77.Location = new System.Drawing.Point(74, 19);
            radioButton77.Name = "radioButton77";
            radioButton77.Size = new System.Drawing.Size(65, 17);
            radioButton77.TabIndex = 481;
            radioButton77.Text = "Damer";
            radioButton77.CheckedChanged += new System.EventHandler(radioButton77_CheckedChanged);

            radioButton78.AutoSize = true;
            radioButton78.Location = new System.Drawing.Point(6, 19);
            radioButton78.Name = "radioButton78";
            radioButton78.Size = new System.Drawing.Size(62, 17);
            radioButton78.TabIndex = 482;
            radioButton78.Text = "Herrer";
            radioButton78.CheckedChanged += new System.EventHandler(radioButton78_CheckedChanged);

            radioButton79.AutoSize = true;
            radioButton79.Location = new System.Drawing.Point(6, 19);
            radioButton79.Name = "radioButton79";
            radioButton79.Size = new System.Drawing.Size(48, 17);
            radioButton79.TabIndex = 483;
            radioButton79.Text = "Alle";
            radioButton79.CheckedChanged += new System.EventHandler(radioButton79_CheckedChanged);

            radioButton80.AutoSize = true;
            radioButton80.Location = new System.Drawing.Point(6, 45);
            radioButton80.Name = "radioButton80";
            radioButton80.Size = new System.Drawing.Size(64, 17);
            radioButton80.TabIndex = 484;
            radioButton80.Text = "Boccia";
            radioButton80.CheckedChanged += new System.EventHandler(radioButton80_CheckedChanged);

            radioButton81.AutoSize = true;
            radioButton81.Location = new System.Drawing.Point(6, 71);
            radioButton81.Name = "radioButton81";
            radioButton81.Size = new System.Drawing.Size(67, 17);
            radioButton81.TabIndex = 485;
            radioButton81.Text = "Curling";
            radioButton81.CheckedChanged += new System.EventHandler(radioButton81_CheckedChanged);

            radioButton82.AutoSize = true;
            radioButton82.Location = new System.Drawing.Point(6, 19);
            radioButton82.Name = "radioButton82";
            radioButton82.Size = new System.Drawing.Size(66, 17);
            radioButton82.TabIndex = 486;
            radioButton82.Text = "Bane 1";
            radioButton82.CheckedChanged += new System.EventHandler(radioButton82_CheckedChanged);

            radioButton83.AutoSize = true;
            radioButton83.Location = new System.Drawing.Point(78, 19);
            radioButton83.Name = "radioButton83";
            radioButton83.Size = new System.Drawing.Size(66, 17);
            radioButton83.TabIndex = 487;
            radioButton83.Text = "Bane 2";
            radioButton83.CheckedChanged += new System.EventHandler(radioButton83_CheckedChanged);

            radioButton84.AutoSize = true;
            radioButton84.Location = new System.Drawing.Point(150, 19);
            radioButton84.Name = "radioButton84";
            radioButton84.Size = new System.Drawing.Size(66, 17);
            radioButton84.TabIndex = 488;
            radioButton84.Text = "Bane 3";
            radioButton84.CheckedChanged += new System.EventHandler(radioButton84_CheckedChanged);

            radioButton85.AutoSize = true;
            radioButton85.Location = new System.Drawing.Point(222, 19);
            radioButton85.Name = "radioButton85";
            radioButton85.Size = new System.Drawing.Size(66, 17);
            radioButton85.TabIndex = 489;
            radioButton85.Text = "Bane 4";
            radioButton85.CheckedChanged += new System.EventHandler(radioButton85_CheckedChanged);

            radioButton86.AutoSize = true;
            radioButton86.Location = new System.Drawing.Point(6, 42);
            radioButton86.Name = "radioButton86";
            radioButton86.Size = new System.Drawing.Size(66, 17);
            radioButton86.TabIndex = 490;
            radioButton86.Text = "Bane 5";
            radioButton86.CheckedChanged += new System.EventHandler(radioButton86_CheckedChanged);

            radioButton87.AutoSize = true;
            radioButton87.Location = new System.Drawing.Point(78, 42);
            radioButton87.Name = "radioButton87";
            radioButton87.Size = new System.Drawing.Size(66, 17);
            radioButton87.TabIndex = 491;
            radioButton87.Text = "Bane 6";
            radioButton87.CheckedChanged += new System.EventHandler(radioButton87_CheckedChanged);

            radioButton88.AutoSize = true;
            radioButton88.Location = new System.Drawing.Point(150, 42);
            radioButton88.Name = "radioButton88";
            radioButton88.Size = new System.Drawing.Size(84, 17);
            radioButton88.TabIndex = 492;
            radioButton88.Text = "Alle baner";
            radioButton88.CheckedChanged += new System.EventHandler(radioButton88_CheckedChanged);

            radioButton89.AutoSize = true;
            radioButton89.Location = new System.Drawing.Point(6, 19);
            radioButton89.Name = "radioButton89";
            radioButton89.Size = new System.Drawing.Size(59, 17);
            radioButton89.TabIndex = 493;
            radioButton89.Text = "Dag 1";

            radioButton90.AutoSize = true;
            radioButton90.Location = new System.Drawing.Point(71, 19);
            radioButton90.Name = "radioButton90";
            radioButton90.Size = new System.Drawing.Size(59, 17);
            radioButton90.TabIndex = 494;
            radioButton90.Text = "Dag 2";

            radioButton91.AutoSize = true;
            radioButton91.Location = new System.Drawing.Point(136, 19);
            radioButton91.Name = "radioButton91";
            radioButton91.Size = new System.Drawing.Size(59, 17);
            radioButton91.TabIndex = 495;
            radioButton91.Text = "Dag 3";

            radioButton92.AutoSize = true;
            radioButton92.Location = new System.Drawing.Point(201, 19);
            radioButton92.Name = "radioButton92";
            radioButton92.Size = new System.Drawing.Size(59, 17);
            radioButton92.TabIndex = 496;
            radioButton92.Text = "Dag 4";

            radioButton94.AutoSize = true;
            radioButton94.Location = new System.Drawing.Point(6, 19);
            radioButton94.Name = "radioButton94";
            radioButton94.Size = new System.Drawing.Size(150, 17);
            radioButton94.TabIndex = 497;
            radioButton94.Text = "Spill over 4 omganger";

            radioButton95.AutoSize = true;
            radioButton95.Location = new System.Drawing.Point(6, 19);
            radioButton95.Name = "radioButton95";
            radioButton95.Size = new System.Drawing.Size(59, 17);
            radioButton95.TabIndex = 498;
            radioButton95.Text = "Dag 1";

            radioButton96.AutoSize = true;
            radioButton96.Location = new System.Drawing.Point(71, 19);
            radioButton96.Name = "radioButton96";
            radioButton96.Size = new System.Drawing.Size(59, 17);
            radioButton96.TabIndex = 499;
            radioButton96.Text = "Dag 2";

            radioButton97.AutoSize = true;
            radioButton97.Location = new System.Drawing.Point(136, 19);
            radioButton97.Name = "radioButton97";
            radioButton97.Size = new System.Drawing.Size(59, 17);
            radioButton97.TabIndex = 500;
            radioButton97.Text = "Dag 3";

            radioButton98.AutoSize = true;
            radioButton98.Location = new System.Drawing.Point(201, 19);
            radioButton98.Name = "radioButton98";
            radioButton98.Size = new System.Drawing.Size(59, 17);
            radioButton98.TabIndex = 501;
            radioButton98.Text = "Dag 4";

            radioButton99.AutoSize = true;
            radioButton99.Location = new System.Drawing.Point(6, 19);
            radioButton99.Name = "radioButton99";
            radioButton99.Size = new System.Drawing.Size(66, 17);
            radioButton99.TabIndex = 502;
            radioButton99.Text = "Bane 1";
            radioButton99.CheckedChanged += new System.EventHandler(radioButton99_CheckedChanged);

            radioButton100.AutoSize = true;
            radioButton100.Location = new System.Drawing.Point(78, 19);
            radioButton100.Name = "radioButton100";
            radioButton100.Size = new System.Drawing.Size(66, 17);
            radioButton100.TabIndex = 503;
            radioButton100.Text = "Bane 2";
            radioButton100.CheckedChanged += new System.EventHandler(radioButton100_CheckedChanged);

            radioButton101.AutoSize = true;
            radioButton101.Location = new System.Drawing.Point(150, 19);
            radioButton101.Name = "radioButton101";
            radioButton101.Size = new System.Drawing.Size(66, 17);
            radioButton101.TabIndex = 504;
            radioButton101.Text = "Bane 3";
            radioButton101.CheckedChanged += new System.EventHandler(radioButton101_CheckedChanged);

            radioButton102.AutoSize = true;
            radioButton102.Location = new System.Drawing.Point(222, 19);
            radioButton102.Name = "radioButton102";
            radioButton102.Size = new System.Drawing.Size(66, 17);
            radioButton102.TabIndex = 505;
            radioButton102.Text = "Bane 4";
            radioButton102.CheckedChanged += new System.EventHandler(radioButton102_CheckedChanged);

            radioButton105.AutoSize = true;
            radioButton105.Location = new System.Drawing.Point(6, 519);
            radioButton105.Name = "radioButton105";
            radioButton105.Size = new System.Drawing.Size(72, 17);
            radioButton105.TabIndex = 506;
            radioButton105.Text = "Tabeller";
            radioButton105.CheckedChanged += new System.EventHandler(radioButton105_CheckedChanged);

            radioButton106.AutoSize = true;
            radioButton106.Location = new System.Drawing.Point(84, 519);
            radioButton106.Name = "radioButton106";
            radioButton106.Size = new System.Drawing.Size(116, 17);
            radioButton106.TabIndex = 507;
            radioButton106.Text = "Kamp resultater";
            radioButton106.CheckedChanged += new System.EventHandler(radioButton106_CheckedChanged);

            radioButton107.AutoSize = true;
            radioButton107.Location = new System.Drawing.Point(206, 519);
            radioButton107.Name = "radioButton107";
            radioButton107.Size = new System.Drawing.Size(191, 17);
            radioButton107.TabIndex = 508;
            radioButton107.Text = "Tabeller med kamp resultater";
            radioButton107.CheckedChanged += new System.EventHandler(radioButton107_CheckedChanged);

            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Controls.Add(tabPage3);
            tabControl1.Controls.Add(tabPage4);
            tabControl1.Controls.Add(tabPage5);
            tabControl1.Controls.Add(tabPage6);
            tabControl1.Controls.Add(tabPage7);
            tabControl1.Controls.Add(tabPage8);
            tabControl1.Controls.Add(tabPage9);
            tabControl1.Controls.Add(tabPage10);
            tabControl1.Controls.Add(tabPage14);
            tabControl1.Controls.Add(tabPage15);
            tabControl1.Controls.Add(tabPage17);
            tabControl1.Controls.Add(tabPage18);
            tabControl1.Controls.Add(tabPage19);
            tabControl1.Controls.Add(tabPage20);
            tabControl1.Location = new System.Drawing.Point(0, 75);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(1260, 800);
            tabControl1.TabIndex = 510;
            tabControl1.SelectedIndexChanged += new System.EventHandler(tabControl1_SelectedIndexChanged);

            tabControl2.Controls.Add(tabPage11);
            tabControl2.Controls.Add(tabPage12);
            tabControl2.Controls.Add(tabPage13);
            tabControl2.Controls.Add(tabPage23);
            tabControl2.Controls.Add(tabPage22);
            tabControl2.Controls.Add(tabPage16);
            tabControl2.Controls.Add(tabPage24);
            tabControl2.Location = new System.Drawing.Point(6, 35);
            tabControl2.Name = "tabControl2";
            tabControl2.SelectedIndex = 0;
            tabControl2.Size = new System.Drawing.Size(1240, 730);
            tabControl2.TabIndex = 511;
            tabControl2.SelectedIndexChanged += new System.EventHandler(tabControl2_SelectedIndexChanged);

            textBox1.Location = new System.Drawing.Point(6, 6);
            textBox1.Name = "textBox1";
            textBox1.Size = new System.Drawing.Size(120, 20);
            textBox1.TabIndex = 512;

            textBox2.Location = new System.Drawing.Point(132, 6);
            textBox2.Name = "textBox2";
            textBox2.Size = new System.Drawing.Size(120, 20);
            textBox2.TabIndex = 513;

            textBox3.Location = new System.Drawing.Point(6, 571);
            textBox3.Multiline = true;
            textBox3.Name = "textBox3";
            textBox3.Size = new System.Drawing.Size(400, 80);
            textBox3.TabIndex = 514;
            textBox3.Visible = false;

            textBox7.Location = new System.Drawing.Point(100, 45);
            textBox7.Name = "textBox7";
            textBox7.Size = new System.Drawing.Size(200, 20);
            textBox7.TabIndex = 515;

            textBox8.Location = new System.Drawing.Point(100, 19);
            textBox8.Name = "textBox8";
            textBox8.Size = new System.Drawing.Size(200, 20);
            textBox8.TabIndex = 516;

            textBox9.Location = new System.Drawing.Point(150, 19);
            textBox9.Name = "textBox9";
            textBox9.Size = new System.Drawing.Size(300, 20);
            textBox9.TabIndex = 517;

            textBox10.Location = new System.Drawing.Point(150, 45);
            textBox10.Name = "textBox10";
            textBox10.Size = new System.Drawing.Size(120, 20);
            textBox10.TabIndex = 518;

            textBox11.Location = new System.Drawing.Point(150, 71);
            textBox11.Name = "textBox11";
            textBox11.Size = new System.Drawing.Size(300, 20);
            textBox11.TabIndex = 519;

            textBox12.Location = new System.Drawing.Point(150, 97);
            textBox12.Name = "textBox12";
            textBox12.Size = new System.Drawing.Size(60, 20);
            textBox12.TabIndex = 520;
            textBox12.Leave += new System.EventHandler(textBox12_Leave);

            textBox13.Location = new System.Drawing.Point(150, 123);
            textBox13.Name = "textBox13";
            textBox13.Size = new System.Drawing.Size(60, 20);
            textBox13.TabIndex = 521;

            textBox14.Location = new System.Drawing.Point(150, 149);
            textBox14.Name = "textBox14";
            textBox14.Size = new System.Drawing.Size(440, 20);
            textBox14.TabIndex = 522;

            textBox15.Location = new System.Drawing.Point(6, 19);
            textBox15.Name = "textBox15";
            textBox15.Size = new System.Drawing.Size(220, 20);
            textBox15.TabIndex = 523;

            textBox16.Location = new System.Drawing.Point(6, 19);
            textBox16.Name = "textBox16";
            textBox16.Size = new System.Drawing.Size(220, 20);
            textBox16.TabIndex = 524;

            textBox17.Location = new System.Drawing.Point(6, 19);
            textBox17.Name = "textBox17";
            textBox17.Size = new System.Drawing.Size(232, 20);
            textBox17.TabIndex = 525;

            textBox18.Enabled = false;
            textBox18.Location = new System.Drawing.Point(6, 446);
            textBox18.Name = "textBox18";
            textBox18.Size = new System.Drawing.Size(120, 20);
            textBox18.TabIndex = 526;

            textBox19.Location = new System.Drawing.Point(6, 19);
            textBox19.Name = "textBox19";
            textBox19.Size = new System.Drawing.Size(232, 20);
            textBox19.TabIndex = 527;

            textBox20.Location = new System.Drawing.Point(6, 19);
            textBox20.Name = "textBox20";
            textBox20.Size = new System.Drawing.Size(220, 20);
            textBox20.TabIndex = 528;

            textBox21.Location = new System.Drawing.Point(40, 575);
            textBox21.Name = "textBox21";
            textBox21.Size = new System.Drawing.Size(40, 20);
            textBox21.TabIndex = 529;

            textBox22.Location = new System.Drawing.Point(160, 575);
            textBox22.Name = "textBox22";
            textBox22.Size = new System.Drawing.Size(120, 20);
            textBox22.TabIndex = 530;

            textBox23.Location = new System.Drawing.Point(364, 575);
            textBox23.Name = "textBox23";
            textBox23.Size = new System.Drawing.Size(120, 20);
            textBox23.TabIndex = 531;

            textBox24.Location = new System.Drawing.Point(90, 19);
            textBox24.Name = "textBox24";
            textBox24.Size = new System.Drawing.Size(50, 20);
            textBox24.TabIndex = 532;

            textBox25.Location = new System.Drawing.Point(90, 45);
            textBox25.Name = "textBox25";
            textBox25.Size = new System.Drawing.Size(50, 20);
            textBox25.TabIndex = 533;

            textBox26.Location = new System.Drawing.Point(90, 71);
            textBox26.Name = "textBox26";
            textBox26.Size = new System.Drawing.Size(50, 20);
            textBox26.TabIndex = 534;

            textBox27.Location = new System.Drawing.Point(129, 630);
            textBox27.Name = "textBox27";
            textBox27.Size = new System.Drawing.Size(80, 20);
            textBox27.TabIndex = 535;

            textBox29.Location = new System.Drawing.Point(456, 48);
            textBox29.Name = "textBox29";
            textBox29.Size = new System.Drawing.Size(45, 20);
            textBox29.TabIndex = 536;
            textBox29.Leave += new System.EventHandler(textBox29_Leave);
            textBox29.TextChanged += new System.EventHandler(textBox29_TextChanged);

            textBox30.Location = new System.Drawing.Point(206, 19);
            textBox30.Name = "textBox30";
            textBox30.Size = new System.Drawing.Size(45, 20);
            textBox30.TabIndex = 537;
            textBox30.Leave += new System.EventHandler(textBox30_Leave);
            textBox30.TextChanged += new System.EventHandler(textBox30_TextChanged);

            textBox31.Location = new System.Drawing.Point(110, 48);
            textBox31.Name = "textBox31";
            textBox31.Size = new System.Drawing.Size(110, 20);
            textBox31.TabIndex = 538;

            textBox32.Location = new System.Drawing.Point(110, 100);
            textBox32.Name = "textBox32";
            textBox32.Size = new System.Drawing.Size(120, 20);
            textBox32.TabIndex = 539;
            textBox32.Leave += new System.EventHandler(textBox32_Leave);

            textBox33.Location = new System.Drawing.Point(236, 19);
            textBox33.Name = "textBox33";
            textBox33.Size = new System.Drawing.Size(45, 20);
            textBox33.TabIndex = 540;
            textBox33.Leave += new System.EventHandler(textBox33_Leave);
            textBox33.TextChanged += new System.EventHandler(textBox33_TextChanged);

            textBox34.Location = new System.Drawing.Point(206, 19);
            textBox34.Name = "textBox34";
            textBox34.Size = new System.Drawing.Size(45, 20);
            textBox34.TabIndex = 541;
            textBox34.Leave += new System.EventHandler(textBox34_Leave);
            textBox34.TextChanged += new System.EventHandler(textBox34_TextChanged);

            textBox35.Location = new System.Drawing.Point(110, 74);
            textBox35.Name = "textBox35";
            textBox35.Size = new System.Drawing.Size(110, 20);
            textBox35.TabIndex = 542;

            textBox36.Location = new System.Drawing.Point(211, 19);
            textBox36.Name = "textBox36";
            textBox36.Size = new System.Drawing.Size(45, 20);
            textBox36.TabIndex = 543;
            textBox36.Leave += new System.EventHandler(textBox36_Leave_1);

            textBox37.Location = new System.Drawing.Point(150, 149);
            textBox37.Name = "textBox37";
            textBox37.Size = new System.Drawing.Size(440, 20);
            textBox37.TabIndex = 544;

            textBox38.Location = new System.Drawing.Point(150, 123);
            textBox38.Name = "textBox38";
            textBox38.Size = new System.Drawing.Size(60, 20);
            textBox38.TabIndex = 545;

            textBox39.Location = new System.Drawing.Point(150, 97);
            textBox39.Name = "textBox39";
            textBox39.Size = new System.Drawing.Size(60, 20);
            textBox39.TabIndex = 546;

            textBox40.Location = new System.Drawing.Point(156, 19);
            textBox40.Name = "textBox40";
            textBox40.Size = new System.Drawing.Size(45, 20);
            textBox40.TabIndex = 547;

            textBox41.Location = new System.Drawing.Point(156, 45);
            textBox41.Name = "textBox41";
            textBox41.Size = new System.Drawing.Size(45, 20);
            textBox41.TabIndex = 548;

            textBox42.Location = new System.Drawing.Point(130, 58);
            textBox42.Name = "textBox42";
            textBox42.Size = new System.Drawing.Size(300, 20);
            textBox42.TabIndex = 549;

            textBox43.Location = new System.Drawing.Point(6, 19);
            textBox43.Multiline = true;
            textBox43.Name = "textBox43";
            textBox43.Size = new System.Drawing.Size(420, 40);
            textBox43.TabIndex = 550;
            textBox43.Text = "Dette er en tekst for å printes nederst på kampoppsettet";

            textBox44.Location = new System.Drawing.Point(150, 71);
            textBox44.Name = "textBox44";
            textBox44.Size = new System.Drawing.Size(300, 20);
            textBox44.TabIndex = 551;

            textBox45.Location = new System.Drawing.Point(150, 45);
            textBox45.Name = "textBox45";
            textBox45.Size = new System.Drawing.Size(120, 20);
            textBox45.TabIndex = 552;

            textBox46.Location = new System.Drawing.Point(150, 19);
            textBox46.Name = "textBox46";
            textBox46.Size = new System.Drawing.Size(300, 20);
            textBox46.TabIndex = 553;

            textBox47.Location = new System.Drawing.Point(6, 52);
            textBox47.Name = "textBox47";
            textBox47.Size = new System.Drawing.Size(150, 20);
            textBox47.TabIndex = 554;

            textBox48.Location = new System.Drawing.Point(350, 183);
            textBox48.Multiline = true;
            textBox48.Name = "textBox48";
            textBox48.Size = new System.Drawing.Size(560, 75);
            textBox48.TabIndex = 555;
            textBox48.Text = "For å kunne vise Resultat tabeller på egen skjerm må PC'en settes opp med en\r\ntilleggsskjerm. Kople til den eksterne skjermen. Gå inn og endre 'Skjerminnstillinger'.\r\nVelg opsjon 'Utvid disse skjermene'.\r\nObserver at den skjermen som resultater vises på er skjerm 2.";

            textBox49.Location = new System.Drawing.Point(6, 6);
            textBox49.Multiline = true;
            textBox49.Name = "textBox49";
            textBox49.Size = new System.Drawing.Size(600, 200);
            textBox49.TabIndex = 556;

            textBox50.Location = new System.Drawing.Point(540, 575);
            textBox50.Name = "textBox50";
            textBox50.Size = new System.Drawing.Size(120, 20);
            textBox50.TabIndex = 557;

            textBox51.Location = new System.Drawing.Point(6, 6);
            textBox51.Name = "textBox51";
            textBox51.Size = new System.Drawing.Size(150, 20);
            textBox51.TabIndex = 558;

            textBox62.Location = new System.Drawing.Point(95, 45);
            textBox62.Name = "textBox62";
            textBox62.Size = new System.Drawing.Size(40, 20);
            textBox62.TabIndex = 559;

            textBox63.Location = new System.Drawing.Point(95, 19);
            textBox63.Name = "textBox63";
            textBox63.Size = new System.Drawing.Size(40, 20);
            textBox63.TabIndex = 560;

            textBox64.Location = new System.Drawing.Point(6, 542);
            textBox64.Name = "textBox64";
            textBox64.Size = new System.Drawing.Size(100, 20);
            textBox64.TabIndex = 561;

            textBox65.Location = new System.Drawing.Point(168, 542);
            textBox65.Name = "textBox65";
            textBox65.Size = new System.Drawing.Size(100, 20);
            textBox65.TabIndex = 562;

            textBox66.Enabled = false;
            textBox66.Location = new System.Drawing.Point(132, 446);
            textBox66.Name = "textBox66";
            textBox66.Size = new System.Drawing.Size(120, 20);
            textBox66.TabIndex = 563;

            textBox68.Location = new System.Drawing.Point(130, 84);
            textBox68.Name = "textBox68";
            textBox68.Size = new System.Drawing.Size(120, 20);
            textBox68.TabIndex = 564;

            textBox69.Location = new System.Drawing.Point(130, 6);
            textBox69.Name = "textBox69";
            textBox69.Size = new System.Drawing.Size(300, 20);
            textBox69.TabIndex = 565;

            textBox70.Location = new System.Drawing.Point(130, 32);
            textBox70.Name = "textBox70";
            textBox70.Size = new System.Drawing.Size(300, 20);
            textBox70.TabIndex = 566;

            textBox71.Location = new System.Drawing.Point(62, 304);
            textBox71.Name = "textBox71";
            textBox71.Size = new System.Drawing.Size(110, 20);
            textBox71.TabIndex = 567;

            textBox72.Location = new System.Drawing.Point(6, 304);
            textBox72.Name = "textBox72";
            textBox72.Size = new System.Drawing.Size(50, 20);
            textBox72.TabIndex = 568;

            textBox73.Location = new System.Drawing.Point(345, 223);
            textBox73.Name = "textBox73";
            textBox73.Size = new System.Drawing.Size(45, 20);
            textBox73.TabIndex = 569;

            textBox74.Location = new System.Drawing.Point(294, 223);
            textBox74.Name = "textBox74";
            textBox74.Size = new System.Drawing.Size(45, 20);
            textBox74.TabIndex = 570;

            textBox75.Location = new System.Drawing.Point(178, 223);
            textBox75.Name = "textBox75";
            textBox75.Size = new System.Drawing.Size(110, 20);
            textBox75.TabIndex = 571;

            textBox76.Location = new System.Drawing.Point(62, 223);
            textBox76.Name = "textBox76";
            textBox76.Size = new System.Drawing.Size(110, 20);
            textBox76.TabIndex = 572;

            textBox78.Location = new System.Drawing.Point(6, 223);
            textBox78.Name = "textBox78";
            textBox78.Size = new System.Drawing.Size(50, 20);
            textBox78.TabIndex = 573;

            textBox80.Location = new System.Drawing.Point(345, 223);
            textBox80.Name = "textBox80";
            textBox80.Size = new System.Drawing.Size(45, 20);
            textBox80.TabIndex = 574;

            textBox82.Location = new System.Drawing.Point(294, 223);
            textBox82.Name = "textBox82";
            textBox82.Size = new System.Drawing.Size(45, 20);
            textBox82.TabIndex = 575;

            textBox84.Location = new System.Drawing.Point(178, 223);
            textBox84.Name = "textBox84";
            textBox84.Size = new System.Drawing.Size(110, 20);
            textBox84.TabIndex = 576;

            textBox86.Location = new System.Drawing.Point(62, 223);
            textBox86.Name = "textBox86";
            textBox86.Size = new System.Drawing.Size(110, 20);
            textBox86.TabIndex = 577;

            textBox88.Location = new System.Drawing.Point(6, 223);
            textBox88.Name = "textBox88";
            textBox88.Size = new System.Drawing.Size(50, 20);
            textBox88.TabIndex = 578;

            textBox89.Location = new System.Drawing.Point(345, 223);
            textBox89.Name = "textBox89";
            textBox89.Size = new System.Drawing.Size(45, 20);
            textBox89.TabIndex = 579;

            textBox90.Location = new System.Drawing.Point(294, 223);
            textBox90.Name = "textBox90";
            textBox90.Size = new System.Drawing.Size(45, 20);
            textBox90.TabIndex = 580;

            textBox91.Location = new System.Drawing.Point(178, 223);
            textBox91.Name = "textBox91";
            textBox91.Size = new System.Drawing.Size(110, 20);
            textBox91.TabIndex = 581;

            textBox92.Location = new System.Drawing.Point(62, 223);
            textBox92.Name = "textBox92";
            textBox92.Size = new System.Drawing.Size(110, 20);
            textBox92.TabIndex = 582;

            textBox93.Location = new System.Drawing.Point(6, 223);
            textBox93.Name = "textBox93";
            textBox93.Size = new System.Drawing.Size(50, 20);
            textBox93.TabIndex = 583;

            textBox94.Location = new System.Drawing.Point(345, 223);
            textBox94.Name = "textBox94";
            textBox94.Size = new System.Drawing.Size(45, 20);
            textBox94.TabIndex = 584;

            textBox95.Location = new System.Drawing.Point(294, 223);
            textBox95.Name = "textBox95";
            textBox95.Size = new System.Drawing.Size(45, 20);
            textBox95.TabIndex = 585;

            textBox96.Location = new System.Drawing.Point(178, 223);
            textBox96.Name = "textBox96";
            textBox96.Size = new System.Drawing.Size(110, 20);
            textBox96.TabIndex = 586;

            textBox97.Location = new System.Drawing.Point(62, 223);
            textBox97.Name = "textBox97";
            textBox97.Size = new System.Drawing.Size(110, 20);
            textBox97.TabIndex = 587;

            textBox98.Location = new System.Drawing.Point(6, 223);
            textBox98.Name = "textBox98";
            textBox98.Size = new System.Drawing.Size(50, 20);
            textBox98.TabIndex = 588;

            textBox99.Location = new System.Drawing.Point(1014, 410);
            textBox99.Name = "textBox99";
            textBox99.Size = new System.Drawing.Size(80, 20);
            textBox99.TabIndex = 589;

            textBox100.Location = new System.Drawing.Point(6, 19);
            textBox100.Name = "textBox100";
            textBox100.Size = new System.Drawing.Size(40, 20);
            textBox100.TabIndex = 590;

            textBox101.Location = new System.Drawing.Point(52, 19);
            textBox101.Name = "textBox101";
            textBox101.Size = new System.Drawing.Size(160, 20);
            textBox101.TabIndex = 591;

            textBox102.Location = new System.Drawing.Point(218, 19);
            textBox102.Name = "textBox102";
            textBox102.Size = new System.Drawing.Size(160, 20);
            textBox102.TabIndex = 592;

            textBox103.Location = new System.Drawing.Point(384, 19);
            textBox103.Name = "textBox103";
            textBox103.Size = new System.Drawing.Size(40, 20);
            textBox103.TabIndex = 593;

            textBox104.Location = new System.Drawing.Point(430, 19);
            textBox104.Name = "textBox104";
            textBox104.Size = new System.Drawing.Size(40, 20);
            textBox104.TabIndex = 594;

            textBox105.Location = new System.Drawing.Point(476, 19);
            textBox105.Name = "textBox105";
            textBox105.Size = new System.Drawing.Size(40, 20);
            textBox105.TabIndex = 595;

            textBox561.Location = new System.Drawing.Point(130, 155);
            textBox561.Name = "textBox561";
            textBox561.Size = new System.Drawing.Size(120, 20);
            textBox561.TabIndex = 596;

            textBox562.Location = new System.Drawing.Point(130, 129);
            textBox562.Name = "textBox562";
            textBox562.Size = new System.Drawing.Size(120, 20);
            textBox562.TabIndex = 597;

            textBox563.Location = new System.Drawing.Point(130, 103);
            textBox563.Name = "textBox563";
            textBox563.Size = new System.Drawing.Size(120, 20);
            textBox563.TabIndex = 598;

            textBox564.Location = new System.Drawing.Point(130, 77);
            textBox564.Name = "textBox564";
            textBox564.Size = new System.Drawing.Size(120, 20);
            textBox564.TabIndex = 599;

            textBox565.Location = new System.Drawing.Point(130, 51);
            textBox565.Name = "textBox565";
            textBox565.Size = new System.Drawing.Size(120, 20);
            textBox565.TabIndex = 600;

            textBox566.Location = new System.Drawing.Point(130, 25);
            textBox566.Name = "textBox566";
            textBox566.Size = new System.Drawing.Size(120, 20);
            textBox566.TabIndex = 601;

            textBox567.Location = new System.Drawing.Point(6, 136);
            textBox567.Name = "textBox567";
            textBox567.Size = new System.Drawing.Size(120, 20);
            textBox567.TabIndex = 602;

            textBox568.Location = new System.Drawing.Point(6, 110);
            textBox568.Name = "textBox568";
            textBox568.Size = new System.Drawing.Size(120, 20);
            textBox568.TabIndex = 603;

            textBox569.Location = new System.Drawing.Point(6, 84);
            textBox569.Name = "textBox569";
            textBox569.Size = new System.Drawing.Size(120, 20);
            textBox569.TabIndex = 604;

            textBox570.Location = new System.Drawing.Point(6, 58);
            textBox570.Name = "textBox570";
            textBox570.Size = new System.Drawing.Size(120, 20);
            textBox570.TabIndex = 605;

            textBox571.Location = new System.Drawing.Point(6, 32);
            textBox571.Name = "textBox571";
            textBox571.Size = new System.Drawing.Size(120, 20);
            textBox571.TabIndex = 606;

            textBox572.Location = new System.Drawing.Point(6, 6);
            textBox572.Name = "textBox572";
            textBox572.Size = new System.Drawing.Size(120, 20);
            textBox572.TabIndex = 607;

            textBox575.Location = new System.Drawing.Point(6, 6);
            textBox575.Name = "textBox575";
            textBox575.Size = new System.Drawing.Size(120, 20);
            textBox575.TabIndex = 608;

            timer1.Tick += new System.EventHandler(timer1_Tick);

            timer2.Tick += new System.EventHandler(timer2_Tick);

            groupBox12.Controls.Add(radioButton7);
            groupBox12.Controls.Add(radioButton8);
            groupBox12.Location = new System.Drawing.Point(6, 44);
            groupBox12.Name = "groupBox12";
            groupBox12.Size = new System.Drawing.Size(162, 42);
            groupBox12.TabIndex = 611;
            groupBox12.Text = "Boccia";

            groupBox13.Controls.Add(radioButton9);
            groupBox13.Controls.Add(radioButton10);
            groupBox13.Location = new System.Drawing.Point(174, 44);
            groupBox13.Name = "groupBox13";
            groupBox13.Size = new System.Drawing.Size(162, 42);
            groupBox13.TabIndex = 612;
            groupBox13.Text = "Curling";

            groupBox26.Controls.Add(radioButton32);
            groupBox26.Controls.Add(radioButton52);
            groupBox26.Location = new System.Drawing.Point(6, 38);
            groupBox26.Name = "groupBox26";
            groupBox26.Size = new System.Drawing.Size(114, 65);
            groupBox26.TabIndex = 613;
            groupBox26.Text = "Skjermbilde";

            groupBox55.Controls.Add(radioButton67);
            groupBox55.Controls.Add(radioButton68);
            groupBox55.Location = new System.Drawing.Point(329, 6);
            groupBox55.Name = "groupBox55";
            groupBox55.Size = new System.Drawing.Size(197, 42);
            groupBox55.TabIndex = 614;
            groupBox55.Text = "Spill";

            groupBox56.Controls.Add(radioButton75);
            groupBox56.Controls.Add(radioButton74);
            groupBox56.Controls.Add(radioButton73);
            groupBox56.Controls.Add(radioButton72);
            groupBox56.Controls.Add(radioButton71);
            groupBox56.Controls.Add(radioButton69);
            groupBox56.Controls.Add(radioButton70);
            groupBox56.Location = new System.Drawing.Point(6, 83);
            groupBox56.Name = "groupBox56";
            groupBox56.Size = new System.Drawing.Size(774, 42);
            groupBox56.TabIndex = 615;
            groupBox56.Text = "Liste";

            tabPage1.Controls.Add(button11);
            tabPage1.Controls.Add(button78);
            tabPage1.Controls.Add(TextBox4);
            tabPage1.Controls.Add(listBox4);
            tabPage1.Name = "tabPage1";
            tabPage1.AutoScroll = true;
            tabPage1.TabIndex = 616;
            tabPage1.Text = "Start";

            tabPage2.Controls.Add(label3);
            tabPage2.Controls.Add(panel1);
            tabPage2.Controls.Add(listView1);
            tabPage2.Controls.Add(groupBox1);
            tabPage2.Controls.Add(ListView2);
            tabPage2.Controls.Add(groupBox72);
            tabPage2.Controls.Add(button15);
            tabPage2.Controls.Add(button2);
            tabPage2.Controls.Add(button9);
            tabPage2.Controls.Add(button1);
            tabPage2.Controls.Add(button3);
            tabPage2.Controls.Add(label4);
            tabPage2.Controls.Add(listView10);
            tabPage2.Controls.Add(Button34);
            tabPage2.Controls.Add(Button35);
            tabPage2.Controls.Add(Button43);
            tabPage2.Controls.Add(Button36);
            tabPage2.Controls.Add(button14);
            tabPage2.Controls.Add(textBox99);
            tabPage2.Controls.Add(TextBox6);
            tabPage2.Controls.Add(TextBox5);
            tabPage2.Controls.Add(TextBox28);
            tabPage2.Controls.Add(Button12);
            tabPage2.Controls.Add(CheckBox1);
            tabPage2.Name = "tabPage2";
            tabPage2.AutoScroll = true;
            tabPage2.TabIndex = 617;
            tabPage2.Text = "Resultater";

            tabPage3.Controls.Add(label11);
            tabPage3.Controls.Add(groupBox49);
            tabPage3.Controls.Add(button67);
            tabPage3.Controls.Add(button66);
            tabPage3.Controls.Add(groupBox48);
            tabPage3.Controls.Add(textBox48);
            tabPage3.Controls.Add(groupBox51);
            tabPage3.Name = "tabPage3";
            tabPage3.AutoScroll = true;
            tabPage3.TabIndex = 618;
            tabPage3.Text = "Skjerm";

            tabPage4.Controls.Add(ComboBox5);
            tabPage4.Controls.Add(groupBox54);
            tabPage4.Controls.Add(groupBox59);
            tabPage4.Controls.Add(groupBox55);
            tabPage4.Controls.Add(checkBox22);
            tabPage4.Controls.Add(ComboBox6);
            tabPage4.Controls.Add(ComboBox9);
            tabPage4.Controls.Add(ComboBox10);
            tabPage4.Controls.Add(ComboBox11);
            tabPage4.Controls.Add(ComboBox12);
            tabPage4.Controls.Add(ComboBox7);
            tabPage4.Controls.Add(TextBox59);
            tabPage4.Controls.Add(TextBox58);
            tabPage4.Controls.Add(NumericUpDown11);
            tabPage4.Controls.Add(NumericUpDown12);
            tabPage4.Controls.Add(button8);
            tabPage4.Controls.Add(groupBox56);
            tabPage4.Controls.Add(ListView21);
            tabPage4.Controls.Add(ListView20);
            tabPage4.Controls.Add(TextBox57);
            tabPage4.Controls.Add(TextBox56);
            tabPage4.Controls.Add(TextBox55);
            tabPage4.Controls.Add(TextBox54);
            tabPage4.Controls.Add(TextBox53);
            tabPage4.Controls.Add(label154);
            tabPage4.Controls.Add(TextBox61);
            tabPage4.Controls.Add(button84);
            tabPage4.Controls.Add(button86);
            tabPage4.Controls.Add(button85);
            tabPage4.Controls.Add(button90);
            tabPage4.Controls.Add(button89);
            tabPage4.Controls.Add(button87);
            tabPage4.Controls.Add(button83);
            tabPage4.Controls.Add(button88);
            tabPage4.Controls.Add(button91);
            tabPage4.Name = "tabPage4";
            tabPage4.AutoScroll = true;
            tabPage4.TabIndex = 619;
            tabPage4.Text = "Ranking";

            tabPage5.Controls.Add(groupBox60);
            tabPage5.Controls.Add(button39);
            tabPage5.Controls.Add(button40);
            tabPage5.Controls.Add(button41);
            tabPage5.Controls.Add(button42);
            tabPage5.Controls.Add(button7);
            tabPage5.Controls.Add(listView5);
            tabPage5.Controls.Add(listView6);
            tabPage5.Controls.Add(listView7);
            tabPage5.Controls.Add(label150);
            tabPage5.Controls.Add(textBox21);
            tabPage5.Controls.Add(label151);
            tabPage5.Controls.Add(textBox22);
            tabPage5.Controls.Add(label152);
            tabPage5.Controls.Add(textBox23);
            tabPage5.Controls.Add(label153);
            tabPage5.Controls.Add(textBox50);
            tabPage5.Controls.Add(checkBox7);
            tabPage5.Controls.Add(checkBox8);
            tabPage5.Controls.Add(button29);
            tabPage5.Controls.Add(button30);
            tabPage5.Controls.Add(button98);
            tabPage5.Controls.Add(button32);
            tabPage5.Controls.Add(textBox27);
            tabPage5.Controls.Add(button37);
            tabPage5.Controls.Add(button38);
            tabPage5.Controls.Add(button31);
            tabPage5.Controls.Add(button93);
            tabPage5.Controls.Add(button33);
            tabPage5.Name = "tabPage5";
            tabPage5.AutoScroll = true;
            tabPage5.TabIndex = 620;
            tabPage5.Text = "Dommere";

            tabPage6.Controls.Add(groupBox20);
            tabPage6.Controls.Add(groupBox43);
            tabPage6.Name = "tabPage6";
            tabPage6.AutoScroll = true;
            tabPage6.TabIndex = 621;
            tabPage6.Text = "Endring";

            tabPage7.Controls.Add(panel2);
            tabPage7.Controls.Add(panel10);
            tabPage7.Controls.Add(panel291);
            tabPage7.Controls.Add(panel293);
            tabPage7.Controls.Add(panel294);
            tabPage7.Controls.Add(panel292);
            tabPage7.Name = "tabPage7";
            tabPage7.AutoScroll = true;
            tabPage7.TabIndex = 622;
            tabPage7.Text = "Konfigurasjon";

            tabPage8.Controls.Add(label12);
            tabPage8.Controls.Add(button48);
            tabPage8.Controls.Add(button46);
            tabPage8.Controls.Add(tabControl2);
            tabPage8.Name = "tabPage8";
            tabPage8.AutoScroll = true;
            tabPage8.TabIndex = 623;
            tabPage8.Text = "Kampoppsett";

            tabPage9.Controls.Add(groupBox3);
            tabPage9.Controls.Add(groupBox4);
            tabPage9.Controls.Add(groupBox45);
            tabPage9.Name = "tabPage9";
            tabPage9.AutoScroll = true;
            tabPage9.TabIndex = 624;
            tabPage9.Text = "Puljedata";

            tabPage10.Controls.Add(textBox51);
            tabPage10.Controls.Add(button82);
            tabPage10.Controls.Add(groupBox123);
            tabPage10.Controls.Add(button77);
            tabPage10.Controls.Add(button68);
            tabPage10.Controls.Add(listView9);
            tabPage10.Controls.Add(listView11);
            tabPage10.Controls.Add(listView12);
            tabPage10.Controls.Add(listView13);
            tabPage10.Controls.Add(listView14);
            tabPage10.Controls.Add(listView15);
            tabPage10.Name = "tabPage10";
            tabPage10.AutoScroll = true;
            tabPage10.TabIndex = 625;
            tabPage10.Text = "Visning";

            tabPage14.Controls.Add(textBox49);
            tabPage14.Controls.Add(button70);
            tabPage14.Controls.Add(button71);
            tabPage14.Controls.Add(button72);
            tabPage14.Controls.Add(button73);
            tabPage14.Controls.Add(button74);
            tabPage14.Controls.Add(button75);
            tabPage14.Controls.Add(button69);
            tabPage14.Controls.Add(button102);
            tabPage14.Controls.Add(button101);
            tabPage14.Controls.Add(button100);
            tabPage14.Name = "tabPage14";
            tabPage14.AutoScroll = true;
            tabPage14.TabIndex = 626;
            tabPage14.Text = "Reklame";

            tabPage15.Controls.Add(label75);
            tabPage15.Controls.Add(label73);
            tabPage15.Controls.Add(label74);
            tabPage15.Controls.Add(listView16);
            tabPage15.Controls.Add(listView17);
            tabPage15.Controls.Add(button79);
            tabPage15.Controls.Add(button76);
            tabPage15.Controls.Add(radioButton105);
            tabPage15.Controls.Add(radioButton106);
            tabPage15.Controls.Add(radioButton107);
            tabPage15.Controls.Add(textBox64);
            tabPage15.Controls.Add(numericUpDown14);
            tabPage15.Controls.Add(textBox65);
            tabPage15.Controls.Add(numericUpDown15);
            tabPage15.Controls.Add(button55);
            tabPage15.Controls.Add(button97);
            tabPage15.Controls.Add(textBox3);
            tabPage15.Controls.Add(button81);
            tabPage15.Name = "tabPage15";
            tabPage15.AutoScroll = true;
            tabPage15.TabIndex = 627;
            tabPage15.Text = "Utskrift";

            tabPage17.Controls.Add(listView18);
            tabPage17.Controls.Add(button92);
            tabPage17.Name = "tabPage17";
            tabPage17.AutoScroll = true;
            tabPage17.TabIndex = 628;
            tabPage17.Text = "Rapport";

            tabPage18.Controls.Add(label146);
            tabPage18.Controls.Add(textBox69);
            tabPage18.Controls.Add(label147);
            tabPage18.Controls.Add(textBox70);
            tabPage18.Controls.Add(label148);
            tabPage18.Controls.Add(textBox42);
            tabPage18.Controls.Add(label149);
            tabPage18.Controls.Add(textBox68);
            tabPage18.Controls.Add(button61);
            tabPage18.Controls.Add(button103);
            tabPage18.Name = "tabPage18";
            tabPage18.AutoScroll = true;
            tabPage18.TabIndex = 629;
            tabPage18.Text = "Database";

            tabPage19.Controls.Add(label145);
            tabPage19.Controls.Add(button105);
            tabPage19.Controls.Add(label142);
            tabPage19.Controls.Add(label144);
            tabPage19.Controls.Add(label143);
            tabPage19.Controls.Add(groupBox101);
            tabPage19.Controls.Add(groupBox102);
            tabPage19.Controls.Add(groupBox103);
            tabPage19.Controls.Add(groupBox104);
            tabPage19.Controls.Add(groupBox105);
            tabPage19.Name = "tabPage19";
            tabPage19.AutoScroll = true;
            tabPage19.TabIndex = 630;
            tabPage19.Text = "Cup Spill";

            tabPage20.Controls.Add(listBox2);
            tabPage20.Controls.Add(button133);
            tabPage20.Name = "tabPage20";
            tabPage20.AutoScroll = true;
            tabPage20.TabIndex = 631;
            tabPage20.Text = "Versjoner";

            tabPage11.Controls.Add(button4);
            tabPage11.Controls.Add(button44);
            tabPage11.Controls.Add(button108);
            tabPage11.Controls.Add(checkBox24);
            tabPage11.Controls.Add(button104);
            tabPage11.Controls.Add(button47);
            tabPage11.Controls.Add(button45);
            tabPage11.Controls.Add(label47);
            tabPage11.Controls.Add(Kamper1);
            tabPage11.Controls.Add(label35);
            tabPage11.Controls.Add(textBox31);
            tabPage11.Controls.Add(label37);
            tabPage11.Controls.Add(textBox35);
            tabPage11.Controls.Add(label36);
            tabPage11.Controls.Add(textBox32);
            tabPage11.Controls.Add(groupBox35);
            tabPage11.Controls.Add(label33);
            tabPage11.Controls.Add(numericUpDown1);
            tabPage11.Controls.Add(textBox29);
            tabPage11.Controls.Add(label34);
            tabPage11.Controls.Add(numericUpDown2);
            tabPage11.Controls.Add(groupBox27);
            tabPage11.Controls.Add(groupBox134);
            tabPage11.Controls.Add(groupBox32);
            tabPage11.Controls.Add(groupBox30);
            tabPage11.Controls.Add(groupBox29);
            tabPage11.Controls.Add(groupBox28);
            tabPage11.Controls.Add(listView19);
            tabPage11.Controls.Add(button51);
            tabPage11.Controls.Add(button52);
            tabPage11.Controls.Add(listView22);
            tabPage11.Location = new System.Drawing.Point(4, 22);
            tabPage11.Name = "tabPage11";
            tabPage11.AutoScroll = true;
            tabPage11.Size = new System.Drawing.Size(1232, 704);
            tabPage11.TabIndex = 632;
            tabPage11.Text = "Kampoppsett";

            tabPage13.Controls.Add(label100);
            tabPage13.Controls.Add(checkBox18);
            tabPage13.Controls.Add(checkBox19);
            tabPage13.Controls.Add(checkBox11);
            tabPage13.Controls.Add(groupBox44);
            tabPage13.Location = new System.Drawing.Point(4, 22);
            tabPage13.Name = "tabPage13";
            tabPage13.AutoScroll = true;
            tabPage13.Size = new System.Drawing.Size(1232, 704);
            tabPage13.TabIndex = 633;
            tabPage13.Text = "Opsjoner";

            tabPage12.Controls.Add(label48);
            tabPage12.Controls.Add(checkBox9);
            tabPage12.Controls.Add(checkBox10);
            tabPage12.Controls.Add(groupBox42);
            tabPage12.Controls.Add(groupBox40);
            tabPage12.Controls.Add(groupBox41);
            tabPage12.Controls.Add(groupBox66);
            tabPage12.Controls.Add(button54);
            tabPage12.Controls.Add(groupBox31);
            tabPage12.Controls.Add(groupBox63);
            tabPage12.Controls.Add(panel3);
            tabPage12.Controls.Add(panel4);
            tabPage12.Controls.Add(panel7);
            tabPage12.Controls.Add(panel9);
            tabPage12.Controls.Add(pictureBox2);
            tabPage12.Location = new System.Drawing.Point(4, 22);
            tabPage12.Name = "tabPage12";
            tabPage12.AutoScroll = true;
            tabPage12.Size = new System.Drawing.Size(1232, 704);
            tabPage12.TabIndex = 634;
            tabPage12.Text = "Dommerskjema";

            tabPage16.Controls.Add(label57);
            tabPage16.Controls.Add(label58);
            tabPage16.Controls.Add(button57);
            tabPage16.Controls.Add(button58);
            tabPage16.Controls.Add(groupBox46);
            tabPage16.Controls.Add(listView8);
            tabPage16.Location = new System.Drawing.Point(4, 22);
            tabPage16.Name = "tabPage16";
            tabPage16.AutoScroll = true;
            tabPage16.Size = new System.Drawing.Size(1232, 704);
            tabPage16.TabIndex = 635;
            tabPage16.Text = "Spilleplan";

            tabPage22.Controls.Add(label120);
            tabPage22.Controls.Add(groupBox132);
            tabPage22.Controls.Add(groupBox133);
            tabPage22.Controls.Add(button135);
            tabPage22.Location = new System.Drawing.Point(4, 22);
            tabPage22.Name = "tabPage22";
            tabPage22.AutoScroll = true;
            tabPage22.Size = new System.Drawing.Size(1232, 704);
            tabPage22.TabIndex = 636;
            tabPage22.Text = "Kampoppsett 4x4";

            tabPage23.Controls.Add(button49);
            tabPage23.Controls.Add(button50);
            tabPage23.Location = new System.Drawing.Point(4, 22);
            tabPage23.Name = "tabPage23";
            tabPage23.AutoScroll = true;
            tabPage23.Size = new System.Drawing.Size(1232, 704);
            tabPage23.TabIndex = 637;
            tabPage23.Text = "Utskrift";

            tabPage24.Controls.Add(groupBox64);
            tabPage24.Controls.Add(groupBox65);
            tabPage24.Location = new System.Drawing.Point(4, 22);
            tabPage24.Name = "tabPage24";
            tabPage24.AutoScroll = true;
            tabPage24.Size = new System.Drawing.Size(1232, 704);
            tabPage24.TabIndex = 638;
            tabPage24.Text = "Store puljer";

            groupBox130.Controls.Add(radioButton89);
            groupBox130.Controls.Add(radioButton90);
            groupBox130.Controls.Add(radioButton91);
            groupBox130.Controls.Add(radioButton92);
            groupBox130.Location = new System.Drawing.Point(6, 65);
            groupBox130.Name = "groupBox130";
            groupBox130.Size = new System.Drawing.Size(266, 42);
            groupBox130.TabIndex = 0;
            groupBox130.Text = "Dag";

            groupBox131.Controls.Add(radioButton94);
            groupBox131.Location = new System.Drawing.Point(278, 65);
            groupBox131.Name = "groupBox131";
            groupBox131.Size = new System.Drawing.Size(162, 42);
            groupBox131.TabIndex = 0;
            groupBox131.Text = "Omganger";

            groupBox132.Controls.Add(radioButton95);
            groupBox132.Controls.Add(radioButton96);
            groupBox132.Controls.Add(radioButton97);
            groupBox132.Controls.Add(radioButton98);
            groupBox132.Location = new System.Drawing.Point(6, 25);
            groupBox132.Name = "groupBox132";
            groupBox132.Size = new System.Drawing.Size(266, 42);
            groupBox132.TabIndex = 0;
            groupBox132.Text = "Dag";

            groupBox133.Controls.Add(radioButton99);
            groupBox133.Controls.Add(radioButton100);
            groupBox133.Controls.Add(radioButton101);
            groupBox133.Controls.Add(radioButton102);
            groupBox133.Location = new System.Drawing.Point(278, 25);
            groupBox133.Name = "groupBox133";
            groupBox133.Size = new System.Drawing.Size(294, 42);
            groupBox133.TabIndex = 0;
            groupBox133.Text = "Bane";

            groupBox134.Controls.Add(label102);
            groupBox134.Controls.Add(radioButton36);
            groupBox134.Controls.Add(radioButton37);
            groupBox134.Location = new System.Drawing.Point(250, 177);
            groupBox134.Name = "groupBox134";
            groupBox134.Size = new System.Drawing.Size(258, 52);
            groupBox134.TabIndex = 0;
            groupBox134.Text = "";

            groupBox121.Controls.Add(RadioButton1);
            groupBox121.Controls.Add(textBox8);
            groupBox121.Controls.Add(numericUpDown19);
            groupBox121.Controls.Add(RadioButton2);
            groupBox121.Controls.Add(textBox7);
            groupBox121.Controls.Add(numericUpDown20);
            groupBox121.Location = new System.Drawing.Point(212, 19);
            groupBox121.Name = "groupBox121";
            groupBox121.Size = new System.Drawing.Size(372, 71);
            groupBox121.TabIndex = 0;
            groupBox121.Text = "Kampresultat";

            groupBox122.Controls.Add(RadioButton46);
            groupBox122.Controls.Add(RadioButton47);
            groupBox122.Location = new System.Drawing.Point(590, 19);
            groupBox122.Name = "groupBox122";
            groupBox122.Size = new System.Drawing.Size(157, 65);
            groupBox122.TabIndex = 0;
            groupBox122.Text = "Tie-Break";

            groupBox123.Controls.Add(radioButton57);
            groupBox123.Controls.Add(radioButton58);
            groupBox123.Controls.Add(radioButton59);
            groupBox123.Controls.Add(radioButton60);
            groupBox123.Location = new System.Drawing.Point(266, 6);
            groupBox123.Name = "groupBox123";
            groupBox123.Size = new System.Drawing.Size(287, 42);
            groupBox123.TabIndex = 0;
            groupBox123.Text = "Opsjoner";

            groupBox60.Controls.Add(radioButton79);
            groupBox60.Controls.Add(textBox24);
            groupBox60.Controls.Add(radioButton80);
            groupBox60.Controls.Add(textBox25);
            groupBox60.Controls.Add(radioButton81);
            groupBox60.Controls.Add(textBox26);
            groupBox60.Location = new System.Drawing.Point(6, 6);
            groupBox60.Name = "groupBox60";
            groupBox60.Size = new System.Drawing.Size(146, 97);
            groupBox60.TabIndex = 0;
            groupBox60.Text = "Vis dommere";

            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1270, 880);
            Controls.Add(button5);
            Controls.Add(button6);
            Controls.Add(label1);
            Controls.Add(label2);
            Controls.Add(tabControl1);
            Controls.Add(menuStrip1);
            Controls.Add(comboBox1);
            Controls.Add(button10);
            MainMenuStrip = menuStrip1;
            Name = "Form1";
            Text = "SolvaNix";
            Load += new System.EventHandler(Form1_Load);
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            groupBox6.ResumeLayout(false);
            groupBox6.PerformLayout();
            groupBox7.ResumeLayout(false);
            groupBox7.PerformLayout();
            groupBox8.ResumeLayout(false);
            groupBox8.PerformLayout();
            groupBox9.ResumeLayout(false);
            groupBox9.PerformLayout();
            groupBox10.ResumeLayout(false);
            groupBox10.PerformLayout();
            groupBox11.ResumeLayout(false);
            groupBox11.PerformLayout();
            groupBox14.ResumeLayout(false);
            groupBox14.PerformLayout();
            groupBox15.ResumeLayout(false);
            groupBox15.PerformLayout();
            groupBox16.ResumeLayout(false);
            groupBox16.PerformLayout();
            groupBox17.ResumeLayout(false);
            groupBox17.PerformLayout();
            groupBox18.ResumeLayout(false);
            groupBox18.PerformLayout();
            groupBox19.ResumeLayout(false);
            groupBox19.PerformLayout();
            groupBox20.ResumeLayout(false);
            groupBox20.PerformLayout();
            groupBox21.ResumeLayout(false);
            groupBox21.PerformLayout();
            groupBox22.ResumeLayout(false);
            groupBox22.PerformLayout();
            groupBox23.ResumeLayout(false);
            groupBox23.PerformLayout();
            groupBox24.ResumeLayout(false);
            groupBox24.PerformLayout();
            groupBox25.ResumeLayout(false);
            groupBox25.PerformLayout();
            groupBox27.ResumeLayout(false);
            groupBox27.PerformLayout();
            groupBox28.ResumeLayout(false);
            groupBox28.PerformLayout();
            groupBox29.ResumeLayout(false);
            groupBox29.PerformLayout();
            groupBox30.ResumeLayout(false);
            groupBox30.PerformLayout();
            groupBox31.ResumeLayout(false);
            groupBox31.PerformLayout();
            groupBox32.ResumeLayout(false);
            groupBox32.PerformLayout();
            groupBox33.ResumeLayout(false);
            groupBox33.PerformLayout();
            groupBox34.ResumeLayout(false);
            groupBox34.PerformLayout();
            groupBox35.ResumeLayout(false);
            groupBox35.PerformLayout();
            groupBox36.ResumeLayout(false);
            groupBox36.PerformLayout();
            groupBox37.ResumeLayout(false);
            groupBox37.PerformLayout();
            groupBox38.ResumeLayout(false);
            groupBox38.PerformLayout();
            groupBox39.ResumeLayout(false);
            groupBox39.PerformLayout();
            groupBox40.ResumeLayout(false);
            groupBox40.PerformLayout();
            groupBox41.ResumeLayout(false);
            groupBox41.PerformLayout();
            groupBox42.ResumeLayout(false);
            groupBox42.PerformLayout();
            groupBox43.ResumeLayout(false);
            groupBox43.PerformLayout();
            groupBox44.ResumeLayout(false);
            groupBox44.PerformLayout();
            groupBox45.ResumeLayout(false);
            groupBox45.PerformLayout();
            groupBox46.ResumeLayout(false);
            groupBox46.PerformLayout();
            groupBox47.ResumeLayout(false);
            groupBox47.PerformLayout();
            groupBox48.ResumeLayout(false);
            groupBox48.PerformLayout();
            groupBox49.ResumeLayout(false);
            groupBox49.PerformLayout();
            groupBox51.ResumeLayout(false);
            groupBox51.PerformLayout();
            groupBox54.ResumeLayout(false);
            groupBox54.PerformLayout();
            groupBox59.ResumeLayout(false);
            groupBox59.PerformLayout();
            groupBox62.ResumeLayout(false);
            groupBox62.PerformLayout();
            groupBox63.ResumeLayout(false);
            groupBox63.PerformLayout();
            groupBox64.ResumeLayout(false);
            groupBox64.PerformLayout();
            groupBox65.ResumeLayout(false);
            groupBox65.PerformLayout();
            groupBox66.ResumeLayout(false);
            groupBox66.PerformLayout();
            groupBox67.ResumeLayout(false);
            groupBox67.PerformLayout();
            groupBox72.ResumeLayout(false);
            groupBox72.PerformLayout();
            groupBox101.ResumeLayout(false);
            groupBox101.PerformLayout();
            groupBox102.ResumeLayout(false);
            groupBox102.PerformLayout();
            groupBox103.ResumeLayout(false);
            groupBox103.PerformLayout();
            groupBox104.ResumeLayout(false);
            groupBox104.PerformLayout();
            groupBox105.ResumeLayout(false);
            groupBox105.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            panel7.ResumeLayout(false);
            panel7.PerformLayout();
            panel9.ResumeLayout(false);
            panel9.PerformLayout();
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            panel291.ResumeLayout(false);
            panel291.PerformLayout();
            panel292.ResumeLayout(false);
            panel292.PerformLayout();
            panel293.ResumeLayout(false);
            panel293.PerformLayout();
            panel294.ResumeLayout(false);
            panel294.PerformLayout();
            tabControl1.ResumeLayout(false);
            tabControl2.ResumeLayout(false);
            groupBox12.ResumeLayout(false);
            groupBox12.PerformLayout();
            groupBox13.ResumeLayout(false);
            groupBox13.PerformLayout();
            groupBox26.ResumeLayout(false);
            groupBox26.PerformLayout();
            groupBox55.ResumeLayout(false);
            groupBox55.PerformLayout();
            groupBox56.ResumeLayout(false);
            groupBox56.PerformLayout();
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            tabPage3.ResumeLayout(false);
            tabPage3.PerformLayout();
            tabPage4.ResumeLayout(false);
            tabPage4.PerformLayout();
            tabPage5.ResumeLayout(false);
            tabPage5.PerformLayout();
            tabPage6.ResumeLayout(false);
            tabPage6.PerformLayout();
            tabPage7.ResumeLayout(false);
            tabPage7.PerformLayout();
            tabPage8.ResumeLayout(false);
            tabPage8.PerformLayout();
            tabPage9.ResumeLayout(false);
            tabPage9.PerformLayout();
            tabPage10.ResumeLayout(false);
            tabPage10.PerformLayout();
            tabPage14.ResumeLayout(false);
            tabPage14.PerformLayout();
            tabPage15.ResumeLayout(false);
            tabPage15.PerformLayout();
            tabPage17.ResumeLayout(false);
            tabPage17.PerformLayout();
            tabPage18.ResumeLayout(false);
            tabPage18.PerformLayout();
            tabPage19.ResumeLayout(false);
            tabPage19.PerformLayout();
            tabPage20.ResumeLayout(false);
            tabPage20.PerformLayout();
            tabPage11.ResumeLayout(false);
            tabPage11.PerformLayout();
            tabPage13.ResumeLayout(false);
            tabPage13.PerformLayout();
            tabPage12.ResumeLayout(false);
            tabPage12.PerformLayout();
            tabPage16.ResumeLayout(false);
            tabPage16.PerformLayout();
            tabPage22.ResumeLayout(false);
            tabPage22.PerformLayout();
            tabPage23.ResumeLayout(false);
            tabPage23.PerformLayout();
            tabPage24.ResumeLayout(false);
            tabPage24.PerformLayout();
            groupBox130.ResumeLayout(false);
            groupBox130.PerformLayout();
            groupBox131.ResumeLayout(false);
            groupBox131.PerformLayout();
            groupBox132.ResumeLayout(false);
            groupBox132.PerformLayout();
            groupBox133.ResumeLayout(false);
            groupBox133.PerformLayout();
            groupBox134.ResumeLayout(false);
            groupBox134.PerformLayout();
            groupBox121.ResumeLayout(false);
            groupBox121.PerformLayout();
            groupBox122.ResumeLayout(false);
            groupBox122.PerformLayout();
            groupBox123.ResumeLayout(false);
            groupBox123.PerformLayout();
            groupBox60.ResumeLayout(false);
            groupBox60.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private MenuStrip menuStrip1;
        private ToolStripMenuItem filToolStripMenuItem;
        private ToolStripMenuItem turneringToolStripMenuItem;
        private ToolStripMenuItem verktøyToolStripMenuItem;
        private ToolStripMenuItem avsluttSolvaNixToolStripMenuItem;
        private ToolStripMenuItem avsluttToolStripMenuItem;
        private ToolStripMenuItem dommereToolStripMenuItem;
        private ToolStripMenuItem endringTurneringsdataToolStripMenuItem;
        private ToolStripMenuItem genererLisensToolStripMenuItem;
        private ToolStripMenuItem grunndataForTurneringToolStripMenuItem;
        private ToolStripMenuItem importerDataFraAnnenTurneringTurneringToolStripMenuItem;
        private ToolStripMenuItem innleggingAvPuljedataToolStripMenuItem;
        private ToolStripMenuItem innleggingAvResultaterToolStripMenuItem;
        private ToolStripMenuItem kampoppsettDommerkortToolStripMenuItem;
        private ToolStripMenuItem kampOppsettToolStripMenuItem;
        private ToolStripMenuItem konfigurasjonToolStripMenuItem;
        private ToolStripMenuItem lageNyDatabaseToolStripMenuItem;
        private ToolStripMenuItem lagreTurneringSomToolStripMenuItem;
        private ToolStripMenuItem lagreTurneringsRapportPåDeskTopToolStripMenuItem;
        private ToolStripMenuItem lagreTurneringsrapportSomToolStripMenuItem;
        private ToolStripMenuItem lagreTurneringToolStripMenuItem;
        private ToolStripMenuItem lisensinformasjonToolStripMenuItem;
        private ToolStripMenuItem nyTurneringToolStripMenuItem;
        private ToolStripMenuItem oppdaterDBToolStripMenuItem;
        private ToolStripMenuItem rankingToolStripMenuItem;
        private ToolStripMenuItem resultaterPrinterToolStripMenuItem;
        private ToolStripMenuItem skjermToolStripMenuItem;
        private ToolStripMenuItem turneringsdataToolStripMenuItem;
        private ToolStripMenuItem versjonshåndteringToolStripMenuItem;
        private ToolStripMenuItem visTabellerToolStripMenuItem;
        private ToolStripMenuItem åpneTurneringToolStripMenuItem;
        private ToolStripMenuItem åpneTurneringToolStripMenuItem1;
        private Button Button12;
        private Button Button34;
        private Button Button35;
        private Button Button36;
        private Button Button43;
        private CheckBox CheckBox1;
        private ComboBox ComboBox5;
        private ComboBox ComboBox6;
        private ComboBox ComboBox7;
        private ComboBox ComboBox9;
        private ComboBox ComboBox10;
        private ComboBox ComboBox11;
        private ComboBox ComboBox12;
        private TextBox Kamper1;
        private ListView ListView2;
        private ListView ListView20;
        private ListView ListView21;
        private NumericUpDown NumericUpDown11;
        private NumericUpDown NumericUpDown12;
        private RadioButton RadioButton1;
        private RadioButton RadioButton2;
        private RadioButton RadioButton46;
        private RadioButton RadioButton47;
        private TextBox TextBox4;
        private TextBox TextBox5;
        private TextBox TextBox6;
        private TextBox TextBox28;
        private TextBox TextBox53;
        private TextBox TextBox54;
        private TextBox TextBox55;
        private TextBox TextBox56;
        private TextBox TextBox57;
        private TextBox TextBox58;
        private TextBox TextBox59;
        private TextBox TextBox61;
        private Button button1;
        private Button button2;
        private Button button3;
        private Button button5;
        private Button button6;
        private Button button7;
        private Button button8;
        private Button button9;
        private Button button10;
        private Button button11;
        private Button button13;
        private Button button14;
        private Button button15;
        private Button button16;
        private Button button17;
        private Button button18;
        private Button button19;
        private Button button20;
        private Button button21;
        private Button button22;
        private Button button23;
        private Button button24;
        private Button button25;
        private Button button26;
        private Button button27;
        private Button button28;
        private Button button29;
        private Button button30;
        private Button button31;
        private Button button32;
        private Button button33;
        private Button button37;
        private Button button38;
        private Button button39;
        private Button button40;
        private Button button41;
        private Button button42;
        private Button button45;
        private Button button46;
        private Button button47;
        private Button button48;
        private Button button49;
        private Button button50;
        private Button button51;
        private Button button52;
        private Button button53;
        private Button button54;
        private Button button55;
        private Button button56;
        private Button button57;
        private Button button58;
        private Button button59;
        private Button button60;
        private Button button61;
        private Button button62;
        private Button button63;
        private Button button64;
        private Button button65;
        private Button button66;
        private Button button67;
        private Button button68;
        private Button button69;
        private Button button70;
        private Button button71;
        private Button button72;
        private Button button73;
        private Button button74;
        private Button button75;
        private Button button76;
        private Button button77;
        private Button button78;
        private Button button79;
        private Button button81;
        private Button button82;
        private Button button83;
        private Button button84;
        private Button button85;
        private Button button86;
        private Button button87;
        private Button button88;
        private Button button89;
        private Button button90;
        private Button button91;
        private Button button92;
        private Button button93;
        private Button button96;
        private Button button97;
        private Button button98;
        private Button button99;
        private Button button100;
        private Button button101;
        private Button button102;
        private Button button103;
        private Button button104;
        private Button button105;
        private Button button106;
        private Button button107;
        private Button button108;
        private Button button109;
        private Button button110;
        private Button button111;
        private Button button112;
        private Button button113;
        private Button button114;
        private Button button115;
        private Button button116;
        private Button button117;
        private Button button118;
        private Button button119;
        private Button button121;
        private Button button122;
        private Button button124;
        private Button button125;
        private Button button126;
        private Button button129;
        private Button button130;
        private Button button131;
        private Button button132;
        private Button button133;
        private Button button134;
        private Button button135;
        private Button button136;
        private CheckBox checkBox2;
        private CheckBox checkBox3;
        private CheckBox checkBox4;
        private CheckBox checkBox5;
        private CheckBox checkBox6;
        private CheckBox checkBox7;
        private CheckBox checkBox8;
        private CheckBox checkBox9;
        private CheckBox checkBox11;
        private CheckBox checkBox18;
        private CheckBox checkBox19;
        private CheckBox checkBox21;
        private CheckBox checkBox22;
        private CheckBox checkBox23;
        private CheckBox checkBox24;
        private ComboBox comboBox4;
        private ComboBox comboBox8;
        private ComboBox comboBox13;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        private GroupBox groupBox6;
        private GroupBox groupBox7;
        private GroupBox groupBox8;
        private GroupBox groupBox9;
        private GroupBox groupBox10;
        private GroupBox groupBox11;
        private GroupBox groupBox14;
        private GroupBox groupBox15;
        private GroupBox groupBox16;
        private GroupBox groupBox17;
        private GroupBox groupBox18;
        private GroupBox groupBox19;
        private GroupBox groupBox20;
        private GroupBox groupBox22;
        private GroupBox groupBox27;
        private GroupBox groupBox28;
        private GroupBox groupBox29;
        private GroupBox groupBox30;
        private GroupBox groupBox31;
        private GroupBox groupBox32;
        private GroupBox groupBox33;
        private GroupBox groupBox34;
        private GroupBox groupBox35;
        private GroupBox groupBox36;
        private GroupBox groupBox37;
        private GroupBox groupBox38;
        private GroupBox groupBox39;
        private GroupBox groupBox40;
        private GroupBox groupBox41;
        private GroupBox groupBox42;
        private GroupBox groupBox43;
        private GroupBox groupBox44;
        private GroupBox groupBox45;
        private GroupBox groupBox46;
        private GroupBox groupBox47;
        private GroupBox groupBox48;
        private GroupBox groupBox49;
        private GroupBox groupBox51;
        private GroupBox groupBox54;
        private GroupBox groupBox59;
        private GroupBox groupBox62;
        private GroupBox groupBox63;
        private GroupBox groupBox64;
        private GroupBox groupBox65;
        private GroupBox groupBox66;
        private GroupBox groupBox67;
        private GroupBox groupBox72;
        private GroupBox groupBox101;
        private GroupBox groupBox102;
        private GroupBox groupBox103;
        private GroupBox groupBox104;
        private GroupBox groupBox105;
        private Label label3;
        private Label label4;
        private Label label6;
        private Label label8;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label28;
        private Label label33;
        private Label label34;
        private Label label35;
        private Label label36;
        private Label label37;
        private Label label38;
        private Label label39;
        private Label label40;
        private Label label41;
        private Label label42;
        private Label label43;
        private Label label44;
        private Label label45;
        private Label label46;
        private Label label47;
        private Label label48;
        private Label label53;
        private Label label57;
        private Label label58;
        private Label label59;
        private Label label60;
        private Label label61;
        private Label label62;
        private Label label63;
        private Label label64;
        private Label label65;
        private Label label67;
        private Label label70;
        private Label label73;
        private Label label74;
        private Label label75;
        private Label label88;
        private Label label89;
        private Label label94;
        private Label label99;
        private Label label100;
        private Label label102;
        private Label label112;
        private Label label113;
        private Label label115;
        private Label label116;
        private Label label117;
        private Label label118;
        private Label label119;
        private Label label120;
        private Label label121;
        private Label label122;
        private Label label123;
        private Label label124;
        private Label label126;
        private Label label127;
        private Label label128;
        private Label label129;
        private Label label130;
        private Label label131;
        private Label label132;
        private Label label133;
        private Label label134;
        private Label label135;
        private Label label136;
        private Label label137;
        private Label label138;
        private Label label139;
        private Label label140;
        private Label label141;
        private Label label142;
        private Label label143;
        private Label label144;
        private Label label145;
        private Label label146;
        private Label label147;
        private Label label148;
        private Label label149;
        private Label label150;
        private Label label151;
        private Label label152;
        private Label label153;
        private Label label154;
        private Label label300;
        private ListBox listBox2;
        private ListBox listBox4;
        private ListView listView5;
        private ListView listView6;
        private ListView listView7;
        private ListView listView8;
        private ListView listView9;
        private ListView listView10;
        private ListView listView11;
        private ListView listView12;
        private ListView listView13;
        private ListView listView14;
        private ListView listView15;
        private ListView listView16;
        private ListView listView17;
        private ListView listView18;
        private ListView listView19;
        private ListView listView22;
        private ListView listView23;
        private ListView listView24;
        private ListView listView25;
        private ListView listView26;
        private ListView listView27;
        private ListView listView28;
        private ListView listView29;
        private NumericUpDown numericUpDown1;
        private NumericUpDown numericUpDown2;
        private NumericUpDown numericUpDown3;
        private NumericUpDown numericUpDown4;
        private NumericUpDown numericUpDown5;
        private NumericUpDown numericUpDown6;
        private NumericUpDown numericUpDown7;
        private NumericUpDown numericUpDown8;
        private NumericUpDown numericUpDown9;
        private NumericUpDown numericUpDown10;
        private NumericUpDown numericUpDown13;
        private NumericUpDown numericUpDown14;
        private NumericUpDown numericUpDown15;
        private NumericUpDown numericUpDown17;
        private OpenFileDialog openFileDialog1;
        private Panel panel3;
        private Panel panel4;
        private Panel panel7;
        private Panel panel9;
        private Panel panel10;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        private PictureBox pictureBox4;
        private PictureBox pictureBox5;
        private PictureBox pictureBox6;
        private PictureBox pictureBox7;
        private PictureBox pictureBox8;
        private PictureBox pictureBox9;
        private PictureBox pictureBox10;
        private PictureBox pictureBox11;
        private PictureBox pictureBox12;
        private PictureBox pictureBox13;
        private PictureBox pictureBox14;
        private PictureBox pictureBox15;
        private RadioButton radioButton3;
        private RadioButton radioButton4;
        private RadioButton radioButton5;
        private RadioButton radioButton6;
        private RadioButton radioButton7;
        private RadioButton radioButton8;
        private RadioButton radioButton9;
        private RadioButton radioButton10;
        private RadioButton radioButton11;
        private RadioButton radioButton12;
        private RadioButton radioButton13;
        private RadioButton radioButton14;
        private RadioButton radioButton15;
        private RadioButton radioButton16;
        private RadioButton radioButton17;
        private RadioButton radioButton18;
        private RadioButton radioButton19;
        private RadioButton radioButton20;
        private RadioButton radioButton21;
        private RadioButton radioButton22;
        private RadioButton radioButton23;
        private RadioButton radioButton24;
        private RadioButton radioButton25;
        private RadioButton radioButton26;
        private RadioButton radioButton27;
        private RadioButton radioButton31;
        private RadioButton radioButton32;
        private RadioButton radioButton33;
        private RadioButton radioButton34;
        private RadioButton radioButton35;
        private RadioButton radioButton36;
        private RadioButton radioButton37;
        private RadioButton radioButton38;
        private RadioButton radioButton40;
        private RadioButton radioButton42;
        private RadioButton radioButton44;
        private RadioButton radioButton48;
        private RadioButton radioButton50;
        private RadioButton radioButton51;
        private RadioButton radioButton52;
        private RadioButton radioButton53;
        private RadioButton radioButton54;
        private RadioButton radioButton55;
        private RadioButton radioButton56;
        private RadioButton radioButton57;
        private RadioButton radioButton58;
        private RadioButton radioButton59;
        private RadioButton radioButton60;
        private RadioButton radioButton65;
        private RadioButton radioButton66;
        private RadioButton radioButton67;
        private RadioButton radioButton68;
        private RadioButton radioButton69;
        private RadioButton radioButton70;
        private RadioButton radioButton71;
        private RadioButton radioButton72;
        private RadioButton radioButton73;
        private RadioButton radioButton74;
        private RadioButton radioButton75;
        private RadioButton radioButton76;
        private RadioButton radioButton77;
        private RadioButton radioButton78;
        private RadioButton radioButton79;
        private RadioButton radioButton80;
        private RadioButton radioButton81;
        private RadioButton radioButton82;
        private RadioButton radioButton83;
        private RadioButton radioButton84;
        private RadioButton radioButton85;
        private RadioButton radioButton86;
        private RadioButton radioButton87;
        private RadioButton radioButton88;
        private RadioButton radioButton89;
        private RadioButton radioButton90;
        private RadioButton radioButton91;
        private RadioButton radioButton92;
        private RadioButton radioButton95;
        private RadioButton radioButton96;
        private RadioButton radioButton97;
        private RadioButton radioButton98;
        private RadioButton radioButton99;
        private RadioButton radioButton100;
        private RadioButton radioButton101;
        private RadioButton radioButton102;
        private RadioButton radioButton105;
        private RadioButton radioButton106;
        private RadioButton radioButton107;
        private SaveFileDialog saveFileDialog1;
        private TabControl tabControl2;
        private TextBox textBox3;
        private TextBox textBox9;
        private TextBox textBox10;
        private TextBox textBox11;
        private TextBox textBox12;
        private TextBox textBox13;
        private TextBox textBox14;
        private TextBox textBox15;
        private TextBox textBox16;
        private TextBox textBox18;
        private TextBox textBox21;
        private TextBox textBox22;
        private TextBox textBox23;
        private TextBox textBox24;
        private TextBox textBox25;
        private TextBox textBox26;
        private TextBox textBox29;
        private TextBox textBox30;
        private TextBox textBox31;
        private TextBox textBox33;
        private TextBox textBox34;
        private TextBox textBox35;
        private TextBox textBox36;
        private TextBox textBox37;
        private TextBox textBox38;
        private TextBox textBox39;
        private TextBox textBox40;
        private TextBox textBox41;
        private TextBox textBox42;
        private TextBox textBox43;
        private TextBox textBox44;
        private TextBox textBox45;
        private TextBox textBox46;
        private TextBox textBox47;
        private TextBox textBox48;
        private TextBox textBox49;
        private TextBox textBox50;
        private TextBox textBox51;
        private TextBox textBox62;
        private TextBox textBox63;
        private TextBox textBox64;
        private TextBox textBox65;
        private TextBox textBox66;
        private TextBox textBox68;
        private TextBox textBox69;
        private TextBox textBox70;
        private TextBox textBox71;
        private TextBox textBox72;
        private TextBox textBox73;
        private TextBox textBox74;
        private TextBox textBox75;
        private TextBox textBox76;
        private TextBox textBox78;
        private TextBox textBox80;
        private TextBox textBox82;
        private TextBox textBox84;
        private TextBox textBox86;
        private TextBox textBox88;
        private TextBox textBox89;
        private TextBox textBox90;
        private TextBox textBox91;
        private TextBox textBox92;
        private TextBox textBox93;
        private TextBox textBox94;
        private TextBox textBox95;
        private TextBox textBox96;
        private TextBox textBox97;
        private TextBox textBox98;
        private TextBox textBox99;
        private TextBox textBox100;
        private TextBox textBox101;
        private TextBox textBox102;
        private TextBox textBox103;
        private TextBox textBox104;
        private TextBox textBox105;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private GroupBox groupBox12;
        private GroupBox groupBox13;
        private GroupBox groupBox26;
        private GroupBox groupBox55;
        private GroupBox groupBox56;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private TabPage tabPage6;
        private TabPage tabPage7;
        private TabPage tabPage8;
        private TabPage tabPage9;
        private TabPage tabPage10;
        private TabPage tabPage14;
        private TabPage tabPage15;
        private TabPage tabPage17;
        private TabPage tabPage18;
        private TabPage tabPage19;
        private TabPage tabPage20;
        private TabPage tabPage11;
        private TabPage tabPage13;
        private TabPage tabPage12;
        private TabPage tabPage16;
        private TabPage tabPage22;
        private TabPage tabPage23;
        private TabPage tabPage24;
        private GroupBox groupBox130;
        private GroupBox groupBox131;
        private GroupBox groupBox132;
        private GroupBox groupBox133;
        private GroupBox groupBox134;
        private GroupBox groupBox121;
        private GroupBox groupBox122;
        private GroupBox groupBox123;
        private GroupBox groupBox60;
    }
}
