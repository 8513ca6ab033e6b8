using System;
using System.Collections.Generic;

namespace DeepClean
{
    /// <summary>
    /// The recent images that Paint.NET lists: the values of its key whose names begin with
    /// File.MostRecent (each image's path and thumbnail). Its other settings stay.
    /// </summary>
    public class AppPaintDotNetScanner : Scanner
    {
        public AppPaintDotNetScanner() : base("Paint.NET", "PaintDotNet")
        {
        }

        public override string ToString()
        {
            return AppName + ": Recent Images";
        }

        protected override IEnumerable<IItem> FindItems()
        {
            return Applications.Values(@"Software\paint.net", name => name.StartsWith("File.MostRecent", StringComparison.OrdinalIgnoreCase));
        }
    }
}
