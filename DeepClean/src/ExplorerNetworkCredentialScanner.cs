using System.Collections.Generic;
using System.Linq;

namespace DeepClean
{
    /// <summary>
    /// The user names and passwords stored for network places: the credentials of the Windows
    /// credential store that Windows itself uses to log on to other computers (the domain kinds:
    /// password, certificate, visible password, extended). Generic credentials, which programs keep
    /// there for their own use, stay. Windows only.
    /// </summary>
    public class ExplorerNetworkCredentialScanner : Scanner
    {
        private static readonly int[] domainTypes = { 2, 3, 4, 6 };

        public override string ToString()
        {
            return "Windows Explorer: Network Credentials";
        }

        protected override IEnumerable<IItem> FindItems()
        {
            return Win32.EnumerateCredentials().Where(credential => domainTypes.Contains(credential.Type)).Select(credential => new CredItem(credential));
        }
    }
}
