/*
 * Builds a new database file through ADOX and then seeds it with one row copied from the database
 * that Form1.ConnectionString points at. Create_New_DB reads the target path, the source
 * connection string and several tournament details from static members of Form1. It fills
 * seventeen in-memory Table objects with Column objects whose name, type, size and nullability are
 * set one at a time, names the tables, creates the file with Catalog.Create and appends the tables
 * to it. Only then does it read the source Versjon table. If that table has a row, selected fields
 * from it are inserted into the new file's Versjon table over a separate OLE DB connection,
 * together with the tournament details and the current time and weekday.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using ADOX;
using System.Data.OleDb;
using System.Runtime.InteropServices;


namespace SolvaNix
{
    /// <summary>
    /// Holds one static routine and no state of its own. Everything Create_New_DB needs comes from
    /// Form1's static members at the moment it runs, so DatabasePath, ConnectionString,
    /// OrganizerName, TournamentName, TournamentVenue and TournamentDate must be set before the
    /// call. Nothing is cached between calls, so a second call reads those members again.
    /// </summary>
    public class Program2
    {
        /// <summary>
        /// Creates the database file at Form1.DatabasePath with a fixed schema and copies a
        /// starting Versjon row into it. The order of steps is fixed. Every Column is appended to
        /// its Table, every Table gets its name, the file is created, and the tables are appended
        /// to the catalog. Only after that is the new file opened for the insert, because the
        /// insert targets a Versjon table that exists in the file only once the catalog holds it.
        /// The method returns nothing and shows nothing to the user, and any ADOX or OLE DB
        /// exception passes straight to the caller.
        /// </summary>
        public static void Create_New_DB()
        {

            // Target file path. It is used in two places: the ACE provider string that creates the
            // file, and the Jet connection string for the seeding insert. Both therefore refer to
            // the same file, and a change to how the path is formed has to be made for both.
            string DWDB = Form1.DatabasePath;

            // Connection string for the newly created file. It stays empty until the catalog has
            // created the file, and it is assigned only on the non-empty-path branch.
            string conString = "";
            string DWdbaseConStr = "";

            // Connection string of the source database, read unchanged from
            // Form1.ConnectionString. Only its Versjon table is used: the first row returned
            // supplies DatabaseID, Puljer and Deltakere for the seed row. The string must already
            // point at an existing database whose Versjon table has those three columns, or the
            // SELECT or the indexer reads below throw.
            DWdbaseConStr = Form1.ConnectionString;


            // An empty path skips all work without any message: no file is created, no tables are
            // built and nothing is inserted. The test compares only against the empty string. A
            // null path is therefore not caught here and goes on to be concatenated into the
            // provider string passed to Create.
            if (DWDB != "")
            {
                // Holds the parameterised INSERT text for the seed row. It is assigned only inside
                // the branch that runs when the source Versjon table has a row.
                string createQuery;

                // Instances of ADOX Catalog are made through Activator rather than with new, and
                // the same pattern is used for Table and Column below.
                Type catType=typeof(Catalog);

                // The catalog is not touched again until Create is called after all tables are
                // built. Every Table and Column configured before that point exists only in
                // memory, not in any file.
                Catalog cat = (Catalog)Activator.CreateInstance(catType);

                Type tableType = typeof(Table);

                // One Table object for each table of the new schema, seventeen in all. Each is
                // filled with columns below, given its name in a block after that, and appended to
                // the catalog in the same order as declared here. A new table needs a declaration
                // here, its columns, a Name assignment and a Tables.Append call, or it never
                // reaches the file.
                Table Tabell_Baner = (Table)Activator.CreateInstance(tableType);
                Table Tabell_CupLag = (Table)Activator.CreateInstance(tableType);
                Table Tabell_CupPuljeData = (Table)Activator.CreateInstance(tableType);
                Table Tabell_CupTabell = (Table)Activator.CreateInstance(tableType);
                Table Tabell_Deltakere = (Table)Activator.CreateInstance(tableType);
                Table Tabell_Dommere = (Table)Activator.CreateInstance(tableType);
                Table Tabell_KampOppsett = (Table)Activator.CreateInstance(tableType);
                Table Tabell_KampOppsett_FlereBaner = (Table)Activator.CreateInstance(tableType);
                Table Tabell_KampOppsett1 = (Table)Activator.CreateInstance(tableType);
                Table Tabell_PuljeData = (Table)Activator.CreateInstance(tableType);
                Table Tabell_Ranking = (Table)Activator.CreateInstance(tableType);
                Table Tabell_Ranking_KlData = (Table)Activator.CreateInstance(tableType);
                Table Tabell_Resultater = (Table)Activator.CreateInstance(tableType);
                Table Tabell_SerieTabell = (Table)Activator.CreateInstance(tableType);
                Table Tabell_SETResultat = (Table)Activator.CreateInstance(tableType);
                Table Tabell_TCupLag = (Table)Activator.CreateInstance(tableType);
                Table Tabell_Versjon = (Table)Activator.CreateInstance(tableType);




                // Every column below is built the same way. A fresh Column comes from Activator,
                // then Name, Type, optionally DefinedSize and Attributes are set, and the column
                // is appended to its table. A new instance is made each time because the single
                // variable col is reused for every column in the method.
                Type colType = typeof(Column);

                Column col = (Column)Activator.CreateInstance(colType);


                // Columns of the Baner table start here. Every Append call in this method passes
                // adVarWChar and 0 as its second and third arguments, whatever the column's own
                // Type is, and the column's Name, Type, DefinedSize and Attributes are all set on
                // the object before it is handed over. Integer columns such as BaneNr carry
                // adColNullable, so rows may leave them empty.
                col = (Column)Activator.CreateInstance(colType);
                col.Name = "BaneNr";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;

                Tabell_Baner.Columns.Append(col, DataTypeEnum.adVarWChar,0);

                // Text columns use adWChar with an explicit DefinedSize, which sets the maximum
                // number of characters the column accepts, here 150. Across this method every
                // DefinedSize is one of 50, 70, 100 or 150. The same column name can therefore
                // have different limits in different tables, so a value that fits one table may be
                // too long for another.
                col = (Column)Activator.CreateInstance(colType);
                col.Name = "BaneNavn";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 150;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Baner.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Banetype";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 150;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Baner.Columns.Append(col, DataTypeEnum.adVarWChar, 0);




                // Columns of the CupLag table: Nr, Lag and CupPulje, all declared adInteger and
                // nullable. Lag here has an integer Type even though a DefinedSize of 100 is also
                // set on it, whereas the Lag column of TCupLag is 150-character text. Code that
                // moves data between these two tables has to go by these declared types.
                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Nr";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_CupLag.Columns.Append(col, DataTypeEnum.adVarWChar, 0);


                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Lag";
                col.Type = DataTypeEnum.adInteger;
                col.DefinedSize = 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_CupLag.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "CupPulje";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_CupLag.Columns.Append(col, DataTypeEnum.adVarWChar, 0);




                // Columns of CupPuljeData begin here. Its names, types and sizes match the first
                // part of the Ranking table's: Nr, RankingNr, Trukket, ForNavn, EtterNavn, Klubb,
                // Klasse_Navn, Opt1, Opt2, Pulje1 and Pulje2. Ranking also has KlasseNr,
                // KlasseType and KlasseNavn, which this table lacks.
                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Nr";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_CupPuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "RankingNr";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_CupPuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                // Trukket is a nullable integer column here, and it has the same type in Ranking.
                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Trukket";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes= ColumnAttributesEnum.adColNullable;
                Tabell_CupPuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                // ForNavn, EtterNavn, Klubb and Klasse_Navn are all 100-character nullable text
                // columns, in this table and in Ranking alike.
                col.Name = "ForNavn";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_CupPuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "EtterNavn";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 100;
                col.Attributes= ColumnAttributesEnum.adColNullable;
                Tabell_CupPuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Klubb";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize= 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_CupPuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Klasse_Navn";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_CupPuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                // Boolean columns such as Opt1 are created without setting Attributes, unlike the
                // integer and text columns around them, so they do not carry the adColNullable
                // flag. This holds for every adBoolean column in the method, from Dommer_Curling
                // to Opsjon1.
                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Opt1";
                col.Type = DataTypeEnum.adBoolean;
                Tabell_CupPuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Opt2";
                col.Type = DataTypeEnum.adBoolean;
                Tabell_CupPuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                // Pulje1 and Pulje2 are a pair of nullable integer columns, repeated with the same
                // names and types in Ranking.
                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Pulje1";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_CupPuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Pulje2";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_CupPuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);


                // CupTabell columns: an integer Nr, a pair of 100-character text columns HLag and
                // BLag, a matching pair of integers HPoeng and BPoeng, then integer Pulje and
                // XFinale. Resultater repeats the first six of these with the same names and
                // types, and replaces XFinale with its own extra columns.
                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Nr";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_CupTabell.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "HLag";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_CupTabell.Columns.Append(col, DataTypeEnum.adVarWChar, 0);


                col = (Column)Activator.CreateInstance(colType);
                col.Name = "BLag";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_CupTabell.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "HPoeng";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_CupTabell.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "BPoeng";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_CupTabell.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Pulje";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_CupTabell.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "XFinale";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_CupTabell.Columns.Append(col, DataTypeEnum.adVarWChar, 0);




                // Deltakere has three columns: an integer Pulje and two 100-character text
                // columns, Lag and Deltaker. Here the pool column is named Pulje, while
                // KampOppsett, KampOppsett1 and PuljeData use PuljeNr for their pool column.
                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Pulje";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Deltakere.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Lag";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Deltakere.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Deltaker";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Deltakere.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                // Dommere columns start here, straight after Deltakere. DommerNr is a plain
                // nullable integer, because no key, index or uniqueness rule is declared for it or
                // for any other column in this method. Duplicate numbers are therefore not
                // rejected by the file itself.
                col = (Column)Activator.CreateInstance(colType);
                col.Name = "DommerNr";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Dommere.Columns.Append(col, DataTypeEnum.adVarWChar, 0);


                // Three 100-character text columns follow, Dommer_FNavn, Dommer_ENavn and
                // Dommer_Lag, and after them the integer Dommer_Kamper.
                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Dommer_FNavn";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize= 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Dommere.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Dommer_ENavn";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Dommere.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Dommer_Lag";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Dommere.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Dommer_Kamper";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Dommere.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                // Four boolean columns, Dommer_Curling, Dommer_Boccia, Dommer_Fotball and
                // Dommer_Handball, end the Dommere table. Like every boolean here, they are
                // created without the nullable attribute.
                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Dommer_Curling";
                col.Type = DataTypeEnum.adBoolean;
                Tabell_Dommere.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Dommer_Boccia";
                col.Type = DataTypeEnum.adBoolean;
                Tabell_Dommere.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Dommer_Fotball";
                col.Type = DataTypeEnum.adBoolean;
                Tabell_Dommere.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Dommer_Handball";
                col.Type = DataTypeEnum.adBoolean;
                Tabell_Dommere.Columns.Append(col, DataTypeEnum.adVarWChar, 0);


                // KampOppsett has ten columns: PuljeNr, KampNr, HLag, BLag, BaneNr, KampTid, Dag,
                // DommerNavn, BaneNavn1 and PrintOrder. HLag and BLag use the same 100-character
                // text layout as in CupTabell and Resultater.
                col = (Column)Activator.CreateInstance(colType);
                col.Name = "PuljeNr";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_KampOppsett.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "KampNr";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_KampOppsett.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "HLag";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_KampOppsett.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "BLag";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_KampOppsett.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "BaneNr";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_KampOppsett.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                // KampTid is stored as 100-character text rather than as a date or time type, here
                // and in KampOppsett_FlereBaner and KampOppsett1. Any ordering on it is by string:
                // "9:00" sorts after "10:00" because the character '9' is greater than '1'.
                col.Name = "KampTid";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_KampOppsett.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Dag";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_KampOppsett.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "DommerNavn";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_KampOppsett.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "BaneNavn1";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_KampOppsett.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                // PrintOrder is a nullable integer. Sorting on it is numeric, unlike sorting on
                // KampTid.
                col = (Column)Activator.CreateInstance(colType);
                col.Name = "PrintOrder";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_KampOppsett.Columns.Append(col, DataTypeEnum.adVarWChar, 0);



                // KampOppsett_FlereBaner columns start here: BaneNr, Pos, KampNr, HLag, BLag,
                // KampTid, two booleans, Dag, Pulje and BaneNavn. Unlike KampOppsett, its pool
                // column is named Pulje rather than PuljeNr, and its court-name column is BaneNavn
                // rather than BaneNavn1. A query written against one layout does not run unchanged
                // against the other.
                col = (Column)Activator.CreateInstance(colType);
                col.Name = "BaneNr";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_KampOppsett_FlereBaner.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Pos";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_KampOppsett_FlereBaner.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "KampNr";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_KampOppsett_FlereBaner.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "HLag";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_KampOppsett_FlereBaner.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "BLag";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_KampOppsett_FlereBaner.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "KampTid";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_KampOppsett_FlereBaner.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                // Status1 and Status2 are booleans, created without the nullable attribute like
                // the other boolean columns.
                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Status1";
                col.Type = DataTypeEnum.adBoolean;
                Tabell_KampOppsett_FlereBaner.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Status2";
                col.Type = DataTypeEnum.adBoolean;
                Tabell_KampOppsett_FlereBaner.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Dag";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_KampOppsett_FlereBaner.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Pulje";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_KampOppsett_FlereBaner.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "BaneNavn";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_KampOppsett_FlereBaner.Columns.Append(col, DataTypeEnum.adVarWChar, 0);


                // KampOppsett1 holds all ten KampOppsett columns under the same names and types,
                // but in a different order: BaneNavn1 comes third here instead of ninth. It then
                // adds PrintMarkert, PrintFra and PrintTil. The orders differ, so SELECT * or an
                // INSERT without a column list lines up values differently in the two tables.
                col = (Column)Activator.CreateInstance(colType);
                col.Name = "PuljeNr";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_KampOppsett1.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "KampNr";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_KampOppsett1.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "BaneNavn1";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_KampOppsett1.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "HLag";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_KampOppsett1.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "BLag";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_KampOppsett1.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "BaneNr";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_KampOppsett1.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "KampTid";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_KampOppsett1.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Dag";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_KampOppsett1.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "DommerNavn";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_KampOppsett1.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "PrintOrder";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_KampOppsett1.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                // PrintMarkert is boolean, while PrintFra and PrintTil are nullable integers.
                // These three columns exist only in KampOppsett1.
                col = (Column)Activator.CreateInstance(colType);
                col.Name = "PrintMarkert";
                col.Type = DataTypeEnum.adBoolean;
                Tabell_KampOppsett1.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "PrintFra";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_KampOppsett1.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "PrintTil";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_KampOppsett1.Columns.Append(col, DataTypeEnum.adVarWChar, 0);



                // PuljeData is the widest table. It starts with integer PuljeNr and the
                // 70-character text columns Klasse, TypeSpill, Baner1 and Baner2, and continues
                // with day flags, schedule settings and free-text fields. Baner1 and Baner2 are
                // text rather than integers, unlike the integer BaneNr columns elsewhere.
                col = (Column)Activator.CreateInstance(colType);
                col.Name = "PuljeNr";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_PuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Klasse";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 70;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_PuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "TypeSpill";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 70;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_PuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Baner1";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 70;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_PuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Baner2";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 70;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_PuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                // Dag2Angitt, Dag3Angitt and Dag4Angitt are three booleans with no Dag1
                // counterpart in this table. Lag1Dag2, which follows, is 100-character text.
                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Dag2Angitt";
                col.Type = DataTypeEnum.adBoolean;
                Tabell_PuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Dag3Angitt";
                col.Type = DataTypeEnum.adBoolean;
                Tabell_PuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Dag4Angitt";
                col.Type = DataTypeEnum.adBoolean;
                Tabell_PuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Lag1Dag2";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_PuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                // Two parallel groups follow: eight columns prefixed N, then eight prefixed R.
                // Each group holds StartTid, Intervall, StartPause and Pause for the suffixes 1
                // and 2. All sixteen are 70-character nullable text, so times and intervals are
                // kept as strings, and code that calculates with them has to parse them first.
                col = (Column)Activator.CreateInstance(colType);
                col.Name = "NStartTid1";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 70;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_PuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "NIntervall1";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 70;
                col.Attributes= ColumnAttributesEnum.adColNullable;
                Tabell_PuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "NStartPause1";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 70;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_PuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "NPause1";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 70;
                col.Attributes= ColumnAttributesEnum.adColNullable;
                Tabell_PuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "NStartTid2";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize= 70;
                col.Attributes= ColumnAttributesEnum.adColNullable;
                Tabell_PuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "NIntervall2";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 70;
                col.Attributes= ColumnAttributesEnum.adColNullable;
                Tabell_PuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "NStartPause2";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 70;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_PuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "NPause2";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize= 70;
                col.Attributes= ColumnAttributesEnum.adColNullable;
                Tabell_PuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "RStartTid1";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize= 70;
                col.Attributes= ColumnAttributesEnum.adColNullable;
                Tabell_PuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "RIntervall1";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 70;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_PuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "RStartPause1";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 70;
                col.Attributes= ColumnAttributesEnum.adColNullable;
                Tabell_PuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "RPause1";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 70;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_PuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "RStartTid2";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize= 70;
                col.Attributes= ColumnAttributesEnum.adColNullable;
                Tabell_PuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "RIntervall2";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize= 70;
                col.Attributes= ColumnAttributesEnum.adColNullable;
                Tabell_PuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "RStartPause2";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 70;
                col.Attributes= ColumnAttributesEnum.adColNullable;
                Tabell_PuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "RPause2";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 70;
                col.Attributes= ColumnAttributesEnum.adColNullable;
                Tabell_PuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);


                // A_Cuplag is the only integer column between the schedule group and the free-text
                // columns. FriTekst, which follows, is 150 characters, while Fritekst1 and
                // Fritekst2 further down are 70.
                col = (Column)Activator.CreateInstance(colType);
                col.Name = "A_Cuplag";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_PuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "FriTekst";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 150;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_PuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Opsjon";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 70;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_PuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                // T_Dato, T_Sted and T_Navn are 70-character text columns. The date is kept as
                // text here, just as TurneringsDato is in Versjon.
                col = (Column)Activator.CreateInstance(colType);
                col.Name = "T_Dato";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 70;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_PuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "T_Sted";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize= 70;
                col.Attributes= ColumnAttributesEnum.adColNullable;
                Tabell_PuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "T_Navn";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 70;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_PuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Fritekst1";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize= 70;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_PuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Fritekst2";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize= 70;
                col.Attributes= ColumnAttributesEnum.adColNullable;
                Tabell_PuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                // Memo1 and Memo2 are ordinary 70-character adWChar columns, like the columns
                // around them, despite their names. Text longer than 70 characters does not fit.
                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Memo1";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize= 70;
                col.Attributes= ColumnAttributesEnum.adColNullable;
                Tabell_PuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Memo2";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize= 70;
                col.Attributes= ColumnAttributesEnum.adColNullable;
                Tabell_PuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                // Tie_Break is boolean. Klasse_T is 70-character text and RankingListe is a
                // nullable integer. The three KO_Opsjon booleans end the PuljeData table.
                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Tie_Break";
                col.Type = DataTypeEnum.adBoolean;
                Tabell_PuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Klasse_T";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 70;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_PuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "RankingListe";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_PuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "KO_Opsjon1";
                col.Type = DataTypeEnum.adBoolean;
                Tabell_PuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "KO_Opsjon2";
                col.Type = DataTypeEnum.adBoolean;
                Tabell_PuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "KO_Opsjon3";
                col.Type = DataTypeEnum.adBoolean;
                Tabell_PuljeData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);




                // Ranking columns start here. They repeat the CupPuljeData layout and add KlasseNr
                // as an integer and KlasseType and KlasseNavn as 100-character text. Klasse_Navn,
                // with an underscore, and KlasseNavn, without one, are two separate columns in
                // this table.
                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Nr";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Ranking.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "RankingNr";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Ranking.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Trukket";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Ranking.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "ForNavn";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize= 100;
                col.Attributes= ColumnAttributesEnum.adColNullable;
                Tabell_Ranking.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "EtterNavn";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize= 100;
                col.Attributes= ColumnAttributesEnum.adColNullable;
                Tabell_Ranking.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Klubb";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Ranking.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "KlasseNr";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Ranking.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Klasse_Navn";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Ranking.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "KlasseType";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Ranking.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "KlasseNavn";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Ranking.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Opt1";
                col.Type = DataTypeEnum.adBoolean;
                Tabell_Ranking.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Opt2";
                col.Type = DataTypeEnum.adBoolean;
                Tabell_Ranking.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Pulje1";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Ranking.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Pulje2";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Ranking.Columns.Append(col, DataTypeEnum.adVarWChar, 0);


                // Ranking_KlData has an integer KlasseNr, four 100-character text columns
                // (TypeSpill, KlasseType, KlasseNavn, SpillOpsjon) and three booleans. TypeSpill
                // here allows 100 characters, while PuljeData's TypeSpill allows 70. An
                // 80-character value fits here but is too long for PuljeData.
                col = (Column)Activator.CreateInstance(colType);
                col.Name = "KlasseNr";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Ranking_KlData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "TypeSpill";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize= 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Ranking_KlData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "KlasseType";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Ranking_KlData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "KlasseNavn";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Ranking_KlData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "SpillOpsjon";
                col.Type=DataTypeEnum.adWChar;
                col.DefinedSize= 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Ranking_KlData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                // TieBreak is boolean in this table, but the column of the same name in Resultater
                // is 70-character text. Code reading TieBreak must check which table it comes
                // from.
                col = (Column)Activator.CreateInstance(colType);
                col.Name = "TieBreak";
                col.Type = DataTypeEnum.adBoolean;
                Tabell_Ranking_KlData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Lagspill";
                col.Type = DataTypeEnum.adBoolean;
                Tabell_Ranking_KlData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Indispill";
                col.Type = DataTypeEnum.adBoolean;
                Tabell_Ranking_KlData.Columns.Append(col, DataTypeEnum.adVarWChar, 0);



                // Resultater columns start here: Nr, HLag, BLag, HPoeng and BPoeng, as in
                // CupTabell, then integer Pulje and Dommer_Nr, and finally the 70-character text
                // columns TieBreak and Opsjon. Dommer_Nr carries an underscore, unlike DommerNr in
                // Dommere.
                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Nr";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Resultater.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "HLag";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Resultater.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "BLag";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Resultater.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "HPoeng";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Resultater.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "BPoeng";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Resultater.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Pulje";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Resultater.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Dommer_Nr";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Resultater.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "TieBreak";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 70;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Resultater.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Opsjon";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 70;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Resultater.Columns.Append(col, DataTypeEnum.adVarWChar, 0);


                // SerieTabell columns start here. Lag is 150-character text, and Kamper, Seire,
                // Uavgjort, Tap, HPoeng, BPoeng, Pulje and Poeng are nullable integers. Lag2 is a
                // second, 100-character text column. A name that fills Lag's 150 characters would
                // not fit into Lag2.
                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Nr";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_SerieTabell.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Lag";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 150;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_SerieTabell.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Kamper";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_SerieTabell.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Seire";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_SerieTabell.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Uavgjort";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_SerieTabell.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Tap";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_SerieTabell.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "HPoeng";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_SerieTabell.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "BPoeng";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_SerieTabell.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Pulje";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_SerieTabell.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Poeng";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_SerieTabell.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Lag2";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_SerieTabell.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                // Sortering1 is an integer, but Sortering2 is 100-character text. Ordering by
                // Sortering2 compares strings, so "10" comes before "9", while ordering by
                // Sortering1 compares numbers.
                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Sortering1";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_SerieTabell.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Sortering2";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_SerieTabell.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                // TB_S and TB_T are 50-character text, the smallest size used in this method apart
                // from PHON.
                col = (Column)Activator.CreateInstance(colType);
                col.Name = "TB_S";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 50;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_SerieTabell.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "TB_T";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 50;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_SerieTabell.Columns.Append(col, DataTypeEnum.adVarWChar, 0);



                // SETResultat columns start here: integer KampNr and AntSet, text HLag and BLag,
                // then five numbered integer pairs from HPoeng1/BPoeng1 to HPoeng5/BPoeng5. The
                // table ends with A_KampPoeng, B_KampPoeng and Pulje. There are exactly five
                // numbered pairs, so per-item scores beyond the fifth have no column.
                col = (Column)Activator.CreateInstance(colType);
                col.Name = "KampNr";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_SETResultat.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "AntSet";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_SETResultat.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "HLag";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_SETResultat.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "BLag";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_SETResultat.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "HPoeng1";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_SETResultat.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "BPoeng1";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_SETResultat.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "HPoeng2";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_SETResultat.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "BPoeng2";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_SETResultat.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "HPoeng3";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_SETResultat.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "BPoeng3";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_SETResultat.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "HPoeng4";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_SETResultat.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "BPoeng4";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_SETResultat.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "HPoeng5";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_SETResultat.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "BPoeng5";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_SETResultat.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "A_KampPoeng";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_SETResultat.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "B_KampPoeng";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_SETResultat.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Pulje";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_SETResultat.Columns.Append(col, DataTypeEnum.adVarWChar, 0);


                // TCupLag has Nr, a 150-character text Lag and CupPulje. It mirrors CupLag's
                // column names but gives Lag a text type.
                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Nr";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_TCupLag.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Lag";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 150;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_TCupLag.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "CupPulje";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_TCupLag.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                // Versjon columns start here, straight after TCupLag. This is the only table the
                // method writes data into. TurneringsDato is 150-character text, and it receives
                // the tournament date string in the insert below.
                col = (Column)Activator.CreateInstance(colType);
                col.Name = "TurneringsDato";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 150;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Versjon.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "TurneringSted";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Versjon.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "TurneringsNavn";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 70;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Versjon.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                // Puljer, Lag, Deltakere and DatabaseID are nullable integers. The insert copies
                // Puljer, Deltakere and DatabaseID from the source row and leaves Lag unset.
                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Puljer";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Versjon.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Lag";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Versjon.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Deltakere";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Versjon.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "DatabaseID";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Versjon.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                // Six integer columns share the ToTrePoeng prefix: the plain one and the suffixes
                // _Boccia, _Curling, _Handball, _Fotball and _Volleyball. None of them is written
                // by the seed insert, so the new row leaves them empty.
                col = (Column)Activator.CreateInstance(colType);
                col.Name = "ToTrePoeng";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Versjon.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "ToTrePoeng_Boccia";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Versjon.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "ToTrePoeng_Curling";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Versjon.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "ToTrePoeng_Handball";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Versjon.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "ToTrePoeng_Fotball";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Versjon.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "ToTrePoeng_Volleyball";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Versjon.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                // LagetDato is 100-character text, and the insert fills it with the same
                // tournament date string as TurneringsDato, not with the current date.
                col = (Column)Activator.CreateInstance(colType);
                col.Name = "LagetDato";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Versjon.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                // Lisensnr, which is text, and Maksreglist, which is an integer, are not given
                // values by the seed insert.
                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Lisensnr";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Versjon.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Maksreglist";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Versjon.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                // OpprettetAv is 70-character text and receives Form1.OrganizerName. A longer
                // organizer name exceeds the column size.
                col = (Column)Activator.CreateInstance(colType);
                col.Name = "OpprettetAv";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 70;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Versjon.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                // ADDR1, ADDR2 and ADDR3 are 100-character text. The insert puts the current HH:mm
                // time into ADDR1 and the weekday name into ADDR2, and leaves ADDR3 unset.
                col = (Column)Activator.CreateInstance(colType);
                col.Name = "ADDR1";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Versjon.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "ADDR2";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Versjon.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "ADDR3";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Versjon.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                // PHON is 50 characters and COMM is 100. The insert writes a single space into
                // both.
                col = (Column)Activator.CreateInstance(colType);
                col.Name = "PHON";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 50;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Versjon.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "COMM";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Versjon.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                // Memo1 in Versjon is 70 characters, while Memo2 to Memo5 are 100. The insert sets
                // Memo1 to Memo4 to a single space and leaves Memo5 unset.
                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Memo1";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 70;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Versjon.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Memo2";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Versjon.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Memo3";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Versjon.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Memo4";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Versjon.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Memo5";
                col.Type = DataTypeEnum.adWChar;
                col.DefinedSize = 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Versjon.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                // Opsjon1, Opsjon2 and Opsjon3 share a prefix but have three different types:
                // boolean, nullable integer and 100-character text. None of them is set by the
                // insert.
                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Opsjon1";
                col.Type = DataTypeEnum.adBoolean;
                Tabell_Versjon.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Opsjon2";
                col.Type = DataTypeEnum.adInteger;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Versjon.Columns.Append(col, DataTypeEnum.adVarWChar, 0);

                col = (Column)Activator.CreateInstance(colType);
                col.Name = "Opsjon3";
                col.Type= DataTypeEnum.adWChar;
                col.DefinedSize = 100;
                col.Attributes = ColumnAttributesEnum.adColNullable;
                Tabell_Versjon.Columns.Append(col, DataTypeEnum.adVarWChar, 0);







                // Names are assigned only after every column is in place and before any table is
                // appended to the catalog. The insert further down targets the name "Versjon" set
                // here, so renaming a table means changing every SQL string that uses that name.
                // No keys, indexes or relations are declared for any of these tables.
                Tabell_Baner.Name ="Baner";
                Tabell_CupLag.Name = "CupLag";
                Tabell_CupPuljeData.Name = "CupPuljeData";
                Tabell_CupTabell.Name = "CupTabell";
                Tabell_Deltakere.Name = "Deltakere";
                Tabell_Dommere.Name = "Dommere";
                Tabell_KampOppsett.Name = "KampOppsett";
                Tabell_KampOppsett_FlereBaner.Name = "KampOppsett_FlereBaner";
                Tabell_KampOppsett1.Name = "KampOppsett1";
                Tabell_PuljeData.Name = "PuljeData";
                Tabell_Ranking.Name = "Ranking";
                Tabell_Ranking_KlData.Name = "Ranking_KlData";
                Tabell_Resultater.Name = "Resultater";
                Tabell_SerieTabell.Name = "SerieTabell";
                Tabell_SETResultat.Name = "SETResultat";
                Tabell_TCupLag.Name = "TCupLag";
                Tabell_Versjon.Name = "Versjon";


                // Creates the new database file at DWDB through the ACE OLE DB 12.0 provider, with
                // the Jet OLEDB:Engine Type property in the same string selecting the file format.
                // Create also connects the catalog to that new file, which is what allows the
                // Tables.Append calls below to write into it. Until this line, all the tables and
                // columns exist only in memory.
                cat.Create("Provider = Microsoft.ACE.OLEDB.12.0;Data Source=" + DWDB + ";;Jet OLEDB:Engine Type=5;");

                // Each Append writes one table with all its columns into the file, in declaration
                // order. An exception partway through stops the method, and the tables appended
                // before it stay in the file.
                cat.Tables.Append(Tabell_Baner);
                cat.Tables.Append(Tabell_CupLag);
                cat.Tables.Append(Tabell_CupPuljeData);
                cat.Tables.Append(Tabell_CupTabell);
                cat.Tables.Append(Tabell_Deltakere);
                cat.Tables.Append(Tabell_Dommere);
                cat.Tables.Append(Tabell_KampOppsett);
                cat.Tables.Append(Tabell_KampOppsett_FlereBaner);
                cat.Tables.Append(Tabell_KampOppsett1);
                cat.Tables.Append(Tabell_PuljeData);
                cat.Tables.Append(Tabell_Ranking);
                cat.Tables.Append(Tabell_Ranking_KlData);
                cat.Tables.Append(Tabell_Resultater);
                cat.Tables.Append(Tabell_SerieTabell);
                cat.Tables.Append(Tabell_SETResultat);
                cat.Tables.Append(Tabell_TCupLag);
                cat.Tables.Append(Tabell_Versjon);

                // Drops this method's reference to the catalog once all seventeen tables are in
                // the file. Nothing later uses the catalog.
                cat = null;

                // Connection string for the seeding insert into the same new file. It uses the Jet
                // 4.0 provider rather than the ACE provider used to create the file, with user
                // admin and an empty password.
                conString = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source = " + DWDB + "; User Id = admin; Password=;";

                // Current local time as 24-hour hours and minutes. For example, five past two in
                // the afternoon gives "14:05". The value goes into ADDR1.
                string KlokkA= DateTime.Now.ToString("HH:mm");
                // Full weekday name in the current culture. For example, a Monday under an English
                // culture gives "Monday". The value goes into ADDR2.
                string Ukedag= DateTime.Now.ToString("dddd");
                // A single space. It is written to PHON, COMM and Memo1 through Memo4, so those
                // columns start out holding one space rather than being empty or null.
                string TblankString = " ";
                // These four values are read from Form1 at the moment of the call and may be null.
                // Each one is turned into an empty string where it is bound to the insert.
                string OprettetAV = Form1.OrganizerName;
                string TurNavn= Form1.TournamentName;
                string tursted = Form1.TournamentVenue;
                string TurDato = Form1.TournamentDate;

               
                // Opens the source database named by Form1.ConnectionString, not the new file.
                // This connection and its reader stay open while the insert runs on a second
                // connection to the new file, and they are closed only at the end.
                OleDbConnection odbcBaner = new OleDbConnection(DWdbaseConStr);
                odbcBaner.Open();
                OleDbCommand odbcBanerC = odbcBaner.CreateCommand();
                OleDbDataReader Banerreader;

                // Reads all columns of the source Versjon table, but only the first row returned
                // is used. The query has no ORDER BY, so if the table holds several rows, the SQL
                // gives no order that decides which one that is.
                odbcBanerC.CommandText = "SELECT * FROM Versjon";

                Banerreader = odbcBanerC.ExecuteReader(CommandBehavior.Default);

                // If the source Versjon table is empty, no row is inserted and the new file's
                // Versjon table stays empty, even though the file and all its tables have already
                // been created.
                if (Banerreader.HasRows == true)
                {
                    // Moves the reader onto the first row so that the indexer reads below return
                    // values from it. Without this call the reader has no current row.
                    Banerreader.Read();
                    // A second connection, this time to the file just created, opened through
                    // conString. The insert below runs on it.
                    OleDbConnection conn = new OleDbConnection(conString);

                    conn.Open();

                    // OLE DB binds the ? placeholders by position, so the names given to
                    // AddWithValue below serve only as labels. Values are bound strictly in the
                    // order they are added, and that order must match this column list one for
                    // one. The list names sixteen columns, with sixteen placeholders and sixteen
                    // parameters. Turneringsdato is spelled with a lowercase d, while the column
                    // was created as TurneringsDato. Versjon columns not listed here, such as Lag,
                    // the ToTrePoeng group, Lisensnr, Maksreglist, ADDR3, Memo5 and the Opsjon
                    // columns, receive no value.
                    createQuery = "Insert into Versjon (LagetDato, DatabaseID, OpprettetAv, ADDR1, ADDR2, TurneringsNavn, PHON, COMM, Memo1, Memo2, Memo3, Memo4, TurneringSted, Turneringsdato, Puljer, Deltakere)" +
                    "VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";



                    OleDbCommand comm = new OleDbCommand(createQuery, conn);
                    // LagetDato and Turneringsdato further down both receive TurDato. A null date
                    // becomes an empty string in both columns.
                    comm.Parameters.AddWithValue("@LagetDato", TurDato ?? "");
                    // DatabaseID is copied as the raw object from the source row, and the
                    // parameter takes its type from that value. A DBNull in the source is passed
                    // through as-is.
                    comm.Parameters.AddWithValue("@DatabaseID", Banerreader["DatabaseID"]);
                    comm.Parameters.AddWithValue("@OpprettetAv", OprettetAV ?? "");
                    // ADDR1 receives the HH:mm time string and ADDR2 the weekday name, both taken
                    // once before the source connection opened.
                    comm.Parameters.AddWithValue("@ADDR1", KlokkA);
                    comm.Parameters.AddWithValue("@ADDR2", Ukedag);
                    comm.Parameters.AddWithValue("@TurneringsNavn", TurNavn ?? "");
                    // The same single-space string fills PHON, COMM and Memo1 to Memo4, which are
                    // the six positions in the column list between TurneringsNavn and
                    // TurneringSted.
                    comm.Parameters.AddWithValue("@PHON", TblankString);
                    comm.Parameters.AddWithValue("@COMM", TblankString);
                    comm.Parameters.AddWithValue("@Memo1", TblankString);
                    comm.Parameters.AddWithValue("@Memo2", TblankString);
                    comm.Parameters.AddWithValue("@Memo3", TblankString);
                    comm.Parameters.AddWithValue("@Memo4", TblankString);
                    // TurneringSted receives the venue, or an empty string when
                    // Form1.TournamentVenue is null.
                    comm.Parameters.AddWithValue("@TurneringSted", tursted ?? "");
                    comm.Parameters.AddWithValue("@Turneringsdato", TurDato ?? "");
                    // Puljer and Deltakere are copied from the same source row as DatabaseID and
                    // passed through as raw objects, including any DBNull.
                    comm.Parameters.AddWithValue("@Puljer", Banerreader["Puljer"]);
                    comm.Parameters.AddWithValue("@Deltakere", Banerreader["Deltakere"]);

                    // Runs the insert once, so the new Versjon table ends up with exactly one row
                    // when this line succeeds.
                    comm.ExecuteNonQuery();

                    // Closes the connection to the new file. The source reader and its connection,
                    // which were opened first, are closed after it.
                    conn.Close();
                }

                // Runs whether or not the source table had a row. The reader is closed first and
                // then the source connection it was read through.
                Banerreader.Close();
                odbcBaner.Close();
            }
        }

    }
}
