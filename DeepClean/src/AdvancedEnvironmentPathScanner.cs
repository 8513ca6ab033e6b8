using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;

namespace DeepClean
{
    /// <summary>
    /// The entries of the search path (the Path environment variable) that name folders no longer
    /// there: in the user's own Path (HKEY_CURRENT_USER\Environment) and in that of the system
    /// (HKEY_LOCAL_MACHINE, which only an administrator may change). Programs started after the
    /// cleaning see the shorter path.
    /// </summary>
    public class AdvancedEnvironmentPathScanner : Scanner
    {
        private const string MachineKey = @"SYSTEM\CurrentControlSet\Control\Session Manager\Environment";

        public override string ToString()
        {
            return "Advanced: Missing Folders in PATH";
        }

        protected override IEnumerable<IItem> FindItems()
        {
            return EnvironmentPathItem.Find(Registry.CurrentUser, "Environment", "Path")
                .Concat(EnvironmentPathItem.Find(Registry.LocalMachine, MachineKey, "Path"));
        }
    }
}
