/*
 * Declares plain data structs nested in the partial Form1 class; none has constructors or methods,
 * so each is a mutable value type whose fields start at zero, null or false and which is copied
 * whenever it is assigned or passed by value.
 */
using System.Windows.Forms;

namespace SolvaNix
{
    public partial class Form1 : Form
    {
        public struct BrukerOpsjoner
        {
            public bool Opsjon;
        }

        public struct CupTeam
        {
            public int KampNr;
            /// <summary>
            /// Both team strings stay null until set, because a default-constructed struct runs no
            /// initializer.
            /// </summary>
            public string Team;
            public string SecondTeam;
        }

        public struct Cup_Spill
        {
            public int MatchNumber;
            public string HomeTeam;
            public string AwayTeam;
            public int HPoeng;
            public int BPoeng;
        }

        public struct Deltaker
        {
            public string DeltakerNavn;
            public string DeltakerLag;
        }

        public struct Dommere
        {
            public int DommerNr;
            public int Ant_Kamper;
        }

        /// <summary>
        /// Stores each team both as a number and as a name, and nothing here keeps the pairs
        /// consistent, so code that changes one must update the other.
        /// </summary>
        public struct K_Rekke
        {
            public int MatchNumber;
            public int HomeTeamNumber;
            public string HomeTeam;
            public int AwayTeamNumber;
            public string AwayTeam;
            public string Kamp_Tid;
            public int To_Baner;
            public int Dag;
            public int BaneNr;
            public string BaneNavn;
            public bool Status1;
            /// <summary>
            /// PuljeNr is a bool here, while Tidsgrupper uses an int of the same name, so values
            /// cannot be copied between them directly.
            /// </summary>
            public bool PuljeNr;
        }

        public struct KampRes1
        {
            public int Number;
            public int Pool;
            public string HomeTeam;
            public string AwayTeam;
            public string Team;
            public int HPoeng;
            public int BPoeng;
            public int Kamper;
            public int Seire;
            public int Draws;
            public int Losses;
            public int Poeng;
            public string TieBreak;
        }

        public struct Kamp_Tid
        {
            public string Ny_KampTid;
        }


        public struct Kamper
        {
            public int KampNr;
            public string Team1;
            public string Team2;
        }

        public struct Kamper_Pr_Dag
        {
            public string Team;
            public int Day1;
            public int Day2;
            public int Day3;
            public int Day4;
            /// <summary>
            /// Total is not derived from Day1 through Day4 inside the struct; it holds only what
            /// callers assign.
            /// </summary>
            public int Total;
        }

        public struct Lisensdata
        {
            public string Persondata;
        }

        public struct R_Rekke
        {
            public int MatchNumber;
            public string HomeTeam;
            public string AwayTeam;
            /// <summary>
            /// Typed as object, unlike the string field in K_Rekke, so a value-type time assigned
            /// here is boxed and reading it back needs a cast.
            /// </summary>
            public object Kamp_Tid;
            public int To_Baner;
            public int Dag;

        }

        public struct RankingValg
        {
            public int Number;
            public string Name;
            public string FirstName;
            public string LastName;
            public string Club;
            public int RankNr;
            public int Trukket;
            public int KlasseNr;
        }


        public struct Tidsgrupper
        {
            public int GruppeNr;
            public int PuljeNr;
            public string KampTid;
            public int AntBaner;
        }

        public struct Valgt_Pulje
        {
            public int Valg;
        }

        public struct Vis_Pulje_Nr
        {
            /// <summary>
            /// Like BrukerOpsjoner, this holds a single bool flag that defaults to false.
            /// </summary>
            public bool PuljeNr;
        }
    }
}
