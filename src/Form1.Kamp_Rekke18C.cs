/*
 * Writes the second-day schedule of one group into the shared KampRekke array. For each of 38
 * fixed pairings of team numbers, it queries SerieTabell twice over one OleDb connection, once for
 * the home side and once for the away side, and copies each team's name and number into the
 * current row. Rows are written strictly in order by a single counter, and each row also gets the
 * day and one of four field number and field name pairs read from the form. The method reads
 * Connectionstring, Pulje and the four field-name fields and writes only KampRekke, so those
 * values must be set before it is called. A missing row, an unparsable number or a database error
 * stops the run partway, and the rows written before that point stay filled.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO.Ports;

namespace SolvaNix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Fills the second-day match list for one group on four fields. It writes 38 consecutive
        /// entries of KampRekke, from index 39 through 76, and leaves Ant at 77 when done. Each
        /// entry takes a home team and an away team, both read from SerieTabell by the group
        /// (Pulje) and a fixed team number (Nr). Each entry is stamped with day 2 and a field
        /// number with its matching field name. Nothing is returned; the result lives only in
        /// KampRekke, so the array must hold at least 77 entries or the last writes throw
        /// IndexOutOfRangeException.
        /// </summary>
        public void Kamp_Rekke18C()
        {
            //for 4 baner 
            OleDbConnection connection = new OleDbConnection(Connectionstring);
            // The connection stays open for all 76 lookups and is closed only at the end of the
            // method. If any lookup throws, the Close call below is never reached.
            connection.Open();
            // Ant is both the running row index and the match counter. Starting at 39 and making
            // 38 increments gives entries 39 to 76, so index = 39 + (match number - 1). For
            // example, match 1 is row 39, match 10 is row 48 and match 38 is row 76. Changing this
            // start shifts every entry this method writes and may overlap rows filled elsewhere.
            int Ant = 39;                         //Setter første kamp (Radnr i Tabellen)
            // x and xx keep the name and number of the most recent home team read. They are
            // reassigned in every match block.
            string x = "";
            // After the last block, x holds the name of team Nr 13 and xx holds 13, the home side
            // of match 38, because both are overwritten in every block.
            int xx = 0;

            //1 
            OleDbCommand myCommand2 = connection.CreateCommand();
            // Every lookup builds its SQL text by appending Pulje.ToString() and a literal team
            // number. The result therefore depends on how Pulje formats as text, and each query is
            // expected to match exactly one row of SerieTabell.
            myCommand2.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=6";
            // The reader is left open once its values are taken. Every later command in this
            // method runs on the same connection while the earlier readers are still open, so 76
            // readers have been opened by the end.
            OleDbDataReader dbRec2 = myCommand2.ExecuteReader(CommandBehavior.Default);
            // The bool returned by Read() is not checked. If no row has this Pulje and Nr, the
            // column indexer on the next line throws InvalidOperationException instead of
            // producing an empty team. If several rows match, only the first one returned is used.
            dbRec2.Read();
            // HomeTeam takes the team name from column Lag. A DBNull value turns into an empty
            // string through ToString().
            KampRekke[Ant].HomeTeam = dbRec2["Lag"].ToString();
            // HomeTeamNumber is parsed from the row's Nr column, not copied from the literal in
            // the query. A null or non-numeric Nr throws FormatException. A value outside the
            // Int32 range throws OverflowException.
            KampRekke[Ant].HomeTeamNumber = Int32.Parse(dbRec2["Nr"].ToString());
            // The home team's name is also kept in x. Before matches 2 and 32 this value is copied
            // into the next row's HomeTeam, and the lookup that follows overwrites it, so the
            // stored home team always comes from the database.
            x = dbRec2["Lag"].ToString();
            // xx repeats the parse done for HomeTeamNumber on the same column. A bad Nr value
            // therefore throws at that earlier assignment, before xx is reached.
            xx = Int32.Parse(dbRec2["Nr"].ToString());

            OleDbCommand myCommand1 = connection.CreateCommand();
            // Match 1 sets Nr 6 against Nr 7. Nr 6 is home again in match 17 and away in matches
            // 27 and 37. Nr 7 is the away side in all three of its matches on this day: here and
            // in 26 and 31.
            myCommand1.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=7";
            OleDbDataReader dbRec1 = myCommand1.ExecuteReader(CommandBehavior.Default);
            // If the away lookup finds no row, the home fields of this entry are already written.
            // The exception then leaves the method with this row half filled and all later rows
            // untouched.
            dbRec1.Read();
            // The away side is filled the same way as the home side, from its own reader, so both
            // teams in one entry come from the same group.
            KampRekke[Ant].AwayTeam = dbRec1["Lag"].ToString();
            // Like the home number, this comes from the row and not from the query text. A stored
            // value such as "07" still parses to 7 here.
            KampRekke[Ant].AwayTeamNumber = Int32.Parse(dbRec1["Nr"].ToString());
            // Every entry in this method is marked with day 2 in Dag. The trailing comment only
            // repeats that value.
            KampRekke[Ant].Dag = 2;            // 2
            // BaneNr and BaneNavn are set as a pair: field 1 goes with Første_Bane, 2 with
            // Andre_Bane, 3 with Tredje_Bane and 4 with Fjerde_Bane. Changing one of them without
            // the other makes the number and the name disagree.
            KampRekke[Ant].BaneNr = 1;
            // The field name is read from the form's field at the moment this runs. It must be set
            // before the schedule is built, or the entry stores whatever value the field held
            // then.
            KampRekke[Ant].BaneNavn = Første_Bane;
            // Ant is advanced only after all fields of the entry are written. Moving the increment
            // earlier would spread one match over two rows.
            Ant++;
            // This writes row 40 before block 2 starts. The assignment at line 50 replaces it
            // before anything else reads the row.
            KampRekke[Ant].HomeTeam = x;
            //2
            OleDbCommand myCommand = connection.CreateCommand();
            // Match 2 is row 40, on field 2.
            myCommand.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=11";
            OleDbDataReader dbRec = myCommand.ExecuteReader(CommandBehavior.Default);
            dbRec.Read();
            KampRekke[Ant].HomeTeam = dbRec["Lag"].ToString();
            KampRekke[Ant].HomeTeamNumber = Int32.Parse(dbRec["Nr"].ToString());
            x = dbRec["Lag"].ToString();
            xx = Int32.Parse(dbRec["Nr"].ToString());

            OleDbCommand myCommand4 = connection.CreateCommand();
            // Match 2 sets Nr 11 against Nr 12. Nr 11 is home again in match 5 and away in 9 and
            // 13, four games in all. Nr 12 is away here and in 6 and 17 and home in 10 and 36,
            // five games in all.
            myCommand4.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=12";
            OleDbDataReader dbRec4 = myCommand4.ExecuteReader(CommandBehavior.Default);
            dbRec4.Read();
            KampRekke[Ant].AwayTeam = dbRec4["Lag"].ToString();
            KampRekke[Ant].AwayTeamNumber = Int32.Parse(dbRec4["Nr"].ToString());
            KampRekke[Ant].Dag = 2;            // 2
            KampRekke[Ant].BaneNr = 2;
            KampRekke[Ant].BaneNavn = Andre_Bane;
            Ant++;
            //3
            OleDbCommand myCommand3 = connection.CreateCommand();
            // Match 3 is row 41, on field 3.
            myCommand3.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=5";
            OleDbDataReader dbRec3 = myCommand3.ExecuteReader(CommandBehavior.Default);
            dbRec3.Read();
            KampRekke[Ant].HomeTeam = dbRec3["Lag"].ToString();
            KampRekke[Ant].HomeTeamNumber = Int32.Parse(dbRec3["Nr"].ToString());
            x = dbRec3["Lag"].ToString();
            xx = Int32.Parse(dbRec3["Nr"].ToString());

            OleDbCommand myCommand6 = connection.CreateCommand();
            // Match 3 sets Nr 5 against Nr 14. Nr 5 returns as the home side in 24 and 32 and as
            // the away side in 33. Nr 14 is away again in 18 and 22 and is home only in 31.
            myCommand6.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=14";
            OleDbDataReader dbRec6 = myCommand6.ExecuteReader(CommandBehavior.Default);
            dbRec6.Read();
            KampRekke[Ant].AwayTeam = dbRec6["Lag"].ToString();
            KampRekke[Ant].AwayTeamNumber = Int32.Parse(dbRec6["Nr"].ToString());
            KampRekke[Ant].Dag = 2;            // 2
            // Fields are handed out in turns of four, 1-2-3-4. Matches 1 to 4 fill fields 1 to 4,
            // and match 5 starts again at field 1.
            KampRekke[Ant].BaneNr = 3;
            KampRekke[Ant].BaneNavn = Tredje_Bane;
            Ant++;
            //4
            OleDbCommand myCommand5 = connection.CreateCommand();
            // Match 4 is row 42, on field 4, which completes the first round of four fields.
            myCommand5.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=18";
            OleDbDataReader dbRec5 = myCommand5.ExecuteReader(CommandBehavior.Default);
            dbRec5.Read();
            KampRekke[Ant].HomeTeam = dbRec5["Lag"].ToString();
            KampRekke[Ant].HomeTeamNumber = Int32.Parse(dbRec5["Nr"].ToString());
            x = dbRec5["Lag"].ToString();
            xx = Int32.Parse(dbRec5["Nr"].ToString());

            OleDbCommand myCommand8 = connection.CreateCommand();
            // Match 4 sets Nr 18 against Nr 2. Nr 2 is the away side in all five of its matches
            // (4, 7, 11, 15 and 35), so its name never lands in HomeTeam on this day. Nr 18
            // returns away in 8 and 20 and home in 27.
            myCommand8.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=2";
            OleDbDataReader dbRec8 = myCommand8.ExecuteReader(CommandBehavior.Default);
            dbRec8.Read();
            KampRekke[Ant].AwayTeam = dbRec8["Lag"].ToString();
            KampRekke[Ant].AwayTeamNumber = Int32.Parse(dbRec8["Nr"].ToString());
            KampRekke[Ant].Dag = 2;            // 2
            KampRekke[Ant].BaneNr = 4;
            KampRekke[Ant].BaneNavn = Fjerde_Bane;
            // After this increment Ant is 43: four rows have been written, one per field, and the
            // next block starts the second turn of fields.
            Ant++;
            //5
            OleDbCommand myCommand7 = connection.CreateCommand();
            // Match 5 is row 43, on field 1.
            myCommand7.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=11";
            OleDbDataReader dbRec7 = myCommand7.ExecuteReader(CommandBehavior.Default);
            dbRec7.Read();
            KampRekke[Ant].HomeTeam = dbRec7["Lag"].ToString();
            KampRekke[Ant].HomeTeamNumber = Int32.Parse(dbRec7["Nr"].ToString());
            x = dbRec7["Lag"].ToString();
            xx = Int32.Parse(dbRec7["Nr"].ToString());

            OleDbCommand myCommand10 = connection.CreateCommand();
            // Match 5 sets Nr 11 against Nr 1, so Nr 11 is home in two of the first five rows, 40
            // and 43. Nr 1 is away in all four of its matches: 5, 12, 23 and 36.
            myCommand10.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=1";
            OleDbDataReader dbRec10 = myCommand10.ExecuteReader(CommandBehavior.Default);
            dbRec10.Read();
            KampRekke[Ant].AwayTeam = dbRec10["Lag"].ToString();
            KampRekke[Ant].AwayTeamNumber = Int32.Parse(dbRec10["Nr"].ToString());
            KampRekke[Ant].Dag = 2;            // 2
            // Up to match 30 the field follows ((k − 1) mod 4) + 1 for match number k. Match 5
            // gives (4 mod 4) + 1 = 1, and match 30 gives (29 mod 4) + 1 = 2.
            KampRekke[Ant].BaneNr = 1;
            KampRekke[Ant].BaneNavn = Første_Bane;
            Ant++;
            //6
            OleDbCommand myCommand9 = connection.CreateCommand();
            // Match 6 is row 44, on field 2.
            myCommand9.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=8";
            OleDbDataReader dbRec9 = myCommand9.ExecuteReader(CommandBehavior.Default);
            dbRec9.Read();
            KampRekke[Ant].HomeTeam = dbRec9["Lag"].ToString();
            KampRekke[Ant].HomeTeamNumber = Int32.Parse(dbRec9["Nr"].ToString());
            x = dbRec9["Lag"].ToString();
            xx = Int32.Parse(dbRec9["Nr"].ToString());

            OleDbCommand myCommand12 = connection.CreateCommand();
            // Match 6 sets Nr 8 against Nr 12. Nr 8 plays five times, home in 6, 11 and 21 and
            // away in 16 and 28. Nr 12 was already the away side in match 2.
            myCommand12.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=12";
            OleDbDataReader dbRec12 = myCommand12.ExecuteReader(CommandBehavior.Default);
            dbRec12.Read();
            KampRekke[Ant].AwayTeam = dbRec12["Lag"].ToString();
            KampRekke[Ant].AwayTeamNumber = Int32.Parse(dbRec12["Nr"].ToString());
            KampRekke[Ant].Dag = 2;            // 2
            KampRekke[Ant].BaneNr = 2;
            KampRekke[Ant].BaneNavn = Andre_Bane;
            Ant++;

            //7
            OleDbCommand myCommand11 = connection.CreateCommand();
            // Match 7 is row 45, on field 3.
            myCommand11.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=10";
            OleDbDataReader dbRec11 = myCommand11.ExecuteReader(CommandBehavior.Default);
            dbRec11.Read();
            KampRekke[Ant].HomeTeam = dbRec11["Lag"].ToString();
            KampRekke[Ant].HomeTeamNumber = Int32.Parse(dbRec11["Nr"].ToString());
            x = dbRec11["Lag"].ToString();
            xx = Int32.Parse(dbRec11["Nr"].ToString());

            OleDbCommand myCommand14 = connection.CreateCommand();
            // Match 7 sets Nr 10 against Nr 2. Nr 10 plays five times, home in 7, 9, 18 and 29 and
            // away in 14, so it appears in rows 45 and 47, two apart.
            myCommand14.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=2";
            OleDbDataReader dbRec14 = myCommand14.ExecuteReader(CommandBehavior.Default);
            dbRec14.Read();
            KampRekke[Ant].AwayTeam = dbRec14["Lag"].ToString();
            KampRekke[Ant].AwayTeamNumber = Int32.Parse(dbRec14["Nr"].ToString());
            KampRekke[Ant].Dag = 2;            // 2
            KampRekke[Ant].BaneNr = 3;
            KampRekke[Ant].BaneNavn = Tredje_Bane;
            Ant++;
            //8
            OleDbCommand myCommand13 = connection.CreateCommand();
            // Match 8 is row 46, on field 4.
            myCommand13.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=9";
            OleDbDataReader dbRec13 = myCommand13.ExecuteReader(CommandBehavior.Default);
            dbRec13.Read();
            KampRekke[Ant].HomeTeam = dbRec13["Lag"].ToString();
            KampRekke[Ant].HomeTeamNumber = Int32.Parse(dbRec13["Nr"].ToString());
            x = dbRec13["Lag"].ToString();
            xx = Int32.Parse(dbRec13["Nr"].ToString());

            OleDbCommand myCommand16 = connection.CreateCommand();
            // Match 8 sets Nr 9 against Nr 18 and closes the second turn of four fields with Ant
            // at 46. Nr 9 is home in 8, 15 and 22 and away in 25 and 30.
            myCommand16.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=18";
            OleDbDataReader dbRec16 = myCommand16.ExecuteReader(CommandBehavior.Default);
            dbRec16.Read();
            KampRekke[Ant].AwayTeam = dbRec16["Lag"].ToString();
            KampRekke[Ant].AwayTeamNumber = Int32.Parse(dbRec16["Nr"].ToString());
            KampRekke[Ant].Dag = 2;            // 2
            KampRekke[Ant].BaneNr = 4;
            KampRekke[Ant].BaneNavn = Fjerde_Bane;
            Ant++;
            //9
            OleDbCommand myCommand15 = connection.CreateCommand();
            // Match 9 is row 47, on field 1.
            myCommand15.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=10";
            OleDbDataReader dbRec15 = myCommand15.ExecuteReader(CommandBehavior.Default);
            dbRec15.Read();
            KampRekke[Ant].HomeTeam = dbRec15["Lag"].ToString();
            KampRekke[Ant].HomeTeamNumber = Int32.Parse(dbRec15["Nr"].ToString());
            x = dbRec15["Lag"].ToString();
            xx = Int32.Parse(dbRec15["Nr"].ToString());

            OleDbCommand myCommand18 = connection.CreateCommand();
            // Match 9 sets Nr 10 against Nr 11. Both have played already, Nr 10 in match 7 and Nr
            // 11 in matches 2 and 5.
            myCommand18.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=11";
            OleDbDataReader dbRec18 = myCommand18.ExecuteReader(CommandBehavior.Default);
            dbRec18.Read();
            KampRekke[Ant].AwayTeam = dbRec18["Lag"].ToString();
            KampRekke[Ant].AwayTeamNumber = Int32.Parse(dbRec18["Nr"].ToString());
            KampRekke[Ant].Dag = 2;            // 2
            KampRekke[Ant].BaneNr = 1;
            KampRekke[Ant].BaneNavn = Første_Bane;
            Ant++;
            //10
            OleDbCommand myCommand17 = connection.CreateCommand();
            // Match 10 is row 48, on field 2.
            myCommand17.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=12";
            OleDbDataReader dbRec17 = myCommand17.ExecuteReader(CommandBehavior.Default);
            dbRec17.Read();
            KampRekke[Ant].HomeTeam = dbRec17["Lag"].ToString();
            KampRekke[Ant].HomeTeamNumber = Int32.Parse(dbRec17["Nr"].ToString());
            x = dbRec17["Lag"].ToString();
            xx = Int32.Parse(dbRec17["Nr"].ToString());

            OleDbCommand myCommand20 = connection.CreateCommand();
            // Match 10 sets Nr 12 against Nr 16. This is the first time Nr 12 is the home side. Nr
            // 16 is away here and in 19 and 24 and is home only in 30.
            myCommand20.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=16";
            OleDbDataReader dbRec20 = myCommand20.ExecuteReader(CommandBehavior.Default);
            dbRec20.Read();
            KampRekke[Ant].AwayTeam = dbRec20["Lag"].ToString();
            KampRekke[Ant].AwayTeamNumber = Int32.Parse(dbRec20["Nr"].ToString());
            KampRekke[Ant].Dag = 2;            // 2
            KampRekke[Ant].BaneNr = 2;
            KampRekke[Ant].BaneNavn = Andre_Bane;
            Ant++;
            //11
            OleDbCommand myCommand19 = connection.CreateCommand();
            // Match 11 is row 49, on field 3.
            myCommand19.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=8";
            OleDbDataReader dbRec19 = myCommand19.ExecuteReader(CommandBehavior.Default);
            dbRec19.Read();
            KampRekke[Ant].HomeTeam = dbRec19["Lag"].ToString();
            KampRekke[Ant].HomeTeamNumber = Int32.Parse(dbRec19["Nr"].ToString());
            x = dbRec19["Lag"].ToString();
            xx = Int32.Parse(dbRec19["Nr"].ToString());

            OleDbCommand myCommand22 = connection.CreateCommand();
            // Match 11 sets Nr 8 against Nr 2, the third lookup of Nr 2 so far. Each lookup of the
            // same Nr and Pulje returns the same row, so the same name and number are written
            // again.
            myCommand22.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=2";
            OleDbDataReader dbRec22 = myCommand22.ExecuteReader(CommandBehavior.Default);
            dbRec22.Read();
            KampRekke[Ant].AwayTeam = dbRec22["Lag"].ToString();
            KampRekke[Ant].AwayTeamNumber = Int32.Parse(dbRec22["Nr"].ToString());
            KampRekke[Ant].Dag = 2;            // 2
            KampRekke[Ant].BaneNr = 3;
            KampRekke[Ant].BaneNavn = Tredje_Bane;
            Ant++;
            //12
            OleDbCommand myCommand21 = connection.CreateCommand();
            // Match 12 is row 50, on field 4.
            myCommand21.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=13";
            OleDbDataReader dbRec21 = myCommand21.ExecuteReader(CommandBehavior.Default);
            dbRec21.Read();
            KampRekke[Ant].HomeTeam = dbRec21["Lag"].ToString();
            KampRekke[Ant].HomeTeamNumber = Int32.Parse(dbRec21["Nr"].ToString());
            x = dbRec21["Lag"].ToString();
            xx = Int32.Parse(dbRec21["Nr"].ToString());

            OleDbCommand myCommand24 = connection.CreateCommand();
            // Match 12 sets Nr 13 against Nr 1. Nr 13 is home in all four of its matches (12, 14,
            // 20 and 38), so it never appears as AwayTeam on this day.
            myCommand24.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=1";
            OleDbDataReader dbRec24 = myCommand24.ExecuteReader(CommandBehavior.Default);
            dbRec24.Read();
            KampRekke[Ant].AwayTeam = dbRec24["Lag"].ToString();
            KampRekke[Ant].AwayTeamNumber = Int32.Parse(dbRec24["Nr"].ToString());
            KampRekke[Ant].Dag = 2;            // 2
            KampRekke[Ant].BaneNr = 4;
            KampRekke[Ant].BaneNavn = Fjerde_Bane;
            Ant++;
            //13
            OleDbCommand myCommand23 = connection.CreateCommand();
            // Match 13 is row 51, on field 1.
            myCommand23.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=4";
            OleDbDataReader dbRec23 = myCommand23.ExecuteReader(CommandBehavior.Default);
            dbRec23.Read();
            KampRekke[Ant].HomeTeam = dbRec23["Lag"].ToString();
            KampRekke[Ant].HomeTeamNumber = Int32.Parse(dbRec23["Nr"].ToString());
            x = dbRec23["Lag"].ToString();
            xx = Int32.Parse(dbRec23["Nr"].ToString());

            OleDbCommand myCommand26 = connection.CreateCommand();
            // Match 13 sets Nr 4 against Nr 11 and opens the fourth turn of fields with Ant at 51.
            // This is Nr 11's fourth and last match. Nr 4 comes back in 23, 32 and 35.
            myCommand26.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=11";
            OleDbDataReader dbRec26 = myCommand26.ExecuteReader(CommandBehavior.Default);
            dbRec26.Read();
            KampRekke[Ant].AwayTeam = dbRec26["Lag"].ToString();
            KampRekke[Ant].AwayTeamNumber = Int32.Parse(dbRec26["Nr"].ToString());
            KampRekke[Ant].Dag = 2;            // 2
            KampRekke[Ant].BaneNr = 1;
            KampRekke[Ant].BaneNavn = Første_Bane;
            Ant++;
            //14
            OleDbCommand myCommand25 = connection.CreateCommand();
            // Match 14 is row 52, on field 2.
            myCommand25.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=13";
            OleDbDataReader dbRec25 = myCommand25.ExecuteReader(CommandBehavior.Default);
            dbRec25.Read();
            KampRekke[Ant].HomeTeam = dbRec25["Lag"].ToString();
            KampRekke[Ant].HomeTeamNumber = Int32.Parse(dbRec25["Nr"].ToString());
            x = dbRec25["Lag"].ToString();
            xx = Int32.Parse(dbRec25["Nr"].ToString());

            OleDbCommand myCommand28 = connection.CreateCommand();
            // Match 14 sets Nr 13 against Nr 10, so Nr 13 is home in rows 50 and 52, two apart.
            // This is the only match on this day where Nr 10 is the away side.
            myCommand28.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=10";
            OleDbDataReader dbRec28 = myCommand28.ExecuteReader(CommandBehavior.Default);
            dbRec28.Read();
            KampRekke[Ant].AwayTeam = dbRec28["Lag"].ToString();
            KampRekke[Ant].AwayTeamNumber = Int32.Parse(dbRec28["Nr"].ToString());
            KampRekke[Ant].Dag = 2;            // 2
            KampRekke[Ant].BaneNr = 2;
            KampRekke[Ant].BaneNavn = Andre_Bane;
            Ant++;
            //15
            OleDbCommand myCommand27 = connection.CreateCommand();
            // Match 15 is row 53, on field 3.
            myCommand27.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=9";
            OleDbDataReader dbRec27 = myCommand27.ExecuteReader(CommandBehavior.Default);
            dbRec27.Read();
            KampRekke[Ant].HomeTeam = dbRec27["Lag"].ToString();
            KampRekke[Ant].HomeTeamNumber = Int32.Parse(dbRec27["Nr"].ToString());
            x = dbRec27["Lag"].ToString();
            xx = Int32.Parse(dbRec27["Nr"].ToString());

            OleDbCommand myCommand30 = connection.CreateCommand();
            // Match 15 sets Nr 9 against Nr 2. Counting from the start, Nr 2 has now been away in
            // matches 4, 7, 11 and 15, one in each turn of four fields.
            myCommand30.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=2";
            OleDbDataReader dbRec30 = myCommand30.ExecuteReader(CommandBehavior.Default);
            dbRec30.Read();
            KampRekke[Ant].AwayTeam = dbRec30["Lag"].ToString();
            KampRekke[Ant].AwayTeamNumber = Int32.Parse(dbRec30["Nr"].ToString());
            KampRekke[Ant].Dag = 2;            // 2
            KampRekke[Ant].BaneNr = 3;
            KampRekke[Ant].BaneNavn = Tredje_Bane;
            Ant++;
            //16
            OleDbCommand myCommand29 = connection.CreateCommand();
            // Match 16 is row 54, on field 4.
            myCommand29.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=3";
            OleDbDataReader dbRec29 = myCommand29.ExecuteReader(CommandBehavior.Default);
            dbRec29.Read();
            KampRekke[Ant].HomeTeam = dbRec29["Lag"].ToString();
            KampRekke[Ant].HomeTeamNumber = Int32.Parse(dbRec29["Nr"].ToString());
            x = dbRec29["Lag"].ToString();
            xx = Int32.Parse(dbRec29["Nr"].ToString());

            OleDbCommand myCommand32 = connection.CreateCommand();
            // Match 16 sets Nr 3 against Nr 8 and completes the fourth turn of fields. Nr 3 is
            // home here and in 25 and away in 34 and 38.
            myCommand32.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=8";
            OleDbDataReader dbRec32 = myCommand32.ExecuteReader(CommandBehavior.Default);
            dbRec32.Read();
            KampRekke[Ant].AwayTeam = dbRec32["Lag"].ToString();
            KampRekke[Ant].AwayTeamNumber = Int32.Parse(dbRec32["Nr"].ToString());
            KampRekke[Ant].Dag = 2;            // 2
            KampRekke[Ant].BaneNr = 4;
            KampRekke[Ant].BaneNavn = Fjerde_Bane;
            Ant++;
            //17
            OleDbCommand myCommand31 = connection.CreateCommand();
            // Match 17 is row 55, on field 1.
            myCommand31.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=6";
            OleDbDataReader dbRec31 = myCommand31.ExecuteReader(CommandBehavior.Default);
            dbRec31.Read();
            KampRekke[Ant].HomeTeam = dbRec31["Lag"].ToString();
            KampRekke[Ant].HomeTeamNumber = Int32.Parse(dbRec31["Nr"].ToString());
            x = dbRec31["Lag"].ToString();
            xx = Int32.Parse(dbRec31["Nr"].ToString());

            OleDbCommand myCommand34 = connection.CreateCommand();
            // Match 17 sets Nr 6 against Nr 12, Nr 6's only home match after match 1. Ant is 55
            // here, which is 39 + 16.
            myCommand34.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=12";
            OleDbDataReader dbRec34 = myCommand34.ExecuteReader(CommandBehavior.Default);
            dbRec34.Read();
            KampRekke[Ant].AwayTeam = dbRec34["Lag"].ToString();
            KampRekke[Ant].AwayTeamNumber = Int32.Parse(dbRec34["Nr"].ToString());
            KampRekke[Ant].Dag = 2;            // 2
            KampRekke[Ant].BaneNr = 1;
            KampRekke[Ant].BaneNavn = Første_Bane;
            Ant++;
            //18
            OleDbCommand myCommand33 = connection.CreateCommand();
            // Match 18 is row 56, on field 2.
            myCommand33.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=10";
            OleDbDataReader dbRec33 = myCommand33.ExecuteReader(CommandBehavior.Default);
            dbRec33.Read();
            KampRekke[Ant].HomeTeam = dbRec33["Lag"].ToString();
            KampRekke[Ant].HomeTeamNumber = Int32.Parse(dbRec33["Nr"].ToString());
            x = dbRec33["Lag"].ToString();
            xx = Int32.Parse(dbRec33["Nr"].ToString());

            OleDbCommand myCommand36 = connection.CreateCommand();
            // Match 18 sets Nr 10 against Nr 14. This is Nr 10's fourth match and Nr 14's second.
            myCommand36.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=14";
            OleDbDataReader dbRec36 = myCommand36.ExecuteReader(CommandBehavior.Default);
            dbRec36.Read();
            KampRekke[Ant].AwayTeam = dbRec36["Lag"].ToString();
            KampRekke[Ant].AwayTeamNumber = Int32.Parse(dbRec36["Nr"].ToString());
            KampRekke[Ant].Dag = 2;            // 2
            KampRekke[Ant].BaneNr = 2;
            KampRekke[Ant].BaneNavn = Andre_Bane;
            Ant++;
            //19
            OleDbCommand myCommand35 = connection.CreateCommand();
            // Match 19 is row 57, on field 3.
            myCommand35.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=17";
            OleDbDataReader dbRec35 = myCommand35.ExecuteReader(CommandBehavior.Default);
            dbRec35.Read();
            KampRekke[Ant].HomeTeam = dbRec35["Lag"].ToString();
            KampRekke[Ant].HomeTeamNumber = Int32.Parse(dbRec35["Nr"].ToString());
            x = dbRec35["Lag"].ToString();
            xx = Int32.Parse(dbRec35["Nr"].ToString());

            OleDbCommand myCommand38 = connection.CreateCommand();
            // Match 19 sets Nr 17 against Nr 16 and is Nr 17's first match. Nr 17 then appears in
            // 28, 29 and 34, the first two in consecutive rows 66 and 67.
            myCommand38.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=16";
            OleDbDataReader dbRec38 = myCommand38.ExecuteReader(CommandBehavior.Default);
            dbRec38.Read();
            KampRekke[Ant].AwayTeam = dbRec38["Lag"].ToString();
            KampRekke[Ant].AwayTeamNumber = Int32.Parse(dbRec38["Nr"].ToString());
            KampRekke[Ant].Dag = 2;            // 2
            KampRekke[Ant].BaneNr = 3;
            KampRekke[Ant].BaneNavn = Tredje_Bane;
            Ant++;
            //20
            OleDbCommand myCommand37 = connection.CreateCommand();
            // Match 20 is row 58, on field 4.
            myCommand37.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=13";
            OleDbDataReader dbRec37 = myCommand37.ExecuteReader(CommandBehavior.Default);
            dbRec37.Read();
            KampRekke[Ant].HomeTeam = dbRec37["Lag"].ToString();
            KampRekke[Ant].HomeTeamNumber = Int32.Parse(dbRec37["Nr"].ToString());
            x = dbRec37["Lag"].ToString();
            xx = Int32.Parse(dbRec37["Nr"].ToString());

            OleDbCommand myCommand40 = connection.CreateCommand();
            // Match 20 sets Nr 13 against Nr 18 on field 4. It ends the fifth turn of fields, with
            // Ant at 58 before the increment.
            myCommand40.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=18";
            OleDbDataReader dbRec40 = myCommand40.ExecuteReader(CommandBehavior.Default);
            dbRec40.Read();
            KampRekke[Ant].AwayTeam = dbRec40["Lag"].ToString();
            KampRekke[Ant].AwayTeamNumber = Int32.Parse(dbRec40["Nr"].ToString());
            KampRekke[Ant].Dag = 2;            // 2
            KampRekke[Ant].BaneNr = 4;
            KampRekke[Ant].BaneNavn = Fjerde_Bane;
            Ant++;
            //21
            OleDbCommand myCommand39 = connection.CreateCommand();
            // Match 21 is row 59, on field 1.
            myCommand39.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=8";
            OleDbDataReader dbRec39 = myCommand39.ExecuteReader(CommandBehavior.Default);
            dbRec39.Read();
            KampRekke[Ant].HomeTeam = dbRec39["Lag"].ToString();
            KampRekke[Ant].HomeTeamNumber = Int32.Parse(dbRec39["Nr"].ToString());
            x = dbRec39["Lag"].ToString();
            xx = Int32.Parse(dbRec39["Nr"].ToString());

            OleDbCommand myCommand42 = connection.CreateCommand();
            // Match 21 sets Nr 8 against Nr 15. Nr 15 first appears here as the away side and is
            // home in each of its later matches, 26, 33 and 37.
            myCommand42.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=15";
            OleDbDataReader dbRec42 = myCommand42.ExecuteReader(CommandBehavior.Default);
            dbRec42.Read();
            KampRekke[Ant].AwayTeam = dbRec42["Lag"].ToString();
            KampRekke[Ant].AwayTeamNumber = Int32.Parse(dbRec42["Nr"].ToString());
            KampRekke[Ant].Dag = 2;            // 2
            KampRekke[Ant].BaneNr = 1;
            KampRekke[Ant].BaneNavn = Første_Bane;
            Ant++;
            //22
            OleDbCommand myCommand41 = connection.CreateCommand();
            // Match 22 is row 60, on field 2.
            myCommand41.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=9";
            OleDbDataReader dbRec41 = myCommand41.ExecuteReader(CommandBehavior.Default);
            dbRec41.Read();
            KampRekke[Ant].HomeTeam = dbRec41["Lag"].ToString();
            KampRekke[Ant].HomeTeamNumber = Int32.Parse(dbRec41["Nr"].ToString());
            x = dbRec41["Lag"].ToString();
            xx = Int32.Parse(dbRec41["Nr"].ToString());

            OleDbCommand myCommand44 = connection.CreateCommand();
            // Match 22 sets Nr 9 against Nr 14. It is Nr 9's last home match; in its remaining
            // two, 25 and 30, it is the away side.
            myCommand44.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=14";
            OleDbDataReader dbRec44 = myCommand44.ExecuteReader(CommandBehavior.Default);
            dbRec44.Read();
            KampRekke[Ant].AwayTeam = dbRec44["Lag"].ToString();
            KampRekke[Ant].AwayTeamNumber = Int32.Parse(dbRec44["Nr"].ToString());
            KampRekke[Ant].Dag = 2;            // 2
            KampRekke[Ant].BaneNr = 2;
            KampRekke[Ant].BaneNavn = Andre_Bane;
            Ant++;
            //23
            OleDbCommand myCommand43 = connection.CreateCommand();
            // Match 23 is row 61, on field 3.
            myCommand43.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=4";
            OleDbDataReader dbRec43 = myCommand43.ExecuteReader(CommandBehavior.Default);
            dbRec43.Read();
            KampRekke[Ant].HomeTeam = dbRec43["Lag"].ToString();
            KampRekke[Ant].HomeTeamNumber = Int32.Parse(dbRec43["Nr"].ToString());
            x = dbRec43["Lag"].ToString();
            xx = Int32.Parse(dbRec43["Nr"].ToString());

            OleDbCommand myCommand46 = connection.CreateCommand();
            // Match 23 sets Nr 4 against Nr 1. Both have played before: Nr 4 at home in match 13,
            // and Nr 1 away in matches 5 and 12.
            myCommand46.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=1";
            OleDbDataReader dbRec46 = myCommand46.ExecuteReader(CommandBehavior.Default);
            dbRec46.Read();
            KampRekke[Ant].AwayTeam = dbRec46["Lag"].ToString();
            KampRekke[Ant].AwayTeamNumber = Int32.Parse(dbRec46["Nr"].ToString());
            KampRekke[Ant].Dag = 2;            // 2
            KampRekke[Ant].BaneNr = 3;
            KampRekke[Ant].BaneNavn = Tredje_Bane;
            Ant++;
            //24
            OleDbCommand myCommand45 = connection.CreateCommand();
            // Match 24 is row 62, on field 4.
            myCommand45.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=5";
            OleDbDataReader dbRec45 = myCommand45.ExecuteReader(CommandBehavior.Default);
            dbRec45.Read();
            KampRekke[Ant].HomeTeam = dbRec45["Lag"].ToString();
            KampRekke[Ant].HomeTeamNumber = Int32.Parse(dbRec45["Nr"].ToString());
            x = dbRec45["Lag"].ToString();
            xx = Int32.Parse(dbRec45["Nr"].ToString());

            OleDbCommand myCommand48 = connection.CreateCommand();
            // Match 24 sets Nr 5 against Nr 16 and ends the sixth turn of fields, with Ant at 62
            // before the increment.
            myCommand48.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=16";
            OleDbDataReader dbRec48 = myCommand48.ExecuteReader(CommandBehavior.Default);
            dbRec48.Read();
            KampRekke[Ant].AwayTeam = dbRec48["Lag"].ToString();
            KampRekke[Ant].AwayTeamNumber = Int32.Parse(dbRec48["Nr"].ToString());
            KampRekke[Ant].Dag = 2;            // 2
            KampRekke[Ant].BaneNr = 4;
            KampRekke[Ant].BaneNavn = Fjerde_Bane;
            Ant++;
            //25
            OleDbCommand myCommand47 = connection.CreateCommand();
            // Match 25 is row 63, on field 1.
            myCommand47.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=3";
            OleDbDataReader dbRec47 = myCommand47.ExecuteReader(CommandBehavior.Default);
            dbRec47.Read();
            KampRekke[Ant].HomeTeam = dbRec47["Lag"].ToString();
            KampRekke[Ant].HomeTeamNumber = Int32.Parse(dbRec47["Nr"].ToString());
            x = dbRec47["Lag"].ToString();
            xx = Int32.Parse(dbRec47["Nr"].ToString());

            OleDbCommand myCommand50 = connection.CreateCommand();
            // Match 25 sets Nr 3 against Nr 9, the first of Nr 9's two away matches. Ant is 63
            // here, which is 39 + 24.
            myCommand50.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=9";
            OleDbDataReader dbRec50 = myCommand50.ExecuteReader(CommandBehavior.Default);
            dbRec50.Read();
            KampRekke[Ant].AwayTeam = dbRec50["Lag"].ToString();
            KampRekke[Ant].AwayTeamNumber = Int32.Parse(dbRec50["Nr"].ToString());
            KampRekke[Ant].Dag = 2;            // 2
            KampRekke[Ant].BaneNr = 1;
            KampRekke[Ant].BaneNavn = Første_Bane;
            Ant++;
            //26
            OleDbCommand myCommand49 = connection.CreateCommand();
            // Match 26 is row 64, on field 2.
            myCommand49.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=15";
            OleDbDataReader dbRec49 = myCommand49.ExecuteReader(CommandBehavior.Default);
            dbRec49.Read();
            KampRekke[Ant].HomeTeam = dbRec49["Lag"].ToString();
            KampRekke[Ant].HomeTeamNumber = Int32.Parse(dbRec49["Nr"].ToString());
            x = dbRec49["Lag"].ToString();
            xx = Int32.Parse(dbRec49["Nr"].ToString());

            OleDbCommand myCommand52 = connection.CreateCommand();
            // Match 26 sets Nr 15 against Nr 7. It is the second of Nr 7's three matches, all of
            // them away.
            myCommand52.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=7";
            OleDbDataReader dbRec52 = myCommand52.ExecuteReader(CommandBehavior.Default);
            dbRec52.Read();
            KampRekke[Ant].AwayTeam = dbRec52["Lag"].ToString();
            KampRekke[Ant].AwayTeamNumber = Int32.Parse(dbRec52["Nr"].ToString());
            KampRekke[Ant].Dag = 2;            // 2
            KampRekke[Ant].BaneNr = 2;
            KampRekke[Ant].BaneNavn = Andre_Bane;
            Ant++;
            //27
            OleDbCommand myCommand51 = connection.CreateCommand();
            // Match 27 is row 65, on field 3.
            myCommand51.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=18";
            OleDbDataReader dbRec51 = myCommand51.ExecuteReader(CommandBehavior.Default);
            dbRec51.Read();
            KampRekke[Ant].HomeTeam = dbRec51["Lag"].ToString();
            KampRekke[Ant].HomeTeamNumber = Int32.Parse(dbRec51["Nr"].ToString());
            x = dbRec51["Lag"].ToString();
            xx = Int32.Parse(dbRec51["Nr"].ToString());

            OleDbCommand myCommand54 = connection.CreateCommand();
            // Match 27 sets Nr 18 against Nr 6. Nr 6 was home in matches 1 and 17 and is away here
            // and in 37.
            myCommand54.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=6";
            OleDbDataReader dbRec54 = myCommand54.ExecuteReader(CommandBehavior.Default);
            dbRec54.Read();
            KampRekke[Ant].AwayTeam = dbRec54["Lag"].ToString();
            KampRekke[Ant].AwayTeamNumber = Int32.Parse(dbRec54["Nr"].ToString());
            KampRekke[Ant].Dag = 2;            // 2
            KampRekke[Ant].BaneNr = 3;
            KampRekke[Ant].BaneNavn = Tredje_Bane;
            Ant++;
            //28
            OleDbCommand myCommand53 = connection.CreateCommand();
            // Match 28 is row 66, on field 4.
            myCommand53.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=17";
            OleDbDataReader dbRec53 = myCommand53.ExecuteReader(CommandBehavior.Default);
            dbRec53.Read();
            KampRekke[Ant].HomeTeam = dbRec53["Lag"].ToString();
            KampRekke[Ant].HomeTeamNumber = Int32.Parse(dbRec53["Nr"].ToString());
            x = dbRec53["Lag"].ToString();
            xx = Int32.Parse(dbRec53["Nr"].ToString());

            OleDbCommand myCommand56 = connection.CreateCommand();
            // Match 28 sets Nr 17 against Nr 8 and ends the seventh turn of fields. It is Nr 8's
            // fifth and last match.
            myCommand56.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=8";
            OleDbDataReader dbRec56 = myCommand56.ExecuteReader(CommandBehavior.Default);
            dbRec56.Read();
            KampRekke[Ant].AwayTeam = dbRec56["Lag"].ToString();
            KampRekke[Ant].AwayTeamNumber = Int32.Parse(dbRec56["Nr"].ToString());
            KampRekke[Ant].Dag = 2;            // 2
            KampRekke[Ant].BaneNr = 4;
            KampRekke[Ant].BaneNavn = Fjerde_Bane;
            Ant++;
            //29
            OleDbCommand myCommand55 = connection.CreateCommand();
            // Match 29 is row 67, on field 1.
            myCommand55.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=10";
            OleDbDataReader dbRec55 = myCommand55.ExecuteReader(CommandBehavior.Default);
            dbRec55.Read();
            KampRekke[Ant].HomeTeam = dbRec55["Lag"].ToString();
            KampRekke[Ant].HomeTeamNumber = Int32.Parse(dbRec55["Nr"].ToString());
            x = dbRec55["Lag"].ToString();
            xx = Int32.Parse(dbRec55["Nr"].ToString());

            OleDbCommand myCommand58 = connection.CreateCommand();
            // Match 29 sets Nr 10 against Nr 17, so Nr 17 appears in rows 66 and 67 one after the
            // other, home in the first and away in the second. This is also Nr 10's fifth match.
            myCommand58.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=17";
            OleDbDataReader dbRec58 = myCommand58.ExecuteReader(CommandBehavior.Default);
            dbRec58.Read();
            KampRekke[Ant].AwayTeam = dbRec58["Lag"].ToString();
            KampRekke[Ant].AwayTeamNumber = Int32.Parse(dbRec58["Nr"].ToString());
            KampRekke[Ant].Dag = 2;            // 2
            KampRekke[Ant].BaneNr = 1;
            KampRekke[Ant].BaneNavn = Første_Bane;
            Ant++;
            //30
            OleDbCommand myCommand57 = connection.CreateCommand();
            // Match 30 is row 68, on field 2.
            myCommand57.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=16";
            OleDbDataReader dbRec57 = myCommand57.ExecuteReader(CommandBehavior.Default);
            dbRec57.Read();
            KampRekke[Ant].HomeTeam = dbRec57["Lag"].ToString();
            KampRekke[Ant].HomeTeamNumber = Int32.Parse(dbRec57["Nr"].ToString());
            x = dbRec57["Lag"].ToString();
            xx = Int32.Parse(dbRec57["Nr"].ToString());

            OleDbCommand myCommand60 = connection.CreateCommand();
            // Match 30 sets Nr 16 against Nr 9. It is the only match where Nr 16 is home, and Nr
            // 9's fifth match.
            myCommand60.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=9";
            OleDbDataReader dbRec60 = myCommand60.ExecuteReader(CommandBehavior.Default);
            dbRec60.Read();
            KampRekke[Ant].AwayTeam = dbRec60["Lag"].ToString();
            KampRekke[Ant].AwayTeamNumber = Int32.Parse(dbRec60["Nr"].ToString());
            KampRekke[Ant].Dag = 2;            // 2
            KampRekke[Ant].BaneNr = 2;
            KampRekke[Ant].BaneNavn = Andre_Bane;
            Ant++;
            //31
            OleDbCommand myCommand59 = connection.CreateCommand();
            // Match 31 is row 69. It is given field 1, not field 3, so from here on the fields run
            // two places behind the earlier 1-2-3-4 turn. Matches 32 to 38 follow fields 2, 3, 4,
            // 1, 2, 3, 4.
            myCommand59.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=14";
            OleDbDataReader dbRec59 = myCommand59.ExecuteReader(CommandBehavior.Default);
            dbRec59.Read();
            KampRekke[Ant].HomeTeam = dbRec59["Lag"].ToString();
            KampRekke[Ant].HomeTeamNumber = Int32.Parse(dbRec59["Nr"].ToString());
            x = dbRec59["Lag"].ToString();
            xx = Int32.Parse(dbRec59["Nr"].ToString());

            OleDbCommand myCommand62 = connection.CreateCommand();
            // Match 31 sets Nr 14 against Nr 7. It is Nr 14's only home match and Nr 7's third and
            // last.
            myCommand62.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=7";
            OleDbDataReader dbRec62 = myCommand62.ExecuteReader(CommandBehavior.Default);
            dbRec62.Read();
            KampRekke[Ant].AwayTeam = dbRec62["Lag"].ToString();
            KampRekke[Ant].AwayTeamNumber = Int32.Parse(dbRec62["Nr"].ToString());
            KampRekke[Ant].Dag = 2;            // 2
            // Field 1 here means matches 29 and 31 both have field 1 within three consecutive
            // rows. Anything that groups rows by time slot should account for this.
            KampRekke[Ant].BaneNr = 1;
            KampRekke[Ant].BaneNavn = Første_Bane;
            Ant++;
            //32
            KampRekke[Ant].HomeTeam = x;
            // At this point row 70 briefly holds Nr 14's name, the home team of match 31, taken
            // from x. The lookup for Nr 5 below overwrites it.
            OleDbCommand myCommand61 = connection.CreateCommand();
            // Match 32 is row 70, on field 2.
            myCommand61.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=5";
            OleDbDataReader dbRec61 = myCommand61.ExecuteReader(CommandBehavior.Default);
            dbRec61.Read();
            KampRekke[Ant].HomeTeam = dbRec61["Lag"].ToString();
            KampRekke[Ant].HomeTeamNumber = Int32.Parse(dbRec61["Nr"].ToString());
            x = dbRec61["Lag"].ToString();
            xx = Int32.Parse(dbRec61["Nr"].ToString());

            OleDbCommand myCommand64 = connection.CreateCommand();
            // Match 32 sets Nr 5 against Nr 4, with Ant at 70. This is the only match where Nr 4
            // is the away side; it is at home in its other three.
            myCommand64.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=4";
            OleDbDataReader dbRec64 = myCommand64.ExecuteReader(CommandBehavior.Default);
            dbRec64.Read();
            KampRekke[Ant].AwayTeam = dbRec64["Lag"].ToString();
            KampRekke[Ant].AwayTeamNumber = Int32.Parse(dbRec64["Nr"].ToString());
            KampRekke[Ant].Dag = 2;            // 2
            // From match 31 on, the field follows ((k − 31) mod 4) + 1. Match 32 gives 2, match 35
            // gives (4 mod 4) + 1 = 1, and match 38 gives 4.
            KampRekke[Ant].BaneNr = 2;
            KampRekke[Ant].BaneNavn = Andre_Bane;
            Ant++;
            //33
            OleDbCommand myCommand63 = connection.CreateCommand();
            // Match 33 is row 71, on field 3.
            myCommand63.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=15";
            OleDbDataReader dbRec63 = myCommand63.ExecuteReader(CommandBehavior.Default);
            dbRec63.Read();
            KampRekke[Ant].HomeTeam = dbRec63["Lag"].ToString();
            KampRekke[Ant].HomeTeamNumber = Int32.Parse(dbRec63["Nr"].ToString());
            x = dbRec63["Lag"].ToString();
            xx = Int32.Parse(dbRec63["Nr"].ToString());

            OleDbCommand myCommand66 = connection.CreateCommand();
            // Match 33 sets Nr 15 against Nr 5, so Nr 5 appears in rows 70 and 71, home and then
            // away. Ant is 71 here.
            myCommand66.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=5";
            OleDbDataReader dbRec66 = myCommand66.ExecuteReader(CommandBehavior.Default);
            dbRec66.Read();
            KampRekke[Ant].AwayTeam = dbRec66["Lag"].ToString();
            KampRekke[Ant].AwayTeamNumber = Int32.Parse(dbRec66["Nr"].ToString());
            KampRekke[Ant].Dag = 2;            // 2
            KampRekke[Ant].BaneNr = 3;
            KampRekke[Ant].BaneNavn = Tredje_Bane;
            Ant++;
            //34
            OleDbCommand myCommand65 = connection.CreateCommand();
            // Match 34 is row 72, on field 4.
            myCommand65.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=17";
            OleDbDataReader dbRec65 = myCommand65.ExecuteReader(CommandBehavior.Default);
            dbRec65.Read();
            KampRekke[Ant].HomeTeam = dbRec65["Lag"].ToString();
            KampRekke[Ant].HomeTeamNumber = Int32.Parse(dbRec65["Nr"].ToString());
            x = dbRec65["Lag"].ToString();
            xx = Int32.Parse(dbRec65["Nr"].ToString());

            OleDbCommand myCommand68 = connection.CreateCommand();
            // Match 34 sets Nr 17 against Nr 3 on field 4. It is Nr 17's fourth match and the
            // first where Nr 3 is the away side.
            myCommand68.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=3";
            OleDbDataReader dbRec68 = myCommand68.ExecuteReader(CommandBehavior.Default);
            dbRec68.Read();
            KampRekke[Ant].AwayTeam = dbRec68["Lag"].ToString();
            KampRekke[Ant].AwayTeamNumber = Int32.Parse(dbRec68["Nr"].ToString());
            KampRekke[Ant].Dag = 2;            // 2
            KampRekke[Ant].BaneNr = 4;
            KampRekke[Ant].BaneNavn = Fjerde_Bane;
            Ant++;
            //35
            OleDbCommand myCommand67 = connection.CreateCommand();
            // Match 35 is row 73, on field 1.
            myCommand67.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=4";
            OleDbDataReader dbRec67 = myCommand67.ExecuteReader(CommandBehavior.Default);
            dbRec67.Read();
            KampRekke[Ant].HomeTeam = dbRec67["Lag"].ToString();
            KampRekke[Ant].HomeTeamNumber = Int32.Parse(dbRec67["Nr"].ToString());
            x = dbRec67["Lag"].ToString();
            xx = Int32.Parse(dbRec67["Nr"].ToString());

            OleDbCommand myCommand70 = connection.CreateCommand();
            // Match 35 sets Nr 4 against Nr 2, the fifth and last time Nr 2 is looked up on this
            // day.
            myCommand70.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=2";
            OleDbDataReader dbRec70 = myCommand70.ExecuteReader(CommandBehavior.Default);
            dbRec70.Read();
            KampRekke[Ant].AwayTeam = dbRec70["Lag"].ToString();
            KampRekke[Ant].AwayTeamNumber = Int32.Parse(dbRec70["Nr"].ToString());
            KampRekke[Ant].Dag = 2;            // 2
            KampRekke[Ant].BaneNr = 1;
            KampRekke[Ant].BaneNavn = Første_Bane;
            Ant++;
            //36
            OleDbCommand myCommand69 = connection.CreateCommand();
            // Match 36 is row 74, on field 2.
            myCommand69.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=12";
            OleDbDataReader dbRec69 = myCommand69.ExecuteReader(CommandBehavior.Default);
            dbRec69.Read();
            KampRekke[Ant].HomeTeam = dbRec69["Lag"].ToString();
            KampRekke[Ant].HomeTeamNumber = Int32.Parse(dbRec69["Nr"].ToString());
            x = dbRec69["Lag"].ToString();
            xx = Int32.Parse(dbRec69["Nr"].ToString());

            OleDbCommand myCommand72 = connection.CreateCommand();
            // Match 36 sets Nr 12 against Nr 1 and is the last match for both. Nr 12 ends with
            // five matches, and Nr 1 with four, all of them away.
            myCommand72.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=1";
            OleDbDataReader dbRec72 = myCommand72.ExecuteReader(CommandBehavior.Default);
            dbRec72.Read();
            KampRekke[Ant].AwayTeam = dbRec72["Lag"].ToString();
            KampRekke[Ant].AwayTeamNumber = Int32.Parse(dbRec72["Nr"].ToString());
            KampRekke[Ant].Dag = 2;            // 2
            KampRekke[Ant].BaneNr = 2;
            KampRekke[Ant].BaneNavn = Andre_Bane;
            Ant++;
            //37
            OleDbCommand myCommand71 = connection.CreateCommand();
            // Match 37 is row 75, on field 3.
            myCommand71.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=15";
            OleDbDataReader dbRec71 = myCommand71.ExecuteReader(CommandBehavior.Default);
            dbRec71.Read();
            KampRekke[Ant].HomeTeam = dbRec71["Lag"].ToString();
            KampRekke[Ant].HomeTeamNumber = Int32.Parse(dbRec71["Nr"].ToString());
            x = dbRec71["Lag"].ToString();
            xx = Int32.Parse(dbRec71["Nr"].ToString());

            OleDbCommand myCommand74 = connection.CreateCommand();
            // Match 37 sets Nr 15 against Nr 6. Nr 15 is home in rows 71 and 75, and Nr 6 ends
            // with two home and two away matches.
            myCommand74.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=6";
            OleDbDataReader dbRec74 = myCommand74.ExecuteReader(CommandBehavior.Default);
            dbRec74.Read();
            KampRekke[Ant].AwayTeam = dbRec74["Lag"].ToString();
            KampRekke[Ant].AwayTeamNumber = Int32.Parse(dbRec74["Nr"].ToString());
            KampRekke[Ant].Dag = 2;            // 2
            KampRekke[Ant].BaneNr = 3;
            KampRekke[Ant].BaneNavn = Tredje_Bane;
            Ant++;
            //38
            OleDbCommand myCommand73 = connection.CreateCommand();
            // Match 38 is row 76, on field 4, and is the last entry written. Adding a match after
            // it means writing row 77, which requires KampRekke to be large enough.
            myCommand73.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=13";
            OleDbDataReader dbRec73 = myCommand73.ExecuteReader(CommandBehavior.Default);
            dbRec73.Read();
            KampRekke[Ant].HomeTeam = dbRec73["Lag"].ToString();
            KampRekke[Ant].HomeTeamNumber = Int32.Parse(dbRec73["Nr"].ToString());
            x = dbRec73["Lag"].ToString();
            xx = Int32.Parse(dbRec73["Nr"].ToString());

            OleDbCommand myCommand76 = connection.CreateCommand();
            // Match 38 sets Nr 13 against Nr 3. Across all 38 rows, each number from 1 to 18 is
            // looked up at least three and at most five times: 76 lookups in total, two per match.
            myCommand76.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=3";
            OleDbDataReader dbRec76 = myCommand76.ExecuteReader(CommandBehavior.Default);
            dbRec76.Read();
            KampRekke[Ant].AwayTeam = dbRec76["Lag"].ToString();
            KampRekke[Ant].AwayTeamNumber = Int32.Parse(dbRec76["Nr"].ToString());
            // Day 2, as for every other entry in this method.
            KampRekke[Ant].Dag = 2;
            // Field 4 on this last row completes the final turn, so rows 73 to 76 use fields 1, 2,
            // 3 and 4 in order.
            KampRekke[Ant].BaneNr = 4;
            KampRekke[Ant].BaneNavn = Fjerde_Bane;
            // Ant is a local, so its final value of 77 is not passed on. A caller can rely only on
            // the fixed range of rows 39 to 76 that this method fills.
            Ant++;



            // The connection is closed here, and only on the path without exceptions. Readers are
            // not closed one by one; each was opened with CommandBehavior.Default, which does not
            // tie the reader to closing the connection.
            connection.Close();

        }
    }
}
