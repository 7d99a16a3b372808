/*
 * Main window of the program: it holds static fields that other forms read and write, a large set
 * of per-instance state fields and fixed-size arrays, and the startup and F1-help handling. The
 * constructor builds the designer controls. The Load handler then shows the version text, resets
 * the static display flags and the open markers, moves the tab control, and calls Languages and
 * then Sjekk_Lisens. Only after those calls does it record the window position in Form1Top and
 * Form1Left. The KeyDown handler it attaches opens the help file at whatever topic Help_TopicID
 * holds when F1 is pressed.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SolvaNix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Static fields have one value for the whole process, not one per Form1 instance, so they
        /// outlive any single form. Form1_Load resets this flag and StopAdvertText to false, which
        /// clears anything left from an earlier run of the load.
        /// </summary>
        public static bool StopResultDisplay;
        public static bool StopAdvertText;

        // Read by VisResult1, Kampoppsett and Program2; set by the screens that open them.
        public static string SharedPoolChoice;
        /// <summary>
        /// These static settings start at 0, false or null until some code assigns them. A reader
        /// that runs before that gets those defaults, not an error.
        /// </summary>
        public static int SharedPoolCount;
        public static int SharedIntervalMinutes;
        public static bool Radio32Selected;
        public static bool Radio52Selected;
        public static string DatabasePath;
        public static string TournamentName;
        public static string OrganizerName;
        public static string TournamentVenue;
        public static string TournamentDate;
        public static int SelectedPoolNumber;

        /// <summary>
        /// SharedLanguage holds the chosen language for VisResult1; SharedAdvertText the advertising
        /// text for Reklametekst.
        /// </summary>
        public static string SharedLanguage;
        public static string SharedAdvertText;

        private bool Data_Endret;
        private bool Pause;
        private bool FantKamper;
        private bool Valgt_Dommer;
        private bool TieBreak2;
        private bool Klar_Trykket;
        private bool RapportStatus;
        private bool Nytt_Kampoppsett;
        private bool KO_Med_Retur;
        private bool ToPuljerTreBaner;

        /// <summary>
        /// Form1Top and Form1Left are set only at the end of Form1_Load, after Languages and
        /// Sjekk_Lisens run. Nothing in this class updates them when the window is moved later.
        /// </summary>
        public static int Form1Top;

        public static int Form1Left;

        /// <summary>
        /// Both open markers are reset to false on every load, whatever state they held before.
        /// </summary>
        public bool VisResult1_Open;

        public bool VisResult2_Open;

        /// <summary>
        /// The value has two lines because of Environment.NewLine. Both labels show it in full,
        /// while the window title uses the single-line Versjon_Kort.
        /// </summary>
        public string Versjon = "SolvaNix" + Environment.NewLine + "Vers.18";

        public string Versjon_Kort = "Version 18";

        public string LisensNavn = "";

        public string LisensDato = "";

        public string Lisensnr = "";

        public string Lisensnr2 = "";

        private bool LisensEndring = false;

        private string Språk_Valg = "Norsk";

        public Lisensdata[] Persoppl = new Lisensdata[7];

        /// <summary>
        /// A field initializer, so this VisResult1 instance is built when Form1 is constructed.
        /// That happens before the constructor body and InitializeComponent run, not on demand.
        /// </summary>
        private VisResult1 frm1 = new VisResult1();

        public BrukerOpsjoner[] Bruker_Opsjon = new BrukerOpsjoner[5];

        private int Teller = 0;

        /// <summary>
        /// Starts at "80" but Form1_Load overwrites it with "10". F1 reads the field at the moment
        /// of the key press, so whatever value it holds then selects the help topic.
        /// </summary>
        public string Help_TopicID = "80";

        private int Teller3 = 0;

        private int Teller4 = 0;

        private int Forsøk = 0;

        private string DBName = "";

        private string DBName2 = "";

        private string DBName3 = "";

        private string DBName4 = "";

        private string Short_DBName = "";

        private string Connectionstring = "";

        private string Connectionstring2 = "";

        private string Connectionstring4 = "";

        /// <summary>
        /// Both strings use the Jet 4.0 OLE DB provider with the same fixed absolute data source.
        /// That provider can be loaded only in a 32-bit process, so opening either connection in a
        /// 64-bit process fails.
        /// </summary>
        private string Connectionstring5 = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source =  C:/SolvaNix/SolvaNix_System/SolvaNixL.li8; User Id = admin; Password=;";

        private string Connectionstring6 = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source =  C:/SolvaNix/SolvaNix_System/SolvaNixL.li8; User Id = admin; Password=;";

        private string queryString = "";

        private string queryString2 = "";

        private int LagreFilSom = 1;

        private int Puljer = 0;

        private int Pulje = 1;

        private string PuljeValg = "";

        private int SkjermBildeNr = 1;

        private bool Neste_Runde = false;

        private int teamCount = 0;

        private int LagNr = 0;

        private string Lag_Old = "";

        private int Deltakere = 0;

        private string Klasse = "";

        private string Type_Klasse = "";

        private string Type_Spill = "";

        private string Forrige_TypeSpill = "";

        private string TurneringsDato = "";

        private string TurneringSted = "";

        private string TurneringsNavn = "";

        private string OpprettetAv = "";

        private int RankingKlasse = 0;

        private int RankingNr = 0;

        private int Ant_Rank_Puljer = 0;

        private int Ant_Rank_Spillere = 0;

        private string T_Baner1 = "";

        private string T_Klasse_T = "";

        private string PlayerNumber = "";

        private string T_FNavn = "";

        private string T_ENavn = "";

        private string T_Klubb = "";

        private string T_Rank = "";

        private string T_Trukket = "";

        private int TeamCount = 0;

        private int Lag_Kamper = 0;

        /// <summary>
        /// Starts at 3 rather than 0, unlike most neighbouring counters.
        /// </summary>
        private int Antall_Deltakere = 3;

        private string Deltaker_For_Sletting = "";

        private int DatabaseID = 23;

        private int ToTrePoeng = 0;

        private string Pulje_Opsjon = "Individuelt Spill";

        private bool TieBreak_Omgang = false;

        private string Dato_Dommerliste = "";

        private string Valgt_Lag = "";

        private int DommerTeller = 0;

        private int DommerTeller_Boccia = 0;

        private int DommerTeller_Curling = 0;

        private int DommerNr = 0;

        private int KampNr = 0;

        private string Lag1 = "";

        private string Team2 = "";

        private bool Dag2_Angitt = false;

        private bool Dag1 = true;

        private bool IsSecondDay = false;

        private bool Dag3 = false;

        private bool IsFourthDay = false;

        private bool Dag4_Valgt = false;

        private int Antall_Kamper_Dag1 = 0;

        private int Antall_Kamper_Dag2 = 0;

        private int Antall_Kamper_Dag3 = 0;

        private int Antall_Kamper_Dag4 = 0;

        private string SPLag1 = "";

        private string SPLag2 = "";

        private string SPLag3 = "";

        private string SPLag4 = "";

        private string SPLag5 = "";

        private string SPLag6 = "";

        private string SPLag7 = "";

        private string SPLag8 = "";

        private string SPLag9 = "";

        private string SPLag10 = "";

        private string SPLag11 = "";

        private string SPLag12 = "";

        private string SPLag13 = "";

        private string SPLag14 = "";

        private string SPLag15 = "";

        private string SPLag16 = "";

        private int Valgt_Lag_I_Slutt_Tabell = 0;

        private int Kamp_Nr = 0;

        private bool Komplett_16dels = false;

        private bool Komplett_8dels = false;

        private bool Komplett_4dels = false;

        private bool Komplett_2dels = false;

        private bool Komplett_1dels = false;

        /// <summary>
        /// The arrays below have fixed capacities (32, 200, 1201, 300, 55, 51, 50, 201, 155, 105).
        /// Any index at or past an array's Length throws IndexOutOfRangeException, so raising a
        /// limit means changing the size here.
        /// </summary>
        public Cup_Spill[] N_CupSpill = new Cup_Spill[32];

        public CupTeam[] E_CupLag = new CupTeam[200];

        private int Antall_Dager = 1;

        private string KampTiden = "";

        public Dommere[] E_Dommer = new Dommere[1201];

        public Kamper[] E_Kamper = new Kamper[200];

        public Kamp_Tid[] E_KampTid = new Kamp_Tid[300];

        public Deltaker[] E_Deltaker = new Deltaker[55];

        public Valgt_Pulje[] E_Valg = new Valgt_Pulje[51];

        public Vis_Pulje_Nr[] E_Pulje = new Vis_Pulje_Nr[51];

        public RankingValg[] Ranking_Valg = new RankingValg[51];

        public KampRes1[] E_KampRes = new KampRes1[51];

        public Kamper_Pr_Dag[] KamperPrDag = new Kamper_Pr_Dag[50];

        private int KampNummer = 0;

        private int Antall_TidsGrupper = 0;

        private int Temp_Dommer = 0;

        private int Temp_DommerKamper = 0;

        private int Pulje_2_3 = 99;

        private int Temp_Pulje = 0;

        private int P_Pulje = 0;

        private int T1_Pulje = 0;

        private int T2_Pulje = 0;

        private int T3_Pulje = 0;

        private int T_Pulje1 = 0;

        private int T_Pulje2 = 0;

        private int T_Puljer = 0;

        private int VisPulje_Type = 0;

        private string T_Type = "";

        private string T_Spill = "";

        private int T_AntallLag = 0;

        private int Ant_Baner = 0;

        private int Antall_Baner = 0;

        private int Antall_Kamper = 0;

        private string Første_Bane = "";

        private string Andre_Bane = "";

        private string Tredje_Bane = "";

        private string Fjerde_Bane = "";

        private string Femte_Bane = "";

        private string Sjette_Bane = "";

        private bool Kampoppsett_OK = false;

        /// <summary>
        /// Maks_KampOppsett starts at 200, the same as the length of E_Kamper.
        /// </summary>
        private int Maks_KampOppsett = 200;

        private string Opsjon_KO = "";

        private int Kamp1Nr = 0;

        private int Kamp2Nr = 0;

        private string Kamp1H = "";

        private string Kamp1B = "";

        private string Kamp2H = "";

        private string Kamp2B = "";

        private string NyKampTid = "";

        private bool PauseDag2 = false;

        private bool PauseDag3 = false;

        private bool PauseDag4 = false;

        private string Klubb_Valg = "";

        private bool BaneValgDommerkort = false;

        private int Bane_Valg = 0;

        private string BaneValg = "";

        private int Antall_Kamper_ValgtBane = 0;

        private bool TiLag_FemBaner = false;

        private string Turnering = "";

        private string Turnerings_Dato = "";

        private string Turnerings_Sted = "";

        private string Resultatfil = "";

        private int FilVersjon = 0;

        public K_Rekke[] KampRekke = new K_Rekke[201];

        public Tidsgrupper[] TGruppe = new Tidsgrupper[155];

        public R_Rekke[] ReturOppsett = new R_Rekke[105];

        private string LeftWord = "";

        private int ToTRE = 0;

        /// <summary>
        /// Per-sport defaults: 3 for Boccia and Curling, 2 for the others. ToTRE itself starts at
        /// 0.
        /// </summary>
        private int ToTre_Boccia = 3;

        private int ToTre_Curling = 3;

        private int ToTre_Handball = 2;

        private int ToTre_Fotball = 2;

        private int ToTre_Volleyball = 2;

        private int ToTre_Ishockey = 2;

        private int ToTre_Bandy = 2;

        private int ToTre_Futball = 2;

        private int Full_Pulje = 0;

        private int Inneholder_Data = 0;

        private string Klokkeslett = "";

        private string Klokkeslett2 = "";

        private string Klokkeslett3 = "";

        private string Klokkeslett4 = "";

        private string Klokkeslett5 = "";

        private bool BytteLag = false;

        private string Valgt_Lag1 = "";

        private string Valgt_Lag2 = "";

        private string Intervall = "";

        private string Intervall1 = "";

        private string Intervall2 = "";

        private string Intervall3 = "";

        private string Intervall4 = "";

        private int Tid_I_Min = 0;

        private bool ValgtLag1 = true;

        private bool ValgtLag2 = false;

        private string T_Time = "";

        private string T_Min = "";

        private string KlokkeSlett = "";

        private int Spin1_Old = 0;

        private int Spin3_Old = 0;

        private int Spin5_Old = 0;

        private int Spin7_Old = 0;

        private bool Step_Change = true;

        private IContainer components = null;

        private TabControl tabControl1;

        private Label label2;

        private Label label1;

        /// <summary>
        /// Field initializers, including frm1 and all the arrays, run before this body.
        /// InitializeComponent must run before Form1_Load, because the load handler writes to
        /// label1, label2 and tabControl1.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // With KeyPreview on, the form gets key events before the focused child control. F1
            // therefore reaches Form1_KeyDown wherever the focus is inside the window.
            base.KeyPreview = true;
            // The handler is attached here rather than in the constructor, so F1 help does not
            // work until the Load event has fired.
            KeyDown += Form1_KeyDown;
            label2.Text = Versjon;
            label1.Text = Versjon;
            base.Text = "SolvaNix - " + Versjon_Kort;
            Help_TopicID = "10";
            StopResultDisplay = false;
            StopAdvertText = false;
            VisResult2_Open = false;
            VisResult1_Open = false;
            // Sets the tab control's vertical position at run time, replacing whatever Top the
            // designer gave it.
            tabControl1.Top = 75;
            // Languages runs before Sjekk_Lisens, and both run before the position is captured. A
            // window move inside either call is therefore included in Form1Top and Form1Left.
            Languages();
            Sjekk_Lisens();
            // This is a snapshot of the position at the end of loading, read from the base Form
            // properties.
            Form1Top = base.Top;
            Form1Left = base.Left;
        }

        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            // The test compares the key's enum name as text, so only the exact Keys.F1 value
            // matches. Modifier keys are not checked, so Shift+F1 or Ctrl+F1 also opens help.
            if (e.KeyCode.ToString() == "F1")
            {
                // The topic ID is copied at the time of the key press, so any change to
                // Help_TopicID made before then picks the topic shown.
                string helpTopicID = Help_TopicID;
                // Opens the compiled help file from a fixed absolute path, going to the page whose
                // topic ID matches. The file path is not checked before the call.
                Help.ShowHelp(this, "C:/SolvaNix/SolvaNix.chm", HelpNavigator.TopicId, helpTopicID);
            }
        }
    }
}
