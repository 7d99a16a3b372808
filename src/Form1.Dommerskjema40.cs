/*
 * Prints referee score sheets, one page per match, for a run of matches in the current group,
 * reading match, team and player rows from an OLE DB database. The method opens one connection,
 * asks for a printer, and then registers a page handler that runs once per page. Each time it
 * builds the match query, reads the home and away team, fetches up to three players per team, and
 * draws a fixed form whose grid and labels depend on several check boxes and radio buttons.
 * Variables declared before the handler keep their values between pages: the query text, the team
 * names, the page counter and the next match number. Printing stops when the counter reaches Til
 * or a page finds no match, and any exception raised while printing is shown in a message box
 * before the connection closes.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Drawing.Printing;
using SolvaNix; //Namespace

namespace SolvaNix
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fra is the first match number to look for and also seeds the page counter, Til is the
        /// counter value that ends the job, and Opsjon picks which of the two query shapes in the
        /// page handler is used.
        /// </summary>
        public void Dommerskjema40(int Fra, int Til, int Opsjon)     //Print Resultaliste for Dommer
        {
            // Declared outside the page handler so the lambda captures it; each page overwrites it
            // in the switch before it is run.
            string QueryString1 = "";
            // All drawing coordinates are in the page units of PrintPageEventArgs.Graphics; x1 is
            // the left edge of the outer form border and y1 its top edge.
            const int x1 = 40;
            const int y1 = 60;
            // Derived rows: y2 = 60 + 75 = 135 is the top of the team-name boxes, and y3 = 60 +
            // 160 = 220 is the baseline for the three player lines.
            const int y2 = y1 + 75;
            const int y3 = y1 + 160;
            // y4 is the top of the score headings; the score boxes start 15 units above it at 310.
            // y5 is the top of the optional extra-round grid and y7 is the free-text line, placed
            // below the outer border, which ends at y1 + Box1_2 = 1060.
            const int y4 = 325;
            const float y5 = 600;
            const int y7 = 1080;
            const int Box1 = 750;
            const int Box1_2 = 1000;
            const int Box2 = 360;
            // Box2_2 evaluates to 80, so the team-name boxes are 80 - 45 = 35 high and the
            // player-label boxes 80 - 50 = 30 high.
            const int Box2_2 = y1 + 20;
            const int Box3 = 355;
            const int Box3_2 = 160;
            string Hjemmelag = "";
            string Bortelag = "";
            int Teller = 1;
            // Page counter: starts one below Fra and is raised once per printed sheet, so with Fra
            // = 3 and Til = 5 it goes 3, 4, 5 and three sheets are printed before it equals Til.
            int Teller1 = Fra - 1;
            // Match number the next page searches from; after each printed sheet it becomes that
            // sheet's KampNr + 1, not Fra + pages printed.
            int I = Fra;

            // The connection is opened before the print dialog and stays open across every page,
            // because each page runs its own queries on it; it is closed at the end whether or not
            // the user printed.
            OleDbConnection myConnection = new OleDbConnection(Connectionstring);
            myConnection.Open();

            // Both pens are created once and reused on every page; the dim gray, thicker pen is
            // used only for the vertical divider between the two team halves.
            Pen blackPen2 = new Pen(Color.Black, 2);
            Pen blackPen2_2 = new Pen(Color.DimGray, 3);

            // The PrintPage handler is only attached after the dialog returns OK, so cancelling
            // prints nothing and skips straight to closing the connection.
            PrintDocument p = new System.Drawing.Printing.PrintDocument();     //Start printing Resultatlist
            PrintDialog printDlg = new PrintDialog();
            printDlg.Document = p;
            // Portrait is required: the form is laid out 750 wide and about 1100 tall in page
            // units.
            p.DefaultPageSettings.Landscape = false;
            DialogResult result=printDlg.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                // Runs once per page; setting e1.HasMorePages to true is what makes the print
                // system call it again for the next sheet.
                p.PrintPage += new System.Drawing.Printing.PrintPageEventHandler((sender1, e1) =>
                {
                    // Only Opsjon 0 and 1 assign a query; any other value leaves QueryString1 as
                    // it was before this page.
                    switch (Opsjon)
                    {
                        case 0:
                            // radioButton49 selects an exact KampNr match ordered by day and time;
                            // the other branch also orders by BaneNr.
                            if (radioButton49.Checked == true)
                            {                                                                                                        
                                // Called on every page before the query is built, with the
                                // method's own unchanged arguments, in all four branches.
                                Lagre_Kampoppsett2(Fra, Til, Opsjon);
                                QueryString1 = "Select * from Kampoppsett1 where PuljeNr=" + Pulje + " AND KampNr=" + I + " Order By KampNr, Dag asc, Kamptid asc";
                            }
                            else
                            {                                                                                                           
                                Lagre_Kampoppsett2(Fra, Til, Opsjon);
                                QueryString1 = "Select * from Kampoppsett1 where PuljeNr=" + Pulje + " AND KampNr>=" + I + " Order By KampNr, Dag asc, Banenr asc, Kamptid asc";
                            }
                            break;
                        case 1:
                            if (radioButton49.Checked == true)
                            {                                                                                                         
                                Lagre_Kampoppsett2(Fra, Til, Opsjon);
                                QueryString1 = "Select * from Kampoppsett1 where PuljeNr=" + Pulje + " AND KampNr=" + I + " Order By KampNr, Dag asc, Kamptid asc";
                            }
                            else
                            {                                                                                                          
                                Lagre_Kampoppsett2(Fra, Til, Opsjon);
                                QueryString1 = "Select * from Kampoppsett1 where PuljeNr=" + Pulje + " AND KampNr=" + I + " Order By KampNr, Dag asc, Banenr asc, Kamptid asc";
                            }
                            break;
                    }
                    // Reset to empty on every page so a team with fewer than three players prints
                    // blank lines instead of names left over from the previous sheet.
                    string Deltaker1_1 = "", Deltaker1_2 = "", Deltaker1_3 = "", Deltaker2_1 = "", Deltaker2_2 = "", Deltaker2_3 = "";

                    OleDbCommand myCommand1 = myConnection.CreateCommand();
                    // Only the team names are taken from here: the first row of the page's match
                    // query, the row whose match the header shows.
                    myCommand1.CommandText = QueryString1;
                    OleDbDataReader myReader1 = myCommand1.ExecuteReader();
                    // If the query finds nothing, Hjemmelag and Bortelag keep the previous page's
                    // names because they are captured from outside the handler.
                    if (myReader1.Read())
                    {
                        Hjemmelag = myReader1["HLag"].ToString();
                        Bortelag = myReader1["BLag"].ToString();
                    }

                    // Teller numbers the player rows 1, 2, 3 for the switch below; it must be
                    // reset before each team's loop.
                    Teller = 1;
                    OleDbCommand myCommand2 = myConnection.CreateCommand();
                    // Pulje is concatenated into the SQL text while the team name goes through the
                    // positional ? placeholder; OLE DB binds parameters by position, so the @Lag
                    // name is only a label.
                    myCommand2.CommandText = "SELECT * FROM Deltakere Where Pulje =" + Pulje + " AND Lag=?";
                    myCommand2.Parameters.AddWithValue("@Lag", Hjemmelag);
                    OleDbDataReader myReader2 = myCommand2.ExecuteReader();
                    // Reads all players of the home team in the order the database returns them;
                    // only the first three land in variables, and any further rows just raise
                    // Teller without effect.
                    while (myReader2.Read())
                    {
                        switch (Teller)
                        {
                            case 1: Deltaker1_1 = myReader2["Deltaker"].ToString(); break;
                            case 2: Deltaker1_2 = myReader2["Deltaker"].ToString(); break;
                            case 3: Deltaker1_3 = myReader2["Deltaker"].ToString(); break;
                        }
                        Teller++;
                    }

                    // Same pattern as the home team, writing into the Deltaker2 variables for the
                    // away side.
                    Teller = 1;
                    OleDbCommand myCommand3 = myConnection.CreateCommand();
                    myCommand3.CommandText = "SELECT * FROM Deltakere Where Pulje =" + Pulje + " AND Lag=?";
                    myCommand3.Parameters.AddWithValue("@Lag", Bortelag);
                    OleDbDataReader myReader3 = myCommand3.ExecuteReader();
                    while (myReader3.Read())
                    {
                        switch (Teller)
                        {
                            case 1: Deltaker2_1 = myReader3["Deltaker"].ToString(); break;
                            case 2: Deltaker2_2 = myReader3["Deltaker"].ToString(); break;
                            case 3: Deltaker2_3 = myReader3["Deltaker"].ToString(); break;
                        }
                        Teller++;
                    }

                    // Runs the same match query a second time to get the row that fills the
                    // header; its first row is the same match whose team names were read above.
                    OleDbCommand myCommand = myConnection.CreateCommand();
                    myCommand.CommandText = QueryString1;
                    OleDbDataReader myReader = myCommand.ExecuteReader();
                    // With no rows nothing is drawn and HasMorePages keeps its default false, so
                    // the job ends on this page; the free-text block below can still print.
                    if (myReader.HasRows)
                    {
                        myReader.Read();
                        // Header text uses fixed positions within the page; the rectangle width
                        // and height come from the printable area and only bound the wrapping of
                        // each string.
                        e1.Graphics.DrawString("Dommerskjema for " + Type_Spill, new Font("Arial", 14), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new RectangleF(50, 30, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("D30", new Font("Arial", 10), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new RectangleF(750, 30, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Dato / Date " + TurneringsDato, new Font("Arial", 11), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new RectangleF(x1+10, y1+10, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Pulje/Group: " + Pulje, new Font("Arial", 11), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new RectangleF(x1 + 300, y1 + 10, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        // KampNr, KampTid and BaneNr come from the current match row;
                        // TurneringsDato, Pulje, Klasse and Turnerings_Sted are form-level values
                        // shared by every page.
                        e1.Graphics.DrawString("KampNr : " + myReader["KampNr"].ToString(), new Font("Arial", 11), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new RectangleF(x1+600, y1+10, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Kamptid : kl. " + myReader["KampTid"].ToString(), new Font("Arial", 11), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new RectangleF(x1+10, y1+30, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Klasse : " + Klasse, new Font("Arial", 11), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new RectangleF(x1+300, y1+30, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Bane : " + myReader["BaneNr"].ToString(), new Font("Arial", 11), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new RectangleF(x1+600, y1+30, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Turnering/Sted : " + Turnerings_Sted, new Font("Arial", 11), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new RectangleF(x1 + 10, y1 + 50, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));

                        // Both outer rectangles share the same top-left corner and width; the
                        // second one ends at y5 + 330 = 930, drawing a line across the form above
                        // the bottom of the first one, which ends at 1060.
                        e1.Graphics.DrawRectangle(blackPen2, x1, y1, Box1, Box1_2); //Hele skjema
                        e1.Graphics.DrawRectangle(blackPen2, x1, y1, Box1, y5+330); //Hele skjema

                        // Left and right team-name boxes, each 360 wide, side by side: the left
                        // starts at x = 45, the right at x = 420.
                        e1.Graphics.DrawRectangle(blackPen2, x1 + 5, y2, Box2, Box2_2-45);
                        e1.Graphics.DrawRectangle(blackPen2, x1 + Box2+20, y2, Box2, Box2_2 - 45);
                        // With checkBox10 checked the team-name boxes are left empty so names can
                        // be written in by hand.
                        if (checkBox10.Checked == false)
                        {
                            e1.Graphics.DrawString(myReader["HLag"].ToString(), new Font("Arial", 12), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new RectangleF(200, y2+10, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            e1.Graphics.DrawString(myReader["BLag"].ToString(), new Font("Arial", 12), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new RectangleF(550, y2 + 10, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        }
                        // Thin boxes at y = 176 and 178 that frame the team colour label drawn at
                        // y3 - 38 = 182 in the Boccia and radioButton50 branches.
                        e1.Graphics.DrawRectangle(blackPen2, x1 + 5, y3-44, Box2, Box2_2 - 50);
                        e1.Graphics.DrawRectangle(blackPen2, x1 + Box2 + 20, y3-42, Box2, Box2_2 - 50);
                        // Player lines are 30 units apart starting at y3 + 5 = 225; the left
                        // column is the home team at x = 50, the right column the away team at x =
                        // 425.
                        e1.Graphics.DrawString("Spiller 1: " + Deltaker1_1, new Font("Arial", 12), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new RectangleF(50, y3+5, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Spiller 2: " + Deltaker1_2, new Font("Arial", 12), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new RectangleF(50, y3 + 35, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Spiller 3: " + Deltaker1_3, new Font("Arial", 12), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new RectangleF(50, y3 + 65, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));

                        e1.Graphics.DrawString("Spiller 1: " + Deltaker2_1, new Font("Arial", 12), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new RectangleF(425, y3 + 5, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Spiller 2: " + Deltaker2_2, new Font("Arial", 12), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new RectangleF(425, y3 + 35, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Spiller 3: " + Deltaker2_3, new Font("Arial", 12), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new RectangleF(425, y3 + 65, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));

                        // Horizontal rule just above the team boxes, spanning the full 750-unit
                        // form width.
                        e1.Graphics.DrawLine(blackPen2, x1, y2 - 5, x1 + 750, y2 - 5); //Vannrett r1 y2-5 - r2y2-5
                        // Vertical divider at x = 412, midway between the two halves, running from
                        // y = 130 down to y5 + 250 = 850, past the score area and through the
                        // signature rows.
                        e1.Graphics.DrawLine(blackPen2_2, x1 + 372, y2 - 5, x1 + 372, y5+250); //Loddrett  x,r1-r2

                        // The headings are padded with spaces so the three words line up over the
                        // three columns split by the vertical lines at x1 + 150 and x1 + 260.
                        e1.Graphics.DrawString("Poeng for               Poeng                 Over-", new Font("Arial", 12), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new RectangleF(x1 + 25, y4, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("ord. omgang           Totalt                  tramp", new Font("Arial", 12), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new RectangleF(x1 + 25, y4+20, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));

                        e1.Graphics.DrawString("Poeng for                Poeng                Over-", new Font("Arial", 12), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new RectangleF(x1 + 400, y4, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("ord. omgang            Totalt                 tramp", new Font("Arial", 12), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new RectangleF(x1 + 400, y4+20, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));

                        // Case-insensitive game type check; Boccia and other games use different
                        // radio buttons to choose between the short and the tall score box.
                        if (Type_Spill.ToUpper() == "BOCCIA")
                        {
                            // Short layout: each score box is Box3_2 + 15 = 175 high, from 310 to
                            // 485, with no extra rows.
                            if (radioButton39.Checked == true)
                            {
                                e1.Graphics.DrawRectangle(blackPen2, x1 + 10, y4 - 15, Box3 - 5, Box3_2 + 15); //Box Venstre
                                e1.Graphics.DrawRectangle(blackPen2, x1 + Box3 + 30, y4 - 15, Box3 - 5, Box3_2 + 15); //Box Høyre
                                e1.Graphics.DrawLine(blackPen2, x1 + 150, y4 - 15, x1 + 150, y4 + 160);
                                e1.Graphics.DrawLine(blackPen2, x1 + 260, y4 - 15, x1 + 260, y4 + 160);
                                e1.Graphics.DrawLine(blackPen2, x1 + 540, y4 - 15, x1 + 540, y4 + 160);
                                e1.Graphics.DrawLine(blackPen2, x1 + 650, y4 - 15, x1 + 650, y4 + 160);
                            }
                            else
                            {
                                // Tall layout: boxes are 235 high, reaching 545, and two more
                                // horizontal rules at y4 + 160 and y4 + 190 add rows below the
                                // four common ones.
                                e1.Graphics.DrawRectangle(blackPen2, x1 + 10, y4 - 15, Box3 - 5, 235); //Box Venstre
                                e1.Graphics.DrawRectangle(blackPen2, x1 + Box3 + 30, y4 - 15, Box3 - 5, 235); //Box Høyre
                                e1.Graphics.DrawLine(blackPen2, x1 + 10, y4 + 160, x1 + Box3 + 5, y4 + 160); //Vannrett
                                e1.Graphics.DrawLine(blackPen2, x1 + 10, y4 + 190, x1 + Box3 + 5, y4 + 190); //Vannrett

                                e1.Graphics.DrawLine(blackPen2, x1 + Box3 + 30, y4 + 160, x1 + 735, y4 + 160); //Vannrett
                                e1.Graphics.DrawLine(blackPen2, x1 + Box3 + 30, y4 + 190, x1 + 735, y4 + 190); //Vannrett

                                e1.Graphics.DrawLine(blackPen2, x1 + 150, y4 - 15, x1 + 150, y4 + 220);
                                e1.Graphics.DrawLine(blackPen2, x1 + 260, y4 - 15, x1 + 260, y4 + 220);
                                e1.Graphics.DrawLine(blackPen2, x1 + 540, y4 - 15, x1 + 540, y4 + 220);
                                e1.Graphics.DrawLine(blackPen2, x1 + 650, y4 - 15, x1 + 650, y4 + 220);
                            }

                            // Labels above each half name the team colours; radioButton43 switches
                            // the right-hand colour between the two shown options.
                            if (radioButton43.Checked == true)
                            {
                                e1.Graphics.DrawString("Rødt lag", new Font("Arial", 12), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new RectangleF(200, y3 - 38, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                                e1.Graphics.DrawString("Blått lag", new Font("Arial", 12), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new RectangleF(550, y3 - 38, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            }
                            else
                            {
                                e1.Graphics.DrawString("Rødt lag", new Font("Arial", 12), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new RectangleF(200, y3 - 38, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                                e1.Graphics.DrawString("Gult lag", new Font("Arial", 12), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new RectangleF(550, y3 - 38, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            }

                        }
                        else
                        {
                            // Same two layouts as the Boccia branch, selected by radioButton41
                            // instead; the coordinates are identical.
                            if (radioButton41.Checked == true)
                            {
                                e1.Graphics.DrawRectangle(blackPen2, x1 + 10, y4 - 15, Box3 - 5, Box3_2 + 15); //Box Venstre
                                e1.Graphics.DrawRectangle(blackPen2, x1 + Box3 + 30, y4 - 15, Box3 - 5, Box3_2 + 15); //Box Høyre
                                e1.Graphics.DrawLine(blackPen2, x1 + 150, y4 - 15, x1 + 150, y4 + 160);
                                e1.Graphics.DrawLine(blackPen2, x1 + 260, y4 - 15, x1 + 260, y4 + 160);
                                e1.Graphics.DrawLine(blackPen2, x1 + 540, y4 - 15, x1 + 540, y4 + 160);
                                e1.Graphics.DrawLine(blackPen2, x1 + 650, y4 - 15, x1 + 650, y4 + 160);
                            }
                            else
                            {
                                e1.Graphics.DrawRectangle(blackPen2, x1 + 10, y4 - 15, Box3 - 5, 235); //Box Venstre
                                e1.Graphics.DrawRectangle(blackPen2, x1 + Box3 + 30, y4 - 15, Box3 - 5, 235); //Box Høyre
                                e1.Graphics.DrawLine(blackPen2, x1 + 150, y4 - 15, x1 + 150, y4 + 220);
                                e1.Graphics.DrawLine(blackPen2, x1 + 260, y4 - 15, x1 + 260, y4 + 220);
                                e1.Graphics.DrawLine(blackPen2, x1 + 540, y4 - 15, x1 + 540, y4 + 220);
                                e1.Graphics.DrawLine(blackPen2, x1 + 650, y4 - 15, x1 + 650, y4 + 220);

                                e1.Graphics.DrawLine(blackPen2, x1 + 10, y4 + 160, x1 + Box3 + 5, y4 + 160); //Vannrett
                                e1.Graphics.DrawLine(blackPen2, x1 + 10, y4 + 190, x1 + Box3 + 5, y4 + 190); //Vannrett

                                e1.Graphics.DrawLine(blackPen2, x1 + Box3 + 30, y4 + 160, x1 + 735, y4 + 160); //Vannrett
                                e1.Graphics.DrawLine(blackPen2, x1 + Box3 + 30, y4 + 190, x1 + 735, y4 + 190); //Vannrett
                            }
                        }

                        // This colour-label choice does not check Type_Spill, so it applies to
                        // every game type whenever radioButton50 is checked.
                        if (radioButton50.Checked == true)      //KanIT
                        {
                            if (radioButton45.Checked == true)
                            {
                                e1.Graphics.DrawString("Rødt lag", new Font("Arial", 12), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new RectangleF(200, y3 - 38, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                                e1.Graphics.DrawString("Gult lag", new Font("Arial", 12), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new RectangleF(550, y3 - 38, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            }
                            else
                            {
                                e1.Graphics.DrawString("Rødt lag", new Font("Arial", 12), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new RectangleF(200, y3 - 38, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                                e1.Graphics.DrawString("Hvitt lag", new Font("Arial", 12), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new RectangleF(550, y3 - 38, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            }
                        }

                        // The four score rows common to both layouts, 30 units apart from y4 + 40
                        // = 365 to y4 + 130 = 455, across the left box from x = 50 to 400.
                        e1.Graphics.DrawLine(blackPen2, x1 + 10, y4 + 40, x1 + Box3 + 5, y4 + 40); //Vannrett svart image 
                        e1.Graphics.DrawLine(blackPen2, x1 + 10, y4 + 70, x1 + Box3 + 5, y4 + 70); //Vannrett svart image
                        e1.Graphics.DrawLine(blackPen2, x1 + 10, y4 + 100, x1 + Box3 + 5, y4 + 100); //Vannrett svart image
                        e1.Graphics.DrawLine(blackPen2, x1 + 10, y4 + 130, x1 + Box3 + 5, y4 + 130); //Vannrett svart image

                        // Matching rows in the right box, from x = 425 to x1 + 735 = 775, the
                        // right edge of that box.
                        e1.Graphics.DrawLine(blackPen2, x1 + Box3+30, y4 + 40, x1 + 735, y4 + 40); //Vannrett svart image
                        e1.Graphics.DrawLine(blackPen2, x1 + Box3+30, y4 + 70, x1 + 735, y4 + 70); //Vannrett svart image
                        e1.Graphics.DrawLine(blackPen2, x1 + Box3+30, y4 + 100, x1 + 735, y4 + 100); //Vannrett svart image
                        e1.Graphics.DrawLine(blackPen2, x1 + Box3+30, y4 + 130, x1 + 735, y4 + 130); //Vannrett svart image

                        // When checkBox12 is checked the extra-round grid is omitted and the area
                        // from y5 - 38 to y5 + 120 stays blank.
                        if (checkBox12.Checked == true)
                        {
                            ////Ingen ekstra omgang
                        }
                        else
                        {
                            // Extra-round headings sit just above the grid that starts at y5 =
                            // 600.
                            e1.Graphics.DrawString("Poeng for", new Font("Arial", 12), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new RectangleF(x1 + 25, y5 - 38, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            e1.Graphics.DrawString("ekstra omgang", new Font("Arial", 12), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new RectangleF(x1 + 25, y5 - 20, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            e1.Graphics.DrawString("Poeng for", new Font("Arial", 12), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new RectangleF(x1 + 400, y5 - 38, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            e1.Graphics.DrawString("ekstra omgang", new Font("Arial", 12), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new RectangleF(x1 + 400, y5 - 20, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));

                            // Vertical lines of the extra-round grid reuse the x positions of the
                            // main score boxes, so both grids' columns line up.
                            e1.Graphics.DrawLine(blackPen2, x1 + 10, y5, x1 + 10, y5 + 120); //Loddrett svart
                            e1.Graphics.DrawLine(blackPen2, x1 + 150, y5, x1 + 150, y5 + 120); //Loddrett svart
                            e1.Graphics.DrawLine(blackPen2, x1 + 260, y5, x1 + 260, y5 + 120); //Loddrett svart
                            e1.Graphics.DrawLine(blackPen2, x1 + Box3 + 5, y5, x1 + Box3 + 5, y5 + 120); //Loddrett svart
                            e1.Graphics.DrawLine(blackPen2, x1 + Box3 + 30, y5, x1 + Box3 + 30, y5 + 120); //Loddrett svart
                            e1.Graphics.DrawLine(blackPen2, x1 + 540, y5, x1 + 540, y5 + 120); //Loddrett svart 
                            e1.Graphics.DrawLine(blackPen2, x1 + 650, y5, x1 + 650, y5 + 120); //Loddrett svart
                            e1.Graphics.DrawLine(blackPen2, x1 + 735, y5, x1 + 735, y5 + 120); //Loddrett svart

                            // Five horizontal rules 30 units apart give four writable rows per
                            // side between y = 600 and 720.
                            e1.Graphics.DrawLine(blackPen2, x1 + 10, y5, x1 + Box3 + 5, y5); //Vannrett svart
                            e1.Graphics.DrawLine(blackPen2, x1 + 10, y5 + 30, x1 + Box3 + 5, y5 + 30); //Vannrett svart
                            e1.Graphics.DrawLine(blackPen2, x1 + 10, y5 + 60, x1 + Box3 + 5, y5 + 60); //Vannrett svart
                            e1.Graphics.DrawLine(blackPen2, x1 + 10, y5 + 90, x1 + Box3 + 5, y5 + 90); //Vannrett svart
                            e1.Graphics.DrawLine(blackPen2, x1 + 10, y5 + 120, x1 + Box3 + 5, y5 + 120); //Vannrett svart

                            e1.Graphics.DrawLine(blackPen2, x1 + Box3 + 30, y5, x1 + 735, y5); //Vannrett svart
                            e1.Graphics.DrawLine(blackPen2, x1 + Box3 + 30, y5 + 30, x1 + 735, y5 + 30); //Vannrett svart
                            e1.Graphics.DrawLine(blackPen2, x1 + Box3 + 30, y5 + 60, x1 + 735, y5 + 60); //Vannrett svart
                            e1.Graphics.DrawLine(blackPen2, x1 + Box3 + 30, y5 + 90, x1 + 735, y5 + 90); //Vannrett svart
                            e1.Graphics.DrawLine(blackPen2, x1 + Box3 + 30, y5 + 120, x1 + 738, y5 + 120); //Vannrett svart
                        }

                        // The rest of the sheet is fixed: final score, two team leader signatures,
                        // result and winner, and referee fields, each section separated by a
                        // full-width rule.
                        e1.Graphics.DrawString("Sluttpoeng : ..........................                                      Sluttpoeng: ............................", new Font("Arial", 12), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new RectangleF(x1 + 25, y5+150, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawLine(blackPen2, x1, y5 + 175, x1 + 745, y5 + 175); //Vannrett lang svart

                        e1.Graphics.DrawString("                   ....................................                                 ......................................", new Font("Arial", 12), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new RectangleF(x1 + 25, y5 + 210, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("                      Underskrift lagleder                                       Underskrift lagleder", new Font("Arial", 12), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new RectangleF(x1 + 25, y5 + 225, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawLine(blackPen2, x1, y5+250, x1 + 745, y5 + 250); //Vannrett lang svart

                        e1.Graphics.DrawString("Resultat:             -                                                     Vinner: ............................................", new Font("Arial", 12), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new RectangleF(x1 + 25, y5 + 275, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawLine(blackPen2, x1, y5 + 300, x1 + 745, y5 + 300); //Vannrett lang svart

                        e1.Graphics.DrawString("Dommer:", new Font("Arial", 12), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new RectangleF(x1 + 25, y5 + 325, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));

                        e1.Graphics.DrawString("Dommernummer: .............................                          Sign. : ......................................", new Font("Arial", 12), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new RectangleF(x1 + 25, y5 + 350, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));

                                                                                       
                        e1.Graphics.DrawString("Kampstart: .............................                          Kampslutt : ......................................", new Font("Arial", 12), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new RectangleF(x1 + 25, y5 + 420, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        // Counted only for pages where a match was found and drawn.
                        Teller1 = Teller1 + 1;
                        // Reaching Til ends the job. Otherwise the next page prints the first
                        // match after the one printed.
                        if (Teller1 == Til) e1.HasMorePages = false;
                        else
                        {
                            e1.HasMorePages = true;
                            // The next page searches from one above the match just printed; a
                            // KampNr that is not an integer string makes int.Parse throw, which
                            // surfaces through Print and is caught below.
                            I = int.Parse(myReader["KampNr"].ToString()) + 1;
                        }
                    }

                    // Runs whether or not a match row was found, so a page without a match can
                    // still carry the group's free text.
                    if (checkBox20.Checked == true)
                    {
                        string Fritekst= "";                        
                        OleDbCommand myCommand15 = myConnection.CreateCommand();
                        // Reads only the first Puljedata row for the group; an empty result prints
                        // nothing here.
                        myCommand15.CommandText = "SELECT * FROM Puljedata Where PuljeNr =" + Pulje;
                        OleDbDataReader myReader15 = myCommand15.ExecuteReader();
                        if (myReader15.HasRows)
                        {
                            myReader15.Read();
                            Fritekst = myReader15["Fritekst"].ToString(); 
                            // Printed at y7 = 1080, below the outer border, in a smaller 10-point
                            // font.
                            e1.Graphics.DrawString(Fritekst, new Font("Arial", 10), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new RectangleF(x1+15, y7, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        }                       
                    }
                });
                // Print drives the PrintPage handler above page by page; exceptions thrown inside
                // it, such as database errors or parse failures, arrive here.
                try                                                                                               //Her har vi allt klart för att skriva ut 
                {
                    p.Print();
                }
                catch (Exception ex)
                {
                    // The error is only shown; no pages are retried, and the method goes on to
                    // close the connection.
                    MessageBox.Show(ex.Message, "Obs, noe gikk feil med rapporten!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }                
            }
            // Reached on every path, including a cancelled dialog and a caught exception, so the
            // connection opened above is always closed here.
            myConnection.Close();                                           //DB Lukkes                                                                                  //Avslutter
        } //End of resultliste
    }
}
