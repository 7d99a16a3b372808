// Stand-in for System.Data.OleDb: Mono's OleDb throws on Open and there is no Jet engine here.
// It holds only the members that src/ and stubs/ADOX.cs call, and hands the work to
// Mono.Data.Sqlite: the connection string's Data Source names the SQLite file, ? parameters go
// through by position, and the Jet SQL the program uses that SQLite refuses or reads otherwise
// (Delete * From; True and False, which Jet stores as -1 and 0) is turned into its SQLite form.
// A reader reads all its rows at once and gives them back in Jet's types: INT and INTEGER as
// Int32, YESNO as Boolean, VARCHAR as String.
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType { LongVarWChar = 203 }

    public class OleDbConnection : IDisposable
    {
        internal SqliteConnection Sqlite;

        public string ConnectionString { get; set; }

        public OleDbConnection()
        {
        }

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>The trimmed Data Source value of a Jet connection string, e.g. of
        /// "Provider=Microsoft.Jet.OLEDB.4.0; Data Source =  C:/x.li8; User Id = admin; Password=;".</summary>
        public static string DataSourceOf(string connectionString)
        {
            foreach (string part in (connectionString ?? "").Split(';'))
            {
                int equals = part.IndexOf('=');
                if (equals > 0 && part.Substring(0, equals).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    return part.Substring(equals + 1).Trim();
            }
            throw new InvalidOperationException("The connection string has no Data Source.");
        }

        /// <summary>Opens the SQLite file; a missing file is an error, as in Jet.</summary>
        public void Open()
        {
            if (Sqlite != null)
                throw new InvalidOperationException("The connection was not closed.");
            SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder();
            builder.DataSource = DataSourceOf(ConnectionString);
            builder.FailIfMissing = true;
            SqliteConnection connection = new SqliteConnection(builder.ConnectionString);
            connection.Open();
            Sqlite = connection;
        }

        public void Close()
        {
            if (Sqlite != null)
            {
                Sqlite.Dispose();
                Sqlite = null;
            }
        }

        public void Dispose()
        {
            Close();
        }

        public OleDbCommand CreateCommand()
        {
            return new OleDbCommand(null, this);
        }
    }

    public class OleDbCommand : IDisposable
    {
        private static readonly Regex JetDelete = new Regex(@"^\s*DELETE\s+\*\s+FROM\b", RegexOptions.IgnoreCase);
        private static readonly Regex JetBoolean = new Regex(@"'(?:[^']|'')*'|\[[^\]]*\]|\b(True|False)\b", RegexOptions.IgnoreCase);
        private readonly OleDbConnection connection;

        public string CommandText { get; set; }
        public OleDbParameterCollection Parameters { get; private set; }

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            this.connection = connection;
            Parameters = new OleDbParameterCollection();
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = ToSqlite())
                return command.ExecuteNonQuery();
        }

        public OleDbDataReader ExecuteReader()
        {
            return ExecuteReader(CommandBehavior.Default);
        }

        /// <summary>The program passes only CommandBehavior.Default.</summary>
        public OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            using (SqliteCommand command = ToSqlite())
            using (SqliteDataReader reader = command.ExecuteReader())
                return new OleDbDataReader(reader);
        }

        /// <summary>Nothing runs between calls, so there is nothing to cancel.</summary>
        public void Cancel()
        {
        }

        public void Dispose()
        {
        }

        /// <summary>The SQLite command. Jet's "Delete * From" becomes "DELETE FROM". True and False,
        /// as literals outside quotes and as bool parameters, become Jet's stored values -1 and 0,
        /// so that Yes/No fields compare and sort as in Jet. The parameters go to the ? markers in
        /// the order they were added; their names are not used.</summary>
        private SqliteCommand ToSqlite()
        {
            if (connection == null || connection.Sqlite == null)
                throw new InvalidOperationException("The command needs an open connection.");
            if (string.IsNullOrEmpty(CommandText))
                throw new InvalidOperationException("Command text was not set for the command object.");
            SqliteCommand command = connection.Sqlite.CreateCommand();
            command.CommandText = JetBoolean.Replace(JetDelete.Replace(CommandText, "DELETE FROM"), JetLiteral);
            int position = 0;
            foreach (OleDbParameter parameter in Parameters.Items)
            {
                position++;
                if (parameter.Value == null)
                    throw new InvalidOperationException("Parameter ?_" + position + " has no default value.");
                SqliteParameter sqliteParameter = new SqliteParameter();
                sqliteParameter.Value = parameter.Value is bool ? JetNumber((bool)parameter.Value) : parameter.Value;
                command.Parameters.Add(sqliteParameter);
            }
            return command;
        }

        /// <summary>A True or False outside quotes and brackets as -1 or 0; anything else as it is.</summary>
        private static string JetLiteral(Match match)
        {
            if (!match.Groups[1].Success)
                return match.Value;
            return match.Value.Equals("True", StringComparison.OrdinalIgnoreCase) ? "-1" : "0";
        }

        private static int JetNumber(bool value)
        {
            return value ? -1 : 0;
        }
    }

    public class OleDbParameter
    {
        public object Value { get; set; }
    }

    public class OleDbParameterCollection
    {
        internal readonly List<OleDbParameter> Items = new List<OleDbParameter>();

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            OleDbParameter parameter = new OleDbParameter();
            parameter.Value = value;
            Items.Add(parameter);
            return parameter;
        }

        /// <summary>The type is not needed: SQLite stores the value as it comes.</summary>
        public OleDbParameter Add(string name, OleDbType dataType)
        {
            OleDbParameter parameter = new OleDbParameter();
            Items.Add(parameter);
            return parameter;
        }

        public void Clear()
        {
            Items.Clear();
        }
    }

    /// <summary>All rows are read when the command runs, so no SQLite statement stays open to
    /// hold a lock or keep a write uncommitted while the program holds the reader.</summary>
    public class OleDbDataReader : IDisposable
    {
        private readonly string[] names;
        private readonly List<object[]> rows = new List<object[]>();
        private int current = -1;
        private bool closed;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            names = new string[reader.FieldCount];
            for (int i = 0; i < names.Length; i++)
                names[i] = reader.GetName(i);
            while (reader.Read())
            {
                object[] row = new object[names.Length];
                for (int i = 0; i < names.Length; i++)
                    row[i] = JetValue(reader, i);
                rows.Add(row);
            }
        }

        public bool HasRows
        {
            get
            {
                CheckOpen();
                return rows.Count > 0;
            }
        }

        /// <summary>The column's value in the current row; a name not matched exactly is matched
        /// without regard to case, as in OleDb.</summary>
        public object this[string name]
        {
            get
            {
                CheckOpen();
                int i = Array.IndexOf(names, name);
                if (i < 0)
                    i = Array.FindIndex(names, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
                if (i < 0)
                    throw new IndexOutOfRangeException(name);
                if (current < 0 || current >= rows.Count)
                    throw new InvalidOperationException("No data exists for the row/column.");
                return rows[current][i];
            }
        }

        public bool Read()
        {
            CheckOpen();
            if (current < rows.Count)
                current++;
            return current < rows.Count;
        }

        public void Close()
        {
            closed = true;
        }

        public void Dispose()
        {
            Close();
        }

        private void CheckOpen()
        {
            if (closed)
                throw new InvalidOperationException("Invalid attempt to use the reader when it is closed.");
        }

        /// <summary>Jet's type for a value: Mono.Data.Sqlite gives INT as Int32, YESNO as Boolean
        /// and VARCHAR as String itself; INTEGER and expressions come as Int64 and become Int32
        /// (Jet's Long). A Yes/No field is never Null in Jet, and text such as "True" in it counts.</summary>
        private static object JetValue(SqliteDataReader reader, int i)
        {
            object value = reader.GetValue(i);
            if (reader.GetFieldType(i) == typeof(bool))
                return JetBoolean(reader, i, value);
            if (value is long && (long)value >= int.MinValue && (long)value <= int.MaxValue)
                return (int)(long)value;
            return value;
        }

        private static bool JetBoolean(SqliteDataReader reader, int i, object value)
        {
            if (value is bool && (bool)value)
                return true;
            if (reader.IsDBNull(i))
                return false;
            try
            {
                // Mono.Data.Sqlite reads stored text as 0; GetString succeeds only on text.
                string text = reader.GetString(i).Trim();
                return text.Equals("True", StringComparison.OrdinalIgnoreCase) || text.Equals("Yes", StringComparison.OrdinalIgnoreCase);
            }
            catch (InvalidCastException)
            {
                return false;
            }
        }
    }
}
