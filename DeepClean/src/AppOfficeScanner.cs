using System;
using System.Collections.Generic;
using System.Linq;

namespace DeepClean
{
    /// <summary>
    /// The recent documents of Microsoft Office: the shortcuts in Microsoft\Office\Recent in roaming
    /// application data (its desktop.ini stays), and for every version and program (Word, Excel
    /// and the rest) the entries of its File MRU and Place MRU lists, also those of each signed-in
    /// account below User MRU (Office 2013 and later). An entry's values are named "Item n" and
    /// "Item Metadata n"; the list's other values (Max Display) stay.
    /// </summary>
    public class AppOfficeScanner : Scanner
    {
        public override string ToString()
        {
            return "Microsoft Office: Recent Documents";
        }

        protected override IEnumerable<IItem> FindItems()
        {
            IEnumerable<string> programs = Applications.SubKeys(@"Software\Microsoft\Office").SelectMany(Applications.SubKeys);
            IEnumerable<string> owners = programs.SelectMany(program => new[] { program }.Concat(Applications.SubKeys(program + @"\User MRU")));
            return FileScanner.SearchFiles(Applications.Folder(Environment.SpecialFolder.ApplicationData, "Microsoft", "Office", "Recent"), "*", false, "desktop.ini")
                .Concat<IItem>(owners.SelectMany(owner => new[] { @"\File MRU", @"\Place MRU" }
                    .SelectMany(list => Applications.Values(owner + list, name => name.StartsWith("Item ", StringComparison.OrdinalIgnoreCase)))));
        }
    }
}
