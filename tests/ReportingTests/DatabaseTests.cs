/*
 * Integration tests of the reporting database that go through the service's own entry points. Each
 * test starts from World.Start, seeds rows or registry values, calls one piece of logic, and reads
 * the result back through a new repository. The tests share static state (Settings.Default, the
 * registry key and the in-memory database), so each one relies on the constructor resetting that
 * state first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ReportingCommon.Logic;
using ReportingCommon.Model;
using ReportingCommon.Properties;
using ReportingCommon.Repositories;
using ReportingHelpers;
using Xunit;

namespace ReportingTests
{
    public class DatabaseTests
    {
        public DatabaseTests()
        {
            // xUnit builds a new instance for every Fact, so each test gets a freshly dropped
            // database and a reinitialised cache.
            World.Start();
        }

        [Fact]
        public void RetentionPurgesRowsOlderThanEachSettingAndAZeroSettingKeepsAll()
        {
            var db = new GenericRepositories().myEntity;
            // Every table gets two rows, one ten days old and one an hour old, so a one-day cutoff
            // should remove exactly the first.
            foreach (var when in new[] { DateTime.Now.AddDays(-10), DateTime.Now.AddHours(-1) })
            {
                db.MemoryHealths.AddObject(MemoryHealth.CreateMemoryHealth(0, 1, when, "m"));
                db.ProcessorHealths.AddObject(ProcessorHealth.CreateProcessorHealth(0, 1, when, "m"));
                db.DiskReadHealths.AddObject(DiskReadHealth.CreateDiskReadHealth(0, 1, when, "m"));
                db.DiskWriteHealths.AddObject(DiskWriteHealth.CreateDiskWriteHealth(0, 1, when, "m"));
                // Sessions and agent connections are read back by their end time, so the start is
                // set an hour earlier to keep each pair in order.
                db.RDSessions.AddObject(RDSession.CreateRDSession(0, 1, "s", when.AddHours(-1), when, 1, 1));
                db.GatewayTunnelledConnections.AddObject(GatewayTunnelledConnection.CreateGatewayTunnelledConnection(0, 1, when, "g"));
                db.MachineStateLogs.AddObject(MachineStateLog.CreateMachineStateLog(0, when, 1, "m"));
                db.Notifications.AddObject(ReportingHelpers.Notification.CreateNotification(0, 1, "n", 1, when));
                db.PublishingAgentConnections.AddObject(PublishingAgentConnection.CreatePublishingAgentConnection(0, "pa", when.AddHours(-1), when));
                db.LogonDetails.AddObject(LogonDetail.CreateLogonDetail(0, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, "p", when));
                db.UserExperiences.AddObject(ReportingHelpers.UserExperience.CreateUserExperience(0, 1, 0, 0, 0, 1, when));
            }
            db.SaveChanges();
            // The chained assignment gives all three retention settings 24*60*60, one day counted
            // in seconds, which matches the one-day cutoff the assertions check.
            Settings.Default.SERVERRETENTION = Settings.Default.SESSIONRETENTION = Settings.Default.USEREXPRETENTION = 24 * 60 * 60;
            // A zero on the logon-detail setting must keep both logon rows, and the last assertion
            // checks that.
            Settings.Default.LOGONDETAILSRETENTION = 0;

            GenericLogic.CleanDatabase();

            // A fresh context reads what the purge left in the store, not the objects still
            // tracked by db.
            var after = new GenericRepositories().myEntity;
            var purged = new Dictionary<string, IEnumerable<DateTime>>
            {
                { "memory", after.MemoryHealths.Select(x => x.Timestamp) },
                { "processor", after.ProcessorHealths.Select(x => x.Timestamp) },
                { "disk read", after.DiskReadHealths.Select(x => x.Timestamp) },
                { "disk write", after.DiskWriteHealths.Select(x => x.Timestamp) },
                { "sessions", after.RDSessions.Select(x => x.Ended) },
                { "tunnelled", after.GatewayTunnelledConnections.Select(x => x.Timestamp) },
                { "machine states", after.MachineStateLogs.Select(x => x.Timestamp) },
                { "notifications", after.Notifications.Select(x => x.Timestamp) },
                { "agent connections", after.PublishingAgentConnections.Select(x => x.Ended) },
                { "user experience", after.UserExperiences.Select(x => x.Timestamp) },
            };
            // Single fails unless exactly one row survives in each table, and the comparison shows
            // it is the recent one; the key names the failing table.
            foreach (var table in purged)
                Assert.True(table.Value.Single() > DateTime.Now.AddDays(-1), table.Key);
            Assert.Equal(2, after.LogonDetails.Count());
        }

        [Fact]
        public void ARetentionDelayTooLongForOneSleepIsHeldToTheLongestSleep()
        {
            // Writes 50000 as a DWORD under the reporting key, then calls the private static
            // RetentionDelay through reflection, which the test expects to return int.MaxValue.
            RegistryHelper.OpenRASReportingKey(true).SetValue("RetentionDelay", 50000, Microsoft.Win32.RegistryValueKind.DWord);
            var retentionDelay = typeof(StaticLogic).GetMethod("RetentionDelay", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            Assert.Equal(int.MaxValue, retentionDelay.Invoke(null, null));
        }

        [Fact]
        public void ADeviceIsInsertedWithDefaultsAndUpdatedByItsNextReport()
        {
            var api = new ReportingAPI();
            // A device reported with only a hardware ID is stored with "Unknown" for vendor and
            // model, and with an operating system that names standard RDP.
            Assert.True(api.DeviceInfo(new List<DeviceInfo> { new DeviceInfo { HardwareID = "hw1" } }));
            var device = new ConnectionRepository().myEntity.Devices.Single();
            Assert.Equal(new[] { "hw1", "Unknown", "Unknown", "Unknown (Standard RDP)" },
                new[] { device.Hardware_ID, device.Vendor, device.Model, device.OperatingSystem });

            // Reporting the same hardware ID again updates the one existing row; Single would
            // throw if a second row were added. The model is expected to become "PC" even though
            // the report omits it.
            Assert.True(api.DeviceInfo(new List<DeviceInfo> { new DeviceInfo { HardwareID = "hw1", Vendor = "Acme", OperatingSystem = "Windows 11" } }));
            device = new ConnectionRepository().myEntity.Devices.Single();
            Assert.Equal(new[] { "Acme", "PC", "Windows 11" }, new[] { device.Vendor, device.Model, device.OperatingSystem });
        }

        [Fact]
        public void AFarmQueryThatFailsGivesNoFarmMode()
        {
            var db = new EnvironmentRepository().myEntity;
            db.Farms.AddObject(new Farm { TuxFarm_ID = 1, Name = "one", Mode = 0 });
            db.SaveChanges();
            // With one farm of mode 0, the mode reads as "Standard".
            Assert.Equal("Standard", EnvironmentLogic.GetFarmMode());

            db.Farms.AddObject(new Farm { TuxFarm_ID = 2, Name = "two", Mode = 1 });
            db.SaveChanges();
            // A second farm row makes the farm query fail, and GetFarmMode is then expected to
            // return null rather than throw.
            Assert.Null(EnvironmentLogic.GetFarmMode());
        }
    }
}
