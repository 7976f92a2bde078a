using CSHelpers;
using Microsoft.Win32;
using ReportingCommon.Model;
using ReportingCommon.Properties;
using ReportingCommon.Repositories;
using ReportingHelpers;
using System;
using System.Collections.Generic;
using System.DirectoryServices.AccountManagement;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using ApplicationConnection = ReportingCommon.Model.ApplicationConnection;
using Notification = ReportingCommon.Model.Notification;
using UserExperience = ReportingCommon.Model.UserExperience;

namespace ReportingCommon.Logic
{
    /// <summary>
    /// Most public batch methods return true even when individual items fail to save, and those
    /// failures are only logged. A false return comes from a null batch or from the specific aborts
    /// in SetEnvironment, SessionInfo, UserExperienceInfo, LogonDetailsInfo,
    /// CostOptimizationSettingsToRegistry and ClosePublishingAgent.
    /// </summary>
    public class ReportingAPI
    {
        /// <summary>
        /// Static, so every ReportingAPI instance, and so every connection thread, contends on the
        /// same monitor. Monitor locks are re-entrant, so a thread that already holds it can take
        /// it again, as the Zero*Counter helpers do.
        /// </summary>
        private static readonly object _locker = new object();

        /// <summary>
        /// Member names must match the child elements of the RootXML settings document;
        /// CostOptimizationSettingsToRegistry walks them in value order and treats the Time suffix
        /// and UseAIPredictions specially. Renaming a member changes both the XML element read and
        /// the registry value written.
        /// </summary>
        private enum CostOptimizationSettingsNames
        {
            EnableCostOptimization = 0,
            UseAIPredictions = 1,
            EnableModelEvaluation = 2,
            TrainDatasetSizeTime = 3,
            AverageWeeksBackTime = 4,
            TrainingFrequencyTime = 5,
            GroupingSuggestionsLimit1 = 6,
            GroupingSuggestionsLimit2 = 7,
            GroupingSuggestionsLimit3 = 8,
            GroupingSuggestionsAction1 = 9,
            GroupingSuggestionsAction2 = 10,
            GroupingSuggestionsAction3 = 11,
        }

        /// <summary>
        /// Values come from Commands constants and are compared with the integer MachineType on
        /// incoming items. Guest items keep their IDs as sent; the other types get HighLow IDs.
        /// PublishingAgent also builds the PA's own ID, and VDI builds the host ID of guests.
        /// </summary>
        private enum MachineType
        {
            VDI = Commands.REPORTING_TYPE_VDIHOST,
            Guest = Commands.REPORTING_TYPE_GUEST,
            PublishingAgent = Commands.REPORTING_TYPE_PA
        }

        /// <summary>
        /// Each kind selects one of the four health lists in Cache._ThreadShared in ServerHealth
        /// and one Zero*Counter helper in AgentState.
        /// </summary>
        private enum MachineCounterType
        {
            CPU = GlobalConsts.REPORTING_COUNTER_CPU,
            Memory = GlobalConsts.REPORTING_COUNTER_MEM,
            DiskRead = GlobalConsts.REPORTING_COUNTER_DISK_READ,
            DiskWrite = GlobalConsts.REPORTING_COUNTER_DISK_WRITE
        }

        /// <summary>
        /// Compared with the integer SessionState on incoming sessions, so the implicit values 0, 1
        /// and 2 must match the sender's encoding. Any other value is skipped by SessionInfo's
        /// switch.
        /// </summary>
        private enum SessionState
        {
            Started,
            Disconnected,
            Ended
        }

        /// <summary>
        /// Only the stopped value is used: an AgentState in this state closes the machine's active
        /// sessions and zeroes its counters.
        /// </summary>
        private enum ResourceState
        {
            Stopped = GlobalConsts.AGENT_DISABLE_DISCONNECTED
        }

        /// <summary>
        /// Info-level wrapper used for the per-batch item count lines.
        /// </summary>
        internal void LogInfo(string message)
        {
            Logging.LogEx(LogLevel.Info, message);
        }

        /// <summary>
        /// Fills Settings.Default from the supplied PropSettings, then creates whichever cache
        /// containers are still missing. Existing containers are left in place, so calling it again
        /// does not clear cached machines, sessions or counters. Returns false only for null
        /// settings.
        /// </summary>
        public bool InitParams(PropSettings settings)
        {
            if (settings == null)
                return false;

            // Each null string falls back to a built-in name, and each zero port falls back to a
            // built-in port number.
            Settings.Default.REGKEY = settings.RegKey ?? "Software\\CALRETRA\\Setup\\2XREPORTING";
            Settings.Default.LISTENER_PORT = settings.ListenerPort == 0 ? 30008 : settings.ListenerPort;
            Settings.Default.SSRS_PORT = settings.SsrsPort == 0 ? 8086 : settings.SsrsPort;
            Settings.Default.SSRS_REPORTS = settings.SsrsReports ?? "Reports_RASREPORTING";
            Settings.Default.SSRS_REPORTSERVER = settings.SsrsReportServer ?? "ReportServer_SQL2XREPORTING";
            Settings.Default.SSRS_REPORTSFOLDER = settings.SsrsReportsFolder ?? "2XReporting";
            // The SSRS helper keeps its own copy of the reports folder, so it is set here from the
            // value just chosen.
            ReportingSSRS.Constants.REPORTS_FOLDER = Settings.Default.SSRS_REPORTSFOLDER;
            Settings.Default.TUX_REPORTSFOLDER = settings.TuxReportsFolder ?? "CALRETRA Reports";
            Settings.Default.INSTANCENAME = settings.InstanceName ?? "SQL2XREPORTING";
            Settings.Default.DATABASENAME = settings.DatabaseName ?? "2XReporting";
            Settings.Default.SQLIPADDRESS = settings.SQLIpAddress ?? "localhost";

            // The key is opened read-only, and the RSVersion value read from it is handed to
            // SSRSLogic before the key is closed.
            RegistryKey rasReportingKey = RegistryHelper.OpenRASReportingKey(false);
            SSRSLogic.RSVersion = rasReportingKey.GetValue("RSVersion").ToString();
            rasReportingKey.Close();

            // ThreadLocal gives each thread its own Value, which starts out null. Only the calling
            // thread gets a ThreadLocalData here; other threads get theirs in SetEnvironment.
            if (Cache._ThreadLocal == null)
                Cache._ThreadLocal = new System.Threading.ThreadLocal<ThreadLocalData>();
            if (Cache._ThreadLocal.Value == null)
                Cache._ThreadLocal.Value = new ThreadLocalData();

            // The shared containers below are created once and reused by all threads. Later
            // methods call Count and Add on these lists without checking for null, so the lists
            // must exist before any batch arrives.
            if (Cache._ThreadShared == null)
                Cache._ThreadShared = new ThreadSharedData();
            
            if (Cache._ThreadShared.Environment == null)
                Cache._ThreadShared.Environment = new TUXEnvironment();

            if (Cache._ThreadShared.Servers == null)
                Cache._ThreadShared.Servers = new Servers();

            if (Cache._ThreadShared.HPoolsList == null)
                Cache._ThreadShared.HPoolsList = new HPoolsList();

            if (Cache._ThreadShared.Activity == null)
                Cache._ThreadShared.Activity = new Activity();

            if (Cache._ThreadShared.MachineProcesorHealth == null)
                Cache._ThreadShared.MachineProcesorHealth = new List<MachineHealth>();

            if (Cache._ThreadShared.MachineMemoryHealth == null)
                Cache._ThreadShared.MachineMemoryHealth = new List<MachineHealth>();

            if (Cache._ThreadShared.MachineDiskReadHealth == null)
                Cache._ThreadShared.MachineDiskReadHealth = new List<MachineHealth>();

            if (Cache._ThreadShared.MachineDiskWriteHealth == null)
                Cache._ThreadShared.MachineDiskWriteHealth = new List<MachineHealth>();

            // Nested lists are checked separately because an existing Servers, Activity or
            // HPoolsList object may lack them.
            if (Cache._ThreadShared.Servers.Machines == null)
                Cache._ThreadShared.Servers.Machines = new List<MachineInfo>();                       

            if (Cache._ThreadShared.Activity.Sessions == null)
                Cache._ThreadShared.Activity.Sessions = new List<Session>();

            if (Cache._ThreadShared.Activity.Connections == null)
                Cache._ThreadShared.Activity.Connections = new List<RemoteConnection>();

            if (Cache._ThreadShared.HPoolsList.HPools == null)
                Cache._ThreadShared.HPoolsList.HPools = new List<HPoolInfo>();

            return true;
        }

