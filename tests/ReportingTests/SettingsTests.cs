/*
 * Checks that InitParams rejects null settings and accepts default ones, and that it then has read
 * RSVersion from the registry and filled the shared cache's machines, sessions and pools.
 */
using Microsoft.Win32;
using ReportingCommon.Logic;
using ReportingCommon.Model;
using Xunit;

namespace ReportingTests
{
    public class SettingsTests
    {
        [Fact]
        public void InitParamsReadsTheReportServerVersionAndFillsTheCache()
        {
            // Writes the version directly, since this test does not call World.Start.
            Registry.LocalMachine.CreateSubKey("Software\\CALRETRA\\Setup\\2XREPORTING").SetValue("RSVersion", "13");
            var api = new ReportingAPI();

            Assert.False(api.InitParams(null));
            Assert.True(api.InitParams(new PropSettings()));

            Assert.Equal("13", SSRSLogic.RSVersion);
            Assert.NotNull(Cache._ThreadShared.Servers.Machines);
            Assert.NotNull(Cache._ThreadShared.Activity.Sessions);
            Assert.NotNull(Cache._ThreadShared.HPoolsList.HPools);
        }
    }
}
