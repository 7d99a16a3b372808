/*
 * Creates a table named Test1 with one nullable integer column, BaneNr, in the database reached
 * through Form1's connection string. It does nothing when that string is empty.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ADOX;


namespace SolvaNix
{
    public class Program3
    {
        public static void Update_DB()
        {
            string connect = Form1.ConnectionString;
            string p = Form1.ConnectionString;
            if (connect != "")
            {
                ADOX.Catalog cat = new ADOX.Catalog();
                ADOX.Table tbl = new ADOX.Table();

                tbl.Name = "Test1";
                // Binding the catalog to the connection makes the later Tables.Append create the
                // table in that database.
                cat.ActiveConnection = connect;

                ADOX.Column cl = new ADOX.Column();
                cl = new ADOX.Column();
                cl.Name = "BaneNr";
                cl.Type = ADOX.DataTypeEnum.adInteger;
                // With adColNullable, rows may leave BaneNr empty.
                cl.Attributes = ADOX.ColumnAttributesEnum.adColNullable;
                tbl.Columns.Append(cl, ADOX.DataTypeEnum.adVarWChar, 0);
                // The table is appended once it has its column, since the engine refuses a table
                // without columns.
                cat.Tables.Append(tbl);
            }
        }
    }
}
