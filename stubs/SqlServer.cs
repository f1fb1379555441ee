// Stand-in for SQL Server: runs LINQ to SQL's T-SQL on SQLite.
using System;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
public class SqlServerConnection : SqliteConnection
{
    public SqlServerConnection(string connectionString) : base(connectionString)
    {
        // Units other than ms count as days, unlike SQL Server's DATEADD, which honours hour,
        // month and others.
        CreateFunction("DATEADD", (string unit, long? n, DateTime? date) => n == null ? null : unit == "ms" ? date?.AddMilliseconds(n.Value) : date?.AddDays(n.Value));
    }
    public override SqliteCommand CreateCommand()
    {
        return new SqlServerCommand { Connection = this, Transaction = Transaction };
    }
}
class SqlServerCommand : SqliteCommand
{
    public override string CommandText
    {
        set
        {
            value = Regex.Replace(value, @"TOP (\(\d+\))([\s\S]*)", "$2 LIMIT $1");
            value = Regex.Replace(value, @"CONVERT\(\w+,", "(");
            value = Regex.Replace(value, @"DATEADD\((\w+),", "DATEADD('$1',");
            value = Regex.Replace(value, @"\n\s*\n", ";\n");
            base.CommandText = value.Replace("SCOPE_IDENTITY()", "last_insert_rowid()").Replace("@@ROWCOUNT", "changes()");
        }
    }
}
