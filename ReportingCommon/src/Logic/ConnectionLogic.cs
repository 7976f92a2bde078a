/*
 * Translates between the reporting model objects (Session, DeviceInfo, UserExperience,
 * LogonDetails and others) and the database entities of ReportingHelpers, and hands every read and
 * write to a ConnectionRepository, or to an EnvironmentRepository for users and machines. Nearly
 * every method builds a fresh ConnectionRepository, so calls share no state. SaveSession,
 * EndAllConnections and SaveSessionDetails pass the repository's myEntity into the
 * EnvironmentRepository so that both work on one context. A session is found by its RDP session
 * ID, start time and machine ID; connections hang off sessions, and idle states and disconnections
 * hang off the active connection, so those methods look up the active connection first. Most write
 * methods return a bool and give false when a needed lookup finds nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CSHelpers;
using ReportingCommon.Model;
using ReportingCommon.Repositories;
using ReportingHelpers;
using IdleConnection = ReportingHelpers.IdleConnection;

namespace ReportingCommon.Logic
{
    public class ConnectionLogic
    {
        /// <summary>
        /// The session is identified by the triple of RDP session ID, start time and machine ID,
        /// not by its database key.
        /// </summary>
        internal bool isActiveSession(int sessionId, DateTime started, string machineID)
        {
            return new ConnectionRepository().isActiveSession(sessionId, started, machineID);
        }

        /// <summary>
        /// The user row is made or updated before the session row that points at it. The returned
        /// bool is only the result of AddSession, so a failed user insert does not fail the call.
        /// </summary>
        internal bool SaveSession(Session session)
        {
            var myRep = new ConnectionRepository();
            // Built on the same myEntity so the user change and the session insert go through one
            // context.
            var myRepE = new EnvironmentRepository(myRep.myEntity);

            //Add User to database if not their
            var isExisting = myRep.isExistingUser(session.SID);
            if(isExisting)
            {
                // A known user's name changes only when a non-empty name was reported and the
                // repository's isUpdatableName check agrees, so an empty name never overwrites a
                // stored one.
                if (!string.IsNullOrEmpty(session.User))
                {
                    if (myRepE.isUpdatableName(session.SID, session.User))
                    {
                        myRepE.UpdateUsername(session.SID, session.User);
                    }
                }
            }
            else
            {
                var myUser = new User()
                {
                    SID = session.SID,
                    Username = session.User
                };
                // When the user cannot be added, SID is cleared on the caller's session object, so
                // the session is saved with a null User_fk rather than a key to a user that was
                // not written.
                if (!myRepE.AddUser(myUser))
                {
                    session.SID = null;
                }
            }
           

            //Add session to database
            var myRDSession = new RDSession()
            {
                RDPSession_ID = session.SessionID,
                SessionName = session.SessionName,
                SessionType_fk = session.SessionType,
                Started = session.Timestamp,
                Ended = session.Ended,
                Protocol_fk = session.Protocol,
                Machine_fk = session.ServerID,
                User_fk = session.SID,
                HostPool_fk = session.HPoolID
            };

            // Started is taken from Timestamp, not from SessionStarted; the getters below read it
            // back into SessionStarted. HostPool_fk is written here but none of the getters map it
            // back.
            return myRep.AddSession(myRDSession);
        }

        /// <summary>
        /// Maps the repository's open session into the model, or gives null when none is open. The
        /// user name is not filled in.
        /// </summary>
        internal Session GetActiveSession(int sessionID, DateTime started, string machineID)
        {
            var myRepo = new ConnectionRepository();
            var item = myRepo.GetActiveSession(sessionID, started, machineID);
            if (item == null) return null;
            // dbSessionID carries the database key, which SaveRemoteConnection and the other
            // database-keyed methods need later.
            var mySession = new Session()
            {
                dbSessionID = item.Session_ID,
                SessionID = item.RDPSession_ID,
                SessionName = item.SessionName,
                SessionStarted = item.Started,
                Ended = item.Ended,
                Protocol = item.Protocol_fk,
                SessionType = item.SessionType_fk,
                SID = item.User_fk,
                ServerID = item.Machine_fk,
            };
            return mySession;
        }

        /// <summary>
        /// Maps every session the repository returns for the server and, unlike the single-session
        /// getters, fills User by looking up each session's SID.
        /// </summary>
        internal List<Session> GetActiveSessions(string serverId)
        {
            var myRepo = new ConnectionRepository();
            var items = myRepo.GetActiveSessions(serverId);
            var myList = new List<Session>();
            foreach (var item in items)
            {
                var mySession = new Session()
                {
                    dbSessionID = item.Session_ID,
                    SessionID = item.RDPSession_ID,
                    SessionName = item.SessionName,
                    SessionStarted = item.Started,
                    Ended = item.Ended,
                    Protocol = item.Protocol_fk,
                    SessionType = item.SessionType_fk,
                    SID = item.User_fk,
                    ServerID = item.Machine_fk,
                };

                // A separate EnvironmentRepository is made for each session without the
                // ConnectionRepository's context, so n sessions give n repositories and n user
                // lookups.
                var myRepE = new EnvironmentRepository();
                var user = myRepE.GetUser(mySession.SID);
                mySession.User = user.Username;

                myList.Add(mySession);
            }
            return myList;
        }

        /// <summary>
        /// Same mapping as GetActiveSession, built from the repository's GetSession result. It
        /// gives null when nothing matches, and User stays unset.
        /// </summary>
        internal Session GetSession(int sessionID, DateTime started, string machineID)
        {
            var myRepo = new ConnectionRepository();
            var item = myRepo.GetSession(sessionID, started, machineID);
            if (item == null) return null;
            var mySession = new Session()
            {
                dbSessionID = item.Session_ID,
                SessionID = item.RDPSession_ID,
                SessionName = item.SessionName,
                SessionStarted = item.Started,
                Ended = item.Ended,
                Protocol = item.Protocol_fk,
                SessionType = item.SessionType_fk,
                SID = item.User_fk,
                ServerID = item.Machine_fk,
            };
            return mySession;
        }

        /// <summary>
        /// This and the other GetLast* methods up to GetLastUserExperience pass the session ID to
        /// the matching repository getter and return the entity as it is, with no mapping into the
        /// model.
        /// </summary>
        internal SDEvaluator GetLastUXEvaluator(int sessionID)
        {
            var myRepo = new ConnectionRepository();
            return myRepo.GetUXEval(sessionID);
        }

        internal SDConnQuality GetLastConnQuality(int sessionID)
        {
            var myRepo = new ConnectionRepository();
            return myRepo.GetConnQuality(sessionID);
        }

        internal SDLatency GetLastLatency(int sessionID)
        {
            var myRepo = new ConnectionRepository();
            return myRepo.GetLatency(sessionID);
        }

        internal SDTransProtocol GetLastTransProtocol(int sessionID)
        {
            var myRepo = new ConnectionRepository();
            return myRepo.GetTransProtocol(sessionID);
        }

        internal SDBandwidthAvail GetLastBandwidthAvail(int sessionID)
        {
            var myRepo = new ConnectionRepository();
            return myRepo.GetBandwidth(sessionID);
        }

        internal ReportingHelpers.UserExperience GetLastUserExperience(int sessionID)
        {
            var myRepo = new ConnectionRepository();
            return myRepo.GetUserExp(sessionID);
        }

        /// <summary>
        /// The start time and machine are part of the key that finds the session; endTime is the
        /// value handed on.
        /// </summary>
        internal bool EndSession(int sessionId, DateTime endTime, DateTime startTime, string machineID)
        {
            return new ConnectionRepository().EndSession(sessionId, endTime, startTime, machineID);
        }

        internal bool ReOpenSession(int sessionId, DateTime startTime, string machineID)
        {
            return new ConnectionRepository().ReOpenSession(sessionId, startTime, machineID);
        }

        internal bool UpdateSessionEndTime(int sessionId, DateTime endTime, DateTime startTime, DateTime newEndTime, string machineID)
        {
            return new ConnectionRepository().UpdateSessionEndTime(sessionId, endTime, startTime, newEndTime, machineID);
        }

        internal bool UpdateSessionType(int sessionId, DateTime endTime, DateTime startTime, string machineID, int oldSessionType, int newSessionType)
        {
            return new ConnectionRepository().UpdateSessionType(sessionId, endTime, startTime, machineID, oldSessionType, newSessionType);
        }

        /// <summary>
        /// The connection is linked through remoteConnection.Session.dbSessionID, so Session must
        /// come from one of the getters here that set that key. Device_fk takes the hardware ID,
        /// the same value SaveDevice stores as Hardware_ID.
        /// </summary>
        internal bool SaveRemoteConnection(RemoteConnection remoteConnection)
        {
            var myRDConnection = new RDConnection()
            {
                Started = remoteConnection.Started,
                Ended = remoteConnection.Ended,
                Device_fk = remoteConnection.HardwareID,
                Session_fk = remoteConnection.Session.dbSessionID
            };
            return new ConnectionRepository().AddConnection(myRDConnection);
        }

        internal bool isSessionClosed(int sessionId, DateTime sessionStarted, string machineID)
        {
            var myRepo = new ConnectionRepository();
            return myRepo.isSessionClosed(sessionId, sessionStarted, machineID);
        }

        internal Session GetClosedSession(int sessionId, DateTime started, string machineID)
        {
            var myRepo = new ConnectionRepository();
            var item = myRepo.GetClosedSession(sessionId, started, machineID);
            var mySession = new Session()
            {
                dbSessionID = item.Session_ID,
                SessionID = item.RDPSession_ID,
                SessionName = item.SessionName,
                SessionStarted = item.Started,
                Ended = item.Ended,
                Protocol = item.Protocol_fk,
                SessionType = item.SessionType_fk,
                SID = item.User_fk,
                ServerID = item.Machine_fk,
            };
            return mySession;
        }

        /// <summary>
        /// A null app gives false without touching the database. The session link is the database
        /// key passed separately, not a field of the app.
        /// </summary>
        internal bool SaveAppConnection(ReportingCommon.Model.ApplicationConnection appConnection, int databaseSessionId)
        {
            if (appConnection == null) return false;
            var myAppConnection = new ReportingHelpers.ApplicationConnection()
            {
                PID = appConnection.PID,
                ApplicationName = appConnection.AppName,
                Started = appConnection.Started,
                Ended = appConnection.Ended,
                Session_fk = databaseSessionId
            };

            return new ConnectionRepository().SaveAppConnection(myAppConnection);
        }

        /// <summary>
        /// An app connection is found by its database session key and its start time.
        /// </summary>
        internal bool EndAppConnection(int databaseSessionId, DateTime started, DateTime timestamp)
        {
            return new ConnectionRepository().EndAppConnection(databaseSessionId, started, timestamp);
        }

        /// <summary>
        /// A null device gives false. Otherwise each DeviceInfo field is copied into a new Device,
        /// with ClientIP stored as IPAddress.
        /// </summary>
        internal bool SaveDevice(DeviceInfo deviceInfo)
        {
            if (deviceInfo == null) return false;
            var myDevice = new Device()
            {
                Hardware_ID = deviceInfo.HardwareID,
                Vendor = deviceInfo.Vendor,
                Model = deviceInfo.Model,
                VersionInfo = deviceInfo.VersionInfo,
                IPAddress = deviceInfo.ClientIP,
                Hostname = deviceInfo.Hostname,
                OperatingSystem = deviceInfo.OperatingSystem
            };
            return new ConnectionRepository().AddDevice(myDevice);
        }

        internal bool isExistingDevice(string deviceHWID)
        {
            return new ConnectionRepository().isExistingDevice(deviceHWID);
        }

        internal bool ClosePAConnection(DateTime endTime, string publishingAgentId)
        {
            return new ConnectionRepository().ClosePAConnection(endTime, publishingAgentId);
        }

        /// <summary>
        /// Opens an idle state under the session's active connection. It gives false when the
        /// session has no active connection or when the insert fails.
        /// </summary>
        internal bool SaveIdleState(Session info)
        {
            var myRepo = new ConnectionRepository();
            // The model's SessionID and ServerID pick the connection, and its Timestamp becomes
            // the idle start.
            var active = myRepo.GetActiveConnection(info.SessionID, info.ServerID);
            if (active == null) return false;
            // Ended is set equal to Started only as a placeholder; EndIdleConnection overwrites it
            // when the idle period closes.
            var idle = new IdleConnection()
            {
                Started = info.Timestamp,
                Ended = info.Timestamp, //just so it's not null for now
                RDConnection_fk = active.Connection_ID
            };
            if (!myRepo.AddIdleState(idle)) return false;
            return true;
        }

        /// <summary>
        /// Closes the open idle state of the session's active connection. It gives false when
        /// either the connection or the idle state is missing, or when the update fails.
        /// </summary>
        internal bool EndIdleConnection(Session info)
        {
            var myRepo = new ConnectionRepository();
            var active = myRepo.GetActiveConnection(info.SessionID, info.ServerID);
            if (active == null) return false;
            var idle = myRepo.GetActiveIdleState(active.Connection_ID);
            if (idle == null) return false;
            //if the informed timestamp is lower than the IdleConnection Started, put started + 1 sec on Ended value
            if (idle.Started > info.Timestamp)
            {
                // For Started 10:00:05 and a timestamp of 10:00:02, Ended becomes 10:00:06, so the
                // stored idle span never ends before it starts.
                idle.Ended = idle.Started.AddSeconds(1);
            }
            else
            {
                // An equal timestamp is kept as it is, which stores a zero-length idle span.
                idle.Ended = info.Timestamp;
            }
            if (!myRepo.EndIdleConnection(idle)) return false;
            return true;
        }

        /// <summary>
        /// Same as the Session overload, with the key given directly. The timestamp parameter
        /// itself is moved to Started plus one second when it is earlier than Started, and is then
        /// written as Ended.
        /// </summary>
        internal bool EndIdleConnection(int sessionID, DateTime timestamp, string machineID)
        {
            var myRepo = new ConnectionRepository();
            var active = myRepo.GetActiveConnection(sessionID, machineID);
            if (active == null) return false;
            var idle = myRepo.GetActiveIdleState(active.Connection_ID);
            if (idle == null) return false;
            //if the informed timestamp is lower than the IdleConnection Started, put started + 1 sec on Ended value
            if (idle.Started > timestamp)
            {
                timestamp = idle.Started.AddSeconds(1);
            }
            idle.Ended = timestamp;
            if (!myRepo.EndIdleConnection(idle)) return false;
            return true;
        }

        /// <summary>
        /// With no active connection this returns true, not false, so a false result only comes
        /// from the repository and always means an active connection exists.
        /// </summary>
        internal bool isExistingIdleState(int sessionID, string machineID)
        {
            var myRepo = new ConnectionRepository();
            var active = myRepo.GetActiveConnection(sessionID, machineID);
            if (active == null) return true;
            return myRepo.isExistingIdleState(active.Connection_ID);
        }

        internal bool isExistingConnection(DateTime timestamp, int sessionID, string machineID)
        {
            return new ConnectionRepository().isExistingConnection(timestamp, sessionID, machineID);
        }

        /// <summary>
        /// Stamps Ended on the active connection entity and saves that same entity. It gives false
        /// when the session has no active connection.
        /// </summary>
        internal bool EndConnection(DateTime timestamp, int sessionID, string machineID)
        {
            var myRepo = new ConnectionRepository();
            var active = myRepo.GetActiveConnection(sessionID, machineID);
            if (active == null) return false;
            active.Ended = timestamp;
            return myRepo.EndConnection(active);
        }

        /// <summary>
        /// Opens a disconnection under the active connection. Its own ID is set to the connection's
        /// ID as well as its foreign key, so the two fields hold one value.
        /// </summary>
        internal bool StartDisconnection(DateTime timestamp, int sessionID, string machineID)
        {
            var myRepo = new ConnectionRepository();
            var connection = myRepo.GetActiveConnection(sessionID, machineID);
            if (connection == null) return false;
            // Ended equals Started only as a placeholder until EndDisconnection closes it.
            var disconnection = new global::ReportingHelpers.Disconnection()
            {
                Disconnection_ID = connection.Connection_ID,
                RDConnection_fk = connection.Connection_ID,
                Started = timestamp,
                Ended = timestamp //just so it isn't null for now
            };
            return myRepo.StartDisconnection(disconnection);
        }

        /// <summary>
        /// Unlike StartDisconnection, this takes the database session key and uses that session's
        /// last active connection. The repository then closes the disconnection by the connection
        /// ID.
        /// </summary>
        internal bool EndDisconnection(int databaseSessionID, DateTime timestamp)
        {
            var myRepo = new ConnectionRepository();
            var connection = myRepo.GetLastActiveConnection(databaseSessionID);
            if (connection == null) return false;
            return myRepo.EndDisconnection(connection.Connection_ID, timestamp);
        }

        /// <summary>
        /// A null device is ignored. Each of the six fields (vendor, model, version info, client
        /// IP, hostname, operating system) is written only when the repository's isUpdate check for
        /// that hardware ID allows it, so one call can change any subset of them.
        /// </summary>
        internal void UpdateDevice(DeviceInfo device)
        {
            if (device == null) return;
            var myRepo = new ConnectionRepository();

            if (myRepo.isUpdateVendor(device.Vendor, device.HardwareID))
                myRepo.UpdateVendor(device.Vendor, device.HardwareID);

            if (myRepo.isUpdateModel(device.Model, device.HardwareID))
                myRepo.UpdateModel(device.Model, device.HardwareID);

            if (myRepo.isUpdateVersionInfo(device.VersionInfo, device.HardwareID))
                myRepo.UpdateVersionInfo(device.VersionInfo, device.HardwareID);

            if (myRepo.isUpdateClientIP(device.ClientIP, device.HardwareID))
                myRepo.UpdateClientIP(device.ClientIP, device.HardwareID);

            if (myRepo.isUpdateHostname(device.Hostname, device.HardwareID))
                myRepo.UpdateHostname(device.Hostname, device.HardwareID);

            if (myRepo.isUpdateOperatingSystem(device.OperatingSystem, device.HardwareID))
                myRepo.UpdateOperatingSystem(device.OperatingSystem, device.HardwareID);
        }

        /// <summary>
        /// True only when the session has an active connection whose Device_fk differs from
        /// hardwareID. The != is an ordinal, case-sensitive string comparison. No active connection
        /// gives false.
        /// </summary>
        internal bool isSessionTakeOver(string hardwareID, int sessionID, DateTime sessionStarted, string machineID)
        {
            var myRepo = new ConnectionRepository();
            var connection = myRepo.GetActiveConnection(sessionID, machineID);
            if (connection == null) return false;
            return connection.Device_fk != hardwareID;
        }

        /// <summary>
        /// Gives false only when the repository returns null for the open apps. Each app is ended
        /// by its Started time under the same sessionID, and the single results are ignored, so
        /// true does not prove that every app closed. An empty list gives true.
        /// </summary>
        internal bool EndAllAppConnection(int sessionID, DateTime endTime)
        {
            var myRepo = new ConnectionRepository();
            var apps = myRepo.GetSessionOpenApplications(sessionID);
            if (apps == null) return false;

            foreach (var app in apps)
            {
                myRepo.EndAppConnection(sessionID, app.Started, endTime);
            }

            return true;
        }

        internal string GetDeviceIP(string hwid)
        {
            var myRepo = new ConnectionRepository();
            return myRepo.GetDeviceIP(hwid);
        }

        internal string GetDeviceHWID(string name)
        {
            var myRepo = new ConnectionRepository();
            return myRepo.GetDeviceHWID(name);
        }

        /// <summary>
        /// Any exception from the repository or the conversion is caught and turned into null, so
        /// null means either no reading or a failure. The memory, disk-read and disk-write getters
        /// below follow the same pattern.
        /// </summary>
        internal MachineHealth GetLastProcessorHealth(string serverId)
        {
            try
            {
                var myRepo = new ConnectionRepository();
                var item = myRepo.GetLastProcessorHealth(serverId);

                if (item == null)
                {
                    return null;
                }

                // Health becomes Counter through an explicit int cast; ServerID and Timestamp are
                // copied.
                return new MachineHealth()
                {
                    Counter = (int)item.Health,
                    ServerID = item.Machine_fk,
                    Timestamp = item.Timestamp
                };
            }
            catch
            {
                return null;
            }
        }

        internal MachineHealth GetLastMemoryHealth(string serverId)
        {
            try
            {
                var myRepo = new ConnectionRepository();
                var item = myRepo.GetLastMemoryHealth(serverId);

                if (item == null)
                {
                    return null;
                }

                return new MachineHealth()
                {
                    Counter = (int)item.Health,
                    ServerID = item.Machine_fk,
                    Timestamp = item.Timestamp
                };
            }
            catch
            {
                return null;
            }
        }

        internal MachineHealth GetLastDiskReadHealth(string serverId)
        {
            try
            {
                var myRepo = new ConnectionRepository();
                var item = myRepo.GetLastDiskReadHealth(serverId);

                if (item == null)
                {
                    return null;
                }

                return new MachineHealth()
                {
                    Counter = (int)item.Health,
                    ServerID = item.Machine_fk,
                    Timestamp = item.Timestamp
                };
            }
            catch
            {
                return null;
            }
        }

        internal MachineHealth GetLastDiskWriteHealth(string serverId)
        {
            try
            {
                var myRepo = new ConnectionRepository();
                var item = myRepo.GetLastDiskWriteHealth(serverId);

                if (item == null)
                {
                    return null;
                }

                return new MachineHealth()
                {
                    Counter = (int)item.Health,
                    ServerID = item.Machine_fk,
                    Timestamp = item.Timestamp
                };
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Closes everything that is still open: app connections, idle states, disconnections,
        /// connections and sessions, in that order, so child records end before the records they
        /// hang off. Each step reads DateTime.Now again, so end times differ slightly between
        /// records. It returns true whatever the individual repository calls report.
        /// </summary>
        public static bool EndAllConnections()
        {
            var myRepo = new ConnectionRepository();
            // Shares the ConnectionRepository's context, which is also used below to call the
            // stored procedure.
            var myRepE = new EnvironmentRepository(myRepo.myEntity);

            //end all open applications
            var openApps = myRepo.GetAllOpenApplications();
            if (openApps != null)
                foreach (var openApp in openApps)
                {
                    // Apps are ended by their Session_fk and Started, the same key
                    // EndAllAppConnection uses.
                    myRepo.EndAppConnection(openApp.Session_fk, openApp.Started, DateTime.Now);
                }
            
            //end all open idle states
            var openIdles = myRepo.GetAllOpenIdleConnections();
            if (openIdles != null)
                foreach (var openIdle in openIdles)
                {
                    openIdle.Ended = DateTime.Now;
                    myRepo.EndIdleConnection(openIdle);
                }

            //end all open disconnections
            var openDiscs = myRepo.GetAllOpenDisconnections();
            if (openDiscs != null)
                foreach (var openDisc in openDiscs)
                {
                    // Disconnections are closed by their connection foreign key, the same kind of
                    // ID that EndDisconnection passes.
                    myRepo.EndDisconnection(openDisc.RDConnection_fk, DateTime.Now);
                }
            
            //end all open connections
            var openConns = myRepo.GetAllOpenConnections();
            if (openConns != null)
                foreach (var openConn in openConns)
                {
                    openConn.Ended = DateTime.Now;
                    myRepo.EndConnection(openConn);
                }
            
            //end all sessions
            var openSessions = myRepo.GetAllOpenSessions();
            if (openSessions != null)
                foreach (var openSession in openSessions)
                {
                    // Each session is ended with its own start time and machine as part of the
                    // key.
                    myRepo.EndSession(openSession.RDPSession_ID, DateTime.Now, openSession.Started, openSession.Machine_fk);
                }

            //update machine state logs
            if (!myRepo.UpdateMachineStateLogs())
            {
                // A failed machine state update is only logged and does not stop the remaining
                // steps.
                Logging.LogEx(LogLevel.Normal, 36, 0, "UpdateMachineStateLogs Failed");
            }

            var machines = myRepE.GetAllMachines();
            // The zero health rows are stamped with the last database activity reported by the
            // stored procedure for the named database. When that gives no value, the local time is
            // used.
            var CurrentTime = myRepE.myEntity.sp_LastDatabaseActivity("RASReporting").FirstOrDefault() ?? DateTime.Now;
            if (machines != null && machines.Count > 0)
            {
                //Do Health counters
                foreach (var machine in machines)
                {
                    // Each machine gets one zero CPU reading and one zero memory reading at that
                    // time; no disk readings are added.
                    myRepE.AddCPUCounter(new ProcessorHealth() { Machine = machine, Health = 0, Timestamp = CurrentTime });
                    myRepE.AddMemoryCounter(new MemoryHealth() { Machine = machine, Health = 0, Timestamp = CurrentTime });
                }
            }

            // Publishing agent connections are closed last, after the machine counters.
            myRepo.CloseAllOpenPAConnections(DateTime.Now);

            return true;
        }

        /// <summary>
        /// For each metric that is present, the matching Update method is called with the session
        /// key and timestamp, and then a new row with Duration 0 is added. No repository call is
        /// made for an absent metric. Any non-null input returns true, whatever the repository
        /// results.
        /// </summary>
        internal bool SaveSessionDetails(ReportingCommon.Model.UserExperience sessUserExperience, int databaseSessionId)
        {
            if (sessUserExperience == null) return false;

            var myRepo = new ConnectionRepository();
            var myRepE = new EnvironmentRepository(myRepo.myEntity);

            if (sessUserExperience.UXEvaluator != 0)
            {
                myRepo.UpdateUXEvaluator(databaseSessionId, sessUserExperience.Timestamp);
                var myEvaluator = new SDEvaluator
                {
                    UXEvaluator = (int)sessUserExperience.UXEvaluator,
                    Session_fk = databaseSessionId,
                    Timestamp = sessUserExperience.Timestamp,
                    Duration = 0
                };
                myRepo.AddSessUXEvaluator(myEvaluator);
            }

            // ConnectionQuality is tested twice. The Update call runs for any present value,
            // including 0, but a row is added only for a non-zero value, so a 0 produces only the
            // update.
            if (sessUserExperience.ConnectionQuality != null)
            {
                myRepo.UpdateConnQuality(databaseSessionId, sessUserExperience.Timestamp);
                if (sessUserExperience.ConnectionQuality != 0)
                {
                    var myConnectionQuality = new SDConnQuality
                    {
                        SDConnQuality1 = (int)sessUserExperience.ConnectionQuality,
                        Session_fk = databaseSessionId,
                        Timestamp = sessUserExperience.Timestamp,
                        Duration = 0
                    };
                    myRepo.AddSessConnQuality(myConnectionQuality);
                }
            }
            
            if (sessUserExperience.Latency != 0)
            {
                myRepo.UpdateLatency(databaseSessionId, sessUserExperience.Timestamp);
                var myLatency = new SDLatency
                {
                    Latency = (int)sessUserExperience.Latency,
                    Session_fk = databaseSessionId,
                    Timestamp = sessUserExperience.Timestamp,
                    Duration = 0
                };
                myRepo.AddSessLatency(myLatency);
            }
            
            if (sessUserExperience.BandwidthAvail != 0)
            {
                myRepo.UpdateBandwidthAvail(databaseSessionId, sessUserExperience.Timestamp);
                var myBandAvail = new SDBandwidthAvail
                {
                    BandwidthAvailability = (int)sessUserExperience.BandwidthAvail,
                    Session_fk = databaseSessionId,
                    Timestamp = sessUserExperience.Timestamp,
                    Duration = 0
                };
                myRepo.AddSessBandwidthAvail(myBandAvail);
            }
            
            // TransportProtocol is added for any non-null value, 0 included, while the other
            // metrics are skipped at 0.
            if (sessUserExperience.TransportProtocol != null)
            {
                myRepo.UpdateTransProtocol(databaseSessionId, sessUserExperience.Timestamp);
                var myProtocoll = new SDTransProtocol
                {
                    SDTransProtocol1 = (int)sessUserExperience.TransportProtocol,
                    Session_fk = databaseSessionId,
                    Timestamp = sessUserExperience.Timestamp,
                    Duration = 0
                };
                myRepo.AddSessTransProtocol(myProtocoll);
            }
            
            // One combined row is written when any of the three values is non-zero, and the zero
            // values are stored with it. For example, Reconnects 2 with Reconnects_CIR 0 and
            // DisconnectReason 0 writes a row holding all three.
            if (sessUserExperience.Reconnects_CIR != 0 || sessUserExperience.Reconnects != 0 || sessUserExperience.DisconnectReason != 0)
            {
                myRepo.UpdateUserExperience(databaseSessionId, sessUserExperience.Timestamp);
                var myUsrExperience = new ReportingHelpers.UserExperience
                {
                    Reconnects = (int)sessUserExperience.Reconnects,
                    Reconnects_CIR = (int)sessUserExperience.Reconnects_CIR,
                    DisconnectReason = (int)sessUserExperience.DisconnectReason,
                    Timestamp = sessUserExperience.Timestamp,
                    Session_fk = databaseSessionId,
                    Duration = 0
                };
                myRepo.AddSessUserExperience(myUsrExperience);
            }

            return true;
        }

        /// <summary>
        /// A null input gives false. LogonDur is the sum of the eight phase durations; UserProfile
        /// and Timestamp are copied but not added into it.
        /// </summary>
        internal bool SaveLogonDetails(LogonDetails sesslogonDetails, int databaseSessionId)
        {
            if (sesslogonDetails == null) return false;

            // For example, ConnDuration 100, AuthDuration 200, RASPolicyLookup 0,
            // LogonHostPreperation 50, GroupPolicyLoadTime 300, UserProfileLoadTime 400,
            // DesktopLoadTime 250 and OthersDuration 100 give a LogonDur of 1400 in the same
            // units.
            var myLogonDetail = new LogonDetail()
            {
                ConnDuration = sesslogonDetails.ConnDuration,
                AuthDuration = sesslogonDetails.AuthDuration,
                RASPolicyLookup = sesslogonDetails.RASPolicyLookup,
                LogonHostPreperation = sesslogonDetails.LogonHostPreperation,
                GroupPolicyLoadTime = sesslogonDetails.GroupPolicyLoadTime,
                UserProfileLoadTime = sesslogonDetails.UserProfileLoadTime,
                DesktopLoadTime = sesslogonDetails.DesktopLoadTime,
                OthersDuration = sesslogonDetails.OthersDuration,
                UserProfile = sesslogonDetails.UserProfile,
                Timestamp = sesslogonDetails.Timestamp,
                LogonDur = sesslogonDetails.ConnDuration + sesslogonDetails.AuthDuration + sesslogonDetails.RASPolicyLookup + sesslogonDetails.LogonHostPreperation + sesslogonDetails.GroupPolicyLoadTime + sesslogonDetails.UserProfileLoadTime + sesslogonDetails.DesktopLoadTime + sesslogonDetails.OthersDuration,
                Session_fk = databaseSessionId
            };

            // The result is that of the single insert of the logon detail row.
            return (new ConnectionRepository().AddSessLogonDetails(myLogonDetail));
        }
    }
}