        /// <summary>
        /// Binds the calling thread to the PA described by tuxEnv and makes tuxEnv the active
        /// environment for connectionCount. A PA whose unique ID is already bound to this same
        /// thread is rejected, and the same PA on another thread is treated as a reconnect. When
        /// environmentLogic.isInitFarm() is true, the environment is saved as new; otherwise its
        /// FarmID must match a stored farm. Returns false for a rejected duplicate, a farm mismatch
        /// or a failed save.
        /// </summary>
        public bool SetEnvironment(TUXEnvironment tuxEnv, ref bool isValidFarm, long connectionCount)
        {
            bool isEnvironmentAccepted = true;
            EnvironmentLogic environmentLogic = new EnvironmentLogic();
            TUXEnvironment currentEnvironment = Cache._ThreadShared?.Environment;
            // With no cached environment, a blank one is cached while currentEnvironment stays
            // null, so the duplicate check below is skipped on this call.
            if (currentEnvironment == null)
            {
                Cache._ThreadShared.Environment = new TUXEnvironment();
            }
            else if (currentEnvironment.CustomFolder != tuxEnv.CustomFolder)
            {
                // Only CustomFolder is copied onto the cached environment at this point; no other
                // field of it is changed here.
                currentEnvironment.CustomFolder = tuxEnv.CustomFolder;
            }

            // Retention periods are written into the process-wide Settings.Default on every call,
            // so the most recent PA to initialise sets them for everyone.
            if (Settings.Default.SESSIONRETENTION != tuxEnv.SessionRetention)
                Settings.Default.SESSIONRETENTION = tuxEnv.SessionRetention;
            if (Settings.Default.SERVERRETENTION != tuxEnv.ServerRetention)
                Settings.Default.SERVERRETENTION = tuxEnv.ServerRetention;
            if (Settings.Default.LOGONDETAILSRETENTION != tuxEnv.LogonDetailsRetention)
                Settings.Default.LOGONDETAILSRETENTION = tuxEnv.LogonDetailsRetention;
            if (Settings.Default.USEREXPRETENTION != tuxEnv.UserExpRetention)
                Settings.Default.USEREXPRETENTION = tuxEnv.UserExpRetention;

            if (Cache._ThreadLocal == null)
                Cache._ThreadLocal = new System.Threading.ThreadLocal<ThreadLocalData>();

            // The PA's own ID is built like a machine ID, from the PublishingAgent type and
            // TuxPAID, and it also serves as the thread identity stored below.
            tuxEnv.PAUniqueMachineID = StaticLogic.HighLow((int)MachineType.PublishingAgent, tuxEnv.TuxPAID);

            // The PA ID matches the cached environment. If the ThreadID stored by an earlier call
            // on this same thread is that ID, the call is a duplicate initialisation and is
            // rejected with isValidFarm false. On any other thread it counts as a reconnect and
            // continues.
            if (!string.IsNullOrEmpty(currentEnvironment?.PAUniqueMachineID) &&
                currentEnvironment.PAUniqueMachineID == tuxEnv.PAUniqueMachineID)
            {
                if (Cache._ThreadLocal.Value != null &&
                    !string.IsNullOrEmpty(Cache._ThreadLocal.Value.ThreadID) &&
                    Cache._ThreadLocal.Value.ThreadID == tuxEnv.PAUniqueMachineID)
                {
                    Logging.LogEx(LogLevel.Info, "Rejecting PA {0} attempt to duplicate the initialization on the same thread", tuxEnv.PAUniqueMachineID);
                    isValidFarm = false;
                    return false;
                }

                Logging.LogEx(LogLevel.Info, "PA {0} reconnecting on new thread after the previous disconnection", tuxEnv.PAUniqueMachineID);
            }

            // Creating the per-thread data here covers threads that never ran InitParams.
            if (Cache._ThreadLocal.Value == null)
                Cache._ThreadLocal.Value = new ThreadLocalData();
            // ServerHealth later reads this value as the thread identity stamped on cached
            // counters.
            Cache._ThreadLocal.Value.ThreadID = tuxEnv.PAUniqueMachineID;

            EnvironmentRepository repo = new EnvironmentRepository();
            // Any key the PA sent is replaced by the farm's stored key, and it becomes null when
            // there is no farm row.
            tuxEnv.SecretKey = repo.GetFarm()?.SecretKey; // use the one in the database
            
            // The init-farm test, the save and the activation run together under _locker, so other
            // threads using the same lock cannot interleave with them.
            lock (_locker)
            {
                if (environmentLogic.isInitFarm())
                {
                    // Activation happens before the save below, so the environment stays active
                    // for connectionCount even if SaveEnviroment fails. A successful save assigns
                    // it again and logs.
                    Cache._ThreadShared.AssignActiveEnvironment(tuxEnv, connectionCount);
                }
                else
                {
                    // A FarmID that is not already stored is refused. The caller sees both
                    // isValidFarm false and ReplyCodes.FarmMismatch in GlobalConsts.ErrorCode.
                    if (!environmentLogic.isExistingFarm(tuxEnv.FarmID))
                    {
                        GlobalConsts.ErrorCode = ReplyCodes.FarmMismatch;
                        isValidFarm = false;
                        return false;
                    }

                    Cache._ThreadShared.AssignActiveEnvironment(tuxEnv, connectionCount);
                    Logging.LogEx(LogLevel.Info, "Init completed; this connection is now the current shared environment connection. Thread={0}, ConnectionCount={1}, PA={2}", Cache.GetConnectionLogContext(connectionCount, tuxEnv.PAUniqueMachineID));
                    // Its result is not checked, so the call returns true whatever the update
                    // does.
                    environmentLogic.isEnviromentUpdate(tuxEnv);

                    return true;
                }

                // Save this New Environment
                if (!environmentLogic.SaveEnviroment(tuxEnv))
                {
                    Logging.LogEx(LogLevel.Error, "Failed to save environment");
                    isEnvironmentAccepted = false;
                }

                if (isEnvironmentAccepted)
                {
                    Cache._ThreadShared.AssignActiveEnvironment(tuxEnv, connectionCount);
                    Logging.LogEx(LogLevel.Info, "Init completed; this connection is now the current shared environment connection. Thread={0}, ConnectionCount={1}, PA={2}", Cache.GetConnectionLogContext(connectionCount, tuxEnv.PAUniqueMachineID));
                }
            }

            return isEnvironmentAccepted;
        }

