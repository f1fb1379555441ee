// Stand-in for SQL Server: runs LINQ to SQL's T-SQL on SQLite.
using System;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
public class SqlServerConnection : SqliteConnection
{
    public SqlServerConnection(string connectionString) : base(connectionString)
    {
    }
    public override void Open()
    {
        base.Open();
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
        get { return base.CommandText; }
        set
        {
            var top = Regex.Match(value, @"TOP (\(\d+\))");
            value = Regex.Replace(value, @"TOP \(\d+\)|\r?\n\r?\n|CONVERT\(\w+,|DATEADD\((\w+),", m => m.Value[0] == 'T' ? "" : m.Value[0] == 'C' ? "(" : m.Groups[1].Success ? "DATEADD('" + m.Groups[1] + "'," : ";\n");
            base.CommandText = value.Replace("SCOPE_IDENTITY()", "last_insert_rowid()").Replace("@@ROWCOUNT", "changes()") + (top.Success ? " LIMIT " + top.Groups[1] : "");
        }
    }
}
