using System.Data.SQLite;

/// <summary>
/// Makes and reads the SQLite files that the database tests give the scanners: Run executes the
/// SQL (making the file when it is missing) and gives the first value it selects.
/// </summary>
static class TestDatabase
{
	public static object Run(string database, string sql)
	{
		using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + database))
		using (SQLiteCommand command = new SQLiteCommand(sql, connection))
		{
			connection.Open();
			return command.ExecuteScalar();
		}
	}
}
