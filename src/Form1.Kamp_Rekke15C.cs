/*
 * Reads team names for the current Pulje from SerieTabell over OLE DB and writes them into the
 * day-two slots of KampRekke, with a Dag value and one of four pitches for each match. The run is
 * straight-line: it opens one connection, then for each slot queries the home Nr and the away Nr,
 * copies Lag and Nr from the first row of each, sets Dag and the pitch, and advances the slot
 * counter. Connectionstring, Pulje, KampRekke and the four pitch-name fields are form state that
 * must be set before the call. The method returns nothing; its only output is the written slots.
 */
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Linq;
using System.Media;
using System.Drawing.Imaging;

namespace SolvaNix
{
	public partial class Form1 : Form
	{
        /// <summary>
        /// Fills the 27 day-two match slots for the current Pulje, indices 28 to 54 of KampRekke.
        /// Each slot's home and away team is looked up in SerieTabell by the team's Nr within the
        /// pool, so the fixture list is fixed by the Nr pairs written into the queries below. The
        /// Nr pairs are the schedule itself, so changing one number moves a team to another match.
        /// Across the 27 slots, teams 4, 7, 8, 11, 14 and 15 appear three times and the other nine
        /// teams appear four times; 27 matches times two sides gives the 54 appearances.
        /// </summary>
        public void Kamp_Rekke15C()
        {
            // A single connection is opened for all 54 lookups and closed only after the last slot
            // is written. An exception part way through leaves it open and the earlier slots
            // already filled.
            System.Data.OleDb.OleDbConnection MyConn = new System.Data.OleDb.OleDbConnection(Connectionstring);
            // If Open throws, KampRekke is untouched, because every write to it comes after this
            // call. A failure from here on leaves day two partly filled instead.
            MyConn.Open();

            // Day-two slots start at index 28, so KampRekke must hold at least 55 entries; after
            // the 27 increments below K_Tel ends at 55. Changing this start value shifts every
            // day-two match into different slots.
            int K_Tel = 28;
            // Lag_Ref and Nr_Ref are reassigned from each home team's row. Each block overwrites
            // the values from the block before.
            string Lag_Ref = "";
            // Nr_Ref is overwritten in every block with the home row's Nr, the same number stored
            // as HomeTeamNumber in that slot. After the last block it holds 13.
            int Nr_Ref = 0;

            // Each side of each match has its own command and reader, and none is reused. The
            // blocks comAn and comBn fill slot 26 + n, so comA2 and comB2 fill slot 28, and comA28
            // and comB28 fill slot 54.
            System.Data.OleDb.OleDbCommand comA2 = MyConn.CreateCommand();
            // The Pulje parameter is bound positionally to the "?" placeholder, as OLE DB
            // requires. The Nr filter is written into the SQL text rather than passed as a
            // parameter.
            comA2.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
            // Every query uses the same Pulje, so both teams of a match always come from one pool.
            // Each call writes the same indices, 28 to 54, so running it again for another Pulje
            // replaces the earlier pool's day-two matches instead of adding to them.
            comA2.Parameters.AddWithValue("?", Pulje);
            // A new reader is positioned before its first row, which is why Read has to run before
            // any column is read.
            System.Data.OleDb.OleDbDataReader readA2 = comA2.ExecuteReader();
            // The return value of Read is not checked. If no row has this Pulje and Nr, reading
            // the "Lag" column on the next line throws, and the slots before this one stay filled.
            readA2.Read ();
            // When several rows share this Pulje and Nr, only the first row returned is used. The
            // query has no ORDER BY, so which row comes first is left to the database.
            KampRekke[K_Tel].HomeTeam = readA2["Lag"].ToString();
            // Nr is read back as text and parsed, so a null or non-numeric Nr in the table makes
            // int.Parse throw. On success it always equals the Nr in the query.
            KampRekke[K_Tel].HomeTeamNumber = int.Parse((readA2)["Nr"].ToString());
            Lag_Ref = readA2["Lag"].ToString();
            Nr_Ref = int.Parse((readA2)["Nr"].ToString());

            // The away lookup is independent of the home one, so nothing in the code stops a slot
            // from naming the same Nr on both sides. None of the 27 pairs below does that, and no
            // two teams meet twice.
            System.Data.OleDb.OleDbCommand comB2 = MyConn.CreateCommand();
            comB2.CommandText = "Select * from SerieTabell where Pulje=? And Nr=5";
            comB2.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readB2 = comB2.ExecuteReader();
            readB2.Read ();
            KampRekke[K_Tel].AwayTeam = readB2["Lag"].ToString();
            // AwayTeamNumber goes through the same int.Parse as the home side. A non-numeric Nr on
            // the away row therefore throws after this slot's home fields are already written,
            // leaving the slot with the new home team and the away fields it held before.
            KampRekke[K_Tel].AwayTeamNumber = int.Parse((readB2)["Nr"].ToString());

            // Dag marks every slot written here as a day-two match. Dag and the pitch are set
            // only after both teams are in place.
            KampRekke[K_Tel].Dag = 2;
            // Pitches rotate 1, 2, 3, 4 in slot order, so pitch = (K_Tel - 28) % 4 + 1. For
            // example, slot 28 gets pitch 1, slot 31 gets pitch 4 and slot 32 gets pitch 1 again.
            // BaneNr and BaneNavn must be changed together, or a slot's number and name will
            // disagree.
            KampRekke[K_Tel].BaneNr = 1;
            // Reassigning Første_Bane later does not change slots already written, because each
            // slot keeps the string it was given here. The same holds for the other three pitch
            // names.
            KampRekke[K_Tel].BaneNavn = Første_Bane;
            // The advance to the next slot must come after all fields of this slot are set. Moving
            // it earlier splits one match across two slots.
            K_Tel = K_Tel + 1;

            // This block fills slot 29. Slots 28 to 31 name eight different teams (3, 5, 14, 15,
            // 6, 8, 4, 2), one match per pitch. Every later run of four slots counted from 28
            // keeps this rule, so inserting or swapping a pair must still leave each team in at
            // most one slot per run.
            System.Data.OleDb.OleDbCommand comA3 = MyConn.CreateCommand();
            comA3.CommandText = "Select * from SerieTabell where Pulje=? And Nr=14";
            comA3.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readA3 = comA3.ExecuteReader();
            readA3.Read ();
            KampRekke[K_Tel].HomeTeam = readA3["Lag"].ToString();
            KampRekke[K_Tel].HomeTeamNumber = int.Parse((readA3)["Nr"].ToString());
            Lag_Ref = readA3["Lag"].ToString();
            Nr_Ref = int.Parse((readA3)["Nr"].ToString());

            System.Data.OleDb.OleDbCommand comB3 = MyConn.CreateCommand();
            comB3.CommandText = "Select * from SerieTabell where Pulje=? And Nr=15";
            comB3.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readB3 = comB3.ExecuteReader();
            readB3.Read ();
            KampRekke[K_Tel].AwayTeam = readB3["Lag"].ToString();
            KampRekke[K_Tel].AwayTeamNumber = int.Parse((readB3)["Nr"].ToString());

            // Only the seven fields set in each block are written. Any other field of a KampRekke
            // entry keeps whatever value it had before this call.
            KampRekke[K_Tel].Dag = 2;
            // The second slot, 29, goes on pitch 2, following the rotation.
            KampRekke[K_Tel].BaneNr = 2;
            KampRekke[K_Tel].BaneNavn = Andre_Bane;
            K_Tel = K_Tel + 1;

            // Slot 30 pairs Nr 6 with Nr 8. Nr 8 gets only three matches in total (slots 30, 41
            // and 51), the same count as Nr 4, 7, 11, 14 and 15.
            System.Data.OleDb.OleDbCommand comA4 = MyConn.CreateCommand();
            comA4.CommandText = "Select * from SerieTabell where Pulje=? And Nr=6";
            comA4.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readA4 = comA4.ExecuteReader();
            readA4.Read ();
            KampRekke[K_Tel].HomeTeam = readA4["Lag"].ToString();
            KampRekke[K_Tel].HomeTeamNumber = int.Parse((readA4)["Nr"].ToString());
            Lag_Ref = readA4["Lag"].ToString();
            Nr_Ref = int.Parse((readA4)["Nr"].ToString());

            System.Data.OleDb.OleDbCommand comB4 = MyConn.CreateCommand();
            comB4.CommandText = "Select * from SerieTabell where Pulje=? And Nr=8";
            comB4.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readB4 = comB4.ExecuteReader();
            readB4.Read ();
            KampRekke[K_Tel].AwayTeam = readB4["Lag"].ToString();
            KampRekke[K_Tel].AwayTeamNumber = int.Parse((readB4)["Nr"].ToString());

            KampRekke[K_Tel].Dag = 2;
            // Slot 30 goes on pitch 3.
            KampRekke[K_Tel].BaneNr = 3;
            KampRekke[K_Tel].BaneNavn = Tredje_Bane;
            K_Tel = K_Tel + 1;

            // Slot 31 is the first appearance for both Nr 4 and Nr 2. Nr 4 does not play again
            // until slot 50, the longest gap in the list, while Nr 2 returns at slots 34, 39 and
            // 43.
            System.Data.OleDb.OleDbCommand comA5 = MyConn.CreateCommand();
            comA5.CommandText = "Select * from SerieTabell where Pulje=? And Nr=4";
            comA5.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readA5 = comA5.ExecuteReader();
            readA5.Read ();
            KampRekke[K_Tel].HomeTeam = readA5["Lag"].ToString();
            KampRekke[K_Tel].HomeTeamNumber = int.Parse((readA5)["Nr"].ToString());
            Lag_Ref = readA5["Lag"].ToString();
            Nr_Ref = int.Parse((readA5)["Nr"].ToString());

            System.Data.OleDb.OleDbCommand comB5 = MyConn.CreateCommand();
            comB5.CommandText = "Select * from SerieTabell where Pulje=? And Nr=2";
            comB5.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readB5 = comB5.ExecuteReader();
            readB5.Read ();
            KampRekke[K_Tel].AwayTeam = readB5["Lag"].ToString();
            KampRekke[K_Tel].AwayTeamNumber = int.Parse((readB5)["Nr"].ToString());

            KampRekke[K_Tel].Dag = 2;
            // Slot 31 goes on pitch 4. This closes the first group of four matches, one on each
            // pitch.
            KampRekke[K_Tel].BaneNr = 4;
            KampRekke[K_Tel].BaneNavn = Fjerde_Bane;
            K_Tel = K_Tel + 1;

            // Slot 32 begins the second run of four (32 to 35). Nr 15 plays here and also at slots
            // 29 and 42. Its matches at 29 and 32 are only three slots apart, but they fall in
            // different runs.
            System.Data.OleDb.OleDbCommand comA6 = MyConn.CreateCommand();
            comA6.CommandText = "Select * from SerieTabell where Pulje=? And Nr=12";
            comA6.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readA6 = comA6.ExecuteReader();
            readA6.Read ();
            KampRekke[K_Tel].HomeTeam = readA6["Lag"].ToString();
            KampRekke[K_Tel].HomeTeamNumber = int.Parse((readA6)["Nr"].ToString());
            Lag_Ref = readA6["Lag"].ToString();
            Nr_Ref = int.Parse((readA6)["Nr"].ToString());

            System.Data.OleDb.OleDbCommand comB6 = MyConn.CreateCommand();
            comB6.CommandText = "Select * from SerieTabell where Pulje=? And Nr=15";
            comB6.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readB6 = comB6.ExecuteReader();
            readB6.Read ();
            KampRekke[K_Tel].AwayTeam = readB6["Lag"].ToString();
            KampRekke[K_Tel].AwayTeamNumber = int.Parse((readB6)["Nr"].ToString());

            KampRekke[K_Tel].Dag = 2;
            // Slot 32 starts the rotation again on pitch 1.
            KampRekke[K_Tel].BaneNr = 1;
            KampRekke[K_Tel].BaneNavn = Første_Bane;
            K_Tel = K_Tel + 1;

            // Slot 33, pitch 2: Nr 10 is at home against Nr 3. Nr 10 plays four times, at slots
            // 33, 39, 42 and 48, and is the home side in the first three of them.
            System.Data.OleDb.OleDbCommand comA7 = MyConn.CreateCommand();
            comA7.CommandText = "Select * from SerieTabell where Pulje=? And Nr=10";
            comA7.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readA7 = comA7.ExecuteReader();
            readA7.Read ();
            KampRekke[K_Tel].HomeTeam = readA7["Lag"].ToString();
            KampRekke[K_Tel].HomeTeamNumber = int.Parse((readA7)["Nr"].ToString());
            Lag_Ref = readA7["Lag"].ToString();
            Nr_Ref = int.Parse((readA7)["Nr"].ToString());

            System.Data.OleDb.OleDbCommand comB7 = MyConn.CreateCommand();
            comB7.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
            comB7.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readB7 = comB7.ExecuteReader();
            readB7.Read ();
            KampRekke[K_Tel].AwayTeam = readB7["Lag"].ToString();
            KampRekke[K_Tel].AwayTeamNumber = int.Parse((readB7)["Nr"].ToString());

            KampRekke[K_Tel].Dag = 2;
            KampRekke[K_Tel].BaneNr = 2;
            KampRekke[K_Tel].BaneNavn = Andre_Bane;
            K_Tel = K_Tel + 1;

            // Slot 34 on pitch 3 brings Nr 5 back from slot 28, this time against Nr 2 at home
            // instead of Nr 3. Nr 5 is the away side in its first three matches and is at home
            // only in slot 52.
            System.Data.OleDb.OleDbCommand comA8 = MyConn.CreateCommand();
            comA8.CommandText = "Select * from SerieTabell where Pulje=? And Nr=2";
            comA8.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readA8 = comA8.ExecuteReader();
            readA8.Read ();
            KampRekke[K_Tel].HomeTeam = readA8["Lag"].ToString();
            KampRekke[K_Tel].HomeTeamNumber = int.Parse((readA8)["Nr"].ToString());
            Lag_Ref = readA8["Lag"].ToString();
            Nr_Ref = int.Parse((readA8)["Nr"].ToString());

            System.Data.OleDb.OleDbCommand comB8 = MyConn.CreateCommand();
            comB8.CommandText = "Select * from SerieTabell where Pulje=? And Nr=5";
            comB8.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readB8 = comB8.ExecuteReader();
            readB8.Read ();
            KampRekke[K_Tel].AwayTeam = readB8["Lag"].ToString();
            KampRekke[K_Tel].AwayTeamNumber = int.Parse((readB8)["Nr"].ToString());

            KampRekke[K_Tel].Dag = 2;
            KampRekke[K_Tel].BaneNr = 3;
            KampRekke[K_Tel].BaneNavn = Tredje_Bane;
            K_Tel = K_Tel + 1;

            // Slot 35, pitch 4, closes the second run. Nr 1 makes its first appearance here, away
            // to Nr 11. It is the away side in all four of its matches (slots 35, 37, 47 and 52).
            System.Data.OleDb.OleDbCommand comA9 = MyConn.CreateCommand();
            comA9.CommandText = "Select * from SerieTabell where Pulje=? And Nr=11";
            comA9.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readA9 = comA9.ExecuteReader();
            readA9.Read ();
            KampRekke[K_Tel].HomeTeam = readA9["Lag"].ToString();
            KampRekke[K_Tel].HomeTeamNumber = int.Parse((readA9)["Nr"].ToString());
            Lag_Ref = readA9["Lag"].ToString();
            Nr_Ref = int.Parse((readA9)["Nr"].ToString());

            System.Data.OleDb.OleDbCommand comB9 = MyConn.CreateCommand();
            comB9.CommandText = "Select * from SerieTabell where Pulje=? And Nr=1";
            comB9.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readB9 = comB9.ExecuteReader();
            readB9.Read ();
            KampRekke[K_Tel].AwayTeam = readB9["Lag"].ToString();
            KampRekke[K_Tel].AwayTeamNumber = int.Parse((readB9)["Nr"].ToString());

            KampRekke[K_Tel].Dag = 2;
            KampRekke[K_Tel].BaneNr = 4;
            KampRekke[K_Tel].BaneNavn = Fjerde_Bane;
            K_Tel = K_Tel + 1;

            // Slot 36 begins the third run. Nr 12 is at home here and in slots 32 and 45, and away
            // in slot 41. Across its four matches it meets Nr 15, 13, 8 and 14.
            System.Data.OleDb.OleDbCommand comA10 = MyConn.CreateCommand();
            comA10.CommandText = "Select * from SerieTabell where Pulje=? And Nr=12";
            comA10.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readA10 = comA10.ExecuteReader();
            readA10.Read ();
            KampRekke[K_Tel].HomeTeam = readA10["Lag"].ToString();
            KampRekke[K_Tel].HomeTeamNumber = int.Parse((readA10)["Nr"].ToString());
            Lag_Ref = readA10["Lag"].ToString();
            Nr_Ref = int.Parse((readA10)["Nr"].ToString());

            System.Data.OleDb.OleDbCommand comB10 = MyConn.CreateCommand();
            comB10.CommandText = "Select * from SerieTabell where Pulje=? And Nr=13";
            comB10.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readB10 = comB10.ExecuteReader();
            readB10.Read ();
            KampRekke[K_Tel].AwayTeam = readB10["Lag"].ToString();
            KampRekke[K_Tel].AwayTeamNumber = int.Parse((readB10)["Nr"].ToString());

            KampRekke[K_Tel].Dag = 2;
            KampRekke[K_Tel].BaneNr = 1;
            KampRekke[K_Tel].BaneNavn = Første_Bane;
            K_Tel = K_Tel + 1;

            // The value set here is replaced by the team from Nr 6 a few lines below, before the
            // slot is used.
            KampRekke[K_Tel].HomeTeam = Lag_Ref;

            // Slot 37, pitch 2: Nr 6 hosts Nr 1. This comes two slots after Nr 1's match in slot
            // 35, but in the next run of four.
            System.Data.OleDb.OleDbCommand comA11 = MyConn.CreateCommand();
            comA11.CommandText = "Select * from SerieTabell where Pulje=? And Nr=6";
            comA11.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readA11 = comA11.ExecuteReader();
            readA11.Read ();
            KampRekke[K_Tel].HomeTeam = readA11["Lag"].ToString();
            KampRekke[K_Tel].HomeTeamNumber = int.Parse((readA11)["Nr"].ToString());
            Lag_Ref = readA11["Lag"].ToString();
            Nr_Ref = int.Parse((readA11)["Nr"].ToString());

            System.Data.OleDb.OleDbCommand comB11 = MyConn.CreateCommand();
            comB11.CommandText = "Select * from SerieTabell where Pulje=? And Nr=1";
            comB11.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readB11 = comB11.ExecuteReader();
            readB11.Read ();
            KampRekke[K_Tel].AwayTeam = readB11["Lag"].ToString();
            KampRekke[K_Tel].AwayTeamNumber = int.Parse((readB11)["Nr"].ToString());

            KampRekke[K_Tel].Dag = 2;
            KampRekke[K_Tel].BaneNr = 2;
            KampRekke[K_Tel].BaneNavn = Andre_Bane;
            K_Tel = K_Tel + 1;

            // Slot 38 pairs Nr 9 with Nr 11. For Nr 11 this is the second of three matches (slots
            // 35, 38 and 53), so it plays twice within four slots and then waits fifteen slots.
            System.Data.OleDb.OleDbCommand comA12 = MyConn.CreateCommand();
            comA12.CommandText = "Select * from SerieTabell where Pulje=? And Nr=9";
            comA12.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readA12 = comA12.ExecuteReader();
            readA12.Read ();
            KampRekke[K_Tel].HomeTeam = readA12["Lag"].ToString();
            KampRekke[K_Tel].HomeTeamNumber = int.Parse((readA12)["Nr"].ToString());
            Lag_Ref = readA12["Lag"].ToString();
            Nr_Ref = int.Parse((readA12)["Nr"].ToString());

            System.Data.OleDb.OleDbCommand comB12 = MyConn.CreateCommand();
            comB12.CommandText = "Select * from SerieTabell where Pulje=? And Nr=11";
            comB12.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readB12 = comB12.ExecuteReader();
            readB12.Read ();
            KampRekke[K_Tel].AwayTeam = readB12["Lag"].ToString();
            KampRekke[K_Tel].AwayTeamNumber = int.Parse((readB12)["Nr"].ToString());

            KampRekke[K_Tel].Dag = 2;
            KampRekke[K_Tel].BaneNr = 3;
            KampRekke[K_Tel].BaneNavn = Tredje_Bane;
            K_Tel = K_Tel + 1;

            // Slot 39: Nr 10 hosts Nr 2. This is the third match for Nr 2, whose four matches
            // (slots 31, 34, 39 and 43) all fall in the first sixteen slots, 28 to 43.
            System.Data.OleDb.OleDbCommand comA13 = MyConn.CreateCommand();
            comA13.CommandText = "Select * from SerieTabell where Pulje=? And Nr=10";
            comA13.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readA13 = comA13.ExecuteReader();
            readA13.Read ();
            KampRekke[K_Tel].HomeTeam = readA13["Lag"].ToString();
            KampRekke[K_Tel].HomeTeamNumber = int.Parse((readA13)["Nr"].ToString());
            Lag_Ref = readA13["Lag"].ToString();
            Nr_Ref = int.Parse((readA13)["Nr"].ToString());

            System.Data.OleDb.OleDbCommand comB13 = MyConn.CreateCommand();
            comB13.CommandText = "Select * from SerieTabell where Pulje=? And Nr=2";
            comB13.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readB13 = comB13.ExecuteReader();
            readB13.Read ();
            KampRekke[K_Tel].AwayTeam = readB13["Lag"].ToString();
            KampRekke[K_Tel].AwayTeamNumber = int.Parse((readB13)["Nr"].ToString());

            // Slot 39 goes on pitch 4. This closes the third group of four.
            KampRekke[K_Tel].Dag = 2;
            KampRekke[K_Tel].BaneNr = 4;
            KampRekke[K_Tel].BaneNavn = Fjerde_Bane;
            K_Tel = K_Tel + 1;

            // Slot 40 begins the fourth run (40 to 43) and is the first match for Nr 7, which then
            // plays at slots 44 and 49. Nr 9 plays its second match here, two slots after slot 38
            // but in a different run.
            System.Data.OleDb.OleDbCommand comA14 = MyConn.CreateCommand();
            comA14.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
            comA14.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readA14 = comA14.ExecuteReader();
            readA14.Read ();
            KampRekke[K_Tel].HomeTeam = readA14["Lag"].ToString();
            KampRekke[K_Tel].HomeTeamNumber = int.Parse((readA14)["Nr"].ToString());
            Lag_Ref = readA14["Lag"].ToString();
            Nr_Ref = int.Parse((readA14)["Nr"].ToString());

            System.Data.OleDb.OleDbCommand comB14 = MyConn.CreateCommand();
            comB14.CommandText = "Select * from SerieTabell where Pulje=? And Nr=9";
            comB14.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readB14 = comB14.ExecuteReader();
            readB14.Read ();
            KampRekke[K_Tel].AwayTeam = readB14["Lag"].ToString();
            KampRekke[K_Tel].AwayTeamNumber = int.Parse((readB14)["Nr"].ToString());

            KampRekke[K_Tel].Dag = 2;
            KampRekke[K_Tel].BaneNr = 1;
            KampRekke[K_Tel].BaneNavn = Første_Bane;
            K_Tel = K_Tel + 1;

            // Block 15 writes slot 26 + 15 = 41 on pitch 2. Nr 8 hosts Nr 12 here, the only one of
            // Nr 12's four matches in which it is the away side.
            System.Data.OleDb.OleDbCommand comA15 = MyConn.CreateCommand();
            comA15.CommandText = "Select * from SerieTabell where Pulje=? And Nr=8";
            comA15.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readA15 = comA15.ExecuteReader();
            readA15.Read ();
            KampRekke[K_Tel].HomeTeam = readA15["Lag"].ToString();
            KampRekke[K_Tel].HomeTeamNumber = int.Parse((readA15)["Nr"].ToString());
            Lag_Ref = readA15["Lag"].ToString();
            Nr_Ref = int.Parse((readA15)["Nr"].ToString());

            System.Data.OleDb.OleDbCommand comB15 = MyConn.CreateCommand();
            comB15.CommandText = "Select * from SerieTabell where Pulje=? And Nr=12";
            comB15.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readB15 = comB15.ExecuteReader();
            readB15.Read ();
            KampRekke[K_Tel].AwayTeam = readB15["Lag"].ToString();
            KampRekke[K_Tel].AwayTeamNumber = int.Parse((readB15)["Nr"].ToString());

            // Slot 42 is on pitch 2. Index 42 is also the value written to Dag being 2 is
            // unrelated; only K_Tel decides the slot.
            KampRekke[K_Tel].Dag = 2;
            KampRekke[K_Tel].BaneNr = 2;
            KampRekke[K_Tel].BaneNavn = Andre_Bane;
            K_Tel = K_Tel + 1;

            // Slot 42, pitch 3: Nr 10 hosts Nr 15. This is the third and last match for Nr 15
            // (slots 29, 32 and 42), so Nr 15 has no match in the last twelve slots, 43 to 54.
            System.Data.OleDb.OleDbCommand comA16 = MyConn.CreateCommand();
            comA16.CommandText = "Select * from SerieTabell where Pulje=? And Nr=10";
            comA16.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readA16 = comA16.ExecuteReader();
            readA16.Read ();
            KampRekke[K_Tel].HomeTeam = readA16["Lag"].ToString();
            KampRekke[K_Tel].HomeTeamNumber = int.Parse((readA16)["Nr"].ToString());
            Lag_Ref = readA16["Lag"].ToString();
            Nr_Ref = int.Parse((readA16)["Nr"].ToString());

            System.Data.OleDb.OleDbCommand comB16 = MyConn.CreateCommand();
            comB16.CommandText = "Select * from SerieTabell where Pulje=? And Nr=15";
            comB16.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readB16 = comB16.ExecuteReader();
            readB16.Read ();
            KampRekke[K_Tel].AwayTeam = readB16["Lag"].ToString();
            KampRekke[K_Tel].AwayTeamNumber = int.Parse((readB16)["Nr"].ToString());

            KampRekke[K_Tel].Dag = 2;
            KampRekke[K_Tel].BaneNr = 3;
            KampRekke[K_Tel].BaneNavn = Tredje_Bane;
            K_Tel = K_Tel + 1;

            // Slot 43 closes the fourth run on pitch 4 and is the last match for Nr 2. From slot
            // 44 on, neither Nr 2 nor Nr 15 appears.
            System.Data.OleDb.OleDbCommand comA17 = MyConn.CreateCommand();
            comA17.CommandText = "Select * from SerieTabell where Pulje=? And Nr=2";
            comA17.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readA17 = comA17.ExecuteReader();
            readA17.Read ();
            KampRekke[K_Tel].HomeTeam = readA17["Lag"].ToString();
            KampRekke[K_Tel].HomeTeamNumber = int.Parse((readA17)["Nr"].ToString());
            Lag_Ref = readA17["Lag"].ToString();
            Nr_Ref = int.Parse((readA17)["Nr"].ToString());

            System.Data.OleDb.OleDbCommand comB17 = MyConn.CreateCommand();
            comB17.CommandText = "Select * from SerieTabell where Pulje=? And Nr=13";
            comB17.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readB17 = comB17.ExecuteReader();
            readB17.Read ();
            KampRekke[K_Tel].AwayTeam = readB17["Lag"].ToString();
            KampRekke[K_Tel].AwayTeamNumber = int.Parse((readB17)["Nr"].ToString());

            KampRekke[K_Tel].Dag = 2;
            KampRekke[K_Tel].BaneNr = 4;
            KampRekke[K_Tel].BaneNavn = Fjerde_Bane;
            K_Tel = K_Tel + 1;

            // Slot 44 begins the fifth run (44 to 47), with Nr 3 hosting Nr 7. Nr 3 plays its
            // third match here, and Nr 7 plays its second, four slots after its first in slot 40.
            System.Data.OleDb.OleDbCommand comA18 = MyConn.CreateCommand();
            comA18.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
            comA18.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readA18 = comA18.ExecuteReader();
            readA18.Read ();
            KampRekke[K_Tel].HomeTeam = readA18["Lag"].ToString();
            KampRekke[K_Tel].HomeTeamNumber = int.Parse((readA18)["Nr"].ToString());
            Lag_Ref = readA18["Lag"].ToString();
            Nr_Ref = int.Parse((readA18)["Nr"].ToString());

            System.Data.OleDb.OleDbCommand comB18 = MyConn.CreateCommand();
            comB18.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
            comB18.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readB18 = comB18.ExecuteReader();
            readB18.Read ();
            KampRekke[K_Tel].AwayTeam = readB18["Lag"].ToString();
            KampRekke[K_Tel].AwayTeamNumber = int.Parse((readB18)["Nr"].ToString());

            KampRekke[K_Tel].Dag = 2;
            KampRekke[K_Tel].BaneNr = 1;
            KampRekke[K_Tel].BaneNavn = Første_Bane;
            K_Tel = K_Tel + 1;

            // Slot 45: Nr 12 hosts Nr 14. This is the last match for Nr 12 (slots 32, 36, 41 and
            // 45), which therefore plays all four of its matches within fourteen slots.
            System.Data.OleDb.OleDbCommand comA19 = MyConn.CreateCommand();
            comA19.CommandText = "Select * from SerieTabell where Pulje=? And Nr=12";
            comA19.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readA19 = comA19.ExecuteReader();
            readA19.Read ();
            KampRekke[K_Tel].HomeTeam = readA19["Lag"].ToString();
            KampRekke[K_Tel].HomeTeamNumber = int.Parse((readA19)["Nr"].ToString());
            Lag_Ref = readA19["Lag"].ToString();
            Nr_Ref = int.Parse((readA19)["Nr"].ToString());

            System.Data.OleDb.OleDbCommand comB19 = MyConn.CreateCommand();
            comB19.CommandText = "Select * from SerieTabell where Pulje=? And Nr=14";
            comB19.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readB19 = comB19.ExecuteReader();
            readB19.Read ();
            KampRekke[K_Tel].AwayTeam = readB19["Lag"].ToString();
            KampRekke[K_Tel].AwayTeamNumber = int.Parse((readB19)["Nr"].ToString());

            KampRekke[K_Tel].Dag = 2;
            KampRekke[K_Tel].BaneNr = 2;
            KampRekke[K_Tel].BaneNavn = Andre_Bane;
            K_Tel = K_Tel + 1;

            // Slot 46, pitch 3: Nr 9 hosts Nr 6. Nr 9 is at home here and in slot 38, and away in
            // slots 40 and 54.
            System.Data.OleDb.OleDbCommand comA20 = MyConn.CreateCommand();
            comA20.CommandText = "Select * from SerieTabell where Pulje=? And Nr=9";
            comA20.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readA20 = comA20.ExecuteReader();
            readA20.Read ();
            KampRekke[K_Tel].HomeTeam = readA20["Lag"].ToString();
            KampRekke[K_Tel].HomeTeamNumber = int.Parse((readA20)["Nr"].ToString());
            Lag_Ref = readA20["Lag"].ToString();
            Nr_Ref = int.Parse((readA20)["Nr"].ToString());

            System.Data.OleDb.OleDbCommand comB20 = MyConn.CreateCommand();
            comB20.CommandText = "Select * from SerieTabell where Pulje=? And Nr=6";
            comB20.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readB20 = comB20.ExecuteReader();
            readB20.Read ();
            KampRekke[K_Tel].AwayTeam = readB20["Lag"].ToString();
            KampRekke[K_Tel].AwayTeamNumber = int.Parse((readB20)["Nr"].ToString());

            KampRekke[K_Tel].Dag = 2;
            KampRekke[K_Tel].BaneNr = 3;
            KampRekke[K_Tel].BaneNavn = Tredje_Bane;
            K_Tel = K_Tel + 1;

            // Block 21 writes slot 26 + 21 = 47 on pitch 4, which closes the fifth run. Nr 13
            // hosts Nr 1, and this is the third match for each of them.
            System.Data.OleDb.OleDbCommand comA21 = MyConn.CreateCommand();
            comA21.CommandText = "Select * from SerieTabell where Pulje=? And Nr=13";
            comA21.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readA21 = comA21.ExecuteReader();
            readA21.Read ();
            KampRekke[K_Tel].HomeTeam = readA21["Lag"].ToString();
            KampRekke[K_Tel].HomeTeamNumber = int.Parse((readA21)["Nr"].ToString());
            Lag_Ref = readA21["Lag"].ToString();
            Nr_Ref = int.Parse((readA21)["Nr"].ToString());

            System.Data.OleDb.OleDbCommand comB21 = MyConn.CreateCommand();
            comB21.CommandText = "Select * from SerieTabell where Pulje=? And Nr=1";
            comB21.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readB21 = comB21.ExecuteReader();
            readB21.Read ();
            KampRekke[K_Tel].AwayTeam = readB21["Lag"].ToString();
            KampRekke[K_Tel].AwayTeamNumber = int.Parse((readB21)["Nr"].ToString());

            KampRekke[K_Tel].Dag = 2;
            // Slot 51 goes on pitch 4. This is the last full group of four.
            KampRekke[K_Tel].BaneNr = 4;
            KampRekke[K_Tel].BaneNavn = Fjerde_Bane;
            K_Tel = K_Tel + 1;

            // Block 22 writes slot 48 and starts the sixth run (48 to 51), which is still a full
            // run of four. The three-match tail is slots 52 to 54, written by blocks 26 to 28. Nr
            // 14 plays its last match here, hosting Nr 10, which also plays its last.
            System.Data.OleDb.OleDbCommand comA22 = MyConn.CreateCommand();
            comA22.CommandText = "Select * from SerieTabell where Pulje=? And Nr=14";
            comA22.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readA22 = comA22.ExecuteReader();
            readA22.Read ();
            KampRekke[K_Tel].HomeTeam = readA22["Lag"].ToString();
            KampRekke[K_Tel].HomeTeamNumber = int.Parse((readA22)["Nr"].ToString());
            Lag_Ref = readA22["Lag"].ToString();
            Nr_Ref = int.Parse((readA22)["Nr"].ToString());

            System.Data.OleDb.OleDbCommand comB22 = MyConn.CreateCommand();
            comB22.CommandText = "Select * from SerieTabell where Pulje=? And Nr=10";
            comB22.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readB22 = comB22.ExecuteReader();
            readB22.Read ();
            KampRekke[K_Tel].AwayTeam = readB22["Lag"].ToString();
            KampRekke[K_Tel].AwayTeamNumber = int.Parse((readB22)["Nr"].ToString());

            KampRekke[K_Tel].Dag = 2;
            // Slot 52 starts the final, incomplete group. Only three matches remain, so pitch 4
            // gets nothing after slot 51.
            KampRekke[K_Tel].BaneNr = 1;
            KampRekke[K_Tel].BaneNavn = Første_Bane;
            K_Tel = K_Tel + 1;

            // Slot 49, pitch 2: Nr 6 hosts Nr 7. Both teams finish here, Nr 6 after four matches
            // (slots 30, 37, 46 and 49) and Nr 7 after three (slots 40, 44 and 49).
            System.Data.OleDb.OleDbCommand comA23 = MyConn.CreateCommand();
            comA23.CommandText = "Select * from SerieTabell where Pulje=? And Nr=6";
            comA23.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readA23 = comA23.ExecuteReader();
            readA23.Read ();
            KampRekke[K_Tel].HomeTeam = readA23["Lag"].ToString();
            KampRekke[K_Tel].HomeTeamNumber = int.Parse((readA23)["Nr"].ToString());
            Lag_Ref = readA23["Lag"].ToString();
            Nr_Ref = int.Parse((readA23)["Nr"].ToString());

            System.Data.OleDb.OleDbCommand comB23 = MyConn.CreateCommand();
            comB23.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
            comB23.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readB23 = comB23.ExecuteReader();
            readB23.Read ();
            KampRekke[K_Tel].AwayTeam = readB23["Lag"].ToString();
            KampRekke[K_Tel].AwayTeamNumber = int.Parse((readB23)["Nr"].ToString());

            KampRekke[K_Tel].Dag = 2;
            KampRekke[K_Tel].BaneNr = 2;
            KampRekke[K_Tel].BaneNavn = Andre_Bane;
            K_Tel = K_Tel + 1;

            // Slot 50: Nr 4 hosts Nr 5. This is the second match for Nr 4, nineteen slots after
            // its first in slot 31.
            System.Data.OleDb.OleDbCommand comA24 = MyConn.CreateCommand();
            comA24.CommandText = "Select * from SerieTabell where Pulje=? And Nr=4";
            comA24.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readA24 = comA24.ExecuteReader();
            readA24.Read ();
            KampRekke[K_Tel].HomeTeam = readA24["Lag"].ToString();
            KampRekke[K_Tel].HomeTeamNumber = int.Parse((readA24)["Nr"].ToString());
            Lag_Ref = readA24["Lag"].ToString();
            Nr_Ref = int.Parse((readA24)["Nr"].ToString());

            System.Data.OleDb.OleDbCommand comB24 = MyConn.CreateCommand();
            comB24.CommandText = "Select * from SerieTabell where Pulje=? And Nr=5";
            comB24.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readB24 = comB24.ExecuteReader();
            readB24.Read ();
            KampRekke[K_Tel].AwayTeam = readB24["Lag"].ToString();
            KampRekke[K_Tel].AwayTeamNumber = int.Parse((readB24)["Nr"].ToString());

            KampRekke[K_Tel].Dag = 2;
            KampRekke[K_Tel].BaneNr = 3;
            KampRekke[K_Tel].BaneNavn = Tredje_Bane;
            K_Tel = K_Tel + 1;

            // Slot 51, pitch 4, closes the sixth run. Nr 3 and Nr 8 both play their last match
            // here, leaving only Nr 1, 4, 5, 9, 11 and 13 for the last three slots.
            System.Data.OleDb.OleDbCommand comA25 = MyConn.CreateCommand();
            comA25.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
            comA25.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readA25 = comA25.ExecuteReader();
            readA25.Read ();
            KampRekke[K_Tel].HomeTeam = readA25["Lag"].ToString();
            KampRekke[K_Tel].HomeTeamNumber = int.Parse((readA25)["Nr"].ToString());
            Lag_Ref = readA25["Lag"].ToString();
            Nr_Ref = int.Parse((readA25)["Nr"].ToString());

            System.Data.OleDb.OleDbCommand comB25 = MyConn.CreateCommand();
            comB25.CommandText = "Select * from SerieTabell where Pulje=? And Nr=8";
            comB25.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readB25 = comB25.ExecuteReader();
            readB25.Read ();
            KampRekke[K_Tel].AwayTeam = readB25["Lag"].ToString();
            KampRekke[K_Tel].AwayTeamNumber = int.Parse((readB25)["Nr"].ToString());

            KampRekke[K_Tel].Dag = 2;
            KampRekke[K_Tel].BaneNr = 4;
            KampRekke[K_Tel].BaneNavn = Fjerde_Bane;
            K_Tel = K_Tel + 1;

            // Block 26 writes slot 52 on pitch 1, the first of the last three slots. Nr 5 is at
            // home for the only time, and Nr 1 plays its fourth and last match.
            System.Data.OleDb.OleDbCommand comA26 = MyConn.CreateCommand();
            comA26.CommandText = "Select * from SerieTabell where Pulje=? And Nr=5";
            comA26.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readA26 = comA26.ExecuteReader();
            readA26.Read ();
            KampRekke[K_Tel].HomeTeam = readA26["Lag"].ToString();
            KampRekke[K_Tel].HomeTeamNumber = int.Parse((readA26)["Nr"].ToString());
            Lag_Ref = readA26["Lag"].ToString();
            Nr_Ref = int.Parse((readA26)["Nr"].ToString());

            System.Data.OleDb.OleDbCommand comB26 = MyConn.CreateCommand();
            comB26.CommandText = "Select * from SerieTabell where Pulje=? And Nr=1";
            comB26.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readB26 = comB26.ExecuteReader();
            readB26.Read ();
            KampRekke[K_Tel].AwayTeam = readB26["Lag"].ToString();
            KampRekke[K_Tel].AwayTeamNumber = int.Parse((readB26)["Nr"].ToString());

            KampRekke[K_Tel].Dag = 2;
            KampRekke[K_Tel].BaneNr = 1;
            KampRekke[K_Tel].BaneNavn = Første_Bane;
            K_Tel = K_Tel + 1;

            // Slot 53, pitch 2: Nr 4 hosts Nr 11. This is the third and last match for both teams.
            System.Data.OleDb.OleDbCommand comA27 = MyConn.CreateCommand();
            comA27.CommandText = "Select * from SerieTabell where Pulje=? And Nr=4";
            comA27.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readA27 = comA27.ExecuteReader();
            readA27.Read ();
            KampRekke[K_Tel].HomeTeam = readA27["Lag"].ToString();
            KampRekke[K_Tel].HomeTeamNumber = int.Parse((readA27)["Nr"].ToString());
            Lag_Ref = readA27["Lag"].ToString();
            Nr_Ref = int.Parse((readA27)["Nr"].ToString());

            System.Data.OleDb.OleDbCommand comB27 = MyConn.CreateCommand();
            comB27.CommandText = "Select * from SerieTabell where Pulje=? And Nr=11";
            comB27.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readB27 = comB27.ExecuteReader();
            readB27.Read ();
            KampRekke[K_Tel].AwayTeam = readB27["Lag"].ToString();
            KampRekke[K_Tel].AwayTeamNumber = int.Parse((readB27)["Nr"].ToString());

            KampRekke[K_Tel].Dag = 2;
            KampRekke[K_Tel].BaneNr = 2;
            KampRekke[K_Tel].BaneNavn = Andre_Bane;
            K_Tel = K_Tel + 1;

            // Slot 54 is the last slot written: Nr 13 hosts Nr 9, the fourth match for each.
            // Because 27 is not a multiple of four, pitch 4 gets six matches on this day, and
            // pitches 1, 2 and 3 get seven each.
            System.Data.OleDb.OleDbCommand comA28 = MyConn.CreateCommand();
            comA28.CommandText = "Select * from SerieTabell where Pulje=? And Nr=13";
            comA28.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readA28 = comA28.ExecuteReader();
            readA28.Read ();
            KampRekke[K_Tel].HomeTeam = readA28["Lag"].ToString();
            KampRekke[K_Tel].HomeTeamNumber = int.Parse((readA28)["Nr"].ToString());
            Lag_Ref = readA28["Lag"].ToString();
            Nr_Ref = int.Parse((readA28)["Nr"].ToString());

            System.Data.OleDb.OleDbCommand comB28 = MyConn.CreateCommand();
            comB28.CommandText = "Select * from SerieTabell where Pulje=? And Nr=9";
            comB28.Parameters.AddWithValue("?", Pulje);
            System.Data.OleDb.OleDbDataReader readB28 = comB28.ExecuteReader();
            readB28.Read ();
            KampRekke[K_Tel].AwayTeam = readB28["Lag"].ToString();
            KampRekke[K_Tel].AwayTeamNumber = int.Parse((readB28)["Nr"].ToString());

            KampRekke[K_Tel].Dag = 2;
            // The last slot, 54, is on pitch 3, since (54 - 28) % 4 + 1 = 3. Adding a 28th match
            // would put it at index 55 on pitch 4 and needs KampRekke to hold 56 entries.
            KampRekke[K_Tel].BaneNr = 3;
            KampRekke[K_Tel].BaneNavn = Tredje_Bane;
            // After this K_Tel is 55 but is not used again; nothing is returned, and the results
            // exist only in KampRekke.
            K_Tel = K_Tel + 1;

            // The readers are never closed individually. They are left for the connection close to
            // release.
            MyConn.Close();
        }
	}
}
