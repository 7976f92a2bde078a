/*
 * Recreates an installed, freshly started service for the tests. It writes the reporting registry
 * values, drops the in-memory database, clears the shared cache and runs InitParams with the given
 * SSRS port.
 */
using System;
using Microsoft.Win32;
using ReportingCommon.Logic;
using ReportingCommon.Model;

namespace ReportingTests
{
    /// <summary>
    /// What the installer leaves (the reporting key's values) and the service's start, on an empty
    /// database.
    /// </summary>
    public static class World
    {
        public static void Start(string rsVersion = "13", int ssrsPort = 0)
        {
            RegistryKey key = Registry.LocalMachine.CreateSubKey("Software\\CALRETRA\\Setup\\2XREPORTING");
            key.SetValue("RSVersion", rsVersion);
            key.SetValue("ViewingUser", "viewer");
            key.SetValue("ProductDir", AppDomain.CurrentDomain.BaseDirectory);
            SqlServer.InMemory.InMemoryDatabase.Drop("2XReporting");
            // Clearing the cache makes InitParams build a new one instead of keeping a previous
            // test's data.
            Cache._ThreadShared = null;
            System.IO.Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            new ReportingAPI().InitParams(new PropSettings { SsrsPort = ssrsPort });
            // Resets the error code so that a failure left by an earlier test or by InitParams
            // does not carry into the next one.
            GlobalConsts.ErrorCode = ReplyCodes.Ok;
        }
    }
}
