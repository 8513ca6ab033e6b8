using System.Collections.Generic;

namespace DeepClean
{
    /// <summary>
    /// The event logs of Windows and its programs, one item for each that holds entries.
    /// </summary>
    public class AdvancedEventLogScanner : Scanner
    {
        public override string ToString()
        {
            return "Advanced: Event Logs";
        }

        protected override IEnumerable<IItem> FindItems()
        {
            return EventLogItem.Find();
        }
    }
}
