/*
 * Builds the third-day match list for one sixteen-team group by filling part of the form's
 * KampRekke array from the SerieTabell table. The single method opens one OleDb connection, then
 * for each slot runs two single-row lookups, one for the home team and one for the away team, each
 * filtered by the form's current Pulje and a fixed Nr. Team names and numbers come from those
 * rows, while Dag and the court come from constants in the code, and the slot index moves on by
 * one after each pair. Connectionstring, Pulje and the three court-name members of Form1 are only
 * read here and must be set before the call; KampRekke is the only state the method changes.
 */
using System.Data;
using System.Data.OleDb;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace SolvaNix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Writes the third-day matches for a sixteen-team group into KampRekke slots 61 to 90
        /// inclusive, 30 in all. Each slot gets a home team, an away team, their group numbers, day
        /// 3 and a court. The courts cycle 1, 2, 3, and since 30 = 10 × 3 the last match lands on
        /// court 3. KampRekke must already hold entries up to index 90. Each
        /// team is read from SerieTabell by the current Pulje and its number Nr.
        /// </summary>
        public void Kamp_Rekke16D_3Baner()
        {
            // The connection string is the form's Connectionstring member. This one connection
            // carries all 60 commands of the method, two per slot, from the first home lookup to
            // the last away lookup, and it is opened once rather than once per query.
            OleDbConnection oleDbConnection = new OleDbConnection(Connectionstring);
            // If Open throws, the method ends before any KampRekke slot is touched, so the array
            // keeps its previous contents in this range.
            oleDbConnection.Open();
            // Every write in the method indexes KampRekke through this one counter and never
            // through a literal, so moving the day's range means changing only this start value.
            // After 30 increments a start of 61 ends at 91.
            int Rekke_Nr = 61;
            // h_Lag and hLag_Nr are overwritten with the home team of every slot right after that
            // team is read, so at any point they hold the name and number of the most recent home
            // lookup.
            string h_Lag = "";
            int hLag_Nr = 0;
            // Each slot uses two commands on the same connection, the home lookup first and the
            // away lookup second. Command k therefore fills slot 61 + (k − 1) / 2 with integer
            // division: commands 1 and 2 both fill slot 61, and command 60 fills 61 + 59 / 2 = 90.
            OleDbCommand oleDbCommand = oleDbConnection.CreateCommand();
            // Pulje is concatenated into the SQL text without quotes, so the Pulje column is
            // compared with whatever literal its string form makes. Select * returns every column,
            // but only Lag and Nr are read from the row. Nr=4 picks the home team of slot 61.
            oleDbCommand.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=4";
            // CommandBehavior.Default runs the query with no special reader options, and the
            // reader starts positioned before the first row.
            OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader(CommandBehavior.Default);
            // Read moves to the first matching row. When no row has this Pulje and Nr, Read
            // returns false and the column reads below throw InvalidOperationException, ending the
            // method. When several rows match, only the first one is used.
            oleDbDataReader.Read();
            // Lag goes through ToString, so a database null in that column becomes an empty team
            // name instead of an exception.
            KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader["Lag"].ToString();
            // The number is parsed from the row's own Nr text. Because the query filtered on Nr=4,
            // the stored value agrees with the filter: the text "4" parses to 4.
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader["Nr"].ToString());
            // The same row is read a second time to keep the home team's name and number in h_Lag
            // and hLag_Nr as well as in the slot.
            h_Lag = oleDbDataReader["Lag"].ToString();
            hLag_Nr = int.Parse(oleDbDataReader["Nr"].ToString());
            OleDbCommand oleDbCommand2 = oleDbConnection.CreateCommand();
            // Nr=1 is the away team of slot 61, so the first match written is 4 against 1.
            oleDbCommand2.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=1";
            OleDbDataReader oleDbDataReader2 = oleDbCommand2.ExecuteReader(CommandBehavior.Default);
            // The away lookup follows the home pattern. If this row is missing, the reads below
            // throw after the slot's home fields are already set, so the slot is left half
            // updated.
            oleDbDataReader2.Read();
            // Only the away fields are written from this reader; the home fields set from the
            // previous reader stay as they are.
            KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader2["Lag"].ToString();
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader2["Nr"].ToString());
            // Dag = 3 marks every match written here as the third day, so other days' code can
            // fill other slots without conflict.
            KampRekke[Rekke_Nr].Dag = 3;
            // Court number and court name are set together. BaneNr 1 always goes with Første_Bane,
            // 2 with Andre_Bane and 3 with Tredje_Bane. Changing one without
            // the other makes them disagree.
            KampRekke[Rekke_Nr].BaneNr = 1;
            // Første_Bane is read at the moment of assignment, so the court name stored in the
            // slot is whatever that member holds while this method runs.
            KampRekke[Rekke_Nr].BaneNavn = Første_Bane;
            // Rekke_Nr moves on only after all fields of the current slot are set. Every block that
            // follows relies on this to write into the next slot.
            Rekke_Nr++;
            // Slot 62: home Nr=5 against away Nr=16, on court 2. For every slot the court follows
            // ((Rekke_Nr − 61) mod 3) + 1. Here (62 − 61) mod 3 = 1, which gives court 2.
            OleDbCommand oleDbCommand3 = oleDbConnection.CreateCommand();
            oleDbCommand3.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=5";
            OleDbDataReader oleDbDataReader3 = oleDbCommand3.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader3.Read();
            KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader3["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader3["Nr"].ToString());
            // h_Lag and hLag_Nr now hold team 5, replacing the values from slot 61.
            h_Lag = oleDbDataReader3["Lag"].ToString();
            hLag_Nr = int.Parse(oleDbDataReader3["Nr"].ToString());
            OleDbCommand oleDbCommand4 = oleDbConnection.CreateCommand();
            // Nr=16 is the highest number looked up in the method. Across the thirty slots every
            // number from 1 to 16 occurs at least once, so a row must exist for each of them under
            // the current Pulje.
            oleDbCommand4.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=16";
            OleDbDataReader oleDbDataReader4 = oleDbCommand4.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader4.Read();
            KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader4["Lag"].ToString();
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader4["Nr"].ToString());
            KampRekke[Rekke_Nr].Dag = 3;
            KampRekke[Rekke_Nr].BaneNr = 2;
            KampRekke[Rekke_Nr].BaneNavn = Andre_Bane;
            // After this increment Rekke_Nr is 63.
            Rekke_Nr++;
            // Slot 63: 3 against 11, on court 3. (63 − 61) mod 3 = 2 gives court 3, which closes
            // the first group of three slots, 61 to 63.
            OleDbCommand oleDbCommand5 = oleDbConnection.CreateCommand();
            oleDbCommand5.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=3";
            OleDbDataReader oleDbDataReader5 = oleDbCommand5.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader5.Read();
            KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader5["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader5["Nr"].ToString());
            h_Lag = oleDbDataReader5["Lag"].ToString();
            hLag_Nr = int.Parse(oleDbDataReader5["Nr"].ToString());
            OleDbCommand oleDbCommand6 = oleDbConnection.CreateCommand();
            oleDbCommand6.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=11";
            OleDbDataReader oleDbDataReader6 = oleDbCommand6.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader6.Read();
            KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader6["Lag"].ToString();
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader6["Nr"].ToString());
            KampRekke[Rekke_Nr].Dag = 3;
            // Court 3 goes with Tredje_Bane. The ten slots that land here are 63, 66 and so on up
            // to 90, the slots where Rekke_Nr − 61 leaves remainder 2 when divided by 3.
            KampRekke[Rekke_Nr].BaneNr = 3;
            KampRekke[Rekke_Nr].BaneNavn = Tredje_Bane;
            // Rekke_Nr becomes 64, which starts the second group of three.
            Rekke_Nr++;
            // Command 7 maps to 61 + (7 − 1) / 2 = 64, the slot named below.
            OleDbCommand oleDbCommand7 = oleDbConnection.CreateCommand();
            // Slot 64: 15 against 7, back on court 1. The court order repeats in blocks of three
            // slots: 64–66, 67–69, and so on.
            oleDbCommand7.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=15";
            OleDbDataReader oleDbDataReader7 = oleDbCommand7.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader7.Read();
            KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader7["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader7["Nr"].ToString());
            h_Lag = oleDbDataReader7["Lag"].ToString();
            hLag_Nr = int.Parse(oleDbDataReader7["Nr"].ToString());
            OleDbCommand oleDbCommand8 = oleDbConnection.CreateCommand();
            oleDbCommand8.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=7";
            OleDbDataReader oleDbDataReader8 = oleDbCommand8.ExecuteReader(CommandBehavior.Default);
            // Nr 7 is the away team in slots 64, 69, 80 and 88. Each appearance is its own query,
            // so each slot gets the row as it stands at that moment.
            oleDbDataReader8.Read();
            KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader8["Lag"].ToString();
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader8["Nr"].ToString());
            KampRekke[Rekke_Nr].Dag = 3;
            KampRekke[Rekke_Nr].BaneNr = 1;
            KampRekke[Rekke_Nr].BaneNavn = Første_Bane;
            Rekke_Nr++;
            OleDbCommand oleDbCommand9 = oleDbConnection.CreateCommand();
            // Slot 65: 11 against 14, on court 2.
            oleDbCommand9.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=11";
            OleDbDataReader oleDbDataReader9 = oleDbCommand9.ExecuteReader(CommandBehavior.Default);
            // Nr 11 is home here in slot 65 and away in slots 63, 73 and 86.
            oleDbDataReader9.Read();
            KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader9["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader9["Nr"].ToString());
            h_Lag = oleDbDataReader9["Lag"].ToString();
            hLag_Nr = int.Parse(oleDbDataReader9["Nr"].ToString());
            OleDbCommand oleDbCommand10 = oleDbConnection.CreateCommand();
            oleDbCommand10.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=14";
            OleDbDataReader oleDbDataReader10 = oleDbCommand10.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader10.Read();
            KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader10["Lag"].ToString();
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader10["Nr"].ToString());
            KampRekke[Rekke_Nr].Dag = 3;
            KampRekke[Rekke_Nr].BaneNr = 2;
            KampRekke[Rekke_Nr].BaneNavn = Andre_Bane;
            Rekke_Nr++;
            OleDbCommand oleDbCommand11 = oleDbConnection.CreateCommand();
            // Slot 66: 3 against 9, on court 3.
            oleDbCommand11.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=3";
            OleDbDataReader oleDbDataReader11 = oleDbCommand11.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader11.Read();
            KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader11["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader11["Nr"].ToString());
            h_Lag = oleDbDataReader11["Lag"].ToString();
            hLag_Nr = int.Parse(oleDbDataReader11["Nr"].ToString());
            OleDbCommand oleDbCommand12 = oleDbConnection.CreateCommand();
            oleDbCommand12.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=9";
            OleDbDataReader oleDbDataReader12 = oleDbCommand12.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader12.Read();
            KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader12["Lag"].ToString();
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader12["Nr"].ToString());
            // (66 − 61) mod 3 = 2, so slot 66 gets court 3.
            KampRekke[Rekke_Nr].Dag = 3;
            KampRekke[Rekke_Nr].BaneNr = 3;
            KampRekke[Rekke_Nr].BaneNavn = Tredje_Bane;
            Rekke_Nr++;
            OleDbCommand oleDbCommand13 = oleDbConnection.CreateCommand();
            // Slot 67: 13 against 16, on court 1.
            oleDbCommand13.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=13";
            OleDbDataReader oleDbDataReader13 = oleDbCommand13.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader13.Read();
            KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader13["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader13["Nr"].ToString());
            h_Lag = oleDbDataReader13["Lag"].ToString();
            hLag_Nr = int.Parse(oleDbDataReader13["Nr"].ToString());
            OleDbCommand oleDbCommand14 = oleDbConnection.CreateCommand();
            oleDbCommand14.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=16";
            OleDbDataReader oleDbDataReader14 = oleDbCommand14.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader14.Read();
            KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader14["Lag"].ToString();
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader14["Nr"].ToString());
            // (67 − 61) mod 3 = 0, so slot 67 is back on court 1.
            KampRekke[Rekke_Nr].Dag = 3;
            KampRekke[Rekke_Nr].BaneNr = 1;
            KampRekke[Rekke_Nr].BaneNavn = Første_Bane;
            Rekke_Nr++;
            OleDbCommand oleDbCommand15 = oleDbConnection.CreateCommand();
            // Slot 68: 3 against 6, on court 2.
            oleDbCommand15.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=3";
            OleDbDataReader oleDbDataReader15 = oleDbCommand15.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader15.Read();
            KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader15["Lag"].ToString();
            // This number is parsed from the row read for Nr=3, so slot 68 stores 3 as its home
            // number.
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader15["Nr"].ToString());
            h_Lag = oleDbDataReader15["Lag"].ToString();
            hLag_Nr = int.Parse(oleDbDataReader15["Nr"].ToString());
            OleDbCommand oleDbCommand16 = oleDbConnection.CreateCommand();
            oleDbCommand16.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=6";
            OleDbDataReader oleDbDataReader16 = oleDbCommand16.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader16.Read();
            KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader16["Lag"].ToString();
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader16["Nr"].ToString());
            KampRekke[Rekke_Nr].Dag = 3;
            KampRekke[Rekke_Nr].BaneNr = 2;
            KampRekke[Rekke_Nr].BaneNavn = Andre_Bane;
            Rekke_Nr++;
            OleDbCommand oleDbCommand17 = oleDbConnection.CreateCommand();
            // Slot 69: 14 against 7, on court 3.
            oleDbCommand17.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=14";
            OleDbDataReader oleDbDataReader17 = oleDbCommand17.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader17.Read();
            KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader17["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader17["Nr"].ToString());
            // After slot 69's home lookup, h_Lag holds the name for Nr=14. That is the value the
            // line just before slot 70's lookup writes into HomeTeam.
            h_Lag = oleDbDataReader17["Lag"].ToString();
            hLag_Nr = int.Parse(oleDbDataReader17["Nr"].ToString());
            OleDbCommand oleDbCommand18 = oleDbConnection.CreateCommand();
            oleDbCommand18.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=7";
            OleDbDataReader oleDbDataReader18 = oleDbCommand18.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader18.Read();
            KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader18["Lag"].ToString();
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader18["Nr"].ToString());
            KampRekke[Rekke_Nr].Dag = 3;
            KampRekke[Rekke_Nr].BaneNr = 3;
            KampRekke[Rekke_Nr].BaneNavn = Tredje_Bane;
            Rekke_Nr++;
            // HomeTeam is set here, then replaced two lines later by the Nr=5 lookup. Slot 70
            // therefore ends as 5 against 15, on court 1.
            KampRekke[Rekke_Nr].HomeTeam = h_Lag;
            // Command 19 maps to 61 + 18 / 2 = 70.
            OleDbCommand oleDbCommand19 = oleDbConnection.CreateCommand();
            oleDbCommand19.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=5";
            OleDbDataReader oleDbDataReader19 = oleDbCommand19.ExecuteReader(CommandBehavior.Default);
            // If no Nr=5 row exists, the read below throws. Slot 70 then keeps the Nr=14 name from
            // h_Lag as its HomeTeam, while its other fields keep their earlier values.
            oleDbDataReader19.Read();
            KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader19["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader19["Nr"].ToString());
            h_Lag = oleDbDataReader19["Lag"].ToString();
            hLag_Nr = int.Parse(oleDbDataReader19["Nr"].ToString());
            OleDbCommand oleDbCommand20 = oleDbConnection.CreateCommand();
            oleDbCommand20.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=15";
            OleDbDataReader oleDbDataReader20 = oleDbCommand20.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader20.Read();
            KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader20["Lag"].ToString();
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader20["Nr"].ToString());
            KampRekke[Rekke_Nr].Dag = 3;
            KampRekke[Rekke_Nr].BaneNr = 1;
            KampRekke[Rekke_Nr].BaneNavn = Første_Bane;
            // Rekke_Nr becomes 71.
            Rekke_Nr++;
            OleDbCommand oleDbCommand21 = oleDbConnection.CreateCommand();
            // Slot 71: 16 against 9, on court 2.
            oleDbCommand21.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=16";
            OleDbDataReader oleDbDataReader21 = oleDbCommand21.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader21.Read();
            KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader21["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader21["Nr"].ToString());
            h_Lag = oleDbDataReader21["Lag"].ToString();
            hLag_Nr = int.Parse(oleDbDataReader21["Nr"].ToString());
            OleDbCommand oleDbCommand22 = oleDbConnection.CreateCommand();
            oleDbCommand22.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=9";
            OleDbDataReader oleDbDataReader22 = oleDbCommand22.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader22.Read();
            KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader22["Lag"].ToString();
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader22["Nr"].ToString());
            KampRekke[Rekke_Nr].Dag = 3;
            KampRekke[Rekke_Nr].BaneNr = 2;
            KampRekke[Rekke_Nr].BaneNavn = Andre_Bane;
            Rekke_Nr++;
            OleDbCommand oleDbCommand23 = oleDbConnection.CreateCommand();
            // Slot 72: 1 against 8, on court 3.
            oleDbCommand23.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=1";
            OleDbDataReader oleDbDataReader23 = oleDbCommand23.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader23.Read();
            KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader23["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader23["Nr"].ToString());
            h_Lag = oleDbDataReader23["Lag"].ToString();
            hLag_Nr = int.Parse(oleDbDataReader23["Nr"].ToString());
            OleDbCommand oleDbCommand24 = oleDbConnection.CreateCommand();
            oleDbCommand24.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=8";
            OleDbDataReader oleDbDataReader24 = oleDbCommand24.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader24.Read();
            KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader24["Lag"].ToString();
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader24["Nr"].ToString());
            KampRekke[Rekke_Nr].Dag = 3;
            KampRekke[Rekke_Nr].BaneNr = 3;
            KampRekke[Rekke_Nr].BaneNavn = Tredje_Bane;
            Rekke_Nr++;
            // Slot 73: 8 against 11, on court 1, since (73 − 61) mod 3 = 0.
            OleDbCommand oleDbCommand25 = oleDbConnection.CreateCommand();
            oleDbCommand25.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=8";
            OleDbDataReader oleDbDataReader25 = oleDbCommand25.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader25.Read();
            KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader25["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader25["Nr"].ToString());
            h_Lag = oleDbDataReader25["Lag"].ToString();
            hLag_Nr = int.Parse(oleDbDataReader25["Nr"].ToString());
            OleDbCommand oleDbCommand26 = oleDbConnection.CreateCommand();
            oleDbCommand26.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=11";
            OleDbDataReader oleDbDataReader26 = oleDbCommand26.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader26.Read();
            KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader26["Lag"].ToString();
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader26["Nr"].ToString());
            KampRekke[Rekke_Nr].Dag = 3;
            KampRekke[Rekke_Nr].BaneNr = 1;
            KampRekke[Rekke_Nr].BaneNavn = Første_Bane;
            Rekke_Nr++;
            // Slot 74: 12 against 10, on court 2.
            OleDbCommand oleDbCommand27 = oleDbConnection.CreateCommand();
            oleDbCommand27.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=12";
            OleDbDataReader oleDbDataReader27 = oleDbCommand27.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader27.Read();
            KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader27["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader27["Nr"].ToString());
            h_Lag = oleDbDataReader27["Lag"].ToString();
            hLag_Nr = int.Parse(oleDbDataReader27["Nr"].ToString());
            OleDbCommand oleDbCommand28 = oleDbConnection.CreateCommand();
            oleDbCommand28.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=10";
            OleDbDataReader oleDbDataReader28 = oleDbCommand28.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader28.Read();
            KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader28["Lag"].ToString();
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader28["Nr"].ToString());
            KampRekke[Rekke_Nr].Dag = 3;
            KampRekke[Rekke_Nr].BaneNr = 2;
            KampRekke[Rekke_Nr].BaneNavn = Andre_Bane;
            Rekke_Nr++;
            // Slot 75: 15 against 6, on court 3. This ends the fifth group of three, slots 73 to
            // 75.
            OleDbCommand oleDbCommand29 = oleDbConnection.CreateCommand();
            oleDbCommand29.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=15";
            OleDbDataReader oleDbDataReader29 = oleDbCommand29.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader29.Read();
            KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader29["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader29["Nr"].ToString());
            h_Lag = oleDbDataReader29["Lag"].ToString();
            hLag_Nr = int.Parse(oleDbDataReader29["Nr"].ToString());
            OleDbCommand oleDbCommand30 = oleDbConnection.CreateCommand();
            oleDbCommand30.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=6";
            OleDbDataReader oleDbDataReader30 = oleDbCommand30.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader30.Read();
            KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader30["Lag"].ToString();
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader30["Nr"].ToString());
            KampRekke[Rekke_Nr].Dag = 3;
            KampRekke[Rekke_Nr].BaneNr = 3;
            KampRekke[Rekke_Nr].BaneNavn = Tredje_Bane;
            // After this increment Rekke_Nr is 76. Fifteen slots, 61 to 75, are written and
            // fifteen remain.
            Rekke_Nr++;
            OleDbCommand oleDbCommand31 = oleDbConnection.CreateCommand();
            // Slot 76: 13 against 3, on court 1.
            oleDbCommand31.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=13";
            OleDbDataReader oleDbDataReader31 = oleDbCommand31.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader31.Read();
            KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader31["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader31["Nr"].ToString());
            h_Lag = oleDbDataReader31["Lag"].ToString();
            hLag_Nr = int.Parse(oleDbDataReader31["Nr"].ToString());
            OleDbCommand oleDbCommand32 = oleDbConnection.CreateCommand();
            // Nr 3 is home in slots 63, 66 and 68 and away here in slot 76; every one of those is
            // a separate query.
            oleDbCommand32.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=3";
            OleDbDataReader oleDbDataReader32 = oleDbCommand32.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader32.Read();
            KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader32["Lag"].ToString();
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader32["Nr"].ToString());
            KampRekke[Rekke_Nr].Dag = 3;
            KampRekke[Rekke_Nr].BaneNr = 1;
            KampRekke[Rekke_Nr].BaneNavn = Første_Bane;
            Rekke_Nr++;
            OleDbCommand oleDbCommand33 = oleDbConnection.CreateCommand();
            // Slot 77: 12 against 1, on court 2.
            oleDbCommand33.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=12";
            OleDbDataReader oleDbDataReader33 = oleDbCommand33.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader33.Read();
            KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader33["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader33["Nr"].ToString());
            h_Lag = oleDbDataReader33["Lag"].ToString();
            hLag_Nr = int.Parse(oleDbDataReader33["Nr"].ToString());
            OleDbCommand oleDbCommand34 = oleDbConnection.CreateCommand();
            // Nr 1 is away in slots 61, 77 and 85, and home in slot 72.
            oleDbCommand34.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=1";
            OleDbDataReader oleDbDataReader34 = oleDbCommand34.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader34.Read();
            KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader34["Lag"].ToString();
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader34["Nr"].ToString());
            KampRekke[Rekke_Nr].Dag = 3;
            KampRekke[Rekke_Nr].BaneNr = 2;
            KampRekke[Rekke_Nr].BaneNavn = Andre_Bane;
            Rekke_Nr++;
            OleDbCommand oleDbCommand35 = oleDbConnection.CreateCommand();
            // Slot 78: 6 against 10, on court 3.
            oleDbCommand35.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=6";
            OleDbDataReader oleDbDataReader35 = oleDbCommand35.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader35.Read();
            KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader35["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader35["Nr"].ToString());
            h_Lag = oleDbDataReader35["Lag"].ToString();
            hLag_Nr = int.Parse(oleDbDataReader35["Nr"].ToString());
            OleDbCommand oleDbCommand36 = oleDbConnection.CreateCommand();
            // Nr 10 is away in slots 74, 78 and 84, and home in slot 88.
            oleDbCommand36.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=10";
            OleDbDataReader oleDbDataReader36 = oleDbCommand36.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader36.Read();
            KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader36["Lag"].ToString();
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader36["Nr"].ToString());
            KampRekke[Rekke_Nr].Dag = 3;
            KampRekke[Rekke_Nr].BaneNr = 3;
            KampRekke[Rekke_Nr].BaneNavn = Tredje_Bane;
            Rekke_Nr++;
            OleDbCommand oleDbCommand37 = oleDbConnection.CreateCommand();
            // Slot 79: 5 against 9, on court 1.
            oleDbCommand37.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=5";
            OleDbDataReader oleDbDataReader37 = oleDbCommand37.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader37.Read();
            KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader37["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader37["Nr"].ToString());
            h_Lag = oleDbDataReader37["Lag"].ToString();
            hLag_Nr = int.Parse(oleDbDataReader37["Nr"].ToString());
            OleDbCommand oleDbCommand38 = oleDbConnection.CreateCommand();
            // Nr 9 is away in slots 66, 71 and 79, and home in slot 86.
            oleDbCommand38.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=9";
            OleDbDataReader oleDbDataReader38 = oleDbCommand38.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader38.Read();
            KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader38["Lag"].ToString();
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader38["Nr"].ToString());
            KampRekke[Rekke_Nr].Dag = 3;
            KampRekke[Rekke_Nr].BaneNr = 1;
            KampRekke[Rekke_Nr].BaneNavn = Første_Bane;
            Rekke_Nr++;
            OleDbCommand oleDbCommand39 = oleDbConnection.CreateCommand();
            // Slot 80: 2 against 7, on court 2.
            oleDbCommand39.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=2";
            OleDbDataReader oleDbDataReader39 = oleDbCommand39.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader39.Read();
            KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader39["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader39["Nr"].ToString());
            h_Lag = oleDbDataReader39["Lag"].ToString();
            hLag_Nr = int.Parse(oleDbDataReader39["Nr"].ToString());
            OleDbCommand oleDbCommand40 = oleDbConnection.CreateCommand();
            // Slot 80 is the twentieth slot written, since 80 − 61 + 1 = 20. It uses commands 39
            // and 40, which are 2 × 20 − 1 and 2 × 20.
            oleDbCommand40.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=7";
            OleDbDataReader oleDbDataReader40 = oleDbCommand40.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader40.Read();
            KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader40["Lag"].ToString();
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader40["Nr"].ToString());
            KampRekke[Rekke_Nr].Dag = 3;
            KampRekke[Rekke_Nr].BaneNr = 2;
            KampRekke[Rekke_Nr].BaneNavn = Andre_Bane;
            Rekke_Nr++;
            OleDbCommand oleDbCommand41 = oleDbConnection.CreateCommand();
            // Slot 81: 12 against 16, on court 3.
            oleDbCommand41.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=12";
            OleDbDataReader oleDbDataReader41 = oleDbCommand41.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader41.Read();
            KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader41["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader41["Nr"].ToString());
            h_Lag = oleDbDataReader41["Lag"].ToString();
            hLag_Nr = int.Parse(oleDbDataReader41["Nr"].ToString());
            OleDbCommand oleDbCommand42 = oleDbConnection.CreateCommand();
            // Nr 16 is away in slots 62, 67 and 81, and home in slot 71.
            oleDbCommand42.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=16";
            OleDbDataReader oleDbDataReader42 = oleDbCommand42.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader42.Read();
            KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader42["Lag"].ToString();
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader42["Nr"].ToString());
            KampRekke[Rekke_Nr].Dag = 3;
            KampRekke[Rekke_Nr].BaneNr = 3;
            KampRekke[Rekke_Nr].BaneNavn = Tredje_Bane;
            Rekke_Nr++;
            OleDbCommand oleDbCommand43 = oleDbConnection.CreateCommand();
            // Slot 82: 14 against 2, on court 1.
            oleDbCommand43.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=14";
            OleDbDataReader oleDbDataReader43 = oleDbCommand43.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader43.Read();
            KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader43["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader43["Nr"].ToString());
            h_Lag = oleDbDataReader43["Lag"].ToString();
            hLag_Nr = int.Parse(oleDbDataReader43["Nr"].ToString());
            OleDbCommand oleDbCommand44 = oleDbConnection.CreateCommand();
            // Nr 2 is home in slots 80 and 89 and away here in slot 82.
            oleDbCommand44.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=2";
            OleDbDataReader oleDbDataReader44 = oleDbCommand44.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader44.Read();
            KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader44["Lag"].ToString();
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader44["Nr"].ToString());
            KampRekke[Rekke_Nr].Dag = 3;
            KampRekke[Rekke_Nr].BaneNr = 1;
            KampRekke[Rekke_Nr].BaneNavn = Første_Bane;
            Rekke_Nr++;
            OleDbCommand oleDbCommand45 = oleDbConnection.CreateCommand();
            // Slot 83: 15 against 4, on court 2.
            oleDbCommand45.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=15";
            OleDbDataReader oleDbDataReader45 = oleDbCommand45.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader45.Read();
            KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader45["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader45["Nr"].ToString());
            h_Lag = oleDbDataReader45["Lag"].ToString();
            hLag_Nr = int.Parse(oleDbDataReader45["Nr"].ToString());
            OleDbCommand oleDbCommand46 = oleDbConnection.CreateCommand();
            // Nr 4 is away here in slot 83 and home in slots 61 and 90, the first and last slots
            // of the day.
            oleDbCommand46.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=4";
            OleDbDataReader oleDbDataReader46 = oleDbCommand46.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader46.Read();
            KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader46["Lag"].ToString();
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader46["Nr"].ToString());
            KampRekke[Rekke_Nr].Dag = 3;
            KampRekke[Rekke_Nr].BaneNr = 2;
            KampRekke[Rekke_Nr].BaneNavn = Andre_Bane;
            Rekke_Nr++;
            OleDbCommand oleDbCommand47 = oleDbConnection.CreateCommand();
            // Slot 84: 5 against 10, on court 3.
            oleDbCommand47.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=5";
            OleDbDataReader oleDbDataReader47 = oleDbCommand47.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader47.Read();
            KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader47["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader47["Nr"].ToString());
            h_Lag = oleDbDataReader47["Lag"].ToString();
            hLag_Nr = int.Parse(oleDbDataReader47["Nr"].ToString());
            OleDbCommand oleDbCommand48 = oleDbConnection.CreateCommand();
            oleDbCommand48.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=10";
            OleDbDataReader oleDbDataReader48 = oleDbCommand48.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader48.Read();
            KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader48["Lag"].ToString();
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader48["Nr"].ToString());
            // (84 − 61) mod 3 = 23 mod 3 = 2, so slot 84 gets court 3.
            KampRekke[Rekke_Nr].Dag = 3;
            KampRekke[Rekke_Nr].BaneNr = 3;
            KampRekke[Rekke_Nr].BaneNavn = Tredje_Bane;
            Rekke_Nr++;
            // Slot 85: 14 against 1, on court 1. Nr 14 is also home in slots 69 and 82 and away in
            // slot 65.
            OleDbCommand oleDbCommand49 = oleDbConnection.CreateCommand();
            oleDbCommand49.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=14";
            OleDbDataReader oleDbDataReader49 = oleDbCommand49.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader49.Read();
            KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader49["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader49["Nr"].ToString());
            h_Lag = oleDbDataReader49["Lag"].ToString();
            hLag_Nr = int.Parse(oleDbDataReader49["Nr"].ToString());
            OleDbCommand oleDbCommand50 = oleDbConnection.CreateCommand();
            oleDbCommand50.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=1";
            OleDbDataReader oleDbDataReader50 = oleDbCommand50.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader50.Read();
            KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader50["Lag"].ToString();
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader50["Nr"].ToString());
            KampRekke[Rekke_Nr].Dag = 3;
            KampRekke[Rekke_Nr].BaneNr = 1;
            KampRekke[Rekke_Nr].BaneNavn = Første_Bane;
            Rekke_Nr++;
            // Slot 86: 9 against 11, on court 2.
            OleDbCommand oleDbCommand51 = oleDbConnection.CreateCommand();
            oleDbCommand51.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=9";
            OleDbDataReader oleDbDataReader51 = oleDbCommand51.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader51.Read();
            KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader51["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader51["Nr"].ToString());
            h_Lag = oleDbDataReader51["Lag"].ToString();
            hLag_Nr = int.Parse(oleDbDataReader51["Nr"].ToString());
            OleDbCommand oleDbCommand52 = oleDbConnection.CreateCommand();
            oleDbCommand52.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=11";
            OleDbDataReader oleDbDataReader52 = oleDbCommand52.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader52.Read();
            KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader52["Lag"].ToString();
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader52["Nr"].ToString());
            KampRekke[Rekke_Nr].Dag = 3;
            KampRekke[Rekke_Nr].BaneNr = 2;
            KampRekke[Rekke_Nr].BaneNavn = Andre_Bane;
            Rekke_Nr++;
            // Slot 87: 8 against 13, on court 3. Nr 8 is home here and in slot 73, and away in
            // slots 72 and 89.
            OleDbCommand oleDbCommand53 = oleDbConnection.CreateCommand();
            oleDbCommand53.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=8";
            OleDbDataReader oleDbDataReader53 = oleDbCommand53.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader53.Read();
            KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader53["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader53["Nr"].ToString());
            h_Lag = oleDbDataReader53["Lag"].ToString();
            hLag_Nr = int.Parse(oleDbDataReader53["Nr"].ToString());
            OleDbCommand oleDbCommand54 = oleDbConnection.CreateCommand();
            oleDbCommand54.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=13";
            OleDbDataReader oleDbDataReader54 = oleDbCommand54.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader54.Read();
            KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader54["Lag"].ToString();
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader54["Nr"].ToString());
            KampRekke[Rekke_Nr].Dag = 3;
            KampRekke[Rekke_Nr].BaneNr = 3;
            KampRekke[Rekke_Nr].BaneNavn = Tredje_Bane;
            Rekke_Nr++;
            // Command 55 maps to 61 + 54 / 2 = 88.
            OleDbCommand oleDbCommand55 = oleDbConnection.CreateCommand();
            // Slot 88: 10 against 7, on court 1.
            oleDbCommand55.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=10";
            OleDbDataReader oleDbDataReader55 = oleDbCommand55.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader55.Read();
            KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader55["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader55["Nr"].ToString());
            h_Lag = oleDbDataReader55["Lag"].ToString();
            hLag_Nr = int.Parse(oleDbDataReader55["Nr"].ToString());
            OleDbCommand oleDbCommand56 = oleDbConnection.CreateCommand();
            oleDbCommand56.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=7";
            OleDbDataReader oleDbDataReader56 = oleDbCommand56.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader56.Read();
            KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader56["Lag"].ToString();
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader56["Nr"].ToString());
            KampRekke[Rekke_Nr].Dag = 3;
            KampRekke[Rekke_Nr].BaneNr = 1;
            KampRekke[Rekke_Nr].BaneNavn = Første_Bane;
            // Rekke_Nr becomes 89.
            Rekke_Nr++;
            OleDbCommand oleDbCommand57 = oleDbConnection.CreateCommand();
            // Slot 89: 2 against 8, on court 2.
            oleDbCommand57.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=2";
            OleDbDataReader oleDbDataReader57 = oleDbCommand57.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader57.Read();
            KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader57["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader57["Nr"].ToString());
            h_Lag = oleDbDataReader57["Lag"].ToString();
            hLag_Nr = int.Parse(oleDbDataReader57["Nr"].ToString());
            OleDbCommand oleDbCommand58 = oleDbConnection.CreateCommand();
            oleDbCommand58.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=8";
            OleDbDataReader oleDbDataReader58 = oleDbCommand58.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader58.Read();
            KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader58["Lag"].ToString();
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader58["Nr"].ToString());
            KampRekke[Rekke_Nr].Dag = 3;
            KampRekke[Rekke_Nr].BaneNr = 2;
            KampRekke[Rekke_Nr].BaneNavn = Andre_Bane;
            Rekke_Nr++;
            // Command 59 maps to 61 + 58 / 2 = 90.
            OleDbCommand oleDbCommand59 = oleDbConnection.CreateCommand();
            // Slot 90, the last one: 4 against 12, on court 3. After it Rekke_Nr is 91, and that slot
            // is not written.
            oleDbCommand59.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=4";
            OleDbDataReader oleDbDataReader59 = oleDbCommand59.ExecuteReader(CommandBehavior.Default);
            // If the Nr=4 row is missing here, the read below throws after slots 61 to 89 are
            // complete, and slot 90 keeps its earlier contents.
            oleDbDataReader59.Read();
            KampRekke[Rekke_Nr].HomeTeam = oleDbDataReader59["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(oleDbDataReader59["Nr"].ToString());
            h_Lag = oleDbDataReader59["Lag"].ToString();
            hLag_Nr = int.Parse(oleDbDataReader59["Nr"].ToString());
            OleDbCommand oleDbCommand60 = oleDbConnection.CreateCommand();
            oleDbCommand60.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=12";
            OleDbDataReader oleDbDataReader60 = oleDbCommand60.ExecuteReader(CommandBehavior.Default);
            oleDbDataReader60.Read();
            KampRekke[Rekke_Nr].AwayTeam = oleDbDataReader60["Lag"].ToString();
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(oleDbDataReader60["Nr"].ToString());
            KampRekke[Rekke_Nr].Dag = 3;
            KampRekke[Rekke_Nr].BaneNr = 3;
            KampRekke[Rekke_Nr].BaneNavn = Tredje_Bane;
            // Rekke_Nr is a local variable, so the count does not carry over between calls. Every
            // call starts again at 61 and rewrites the same thirty slots.
            Rekke_Nr++;
            // Close runs only once every lookup has succeeded. An exception in any lookup above
            // leaves the method before this line.
            oleDbConnection.Close();
        }
    }
}
