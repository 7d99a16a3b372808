/*
 * Prints a ranking list for one class and builds the tournament report database for the
 * federation. Lagre_Dommerdata_DB copies a template database to a file named after the tournament
 * and stores that path in DBName4. It then calls DB_Forbund_Init, which empties DommerData and
 * writes the tournament header, and Legg_Inn_Data_Forbundet, which copies every match result into
 * the file. Depending on the option, the filled file is also copied to a chosen path or to the
 * desktop. Legg_Inn_Data_Forbundet sets the shared RapportStatus flag, and the caller reads it to
 * choose between an error and an optional on-screen report built by Dommerdata_Rapport.
 */
using Microsoft.Win32;
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Media;
using System.Net.Sockets;
using System.Windows.Forms;

namespace SolvaNix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Shows a print dialog and, on OK, reads the class header for RankingKlasse and prints one
        /// page. The page carries a title, the class header and one line per ranked player of that
        /// class.
        /// </summary>
        public void Print_RankingListe(int Fra, int Til)
        {
            int x1 = 50;
            int tab2 = 500;
            int y1 = 100;
            int tab1 = 235;
            int tab3 = 290;
            int tab4 = 435;
            int tab5 = tab4 + 145;
            int tabR = tab5 + 55;
            int tabD = tabR + 55;
            int Tid = tabD + 55;
            int Tab8 = Tid + 55;
            int Tab9 = Tab8 + 75;
            int Tab10 = Tab9 + 155;
            int Tab11 = 750;
            int Tab12 = 130;
            int Tab13 = 750;
            int Tab14 = 50;
            int Tab15 = 750;
            int Tab16 = 140;
            int tab17 = 750;
            int Tab18 = 140;
            int Tab19 = 750;
            int Tab20 = 50;
            int Tab21 = 750;
            int Tab22 = 50;
            int Tab23 = 750;
            int Tab24 = 50;
            int Tab25 = 750;
            int Tab26 = 50;
            int Tab27 = 750;
            int Tab28 = 70;
            int Tab29 = 750;
            int Tab30 = 150;
            int Tab31 = 750;
            int Tab32 = 70;
            // The PrintPage handler below reuses this connection, so it has to be open while
            // docPrint.Print runs.
            OleDbConnection myConnection = new OleDbConnection(Connectionstring);
            myConnection.Open();
            string KlasseNavn = "";
            Pen myPen = new Pen(Color.OrangeRed, 2f);
            Pen myPen2 = new Pen(Color.Blue, 2f);
            Pen myPen3 = new Pen(Color.Gray, 2f);
            Pen myPen4 = new Pen(Color.DeepSkyBlue, 2f);
            Pen myPen5 = new Pen(Color.Black, 2f);
            Pen myPen6 = new Pen(Color.Orange, 2f);
            Pen myPen8 = new Pen(Color.DarkBlue, 2f);
            PrintDocument docPrint = new PrintDocument();
            PrintDialog dlgPrint = new PrintDialog();
            dlgPrint.Document = docPrint;
            // Prints in portrait orientation.
            docPrint.DefaultPageSettings.Landscape = false;
            // On Cancel the method ends without querying or printing anything.
            DialogResult dlgResult = dlgPrint.ShowDialog();
            if (dlgResult == DialogResult.OK)
            {
                OleDbCommand myCommand1 = myConnection.CreateCommand();
                // Only the first matching row is read. If no row matches, KlasseNavn stays empty
                // and the header line under the title prints blank.
                myCommand1.CommandText = "SELECT * FROM Ranking_KlData Where KlasseNr =" + RankingKlasse.ToString();
                OleDbDataReader dr = myCommand1.ExecuteReader();
                if (dr.HasRows)
                {
                    dr.Read();
                    // The header joins class number, game type, class type and class name, with
                    // one space between each.
                    KlasseNavn = dr["KlasseNr"].ToString() + " " + dr["TypeSpill"].ToString() + " " + dr["KlasseType"].ToString() + " " + dr["KlasseNavn"].ToString();
                }
                // PrintDocument calls this handler for each page. HasMorePages is left at its
                // default of false, so printing stops after this single page.
                docPrint.PrintPage += delegate (object sender1, PrintPageEventArgs e1)
                {
                    // Positions are in the page's default units (hundredths of an inch). The
                    // rectangle is the size of the printable area, so long text wraps inside it
                    // instead of running off the side.
                    e1.Graphics.DrawString("Rankinglister", new Font("Arial", 12f, FontStyle.Regular), new SolidBrush(Color.Black), new RectangleF(280f, 30f, docPrint.DefaultPageSettings.PrintableArea.Width, docPrint.DefaultPageSettings.PrintableArea.Height));
                    e1.Graphics.DrawString(KlasseNavn, new Font("Arial", 12f, FontStyle.Regular), new SolidBrush(Color.Black), new RectangleF(220f, 50f, docPrint.DefaultPageSettings.PrintableArea.Width, docPrint.DefaultPageSettings.PrintableArea.Height));
                    // chY is the vertical offset below y1 and grows by 15 per player. With y1 =
                    // 100, the first player is drawn at 120, the second at 135 and the third at
                    // 150.
                    int chY = 20;
                    OleDbCommand myCommand10 = myConnection.CreateCommand();
                    // The ranking query runs inside the handler, so it runs again for every page
                    // event rather than once before printing. The players print by rank, as the
                    // screen lists them (Last_LV21).
                    myCommand10.CommandText = "SELECT * FROM Ranking Where KlasseNr =" + RankingKlasse.ToString() + " Order By RankingNr asc";
                    OleDbDataReader dr1 = myCommand10.ExecuteReader();
                    while (dr1.Read())
                    {
                        // Each line is the rank, three spaces, first and last name, three spaces,
                        // then the club, all at x1 = 50.
                        e1.Graphics.DrawString(dr1["RankingNr"].ToString() + "   " + dr1["ForNavn"].ToString() + " " + dr1["EtterNavn"].ToString() + "   " + dr1["Klubb"].ToString(), new Font("Arial", 10f, FontStyle.Regular), new SolidBrush(Color.Black), new RectangleF(x1, y1 + chY, docPrint.DefaultPageSettings.PrintableArea.Width, docPrint.DefaultPageSettings.PrintableArea.Height));
                        chY += 15;
                    }
                };
                // Errors raised while printing, including those from the database reads inside the
                // handler, are shown in a message box instead of propagating.
                try
                {
                    docPrint.Print();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Obs, noe gikk feil med rapporten!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Saves the report to the default folder only (option 0).
        /// </summary>
        private void button31_Click(object sender, EventArgs e)
        {
            Lagre_Dommerdata_DB(0);
        }

        /// <summary>
        /// Opsjon 0 writes the report to the fixed folder only. Opsjon 1 also asks for an extra
        /// copy location. Any other value (the desktop menu passes 2) also copies the file to the
        /// desktop. Tournament name, date and place must all be non-empty first. If one of them is
        /// null, its Equals call throws and the catch below reports the error.
        /// </summary>
        private void Lagre_Dommerdata_DB(int Opsjon)
        {
            DialogResult dlgResult;
            string SystemDB = "";
            string DB_E2_Path;
            string DB_E3_Path = "";
            try
            {
                OleDbConnection myConnection = new OleDbConnection(Connectionstring);
                myConnection.Open();
                // Every report starts from this template file. It is copied over the report file,
                // so the report begins from the template's contents.
                SystemDB = @"C:/SolvaNix/SolvaNix_System/SolvaNix_Def.DRS";
                if (Turnering.Equals(""))
                {
                    MessageBox.Show("Turneringsnavn er ikke angitt!" + Environment.NewLine + "Angi dette under Turneringsdata/Grunndata og prøv igjen!", "Feilmelding", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (Turnerings_Dato.Equals(""))
                {
                    MessageBox.Show("Turneringsdato er ikke angitt!" + Environment.NewLine + "Angi dette under Turneringsdata/Grunndata og prøv igjen!", "Feilmelding", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (Turnerings_Sted.Equals(""))
                {
                    MessageBox.Show("Turneringssted er ikke angitt!" + Environment.NewLine + "Angi dette under Turneringsdata/Grunndata og prøv igjen!", "Feilmelding", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                
                // In all three branches, DBName4 must point to the report file before
                // DB_Forbund_Init and Legg_Inn_Data_Forbundet run, because both build their
                // connection strings from it.
                if (Opsjon.Equals(0))
                {
                    //Skriv til standard sti
                    DB_E3_Path = @"C:/SolvaNix/" + Turnering + ".drs";
                    DBName4 = DB_E3_Path;
                    // Overwrite is true, so saving again replaces an earlier report of the same
                    // tournament with a fresh template copy.
                    System.IO.File.Copy(SystemDB, DB_E3_Path, true);
                    DB_Forbund_Init(); //Initierer Forbunds DB på ny sti
                    Legg_Inn_Data_Forbundet();
                }
                else
                {
                    if (Opsjon.Equals(1))
                    {
                        //Skriv til standard sti og ny sti
                        LagreFilSom = 1; //'Da kommer det ikke opp lagre faner!!
                        DB_E3_Path = @"C:/SolvaNix/" + Turnering + ".drs";
                        System.IO.File.Copy(SystemDB, DB_E3_Path, true);
                        DBName4 = DB_E3_Path;
                        DB_Forbund_Init(); //Initierer Forbunds DB på ny sti
                        Legg_Inn_Data_Forbundet();
                        // The extra copy is made only after the report file has been filled, so
                        // the chosen file contains the inserted rows.
                        SaveFileDialog Save1 = new SaveFileDialog();
                        Save1.Filter = "SolvaNix database|*.drs";
                        Save1.Title = "Lagre SolvaNix database";
                        dlgResult = Save1.ShowDialog();
                        if (dlgResult == DialogResult.OK)
                        {
                            //Skriv til selv valgt sti
                            System.IO.File.Copy(DB_E3_Path, Save1.FileName, true);
                        }
                        else
                        {
                            // Cancelling returns before the RapportStatus check, so no success
                            // message or report question is shown. The report in the default
                            // folder has already been written at this point.
                            return; //avbryt
                        }
                    }
                    else
                    {
                        //Skriv til skrivebord
                        string Dest = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                        DB_E3_Path = @"C:/SolvaNix/" + Turnering + ".drs";
                        DBName4 = DB_E3_Path;
                        System.IO.File.Copy(SystemDB, DB_E3_Path, true);
                        DB_Forbund_Init(); //Initierer Forbunds DB på ny sti
                        Legg_Inn_Data_Forbundet();
                        // As with option 1, the desktop copy is taken after the data is inserted,
                        // so it holds the complete report.
                        System.IO.File.Copy(DB_E3_Path, Dest + "/" + Turnering + ".drs", true); //Skriv til skriebord først
                    }
                }
                
            }
            catch (Exception ex)
            {
                // Any exception, such as a failed copy, a locked file or a null tournament field,
                // ends the method here. The status messages below are then never shown.
                MessageBox.Show(ex.Message + " Feil ved lagring av Turneringsdata", "Feilmelding", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // RapportStatus is set by Legg_Inn_Data_Forbundet, which sets it false when Resultater
            // has no rows or a match row fails.
            if (RapportStatus.Equals(false))
            {
                // The file has still been written, but its DommerData table is empty or holds only
                // the rows inserted before a failure.
                MessageBox.Show("Det ble ikke funnet kampresultater for turneringen!", "Feilmelding", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // For the desktop option, the message names only the tournament file on the
                // desktop rather than a full path.
                if (Opsjon.Equals(2))
                {
                    string Dest = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    DB_E2_Path = @"C:/SolvaNix/Turneringsrapport/" + Turnering + ".drs";
                    DB_E3_Path = Dest + "/" + Turnering + ".drs";
                    MessageBox.Show("Turneringsrapport lagret OK!" + Environment.NewLine + "Rapporten finner du her: " + Environment.NewLine + "På skrivebord/desktop ligger: " + Turnering + Environment.NewLine + Environment.NewLine + "Denne fil/rapport skal sendes forbundet!", "Turneringsrapport til forbundet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // For option 1, DB_E3_Path is still the default-folder path, not the file name
                    // the user picked in the save dialog.
                    MessageBox.Show("Turneringsrapport lagret OK!" + Environment.NewLine + "Rapporten finner du her: " + Environment.NewLine + DB_E3_Path + Environment.NewLine + "Denne fil/rapport skal sendes forbundet!", "Turneringsrapport til forbundet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                //spør om rapport av filen før send
                dlgResult = MessageBox.Show("Ønsker du skriftelig rapport av Turneringsrapporten som ligger klar for oversendelse forbundet?" + Environment.NewLine + Environment.NewLine + "trykk Ja for rapport, ellers Nei!", "Turneringsrapport til forbundet", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                // Yes falls through to the on-screen report; No ends here.
                if (dlgResult == DialogResult.No)
                {
                    return;
                }
                Dommerdata_Rapport();
            }

        }

        /// <summary>
        /// Opens the report file named by DBName4 with the Jet 4.0 provider, deletes all DommerData
        /// rows, then updates Versjon with the tournament header. The UPDATE has no WHERE clause,
        /// so every Versjon row receives the same values.
        /// </summary>
        private void DB_Forbund_Init()
        {
            string OpprettetAv = "Ola Nordmann";
            DateTime LagetDato = DateTime.Now;
            string VersjonsDato = DateTime.Now.ToString("dd.MMM.YYYY");
            string Connection4 = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + DBName4 + @";User Id=admin;Password=;";
            OleDbConnection ConnectionDBFine4 = new OleDbConnection(Connection4);
            // Open sits outside both try blocks. A failure to open therefore reaches the caller,
            // where Lagre_Dommerdata_DB's catch reports it.
            ConnectionDBFine4.Open();
            try
            {
                try
                {
                    //Tabellen dommerData må være tom !!!!!
                    var cmdInaktiv = ConnectionDBFine4.CreateCommand();
                    // Legg_Inn_Data_Forbundet only appends rows. Any rows already present in the
                    // copied file would otherwise stay in the report.
                    cmdInaktiv.CommandText = "Delete From DommerData";
                    cmdInaktiv.ExecuteNonQuery();
                    OleDbCommand myCommand1 = ConnectionDBFine4.CreateCommand();
                    // OLE DB parameters are positional. The six AddWithValue calls below must stay
                    // in the same order as the six question marks, while DatabaseID and Status are
                    // written directly into the text.
                    myCommand1.CommandText = "Update Versjon SET RServiceID=?, TurneringsDato=?, Turneringsnavn=?, TurneringsSted=?, Status=0, DatabaseID=" + DatabaseID.ToString() + ", OpprettetAv=? , LagetDato=?";
                    // Null header fields are written as empty strings.
                    myCommand1.Parameters.AddWithValue("?", Versjon_Kort ?? "");
                    myCommand1.Parameters.AddWithValue("?", Turnerings_Dato ?? "");
                    myCommand1.Parameters.AddWithValue("?", Turnering ?? "");
                    myCommand1.Parameters.AddWithValue("?", Turnerings_Sted ?? "");
                    myCommand1.Parameters.AddWithValue("?", OpprettetAv);
                    // The creation time is stored as text, in the current culture's date format.
                    myCommand1.Parameters.AddWithValue("?", LagetDato.ToString());
                    myCommand1.ExecuteNonQuery();
                }
                catch (Exception ex2)
                {
                    // A failed delete or update is only reported. The method then returns normally
                    // and the caller goes on to insert the results.
                    MessageBox.Show(ex2.Message, "Feilmelding", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                ConnectionDBFine4.Close();
            }
            catch (Exception ex3)
            {
                MessageBox.Show(ex3.Message, "Feilmelding", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Copies every row of Resultater into DommerData in the report database, adding the
        /// referee's name and team and the game type of the match's pool. Treff counts the rows,
        /// and RapportStatus is false when Resultater has none or a row fails.
        /// </summary>
        private void Legg_Inn_Data_Forbundet()
        {
            string DommerNr1 = "";
            string Hlag="";
            string Blag = "";
            int HLPoeng = 0;
            int BLPoeng=0;
            int Pulje = 0;
            int Nr = 0;
            string Dommer_FNavn = "";
            string Dommer_ENavn = "";
            string Dommer_Lag = "";
            string TypeSpill = "";
            int Treff = 0;
            // Starts as true; the end of the loop or the catch decides the final value.
            RapportStatus = true;
            try
            {
                OleDbConnection myConnection = new OleDbConnection(Connectionstring);//database
                myConnection.Open();
                OleDbCommand myCommand1 = myConnection.CreateCommand();
                // Sorting by referee number groups the report rows per referee.
                myCommand1.CommandText = "SELECT * from Resultater Order By Dommer_Nr"; ;
                OleDbDataReader myReader = myCommand1.ExecuteReader();
                while (myReader.Read())
                {
                    //Henter Aktuelle felter
                    DommerNr1 = myReader["Dommer_Nr"].ToString();
                    Hlag = myReader["HLag"].ToString();
                    Blag = myReader["BLag"].ToString();
                    // int.Parse throws on an empty or non-numeric score, pool or number. That ends
                    // the whole loop in the catch below, which marks the report as failed; any
                    // rows already inserted are kept.
                    HLPoeng = int.Parse(myReader["HPoeng"].ToString());
                    BLPoeng = int.Parse(myReader["BPoeng"].ToString());
                    Pulje = int.Parse(myReader["Pulje"].ToString());
                    Nr = int.Parse(myReader["Nr"].ToString());
                    // Treff counts the result rows read. Zero rows means an empty report.
                    Treff = Treff + 1;
                    OleDbCommand cmd3 = myConnection.CreateCommand();
                    // If several pool rows match, the last one wins. If none match, TypeSpill
                    // keeps the value from the previous result row, or stays empty on the first
                    // row.
                    cmd3.CommandText = "SELECT * from PuljeData where PuljeNr=" + Pulje.ToString();
                    OleDbDataReader myReader1 = cmd3.ExecuteReader();
                    while (myReader1.Read())
                    {
                        TypeSpill = myReader1["TypeSpill"].ToString();
                    }
                    myReader1.Close();
                    //Finner navn til dommergruppen basert på Dommernr
                    Dommer_FNavn = "";
                    Dommer_ENavn = "";
                    Dommer_Lag = "";
                    OleDbCommand cmd5 = myConnection.CreateCommand();
                    // The referee number is inserted into the SQL as text. An empty Dommer_Nr
                    // leaves the condition incomplete, the query throws, and the catch marks the
                    // report as failed.
                    cmd5.CommandText = "SELECT * from Dommere where DommerNr=" + DommerNr1;
                    OleDbDataReader myReader3 = cmd5.ExecuteReader();
                    while (myReader3.Read())
                    {
                        Dommer_FNavn = myReader3["Dommer_FNavn"].ToString();
                        Dommer_ENavn = myReader3["Dommer_ENavn"].ToString();
                        // The team is taken only when it is non-empty, so it stays blank
                        // otherwise.
                        if (string.IsNullOrEmpty(myReader3["Dommer_Lag"].ToString()).Equals(false))
                        {
                            Dommer_Lag = myReader3["Dommer_Lag"].ToString();
                        }
                    }
                    // Connectionstring4 is rebuilt from DBName4 for each row, and a separate
                    // connection to the report file is opened and closed around every insert.
                    Connectionstring4 = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + DBName4 + @";User Id=admin;Password=;"; //Connection string to database
                    OleDbConnection myConnectionSaveFile4 = new OleDbConnection(Connectionstring4);
                    myConnectionSaveFile4.Open();
                    OleDbCommand myCommand12 = myConnectionSaveFile4.CreateCommand();
                    // Status is fixed at '0'. The eleven question marks are filled in order by the
                    // next eleven AddWithValue calls, and both scores are stored as text.
                    myCommand12.CommandText = "Insert into DommerData (DommerNr,Status, Dommer_ForNavn, Dommer_EtterNavn, Dommer_Lag, TurneringsDato, Turneringsnavn, HLag, BLag, HPoeng, BPoeng, Typespill) VALUES ( ?,'0', ?,?,?,?,?,?,?,?,? ,?)";
                    myCommand12.Parameters.AddWithValue("?", DommerNr1);
                    myCommand12.Parameters.AddWithValue("?", Dommer_FNavn);
                    myCommand12.Parameters.AddWithValue("?", Dommer_ENavn);
                    myCommand12.Parameters.AddWithValue("?", Dommer_Lag);
                    myCommand12.Parameters.AddWithValue("?", Turnerings_Dato ?? "");
                    myCommand12.Parameters.AddWithValue("?", Turnering ?? "");
                    myCommand12.Parameters.AddWithValue("?", Hlag);
                    myCommand12.Parameters.AddWithValue("?", Blag);
                    myCommand12.Parameters.AddWithValue("?", HLPoeng.ToString());
                    myCommand12.Parameters.AddWithValue("?", BLPoeng.ToString());
                    myCommand12.Parameters.AddWithValue("?", TypeSpill);
                    myCommand12.ExecuteNonQuery();
                    myConnectionSaveFile4.Close();
                }//Hele spørringen er ferdig utført
                myReader.Close();
                myConnection.Close(); 
                // Zero rows counts as a failed report even though no exception occurred. The user
                // is told the report file is empty.
                if (Treff.Equals(0))
                {
                    RapportStatus = false;
                    MessageBox.Show("Det ble ikke funnet noen kampreultater for denne turneringen!" + Environment.NewLine + "Tom Rapport laget!", "Feilmelding", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    RapportStatus = true;
                }
            }
            catch
            {
                // Any exception, such as a parse error, a failed query or an unreachable report
                // file, marks the report as failed. Rows inserted before the error remain in the
                // file.
                RapportStatus = false;
                MessageBox.Show("Legg inn data til Forbundet", "Feilmelding", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);                
            }
        }

        /// <summary>
        /// Switches tabControl1 to index 12 and fills listView18, first the columns and then the
        /// rows. It then walks Resultater again with the same lookups as Legg_Inn_Data_Forbundet,
        /// but inserts nothing. That pass only counts the rows, sets RapportStatus, and warns when
        /// there are none.
        /// </summary>
        private void Dommerdata_Rapport()
        {
            tabControl1.SelectedIndex = 12;
            PopulateListView18();
            Fyll_ListView18();
            string DommerNr1 = "";
            string Hlag = "";
            string Blag = "";
            int HLPoeng = 0;
            int BLPoeng = 0;
            int Pulje = 0;
            int Nr = 0;
            string Dommer_FNavn = "";
            string Dommer_ENavn = "";
            string Dommer_Lag = "";
            string TypeSpill = "";
            int Treff = 0;
            // The catch below does not reset this flag, so after an exception RapportStatus stays
            // true.
            RapportStatus = true;
            try
            {
                OleDbConnection myConnection = new OleDbConnection(Connectionstring);//database
                myConnection.Open();
                OleDbCommand myCommand1 = myConnection.CreateCommand();
                myCommand1.CommandText = "SELECT * from Resultater Order By Dommer_Nr"; ;
                OleDbDataReader myReader = myCommand1.ExecuteReader();
                // The parsing matches Legg_Inn_Data_Forbundet. An empty or non-numeric score, pool
                // or number jumps to the catch and stops the count.
                while (myReader.Read())
                {
                    //Henter Aktuelle felter
                    DommerNr1 = myReader["Dommer_Nr"].ToString();
                    Hlag = myReader["HLag"].ToString();
                    Blag = myReader["BLag"].ToString();
                    HLPoeng = int.Parse(myReader["HPoeng"].ToString());
                    BLPoeng = int.Parse(myReader["BPoeng"].ToString());
                    Pulje = int.Parse(myReader["Pulje"].ToString());
                    Nr = int.Parse(myReader["Nr"].ToString());
                    Treff = Treff + 1;
                    OleDbCommand cmd3 = myConnection.CreateCommand();
                    cmd3.CommandText = "SELECT * from PuljeData where PuljeNr=" + Pulje.ToString();
                    OleDbDataReader myReader1 = cmd3.ExecuteReader();
                    while (myReader1.Read())
                    {
                        TypeSpill = myReader1["TypeSpill"].ToString();
                    }
                    myReader1.Close();
                    //Finner navn til dommergruppen basert på Dommernr
                    OleDbCommand cmd5 = myConnection.CreateCommand();
                    // Unlike Legg_Inn_Data_Forbundet, the name fields are not cleared per row. A
                    // referee with no Dommere row therefore keeps the previous referee's values in
                    // these locals.
                    cmd5.CommandText = "SELECT * from Dommere where DommerNr=" + DommerNr1;
                    OleDbDataReader myReader3 = cmd5.ExecuteReader();
                    while (myReader3.Read())
                    {
                        Dommer_FNavn = myReader3["Dommer_FNavn"].ToString();
                        Dommer_ENavn = myReader3["Dommer_ENavn"].ToString();
                        if (string.IsNullOrEmpty(myReader3["Dommer_Lag"].ToString()).Equals(false))
                        {
                            Dommer_Lag = myReader3["Dommer_Lag"].ToString();
                        }
                    }
                }//Hele spørringen er ferdig utført
                myReader.Close();
                myConnection.Close();
                // Zero rows is reported here too, after listView18 has already been filled (and is
                // then empty).
                if (Treff.Equals(0))
                {
                    RapportStatus = false;
                    MessageBox.Show("Det ble ikke funnet noen kampreultater for denne turneringen!" + Environment.NewLine + "Tom Rapport laget!", "Feilmelding", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    RapportStatus = true;
                }
            }
            catch
            {
                MessageBox.Show("Legg inn data til Forbundet", "Feilmelding", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// When no tournament is open (DBName empty), sets help topic 340 and shows the warning in
        /// the selected language, then returns. If Språk_Valg matches none of the five languages,
        /// the method falls through and saves anyway.
        /// </summary>
        private void lagreTurneringsrapportSomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DBName.Equals(""))
            {
                Help_TopicID = "340";
                if (Språk_Valg.Equals("Norsk"))
                {
                    MessageBox.Show("Du må åpne en turnering først!!!", "Lagre turnering Som", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (Språk_Valg.Equals("Dansk"))
                {
                    MessageBox.Show("Du skal først åbne en turnering!!!", "Gem turnering som", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (Språk_Valg.Equals("Svensk"))
                {
                    MessageBox.Show("Du måste öppna en turnering först!!!", "Spara turnering som", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (Språk_Valg.Equals("English"))
                {
                    MessageBox.Show("You must open a tournament first!!!", "Save Tournamewnt As", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (Språk_Valg.Equals("Finnish"))
                {
                    MessageBox.Show("Sinun on ensin avattava turnaus!!!", "Tallenna turnaus nimellä", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            // Default-folder save, the same as button31.
            Lagre_Dommerdata_DB(0);
        }

        /// <summary>
        /// Same guard as the Save As menu, but with help topic 350. When a tournament is open it
        /// saves the report and copies it to the desktop (option 2).
        /// </summary>
        private void lagreTurneringsRapportPåDeskTopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DBName.Equals(""))
            {
                Help_TopicID = "350";
                if (Språk_Valg.Equals("Norsk"))
                {
                    MessageBox.Show("Du må åpne en turnering først!!!", "Lagre Turneringsrapport på DeskTop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (Språk_Valg.Equals("Dansk"))
                {
                    MessageBox.Show("Du skal først åbne en turnering!!!", "Gem turneringsrapport på skrivebordet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (Språk_Valg.Equals("Svensk"))
                {
                    MessageBox.Show("Du måste öppna en turnering först!!!", "Spara turneringsrapport på skrivbordet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (Språk_Valg.Equals("English"))
                {
                    MessageBox.Show("You must open a tournament first!!!", "Save Tournament report on desktop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (Språk_Valg.Equals("Finnish"))
                {
                    MessageBox.Show("Sinun on ensin avattava turnaus!!!", "Tallenna turnausraportti työpöydälle", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            Lagre_Dommerdata_DB(2);
        }

        private void lagreTurneringToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns to the first tab page.
        /// </summary>
        private void button92_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 0;
        }

        /// <summary>
        /// Rebuilds the eleven columns of listView18. Header text and widths are set only when
        /// PuljeData has a row for the form's Pulje value; otherwise the columns are added with
        /// default text and width. The Norwegian headers are used only for "Norsk", and every other
        /// language gets the English ones.
        /// </summary>
        private void PopulateListView18()
        {
            listView18.Width = 890;
            ColumnHeader ch7 = new ColumnHeader();
            ColumnHeader ch1 = new ColumnHeader();
            ColumnHeader ch2 = new ColumnHeader();
            ColumnHeader ch3 = new ColumnHeader();
            ColumnHeader ch4 = new ColumnHeader();
            ColumnHeader ch5 = new ColumnHeader();
            ColumnHeader ch6 = new ColumnHeader();
            ColumnHeader ch10 = new ColumnHeader();
            ColumnHeader ch11 = new ColumnHeader();
            ColumnHeader ch9 = new ColumnHeader();
            ColumnHeader ch8 = new ColumnHeader();
            // Clear removes both items and columns, so repeated calls do not stack duplicate
            // columns.
            listView18.Clear();
            OleDbConnection myConnection = new OleDbConnection(Connectionstring);
            myConnection.Open();
            OleDbCommand cmd5 = myConnection.CreateCommand();
            cmd5.CommandText = "Select * from PuljeData where PuljeNr= " + Pulje.ToString();
            OleDbDataReader myReader1 = cmd5.ExecuteReader();
            if (myReader1.HasRows)
            {
                myReader1.Read();
                if (Språk_Valg.Equals("Norsk"))
                {
                    // The first column is 5 wide because it holds each item's own text, which
                    // Fyll_ListView18 leaves empty.
                    ch7.Text = "-";
                    ch7.TextAlign = HorizontalAlignment.Left;
                    ch7.Width = 5;
                    ch1.TextAlign = HorizontalAlignment.Center;
                    ch1.Text = "D.Nr";
                    ch1.Width = 45;
                    ch2.TextAlign = HorizontalAlignment.Left;
                    ch2.Text = "Dommer Navn";
                    ch2.Width = 150;
                    ch3.TextAlign = HorizontalAlignment.Left;
                    ch3.Text = "Dommer Lag/klubb";
                    ch3.Width = 110;
                    ch4.TextAlign = HorizontalAlignment.Left;
                    ch4.Text = "Hjemmelag";
                    ch4.Width = 125;
                    ch5.TextAlign = HorizontalAlignment.Left;
                    ch5.Text = "Bortelag";
                    ch5.Width = 125;
                    ch6.TextAlign = HorizontalAlignment.Center;
                    ch6.Text = "HPoeng";
                    ch6.Width = 55;
                    ch10.TextAlign = HorizontalAlignment.Center;
                    ch10.Text = "-";
                    ch10.Width = 20;
                    ch11.TextAlign = HorizontalAlignment.Center;
                    ch11.Text = "BPoeng";
                    ch11.Width = 50;
                    ch9.TextAlign = HorizontalAlignment.Center;
                    ch9.Text = "Typespill";
                    ch9.Width = 60;
                    ch8.TextAlign = HorizontalAlignment.Center;
                    ch8.Text = "Status";
                    ch8.Width = 45;
                }
                else
                {
                    ch7.Text = "-";
                    ch7.TextAlign = HorizontalAlignment.Left;
                    ch7.Width = 5;
                    ch1.TextAlign = HorizontalAlignment.Center;
                    ch1.Text = "R.Nr";
                    ch1.Width = 45;
                    ch2.TextAlign = HorizontalAlignment.Left;
                    ch2.Text = "Referee Name";
                    ch2.Width = 150;
                    ch3.TextAlign = HorizontalAlignment.Left;
                    ch3.Text = "Referee team";
                    ch3.Width = 110;
                    ch4.TextAlign = HorizontalAlignment.Left;
                    ch4.Text = "Home team";
                    ch4.Width = 125;
                    ch5.TextAlign = HorizontalAlignment.Left;
                    ch5.Text = "Away team";
                    ch5.Width = 125;
                    ch6.TextAlign = HorizontalAlignment.Center;
                    ch6.Text = "Home score";
                    ch6.Width = 55;
                    ch10.TextAlign = HorizontalAlignment.Center;
                    ch10.Text = "-";
                    ch10.Width = 20;
                    ch11.TextAlign = HorizontalAlignment.Center;
                    ch11.Text = "Away score";
                    ch11.Width = 50;
                    ch9.TextAlign = HorizontalAlignment.Center;
                    ch9.Text = "Type of game";
                    ch9.Width = 60;
                    ch8.TextAlign = HorizontalAlignment.Center;
                    ch8.Text = "Status";
                    ch8.Width = 45;
                }
            }
            myReader1.Close();
            myConnection.Close();
            // The order in which columns are added, not the names ch1…ch11, sets the column order.
            // It has to match the SubItems order in Fyll_ListView18: number, name, team, home,
            // away, home score, dash, away score, game type, status.
            listView18.Columns.Add(ch7);
            listView18.Columns.Add(ch1);
            listView18.Columns.Add(ch2);
            listView18.Columns.Add(ch3);
            listView18.Columns.Add(ch4);
            listView18.Columns.Add(ch5);
            listView18.Columns.Add(ch6);
            listView18.Columns.Add(ch10);
            listView18.Columns.Add(ch11);
            listView18.Columns.Add(ch9);
            listView18.Columns.Add(ch8);
            listView18.View = View.Details;
        }

        /// <summary>
        /// Adds one list row per Resultater row, sorted by referee number. For each row it looks up
        /// the referee's name and team in Dommere and the game type in PuljeData.
        /// </summary>
        private void Fyll_ListView18()
        {
            int Pulje_Nr = 0;

            string DommerNr = "";
            string Dommer_FNavn = "";
            string Dommer_ENavn = "";
            string Dommer_Lag = "";
            int HPoeng = 1;
            string HLag = "";
            string langLag = "";
            string Nr = "";
            string HPoengStr = "";
            string BPoengStr = "";
            int BPoeng = 0;
            string Status = "";
            string PuljeStr = "";
            string DommerNr22 = "";
            string TypeSpill = "";
            try
            {
                OleDbConnection myConnection = new OleDbConnection(Connectionstring);
                myConnection.Open();
                OleDbCommand myCommand1 = myConnection.CreateCommand();
                myCommand1.CommandText = "SELECT * from Resultater Order By Dommer_Nr asc";
                OleDbDataReader myReader = myCommand1.ExecuteReader();
                if (myReader.HasRows)
                {
                    while (myReader.Read())
                    {
                        OleDbCommand cmd20 = myConnection.CreateCommand(); //Leser inn navn til dommere
                        // The column value is a DBNull for an empty field, and its ToString is
                        // empty. That leaves the WHERE clause incomplete, so the query throws and
                        // the catch ends the filling partway.
                        cmd20.CommandText = "SELECT * from Dommere Where DommerNR=" + myReader["Dommer_Nr"]?.ToString();
                        OleDbDataReader myReader30 = cmd20.ExecuteReader();
                        // With no matching referee, all three name fields are blanked for this
                        // row.
                        if (myReader30.HasRows)
                        {
                            myReader30.Read();
                            Dommer_FNavn = myReader30["Dommer_FNavn"].ToString();
                            Dommer_ENavn = myReader30["Dommer_ENavn"].ToString();
                            Dommer_Lag = myReader30["Dommer_Lag"].ToString();
                        }
                        else
                        {
                            Dommer_ENavn = "";
                            Dommer_FNavn = "";
                            Dommer_Lag = "";
                        }
                        OleDbCommand cmd21 = myConnection.CreateCommand(); //Leser inn TypeSPill
                        cmd21.CommandText = "SELECT * from PuljeData Where PuljeNr=" + myReader["Pulje"]?.ToString();
                        OleDbDataReader myReader31 = cmd21.ExecuteReader();
                        // If no pool row matches, TypeSpill keeps the previous row's value.
                        if (myReader31.HasRows)
                        {
                            myReader31.Read();
                            TypeSpill = myReader31["TypeSpill"].ToString();
                        }
                        Nr = myReader["Nr"].ToString();
                        HLag = myReader["HLag"].ToString();
                        langLag = myReader["BLag"].ToString();
                        // Parsing and converting back normalizes the score text, so "07" becomes
                        // "7". An empty or non-numeric score throws and ends the filling in the
                        // catch.
                        HPoeng = int.Parse(myReader["HPoeng"].ToString());
                        HPoengStr = HPoeng.ToString();
                        BPoeng = int.Parse(myReader["BPoeng"].ToString());
                        BPoengStr = BPoeng.ToString();
                        PuljeStr = myReader["Pulje"].ToString();
                        // DommerNr22 is overwritten only when the row has a referee number.
                        if (string.IsNullOrEmpty(myReader["Dommer_Nr"].ToString()).Equals(false))
                        {
                            DommerNr22 = myReader["Dommer_Nr"].ToString();
                        }
                        // The item's own text stays empty and fills the narrow first column. Each
                        // SubItems.Add fills the next column in the order set by
                        // PopulateListView18.
                        ListViewItem lvi7 = new ListViewItem();
                        lvi7.SubItems.Add(DommerNr22);
                        lvi7.SubItems.Add(Dommer_FNavn + " " + Dommer_ENavn);
                        lvi7.SubItems.Add(Dommer_Lag);
                        lvi7.SubItems.Add(HLag);
                        lvi7.SubItems.Add(langLag);
                        lvi7.SubItems.Add(HPoengStr);
                        lvi7.SubItems.Add("-");
                        lvi7.SubItems.Add(BPoengStr);
                        lvi7.SubItems.Add(TypeSpill);
                        // Every row shows status 0, the same value Legg_Inn_Data_Forbundet writes
                        // into DommerData.
                        lvi7.SubItems.Add("0"); //Status
                        listView18.Items.Add(lvi7);
                    }
                    myReader.Close();
                }
                myConnection.Close();
            }
            catch (Exception ex5)
            {
                // Items added before the error stay in listView18.
                MessageBox.Show(ex5.Message + " Feil ifm lasting av listView18", "Lasting av LV18", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
