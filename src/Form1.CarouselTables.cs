/*
 * Builds the column headers for four result list views (listView12 to listView15) in the language
 * held in Språk_Valg, and fills three standings list views (listView9, listView11, listView12)
 * from the Serietabell table through OleDb. Each loader clears its list view, reads every
 * Serietabell row whose Pulje equals Temp_Pulje, ordered by points and then by tie-breakers, and
 * calls the matching header builder only once the query has returned rows. After that it adds one
 * item per row. The string order in each item must match the column order set by the builder.
 * Every header builder increments the shared counter P_Pulje. Errors inside a loader's try block
 * are caught there and shown in a message box instead of being passed on to the caller.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Media;

namespace SolvaNix
{
    public partial class Form1 : Form
    {
        #region test Oppdaterings Rutiner

        #region private som formaterer listviewer den siste som skriver inn data i innledende runden
        /// <summary>
        /// Adds seven Details-view columns to listView12, with texts chosen by Språk_Valg and the
        /// group number taken from Temp_Pulje. The columns are appended to whatever is already
        /// there, so listView12 must be cleared first. LastTabell1_12 does this with
        /// listView12.Clear(); without that, a second call would leave fourteen headers.
        /// </summary>
        private void PopulateListView12()
        {
            // The column widths below add up to 3 + 40 + 240 + 75 + 75 + 75 + 30 = 538 pixels, so
            // a width of 550 fits all seven columns with 12 pixels to spare. If you widen a
            // column, widen this as well.
            listView12.Width = 550;
            // P_Pulje is form-level state shared with the other builders. Every call adds one to
            // it, whichever language branch runs, so calling this method twice for one load counts
            // twice.
            P_Pulje = P_Pulje + 1;

            // The seven headers are created before the language test. If Språk_Valg matches none
            // of the five names, the columns are still added, but with empty text and default
            // width.
            System.Windows.Forms.ColumnHeader Header1 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader Header2 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader Header3 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader Header4 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader Header5 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader Header6 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader Header7 = new System.Windows.Forms.ColumnHeader();
            // String.Equals compares case-sensitively, so a value such as "norsk" matches no
            // branch. A null Språk_Valg throws NullReferenceException here; when called from
            // LastTabell1_12, that exception is caught there and shown as a message box.
            if (Språk_Valg.Equals("Norsk"))
            {
                // The first column is a 3-pixel spacer. Its header is a dash and every row item
                // gives it an empty string, so the visible data starts at the Nr column.
                Header1.Text = ("-");
                Header1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                Header1.Width = 3;

                Header2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                // The Nr column shows the 1-based rank that the loaders count with their Rad
                // variable, not a value stored in the database.
                Header2.Text = ("Nr");
                Header2.Width = 40;

                Header3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                // Temp_Pulje is joined by string concatenation, so group 2 gives the label
                // "Spiller/Lag i Pulje: 2". The label is fixed when this runs and does not change
                // if Temp_Pulje changes later.
                Header3.Text = ("Spiller/Lag i Pulje: " + Temp_Pulje);
                // The name column is the widest at 240 pixels, because it holds the Lag field, the
                // player or team name.
                Header3.Width = 240;

                Header4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                // Column index 3 receives the Kamper field from the loaders.
                Header4.Text = ("Kamper");
                Header4.Width = 75;

                Header5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                // Column index 4 receives the text "HPoeng - BPoeng", for example "10 - 4".
                Header5.Text = ("Score");
                Header5.Width = 75;

                Header6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                // Column index 5 receives the Poeng field, which is also the first ORDER BY key in
                // the loaders' query.
                Header6.Text = ("Poeng");
                Header6.Width = 75;

                Header7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                // Column index 6, headed "*", receives the Sortering2 field.
                Header7.Text = ("*");
                Header7.Width = 30;
            }
            else if (Språk_Valg.Equals("Dansk"))
            {
                // The Danish branch differs from the Norwegian one only in the team word and the
                // matches label. Alignments and widths are the same in every language branch, so
                // the 550-pixel total holds for all of them.
                Header1.Text = ("-");
                Header1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                Header1.Width = 3;

                Header2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header2.Text = ("Nr");
                Header2.Width = 40;

                Header3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                // The group label is again built from Temp_Pulje, so it shows the same number as
                // in the other languages.
                Header3.Text = ("Spiller/Hold i Pulje: " + Temp_Pulje);
                Header3.Width = 240;

                Header4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header4.Text = ("Matcher");
                Header4.Width = 75;

                Header5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header5.Text = ("Score");
                Header5.Width = 75;

                Header6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header6.Text = ("Poeng");
                Header6.Width = 75;

                Header7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header7.Text = ("*");
                Header7.Width = 30;
            }
            else if (Språk_Valg.Equals("Svensk"))
            {
                // The Swedish branch uses "Grupp" in the group label and "Matcher" for the matches
                // column.
                Header1.Text = ("-");
                Header1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                Header1.Width = 3;

                Header2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header2.Text = ("Nr");
                Header2.Width = 40;

                Header3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                // Again the label is built by concatenation, for example "Spelare/Lag i Grupp: 3"
                // for group 3.
                Header3.Text = ("Spelare/Lag i Grupp: " + Temp_Pulje);
                Header3.Width = 240;

                Header4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header4.Text = ("Matcher");
                Header4.Width = 75;

                Header5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header5.Text = ("Score");
                Header5.Width = 75;

                Header6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header6.Text = ("Poãng");
                Header6.Width = 75;

                Header7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header7.Text = ("*");
                Header7.Width = 30;
            }
            else if (Språk_Valg.Equals("English"))
            {
                // The English branch uses "Group" in the name-column label and "Matches" and
                // "Points" for the numeric columns.
                Header1.Text = ("-");
                Header1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                Header1.Width = 3;

                Header2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header2.Text = ("Nr");
                Header2.Width = 40;

                Header3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                // For example, Temp_Pulje 1 gives "Athletes/Teams in Group: 1".
                Header3.Text = ("Athletes/Teams in Group: " + Temp_Pulje);
                Header3.Width = 240;

                Header4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header4.Text = ("Matches");
                Header4.Width = 75;

                Header5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header5.Text = ("Score");
                Header5.Width = 75;

                Header6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header6.Text = ("Points");
                Header6.Width = 75;

                Header7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header7.Text = ("*");
                Header7.Width = 30;
            }
            else if (Språk_Valg.Equals("Finnish"))
            {
                Header1.Text = ("-");
                Header1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                Header1.Width = 3;

                Header2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header2.Text = ("Nr");
                Header2.Width = 40;

                Header3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                Header3.Text = ("Athletes/Teams in Group: " + Temp_Pulje);
                Header3.Width = 240;

                Header4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header4.Text = ("Matches");
                Header4.Width = 75;

                Header5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header5.Text = ("Score");
                Header5.Width = 75;

                Header6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header6.Text = ("Points");
                Header6.Width = 75;

                Header7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header7.Text = ("*");
                Header7.Width = 30;
            }
            // The Add order fixes each column's index: 0 spacer, 1 Nr, 2 name, 3 matches, 4 score,
            // 5 points, 6 star. The loaders build their string arrays in this same index order, so
            // reordering the columns here requires reordering those arrays too.
            listView12.Columns.Add(Header1);
            listView12.Columns.Add(Header2);
            listView12.Columns.Add(Header3);
            listView12.Columns.Add(Header4);
            listView12.Columns.Add(Header5);
            listView12.Columns.Add(Header6);
            listView12.Columns.Add(Header7);
            // Headers and subitem columns appear as a table only in Details view. The view is set
            // after the columns are added.
            listView12.View = System.Windows.Forms.View.Details;
        }
        #endregion

        #region private som formaterer listviewer den siste som skriver inn data i Semifinale til nr 2 finalen
        /// <summary>
        /// Gives listView13 the same seven-column layout that PopulateListView12 gives listView12,
        /// with identical texts, widths and alignments per language. The headers are appended, so
        /// any caller must clear listView13 before calling, or the columns will be duplicated.
        /// </summary>
        private void PopulateListView13()
        {
            // 550 pixels holds the 538 pixels of column widths set below.
            listView13.Width = 550;
            // This is the same shared counter that the other three builders increment, so header
            // setup for any of the four tables advances it.
            P_Pulje = P_Pulje + 1;

            System.Windows.Forms.ColumnHeader Header1 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader Header2 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader Header3 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader Header4 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader Header5 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader Header6 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader Header7 = new System.Windows.Forms.ColumnHeader();
            // If Språk_Valg names none of the five languages, all seven headers keep empty text
            // and their default width.
            if (Språk_Valg.Equals("Norsk"))
            {
                Header1.Text = ("-");
                Header1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                Header1.Width = 3;

                Header2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header2.Text = ("Nr");
                Header2.Width = 40;

                Header3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                // The group number is read from Temp_Pulje, not from P_Pulje, so the increment
                // above does not affect this label.
                Header3.Text = ("Spiller/Lag i Pulje: " + Temp_Pulje);
                Header3.Width = 240;

                Header4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header4.Text = ("Kamper");
                Header4.Width = 75;

                Header5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header5.Text = ("Score");
                Header5.Width = 75;

                Header6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header6.Text = ("Poeng");
                Header6.Width = 75;

                Header7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header7.Text = ("*");
                Header7.Width = 30;
            }
            else if (Språk_Valg.Equals("Dansk"))
            {
                Header1.Text = ("-");
                Header1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                Header1.Width = 3;

                Header2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header2.Text = ("Nr");
                Header2.Width = 40;

                Header3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                // The Danish group label differs from the Norwegian one only in the word "Hold".
                Header3.Text = ("Spiller/Hold i Pulje: " + Temp_Pulje);
                Header3.Width = 240;

                Header4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header4.Text = ("Matcher");
                Header4.Width = 75;

                Header5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header5.Text = ("Score");
                Header5.Width = 75;

                Header6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header6.Text = ("Poeng");
                Header6.Width = 75;

                Header7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header7.Text = ("*");
                Header7.Width = 30;
            }
            else if (Språk_Valg.Equals("Svensk"))
            {
                Header1.Text = ("-");
                Header1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                Header1.Width = 3;

                Header2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header2.Text = ("Nr");
                Header2.Width = 40;

                Header3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                // The Swedish label uses "Grupp", and the group number comes from Temp_Pulje here
                // as well.
                Header3.Text = ("Spelare/Lag i Grupp: " + Temp_Pulje);
                Header3.Width = 240;

                Header4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header4.Text = ("Matcher");
                Header4.Width = 75;

                Header5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header5.Text = ("Score");
                Header5.Width = 75;

                Header6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header6.Text = ("Poãng");
                Header6.Width = 75;

                Header7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header7.Text = ("*");
                Header7.Width = 30;
            }
            else if (Språk_Valg.Equals("English"))
            {
                Header1.Text = ("-");
                Header1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                Header1.Width = 3;

                Header2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header2.Text = ("Nr");
                Header2.Width = 40;

                Header3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                // The English label, for example "Athletes/Teams in Group: 4" when Temp_Pulje is
                // 4.
                Header3.Text = ("Athletes/Teams in Group: " + Temp_Pulje);
                Header3.Width = 240;

                Header4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header4.Text = ("Matches");
                Header4.Width = 75;

                Header5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header5.Text = ("Score");
                Header5.Width = 75;

                Header6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header6.Text = ("Points");
                Header6.Width = 75;

                Header7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header7.Text = ("*");
                Header7.Width = 30;
            }
            else if (Språk_Valg.Equals("Finnish"))
            {
                Header1.Text = ("-");
                Header1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                Header1.Width = 3;

                Header2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header2.Text = ("Nr");
                Header2.Width = 40;

                Header3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                Header3.Text = ("Athletes/Teams in Group: " + Temp_Pulje);
                Header3.Width = 240;

                Header4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header4.Text = ("Matches");
                Header4.Width = 75;

                Header5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header5.Text = ("Score");
                Header5.Width = 75;

                Header6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header6.Text = ("Points");
                Header6.Width = 75;

                Header7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header7.Text = ("*");
                Header7.Width = 30;
            }
            // Columns.Add appends to the existing header collection, so the index order set here
            // must match the item arrays used to fill listView13.
            listView13.Columns.Add(Header1);
            listView13.Columns.Add(Header2);
            listView13.Columns.Add(Header3);
            listView13.Columns.Add(Header4);
            listView13.Columns.Add(Header5);
            listView13.Columns.Add(Header6);
            listView13.Columns.Add(Header7);
            // Switch to Details view so that the headers and subitems display as columns.
            listView13.View = System.Windows.Forms.View.Details;
        }
        #endregion

        #region private som formaterer listviewer den siste som skriver inn data i A-Final/B-Final
        /// <summary>
        /// Gives listView14 the same seven-column layout as the other builders, in the language
        /// from Språk_Valg. It also increments P_Pulje and appends columns without removing any, so
        /// clear listView14 before calling it.
        /// </summary>
        private void PopulateListView14()
        {
            // The fixed width 550 fits the 538 pixels of column widths below.
            listView14.Width = 550;
            // Like every builder in this file, this adds one to the shared P_Pulje on each call.
            P_Pulje = P_Pulje + 1;

            System.Windows.Forms.ColumnHeader Header1 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader Header2 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader Header3 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader Header4 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader Header5 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader Header6 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader Header7 = new System.Windows.Forms.ColumnHeader();
            // Only the five exact language strings are recognised. Any other value adds seven
            // untitled columns.
            if (Språk_Valg.Equals("Norsk"))
            {
                Header1.Text = ("-");
                Header1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                Header1.Width = 3;

                Header2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header2.Text = ("Nr");
                Header2.Width = 40;

                Header3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                // The group label uses Temp_Pulje as it stands at the moment of the call.
                Header3.Text = ("Spiller/Lag i Pulje: " + Temp_Pulje);
                Header3.Width = 240;

                Header4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header4.Text = ("Kamper");
                Header4.Width = 75;

                Header5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header5.Text = ("Score");
                Header5.Width = 75;

                Header6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header6.Text = ("Poeng");
                Header6.Width = 75;

                Header7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header7.Text = ("*");
                Header7.Width = 30;
            }
            else if (Språk_Valg.Equals("Dansk"))
            {
                Header1.Text = ("-");
                Header1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                Header1.Width = 3;

                Header2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header2.Text = ("Nr");
                Header2.Width = 40;

                Header3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                Header3.Text = ("Spiller/Hold i Pulje: " + Temp_Pulje);
                Header3.Width = 240;

                Header4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header4.Text = ("Matcher");
                Header4.Width = 75;

                Header5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header5.Text = ("Score");
                Header5.Width = 75;

                Header6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header6.Text = ("Poeng");
                Header6.Width = 75;

                Header7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header7.Text = ("*");
                Header7.Width = 30;
            }
            else if (Språk_Valg.Equals("Svensk"))
            {
                Header1.Text = ("-");
                Header1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                Header1.Width = 3;

                Header2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header2.Text = ("Nr");
                Header2.Width = 40;

                Header3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                Header3.Text = ("Spelare/Lag i Grupp: " + Temp_Pulje);
                Header3.Width = 240;

                Header4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header4.Text = ("Matcher");
                Header4.Width = 75;

                Header5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header5.Text = ("Score");
                Header5.Width = 75;

                Header6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header6.Text = ("Poãng");
                Header6.Width = 75;

                Header7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header7.Text = ("*");
                Header7.Width = 30;
            }
            else if (Språk_Valg.Equals("English"))
            {
                Header1.Text = ("-");
                Header1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                Header1.Width = 3;

                Header2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header2.Text = ("Nr");
                Header2.Width = 40;

                Header3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                Header3.Text = ("Athletes/Teams in Group: " + Temp_Pulje);
                Header3.Width = 240;

                Header4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header4.Text = ("Matches");
                Header4.Width = 75;

                Header5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header5.Text = ("Score");
                Header5.Width = 75;

                Header6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header6.Text = ("Points");
                Header6.Width = 75;

                Header7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header7.Text = ("*");
                Header7.Width = 30;
            }
            else if (Språk_Valg.Equals("Finnish"))
            {
                Header1.Text = ("-");
                Header1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                Header1.Width = 3;

                Header2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header2.Text = ("Nr");
                Header2.Width = 40;

                Header3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                Header3.Text = ("Athletes/Teams in Group: " + Temp_Pulje);
                Header3.Width = 240;

                Header4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header4.Text = ("Matches");
                Header4.Width = 75;

                Header5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header5.Text = ("Score");
                Header5.Width = 75;

                Header6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header6.Text = ("Points");
                Header6.Width = 75;

                Header7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header7.Text = ("*");
                Header7.Width = 30;
            }
            // The columns are appended at indexes 0 to 6 in header order. Row items must supply
            // their strings in that same order, starting with the spacer.
            listView14.Columns.Add(Header1);
            listView14.Columns.Add(Header2);
            listView14.Columns.Add(Header3);
            listView14.Columns.Add(Header4);
            listView14.Columns.Add(Header5);
            listView14.Columns.Add(Header6);
            listView14.Columns.Add(Header7);
            // Details view is needed for the columns to appear at all.
            listView14.View = System.Windows.Forms.View.Details;
        }
        #endregion

        #region private som formaterer listviewer den siste som skriver inn data i Bronsefinalen
        /// <summary>
        /// Gives listView15 the shared seven-column layout in the language from Språk_Valg. Like
        /// the other builders, it increments P_Pulje and appends columns, so the list view must be
        /// cleared before each call.
        /// </summary>
        private void PopulateListView15()
        {
            // The 550-pixel width is sized to the 538 pixels of columns.
            listView15.Width = 550;
            // One more increment of the shared P_Pulje counter per call.
            P_Pulje = P_Pulje + 1;

            System.Windows.Forms.ColumnHeader Header1 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader Header2 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader Header3 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader Header4 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader Header5 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader Header6 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader Header7 = new System.Windows.Forms.ColumnHeader();
            // A value outside the five recognised names leaves all headers untitled. A null value
            // throws here.
            if (Språk_Valg.Equals("Norsk"))
            {
                Header1.Text = ("-");
                Header1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                Header1.Width = 3;

                Header2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header2.Text = ("Nr");
                Header2.Width = 40;

                Header3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                // The Norwegian group label, built from Temp_Pulje.
                Header3.Text = ("Spiller/Lag i Pulje: " + Temp_Pulje);
                Header3.Width = 240;

                Header4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header4.Text = ("Kamper");
                Header4.Width = 75;

                Header5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header5.Text = ("Score");
                Header5.Width = 75;

                Header6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header6.Text = ("Poeng");
                Header6.Width = 75;

                Header7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header7.Text = ("*");
                Header7.Width = 30;
            }
            else if (Språk_Valg.Equals("Dansk"))
            {
                Header1.Text = ("-");
                Header1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                Header1.Width = 3;

                Header2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header2.Text = ("Nr");
                Header2.Width = 40;

                Header3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                Header3.Text = ("Spiller/Hold i Pulje: " + Temp_Pulje);
                Header3.Width = 240;

                Header4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header4.Text = ("Matcher");
                Header4.Width = 75;

                Header5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header5.Text = ("Score");
                Header5.Width = 75;

                Header6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header6.Text = ("Poeng");
                Header6.Width = 75;

                Header7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header7.Text = ("*");
                Header7.Width = 30;
            }
            else if (Språk_Valg.Equals("Svensk"))
            {
                Header1.Text = ("-");
                Header1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                Header1.Width = 3;

                Header2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header2.Text = ("Nr");
                Header2.Width = 40;

                Header3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                Header3.Text = ("Spelare/Lag i Grupp: " + Temp_Pulje);
                Header3.Width = 240;

                Header4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header4.Text = ("Matcher");
                Header4.Width = 75;

                Header5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header5.Text = ("Score");
                Header5.Width = 75;

                Header6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header6.Text = ("Poãng");
                Header6.Width = 75;

                Header7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header7.Text = ("*");
                Header7.Width = 30;
            }
            else if (Språk_Valg.Equals("English"))
            {
                Header1.Text = ("-");
                Header1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                Header1.Width = 3;

                Header2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header2.Text = ("Nr");
                Header2.Width = 40;

                Header3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                Header3.Text = ("Athletes/Teams in Group: " + Temp_Pulje);
                Header3.Width = 240;

                Header4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header4.Text = ("Matches");
                Header4.Width = 75;

                Header5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header5.Text = ("Score");
                Header5.Width = 75;

                Header6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header6.Text = ("Points");
                Header6.Width = 75;

                Header7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header7.Text = ("*");
                Header7.Width = 30;
            }
            else if (Språk_Valg.Equals("Finnish"))
            {
                Header1.Text = ("-");
                Header1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                Header1.Width = 3;

                Header2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header2.Text = ("Nr");
                Header2.Width = 40;

                Header3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                Header3.Text = ("Athletes/Teams in Group: " + Temp_Pulje);
                Header3.Width = 240;

                Header4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header4.Text = ("Matches");
                Header4.Width = 75;

                Header5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header5.Text = ("Score");
                Header5.Width = 75;

                Header6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header6.Text = ("Points");
                Header6.Width = 75;

                Header7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                Header7.Text = ("*");
                Header7.Width = 30;
            }
            // Add order sets the column indexes that row items fill: spacer, Nr, name, matches,
            // score, points, star.
            listView15.Columns.Add(Header1);
            listView15.Columns.Add(Header2);
            listView15.Columns.Add(Header3);
            listView15.Columns.Add(Header4);
            listView15.Columns.Add(Header5);
            listView15.Columns.Add(Header6);
            listView15.Columns.Add(Header7);
            // Details view shows the header row and one line per item with its subitems.
            listView15.View = System.Windows.Forms.View.Details;
        }
        #endregion

        #region private som henter inn data til serietabellen for innledende runde
        /// <summary>
        /// Rebuilds the listView9 standings for the group in Temp_Pulje. It clears the view,
        /// queries Serietabell and adds one ranked row per team, calling PopulateListView9 to set
        /// up the columns before the first row.
        /// </summary>
        private void LastTabell1_9 (Int32 X)
        {
            int CProsess;
            string CNavn;
            string CKamper;
            string CPluss;
            string CStilling;
            string CPoeng;
            // Rad is the 1-based display rank. It goes up once per row read, so tied teams still
            // get consecutive numbers: three teams equal on every sort key show as 1, 2 and 3 in
            // the order the query returns them.
            int Rad = 1;
            // Items.Clear removes only the rows.
            listView9.Items.Clear();
            // ListView.Clear also removes all columns. This lets the header builder add a fresh
            // set without duplicates, and it leaves the view empty if the method returns early.
            listView9.Clear();
            try
            {
                // Group 0 means nothing is loaded. The method returns with listView9 empty and
                // without columns, and no connection is opened.
                if (Temp_Pulje == 0)
                {
                    return;
                }

                // Each call opens its own connection from the shared Connectionstring and closes
                // it before returning on the paths below.
                OleDbConnection myOleDbConnection; myOleDbConnection = new OleDbConnection(Connectionstring);
                myOleDbConnection.Open();
                OleDbCommand myOleDbCommand = myOleDbConnection.CreateCommand();
                // Teams are ranked by Poeng, then by score difference HPoeng minus BPoeng, then by
                // total score, then by Sortering1. For example, two teams on 6 points with 10-4
                // and 12-7 have differences of 6 and 5, so the 10-4 team ranks first. Between 10-4
                // and 12-6, both with difference 6, the totals of 14 and 18 put the 12-6 team
                // first.
                myOleDbCommand.CommandText = "SELECT * from Serietabell where Pulje = " + Temp_Pulje + " Order By Poeng desc, (HPoeng-BPoeng) desc, (HPoeng+Bpoeng) desc, Sortering1 desc";
                // vi ser først etter hvem som har høyest kampscore, deretter kampdifferansen
                OleDbDataReader myOleDbDataReader = myOleDbCommand.ExecuteReader(CommandBehavior.Default);
                // When the group has no rows, the header builder is skipped, so listView9 stays
                // without columns rather than showing an empty table.
                if (myOleDbDataReader.HasRows == true)
                {
                    // Create columns for every subs now we should se the table!!

                    PopulateListView9();
                    // Read all rows
                    while (myOleDbDataReader.Read() == true)
                    {
                        // Setting Visible inside the loop shows the list once the first row has
                        // been read. A group with no rows leaves Visible as it was.
                        listView9.Visible = true;
                        CProsess = Rad;
                        CNavn = myOleDbDataReader["Lag"].ToString();
                        // The score is joined as text, so HPoeng 10 and BPoeng 4 give "10 - 4". A
                        // DBNull field converts to an empty string, which would give " - 4".
                        CStilling = myOleDbDataReader["HPoeng"].ToString() + " - " + myOleDbDataReader["BPoeng"].ToString();
                        CKamper = myOleDbDataReader["Kamper"].ToString();
                        CPoeng = myOleDbDataReader["Poeng"].ToString();
                        // Sortering2 is only displayed, in the "*" column. The query sorts on
                        // Sortering1, not on this field.
                        CPluss = myOleDbDataReader["Sortering2"].ToString();
                        // The leading empty string fills the spacer at index 0, so rank, Lag,
                        // Kamper, score, Poeng and Sortering2 fall under columns 1 to 6.
                        ListViewItem item = new ListViewItem(new string[] { "", Convert.ToString(CProsess), CNavn, CKamper, CStilling, CPoeng, CPluss });
                        listView9.Items.Add(item);
                        Rad = Rad + 1;
                    }
                }
                else
                {
                    // When there are no rows, the connection is closed and the method returns,
                    // leaving listView9 cleared and without columns.
                    myOleDbConnection.Close();
                    return;
                }
                // On the normal path the reader is closed first, then the connection.
                myOleDbDataReader.Close();
                myOleDbConnection.Close();
            }
            catch
            {
                // Any exception from opening the connection, running the query, reading rows or
                // building headers ends the method here. Rows already added stay in listView9, so
                // a failure part-way leaves a partial table.
                MessageBox.Show("Feil ifm lasting av tabell 1", "Lasting av tabell 1", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region private som henter inn data til serietabellen for andre runde Semifinale til 4-6 plass
        /// <summary>
        /// Same flow as LastTabell1_9 but for listView11, with PopulateListView11 building the
        /// columns. The query is identical, so both tables list the same rows unless Temp_Pulje
        /// changes between the two calls.
        /// </summary>
        private void LastTabell1_11(Int32 X)
        {
            int CProsess;
            string CNavn;
            string CKamper;
            string CPluss;
            string CStilling;
            string CPoeng;
            // Rank counter for the Nr column, starting at 1 for the top team.
            int Rad = 1;
            listView11.Items.Clear();
            // This removes the columns as well as the items, which is needed because
            // PopulateListView11 is called again below for each non-empty load.
            listView11.Clear();
            try
            {
                // Returns before any database access when no group is set, leaving listView11
                // empty.
                if (Temp_Pulje == 0)
                {
                    return;
                }

                OleDbConnection myOleDbConnection; myOleDbConnection = new OleDbConnection(Connectionstring);
                myOleDbConnection.Open();
                OleDbCommand myOleDbCommand = myOleDbConnection.CreateCommand();
                // The same four-key ordering as LastTabell1_9. For example, teams A (4 points,
                // 8-8) and B (4 points, 6-2) have differences of 0 and 4, so B is ranked 1 and A
                // 2.
                myOleDbCommand.CommandText = "SELECT * from Serietabell where Pulje = " + Temp_Pulje + " Order By Poeng desc, (HPoeng-BPoeng) desc, (HPoeng+Bpoeng) desc, Sortering1 desc";
                // vi ser først etter hvem som har høyest kampscore, deretter kampdifferansen
                OleDbDataReader myOleDbDataReader = myOleDbCommand.ExecuteReader(CommandBehavior.Default);
                // Headers are built only when the query returns rows.
                if (myOleDbDataReader.HasRows == true)
                {
                    // Create columns for every subs now we should se the table!!

                    PopulateListView11();
                    // Read all rows
                    while (myOleDbDataReader.Read() == true)
                    {
                        // Makes listView11 visible once there is at least one row to show.
                        listView11.Visible = true;
                        CProsess = Rad;
                        CNavn = myOleDbDataReader["Lag"].ToString();
                        // The home and away totals are joined as "HPoeng - BPoeng", for example "7
                        // - 3".
                        CStilling = myOleDbDataReader["HPoeng"].ToString() + " - " + myOleDbDataReader["BPoeng"].ToString();
                        CKamper = myOleDbDataReader["Kamper"].ToString();
                        CPoeng = myOleDbDataReader["Poeng"].ToString();
                        CPluss = myOleDbDataReader["Sortering2"].ToString();

                        // Each item has seven strings in column order, with the empty spacer
                        // first.
                        ListViewItem item = new ListViewItem(new string[] { "", Convert.ToString(CProsess), CNavn, CKamper, CStilling, CPoeng, CPluss });
                        listView11.Items.Add(item);

                        // The next row gets the next rank.
                        Rad = Rad + 1;
                    }
                }
                else
                {
                    // The no-row path closes only the connection before returning.
                    myOleDbConnection.Close();
                    return;
                }
                myOleDbDataReader.Close();
                myOleDbConnection.Close();
            }
            catch
            {
                // Errors are shown in a message box and not rethrown, so the caller continues with
                // whatever listView11 holds.
                MessageBox.Show("Feil ifm lasting av tabell 2", "Lasting av tabell 1", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region private som henter inn data til serietabellen for andre runde Semifinale til nr 2 finalen
        /// <summary>
        /// Loads listView12 from the same Serietabell query and uses PopulateListView12 above for
        /// the columns. Because that builder increments P_Pulje, each load of a group with rows
        /// adds one to P_Pulje. Group 0 or an empty group leaves P_Pulje unchanged.
        /// </summary>
        private void LastTabell1_12(Int32 X)
        {
            int CProsess;
            string CNavn;
            string CKamper;
            string CPluss;
            string CStilling;
            string CPoeng;
            // The 1-based rank shown in the Nr column.
            int Rad = 1;
            listView12.Items.Clear();
            // Clear must run before PopulateListView12 is called, because that method appends
            // seven columns. Without it, each reload would add seven more columns.
            listView12.Clear();
            try
            {
                // When Temp_Pulje is 0, the method returns before P_Pulje is touched and before a
                // connection is opened.
                if (Temp_Pulje == 0)
                {
                    return;
                }

                OleDbConnection myOleDbConnection; myOleDbConnection = new OleDbConnection(Connectionstring);
                myOleDbConnection.Open();
                OleDbCommand myOleDbCommand = myOleDbConnection.CreateCommand();
                // The ranking uses the same keys as the other loaders. For example, three teams on
                // 3 points with 5-5, 9-9 and 4-2 have differences of 0, 0 and 2: the 4-2 team
                // comes first, and the 9-9 team ranks ahead of 5-5 on a total of 18 against 10.
                myOleDbCommand.CommandText = "SELECT * from Serietabell where Pulje = " + Temp_Pulje + " Order By Poeng desc, (HPoeng-BPoeng) desc, (HPoeng+Bpoeng) desc, Sortering1 desc";
                // vi ser først etter hvem som har høyest kampscore, deretter kampdifferansen
                OleDbDataReader myOleDbDataReader = myOleDbCommand.ExecuteReader(CommandBehavior.Default);
                // With no rows, PopulateListView12 is not called, so neither the columns nor the
                // P_Pulje increment happen.
                if (myOleDbDataReader.HasRows == true)
                {
                    // Create columns for every subs now we should se the table!!

                    PopulateListView12();
                    // Read all rows
                    while (myOleDbDataReader.Read() == true)
                    {
                        // Shows listView12 as soon as a row has been read.
                        listView12.Visible = true;
                        CProsess = Rad;
                        CNavn = myOleDbDataReader["Lag"].ToString();
                        // Builds the score text, for example HPoeng 12 and BPoeng 7 give "12 - 7".
                        CStilling = myOleDbDataReader["HPoeng"].ToString() + " - " + myOleDbDataReader["BPoeng"].ToString();
                        CKamper = myOleDbDataReader["Kamper"].ToString();
                        CPoeng = myOleDbDataReader["Poeng"].ToString();
                        CPluss = myOleDbDataReader["Sortering2"].ToString();
                        // The empty first string lines up with the 3-pixel "-" column created by
                        // PopulateListView12, so each later value sits under its header.
                        ListViewItem item = new ListViewItem(new string[] { "", Convert.ToString(CProsess), CNavn, CKamper, CStilling, CPoeng, CPluss });
                        listView12.Items.Add(item);
                        // The rank is advanced after each added row.
                        Rad = Rad + 1;
                    }
                }
                else
                {
                    // The no-row path closes the connection and returns, leaving listView12 empty.
                    myOleDbConnection.Close();
                    return;
                }
                myOleDbDataReader.Close();
                myOleDbConnection.Close();
            }
            catch
            {
                // A failure in the query, in reading rows or in PopulateListView12, including a
                // null Språk_Valg, is caught here and shown in a message box. Any rows already
                // added remain visible.
                MessageBox.Show("Feil ifm lasting av tabell 3", "Lasting av tabell 1", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion
        #endregion
    }
}
