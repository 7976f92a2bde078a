/*
 * Serves one accepted TCP client on its own thread. ThreadProcess numbers the connection and makes
 * sure the per-thread and shared Cache holders exist. It then loops, reading one framed XML
 * command at a time through Protocol.Get2XXmlDocument and passing it to the XMLParser handler
 * chosen by the command number. The loop runs while bRes stays true, so a failed read, or a
 * Version or Init handler clearing bRes, ends it. After the loop, an Init handler that set
 * bDisconnect leads to a reset of the shared cache and EndAllConnections, but only if
 * TryClearActiveEnvironment accepts this connection number; the socket is then closed in a finally
 * block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

using CSHelpers;
using ReportingCommon.Model;
using ReportingCommon.Logic;

using ReportingCommon.Properties;
using ReportingCommon.Logic.Methods;


namespace ReportingCommon.Logic
{
    /// <summary>
    /// Wraps a single TcpClient: construct it, then run ThreadProcess, which uses the socket for
    /// the whole connection and closes it before returning.
    /// </summary>
    public class ClientConnection 
    {
        /// <summary>
        /// Parameterless callback; the Callback event of this type is handed to OnReloadSettings
        /// when a ReloadSettings command arrives.
        /// </summary>
        public delegate void CallbackEventHandler();

        TcpClient m_Connection;
        /// <summary>
        /// Static, so every instance shares it; the first constructor fills it from
        /// Settings.Default, and it supplies the signature and version used in the header check.
        /// </summary>
        static Settings m_Settings;

        /// <summary>
        /// Counts ThreadProcess runs; the incremented value becomes this connection's number, given
        /// to the parser, the cache ownership check and the log context. Nothing here decrements
        /// it, so numbers keep rising: the third connection gets 3, the next one 4.
        /// </summary>
        static long s_ConnectionCount;

        /// <summary>
        /// Guards creation of the static Cache holders so two connection threads starting together
        /// can't each create one and overwrite the other's.
        /// </summary>
        static readonly object s_CacheLock = new object();

        public event CallbackEventHandler Callback;

        public ClientConnection(TcpClient client)
        {
            this.m_Connection = client;
            // NoDelay false leaves Nagle's algorithm on, so small writes may be coalesced;
            // ReceiveTimeout makes a blocking socket read fail after 60 * 1000 = 60000 ms without
            // data.
            this.m_Connection.NoDelay = false;
            this.m_Connection.ReceiveTimeout = (60 * 1000);

            if (m_Settings == null)
            {
                m_Settings = Properties.Settings.Default;
            }
        }

        // thread processing function
        public void ThreadProcess()
        {
            // bRes drives the do-while loop; bDisconnect is set only by the Init handler and
            // decides the cache cleanup after the loop.
            bool bRes = false;
            bool bDisconnect = false;
            // we assume 1 xml document is going to come in per connection
            XDocument XmlDocument = null;
            // create
            XMLParser XmlParser = null;

            // Interlocked.Increment returns the new value atomically, so concurrent connections
            // never get the same number.
            Int64 connectionCount = Interlocked.Increment(ref s_ConnectionCount);
            int threadId = Thread.CurrentThread.ManagedThreadId;
            Logging.LogEx(LogLevel.Verbose, EventIDs.GenericInfo, 0, "ClientConnection started. Thread={0}, ConnectionCount={1}", threadId, connectionCount);

            // create threadlocal storage; connections start on separate threads, so the shared
            // holders are created under a lock
            lock (s_CacheLock)
            {
                if (Cache._ThreadLocal == null)
                {
                    Cache._ThreadLocal = new ThreadLocal<ThreadLocalData>();
                }
                // A ThreadLocal's Value starts as null on each new thread, so every connection
                // thread gets its own ThreadLocalData the first time it runs here.
                if (Cache._ThreadLocal.Value == null)
                {
                    Cache._ThreadLocal.Value = new ThreadLocalData();
                }

                if (Cache._ThreadShared == null)
                {
                    Cache._ThreadShared = new ThreadSharedData();
                }
            }

            if (XmlParser == null)
            {
                // The parser sends its replies on the same TcpClient and tags its work with this
                // connection's number.
                XmlParser = new ReportingCommon.Logic.XMLParser(m_Connection, connectionCount);
            }

            if (XmlDocument == null)
            {
                // Passed by ref into every read, so the protocol call can fill or replace it for
                // each command.
                XmlDocument = new XDocument();
            }

            do
            {
                try
                {
                    ushort uiCommand = 0;
                    Protocol._PROTO2X_HEADER Header = new Protocol._PROTO2X_HEADER();
                    // Fills the command number, document and header through ref; a false return
                    // means no document was read, which ends the loop below.
                    bRes = Protocol.Get2XXmlDocument(ref m_Connection, ref uiCommand, ref XmlDocument, ref Header);

                    // TUX FIX - temporary workaround. Because we are doing the read_all, Tux's
                    // additional flush after it sends out the init command results in an empty read. We guard agains that here
                    if (uiCommand == 18 && Header.dwVersion == 0 && Header.dwSig == 0)
                    {
                        // continue in a do-while jumps to the while (bRes) test, so forcing bRes
                        // to true makes this empty read go straight to the next read instead of
                        // ending the connection.
                        bRes = true;
                        continue;
                    }

                    // Reset for every command so a VersionMismatch set for an earlier command
                    // doesn't carry over.
                    GlobalConsts.ErrorCode = ReplyCodes.Ok;

                    // Get and verify version of header
                    if (bRes && Protocol.Check2XHeader(Header, m_Settings.REPORTING_SIGNATURE, m_Settings.REPORTING_VERSION))
                    {
                        // Set when Check2XHeader returns true. Only Version and Init get an
                        // immediate reply here, and every command still goes on to the normal
                        // dispatch below.
                        GlobalConsts.ErrorCode = ReplyCodes.VersionMismatch;
                        Logging.LogEx(LogLevel.Warning, EventIDs.GenericInfo, 0, "Version Mismatch");

                        switch (uiCommand)
                        {
                            // ask for version.
                            case (ushort)GlobalConsts.eCmd.Version:
                                {
                                    if (XmlParser.SendVersionReply(false) == false)
                                        Logging.LogEx(LogLevel.Warning, EventIDs.GenericInfo, 0, "Failed to Send Mismatch reply");
                                    break;
                                }
                            case (ushort)GlobalConsts.eCmd.Init:
                                {
                                    if (XmlParser.SendInitReply() == false)
                                        Logging.LogEx(LogLevel.Warning, EventIDs.GenericInfo, 0, "Failed to Send Mismatch reply");
                                    break;
                                }
                        }
                    }

                    // No point to continue beyond this point if we don't have
                    // an incomming xml document
                    if (bRes == false)
                    {
                        // The counter would already be zero for HealthMonitor
                        if (XmlParser.ZeroHealthCounter() == false)
                        {
                            Logging.Trace("Failed To Zero out Counters");
                        }

                        // The PA did not gracefully disconnect from us remove all sessions
                        // and counters
                        if (XmlParser.OnClosedPublishingAgent() == false)
                        {
                            Logging.Trace("Failed To Close open Sessions");
                        }
                        // bRes is false here, so continue reaches the while test and leaves the
                        // loop once the counters and sessions have been dropped.
                        continue;
                    }
                    // ServerHealth and SharedSecret log only their number, so their XML body stays
                    // out of the trace log.
                    if (uiCommand != (ushort)GlobalConsts.eCmd.ServerHealth && uiCommand != (ushort)GlobalConsts.eCmd.SharedSecret)
                        Logging.Trace(
                            "Command: {0}{1}{2}",
                            uiCommand, Environment.NewLine,
                            XmlDocument
                            );
                    else Logging.Trace("Command: {0}", uiCommand);

                    DateTime start = DateTime.Now;

                    // Stays null when no case matches, which the logging below keeps apart from a
                    // handler returning false; a command number with no case is logged as Critical
                    // "Unhandled cmd N".
                    bool? parsed = null;
                    switch (uiCommand)
                    {
                        // Only the Version and Init handlers get bRes by ref, so they alone can
                        // end the loop after a successful read; Init can also ask for the
                        // disconnect cleanup.
                        case (ushort)GlobalConsts.eCmd.Version: parsed = XmlParser.OnVersionQuery(XmlDocument, ref bRes); break;
                        case (ushort)GlobalConsts.eCmd.Init: parsed = XmlParser.OnInitQuery(XmlDocument, ref bRes, ref bDisconnect); break;
                        case (ushort)GlobalConsts.eCmd.SharedSecret: parsed = XmlParser.OnSharedSecret(XmlDocument); break;
                        case (ushort)GlobalConsts.eCmd.ServerList: parsed = XmlParser.OnServerList(XmlDocument); break;
                        case (ushort)GlobalConsts.eCmd.ServerInfo: parsed = XmlParser.OnDeviceInfo(XmlDocument); break;
                        case (ushort)GlobalConsts.eCmd.UserInfo: parsed = XmlParser.OnUserInfo(XmlDocument); break;
                        case (ushort)GlobalConsts.eCmd.Session: parsed = XmlParser.OnSessionInfo(XmlDocument); break;
                        case (ushort)GlobalConsts.eCmd.AppState: parsed = XmlParser.OnAppConnection(XmlDocument); break;
                        case (ushort)GlobalConsts.eCmd.OSInfo: parsed = XmlParser.OnOSInfo(XmlDocument); break;
                        case (ushort)GlobalConsts.eCmd.GuestInfo: parsed = XmlParser.OnGuestInfo(XmlDocument); break;
                        case (ushort)GlobalConsts.eCmd.AgentState: parsed = XmlParser.OnAgentState(XmlDocument); break;
                        case (ushort)GlobalConsts.eCmd.ReportListQuery: parsed = XmlParser.OnReportListQuery(XmlDocument); break;
                        case (ushort)GlobalConsts.eCmd.ServerHealth: parsed = XmlParser.OnServerHealth(XmlDocument); break;
                        case (ushort)GlobalConsts.eCmd.Notification: parsed = XmlParser.OnNotification(XmlDocument); break;
                        // Passes this instance's Callback delegate, which is null when nothing has
                        // subscribed.
                        case (ushort)GlobalConsts.eCmd.ReloadSettings: parsed = XmlParser.OnReloadSettings(this.Callback); break;
                        case (ushort)GlobalConsts.eCmd.ActiveSessions: parsed = XmlParser.GetActiveSessions(XmlDocument); break;
                        case (ushort)GlobalConsts.eCmd.CpuHealth: parsed = XmlParser.GetCpuHealth(XmlDocument); break;
                        case (ushort)GlobalConsts.eCmd.MemHealth: parsed = XmlParser.GetMemHealth(XmlDocument); break;
                        case (ushort)GlobalConsts.eCmd.LogonDetails: parsed = XmlParser.OnLogonDetailsInfo(XmlDocument);  break;
                        case (ushort)GlobalConsts.eCmd.UserExperience: parsed = XmlParser.OnUserExperienceInfo(XmlDocument); break;
                        case (ushort)GlobalConsts.eCmd.HostPool: parsed = XmlParser.OnHostPoolInfo(XmlDocument); break;
                        case (ushort)GlobalConsts.eCmd.HPAction: parsed = XmlParser.OnHPActionInfo(XmlDocument); break;
                        case (ushort)GlobalConsts.eCmd.CostOptimizationSettings: parsed = XmlParser.OnCostOptimizationSettings(XmlDocument); break;
                        case (ushort)GlobalConsts.eCmd.DiskOptimizationInfo: parsed = XmlParser.OnDiskOptimizationInfo(XmlDocument); break;
                    }

                    if (!parsed.HasValue) { Logging.LogEx(LogLevel.Critical, EventIDs.GenericInfo, 0, $"Unhandled cmd {uiCommand} not parsed"); }  
                    else if (parsed == false) { Logging.LogEx(LogLevel.Warning, EventIDs.GenericInfo, 0, $@"Failed to parse {Enum.GetName(typeof(GlobalConsts.eCmd), uiCommand)}"); }
                    else { Logging.Trace($@"cmd {uiCommand} parsed in {(DateTime.Now - start).TotalSeconds:N1}s"); }
                }
                catch (Exception e)
                {
                    // Any exception from the read or a handler is logged, and the loop goes on
                    // with bRes at its last value. If the very first read throws, bRes is still
                    // false and the loop ends.
                    Logging.LogEx(LogLevel.Warning, EventIDs.GenericInfo, 0,
                        "Client Connection - Thread Proc - Exception ({0})",
                        e.Message
                        );
                    // The inner exception is logged with ToString, so its type and stack trace
                    // appear, while the outer one logs only its Message.
                    if (e.InnerException != null)
                        Logging.LogEx(LogLevel.Warning, EventIDs.GenericInfo, 0, " - - Inner Exception ({0})", e.InnerException.ToString());
                }
            }
            while (bRes);

            try
            {
                if (bDisconnect)
                {
                    // The null check comes first so && short-circuits, and ResetCache can rely on
                    // _ThreadShared being set. When TryClearActiveEnvironment rejects this
                    // connection number, nothing is cleared.
                    if (Cache._ThreadShared != null && Cache._ThreadShared.TryClearActiveEnvironment(connectionCount))
                    {
                        // GetConnectionLogContext supplies the three values for the Thread,
                        // ConnectionCount and PA placeholders.
                        Logging.LogEx(LogLevel.Verbose, EventIDs.GenericInfo, 0, "PA disconnected - closing all connections and clearing cache. Thread={0}, ConnectionCount={1}, PA={2}", Cache.GetConnectionLogContext(connectionCount));
                        ResetCache();
                        ConnectionLogic.EndAllConnections();
                    }
                    else
                    {
                        var remainingCount = Cache._ThreadShared == null ? 0L : Cache._ThreadShared.ActiveConnectionCount;
                        // The context's three values are extended with remainingCount so it fills
                        // placeholder {3}; a missing _ThreadShared logs 0.
                        Logging.LogEx(LogLevel.Verbose, EventIDs.GenericInfo, 0, "PA disconnected - cleanup skipped because active ownership changed. Thread={0}, ConnectionCount={1}, PA={2}, ActiveConnectionCount={3}", Cache.GetConnectionLogContext(connectionCount).Concat(new object[] { remainingCount }).ToArray());
                    }
                }
            }
            finally
            {
                Logging.LogEx(LogLevel.Verbose, EventIDs.GenericInfo, 0, "Closing socket - Thread={0}, ConnectionCount={1}, PA={2}", Cache.GetConnectionLogContext(connectionCount));
                // Inside finally, so the socket is closed even when the cleanup above throws.
                m_Connection.Close();
            }
        }

        /// <summary>
        /// Replaces every shared cache collection with a new empty one. The containers are created
        /// first so that the nested Machines, Sessions, Connections and HPools lists are set on the
        /// new objects. None of these lists is null afterwards, whatever the constructors leave,
        /// and callers must already have checked _ThreadShared for null.
        /// </summary>
        void ResetCache()
        {
            Cache._ThreadShared.Servers = new Servers();
            Cache._ThreadShared.HPoolsList = new HPoolsList();
            Cache._ThreadShared.Activity = new Activity();
            Cache._ThreadShared.MachineProcesorHealth = new List<MachineHealth>();
            Cache._ThreadShared.MachineMemoryHealth = new List<MachineHealth>();
            Cache._ThreadShared.MachineDiskReadHealth = new List<MachineHealth>();
            Cache._ThreadShared.MachineDiskWriteHealth = new List<MachineHealth>();
            Cache._ThreadShared.Servers.Machines = new List<MachineInfo>();
            Cache._ThreadShared.Activity.Sessions = new List<Session>();
            Cache._ThreadShared.Activity.Connections = new List<RemoteConnection>();
            Cache._ThreadShared.HPoolsList.HPools = new List<HPoolInfo>();
        }
    }
}
