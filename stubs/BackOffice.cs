// Stand-in for Setup.BackOffice, the client of the product's back-office server, which cannot be
// had. Its licence check always refuses: no key passes it. RemoteConfig reads the label
// configuration from the running program's own settings file (the appSettings of the exe's
// .config) instead of asking the server.
using System.Configuration;

namespace Setup
{
    public class BackOffice
    {
        public BackOffice()
        {
        }

        /// <summary>
        /// The server would know the user by the registered key; the stand-in asks nobody.
        /// </summary>
        public BackOffice(string registeredKey)
        {
        }

        /// <summary>
        /// Always false: without the server no key can be confirmed.
        /// </summary>
        public bool CheckKey(string query, bool checkOnly)
        {
            return false;
        }

        /// <summary>
        /// The support phone number is the appSettings key "PhoneNum" of the running program's
        /// configuration file; it is null when the file does not set it.
        /// </summary>
        public LabelConfig RemoteConfig()
        {
            return new LabelConfig { PhoneNum = ConfigurationManager.AppSettings["PhoneNum"] };
        }
    }
}
