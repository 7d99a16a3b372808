// Stand-in for the ADOX COM library (there is no COM under Mono). It holds only the members that
// Program2.Create_New_DB and Program3.Update_DB call, and does the work on SQLite through the
// System.Data.OleDb stand-in: Create makes the file, Tables.Append and Columns.Append make the
// tables and columns, with the declared types that the OleDb stand-in maps back to Jet's types.
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;

namespace ADOX
{
    public enum DataTypeEnum { adBoolean = 11, adInteger = 3, adWChar = 130, adVarWChar = 202 }

    public enum ColumnAttributesEnum { adColFixed = 1, adColNullable = 2 }

    public class Catalog
    {
        private object connection;
        public Tables Tables { get; private set; }

        public Catalog()
        {
            Tables = new Tables(this);
        }

        /// <summary>The connection string of an existing database file.</summary>
        public object ActiveConnection
        {
            get { return connection; }
            set { connection = value; }
        }

        /// <summary>Makes a new, empty database file; an existing file is an error, as in ADOX.</summary>
        public object Create(string ConnectString)
        {
            string file = OleDbConnection.DataSourceOf(ConnectString);
            if (System.IO.File.Exists(file))
                throw new InvalidOperationException("Database already exists.");
            Mono.Data.Sqlite.SqliteConnection.CreateFile(file);
            connection = ConnectString;
            return connection;
        }

        internal void Execute(string sql)
        {
            using (OleDbConnection conn = new OleDbConnection((string)connection))
            {
                conn.Open();
                new OleDbCommand(sql, conn).ExecuteNonQuery();
            }
        }
    }

    public class Tables
    {
        private readonly Catalog catalog;

        internal Tables(Catalog catalog)
        {
            this.catalog = catalog;
        }

        public void Append(object Item)
        {
            Table table = (Table)Item;
            table.Catalog = catalog;
            if (table.Columns.Count > 0)
                catalog.Execute("CREATE TABLE [" + table.Name + "] (" + string.Join(", ", table.Columns.Select(c => c.Definition())) + ")");
        }
    }

    public class Table
    {
        public string Name { get; set; }
        public Columns Columns { get; private set; }
        internal Catalog Catalog;

        public Table()
        {
            Columns = new Columns(this);
        }
    }

    public class Columns : List<Column>
    {
        private readonly Table table;

        internal Columns(Table table)
        {
            this.table = table;
        }

        /// <summary>The Column's own Type and DefinedSize decide the column; a table already in the
        /// file gets the column at once (made with it when it was appended without columns).</summary>
        public void Append(object Item, DataTypeEnum Type, int DefinedSize)
        {
            Column column = (Column)Item;
            Add(column);
            if (table.Catalog == null)
                return;
            if (Count == 1)
                table.Catalog.Execute("CREATE TABLE [" + table.Name + "] (" + column.Definition() + ")");
            else
                table.Catalog.Execute("ALTER TABLE [" + table.Name + "] ADD COLUMN " + column.Definition());
        }
    }

    public class Column
    {
        public string Name { get; set; }
        public DataTypeEnum Type { get; set; } = DataTypeEnum.adVarWChar;
        public int DefinedSize { get; set; }
        public ColumnAttributesEnum Attributes { get; set; }

        /// <summary>A Yes/No column is False where no value is given, as in Jet.</summary>
        internal string Definition()
        {
            switch (Type)
            {
                case DataTypeEnum.adBoolean: return "[" + Name + "] YESNO DEFAULT 0";
                case DataTypeEnum.adInteger: return "[" + Name + "] INT";
                default: return "[" + Name + "] VARCHAR(" + (DefinedSize > 0 ? DefinedSize : 255) + ")";
            }
        }
    }
}
