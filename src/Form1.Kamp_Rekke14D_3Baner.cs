/*
 * Fills match slots 47 through 69 of KampRekke for the current Pulje from fixed pairings of Nr
 * values, giving them day-two and day-three dates and three courts. For each slot it runs two
 * lookups on SerieTabell over one shared OleDb connection. The first lookup finds the home team's
 * Nr and the second finds the away team's Nr, and the Lag and Nr of the first row each returns are
 * copied into that slot. The slot index Ind is the only thing that moves the work forward, and
 * courts cycle 1, 2, 3 from slot 47 onward. Connectionstring, Pulje, KampRekke and the three
 * court-name fields must already be set before the method is called.
 */
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;



namespace SolvaNix
{
    partial class Form1
    {
        /// <summary>
        /// KampRekke must already hold at least 70 entries, because slots 47 to 69 are written by
        /// position. Only the HomeTeam, HomeTeamNumber, AwayTeam, AwayTeamNumber, Dag, BaneNr and
        /// BaneNavn fields of those slots are written, and no other slot is touched. The values
        /// depend only on Pulje and the table contents, so a second call for the same Pulje writes
        /// the same results again.
        /// </summary>
        public void Kamp_Rekke14D_3Baner()
        {
            //14 lag i 2 serier 3 baner!! 2 dager
            OleDbConnection Win_Connection = new OleDbConnection(Connectionstring);
            // One connection is opened here, and all 46 commands below are created from it, so
            // every lookup runs in the same session until the Close at the end.
            Win_Connection.Open();
            //Vi starter foran i listen, fordi det er en del kampnummer vi ikke skal bruke!
            //Så bruker vi indeksen til å legge inn eller hoppe over!
            int Ind = 47; //Første indeks fra 47 til 69
            string Tabell_Lag = "";
            int Tabell_Nr = 0;
            // DAG 2  Modellkampene
            //Kamp 47
            OleDbCommand cmd6 = Win_Connection.CreateCommand();
            // The filter is built by splicing the current Pulje value and a fixed Nr literal into
            // the SQL text; with Pulje 2 it reads Select * from SerieTabell where Pulje=2 And
            // Nr=8. Every lookup below has this same shape and differs only in the Nr literal.
            cmd6.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=8";
            OleDbDataReader reader6 = cmd6.ExecuteReader();
            // The return value of Read is not checked. If no row matches the Pulje and Nr pair,
            // the reader has no current row, so the indexer calls below throw
            // InvalidOperationException and the method stops there. If several rows match, only
            // the first is used.
            reader6.Read();

            // Lag is read through ToString, so a null name becomes an empty string instead of
            // causing an error.
            KampRekke[Ind].HomeTeam = reader6["Lag"].ToString();
            // The Nr column is turned into text and parsed back to an int, so the row fetched with
            // Nr=8 gives a home number of 8. A null Nr gives an empty string, and int.Parse then
            // throws FormatException.
            KampRekke[Ind].HomeTeamNumber = int.Parse(reader6["Nr"].ToString());
            Tabell_Lag = reader6["Lag"].ToString();
            Tabell_Nr = int.Parse(reader6["Nr"].ToString());

            OleDbCommand cmd7 = Win_Connection.CreateCommand();
            cmd7.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=5";
            OleDbDataReader reader7 = cmd7.ExecuteReader();
            reader7.Read();

            // The away side comes from a second, independent query, so a slot's two teams are
            // never read from the same row; here the away team is the row with Nr=5.
            KampRekke[Ind].AwayTeam = reader7["Lag"].ToString();
            KampRekke[Ind].AwayTeamNumber = int.Parse(reader7["Nr"].ToString());
            // Slots 47 to 60 get Dag = 2. Slots 61 to 69 get Dag = 3.
            KampRekke[Ind].Dag = 2;
            // BaneNr and BaneNavn are set as a pair in every slot: court 1 with Første_Bane, court
            // 2 with Andre_Bane and court 3 with Tredje_Bane. Changing the number without the
            // matching name would make a slot disagree with itself.
            KampRekke[Ind].BaneNr = 1;
            KampRekke[Ind].BaneNavn = Første_Bane;
            // The cursor moves to slot 48 only after every field of slot 47 is filled.
            Ind++;

            //Kamp 48
            OleDbCommand cmd = Win_Connection.CreateCommand();
            // Each block creates its own command and reader rather than reusing an earlier one, so
            // the Nr literal in a block is the only thing that decides which row that slot gets.
            cmd.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=6";
            OleDbDataReader reader = cmd.ExecuteReader();
            reader.Read();

            KampRekke[Ind].HomeTeam = reader["Lag"].ToString();
            KampRekke[Ind].HomeTeamNumber = int.Parse(reader["Nr"].ToString());
            Tabell_Lag = reader["Lag"].ToString();
            Tabell_Nr = int.Parse(reader["Nr"].ToString());

            OleDbCommand cmd8 = Win_Connection.CreateCommand();
            // Nr 14 is the away side here and again in slot 68, and it plays at home only in slot
            // 55.
            cmd8.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=14";
            OleDbDataReader reader8 = cmd8.ExecuteReader();
            reader8.Read();

            KampRekke[Ind].AwayTeam = reader8["Lag"].ToString();
            KampRekke[Ind].AwayTeamNumber = int.Parse(reader8["Nr"].ToString());
            KampRekke[Ind].Dag = 2;
            // The court follows from the slot position as (slot − 47) mod 3 + 1. For slot 48 that
            // is 1 mod 3 + 1 = 2, and for slot 55 it is 8 mod 3 + 1 = 3, matching the values
            // written in those blocks.
            KampRekke[Ind].BaneNr = 2;
            KampRekke[Ind].BaneNavn = Andre_Bane;
            Ind++;

            //Kamp 49
            OleDbCommand cmd16 = Win_Connection.CreateCommand();
            // In the pairings as written, no Nr appears twice within any run of three consecutive
            // slots counted from 47 (47–49, 50–52, and so on up to 68–69). Nr 13 here and again in
            // slot 51 falls in different runs. Editing a pairing can break this pattern without
            // any error being raised.
            cmd16.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=13";
            OleDbDataReader reader16 = cmd16.ExecuteReader();
            reader16.Read();

            KampRekke[Ind].HomeTeam = reader16["Lag"].ToString();
            KampRekke[Ind].HomeTeamNumber = int.Parse(reader16["Nr"].ToString());
            Tabell_Lag = reader16["Lag"].ToString();
            Tabell_Nr = int.Parse(reader16["Nr"].ToString());

            OleDbCommand cmd5 = Win_Connection.CreateCommand();
            // Nr 10 appears in four slots (49, 54, 56 and 60) and meets a different opponent each
            // time: 13, 12, 6 and 2.
            cmd5.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=10";
            OleDbDataReader reader5 = cmd5.ExecuteReader();
            reader5.Read();

            KampRekke[Ind].AwayTeam = reader5["Lag"].ToString();
            KampRekke[Ind].AwayTeamNumber = int.Parse(reader5["Nr"].ToString());
            KampRekke[Ind].Dag = 2;
            KampRekke[Ind].BaneNr = 3;
            KampRekke[Ind].BaneNavn = Tredje_Bane;
            Ind++;

            //Kamp 50
            OleDbCommand cmd38 = Win_Connection.CreateCommand();
            // Nr 3 is the home side in all three of its slots: 50, 53 and 57.
            cmd38.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=3";
            OleDbDataReader reader38 = cmd38.ExecuteReader();
            reader38.Read();

            KampRekke[Ind].HomeTeam = reader38["Lag"].ToString();
            KampRekke[Ind].HomeTeamNumber = int.Parse(reader38["Nr"].ToString());
            Tabell_Lag = reader38["Lag"].ToString();
            Tabell_Nr = int.Parse(reader38["Nr"].ToString());

            OleDbCommand cmd9 = Win_Connection.CreateCommand();
            cmd9.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=11";
            OleDbDataReader reader9 = cmd9.ExecuteReader();
            reader9.Read();

            KampRekke[Ind].AwayTeam = reader9["Lag"].ToString();
            KampRekke[Ind].AwayTeamNumber = int.Parse(reader9["Nr"].ToString());
            KampRekke[Ind].Dag = 2;
            // After three blocks the rotation is back on court 1; slot 50 gives (50 − 47) mod 3 +
            // 1 = 1.
            KampRekke[Ind].BaneNr = 1;
            KampRekke[Ind].BaneNavn = Første_Bane;
            Ind++;

            //Kamp 51
            OleDbCommand cmd17 = Win_Connection.CreateCommand();
            // This runs the same Nr=13 query as slot 49 again instead of reusing that result, so
            // each slot reads its row afresh from the table.
            cmd17.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=13";
            OleDbDataReader reader17 = cmd17.ExecuteReader();
            reader17.Read();

            KampRekke[Ind].HomeTeam = reader17["Lag"].ToString();
            KampRekke[Ind].HomeTeamNumber = int.Parse(reader17["Nr"].ToString());
            Tabell_Lag = reader17["Lag"].ToString();
            Tabell_Nr = int.Parse(reader17["Nr"].ToString());

            OleDbCommand cmd10 = Win_Connection.CreateCommand();
            // Nr 6 appears in slots 48, 51 and 56: at home in the first and away in the other two.
            cmd10.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=6";
            OleDbDataReader reader10 = cmd10.ExecuteReader();
            reader10.Read();

            KampRekke[Ind].AwayTeam = reader10["Lag"].ToString();
            KampRekke[Ind].AwayTeamNumber = int.Parse(reader10["Nr"].ToString());
            KampRekke[Ind].Dag = 2;
            KampRekke[Ind].BaneNr = 2;
            KampRekke[Ind].BaneNavn = Andre_Bane;
            Ind++;

            //Kamp 52
            OleDbCommand cmd39 = Win_Connection.CreateCommand();
            cmd39.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=4";
            OleDbDataReader reader39 = cmd39.ExecuteReader();
            reader39.Read();

            KampRekke[Ind].HomeTeam = reader39["Lag"].ToString();
            KampRekke[Ind].HomeTeamNumber = int.Parse(reader39["Nr"].ToString());
            Tabell_Lag = reader39["Lag"].ToString();
            Tabell_Nr = int.Parse(reader39["Nr"].ToString());

            OleDbCommand cmd11 = Win_Connection.CreateCommand();
            // Nr 1 is the away side in each of its four slots: 52, 58, 61 and 63.
            cmd11.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=1";
            OleDbDataReader reader11 = cmd11.ExecuteReader();
            reader11.Read();

            KampRekke[Ind].AwayTeam = reader11["Lag"].ToString();
            KampRekke[Ind].AwayTeamNumber = int.Parse(reader11["Nr"].ToString());
            KampRekke[Ind].Dag = 2;
            KampRekke[Ind].BaneNr = 3;
            KampRekke[Ind].BaneNavn = Tredje_Bane;
            Ind++;


            //Kamp 53
            OleDbCommand cmd40 = Win_Connection.CreateCommand();
            cmd40.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=3";
            OleDbDataReader reader40 = cmd40.ExecuteReader();
            reader40.Read();

            KampRekke[Ind].HomeTeam = reader40["Lag"].ToString();
            KampRekke[Ind].HomeTeamNumber = int.Parse(reader40["Nr"].ToString());
            Tabell_Lag = reader40["Lag"].ToString();
            Tabell_Nr = int.Parse(reader40["Nr"].ToString());

            OleDbCommand cmd12 = Win_Connection.CreateCommand();
            // Every Nr from 1 to 14 appears in slots 47 to 69. Nr 1, 2, 9 and 10 appear four times
            // each and the other ten appear three times, which gives 4 × 4 + 10 × 3 = 46 team
            // places for 23 slots.
            cmd12.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=9";
            OleDbDataReader reader12 = cmd12.ExecuteReader();
            reader12.Read();

            KampRekke[Ind].AwayTeam = reader12["Lag"].ToString();
            KampRekke[Ind].AwayTeamNumber = int.Parse(reader12["Nr"].ToString());
            KampRekke[Ind].Dag = 2;
            KampRekke[Ind].BaneNr = 1;
            KampRekke[Ind].BaneNavn = Første_Bane;
            Ind++;

            //Kamp 54
            OleDbCommand cmd18 = Win_Connection.CreateCommand();
            cmd18.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=12";
            OleDbDataReader reader18 = cmd18.ExecuteReader();
            reader18.Read();

            KampRekke[Ind].HomeTeam = reader18["Lag"].ToString();
            KampRekke[Ind].HomeTeamNumber = int.Parse(reader18["Nr"].ToString());
            Tabell_Lag = reader18["Lag"].ToString();
            Tabell_Nr = int.Parse(reader18["Nr"].ToString());

            OleDbCommand cmd13 = Win_Connection.CreateCommand();
            // No two Nr values meet more than once across slots 47 to 69, so any changed pairing
            // should be checked against all the others.
            cmd13.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=10";
            OleDbDataReader reader13 = cmd13.ExecuteReader();
            reader13.Read();

            KampRekke[Ind].AwayTeam = reader13["Lag"].ToString();
            KampRekke[Ind].AwayTeamNumber = int.Parse(reader13["Nr"].ToString());
            KampRekke[Ind].Dag = 2;
            KampRekke[Ind].BaneNr = 2;
            KampRekke[Ind].BaneNavn = Andre_Bane;
            Ind++;

            //Kamp 55
            OleDbCommand cmd41 = Win_Connection.CreateCommand();
            // Nr 14 is at home only in this slot; its other appearances, in slots 48 and 68, are
            // away.
            cmd41.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=14";
            OleDbDataReader reader41 = cmd41.ExecuteReader();
            reader41.Read();

            KampRekke[Ind].HomeTeam = reader41["Lag"].ToString();
            KampRekke[Ind].HomeTeamNumber = int.Parse(reader41["Nr"].ToString());
            Tabell_Lag = reader41["Lag"].ToString();
            Tabell_Nr = int.Parse(reader41["Nr"].ToString());

            OleDbCommand cmd14 = Win_Connection.CreateCommand();
            cmd14.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=7";
            OleDbDataReader reader14 = cmd14.ExecuteReader();
            reader14.Read();

            KampRekke[Ind].AwayTeam = reader14["Lag"].ToString();
            KampRekke[Ind].AwayTeamNumber = int.Parse(reader14["Nr"].ToString());
            KampRekke[Ind].Dag = 2;
            KampRekke[Ind].BaneNr = 3;
            KampRekke[Ind].BaneNavn = Tredje_Bane;
            Ind++;

            //Kamp 56
            OleDbCommand cmd15 = Win_Connection.CreateCommand();
            // Nr 10 is at home in slots 56 and 60 after being away in slots 49 and 54.
            cmd15.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=10";
            OleDbDataReader reader15 = cmd15.ExecuteReader();
            reader15.Read();

            KampRekke[Ind].HomeTeam = reader15["Lag"].ToString();
            KampRekke[Ind].HomeTeamNumber = int.Parse(reader15["Nr"].ToString());
            Tabell_Lag = reader15["Lag"].ToString();
            Tabell_Nr = int.Parse(reader15["Nr"].ToString());

            OleDbCommand cmd42 = Win_Connection.CreateCommand();
            // Nr 6 is again the away side here, as in slot 51, and it meets Nr 10 only in this
            // slot.
            cmd42.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=6";
            OleDbDataReader reader42 = cmd42.ExecuteReader();
            reader42.Read();

            KampRekke[Ind].AwayTeam = reader42["Lag"].ToString();
            KampRekke[Ind].AwayTeamNumber = int.Parse(reader42["Nr"].ToString());
            KampRekke[Ind].Dag = 2;
            KampRekke[Ind].BaneNr = 1;
            KampRekke[Ind].BaneNavn = Første_Bane;
            Ind++;

            //Kamp 57
            OleDbCommand cmd19 = Win_Connection.CreateCommand();
            cmd19.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=3";
            OleDbDataReader reader19 = cmd19.ExecuteReader();
            reader19.Read();

            KampRekke[Ind].HomeTeam = reader19["Lag"].ToString();
            KampRekke[Ind].HomeTeamNumber = int.Parse(reader19["Nr"].ToString());
            Tabell_Lag = reader19["Lag"].ToString();
            Tabell_Nr = int.Parse(reader19["Nr"].ToString());

            OleDbCommand cmd20 = Win_Connection.CreateCommand();
            // Nr 2 is away here and in slot 60, and at home in slots 66 and 68.
            cmd20.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=2";
            OleDbDataReader reader20 = cmd20.ExecuteReader();
            reader20.Read();

            KampRekke[Ind].AwayTeam = reader20["Lag"].ToString();
            KampRekke[Ind].AwayTeamNumber = int.Parse(reader20["Nr"].ToString());
            KampRekke[Ind].Dag = 2;
            KampRekke[Ind].BaneNr = 2;
            KampRekke[Ind].BaneNavn = Andre_Bane;
            Ind++;

            //Kamp 58
            OleDbCommand cmd21 = Win_Connection.CreateCommand();
            // Nr 8 is at home in slots 47 and 58 and away in slot 64.
            cmd21.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=8";
            OleDbDataReader reader21 = cmd21.ExecuteReader();
            reader21.Read();

            KampRekke[Ind].HomeTeam = reader21["Lag"].ToString();
            KampRekke[Ind].HomeTeamNumber = int.Parse(reader21["Nr"].ToString());
            Tabell_Lag = reader21["Lag"].ToString();
            Tabell_Nr = int.Parse(reader21["Nr"].ToString());

            OleDbCommand cmd22 = Win_Connection.CreateCommand();
            cmd22.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=1";
            OleDbDataReader reader22 = cmd22.ExecuteReader();
            reader22.Read();

            KampRekke[Ind].AwayTeam = reader22["Lag"].ToString();
            KampRekke[Ind].AwayTeamNumber = int.Parse(reader22["Nr"].ToString());
            KampRekke[Ind].Dag = 2;
            // Slot 58 gives (58 − 47) mod 3 + 1 = 11 mod 3 + 1 = 3, so it goes on Tredje_Bane.
            KampRekke[Ind].BaneNr = 3;
            KampRekke[Ind].BaneNavn = Tredje_Bane;
            Ind++;

            //Kamp 59
            OleDbCommand cmd25 = Win_Connection.CreateCommand();
            cmd25.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=4";
            OleDbDataReader reader25 = cmd25.ExecuteReader();
            reader25.Read();

            KampRekke[Ind].HomeTeam = reader25["Lag"].ToString();
            KampRekke[Ind].HomeTeamNumber = int.Parse(reader25["Nr"].ToString());
            Tabell_Lag = reader25["Lag"].ToString();
            Tabell_Nr = int.Parse(reader25["Nr"].ToString());

            OleDbCommand cmd34 = Win_Connection.CreateCommand();
            // Nr 12 is away here after being at home in slot 54, and it is at home again in slot
            // 63.
            cmd34.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=12";
            OleDbDataReader reader34 = cmd34.ExecuteReader();
            reader34.Read();

            KampRekke[Ind].AwayTeam = reader34["Lag"].ToString();
            KampRekke[Ind].AwayTeamNumber = int.Parse(reader34["Nr"].ToString());
            KampRekke[Ind].Dag = 2;
            KampRekke[Ind].BaneNr = 1;
            KampRekke[Ind].BaneNavn = Første_Bane;
            Ind++;

            //Kamp 60
            OleDbCommand cmd26 = Win_Connection.CreateCommand();
            cmd26.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=10";
            OleDbDataReader reader26 = cmd26.ExecuteReader();
            reader26.Read();

            KampRekke[Ind].HomeTeam = reader26["Lag"].ToString();
            KampRekke[Ind].HomeTeamNumber = int.Parse(reader26["Nr"].ToString());
            Tabell_Lag = reader26["Lag"].ToString();
            Tabell_Nr = int.Parse(reader26["Nr"].ToString());

            OleDbCommand cmd35 = Win_Connection.CreateCommand();
            // Slot 60 ends on court 2, which decides where the rotation continues for the next
            // slot.
            cmd35.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=2";
            OleDbDataReader reader35 = cmd35.ExecuteReader();
            reader35.Read();

            KampRekke[Ind].AwayTeam = reader35["Lag"].ToString();
            KampRekke[Ind].AwayTeamNumber = int.Parse(reader35["Nr"].ToString());
            KampRekke[Ind].Dag = 2;
            KampRekke[Ind].BaneNr = 2;
            KampRekke[Ind].BaneNavn = Andre_Bane;
            Ind++;

            //Kamp 61
            OleDbCommand cmd27 = Win_Connection.CreateCommand();
            // Nr 5 is at home in both of its day-three slots, 61 and 65, after being away in slot
            // 47.
            cmd27.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=5";
            OleDbDataReader reader27 = cmd27.ExecuteReader();
            reader27.Read();

            KampRekke[Ind].HomeTeam = reader27["Lag"].ToString();
            KampRekke[Ind].HomeTeamNumber = int.Parse(reader27["Nr"].ToString());
            Tabell_Lag = reader27["Lag"].ToString();
            Tabell_Nr = int.Parse(reader27["Nr"].ToString());

            OleDbCommand cmd28 = Win_Connection.CreateCommand();
            cmd28.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=1";
            OleDbDataReader reader28 = cmd28.ExecuteReader();
            reader28.Read();

            KampRekke[Ind].AwayTeam = reader28["Lag"].ToString();
            KampRekke[Ind].AwayTeamNumber = int.Parse(reader28["Nr"].ToString());
            // The court rotation runs straight across the change of day. Slot 61 goes from slot
            // 60's court 2 on to court 3 instead of restarting at court 1, so day 3 opens on
            // Tredje_Bane.
            KampRekke[Ind].Dag = 3;
            KampRekke[Ind].BaneNr = 3;
            KampRekke[Ind].BaneNavn = Tredje_Bane;
            Ind++;

            //Kamp 62
            OleDbCommand cmd29 = Win_Connection.CreateCommand();
            cmd29.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=7";
            OleDbDataReader reader29 = cmd29.ExecuteReader();
            reader29.Read();

            KampRekke[Ind].HomeTeam = reader29["Lag"].ToString();
            KampRekke[Ind].HomeTeamNumber = int.Parse(reader29["Nr"].ToString());
            Tabell_Lag = reader29["Lag"].ToString();
            Tabell_Nr = int.Parse(reader29["Nr"].ToString());

            OleDbCommand cmd30 = Win_Connection.CreateCommand();
            // Nr 9 is the away side in all four of its slots: 53, 62, 65 and 69.
            cmd30.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=9";
            OleDbDataReader reader30 = cmd30.ExecuteReader();
            reader30.Read();

            KampRekke[Ind].AwayTeam = reader30["Lag"].ToString();
            KampRekke[Ind].AwayTeamNumber = int.Parse(reader30["Nr"].ToString());
            KampRekke[Ind].Dag = 3;
            KampRekke[Ind].BaneNr = 1;
            KampRekke[Ind].BaneNavn = Første_Bane;
            Ind++;

            //Kamp 63
            OleDbCommand cmd31 = Win_Connection.CreateCommand();
            // Nr 12 is at home here, with Nr 1 as its away opponent in the matching lookup below.
            cmd31.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=12";
            OleDbDataReader reader31 = cmd31.ExecuteReader();
            reader31.Read();

            KampRekke[Ind].HomeTeam = reader31["Lag"].ToString();
            KampRekke[Ind].HomeTeamNumber = int.Parse(reader31["Nr"].ToString());
            Tabell_Lag = reader31["Lag"].ToString();
            Tabell_Nr = int.Parse(reader31["Nr"].ToString());

            OleDbCommand cmd32 = Win_Connection.CreateCommand();
            cmd32.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=1";
            OleDbDataReader reader32 = cmd32.ExecuteReader();
            reader32.Read();

            KampRekke[Ind].AwayTeam = reader32["Lag"].ToString();
            KampRekke[Ind].AwayTeamNumber = int.Parse(reader32["Nr"].ToString());
            KampRekke[Ind].Dag = 3;
            KampRekke[Ind].BaneNr = 2;
            KampRekke[Ind].BaneNavn = Andre_Bane;
            Ind++;

            //Kamp 64
            OleDbCommand cmd43 = Win_Connection.CreateCommand();
            // Nr 11 is away in slot 50 and at home in its two day-three slots, 64 and 69.
            cmd43.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=11";
            OleDbDataReader reader43 = cmd43.ExecuteReader();
            reader43.Read();

            KampRekke[Ind].HomeTeam = reader43["Lag"].ToString();
            KampRekke[Ind].HomeTeamNumber = int.Parse(reader43["Nr"].ToString());
            Tabell_Lag = reader43["Lag"].ToString();
            Tabell_Nr = int.Parse(reader43["Nr"].ToString());

            OleDbCommand cmd44 = Win_Connection.CreateCommand();
            // Nr 8 is away only in this slot; its two earlier appearances are at home.
            cmd44.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=8";
            OleDbDataReader reader44 = cmd44.ExecuteReader();
            reader44.Read();

            KampRekke[Ind].AwayTeam = reader44["Lag"].ToString();
            KampRekke[Ind].AwayTeamNumber = int.Parse(reader44["Nr"].ToString());
            KampRekke[Ind].Dag = 3;
            KampRekke[Ind].BaneNr = 3;
            KampRekke[Ind].BaneNavn = Tredje_Bane;
            Ind++;

            //Kamp 65
            OleDbCommand cmd46 = Win_Connection.CreateCommand();
            // The Nr=5 query from slot 61 is issued again here as a separate command and reader.
            cmd46.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=5";
            OleDbDataReader reader46 = cmd46.ExecuteReader();
            reader46.Read();

            KampRekke[Ind].HomeTeam = reader46["Lag"].ToString();
            KampRekke[Ind].HomeTeamNumber = int.Parse(reader46["Nr"].ToString());
            Tabell_Lag = reader46["Lag"].ToString();
            Tabell_Nr = int.Parse(reader46["Nr"].ToString());

            OleDbCommand cmd36 = Win_Connection.CreateCommand();
            cmd36.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=9";
            OleDbDataReader reader36 = cmd36.ExecuteReader();
            reader36.Read();

            KampRekke[Ind].AwayTeam = reader36["Lag"].ToString();
            KampRekke[Ind].AwayTeamNumber = int.Parse(reader36["Nr"].ToString());
            KampRekke[Ind].Dag = 3;
            KampRekke[Ind].BaneNr = 1;
            KampRekke[Ind].BaneNavn = Første_Bane;
            Ind++;

            //Kamp 66
            OleDbCommand cmd37 = Win_Connection.CreateCommand();
            // Nr 2 is at home here and in slot 68, having been away in slots 57 and 60.
            cmd37.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=2";
            OleDbDataReader reader37 = cmd37.ExecuteReader();
            reader37.Read();

            KampRekke[Ind].HomeTeam = reader37["Lag"].ToString();
            KampRekke[Ind].HomeTeamNumber = int.Parse(reader37["Nr"].ToString());
            Tabell_Lag = reader37["Lag"].ToString();
            Tabell_Nr = int.Parse(reader37["Nr"].ToString());

            OleDbCommand cmd45 = Win_Connection.CreateCommand();
            // Nr 7 is away here and in slot 55, and it is at home only in slot 62.
            cmd45.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=7";
            OleDbDataReader reader45 = cmd45.ExecuteReader();
            reader45.Read();

            KampRekke[Ind].AwayTeam = reader45["Lag"].ToString();
            KampRekke[Ind].AwayTeamNumber = int.Parse(reader45["Nr"].ToString());
            KampRekke[Ind].Dag = 3;
            KampRekke[Ind].BaneNr = 2;
            KampRekke[Ind].BaneNavn = Andre_Bane;
            Ind++;

            //Kamp 67
            OleDbCommand cmd47 = Win_Connection.CreateCommand();
            // This is Nr 13's only day-three slot; its other two appearances, in slots 49 and 51,
            // fall on day 2.
            cmd47.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=13";
            OleDbDataReader reader47 = cmd47.ExecuteReader();
            reader47.Read();

            KampRekke[Ind].HomeTeam = reader47["Lag"].ToString();
            KampRekke[Ind].HomeTeamNumber = int.Parse(reader47["Nr"].ToString());
            Tabell_Lag = reader47["Lag"].ToString();
            Tabell_Nr = int.Parse(reader47["Nr"].ToString());

            OleDbCommand cmd48 = Win_Connection.CreateCommand();
            // Nr 4 is away only in this slot, after being at home in slots 52 and 59.
            cmd48.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=4";
            OleDbDataReader reader48 = cmd48.ExecuteReader();
            reader48.Read();

            KampRekke[Ind].AwayTeam = reader48["Lag"].ToString();
            KampRekke[Ind].AwayTeamNumber = int.Parse(reader48["Nr"].ToString());
            KampRekke[Ind].Dag = 3;
            KampRekke[Ind].BaneNr = 3;
            KampRekke[Ind].BaneNavn = Tredje_Bane;
            Ind++;

            //Kamp 68
            OleDbCommand cmd49 = Win_Connection.CreateCommand();
            // Nr 2 plays in slots 66 and 68, two slots apart, which keeps it out of the run of
            // three consecutive slots (65–67) used by its earlier day-three match.
            cmd49.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=2";
            OleDbDataReader reader49 = cmd49.ExecuteReader();
            reader49.Read();

            KampRekke[Ind].HomeTeam = reader49["Lag"].ToString();
            KampRekke[Ind].HomeTeamNumber = int.Parse(reader49["Nr"].ToString());
            Tabell_Lag = reader49["Lag"].ToString();
            Tabell_Nr = int.Parse(reader49["Nr"].ToString());

            OleDbCommand cmd50 = Win_Connection.CreateCommand();
            cmd50.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=14";
            OleDbDataReader reader50 = cmd50.ExecuteReader();
            reader50.Read();

            KampRekke[Ind].AwayTeam = reader50["Lag"].ToString();
            KampRekke[Ind].AwayTeamNumber = int.Parse(reader50["Nr"].ToString());
            KampRekke[Ind].Dag = 3;
            // Slot 68 gives (68 − 47) mod 3 + 1 = 21 mod 3 + 1 = 1, so the rotation returns to
            // Første_Bane.
            KampRekke[Ind].BaneNr = 1;
            KampRekke[Ind].BaneNavn = Første_Bane;
            Ind++;

            //Kamp 69
            OleDbCommand cmd51 = Win_Connection.CreateCommand();
            // Nr 11 is the home side for the final slot; its away opponent, Nr 9, comes from the
            // lookup below.
            cmd51.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=11";
            OleDbDataReader reader51 = cmd51.ExecuteReader();
            reader51.Read();

            KampRekke[Ind].HomeTeam = reader51["Lag"].ToString();
            KampRekke[Ind].HomeTeamNumber = int.Parse(reader51["Nr"].ToString());
            Tabell_Lag = reader51["Lag"].ToString();
            Tabell_Nr = int.Parse(reader51["Nr"].ToString());

            OleDbCommand cmd52 = Win_Connection.CreateCommand();
            cmd52.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=9";
            OleDbDataReader reader52 = cmd52.ExecuteReader();
            reader52.Read();

            KampRekke[Ind].AwayTeam = reader52["Lag"].ToString();
            KampRekke[Ind].AwayTeamNumber = int.Parse(reader52["Nr"].ToString());
            KampRekke[Ind].Dag = 3;
            KampRekke[Ind].BaneNr = 2;
            // The last block does not advance Ind, so Ind ends at 69, the highest slot written.
            KampRekke[Ind].BaneNavn = Andre_Bane;

            // The connection opened at the start is closed here, once all 23 slots have been
            // filled.
            Win_Connection.Close();
        }

    }
}
