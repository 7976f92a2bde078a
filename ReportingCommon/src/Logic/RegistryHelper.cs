using Microsoft.Win32;
using ReportingCommon.Properties;

namespace ReportingCommon.Logic
{
    /// <summary>
    /// Opens the reporting key (Settings REGKEY under HKEY_LOCAL_MACHINE) and keys of the 32-bit view.
    /// </summary>
    public static class RegistryHelper
    {
        public static RegistryKey OpenRASReportingKey(bool writable)
        {
            return Registry.LocalMachine.OpenSubKey(Settings.Default.REGKEY, writable);
        }

        public static RegistryKey OpenSubKey32(string name, bool writable)
        {
            return RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey(name, writable);
        }

        public static RegistryKey CreateSubKey32(string name)
        {
            return RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).CreateSubKey(name);
        }
    }
}
