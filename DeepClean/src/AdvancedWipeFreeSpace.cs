using System.Collections.Generic;
using System.Linq;

namespace DeepClean
{
    /// <summary>
    /// The free space of each fixed drive, one WipeItem a drive, to overwrite so that deleted
    /// files cannot be brought back. The junk cleaner page wipes these last and leaves them off
    /// its list of findings.
    /// </summary>
    public class AdvancedWipeFreeSpace : Scanner
    {
        public override string ToString()
        {
            return "Advanced: Wipe Free Space";
        }

        protected override IEnumerable<IItem> FindItems()
        {
            return WindowsPlaces.FixedDrives().Select(root => new WipeItem(root));
        }
    }
}
