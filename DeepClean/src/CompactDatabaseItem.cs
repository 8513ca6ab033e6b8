using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;

namespace DeepClean
{
    /// <summary>
    /// A SQLite database to compact. Size is the room its free pages take, which VACUUM gives
    /// back (0 when it cannot be read now, e.g. while the browser holds it locked). DeleteTarget
    /// compacts the database and keeps all its data.
    /// </summary>
    public class CompactDatabaseItem : IItem
    {
        private readonly long freeBytes;

        public CompactDatabaseItem(string database)
        {
            FullName = database;
            try
            {
                freeBytes = SqliteDatabase.Number(database, "SELECT freelist_count * page_size FROM pragma_freelist_count(), pragma_page_size()");
            }
            catch (SQLiteException)
            {
                freeBytes = 0;
            }
        }

        /// <summary>
        /// The files in folder (not below it) whose names match pattern and that are SQLite
        /// databases by their header.
        /// </summary>
        public static IEnumerable<CompactDatabaseItem> Find(string folder, string pattern)
        {
            return FileScanner.SearchPaths(folder, pattern, false).Where(SqliteDatabase.IsDatabase).Select(path => new CompactDatabaseItem(path));
        }

        public string FullName { get; }

        public Size Size { get { return new Size(freeBytes); } }

        public bool IsExcluded { get; set; }

        public bool IsDeleted { get; set; }

        public string Description { get { return FullName; } }

        public int ImageIndex { get; set; }

        public bool DeleteTarget(bool wipeFreeSpace)
        {
            try
            {
                SqliteDatabase.Execute(FullName, "VACUUM");
                IsDeleted = true;
            }
            catch (SQLiteException)
            {
                IsDeleted = false;
            }
            return IsDeleted;
        }
    }
}
