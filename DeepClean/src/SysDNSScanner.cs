using System.Collections.Generic;

namespace DeepClean
{
    /// <summary>
    /// The DNS resolver cache, as one item that ipconfig /flushdns clears (Windows only).
    /// </summary>
    public class SysDNSScanner : Scanner
    {
        public override string ToString()
        {
            return "System: DNS Cache";
        }

        protected override IEnumerable<IItem> FindItems()
        {
            yield return new DnsItem("DNS resolver cache");
        }
    }
}
