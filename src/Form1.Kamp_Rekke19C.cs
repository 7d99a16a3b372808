/*
 * Turns a hard-coded list of Nr pairs into fixtures. For each pair it runs two single-row queries
 * against SerieTabell on one shared OLE DB connection and copies Lag and Nr for the home and away
 * sides into the next KampRekke slot. It then stamps the day, pitch number and pitch name on that
 * slot. The method reads the form's Pulje, Connectionstring, KampRekke and the four pitch-name
 * fields, and Ordne_Nummer must run before any of them is used. The slot counter K is the only
 * link from one fixture block to the next, so moving a block also moves the slot it fills. Nothing
 * is returned; the result is the state left in KampRekke.
 */
using System.Data.OleDb;
using Microsoft.Win32;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace SolvaNix
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Builds 43 fixed day-two pairings for one group of nineteen teams. Each side is looked up
        /// by its number Nr (1 to 19) in SerieTabell for the current Pulje. Slots are filled in
        /// order from index 44 to 86, so KampRekke needs at least 87 entries.
        /// </summary>
        public void Kamp_Rekke19C()
        {
            // Runs before any lookup, so every Nr read below depends on the table state this call
            // leaves behind.
            Ordne_Nummer(Pulje);
            // Every lookup in the method runs on this one connection: two per fixture, 86 in all
            // for the 43 fixtures. The connection is built from the form's Connectionstring as it
            // stands when the method is called.
            var con = new OleDbConnection(Connectionstring);
            // If Open throws, Ordne_Nummer has already run but no KampRekke slot has been touched
            // yet.
            con.Open();
            // Day-two fixtures start at slot 44 and each pairing adds one to K. After the 43rd
            // pairing K is 87, so slot 86 holds the last fixture, "Kamp nr 42".
            int K = 44;
            // H is rewritten with the home side's Lag in every fixture, so at any moment it holds
            // the most recent home team. It is read only once, just before Kamp nr 31.
            string H;
            int hl = 0;
            // Each side of each fixture gets its own command and reader created from con, with its
            // own copy of the Pulje parameter. Only the connection is shared between queries.
            OleDbCommand com = con.CreateCommand();
            // OLE DB binds "?" placeholders by position, not by name. The single parameter added
            // next fills the Pulje slot, and the team number is written into the SQL text.
            com.CommandText = "Select * from SerieTabell where Pulje=? And Nr=4";
            // AddWithValue infers the OLE DB type from the runtime type of Pulje, so the Pulje
            // comparison in the WHERE clause depends on the type that field has.
            com.Parameters.AddWithValue("@Pulje", Pulje);
            // The query has no ORDER BY, so the provider decides the row order, and only the first
            // row is ever read. If two rows share this Pulje and Nr, this code does not fix which
            // of them supplies the team.
            OleDbDataReader dr = com.ExecuteReader();
            // The return value of Read is not checked. If no row matches this Pulje and Nr, the
            // indexer on the next line throws InvalidOperationException. This holds for every
            // lookup in the method.
            dr.Read();
            // For the unnumbered fixture in slot 44, this sets the home side to the Lag of the row
            // whose Nr is 4.
            KampRekke[K].HomeTeam = dr["Lag"].ToString();
            // Nr comes back as a database value and is parsed from its string form. A null or
            // non-numeric Nr throws a FormatException here and stops the schedule partway through.
            KampRekke[K].HomeTeamNumber = int.Parse(dr["Nr"].ToString());
            H = dr["Lag"].ToString();
            hl = int.Parse(dr["Nr"].ToString());
            var com2 = con.CreateCommand();
            // Nr 6 is the away side of slot 44. The WHERE clause fixes Nr, so whenever a row is
            // found AwayTeamNumber can only come back as 6. The same holds for every Nr read in
            // the method: the stored number always equals the literal in its query.
            com2.CommandText = "Select * from SerieTabell where Pulje=? And Nr=6";
            com2.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr2 = com2.ExecuteReader();
            dr2.Read();
            // The away fields are written only after the second reader returns. If the away lookup
            // throws, slot 44 keeps the home side written above and gets no away side, Dag or
            // pitch from this call.
            KampRekke[K].AwayTeam = dr2["Lag"].ToString();
            KampRekke[K].AwayTeamNumber = int.Parse(dr2["Nr"].ToString());
            // Dag = 2 marks each fixture built here as day two. Every fixture in this method sets
            // it.
            KampRekke[K].Dag = 2;
            // The pitch number and pitch name are set separately on every fixture, so a change to
            // one must be matched by a change to the other.
            KampRekke[K].BaneNr = 1;
            KampRekke[K].BaneNavn = Første_Bane;
            // K moves on only after home, away, day and pitch are all set. Reordering these steps
            // would split one pairing across two slots.
            K += 1;

            // Kamp nr 1
            var com102 = con.CreateCommand();
            // Ranks may meet more than once in the day. For example, 1 plays at home against 3, 7,
            // 11 and 15, so the list is a fixed plan and not a round robin.
            com102.CommandText = "Select * from SerieTabell where Pulje=? And Nr=5";
            com102.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr102 = com102.ExecuteReader();
            dr102.Read();
            KampRekke[K].HomeTeam = dr102["Lag"].ToString();
            KampRekke[K].HomeTeamNumber = int.Parse(dr102["Nr"].ToString());
            H = dr102["Lag"].ToString();
            hl = int.Parse(dr102["Nr"].ToString());

            var com220 = con.CreateCommand();
            // Slot 45 takes Kamp nr 1, with Nr 5 at home and Nr 8 away. The unnumbered fixture
            // took slot 44, so Kamp nr n always lands in slot 44 + n.
            com220.CommandText = "Select * from SerieTabell where Pulje=? And Nr=8";
            com220.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr220 = com220.ExecuteReader();
            dr220.Read();
            KampRekke[K].AwayTeam = dr220["Lag"].ToString();
            KampRekke[K].AwayTeamNumber = int.Parse(dr220["Nr"].ToString());
            KampRekke[K].Dag = 2;
            KampRekke[K].BaneNr = 3;
            KampRekke[K].BaneNavn = Andre_Bane;
            K += 1;

            // Kamp nr 2
            var com103 = con.CreateCommand();
            // Slot 46: Nr 7 hosts Nr 9 on pitch 3. Nr 7 and Nr 9 each appear in six fixtures in
            // this list, the most of any Nr, together with Nr 3 and Nr 17.
            com103.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
            com103.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr103 = com103.ExecuteReader();
            dr103.Read();
            KampRekke[K].HomeTeam = dr103["Lag"].ToString();
            KampRekke[K].HomeTeamNumber = int.Parse(dr103["Nr"].ToString());
            H = dr103["Lag"].ToString();
            hl = int.Parse(dr103["Nr"].ToString());

            var com221 = con.CreateCommand();
            com221.CommandText = "Select * from SerieTabell where Pulje=? And Nr=9";
            com221.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr221 = com221.ExecuteReader();
            dr221.Read();
            KampRekke[K].AwayTeam = dr221["Lag"].ToString();
            KampRekke[K].AwayTeamNumber = int.Parse(dr221["Nr"].ToString());
            KampRekke[K].Dag = 2;
            KampRekke[K].BaneNr = 3;
            KampRekke[K].BaneNavn = Tredje_Bane;
            K += 1;

            // Kamp nr 3
            var com104 = con.CreateCommand();
            // Slot 47: Nr 11 hosts Nr 14 on pitch 4. It is the first of four fixtures for each of
            // them, and the only time they meet.
            com104.CommandText = "Select * from SerieTabell where Pulje=? And Nr=11";
            com104.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr104 = com104.ExecuteReader();
            dr104.Read();
            KampRekke[K].HomeTeam = dr104["Lag"].ToString();
            KampRekke[K].HomeTeamNumber = int.Parse(dr104["Nr"].ToString());
            H = dr104["Lag"].ToString();
            hl = int.Parse(dr104["Nr"].ToString());

            var com222 = con.CreateCommand();
            com222.CommandText = "Select * from SerieTabell where Pulje=? And Nr=14";
            com222.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr222 = com222.ExecuteReader();
            dr222.Read();
            KampRekke[K].AwayTeam = dr222["Lag"].ToString();
            KampRekke[K].AwayTeamNumber = int.Parse(dr222["Nr"].ToString());
            KampRekke[K].Dag = 2;
            KampRekke[K].BaneNr = 4;
            KampRekke[K].BaneNavn = Fjerde_Bane;
            K += 1;
            // Kamp nr 4
            var com105 = con.CreateCommand();
            // Slot 48 starts a steady pitch cycle. From Kamp nr 4 to Kamp nr 42, BaneNr runs 1, 2,
            // 3, 4 and repeats, so Kamp nr n uses pitch ((n - 4) mod 4) + 1; for n = 4 that gives
            // 1, as set below. Over the same range, BaneNr 1 to 4 are always set together with
            // Første_Bane, Andre_Bane, Tredje_Bane and Fjerde_Bane in that order.
            com105.CommandText = "Select * from SerieTabell where Pulje=? And Nr=1";
            com105.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr105 = com105.ExecuteReader();
            dr105.Read();
            KampRekke[K].HomeTeam = dr105["Lag"].ToString();
            KampRekke[K].HomeTeamNumber = int.Parse(dr105["Nr"].ToString());
            H = dr105["Lag"].ToString();
            hl = int.Parse(dr105["Nr"].ToString());


            var com55 = con.CreateCommand();
            com55.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
            com55.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr55 = com55.ExecuteReader();
            dr55.Read();
            KampRekke[K].AwayTeam = dr55["Lag"].ToString();
            KampRekke[K].AwayTeamNumber = int.Parse(dr55["Nr"].ToString());
            KampRekke[K].Dag = 2;
            KampRekke[K].BaneNr = 1;
            KampRekke[K].BaneNavn = Første_Bane;
            K += 1;
            // Kamp nr 5
            var com106 = con.CreateCommand();
            // Slot 49: Nr 5 plays again, now at home to Nr 9 on pitch 2, since ((5 - 4) mod 4) + 1
            // = 2. Nr 5 appears in only three fixtures: Kamp nr 1, this one and Kamp nr 38.
            com106.CommandText = "Select * from SerieTabell where Pulje=? And Nr=5";
            com106.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr106 = com106.ExecuteReader();
            dr106.Read();
            KampRekke[K].HomeTeam = dr106["Lag"].ToString();
            KampRekke[K].HomeTeamNumber = int.Parse(dr106["Nr"].ToString());
            H = dr106["Lag"].ToString();
            hl = int.Parse(dr106["Nr"].ToString());

            var com242 = con.CreateCommand();
            com242.CommandText = "Select * from SerieTabell where Pulje=? And Nr=9";
            com242.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr242 = com242.ExecuteReader();
            dr242.Read();
            KampRekke[K].AwayTeam = dr242["Lag"].ToString();
            KampRekke[K].AwayTeamNumber = int.Parse(dr242["Nr"].ToString());
            KampRekke[K].Dag = 2;
            KampRekke[K].BaneNr = 2;
            KampRekke[K].BaneNavn = Andre_Bane;
            K += 1;
            // Kamp nr 6
            var com107 = con.CreateCommand();
            // Slot 50: Nr 12 hosts Nr 14 on pitch 3. No pair of Nr values occurs twice anywhere in
            // the list, and nothing in the method checks this, so changing one Nr here could
            // create a repeat pairing without any error.
            com107.CommandText = "Select * from SerieTabell where Pulje=? And Nr=12";
            com107.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr107 = com107.ExecuteReader();
            dr107.Read();
            KampRekke[K].HomeTeam = dr107["Lag"].ToString();
            KampRekke[K].HomeTeamNumber = int.Parse(dr107["Nr"].ToString());
            H = dr107["Lag"].ToString();
            hl = int.Parse(dr107["Nr"].ToString());


            var com223 = con.CreateCommand();
            com223.CommandText = "Select * from SerieTabell where Pulje=? And Nr=14";
            com223.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr223 = com223.ExecuteReader();
            dr223.Read();
            KampRekke[K].AwayTeam = dr223["Lag"].ToString();
            KampRekke[K].AwayTeamNumber = int.Parse(dr223["Nr"].ToString());
            KampRekke[K].Dag = 2;
            KampRekke[K].BaneNr = 3;
            KampRekke[K].BaneNavn = Tredje_Bane;
            K += 1;
            // Kamp nr 7
            var com108 = con.CreateCommand();
            // Slot 51: Nr 6 hosts Nr 8 on pitch 4, the last pitch before the cycle returns to 1.
            // Nr 6 also took the home side of the unnumbered fixture in slot 44.
            com108.CommandText = "Select * from SerieTabell where Pulje=? And Nr=6";
            com108.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr108 = com108.ExecuteReader();
            dr108.Read();
            KampRekke[K].HomeTeam = dr108["Lag"].ToString();
            KampRekke[K].HomeTeamNumber = int.Parse(dr108["Nr"].ToString());
            H = dr108["Lag"].ToString();
            hl = int.Parse(dr108["Nr"].ToString());

            var com224 = con.CreateCommand();
            com224.CommandText = "Select * from SerieTabell where Pulje=? And Nr=8";
            com224.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr224 = com224.ExecuteReader();
            dr224.Read();
            KampRekke[K].AwayTeam = dr224["Lag"].ToString();
            KampRekke[K].AwayTeamNumber = int.Parse(dr224["Nr"].ToString());
            KampRekke[K].Dag = 2;
            KampRekke[K].BaneNr = 4;
            KampRekke[K].BaneNavn = Fjerde_Bane;
            K += 1;

            // Kamp nr 8
            var com109 = con.CreateCommand();
            // Slot 52: Nr 1 hosts Nr 7 on pitch 1. Nr 1's four fixtures fall at Kamp nr 4, 8, 12
            // and 16, exactly four apart, so the pitch cycle puts every one of them on pitch 1.
            com109.CommandText = "Select * from SerieTabell where Pulje=? And Nr=1";
            com109.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr109 = com109.ExecuteReader();
            dr109.Read();
            KampRekke[K].HomeTeam = dr109["Lag"].ToString();
            KampRekke[K].HomeTeamNumber = int.Parse(dr109["Nr"].ToString());
            H = dr109["Lag"].ToString();
            hl = int.Parse(dr109["Nr"].ToString());


            var com82 = con.CreateCommand();
            com82.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
            com82.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr82 = com82.ExecuteReader();
            dr82.Read();
            KampRekke[K].AwayTeam = dr82["Lag"].ToString();
            KampRekke[K].AwayTeamNumber = int.Parse(dr82["Nr"].ToString());
            KampRekke[K].Dag = 2;
            KampRekke[K].BaneNr = 1;
            KampRekke[K].BaneNavn = Første_Bane;
            K += 1;
            //  Kamp nr 9
            var com110 = con.CreateCommand();
            // Slot 53: Nr 3 hosts Nr 10 on pitch 2. Nr 3 is in six fixtures: at home in Kamp nr 9,
            // 36 and 40, and away in Kamp nr 4, 20 and 25.
            com110.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
            com110.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr110 = com110.ExecuteReader();
            dr110.Read();
            KampRekke[K].HomeTeam = dr110["Lag"].ToString();
            KampRekke[K].HomeTeamNumber = int.Parse(dr110["Nr"].ToString());
            H = dr110["Lag"].ToString();
            hl = int.Parse(dr110["Nr"].ToString());

            var com225 = con.CreateCommand();
            com225.CommandText = "Select * from SerieTabell where Pulje=? And Nr=10";
            com225.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr225 = com225.ExecuteReader();
            dr225.Read();
            KampRekke[K].AwayTeam = dr225["Lag"].ToString();
            KampRekke[K].AwayTeamNumber = int.Parse(dr225["Nr"].ToString());
            KampRekke[K].Dag = 2;
            KampRekke[K].BaneNr = 2;
            KampRekke[K].BaneNavn = Andre_Bane;
            K += 1;
            //  Kamp nr 10
            var com111 = con.CreateCommand();
            // Slot 54: Nr 9 hosts Nr 4 on pitch 3. The home side is whichever Nr the first query
            // of a block asks for, so swapping the two Nr literals swaps home and away and changes
            // nothing else.
            com111.CommandText = "Select * from SerieTabell where Pulje=? And Nr=9";
            com111.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr111 = com111.ExecuteReader();
            dr111.Read();
            KampRekke[K].HomeTeam = dr111["Lag"].ToString();
            KampRekke[K].HomeTeamNumber = int.Parse(dr111["Nr"].ToString());
            H = dr111["Lag"].ToString();
            hl = int.Parse(dr111["Nr"].ToString());

            var com85 = con.CreateCommand();
            com85.CommandText = "Select * from SerieTabell where Pulje=? And Nr=4";
            com85.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr85 = com85.ExecuteReader();
            dr85.Read();
            KampRekke[K].AwayTeam = dr85["Lag"].ToString();
            KampRekke[K].AwayTeamNumber = int.Parse(dr85["Nr"].ToString());
            KampRekke[K].Dag = 2;
            KampRekke[K].BaneNr = 3;
            KampRekke[K].BaneNavn = Tredje_Bane;
            K += 1;
            // Kamp nr 11
            var com112 = con.CreateCommand();
            // Slot 55: Nr 16 hosts Nr 19 on pitch 4. Nr 5, 16 and 19 each appear in only three
            // fixtures, and this is the only fixture where two of them meet.
            com112.CommandText = "Select * from SerieTabell where Pulje=? And Nr=16";
            com112.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr112 = com112.ExecuteReader();
            dr112.Read();
            KampRekke[K].HomeTeam = dr112["Lag"].ToString();
            KampRekke[K].HomeTeamNumber = int.Parse(dr112["Nr"].ToString());
            H = dr112["Lag"].ToString();
            hl = int.Parse(dr112["Nr"].ToString());

            var com226 = con.CreateCommand();
            com226.CommandText = "Select * from SerieTabell where Pulje=? And Nr=19";
            com226.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr226 = com226.ExecuteReader();
            dr226.Read();
            KampRekke[K].AwayTeam = dr226["Lag"].ToString();
            KampRekke[K].AwayTeamNumber = int.Parse(dr226["Nr"].ToString());
            KampRekke[K].Dag = 2;
            KampRekke[K].BaneNr = 4;
            KampRekke[K].BaneNavn = Fjerde_Bane;
            K += 1;
            // Kamp nr 12
            var com113 = con.CreateCommand();
            // Slot 56: Nr 1 meets Nr 11 on pitch 1, since ((12 - 4) mod 4) + 1 = 1. Nr 11 appears
            // again in slot 65 and slot 81.
            com113.CommandText = "Select * from SerieTabell where Pulje=? And Nr=1";
            com113.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr113 = com113.ExecuteReader();
            dr113.Read();
            KampRekke[K].HomeTeam = dr113["Lag"].ToString();
            KampRekke[K].HomeTeamNumber = int.Parse(dr113["Nr"].ToString());
            H = dr113["Lag"].ToString();
            hl = int.Parse(dr113["Nr"].ToString());


            var com67 = con.CreateCommand();
            com67.CommandText = "Select * from SerieTabell where Pulje=? And Nr=11";
            com67.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr67 = com67.ExecuteReader();
            dr67.Read();
            KampRekke[K].AwayTeam = dr67["Lag"].ToString();
            KampRekke[K].AwayTeamNumber = int.Parse(dr67["Nr"].ToString());
            KampRekke[K].Dag = 2;
            KampRekke[K].BaneNr = 1;
            KampRekke[K].BaneNavn = Første_Bane;
            K += 1;
            // Kamp nr 13
            var com114 = con.CreateCommand();
            // Slot 57: Nr 8 hosts Nr 10 on pitch 2. Nr 8 plays in Kamp nr 1, 7, 13, 30 and 40, and
            // this is its only home game.
            com114.CommandText = "Select * from SerieTabell where Pulje=? And Nr=8";
            com114.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr114 = com114.ExecuteReader();
            dr114.Read();
            KampRekke[K].HomeTeam = dr114["Lag"].ToString();
            KampRekke[K].HomeTeamNumber = int.Parse(dr114["Nr"].ToString());
            H = dr114["Lag"].ToString();
            hl = int.Parse(dr114["Nr"].ToString());

            var com228 = con.CreateCommand();
            com228.CommandText = "Select * from SerieTabell where Pulje=? And Nr=10";
            com228.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr228 = com228.ExecuteReader();
            dr228.Read();
            KampRekke[K].AwayTeam = dr228["Lag"].ToString();
            KampRekke[K].AwayTeamNumber = int.Parse(dr228["Nr"].ToString());
            KampRekke[K].Dag = 2;
            KampRekke[K].BaneNr = 2;
            KampRekke[K].BaneNavn = Andre_Bane;
            K += 1;
            //  Kamp nr 14
            var com115 = con.CreateCommand();
            // Slot 58: Nr 6 hosts Nr 18 on pitch 3. Nr 6 is the home side in all five of its
            // fixtures: slot 44 and Kamp nr 7, 14, 31 and 33.
            com115.CommandText = "Select * from SerieTabell where Pulje=? And Nr=6";
            com115.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr115 = com115.ExecuteReader();
            dr115.Read();
            KampRekke[K].HomeTeam = dr115["Lag"].ToString();
            KampRekke[K].HomeTeamNumber = int.Parse(dr115["Nr"].ToString());
            H = dr115["Lag"].ToString();
            hl = int.Parse(dr115["Nr"].ToString());

            var com229 = con.CreateCommand();
            com229.CommandText = "Select * from SerieTabell where Pulje=? And Nr=18";
            com229.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr229 = com229.ExecuteReader();
            dr229.Read();
            KampRekke[K].AwayTeam = dr229["Lag"].ToString();
            KampRekke[K].AwayTeamNumber = int.Parse(dr229["Nr"].ToString());
            KampRekke[K].Dag = 2;
            KampRekke[K].BaneNr = 3;
            KampRekke[K].BaneNavn = Tredje_Bane;
            K += 1;
            //  Kamp nr 15
            var com116 = con.CreateCommand();
            // Slot 59: Nr 9 hosts Nr 12 on pitch 4. Nr 9 was already in slots 46, 49 and 54, so it
            // fills four of the first sixteen slots, 44 to 59.
            com116.CommandText = "Select * from SerieTabell where Pulje=? And Nr=9";
            com116.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr116 = com116.ExecuteReader();
            dr116.Read();
            KampRekke[K].HomeTeam = dr116["Lag"].ToString();
            KampRekke[K].HomeTeamNumber = int.Parse(dr116["Nr"].ToString());
            H = dr116["Lag"].ToString();
            hl = int.Parse(dr116["Nr"].ToString());

            var com230 = con.CreateCommand();
            com230.CommandText = "Select * from SerieTabell where Pulje=? And Nr=12";
            com230.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr230 = com230.ExecuteReader();
            dr230.Read();
            KampRekke[K].AwayTeam = dr230["Lag"].ToString();
            KampRekke[K].AwayTeamNumber = int.Parse(dr230["Nr"].ToString());
            KampRekke[K].Dag = 2;
            KampRekke[K].BaneNr = 4;
            KampRekke[K].BaneNavn = Fjerde_Bane;
            K += 1;
            // Kamp nr 16
            var com117 = con.CreateCommand();
            // Slot 60: Nr 1 plays its last fixture, against Nr 15 on pitch 1. No later block
            // queries Nr 1.
            com117.CommandText = "Select * from SerieTabell where Pulje=? And Nr=1";
            com117.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr117 = com117.ExecuteReader();
            dr117.Read();
            KampRekke[K].HomeTeam = dr117["Lag"].ToString();
            KampRekke[K].HomeTeamNumber = int.Parse(dr117["Nr"].ToString());
            H = dr117["Lag"].ToString();
            hl = int.Parse(dr117["Nr"].ToString());


            var com91 = con.CreateCommand();
            com91.CommandText = "Select * from SerieTabell where Pulje=? And Nr=15";
            com91.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr91 = com91.ExecuteReader();
            dr91.Read();
            KampRekke[K].AwayTeam = dr91["Lag"].ToString();
            KampRekke[K].AwayTeamNumber = int.Parse(dr91["Nr"].ToString());
            KampRekke[K].Dag = 2;
            KampRekke[K].BaneNr = 1;
            KampRekke[K].BaneNavn = Første_Bane;
            K += 1;
            // Kamp nr 17
            var com118 = con.CreateCommand();
            // Slot 61: Nr 4 hosts Nr 13 on pitch 2. Nr 4 is read for five fixtures, in slots 44,
            // 54, 61, 80 and 85.
            com118.CommandText = "Select * from SerieTabell where Pulje=? And Nr=4";
            com118.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr118 = com118.ExecuteReader();
            dr118.Read();
            KampRekke[K].HomeTeam = dr118["Lag"].ToString();
            KampRekke[K].HomeTeamNumber = int.Parse(dr118["Nr"].ToString());
            H = dr118["Lag"].ToString();
            hl = int.Parse(dr118["Nr"].ToString());

            var com232 = con.CreateCommand();
            com232.CommandText = "Select * from SerieTabell where Pulje=? And Nr=13";
            com232.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr232 = com232.ExecuteReader();
            dr232.Read();
            KampRekke[K].AwayTeam = dr232["Lag"].ToString();
            KampRekke[K].AwayTeamNumber = int.Parse(dr232["Nr"].ToString());
            KampRekke[K].Dag = 2;
            KampRekke[K].BaneNr = 2;
            KampRekke[K].BaneNavn = Andre_Bane;
            K += 1;
            // Kamp nr 18
            var com119 = con.CreateCommand();
            // Slot 62: Nr 10 hosts Nr 12 on pitch 3. Nr 10 is at home here and in Kamp nr 29 and
            // 35, and away in Kamp nr 9 and 13.
            com119.CommandText = "Select * from SerieTabell where Pulje=? And Nr=10";
            com119.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr119 = com119.ExecuteReader();
            dr119.Read();
            KampRekke[K].HomeTeam = dr119["Lag"].ToString();
            KampRekke[K].HomeTeamNumber = int.Parse(dr119["Nr"].ToString());
            H = dr119["Lag"].ToString();
            hl = int.Parse(dr119["Nr"].ToString());

            var com233 = con.CreateCommand();
            com233.CommandText = "Select * from SerieTabell where Pulje=? And Nr=12";
            com233.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr233 = com233.ExecuteReader();
            dr233.Read();
            KampRekke[K].AwayTeam = dr233["Lag"].ToString();
            KampRekke[K].AwayTeamNumber = int.Parse(dr233["Nr"].ToString());
            KampRekke[K].Dag = 2;
            KampRekke[K].BaneNr = 3;
            KampRekke[K].BaneNavn = Tredje_Bane;
            K += 1;
            // Kamp nr 19
            var com120 = con.CreateCommand();
            // Slot 63: Nr 7 hosts Nr 17 on pitch 4. Both are six-fixture sides, and this is the
            // only time they meet.
            com120.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
            com120.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr120 = com120.ExecuteReader();
            dr120.Read();
            KampRekke[K].HomeTeam = dr120["Lag"].ToString();
            KampRekke[K].HomeTeamNumber = int.Parse(dr120["Nr"].ToString());
            H = dr120["Lag"].ToString();
            hl = int.Parse(dr120["Nr"].ToString());

            var com234 = con.CreateCommand();
            com234.CommandText = "Select * from SerieTabell where Pulje=? And Nr=17";
            com234.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr234 = com234.ExecuteReader();
            dr234.Read();
            KampRekke[K].AwayTeam = dr234["Lag"].ToString();
            KampRekke[K].AwayTeamNumber = int.Parse(dr234["Nr"].ToString());
            KampRekke[K].Dag = 2;
            KampRekke[K].BaneNr = 4;
            KampRekke[K].BaneNavn = Fjerde_Bane;
            K += 1;
            // Kamp nr 20
            var com121 = con.CreateCommand();
            // Slot 64 (44 + 20): Nr 2 hosts Nr 3 on pitch 1, since ((20 - 4) mod 4) + 1 = 1. This
            // is Nr 2's first fixture, so no slot before 64 names it.
            com121.CommandText = "Select * from SerieTabell where Pulje=? And Nr=2";
            com121.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr121 = com121.ExecuteReader();
            dr121.Read();
            KampRekke[K].HomeTeam = dr121["Lag"].ToString();
            KampRekke[K].HomeTeamNumber = int.Parse(dr121["Nr"].ToString());
            H = dr121["Lag"].ToString();
            hl = int.Parse(dr121["Nr"].ToString());


            var com56 = con.CreateCommand();
            com56.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
            com56.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr56 = com56.ExecuteReader();
            dr56.Read();
            KampRekke[K].AwayTeam = dr56["Lag"].ToString();
            KampRekke[K].AwayTeamNumber = int.Parse(dr56["Nr"].ToString());
            KampRekke[K].Dag = 2;
            KampRekke[K].BaneNr = 1;
            KampRekke[K].BaneNavn = Første_Bane;
            K += 1;
            // Kamp nr 21
            var com122 = con.CreateCommand();
            // Slot 65: Nr 19 hosts Nr 11 on pitch 2. This is Nr 19's only home game; its other two
            // fixtures are away, in slots 55 and 78.
            com122.CommandText = "Select * from SerieTabell where Pulje=? And Nr=19";
            com122.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr122 = com122.ExecuteReader();
            dr122.Read();
            KampRekke[K].HomeTeam = dr122["Lag"].ToString();
            KampRekke[K].HomeTeamNumber = int.Parse(dr122["Nr"].ToString());
            H = dr122["Lag"].ToString();
            hl = int.Parse(dr122["Nr"].ToString());

            var com87 = con.CreateCommand();
            com87.CommandText = "Select * from SerieTabell where Pulje=? And Nr=11";
            com87.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr87 = com87.ExecuteReader();
            dr87.Read();
            KampRekke[K].AwayTeam = dr87["Lag"].ToString();
            KampRekke[K].AwayTeamNumber = int.Parse(dr87["Nr"].ToString());
            KampRekke[K].Dag = 2;
            KampRekke[K].BaneNr = 2;
            KampRekke[K].BaneNavn = Andre_Bane;
            K += 1;
            // Kamp nr 22
            var com123 = con.CreateCommand();
            // Slot 66: Nr 7 hosts Nr 16 on pitch 3. This is Nr 7's fourth fixture and Nr 16's
            // second.
            com123.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
            com123.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr123 = com123.ExecuteReader();
            dr123.Read();
            KampRekke[K].HomeTeam = dr123["Lag"].ToString();
            KampRekke[K].HomeTeamNumber = int.Parse(dr123["Nr"].ToString());
            H = dr123["Lag"].ToString();
            hl = int.Parse(dr123["Nr"].ToString());

            var com235 = con.CreateCommand();
            com235.CommandText = "Select * from SerieTabell where Pulje=? And Nr=16";
            com235.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr235 = com235.ExecuteReader();
            dr235.Read();
            KampRekke[K].AwayTeam = dr235["Lag"].ToString();
            KampRekke[K].AwayTeamNumber = int.Parse(dr235["Nr"].ToString());
            KampRekke[K].Dag = 2;
            KampRekke[K].BaneNr = 3;
            KampRekke[K].BaneNavn = Tredje_Bane;
            K += 1;
            // Kamp nr 23
            var com124 = con.CreateCommand();
            // Slot 67: Nr 17 hosts Nr 9 on pitch 4, since ((23 - 4) mod 4) + 1 = 4. This is Nr
            // 17's first home game, after playing away in slot 63.
            com124.CommandText = "Select * from SerieTabell where Pulje=? And Nr=17";
            com124.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr124 = com124.ExecuteReader();
            dr124.Read();
            KampRekke[K].HomeTeam = dr124["Lag"].ToString();
            KampRekke[K].HomeTeamNumber = int.Parse(dr124["Nr"].ToString());
            H = dr124["Lag"].ToString();
            hl = int.Parse(dr124["Nr"].ToString());

            var com236 = con.CreateCommand();
            com236.CommandText = "Select * from SerieTabell where Pulje=? And Nr=9";
            com236.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr236 = com236.ExecuteReader();
            dr236.Read();
            KampRekke[K].AwayTeam = dr236["Lag"].ToString();
            KampRekke[K].AwayTeamNumber = int.Parse(dr236["Nr"].ToString());
            KampRekke[K].Dag = 2;
            KampRekke[K].BaneNr = 4;
            KampRekke[K].BaneNavn = Fjerde_Bane;
            K += 1;
            // Kamp nr 24
            var com125 = con.CreateCommand();
            // Slot 68: Nr 2 hosts Nr 7 on pitch 1. Nr 2 is at home again four slots after slot 64.
            com125.CommandText = "Select * from SerieTabell where Pulje=? And Nr=2";
            com125.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr125 = com125.ExecuteReader();
            dr125.Read();
            KampRekke[K].HomeTeam = dr125["Lag"].ToString();
            KampRekke[K].HomeTeamNumber = int.Parse(dr125["Nr"].ToString());
            H = dr125["Lag"].ToString();
            hl = int.Parse(dr125["Nr"].ToString());


            var com94 = con.CreateCommand();
            com94.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
            com94.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr94 = com94.ExecuteReader();
            dr94.Read();
            KampRekke[K].AwayTeam = dr94["Lag"].ToString();
            KampRekke[K].AwayTeamNumber = int.Parse(dr94["Nr"].ToString());
            KampRekke[K].Dag = 2;
            KampRekke[K].BaneNr = 1;
            KampRekke[K].BaneNavn = Første_Bane;
            K += 1;
            // Kamp nr 25
            var com126 = con.CreateCommand();
            // Slot 69: Nr 18 hosts Nr 3 on pitch 2. This is Nr 18's only home game among its four
            // fixtures.
            com126.CommandText = "Select * from SerieTabell where Pulje=? And Nr=18";
            com126.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr126 = com126.ExecuteReader();
            dr126.Read();
            KampRekke[K].HomeTeam = dr126["Lag"].ToString();
            KampRekke[K].HomeTeamNumber = int.Parse(dr126["Nr"].ToString());
            H = dr126["Lag"].ToString();
            hl = int.Parse(dr126["Nr"].ToString());

            var com95 = con.CreateCommand();
            com95.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
            com95.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr95 = com95.ExecuteReader();
            dr95.Read();
            KampRekke[K].AwayTeam = dr95["Lag"].ToString();
            KampRekke[K].AwayTeamNumber = int.Parse(dr95["Nr"].ToString());
            KampRekke[K].Dag = 2;
            KampRekke[K].BaneNr = 2;
            KampRekke[K].BaneNavn = Andre_Bane;
            K += 1;
            // Kamp nr 26
            var com127 = con.CreateCommand();
            // Slot 70: Nr 12 hosts Nr 16 on pitch 3. This is the last fixture for both, so neither
            // Nr is queried after this block.
            com127.CommandText = "Select * from SerieTabell where Pulje=? And Nr=12";
            com127.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr127 = com127.ExecuteReader();
            dr127.Read();
            KampRekke[K].HomeTeam = dr127["Lag"].ToString();
            KampRekke[K].HomeTeamNumber = int.Parse(dr127["Nr"].ToString());
            H = dr127["Lag"].ToString();
            hl = int.Parse(dr127["Nr"].ToString());

            var com237 = con.CreateCommand();
            com237.CommandText = "Select * from SerieTabell where Pulje=? And Nr=16";
            com237.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr237 = com237.ExecuteReader();
            dr237.Read();
            KampRekke[K].AwayTeam = dr237["Lag"].ToString();
            KampRekke[K].AwayTeamNumber = int.Parse(dr237["Nr"].ToString());
            KampRekke[K].Dag = 2;
            KampRekke[K].BaneNr = 3;
            KampRekke[K].BaneNavn = Tredje_Bane;
            K += 1;
            // Kamp nr 27
            var com146 = con.CreateCommand();
            // Slot 71: Nr 9 hosts Nr 13 on pitch 4. This is Nr 9's sixth and last fixture.
            com146.CommandText = "Select * from SerieTabell where Pulje=? And Nr=9";
            com146.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr146 = com146.ExecuteReader();
            dr146.Read();
            KampRekke[K].HomeTeam = dr146["Lag"].ToString();
            KampRekke[K].HomeTeamNumber = int.Parse(dr146["Nr"].ToString());
            H = dr146["Lag"].ToString();
            hl = int.Parse(dr146["Nr"].ToString());

            var com105a = con.CreateCommand();
            com105a.CommandText = "Select * from SerieTabell where Pulje=? And Nr=13";
            com105a.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr105a = com105a.ExecuteReader();
            dr105a.Read();
            KampRekke[K].AwayTeam = dr105a["Lag"].ToString();
            KampRekke[K].AwayTeamNumber = int.Parse(dr105a["Nr"].ToString());
            KampRekke[K].Dag = 2;
            KampRekke[K].BaneNr = 4;
            KampRekke[K].BaneNavn = Fjerde_Bane;
            K += 1;
            // Kamp nr 28
            var com147 = con.CreateCommand();
            // Slot 72: Nr 14 hosts Nr 7 on pitch 1. This is Nr 14's only home game and Nr 7's
            // sixth and last fixture.
            com147.CommandText = "Select * from SerieTabell where Pulje=? And Nr=14";
            com147.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr147 = com147.ExecuteReader();
            dr147.Read();
            KampRekke[K].HomeTeam = dr147["Lag"].ToString();
            KampRekke[K].HomeTeamNumber = int.Parse(dr147["Nr"].ToString());
            H = dr147["Lag"].ToString();
            hl = int.Parse(dr147["Nr"].ToString());

            var com106a = con.CreateCommand();
            com106a.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
            com106a.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr106a = com106a.ExecuteReader();
            dr106a.Read();
            KampRekke[K].AwayTeam = dr106a["Lag"].ToString();
            KampRekke[K].AwayTeamNumber = int.Parse(dr106a["Nr"].ToString());
            KampRekke[K].Dag = 2;
            KampRekke[K].BaneNr = 1;
            KampRekke[K].BaneNavn = Første_Bane;
            K += 1;
            //  Kamp nr 29
            var com148 = con.CreateCommand();
            // Slot 73: Nr 10 hosts Nr 13 on pitch 2, since ((29 - 4) mod 4) + 1 = 2.
            com148.CommandText = "Select * from SerieTabell where Pulje=? And Nr=10";
            com148.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr148 = com148.ExecuteReader();
            dr148.Read();
            KampRekke[K].HomeTeam = dr148["Lag"].ToString();
            KampRekke[K].HomeTeamNumber = int.Parse(dr148["Nr"].ToString());
            H = dr148["Lag"].ToString();
            hl = int.Parse(dr148["Nr"].ToString());

            var com107a = con.CreateCommand();
            com107a.CommandText = "Select * from SerieTabell where Pulje=? And Nr=13";
            com107a.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr107a = com107a.ExecuteReader();
            dr107a.Read();
            KampRekke[K].AwayTeam = dr107a["Lag"].ToString();
            KampRekke[K].AwayTeamNumber = int.Parse(dr107a["Nr"].ToString());
            KampRekke[K].Dag = 2;
            KampRekke[K].BaneNr = 2;
            KampRekke[K].BaneNavn = Andre_Bane;
            K += 1;

            // Kamp nr 30

            var com149 = con.CreateCommand();
            // Slot 74: Nr 15 hosts Nr 8 on pitch 3. The home Lag read here is what H still holds
            // when the assignment before Kamp nr 31 runs.
            com149.CommandText = "Select * from SerieTabell where Pulje=? And Nr=15";
            com149.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr149 = com149.ExecuteReader();
            dr149.Read();
            KampRekke[K].HomeTeam = dr149["Lag"].ToString();
            KampRekke[K].HomeTeamNumber = int.Parse(dr149["Nr"].ToString());
            H = dr149["Lag"].ToString();
            hl = int.Parse(dr149["Nr"].ToString());

            var com108a = con.CreateCommand();
            com108a.CommandText = "Select * from SerieTabell where Pulje=? And Nr=8";
            com108a.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr108a = com108a.ExecuteReader();
            dr108a.Read();
            KampRekke[K].AwayTeam = dr108a["Lag"].ToString();
            KampRekke[K].AwayTeamNumber = int.Parse(dr108a["Nr"].ToString());
            KampRekke[K].Dag = 2;
            KampRekke[K].BaneNr = 3;
            KampRekke[K].BaneNavn = Tredje_Bane;
            K += 1;

            // This assignment sits between K += 1 and the next fixture, so the slot it writes is
            // the same one "Kamp nr 31" fills. The HomeTeam set just below replaces it.
            KampRekke[K].HomeTeam = H;

            // Kamp nr 31
            var com150 = con.CreateCommand();
            // Slot 75: Nr 6 hosts Nr 17 on pitch 4, since ((31 - 4) mod 4) + 1 = 4.
            com150.CommandText = "Select * from SerieTabell where Pulje=? And Nr=6";
            com150.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr150 = com150.ExecuteReader();
            dr150.Read();
            // From here on, each fixture writes the same fields in the same order as the ones
            // above. Only the two Nr values and the pitch differ.
            KampRekke[K].HomeTeam = dr150["Lag"].ToString();
            KampRekke[K].HomeTeamNumber = int.Parse(dr150["Nr"].ToString());
            H = dr150["Lag"].ToString();
            hl = int.Parse(dr150["Nr"].ToString());

            var com109a = con.CreateCommand();
            com109a.CommandText = "Select * from SerieTabell where Pulje=? And Nr=17";
            com109a.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr109a = com109a.ExecuteReader();
            dr109a.Read();
            KampRekke[K].AwayTeam = dr109a["Lag"].ToString();
            KampRekke[K].AwayTeamNumber = int.Parse(dr109a["Nr"].ToString());
            KampRekke[K].Dag = 2;
            KampRekke[K].BaneNr = 4;
            KampRekke[K].BaneNavn = Fjerde_Bane;
            K += 1;
            // Kamp nr 32
            var com151 = con.CreateCommand();
            // Slot 76: Nr 15 hosts Nr 2 on pitch 1. This is Nr 2's only away game among its four
            // fixtures.
            com151.CommandText = "Select * from SerieTabell where Pulje=? And Nr=15";
            com151.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr151 = com151.ExecuteReader();
            dr151.Read();
            KampRekke[K].HomeTeam = dr151["Lag"].ToString();
            KampRekke[K].HomeTeamNumber = int.Parse(dr151["Nr"].ToString());
            H = dr151["Lag"].ToString();
            hl = int.Parse(dr151["Nr"].ToString());

            var com109b = con.CreateCommand();
            com109b.CommandText = "Select * from SerieTabell where Pulje=? And Nr=2";
            com109b.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr109b = com109b.ExecuteReader();
            dr109b.Read();
            KampRekke[K].AwayTeam = dr109b["Lag"].ToString();
            KampRekke[K].AwayTeamNumber = int.Parse(dr109b["Nr"].ToString());
            KampRekke[K].Dag = 2;
            KampRekke[K].BaneNr = 1;
            KampRekke[K].BaneNavn = Første_Bane;
            K += 1;
            // Kamp nr 33
            var com152 = con.CreateCommand();
            // Slot 77: Nr 6 hosts Nr 14 on pitch 2. This is Nr 6's fifth home game and its last
            // fixture, and also Nr 14's last.
            com152.CommandText = "Select * from SerieTabell where Pulje=? And Nr=6";
            com152.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr152 = com152.ExecuteReader();
            dr152.Read();
            KampRekke[K].HomeTeam = dr152["Lag"].ToString();
            KampRekke[K].HomeTeamNumber = int.Parse(dr152["Nr"].ToString());
            H = dr152["Lag"].ToString();
            hl = int.Parse(dr152["Nr"].ToString());

            var com109c = con.CreateCommand();
            com109c.CommandText = "Select * from SerieTabell where Pulje=? And Nr=14";
            com109c.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr109c = com109c.ExecuteReader();
            dr109c.Read();
            KampRekke[K].AwayTeam = dr109c["Lag"].ToString();
            KampRekke[K].AwayTeamNumber = int.Parse(dr109c["Nr"].ToString());
            KampRekke[K].Dag = 2;
            KampRekke[K].BaneNr = 2;
            KampRekke[K].BaneNavn = Andre_Bane;
            K += 1;
            // Kamp nr 34
            var com153 = con.CreateCommand();
            // Slot 78: Nr 17 hosts Nr 19 on pitch 3. Nr 19 is not read after this block.
            com153.CommandText = "Select * from SerieTabell where Pulje=? And Nr=17";
            com153.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr153 = com153.ExecuteReader();
            dr153.Read();
            KampRekke[K].HomeTeam = dr153["Lag"].ToString();
            KampRekke[K].HomeTeamNumber = int.Parse(dr153["Nr"].ToString());
            H = dr153["Lag"].ToString();
            hl = int.Parse(dr153["Nr"].ToString());

            var com109d = con.CreateCommand();
            com109d.CommandText = "Select * from SerieTabell where Pulje=? And Nr=19";
            com109d.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr109d = com109d.ExecuteReader();
            dr109d.Read();
            KampRekke[K].AwayTeam = dr109d["Lag"].ToString();
            KampRekke[K].AwayTeamNumber = int.Parse(dr109d["Nr"].ToString());
            KampRekke[K].Dag = 2;
            KampRekke[K].BaneNr = 3;
            KampRekke[K].BaneNavn = Tredje_Bane;
            K += 1;

            // Kamp nr 35
            var com154 = con.CreateCommand();
            // Slot 79: Nr 10 hosts Nr 18 on pitch 4. This is Nr 10's fifth and last fixture.
            com154.CommandText = "Select * from SerieTabell where Pulje=? And Nr=10";
            com154.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr154 = com154.ExecuteReader();
            dr154.Read();
            KampRekke[K].HomeTeam = dr154["Lag"].ToString();
            KampRekke[K].HomeTeamNumber = int.Parse(dr154["Nr"].ToString());
            H = dr154["Lag"].ToString();
            hl = int.Parse(dr154["Nr"].ToString());

            var com109e = con.CreateCommand();
            com109e.CommandText = "Select * from SerieTabell where Pulje=? And Nr=18";
            com109e.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr109e = com109e.ExecuteReader();
            dr109e.Read();
            KampRekke[K].AwayTeam = dr109e["Lag"].ToString();
            KampRekke[K].AwayTeamNumber = int.Parse(dr109e["Nr"].ToString());
            KampRekke[K].Dag = 2;
            KampRekke[K].BaneNr = 4;
            KampRekke[K].BaneNavn = Fjerde_Bane;
            K += 1;
            // Kamp nr 36
            var com155 = con.CreateCommand();
            // Slot 80: Nr 3 hosts Nr 4 on pitch 1, since ((36 - 4) mod 4) + 1 = 1.
            com155.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
            com155.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr155 = com155.ExecuteReader();
            dr155.Read();
            KampRekke[K].HomeTeam = dr155["Lag"].ToString();
            KampRekke[K].HomeTeamNumber = int.Parse(dr155["Nr"].ToString());
            H = dr155["Lag"].ToString();
            hl = int.Parse(dr155["Nr"].ToString());

            var com109f = con.CreateCommand();
            com109f.CommandText = "Select * from SerieTabell where Pulje=? And Nr=4";
            com109f.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr109f = com109f.ExecuteReader();
            dr109f.Read();
            KampRekke[K].AwayTeam = dr109f["Lag"].ToString();
            KampRekke[K].AwayTeamNumber = int.Parse(dr109f["Nr"].ToString());
            KampRekke[K].Dag = 2;
            KampRekke[K].BaneNr = 1;
            KampRekke[K].BaneNavn = Første_Bane;
            K += 1;
            // Kamp nr 37
            var com156 = con.CreateCommand();
            // Slot 81: Nr 2 hosts Nr 11 on pitch 2. This is the last fixture for both.
            com156.CommandText = "Select * from SerieTabell where Pulje=? And Nr=2";
            com156.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr156 = com156.ExecuteReader();
            dr156.Read();
            KampRekke[K].HomeTeam = dr156["Lag"].ToString();
            KampRekke[K].HomeTeamNumber = int.Parse(dr156["Nr"].ToString());
            H = dr156["Lag"].ToString();
            hl = int.Parse(dr156["Nr"].ToString());

            var com109g = con.CreateCommand();
            com109g.CommandText = "Select * from SerieTabell where Pulje=? And Nr=11";
            com109g.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr109g = com109g.ExecuteReader();
            dr109g.Read();
            KampRekke[K].AwayTeam = dr109g["Lag"].ToString();
            KampRekke[K].AwayTeamNumber = int.Parse(dr109g["Nr"].ToString());
            KampRekke[K].Dag = 2;
            KampRekke[K].BaneNr = 2;
            KampRekke[K].BaneNavn = Andre_Bane;
            K += 1;

            // Kamp nr 38
            var com157 = con.CreateCommand();
            // Slot 82: Nr 17 hosts Nr 5 on pitch 3. This is Nr 5's third and last fixture.
            com157.CommandText = "Select * from SerieTabell where Pulje=? And Nr=17";
            com157.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr157 = com157.ExecuteReader();
            dr157.Read();
            KampRekke[K].HomeTeam = dr157["Lag"].ToString();
            KampRekke[K].HomeTeamNumber = int.Parse(dr157["Nr"].ToString());
            H = dr157["Lag"].ToString();
            hl = int.Parse(dr157["Nr"].ToString());

            var com109h = con.CreateCommand();
            com109h.CommandText = "Select * from SerieTabell where Pulje=? And Nr=5";
            com109h.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr109h = com109h.ExecuteReader();
            dr109h.Read();
            KampRekke[K].AwayTeam = dr109h["Lag"].ToString();
            KampRekke[K].AwayTeamNumber = int.Parse(dr109h["Nr"].ToString());
            KampRekke[K].Dag = 2;
            KampRekke[K].BaneNr = 3;
            KampRekke[K].BaneNavn = Tredje_Bane;
            K += 1;
            // Kamp nr 39
            var com158 = con.CreateCommand();
            // Slot 83: Nr 13 hosts Nr 15 on pitch 4. Nr 13's four fixtures end here, and it is Nr
            // 13's only home game.
            com158.CommandText = "Select * from SerieTabell where Pulje=? And Nr=13";
            com158.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr158 = com158.ExecuteReader();
            dr158.Read();
            KampRekke[K].HomeTeam = dr158["Lag"].ToString();
            KampRekke[K].HomeTeamNumber = int.Parse(dr158["Nr"].ToString());
            H = dr158["Lag"].ToString();
            hl = int.Parse(dr158["Nr"].ToString());

            var com109i = con.CreateCommand();
            com109i.CommandText = "Select * from SerieTabell where Pulje=? And Nr=15";
            com109i.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr109i = com109i.ExecuteReader();
            dr109i.Read();
            KampRekke[K].AwayTeam = dr109i["Lag"].ToString();
            KampRekke[K].AwayTeamNumber = int.Parse(dr109i["Nr"].ToString());
            KampRekke[K].Dag = 2;
            KampRekke[K].BaneNr = 4;
            KampRekke[K].BaneNavn = Fjerde_Bane;
            K += 1;
            // Kamp nr 40
            var com159 = con.CreateCommand();
            // Slot 84: Nr 3 hosts Nr 8 on pitch 1. This is the last fixture for both.
            com159.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
            com159.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr159 = com159.ExecuteReader();
            dr159.Read();
            KampRekke[K].HomeTeam = dr159["Lag"].ToString();
            KampRekke[K].HomeTeamNumber = int.Parse(dr159["Nr"].ToString());
            H = dr159["Lag"].ToString();
            hl = int.Parse(dr159["Nr"].ToString());

            var com109j = con.CreateCommand();
            com109j.CommandText = "Select * from SerieTabell where Pulje=? And Nr=8";
            com109j.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr109j = com109j.ExecuteReader();
            dr109j.Read();
            KampRekke[K].AwayTeam = dr109j["Lag"].ToString();
            KampRekke[K].AwayTeamNumber = int.Parse(dr109j["Nr"].ToString());
            KampRekke[K].Dag = 2;
            KampRekke[K].BaneNr = 1;
            KampRekke[K].BaneNavn = Første_Bane;
            K += 1;
            // Kamp nr 41
            var com160 = con.CreateCommand();
            // Slot 85: Nr 4 hosts Nr 18 on pitch 2. This is the last fixture for each of them.
            com160.CommandText = "Select * from SerieTabell where Pulje=? And Nr=4";
            com160.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr160 = com160.ExecuteReader();
            dr160.Read();
            KampRekke[K].HomeTeam = dr160["Lag"].ToString();
            KampRekke[K].HomeTeamNumber = int.Parse(dr160["Nr"].ToString());
            H = dr160["Lag"].ToString();
            hl = int.Parse(dr160["Nr"].ToString());

            var com109k = con.CreateCommand();
            com109k.CommandText = "Select * from SerieTabell where Pulje=? And Nr=18";
            com109k.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr109k = com109k.ExecuteReader();
            dr109k.Read();
            KampRekke[K].AwayTeam = dr109k["Lag"].ToString();
            KampRekke[K].AwayTeamNumber = int.Parse(dr109k["Nr"].ToString());
            KampRekke[K].Dag = 2;
            KampRekke[K].BaneNr = 2;
            KampRekke[K].BaneNavn = Andre_Bane;
            K += 1;
            // Kamp nr 42
            var com161 = con.CreateCommand();
            // Slot 86: Nr 15 hosts Nr 17 on pitch 3, since ((42 - 4) mod 4) + 1 = 3, and it is the
            // last fixture for both. Because the cycle stops at pitch 3, across all 43 fixtures
            // BaneNr 1 is set 11 times, 2 ten times, 3 twelve times and 4 ten times.
            com161.CommandText = "Select * from SerieTabell where Pulje=? And Nr=15";
            com161.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr161 = com161.ExecuteReader();
            dr161.Read();
            KampRekke[K].HomeTeam = dr161["Lag"].ToString();
            KampRekke[K].HomeTeamNumber = int.Parse(dr161["Nr"].ToString());
            H = dr161["Lag"].ToString();
            hl = int.Parse(dr161["Nr"].ToString());

            var com109l = con.CreateCommand();
            com109l.CommandText = "Select * from SerieTabell where Pulje=? And Nr=17";
            com109l.Parameters.AddWithValue("@Pulje", Pulje);
            OleDbDataReader dr109l = com109l.ExecuteReader();
            dr109l.Read();
            KampRekke[K].AwayTeam = dr109l["Lag"].ToString();
            KampRekke[K].AwayTeamNumber = int.Parse(dr109l["Nr"].ToString());
            KampRekke[K].Dag = 2;
            KampRekke[K].BaneNr = 3;
            KampRekke[K].BaneNavn = Tredje_Bane;
            K += 1;
            // The connection is closed only when every lookup succeeds. An exception from Read,
            // the indexer or int.Parse leaves it open, and any fixtures already written to
            // KampRekke stay in place.
            con.Close();
        }
    }
}
