/*
 * Runs background housekeeping for the reporting service: it imports domain groups into the
 * repository, redeploys reports when fewer than expected are found on the report server, and runs
 * a database cleanup loop on its own thread. DatabaseRetention starts LocalTimer, which cleans
 * once at start and then either daily or on an interval in minutes read from the registry by
 * RetentionDelay. HighLow joins two 32-bit halves into one 64-bit number through an
 * overlapping-field struct.
 */
using CSHelpers;
using ReportingCommon.Model;
using ReportingCommon.Repositories;
using Microsoft.Win32;
using ReportingHelpers;
using ReportingSSRS;
using System;
using System.Collections.Generic;
using System.DirectoryServices.AccountManagement;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

namespace ReportingCommon.Logic
{
    public static class StaticLogic
    {
        /// <summary>
        /// Low and High share storage with Number, so on a little-endian machine Low is the lower
        /// 32 bits and High the upper 32.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        private struct Union
        {
            [FieldOffset(0)]
            public long Number;
            [FieldOffset(0)]
            public int Low;
            [FieldOffset(4)]
            public int High;
        }

        public static void GetAllGroups()
        {
            try
            {
                // A wildcard name matches every group principal in the domain context of the
                // current machine.
                PrincipalSearcher principalSearcher = new PrincipalSearcher(new GroupPrincipal(new PrincipalContext(ContextType.Domain), "*"));
                ConnectionRepository cr = new ConnectionRepository();
                Logging.LogEx(LogLevel.INF, 101, 0, "Adding Groups");

                string errorGroups = "";
                List<Group> groups = cr.GetAllGroups();

                foreach (var group in principalSearcher.FindAll())
                {
                    // Groups are matched by binary SID, compared byte by byte. Only SIDs not yet
                    // stored are saved, and the names of failed saves are joined with a semicolon
                    // and a space.
                    byte[] binSID = new byte[group.Sid.BinaryLength];
                    group.Sid.GetBinaryForm(binSID, 0);

                    if (!groups.Any(x => x.SID.SequenceEqual(binSID)))
                    {
                        if (!cr.SaveGroups(binSID, group.Name, group.Description))
                        {
                            errorGroups += group.Name + "; ";
                        }
                    }
                }
                if (errorGroups != "")
                {
                    Logging.LogEx(LogLevel.ERR, 101, 0, "Error Adding Group/s:: {0}", errorGroups);
                }
                else
                {
                    Logging.LogEx(LogLevel.INF, 101, 0, "Group/s added successfully");
                }

            }
            catch (Exception exc)
            {
                // Any exception, including one from the domain search, stops the import partway
                // and is only logged.
                Logging.LogEx(LogLevel.ERR, 101, 0, "Exception @ GetAllGroups:: {0}", exc.Message);
            }
        }

        private static void CleanDatabase()
        {
            GenericLogic.CleanDatabase();
            Logging.Trace("Database Retention Check - Done");
        }

        /// <summary>
        /// Returns the cleanup interval in milliseconds; zero selects the daily mode in LocalTimer.
        /// </summary>
        private static int RetentionDelay()
        {
            try
            {
                using RegistryKey RASReportingKey = RegistryHelper.OpenRASReportingKey(true);
                if (RASReportingKey != null)
                {
                    if (RASReportingKey.GetValue("RetentionDelay") == null)
                    {
                        // A missing value is created as a DWORD of zero, so the default is the
                        // daily mode.
                        RASReportingKey.SetValue("RetentionDelay", 0, RegistryValueKind.DWord);
                    }
                    // The value is stored in minutes; for example, 30 becomes 30 × 60 × 1000 =
                    // 1,800,000 ms.
                    int iRetentionDelay = (int)RASReportingKey.GetValue("RetentionDelay");
                    if (iRetentionDelay != 0)
                    {
                        // Very large minute values are held to the longest wait Thread.Sleep takes.
                        int iDelay = (int)Math.Min(iRetentionDelay * 1000L * 60, int.MaxValue);
                        Logging.LogEx(LogLevel.INF, 101, 0, "Retention delay was set to {0} minutes", iRetentionDelay);
                        return iDelay;
                    }
                    else
                    {
                        return 0;
                    }
                }
                return 0;
            }
            catch
            {
                // Any failure, such as a value that is not a DWORD, falls back to zero and so to
                // the daily mode.
                return 0;
            }
        }
        private static void LocalTimer()
        {
            CleanDatabase();

            const int iDelay = 1000 * 60 * 60;           // 1 Hour
            // Starting from today's date means the hourly checks next clean only after midnight.
            DateTime LastRun = DateTime.Today;
            DateTime ThisRun;
            // The delay is read once, so a registry change takes effect only when this thread
            // starts again.
            int iRetentionDelay = RetentionDelay();
            for (; ; )
            {
                if (iRetentionDelay == 0)
                {
                    Thread.Sleep(iDelay);
                    ThisRun = DateTime.Today;
                }
                else
                {
                    Thread.Sleep(iRetentionDelay);
                    // Now differs on every pass, so with a delay set the database is cleaned after
                    // each interval.
                    ThisRun = DateTime.Now;
                }
                if (ThisRun != LastRun)
                {
                    CleanDatabase();
                    LastRun = ThisRun;
                }
            }
        }

        public static void DatabaseRetention()
        {
            // Threads are foreground by default, and this loop never ends, so it keeps the process
            // alive.
            Thread tTimer = new Thread(LocalTimer);
            tTimer.Name = "Database Retention Timer";
            tTimer.Start();
        }

        /// <summary>
        /// With high 1 and low 2 the result is 4294967298; low is taken as unsigned bits, so high 0
        /// and low -1 give 4294967295.
        /// </summary>
        public static string HighLow(int high, int low)
        {
            Union Uni = new Union();
            Uni.High = high;
            Uni.Low = low;
            return Uni.Number.ToString();
        }

        public static void CheckDeployedReports()
        {
            try
            {
                if (!AreAllReportsDeployed())
                {
                    bool allReportsDeployed = true;
                    // Reports are looked for under the process's current directory, and the ref
                    // flag's result is not used here.
                    SSRSLogic.DeploySSRSReports(System.IO.Path.Combine(System.IO.Directory.GetCurrentDirectory(), "RAS Reports"), ref allReportsDeployed);                    
                }
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.ERR, 101, 0, "Exception @ CheckDeployedReports:: {0}", exc.Message);
            }
        }

        private static bool AreAllReportsDeployed()
        {
            Logging.LogEx(LogLevel.INF, 101, 0, "Checking that all reports are deployed");

            // Only the report count is compared, so extra reports can hide missing ones. A server
            // without the reports folder yet fails the count: it holds no reports.
            int deployed;
            try { deployed = SSRSLogic.AreAllReportsDeployed(); }
            catch (Exception) { deployed = 0; }
            if (deployed < Constants.REPORTS_STRUCTURE.Length)
            {
                return false;
            }
            return true;
        }
    }
}
