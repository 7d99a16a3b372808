/*
 * Turns fixed pairings into one day of fixtures for an 18-team group. It reads each side's row
 * from SerieTabell over a single OleDb connection and copies the Lag name and Nr into consecutive
 * KampRekke slots. Control runs straight through 39 identical blocks with no loop or branch: look
 * up the home Nr, write the home fields, look up the away Nr, write the away fields, stamp day and
 * pitch, then advance the shared slot counter. The pitch names come from the form's Første_Bane to
 * Fjerde_Bane members, so those must hold their values before the call. No two blocks pair the
 * same two Nr values; Nr 1, 5, 6, 7, 11 and 18 fill five slots each and the other twelve numbers
 * four each.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;

namespace SolvaNix
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Fills the 39 match slots KampRekke[115] to KampRekke[153] for day 4 of an 18-team group,
        /// one block per match. Each block runs two single-row lookups in SerieTabell, both
        /// filtered by the current Pulje and a fixed Nr: first the home side, then the away side.
        /// The pairings come only from the Nr literals in the SQL text, so changing one literal
        /// changes who meets whom. Pulje must already hold the group being drawn, and KampRekke
        /// must have a writable element at every index from 115 to 153.
        /// </summary>
        public void Kamp_Rekke18E()
        {
            // One connection serves all 78 lookups in this method. It is opened once here and
            // closed only after the last match has been written.
            OleDbConnection sqlConn6 = new OleDbConnection(Connectionstring);//Koble opp til databasen           
            // If Open throws, for example because Connectionstring names no reachable source, the
            // method leaves before any slot is touched, so KampRekke keeps whatever it held before
            // the call.
            sqlConn6.Open();//Åpner forbindelsen til databasen

            // Slot index of the next match to write. Each block adds 1 after filling its slot, so
            // the block in position k, counting from 0, writes index 115 + k. The 39th block
            // therefore writes 115 + 38 = 153. Changing this start value moves all 39 matches
            // together.
            int Rekke_Nr = 115;
            // Every block overwrites Lag_FH and Nr_FH with its home team and that team's Nr, so
            // after any block they hold that block's home side.
            string Lag_FH = "";
            int Nr_FH =0;


            // Match at index 115 (115 + 0), pitch 1: Nr 15 at home against Nr 2.
            OleDbCommand com6 = sqlConn6.CreateCommand();
            // Only Pulje is bound as a parameter, and Nr is fixed in the SQL text. OleDb binds '?'
            // markers by position, not by name, so the "Pulje" name given below is only a label
            // and the one value fills the one marker. Adding a second marker needs a second
            // parameter, added in the same order as the markers.
            com6.CommandText = "Select * from SerieTabell where Pulje=? And Nr=15"; 
            // AddWithValue takes the parameter's OleDb type from the runtime type of Pulje.
            com6.Parameters.AddWithValue("Pulje", Pulje);
            // CommandBehavior.Default does not tie the connection's lifetime to this reader, so
            // sqlConn6 stays usable for the 77 lookups that follow on it.
            OleDbDataReader myReader86 = com6.ExecuteReader(CommandBehavior.Default);
            // Moves to the first matching row. If no row has this Pulje and Nr, Read returns false
            // and the column reads below throw InvalidOperationException. If several rows match,
            // only the first one the database returns is used.
            myReader86.Read();

            // HomeTeam and HomeTeamNumber are taken from the same row, so the name and number of a
            // side always belong together.
            KampRekke[Rekke_Nr].HomeTeam = myReader86["Lag"].ToString();
            // int.Parse throws FormatException if the Nr column text is not a whole number. The
            // WHERE clause pins Nr, so the parsed value here is 15, the same as the literal.
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(myReader86["Nr"].ToString());
            // Lag_FH and Nr_FH are read again from the reader, not copied from the slot, and both
            // come from the same row, so here they hold the Nr 15 side and the number 15.
            Lag_FH = myReader86["Lag"].ToString();
            Nr_FH = int.Parse(myReader86["Nr"].ToString());

            // CreateCommand attaches each new command to sqlConn6, which is already open at this
            // point, so no command opens a connection of its own.
            OleDbCommand com = sqlConn6.CreateCommand();
            // The two Nr literals of every block differ, so no slot pairs a side with itself.
            com.CommandText = "Select * from SerieTabell where Pulje=? And Nr=2";
            // Pulje is read again for every command, and nothing in this method assigns it, so all
            // 78 lookups filter on the same group value.
            com.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader49 = com.ExecuteReader(CommandBehavior.Default);
            // If no Nr 2 row exists, the failure comes after slot 115's home fields are already
            // written, so that slot keeps a new home side and its old away, day and pitch values.
            myReader49.Read();

            // The away side comes from a second, separate query. Swapping the two Nr literals of a
            // block swaps home and away without changing the pairing.
            KampRekke[Rekke_Nr].AwayTeam = myReader49["Lag"].ToString();
            // Parses to 2 for slot 115. Nr 2 is drawn again in slots 122, 124 and 145, each
            // through its own literal, so renumbering a side means editing every block that names
            // it.
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(myReader49["Nr"].ToString());


            // Every match written by this method is placed on day 4.
            KampRekke[Rekke_Nr].Dag = 4;
            // BaneNr and BaneNavn are always set as a pair: 1 with Første_Bane, 2 with Andre_Bane,
            // 3 with Tredje_Bane, 4 with Fjerde_Bane. Changing the number without the name leaves
            // a slot whose two pitch fields disagree.
            KampRekke[Rekke_Nr].BaneNr = 1;
            // The name stored is whatever Første_Bane holds when this line runs, so a later change
            // to Første_Bane does not reach slot 115.
            KampRekke[Rekke_Nr].BaneNavn = Første_Bane;
            // The index advances only after all fields of the match are set. Moving this line
            // earlier would spread one match over two slots.
            Rekke_Nr = Rekke_Nr + 1;
          
            //Neste runde Fra bunnen.........
            OleDbCommand com1 = sqlConn6.CreateCommand();
            // Match at index 116 (115 + 1), pitch 2: Nr 3 at home against Nr 16.
            com1.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
            com1.Parameters.AddWithValue("Pulje", Pulje);
            // Select * returns every column, but only Lag and Nr are used, and both are found by
            // name, so the column order in SerieTabell does not matter here.
            OleDbDataReader myReader68 = com1.ExecuteReader(CommandBehavior.Default);
            // Nr 3 is home in this slot and appears again in slots 125, 139 and 146.
            myReader68.Read();

            // The reader's indexer looks a column up by name and throws IndexOutOfRangeException
            // if SerieTabell has no column called Lag.
            KampRekke[Rekke_Nr].HomeTeam = myReader68["Lag"].ToString();
            // int.Parse uses the current culture and allows spaces around the digits, so text " 3"
            // gives 3. Text with a decimal point, such as "3.0", throws FormatException, and so
            // does a NULL Nr.
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(myReader68["Nr"].ToString());
            // Lag_FH now holds the Nr 3 name and no longer the Nr 15 name left by slot 115.
            Lag_FH = myReader68["Lag"].ToString();
            Nr_FH = int.Parse(myReader68["Nr"].ToString());


            OleDbCommand com3 = sqlConn6.CreateCommand();
            com3.CommandText = "Select * from SerieTabell where Pulje=? And Nr=16";
            com3.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader868 = com3.ExecuteReader(CommandBehavior.Default);
            myReader868.Read();

            KampRekke[Rekke_Nr].AwayTeam = myReader868["Lag"].ToString();
            // Parses to 16. Nr 16 is drawn again in slots 129, 132 and 138.
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(myReader868["Nr"].ToString());


            // Day 4 is a literal in every block, with no shared constant, so moving this method's
            // matches to another day means editing all 39 assignments.
            KampRekke[Rekke_Nr].Dag = 4;
            KampRekke[Rekke_Nr].BaneNr = 2;
            KampRekke[Rekke_Nr].BaneNavn = Andre_Bane;
            // Rekke_Nr goes from 116 to 117, the slot the next block fills.
            Rekke_Nr = Rekke_Nr + 1;


            //Neste runde Fra bunnen.........
            OleDbCommand com49 = sqlConn6.CreateCommand();
            // Match at index 117 (115 + 2), pitch 3: Nr 9 at home against Nr 10.
            com49.CommandText = "Select * from SerieTabell where Pulje=? And Nr=9";
            com49.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader5489 = com49.ExecuteReader(CommandBehavior.Default);
            // Nr 9 is home here and is drawn again in slots 121, 134 and 147.
            myReader5489.Read();

            KampRekke[Rekke_Nr].HomeTeam = myReader5489["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(myReader5489["Nr"].ToString());
            Lag_FH = myReader5489["Lag"].ToString();
            Nr_FH = int.Parse(myReader5489["Nr"].ToString());


            OleDbCommand com757 = sqlConn6.CreateCommand();
            com757.CommandText = "Select * from SerieTabell where Pulje=? And Nr=10";
            com757.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader47856 = com757.ExecuteReader(CommandBehavior.Default);
            // A missing Nr 10 row stops the method here, with slot 117 holding its new Nr 9 home
            // side beside whatever away, day and pitch values it had before.
            myReader47856.Read();

            KampRekke[Rekke_Nr].AwayTeam = myReader47856["Lag"].ToString();
            // Parses to 10. Nr 10 appears again in slots 127, 136 and 153.
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(myReader47856["Nr"].ToString());


            KampRekke[Rekke_Nr].Dag = 4;
            KampRekke[Rekke_Nr].BaneNr = 3;
            KampRekke[Rekke_Nr].BaneNavn = Tredje_Bane;
            // Rekke_Nr goes from 117 to 118.
            Rekke_Nr = Rekke_Nr + 1;

            //Neste runde Fra bunnen.........
            OleDbCommand com853 = sqlConn6.CreateCommand();
            // Match at index 118 (115 + 3), pitch 4: Nr 8 at home against Nr 6.
            com853.CommandText = "Select * from SerieTabell where Pulje=? And Nr=8";
            com853.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader6387 = com853.ExecuteReader(CommandBehavior.Default);
            // Nr 8 is at home in all four of its slots: 118, 121, 127 and 141.
            myReader6387.Read();

            KampRekke[Rekke_Nr].HomeTeam = myReader6387["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(myReader6387["Nr"].ToString());
            Lag_FH = myReader6387["Lag"].ToString();
            Nr_FH = int.Parse(myReader6387["Nr"].ToString());

            OleDbCommand com566 = sqlConn6.CreateCommand();
            com566.CommandText = "Select * from SerieTabell where Pulje=? And Nr=6";
            com566.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader5189 = com566.ExecuteReader(CommandBehavior.Default);
            myReader5189.Read();

            KampRekke[Rekke_Nr].AwayTeam = myReader5189["Lag"].ToString();
            // Parses to 6. Nr 6 is one of the five-slot sides and is drawn again in slots 124,
            // 128, 133 and 147.
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(myReader5189["Nr"].ToString());


            KampRekke[Rekke_Nr].Dag = 4;
            KampRekke[Rekke_Nr].BaneNr = 4;
            // With Fjerde_Bane here, slots 115 to 118 have taken pitches 1, 2, 3 and 4 in turn.
            KampRekke[Rekke_Nr].BaneNavn = Fjerde_Bane;
            // Rekke_Nr goes from 118 to 119.
            Rekke_Nr = Rekke_Nr + 1;            
          

            //Neste runde Fra bunnen.........
            OleDbCommand com747 = sqlConn6.CreateCommand();
            // Match at index 119 (115 + 4), pitch 1: Nr 4 at home against Nr 14.
            com747.CommandText = "Select * from SerieTabell where Pulje=? And Nr=4";
            com747.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader48 = com747.ExecuteReader(CommandBehavior.Default);
            // Nr 4 is drawn here and again in slots 128, 140 and 152.
            myReader48.Read();

            KampRekke[Rekke_Nr].HomeTeam = myReader48["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(myReader48["Nr"].ToString());
            Lag_FH = myReader48["Lag"].ToString();
            Nr_FH = int.Parse(myReader48["Nr"].ToString());


            OleDbCommand com39 = sqlConn6.CreateCommand();
            com39.CommandText = "Select * from SerieTabell where Pulje=? And Nr=14";
            com39.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader45 = com39.ExecuteReader(CommandBehavior.Default);
            myReader45.Read();

            KampRekke[Rekke_Nr].AwayTeam = myReader45["Lag"].ToString();
            // Parses to 14. Nr 14 appears again in slots 123, 131 and 142.
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(myReader45["Nr"].ToString());


            KampRekke[Rekke_Nr].Dag = 4;
            // Pitch 1 starts its second turn here. From slot 115 through slot 136 the pitch
            // numbers run 1, 2, 3, 4 in repeating order.
            KampRekke[Rekke_Nr].BaneNr = 1;
            KampRekke[Rekke_Nr].BaneNavn = Første_Bane;
            // Rekke_Nr goes from 119 to 120.
            Rekke_Nr = Rekke_Nr + 1;


            //Neste runde Fra bunnen.........
            OleDbCommand com23 = sqlConn6.CreateCommand();
            // Match at index 120 (115 + 5), pitch 2: Nr 12 at home against Nr 15.
            com23.CommandText = "Select * from SerieTabell where Pulje=? And Nr=12";
            com23.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader935 = com23.ExecuteReader(CommandBehavior.Default);
            // Nr 12 is home here and is drawn again in slots 123, 148 and 152.
            myReader935.Read();

            KampRekke[Rekke_Nr].HomeTeam = myReader935["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(myReader935["Nr"].ToString());
            Lag_FH = myReader935["Lag"].ToString();
            Nr_FH = int.Parse(myReader935["Nr"].ToString());


            OleDbCommand com3568 = sqlConn6.CreateCommand();
            com3568.CommandText = "Select * from SerieTabell where Pulje=? And Nr=15";
            com3568.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader432 = com3568.ExecuteReader(CommandBehavior.Default);
            // This is the same Nr 15 row that gave slot 115 its home side. If the table is not
            // changed between the two lookups, both slots carry the same name.
            myReader432.Read();

            KampRekke[Rekke_Nr].AwayTeam = myReader432["Lag"].ToString();
            // Parses to 15. Nr 15 appears again in slots 146 and 151.
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(myReader432["Nr"].ToString());


            KampRekke[Rekke_Nr].Dag = 4;
            KampRekke[Rekke_Nr].BaneNr = 2;
            KampRekke[Rekke_Nr].BaneNavn = Andre_Bane;
            // Rekke_Nr goes from 120 to 121.
            Rekke_Nr = Rekke_Nr + 1;


            //Neste runde Fra bunnen.........
            OleDbCommand com358 = sqlConn6.CreateCommand();
            // Match at index 121 (115 + 6), pitch 3: Nr 8 at home against Nr 9.
            com358.CommandText = "Select * from SerieTabell where Pulje=? And Nr=8";
            com358.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader64987 = com358.ExecuteReader(CommandBehavior.Default);
            // Second home slot for Nr 8, after slot 118.
            myReader64987.Read();

            KampRekke[Rekke_Nr].HomeTeam = myReader64987["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(myReader64987["Nr"].ToString());
            Lag_FH = myReader64987["Lag"].ToString();
            Nr_FH = int.Parse(myReader64987["Nr"].ToString());

            OleDbCommand com3455 = sqlConn6.CreateCommand();
            com3455.CommandText = "Select * from SerieTabell where Pulje=? And Nr=9";
            com3455.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader13 = com3455.ExecuteReader(CommandBehavior.Default);
            // The Nr 9 row is read again, the same row that gave slot 117 its home side.
            myReader13.Read();

            KampRekke[Rekke_Nr].AwayTeam = myReader13["Lag"].ToString();
            // Parses to 9. Nr 9 still has slots 134 and 147 to come.
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(myReader13["Nr"].ToString());


            KampRekke[Rekke_Nr].Dag = 4;
            KampRekke[Rekke_Nr].BaneNr = 3;
            KampRekke[Rekke_Nr].BaneNavn = Tredje_Bane;
            // Rekke_Nr goes from 121 to 122.
            Rekke_Nr = Rekke_Nr + 1;


            //Neste runde Fra bunnen.........
            OleDbCommand com8 = sqlConn6.CreateCommand();
            // Match at index 122 (115 + 7), pitch 4: Nr 2 at home against Nr 17.
            com8.CommandText = "Select * from SerieTabell where Pulje=? And Nr=2";
            com8.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader467 = com8.ExecuteReader(CommandBehavior.Default);
            // Nr 2 was away in slot 115 and is home here. It appears again in slots 124 and 145.
            myReader467.Read();

            KampRekke[Rekke_Nr].HomeTeam = myReader467["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(myReader467["Nr"].ToString());
            Lag_FH = myReader467["Lag"].ToString();
            Nr_FH = int.Parse(myReader467["Nr"].ToString());


            OleDbCommand com9 = sqlConn6.CreateCommand();
            com9.CommandText = "Select * from SerieTabell where Pulje=? And Nr=17";
            com9.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader95 = com9.ExecuteReader(CommandBehavior.Default);
            // Nr 17 is first drawn here and appears again in slots 126, 131 and 144.
            myReader95.Read();

            KampRekke[Rekke_Nr].AwayTeam = myReader95["Lag"].ToString();
            // Parses to 17 for slot 122.
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(myReader95["Nr"].ToString());


            KampRekke[Rekke_Nr].Dag = 4;
            KampRekke[Rekke_Nr].BaneNr = 4;
            // Slots 119 to 122 finish their run of pitches 1 to 4 with this Fjerde_Bane slot.
            KampRekke[Rekke_Nr].BaneNavn = Fjerde_Bane;
            // Rekke_Nr goes from 122 to 123.
            Rekke_Nr = Rekke_Nr + 1;
            //Neste runde Fra bunnen.........
        
            OleDbCommand com09 = sqlConn6.CreateCommand();
            // Match at index 123 (115 + 8), pitch 1: Nr 14 at home against Nr 12.
            com09.CommandText = "Select * from SerieTabell where Pulje=? And Nr=14";
            com09.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader083 = com09.ExecuteReader(CommandBehavior.Default);
            // Nr 14 was away in slot 119 and is home here. Slots 131 and 142 remain for it.
            myReader083.Read();

            KampRekke[Rekke_Nr].HomeTeam = myReader083["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(myReader083["Nr"].ToString());
            Lag_FH = myReader083["Lag"].ToString();
            Nr_FH = int.Parse(myReader083["Nr"].ToString());


            OleDbCommand com0931 = sqlConn6.CreateCommand();
            com0931.CommandText = "Select * from SerieTabell where Pulje=? And Nr=12";
            com0931.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader0276 = com0931.ExecuteReader(CommandBehavior.Default);
            // The Nr 12 row last read for slot 120 is read again as this slot's away side.
            myReader0276.Read();

            KampRekke[Rekke_Nr].AwayTeam = myReader0276["Lag"].ToString();
            // Parses to 12. Nr 12 appears again in slots 148 and 152.
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(myReader0276["Nr"].ToString());


            KampRekke[Rekke_Nr].Dag = 4;
            KampRekke[Rekke_Nr].BaneNr = 1;
            KampRekke[Rekke_Nr].BaneNavn = Første_Bane;
            // Rekke_Nr goes from 123 to 124.
            Rekke_Nr = Rekke_Nr + 1;


            //Neste runde Fra bunnen.........
            OleDbCommand com2931 = sqlConn6.CreateCommand();
            // Match at index 124 (115 + 9), pitch 2: Nr 6 at home against Nr 2.
            com2931.CommandText = "Select * from SerieTabell where Pulje=? And Nr=6";
            com2931.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader021 = com2931.ExecuteReader(CommandBehavior.Default);
            // Nr 6 is home here after being away in slot 118. It still appears in slots 128, 133
            // and 147.
            myReader021.Read();

            KampRekke[Rekke_Nr].HomeTeam = myReader021["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(myReader021["Nr"].ToString());
            Lag_FH = myReader021["Lag"].ToString();
            Nr_FH = int.Parse(myReader021["Nr"].ToString());


            OleDbCommand com41 = sqlConn6.CreateCommand();
            com41.CommandText = "Select * from SerieTabell where Pulje=? And Nr=2";
            com41.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader437 = com41.ExecuteReader(CommandBehavior.Default);
            // Third slot for Nr 2, after slots 115 and 122. Slot 145 is its last.
            myReader437.Read();

            KampRekke[Rekke_Nr].AwayTeam = myReader437["Lag"].ToString();
            // Parses to 2 for slot 124.
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(myReader437["Nr"].ToString());


            KampRekke[Rekke_Nr].Dag = 4;
            KampRekke[Rekke_Nr].BaneNr = 2;
            KampRekke[Rekke_Nr].BaneNavn = Andre_Bane;
            // Rekke_Nr goes from 124 to 125.
            Rekke_Nr = Rekke_Nr + 1;

            //Neste runde Fra bunnen.........
            OleDbCommand com195 = sqlConn6.CreateCommand();
            // Match at index 125 (115 + 10), pitch 3: Nr 3 at home against Nr 11.
            com195.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
            com195.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader7894 = com195.ExecuteReader(CommandBehavior.Default);
            // Second slot for Nr 3, after slot 116. Slots 139 and 146 remain.
            myReader7894.Read();

            KampRekke[Rekke_Nr].HomeTeam = myReader7894["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(myReader7894["Nr"].ToString());
            Lag_FH = myReader7894["Lag"].ToString();
            Nr_FH = int.Parse(myReader7894["Nr"].ToString());


            OleDbCommand com42 = sqlConn6.CreateCommand();
            com42.CommandText = "Select * from SerieTabell where Pulje=? And Nr=11";
            com42.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader438 = com42.ExecuteReader(CommandBehavior.Default);
            // Nr 11 is first drawn here and is a five-slot side, appearing again in slots 133,
            // 138, 142 and 150.
            myReader438.Read();

            KampRekke[Rekke_Nr].AwayTeam = myReader438["Lag"].ToString();
            // Parses to 11 for slot 125.
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(myReader438["Nr"].ToString());


            KampRekke[Rekke_Nr].Dag = 4;
            KampRekke[Rekke_Nr].BaneNr = 3;
            KampRekke[Rekke_Nr].BaneNavn = Tredje_Bane;
            // Rekke_Nr goes from 125 to 126.
            Rekke_Nr = Rekke_Nr + 1;


            //Neste runde Fra bunnen.........
            OleDbCommand com569 = sqlConn6.CreateCommand();
            // Match at index 126 (115 + 11), pitch 4: Nr 5 at home against Nr 17.
            com569.CommandText = "Select * from SerieTabell where Pulje=? And Nr=5";
            com569.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader6589 = com569.ExecuteReader(CommandBehavior.Default);
            // Nr 5 is first drawn here and is a five-slot side, appearing again in slots 135, 141,
            // 149 and 153.
            myReader6589.Read();

            KampRekke[Rekke_Nr].HomeTeam = myReader6589["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(myReader6589["Nr"].ToString());
            Lag_FH = myReader6589["Lag"].ToString();
            Nr_FH = int.Parse(myReader6589["Nr"].ToString());


            OleDbCommand com43 = sqlConn6.CreateCommand();
            com43.CommandText = "Select * from SerieTabell where Pulje=? And Nr=17";
            com43.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader439 = com43.ExecuteReader(CommandBehavior.Default);
            // Second slot for Nr 17, after slot 122.
            myReader439.Read();

            KampRekke[Rekke_Nr].AwayTeam = myReader439["Lag"].ToString();
            // Parses to 17. Nr 17 still appears in slots 131 and 144.
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(myReader439["Nr"].ToString());


            KampRekke[Rekke_Nr].Dag = 4;
            KampRekke[Rekke_Nr].BaneNr = 4;
            KampRekke[Rekke_Nr].BaneNavn = Fjerde_Bane;
            // Rekke_Nr goes from 126 to 127.
            Rekke_Nr = Rekke_Nr + 1;


            //Neste runde Fra bunnen.........
            OleDbCommand com44 = sqlConn6.CreateCommand();
            // Match at index 127 (115 + 12), pitch 1: Nr 8 at home against Nr 10.
            com44.CommandText = "Select * from SerieTabell where Pulje=? And Nr=8";
            com44.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader32 = com44.ExecuteReader(CommandBehavior.Default);
            // Third home slot for Nr 8, after slots 118 and 121.
            myReader32.Read();

            KampRekke[Rekke_Nr].HomeTeam = myReader32["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(myReader32["Nr"].ToString());
            Lag_FH = myReader32["Lag"].ToString();
            Nr_FH = int.Parse(myReader32["Nr"].ToString());


            OleDbCommand com46 = sqlConn6.CreateCommand();
            com46.CommandText = "Select * from SerieTabell where Pulje=? And Nr=10";
            com46.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader45931 = com46.ExecuteReader(CommandBehavior.Default);
            // Second slot for Nr 10, after slot 117. Slots 136 and 153 remain.
            myReader45931.Read();

            KampRekke[Rekke_Nr].AwayTeam = myReader45931["Lag"].ToString();
            // Parses to 10 for slot 127.
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(myReader45931["Nr"].ToString());


            KampRekke[Rekke_Nr].Dag = 4;
            KampRekke[Rekke_Nr].BaneNr = 1;
            KampRekke[Rekke_Nr].BaneNavn = Første_Bane;
            // Rekke_Nr goes from 127 to 128.
            Rekke_Nr = Rekke_Nr + 1;



            //Neste runde Fra bunnen.........
            OleDbCommand com457 = sqlConn6.CreateCommand();
            // Match at index 128 (115 + 13), pitch 2: Nr 6 at home against Nr 4.
            com457.CommandText = "Select * from SerieTabell where Pulje=? And Nr=6";
            com457.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader76392 = com457.ExecuteReader(CommandBehavior.Default);
            // Third slot for Nr 6, after slots 118 and 124.
            myReader76392.Read();

            KampRekke[Rekke_Nr].HomeTeam = myReader76392["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(myReader76392["Nr"].ToString());
            Lag_FH = myReader76392["Lag"].ToString();
            Nr_FH = int.Parse(myReader76392["Nr"].ToString());


            OleDbCommand com475 = sqlConn6.CreateCommand();
            com475.CommandText = "Select * from SerieTabell where Pulje=? And Nr=4";
            com475.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader458 = com475.ExecuteReader(CommandBehavior.Default);
            // Second slot for Nr 4, after slot 119. Slots 140 and 152 remain.
            myReader458.Read();

            KampRekke[Rekke_Nr].AwayTeam = myReader458["Lag"].ToString();
            // Parses to 4 for slot 128.
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(myReader458["Nr"].ToString());


            KampRekke[Rekke_Nr].Dag = 4;
            KampRekke[Rekke_Nr].BaneNr = 2;
            KampRekke[Rekke_Nr].BaneNavn = Andre_Bane;
            // Rekke_Nr goes from 128 to 129.
            Rekke_Nr = Rekke_Nr + 1;


            //Neste runde Fra bunnen.........
            OleDbCommand com49931 = sqlConn6.CreateCommand();
            // Match at index 129 (115 + 14), pitch 3: Nr 13 at home against Nr 16.
            com49931.CommandText = "Select * from SerieTabell where Pulje=? And Nr=13";
            com49931.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader9237 = com49931.ExecuteReader(CommandBehavior.Default);
            // Nr 13 is first drawn here and appears again in slots 134, 135 and 145.
            myReader9237.Read();

            KampRekke[Rekke_Nr].HomeTeam = myReader9237["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(myReader9237["Nr"].ToString());
            Lag_FH = myReader9237["Lag"].ToString();
            Nr_FH = int.Parse(myReader9237["Nr"].ToString());


            OleDbCommand com46921 = sqlConn6.CreateCommand();
            com46921.CommandText = "Select * from SerieTabell where Pulje=? And Nr=16";
            com46921.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader5078 = com46921.ExecuteReader(CommandBehavior.Default);
            // Second slot for Nr 16, after slot 116. Slots 132 and 138 remain.
            myReader5078.Read();

            KampRekke[Rekke_Nr].AwayTeam = myReader5078["Lag"].ToString();
            // Parses to 16 for slot 129.
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(myReader5078["Nr"].ToString());


            KampRekke[Rekke_Nr].Dag = 4;
            KampRekke[Rekke_Nr].BaneNr = 3;
            KampRekke[Rekke_Nr].BaneNavn = Tredje_Bane;
            // Rekke_Nr goes from 129 to 130.
            Rekke_Nr = Rekke_Nr + 1;


            //Neste runde Fra bunnen.........
            OleDbCommand com46923 = sqlConn6.CreateCommand();
            // Match at index 130 (115 + 15), pitch 4: Nr 1 at home against Nr 7.
            com46923.CommandText = "Select * from SerieTabell where Pulje=? And Nr=1";
            com46923.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader69853 = com46923.ExecuteReader(CommandBehavior.Default);
            // Nr 1 is first drawn here and is a five-slot side, appearing again in slots 132, 137,
            // 144 and 149.
            myReader69853.Read();

            KampRekke[Rekke_Nr].HomeTeam = myReader69853["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(myReader69853["Nr"].ToString());
            Lag_FH = myReader69853["Lag"].ToString();
            Nr_FH = int.Parse(myReader69853["Nr"].ToString());


            OleDbCommand com799 = sqlConn6.CreateCommand();
            com799.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
            com799.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader577 = com799.ExecuteReader(CommandBehavior.Default);
            // Nr 7 is first drawn here and is a five-slot side, appearing again in slots 136, 139,
            // 143 and 150.
            myReader577.Read();

            KampRekke[Rekke_Nr].AwayTeam = myReader577["Lag"].ToString();
            // Parses to 7 for slot 130.
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(myReader577["Nr"].ToString());


            KampRekke[Rekke_Nr].Dag = 4;
            KampRekke[Rekke_Nr].BaneNr = 4;
            KampRekke[Rekke_Nr].BaneNavn = Fjerde_Bane;
            // Rekke_Nr goes from 130 to 131.
            Rekke_Nr = Rekke_Nr + 1;


            //Neste runde Fra bunnen.........
            OleDbCommand com7908 = sqlConn6.CreateCommand();
            // Match at index 131 (115 + 16), pitch 1: Nr 17 at home against Nr 14.
            com7908.CommandText = "Select * from SerieTabell where Pulje=? And Nr=17";
            com7908.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader390 = com7908.ExecuteReader(CommandBehavior.Default);
            // Third slot for Nr 17 and its first at home, after being away in slots 122 and 126.
            myReader390.Read();

            KampRekke[Rekke_Nr].HomeTeam = myReader390["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(myReader390["Nr"].ToString());
            Lag_FH = myReader390["Lag"].ToString();
            Nr_FH = int.Parse(myReader390["Nr"].ToString());


            OleDbCommand com7645 = sqlConn6.CreateCommand();
            com7645.CommandText = "Select * from SerieTabell where Pulje=? And Nr=14";
            com7645.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader897 = com7645.ExecuteReader(CommandBehavior.Default);
            // Third slot for Nr 14, after slots 119 and 123. Slot 142 is its last.
            myReader897.Read();

            KampRekke[Rekke_Nr].AwayTeam = myReader897["Lag"].ToString();
            // Parses to 14 for slot 131.
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(myReader897["Nr"].ToString());


            KampRekke[Rekke_Nr].Dag = 4;
            KampRekke[Rekke_Nr].BaneNr = 1;
            KampRekke[Rekke_Nr].BaneNavn = Første_Bane;
            // Rekke_Nr goes from 131 to 132.
            Rekke_Nr = Rekke_Nr + 1;


            //Neste runde Fra bunnen.........
            OleDbCommand com396 = sqlConn6.CreateCommand();
            // Match at index 132 (115 + 17), pitch 2: Nr 16 at home against Nr 1.
            com396.CommandText = "Select * from SerieTabell where Pulje=? And Nr=16";
            com396.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader8075 = com396.ExecuteReader(CommandBehavior.Default);
            // Third slot for Nr 16 and its first at home since slot 116.
            myReader8075.Read();

            KampRekke[Rekke_Nr].HomeTeam = myReader8075["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(myReader8075["Nr"].ToString());
            Lag_FH = myReader8075["Lag"].ToString();
            Nr_FH = int.Parse(myReader8075["Nr"].ToString());


            OleDbCommand com785 = sqlConn6.CreateCommand();
            com785.CommandText = "Select * from SerieTabell where Pulje=? And Nr=1";
            com785.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader793 = com785.ExecuteReader(CommandBehavior.Default);
            // Second slot for Nr 1, after slot 130.
            myReader793.Read();

            KampRekke[Rekke_Nr].AwayTeam = myReader793["Lag"].ToString();
            // Parses to 1 for slot 132.
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(myReader793["Nr"].ToString());


            KampRekke[Rekke_Nr].Dag = 4;
            KampRekke[Rekke_Nr].BaneNr = 2;
            KampRekke[Rekke_Nr].BaneNavn = Andre_Bane;
            // Rekke_Nr goes from 132 to 133.
            Rekke_Nr = Rekke_Nr + 1;


            //Neste runde Fra bunnen.........
            OleDbCommand com345 = sqlConn6.CreateCommand();
            // Match at index 133 (115 + 18), pitch 3: Nr 6 at home against Nr 11.
            com345.CommandText = "Select * from SerieTabell where Pulje=? And Nr=6";
            com345.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader46951 = com345.ExecuteReader(CommandBehavior.Default);
            // Fourth slot for Nr 6. Only slot 147 remains for it.
            myReader46951.Read();

            KampRekke[Rekke_Nr].HomeTeam = myReader46951["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(myReader46951["Nr"].ToString());
            Lag_FH = myReader46951["Lag"].ToString();
            Nr_FH = int.Parse(myReader46951["Nr"].ToString());


            OleDbCommand com79 = sqlConn6.CreateCommand();
            com79.CommandText = "Select * from SerieTabell where Pulje=? And Nr=11";
            com79.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader836 = com79.ExecuteReader(CommandBehavior.Default);
            // Second slot for Nr 11, after slot 125.
            myReader836.Read();

            KampRekke[Rekke_Nr].AwayTeam = myReader836["Lag"].ToString();
            // Parses to 11 for slot 133.
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(myReader836["Nr"].ToString());


            KampRekke[Rekke_Nr].Dag = 4;
            KampRekke[Rekke_Nr].BaneNr = 3;
            KampRekke[Rekke_Nr].BaneNavn = Tredje_Bane;
            // Rekke_Nr goes from 133 to 134.
            Rekke_Nr = Rekke_Nr + 1;


            //Neste runde Fra bunnen.........
            OleDbCommand com6895 = sqlConn6.CreateCommand();
            // Match at index 134 (115 + 19), pitch 4: Nr 9 at home against Nr 13.
            com6895.CommandText = "Select * from SerieTabell where Pulje=? And Nr=9";
            com6895.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader26 = com6895.ExecuteReader(CommandBehavior.Default);
            // Third slot for Nr 9, after slots 117 and 121.
            myReader26.Read();

            KampRekke[Rekke_Nr].HomeTeam = myReader26["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(myReader26["Nr"].ToString());
            Lag_FH = myReader26["Lag"].ToString();
            Nr_FH = int.Parse(myReader26["Nr"].ToString());


            OleDbCommand com09567 = sqlConn6.CreateCommand();
            com09567.CommandText = "Select * from SerieTabell where Pulje=? And Nr=13";
            com09567.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader786 = com09567.ExecuteReader(CommandBehavior.Default);
            // Second slot for Nr 13, after slot 129.
            myReader786.Read();

            KampRekke[Rekke_Nr].AwayTeam = myReader786["Lag"].ToString();
            // Parses to 13 for slot 134.
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(myReader786["Nr"].ToString());


            KampRekke[Rekke_Nr].Dag = 4;
            KampRekke[Rekke_Nr].BaneNr = 4;
            KampRekke[Rekke_Nr].BaneNavn = Fjerde_Bane;
            // Rekke_Nr goes from 134 to 135.
            Rekke_Nr = Rekke_Nr + 1;



            //Neste runde Fra bunnen.........
            OleDbCommand com549 = sqlConn6.CreateCommand();
            // Match at index 135 (115 + 20), pitch 1: Nr 5 at home against Nr 13.
            com549.CommandText = "Select * from SerieTabell where Pulje=? And Nr=5";
            com549.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader3457 = com549.ExecuteReader(CommandBehavior.Default);
            // Second slot for Nr 5, after slot 126.
            myReader3457.Read();

            KampRekke[Rekke_Nr].HomeTeam = myReader3457["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(myReader3457["Nr"].ToString());
            Lag_FH = myReader3457["Lag"].ToString();
            Nr_FH = int.Parse(myReader3457["Nr"].ToString());


            OleDbCommand com36 = sqlConn6.CreateCommand();
            com36.CommandText = "Select * from SerieTabell where Pulje=? And Nr=13";
            com36.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader38 = com36.ExecuteReader(CommandBehavior.Default);
            // The Nr 13 row is read again, the same row the block before used for slot 134's away
            // side.
            myReader38.Read();

            KampRekke[Rekke_Nr].AwayTeam = myReader38["Lag"].ToString();
            // Parses to 13 for slot 135.
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(myReader38["Nr"].ToString());


            KampRekke[Rekke_Nr].Dag = 4;
            KampRekke[Rekke_Nr].BaneNr = 1;
            KampRekke[Rekke_Nr].BaneNavn = Første_Bane;
            // Rekke_Nr goes from 135 to 136.
            Rekke_Nr = Rekke_Nr + 1;


            //Neste runde Fra bunnen.........
         
            KampRekke[Rekke_Nr].HomeTeam = Lag_FH;
            // Match at index 136 (115 + 21), pitch 2: Nr 10 at home against Nr 7. HomeTeam ends up
            // holding the name read from the Nr 10 row below.
            OleDbCommand com73 = sqlConn6.CreateCommand();
            // When slot 136's HomeTeam was set from Lag_FH just above, Lag_FH still held the Nr 5
            // name left by slot 135.
            com73.CommandText = "Select * from SerieTabell where Pulje=? And Nr=10";
            com73.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader8295 = com73.ExecuteReader(CommandBehavior.Default);
            myReader8295.Read();

            KampRekke[Rekke_Nr].HomeTeam = myReader8295["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(myReader8295["Nr"].ToString());
            // Lag_FH takes the Nr 10 name here, replacing the Nr 5 name it carried into this
            // block.
            Lag_FH = myReader8295["Lag"].ToString();
            Nr_FH = int.Parse(myReader8295["Nr"].ToString());


            OleDbCommand com829 = sqlConn6.CreateCommand();
            com829.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
            com829.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader8975 = com829.ExecuteReader(CommandBehavior.Default);
            // Second slot for Nr 7, after slot 130.
            myReader8975.Read();

            KampRekke[Rekke_Nr].AwayTeam = myReader8975["Lag"].ToString();
            // Parses to 7 for slot 136.
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(myReader8975["Nr"].ToString());


            KampRekke[Rekke_Nr].Dag = 4;
            KampRekke[Rekke_Nr].BaneNr = 2;
            // Slot 136 is the last slot in the run where pitch numbers follow 1, 2, 3, 4 in order
            // from slot 115.
            KampRekke[Rekke_Nr].BaneNavn = Andre_Bane;
            // Rekke_Nr goes from 136 to 137.
            Rekke_Nr = Rekke_Nr + 1;


            //Neste runde Fra bunnen.........
            OleDbCommand com497 = sqlConn6.CreateCommand();
            // Match at index 137 (115 + 22), pitch 2: Nr 1 at home against Nr 18.
            com497.CommandText = "Select * from SerieTabell where Pulje=? And Nr=1";
            com497.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader9683 = com497.ExecuteReader(CommandBehavior.Default);
            // Third slot for Nr 1, after slots 130 and 132.
            myReader9683.Read();

            KampRekke[Rekke_Nr].HomeTeam = myReader9683["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(myReader9683["Nr"].ToString());
            Lag_FH = myReader9683["Lag"].ToString();
            Nr_FH = int.Parse(myReader9683["Nr"].ToString());


            OleDbCommand com569872 = sqlConn6.CreateCommand();
            com569872.CommandText = "Select * from SerieTabell where Pulje=? And Nr=18";
            com569872.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader4583 = com569872.ExecuteReader(CommandBehavior.Default);
            // Nr 18 is first drawn here and is a five-slot side, appearing again in slots 140,
            // 143, 148 and 151.
            myReader4583.Read();

            KampRekke[Rekke_Nr].AwayTeam = myReader4583["Lag"].ToString();
            // Parses to 18 for slot 137.
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(myReader4583["Nr"].ToString());


            KampRekke[Rekke_Nr].Dag = 4;
            // Slot 137 gets BaneNr 2 with Andre_Bane, the same pair slot 136 just received.
            KampRekke[Rekke_Nr].BaneNr = 2;
            KampRekke[Rekke_Nr].BaneNavn = Andre_Bane;
            // Rekke_Nr goes from 137 to 138.
            Rekke_Nr = Rekke_Nr + 1;



            //Neste runde Fra bunnen.........
            OleDbCommand com65890 = sqlConn6.CreateCommand();
            // Match at index 138 (115 + 23), pitch 3: Nr 11 at home against Nr 16.
            com65890.CommandText = "Select * from SerieTabell where Pulje=? And Nr=11";
            com65890.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader63458 = com65890.ExecuteReader(CommandBehavior.Default);
            // Third slot for Nr 11, after slots 125 and 133.
            myReader63458.Read();

            KampRekke[Rekke_Nr].HomeTeam = myReader63458["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(myReader63458["Nr"].ToString());
            Lag_FH = myReader63458["Lag"].ToString();
            Nr_FH = int.Parse(myReader63458["Nr"].ToString());


            OleDbCommand com6987 = sqlConn6.CreateCommand();
            com6987.CommandText = "Select * from SerieTabell where Pulje=? And Nr=16";
            com6987.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader00 = com6987.ExecuteReader(CommandBehavior.Default);
            // Fourth and last slot for Nr 16, after slots 116, 129 and 132.
            myReader00.Read();

            KampRekke[Rekke_Nr].AwayTeam = myReader00["Lag"].ToString();
            // Parses to 16 for slot 138.
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(myReader00["Nr"].ToString());


            KampRekke[Rekke_Nr].Dag = 4;
            KampRekke[Rekke_Nr].BaneNr = 3;
            KampRekke[Rekke_Nr].BaneNavn = Tredje_Bane;
            // Rekke_Nr goes from 138 to 139.
            Rekke_Nr = Rekke_Nr + 1;


            //Neste runde Fra bunnen.........
            OleDbCommand com468 = sqlConn6.CreateCommand();
            // Match at index 139 (115 + 24), pitch 1: Nr 7 at home against Nr 3.
            com468.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
            com468.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader9687 = com468.ExecuteReader(CommandBehavior.Default);
            // Third slot for Nr 7, after slots 130 and 136.
            myReader9687.Read();

            KampRekke[Rekke_Nr].HomeTeam = myReader9687["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(myReader9687["Nr"].ToString());
            Lag_FH = myReader9687["Lag"].ToString();
            Nr_FH = int.Parse(myReader9687["Nr"].ToString());


            OleDbCommand com718 = sqlConn6.CreateCommand();
            com718.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
            com718.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader986 = com718.ExecuteReader(CommandBehavior.Default);
            // Third slot for Nr 3. Only slot 146 remains for it.
            myReader986.Read();

            KampRekke[Rekke_Nr].AwayTeam = myReader986["Lag"].ToString();
            // Parses to 3 for slot 139.
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(myReader986["Nr"].ToString());


            KampRekke[Rekke_Nr].Dag = 4;
            KampRekke[Rekke_Nr].BaneNr = 1;
            KampRekke[Rekke_Nr].BaneNavn = Første_Bane;
            // Rekke_Nr goes from 139 to 140.
            Rekke_Nr = Rekke_Nr + 1;


            //Neste runde Fra bunnen.........
            OleDbCommand com6098 = sqlConn6.CreateCommand();
            // Match at index 140 (115 + 25), pitch 2: Nr 18 at home against Nr 4.
            com6098.CommandText = "Select * from SerieTabell where Pulje=? And Nr=18";
            com6098.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader9675 = com6098.ExecuteReader(CommandBehavior.Default);
            // Second slot for Nr 18, after slot 137.
            myReader9675.Read();

            KampRekke[Rekke_Nr].HomeTeam = myReader9675["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(myReader9675["Nr"].ToString());
            Lag_FH = myReader9675["Lag"].ToString();
            Nr_FH = int.Parse(myReader9675["Nr"].ToString());

            OleDbCommand com57 = sqlConn6.CreateCommand();
            com57.CommandText = "Select * from SerieTabell where Pulje=? And Nr=4";
            com57.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader7861 = com57.ExecuteReader(CommandBehavior.Default);
            // Third slot for Nr 4. Only slot 152 remains for it.
            myReader7861.Read();

            KampRekke[Rekke_Nr].AwayTeam = myReader7861["Lag"].ToString();
            // Parses to 4 for slot 140.
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(myReader7861["Nr"].ToString());


            KampRekke[Rekke_Nr].Dag = 4;
            KampRekke[Rekke_Nr].BaneNr = 2;
            KampRekke[Rekke_Nr].BaneNavn = Andre_Bane;
            // Rekke_Nr goes from 140 to 141.
            Rekke_Nr = Rekke_Nr + 1;


            // Match at index 141 (115 + 26), pitch 3: Nr 8 at home against Nr 5. HomeTeam ends up
            // holding the name read from the Nr 8 row below.
            KampRekke[Rekke_Nr].HomeTeam = Lag_FH;
            // Slot 141's HomeTeam was just set from Lag_FH, which at that moment held the Nr 18
            // name left by slot 140.
            OleDbCommand com574 = sqlConn6.CreateCommand();
            com574.CommandText = "Select * from SerieTabell where Pulje=? And Nr=8";
            com574.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader78956 = com574.ExecuteReader(CommandBehavior.Default);
            // Fourth and last slot for Nr 8, home again as in all its slots.
            myReader78956.Read();

            KampRekke[Rekke_Nr].HomeTeam = myReader78956["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(myReader78956["Nr"].ToString());
            Lag_FH = myReader78956["Lag"].ToString();
            Nr_FH = int.Parse(myReader78956["Nr"].ToString());


            OleDbCommand com578 = sqlConn6.CreateCommand();
            com578.CommandText = "Select * from SerieTabell where Pulje=? And Nr=5";
            com578.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader5478 = com578.ExecuteReader(CommandBehavior.Default);
            // Third slot for Nr 5, after slots 126 and 135.
            myReader5478.Read();

            KampRekke[Rekke_Nr].AwayTeam = myReader5478["Lag"].ToString();
            // Parses to 5 for slot 141.
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(myReader5478["Nr"].ToString());


            KampRekke[Rekke_Nr].Dag = 4;
            KampRekke[Rekke_Nr].BaneNr = 3;
            KampRekke[Rekke_Nr].BaneNavn = Tredje_Bane;
            // Rekke_Nr goes from 141 to 142.
            Rekke_Nr = Rekke_Nr + 1;


            //Neste runde Fra bunnen.........
            OleDbCommand com2356 = sqlConn6.CreateCommand();
            // Match at index 142 (115 + 27), pitch 4: Nr 11 at home against Nr 14.
            com2356.CommandText = "Select * from SerieTabell where Pulje=? And Nr=11";
            com2356.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader97 = com2356.ExecuteReader(CommandBehavior.Default);
            // Fourth slot for Nr 11. Only slot 150 remains for it.
            myReader97.Read();

            KampRekke[Rekke_Nr].HomeTeam = myReader97["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(myReader97["Nr"].ToString());
            Lag_FH = myReader97["Lag"].ToString();
            Nr_FH = int.Parse(myReader97["Nr"].ToString());


            OleDbCommand com57865 = sqlConn6.CreateCommand();
            com57865.CommandText = "Select * from SerieTabell where Pulje=? And Nr=14";
            com57865.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader6785 = com57865.ExecuteReader(CommandBehavior.Default);
            // Fourth and last slot for Nr 14.
            myReader6785.Read();

            KampRekke[Rekke_Nr].AwayTeam = myReader6785["Lag"].ToString();
            // Parses to 14 for slot 142.
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(myReader6785["Nr"].ToString());


            KampRekke[Rekke_Nr].Dag = 4;
            KampRekke[Rekke_Nr].BaneNr = 4;
            KampRekke[Rekke_Nr].BaneNavn = Fjerde_Bane;
            // Rekke_Nr goes from 142 to 143.
            Rekke_Nr = Rekke_Nr + 1;


            //Neste runde Fra bunnen.........
            OleDbCommand com270 = sqlConn6.CreateCommand();
            // Match at index 143 (115 + 28), pitch 1: Nr 7 at home against Nr 18.
            com270.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
            com270.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader6091 = com270.ExecuteReader(CommandBehavior.Default);
            // Fourth slot for Nr 7. Only slot 150 remains for it.
            myReader6091.Read();

            KampRekke[Rekke_Nr].HomeTeam = myReader6091["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(myReader6091["Nr"].ToString());
            Lag_FH = myReader6091["Lag"].ToString();
            Nr_FH = int.Parse(myReader6091["Nr"].ToString());


            OleDbCommand com57586 = sqlConn6.CreateCommand();
            com57586.CommandText = "Select * from SerieTabell where Pulje=? And Nr=18";
            com57586.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader275 = com57586.ExecuteReader(CommandBehavior.Default);
            // Third slot for Nr 18, after slots 137 and 140.
            myReader275.Read();

            KampRekke[Rekke_Nr].AwayTeam = myReader275["Lag"].ToString();
            // Parses to 18 for slot 143.
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(myReader275["Nr"].ToString());


            KampRekke[Rekke_Nr].Dag = 4;
            KampRekke[Rekke_Nr].BaneNr = 1;
            KampRekke[Rekke_Nr].BaneNavn = Første_Bane;
            // Rekke_Nr goes from 143 to 144.
            Rekke_Nr = Rekke_Nr + 1;


            //Neste runde Fra bunnen.........
            OleDbCommand com78 = sqlConn6.CreateCommand();
            // Match at index 144 (115 + 29), pitch 2: Nr 17 at home against Nr 1.
            com78.CommandText = "Select * from SerieTabell where Pulje=? And Nr=17";
            com78.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader95387 = com78.ExecuteReader(CommandBehavior.Default);
            // Fourth and last slot for Nr 17.
            myReader95387.Read();

            KampRekke[Rekke_Nr].HomeTeam = myReader95387["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(myReader95387["Nr"].ToString());
            Lag_FH = myReader95387["Lag"].ToString();
            Nr_FH = int.Parse(myReader95387["Nr"].ToString());


            OleDbCommand com79856 = sqlConn6.CreateCommand();
            com79856.CommandText = "Select * from SerieTabell where Pulje=? And Nr=1";
            com79856.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader93875 = com79856.ExecuteReader(CommandBehavior.Default);
            // Fourth slot for Nr 1. Only slot 149 remains for it.
            myReader93875.Read();

            KampRekke[Rekke_Nr].AwayTeam = myReader93875["Lag"].ToString();
            // Parses to 1 for slot 144.
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(myReader93875["Nr"].ToString());


            KampRekke[Rekke_Nr].Dag = 4;
            KampRekke[Rekke_Nr].BaneNr = 2;
            KampRekke[Rekke_Nr].BaneNavn = Andre_Bane;
            // Rekke_Nr goes from 144 to 145.
            Rekke_Nr = Rekke_Nr + 1;


            //Neste runde Fra bunnen.........
            OleDbCommand com795 = sqlConn6.CreateCommand();
            // Match at index 145 (115 + 30), pitch 3: Nr 2 at home against Nr 13.
            com795.CommandText = "Select * from SerieTabell where Pulje=? And Nr=2";
            com795.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader9783 = com795.ExecuteReader(CommandBehavior.Default);
            // Fourth and last slot for Nr 2.
            myReader9783.Read();

            KampRekke[Rekke_Nr].HomeTeam = myReader9783["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(myReader9783["Nr"].ToString());
            Lag_FH = myReader9783["Lag"].ToString();
            Nr_FH = int.Parse(myReader9783["Nr"].ToString());


            OleDbCommand com42193 = sqlConn6.CreateCommand();
            com42193.CommandText = "Select * from SerieTabell where Pulje=? And Nr=13";
            com42193.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader954 = com42193.ExecuteReader(CommandBehavior.Default);
            // Fourth and last slot for Nr 13.
            myReader954.Read();

            KampRekke[Rekke_Nr].AwayTeam = myReader954["Lag"].ToString();
            // Parses to 13 for slot 145.
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(myReader954["Nr"].ToString());
            

            KampRekke[Rekke_Nr].Dag = 4;
            KampRekke[Rekke_Nr].BaneNr = 3;
            KampRekke[Rekke_Nr].BaneNavn = Tredje_Bane;
            // Rekke_Nr goes from 145 to 146.
            Rekke_Nr = Rekke_Nr + 1;


            //Neste runde Fra bunnen.........
            KampRekke[Rekke_Nr].HomeTeam = Lag_FH;
            // Match at index 146 (115 + 31), pitch 4: Nr 15 at home against Nr 3.
            OleDbCommand com75 = sqlConn6.CreateCommand();
            // The HomeTeam just set from Lag_FH holds the Nr 2 name left by slot 145 until the Nr
            // 15 row read below replaces it.
            com75.CommandText = "Select * from SerieTabell where Pulje=? And Nr=15";
            com75.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader2585 = com75.ExecuteReader(CommandBehavior.Default);
            // Third slot for Nr 15, after slots 115 and 120. Slot 151 is its last.
            myReader2585.Read();

            KampRekke[Rekke_Nr].HomeTeam = myReader2585["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(myReader2585["Nr"].ToString());
            Lag_FH = myReader2585["Lag"].ToString();
            Nr_FH = int.Parse(myReader2585["Nr"].ToString());


            OleDbCommand com3576 = sqlConn6.CreateCommand();
            com3576.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
            com3576.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader6768 = com3576.ExecuteReader(CommandBehavior.Default);
            // Fourth and last slot for Nr 3.
            myReader6768.Read();

            KampRekke[Rekke_Nr].AwayTeam = myReader6768["Lag"].ToString();
            // Parses to 3 for slot 146.
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(myReader6768["Nr"].ToString());


            KampRekke[Rekke_Nr].Dag = 4;
            KampRekke[Rekke_Nr].BaneNr = 4;
            KampRekke[Rekke_Nr].BaneNavn = Fjerde_Bane;
            // Rekke_Nr goes from 146 to 147.
            Rekke_Nr = Rekke_Nr + 1;
          
            //Neste runde Fra bunnen.........
            OleDbCommand com7396 = sqlConn6.CreateCommand();
            // Match at index 147 (115 + 32), pitch 1: Nr 9 at home against Nr 6.
            com7396.CommandText = "Select * from SerieTabell where Pulje=? And Nr=9";
            com7396.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader8967 = com7396.ExecuteReader(CommandBehavior.Default);
            // Fourth and last slot for Nr 9.
            myReader8967.Read();

            KampRekke[Rekke_Nr].HomeTeam = myReader8967["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(myReader8967["Nr"].ToString());
            Lag_FH = myReader8967["Lag"].ToString();
            Nr_FH = int.Parse(myReader8967["Nr"].ToString());

            
              OleDbCommand com35 = sqlConn6.CreateCommand();
              com35.CommandText = "Select * from SerieTabell where Pulje=? And Nr=6";
              com35.Parameters.AddWithValue("Pulje", Pulje);
              OleDbDataReader myReader356 = com35.ExecuteReader(CommandBehavior.Default);
              // Fifth and last slot for Nr 6.
              myReader356.Read();

              KampRekke[Rekke_Nr].AwayTeam = myReader356["Lag"].ToString();
              // Parses to 6 for slot 147.
              KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(myReader356["Nr"].ToString());


              KampRekke[Rekke_Nr].Dag = 4;
              KampRekke[Rekke_Nr].BaneNr = 1;
              KampRekke[Rekke_Nr].BaneNavn = Første_Bane;
            // Rekke_Nr goes from 147 to 148.
            Rekke_Nr = Rekke_Nr + 1;


            //Neste runde Fra bunnen.........
              OleDbCommand com8527 = sqlConn6.CreateCommand();
              // Match at index 148 (115 + 33), pitch 2: Nr 12 at home against Nr 18.
              com8527.CommandText = "Select * from SerieTabell where Pulje=? And Nr=12";
              com8527.Parameters.AddWithValue("Pulje", Pulje);
              OleDbDataReader myReader7853 = com8527.ExecuteReader(CommandBehavior.Default);
              // Third slot for Nr 12, after slots 120 and 123. Slot 152 is its last.
              myReader7853.Read();

              KampRekke[Rekke_Nr].HomeTeam = myReader7853["Lag"].ToString();
              KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(myReader7853["Nr"].ToString());
              Lag_FH = myReader7853["Lag"].ToString();
              Nr_FH = int.Parse(myReader7853["Nr"].ToString());

              
              OleDbCommand com8541 = sqlConn6.CreateCommand();
              com8541.CommandText = "Select * from SerieTabell where Pulje=? And Nr=18";
              com8541.Parameters.AddWithValue("Pulje", Pulje);
              OleDbDataReader myReader97538 = com8541.ExecuteReader(CommandBehavior.Default);
              // Fourth slot for Nr 18. Only slot 151 remains for it.
              myReader97538.Read();

              KampRekke[Rekke_Nr].AwayTeam = myReader97538["Lag"].ToString();
              // Parses to 18 for slot 148.
              KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(myReader97538["Nr"].ToString());


              KampRekke[Rekke_Nr].Dag = 4;
              KampRekke[Rekke_Nr].BaneNr = 2;
              KampRekke[Rekke_Nr].BaneNavn = Andre_Bane;
            // Rekke_Nr goes from 148 to 149.
            Rekke_Nr = Rekke_Nr + 1;


            //Neste runde Fra bunnen.........
            OleDbCommand com611 = sqlConn6.CreateCommand();
            // Match at index 149 (115 + 34), pitch 3: Nr 5 at home against Nr 1.
            com611.CommandText = "Select * from SerieTabell where Pulje=? And Nr=5";
            com611.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader611 = com611.ExecuteReader(CommandBehavior.Default);
            // Fourth slot for Nr 5. Only slot 153 remains for it.
            myReader611.Read();

            KampRekke[Rekke_Nr].HomeTeam = myReader611["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(myReader611["Nr"].ToString());
            Lag_FH = myReader611["Lag"].ToString();
            Nr_FH = int.Parse(myReader611["Nr"].ToString());


            OleDbCommand com612 = sqlConn6.CreateCommand();
            com612.CommandText = "Select * from SerieTabell where Pulje=? And Nr=1";
            com612.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader612 = com612.ExecuteReader(CommandBehavior.Default);
            // Fifth and last slot for Nr 1.
            myReader612.Read();

            KampRekke[Rekke_Nr].AwayTeam = myReader612["Lag"].ToString();
            // Parses to 1 for slot 149.
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(myReader612["Nr"].ToString());


            KampRekke[Rekke_Nr].Dag = 4;
            KampRekke[Rekke_Nr].BaneNr = 3;
            KampRekke[Rekke_Nr].BaneNavn = Tredje_Bane;
            // Rekke_Nr goes from 149 to 150.
            Rekke_Nr = Rekke_Nr + 1;


            //Neste runde Fra bunnen.........
            OleDbCommand com621 = sqlConn6.CreateCommand();
            // Match at index 150 (115 + 35), pitch 4: Nr 7 at home against Nr 11.
            com621.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
            com621.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader621 = com621.ExecuteReader(CommandBehavior.Default);
            // Fifth and last slot for Nr 7.
            myReader621.Read();

            KampRekke[Rekke_Nr].HomeTeam = myReader621["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(myReader621["Nr"].ToString());
            Lag_FH = myReader621["Lag"].ToString();
            Nr_FH = int.Parse(myReader621["Nr"].ToString());


            OleDbCommand com622 = sqlConn6.CreateCommand();
            com622.CommandText = "Select * from SerieTabell where Pulje=? And Nr=11";
            com622.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader622 = com622.ExecuteReader(CommandBehavior.Default);
            // Fifth and last slot for Nr 11.
            myReader622.Read();

            KampRekke[Rekke_Nr].AwayTeam = myReader622["Lag"].ToString();
            // Parses to 11 for slot 150.
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(myReader622["Nr"].ToString());


            KampRekke[Rekke_Nr].Dag = 4;
            KampRekke[Rekke_Nr].BaneNr = 4;
            KampRekke[Rekke_Nr].BaneNavn = Fjerde_Bane;
            // Rekke_Nr goes from 150 to 151.
            Rekke_Nr = Rekke_Nr + 1;


            //Neste runde Fra bunnen.........
            KampRekke[Rekke_Nr].HomeTeam = Lag_FH;
            // Match at index 151 (115 + 36), pitch 1: Nr 18 at home against Nr 15.
            OleDbCommand com631 = sqlConn6.CreateCommand();
            // Slot 151's HomeTeam was just set from Lag_FH, which held the Nr 7 name left by slot
            // 150. The Nr 18 read below replaces it.
            com631.CommandText = "Select * from SerieTabell where Pulje=? And Nr=18";
            com631.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader631 = com631.ExecuteReader(CommandBehavior.Default);
            // Fifth and last slot for Nr 18.
            myReader631.Read();

            KampRekke[Rekke_Nr].HomeTeam = myReader631["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(myReader631["Nr"].ToString());
            Lag_FH = myReader631["Lag"].ToString();
            Nr_FH = int.Parse(myReader631["Nr"].ToString());


            OleDbCommand com632 = sqlConn6.CreateCommand();
            com632.CommandText = "Select * from SerieTabell where Pulje=? And Nr=15";
            com632.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader632 = com632.ExecuteReader(CommandBehavior.Default);
            // Fourth and last slot for Nr 15.
            myReader632.Read();

            KampRekke[Rekke_Nr].AwayTeam = myReader632["Lag"].ToString();
            // Parses to 15 for slot 151.
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(myReader632["Nr"].ToString());


            KampRekke[Rekke_Nr].Dag = 4;
            KampRekke[Rekke_Nr].BaneNr = 1;
            KampRekke[Rekke_Nr].BaneNavn = Første_Bane;
            // Rekke_Nr goes from 151 to 152.
            Rekke_Nr = Rekke_Nr + 1;


            //Neste runde Fra bunnen.........
            OleDbCommand com641 = sqlConn6.CreateCommand();
            // Match at index 152 (115 + 37), pitch 2: Nr 4 at home against Nr 12.
            com641.CommandText = "Select * from SerieTabell where Pulje=? And Nr=4";
            com641.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader641 = com641.ExecuteReader(CommandBehavior.Default);
            // Fourth and last slot for Nr 4.
            myReader641.Read();

            KampRekke[Rekke_Nr].HomeTeam = myReader641["Lag"].ToString();
            KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(myReader641["Nr"].ToString());
            Lag_FH = myReader641["Lag"].ToString();
            Nr_FH = int.Parse(myReader641["Nr"].ToString());


            OleDbCommand com642 = sqlConn6.CreateCommand();
            com642.CommandText = "Select * from SerieTabell where Pulje=? And Nr=12";
            com642.Parameters.AddWithValue("Pulje", Pulje);
            OleDbDataReader myReader642 = com642.ExecuteReader(CommandBehavior.Default);
            // Fourth and last slot for Nr 12.
            myReader642.Read();

            KampRekke[Rekke_Nr].AwayTeam = myReader642["Lag"].ToString();
            // Parses to 12 for slot 152.
            KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(myReader642["Nr"].ToString());


            KampRekke[Rekke_Nr].Dag = 4;
            KampRekke[Rekke_Nr].BaneNr = 2;
            KampRekke[Rekke_Nr].BaneNavn = Andre_Bane;
            // Rekke_Nr goes from 152 to 153, the last slot this method writes.
            Rekke_Nr = Rekke_Nr + 1;


            //Neste runde Fra bunnen.........
              KampRekke[Rekke_Nr].HomeTeam = Lag_FH;
              // Match at index 153 (115 + 38), pitch 3: Nr 5 at home against Nr 10. This is the
              // last slot this method fills.
              OleDbCommand com39756893 = sqlConn6.CreateCommand();
              // Slot 153's HomeTeam was just set from Lag_FH, which held the Nr 4 name left by
              // slot 152, until the Nr 5 read below replaces it.
              com39756893.CommandText = "Select * from SerieTabell where Pulje=? And Nr=5";
              com39756893.Parameters.AddWithValue("Pulje", Pulje);
              OleDbDataReader myReader398 = com39756893.ExecuteReader(CommandBehavior.Default);
              // Fifth and last slot for Nr 5.
              myReader398.Read();

              KampRekke[Rekke_Nr].HomeTeam = myReader398["Lag"].ToString();
              KampRekke[Rekke_Nr].HomeTeamNumber = int.Parse(myReader398["Nr"].ToString());
              Lag_FH = myReader398["Lag"].ToString();
              // After this line Lag_FH and Nr_FH hold the Nr 5 side and keep it, since no later
              // block assigns them.
              Nr_FH = int.Parse(myReader398["Nr"].ToString());


              OleDbCommand com7835 = sqlConn6.CreateCommand();
              com7835.CommandText = "Select * from SerieTabell where Pulje=? And Nr=10";
              com7835.Parameters.AddWithValue("Pulje", Pulje);
              OleDbDataReader myReader059 = com7835.ExecuteReader(CommandBehavior.Default);
              // Fourth and last slot for Nr 10.
              myReader059.Read();

              KampRekke[Rekke_Nr].AwayTeam = myReader059["Lag"].ToString();
              // Parses to 10 for slot 153.
              KampRekke[Rekke_Nr].AwayTeamNumber = int.Parse(myReader059["Nr"].ToString());


              // Slot 153 gets day 4 like the 38 slots before it, so all of 115 to 153 share one
              // day.
              KampRekke[Rekke_Nr].Dag = 4;
              // Pitch 3 goes with Tredje_Bane for slot 153, and Rekke_Nr stays at 153 after this
              // block.
              KampRekke[Rekke_Nr].BaneNr = 3;
              // Rekke_Nr is not advanced after this block, because no further slot is written here.
              // Adding a block after it needs the increment restored first, or the new block would
              // overwrite index 153.
              KampRekke[Rekke_Nr].BaneNavn = Tredje_Bane;

            // Reached only when all 39 matches have been written. An exception from any lookup or
            // parse above leaves the method before this line.
            sqlConn6.Close();
        }
    }
}
