/*
 * Reads the comma-separated court list from textBox32 into up to six court-name fields and
 * Antall_Baner, then uses that count to show the Kampoppsett_FlereBaner rows for the current Pulje
 * in listView19. Vis_Kampoppsett_DB and Vis_Kampoppsett_DB_8 both renumber KampNr in a chosen sort
 * order before they read the rows back, and later steps pick rows by those new numbers. The
 * court-by-court loops and the court-name fields come from Beregn_AntallBaner, so the list it last
 * parsed decides which courts are shown. With checkBox21 set, a return leg with HLag and BLag
 * swapped and times moved on is written to KampOppsett1 and listed below a separator row.
 * Kamp_Rekke_2 fills the first KampRekke entries from SerieTabell teams Nr 1 and 2, then calls
 * Kamp_rekke_X.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SolvaNix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Splits textBox32 on commas into Første_Bane through Sjette_Bane and sets Antall_Baner to
        /// the number of names, from 1 to 6. Each nested level searches for the next comma starting
        /// one past the previous one, and Instr returning -1 ends the chain, so the last name runs
        /// to the end of the text. A trailing comma, as in "A,", still raises the count and leaves
        /// that name empty after Trim.
        /// </summary>
        public void Beregn_AntallBaner()
        {
           int Pos;
           int Pos2;
           int Pos3;
           int Pos4;
           int Pos5;
           int Pos6;

            // An empty list still counts as one court. Første_Bane keeps whatever it held before;
            // the other names are found again, so that a court taken out of the list is gone.
            Andre_Bane = ""; Tredje_Bane = ""; Fjerde_Bane = ""; Femte_Bane = ""; Sjette_Bane = "";
            if (textBox32.Text.Equals(""))
            {
            Antall_Baner = 1;
            }
            else
            {
                // Bane1
                Pos = Instr(0, textBox32.Text, ",", 0);
            // No comma at all: there is one court, named by the whole trimmed text.
            if (Pos.Equals(-1))
               {
                  Første_Bane = textBox32.Text.Trim();
                  Antall_Baner = 1;
                }
                else
                {
                  // Bane1
                  Pos = Instr(0, textBox32.Text, ",", 0);
                  // The count rises as soon as a comma is found, before the name after it is read,
                  // so each comma adds one court.
                  Antall_Baner = 2;
                  // For "A,B,C" the first comma is at 1, so the first name is the one character
                  // before it, "A".
                  Første_Bane = StrLeft(textBox32.Text, Pos).Trim();
                     // Bane2
                     Pos2 = Instr(Pos + 1, textBox32.Text, ",", 0);
                 if (Pos2.Equals(-1))
                 {
                     // Without a second comma the second name is everything after the first comma;
                     // the length is the text length less the Pos + 1 characters before it.
                     Andre_Bane = StrMid(textBox32.Text, Pos + 1, textBox32.Text.Length - Pos - 1).Trim();
                 }
                 else
                 {
                     // Between two commas the length Pos2 - Pos - 1 leaves both commas out: in
                     // "A,B,C" the commas are at 1 and 3, so the name starts at 2 with length 1
                     // and is "B".
                     Andre_Bane = StrMid(textBox32.Text, Pos + 1, Pos2 - Pos - 1).Trim();
                // Bane3
                Pos3 = Instr(Pos2 + 1, textBox32.Text, ",", 0);
                        // A second comma means a third name, so the count moves to 3 before that
                        // name is read; each deeper level repeats the same pattern one comma
                        // further on.
                        Antall_Baner = 3;
                 if (Pos3.Equals(-1))
                 {
                    Tredje_Bane = StrMid(textBox32.Text, Pos2 + 1, textBox32.Text.Length - Pos2 - 1).Trim();
                 }
                 else
                 {
                    Tredje_Bane = StrMid(textBox32.Text, Pos2 + 1, Pos3 - Pos2 - 1).Trim();
                // Bane4
                 Pos4 = Instr(Pos3 + 1, textBox32.Text, ",", 0);

                        Antall_Baner = 4;
                         if (Pos4.Equals(-1))
                         {
                            Fjerde_Bane = StrMid(textBox32.Text, Pos3 + 1, textBox32.Text.Length - Pos3 - 1).Trim();
                         }
                         else
                         {
                            Fjerde_Bane = StrMid(textBox32.Text, Pos3 + 1, Pos4 - Pos3 - 1).Trim();
                   // Bane5
                    Pos5 = Instr(Pos4 + 1, textBox32.Text, ",", 0);

                             Antall_Baner = 5;
                             if (Pos5.Equals(-1))
                             {
                                Femte_Bane = StrMid(textBox32.Text, Pos4 + 1, textBox32.Text.Length - Pos4 - 1).Trim();
                             }
                             else
                             {
                                  Femte_Bane = StrMid(textBox32.Text, Pos4 + 1, Pos5 - Pos4 - 1).Trim();
                     // Bane6
                      Pos6 = Instr(Pos5 + 1, textBox32.Text, ",", 0);

                                 Antall_Baner = 6;
                                  if (Pos6.Equals(-1))
                                  {
                                    Sjette_Bane = StrMid(textBox32.Text, Pos5 + 1, textBox32.Text.Length - Pos5-1).Trim();
                                  }
                                  else
                                  {
                                    // A sixth comma means a seventh name. The sixth name is still
                                    // taken from between the fifth and sixth commas, and
                                    // Antall_Baner stays at 6.
                                    Sjette_Bane = StrMid(textBox32.Text,Pos5 + 1, Pos6 - Pos5 - 1).Trim();
                                    // The box text is cut to the characters before the sixth
                                    // comma, so the extra names disappear from the list itself and
                                    // are not parsed again next time.
                                    textBox32.Text = StrLeft(textBox32.Text, Pos6);
                                    MessageBox.Show("Obs! maksimum 6 baner er tillatt!", "Baner", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                  }

                             }

                          }
                       }
                    }
                }
            }
        }
        /// <summary>
        /// Clears listView19 and refills it from Kampoppsett_FlereBaner for the current Pulje. With
        /// IsSecondDay set it renumbers KampNr and lists every row with its day. Otherwise it lists
        /// the rows court by court, and with checkBox21 set it also builds and lists a return leg.
        /// The one connection opened here is closed at the end of whichever branch ran.
        /// </summary>
        public void Vis_Kampoppsett_DB()
        {
           int i_Temp;
           int BaneNr;
           string StartKampTidTemp;
           System.Data.OleDb.OleDbConnection OleDbConnection1;

            i_Temp = 1;
            BaneNr = 0;
            StartKampTidTemp = "";
            listView19.Items.Clear();
            
            OleDbConnection1 = new System.Data.OleDb.OleDbConnection(Connectionstring);
            OleDbConnection1.Open();

         if (IsSecondDay)
         {
             // An empty box counts as 0. Non-numeric text makes int.Parse throw, and no try
             // surrounds this line. A value below 1000, such as "0930" read as 930, is replaced by
             // "1500".
             int StartKampTid = textBox36.Text == "" ? 0 : (int.Parse(textBox36.Text.ToString()));
             if (StartKampTid < 1000)
             {
               textBox36.Text = "1500";
             }
             // Beregn_Dag2Start is called only after the start box has been corrected.
             Beregn_Dag2Start();
            i_Temp = 1;
            // Opdater KampNr

            string KampNr = "";

            try

            { 
                System.Data.OleDb.OleDbCommand OleDbCommand8 = OleDbConnection1.CreateCommand();
                     // Renumbering: rows are read in day, court, time order, with the old KampNr
                     // as the last tie-breaker, and i_Temp gives them KampNr 1, 2, 3 and so on.
                     // The display below uses the same order, so the numbers come out in sequence.
                     OleDbCommand8.CommandText = "Select * from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " ORDER BY DAG ASC, BaneNR asc, KampTid Asc, KampNr ASC";
                System.Data.OleDb.OleDbDataReader OleDbDataReader8 = OleDbCommand8.ExecuteReader(CommandBehavior.Default);
                     while (OleDbDataReader8.Read())
                      {
                        KampNr = OleDbDataReader8["KampNR"].ToString();
                       System.Data.OleDb.OleDbCommand OleDbCommand10 = OleDbConnection1.CreateCommand();
                       // The counter goes straight into the SQL text. The team names and time go
                       // through the ? parameters, which OleDb binds by position, so they must be
                       // added in the order HLag, BLag, KampTid. Each row is found again by those
                       // three values.
                       OleDbCommand10.CommandText = "Update Kampoppsett_FlereBaner SET KampNr =" + i_Temp.ToString() + " where HLag=? AND BLag=? And KampTid=?";
                       OleDbCommand10.Parameters.AddWithValue("@HLag", OleDbDataReader8["HLag"]?.ToString() ?? "");
                       OleDbCommand10.Parameters.AddWithValue("@BLag", OleDbDataReader8["BLag"]?.ToString() ?? "");
                       OleDbCommand10.Parameters.AddWithValue("@KampTid", OleDbDataReader8["KampTid"]?.ToString() ?? "");
                       OleDbCommand10.ExecuteNonQuery();

                       i_Temp++;
                       }
                         OleDbDataReader8.Close();
            }
              catch (Exception e)
            {
                // An error stops the renumbering at that row and shows a message, and the display
                // below still runs.
                MessageBox.Show(e.Message, "Feilmelding-Kampoppsett_DB", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

                   
                // Display data

                 System.Data.OleDb.OleDbCommand OleDbCommand = OleDbConnection1.CreateCommand();
                 // The display reads the rows in day, court, time order. KampNr is not part of
                 // this sort, so the numbers shown are the ones just written.
                 OleDbCommand.CommandText = "Select * from Kampoppsett_FlereBaner where Pulje="   + Pulje.ToString() + " ORDER By Dag asc, BaneNr asc, KampTid asc";
                 System.Data.OleDb.OleDbDataReader OleDbDataReader = OleDbCommand.ExecuteReader(CommandBehavior.Default);
                        try
                            {
                               while (OleDbDataReader.Read())
                                       {
                                       i_Temp = 1;

                                       {
                                       // The item is created without text, so the first column
                                       // stays blank and the values begin in the second. The " - "
                                       // column sits between the teams and the time.
                                       System.Windows.Forms.ListViewItem li = new System.Windows.Forms.ListViewItem();
                                       li.SubItems.Add(OleDbDataReader["BaneNr"].ToString());
                                       li.SubItems.Add(OleDbDataReader["KampNr"].ToString());
                                       li.SubItems.Add(OleDbDataReader["HLag"].ToString());
                                       li.SubItems.Add(OleDbDataReader["BLag"].ToString());
                                       li.SubItems.Add(" - ");
                                  // An empty time or day is shown as " - ", so every row has the
                                  // same number of columns.
                                  if (!(string.IsNullOrEmpty(OleDbDataReader["KampTid"].ToString()) == true))
                                       {
                                       li.SubItems.Add(OleDbDataReader["KampTid"].ToString());
                                       }
                                       else 
                                       {
                                       li.SubItems.Add(" - ");
                                       }
                                  if (!(string.IsNullOrEmpty(OleDbDataReader["Dag"].ToString()) == true))
                                       {
                                       li.SubItems.Add(OleDbDataReader["Dag"].ToString());
                                       }
                                       else
                                       {
                                       li.SubItems.Add(" - ");
                                       }
                                       listView19.Items.Add(li);
                                 }
                           }
                       OleDbDataReader.Close();
                       }
           catch (Exception e)
               {
               MessageBox.Show(e.Message, "Error message-Kampoppsett_DB2", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
               }
               OleDbConnection1.Close();

            }
           else
            {
                    Ordne_BaneNr(1);
                   // Start means a blank spacer row is due before the next court's first row. It
                   // is set for each court after the first and cleared once the spacer is added,
                   // so court 1 gets none, and a court with no rows adds no spacer and leaves only
                   // one pending.
                   bool Start = false;

              // Courts are read one at a time from 1 to Antall_Baner. Rows whose BaneNr lies
              // outside that range are not listed.
              for (int Bk = 1; Bk <= Antall_Baner; Bk++)
                 {
                     if (Bk > 1)
                     {
                       Start = true;
                     }
                   try
                 {
                      // radioButton35 picks both the order and the team columns. When checked,
                      // rows are listed by day and time with HLag before BLag. When unchecked,
                      // they are listed by KampNr with BLag before HLag. Neither branch adds a day
                      // column.
                      if (radioButton35.Checked.Equals(true))
                      {
                      System.Data.OleDb.OleDbCommand OleDbCommand4 = OleDbConnection1.CreateCommand();
                      OleDbCommand4.CommandText = "Select * from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " AND BaneNr=" + Bk.ToString() + " ORDER By Dag asc, BaneNr asc, KampTid ASC";
                      System.Data.OleDb.OleDbDataReader OleDbDataReader3 = OleDbCommand4.ExecuteReader(CommandBehavior.Default);
                      while (OleDbDataReader3.Read())
                       {
                           if (Start == true)
                           {
                            System.Windows.Forms.ListViewItem li59 = new System.Windows.Forms.ListViewItem();
                            li59.SubItems.Add(" ");
                            listView19.Items.Add(li59);
                            Start = false;
                           }
                            System.Windows.Forms.ListViewItem li = new System.Windows.Forms.ListViewItem();
                            li.SubItems.Add(OleDbDataReader3["BaneNr"].ToString());
                            li.SubItems.Add(OleDbDataReader3["KampNr"].ToString());
                            li.SubItems.Add(OleDbDataReader3["HLag"].ToString());
                            li.SubItems.Add(OleDbDataReader3["BLag"].ToString());
                            li.SubItems.Add(" - ").ToString();

                          bool StrMatch31 = string.IsNullOrEmpty(OleDbDataReader3["KampTid"].ToString());
                     if (StrMatch31.Equals(false))
                         {
                            li.SubItems.Add(OleDbDataReader3["KampTid"].ToString());
                            // StartKampTidTemp keeps the time of the last timed row that was read.
                            // Because courts are read in ascending order, it ends up holding a
                            // time from the highest-numbered court that has timed rows, and the
                            // return leg counts on from it.
                            StartKampTidTemp = OleDbDataReader3["KampTid"].ToString();
                         }
                      else
                        {
                           li.SubItems.Add(" - ");
                        }
                 listView19.Items.Add(li);

                       }

                    OleDbDataReader3.Close();
                 }
                    else
                   {
                      System.Data.OleDb.OleDbCommand OleDbCommand = OleDbConnection1.CreateCommand();
                      OleDbCommand.CommandText = "Select * from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " AND BaneNr=" + Bk.ToString() + " ORDER by KampNr asc, KampTid ASC";
                      System.Data.OleDb.OleDbDataReader OleDbDataReader = OleDbCommand.ExecuteReader(CommandBehavior.Default);
                      while (OleDbDataReader.Read())
                        {
                      if (Start == true)
                      {
                       System.Windows.Forms.ListViewItem li59 = new System.Windows.Forms.ListViewItem();
                       li59.SubItems.Add(" ");
                       listView19.Items.Add(li59);
                       Start = false;
                      }
                          System.Windows.Forms.ListViewItem li44 = new System.Windows.Forms.ListViewItem();
                          li44.SubItems.Add(OleDbDataReader["BaneNr"].ToString());
                          li44.SubItems.Add(OleDbDataReader["KampNr"].ToString());
                          li44.SubItems.Add(OleDbDataReader["BLag"].ToString());
                          li44.SubItems.Add(OleDbDataReader["HLag"].ToString());
                          li44.SubItems.Add(" - ").ToString();

                       if (string.IsNullOrEmpty(OleDbDataReader["KampTid"].ToString()).Equals(false))
                       {
                         li44.SubItems.Add(OleDbDataReader["KampTid"].ToString());
                         // The same tracking as in the checked branch. Here rows come in KampNr
                         // order, so the kept time is the last one read by number, which is not
                         // necessarily the latest time.
                         StartKampTidTemp = OleDbDataReader["KampTid"].ToString();
                       }
                       else
                       {
                         li44.SubItems.Add(" - ");
                       }
                   listView19.Items.Add(li44);
                        }

                   OleDbDataReader.Close();
                   }
                }
                 catch (Exception e)
                 {
                 // An error on one court shows a message and the loop moves on to the next court.
                 MessageBox.Show(e.Message + " Kampoppsett gikk feil!", "Feilmelding", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                 }

                }
                // Return leg: a separator row is added, KampOppsett1 is refilled from the
                // first-leg rows with the teams swapped and the times moved on, and the result is
                // listed court by court.
                if (checkBox21.Checked.Equals(true))
                {
                    // Add separator for RETURN opplining
                    System.Windows.Forms.ListViewItem li = new System.Windows.Forms.ListViewItem();
                    li.SubItems.Add("- - -");
                    li.SubItems.Add("- - - - - - - - - - - - - - - - - - -");
                    // The label text depends on Språk_Valg. For any value other than these five,
                    // the two label columns are left out and the three dash columns after them
                    // move two places to the left.
                    if (Språk_Valg.Equals("Norsk"))
                    { 
                     li.SubItems.Add("- - - - - - - - - - - - RETUR -");
                     li.SubItems.Add("- - - - - - - - - - - - RETUR -");
                    }
                    else if (Språk_Valg.Equals("Dansk"))
                   {
                    li.SubItems.Add("- - - - - - - - - - - - RETUR -");
                    li.SubItems.Add("- - - - - - - - - - - - RETUR -");
                   }
                    else if (Språk_Valg.Equals("Svensk"))
                   {
                    li.SubItems.Add("- - - - - - - - - - - - RETUR -");
                    li.SubItems.Add("- - - - - - - - - - - - RETUR -");
                   } else if (Språk_Valg.Equals("English"))
                   {
                    li.SubItems.Add("- - - - - - - - - - - - RETURN -");
                    li.SubItems.Add("- - - - - - - - - - - - RETURN -");
                   }
                   else if (Språk_Valg.Equals("Finnish"))
                   {
                    li.SubItems.Add("- - - - - - - - - - Paluu ottelu -");
                    li.SubItems.Add("- - - - - - - - - - Paluu ottelu -");
                   }
                    li.SubItems.Add("-");
                    li.SubItems.Add("- - - -");
                    li.SubItems.Add("- - -");
                    listView19.Items.Add(li);

            // Opplining retur direkte etter hverandre / hvis flere baner - fyller først bane 1 deretter bane 2 osv...
            // Laster inn i midlertidig kamptabell
            // Først tømmer den  kamptabellen og fyller den på nytt og sorterer på KampTiden

            System.Data.OleDb.OleDbCommand OleDbCommand2 = OleDbConnection1.CreateCommand();
            // This delete has no condition, so it empties KampOppsett1 of every row, not just the
            // rows for this Pulje, before the table is refilled.
            OleDbCommand2.CommandText = "Delete From KampOppsett1";
            OleDbCommand2.ExecuteNonQuery();

                    // Hent den første KampTiden
                    string KampTid = "";
                    string StartKampTidTemp2 = "";
                    string Kamptid3 = "";
                    string Kamptid4 = "";

                    // Må legge til tid til kampen som nettopp har startet pluss pause
                    System.Data.OleDb.OleDbCommand OleDbCommand = OleDbConnection1.CreateCommand();
                    OleDbCommand.CommandText = "Select * from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " ORDER BY KampTid ASC, BaneNr Asc";
                    System.Data.OleDb.OleDbDataReader Reader = OleDbCommand.ExecuteReader(CommandBehavior.Default);

                    while (Reader.Read())
                    {
                    if (StartKampTidTemp.Equals(Reader["KampTid"].ToString()))
                     {
                     StartKampTidTemp = Reader["KampTid"].ToString();
                     }
                    }
                    Reader.Close();

                    // KampTid is expected as HHMM. For example, "1430" gives 14 * 60 + 30 = 870
                    // minutes, and the pause from numericUpDown6 is added to that. When no listed
                    // row had a time (a start time of 0000 gives none), KampTid stays empty and
                    // the return leg gets no times either.
                    KampTid = StartKampTidTemp;
                    string h = StrLeft(KampTid, 2);
                    int MyInteger = KampTid == "" ? 0 : int.Parse(h.ToString());
                    string StrRight2 = StrRight(KampTid, 2);
                    int MyInteger2 = KampTid == "" ? 0 : int.Parse(StrRight2.ToString());
                    int SumMin = (MyInteger * 60);
                    SumMin = SumMin + MyInteger2 + (int.Parse(numericUpDown6.Value.ToString()));

                    StartKampTidTemp2 = SumMin.ToString();

                    System.Data.OleDb.OleDbCommand OleDbCommand10 = OleDbConnection1.CreateCommand();
                    // Ordering by KampTid and then BaneNr puts the court-1 row first among rows
                    // that share a time. It moves the clock forward before the other courts at
                    // that time copy the new value.
                    OleDbCommand10.CommandText = "Select * from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " ORDER BY KampTid ASC, BaneNr Asc";
                    System.Data.OleDb.OleDbDataReader OleDbDataReader10 = OleDbCommand10.ExecuteReader(CommandBehavior.Default);

                     while (OleDbDataReader10.Read())
                       {
                        try  // Try 4
                        {
                         // Only a court-1 row moves the clock forward by the match length in
                         // numericUpDown2, and only when the first leg had a time. Rows on other
                         // courts reuse the time of the last court-1 row, so matches across courts
                         // start together. Rows read before the first court-1 row keep the
                         // unshifted last time.
                         int BaneNrTemp = int.Parse(OleDbDataReader10["BaneNr"].ToString());
                          if (BaneNrTemp == 1 && StartKampTidTemp != "")
                          {
                            SumMin = SumMin + (int.Parse(numericUpDown2.Value.ToString()));

                            StartKampTidTemp2 = SumMin.ToString();

                            // Minutes are turned back into HHMM. If the last first-leg time is
                            // 1430, the pause is 10 and the length is 20, then SumMin is 870 + 10
                            // + 20 = 900 at the first court-1 row. That gives Hour 15 and Kamptid4
                            // "0", padded to "00", so KampTid is "1500". Hours do not wrap, so
                            // 1450 minutes gives "2410".
                            int Hour = (SumMin / 60);
                            Kamptid3 = Hour.ToString();
                            Kamptid4 = (SumMin - (Hour * 60)).ToString();

                             // This chain pads a one-digit minute with a leading zero. Values from
                             // 10 to 59 pass through unchanged.
                             if (Kamptid4 == "0")
                              {
                                Kamptid4 = "00";
                              }
                              if (Kamptid4 == "1")
                              {
                                Kamptid4 = "01";
                              }
                              if (Kamptid4 == "2")
                              {
                                Kamptid4 = "02";
                              }
                              if (Kamptid4 == "3")
                              {
                                Kamptid4 = "03";
                              }
                              if (Kamptid4 == "4")
                              {
                                Kamptid4 = "04";
                              }
                              if (Kamptid4 == "5")
                              {
                                Kamptid4 = "05";
                              }
                              if (Kamptid4 == "6")
                              {
                                Kamptid4 = "06";
                              }
                              if (Kamptid4 == "7")
                              {
                                Kamptid4 = "07";
                              }
                              if (Kamptid4 == "8")
                              {
                                Kamptid4 = "08";
                              }
                              if (Kamptid4 == "9")
                              {
                                Kamptid4 = "09";
                              }

                                KampTid = Kamptid3 + Kamptid4;

                          }
                          System.Data.OleDb.OleDbCommand OleDbCommand3;
                         OleDbCommand3 = OleDbConnection1.CreateCommand();
                        // KampNr, Pulje, KampTid, BaneNr and Dag go in as quoted text built into
                        // the SQL. The two team names and the court name go through the three ?
                        // parameters, which are bound by position in the order HLag, BLag,
                        // BaneNavn1.
                        OleDbCommand3.CommandText = "Insert into KampOppsett1 (KampNr, PuljeNr, HLag, BLag, KampTid, Banenr, BaneNavn1, Dag) VALUES ('" + OleDbDataReader10["KampNr"]?.ToString() + "','" + Pulje.ToString() + "', ?, ?,'" + KampTid + "', '" + OleDbDataReader10["BaneNr"]?.ToString() + "', ?,'" + OleDbDataReader10["Dag"]?.ToString() + "')";
                        // The HLag slot gets the first leg's BLag and the BLag slot gets its HLag,
                        // which swaps the teams for the return match. KampNr is copied unchanged,
                        // so each return row carries its first-leg number.
                        OleDbCommand3.Parameters.AddWithValue("@HLag", OleDbDataReader10["BLag"]?.ToString() ?? "");
                        OleDbCommand3.Parameters.AddWithValue("@BLag", OleDbDataReader10["HLag"]?.ToString() ?? "");
                        OleDbCommand3.Parameters.AddWithValue("@BaneNavn1", OleDbDataReader10["BaneNavn"]?.ToString() ?? "");
                        OleDbCommand3.ExecuteNonQuery();
                        }   // End Try 4
                         catch (Exception e)
                        {
                        // A failing row shows a message and the loop continues, so every failing
                        // row brings up its own box.
                        MessageBox.Show(e.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }

                       }

                     // Start is cleared so that court 1 follows the separator row directly. Later
                     // courts get a blank spacer, as in the first leg.
                     Start = false;
                      // Noen ganger ligger kampene ikke rett opp og ned
                            for (int Bk = 1; Bk <= Antall_Baner; Bk++)
                            {
                              if (Bk > 1)
                              {
                               Start = true;
                              }

                    System.Data.OleDb.OleDbCommand OleDbCommand16 = OleDbConnection1.CreateCommand();
                     // Each court's return rows are read back ordered by time. They were inserted
                     // in overall time order, and this regroups them by court.
                     OleDbCommand16.CommandText = "Select * from KampOppsett1 where PuljeNr=" + Pulje.ToString() + " AND BaneNr =" + Bk.ToString() + " ORDER BY Banenr asc, KampTid ASC";
                    System.Data.OleDb.OleDbDataReader OleDbDataReader17 = OleDbCommand16.ExecuteReader(CommandBehavior.Default);
                      while (OleDbDataReader17.Read())
                      {
                     try  // Try 5
                        {
                         if (Start == true)
                         {
                           System.Windows.Forms.ListViewItem li59 = new System.Windows.Forms.ListViewItem();
                           li59.SubItems.Add(" ");
                           listView19.Items.Add(li59);
                           Start = false;
                         }
                         System.Windows.Forms.ListViewItem li17 = new System.Windows.Forms.ListViewItem();
                         // The first column here shows Banenavn1, the court name copied from
                         // BaneNavn, where the first leg showed BaneNr. KampTid is shown as
                         // stored, with no " - " in place of an empty value.
                         li17.SubItems.Add(OleDbDataReader17["Banenavn1"].ToString());
                         li17.SubItems.Add(OleDbDataReader17["KampNr"].ToString());
                         li17.SubItems.Add(OleDbDataReader17["HLag"].ToString());
                         li17.SubItems.Add(OleDbDataReader17["BLag"].ToString());
                         li17.SubItems.Add(" - ");
                         li17.SubItems.Add(OleDbDataReader17["Kamptid"].ToString());
                          if (string.IsNullOrEmpty(OleDbDataReader17["Dag"].ToString()).Equals(false))
                           {
                              li17.SubItems.Add(OleDbDataReader17["Dag"].ToString());
                           }
                          else
                           {
                              li17.SubItems.Add(" - ");
                           }
                           listView19.Items.Add(li17);
                           BaneNr = int.Parse(OleDbDataReader17["Banenr"].ToString());
                       }
                         catch (Exception e)
                         {
                         MessageBox.Show(e.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                         }
                     }
                      OleDbDataReader17.Close();
                     }
           }
         OleDbConnection1.Close();
          }

       }
           /// <summary>
           /// Fixes the start box, lets Beregn_Dag2Start, Sjekk_Kampkollisjon11 (11 teams only) and
           /// Flytt_KampTiderOvermidnatt adjust the schedule, then renumbers KampNr. It then
           /// applies fixed court moves for some combinations of match count and court count, and
           /// lists matches 1 to Antall_Kamper grouped by day and court. The fixed moves address
           /// rows by KampNr, so they only find the intended matches after the renumbering has run.
           /// </summary>
           public void Vis_Kampoppsett_DB_8()
           {
            int i_Temp = 1;
            string Kampentall = "";


            listView19.Items.Clear();

            // An empty box becomes "1500" before parsing, so only non-numeric text can make
            // int.Parse throw here. A parsed value under 1000 is also replaced by "1500".
            if (textBox36.Text == "")
            {
            textBox36.Text = "1500";
            }

        int StartKampTid2 = (int.Parse(textBox36.Text.ToString()));

        if (StartKampTid2 < 1000)
            {
            textBox36.Text = "1500";
            }
            Beregn_Dag2Start();

            if (TeamCount == 11)
            {
           // Manipulerer kamptidene for 11 lag
               Sjekk_Kampkollisjon11();
            }

           // Sjekk halv halv time overskjærende KampTid hvis over 23.59 går tur tilbake til vanlig 0.01 
           Flytt_KampTiderOvermidnatt();

            i_Temp = 1;
          // Opdater KampNr

            System.Data.OleDb.OleDbConnection OleDbConnection1;
            OleDbConnection1 = new System.Data.OleDb.OleDbConnection(Connectionstring);
            OleDbConnection1.Open();

            // Sett på plass kampene i rett rekkefølge pga KampTid får det til hele tiden
            i_Temp = 1;
            Kampentall = "";

           try

            {
                System.Data.OleDb.OleDbCommand OleDbCommand = OleDbConnection1.CreateCommand();
                // Status2 descending comes first in the sort, so the rows whose Status2 sorts
                // highest get the lowest numbers whatever their day. Rows with equal Status2
                // follow day, court, time and old KampNr.
                OleDbCommand.CommandText = "Select * from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " ORDER BY Status2 desc, DAG ASC, BaneNr asc, KampTid Asc, KampNr ASC";
                System.Data.OleDb.OleDbDataReader OleDbDataReader = OleDbCommand.ExecuteReader(CommandBehavior.Default);
                while (OleDbDataReader.Read())
                {
                Kampentall = OleDbDataReader["KampNR"].ToString();

                System.Data.OleDb.OleDbCommand OleDbCommand10 = OleDbConnection1.CreateCommand();
                // As in Vis_Kampoppsett_DB, the counter is written into the SQL text and each row
                // is matched by HLag, BLag and KampTid through positional parameters.
                OleDbCommand10.CommandText = "Update Kampoppsett_FlereBaner SET KampNr =" + i_Temp.ToString() + " where HLag=? AND BLag=? And KampTid=?";
                OleDbCommand10.Parameters.AddWithValue("@HLag", OleDbDataReader["HLag"]?.ToString() ?? "");
                OleDbCommand10.Parameters.AddWithValue("@BLag", OleDbDataReader["BLag"]?.ToString() ?? "");
                OleDbCommand10.Parameters.AddWithValue("@KampTid", OleDbDataReader["KampTid"]?.ToString() ?? "");
                OleDbCommand10.ExecuteNonQuery();
                i_Temp++;
                }
                OleDbDataReader.Close();
            }
            catch (Exception e)
            {
               MessageBox.Show(e.Message, "Feilmelding-Vis Kampoppsett_DB", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

           // These moves use the KampNr values just written. With 78 matches on 5 courts, matches
           // 46 and 78 go to court 2, 72 to court 1, 76 to court 4 and 74 to court 5, each with
           // the matching court-name field. A null name is stored as an empty string.
           if (Antall_Kamper == 78)
           {
            if (Antall_Baner == 5)
              {
              System.Data.OleDb.OleDbCommand OleDbCommand = OleDbConnection1.CreateCommand();
              OleDbCommand.CommandText = "Update Kampoppsett_FlereBaner SET BaneNr=2  , Banenavn= ? Where Pulje=" + Pulje.ToString() + " And Kampnr=46";
              OleDbCommand.Parameters.AddWithValue("@Banenavn", Andre_Bane ?? "");
              OleDbCommand.ExecuteNonQuery();

              System.Data.OleDb.OleDbCommand OleDbCommand1 = OleDbConnection1.CreateCommand();
              OleDbCommand1.CommandText = "Update Kampoppsett_FlereBaner SET BaneNr=1  , Banenavn= ? Where Pulje=" + Pulje.ToString() + " And Kampnr=72";
              OleDbCommand1.Parameters.AddWithValue("@Banenavn", Første_Bane ?? "");
              OleDbCommand1.ExecuteNonQuery();

              System.Data.OleDb.OleDbCommand OleDbCommand2 = OleDbConnection1.CreateCommand();
              OleDbCommand2.CommandText = "Update Kampoppsett_FlereBaner SET BaneNr=4  , Banenavn= ? Where Pulje=" + Pulje.ToString() + " And Kampnr=76";
              OleDbCommand2.Parameters.AddWithValue("@Banenavn", Fjerde_Bane ?? "");
              OleDbCommand2.ExecuteNonQuery();

              System.Data.OleDb.OleDbCommand OleDbCommand3 = OleDbConnection1.CreateCommand();
              OleDbCommand3.CommandText = "Update Kampoppsett_FlereBaner SET BaneNr=5  , Banenavn= ? Where Pulje=" + Pulje.ToString() + " And Kampnr=74";
              OleDbCommand3.Parameters.AddWithValue("@Banenavn", Femte_Bane ?? "");
              OleDbCommand3.ExecuteNonQuery();

              System.Data.OleDb.OleDbCommand OleDbCommand4 = OleDbConnection1.CreateCommand();
              OleDbCommand4.CommandText = "Update Kampoppsett_FlereBaner SET BaneNr=2  , Banenavn= ? Where Pulje=" + Pulje.ToString() + " And Kampnr=78";
              OleDbCommand4.Parameters.AddWithValue("@Banenavn", Andre_Bane ?? "");
              OleDbCommand4.ExecuteNonQuery();
              }
           }    // End If Antall_Kamper

            // Sjekke hvilken dag som er hvilken. Noe gikk galt ved pulje 14 og 16 med full oversikt
           if (Antall_Kamper == 91)
           {
            // With 91 matches on 5 courts only match 81 moves, to court 4.
            if (Antall_Baner == 5)
              {
              System.Data.OleDb.OleDbCommand OleDbCommand5 = OleDbConnection1.CreateCommand();
              OleDbCommand5.CommandText = "Update Kampoppsett_FlereBaner SET BaneNr=4  , Banenavn= ? Where Pulje=" + Pulje.ToString() + " And Kampnr=81";
              OleDbCommand5.Parameters.AddWithValue("@Banenavn", Fjerde_Bane ?? "");
              OleDbCommand5.ExecuteNonQuery();
              }
            if (Antall_Baner == 6)
              {
              // The latest time on court 2 on day 2 is found by numeric comparison, starting from
              // "0000", so it stays "0000" when there is no such row. int.Parse throws on an empty
              // or non-numeric KampTid, and this loop has no surrounding try.
              string KampTidTemp15 = "0000";

	          System.Data.OleDb.OleDbCommand OleDbCommand11 = OleDbConnection1.CreateCommand();
              OleDbCommand11.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString() + " And Banenr=2 And Dag=2";
              System.Data.OleDb.OleDbDataReader Reader11 = OleDbCommand11.ExecuteReader(CommandBehavior.Default);
               
              while (Reader11.Read())
               {
                int IntergerKampTidOne = int.Parse(Reader11["KampTid"].ToString());
                int IntergerKampTidOneTime = int.Parse(KampTidTemp15.ToString());
                if (IntergerKampTidOne > IntergerKampTidOneTime)
                 {
                 KampTidTemp15 = Reader11["KampTid"].ToString();
                 }
               }
              Reader11.Close();

              // The update right after this reads NyKampTid, so match 81 gets the value
              // Beregn_NesteKamp left there and moves to court 2. A null value becomes an empty
              // string.
              Beregn_NesteKamp(KampTidTemp15);

               try
                { 
                System.Data.OleDb.OleDbCommand OleDbCommand5 = OleDbConnection1.CreateCommand();
                OleDbCommand5.CommandText = "Update Kampoppsett_FlereBaner SET KampTid =?, BaneNr=2  , Banenavn= ? Where Pulje=" + Pulje.ToString() + " And Kampnr=81";
                OleDbCommand5.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
                OleDbCommand5.Parameters.AddWithValue("@Banenavn", Andre_Bane ?? "");
                OleDbCommand5.ExecuteNonQuery();
                }
                 catch (Exception e)
                {
                MessageBox.Show(e.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

              }
          }

            // For 105 matches on 4 courts, Ordne_KampNr runs after this method's own renumbering,
            // and the display below reads whatever numbering it leaves.
            if (Antall_Kamper == 105)
           {
             if (Antall_Baner == 4)
               {
                Ordne_KampNr();
               }
            }

           // Display data

            try
          {  
            // Check_BaneNr5 and Check_Dag hold the previous row's court and day, both starting at
            // 1. A blank spacer row is added whenever the day or the court number rises, so one
            // row can add two. For courts 1, 2, 1, 2 in KampNr order, each court-2 row gets a
            // spacer and each drop back to court 1 gets none.
            int Check_BaneNr5 = 1;
            int Check_Dag = 1;

            int Check_Kamp = 1;
            System.Data.OleDb.OleDbCommand OleDbCommand = OleDbConnection1.CreateCommand();
            // Only KampNr values from 1 to Antall_Kamper are selected, so rows numbered past
            // Antall_Kamper are left out. Within a day the order is by KampNr, not by court.
            OleDbCommand.CommandText = "SELECT * FROM Kampoppsett_FlereBaner Where Pulje =" + Pulje.ToString() + " AND KampNr >= " + Check_Kamp.ToString() + " AND KampNr <=" + Antall_Kamper.ToString() + " Order By Dag asc, KampNr asc, BaneNr asc, KampTid asc";
            System.Data.OleDb.OleDbDataReader OleDbDataReader = OleDbCommand.ExecuteReader(CommandBehavior.Default);
            while (OleDbDataReader.Read())
            {
                if (int.Parse(OleDbDataReader["Dag"].ToString()) > Check_Dag)
                {
                   System.Windows.Forms.ListViewItem li59 = new System.Windows.Forms.ListViewItem();
                   li59.SubItems.Add(" ");
                   listView19.Items.Add(li59);
                }

                    if (int.Parse(OleDbDataReader["BaneNr"].ToString()) > Check_BaneNr5)
                  {
                     System.Windows.Forms.ListViewItem li59 = new System.Windows.Forms.ListViewItem();
                     li59.SubItems.Add(" ");
                     listView19.Items.Add(li59);
                  }

                   {
                   System.Windows.Forms.ListViewItem li = new System.Windows.Forms.ListViewItem();
                   // The first column shows the stored court name, BaneNavn. Dag is trimmed, and
                   // an empty day shows "-" without the surrounding spaces used elsewhere.
                   li.SubItems.Add(OleDbDataReader["BaneNavn"].ToString());
                   li.SubItems.Add(OleDbDataReader["KampNr"].ToString());
                   li.SubItems.Add(OleDbDataReader["HLag"].ToString());
                   li.SubItems.Add(OleDbDataReader["BLag"].ToString());
                   li.SubItems.Add(" - ");
                if (!(string.IsNullOrEmpty(OleDbDataReader["KampTid"].ToString()) == true))
                    {
                      li.SubItems.Add(OleDbDataReader["KampTid"].ToString());
                    }
                else
                    {
                      li.SubItems.Add(" - ");
                    }
                if (!(string.IsNullOrEmpty(OleDbDataReader["Dag"].ToString()) == true))
                    {
                      li.SubItems.Add(OleDbDataReader["Dag"].ToString().Trim());
                    }
                else
                    {
                      li.SubItems.Add("-");
                    }
                    listView19.Items.Add(li);
                    Check_BaneNr5 = int.Parse(OleDbDataReader["Banenr"].ToString());
                    Check_Dag = int.Parse(OleDbDataReader["Dag"].ToString());
                }
            }
           OleDbDataReader.Close();
          }
            catch (Exception e)
           {
              MessageBox.Show(e.Message, "Feilmelding-Vis Kampoppsett_DB8", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
           }
             OleDbConnection1.Close();
        }

        /// <summary>
        /// Fills KampRekke entries 1 to 4, depending on Antall_Kamper, with the teams stored as Nr
        /// 1 and Nr 2 in SerieTabell for the current Pulje, then calls Kamp_rekke_X. With four
        /// matches the home-away pairs are 1-2, 2-1, 1-2, 2-1. Each block opens its own connection
        /// and writes entries only when the team rows exist.
        /// </summary>
        public void Kamp_Rekke_2()
        {
            // With two or more matches the two teams meet once each way: entry 1 has team 1 in
            // HomeTeam and entry 2 has team 2. If Nr=1 is missing nothing is set; if only Nr=2 is
            // missing, only the team-1 slots are filled.
            if (Antall_Kamper >= 2)
            {
                System.Data.OleDb.OleDbConnection OleDbConnection1 = new System.Data.OleDb.OleDbConnection(Connectionstring);
                OleDbConnection1.Open();
                System.Data.OleDb.OleDbCommand OleDbCommand1 = OleDbConnection1.CreateCommand();
                OleDbCommand1.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=1";
                System.Data.OleDb.OleDbDataReader OleDbDataReader1 = OleDbCommand1.ExecuteReader(CommandBehavior.Default);
                if (OleDbDataReader1.HasRows)
                {
                    OleDbDataReader1.Read();
                    KampRekke[1].HomeTeam = OleDbDataReader1["Lag"].ToString();
                    KampRekke[2].AwayTeam = OleDbDataReader1["Lag"].ToString();
                    System.Data.OleDb.OleDbCommand OleDbCommand2 = OleDbConnection1.CreateCommand();
                    OleDbCommand2.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=2";
                    System.Data.OleDb.OleDbDataReader OleDbDataReader2 = OleDbCommand2.ExecuteReader(CommandBehavior.Default);
                    if (OleDbDataReader2.HasRows)
                    {
                        OleDbDataReader2.Read();
                        KampRekke[1].AwayTeam = OleDbDataReader2["Lag"].ToString();
                        KampRekke[2].HomeTeam = OleDbDataReader2["Lag"].ToString();
                    }
                }
                OleDbConnection1.Close();
            }

            // From three matches on, entry 3 is another match with team 1 as HomeTeam and team 2
            // as AwayTeam.
            if (Antall_Kamper >= 3)
            {
                System.Data.OleDb.OleDbConnection OleDbConnection2 = new System.Data.OleDb.OleDbConnection(Connectionstring);
                OleDbConnection2.Open();
                System.Data.OleDb.OleDbCommand OleDbCommand3 = OleDbConnection2.CreateCommand();
                OleDbCommand3.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=1";
                System.Data.OleDb.OleDbDataReader OleDbDataReader3 = OleDbCommand3.ExecuteReader(CommandBehavior.Default);
                if (OleDbDataReader3.HasRows)
                {
                    OleDbDataReader3.Read();
                    KampRekke[3].HomeTeam = OleDbDataReader3["Lag"].ToString();
                    System.Data.OleDb.OleDbCommand OleDbCommand4 = OleDbConnection2.CreateCommand();
                    OleDbCommand4.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=2";
                    System.Data.OleDb.OleDbDataReader OleDbDataReader4 = OleDbCommand4.ExecuteReader(CommandBehavior.Default);
                    if (OleDbDataReader4.HasRows)
                    {
                        OleDbDataReader4.Read();
                        KampRekke[3].AwayTeam = OleDbDataReader4["Lag"].ToString();
                    }
                }
                OleDbConnection2.Close();
            }

            // With exactly four matches, entry 3 is set again as above and entry 4 puts team 2 in
            // HomeTeam, so each team is HomeTeam twice.
            if (Antall_Kamper == 4)
            {
                System.Data.OleDb.OleDbConnection OleDbConnection3 = new System.Data.OleDb.OleDbConnection(Connectionstring);
                OleDbConnection3.Open();
                System.Data.OleDb.OleDbCommand OleDbCommand5 = OleDbConnection3.CreateCommand();
                OleDbCommand5.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=1";
                System.Data.OleDb.OleDbDataReader OleDbDataReader5 = OleDbCommand5.ExecuteReader(CommandBehavior.Default);
                if (OleDbDataReader5.HasRows)
                {
                    OleDbDataReader5.Read();
                    KampRekke[3].HomeTeam = OleDbDataReader5["Lag"].ToString();
                    KampRekke[4].AwayTeam = OleDbDataReader5["Lag"].ToString();
                    System.Data.OleDb.OleDbCommand OleDbCommand6 = OleDbConnection3.CreateCommand();
                    OleDbCommand6.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=2";
                    System.Data.OleDb.OleDbDataReader OleDbDataReader6 = OleDbCommand6.ExecuteReader(CommandBehavior.Default);
                    if (OleDbDataReader6.HasRows)
                    {
                        OleDbDataReader6.Read();
                        KampRekke[4].HomeTeam = OleDbDataReader6["Lag"].ToString();
                        KampRekke[3].AwayTeam = OleDbDataReader6["Lag"].ToString();
                    }
                }
                OleDbConnection3.Close();
            }

            // Kamp_rekke_X is called in every case, including when Antall_Kamper is below 2 and no
            // entry was set here.
            Kamp_rekke_X();
        }
    }
}
