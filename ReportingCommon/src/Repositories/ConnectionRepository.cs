/*
 * Reads and writes reporting records through the inherited Entity Framework context myEntity. The
 * records cover remote desktop sessions, connections, idle states, disconnections, application and
 * publishing-agent connections, devices, groups, machine state logs and server health samples.
 * Most rows count as open while Started equals Ended: closing one sets Ended to another time, and
 * reopening sets Ended back to Started. Lookups that expect one row try SingleOrDefault; when
 * duplicates make it throw InvalidOperationException, they log and fall back to FirstOrDefault,
 * and closed-session lookups first merge duplicates through DeleteDuplicateSessions. Each method
 * catches its own exceptions, logs them through LogEx and returns a fallback such as null, an
 * empty string, false or, in two checks, true. Writes call SaveChanges at once, which persists
 * every change pending in the shared context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ReportingHelpers;
using ReportingCommon;
using CSHelpers;

namespace ReportingCommon.Repositories
{
    using static CSHelpers.Logging;

    /// <summary>
    /// Data-access class for the reporting database; every query and save goes through myEntity,
    /// inherited from EntityRepository, using the ObjectContext-style calls AddObject,
    /// ApplyCurrentValues, Attach and DeleteObject.
    /// </summary>
    public class ConnectionRepository : EntityRepository
    {
        // default
        public ConnectionRepository() : base()
        {
        }

        /// <summary>
        /// Overload that hands a caller-supplied ReportingEntities context to the base constructor,
        /// while the parameterless constructor above passes none.
        /// </summary>
        public ConnectionRepository(ReportingEntities _entity) : base(_entity)
        {
        }

        /// <summary>
        /// This method gets the IP of a device
        /// </summary>
        /// <param name="hwid"></param>
        /// <returns></returns>
        internal string GetDeviceIP(string hwid)
        {
            try
            {
                // When no device has this hardware ID, SingleOrDefault yields null and reading
                // IPAddress throws NullReferenceException; two or more matches throw
                // InvalidOperationException. Both cases land in the catch, which returns an empty
                // string.
                return myEntity.Devices.SingleOrDefault(x => x.Hardware_ID == hwid).IPAddress;
            }
            catch (Exception e)
            {
                // Logging in this class uses level ERROR1 with 101 and 0 as the next two
                // arguments, apart from the DEBUG3 messages in DeleteDuplicateSessions.
                LogEx(LogLevel.ERROR1, 101, 0, "GetDeviceIP Exception: {0}", e.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// This method gets the HWID of a device
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        internal string GetDeviceHWID(string name)
        {
            try
            {
                // Several device rows may share one hostname, so all matches are loaded rather
                // than a single one.
                List<Device> devices = myEntity.Devices.Where(x => x.Hostname == name).ToList();

                // No device with this hostname returns an empty string, which is also the error
                // result, so a caller cannot tell the two cases apart from the return value.
                if (devices.Count == 0)
                    return string.Empty;

                // Default result: the first row in query order, which is kept when only one device
                // matches.
                string hwid = devices[0].Hardware_ID;

                // With duplicates, the loop keeps overwriting hwid. The result is the last row, in
                // query order, whose Hardware_ID differs from its own Hostname, and the first
                // row's ID stays only if every row has Hardware_ID equal to Hostname. Example:
                // rows (ID "PC1", host "PC1") and (ID "A7", host "PC1") give "A7".
                if (devices.Count > 1)
                    foreach (Device device in devices)
                        if (device.Hardware_ID != device.Hostname)
                            hwid = device.Hardware_ID;

                return hwid;
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "GetDeviceHWID Exception: {0}", e.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// This method gets all groups
        /// </summary>
        /// <returns></returns>
        internal List<Group> GetAllGroups()
        {
            try
            {
                // Loads the whole Groups table into memory; null rather than an empty list means
                // the query failed.
                return myEntity.Groups.ToList();
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "GetAllGroups Exception: {0}", e.Message);
                return null;
            }
        }

        /// <summary>
        /// This method gets all open sessions
        /// </summary>
        /// <returns></returns>
        internal List<RDSession> GetAllOpenSessions()
        {
            try
            {
                // Open sessions are those whose Started and Ended are equal, the same test that
                // marks open rows in the other tables below.
                return myEntity.RDSessions.Where(x => x.Started == x.Ended).ToList();
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "GetAllOpenSessions Exception: {0}", e.Message);
                return null;
            }
        }

        /// <summary>
        /// This method gets all open connections
        /// </summary>
        /// <returns></returns>
        internal List<RDConnection> GetAllOpenConnections()
        {
            try
            {
                // Open connections across all sessions, using the Started equals Ended test; null
                // on failure.
                return myEntity.RDConnections.Where(x => x.Started == x.Ended).ToList();
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "GetAllOpenConnections Exception: {0}", e.Message);
                return null;
            }
        }

        /// <summary>
        /// This method gets the open disconnections
        /// </summary>
        /// <returns></returns>
        internal List<Disconnection> GetAllOpenDisconnections()
        {
            try
            {
                // Open disconnections, that is rows whose Ended still equals Started; null on
                // failure.
                return myEntity.Disconnections.Where(x => x.Started == x.Ended).ToList();
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "GetAllOpenDisconnections Exception: {0}", e.Message);
                return null;
            }
        }

        /// <summary>
        /// This method gets the open connection of an open session
        /// </summary>
        /// <param name="sessionID"></param>
        /// <param name="machineID"></param>
        /// <returns></returns>
        internal RDConnection GetActiveConnection(int sessionID, string machineID)
        {
            try
            {
                try
                {
                    // Matches on the RDP session number and machine of the parent RDSession, and
                    // requires both the connection and its session to be open. SingleOrDefault
                    // throws InvalidOperationException when more than one row matches, and the
                    // inner catch handles that case.
                    return myEntity.RDConnections.SingleOrDefault(x => (x.RDSession.RDPSession_ID == sessionID && x.RDSession.Machine_fk == machineID && x.Started == x.Ended && (x.RDSession.Started == x.RDSession.Ended)));
                }
                catch (InvalidOperationException ioe)
                {
                    LogEx(LogLevel.ERROR1, 101, 0, "InvalidOperationException at GetActiveConnection - SingleOrDefault - (sessionID:{0}; machineID{1}) - {2}", sessionID, machineID, ioe.Message);
                    // Duplicate open connections are tolerated by taking the first match in query
                    // order; if this query also throws, the outer catch returns null.
                    return myEntity.RDConnections.FirstOrDefault(x => (x.RDSession.RDPSession_ID == sessionID && x.RDSession.Machine_fk == machineID && x.Started == x.Ended && (x.RDSession.Started == x.RDSession.Ended)));

                }
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "Exception at GetActiveConnection (sessionID:{0}; machineID{1}) - {2}", sessionID, machineID, e.Message);
                return null;
            }
        }

        /// <summary>
        /// This method gets all open idle connections/states
        /// </summary>
        /// <returns></returns>
        internal List<IdleConnection> GetAllOpenIdleConnections()
        {
            try
            {
                // Every idle state not yet ended, from all connections; null on failure.
                return myEntity.IdleConnections.Where(x => (x.Started == x.Ended)).ToList();
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "GetAllOpenIdleConnections Exception: {0}", e.Message);
                return null;
            }
        }

        /// <summary>
        /// This method gets the last memory health entry of a server
        /// </summary>
        /// <param name="serverId"></param>
        /// <returns></returns>
        internal MemoryHealth GetLastMemoryHealth(string serverId)
        {
            try
            {
                // The row with the highest Memory_ID is taken as the latest sample, so the result
                // depends on IDs growing with time; null when the server has no rows.
                return myEntity.MemoryHealths.Where(x => x.Machine_fk == serverId).OrderByDescending(y => y.Memory_ID).FirstOrDefault();
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "GetLastMemoryHealth Exception: {0}", e.Message);
                return null;
            }
        }

        /// <summary>
        /// This method gets the last disk read health entry of a server
        /// </summary>
        /// <param name="serverId"></param>
        /// <returns></returns>
        internal DiskReadHealth GetLastDiskReadHealth(string serverId)
        {
            try
            {
                // Latest disk read sample by highest DiskRead_ID; null when none exist or on
                // error.
                return myEntity.DiskReadHealths.Where(x => x.Machine_fk == serverId).OrderByDescending(y => y.DiskRead_ID).FirstOrDefault();
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "GetLastDiskReadHealth Exception: {0}", e.Message);
                return null;
            }
        }

        /// <summary>
        /// This method gets the last disk write health entry of a server
        /// </summary>
        /// <param name="serverId"></param>
        /// <returns></returns>
        internal DiskWriteHealth GetLastDiskWriteHealth(string serverId)
        {
            try
            {
                // Latest disk write sample by highest DiskWrite_ID; null when none exist or on
                // error.
                return myEntity.DiskWriteHealths.Where(x => x.Machine_fk == serverId).OrderByDescending(y => y.DiskWrite_ID).FirstOrDefault();
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "GetLastDiskWriteHealth Exception: {0}", e.Message);
                return null;
            }
        }

        /// <summary>
        /// This method gets the active sessions of a server
        /// </summary>
        /// <param name="serverId"></param>
        /// <returns></returns>
        internal List<RDSession> GetActiveSessions(string serverId)
        {
            try
            {
                // Open sessions of one machine only, unlike GetAllOpenSessions, which spans all
                // machines.
                return myEntity.RDSessions.Where(x => (x.Machine_fk == serverId && x.Started == x.Ended)).ToList();
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "GetActiveSessions Exception: {0}", e.Message);
                return null;
            }
        }

        /// <summary>
        /// This method adds a closing state log entry (-1) for every machine whose state log
        /// contains a state 0 entry that is not followed by a closing entry.
        /// </summary>
        /// <returns></returns>
        internal bool UpdateMachineStateLogs()
        {
            try
            {
                // Loads every state log row at once. No ordering is applied, so the scan below
                // walks them in the order the query returns them.
                List<MachineStateLog> stateLogs = myEntity.MachineStateLogs.ToList();

                // The loop bound reads stateLogs.Count on every pass, so it follows the list size
                // after a reload below.
                for (int i = 0; i < stateLogs.Count; i++)
                {
                    MachineStateLog stateLog = stateLogs[i];

                    // max ends true only when the scan finds no closing (-1) entry for this
                    // machine at or after position i.
                    bool max = false;

                    // Only state 0 entries trigger a check; every other state is passed over.
                    if (stateLog.MachineState_fk == 0)
                    {
                        // Starting at j = i includes the current entry, which sets max to true
                        // before any later row is seen. Example for one machine with rows 0, 2,
                        // -1, 0: at i = 0 the scan reaches the -1 and stops with max false; at i =
                        // 3 only the row itself is seen, max stays true and a -1 entry is added.
                        for (int j = i; j < stateLogs.Count; j++)
                        {
                            MachineStateLog nextStateLog = stateLogs[j];

                            // Rows of other machines are skipped and leave max unchanged.
                            if (stateLog.Machine_fk == nextStateLog.Machine_fk)
                            {
                                if (nextStateLog.MachineState_fk == -1)
                                {
                                    max = false;
                                    // A closing entry anywhere later in the list ends the scan,
                                    // and this 0 entry counts as already closed.
                                    break;
                                }
                                else
                                {
                                    max = true;
                                }
                            }
                        }

                        if (max)
                        {
                            // The new closing entry is stamped with the local time of this run,
                            // not with any time taken from the logs.
                            MachineStateLog newLog = new MachineStateLog
                            {
                                Machine_fk = stateLog.Machine_fk,
                                MachineState_fk = -1,
                                Timestamp = DateTime.Now
                            };

                            myEntity.MachineStateLogs.AddObject(newLog);
                            // Each added entry is saved at once, before the list is reloaded.
                            myEntity.SaveChanges();

                            // Reloading brings the new -1 row into the list, so later 0 entries of
                            // the same machine can find it instead of each adding another closing
                            // entry. The outer loop then continues from the same index i in the
                            // reloaded list.
                            stateLogs = myEntity.MachineStateLogs.ToList();
                        }
                    }
                }

                // true only means the pass finished without an exception; it does not say whether
                // any closing entry was added.
                return true;
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "UpdateMachineStateLogs Exception: {0}", e.Message);
                return false;
            }
        }

        /// <summary>
        /// This method gets an active user idle state
        /// </summary>
        /// <param name="connectionID"></param>
        /// <returns></returns>
        internal IdleConnection GetActiveIdleState(int connectionID)
        {
            try
            {
                try
                {
                    // Open idle state, where Started equals Ended, belonging to the given
                    // connection; duplicates throw into the inner catch.
                    return myEntity.IdleConnections.SingleOrDefault(x => (x.RDConnection_fk == (connectionID) && x.Started == x.Ended));
                }
                catch (InvalidOperationException ioe)
                {
                    LogEx(LogLevel.ERROR1, 101, 0, "InvalidOperationException at GetActiveIdleState - SingleOrDefault - (connectionID:{0}) - {1}", connectionID, ioe.Message);
                    // With several open idle states for one connection, the first in query order
                    // is returned.
                    return myEntity.IdleConnections.FirstOrDefault(x => (x.RDConnection_fk == (connectionID) && x.Started == x.Ended));
                }
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "Exception at GetActiveIdleState (connectionID:{0}) - {1}", connectionID, e.Message);
                return null;
            }
        }

        /// <summary>
        /// This method gets all open/unended applications
        /// </summary>
        /// <returns></returns>
        internal List<ApplicationConnection> GetAllOpenApplications()
        {
            try
            {
                // Open application rows of all sessions, found with the Started equals Ended test.
                return myEntity.ApplicationConnections.Where(x => x.Started == x.Ended).ToList();
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "GetAllOpenApplications Exception: {0}", e.Message);
                return null;
            }
        }

        /// <summary>
        /// This method gets latest created connection, if there are more
        /// </summary>
        /// <param name="dbsessionID"></param>
        /// <returns></returns>
        internal RDConnection GetLastActiveConnection(int dbsessionID)
        {
            try
            {
                // Keeps connections of the given database session that are themselves closed
                // (Started differs from Ended) while the session is still open.
                List<RDConnection> connectList = myEntity.RDConnections.Where(x => x.Session_fk == dbsessionID && x.RDSession.Started == x.RDSession.Ended && x.Started != x.Ended).ToList();

                if (connectList.Count > 0)
                {
                    // Last() returns the final element in the order the query produced; no OrderBy
                    // is applied, so which connection counts as latest depends on that order.
                    return connectList.Last();
                }

                return null;
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "Exception at GetLastActiveConnection (dbsessionID:{0}) - {1}", dbsessionID, e.Message);
                return null;
            }
        }

        /// <summary>
        /// This method gets last processor health for a machine by providing serverID
        /// </summary>
        /// <param name="serverId"></param>
        /// <returns></returns>
        internal ProcessorHealth GetLastProcessorHealth(string serverId)
        {
            try
            {
                // Latest processor sample by highest Processor_ID; null when the machine has none
                // or on error.
                return myEntity.ProcessorHealths.Where(x => x.Machine_fk == serverId).OrderByDescending(y => y.Processor_ID).FirstOrDefault();
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "GetLastProcessorHealth Exception: {0}", e.Message);
                return null;
            }
        }

        /// <summary>
        /// This method gets all open PublishingAgentConnections from Database
        /// </summary>
        /// <returns></returns>
        internal List<PublishingAgentConnection> GetAllOpenPAConnections()
        {
            try
            {
                // Open publishing-agent connections; CloseAllOpenPAConnections runs the same query
                // before closing them.
                return myEntity.PublishingAgentConnections.Where(x => x.Started == x.Ended).ToList();
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "GetAllOpenPAConnections Exception: {0}", e.Message);
                return null;
            }
        }

        /// <summary>
        /// This method gets an active session
        /// </summary>
        /// <param name="sessionID"></param>
        /// <param name="started"></param>
        /// <param name="machineID"></param>
        /// <returns></returns>
        internal RDSession GetActiveSession(int sessionID, DateTime started, string machineID)
        {
            try
            {
                try
                {
                    // An open session here must have both Started and Ended equal to the given
                    // start time, so neither a closed session nor one that began at another time
                    // matches.
                    return myEntity.RDSessions.SingleOrDefault(x => (x.RDPSession_ID == sessionID && x.Started == started && x.Ended == started && x.Machine_fk == machineID));
                }
                catch (InvalidOperationException ioe)
                {
                    LogEx(LogLevel.ERROR1, 101, 0, "InvalidOperationException at GetActiveSession - SingleOrDefault - (sessionID:{0}; started:{1}; machineID{2}) - {3}", sessionID, started.ToString(), machineID, ioe.Message);
                    // Falls back to the first duplicate in query order; if this also throws, the
                    // outer catch returns null.
                    return myEntity.RDSessions.FirstOrDefault(x => (x.RDPSession_ID == sessionID && x.Started == started && x.Ended == started && x.Machine_fk == machineID));
                }
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "Exception at GetActiveSession (sessionID:{0}; started:{1}; machineID{2}) - {3}", sessionID, started.ToString(), machineID, e.Message);
                return null;
            }
        }

        /// <summary>
        /// Finds a session by RDP session number, start time and machine whether it is open or
        /// closed, with the same SingleOrDefault-then-FirstOrDefault fallback as the other lookups.
        /// </summary>
        internal RDSession GetSession(int sessionID, DateTime started, string machineID)
        {
            try
            {
                try
                {
                    return myEntity.RDSessions.SingleOrDefault(x => (x.RDPSession_ID == sessionID && x.Started == started && x.Machine_fk == machineID));
                }
                catch (InvalidOperationException ioe)
                {
                    LogEx(LogLevel.ERROR1, 101, 0, "InvalidOperationException at GetSession - SingleOrDefault - (sessionID:{0}; started:{1}; machineID{2}) - {3}", sessionID, started.ToString(), machineID, ioe.Message);
                    return myEntity.RDSessions.FirstOrDefault(x => (x.RDPSession_ID == sessionID && x.Started == started && x.Machine_fk == machineID));
                }
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "Exception at GetSession (sessionID:{0}; started:{1}; machineID{2}) - {3}", sessionID, started.ToString(), machineID, e.Message);
                return null;
            }
        }

        /// <summary>
        /// This method gets SDEvaluator by providing SessionID
        /// </summary>
        /// <param name="sessionID"></param>
        /// <returns></returns>
        internal SDEvaluator GetUXEval(int sessionID)
        {
            try
            {
                // The latest evaluator row for a database session is the one with the highest
                // UXEvaluatorID; UpdateUXEvaluator sets the Duration of this row.
                return myEntity.SDEvaluators.Where(x => x.Session_fk == sessionID).OrderByDescending(y => y.UXEvaluatorID).FirstOrDefault();
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "GetUXEval Exception: {0}", e.Message);
                return null;
            }
        }

        /// <summary>
        /// This method gets SDConnQuality by providing SessionID
        /// </summary>
        /// <param name="sessionID"></param>
        /// <returns></returns>
        internal SDConnQuality GetConnQuality(int sessionID)
        {
            try
            {
                // Latest connection quality row by highest SDConnQualityID; UpdateConnQuality uses
                // it.
                return myEntity.SDConnQualities.Where(x => x.Session_fk == sessionID).OrderByDescending(y => y.SDConnQualityID).FirstOrDefault();
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "GetConnQuality Exception: {0}", e.Message);
                return null;
            }
        }

        /// <summary>
        /// This method gets Latency by providing SessionID
        /// </summary>
        /// <param name="sessionID"></param>
        /// <returns></returns>
        internal SDLatency GetLatency(int sessionID)
        {
            try
            {
                // Latest latency row by highest LatencyID; UpdateLatency uses it.
                return myEntity.SDLatencies.Where(x => x.Session_fk == sessionID).OrderByDescending(y => y.LatencyID).FirstOrDefault();

            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "GetLatency Exception: {0}", e.Message);
                return null;
            }
        }

        /// <summary>
        /// This method gets SDBandwidthAvail by providing SessionID
        /// </summary>
        /// <param name="sessionID"></param>
        /// <returns></returns>
        internal SDBandwidthAvail GetBandwidth(int sessionID)
        {
            try
            {
                // Latest bandwidth row by highest BandwidthAvailID; UpdateBandwidthAvail uses it.
                return myEntity.SDBandwidthAvails.Where(x => x.Session_fk == sessionID).OrderByDescending(y => y.BandwidthAvailID).FirstOrDefault();

            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "GetBandwidth Exception: {0}", e.Message);
                return null;
            }
        }

        /// <summary>
        /// This method gets GetTransProtocol by providing SessionID
        /// </summary>
        /// <param name="sessionID"></param>
        /// <returns></returns>
        internal SDTransProtocol GetTransProtocol(int sessionID)
        {
            try
            {
                // Latest transport protocol row by highest SDTransProtocolID; UpdateTransProtocol
                // uses it.
                return myEntity.SDTransProtocols.Where(x => x.Session_fk == sessionID).OrderByDescending(y => y.SDTransProtocolID).FirstOrDefault();

            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "GetTransProtocol Exception: {0}", e.Message);
                return null;
            }
        }

        /// <summary>
        /// This method gets UserExperience by providing SessionID
        /// </summary>
        /// <param name="sessionID"></param>
        /// <returns></returns>
        internal UserExperience GetUserExp(int sessionID)
        {
            try
            {
                // Latest user experience row by highest UEID; UpdateUserExperience uses it.
                return myEntity.UserExperiences.Where(x => x.Session_fk == sessionID).OrderByDescending(y => y.UEID).FirstOrDefault();

            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "GetUserExp Exception: {0}", e.Message);
                return null;
            }
        }

        /// <summary>
        /// This method gets closed Session, if that exists already
        /// </summary>
        /// <param name="sessionId"></param>
        /// <param name="started"></param>
        /// <param name="machineID"></param>
        /// <returns></returns>
        internal RDSession GetClosedSession(int sessionId, DateTime started, string machineID)
        {
            try
            {
                try
                {
                    // Closed means Started equals the given start time while Ended differs from
                    // it.
                    return myEntity.RDSessions.SingleOrDefault(x => (x.RDPSession_ID == sessionId && x.Started == started && x.Ended != started && x.Machine_fk == machineID));
                }
                catch (InvalidOperationException ioe)
                {
                    LogEx(LogLevel.ERROR1, 101, 0, "InvalidOperationException at GetClosedSession - SingleOrDefault - (sessionID:{0}; started:{1}; machineID{2}) - {3}", sessionId, started.ToString(), machineID, ioe.Message);
                    // Duplicate closed sessions are merged into one before the retry, so the
                    // FirstOrDefault below normally finds the surviving row.
                    // DeleteDuplicateSessions catches its own errors, so it does not throw out of
                    // this catch.
                    DeleteDuplicateSessions(sessionId, started, machineID);
                    return myEntity.RDSessions.FirstOrDefault(x => (x.RDPSession_ID == sessionId && x.Started == started && x.Ended != started && x.Machine_fk == machineID));

                }
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "Exception at GetClosedSession (sessionID:{0}; started:{1}; machineID{2}) - {3}", sessionId, started.ToString(), machineID, e.Message);
                return null;
            }
        }

        /// <summary>
        /// This method gets all open applications connected to the session
        /// </summary>
        /// <param name="sessionId"></param>
        /// <returns></returns>
        internal List<ApplicationConnection> GetSessionOpenApplications(int sessionId)
        {
            try
            {
                // Open application rows of one database session, matched on Session_fk.
                return myEntity.ApplicationConnections.Where(x => x.Session_fk == sessionId && x.Started == x.Ended).ToList();
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "Exception at GetSessionOpenApplications (dbSessionID:{0}) - {1}", sessionId, e.Message);
                return null;
            }
        }

        /// <summary>
        /// Reports whether a group with this binary SID is stored. An empty table short-circuits to
        /// false. Any exception also yields false after logging the exception and, when present,
        /// its inner exception; this includes the InvalidOperationException that SingleOrDefault
        /// raises when two groups share the SID.
        /// </summary>
        public bool isExistingGroup(byte[] binSID)
        {
            try
            {
                if (!myEntity.Groups.Any())
                    return false;

                return myEntity.Groups.SingleOrDefault(x => (x.SID == binSID)) != null;
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "Exception at isExistingGroup (binSID:{0}) - {1}", binSID.ToString(), e.Message);
                if (e.InnerException != null)
                {
                    LogEx(LogLevel.ERROR1, 101, 0, " - - Inner Exception ({0})", e.InnerException.ToString());
                }

                return false;
            }
        }

        /// <summary>
        /// This method checks if the user already exists in database. (SID)
        /// </summary>
        /// <param name="userSID"></param>
        /// <returns></returns>
        internal bool isExistingUser(byte[] userSID)
        {
            try
            {
                // An empty Users table returns false without running the SID lookup.
                if (!myEntity.Users.Any())
                    return false;

                // Two users with the same SID make SingleOrDefault throw, and the catch then
                // reports false.
                return myEntity.Users.SingleOrDefault(x => (x.SID == userSID)) != null;
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "Exception at isExistingUser (userSID:{0}) - {1}", userSID.ToString(), e.Message);
                return false;
            }
        }

        /// <summary>
        /// This method checks if the device already exists in database. (HWID)
        /// </summary>
        /// <param name="deviceHWID"></param>
        /// <returns></returns>
        internal bool isExistingDevice(string deviceHWID)
        {
            try
            {
                // Two devices with the same hardware ID make SingleOrDefault throw, which is
                // handled below.
                return myEntity.Devices.SingleOrDefault(x => (x.Hardware_ID == deviceHWID)) != null;
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "Exception at isExistingDevice (deviceHWID:{0}) - {1}", deviceHWID, e.Message);
                // On any failure the device is reported as existing, the opposite fallback to
                // isExistingUser and isExistingGroup.
                return true;
            }
        }

        /// <summary>
        /// This method checks if the model of a device has changed.
        /// </summary>
        /// <param name="model"></param>
        /// <param name="hwid"></param>
        /// <returns></returns>
        internal bool isUpdateModel(string model, string hwid)
        {
            try
            {
                // True only when exactly one device has this hardware ID and its model differs
                // from the given one. A missing device or an equal model gives false, and
                // duplicates throw into the catch, which also gives false.
                return myEntity.Devices.SingleOrDefault(x => (x.Hardware_ID == hwid && x.Model != model)) != null;
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "Exception at isUpdateModel (model:{0}; hwid:{1}) - {2}", model, hwid, e.Message);
                return false;
            }
        }

        /// <summary>
        /// This method checks if the vendor of a device has changed.
        /// </summary>
        /// <param name="vendor"></param>
        /// <param name="hwid"></param>
        /// <returns></returns>
        internal bool isUpdateVendor(string vendor, string hwid)
        {
            try
            {
                // Same test as isUpdateModel, applied to Vendor.
                return myEntity.Devices.SingleOrDefault(x => (x.Hardware_ID == hwid && x.Vendor != vendor)) != null;
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "Exception at isUpdateVendor (vendor:{0}; hwid:{1}) - {2}", vendor, hwid, e.Message);
                return false;
            }
        }

        /// <summary>
        /// This method checks if the client IP of a device has changed
        /// </summary>
        /// <param name="clientip"></param>
        /// <param name="hwid"></param>
        /// <returns></returns>
        internal bool isUpdateClientIP(string clientip, string hwid)
        {
            try
            {
                // Same test as isUpdateModel, applied to IPAddress.
                return myEntity.Devices.SingleOrDefault(x => (x.Hardware_ID == hwid && x.IPAddress != clientip)) != null;
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "Exception at isUpdateClientIP (clientip:{0}; hwid:{1}) - {2}", clientip, hwid, e.Message);
                return false;
            }
        }

        /// <summary>
        /// This method checks if the hostname of a device has changed
        /// </summary>
        /// <param name="hostname"></param>
        /// <param name="hwid"></param>
        /// <returns></returns>
        internal bool isUpdateHostname(string hostname, string hwid)
        {
            try
            {
                // Same test as isUpdateModel, applied to Hostname.
                return myEntity.Devices.SingleOrDefault(x => (x.Hardware_ID == hwid && x.Hostname != hostname)) != null;
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "Exception at isUpdateHostname (hostname:{0}; hwid:{1}) - {2}", hostname, hwid, e.Message);
                return false;
            }
        }

        /// <summary>
        /// This method checks if the operating system of a device has changed
        /// </summary>
        /// <param name="os"></param>
        /// <param name="hwid"></param>
        /// <returns></returns>
        internal bool isUpdateOperatingSystem(string os, string hwid)
        {
            try
            {
                // Same test as isUpdateModel, applied to OperatingSystem.
                return myEntity.Devices.SingleOrDefault(x => (x.Hardware_ID == hwid && x.OperatingSystem != os)) != null;
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "Exception at isUpdateOperatingSystem (os:{0}; hwid:{1}) - {2}", os, hwid, e.Message);
                return false;
            }
        }

        /// <summary>
        /// This method checks if the session is active
        /// </summary>
        /// <param name="sessionID"></param>
        /// <param name="started"></param>
        /// <param name="machineID"></param>
        /// <returns></returns>
        internal bool isActiveSession(int sessionID, DateTime started, string machineID)
        {
            try
            {
                try
                {
                    // Same open-session test as GetActiveSession, reduced to a yes or no answer.
                    return myEntity.RDSessions.SingleOrDefault(x => (x.RDPSession_ID == sessionID && x.Started == started && x.Ended == started && x.Machine_fk == machineID)) != null;
                }
                catch (InvalidOperationException ioe)
                {
                    LogEx(LogLevel.ERROR1, 101, 0, "InvalidOperationException at isActiveSession - SingleOrDefault - (sessionID:{0}; started:{1}; machineID{2}) - {3}", sessionID, started.ToString(), machineID, ioe.Message);
                    // With duplicates, the answer is whether at least one open match exists.
                    return myEntity.RDSessions.FirstOrDefault(x => (x.RDPSession_ID == sessionID && x.Started == started && x.Ended == started && x.Machine_fk == machineID)) != null;
                }
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "Exception at isActiveSession (sessionID:{0}; started:{1}; machineID{2}) - {3}", sessionID, started.ToString(), machineID, e.Message);
                return false;
            }
        }

        /// <summary>
        /// This method checks if the session is closed
        /// </summary>
        /// <param name="sessionId"></param>
        /// <param name="started"></param>
        /// <param name="machineID"></param>
        /// <returns></returns>
        internal bool isSessionClosed(int sessionId, DateTime started, string machineID)
        {
            try
            {
                try
                {
                    // Same closed-session test as GetClosedSession, reduced to a yes or no answer.
                    return myEntity.RDSessions.SingleOrDefault(x => (x.RDPSession_ID == sessionId && x.Started == started && x.Ended != started && x.Machine_fk == machineID)) != null;
                }
                catch (InvalidOperationException ioe)
                {
                    LogEx(LogLevel.ERROR1, 101, 0, "InvalidOperationException at isSessionClosed - SingleOrDefault - (sessionID:{0}; started:{1}; machineID{2}) - {3}", sessionId, started.ToString(), machineID, ioe.Message);
                    // Duplicates are merged here as in GetClosedSession, so a mere existence check
                    // can also delete session rows and move their connections.
                    DeleteDuplicateSessions(sessionId, started, machineID);
                    return myEntity.RDSessions.FirstOrDefault(x => (x.RDPSession_ID == sessionId && x.Started == started && x.Ended != started && x.Machine_fk == machineID)) != null;

                }
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "Exception at isSessionClosed (sessionID:{0}; started:{1}; machineID{2}) - {3}", sessionId, started.ToString(), machineID, e.Message);
                return false;
            }
        }

        /// <summary>
        /// This method checks if the onBoardClientVersion of a device has changed
        /// </summary>
        /// <param name="versioninfo"></param>
        /// <param name="hwid"></param>
        /// <returns></returns>
        internal bool isUpdateVersionInfo(string versioninfo, string hwid)
        {
            try
            {
                // Same test as isUpdateModel, applied to VersionInfo.
                return myEntity.Devices.SingleOrDefault(x => (x.Hardware_ID == hwid && x.VersionInfo != versioninfo)) != null;
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "Exception at isUpdateVersionInfo (versioninfo:{0}; hwid:{1}) - {2}", versioninfo, hwid, e.Message);
                return false;
            }
        }

        /// <summary>
        /// This method checks if connection between device and VDA exists
        /// </summary>
        /// <param name="timestamp"></param>
        /// <param name="sessionID"></param>
        /// <param name="machineID"></param>
        /// <returns></returns>
        internal bool isExistingConnection(DateTime timestamp, int sessionID, string machineID)
        {
            try
            {
                try
                {
                    // The timestamp argument is only written to the log; the match uses the
                    // session number, the machine and the open state of both the connection and
                    // its session.
                    return myEntity.RDConnections.SingleOrDefault(x => (x.RDSession.RDPSession_ID == sessionID && x.RDSession.Machine_fk == machineID && x.RDSession.Started == x.RDSession.Ended && x.Started == x.Ended)) != null;
                }
                catch (InvalidOperationException ioe)
                {
                    LogEx(LogLevel.ERROR1, 101, 0, "InvalidOperationException at isExistingConnection - SingleOrDefault - (sessionID:{0}; timestamp:{1}; machineID{2}) - {3}", sessionID, timestamp.ToString(), machineID, ioe.Message);
                    return myEntity.RDConnections.FirstOrDefault(x => (x.RDSession.RDPSession_ID == sessionID && x.RDSession.Machine_fk == machineID && x.RDSession.Started == x.RDSession.Ended && x.Started == x.Ended)) != null;

                }
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "Exception at isExistingConnection (sessionID:{0}; timestamp:{1}; machineID{2}) - {3}", sessionID, timestamp.ToString(), machineID, e.Message);
                return false;
            }
        }

        /// <summary>
        /// This method checks if the idle state already exists in the database, that is not ended
        /// </summary>
        /// <param name="connectionID"></param>
        /// <returns></returns>
        internal bool isExistingIdleState(int connectionID)
        {
            try
            {
                try
                {
                    // Open idle state for the connection, with the same duplicate fallback as
                    // GetActiveIdleState.
                    return myEntity.IdleConnections.SingleOrDefault(x => x.Started == x.Ended && x.RDConnection_fk == (connectionID)) != null;
                }
                catch (InvalidOperationException ioe)
                {
                    LogEx(LogLevel.ERROR1, 101, 0, "InvalidOperationException at isExistingIdleState - SingleOrDefault - (connectionID:{0}; - {1}", connectionID, ioe.Message);
                    return myEntity.IdleConnections.FirstOrDefault(x => x.Started == x.Ended && x.RDConnection_fk == (connectionID)) != null;
                }
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "Exception at isExistingIdleState (connectionID:{0}; - {1}", connectionID, e.Message);
                // A failed check reports an open idle state as present.
                return true;
            }
        }

        /// <summary>
        /// This method updates the model of an existing device
        /// </summary>
        /// <param name="model"></param>
        /// <param name="hwid"></param>
        internal void UpdateModel(string model, string hwid)
        {
            try
            {
                // The filter finds the device only while its model still differs. When the model
                // already matches or the device is missing, SingleOrDefault returns null, the
                // assignment throws and the catch only logs, so calling isUpdateModel first avoids
                // that path.
                myEntity.Devices.SingleOrDefault(x => x.Hardware_ID == hwid && x.Model != model).Model = model;

                // SaveChanges writes every change pending in myEntity, not only this model change.
                myEntity.SaveChanges();
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "Exception at UpdateModel (model:{0}; hwid:{1}) - {2}", model, hwid, e.Message);
            }
        }

        /// <summary>
        /// This method updates the vendor of an existing device
        /// </summary>
        /// <param name="vendor"></param>
        /// <param name="hwid"></param>
        internal void UpdateVendor(string vendor, string hwid)
        {
            try
            {
                // Same pattern as UpdateModel: when no device with a different vendor exists, the
                // assignment throws and is only logged.
                myEntity.Devices.SingleOrDefault(x => x.Hardware_ID == hwid && x.Vendor != vendor).Vendor = vendor;

                myEntity.SaveChanges();
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "Exception at UpdateVendor (vendor:{0}; hwid:{1}) - {2}", vendor, hwid, e.Message);
            }
        }

        /// <summary>
        /// This method updates the client IP of an existing device
        /// </summary>
        /// <param name="clientip"></param>
        /// <param name="hwid"></param>
        internal void UpdateClientIP(string clientip, string hwid)
        {
            try
            {
                // Same pattern as UpdateModel, for the client IP address.
                myEntity.Devices.SingleOrDefault(x => x.Hardware_ID == hwid && x.IPAddress != clientip).IPAddress = clientip;

                myEntity.SaveChanges();
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "Exception at UpdateClientIP (clientip:{0}; hwid:{1}) - {2}", clientip, hwid, e.Message);
            }
        }

        /// <summary>
        /// This method updates the hostname of an existing device
        /// </summary>
        /// <param name="hostname"></param>
        /// <param name="hwid"></param>
        internal void UpdateHostname(string hostname, string hwid)
        {
            try
            {
                // Same pattern as UpdateModel, for the hostname.
                myEntity.Devices.SingleOrDefault(x => x.Hardware_ID == hwid && x.Hostname != hostname).Hostname = hostname;

                myEntity.SaveChanges();
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "Exception at UpdateHostname (hostname:{0}; hwid:{1}) - {2}", hostname, hwid, e.Message);
            }
        }

        /// <summary>
        /// This method updates the operating system of an existing device
        /// </summary>
        /// <param name="os"></param>
        /// <param name="hwid"></param>
        internal void UpdateOperatingSystem(string os, string hwid)
        {
            try
            {
                // Same pattern as UpdateModel, for the operating system.
                myEntity.Devices.SingleOrDefault(x => x.Hardware_ID == hwid && x.OperatingSystem != os).OperatingSystem = os;

                myEntity.SaveChanges();
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "Exception at UpdateOperatingSystem (os:{0}; hwid:{1}) - {2}", os, hwid, e.Message);
            }
        }

        /// <summary>
        /// This method updates the onBoardClientVersion of an existing device
        /// </summary>
        /// <param name="versioninfo"></param>
        /// <param name="hwid"></param>
        internal void UpdateVersionInfo(string versioninfo, string hwid)
        {
            try
            {
                // Same pattern as UpdateModel, for VersionInfo.
                myEntity.Devices.SingleOrDefault(x => x.Hardware_ID == hwid && x.VersionInfo != versioninfo).VersionInfo = versioninfo;

                myEntity.SaveChanges();
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "Exception at UpdateVersionInfo (versioninfo:{0}; hwid:{1}) - {2}", versioninfo, hwid, e.Message);

            }
        }

        /// <summary>
        /// This method updates the session end time
        /// </summary>
        /// <param name="sessionId"></param>
        /// <param name="ended"></param>
        /// <param name="started"></param>
        /// <param name="newEndTime"></param>
        /// <param name="machineID"></param>
        internal bool UpdateSessionEndTime(int sessionId, DateTime ended, DateTime started, DateTime newEndTime, string machineID)
        {
            try
            {
                // The match includes the current Ended value, so the caller must pass the end time
                // stored now, which for an open session is its start time. Duplicates throw and
                // are reported as false.
                RDSession session = myEntity.RDSessions.SingleOrDefault(x => x.RDPSession_ID == sessionId && x.Started == started && x.Ended == ended && x.Machine_fk == machineID);

                if (session == null)
                    return false;

                // If newEndTime equals started, the session counts as open again under the Started
                // equals Ended rule.
                session.Ended = newEndTime;

                myEntity.SaveChanges();
                return true;
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "Exception at UpdateSessionEndTime (sessionID:{0}; started:{1}; ended:{2}; newEndTime:{3}; machineID{4}) - {5}", sessionId, started.ToString(), ended.ToString(), newEndTime.ToString(), machineID, e.Message);
                return false;
            }
        }

        /// <summary>
        /// This method changes the session type
        /// </summary>
        /// <param name="sessionId"></param>
        /// <param name="ended"></param>
        /// <param name="started"></param>
        /// <param name="machineID"></param>
        /// <param name="oldSessionType"></param>
        /// <param name="newSessionType"></param>
        /// <returns></returns>
        internal bool UpdateSessionType(int sessionId, DateTime ended, DateTime started, string machineID, int oldSessionType, int newSessionType)
        {
            try
            {
                RDSession session = null;

                try
                {
                    // The old session type is part of the filter, so the row is found only while
                    // its type is still oldSessionType.
                    session = myEntity.RDSessions.SingleOrDefault(x => x.RDPSession_ID == sessionId && x.Started == started && x.Ended == ended && x.Machine_fk == machineID && x.SessionType_fk == oldSessionType);
                }
                catch (InvalidOperationException ioe)
                {
                    LogEx(LogLevel.ERROR1, 101, 0, "InvalidOperationException at UpdateSessionType - SingleOrDefault - (sessionID:{0}; machineID:{1}; old Session Type:{2}; new Session Type:{3};) - {4}", sessionId, machineID, oldSessionType, newSessionType, ioe.Message);
                    // The fallback leaves out the SessionType_fk condition, so with duplicates it
                    // can pick a row whose type is already different.
                    session = myEntity.RDSessions.FirstOrDefault(x => x.RDPSession_ID == sessionId && x.Started == started && x.Ended == ended && x.Machine_fk == machineID);
                }

                if (session == null)
                    return false;

                session.SessionType_fk = newSessionType;

                myEntity.SaveChanges();
                return true;
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "Exception at UpdateSessionType (sessionID:{0}; started:{1}; ended:{2}; machineID{3}; old Session Type:{4}; new Session Type:{5}; ) - {6}", sessionId, started.ToString(), ended.ToString(), machineID, oldSessionType, newSessionType, e.Message);
                return false;
            }
        }

        /// <summary>
        /// This method ends the connection
        /// </summary>
        /// <param name="connection"></param>
        internal bool EndConnection(RDConnection connection)
        {
            try
            {
                // ApplyCurrentValues copies the scalar values of the passed object onto the entity
                // with the same key that myEntity already tracks. If no such entity is tracked it
                // throws InvalidOperationException, which is logged and reported as false. Ended
                // and every other value must already be set on the passed object, since nothing
                // here changes them.
                myEntity.RDConnections.ApplyCurrentValues(connection);
                myEntity.SaveChanges();

                return true;
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "Exception at EndConnection (connection_ID:{0}; session_fk:{1}; started:{2}; ended:{3}) - {4}", connection.Connection_ID.ToString() ?? "null", connection.Session_fk.ToString() ?? "null", connection.Started.ToString() ?? "null", connection.Ended.ToString() ?? "null", e.Message);
                return false;
            }
        }

        /// <summary>
        /// This methods reopens a session
        /// </summary>
        /// <param name="sessionId"></param>
        /// <param name="started"></param>
        /// <param name="machineID"></param>
        /// <returns></returns>
        internal bool ReOpenSession(int sessionId, DateTime started, string machineID)
        {
            try
            {
                // Finds the session only while it is closed, that is while Ended differs from the
                // given start time.
                RDSession session = myEntity.RDSessions.SingleOrDefault(x => x.RDPSession_ID == sessionId && x.Started == started && x.Ended != started && x.Machine_fk == machineID);

                if (session == null)
                    return false;

                // Setting Ended back to the start time makes Started equal Ended again, which
                // every open-row query in this class treats as open.
                session.Ended = started;

                myEntity.SaveChanges();
                return true;
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "Exception at ReOpenSession (sessionID:{0}; started:{1}; machineID{2}) - {3}", sessionId, started.ToString(), machineID, e.Message);
                return false;
            }
        }

        /// <summary>
        /// This method starts a disconnection
        /// </summary>
        /// <param name="disconnection"></param>
        /// <returns></returns>
        internal bool StartDisconnection(Disconnection disconnection)
        {
            try
            {
                // The disconnection is inserted as given. It opens only if the caller set Ended
                // equal to Started, because EndDisconnection closes only rows in that state.
                myEntity.Disconnections.AddObject(disconnection);

                myEntity.SaveChanges();

                return true;
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "Exception at StartDisconnection (RDConnection_fk:{0}; Started:{1}) - {2}", disconnection.RDConnection_fk.ToString() ?? "null", disconnection.Started.ToString() ?? "null", e.Message);
                return false;
            }
        }

        /// <summary>
        /// This method ends an idle connection
        /// </summary>
        /// <param name="idleConnection"></param>
        /// <returns></returns>
        internal bool EndIdleConnection(IdleConnection idleConnection)
        {
            try
            {
                // Same ApplyCurrentValues update as EndConnection; the idle row must already be
                // tracked by myEntity and carry its new Ended value.
                myEntity.IdleConnections.ApplyCurrentValues(idleConnection);
                myEntity.SaveChanges();

                return true;
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "Exception at EndIdleConnection (IdleConnection_ID:{0}; Started:{1}; Ended:{2}) - {3}", idleConnection.IdleConnection_ID.ToString() ?? "null", idleConnection.Started.ToString() ?? "null", idleConnection.Ended.ToString() ?? "null", e.Message);
                return false;
            }
        }

        /// <summary>
        /// This method ends a disconnection
        /// </summary>
        /// <param name="connectionID"></param>
        /// <param name="timestamp"></param>
        /// <returns></returns>
        internal bool EndDisconnection(int connectionID, DateTime timestamp)
        {
            try
            {
                // Rows are matched by Disconnection_ID against the connectionID argument, and only
                // open ones are loaded.
                List<Disconnection> lost = myEntity.Disconnections.Where(x => x.Disconnection_ID == connectionID && x.Started == x.Ended).ToList();

                if (lost == null || lost.Count == 0)
                    return false;

                foreach (Disconnection oDisconnection in lost)
                {
                    DateTime ended = timestamp;

                    // An end time at or before the start would leave Ended no later than Started,
                    // and an equal value would even keep the row open, so the current time is used
                    // instead. Example: Started 10:00:05 and timestamp 10:00:00 store DateTime.Now
                    // as Ended.
                    if (timestamp <= oDisconnection.Started)
                    {
                        LogEx(LogLevel.ERROR1, 101, 0, "end disconnection - timestamp ({0}) before started ({1})", timestamp, oDisconnection.Started);
                        ended = DateTime.Now;
                    }

                    oDisconnection.Ended = ended;
                    // Saving inside the loop persists each row separately, so a failure part way
                    // leaves the earlier rows closed.
                    myEntity.SaveChanges();
                }

                return true;
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "Exception at EndDisconnection (connectionID:{0}; timestamp:{1}) - {2}", connectionID, timestamp.ToString(), e.Message);
                return false;
            }
        }

        /// <summary>
        /// This method ends the open PA connection of a publishing agent and its component connections
        /// </summary>
        /// <param name="timestamp"></param>
        /// <param name="paMachineId"></param>
        /// <returns></returns>
        internal bool ClosePAConnection(DateTime timestamp, string paMachineId)
        {
            try
            {
                // A null or empty agent ID returns false before any query runs.
                if (String.IsNullOrEmpty(paMachineId))
                    return false;

                // More than one open connection for the agent makes SingleOrDefault throw, and the
                // outer catch reports false without closing anything.
                PublishingAgentConnection paconnect = myEntity.PublishingAgentConnections.SingleOrDefault(x => x.PublishingAgent_fk == paMachineId && x.Started == x.Ended);

                if (paconnect == null)
                    return false;

                if (paconnect.ComponentsConnections != null)
                {
                    try
                    {
                        // Load fetches the related component connections from the database before
                        // they are iterated.
                        paconnect.ComponentsConnections.Load();
                        foreach (ComponentsConnection compConnect in paconnect.ComponentsConnections)
                        {
                            // Detached components are attached to myEntity first, so the Ended
                            // change is tracked and saved.
                            if (compConnect.EntityState == System.Data.Entity.EntityState.Detached)
                            {
                                myEntity.ComponentsConnections.Attach(compConnect);
                            }
                            // Every loaded component gets the same end time, including components
                            // already closed, since no open check is made.
                            compConnect.Ended = timestamp;
                            myEntity.SaveChanges();
                        }
                    }
                    catch (Exception e1)
                    {
                        // A component failure is only logged; the agent connection below is still
                        // closed.
                        LogEx(LogLevel.ERROR1, 101, 0, "Closing Connected Component failed Exception: {0}", e1.Message);
                    }
                }
                // The agent connection is closed after its components, with the same timestamp.
                paconnect.Ended = timestamp;
                myEntity.SaveChanges();

                return true;
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "Closing PA Connection Failed Exception: {0}", e.Message);
                return false;
            }
        }

        /// <summary>
        /// This method ends all open PA connections and their component connections
        /// </summary>
        /// <param name="timestamp"></param>
        /// <returns></returns>
        internal bool CloseAllOpenPAConnections(DateTime timestamp)
        {
            try
            {
                // All open publishing-agent connections are closed with the one timestamp.
                List<PublishingAgentConnection> paconnects = myEntity.PublishingAgentConnections.Where(x => x.Started == x.Ended).ToList();

                if (paconnects == null)
                    return false;

                foreach (PublishingAgentConnection paconnect in paconnects)
                {
                    if (paconnect.ComponentsConnections != null)
                    {
                        try
                        {
                            // Same component handling as ClosePAConnection; a failure here skips
                            // the remaining components of this agent, but not the agent itself or
                            // the other agents.
                            paconnect.ComponentsConnections.Load();
                            foreach (ComponentsConnection compConnect in paconnect.ComponentsConnections)
                            {
                                if (compConnect.EntityState == System.Data.Entity.EntityState.Detached)
                                {
                                    myEntity.ComponentsConnections.Attach(compConnect);
                                }
                                compConnect.Ended = timestamp;
                                myEntity.SaveChanges();
                            }
                        }
                        catch (Exception ex)
                        {
                            LogEx(LogLevel.ERROR1, 101, 0, "Closing Connected Component failed Exception: {0}", ex.Message);
                        }

                    }
                    // Each agent is saved on its own, so an exception here leaves the earlier
                    // agents closed and returns false.
                    paconnect.Ended = timestamp;
                    myEntity.SaveChanges();
                }
                return true;
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "Closing PA Connection Failed Exception: {0}", e.Message);
                return false;
            }
        }

        /// <summary>
        /// This method ends a session
        /// </summary>
        /// <param name="sessionID"></param>
        /// <param name="ended"></param>
        /// <param name="started"></param>
        /// <param name="machineID"></param>
        internal bool EndSession(int sessionID, DateTime ended, DateTime started, string machineID)
        {
            try
            {
                // Only open sessions that started at the given time on this machine match, and all
                // of them are ended.
                List<RDSession> sessions = myEntity.RDSessions.Where(x => x.RDPSession_ID == sessionID && x.Started == x.Ended && x.Started == started && x.Machine_fk == machineID).ToList();

                if (sessions == null || sessions.Count == 0)
                    return false;

                foreach (RDSession session in sessions)
                {
                    // Ended is set before the detail updates, because each of them calls
                    // SaveChanges on the same context, which already persists this change when any
                    // of them succeeds.
                    session.Ended = ended;
                    // Each detail update sets the Duration of the session's latest row of its kind
                    // to the seconds between that row's Timestamp and the end time. A missing row
                    // or a non-positive duration is skipped, and the return values are ignored.
                    UpdateUXEvaluator(session.Session_ID, ended);
                    UpdateConnQuality(session.Session_ID, ended);
                    UpdateBandwidthAvail(session.Session_ID, ended);
                    UpdateLatency(session.Session_ID, ended);
                    UpdateTransProtocol(session.Session_ID, ended);
                    UpdateUserExperience(session.Session_ID, ended);

                    // Covers the case where no detail update saved, so the new end time is written
                    // in every case.
                    myEntity.SaveChanges();
                }

                return true;
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "Exception at EndSession (sessionID:{0}; started:{1}; ended:{2}; machineID{3}) - {4}", sessionID, started.ToString(), ended.ToString(), machineID, e.Message);
                return false;
            }
        }

        /// <summary>
        /// This method closes an idle connection
        /// </summary>
        /// <param name="dbIdleConnectionId"></param>
        /// <param name="timestamp"></param>
        /// <returns></returns>
        internal bool CloseIdleConnection(int dbIdleConnectionId, DateTime timestamp)
        {
            try
            {
                // Looks up by primary key only, so the row is closed even if it was closed before,
                // and its Ended is overwritten.
                IdleConnection idleConnection = myEntity.IdleConnections.SingleOrDefault(x => x.IdleConnection_ID == (dbIdleConnectionId));

                if (idleConnection == null)
                    return false;

                idleConnection.Ended = timestamp;

                myEntity.SaveChanges();

                return true;
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "Exception at CloseIdleConnection (dbIdleConnectionId:{0}; timestamp:{1}) - {2}", dbIdleConnectionId, timestamp.ToString(), e.Message);
                return false;
            }
        }

        /// <summary>
        /// This method ends an App connection
        /// </summary>
        /// <param name="dbSessionID"></param>
        /// <param name="started"></param>
        /// <param name="timestamp"></param>
        /// <returns></returns>
        internal bool EndAppConnection(int dbSessionID, DateTime started, DateTime timestamp)
        {
            try
            {
                // Only an open application row that started at the given time is ended; if several
                // match, the first in query order is chosen.
                ApplicationConnection app = myEntity.ApplicationConnections.FirstOrDefault(x => x.Session_fk == dbSessionID && x.Started == (started) && x.Ended == (started));

                if (app == null)
                    return false;

                app.Ended = timestamp;

                myEntity.SaveChanges();

                return true;
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "Exception at EndAppConnection (dbSessionID:{0}; started:{1}; timestamp{2}) - {3}", dbSessionID, started.ToString(), timestamp.ToString(), e.Message);
                return false;
            }
        }

        /// <summary>
        /// This method adds a new device to the database
        /// </summary>
        /// <param name="device"></param>
        internal bool AddDevice(Device device)
        {
            try
            {
                // AddObject queues the insert and SaveChanges writes it. After a failed
                // SaveChanges the object remains in the context as added, so a later SaveChanges
                // from any method here tries to insert it again.
                myEntity.Devices.AddObject(device);

                myEntity.SaveChanges();

                return true;
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "Exception at AddDevice (Hardware_ID:{0}) - {1}", device.Hardware_ID ?? "null", e.Message);
                return false;
            }
        }

        /// <summary>
        /// This method adds a new session to the database
        /// </summary>
        /// <param name="session"></param>
        internal bool AddSession(RDSession session)
        {
            try
            {
                // No duplicate check is made here; isActiveSession or GetSession can tell whether
                // a matching session already exists.
                myEntity.RDSessions.AddObject(session);

                myEntity.SaveChanges();

                return true;
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "AddSession Exception: (RDPSession_ID: {0}) - {1}", session.RDPSession_ID.ToString() ?? "null", e.Message);
                return false;
            }
        }

        /// <summary>
        /// This method adds a new session details:UE to the database
        /// </summary>
        /// <param name="userExperience"></param>
        internal bool AddSessUserExperience(UserExperience userExperience)
        {
            try
            {
                // Inserts a user experience row, whose Duration UpdateUserExperience sets when the
                // session ends.
                myEntity.UserExperiences.AddObject(userExperience);

                myEntity.SaveChanges();

                return true;
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "AddSessionDetails:UserExperience Exception: (Session_ID: {0}) - {1}", userExperience.Session_fk.ToString() ?? "null", e.Message);
                return false;
            }
        }

        /// <summary>
        /// This method adds a new session details:SDEvaluator to the database
        /// </summary>
        /// <param name="uxEvaluator"></param>
        internal bool AddSessUXEvaluator(SDEvaluator uxEvaluator)
        {
            try
            {
                // Inserts an evaluator row, whose Duration UpdateUXEvaluator sets when the session
                // ends.
                myEntity.SDEvaluators.AddObject(uxEvaluator);

                myEntity.SaveChanges();

                return true;
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "AddSessionDetails:SDEvaluator Exception: (Session_ID: {0}) - {1}", uxEvaluator.Session_fk.ToString() ?? "null", e.Message);
                return false;
            }
        }

        /// <summary>
        /// This method adds a new session details:ConnQuality to the database
        /// </summary>
        /// <param name="connQuality"></param>
        internal bool AddSessConnQuality(SDConnQuality connQuality)
        {
            try
            {
                // Inserts a connection quality row, whose Duration UpdateConnQuality sets when the
                // session ends.
                myEntity.SDConnQualities.AddObject(connQuality);

                myEntity.SaveChanges();

                return true;
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "AddSessionDetails:ConnQuality Exception: (Session_ID: {0}) - {1}", connQuality.Session_fk.ToString() ?? "null", e.Message);
                return false;
            }
        }

        /// <summary>
        /// This method adds a new session details:latency to the database
        /// </summary>
        /// <param name="sdLatency"></param>
        internal bool AddSessLatency(SDLatency sdLatency)
        {
            try
            {
                // Inserts a latency row, whose Duration UpdateLatency sets when the session ends.
                myEntity.SDLatencies.AddObject(sdLatency);

                myEntity.SaveChanges();

                return true;
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "AddSessionDetails:SDLatency Exception: (Session_ID: {0}) - {1}", sdLatency.Session_fk.ToString() ?? "null", e.Message);
                return false;
            }
        }

        /// <summary>
        /// This method adds a new session details:bandwidth to the database
        /// </summary>
        /// <param name="sdBandwidthAvail"></param>
        internal bool AddSessBandwidthAvail(SDBandwidthAvail sdBandwidthAvail)
        {
            try
            {
                // Inserts a bandwidth row, whose Duration UpdateBandwidthAvail sets when the
                // session ends.
                myEntity.SDBandwidthAvails.AddObject(sdBandwidthAvail);

                myEntity.SaveChanges();

                return true;
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "AddSessionDetails:SDBandwidthAvail Exception: (Session_ID: {0}) - {1}", sdBandwidthAvail.Session_fk.ToString() ?? "null", e.Message);
                return false;
            }
        }

        /// <summary>
        /// This method adds a new session details:transprotocol to the database
        /// </summary>
        /// <param name="sdTransProtocol"></param>
        internal bool AddSessTransProtocol(SDTransProtocol sdTransProtocol)
        {
            try
            {
                // Inserts a transport protocol row, whose Duration UpdateTransProtocol sets when
                // the session ends.
                myEntity.SDTransProtocols.AddObject(sdTransProtocol);

                myEntity.SaveChanges();

                return true;
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "AddSessionDetails:SDTransProtocol Exception: (Session_ID: {0}) - {1}", sdTransProtocol.Session_fk.ToString() ?? "null", e.Message);
                return false;
            }
        }

        /// <summary>
        /// This method adds a new session details:logon details to the database
        /// </summary>
        /// <param name="logonDetail"></param>
        internal bool AddSessLogonDetails(LogonDetail logonDetail)
        {
            try
            {
                // Inserts a logon detail row; unlike the other session details, no duration update
                // is applied to it when the session ends.
                myEntity.LogonDetails.AddObject(logonDetail);

                myEntity.SaveChanges();

                return true;
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "AddSessionDetails:LogonDetails Exception: (Session_ID: {0}) - {1}", logonDetail.Session_fk.ToString() ?? "null", e.Message);
                return false;
            }
        }

        /// <summary>
        /// This method updates the UXEvaluator duration
        /// </summary>
        /// <param name="sessionID"></param>
        /// <param name="Timestamp"></param>
        internal bool UpdateUXEvaluator(int sessionID, DateTime Timestamp)
        {
            // The duration is the number of seconds from the latest evaluator row's Timestamp to
            // the given time. Example: a row at 10:00:00 and a Timestamp of 10:05:30 give 330.0. A
            // missing row, or a zero or negative value, leaves the row unchanged and returns
            // false.
            double newDuration = 0;
            SDEvaluator uxEvaluator = GetUXEval(sessionID);
            if (uxEvaluator != null)
            {
                newDuration = (Timestamp - uxEvaluator.Timestamp).TotalSeconds;
                if (newDuration > 0)
                {
                    try
                    {
                        uxEvaluator.Duration = newDuration;
                        // The entity came from GetUXEval on the same context, so
                        // ApplyCurrentValues applies to the tracked object itself; the Duration
                        // assignment above already marks it modified.
                        myEntity.SDEvaluators.ApplyCurrentValues(uxEvaluator);
                        myEntity.SaveChanges();
                        return true;
                    }
                    catch (Exception e)
                    {
                        LogEx(LogLevel.ERROR1, 101, 0, "SaveUXEvaluator Exception: {0}", e.Message);
                        return false;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// This method updates the Connection Quality duration
        /// </summary>
        /// <param name="sessionID"></param>
        /// <param name="Timestamp"></param>
        internal bool UpdateConnQuality(int sessionID, DateTime Timestamp)
        {
            double newDuration = 0;
            // Same duration rule as UpdateUXEvaluator, applied to the latest connection quality
            // row.
            SDConnQuality connQuality = GetConnQuality(sessionID);
            if (connQuality != null)
            {
                newDuration = (Timestamp - connQuality.Timestamp).TotalSeconds;
                if (newDuration > 0)
                {
                    try
                    {
                        connQuality.Duration = newDuration;
                        myEntity.SDConnQualities.ApplyCurrentValues(connQuality);
                        myEntity.SaveChanges();
                        return true;
                    }
                    catch (Exception e)
                    {
                        LogEx(LogLevel.ERROR1, 101, 0, "SaveConnQuality Exception: {0}", e.Message);
                        return false;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// This method updates the latency duration
        /// </summary>
        /// <param name="sessionID"></param>
        /// <param name="Timestamp"></param>
        internal bool UpdateLatency(int sessionID, DateTime Timestamp)
        {
            double newDuration = 0;
            // Same duration rule as UpdateUXEvaluator, applied to the latest latency row.
            SDLatency latency = GetLatency(sessionID);
            if (latency != null)
            {
                newDuration = (Timestamp - latency.Timestamp).TotalSeconds;
                if (newDuration > 0)
                {
                    try
                    {
                        latency.Duration = newDuration;
                        myEntity.SDLatencies.ApplyCurrentValues(latency);
                        myEntity.SaveChanges();
                        return true;
                    }
                    catch (Exception e)
                    {
                        LogEx(LogLevel.ERROR1, 101, 0, "SaveLatency Exception: {0}", e.Message);
                        return false;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// This method updates the BandwidthAvail duration
        /// </summary>
        /// <param name="sessionID"></param>
        /// <param name="Timestamp"></param>
        internal bool UpdateBandwidthAvail(int sessionID, DateTime Timestamp)
        {
            double newDuration = 0;
            // Same duration rule as UpdateUXEvaluator, applied to the latest bandwidth row.
            SDBandwidthAvail bandAv = GetBandwidth(sessionID);
            if (bandAv != null)
            {
                newDuration = (Timestamp - bandAv.Timestamp).TotalSeconds;
                if (newDuration > 0)
                {
                    try
                    {
                        bandAv.Duration = newDuration;
                        myEntity.SDBandwidthAvails.ApplyCurrentValues(bandAv);
                        myEntity.SaveChanges();
                        return true;
                    }
                    catch (Exception e)
                    {
                        LogEx(LogLevel.ERROR1, 101, 0, "SaveBandwidthAvail Exception: {0}", e.Message);
                        return false;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// This method updates the transprotocol duration
        /// </summary>
        /// <param name="sessionID"></param>
        /// <param name="Timestamp"></param>
        internal bool UpdateTransProtocol(int sessionID, DateTime Timestamp)
        {
            double newDuration = 0;
            // Same duration rule as UpdateUXEvaluator, applied to the latest transport protocol
            // row.
            SDTransProtocol transProt = GetTransProtocol(sessionID);
            if (transProt != null)
            {
                newDuration = (Timestamp - transProt.Timestamp).TotalSeconds;
                if (newDuration > 0)
                {
                    try
                    {
                        transProt.Duration = newDuration;
                        myEntity.SDTransProtocols.ApplyCurrentValues(transProt);
                        myEntity.SaveChanges();
                        return true;
                    }
                    catch (Exception e)
                    {
                        LogEx(LogLevel.ERROR1, 101, 0, "SaveTransProtocol Exception: {0}", e.Message);
                        return false;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// This method updates the UserExperience duration
        /// </summary>
        /// <param name="sessionID"></param>
        /// <param name="Timestamp"></param>
        internal bool UpdateUserExperience(int sessionID, DateTime Timestamp)
        {
            double newDuration = 0;
            // Same duration rule as UpdateUXEvaluator, applied to the latest user experience row.
            UserExperience userExp = GetUserExp(sessionID);
            if (userExp != null)
            {
                newDuration = (Timestamp - userExp.Timestamp).TotalSeconds;
                if (newDuration > 0)
                {
                    try
                    {
                        userExp.Duration = newDuration;
                        myEntity.UserExperiences.ApplyCurrentValues(userExp);
                        myEntity.SaveChanges();
                        return true;
                    }
                    catch (Exception e)
                    {
                        LogEx(LogLevel.ERROR1, 101, 0, "SaveUserExperience Exception: {0}", e.Message);
                        return false;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// This method adds a new host pool to the database
        /// </summary>
        /// <param name="hostPool"></param>
        internal bool AddHostPool(HostPool hostPool)
        {
            try
            {
                // Inserts the host pool without checking for an existing pool of the same ID or
                // name.
                myEntity.HostPools.AddObject(hostPool);

                myEntity.SaveChanges();

                return true;
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "AddHostPool Exception: (HostPool_ID:{0}; HostPool_name:{1}; HostPool_type:{2}; {3}", hostPool.HPool_RASID.ToString() ?? "null", hostPool.HPool_Name.ToString() ?? "null", hostPool.HPool_Type.ToString() ?? "null", e.Message);
                return false;
            }
        }

        /// <summary>
        /// This method adds a new connection to the database
        /// </summary>
        /// <param name="connection"></param>
        internal bool AddConnection(RDConnection connection)
        {
            try
            {
                // Inserts the connection without checking for an open one; isExistingConnection
                // does that check separately.
                myEntity.RDConnections.AddObject(connection);

                myEntity.SaveChanges();

                return true;
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "Exception at AddConnection (connection_ID:{0}; session_fk:{1}; started:{2}; ended:{3}) - {4}", connection.Connection_ID.ToString() ?? "null", connection.Session_fk.ToString() ?? "null", connection.Started.ToString() ?? "null", connection.Ended.ToString() ?? "null", e.Message);
                return false;
            }
        }

        /// <summary>
        /// This method adds a new idle state to the database
        /// </summary>
        /// <param name="idleState"></param>
        internal bool AddIdleState(IdleConnection idleState)
        {
            try
            {
                // Same insert as AddIdleConnection, but without its null check.
                myEntity.IdleConnections.AddObject(idleState);

                myEntity.SaveChanges();

                return true;
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "Exception at AddIdleState (RDConnection_fk:{0}; Started:{1}) - {2}", idleState.RDConnection_fk.ToString() ?? "null", idleState.Started.ToString() ?? "null", e.Message);
                return false;
            }
        }

        /// <summary>
        /// This method adds a new user idle state to the database
        /// </summary>
        /// <param name="idleConnection"></param>
        internal bool AddIdleConnection(IdleConnection idleConnection)
        {
            try
            {
                // A null argument returns false before anything is queued.
                if (idleConnection == null)
                    return false;

                myEntity.IdleConnections.AddObject(idleConnection);

                myEntity.SaveChanges();

                return true;
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "Exception at AddIdleConnection (RDConnection_fk:{0}; started:{1}) - {2}", idleConnection.RDConnection_fk.ToString() ?? "null", idleConnection.Started.ToString() ?? "null", e.Message);
                return false;
            }
        }

        /// <summary>
        /// This method adds a new Disk Optimization to the database
        /// </summary>
        /// <param name="diskOpt"></param>
        internal bool AddDiskOptimization(DiskOptimization diskOpt)
        {
            try
            {
                // Inserts a disk optimization record; failures are logged with DiskID and reported
                // as false.
                myEntity.DiskOptimizations.AddObject(diskOpt);

                myEntity.SaveChanges();

                return true;
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "AddDiskOptimization Exception: (Disk_ID: {0}) - {1}", diskOpt.DiskID.ToString() ?? "null", e.Message);
                return false;
            }
        }

        /// <summary>
        /// This method saves groups in the database.
        /// </summary>
        /// <param name="sid"></param>
        /// <param name="groupName"></param>
        /// <param name="desc"></param>
        /// <returns></returns>
        public bool SaveGroups(byte[] sid, string groupName, string desc)
        {
            try
            {
                // A null or empty description is stored as an empty string, and the group name
                // below is handled the same way.
                if (String.IsNullOrEmpty(desc))
                {
                    desc = "";
                }

                if (String.IsNullOrEmpty(groupName))
                {
                    groupName = "";
                }

                // No check for an existing SID is made here; isExistingGroup performs that check
                // separately.
                Group gp = new Group { SID = sid, GroupName = groupName, Description = desc };

                myEntity.Groups.AddObject(gp);
                myEntity.SaveChanges();

                return true;
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "Exception at SaveGroups (groupName:{0}) - {1}", groupName, e.Message);
                return false;
            }
        }

        /// <summary>
        /// This method saves AppConnection in the database 
        /// </summary>
        /// <param name="appConnection"></param>
        /// <returns></returns>
        internal bool SaveAppConnection(ApplicationConnection appConnection)
        {
            try
            {
                // Looks for a row with the same session, start time and PID that is already
                // closed.
                ApplicationConnection endApp = myEntity.ApplicationConnections.FirstOrDefault(x => x.Session_fk == appConnection.Session_fk && x.Started == appConnection.Started && x.Ended != appConnection.Started && x.PID == appConnection.PID);

                if (endApp != null)
                {
                    // Setting Ended to the start time reopens that row (Started equals Ended), so
                    // the next query finds it instead of a new row being inserted. Example: a row
                    // with PID 4 that started at 09:00 and ended at 09:30 becomes open again, is
                    // found below and is kept.
                    endApp.Ended = appConnection.Started;
                    myEntity.SaveChanges();
                }

                // An open row with the same session, start and PID: either the one just reopened
                // or one that was open already.
                ApplicationConnection app = myEntity.ApplicationConnections.FirstOrDefault(x => x.Session_fk == appConnection.Session_fk && x.Started == appConnection.Started && x.Ended == appConnection.Started && x.PID == appConnection.PID);

                if (app != null)
                {
                    // Only the application name is refreshed; no other value of appConnection is
                    // copied onto an existing row.
                    if (app.ApplicationName != appConnection.ApplicationName)
                    {
                        app.ApplicationName = appConnection.ApplicationName;
                        myEntity.SaveChanges();
                    }

                    return true;
                }

                // A new row is inserted only when no open or closed row matched.
                myEntity.ApplicationConnections.AddObject(appConnection);
                myEntity.SaveChanges();

                return true;
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "Exception at SaveAppConnection (PID:{0}; session_fk:{1}; started:{2};) - {3}", appConnection.PID.ToString() ?? "null", appConnection.Session_fk.ToString() ?? "null", appConnection.Started.ToString() ?? "null", e.Message);
                return false;
            }
        }

        /// <summary>
        /// This methods deletes possible session duplikates
        /// </summary>
        /// <param name="sessionID"></param>
        /// <param name="started"></param>
        /// <param name="machineID"></param>
        protected void DeleteDuplicateSessions(int sessionID, DateTime started, string machineID)
        {
            try
            {
                // Loads the closed rows that share the RDP session number, start time and machine.
                List<RDSession> sessions = myEntity.RDSessions.Where(x => x.RDPSession_ID == sessionID && x.Started == started && x.Ended != started && x.Machine_fk == machineID).ToList();

                // First() throws when nothing matches, and the catch only logs. Otherwise the
                // first row in query order, with no ordering applied, is kept, and the rest are
                // merged into it and deleted.
                RDSession currSession = sessions.First();
                sessions.RemoveAt(0);

                foreach (RDSession session in sessions)
                {
                    // Each connection of a duplicate is closed with the current time if still
                    // open, then moved to the kept session before that duplicate is deleted.
                    foreach (RDConnection connection in myEntity.RDConnections.Where(x => x.Session_fk == session.Session_ID))
                    {
                        if (connection.Started == connection.Ended)
                        {
                            connection.Ended = DateTime.Now;
                        }

                        connection.Session_fk = currSession.Session_ID;
                        LogEx(LogLevel.DEBUG3, 101, 0, "RDConnection with ID: {0} has been closed and switched to session ID: {1}", connection.Connection_ID, currSession.Session_ID);
                    }

                    // Application rows of the duplicate are handled the same way: closed if still
                    // open and moved to the kept session.
                    foreach (ApplicationConnection app in myEntity.ApplicationConnections.Where(x => x.Session_fk == session.Session_ID))
                    {
                        if (app.Started == app.Ended)
                        {
                            app.Ended = DateTime.Now;
                        }

                        app.Session_fk = currSession.Session_ID;
                    }

                    LogEx(LogLevel.DEBUG3, 101, 0, "Deleting Dublicate Session with ID: {0}", session.Session_ID);
                    // Children were moved first, so the delete does not leave them pointing at a
                    // removed session.
                    myEntity.RDSessions.DeleteObject(session);
                }
                // One SaveChanges writes all moves, closings and deletions together, so a failure
                // leaves none of them stored.
                myEntity.SaveChanges();
            }
            catch (Exception e)
            {
                LogEx(LogLevel.ERROR1, 101, 0, "Exeption at sessionConvert with message: {0}", e.Message);
            }
        }
    }
}
