using System.Collections.Generic;
using System.Linq;

namespace DeepClean
{
    /// <summary>
    /// The recycle bins of the fixed drives, one item for each that holds files (Windows only).
    /// </summary>
    public class SysRecycleScanner : Scanner
    {
        public override string ToString()
        {
            return "System: Recycle Bin";
        }

        protected override IEnumerable<IItem> FindItems()
        {
            return WindowsPlaces.FixedDrives().SelectMany(RecycleBinItem.Find);
        }
    }
}