        /// <summary>
        /// Merges a reported server list into the machine cache and the database under the shared
        /// lock. When ServerHash is set and isUpdatedList reports no change for the site, the whole
        /// list is skipped; a null hash always processes every machine. Both paths return true, and
        /// failures for individual machines are only logged.
        /// </summary>
        public bool ServerList(Servers servers)
        {
            EnvironmentLogic environmentLogic = new EnvironmentLogic();
            lock (_locker)
            {
                if (servers.ServerHash != null && !environmentLogic.isUpdatedList(servers.ServerHash, servers.SiteID))
                {
                    Logging.LogEx(LogLevel.Error, "Already Saved Server List Nothing New");
                    return true;
                }

                foreach (var machineInfo in servers.Machines)
                {
                    // Save server details one at a time
                    // put machine info to cache
                    if (machineInfo.MachineType != (int)MachineType.Guest)
                    {
                        // For non-guest machines the incoming MachineID holds the numeric ID. That
                        // number is kept in TuxMachineID and the field is replaced by the HighLow
                        // ID. Convert.ToInt32 throws on a non-numeric value.
                        machineInfo.TuxMachineID = Convert.ToInt32(machineInfo.MachineID);
                        machineInfo.MachineID = StaticLogic.HighLow(machineInfo.MachineType, (int)machineInfo.TuxMachineID);
                    }

                    // The first branch runs only when all three conditions hold: the machine is in
                    // the database, the cache already has at least one machine, and this ID is not
                    // cached yet. Every other case goes to the else branch, which caches the
                    // incoming object and calls SaveMachine. That includes every machine that
                    // arrives while the cache is still empty.
                    MachineInfo localMachineInfo = environmentLogic.GetMachine(machineInfo.MachineID);
                    if (localMachineInfo != null && Cache._ThreadShared.Servers.Machines.Count > 0 &&
                        !Cache._ThreadShared.Servers.Machines.Any(x => x.MachineID == localMachineInfo.MachineID))
                    {
                        // The database copy, not the incoming object, goes into the cache. The
                        // incoming data then drives the machine type check and the name update.
                        Cache._ThreadShared.Servers.Machines.Add(localMachineInfo);

                        if (!environmentLogic.AddMachineTypeIfNeeded(machineInfo))
                            Logging.LogEx(LogLevel.Error, "Failed to check info for {0}", machineInfo.MachineName);
                        
                        if (!environmentLogic.UpdateMachineName(machineInfo))
                            Logging.LogEx(LogLevel.Error, "Failed to update Machine name for {0}", machineInfo.MachineName);
                    }
                    else
                    {
                        Cache._ThreadShared.Servers.Machines.Add(machineInfo);
                        if (!environmentLogic.SaveMachine(machineInfo, servers.ServerHash, servers.SiteID))
                            Logging.LogEx(LogLevel.Error, "Failed to save Machine {0}", machineInfo.MachineName);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Stores each reported client device after filling blank descriptive fields with
        /// placeholder text. The lookup and the save for one device run under the shared lock, so
        /// the exists-then-save pair does not interleave with other threads using _locker. Returns
        /// false only for a null list.
        /// </summary>
        public bool DeviceInfo(List<DeviceInfo> deviceList)
        {
            if (deviceList == null)
                return false;

            ConnectionLogic connectionLogic = new ConnectionLogic();
            LogInfo($"DeviceInfo: {deviceList.Count} items");

            foreach (var deviceInfo in deviceList)
            {
                if (string.IsNullOrWhiteSpace(deviceInfo.Vendor))
                    deviceInfo.Vendor = "Unknown";
                if (string.IsNullOrWhiteSpace(deviceInfo.VersionInfo))
                    deviceInfo.VersionInfo = "Unknown";
                if (string.IsNullOrWhiteSpace(deviceInfo.OperatingSystem))
                    deviceInfo.OperatingSystem = "Unknown (Standard RDP)";
                // A blank Model is derived from OperatingSystem after OperatingSystem gets its own
                // default. For example, "Windows 10" gives PC, while a blank OperatingSystem
                // becomes the RDP placeholder and so gives Unknown.
                if (string.IsNullOrWhiteSpace(deviceInfo.Model))
                {
                    if (deviceInfo.OperatingSystem.Contains("Windows"))
                        deviceInfo.Model = "PC";
                    else
                        deviceInfo.Model = "Unknown";
                }

                lock (_locker)
                {
                    // For a known HardwareID the record is updated, and the continue leaves the
                    // lock and skips SaveDevice.
                    if (connectionLogic.isExistingDevice(deviceInfo.HardwareID))
                    {
                        connectionLogic.UpdateDevice(deviceInfo);
                        continue;
                    }

                    if (!connectionLogic.SaveDevice(deviceInfo))
                        Logging.LogEx(LogLevel.Error, "Failed to save Device Information");
                }
            }

            return true;
        }
        
        /// <summary>
        /// Applies each reported session state to the database and the Activity cache. IDs are
        /// normalised first and the client device is resolved from ClientName. A session the
        /// database shows as closed is reopened or closed again in place instead of being saved
        /// anew. Other sessions go through SaveSession, SaveDisconnection or CloseSession according
        /// to SessionState, followed by idle tracking and a takeover check. Returns false for a
        /// null list, or when AddConnection fails while reopening, which abandons the rest of the
        /// batch.
        /// </summary>
        public bool SessionInfo(List<Session> sessionList)
        {
            ConnectionLogic connectionLogic = new ConnectionLogic();
            if (sessionList == null)
                return false;
            
            LogInfo($"SessionInfo: {sessionList.Count} items");
            
            foreach (var sessionInfo in sessionList)
            {
                // Set the ServerID to the HighLow ID
                if (sessionInfo.MachineType != (int)MachineType.Guest)
                    sessionInfo.ServerID = StaticLogic.HighLow(sessionInfo.MachineType, Convert.ToInt32(sessionInfo.ServerID));
                // HPoolID is converted for every session, guests included, using HPoolType.
                sessionInfo.HPoolID = StaticLogic.HighLow(sessionInfo.HPoolType, Convert.ToInt32(sessionInfo.HPoolID));

                // Let's use known data to link the session without HardwareID to the device, if possible.
                // Server 23/24 and HTML client do not provide HardwareID in the session output
                if (string.IsNullOrEmpty(sessionInfo.ClientName))
                    sessionInfo.HardwareID = null;
                else
                {
                    // ClientName is the lookup key here: GetDeviceHWID maps it to a stored
                    // HardwareID.
                    sessionInfo.HardwareID = connectionLogic.GetDeviceHWID(sessionInfo.ClientName);
                    // With no stored device for this client, a placeholder device is saved that
                    // uses the client name as both HardwareID and hostname, and that ID is
                    // attached to the session. If the save fails, the session carries no
                    // HardwareID.
                    if (string.IsNullOrEmpty(sessionInfo.HardwareID))
                    {
                        var deviceInfo = new DeviceInfo
                        {
                            HardwareID = sessionInfo.ClientName,
                            Vendor = "Unknown",
                            Model = "Unknown",
                            VersionInfo = "Unknown",
                            OperatingSystem = "Unknown (Standard RDP)",
                            ClientIP = sessionInfo.ClientIP,
                            Hostname = sessionInfo.ClientName,
                        };

                        if (!connectionLogic.SaveDevice(deviceInfo))
                        {
                            Logging.LogEx(LogLevel.Error, "Failed to save Device Information during Session Info");
                            sessionInfo.HardwareID = null;
                        }
                        else
                        {
                            sessionInfo.HardwareID = deviceInfo.HardwareID;
                        }
                    }
                }

                // check if the session already exist in database
                // the use case scenario here is when PA stopped, all the active sessions mark as closed then PA starts
                // the issue here is that all users should reconnect but the clients behind just stay there
                // and the problem here is that PA dismiss the reconnection of the sessions in tux side saying it's a dup session
                if (isSessionClosed(sessionInfo.SessionID, sessionInfo.SessionStarted, sessionInfo.ServerID))
                {
                    Logging.LogEx(LogLevel.Info, "Re-opening session: {0}; {1}; {2}", sessionInfo.SessionID, sessionInfo.SessionStarted, sessionInfo.ServerID);

                    Session pSession = null;
                    // get the session from the history/database
                    pSession = connectionLogic.GetClosedSession(sessionInfo.SessionID, sessionInfo.SessionStarted, sessionInfo.ServerID);
                    // If GetClosedSession returns nothing, the reopen path is skipped and the
                    // report falls through to the normal SessionState switch below.
                    if (pSession != null)
                    {
                        // let's check if the session type changed
                        if (pSession.SessionType != sessionInfo.SessionType && !connectionLogic.UpdateSessionType(pSession.SessionID, pSession.Ended, pSession.SessionStarted, pSession.ServerID, pSession.SessionType, sessionInfo.SessionType))
                            Logging.LogEx(LogLevel.Error, "Failed to Update Session Type");
                        
                        if (sessionInfo.SessionState == (int)SessionState.Ended)
                        {
                            // the user logs of but the agent (PA) is down, so at the moment of loggin off, we are not able to update tha session as closed in the database
                            // so when the agent (PA) is back and starts submitting data, we can close the session from there
                            if (!connectionLogic.UpdateSessionEndTime(pSession.SessionID, pSession.Ended, pSession.SessionStarted, sessionInfo.Ended, pSession.ServerID))
                                Logging.LogEx(LogLevel.Error, "Failed to Update Session End Time");
                            // An ended report only corrects the stored end time. Nothing is
                            // reopened and no connection is added.
                            continue;
                        }

                        // A failed reopen skips this session only, and the cache and connections
                        // are left untouched.
                        if (!connectionLogic.ReOpenSession(pSession.SessionID, pSession.SessionStarted, pSession.ServerID))
                        {
                            Logging.LogEx(LogLevel.Error, "Failed to ReOpen Session");
                            continue;
                        }

                        // In the cache an open session has Ended equal to SessionStarted.
                        // SaveSession creates new sessions that way, and AppConnection's cache
                        // lookup requires it.
                        pSession.Ended = pSession.SessionStarted;
                        // The reopened session is cached only when the cache already holds
                        // sessions. With an empty cache it is left out, and later lookups fall
                        // back to the database.
                        if (Cache._ThreadShared.Activity.Sessions.Count > 0 &&
                            Cache._ThreadShared.Activity.Sessions.SingleOrDefault(x => x.SessionID == pSession.SessionID && x.SessionStarted == pSession.SessionStarted) == null)
                            Cache._ThreadShared.Activity.Sessions.Add(pSession);

                        // One second before now, so this connection starts before the
                        // disconnection or idle times taken from DateTime.Now just below. For
                        // example, now = T gives a connection at T-1s and a disconnection at T.
                        sessionInfo.Timestamp = DateTime.Now.AddSeconds(-1);
                        // A failure here returns false for the whole call, leaving the later
                        // sessions in the list unprocessed.
                        if (!AddConnection(sessionInfo, pSession))
                            return false;

                        if (sessionInfo.SessionState == (int)SessionState.Disconnected)
                        {
                            // The same instant starts the disconnection and ends the connection
                            // just added, so the reopened session ends up disconnected.
                            DateTime disconnTime = DateTime.Now;
                            if (!connectionLogic.StartDisconnection(disconnTime, sessionInfo.SessionID, sessionInfo.ServerID))
                                Logging.LogEx(LogLevel.Error, "StartDisconnection Failed:: Start Time: {0} ; Session Id: {1}", disconnTime.ToString(), sessionInfo.SessionID);

                            if (!connectionLogic.EndConnection(disconnTime, pSession.SessionID, pSession.ServerID))
                                Logging.LogEx(LogLevel.Error, "EndConnection Failed:: Start Time: {0} ; Session Id: {1}", disconnTime.ToString(), sessionInfo.SessionID);
                            continue;
                        }

                        // An idle report records an idle state from now. A reopened session that
                        // is neither disconnected nor idle just keeps its new connection.
                        if (sessionInfo.Idle)
                        {
                            sessionInfo.Timestamp = DateTime.Now;

                            if (!SaveIdleState(sessionInfo))
                                Logging.LogEx(LogLevel.Error, "Failed to Save Idle State");
                        }
                        continue;
                    }
                }

                // Ended and unknown states continue straight to the next session. Only Started and
                // Disconnected reports reach the idle and takeover handling below.
                switch (sessionInfo.SessionState)
                {
                    case (int)SessionState.Started:
                        if (!SaveSession(sessionInfo))
                            Logging.LogEx(LogLevel.Error, "AddSession Failed");
                        break;
                    case (int)SessionState.Disconnected:
                        if (!SaveDisconnection(sessionInfo))
                            Logging.LogEx(LogLevel.Error, "SaveDisconnection Failed");
                        break;
                    case (int)SessionState.Ended:
                        if (!CloseSession(sessionInfo))
                            Logging.LogEx(LogLevel.Error, "CloseSession Failed");
                        continue;
                    default:
                        continue;
                }

                if (sessionInfo.Idle)
                {
                    
                    // An idle state is saved only when none is open yet for this session and
                    // server, so repeated idle reports do not add rows.
                    if (!connectionLogic.isExistingIdleState(sessionInfo.SessionID, sessionInfo.ServerID) && 
                        !SaveIdleState(sessionInfo))
                        Logging.LogEx(LogLevel.Error, "Failed to Save Idle State:: session id: {0}; session started: {1}", sessionInfo.SessionID, sessionInfo.SessionStarted);
                }
                else
                {
                    // Non-idle reports end any open idle period first. SaveDisconnection does this
                    // too, so a disconnected report calls EndIdleState twice.
                    if (!EndIdleState(sessionInfo))
                        Logging.LogEx(LogLevel.Error, "Failed to End Idle State:: session id: {0}; session started: {1}", sessionInfo.SessionID, sessionInfo.SessionStarted);

                    // Verification for sessions, end all sessions with the same hardware ID and SID
                    if (sessionInfo.HardwareID != null &&
                        isSessionTakeOver(sessionInfo.HardwareID, sessionInfo.SessionID, sessionInfo.SessionStarted, sessionInfo.ServerID))
                    {
                        // Reached only for a session with a HardwareID that isSessionTakeOver
                        // flags. Sessions whose ClientName was empty never take this path.
                        Logging.LogEx(LogLevel.Info, "Session Takeover Taking Place");
                        
                        Session currentSession = null;

                        // get the session from the history/database
                        if (connectionLogic.isActiveSession(sessionInfo.SessionID, sessionInfo.SessionStarted, sessionInfo.ServerID))
                        {
                            if (Cache._ThreadShared.Activity.Sessions.Count > 0)
                            {
                                currentSession = Cache._ThreadShared.Activity.Sessions.SingleOrDefault(x => x.SessionID == sessionInfo.SessionID && x.SessionStarted == sessionInfo.SessionStarted);
                            }

                            if (currentSession == null)
                            {
                                currentSession = connectionLogic.GetActiveSession(sessionInfo.SessionID,
                                    sessionInfo.SessionStarted, sessionInfo.ServerID);
                                if (currentSession != null)
                                    Cache._ThreadShared.Activity.Sessions.Add(currentSession);
                            }
                            
                            if (currentSession != null)
                            {
                                // The old connection ends now and the new one is stamped one
                                // second earlier, as in the reopen path, under the reporting
                                // device's HardwareID.
                                if (!connectionLogic.EndConnection(DateTime.Now, sessionInfo.SessionID, sessionInfo.ServerID))
                                    Logging.LogEx(LogLevel.Error, "EndConnection Failed:: Session Id {0} ; End {1};", sessionInfo.SessionID, DateTime.Now);

                                sessionInfo.Timestamp = DateTime.Now.AddSeconds(-1);
                                if (!AddConnection(sessionInfo, currentSession))
                                    Logging.LogEx(LogLevel.Error, "AddConnection Failed:: Session Id {0} ; End {1};", sessionInfo.SessionID, DateTime.Now);
                            }
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// These four wrappers each build a fresh ConnectionLogic and forward the call unchanged.
        /// </summary>
        private bool isSessionTakeOver(string hardwareID, int sessionID, DateTime sessionStarted, string machineID)
        {
            return new ConnectionLogic().isSessionTakeOver(hardwareID, sessionID, sessionStarted, machineID);
        }

        private bool isSessionClosed(int sessionId, DateTime sessionStarted, string machineID)
        {
            return new ConnectionLogic().isSessionClosed(sessionId, sessionStarted, machineID);
        }

        private bool EndIdleState(Session info)
        {
            return new ConnectionLogic().EndIdleConnection(info);
        }

        private bool SaveIdleState(Session info)
        {
            return new ConnectionLogic().SaveIdleState(info);
        }

        /// <summary>
        /// Ends a session that the database still shows as active. In order, it closes any open
        /// disconnection, the idle period, the current connection, the session itself and all its
        /// app connections, all at info.Ended. The cached entry is removed whether or not the
        /// database steps ran. Returns true for any non-null info, and failed steps are only
        /// logged.
        /// </summary>
        private bool CloseSession(Session info)
        {
            if (info == null)
                return false;
            
            ConnectionLogic connectionLogic = new ConnectionLogic();
            Session parentSession = null;

            // get the session from the history/database
            if (connectionLogic.isActiveSession(info.SessionID, info.SessionStarted, info.ServerID))
            {
                // The cache lookup matches SessionID and SessionStarted only; the database
                // fallback also takes ServerID.
                if (Cache._ThreadShared.Activity.Sessions.Count > 0)
                {
                    parentSession = Cache._ThreadShared.Activity.Sessions.SingleOrDefault(x => x.SessionID == info.SessionID && x.SessionStarted == info.SessionStarted);
                }

                if (parentSession == null)
                {
                    parentSession = connectionLogic.GetActiveSession(info.SessionID, info.SessionStarted, info.ServerID);
                    if (parentSession != null)
                        Cache._ThreadShared.Activity.Sessions.Add(parentSession);
                }

                // Without a session object there is no dbSessionID for the disconnection and
                // app-connection steps, so nothing is ended in the database.
                if (parentSession != null)
                {
                    // Debug level because a session that was never disconnected has no open
                    // disconnection to end.
                    if (!connectionLogic.EndDisconnection(parentSession.dbSessionID, info.Ended))
                        Logging.LogEx(LogLevel.Debug, "EndDisconnection Failed:: database Session Id {0} ; Timestamp {1}; Possible Reason:: Disconnection Start does not exist", parentSession.dbSessionID, info.Ended);

                    if (!connectionLogic.EndIdleConnection(info.SessionID, info.Ended, info.ServerID))
                        Logging.LogEx(LogLevel.Debug, "EndIdleConnection Failed:: database Session Id {0} ; End {1}; Possible Reason:: Idle Start does not exist", parentSession.dbSessionID, info.Ended);

                    if (!connectionLogic.EndConnection(info.Ended, info.SessionID, info.ServerID))
                        Logging.LogEx(LogLevel.Error, "EndConnection Failed:: Session Id {0} ; End {1}; Note:: Very Bad", info.SessionID, info.Ended);

                    if (!connectionLogic.EndSession(info.SessionID, info.Ended, info.SessionStarted, info.ServerID))
                        Logging.LogEx(LogLevel.Error, "EndSession Failed:: Session Id {0} ; End {1} ; Session Start {2}; Note:: Very Bad", info.SessionID,
                            info.Ended, info.SessionStarted);

                    if (!connectionLogic.EndAllAppConnection(parentSession.dbSessionID, info.Ended))
                        Logging.LogEx(LogLevel.Error, "EndAllAppConnection Failed:: database Session Id {0} ; End {1};", parentSession.dbSessionID, info.Ended);
                }
            }

            // When nothing matched, Remove is given null and the list is left unchanged.
            if (Cache._ThreadShared.Activity.Sessions != null &&
                Cache._ThreadShared.Activity.Sessions.Count > 0)
            {
                Session cachedSession = Cache._ThreadShared.Activity.Sessions.SingleOrDefault(x => x.SessionID == info.SessionID && x.SessionStarted == info.SessionStarted);
                Cache._ThreadShared.Activity.Sessions.Remove(cachedSession);
            }
            
            return true;
        }
       
        /// <summary>
        /// Records a disconnection at info.Timestamp. It saves the session first if the database
        /// has no active row, then finds the session object, starts the disconnection, ends any
        /// idle period and finally ends the current connection at that same timestamp. Returns
        /// false for null info, or when EndConnection cannot run or fails.
        /// </summary>
        private bool SaveDisconnection(Session info)
        {           
            if (info == null)
                return false;

            ConnectionLogic connectionLogic = new ConnectionLogic();
            Session parentSession = null;

            if (!connectionLogic.isActiveSession(info.SessionID, info.SessionStarted, info.ServerID))
            {
                if (!SaveSession(info))
                    Logging.LogEx(LogLevel.Error, "SaveDisconnection:: Failed to Save Session");                
            }

            // get the session from the history/database
            if (Cache._ThreadShared.Activity.Sessions.Count <= 0)
            {
                // An empty cache is replaced by this server's active sessions from the database,
                // so the list object in Activity.Sessions is swapped rather than filled.
                Cache._ThreadShared.Activity.Sessions = connectionLogic.GetActiveSessions(info.ServerID);
            }

            try
            {
                if (Cache._ThreadShared.Activity.Sessions.Count > 0)
                {
                    parentSession = Cache._ThreadShared.Activity.Sessions.LastOrDefault(x =>
                        x.SessionID == info.SessionID && x.SessionStarted == info.SessionStarted);
                }
            }
            catch
            {
                // Any exception from the cache read counts as not cached and leads to the database
                // lookup below.
                parentSession = null;
            }

            if (parentSession == null)
            {
                parentSession = connectionLogic.GetActiveSession(info.SessionID, info.SessionStarted, info.ServerID);
                if (parentSession != null)
                    Cache._ThreadShared.Activity.Sessions.Add(parentSession);
            }

            // Starting the disconnection and ending the connection share info.Timestamp, so the
            // connection's end lines up with the disconnection's start.
            if (!connectionLogic.StartDisconnection(info.Timestamp, info.SessionID, info.ServerID))
                Logging.LogEx(LogLevel.Error, "StartDisconnection:: Failed ; Timestamp {0} ; Session Id {1}", info.Timestamp, info.SessionID);

            if (!EndIdleState(info))
                Logging.LogEx(LogLevel.Error, "Failed to End Idle State (idle conn might not exists) :: session id: {0}; session started: {1}", info.SessionID, info.SessionStarted);

            // parentSession comes from GetActiveSession when not cached; with none stored there is
            // no connection to end.
            return parentSession != null && connectionLogic.EndConnection(info.Timestamp, parentSession.SessionID, parentSession.ServerID);
        }

        /// <summary>
        /// Handles a Started report. For a session already active in the database, it ends any open
        /// disconnection, syncs a changed SessionType and adds a connection. Otherwise it saves a
        /// new session row, caches it with its database ID, adds the initial transport-protocol and
        /// connection-quality rows, and opens the first connection at SessionStarted. Returns false
        /// for null info, an empty SID, a failed session save or a failed connection.
        /// </summary>
        private bool SaveSession(Session info)
        {
            if (info == null) 
                return false;

            // The SID bytes are read as ASCII text. An empty byte array decodes to an empty
            // string, and the session is refused before any database work.
            if (string.IsNullOrEmpty(Encoding.ASCII.GetString(info.SID)))
            {
                Logging.LogEx(LogLevel.Error, "Failed to Save Session for User {0} Reason:: SID is empty", info.User);
                return false;
            }

            ConnectionLogic connectionLogic = new ConnectionLogic();
            Session parentSession = null;

            // An empty HardwareID is turned into null before it is copied into a connection.
            if (string.IsNullOrEmpty(info.HardwareID))
                info.HardwareID = null;

            // get the session from the history/database
            if (connectionLogic.isActiveSession(info.SessionID, info.SessionStarted, info.ServerID))
            {
                try
                {
                    // SingleOrDefault throws when two cached entries match. The catch then takes
                    // the last match, and any further failure falls back to the database lookup.
                    if (Cache._ThreadShared.Activity.Sessions.Count > 0)
                    {
                        parentSession = Cache._ThreadShared.Activity.Sessions.SingleOrDefault(x =>
                            x.SessionID == info.SessionID && x.SessionStarted == info.SessionStarted);
                    }
                }
                catch
                {
                    try
                    {
                        parentSession = Cache._ThreadShared.Activity.Sessions.LastOrDefault(x =>
                            x.SessionID == info.SessionID && x.SessionStarted == info.SessionStarted);
                    }
                    catch
                    {
                        parentSession = null;
                    }
                }

                if (parentSession == null)
                {
                    parentSession = connectionLogic.GetActiveSession(info.SessionID, info.SessionStarted, info.ServerID);
                    if (parentSession != null)
                        Cache._ThreadShared.Activity.Sessions.Add(parentSession);
                }

                // Without a session object this block is skipped, and the code below creates a new
                // session row even though the database reported an active one.
                if (parentSession != null)
                {
                    // A Started report for a session that is already active closes any open
                    // disconnection at info.Timestamp before the new connection is added.
                    if (!connectionLogic.EndDisconnection(parentSession.dbSessionID, info.Timestamp))
                        Logging.LogEx(LogLevel.Debug, "EndDisconnection Failed:: database Session Id {0} ; Timestamp {1}; Possible Reason:: Disconnection Start does not exist", parentSession.dbSessionID, info.Timestamp);

                    // Issue: Downgraded session type from "New" to "De-Published" (76->50)
                    if (parentSession.SessionType != info.SessionType)
                    {
                        // The cached object's type changes only after the database update
                        // succeeds, so cache and database keep the same type.
                        if (connectionLogic.UpdateSessionType(parentSession.SessionID, parentSession.Ended, parentSession.SessionStarted, parentSession.ServerID, parentSession.SessionType, info.SessionType))
                            parentSession.SessionType = info.SessionType;
                        else
                            Logging.LogEx(LogLevel.Error, "Failed to Update Session Type");
                    }

                    // AddConnection finds the session active here, so it does not call back into
                    // SaveSession.
                    return AddConnection(info, parentSession);
                }
            }

            // The new row starts with Timestamp and Ended equal to SessionStarted, the
            // open-session form that the cache lookups expect.
            Session similarSession = new Session
            {
                SessionID = info.SessionID,
                SessionName = info.SessionName,
                SessionType = info.SessionType,
                SessionStarted = info.SessionStarted,
                Timestamp = info.SessionStarted,
                Ended = info.SessionStarted,
                Protocol = info.Protocol,
                ServerID = info.ServerID,
                SID = info.SID,
                User = info.User,
                Domain = info.Domain,
                HPoolID = info.HPoolID,
            };

            // A failed insert returns false before anything is cached or any connection is added.
            if (!connectionLogic.SaveSession(similarSession))
                return false;
            
            // get the session from the db.... and assign it to the current info.. cache it
            similarSession.dbSessionID = connectionLogic.GetActiveSession(similarSession.SessionID, similarSession.SessionStarted, similarSession.ServerID).dbSessionID;
            // The cached copy already carries dbSessionID, so later cache hits can be used for
            // detail, app-connection and disconnection writes directly.
            Cache._ThreadShared.Activity.Sessions.Add(similarSession);

            // Both initial rows are stamped at SessionStarted with zero duration, so each new
            // session starts with one protocol row and one quality row.
            ConnectionRepository repo = new ConnectionRepository();
            SDTransProtocol transProto = new SDTransProtocol
            {
                SDTransProtocol1 = 0, //Set all initial protocols to TCP
                Session_fk = similarSession.dbSessionID,
                Timestamp = info.SessionStarted,
                Duration = 0
            };
            repo.AddSessTransProtocol(transProto);
            SDConnQuality initialConnQuality = new SDConnQuality
            {
                SDConnQuality1 = 0, //Set the initial quality to excellent
                Session_fk = similarSession.dbSessionID,
                Timestamp = info.SessionStarted,
                Duration = 0
            };
            repo.AddSessConnQuality(initialConnQuality);

            // first=true makes the connection start and end at SessionStarted rather than at
            // info.Timestamp.
            if (!AddConnection(info, similarSession, true))
                return false;

            return true;
        }

        /// <summary>
        /// Adds one remote connection to a session, saving the session first if the database has no
        /// active row for it. A connection already stored at info.Timestamp for the same session
        /// and server counts as success, and nothing is added. Started and Ended get the same
        /// instant, so the connection stays open until a later EndConnection. Returns false for
        /// null info or when either save fails.
        /// </summary>
        private bool AddConnection(Session info, Session parentSession, bool first = false)
        {
            if (info == null)
                return false;
            
            ConnectionLogic connectionLogic = new ConnectionLogic();
            // This can nest: SaveSession inserts the row and then calls AddConnection again, which
            // now finds the session active and goes on to the duplicate check.
            if (!connectionLogic.isActiveSession(info.SessionID, info.SessionStarted, info.ServerID))
                if (!SaveSession(info))
                {
                    Logging.LogEx(LogLevel.Error, "AddSession Failed:: in Add Connection");
                    return false;
                }

            if (connectionLogic.isExistingConnection(info.Timestamp, info.SessionID, info.ServerID))
            {
                // A repeated report with the same timestamp, session and server ends here with
                // true and adds nothing.
                return true;
            }

            RemoteConnection connection = new RemoteConnection
            {
                HardwareID = info.HardwareID,
                ServerID = info.ServerID,
                Session = parentSession,
                Started = first ? info.SessionStarted : info.Timestamp, // this is when it's created then it should have the same time with the session creation
                Ended = first ? info.SessionStarted : info.Timestamp // this is when it's created then it should have the same time with the session creation
            };

            if (!connectionLogic.SaveRemoteConnection(connection))
            {
                Logging.LogEx(LogLevel.Error, "Failed to Save Remote Connection");
                return false;
            }

            // Only connections that were saved are added to the cache.
            Cache._ThreadShared.Activity.Connections.Add(connection);
            return true;
        }

        /// <summary>
        /// Records application start and end events inside active sessions. After ServerID is
        /// normalised, a session that is not active in the database is logged and skipped;
        /// otherwise the session is taken from the cache or the database. An event whose Started
        /// equals Ended is saved as a new application connection. Any other event passes
        /// dbSessionID and both times to EndAppConnection. Returns false only for a null list.
        /// </summary>
        public bool AppConnection(List<ApplicationConnection> appConnectionList)
        {
            if (appConnectionList == null)
                return false;

            ConnectionLogic connectionLogic = new ConnectionLogic();
            LogInfo($"AppConnection: {appConnectionList.Count} items");

            // note:: should we save this session?? or just reject it here..
            // it could be a reason for a session not to exist on the database if this comes first before the sessions...
            // but probaby this is not applicable anymore i remember this is for old diue flow.. 
            // in order to support applicationconnection without including session
            foreach (ApplicationConnection appConnection in appConnectionList)
            {
                Session session = null;

                if (appConnection.MachineType != (int)MachineType.Guest)
                {
                    // Set the ServerID to the HighLow ID (appConnection.ServerID refers to the MachineID)
                    appConnection.ServerID = StaticLogic.HighLow(appConnection.MachineType, Convert.ToInt32(appConnection.ServerID));
                }
                // Else the ServerID has already been assigned the correct GuestID
                else if (!string.IsNullOrEmpty(appConnection.GuestID))
                {
                    // A guest with no GuestID keeps the ServerID it arrived with.
                    appConnection.ServerID = appConnection.GuestID;
                }

                if (!connectionLogic.isActiveSession(appConnection.SessionID, appConnection.SessionStarted, appConnection.ServerID))
                {
                    // log this
                    Logging.LogEx(LogLevel.Error, "Session not found (May already been closed) :: Session ID {0} ; Session Start {1} ; Server ID (MachineID) {2}", appConnection.SessionID, appConnection.SessionStarted, appConnection.ServerID);
                }
                else
                {
                    if (Cache._ThreadShared.Activity.Sessions.Count > 0)
                    {
                        // This lookup also requires Ended == SessionStarted and a matching
                        // ServerID, so only open entries from the same server match. A reopened
                        // session qualifies because SessionInfo resets its Ended.
                        session = Cache._ThreadShared.Activity.Sessions.SingleOrDefault(x =>
                            x.SessionID == appConnection.SessionID
                            && x.SessionStarted == appConnection.SessionStarted
                            && x.Ended == appConnection.SessionStarted
                            && x.ServerID == appConnection.ServerID);

                        if (session == null)
                        {
                            session = connectionLogic.GetActiveSession(appConnection.SessionID,
                                appConnection.SessionStarted, appConnection.ServerID);
                            if (session != null)
                                Cache._ThreadShared.Activity.Sessions.Add(session);
                        }
                    }
                    else
                    {
                        session = connectionLogic.GetActiveSession(appConnection.SessionID, 
                            appConnection.SessionStarted, appConnection.ServerID);
                        if (session != null) 
                            Cache._ThreadShared.Activity.Sessions.Add(session);
                    }

                    if (appConnection.Started != appConnection.Ended)
                    {
                        if (!connectionLogic.EndAppConnection(session.dbSessionID, appConnection.Started, appConnection.Ended))
                            Logging.LogEx(LogLevel.Error, "EndAppConnection:: Failed");
                    }
                    else if (!connectionLogic.SaveAppConnection(appConnection, session.dbSessionID))
                        Logging.LogEx(LogLevel.Error, "SaveAppConnection:: Failed");
                }
            }

            return true;
        }

        /// <summary>
        /// Saves user records with their group memberships, filling blank name and email fields
        /// from the domain directory when the SID is found there. The whole batch runs under the
        /// shared lock with one domain PrincipalContext, which is disposed when the method returns.
        /// Each user has its own try, so an exception or a list mismatch skips only that user.
        /// Returns false only for a null list.
        /// </summary>
        public bool UserInfo(List<UserInfo> userInfoList)
        {
            if (userInfoList == null)
                return false;
            
            EnvironmentLogic environmentLogic = new EnvironmentLogic();
            using PrincipalContext pc = new PrincipalContext(ContextType.Domain);
            lock (_locker)
            {
                LogInfo($"UserInfo: {userInfoList.Count} items");

                foreach (UserInfo info in userInfoList)
                {
                    try
                    {
                        if (string.IsNullOrEmpty(Encoding.ASCII.GetString(info.SID)))
                        {
                            Logging.LogEx(LogLevel.Error, "Failed to Save User {0} Reason:: SID is empty", info.Username);
                            continue;
                        }
                        
                        // Groups arrive as two ;-separated strings, and a trailing separator
                        // leaves an empty last element, which is dropped. For example, "a;b;"
                        // splits into a, b and an empty string, leaving two entries.
                        var GroupSIDList = info.ConcatGroupSID.Split(';').ToList();
                        var GroupNamesList = info.ConcatGroupNames.Split(';').ToList();
                        if (string.IsNullOrEmpty(GroupSIDList.ElementAt(GroupSIDList.Count - 1)))
                            GroupSIDList.RemoveAt(GroupSIDList.Count - 1);
                        if (string.IsNullOrEmpty(GroupNamesList.ElementAt(GroupNamesList.Count - 1)))
                            GroupNamesList.RemoveAt(GroupNamesList.Count - 1);
                        if (info.GroupSID == null) info.GroupSID = new List<byte[]>();
                        if (info.GroupNames == null) info.GroupNames = new List<string>();

                        // SIDs and names pair up by position, so lists of different lengths skip
                        // the user entirely.
                        if (GroupSIDList.Count != GroupNamesList.Count)
                        {
                            Logging.LogEx(LogLevel.Error, "Group SID list and Group Name Count mismatch; GroupSID Count::{0}, GroupName Count::{1}", GroupSIDList.Count, GroupNamesList.Count);
                            continue;
                        }

                        // The user's own SID is removed from the group list together with the name
                        // at the same position. Only the first match is removed.
                        for (int i = 0; i < GroupSIDList.Count; i++)
                        {
                            if (GroupSIDList.ElementAt(i) == Encoding.ASCII.GetString(info.SID))
                            {
                                GroupSIDList.RemoveAt(i);
                                GroupNamesList.RemoveAt(i);
                                break;
                            }
                        }

                        if (GroupSIDList.Count != GroupNamesList.Count)
                        {
                            Logging.LogEx(LogLevel.Error, "Group SID list and Group Name Count mismatch; GroupSID Count::{0}, GroupName Count::{1}", GroupSIDList.Count, GroupNamesList.Count);
                            continue;
                        }

                        // Groups are appended to any GroupSID and GroupNames already on info, and
                        // each SID is stored as its ASCII bytes.
                        for (int i = 0; i < GroupSIDList.Count; i++)
                        {
                            info.GroupSID.Add(Encoding.ASCII.GetBytes(GroupSIDList.ElementAt(i)));
                            info.GroupNames.Add(GroupNamesList.ElementAt(i));
                        }

                        using UserPrincipal usr = UserPrincipal.FindByIdentity(pc, IdentityType.Sid, Encoding.ASCII.GetString(info.SID));
                        // FindByIdentity searches pc's domain by the SID string. A null result
                        // means no directory entry was found, so the submitted fields are saved as
                        // they are, with blanks turned into null.
                        if (usr == null)
                        {
                            if (string.IsNullOrEmpty(info.FirstName)) info.FirstName = null;
                            if (string.IsNullOrEmpty(info.LastName)) info.LastName = null;
                            if (string.IsNullOrEmpty(info.Username)) info.Username = null;
                            if (string.IsNullOrEmpty(info.Email)) info.Email = null;

                            if (!environmentLogic.SaveUserInfo(info))
                            {
                                Logging.LogEx(LogLevel.Error, "SaveUserInfo:: Failed");
                                continue;
                            }
                        }
                        else
                        {
                            // if the info that was submitted is null override it with the info from the directory
                            if (string.IsNullOrEmpty(info.FirstName)) info.FirstName = usr.DisplayName;
                            if (string.IsNullOrEmpty(info.LastName)) info.LastName = usr.Surname;
                            if (string.IsNullOrEmpty(info.Username)) info.Username = usr.UserPrincipalName;
                            if (string.IsNullOrEmpty(info.Email)) info.Email = usr.EmailAddress;
                        
                            // Only blank fields were replaced, and FirstName takes the directory's
                            // DisplayName, so it can hold a full display name.
                            if (!environmentLogic.SaveUserInfo(info))
                                Logging.LogEx(LogLevel.Error, "SaveUserInfo:: Failed");
                        }
                    }
                    catch (Exception ex)
                    {
                        Logging.LogEx(LogLevel.Error, "UserInfo:: Exception {0}", ex.Message);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Updates server OS details, converting non-guest MachineIDs to HighLow form. The null
        /// check and every update run under the shared lock. Returns false only for a null list.
        /// </summary>
        public bool OSInfo(List<OSInfo> osInfoList)
        {
            lock (_locker)
            {
                if (osInfoList == null)
                    return false;

                EnvironmentLogic environmentLogic = new EnvironmentLogic();
                LogInfo($"OSInfo: {osInfoList.Count} items");

                foreach (var osInfo in osInfoList)
                {
                    if (osInfo.MachineType != (int)MachineType.Guest)
                        osInfo.MachineID = StaticLogic.HighLow(osInfo.MachineType, Convert.ToInt32(osInfo.MachineID));

                    if (!environmentLogic.UpdateServer(osInfo))
                        Logging.LogEx(LogLevel.Error, "UpdateServer:: Failed");
                }
            }

            return true;
        }

        /// <summary>
        /// Saves guest machines. Each guest's ServerID is treated as the numeric ID of a VDI host
        /// and becomes HostID with the VDI type, whatever the guest's own type. Returns false only
        /// for a null list.
        /// </summary>
        public bool GuestInfo(List<GuestInfo> guestInfoList)
        {
            lock (_locker)
            {
                if (guestInfoList == null)
                    return false;

                EnvironmentLogic environmentLogic = new EnvironmentLogic();
                LogInfo($"GuestInfo: {guestInfoList.Count} items");

                foreach (var guestInfo in guestInfoList)
                {
                    // Set the Host's ID to the HighLow ID
                    guestInfo.HostID = StaticLogic.HighLow((int)MachineType.VDI, Convert.ToInt32(guestInfo.ServerID));

                    if (!environmentLogic.SaveGuest(guestInfo))
                        Logging.LogEx(LogLevel.Error, "UpdateGuest:: Failed");
                }
                return true;
            }
        }

        /// <summary>
        /// Updates each machine's agent state. For a stopped agent, it also ends that machine's
        /// active sessions and resets its four health counters to zero. Only the state update holds
        /// the shared lock. Returns false only for a null list.
        /// </summary>
        public bool AgentState(List<AgentState> agentStatesList)
        {
            if (agentStatesList == null)
                return false;

            EnvironmentLogic environmentLogic = new EnvironmentLogic();
            LogInfo($"AgentState: {agentStatesList.Count} items");

            foreach (AgentState agentState in agentStatesList)
            {
                // Set the ServerID to the HighLow ID (appConnection.ServerID refers to the MachineID)
                // Or the ServerID has already been assigned the correct GuestID
                if (agentState.MachineType != (int)MachineType.Guest)
                    agentState.MachineID = StaticLogic.HighLow(agentState.MachineType, Convert.ToInt32(agentState.MachineID));

                // Else the MachineID has already been assigned the correct GuestID
                if (!string.IsNullOrEmpty(agentState.GuestID))
                    agentState.MachineID = agentState.GuestID;

                lock (_locker)
                {
                    if (!environmentLogic.UpdateServerState(agentState))
                        Logging.LogEx(LogLevel.Error, "UpdateServerState:: Failed");
                }

                // Every active session of the stopped machine is closed with the same steps
                // CloseSession uses, all at the agent's reported Timestamp rather than the current
                // time.
                if (agentState.State == (int)ResourceState.Stopped)
                {
                    Logging.LogEx(LogLevel.Info, "Closing all sessions and connections related to {0} - end timestamp: {1}", agentState.MachineID, agentState.Timestamp);

                    ConnectionLogic connectionLogic = new ConnectionLogic();
                    // Sessions are fetched by the converted MachineID, the same form stored as
                    // ServerID on sessions.
                    var activeSessions = connectionLogic.GetActiveSessions(agentState.MachineID);

                    foreach (var session in activeSessions)
                    {
                        if (!connectionLogic.EndDisconnection(session.dbSessionID, agentState.Timestamp))
                            Logging.LogEx(LogLevel.Debug, "EndDisconnection Failed:: database Session Id {0} ; Timestamp {1}; Possible Reason:: Disconnection Start does not exist", session.dbSessionID, agentState.Timestamp);

                        if (!connectionLogic.EndIdleConnection(session.SessionID, agentState.Timestamp, agentState.MachineID))
                            Logging.LogEx(LogLevel.Debug, "EndIdleConnection Failed:: database Session Id {0} ; End {1}; Possible Reason:: Idle Start does not exist", session.dbSessionID, agentState.Timestamp);

                        if (!connectionLogic.EndConnection(agentState.Timestamp, session.SessionID, agentState.MachineID))
                            Logging.LogEx(LogLevel.Error, "EndConnection Failed:: Session Id {0} ; End {1}; Note:: Very Bad", session.SessionID, agentState.Timestamp);

                        if (!connectionLogic.EndSession(session.SessionID, agentState.Timestamp, session.SessionStarted, agentState.MachineID))
                            Logging.LogEx(LogLevel.Error, "EndSession Failed:: Session Id {0} ; End {1} ; Session Start {2}; Note:: Very Bad", session.SessionID,
                                agentState.Timestamp, session.SessionStarted);

                        if (!connectionLogic.EndAllAppConnection(session.dbSessionID, agentState.Timestamp))
                            Logging.LogEx(LogLevel.Error, "EndAllAppConnection Failed:: database Session Id {0} ; End {1};", session.dbSessionID, agentState.Timestamp);
                    }

                    // For each counter, the last cached entry for this machine is zeroed in place,
                    // so the cache holds 0 afterwards. With no cached entry, a fresh MachineHealth
                    // is saved but not added to the cache.
                    MachineHealth currentInfo = Cache._ThreadShared.MachineProcesorHealth.LastOrDefault(x => x.ServerID == agentState.MachineID);
                    if (currentInfo == null)
                    {
                        currentInfo = new MachineHealth
                        {
                            ServerID = agentState.MachineID,
                            Timestamp = DateTime.Now,
                            CounterType = (int)MachineCounterType.CPU
                        };
                    }
                    if (!ZeroCPUCounter(currentInfo))
                        Logging.LogEx(LogLevel.Error, "UpdateServerState:: CPU - Zero Out:: Failed");

                    currentInfo = null;
                    currentInfo = Cache._ThreadShared.MachineMemoryHealth.LastOrDefault(x => x.ServerID == agentState.MachineID);
                    if (currentInfo == null)
                    {
                        currentInfo = new MachineHealth
                        {
                            ServerID = agentState.MachineID,
                            CounterType = (int) MachineCounterType.Memory
                        };
                    }
                    if (!ZeroMEMCounter(currentInfo))
                        Logging.LogEx(LogLevel.Error, "UpdateServerState:: MEM - Zero Out:: Failed");

                    currentInfo = null;
                    currentInfo = Cache._ThreadShared.MachineDiskReadHealth.LastOrDefault(x => x.ServerID == agentState.MachineID);
                    if (currentInfo == null)
                    {
                        currentInfo = new MachineHealth
                        {
                            ServerID = agentState.MachineID,
                            CounterType = (int) MachineCounterType.DiskRead
                        };
                    }
                    if (!ZeroREADCounter(currentInfo))
                        Logging.LogEx(LogLevel.Error, "UpdateServerState:: READ - Zero Out:: Failed");

                    currentInfo = null;
                    currentInfo = Cache._ThreadShared.MachineDiskWriteHealth.LastOrDefault(x => x.ServerID == agentState.MachineID);
                    if (currentInfo == null)
                    {
                        currentInfo = new MachineHealth
                        {
                            ServerID = agentState.MachineID,
                            CounterType = (int) MachineCounterType.DiskWrite
                        };
                    }
                    if (!ZeroWRITECounter(currentInfo))
                        Logging.LogEx(LogLevel.Error, "UpdateServerState:: WRITE - Zero Out:: Failed");
                }
            }

            return true;
        }

        /// <summary>
        /// Saves each health sample and tracks the latest value per server and counter type in the
        /// matching Cache._ThreadShared list. A cached entry is updated when either the value or
        /// the reporting thread changes; an identical value from the same thread is only logged at
        /// debug level. An exception for one sample is logged and the loop goes on. Returns false
        /// only for a null list.
        /// </summary>
        public bool ServerHealth(List<MachineHealth> machineHealthList)
        {
            if (machineHealthList == null)
                return false;

            // Read once for the batch: this is the PA ID that SetEnvironment stored for this
            // thread.
            string currentThread = Cache._ThreadLocal.Value.ThreadID;
            LogInfo($"ServerHealth: {machineHealthList.Count} items");

            foreach (var health in machineHealthList)
            {
                try
                {
                    // Set the ServerID to the HighLow ID
                    if (health.ServerType != (int)MachineType.Guest)
                        health.ServerID = StaticLogic.HighLow(health.ServerType, Convert.ToInt32(health.ServerID));

                    // The database write comes first, and a failed save leaves the cache unchanged
                    // for that sample.
                    if (!new EnvironmentLogic().SaveCounter(health))
                    {
                        Logging.LogEx(LogLevel.Error, "SaveCounter:: Failed");
                        continue;
                    }

                    // this is used for avoiding value zero when performing the delta and the value in the server it's not working
                    // Find the list that corresponds to the CounterType
                    List<MachineHealth> healthCounters;
                    if (health.CounterType == (int) MachineCounterType.CPU)
                    {
                        healthCounters = Cache._ThreadShared.MachineProcesorHealth;
                    }
                    else if (health.CounterType == (int) MachineCounterType.Memory)
                    {
                        healthCounters = Cache._ThreadShared.MachineMemoryHealth;
                    }
                    else if (health.CounterType == (int) MachineCounterType.DiskRead)
                    {
                        healthCounters = Cache._ThreadShared.MachineDiskReadHealth;
                    }
                    else if (health.CounterType == (int) MachineCounterType.DiskWrite)
                    {
                        healthCounters = Cache._ThreadShared.MachineDiskWriteHealth;
                    }
                    else
                    {
                        // A counter type outside the four known kinds has already been saved to
                        // the database above, but it is not cached.
                        Logging.LogEx(LogLevel.Warn, $"ServerHealth:: Unhandled counter type {health.CounterType}");
                        continue;
                    }
                    
                    if (healthCounters == null)
                        healthCounters = new List<MachineHealth>();

                    // Find the existing entry that corresponds to the ServerID
                    var cHealthInfo = healthCounters.LastOrDefault(x => x.ServerID == health.ServerID);

                    // For example, CPU 40 followed by 40 again from the same thread only logs. CPU
                    // 40 followed by 55, or 40 coming from a different PA thread, updates the
                    // cached entry's counter, thread and timestamp.
                    if (cHealthInfo == null)
                    {
                        health.ThreadID = currentThread;

                        healthCounters.Add(health);
                    }
                    else if (cHealthInfo.Counter != health.Counter || cHealthInfo.ThreadID != currentThread)
                    {
                        cHealthInfo.ThreadID = currentThread;
                        cHealthInfo.Counter = health.Counter;
                        cHealthInfo.Timestamp = health.Timestamp;
                    }
                    else if (health.CounterType == (int)MachineCounterType.Memory)
                    {
                        Logging.LogEx(LogLevel.Debug, "SaveCounter:: Delta value in server is not working - counter type:Memory; counter:{0}; server:{1}", health.Counter, health.ServerID);
                    }
                    else if (health.CounterType == (int)MachineCounterType.CPU)
                    {
                        Logging.LogEx(LogLevel.Debug, "SaveCounter:: Delta value in server is not working - counter type:CPU; counter:{0}; server:{1}", health.Counter, health.ServerID);
                    }
                    else
                    {
                        Logging.LogEx(LogLevel.Debug, "SaveCounter:: Delta value in server is not working - counter type:{0}; counter:{1}; server:{2}", health.CounterType, health.Counter, health.ServerID);
                    }
                }
                catch (Exception ex)
                {
                    Logging.LogEx(LogLevel.Error, "ServerHealth:: Exception {0}", ex.Message);
                }
            }
            return true;
        }

        /// <summary>
        /// Saves per-session experience details against the session's database ID. The session is
        /// looked up in the cache by SessionID, SessionStarted and ServerID, then through
        /// GetSession, and cached if found. If neither finds it, the method returns false at once,
        /// so the later items in the list are not saved.
        /// </summary>
        public bool UserExperienceInfo(List<UserExperience> userExperienceList)
        {
            if (userExperienceList == null)
                return false;
            
            ConnectionLogic connectionLogic = new ConnectionLogic();
            LogInfo($"SessionDetailsInfo: {userExperienceList.Count} items");

            foreach (var userExperience in userExperienceList)
            {
                // Set the ServerID to the HighLow ID
                Session session = null;
                if (userExperience.MachineType != (int) MachineType.Guest)
                    userExperience.ServerID =
                        StaticLogic.HighLow(userExperience.MachineType, Convert.ToInt32(userExperience.ServerID));

                if (Cache._ThreadShared.Activity.Sessions.Count > 0)
                    session = Cache._ThreadShared.Activity.Sessions.SingleOrDefault(x =>
                        x.SessionID == userExperience.SessionID
                        && x.SessionStarted == userExperience.SessionStarted
                        && x.ServerID == userExperience.ServerID);
                if (session == null)
                {
                    session = connectionLogic.GetSession(userExperience.SessionID,
                        userExperience.SessionStarted, userExperience.ServerID);
                    if (session != null)
                        Cache._ThreadShared.Activity.Sessions.Add(session);
                    else
                    {
                        Logging.LogEx(LogLevel.Error, "Failed to get session from Session ID {0}", userExperience.SessionID);
                        return false;
                    }
                }

                if (!connectionLogic.SaveSessionDetails(userExperience, session.dbSessionID))
                    Logging.LogEx(LogLevel.Error, "Save User Experience details:: Failed");
            }

            return true;
        }

        /// <summary>
        /// Merges a reported host pool list into the pool cache and the database, with the same
        /// branching as ServerList. Every pool ID is converted with HighLow from HPoolType, with no
        /// guest exception, and the original numeric ID is kept in TuxHPoolID. A set HPoolHash that
        /// isUpdatedHPoolList reports as unchanged skips the whole list.
        /// </summary>
        public bool HostPoolInfo(HPoolsList hostPoolList)
        {
            EnvironmentLogic environmentLogic = new EnvironmentLogic();
            lock (_locker)
            {
                if (hostPoolList.HPoolHash != null && !environmentLogic.isUpdatedHPoolList(hostPoolList.HPoolHash, hostPoolList.SiteID))
                {
                    Logging.LogEx(LogLevel.Error, "Already Saved Host Pool List Nothing New");
                    return true;
                }
                
                // The count is logged only after the hash check, so a skipped list logs only the
                // skip message.
                LogInfo($"HostPoolInfo: {hostPoolList.HPools.Count} items");

                foreach (var hPoolInfo in hostPoolList.HPools)
                {
                    // Save host pool details one at a time
                    // put hpool info to cache
                    hPoolInfo.TuxHPoolID = Convert.ToInt32(hPoolInfo.HPoolID);
                    hPoolInfo.HPoolID = StaticLogic.HighLow(hPoolInfo.HPoolType, (int)hPoolInfo.TuxHPoolID);

                    HPoolInfo localHPoolInfo = environmentLogic.GetHPool(hPoolInfo.HPoolID);
                    // As in ServerList, the stored copy is cached and updated only when the pool
                    // is in the database, the cache is non-empty and the ID is not cached yet.
                    // Every other pool is cached as sent and saved.
                    if (localHPoolInfo != null && Cache._ThreadShared.HPoolsList.HPools.Count > 0 &&
                        !Cache._ThreadShared.HPoolsList.HPools.Any(x => x.HPoolID == localHPoolInfo.HPoolID))
                    {
                        Cache._ThreadShared.HPoolsList.HPools.Add(localHPoolInfo);

                        // check for updates 
                        if (!environmentLogic.UpdateHPoolInfo(hPoolInfo))
                            Logging.LogEx(LogLevel.Error, "Failed to update Host Pool Info for {0}; {1}; {2} ", hPoolInfo.HPoolName, hPoolInfo.TuxHPoolID, hPoolInfo.HPoolType);
                    }
                    else
                    {
                        Cache._ThreadShared.HPoolsList.HPools.Add(hPoolInfo);
                        if (!environmentLogic.SaveHPool(hPoolInfo, hostPoolList.HPoolHash, hostPoolList.SiteID))
                            Logging.LogEx(LogLevel.Error, "Failed to save HostPool {0}", hPoolInfo.HPoolName);
                    }
                }
            }
            
            return true;
        }

        /// <summary>
        /// Saves host pool action records one by one under the shared lock. Returns false only for
        /// a null list.
        /// </summary>
        public bool HPActionInfo(List<HPActionInfo> hpActionInfoList)
        {
            lock (_locker)
            {
                if (hpActionInfoList == null)
                    return false;

                EnvironmentLogic environmentLogic = new EnvironmentLogic();
                LogInfo($"HPActionInfo: {hpActionInfoList.Count} items");

                foreach (var hPActionInfo in hpActionInfoList)
                {
                    if (!environmentLogic.SaveHPAction(hPActionInfo))
                        Logging.LogEx(LogLevel.Error, "Failed to save HP Action Info {0}; {1}", hPActionInfo.HPoolName, hPActionInfo.HPoolID);
                }

                return true;
            }
        }

        /// <summary>
        /// Saves logon details against the session's database ID, resolving the session the same
        /// way UserExperienceInfo does. A session found neither in the cache nor through GetSession
        /// stops the batch with false.
        /// </summary>
        public bool LogonDetailsInfo(List<LogonDetails> logonDetailsList)
        {

            if (logonDetailsList == null)
                return false;

            ConnectionLogic connectionLogic = new ConnectionLogic();
            LogInfo($"LogonDetailsInfo: {logonDetailsList.Count} items");

            foreach (var logonDetails in logonDetailsList)
            {
                // Set the ServerID to the HighLow ID
                Session session = null;
                if (logonDetails.MachineType != (int)MachineType.Guest)
                    logonDetails.ServerID = StaticLogic.HighLow(logonDetails.MachineType, Convert.ToInt32(logonDetails.ServerID));

                if (Cache._ThreadShared.Activity.Sessions.Count > 0)
                    session = Cache._ThreadShared.Activity.Sessions.SingleOrDefault(x =>
                        x.SessionID == logonDetails.SessionID
                        && x.SessionStarted == logonDetails.SessionStarted
                        && x.ServerID == logonDetails.ServerID);
                if (session == null)
                {
                    session = connectionLogic.GetSession(logonDetails.SessionID,
                        logonDetails.SessionStarted, logonDetails.ServerID);
                    if (session != null)
                        Cache._ThreadShared.Activity.Sessions.Add(session);
                    else
                    {
                        Logging.LogEx(LogLevel.Error, "Failed to get session from Session ID {0}", logonDetails.SessionID);
                        return false;
                    }
                }

                if (!connectionLogic.SaveLogonDetails(logonDetails, session.dbSessionID))
                    Logging.LogEx(LogLevel.Error, "Save Logon details:: Failed");
            }

            return true;
        }

        /// <summary>
        /// Writes the cost-optimisation settings from the RootXML document in aiSettings.Xml into
        /// the AIEngine key from RegistryHelper.CreateSubKey32, one value per
        /// CostOptimizationSettingsNames member, and stores aiSettings.Hash last. Parsing happens
        /// before the null checks, so malformed XML throws an XmlException to the caller. A missing
        /// key, or a root element not named RootXML, returns false without writing anything.
        /// </summary>
        public bool CostOptimizationSettingsToRegistry(CostOptimizationSettings aiSettings)
        {
            using RegistryKey aiEngineKey = RegistryHelper.CreateSubKey32("Software\\Elratix\\Setup\\RASREPORTING\\AIEngine");
            
            XElement xml = XDocument.Parse(aiSettings.Xml).Element("RootXML");
            if (aiEngineKey == null || xml == null)
                return false;

            // Encoding XML to registry very inconvenient, using typed values and Enums to parse them back.
            foreach (var name in Enum.GetNames(typeof(CostOptimizationSettingsNames)))
            {
                try
                {
                    // The explicit int conversion throws ArgumentNullException when the element is
                    // absent. The catch below turns that into a warning, and that value stays
                    // unwritten.
                    int value = (int) xml.Element(name);
                    string writeName = name;
                    // Names ending in Time hold seconds and are written as whole weeks under the
                    // name without the suffix. Integer division truncates, so a
                    // TrainingFrequencyTime of 2.5 times WEEK_IN_SECONDS is written as
                    // TrainingFrequency = 2.
                    if (name.EndsWith("Time"))
                    {
                        // Convert times to weeks
                        value /= GlobalConsts.WEEK_IN_SECONDS; // Convert
                        writeName = name.Remove(writeName.Length - 4);
                    }
                    else if (name == nameof(CostOptimizationSettingsNames.UseAIPredictions))
                    {
                        // XOR with 1 flips the lowest bit, so UseAIPredictions = 1 is written as
                        // EnableBypassAI = 0, and 0 becomes 1.
                        value ^= 1; // Invert bits.
                        writeName = "EnableBypassAI";
                    }

                    aiEngineKey.SetValue(writeName, value);
                }
                catch (ArgumentNullException)
                {
                    // Ignore empty elements
                    Logging.LogEx(LogLevel.Warn, "CostOptAISettings: Expected item '" + name + "' not found");
                }
            }

            // The hash is written after the values even when some elements were missing, and
            // GetCostOptimizationSettingsHash reads it back.
            aiEngineKey.SetValue("CostOptAISettingsHash", aiSettings.Hash);

            return true;
        }

        /// <summary>
        /// Returns the stored settings hash as text, or null when the key or value is absent or
        /// reading throws.
        /// </summary>
        public string GetCostOptimizationSettingsHash()
        {
            try
            {
                using RegistryKey key = RegistryHelper.OpenSubKey32("Software\\Elratix\\Setup\\RASREPORTING\\AIEngine", false);
                return key?.GetValue("CostOptAISettingsHash")?.ToString();
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Saves disk optimisation records one by one under the shared lock. Returns false only for
        /// a null list.
        /// </summary>
        public bool DiskOptimizationInfo(List<DiskOptInfo> diskOptInfoList)
        {
            lock (_locker)
            {
                if (diskOptInfoList == null)
                    return false;

                EnvironmentLogic environmentLogic = new EnvironmentLogic();
                LogInfo($"DiskOptInfo: {diskOptInfoList.Count} items");

                foreach (var diskOptInfo in diskOptInfoList)
                {
                    if (!environmentLogic.SaveDiskOptimization(diskOptInfo))
                        Logging.LogEx(LogLevel.Error, "SaveDiskOptimization:: Failed");
                }
            }

            return true;
        }

        /// <summary>
        /// Saves notifications one by one under the shared lock. Returns false only for a null
        /// list.
        /// </summary>
        public bool Notification(List<Notification> notificationList)
        {
            lock (_locker)
            {
                if (notificationList == null)
                return false;

                EnvironmentLogic environmentLogic = new EnvironmentLogic();
                LogInfo($"Notification: {notificationList.Count} items");

                foreach (var notification in notificationList)
                {
                    if (!environmentLogic.SaveNotification(notification))
                        Logging.LogEx(LogLevel.Error, "AddNotification:: Failed");
                }
            }

            return true;
        }

        /// <summary>
        /// Closes the PA connection for connectionCount, but only while that connection still owns
        /// the active environment. If ownership has moved to another connection, or the shared
        /// cache does not exist, the close is skipped and true is returned, so a late close from an
        /// older connection leaves the newer one alone. Returns false when ClosePAConnection fails
        /// or anything throws.
        /// </summary>
        internal bool ClosePublishingAgent(long connectionCount)
        {
            try
            {
                lock (_locker)
                {
                    if (Cache._ThreadShared == null || !Cache._ThreadShared.TryGetActiveEnvironment(connectionCount, out var tuxEnvironment))
                    {
                        // The current active count is appended after the values from
                        // GetConnectionLogContext to fill the last placeholder of the message.
                        long currentActiveConnectionCount = Cache._ThreadShared == null ? 0 : Cache._ThreadShared.ActiveConnectionCount;
                        Logging.LogEx(LogLevel.Info, "ClosePublishingAgent skipped because active ownership changed. Thread={0}, ConnectionCount={1}, PA={2}, ActiveConnectionCount={3}",
                            Cache.GetConnectionLogContext(connectionCount).Concat(new object[] { currentActiveConnectionCount }).ToArray());
                        return true;
                    }

                    ConnectionLogic connectionLogic = new ConnectionLogic();

                    // The close is stamped with the current time and keyed by the unique machine
                    // ID of the environment this connection owns.
                    if (!connectionLogic.ClosePAConnection(DateTime.Now, tuxEnvironment.PAUniqueMachineID))
                    {
                        Logging.LogEx(LogLevel.Error, "ClosePAConnection:: Failed");
                        return false;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                Logging.LogEx(LogLevel.Error, "ClosePublishingAgent:: Exception {0}", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Saves a zero CPU reading at the current time. The object passed in is changed in place,
        /// so a cached entry shows 0 afterwards. Exceptions are logged and returned as false.
        /// </summary>
        internal bool ZeroCPUCounter(MachineHealth currentInfo)
        {
            try
            {
                lock (_locker)
                {
                    currentInfo.Counter = 0;
                    currentInfo.Timestamp = DateTime.Now;
                    if (!new EnvironmentLogic().SaveCounter(currentInfo))
                    {
                        Logging.LogEx(LogLevel.Error, "ServerHealth:: Unable to Zero out CPU Counter");
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Logging.LogEx(LogLevel.Error, "ZeroCPUCounter:: Exception {0}", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Same steps as ZeroCPUCounter, applied to a memory entry.
        /// </summary>
        internal bool ZeroMEMCounter(MachineHealth currentInfo)
        {
            try
            {
                lock (_locker)
                {
                    currentInfo.Counter = 0;
                    currentInfo.Timestamp = DateTime.Now;

                    if (!new EnvironmentLogic().SaveCounter(currentInfo))
                    {
                        Logging.LogEx(LogLevel.Error, "ServerHealth:: Unable to Zero out Memory Counter");
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Logging.LogEx(LogLevel.Error, "ZeroMEMCounter:: Exception {0}", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Same steps as ZeroCPUCounter, applied to a disk read entry.
        /// </summary>
        internal bool ZeroREADCounter(MachineHealth currentInfo)
        {
            try
            {
                lock (_locker)
                {
                    currentInfo.Counter = 0;
                    currentInfo.Timestamp = DateTime.Now;

                    if (!new EnvironmentLogic().SaveCounter(currentInfo))
                    {
                        Logging.LogEx(LogLevel.Error, "ServerHealth:: Unable to Zero out Disk Read Counter");
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Logging.LogEx(LogLevel.Error, "ZeroREADCounter:: Exception {0}", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Same steps as ZeroCPUCounter, applied to a disk write entry.
        /// </summary>
        internal bool ZeroWRITECounter(MachineHealth currentInfo)
        {
            try
            {
                lock (_locker)
                {
                    currentInfo.Counter = 0;
                    currentInfo.Timestamp = DateTime.Now;

                    if (!new EnvironmentLogic().SaveCounter(currentInfo))
                    {
                        Logging.LogEx(LogLevel.Error, "ServerHealth:: Unable to Zero out Disk Write Counter");
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Logging.LogEx(LogLevel.Error, "ZeroWRITECounter:: Exception {0}", ex.Message);
                return false;
            }
        }
    }
}
