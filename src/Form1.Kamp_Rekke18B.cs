/*
 * Builds a fixed list of 38 matches for the current group and writes them into the shared
 * KampRekke array. Team names and numbers come from SerieTabell over one OLE DB connection.
 * Ordne_Nummer runs first, so every lookup sees the Nr values it leaves in the table. After that,
 * 76 single-row queries run in a fixed order, two per match. The pairings, days and courts are all
 * literals in the code; only the team names, and the numbers read back, come from the database.
 * Pulje, Connectionstring, KampRekke and the four court-name fields are shared form state, and
 * nothing is returned.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace SolvaNix
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills KampRekke with one row per match, indexed by runde from 1 upward. Each row is a
        /// pair of lookups: the first sets the home side, the second the away side, the day and the
        /// court. There are 76 lookups, so 38 rows, slots 1 to 38. KampRekke must therefore have
        /// room for index 38, and slot 39 as well, because line 236 writes one step past a
        /// completed row.
        /// </summary>
        public void Kamp_Rekke18B()
        {
            // Ordne_Nummer(Pulje) runs first, before any lookup by Nr, so that every Nr lookup
            // below sees whatever numbering it sets up for this group.
            Ordne_Nummer(Pulje);
            // One connection serves every lookup in the method. It is closed only at the very end,
            // so any exception before that leaves it open.
            OleDbConnection conn = new OleDbConnection(Connectionstring);
            // If Open throws, KampRekke has not been touched yet, because the first slot is
            // written only after the first query has read its row. Ordne_Nummer has already run by
            // then, though, so its effect on the table stays even when no match is written.
            conn.Open();
            // runde is the next free slot in KampRekke. Rows start at 1, not 0, so slot 0 is never
            // written here.
            int runde = 1;
            // H_lag_1 and H_nr_1 are overwritten with the home side of every row. The only read is
            // at line 236, and by then they hold the home side of the row just finished.
            string H_lag_1 = "";
            int H_nr_1 = 0;
            // Each lookup gets its own command object, cmd1 to cmd76, all created on the same
            // connection. None is reused, cleared or disposed, so each one keeps exactly the
            // single parameter added to it, and its query text never changes after it is set.
            OleDbCommand cmd1 = conn.CreateCommand();
            // Every lookup has this same shape: the group comes in as the single positional "?"
            // parameter, and the team number is fixed in the query text. OLE DB binds "?" by
            // position, so each command must keep exactly one parameter.
            String Tekst1 = "Select * from SerieTabell where Pulje=? And Nr=1";
            // Only the position of a parameter counts for an OLE DB "?" placeholder. The name "?"
            // given to AddWithValue is never matched against the query text, so renaming it would
            // change nothing.
            cmd1.CommandText = Tekst1;
            // The parameter's type is inferred from the runtime type of Pulje. All 76 commands
            // therefore bind the same value with the same type, and the group cannot change
            // partway through the method unless Pulje itself changes.
            cmd1.Parameters.AddWithValue("?", Pulje);
            // None of the 76 readers is closed before the next command runs on the same
            // connection. Whether the provider allows several open readers at once is up to the
            // provider, not this code.
            OleDbDataReader reader1 = cmd1.ExecuteReader(CommandBehavior.Default);
            // The result of Read() is ignored. If no row matches this group and number, the column
            // reads that follow throw instead of leaving an empty match.
            reader1.Read();
            // The query has no ORDER BY. If two rows shared the same group and Nr, Read would take
            // whichever one the provider returns first. A null Lag becomes an empty HomeTeam with
            // no error, unlike a null Nr, which makes int.Parse throw.
            KampRekke[runde].HomeTeam = reader1["Lag"].ToString();
            // The number is read back from the row rather than copied from the query. int.Parse
            // throws if Nr is null or empty, because ToString() on DBNull gives an empty string.
            KampRekke[runde].HomeTeamNumber = int.Parse(reader1["Nr"].ToString());
            // This copy is used only if the next row leaves its home side unset, as at line 236.
            H_lag_1 = reader1["Lag"].ToString();
            H_nr_1 = int.Parse(reader1["Nr"].ToString());

            // The away lookup has the same shape as the home lookup. Only the fields it writes,
            // AwayTeam and AwayTeamNumber, tell the two halves of a match apart, so row 1 ends up
            // as Nr 1 at home against Nr 2 away.
            OleDbCommand cmd2 = conn.CreateCommand();
            String Tekst2 = "Select * from SerieTabell where Pulje=? And Nr=2";
            cmd2.CommandText = Tekst2;
            cmd2.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader2 = cmd2.ExecuteReader(CommandBehavior.Default);
            reader2.Read();
            KampRekke[runde].AwayTeam = reader2["Lag"].ToString();
            // For any lookup that found a row, the Nr read back equals the literal in the query
            // text. AwayTeamNumber for row 1 is therefore 2, and the same holds for every other
            // home or away number written below.
            KampRekke[runde].AwayTeamNumber = int.Parse(reader2["Nr"].ToString());
            // A row is complete only after the away lookup, which also sets Dag, BaneNr and
            // BaneNavn. The home lookup alone sets none of those three fields.
            KampRekke[runde].Dag = 1;
            // Courts rotate 1, 2, 3, 4 from row to row. Each court number goes together with its
            // name field: 1 with Første_Bane, 2 with Andre_Bane, 3 with Tredje_Bane and 4 with
            // Fjerde_Bane.
            KampRekke[runde].BaneNr = 1;
            KampRekke[runde].BaneNavn = Første_Bane;
            // runde moves on only after a full home-and-away pair. Inserting a lone lookup between
            // pairs would shift every later match into the wrong slot.
            runde = runde + 1;

            // Row 2 pairs Nr 5 with Nr 6 and skips 3 and 4, which wait until row 5. Team numbers
            // are not used up in order, so a gap in the table's numbering shows up only at the
            // lookup that asks for it.
            OleDbCommand cmd3 = conn.CreateCommand();
            String Tekst3 = "Select * from SerieTabell where Pulje=? And Nr=5";
            cmd3.CommandText = Tekst3;
            cmd3.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader3 = cmd3.ExecuteReader(CommandBehavior.Default);
            reader3.Read();
            KampRekke[runde].HomeTeam = reader3["Lag"].ToString();
            KampRekke[runde].HomeTeamNumber = int.Parse(reader3["Nr"].ToString());
            H_lag_1 = reader3["Lag"].ToString();
            H_nr_1 = int.Parse(reader3["Nr"].ToString());

            OleDbCommand cmd4 = conn.CreateCommand();
            String Tekst4 = "Select * from SerieTabell where Pulje=? And Nr=6";
            cmd4.CommandText = Tekst4;
            cmd4.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader4 = cmd4.ExecuteReader(CommandBehavior.Default);
            reader4.Read();
            KampRekke[runde].AwayTeam = reader4["Lag"].ToString();
            KampRekke[runde].AwayTeamNumber = int.Parse(reader4["Nr"].ToString());
            KampRekke[runde].Dag = 1;
            KampRekke[runde].BaneNr = 2;
            // Row 2 is the second row, and by the rotation it gets court 2. The court number and
            // the court name are set side by side, so a row never carries one court's number with
            // another court's name.
            KampRekke[runde].BaneNavn = Andre_Bane;
            runde = runde + 1;

            // Row 3 pairs Nr 7 at home with Nr 8 away on court 3. After row 4, the first four rows
            // have used each of the four courts exactly once.
            OleDbCommand cmd5 = conn.CreateCommand();
            String Tekst5 = "Select * from SerieTabell where Pulje=? And Nr=7";
            cmd5.CommandText = Tekst5;
            cmd5.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader5 = cmd5.ExecuteReader(CommandBehavior.Default);
            reader5.Read();
            KampRekke[runde].HomeTeam = reader5["Lag"].ToString();
            KampRekke[runde].HomeTeamNumber = int.Parse(reader5["Nr"].ToString());
            H_lag_1 = reader5["Lag"].ToString();
            H_nr_1 = int.Parse(reader5["Nr"].ToString());

            OleDbCommand cmd6 = conn.CreateCommand();
            String Tekst6 = "Select * from SerieTabell where Pulje=? And Nr=8";
            cmd6.CommandText = Tekst6;
            cmd6.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader6 = cmd6.ExecuteReader(CommandBehavior.Default);
            reader6.Read();
            KampRekke[runde].AwayTeam = reader6["Lag"].ToString();
            KampRekke[runde].AwayTeamNumber = int.Parse(reader6["Nr"].ToString());
            KampRekke[runde].Dag = 1;
            KampRekke[runde].BaneNr = 3;
            KampRekke[runde].BaneNavn = Tredje_Bane;
            runde = runde + 1;

            // Row 4 puts the higher number at home, Nr 17 against Nr 15. Nothing ties home to the
            // lower number: row 13 has 18 against 3, and row 22 has 6 against 3.
            OleDbCommand cmd7 = conn.CreateCommand();
            // Home and away numbers do not follow any formula. Each pairing is written out
            // literally, so changing the schedule means editing the numbers in the query texts,
            // one pair at a time.
            String Tekst7 = "Select * from SerieTabell where Pulje=? And Nr=17";
            cmd7.CommandText = Tekst7;
            cmd7.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader7 = cmd7.ExecuteReader(CommandBehavior.Default);
            reader7.Read();
            KampRekke[runde].HomeTeam = reader7["Lag"].ToString();
            KampRekke[runde].HomeTeamNumber = int.Parse(reader7["Nr"].ToString());
            H_lag_1 = reader7["Lag"].ToString();
            H_nr_1 = int.Parse(reader7["Nr"].ToString());

            OleDbCommand cmd8 = conn.CreateCommand();
            String Tekst8 = "Select * from SerieTabell where Pulje=? And Nr=15";
            cmd8.CommandText = Tekst8;
            cmd8.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader8 = cmd8.ExecuteReader(CommandBehavior.Default);
            reader8.Read();
            KampRekke[runde].AwayTeam = reader8["Lag"].ToString();
            KampRekke[runde].AwayTeamNumber = int.Parse(reader8["Nr"].ToString());
            KampRekke[runde].Dag = 1;
            // Court 4 closes the first cycle. Through row 34, row n falls on court ((n-1) mod
            // 4)+1, so row 4 gives (3 mod 4)+1 = 4 and row 5 starts over at 1.
            KampRekke[runde].BaneNr = 4;
            KampRekke[runde].BaneNavn = Fjerde_Bane;
            runde = runde + 1;

            // Row 5 pairs Nr 3 with Nr 4 and returns to court 1, as the rotation gives for n = 5:
            // (4 mod 4)+1 = 1. Rows 1, 5, 9, 13 and so on up to row 33 all land on court 1.
            OleDbCommand cmd9 = conn.CreateCommand();
            String Tekst9 = "Select * from SerieTabell where Pulje=? And Nr=3";
            cmd9.CommandText = Tekst9;
            cmd9.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader9 = cmd9.ExecuteReader(CommandBehavior.Default);
            reader9.Read();
            KampRekke[runde].HomeTeam = reader9["Lag"].ToString();
            KampRekke[runde].HomeTeamNumber = int.Parse(reader9["Nr"].ToString());
            H_lag_1 = reader9["Lag"].ToString();
            H_nr_1 = int.Parse(reader9["Nr"].ToString());

            OleDbCommand cmd10 = conn.CreateCommand();
            String Tekst10 = "Select * from SerieTabell where Pulje=? And Nr=4";
            cmd10.CommandText = Tekst10;
            cmd10.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader10 = cmd10.ExecuteReader(CommandBehavior.Default);
            reader10.Read();
            KampRekke[runde].AwayTeam = reader10["Lag"].ToString();
            KampRekke[runde].AwayTeamNumber = int.Parse(reader10["Nr"].ToString());
            KampRekke[runde].Dag = 1;
            KampRekke[runde].BaneNr = 1;
            KampRekke[runde].BaneNavn = Første_Bane;
            runde = runde + 1;

            // Row 6 puts Nr 9 at home against Nr 7 on court 2. Nr 7 was at home in row 3, so in
            // its second match it plays away. Home and away are set per row, not per team.
            OleDbCommand cmd11 = conn.CreateCommand();
            String Tekst11 = "Select * from SerieTabell where Pulje=? And Nr=9";
            cmd11.CommandText = Tekst11;
            cmd11.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader11 = cmd11.ExecuteReader(CommandBehavior.Default);
            reader11.Read();
            KampRekke[runde].HomeTeam = reader11["Lag"].ToString();
            KampRekke[runde].HomeTeamNumber = int.Parse(reader11["Nr"].ToString());
            H_lag_1 = reader11["Lag"].ToString();
            H_nr_1 = int.Parse(reader11["Nr"].ToString());

            OleDbCommand cmd12 = conn.CreateCommand();
            // This away team (number 7) is also the home side of row 3. The same number can appear
            // in many rows; nothing here stops a team from meeting the same opponent twice.
            String Tekst12 = "Select * from SerieTabell where Pulje=? And Nr=7";
            cmd12.CommandText = Tekst12;
            cmd12.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader12 = cmd12.ExecuteReader(CommandBehavior.Default);
            reader12.Read();
            KampRekke[runde].AwayTeam = reader12["Lag"].ToString();
            KampRekke[runde].AwayTeamNumber = int.Parse(reader12["Nr"].ToString());
            KampRekke[runde].Dag = 1;
            KampRekke[runde].BaneNr = 2;
            KampRekke[runde].BaneNavn = Andre_Bane;
            runde = runde + 1;

            // Row 7 pairs Nr 13 with Nr 14 on court 3. Across all 38 rows, Nr 14 is away only
            // here; its other three matches are at home, in rows 14, 35 and 37.
            OleDbCommand cmd13 = conn.CreateCommand();
            String Tekst13 = "Select * from SerieTabell where Pulje=? And Nr=13";
            cmd13.CommandText = Tekst13;
            cmd13.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader13 = cmd13.ExecuteReader(CommandBehavior.Default);
            reader13.Read();
            KampRekke[runde].HomeTeam = reader13["Lag"].ToString();
            KampRekke[runde].HomeTeamNumber = int.Parse(reader13["Nr"].ToString());
            H_lag_1 = reader13["Lag"].ToString();
            H_nr_1 = int.Parse(reader13["Nr"].ToString());

            OleDbCommand cmd14 = conn.CreateCommand();
            String Tekst14 = "Select * from SerieTabell where Pulje=? And Nr=14";
            cmd14.CommandText = Tekst14;
            cmd14.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader14 = cmd14.ExecuteReader(CommandBehavior.Default);
            reader14.Read();
            KampRekke[runde].AwayTeam = reader14["Lag"].ToString();
            KampRekke[runde].AwayTeamNumber = int.Parse(reader14["Nr"].ToString());
            KampRekke[runde].Dag = 1;
            KampRekke[runde].BaneNr = 3;
            KampRekke[runde].BaneNavn = Tredje_Bane;
            runde = runde + 1;

            // Row 8 pairs Nr 15 at home with Nr 16 on court 4. This is the only time Nr 15 plays
            // at home; it is away in rows 4, 16, 33 and 37, so it plays five matches in all.
            OleDbCommand cmd15 = conn.CreateCommand();
            String Tekst15 = "Select * from SerieTabell where Pulje=? And Nr=15";
            cmd15.CommandText = Tekst15;
            cmd15.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader15 = cmd15.ExecuteReader(CommandBehavior.Default);
            reader15.Read();
            KampRekke[runde].HomeTeam = reader15["Lag"].ToString();
            KampRekke[runde].HomeTeamNumber = int.Parse(reader15["Nr"].ToString());
            H_lag_1 = reader15["Lag"].ToString();
            H_nr_1 = int.Parse(reader15["Nr"].ToString());

            OleDbCommand cmd16 = conn.CreateCommand();
            String Tekst16 = "Select * from SerieTabell where Pulje=? And Nr=16";
            cmd16.CommandText = Tekst16;
            cmd16.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader16 = cmd16.ExecuteReader(CommandBehavior.Default);
            reader16.Read();
            KampRekke[runde].AwayTeam = reader16["Lag"].ToString();
            KampRekke[runde].AwayTeamNumber = int.Parse(reader16["Nr"].ToString());
            KampRekke[runde].Dag = 1;
            KampRekke[runde].BaneNr = 4;
            KampRekke[runde].BaneNavn = Fjerde_Bane;
            runde = runde + 1;

            // Row 9 brings Nr 1 back at home, now against Nr 3. Nr 1 also had court 1 in row 1,
            // because rows 1 and 9 are eight apart and eight is a multiple of the four-court
            // cycle.
            OleDbCommand cmd17 = conn.CreateCommand();
            String Tekst17 = "Select * from SerieTabell where Pulje=? And Nr=1";
            cmd17.CommandText = Tekst17;
            cmd17.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader17 = cmd17.ExecuteReader(CommandBehavior.Default);
            reader17.Read();
            KampRekke[runde].HomeTeam = reader17["Lag"].ToString();
            KampRekke[runde].HomeTeamNumber = int.Parse(reader17["Nr"].ToString());
            H_lag_1 = reader17["Lag"].ToString();
            H_nr_1 = int.Parse(reader17["Nr"].ToString());

            // Nr 3 is away here, after playing at home in row 5. It plays five matches in all
            // (rows 5, 9, 13, 17 and 22), one more than most numbers get.
            OleDbCommand cmd18 = conn.CreateCommand();
            String Tekst18 = "Select * from SerieTabell where Pulje=? And Nr=3";
            cmd18.CommandText = Tekst18;
            cmd18.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader18 = cmd18.ExecuteReader(CommandBehavior.Default);
            reader18.Read();
            KampRekke[runde].AwayTeam = reader18["Lag"].ToString();
            KampRekke[runde].AwayTeamNumber = int.Parse(reader18["Nr"].ToString());
            KampRekke[runde].Dag = 1;
            KampRekke[runde].BaneNr = 1;
            KampRekke[runde].BaneNavn = Første_Bane;
            // Row 9 ends here. With four courts per cycle, rows 9, 13, 17 and so on always land on
            // court 1 again.
            runde = runde + 1;
            // This writes the previous row's home side into the new slot. The lookup just after it
            // overwrites the same field, so only HomeTeamNumber would be missing if that lookup
            // were removed.
            KampRekke[runde].HomeTeam = H_lag_1;

            // Row 10 pairs Nr 12 at home with Nr 17. It is the only slot written before its home
            // lookup runs. If this query throws, slot 10 keeps row 9's home name and nothing else
            // from this run.
            OleDbCommand cmd19 = conn.CreateCommand();
            String Tekst19 = "Select * from SerieTabell where Pulje=? And Nr=12";
            cmd19.CommandText = Tekst19;
            cmd19.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader19 = cmd19.ExecuteReader(CommandBehavior.Default);
            reader19.Read();
            KampRekke[runde].HomeTeam = reader19["Lag"].ToString();
            KampRekke[runde].HomeTeamNumber = int.Parse(reader19["Nr"].ToString());
            H_lag_1 = reader19["Lag"].ToString();
            H_nr_1 = int.Parse(reader19["Nr"].ToString());

            OleDbCommand cmd20 = conn.CreateCommand();
            // Nr 17 is away only here, in row 10. Its other three matches, rows 4, 19 and 23, are
            // all at home.
            String Tekst20 = "Select * from SerieTabell where Pulje=? And Nr=17";
            cmd20.CommandText = Tekst20;
            cmd20.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader20 = cmd20.ExecuteReader(CommandBehavior.Default);
            reader20.Read();
            KampRekke[runde].AwayTeam = reader20["Lag"].ToString();
            KampRekke[runde].AwayTeamNumber = int.Parse(reader20["Nr"].ToString());
            KampRekke[runde].Dag = 1;
            KampRekke[runde].BaneNr = 2;
            KampRekke[runde].BaneNavn = Andre_Bane;
            runde = runde + 1;

            // Row 11 pairs Nr 4 at home with Nr 8 on court 3. Nr 8 was also away in row 3, and it
            // is away again in row 34; it plays at home only in row 32.
            OleDbCommand cmd21 = conn.CreateCommand();
            String Tekst21 = "Select * from SerieTabell where Pulje=? And Nr=4";
            cmd21.CommandText = Tekst21;
            cmd21.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader21 = cmd21.ExecuteReader(CommandBehavior.Default);
            reader21.Read();
            KampRekke[runde].HomeTeam = reader21["Lag"].ToString();
            KampRekke[runde].HomeTeamNumber = int.Parse(reader21["Nr"].ToString());
            H_lag_1 = reader21["Lag"].ToString();
            H_nr_1 = int.Parse(reader21["Nr"].ToString());

            OleDbCommand cmd22 = conn.CreateCommand();
            String Tekst22 = "Select * from SerieTabell where Pulje=? And Nr=8";
            cmd22.CommandText = Tekst22;
            cmd22.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader22 = cmd22.ExecuteReader(CommandBehavior.Default);
            reader22.Read();
            KampRekke[runde].AwayTeam = reader22["Lag"].ToString();
            KampRekke[runde].AwayTeamNumber = int.Parse(reader22["Nr"].ToString());
            KampRekke[runde].Dag = 1;
            KampRekke[runde].BaneNr = 3;
            KampRekke[runde].BaneNavn = Tredje_Bane;
            runde = runde + 1;


            // Row 12 pairs Nr 5 with Nr 7 on court 4. Nr 7 now has three matches in the first
            // twelve rows (3, 6 and 12), more than any other number up to this point.
            OleDbCommand cmd23 = conn.CreateCommand();
            String Tekst23 = "Select * from SerieTabell where Pulje=? And Nr=5";
            cmd23.CommandText = Tekst23;
            cmd23.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader23 = cmd23.ExecuteReader(CommandBehavior.Default);
            reader23.Read();
            KampRekke[runde].HomeTeam = reader23["Lag"].ToString();
            KampRekke[runde].HomeTeamNumber = int.Parse(reader23["Nr"].ToString());
            H_lag_1 = reader23["Lag"].ToString();
            H_nr_1 = int.Parse(reader23["Nr"].ToString());

            OleDbCommand cmd24 = conn.CreateCommand();
            String Tekst24 = "Select * from SerieTabell where Pulje=? And Nr=7";
            cmd24.CommandText = Tekst24;
            cmd24.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader24 = cmd24.ExecuteReader(CommandBehavior.Default);
            reader24.Read();
            KampRekke[runde].AwayTeam = reader24["Lag"].ToString();
            KampRekke[runde].AwayTeamNumber = int.Parse(reader24["Nr"].ToString());
            KampRekke[runde].Dag = 1;
            KampRekke[runde].BaneNr = 4;
            KampRekke[runde].BaneNavn = Fjerde_Bane;
            runde = runde + 1;

            // Row 13 asks for Nr 18, the highest number looked up. A group with fewer than 18
            // numbered rows fails at the first lookup whose Nr is missing. Slots filled before
            // that keep their new values, and slots after it keep whatever they held before.
            OleDbCommand cmd25 = conn.CreateCommand();
            String Tekst25 = "Select * from SerieTabell where Pulje=? And Nr=18";
            cmd25.CommandText = Tekst25;
            cmd25.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader25 = cmd25.ExecuteReader(CommandBehavior.Default);
            reader25.Read();
            KampRekke[runde].HomeTeam = reader25["Lag"].ToString();
            KampRekke[runde].HomeTeamNumber = int.Parse(reader25["Nr"].ToString());
            H_lag_1 = reader25["Lag"].ToString();
            H_nr_1 = int.Parse(reader25["Nr"].ToString());

            // Nr 3 plays away to Nr 18 on court 1. Nr 18 is at home in rows 13, 18, 25 and 34 and
            // is never looked up as an away side.
            OleDbCommand cmd26 = conn.CreateCommand();
            String Tekst26 = "Select * from SerieTabell where Pulje=? And Nr=3";
            cmd26.CommandText = Tekst26;
            cmd26.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader26 = cmd26.ExecuteReader(CommandBehavior.Default);
            reader26.Read();
            KampRekke[runde].AwayTeam = reader26["Lag"].ToString();
            KampRekke[runde].AwayTeamNumber = int.Parse(reader26["Nr"].ToString());
            KampRekke[runde].Dag = 1;
            KampRekke[runde].BaneNr = 1;
            KampRekke[runde].BaneNavn = Første_Bane;
            runde = runde + 1;

            // Row 14 pairs Nr 14 at home with Nr 16 on court 2. Nr 16 appears five times in all:
            // away in rows 8, 14, 18 and 27, and at home once, in row 29.
            OleDbCommand cmd27 = conn.CreateCommand();
            String Tekst27 = "Select * from SerieTabell where Pulje=? And Nr=14";
            cmd27.CommandText = Tekst27;
            cmd27.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader27 = cmd27.ExecuteReader(CommandBehavior.Default);
            reader27.Read();
            KampRekke[runde].HomeTeam = reader27["Lag"].ToString();
            KampRekke[runde].HomeTeamNumber = int.Parse(reader27["Nr"].ToString());
            H_lag_1 = reader27["Lag"].ToString();
            H_nr_1 = int.Parse(reader27["Nr"].ToString());

            OleDbCommand cmd28 = conn.CreateCommand();
            String Tekst28 = "Select * from SerieTabell where Pulje=? And Nr=16";
            cmd28.CommandText = Tekst28;
            cmd28.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader28 = cmd28.ExecuteReader(CommandBehavior.Default);
            reader28.Read();
            KampRekke[runde].AwayTeam = reader28["Lag"].ToString();
            KampRekke[runde].AwayTeamNumber = int.Parse(reader28["Nr"].ToString());
            KampRekke[runde].Dag = 1;
            KampRekke[runde].BaneNr = 2;
            KampRekke[runde].BaneNavn = Andre_Bane;
            runde = runde + 1;

            // Row 15 pairs Nr 13 at home with Nr 11 on court 3. This is the first time Nr 11
            // appears. It is looked up only as an away side, in rows 15, 19, 26 and 32, and never
            // at home.
            OleDbCommand cmd29 = conn.CreateCommand();
            String Tekst29 = "Select * from SerieTabell where Pulje=? And Nr=13";
            cmd29.CommandText = Tekst29;
            cmd29.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader29 = cmd29.ExecuteReader(CommandBehavior.Default);
            reader29.Read();
            KampRekke[runde].HomeTeam = reader29["Lag"].ToString();
            KampRekke[runde].HomeTeamNumber = int.Parse(reader29["Nr"].ToString());
            H_lag_1 = reader29["Lag"].ToString();
            H_nr_1 = int.Parse(reader29["Nr"].ToString());

            OleDbCommand cmd30 = conn.CreateCommand();
            String Tekst30 = "Select * from SerieTabell where Pulje=? And Nr=11";
            cmd30.CommandText = Tekst30;
            cmd30.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader30 = cmd30.ExecuteReader(CommandBehavior.Default);
            reader30.Read();
            KampRekke[runde].AwayTeam = reader30["Lag"].ToString();
            KampRekke[runde].AwayTeamNumber = int.Parse(reader30["Nr"].ToString());
            KampRekke[runde].Dag = 1;
            KampRekke[runde].BaneNr = 3;
            KampRekke[runde].BaneNavn = Tredje_Bane;
            runde = runde + 1;

            // Row 16 pairs Nr 9 at home with Nr 15 on court 4. Nr 9 plays only three matches in
            // all, rows 6, 16 and 30, all at home; every other number plays four or five.
            OleDbCommand cmd31 = conn.CreateCommand();
            String Tekst31 = "Select * from SerieTabell where Pulje=? And Nr=9";
            cmd31.CommandText = Tekst31;
            cmd31.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader31 = cmd31.ExecuteReader(CommandBehavior.Default);
            reader31.Read();
            KampRekke[runde].HomeTeam = reader31["Lag"].ToString();
            KampRekke[runde].HomeTeamNumber = int.Parse(reader31["Nr"].ToString());
            H_lag_1 = reader31["Lag"].ToString();
            H_nr_1 = int.Parse(reader31["Nr"].ToString());

            OleDbCommand cmd32 = conn.CreateCommand();
            String Tekst32 = "Select * from SerieTabell where Pulje=? And Nr=15";
            cmd32.CommandText = Tekst32;
            cmd32.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader32 = cmd32.ExecuteReader(CommandBehavior.Default);
            reader32.Read();
            KampRekke[runde].AwayTeam = reader32["Lag"].ToString();
            KampRekke[runde].AwayTeamNumber = int.Parse(reader32["Nr"].ToString());
            KampRekke[runde].Dag = 1;
            KampRekke[runde].BaneNr = 4;
            KampRekke[runde].BaneNavn = Fjerde_Bane;
            runde = runde + 1;

            // Row 17 pairs Nr 3 at home with Nr 5 on court 1. By the rotation, (16 mod 4)+1 = 1.
            OleDbCommand cmd33 = conn.CreateCommand();
            String Tekst33 = "Select * from SerieTabell where Pulje=? And Nr=3";
            cmd33.CommandText = Tekst33;
            cmd33.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader33 = cmd33.ExecuteReader(CommandBehavior.Default);
            reader33.Read();
            KampRekke[runde].HomeTeam = reader33["Lag"].ToString();
            KampRekke[runde].HomeTeamNumber = int.Parse(reader33["Nr"].ToString());
            H_lag_1 = reader33["Lag"].ToString();
            H_nr_1 = int.Parse(reader33["Nr"].ToString());

            OleDbCommand cmd34 = conn.CreateCommand();
            String Tekst34 = "Select * from SerieTabell where Pulje=? And Nr=5";
            cmd34.CommandText = Tekst34;
            cmd34.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader34 = cmd34.ExecuteReader(CommandBehavior.Default);
            reader34.Read();
            KampRekke[runde].AwayTeam = reader34["Lag"].ToString();
            KampRekke[runde].AwayTeamNumber = int.Parse(reader34["Nr"].ToString());
            KampRekke[runde].Dag = 1;
            KampRekke[runde].BaneNr = 1;
            KampRekke[runde].BaneNavn = Første_Bane;
            runde = runde + 1;

            // Row 18 pairs Nr 18 at home with Nr 16 on court 2. Nr 16 was also away in rows 8 and
            // 14, so this is its third away match.
            OleDbCommand cmd35 = conn.CreateCommand();
            String Tekst35 = "Select * from SerieTabell where Pulje=? And Nr=18";
            cmd35.CommandText = Tekst35;
            cmd35.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader35 = cmd35.ExecuteReader(CommandBehavior.Default);
            reader35.Read();
            KampRekke[runde].HomeTeam = reader35["Lag"].ToString();
            KampRekke[runde].HomeTeamNumber = int.Parse(reader35["Nr"].ToString());
            H_lag_1 = reader35["Lag"].ToString();
            H_nr_1 = int.Parse(reader35["Nr"].ToString());

            OleDbCommand cmd36 = conn.CreateCommand();
            String Tekst36 = "Select * from SerieTabell where Pulje=? And Nr=16";
            cmd36.CommandText = Tekst36;
            cmd36.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader36 = cmd36.ExecuteReader(CommandBehavior.Default);
            reader36.Read();
            KampRekke[runde].AwayTeam = reader36["Lag"].ToString();
            KampRekke[runde].AwayTeamNumber = int.Parse(reader36["Nr"].ToString());
            KampRekke[runde].Dag = 1;
            KampRekke[runde].BaneNr = 2;
            KampRekke[runde].BaneNavn = Andre_Bane;
            runde = runde + 1;

            // Row 19 pairs Nr 17 at home with Nr 11 on court 3. After four rows with no lookup for
            // Nr 11, it is away again.
            OleDbCommand cmd37 = conn.CreateCommand();
            String Tekst37 = "Select * from SerieTabell where Pulje=? And Nr=17";
            cmd37.CommandText = Tekst37;
            cmd37.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader37 = cmd37.ExecuteReader(CommandBehavior.Default);
            reader37.Read();
            KampRekke[runde].HomeTeam = reader37["Lag"].ToString();
            KampRekke[runde].HomeTeamNumber = int.Parse(reader37["Nr"].ToString());
            H_lag_1 = reader37["Lag"].ToString();
            H_nr_1 = int.Parse(reader37["Nr"].ToString());

            OleDbCommand cmd38 = conn.CreateCommand();
            String Tekst38 = "Select * from SerieTabell where Pulje=? And Nr=11";
            cmd38.CommandText = Tekst38;
            cmd38.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader38 = cmd38.ExecuteReader(CommandBehavior.Default);
            reader38.Read();
            KampRekke[runde].AwayTeam = reader38["Lag"].ToString();
            KampRekke[runde].AwayTeamNumber = int.Parse(reader38["Nr"].ToString());
            KampRekke[runde].Dag = 1;
            KampRekke[runde].BaneNr = 3;
            KampRekke[runde].BaneNavn = Tredje_Bane;
            runde = runde + 1;

            // Row 20 pairs Nr 10 at home with Nr 12 on court 4. This is the first lookup for Nr
            // 10, which then plays at home in all four of its matches: rows 20, 24, 27 and 33.
            OleDbCommand cmd39 = conn.CreateCommand();
            String Tekst39 = "Select * from SerieTabell where Pulje=? And Nr=10";
            cmd39.CommandText = Tekst39;
            cmd39.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader39 = cmd39.ExecuteReader(CommandBehavior.Default);
            reader39.Read();
            KampRekke[runde].HomeTeam = reader39["Lag"].ToString();
            KampRekke[runde].HomeTeamNumber = int.Parse(reader39["Nr"].ToString());
            H_lag_1 = reader39["Lag"].ToString();
            H_nr_1 = int.Parse(reader39["Nr"].ToString());

            OleDbCommand cmd40 = conn.CreateCommand();
            // A row may repeat an earlier pairing with home and away swapped. For example, row 10
            // has 12 at home against 17, and row 20 has 10 at home against 12.
            String Tekst40 = "Select * from SerieTabell where Pulje=? And Nr=12";
            cmd40.CommandText = Tekst40;
            cmd40.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader40 = cmd40.ExecuteReader(CommandBehavior.Default);
            reader40.Read();
            KampRekke[runde].AwayTeam = reader40["Lag"].ToString();
            KampRekke[runde].AwayTeamNumber = int.Parse(reader40["Nr"].ToString());
            KampRekke[runde].Dag = 1;
            KampRekke[runde].BaneNr = 4;
            KampRekke[runde].BaneNavn = Fjerde_Bane;
            runde = runde + 1;

            // Row 21 pairs Nr 2 at home with Nr 5 on court 1. Nr 2 appeared only once before, as
            // the away side of row 1, twenty rows earlier.
            OleDbCommand cmd41 = conn.CreateCommand();
            String Tekst41 = "Select * from SerieTabell where Pulje=? And Nr=2";
            cmd41.CommandText = Tekst41;
            cmd41.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader41 = cmd41.ExecuteReader(CommandBehavior.Default);
            reader41.Read();
            KampRekke[runde].HomeTeam = reader41["Lag"].ToString();
            KampRekke[runde].HomeTeamNumber = int.Parse(reader41["Nr"].ToString());
            H_lag_1 = reader41["Lag"].ToString();
            H_nr_1 = int.Parse(reader41["Nr"].ToString());

            OleDbCommand cmd42 = conn.CreateCommand();
            String Tekst42 = "Select * from SerieTabell where Pulje=? And Nr=5";
            cmd42.CommandText = Tekst42;
            cmd42.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader42 = cmd42.ExecuteReader(CommandBehavior.Default);
            reader42.Read();
            KampRekke[runde].AwayTeam = reader42["Lag"].ToString();
            KampRekke[runde].AwayTeamNumber = int.Parse(reader42["Nr"].ToString());
            KampRekke[runde].Dag = 1;
            KampRekke[runde].BaneNr = 1;
            KampRekke[runde].BaneNavn = Første_Bane;
            runde = runde + 1;

            // Row 22 pairs Nr 6 at home with Nr 3 on court 2. Nr 6 was away in row 2 and plays at
            // home here and again in row 31.
            OleDbCommand cmd43 = conn.CreateCommand();
            String Tekst43 = "Select * from SerieTabell where Pulje=? And Nr=6";
            cmd43.CommandText = Tekst43;
            cmd43.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader43 = cmd43.ExecuteReader(CommandBehavior.Default);
            reader43.Read();
            KampRekke[runde].HomeTeam = reader43["Lag"].ToString();
            KampRekke[runde].HomeTeamNumber = int.Parse(reader43["Nr"].ToString());
            H_lag_1 = reader43["Lag"].ToString();
            H_nr_1 = int.Parse(reader43["Nr"].ToString());

            OleDbCommand cmd44 = conn.CreateCommand();
            String Tekst44 = "Select * from SerieTabell where Pulje=? And Nr=3";
            cmd44.CommandText = Tekst44;
            cmd44.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader44 = cmd44.ExecuteReader(CommandBehavior.Default);
            reader44.Read();
            KampRekke[runde].AwayTeam = reader44["Lag"].ToString();
            KampRekke[runde].AwayTeamNumber = int.Parse(reader44["Nr"].ToString());
            KampRekke[runde].Dag = 1;
            KampRekke[runde].BaneNr = 2;
            KampRekke[runde].BaneNavn = Andre_Bane;
            runde = runde + 1;

            // Row 23 pairs Nr 17 at home with Nr 4 on court 3. This is Nr 17's third home match,
            // after rows 4 and 19.
            OleDbCommand cmd45 = conn.CreateCommand();
            String Tekst45 = "Select * from SerieTabell where Pulje=? And Nr=17";
            cmd45.CommandText = Tekst45;
            cmd45.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader45 = cmd45.ExecuteReader(CommandBehavior.Default);
            reader45.Read();
            KampRekke[runde].HomeTeam = reader45["Lag"].ToString();
            KampRekke[runde].HomeTeamNumber = int.Parse(reader45["Nr"].ToString());
            H_lag_1 = reader45["Lag"].ToString();
            H_nr_1 = int.Parse(reader45["Nr"].ToString());

            OleDbCommand cmd46 = conn.CreateCommand();
            String Tekst46 = "Select * from SerieTabell where Pulje=? And Nr=4";
            cmd46.CommandText = Tekst46;
            cmd46.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader46 = cmd46.ExecuteReader(CommandBehavior.Default);
            reader46.Read();
            KampRekke[runde].AwayTeam = reader46["Lag"].ToString();
            KampRekke[runde].AwayTeamNumber = int.Parse(reader46["Nr"].ToString());
            KampRekke[runde].Dag = 1;
            KampRekke[runde].BaneNr = 3;
            KampRekke[runde].BaneNavn = Tredje_Bane;
            runde = runde + 1;

            // Row 24 pairs Nr 10 at home with Nr 1 on court 4. Nr 1 plays at home in rows 1 and 9
            // and away here and in row 30.
            OleDbCommand cmd47 = conn.CreateCommand();
            String Tekst47 = "Select * from SerieTabell where Pulje=? And Nr=10";
            cmd47.CommandText = Tekst47;
            cmd47.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader47 = cmd47.ExecuteReader(CommandBehavior.Default);
            reader47.Read();
            KampRekke[runde].HomeTeam = reader47["Lag"].ToString();
            KampRekke[runde].HomeTeamNumber = int.Parse(reader47["Nr"].ToString());
            H_lag_1 = reader47["Lag"].ToString();
            H_nr_1 = int.Parse(reader47["Nr"].ToString());

            OleDbCommand cmd48 = conn.CreateCommand();
            String Tekst48 = "Select * from SerieTabell where Pulje=? And Nr=1";
            cmd48.CommandText = Tekst48;
            cmd48.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader48 = cmd48.ExecuteReader(CommandBehavior.Default);
            reader48.Read();
            KampRekke[runde].AwayTeam = reader48["Lag"].ToString();
            KampRekke[runde].AwayTeamNumber = int.Parse(reader48["Nr"].ToString());
            KampRekke[runde].Dag = 1;
            KampRekke[runde].BaneNr = 4;
            KampRekke[runde].BaneNavn = Fjerde_Bane;
            runde = runde + 1;

            // Row 25 pairs Nr 18 at home with Nr 5 on court 1. Nr 5 is now away for the third time
            // (rows 17, 21 and 25), after playing at home in rows 2 and 12.
            OleDbCommand cmd49 = conn.CreateCommand();
            String Tekst49 = "Select * from SerieTabell where Pulje=? And Nr=18";
            cmd49.CommandText = Tekst49;
            cmd49.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader49 = cmd49.ExecuteReader(CommandBehavior.Default);
            reader49.Read();
            KampRekke[runde].HomeTeam = reader49["Lag"].ToString();
            KampRekke[runde].HomeTeamNumber = int.Parse(reader49["Nr"].ToString());
            H_lag_1 = reader49["Lag"].ToString();
            H_nr_1 = int.Parse(reader49["Nr"].ToString());

            OleDbCommand cmd50 = conn.CreateCommand();
            String Tekst50 = "Select * from SerieTabell where Pulje=? And Nr=5";
            cmd50.CommandText = Tekst50;
            cmd50.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader50 = cmd50.ExecuteReader(CommandBehavior.Default);
            reader50.Read();
            KampRekke[runde].AwayTeam = reader50["Lag"].ToString();
            KampRekke[runde].AwayTeamNumber = int.Parse(reader50["Nr"].ToString());
            KampRekke[runde].Dag = 1;
            KampRekke[runde].BaneNr = 1;
            KampRekke[runde].BaneNavn = Første_Bane;
            runde = runde + 1;

            // Row 26 pairs Nr 2 at home with Nr 11 on court 2. By the rotation, (25 mod 4)+1 = 2.
            OleDbCommand cmd51 = conn.CreateCommand();
            String Tekst51 = "Select * from SerieTabell where Pulje=? And Nr=2";
            cmd51.CommandText = Tekst51;
            cmd51.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader51 = cmd51.ExecuteReader(CommandBehavior.Default);
            reader51.Read();
            KampRekke[runde].HomeTeam = reader51["Lag"].ToString();
            KampRekke[runde].HomeTeamNumber = int.Parse(reader51["Nr"].ToString());
            H_lag_1 = reader51["Lag"].ToString();
            H_nr_1 = int.Parse(reader51["Nr"].ToString());

            OleDbCommand cmd52 = conn.CreateCommand();
            String Tekst52 = "Select * from SerieTabell where Pulje=? And Nr=11";
            cmd52.CommandText = Tekst52;
            cmd52.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader52 = cmd52.ExecuteReader(CommandBehavior.Default);
            reader52.Read();
            KampRekke[runde].AwayTeam = reader52["Lag"].ToString();
            KampRekke[runde].AwayTeamNumber = int.Parse(reader52["Nr"].ToString());
            KampRekke[runde].Dag = 1;
            KampRekke[runde].BaneNr = 2;
            KampRekke[runde].BaneNavn = Andre_Bane;
            runde = runde + 1;

            // Row 27 pairs Nr 10 at home with Nr 16 on court 3. Nr 10 gets a second home match
            // only three rows after its first.
            OleDbCommand cmd53 = conn.CreateCommand();
            String Tekst53 = "Select * from SerieTabell where Pulje=? And Nr=10";
            cmd53.CommandText = Tekst53;
            cmd53.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader53 = cmd53.ExecuteReader(CommandBehavior.Default);
            reader53.Read();
            KampRekke[runde].HomeTeam = reader53["Lag"].ToString();
            KampRekke[runde].HomeTeamNumber = int.Parse(reader53["Nr"].ToString());
            H_lag_1 = reader53["Lag"].ToString();
            H_nr_1 = int.Parse(reader53["Nr"].ToString());

            OleDbCommand cmd54 = conn.CreateCommand();
            String Tekst54 = "Select * from SerieTabell where Pulje=? And Nr=16";
            cmd54.CommandText = Tekst54;
            cmd54.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader54 = cmd54.ExecuteReader(CommandBehavior.Default);
            reader54.Read();
            KampRekke[runde].AwayTeam = reader54["Lag"].ToString();
            KampRekke[runde].AwayTeamNumber = int.Parse(reader54["Nr"].ToString());
            KampRekke[runde].Dag = 1;
            KampRekke[runde].BaneNr = 3;
            KampRekke[runde].BaneNavn = Tredje_Bane;
            runde = runde + 1;

            // Row 28 pairs Nr 4 at home with Nr 13 on court 4. Nr 13 plays at home in rows 7 and
            // 15 and away in rows 28, 31 and 38.
            OleDbCommand cmd55 = conn.CreateCommand();
            String Tekst55 = "Select * from SerieTabell where Pulje=? And Nr=4";
            cmd55.CommandText = Tekst55;
            cmd55.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader55 = cmd55.ExecuteReader(CommandBehavior.Default);
            reader55.Read();
            KampRekke[runde].HomeTeam = reader55["Lag"].ToString();
            KampRekke[runde].HomeTeamNumber = int.Parse(reader55["Nr"].ToString());
            H_lag_1 = reader55["Lag"].ToString();
            H_nr_1 = int.Parse(reader55["Nr"].ToString());

            OleDbCommand cmd56 = conn.CreateCommand();
            String Tekst56 = "Select * from SerieTabell where Pulje=? And Nr=13";
            cmd56.CommandText = Tekst56;
            cmd56.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader56 = cmd56.ExecuteReader(CommandBehavior.Default);
            reader56.Read();
            KampRekke[runde].AwayTeam = reader56["Lag"].ToString();
            KampRekke[runde].AwayTeamNumber = int.Parse(reader56["Nr"].ToString());
            KampRekke[runde].Dag = 1;
            KampRekke[runde].BaneNr = 4;
            KampRekke[runde].BaneNavn = Fjerde_Bane;
            runde = runde + 1;

            // Row 29 pairs Nr 16 at home with Nr 2 on court 1. This is the only time Nr 16 is
            // looked up as a home side.
            OleDbCommand cmd57 = conn.CreateCommand();
            String Tekst57 = "Select * from SerieTabell where Pulje=? And Nr=16";
            cmd57.CommandText = Tekst57;
            cmd57.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader57 = cmd57.ExecuteReader(CommandBehavior.Default);
            reader57.Read();
            KampRekke[runde].HomeTeam = reader57["Lag"].ToString();
            KampRekke[runde].HomeTeamNumber = int.Parse(reader57["Nr"].ToString());
            H_lag_1 = reader57["Lag"].ToString();
            H_nr_1 = int.Parse(reader57["Nr"].ToString());

            OleDbCommand cmd58 = conn.CreateCommand();
            String Tekst58 = "Select * from SerieTabell where Pulje=? And Nr=2";
            cmd58.CommandText = Tekst58;
            cmd58.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader58 = cmd58.ExecuteReader(CommandBehavior.Default);
            reader58.Read();
            KampRekke[runde].AwayTeam = reader58["Lag"].ToString();
            KampRekke[runde].AwayTeamNumber = int.Parse(reader58["Nr"].ToString());
            KampRekke[runde].Dag = 1;
            KampRekke[runde].BaneNr = 1;
            KampRekke[runde].BaneNavn = Første_Bane;
            runde = runde + 1;

            // Row 30 pairs Nr 9 at home with Nr 1 on court 2. This is the last of Nr 9's three
            // matches.
            OleDbCommand cmd59 = conn.CreateCommand();
            String Tekst59 = "Select * from SerieTabell where Pulje=? And Nr=9";
            cmd59.CommandText = Tekst59;
            cmd59.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader59 = cmd59.ExecuteReader(CommandBehavior.Default);
            reader59.Read();
            KampRekke[runde].HomeTeam = reader59["Lag"].ToString();
            KampRekke[runde].HomeTeamNumber = int.Parse(reader59["Nr"].ToString());
            H_lag_1 = reader59["Lag"].ToString();
            H_nr_1 = int.Parse(reader59["Nr"].ToString());

            OleDbCommand cmd60 = conn.CreateCommand();
            String Tekst60 = "Select * from SerieTabell where Pulje=? And Nr=1";
            cmd60.CommandText = Tekst60;
            cmd60.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader60 = cmd60.ExecuteReader(CommandBehavior.Default);
            reader60.Read();
            KampRekke[runde].AwayTeam = reader60["Lag"].ToString();
            KampRekke[runde].AwayTeamNumber = int.Parse(reader60["Nr"].ToString());
            KampRekke[runde].Dag = 1;
            KampRekke[runde].BaneNr = 2;
            KampRekke[runde].BaneNavn = Andre_Bane;
            runde = runde + 1;

            // Row 31 pairs Nr 6 at home with Nr 13 on court 3. Nr 6 and Nr 13 both appear again
            // later, Nr 6 in row 35 and Nr 13 in row 38.
            OleDbCommand cmd61 = conn.CreateCommand();
            String Tekst61 = "Select * from SerieTabell where Pulje=? And Nr=6";
            cmd61.CommandText = Tekst61;
            cmd61.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader61 = cmd61.ExecuteReader(CommandBehavior.Default);
            reader61.Read();
            KampRekke[runde].HomeTeam = reader61["Lag"].ToString();
            KampRekke[runde].HomeTeamNumber = int.Parse(reader61["Nr"].ToString());
            H_lag_1 = reader61["Lag"].ToString();
            H_nr_1 = int.Parse(reader61["Nr"].ToString());

            OleDbCommand cmd62 = conn.CreateCommand();
            String Tekst62 = "Select * from SerieTabell where Pulje=? And Nr=13";
            cmd62.CommandText = Tekst62;
            cmd62.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader62 = cmd62.ExecuteReader(CommandBehavior.Default);
            reader62.Read();
            KampRekke[runde].AwayTeam = reader62["Lag"].ToString();
            KampRekke[runde].AwayTeamNumber = int.Parse(reader62["Nr"].ToString());
            KampRekke[runde].Dag = 1;
            KampRekke[runde].BaneNr = 3;
            KampRekke[runde].BaneNavn = Tredje_Bane;
            runde = runde + 1;

            // Row 32 pairs Nr 8 at home with Nr 11 on court 4. It is Nr 11's fourth and last away
            // match, and the only home match for Nr 8.
            OleDbCommand cmd63 = conn.CreateCommand();
            String Tekst63 = "Select * from SerieTabell where Pulje=? And Nr=8";
            cmd63.CommandText = Tekst63;
            cmd63.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader63 = cmd63.ExecuteReader(CommandBehavior.Default);
            reader63.Read();
            KampRekke[runde].HomeTeam = reader63["Lag"].ToString();
            KampRekke[runde].HomeTeamNumber = int.Parse(reader63["Nr"].ToString());
            H_lag_1 = reader63["Lag"].ToString();
            H_nr_1 = int.Parse(reader63["Nr"].ToString());

            OleDbCommand cmd64 = conn.CreateCommand();
            String Tekst64 = "Select * from SerieTabell where Pulje=? And Nr=11";
            cmd64.CommandText = Tekst64;
            cmd64.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader64 = cmd64.ExecuteReader(CommandBehavior.Default);
            reader64.Read();
            KampRekke[runde].AwayTeam = reader64["Lag"].ToString();
            KampRekke[runde].AwayTeamNumber = int.Parse(reader64["Nr"].ToString());
            KampRekke[runde].Dag = 1;
            KampRekke[runde].BaneNr = 4;
            KampRekke[runde].BaneNavn = Fjerde_Bane;
            runde = runde + 1;

            // Row 33 pairs Nr 10 at home with Nr 15 on court 1. It is the last row before the
            // court rotation and the day both stop following the pattern used so far.
            OleDbCommand cmd65 = conn.CreateCommand();
            String Tekst65 = "Select * from SerieTabell where Pulje=? And Nr=10";
            cmd65.CommandText = Tekst65;
            cmd65.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader65 = cmd65.ExecuteReader(CommandBehavior.Default);
            reader65.Read();
            KampRekke[runde].HomeTeam = reader65["Lag"].ToString();
            KampRekke[runde].HomeTeamNumber = int.Parse(reader65["Nr"].ToString());
            H_lag_1 = reader65["Lag"].ToString();
            H_nr_1 = int.Parse(reader65["Nr"].ToString());

            OleDbCommand cmd66 = conn.CreateCommand();
            String Tekst66 = "Select * from SerieTabell where Pulje=? And Nr=15";
            cmd66.CommandText = Tekst66;
            cmd66.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader66 = cmd66.ExecuteReader(CommandBehavior.Default);
            reader66.Read();
            KampRekke[runde].AwayTeam = reader66["Lag"].ToString();
            KampRekke[runde].AwayTeamNumber = int.Parse(reader66["Nr"].ToString());
            KampRekke[runde].Dag = 1;
            KampRekke[runde].BaneNr = 1;
            KampRekke[runde].BaneNavn = Første_Bane;
            runde = runde + 1;

            // Row 34 pairs Nr 18 at home with Nr 8 on court 2. (33 mod 4)+1 = 2, so this is the
            // last court that matches the rotation formula.
            OleDbCommand cmd67 = conn.CreateCommand();
            String Tekst67 = "Select * from SerieTabell where Pulje=? And Nr=18";
            cmd67.CommandText = Tekst67;
            cmd67.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader67 = cmd67.ExecuteReader(CommandBehavior.Default);
            reader67.Read();
            KampRekke[runde].HomeTeam = reader67["Lag"].ToString();
            KampRekke[runde].HomeTeamNumber = int.Parse(reader67["Nr"].ToString());
            H_lag_1 = reader67["Lag"].ToString();
            H_nr_1 = int.Parse(reader67["Nr"].ToString());

            OleDbCommand cmd68 = conn.CreateCommand();
            String Tekst68 = "Select * from SerieTabell where Pulje=? And Nr=8";
            cmd68.CommandText = Tekst68;
            cmd68.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader68 = cmd68.ExecuteReader(CommandBehavior.Default);
            reader68.Read();
            KampRekke[runde].AwayTeam = reader68["Lag"].ToString();
            KampRekke[runde].AwayTeamNumber = int.Parse(reader68["Nr"].ToString());
            KampRekke[runde].Dag = 1;
            KampRekke[runde].BaneNr = 2;
            KampRekke[runde].BaneNavn = Andre_Bane;
            runde = runde + 1;

            // Row 35 pairs Nr 14 at home with Nr 6. Its court and day are set by the two literals
            // below, not by its position.
            OleDbCommand cmd69 = conn.CreateCommand();
            String Tekst69 = "Select * from SerieTabell where Pulje=? And Nr=14";
            cmd69.CommandText = Tekst69;
            cmd69.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader69 = cmd69.ExecuteReader(CommandBehavior.Default);
            reader69.Read();
            KampRekke[runde].HomeTeam = reader69["Lag"].ToString();
            KampRekke[runde].HomeTeamNumber = int.Parse(reader69["Nr"].ToString());
            H_lag_1 = reader69["Lag"].ToString();
            H_nr_1 = int.Parse(reader69["Nr"].ToString());

            OleDbCommand cmd70 = conn.CreateCommand();
            String Tekst70 = "Select * from SerieTabell where Pulje=? And Nr=6";
            cmd70.CommandText = Tekst70;
            cmd70.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader70 = cmd70.ExecuteReader(CommandBehavior.Default);
            reader70.Read();
            KampRekke[runde].AwayTeam = reader70["Lag"].ToString();
            KampRekke[runde].AwayTeamNumber = int.Parse(reader70["Nr"].ToString());
            // From this row on, Dag switches to 2. Rows 35 and 36 are set to day 2, but rows 37
            // and 38, set up after them, go back to day 1. So Dag does not rise in step with
            // runde, and anything that sorts by day cannot rely on slot order.
            KampRekke[runde].Dag = 2;
            // Court numbering starts again at 1 here, in step with the rotation. Row 35 is the
            // 35th row, and 35 mod 4 = 3, so by position alone this slot would fall on court 3.
            // The hard-coded 1 therefore overrides what the rotation position would give.
            KampRekke[runde].BaneNr = 1;
            KampRekke[runde].BaneNavn = Første_Bane;
            runde = runde + 1;

            // Row 36 pairs Nr 7 at home with Nr 12 on day 2, court 2. Rows 35 and 36 are the only
            // two slots whose Dag is 2.
            OleDbCommand cmd71 = conn.CreateCommand();
            String Tekst71 = "Select * from SerieTabell where Pulje=? And Nr=7";
            cmd71.CommandText = Tekst71;
            cmd71.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader71 = cmd71.ExecuteReader(CommandBehavior.Default);
            reader71.Read();
            KampRekke[runde].HomeTeam = reader71["Lag"].ToString();
            KampRekke[runde].HomeTeamNumber = int.Parse(reader71["Nr"].ToString());
            H_lag_1 = reader71["Lag"].ToString();
            H_nr_1 = int.Parse(reader71["Nr"].ToString());

            OleDbCommand cmd72 = conn.CreateCommand();
            String Tekst72 = "Select * from SerieTabell where Pulje=? And Nr=12";
            cmd72.CommandText = Tekst72;
            cmd72.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader72 = cmd72.ExecuteReader(CommandBehavior.Default);
            reader72.Read();
            KampRekke[runde].AwayTeam = reader72["Lag"].ToString();
            KampRekke[runde].AwayTeamNumber = int.Parse(reader72["Nr"].ToString());
            KampRekke[runde].Dag = 2;
            KampRekke[runde].BaneNr = 2;
            KampRekke[runde].BaneNavn = Andre_Bane;
            runde = runde + 1;

            // Row 37 pairs Nr 14 at home with Nr 15 on court 3. Nr 14 already plays row 35 on day
            // 2 and now has a day-1 match that sits later in KampRekke.
            OleDbCommand cmd73 = conn.CreateCommand();
            String Tekst73 = "Select * from SerieTabell where Pulje=? And Nr=14";
            cmd73.CommandText = Tekst73;
            cmd73.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader73 = cmd73.ExecuteReader(CommandBehavior.Default);
            reader73.Read();
            KampRekke[runde].HomeTeam = reader73["Lag"].ToString();
            KampRekke[runde].HomeTeamNumber = int.Parse(reader73["Nr"].ToString());
            H_lag_1 = reader73["Lag"].ToString();
            H_nr_1 = int.Parse(reader73["Nr"].ToString());

            OleDbCommand cmd74 = conn.CreateCommand();
            String Tekst74 = "Select * from SerieTabell where Pulje=? And Nr=15";
            cmd74.CommandText = Tekst74;
            cmd74.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader74 = cmd74.ExecuteReader(CommandBehavior.Default);
            reader74.Read();
            KampRekke[runde].AwayTeam = reader74["Lag"].ToString();
            KampRekke[runde].AwayTeamNumber = int.Parse(reader74["Nr"].ToString());
            // Dag goes back to 1 here, even though the two rows before it were set to day 2.
            KampRekke[runde].Dag = 1;
            KampRekke[runde].BaneNr = 3;
            KampRekke[runde].BaneNavn = Tredje_Bane;
            runde = runde + 1;

            // Row 38 pairs Nr 12 at home with Nr 13 on court 4. It is the last slot written: runde
            // ends at 39 and is not read again, so slot 39 is never written.
            OleDbCommand cmd75 = conn.CreateCommand();
            String Tekst75 = "Select * from SerieTabell where Pulje=? And Nr=12";
            cmd75.CommandText = Tekst75;
            cmd75.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader75 = cmd75.ExecuteReader(CommandBehavior.Default);
            reader75.Read();
            KampRekke[runde].HomeTeam = reader75["Lag"].ToString();
            KampRekke[runde].HomeTeamNumber = int.Parse(reader75["Nr"].ToString());
            H_lag_1 = reader75["Lag"].ToString();
            H_nr_1 = int.Parse(reader75["Nr"].ToString());

            OleDbCommand cmd76 = conn.CreateCommand();
            String Tekst76 = "Select * from SerieTabell where Pulje=? And Nr=13";
            cmd76.CommandText = Tekst76;
            cmd76.Parameters.AddWithValue("?", Pulje);
            OleDbDataReader reader76 = cmd76.ExecuteReader(CommandBehavior.Default);
            reader76.Read();
            KampRekke[runde].AwayTeam = reader76["Lag"].ToString();
            KampRekke[runde].AwayTeamNumber = int.Parse(reader76["Nr"].ToString());
            KampRekke[runde].Dag = 1;
            KampRekke[runde].BaneNr = 4;
            KampRekke[runde].BaneNavn = Fjerde_Bane;
            runde = runde + 1;

            // This is the only place the connection is closed. Commands and readers are left for
            // the garbage collector; closing the connection ends their use of it.
            conn.Close();
        }
    }
}
