using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Text;

namespace DeepClean
{
    /// <summary>
    /// Reads and changes SQLite files for the database items. A database is opened only when its
    /// file is there (a missing one throws SQLiteException), so none is ever created. The SQL takes
    /// values as parameters, one for each "?" in order.
    /// </summary>
    internal static class SqliteDatabase
    {
        private static readonly byte[] header = Encoding.ASCII.GetBytes("SQLite format 3\0");

        /// <summary>
        /// True when the file begins with SQLite's header. A file that cannot be read is not taken.
        /// </summary>
        public static bool IsDatabase(string path)
        {
            byte[] start = new byte[header.Length];
            try
            {
                using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
                    return stream.Read(start, 0, start.Length) == start.Length && start.SequenceEqual(header);
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }

        /// <summary>
        /// The number that a query gives.
        /// </summary>
        public static long Number(string database, string sql, params object[] values)
        {
            return Run(database, sql, values, command => Convert.ToInt64(command.ExecuteScalar()));
        }

        public static void Execute(string database, string sql, params object[] values)
        {
            Run(database, sql, values, command => command.ExecuteNonQuery());
        }

        private static T Run<T>(string database, string sql, object[] values, Func<SQLiteCommand, T> run)
        {
            SQLiteConnectionStringBuilder builder = new SQLiteConnectionStringBuilder();
            builder.DataSource = database;
            builder.FailIfMissing = true;
            // A database that the running browser holds locked fails after a second instead of the
            // default 30, so an analysis while the browser runs does not stall on each table.
            builder.DefaultTimeout = 1;
            using (SQLiteConnection connection = new SQLiteConnection(builder.ConnectionString))
            using (SQLiteCommand command = new SQLiteCommand(sql, connection))
            {
                foreach (object value in values)
                    command.Parameters.Add(new SQLiteParameter { Value = value });
                connection.Open();
                return run(command);
            }
        }
    }
}
