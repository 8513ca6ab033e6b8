using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;

namespace DeepClean
{
    /// <summary>
    /// The rows of one table of a SQLite database: all of them, or those that a condition picks
    /// (SQL with a "?" for each of its values). DeleteTarget deletes them and keeps the database
    /// with its other tables, for data that a browser keeps beside other data in one file. Rows
    /// take no room of their own that deleting frees, so Size is 0.
    /// </summary>
    public class DatabaseRowsItem : IItem
    {
        private readonly string database;
        private readonly string table;
        private readonly string where;
        private readonly object[] values;
        private readonly long rows;

        private DatabaseRowsItem(string database, string table, string where, object[] values, long rows)
        {
            this.database = database;
            this.table = table;
            this.where = where;
            this.values = values;
            this.rows = rows;
        }

        /// <summary>
        /// The table's rows that condition picks (every row when it is null) as one item, or
        /// nothing when there are none or the database cannot be read now: it is missing, locked
        /// by the browser, or has no such table.
        /// </summary>
        public static IEnumerable<DatabaseRowsItem> Find(string database, string table, string condition, params object[] values)
        {
            string where = condition == null ? "" : " WHERE " + condition;
            long rows = CountRows(database, "SELECT COUNT(*) FROM " + table + where, values);
            if (rows > 0)
                yield return new DatabaseRowsItem(database, table, where, values, rows);
        }

        /// <summary>
        /// Every row of each of the tables, one item a table.
        /// </summary>
        public static IEnumerable<DatabaseRowsItem> FindAll(string database, params string[] tables)
        {
            return tables.SelectMany(table => Find(database, table, null));
        }

        public Size Size { get { return new Size(0); } }

        public bool IsExcluded { get; set; }

        public bool IsDeleted { get; set; }

        public string Description { get { return database + " (" + table + ": " + rows + ")"; } }

        public int ImageIndex { get; set; }

        public bool DeleteTarget(bool wipeFreeSpace)
        {
            try
            {
                SqliteDatabase.Execute(database, "DELETE FROM " + table + where, values);
                IsDeleted = true;
            }
            catch (SQLiteException)
            {
                IsDeleted = false;
            }
            return IsDeleted;
        }

        private static long CountRows(string database, string sql, object[] values)
        {
            try
            {
                return SqliteDatabase.Number(database, sql, values);
            }
            catch (SQLiteException)
            {
                return 0;
            }
        }
    }
}
