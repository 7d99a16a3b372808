using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace SolvaNix
{
    public partial class Form1 : Form
    {
        public void Dommerskjema30(int Fra, int Til, int Opsjon)
        {
            // Captured by the handler and rebuilt on every page. If Opsjon is neither 0 nor 1 it
            // is never assigned and stays empty.
            string QueryString1 = "";
            int Teller1;
            string Hjemmelag = "";
            string Bortelag = "";
            // Layout anchors in printer page units (hundredths of an inch by default). x1 is the
            // left margin and y1 the top of the bordered area, so the team boxes start at y2 = 135
            // and the player rows at y3 = 220.
            int x1 = 40, y1 = 60;
            int y2 = y1 + 75;
            int y3 = y1 + 160;
            // y4 = 325 is the top of the ordinary score table, whose frame begins 15 units higher
            // at 310.
            int y4 = 325;
            // y5 = 600 is the top of the extra-round table. It is also the base for everything
            // drawn below it, from "Sluttpoeng" at 750 down to "Kampstart" at 1020.
            float y5 = 600;
            // y7 = 1080 lies below the outer border, which ends at y1 + Box1_2 = 1060, so the
            // pool's free text prints under the form.
            int y7 = 1080;
            // Box1 by Box1_2 is the 750 x 1000 outer frame. Box2 = 360 is the width of each team
            // column. Box2_2 = 80 gives the team-name box height of 35 (Box2_2 - 45) and the
            // player box height of 30 (Box2_2 - 50).
            int Box1 = 750, Box1_2 = 1000, Box2 = 360, Box2_2 = y1 + 20;
            int Box3 = 355, Box3_2 = 160;
            int Teller = 1;
            // Counts the pages printed so far. It starts one below Fra, so printing stops on the
            // page where the count reaches Til. For example, Fra = 3 and Til = 5 give 2 → 3 → 4 →
            // 5, which is three pages.
            Teller1 = Fra - 1;
            // The match number the next page's query looks for. It is advanced after each page
            // from the KampNr that was actually printed.
            int I = Fra;
            // Opened before the dialog and closed only after Print returns, because the handler
            // runs all its queries on this one connection for every page.
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Connectionstring);
            myConnection.Open();
            // blackPen draws every frame and grid line. blackPen2 is thicker and grey and is used
            // only for the divider between the home and away halves.
            Pen blackPen = new Pen(Color.Black, 2);
            Pen blackPen2 = new Pen(Color.DimGray, 3);

            // The dialog is bound to the document so that the printer chosen in it is the one
            // Print uses. Portrait orientation fits the 750 x 1000 layout.
            PrintDocument p = new PrintDocument();
            PrintDialog dialog = new PrintDialog();
            dialog.Document = p;
            p.DefaultPageSettings.Landscape = false;
            DialogResult result = dialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                // Runs once per page. HasMorePages is set only when a match row was found, so a
                // page whose query returns no rows ends the print job.
                p.PrintPage += delegate (object sender1, PrintPageEventArgs e1)
                {

                    // Lagre_Kampoppsett2 is called with the same arguments on every page, before
                    // the query for that page is built.
                    if (Opsjon == 0)
                    {
                        // With radioButton49 checked, the query needs exactly match I. Otherwise
                        // it takes the lowest match number at or above I, so a gap in the
                        // numbering is skipped instead of ending the print.
                        if (radioButton49.Checked) // Lag pr kamp
                        {
                            Lagre_Kampoppsett2(Fra, Til, Opsjon);
                            QueryString1 = "Select * from Kampoppsett1 where PuljeNr=" + Pulje + " AND KampNr=" + I + " Order By KampNr, Dag asc, Kamptid asc";
                        }
                        else
                        {
                            Lagre_Kampoppsett2(Fra, Til, Opsjon);
                            QueryString1 = "Select * from Kampoppsett1 where PuljeNr=" + Pulje + " AND KampNr>=" + I + " Order By KampNr, Dag asc, Banenr asc, Kamptid asc";
                        }
                    }
                    else if (Opsjon == 1)
                    {
                        if (radioButton49.Checked) // Lag pr kamp
                        {
                            Lagre_Kampoppsett2(Fra, Til, Opsjon);
                            QueryString1 = "Select * from Kampoppsett1 where PuljeNr=" + Pulje + " AND KampNr=" + I + " Order By KampNr, Dag asc, Kamptid asc";
                        }
                        else
                        {
                            Lagre_Kampoppsett2(Fra, Til, Opsjon);
                            QueryString1 = "Select * from Kampoppsett1 where PuljeNr=" + Pulje + " AND KampNr=" + I + " Order By KampNr, Dag asc, Banenr asc, Kamptid asc";
                        }
                    }

                    // Blank names stay blank on the sheet when a team has fewer than three
                    // participants in Deltakere.
                    string HL_Sp1 = "", HL_Sp2 = "", HL_Sp3 = "";
                    string BL_Sp1 = "", BL_Sp2 = "", BL_Sp3 = "";
                    // HLag and BLag come from the first row of the page's match query, the row
                    // whose match the header shows.
                    System.Data.OleDb.OleDbCommand myCommand3 = myConnection.CreateCommand();
                    myCommand3.CommandText = QueryString1;
                    System.Data.OleDb.OleDbDataReader myReader3 = myCommand3.ExecuteReader(System.Data.CommandBehavior.Default);
                    if (myReader3.Read())
                    {
                        Hjemmelag = myReader3["HLag"].ToString();
                        Bortelag = myReader3["BLag"].ToString();
                    }
                    // Teller is reset before each team so that rows 1 to 3 land in that team's
                    // three slots. Any rows after the third are read and ignored.
                    Teller = 1;
                    System.Data.OleDb.OleDbCommand myCommand = myConnection.CreateCommand();
                    myCommand.CommandText = "SELECT * FROM Deltakere Where Pulje =" + Pulje + " AND Lag=?";
                    myCommand.Parameters.AddWithValue("@Lag", Hjemmelag);
                    System.Data.OleDb.OleDbDataReader myReader = myCommand.ExecuteReader(System.Data.CommandBehavior.Default);
                    while (myReader.Read())
                    {
                        if (Teller == 1) HL_Sp1 = myReader["Deltaker"].ToString();
                        if (Teller == 2) HL_Sp2 = myReader["Deltaker"].ToString();
                        if (Teller == 3) HL_Sp3 = myReader["Deltaker"].ToString();
                        Teller++;
                    }
                    // Same lookup for the away team. The team name is passed as a parameter, while
                    // Pulje is concatenated into the SQL text.
                    Teller = 1;
                    System.Data.OleDb.OleDbCommand myCommand2 = myConnection.CreateCommand();
                    myCommand2.CommandText = "SELECT * FROM Deltakere Where Pulje =" + Pulje + " AND Lag=?";
                    myCommand2.Parameters.AddWithValue("@Lag", Bortelag);
                    System.Data.OleDb.OleDbDataReader myReader2 = myCommand2.ExecuteReader(System.Data.CommandBehavior.Default);
                    while (myReader2.Read())
                    {
                        if (Teller == 1) BL_Sp1 = myReader2["Deltaker"].ToString();
                        if (Teller == 2) BL_Sp2 = myReader2["Deltaker"].ToString();
                        if (Teller == 3) BL_Sp3 = myReader2["Deltaker"].ToString();
                        Teller++;
                    }

                    // The match query runs a second time so that its first row can feed the
                    // header, the team names and the next value of I.
                    System.Data.OleDb.OleDbCommand myCommand1 = myConnection.CreateCommand();
                    myCommand1.CommandText = QueryString1;
                    System.Data.OleDb.OleDbDataReader myReader1 = myCommand1.ExecuteReader(System.Data.CommandBehavior.Default);
                    // Only the first row is used. When there is none, nothing but the optional
                    // free text is drawn on this page, and printing ends.
                    if (myReader1.HasRows)
                    {
                        myReader1.Read();
                        // Each text is given a rectangle starting at its position and as large as
                        // the printable area, so DrawString only sets the top-left corner and
                        // wraps at the page edge.
                        e1.Graphics.DrawString("Dommerskjema for " + Type_Spill, new Font("Arial", 14), new SolidBrush(Color.Black), new RectangleF(50, 30, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("D30", new Font("Arial", 10), new SolidBrush(Color.Black), new RectangleF(750, 30, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Dato / Date " + TurneringsDato, new Font("Arial", 11), new SolidBrush(Color.Black), new RectangleF(x1 + 10, y1 + 10, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Pulje/Group: " + Pulje, new Font("Arial", 11), new SolidBrush(Color.Black), new RectangleF(x1 + 300, y1 + 10, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        // KampNr, KampTid and BaneNavn1 come from the match row. TurneringsDato,
                        // Pulje, Klasse and Turnerings_Sted are form-level values that are the
                        // same on every sheet.
                        e1.Graphics.DrawString("KampNr : " + myReader1["KampNr"].ToString(), new Font("Arial", 11), new SolidBrush(Color.Black), new RectangleF(x1 + 600, y1 + 10, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Kamptid : kl. " + myReader1["KampTid"].ToString(), new Font("Arial", 11), new SolidBrush(Color.Black), new RectangleF(x1 + 10, y1 + 30, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Klasse : " + Klasse, new Font("Arial", 11), new SolidBrush(Color.Black), new RectangleF(x1 + 300, y1 + 30, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Bane : " + myReader1["BaneNavn1"].ToString(), new Font("Arial", 11), new SolidBrush(Color.Black), new RectangleF(x1 + 600, y1 + 30, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Turnering/Sted : " + Turnerings_Sted, new Font("Arial", 11), new SolidBrush(Color.Black), new RectangleF(x1 + 10, y1 + 50, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));

                        // Outer Border
                        e1.Graphics.DrawRectangle(blackPen, x1, y1, Box1, Box1_2);

                        //Spillbord 
                        e1.Graphics.DrawRectangle(blackPen, x1, y1, Box1, y5 + 330);

                        // Hjemmelag
                        e1.Graphics.DrawRectangle(blackPen, x1 + 5, y2, Box2, Box2_2 - 45);

                        // Bortelag
                        e1.Graphics.DrawRectangle(blackPen, x1 + Box2 + 20, y2, Box2, Box2_2 - 45);

                        // When checkBox10 is checked, the team names are left out and the name
                        // boxes print empty.
                        if (!checkBox10.Checked)
                        {
                            e1.Graphics.DrawString(myReader1["HLag"].ToString(), new Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(200, y2 + 10, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            e1.Graphics.DrawString(myReader1["BLag"].ToString(), new Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(550, y2 + 10, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        }

                        // Hjemmelag/Bortelag Spillere
                        e1.Graphics.DrawRectangle(blackPen, x1 + 5, y3 - 44, Box2, Box2_2 - 50);
                        // The away player box starts at y3 - 42, two units lower than the home box
                        // at y3 - 44.
                        e1.Graphics.DrawRectangle(blackPen, x1 + Box2 + 20, y3 - 42, Box2, Box2_2 - 50);

                        // Player rows are 30 units apart, from y3 + 5 = 225 to 285. The home names
                        // start at x 50 and the away names at x 425, which lines up with the away
                        // score table.
                        e1.Graphics.DrawString("Spiller 1: " + HL_Sp1, new Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(50, y3 + 5, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Spiller 2: " + HL_Sp2, new Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(50, y3 + 35, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Spiller 3: " + HL_Sp3, new Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(50, y3 + 65, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Spiller 1: " + BL_Sp1, new Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(425, y3 + 5, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Spiller 2: " + BL_Sp2, new Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(425, y3 + 35, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Spiller 3: " + BL_Sp3, new Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(425, y3 + 65, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));

                        // A horizontal rule just above the team boxes at y 130, running across to
                        // x 790.
                        e1.Graphics.DrawLine(blackPen, x1, y2 - 5, 790, y2 - 5);
                        // The vertical divider at x1 + Box2 + 12 = 412 runs from 130 down to y5 +
                        // 250 = 850 and separates the home half from the away half.
                        e1.Graphics.DrawLine(blackPen2, x1 + Box2 + 12, y2 - 5, x1 + Box2 + 12, y5 + 250);

                        // The spaces inside these strings place the three headings over the table
                        // columns. The columns are split at x1 + 150 and x1 + 260 on the left, and
                        // at x1 + 540 and x1 + 650 on the right.
                        e1.Graphics.DrawString("Poeng for               Poeng                 Over-", new Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(x1 + 25, y4, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("ord. omgang           Totalt                  tramp", new Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(x1 + 25, y4 + 20, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Poeng for                Poeng                Over-", new Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(x1 + 400, y4, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("ord. omgang            Totalt                 tramp", new Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(x1 + 400, y4 + 20, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));

                        // The comparison ignores case, so "boccia" and "Boccia" both take this
                        // branch. For Boccia, radioButton39 chooses the table shape, and for other
                        // games radioButton41 does.
                        if (Type_Spill.ToUpper() == "BOCCIA")
                        {
                            // Per-set layout: both frames are 175 high (310 to 485), which holds
                            // the four ruled rows drawn further down and nothing else.
                            if (radioButton39.Checked) // Rad pr set
                            {
                                e1.Graphics.DrawRectangle(blackPen, x1 + 10, y4 - 15, Box3 - 5, Box3_2 + 15);
                                e1.Graphics.DrawRectangle(blackPen, x1 + Box3 + 30, y4 - 15, Box3 - 5, Box3_2 + 15);
                                e1.Graphics.DrawLine(blackPen, x1 + 150, y4 - 15, x1 + 150, y4 + 160);
                                e1.Graphics.DrawLine(blackPen, x1 + 260, y4 - 15, x1 + 260, y4 + 160);
                                e1.Graphics.DrawLine(blackPen, x1 + 540, y4 - 15, x1 + 540, y4 + 160);
                                e1.Graphics.DrawLine(blackPen, x1 + 650, y4 - 15, x1 + 650, y4 + 160);
                            }
                            else // Total pr dag	
                            {
                                // Daily-total layout: the frames grow to 235 (310 to 545) to make
                                // room for two extra rows, whose rules are drawn at y4 + 160 and
                                // y4 + 190.
                                e1.Graphics.DrawRectangle(blackPen, x1 + 10, y4 - 15, Box3 - 5, 235);
                                e1.Graphics.DrawRectangle(blackPen, x1 + Box3 + 30, y4 - 15, Box3 - 5, 235);

                                // These two rules split the added space into rows at 485–515 and
                                // 515–545, and the column lines run on down to 545.
                                e1.Graphics.DrawLine(blackPen, x1 + 10, y4 + 160, x1 + Box3 + 5, y4 + 160);
                                e1.Graphics.DrawLine(blackPen, x1 + 10, y4 + 190, x1 + Box3 + 5, y4 + 190);

                                e1.Graphics.DrawLine(blackPen, x1 + Box3 + 30, y4 + 160, 775, y4 + 160);
                                e1.Graphics.DrawLine(blackPen, x1 + Box3 + 30, y4 + 190, 775, y4 + 190);

                                e1.Graphics.DrawLine(blackPen, x1 + 150, y4 - 15, x1 + 150, y4 + 220);
                                e1.Graphics.DrawLine(blackPen, x1 + 260, y4 - 15, x1 + 260, y4 + 220);
                                e1.Graphics.DrawLine(blackPen, x1 + 540, y4 - 15, x1 + 540, y4 + 220);
                                e1.Graphics.DrawLine(blackPen, x1 + 650, y4 - 15, x1 + 650, y4 + 220);
                            }

                            // Farger
                            if (radioButton43.Checked)
                            {
                                // Team colour captions go just above the player boxes.
                                // radioButton43 chooses red/blue; otherwise the captions are
                                // red/yellow.
                                e1.Graphics.DrawString("Rødt lag", new Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(200, y3 - 38, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                                e1.Graphics.DrawString("Blått lag", new Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(550, y3 - 38, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            }
                            else
                            {
                                e1.Graphics.DrawString("Rødt lag", new Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(200, y3 - 38, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                                e1.Graphics.DrawString("Gult lag", new Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(550, y3 - 38, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            }
                        }
                        else
                        {
                            // Non-Boccia games use the same two table shapes, controlled by
                            // radioButton41 instead of radioButton39.
                            if (radioButton41.Checked)
                            {
                                e1.Graphics.DrawRectangle(blackPen, x1 + 10, y4 - 15, Box3 - 5, Box3_2 + 15);
                                e1.Graphics.DrawRectangle(blackPen, x1 + Box3 + 30, y4 - 15, Box3 - 5, Box3_2 + 15);
                                e1.Graphics.DrawLine(blackPen, x1 + 150, y4 - 15, x1 + 150, y4 + 160);
                                e1.Graphics.DrawLine(blackPen, x1 + 260, y4 - 15, x1 + 260, y4 + 160);
                                e1.Graphics.DrawLine(blackPen, x1 + 540, y4 - 15, x1 + 540, y4 + 160);
                                e1.Graphics.DrawLine(blackPen, x1 + 650, y4 - 15, x1 + 650, y4 + 160);
                            }
                            else
                            {
                                // The same geometry as the Boccia daily-total layout, with the
                                // column lines drawn before the row rules.
                                e1.Graphics.DrawRectangle(blackPen, x1 + 10, y4 - 15, Box3 - 5, 235);
                                e1.Graphics.DrawRectangle(blackPen, x1 + Box3 + 30, y4 - 15, Box3 - 5, 235);

                                e1.Graphics.DrawLine(blackPen, x1 + 150, y4 - 15, x1 + 150, y4 + 220);
                                e1.Graphics.DrawLine(blackPen, x1 + 260, y4 - 15, x1 + 260, y4 + 220);
                                e1.Graphics.DrawLine(blackPen, x1 + 540, y4 - 15, x1 + 540, y4 + 220);
                                e1.Graphics.DrawLine(blackPen, x1 + 650, y4 - 15, x1 + 650, y4 + 220);

                                e1.Graphics.DrawLine(blackPen, x1 + 10, y4 + 160, x1 + Box3 + 5, y4 + 160);
                                e1.Graphics.DrawLine(blackPen, x1 + 10, y4 + 190, x1 + Box3 + 5, y4 + 190);

                                e1.Graphics.DrawLine(blackPen, x1 + Box3 + 30, y4 + 160, 775, y4 + 160);
                                e1.Graphics.DrawLine(blackPen, x1 + Box3 + 30, y4 + 190, 775, y4 + 190);
                            }
                        }

                        // This check runs for every game type. It writes red/yellow or red/white
                        // captions at the same coordinates the Boccia branch uses.
                        if (radioButton50.Checked)
                        {
                            if (radioButton45.Checked)
                            {
                                e1.Graphics.DrawString("Rødt lag", new Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(200, y3 - 38, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                                e1.Graphics.DrawString("Gult lag", new Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(550, y3 - 38, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            }
                            else
                            {
                                e1.Graphics.DrawString("Rødt lag", new Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(200, y3 - 38, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                                e1.Graphics.DrawString("Hvitt lag", new Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(550, y3 - 38, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            }
                        }

                        // Striper
                        e1.Graphics.DrawLine(blackPen, x1 + 10, y4 + 40, x1 + Box3 + 5, y4 + 40);
                        // The four row rules at 365, 395, 425 and 455 are shared by both table
                        // layouts. They split the frame into a heading band and rows 30 units
                        // high.
                        e1.Graphics.DrawLine(blackPen, x1 + 10, y4 + 70, x1 + Box3 + 5, y4 + 70);
                        e1.Graphics.DrawLine(blackPen, x1 + 10, y4 + 100, x1 + Box3 + 5, y4 + 100);
                        e1.Graphics.DrawLine(blackPen, x1 + 10, y4 + 130, x1 + Box3 + 5, y4 + 130);

                        e1.Graphics.DrawLine(blackPen, x1 + Box3 + 30, y4 + 40, 775, y4 + 40);
                        e1.Graphics.DrawLine(blackPen, x1 + Box3 + 30, y4 + 70, 775, y4 + 70);
                        e1.Graphics.DrawLine(blackPen, x1 + Box3 + 30, y4 + 100, 775, y4 + 100);
                        e1.Graphics.DrawLine(blackPen, x1 + Box3 + 30, y4 + 130, 775, y4 + 130);

                        // With checkBox12 checked, the whole extra-round block is skipped and the
                        // space between 580 and 720 stays blank.
                        if (checkBox12.Checked) { } // Skjul kolonnen
                        else
                        {

                            e1.Graphics.DrawString("Poeng for", new Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(x1 + 25, y5 - 38, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            e1.Graphics.DrawString("ekstra omgang", new Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(x1 + 25, y5 - 20, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));

                            e1.Graphics.DrawString("Poeng for", new Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(x1 + 400, y5 - 38, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            e1.Graphics.DrawString("ekstra omgang", new Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(x1 + 400, y5 - 20, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));

                            // The extra-round grid has no frame rectangle. It is built from
                            // separate vertical lines at the same column positions as the ordinary
                            // table, running from y5 to y5 + 120.
                            e1.Graphics.DrawLine(blackPen, x1 + 10, y5, x1 + 10, y5 + 120);
                            e1.Graphics.DrawLine(blackPen, x1 + 150, y5, x1 + 150, y5 + 120);
                            e1.Graphics.DrawLine(blackPen, x1 + 260, y5, x1 + 260, y5 + 120);
                            e1.Graphics.DrawLine(blackPen, x1 + Box3 + 5, y5, x1 + Box3 + 5, y5 + 120);

                            e1.Graphics.DrawLine(blackPen, x1 + Box3 + 30, y5, x1 + Box3 + 30, y5 + 120);
                            e1.Graphics.DrawLine(blackPen, x1 + 540, y5, x1 + 540, y5 + 120);
                            e1.Graphics.DrawLine(blackPen, x1 + 650, y5, x1 + 650, y5 + 120);
                            e1.Graphics.DrawLine(blackPen, 775, y5, 775, y5 + 120);

                            // Striper
                            e1.Graphics.DrawLine(blackPen, x1 + 10, y5, x1 + Box3 + 5, y5);
                            // Five horizontal rules, 30 units apart from 600 to 720, make four
                            // rows per side.
                            e1.Graphics.DrawLine(blackPen, x1 + 10, y5 + 30, x1 + Box3 + 5, y5 + 30);
                            e1.Graphics.DrawLine(blackPen, x1 + 10, y5 + 60, x1 + Box3 + 5, y5 + 60);
                            e1.Graphics.DrawLine(blackPen, x1 + 10, y5 + 90, x1 + Box3 + 5, y5 + 90);
                            e1.Graphics.DrawLine(blackPen, x1 + 10, y5 + 120, x1 + Box3 + 5, y5 + 120);

                            e1.Graphics.DrawLine(blackPen, x1 + Box3 + 30, y5, 775, y5);
                            e1.Graphics.DrawLine(blackPen, x1 + Box3 + 30, y5 + 30, 775, y5 + 30);
                            e1.Graphics.DrawLine(blackPen, x1 + Box3 + 30, y5 + 60, 775, y5 + 60);
                            e1.Graphics.DrawLine(blackPen, x1 + Box3 + 30, y5 + 90, 775, y5 + 90);
                            e1.Graphics.DrawLine(blackPen, x1 + Box3 + 30, y5 + 120, 778, y5 + 120);
                        }

                        // Sluttpoeng
                        e1.Graphics.DrawString("Sluttpoeng : ..........................                                      Sluttpoeng: ............................", new Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(x1 + 25, y5 + 150, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        // Full-width rules at y5 + 175, 250 and 300 separate the final score, the
                        // team leaders' signatures and the result.
                        e1.Graphics.DrawLine(blackPen, x1, y5 + 175, 785, y5 + 175);

                        // Underskrift lagleder
                        e1.Graphics.DrawString("                   ....................................                                 ......................................", new Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(x1 + 25, y5 + 210, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("                      Underskrift lagleder                                       Underskrift lagleder", new Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(x1 + 25, y5 + 225, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));

                        e1.Graphics.DrawLine(blackPen, x1, y5 + 250, 785, y5 + 250);

                        // The spaces and dotted runs in these strings line up the handwritten
                        // fields under the left and right halves of the sheet.
                        e1.Graphics.DrawString("Resultat:             -                                                     Vinner: ............................................", new Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(x1 + 25, y5 + 275, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawLine(blackPen, x1, y5 + 300, 785, y5 + 300);


                        e1.Graphics.DrawString("Dommer:", new Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(x1 + 25, y5 + 325, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Dommernummer: .............................                          Sign. : ......................................", new Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(x1 + 25, y5 + 350, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        // Kampstart is placed 70 units below the referee line, which leaves room
                        // for writing between them.
                        e1.Graphics.DrawString("Kampstart: .............................                          Kampslutt : ......................................", new Font("Arial", 12), new SolidBrush(Color.Black), new RectangleF(x1 + 25, y5 + 420, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));

                        // The page count goes up only for pages that printed a match, so Teller1
                        // reaches Til after exactly Til - Fra + 1 such pages.
                        Teller1 = Teller1 + 1;
                        if (Teller1 == Til) e1.HasMorePages = false;
                        else
                        {
                            // int.Parse throws if KampNr is not an integer. That exception is
                            // raised inside Print and is reported by the catch below.
                            e1.HasMorePages = true;
                            // The next page looks from the match after the one printed, so a
                            // missing match number does not print a match twice.
                            I = int.Parse(myReader1["KampNr"].ToString()) + 1;
                        }
                    }

                    // Independent of whether a match was found. When checkBox20 is checked, the
                    // pool's Fritekst is drawn from the first Puljedata row on every page.
                    if (checkBox20.Checked)
                    {
                        System.Data.OleDb.OleDbCommand myCommand4 = myConnection.CreateCommand();
                        myCommand4.CommandText = "SELECT * FROM Puljedata Where PuljeNr =" + Pulje;
                        System.Data.OleDb.OleDbDataReader myReader4 = myCommand4.ExecuteReader(System.Data.CommandBehavior.Default);
                        if (myReader4.HasRows)
                        {
                            myReader4.Read();
                            // Printed in a smaller 10-point font at y7, under the outer border.
                            e1.Graphics.DrawString(myReader4["Fritekst"].ToString(), new Font("Arial", 10), new SolidBrush(Color.Black), new RectangleF(x1 + 15, y7, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        }
                    }
                };
                // Print raises PrintPage once per page before it returns, so database and drawing
                // errors from the handler arrive here too. They are shown to the user, not passed
                // on.
                try
                {
                    p.Print();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Obs, noe gikk feil med rapporten!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            // Reached whether the dialog was cancelled, printing finished, or an error was shown,
            // so the connection opened above is always closed here.
            myConnection.Close();
        }
    }
}
