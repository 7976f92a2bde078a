/*
 * Reads and writes reporting data through the Entity Framework context `myEntity` inherited from
 * `EntityRepository`. The data covers farms, sites, machines, host pools, users, groups, guests,
 * connection records and health counters. Each query or write method catches every exception, logs
 * it through `Logging.LogEx` and returns a fallback value (`null`, `false`, an empty string or
 * `5`), so callers must treat these results as failures. Writes call `SaveChanges` at once, so
 * anything else pending on the shared context is committed with them. A connection record counts
 * as open while its `Started` equals its `Ended`: it is opened with both stamps equal and closed
 * by stamping `Ended` later.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ReportingCommon.Repositories
{
    using CSHelpers;
    using ReportingHelpers;
    using TimeZone = ReportingHelpers.TimeZone;

    /// <summary>
    /// Holds no state of its own; every method works on the context `myEntity` supplied by the base
    /// class, so two repositories built on the same context see and save each other's tracked
    /// changes.
    /// </summary>
    public class EnvironmentRepository : EntityRepository
    {
        /// <summary>
        /// Leaves creation of the context to the base class's parameterless constructor.
        /// </summary>
        public EnvironmentRepository()
        {
        }

        /// <summary>
        /// Hands the given context to the base class, so objects loaded here are tracked by that
        /// same context and saved by whoever calls `SaveChanges` on it next.
        /// </summary>
        public EnvironmentRepository(ReportingEntities _entity)
            : base(_entity)
        {

        }

        #region GET

        /// <summary>
        /// Expects at most one farm row: an empty table yields null, and two or more rows make
        /// `SingleOrDefault` throw, which is logged and also yields null.
        /// </summary>
        internal Farm GetFarm()
        {
            try
            {
                return myEntity.Farms.SingleOrDefault();
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "GetFarm Exception: {0}", exc.Message);

                return null;
            }
        }

        /// <summary>
        /// An empty table gives an empty list, while null comes back only when the query fails, so
        /// callers can tell the two cases apart.
        /// </summary>
        internal List<MachineType> GetMachineTypes()
        {
            try
            {
                return myEntity.MachineTypes.ToList();
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "GetMachineTypes Exception: {0}", exc.Message);

                return null;
            }
        }

        /// <summary>
        /// Reads the `HostTypes` table, which `AddHost` may also fill with placeholder rows named
        /// "Unknown".
        /// </summary>
        internal List<HostType> GetProviderTypes()
        {
            try
            {
                return myEntity.HostTypes.ToList();
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "GetProviderTypes Exception: {0}", exc.Message);

                return null;
            }
        }

        internal List<UserProfileType> GetUserProfileTypes()
        {
            try
            {
                return myEntity.UserProfileTypes.ToList();
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "GetUserProfileTypes Exception: {0}", exc.Message);

                return null;
            }
        }

        /// <summary>
        /// Returns the whole `MachineStates` table; rows of `MachineStateLog` refer to these states
        /// through `MachineState_fk`.
        /// </summary>
        internal List<MachineState> GetAgentStatuses()
        {
            try
            {
                return myEntity.MachineStates.ToList();
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "GetAgentStatuses Exception: {0}", exc.Message);

                return null;
            }
        }

        internal List<DisconnectError> GetDisconnectErrors()
        {
            try
            {
                return myEntity.DisconnectErrors.ToList();
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "GetDisconnectErrors Exception: {0}", exc.Message);

                return null;
            }
        }

        /// <summary>
        /// An unknown id makes `SingleOrDefault` return null, so reading `TimeZoneName` throws; the
        /// catch logs it under the GetTimeZoneID label and returns an empty string.
        /// </summary>
        internal string GetTimeName(int timeZoneid)
        {
            try
            {
                return myEntity.TimeZones.SingleOrDefault(x => x.TimeZone_ID == timeZoneid).TimeZoneName;
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "GetTimeZoneID Exception: {0}", exc.Message);
                
               return string.Empty;
            }
        }
        
        /// <summary>
        /// Unlike the other list readers, this one returns null both for an empty table and on
        /// failure, never an empty list.
        /// </summary>
        internal List<string> GetTSIds()
        {
            try
            {
                List<string> terminalServersID = new List<string>();

                if (myEntity.TerminalServers == null)
                    return null;

                // The count and the later `ToList` are separate queries; only the `ToList` result
                // supplies the ids that are collected.
                if (myEntity.TerminalServers.Count() <= 0)
                    return null;

                foreach (TerminalServer terminalServer in myEntity.TerminalServers.ToList())
                {
                    terminalServersID.Add(terminalServer.TerminalServer_ID);
                }

                return terminalServersID;
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "GetTSIds Exception: {0}", exc.Message);

                return null;
            }
        }

        /// <summary>
        /// Finds the user whose `SID` equals the given bytes; `UpdateEmail` and the name update
        /// methods go through this lookup, so a null here makes their property write throw.
        /// </summary>
        internal ReportingHelpers.User GetUser(byte[] sid)
        {
            try
            {
                return myEntity.Users.SingleOrDefault(x => x.SID == sid);
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "GetUser Exception: {0}", exc.Message);

                return null;
            }
        }

        /// <summary>
        /// Hardware id is the lookup key; more than one guest with the same id makes
        /// `SingleOrDefault` throw, which ends in null just like a missing guest.
        /// </summary>
        internal Guest GetGuest(string hwid)
        {
            try
            {
                return myEntity.Guests.SingleOrDefault(x => x.Hardware_ID == hwid);
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "GetGuest Exception: {0}", exc.Message);

                return null;
            }
        }

        /// <summary>
        /// A missing guest leaves `guest` null, and reading `Host_fk` then throws; the catch
        /// returns null, which looks the same to a caller as a guest whose `Host_fk` is null.
        /// </summary>
        internal string GetProviderForGuestID(string hwid)
        {
            try
            {
                Guest guest = myEntity.Guests.SingleOrDefault(x => x.Hardware_ID == hwid);
                return guest.Host_fk;
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "GetProviderForGuestID Exception: {0}", exc.Message);

                return null;
            }
        }
        
        /// <summary>
        /// Looks up a VDI host by `Host_ID`; `UpdateVDIHost` uses the same key when it loads the
        /// row before copying values onto it.
        /// </summary>
        internal VDIHost GetVDI(string VDIID)
        {
            try
            {
                return myEntity.VDIHosts.SingleOrDefault(x => x.Host_ID == VDIID);
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "GetVDI Exception: {0}", exc.Message);

                return null;
            }
        }

        /// <summary>
        /// A missing site throws when `ServerHash` is read and yields an empty string, while a site
        /// whose hash was cleared by `DeleteServerHash` yields null.
        /// </summary>
        internal string GetServerHash(int siteID)
        {
            try
            {
                Site site = myEntity.Sites.SingleOrDefault(x => x.Site_ID == siteID);

                return site.ServerHash;
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "GetServerHash Exception: {0}", exc.Message);

                return "";
            }
        }

        /// <summary>
        /// Same pattern as `GetServerHash`, but reads the host pool hash kept by `UpdateHPoolHash`
        /// and cleared by `DeleteHPoolHash`.
        /// </summary>
        internal string GetHPoolHash(int siteID)
        {
            try
            {
                Site site = myEntity.Sites.SingleOrDefault(x => x.Site_ID == siteID);

                return site.HPoolHash;
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "GetHPoolHash Exception: {0}", exc.Message);

                return "";
            }
        }

        /// <summary>
        /// Matches on `UniqueMachine_ID`, the same key that `isExistingMachine`, `UpdateMachine`
        /// and `GetTerminalServer` use.
        /// </summary>
        internal Machine GetMachine(string machineID)
        {
            try
            {
                return myEntity.Machines.SingleOrDefault(x => x.UniqueMachine_ID == machineID);
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "GetMachine Exception: {0}", exc.Message);

                return null;
            }
        }

        /// <summary>
        /// Matches on the string `UniqueHPool_ID`; the overload below matches on the numeric RAS id
        /// and the pool type instead.
        /// </summary>
        internal HostPool GetHPool(string hPoolID)
        {
            try
            {
                return myEntity.HostPools.SingleOrDefault(x => x.UniqueHPool_ID == hPoolID);
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "GetHPool Exception: {0}", exc.Message);

                return null;
            }
        }
        
        /// <summary>
        /// Both values must match, so pools sharing one RAS id are told apart by type: with RAS id
        /// 3, type 1 and type 2 can return two different pools.
        /// </summary>
        internal HostPool GetHPool(int hPoolID, int HPoolType)
        {
            try
            {
                return myEntity.HostPools.SingleOrDefault(x => x.HPool_RASID == hPoolID
                                                                && x.HPool_Type == HPoolType);
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "GetHPool Exception: {0}", exc.Message);

                return null;
            }
        }
        
        /// <summary>
        /// Any failure, including an unknown name (null from `SingleOrDefault`, then the property
        /// read throws), returns 5, which the caller cannot tell apart from a real id of 5.
        /// </summary>
        internal int GetTimeZoneID(string timeZoneName)
        {
            try
            {
                return myEntity.TimeZones.SingleOrDefault(x => x.TimeZoneName == timeZoneName).TimeZone_ID;
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "GetTimeZoneID Exception: {0}", exc.Message);
                
                return 5;
            }
        }
        
        /// <summary>
        /// Searches the `Machines` table, the same query as `GetMachine`; `GetTServer` is the
        /// method that reads the `TerminalServers` table.
        /// </summary>
        internal Machine GetTerminalServer(string tsid)
        {
            try
            {
                return myEntity.Machines.SingleOrDefault(x => x.UniqueMachine_ID == tsid);
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "GetTerminalServer Exception: {0}", exc.Message);

                return null;
            }
        }

        /// <summary>
        /// Open connections are those with `Started == Ended`. With no `OrderBy`, `Last()` picks
        /// the last row in whatever order the database returns, and any other open rows are
        /// ignored.
        /// </summary>
        internal PublishingAgentConnection GetActivePAConnection(string paMachineId)
        {
            try
            {
                List<PublishingAgentConnection> paConnections = myEntity.PublishingAgentConnections.Where(x => x.PublishingAgent_fk == paMachineId && x.Started == x.Ended).ToList();

                if (paConnections.Count > 0)
                {
                    return paConnections.Last();
                }
                else
                {
                    return null;
                }
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "GetActivePAConnection Exception: {0}", exc.Message);

                return null;
            }
        }
        
        /// <summary>
        /// Needs an open publishing agent connection first; without one it returns null before
        /// looking at component connections.
        /// </summary>
        internal ComponentsConnection GetActiveComponentConnection(string paMachineId, string componentMachineId)
        {
            try
            {
                PublishingAgentConnection paConnection = GetActivePAConnection(paMachineId);
           
                if (paConnection == null)
                    return null;

                // A component connection belongs to the agent connection through `PA_fk == PA_ID`
                // and is open under the same `Started == Ended` rule.
                List<ComponentsConnection> componentsConnections = myEntity.ComponentsConnections.Where(x => x.ConnectedMachine_fk == componentMachineId && x.PA_fk == paConnection.PA_ID && x.Started == x.Ended).ToList();

                if (componentsConnections.Count > 0)
                {
                    return componentsConnections.Last();
                }
                else
                {
                    return null;
                }
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "GetActiveComponentConnection Exception: {0}", exc.Message);

                return null;
            }
        }

        /// <summary>
        /// Loads every machine row into memory in one query.
        /// </summary>
        internal List<Machine> GetAllMachines()
        {
            try
            {
                return myEntity.Machines.ToList();
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "GetAllMachines Exception: {0}", exc.Message);

                return null;
            }
        }
        
        /// <summary>
        /// Returns the group SIDs from `Members` without filtering on `DeletedOn`, so memberships
        /// marked deleted by `UpdateGroupIn` are included.
        /// </summary>
        internal List<byte[]> GetAllGroupsForUser(byte[] userSID)
        {
            try
            {
                return myEntity.Members.Where(x => x.User_fk == userSID).Select(x => x.Group_fk).ToList();
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "GetAllGroupsForUser Exception: {0}", exc.Message);

                return null;
            }
        }
        
        /// <summary>
        /// Matches the user and group pair; `UpdateGroupIn` uses the same pair to find the row
        /// whose `DeletedOn` it sets.
        /// </summary>
        internal Member GetMember(byte[] groupSID, byte[] userSID)
        {
            try
            {
                return myEntity.Members.SingleOrDefault(x => x.User_fk == userSID && x.Group_fk == groupSID);
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "GetMember Exception: {0}", exc.Message);

                return null;
            }
        }

        /// <summary>
        /// Looks up a gateway by `Gateway_ID`; null means no match, a duplicate id or a failed
        /// query.
        /// </summary>
        internal Gateway GetGateway(string gatewayID)
        {
            try
            {
                return myEntity.Gateways.SingleOrDefault(x => x.Gateway_ID == gatewayID);
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "GetGateway Exception: {0}", exc.Message);

                return null;
            }
        }
        
        /// <summary>
        /// Looks up a remote PC by `Remotepc_ID`, with the same null meanings as the other
        /// single-row lookups.
        /// </summary>
        internal RemotePC GetRPC(string rpcID)
        {
            try
            {
                return myEntity.RemotePCs.SingleOrDefault(x => x.Remotepc_ID == rpcID);
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "GetRPC Exception: {0}", exc.Message);

                return null;
            }
        }
        
        /// <summary>
        /// Looks up an enrollment server by `EnrollmentServer_ID`; null means no match, a duplicate
        /// id or a failed query.
        /// </summary>
        internal EnrollmentServer GetEnrollmentServer(string enrollmentServerID)
        {
            try
            {
                return myEntity.EnrollmentServers.SingleOrDefault(x => x.EnrollmentServer_ID == enrollmentServerID);
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "GetEnrollmentServer Exception: {0}", exc.Message);

                return null;
            }
        }
        
        /// <summary>
        /// Reads the `TerminalServers` table by `TerminalServer_ID`, whose ids are the ones
        /// `GetTSIds` collects.
        /// </summary>
        internal TerminalServer GetTServer(string tsid)
        {
            try
            {
                return myEntity.TerminalServers.SingleOrDefault(x => x.TerminalServer_ID == tsid);
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "GetTServer Exception: {0}", exc.Message);

                return null;
            }
        }

        #endregion

        #region CHECK
        
        /// <summary>
        /// True only when the farm table has no rows; a failed query returns false, the same answer
        /// as a populated table.
        /// </summary>
        internal bool isInitFarm()
        {
            try
            {
                if (myEntity.Farms.Any())
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "isInitFarm Exception: {0}", exc.Message);

                return false;
            }
        }

        /// <summary>
        /// Matches on `TuxFarm_ID`; two farms with the same id make `SingleOrDefault` throw, and
        /// the result is then false, as if none existed.
        /// </summary>
        internal bool isExistingFarm(int farmId)
        {
            try
            {
                Farm farm = myEntity.Farms.SingleOrDefault(x => x.TuxFarm_ID == farmId);
                
                if (farm != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "isExistingFarm Exception: {0}", exc.Message);

                return false;
            }
        }

        /// <summary>
        /// Returns true when exactly one site has the id; a missing site, a duplicate id or a
        /// failed query all give false.
        /// </summary>
        internal bool isExistingSite(int siteID)
        {
            try
            {
                Site site = myEntity.Sites.SingleOrDefault(x => x.Site_ID == siteID);

                if (site != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "isExistingSite Exception: {0}", exc.Message);

                return false;
            }
        }
        
        /// <summary>
        /// Compares group SIDs by their bytes; a missing group, duplicate SIDs or a failed query
        /// all give false.
        /// </summary>
        internal bool isExistingGroup(byte[] groupSID)
        {
            try
            {
                Group group = myEntity.Groups.SingleOrDefault(x => x.SID == groupSID);

                if (group != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "isExistingGroup Exception: {0}", exc.Message);

                return false;
            }
        }
        
        /// <summary>
        /// Returns true when exactly one machine has the id; a missing machine, a duplicate id or a
        /// failed query all give false.
        /// </summary>
        internal bool isExistingMachine(string machineId)
        {
            try
            {
                Machine machine = myEntity.Machines.SingleOrDefault(x => x.UniqueMachine_ID == machineId);
                
                if (machine != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "isExistingMachine Exception: {0}", exc.Message);

                return false;
            }
        }
        
        /// <summary>
        /// Matches on the string `UniqueHPool_ID`, the same key as the one-argument `GetHPool`.
        /// </summary>
        internal bool isExistingHPool(string hPoolID)
        {
            try
            {
                HostPool hPool = myEntity.HostPools.SingleOrDefault(x => x.UniqueHPool_ID == hPoolID);
                
                if (hPool != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "isExistingHPool Exception: {0}", exc.Message);

                return false;
            }
        }
        
        /// <summary>
        /// Gives the same answer as `isOpenPAConnection`, with extra checks first so an empty
        /// connection table returns false before the filtered query runs.
        /// </summary>
        internal bool isPAConnectionOpen(string paMachineId)
        {
            try
            {
                if (myEntity.PublishingAgentConnections == null)
                    return false;

                if (!myEntity.PublishingAgentConnections.Any())
                    return false;

                List<PublishingAgentConnection> paConnections = myEntity.PublishingAgentConnections.Where(x => x.PublishingAgent_fk == paMachineId && x.Started == x.Ended).ToList();

                if (paConnections.Count <= 0)
                    return false;

                return true;
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "isPAConnectionOpen Exception: {0}", exc.Message);

                return false;
            }
        }
        
        /// <summary>
        /// True when at least one open connection (`Started == Ended`) exists for the agent
        /// machine; false on none or on failure.
        /// </summary>
        internal bool isOpenPAConnection(string paMachineId)
        {
            try
            {
                List<PublishingAgentConnection> paConnections = myEntity.PublishingAgentConnections.Where(x => x.PublishingAgent_fk == paMachineId && x.Started == x.Ended).ToList();

                if (paConnections.Count() <= 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "isOpenPAConnection Exception: {0}", exc.Message);

                return false;
            }
        }
        
        /// <summary>
        /// True when the stored `Username` differs from `user`: a stored "alpha" and an incoming
        /// "beta" give true, and two equal names give false. A missing user makes the property read
        /// throw, so the result is false.
        /// </summary>
        internal bool isUpdatableName(byte[] userSID, string user)
        {
            try
            {
                ReportingHelpers.User existingUser = myEntity.Users.SingleOrDefault(x => x.SID == userSID);

                if (existingUser.Username != user)
                    return true;
                
                return false;
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "isUpdatableName Exception: {0}", exc.Message);
                
                return false;
            }
        }
        
        /// <summary>
        /// Worked case: a stored hash "abc" and an incoming "abd" give true, and equal hashes give
        /// false. A missing site or a null stored hash also gives true, which includes every site
        /// after `DeleteServerHash`.
        /// </summary>
        internal bool isUpdatedServerList(string serverHash, int siteID)
        {
            try
            {
                // An empty `Sites` table returns false before the per-site lookup, so an unknown
                // site id gives true only when other sites exist.
                if (myEntity.Sites.Count() == 0)
                    return false;
                
                Site site = myEntity.Sites.SingleOrDefault(x => x.Site_ID == siteID);

                if (site == null)
                    return true;

                if (site.ServerHash == null)
                    return true;
                else if (site.ServerHash != serverHash)
                    return true;
                else
                    return false;
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "isUpdatedServerList Exception: {0}", exc.Message);

                return false;
            }
        }
        
        /// <summary>
        /// Same rules as `isUpdatedServerList`, applied to the host pool hash that
        /// `UpdateHPoolHash` stores and `DeleteHPoolHash` clears.
        /// </summary>
        internal bool isUpdatedHPoolList(string hPoolHash, int siteID)
        {
            try
            {
                if (myEntity.Sites.Count() == 0)
                    return false;

                Site site = myEntity.Sites.SingleOrDefault(x => x.Site_ID == siteID);

                if (site == null)
                    return true;

                if (site.HPoolHash == null)
                    return true;
                else if (site.HPoolHash != hPoolHash)
                    return true;
                else
                    return false;
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "isUpdatedHPoolList Exception: {0}", exc.Message);

                return false;
            }
        }
        
        /// <summary>
        /// Ends in an `Any` query on `Hardware_ID`, so duplicate guests still give true, unlike the
        /// `SingleOrDefault` checks above.
        /// </summary>
        internal bool isExistingGuest(string hardware_ID)
        {
            try
            {
                if (myEntity.Guests == null)
                    return false;

                if (myEntity.Guests.Count() < 0)
                    return false;

                return myEntity.Guests.Any(x => x.Hardware_ID == hardware_ID);
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "isExistingGuest Exception: {0}", exc.Message);

                return false;
            }
        }
        
        /// <summary>
        /// Finds the agent's open connection, opening one first if none exists, and looks up the
        /// component's open connection under it. The call can therefore insert a
        /// `PublishingAgentConnection` row as a side effect.
        /// </summary>
        internal bool isMachineConnected(string connectedMachineId, string paMachineId)
        {
            try
            {
                if (myEntity.ComponentsConnections == null)
                    return false;

                // When no component connection rows exist at all, the method returns true at once,
                // without looking at or creating agent connections.
                if (!myEntity.ComponentsConnections.Any())
                    return true;

                List<PublishingAgentConnection> paConnections = null;
                PublishingAgentConnection paConnection = null;
                if (myEntity.PublishingAgentConnections.Any())
                {
                    paConnections = myEntity.PublishingAgentConnections.Where(x => x.PublishingAgent_fk == paMachineId && x.Started == x.Ended).ToList();
                    if (paConnections.Count > 0)
                    {
                        paConnection = paConnections.Last();
                    }
                }
                // No open agent connection was found, so one is created with equal `Started` and
                // `Ended` stamps, which the open-connection filter then matches.
                if (paConnection == null)
                {
                    DateTime now = DateTime.Now;
                    PublishingAgentConnection pa = new PublishingAgentConnection()
                    {
                        PublishingAgent_fk = paMachineId,
                        Started = now,
                        Ended = now
                    };

                    // If the insert fails, the method returns false; it only goes on when the new
                    // row was saved.
                    if (!OpenPAConnection(pa))
                        return false;

                    // The query runs again after the save so `paConnection` refers to a saved row
                    // carrying its `PA_ID`, which the component lookup below needs.
                    paConnections = myEntity.PublishingAgentConnections.Where(x => x.PublishingAgent_fk == paMachineId && x.Started == x.Ended).ToList();
                    paConnection = paConnections.Last();
                }

                List<ComponentsConnection> componentsConnections = myEntity.ComponentsConnections.Where(x => x.ConnectedMachine_fk == connectedMachineId && x.PA_fk == paConnection.PA_ID && x.Started == x.Ended).ToList();

                if (componentsConnections.Count < 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "isMachineConnected Exception: {0}", exc.Message);

                return true;
            }
        }

        #endregion

        #region UPDATE

        /// <summary>
        /// Only `Host_fk` and `AzureResourceID` are copied onto the guest found by `Hardware_ID`;
        /// it returns false when no guest matches or when saving fails.
        /// </summary>
        internal bool UpdateGuest(Guest guest)
        {
            try
            {
                if (guest.EntityState == System.Data.Entity.EntityState.Detached)
                    myEntity.Guests.Attach(guest);

                Guest existingGuest = myEntity.Guests.SingleOrDefault(x => x.Hardware_ID == guest.Hardware_ID);

                if (existingGuest == null)
                    return false;

                existingGuest.Host_fk = guest.Host_fk;
                existingGuest.AzureResourceID = guest.AzureResourceID;
                myEntity.SaveChanges();
                return true;
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "UpdateGuest Exception: {0}", exc.Message);

                return false;
            }
        }

        /// <summary>
        /// Copies every scalar value of `host` onto the tracked row with the same key and saves it.
        /// A missing row makes `ApplyCurrentValues` throw, and the method then returns false.
        /// </summary>
        internal bool UpdateVDIHost(VDIHost host)
        {
            try
            {
                // The lookup loads the row into the context; `ApplyCurrentValues` needs an already
                // tracked entry with the same key to copy the values onto.
                VDIHost existingHost = myEntity.VDIHosts.SingleOrDefault(x => x.Host_ID == host.Host_ID);

                myEntity.VDIHosts.ApplyCurrentValues(host);
                myEntity.SaveChanges();
                return true;
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "UpdateVDIHost Exception: {0}", exc.Message);

                return false;
            }
        }

        /// <summary>
        /// Same load-then-copy pattern as `UpdateVDIHost`, keyed on `UniqueMachine_ID`; all scalar
        /// values of `machine`, including nulls, overwrite the stored ones.
        /// </summary>
        internal bool UpdateMachine(Machine machine)
        {
            try
            {
                // Needed even though the result is not read: it puts the stored machine in the
                // context so `ApplyCurrentValues` below has an entry to update.
                Machine existingMachine = myEntity.Machines.SingleOrDefault(x => x.UniqueMachine_ID == machine.UniqueMachine_ID);

                myEntity.Machines.ApplyCurrentValues(machine);
                myEntity.SaveChanges();

                return true;
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "UpdateMachine Exception: {0}", exc.Message);
               
                return false;
            }
        }

        /// <summary>
        /// Same load-then-copy pattern, keyed on `UniqueHPool_ID`; a pool that is not stored causes
        /// an exception, which is logged, and the method returns false.
        /// </summary>
        internal bool UpdateHPool(HostPool hostPool)
        {
            try
            {
                HostPool existingHPool = myEntity.HostPools.SingleOrDefault(x => x.UniqueHPool_ID == hostPool.UniqueHPool_ID);
                
                myEntity.HostPools.ApplyCurrentValues(hostPool);
                myEntity.SaveChanges();
                
                return true;
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "UpdateHPool Exception: {0}", exc.Message);

                return false;
            }
        }
        
        /// <summary>
        /// Finds the user through `GetUser`; a missing user comes back as null, the assignment then
        /// throws, and the method returns false without saving.
        /// </summary>
        internal bool UpdateEmail(byte[] sid, string email)
        {
            try
            {
                ReportingHelpers.User user = GetUser(sid);
                user.Email = email;
                myEntity.SaveChanges();
                return true;
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "UpdateEmail Exception: {0}", exc.Message);

                return false;
            }
        }
        
        /// <summary>
        /// Writes all four values only when the farm exists and at least one of them differs;
        /// otherwise it returns false and saves nothing.
        /// </summary>
        internal bool UpdateFarm(int farmID, string farmName, int farmMode, string farmPublicKey, string secretKey)
        {
            try
            {
                if (myEntity.Farms == null)
                    return false;

                if (!myEntity.Farms.Any())
                    return false;
                
                // The filter runs in memory after `ToList`, so it uses C# string comparison where
                // null equals null. Example: stored name "A", mode 1 against incoming "A", mode 2
                // differs, so the farm is returned and updated.
                Farm existingFarm = myEntity.Farms.ToList().SingleOrDefault(x => x.TuxFarm_ID == farmID &&
                                                                    (x.Name != farmName
                                                                    || x.Mode != farmMode
                                                                    || x.PublicKey != farmPublicKey
                                                                    || x.SecretKey != secretKey));

                if (existingFarm == null)
                    return false;

                existingFarm.Name = farmName;
                existingFarm.Mode = farmMode;
                existingFarm.PublicKey = farmPublicKey;
                existingFarm.SecretKey = secretKey;
                myEntity.SaveChanges();

                return true;
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "UpdateFarm Exception: {0}", exc.Message);

                return false;
            }
        }

        /// <summary>
        /// Renames the site only when its name differs; an unknown id and an unchanged name both
        /// return false.
        /// </summary>
        internal bool UpdateSite(int siteID, string siteName)
        {
            try
            {
                if (myEntity.Sites == null)
                    return false;

                if (!myEntity.Sites.Any())
                    return false;

                // The name comparison is part of the query, so a site whose name already equals
                // `siteName` is not returned.
                Site existingSite = myEntity.Sites.SingleOrDefault(x => x.Site_ID == siteID &&
                                                                    x.Name != siteName);

                if (existingSite == null)
                    return false;

                existingSite.Name = siteName;

                myEntity.SaveChanges();

                return true;
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "UpdateSite Exception: {0}", exc.Message);

                return false;
            }
        }

        /// <summary>
        /// Overwrites the stored server hash whatever it held before; `isUpdatedServerList`
        /// compares incoming hashes against this value.
        /// </summary>
        internal bool UpdateSiteHash(int siteID, string hash)
        {
            try
            {
                Site site = myEntity.Sites.SingleOrDefault(x => x.Site_ID == siteID);

                if (site == null)
                    return false;

                site.ServerHash = hash;

                myEntity.SaveChanges();

                return true;
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "UpdateSiteHash Exception: {0}", exc.Message);

                return false;
            }
        }
        
        /// <summary>
        /// Overwrites the stored host pool hash, which `isUpdatedHPoolList` later compares against.
        /// </summary>
        internal bool UpdateHPoolHash(int siteID, string hpHash)
        {
            try
            {
                Site site = myEntity.Sites.SingleOrDefault(x => x.Site_ID == siteID);

                if (site == null)
                    return false;

                site.HPoolHash = hpHash;

                myEntity.SaveChanges();

                return true;
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "UpdateHPoolHash Exception: {0}", exc.Message);

                return false;
            }
        }
        
        /// <summary>
        /// Like `UpdateEmail`, it writes through `GetUser` and returns false when the user is
        /// missing, since the assignment then throws.
        /// </summary>
        internal bool UpdateUsername(byte[] sid, string username)
        {
            try
            {
                ReportingHelpers.User user = GetUser(sid);
                user.Username = username;
                myEntity.SaveChanges();
                return true;
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "UpdateUsername Exception: {0}", exc.Message);

                return false;
            }
        }
        
        /// <summary>
        /// Sets the last name of the user found by SID; a missing user or a failed save returns
        /// false.
        /// </summary>
        internal bool UpdateLastName(byte[] sid, string lastName)
        {
            try
            {
                ReportingHelpers.User user = GetUser(sid);
                user.LastName = lastName;
                myEntity.SaveChanges();
                return true;
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "UpdateLastName Exception: {0}", exc.Message);

                return false;
            }
        }
        
        /// <summary>
        /// Sets the first name of the user found by SID; a missing user or a failed save returns
        /// false.
        /// </summary>
        internal bool UpdateFirstName(byte[] sid, string firstName)
        {
            try
            {
                ReportingHelpers.User user = GetUser(sid);
                user.FirstName = firstName;
                myEntity.SaveChanges();
                return true;
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "UpdateFirstName Exception: {0}", exc.Message);

                return false;
            }
        }

        /// <summary>
        /// Renames the machine only when its stored name differs; an empty table, an unknown id or
        /// an unchanged name all return false.
        /// </summary>
        internal bool UpdatePAMachine(string paUniqueMachineID, string name)
        {
            try
            {
                if (myEntity.Machines == null)
                    return false;
                
                if (!myEntity.Machines.Any())
                    return false;

                Machine existingPA = myEntity.Machines.SingleOrDefault(x => x.UniqueMachine_ID == paUniqueMachineID
                                                                    && x.Name != name);

                if (existingPA == null)
                    return false;

                existingPA.Name = name;
                myEntity.SaveChanges();

                return true;
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "UpdatePAMachine Exception: {0}", exc.Message);

                return false;
            }
        }
        
        /// <summary>
        /// Writes `deletedOn` onto the membership; passing null clears the mark. A missing
        /// membership makes the property write throw, so the result is false.
        /// </summary>
        internal bool UpdateGroupIn(byte[] groupSID, byte[] userSID, DateTime? deletedOn)
        {
            try
            {
                myEntity.Members.SingleOrDefault(x => x.User_fk == userSID && x.Group_fk == groupSID).DeletedOn = deletedOn;

                myEntity.SaveChanges();

                return true;
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "UpdateGroupIn Exception: {0}", exc.Message);

                return false;
            }
        }

        /// <summary>
        /// Closes only the last open connection found for the agent; if several are open, the
        /// others stay open.
        /// </summary>
        internal bool EndPAConnection(string paMachineId)
        {
            try
            {
                PublishingAgentConnection paConnection = null;
                List<PublishingAgentConnection> paConnections = myEntity.PublishingAgentConnections.Where(x => x.PublishingAgent_fk == paMachineId && x.Started == x.Ended).ToList();
                if (paConnections.Count > 0)
                {
                    paConnection = paConnections.Last();
                }

                if (paConnection == null)
                    return false;

                // Stamping `Ended` with the current time makes it differ from `Started`, so the
                // `Started == Ended` filter no longer matches this row.
                paConnection.Ended = DateTime.Now;
                myEntity.SaveChanges();

                Logging.LogEx(LogLevel.Debug, Logging.DCMServerReporting, "Added end PA Connection: {0}", paMachineId);

                return true;
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "EndPAConnection Exception: {0}", exc.Message);

                return false;
            }
        }
        
        /// <summary>
        /// Saves the caller's copy of a component connection as it stands, for example an `Ended`
        /// value the caller has already set.
        /// </summary>
        internal bool DisconnectedFromAgent(ComponentsConnection connectedComponent)
        {
            try
            {
                // An attached copy is marked modified: its values were taken as the originals.
                if (connectedComponent.EntityState == System.Data.Entity.EntityState.Detached)
                {
                    myEntity.ComponentsConnections.Attach(connectedComponent);
                    myEntity.ObjectStateManager.ChangeObjectState(connectedComponent, System.Data.Entity.EntityState.Modified);
                }

                // Copies the current values onto the tracked entry with the same key; for a copy
                // attached just above, that entry is the object itself.
                myEntity.ComponentsConnections.ApplyCurrentValues(connectedComponent);
                myEntity.SaveChanges();

                Logging.LogEx(LogLevel.Debug, Logging.DCMServerReporting, "Added Disconnect From Agent: {0} : {1}", connectedComponent.PA_fk, connectedComponent.ConnectedMachine_fk);

                return true;
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "DisconnectedFromAgent Exception: {0}", exc.Message);

                return false;
            }
        }

        /// <summary>
        /// Inserts the row as given; to count as open, callers such as `isMachineConnected` pass
        /// equal `Started` and `Ended` stamps.
        /// </summary>
        internal bool OpenPAConnection(PublishingAgentConnection paConnection)
        {
            try
            {
                myEntity.PublishingAgentConnections.AddObject(paConnection);
                myEntity.SaveChanges();

                Logging.LogEx(LogLevel.Debug, Logging.DCMServerReporting, "Added PAConnection: {0} : {1}", paConnection.PA_ID, paConnection.PublishingAgent_fk);

                return true;
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "OpenPAConnection Exception: {0}", exc.Message);

                return false;
            }
        }
        
        /// <summary>
        /// A null argument returns false before anything is added; failures log the inner exception
        /// as well, which carries the database error.
        /// </summary>
        internal bool OpenComponentConnection(ComponentsConnection connectedComponent)
        {
            try
            {
                if (connectedComponent == null)
                    return false;

                myEntity.ComponentsConnections.AddObject(connectedComponent);
                myEntity.SaveChanges();

                Logging.LogEx(LogLevel.Debug, Logging.DCMServerReporting, "Added Component Connection: {0} : {1}", connectedComponent.PA_fk, connectedComponent.ConnectedMachine_fk);

                return true;
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "OpenComponentConnection Exception: {0}; inner exc: {1}", exc.Message, exc.InnerException);

                return false;
            }
        }

        #endregion

        #region ADD

        /// <summary>
        /// Inserts and saves at once; the debug line logs the username only after the save
        /// succeeds.
        /// </summary>
        internal bool AddUser(ReportingHelpers.User user)
        {
            try
            {
                myEntity.Users.AddObject(user);
                myEntity.SaveChanges();

                Logging.LogEx(LogLevel.Debug, Logging.DCMServerReporting, "Added User: {0}", user.Username);

                return true;
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "AddUser Exception: {0}", exc.Message);

                return false;
            }
        }

        /// <summary>
        /// Inserts and saves at once; its error log uses the label SaveSite.
        /// </summary>
        internal bool AddSite(Site site)
        {
            try
            {
                myEntity.Sites.AddObject(site);
                myEntity.SaveChanges();

                Logging.LogEx(LogLevel.Debug, Logging.DCMServerReporting, "Added Site: {0}", site.Name);

                return true;
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "SaveSite Exception: {0}", exc.Message);

                return false;
            }
        }

        /// <summary>
        /// Inserts and saves at once; after a successful insert, `isInitFarm` returns false.
        /// </summary>
        internal bool AddFarm(Farm farm)
        {
            try
            {
                myEntity.Farms.AddObject(farm);
                myEntity.SaveChanges();

                Logging.LogEx(LogLevel.Debug, Logging.DCMServerReporting, "Added Farm: {0} : {1}", farm.TuxFarm_ID, farm.Name);

                return true;
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "AddFarm Exception: {0}", exc.Message);

                return false;
            }
        }
        
        /// <summary>
        /// Inserts and saves at once; a failed save is logged and returns false.
        /// </summary>
        internal bool AddGuest(Guest guest)
        {
            try
            {
                myEntity.Guests.AddObject(guest);
                myEntity.SaveChanges();

                return true;
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "AddGuest Exception: {0}", exc.Message);

                return false;
            }
        }
        
        /// <summary>
        /// Inserts and saves at once; `isExistingGroup` can find the group by SID afterwards.
        /// </summary>
        internal bool AddGroup(ReportingHelpers.Group group)
        {
            try
            {
                myEntity.Groups.AddObject(group);
                myEntity.SaveChanges();

                return true;
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "AddGroup Exception: {0}", exc.Message);

                return false;
            }
        }
        
        /// <summary>
        /// Returns nothing, so a caller cannot learn whether the host was stored; failures are only
        /// logged.
        /// </summary>
        internal void AddHost(VDIHost vdiHost)
        {
            try
            {
                // When the host's type id is known, the host is inserted on its own.
                if (myEntity.HostTypes.Any(x => x.HostType_ID == vdiHost.HostType_fk))
                {
                    myEntity.VDIHosts.AddObject(vdiHost);
                    myEntity.SaveChanges();
                }
                else
                {
                    // A placeholder type named "Unknown" is added under the host's own type id. If
                    // `HostType_fk` is null, the cast throws and nothing is saved.
                    myEntity.HostTypes.AddObject(new HostType()
                    {
                        HostType_ID = (int) vdiHost.HostType_fk,
                        HostType1 = "Unknown"
                    });

                    // The placeholder type and the host are saved together by one `SaveChanges`.
                    myEntity.VDIHosts.AddObject(vdiHost);
                    myEntity.SaveChanges();
                }
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "AddHost Exception: {0}", exc.Message);
            }
        }

        /// <summary>
        /// Inserts a user and group membership row and saves it at once; `GetMember` and
        /// `UpdateGroupIn` work on these rows.
        /// </summary>
        internal bool AddMember(Member member)
        {
            try
            {
                myEntity.Members.AddObject(member);
                myEntity.SaveChanges();

                return true;
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "AddMember Exception: {0}", exc.Message);

                return false;
            }
        }
        
        /// <summary>
        /// Returns nothing; failures are only logged.
        /// </summary>
        internal void AddRPC(RemotePC remotePC)
        {
            try
            {
                myEntity.RemotePCs.AddObject(remotePC);
                myEntity.SaveChanges();
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "AddRPC Exception: {0}", exc.Message);
            }
        }
        
        /// <summary>
        /// Inserts and saves at once, then logs the machine id and name at debug level.
        /// </summary>
        internal bool AddMachine(Machine machine)
        {
            try
            {
                myEntity.Machines.AddObject(machine);
                myEntity.SaveChanges();

                Logging.LogEx(LogLevel.Debug, Logging.DCMServerReporting, "Added Machine: {0} : {1}", machine.UniqueMachine_ID, machine.Name);

                return true;
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "AddMachine Exception: {0}", exc.Message);

                return false;
            }
        }

        /// <summary>
        /// Inserts and saves at once, then logs the pool's RAS id and name.
        /// </summary>
        internal bool AddHPool(HostPool hPool)
        {
            try
            {
                myEntity.HostPools.AddObject(hPool);
                myEntity.SaveChanges();

                Logging.LogEx(LogLevel.Debug, Logging.DCMServerReporting, "Added Host Pool: {0} : {1}", hPool.HPool_RASID, hPool.HPool_Name);

                return true;
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "AddHPool Exception: {0}", exc.Message);

                return false;
            }
        }

        /// <summary>
        /// Inserts and saves at once, then logs the pool, the machine and the action.
        /// </summary>
        internal bool AddHPAction(HostPoolAction hPAction)
        {
            try
            {
                myEntity.HostPoolActions.AddObject(hPAction);
                myEntity.SaveChanges();

                Logging.LogEx(LogLevel.Debug, Logging.DCMServerReporting, "Added HPAction: {0} : {1} : {2}", hPAction.HostPool_fk, hPAction.Machine_fk, hPAction.Action);

                return true;
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "AddHPAction Exception: {0}", exc.Message);

                return false;
            }
        }

        /// <summary>
        /// Returns nothing; a failed insert is only logged.
        /// </summary>
        internal void AddEnrollmentServer(EnrollmentServer server)
        {
            try
            {
                myEntity.EnrollmentServers.AddObject(server);
                myEntity.SaveChanges();

                Logging.LogEx(LogLevel.Debug, Logging.DCMServerReporting, "Added Enrollment Server: {0}", server.EnrollmentServer_ID);                
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "AddEnrollmentServer Exception: {0}", exc.Message);
            }
        }
        
        /// <summary>
        /// Returns nothing; a failed insert is only logged.
        /// </summary>
        internal void AddGateway(Gateway gateway)
        {
            try
            {
                myEntity.Gateways.AddObject(gateway);
                myEntity.SaveChanges();

                Logging.LogEx(LogLevel.Debug, Logging.DCMServerReporting, "Added Gateway: {0}", gateway.Gateway_ID);
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "AddGateway Exception: {0}", exc.Message);
            }
        }
        
        /// <summary>
        /// Each counter method inserts one sample row and saves it at once, returning false when
        /// the save fails.
        /// </summary>
        internal bool AddMemoryCounter(MemoryHealth memHP)
        {
            try
            {
                myEntity.MemoryHealths.AddObject(memHP);
                myEntity.SaveChanges();

                return true;
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "AddMemoryCounter Exception: {0}", exc.Message);

                return false;
            }
        }
        
        /// <summary>
        /// Inserts one processor sample and saves it at once; a failure is logged and returns
        /// false.
        /// </summary>
        internal bool AddCPUCounter(ProcessorHealth cpuHP)
        {
            try
            {
                myEntity.ProcessorHealths.AddObject(cpuHP);
                myEntity.SaveChanges();

                return true;
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "AddCPUCounter Exception: {0}", exc.Message);

                return false;
            }
        }
        
        /// <summary>
        /// Inserts one disk read sample and saves it at once; a failure is logged and returns
        /// false.
        /// </summary>
        internal bool AddDiskReadCounter(DiskReadHealth readHP)
        {
            try
            {
                myEntity.DiskReadHealths.AddObject(readHP);
                myEntity.SaveChanges();

                return true;
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "AddDiskReadCounter Exception: {0}", exc.Message);

                return false;
            }
        }
        
        /// <summary>
        /// Inserts one disk write sample and saves it at once; a failure is logged and returns
        /// false.
        /// </summary>
        internal bool AddDiskWriteCounter(DiskWriteHealth writeHP)
        {
            try
            {
                myEntity.DiskWriteHealths.AddObject(writeHP);
                myEntity.SaveChanges();
                
                return true;
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "AddDiskWriteCounter Exception: {0}", exc.Message);

                return false;
            }
        }
        
        /// <summary>
        /// Returns nothing; a failed insert is only logged.
        /// </summary>
        internal void AddTS(TerminalServer terminalServer)
        {
            try
            {
                myEntity.TerminalServers.AddObject(terminalServer);
                myEntity.SaveChanges();
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "AddTS Exception: {0}", exc.Message);
            }
        }

        /// <summary>
        /// Inserts and saves at once, then logs the machine and the state key.
        /// </summary>
        internal bool AddMachineStateLog(MachineStateLog stateLog)
        {
            try
            {
                myEntity.MachineStateLogs.AddObject(stateLog);
                myEntity.SaveChanges();

                Logging.LogEx(LogLevel.Debug, Logging.DCMServerReporting, "Added Machine State: {0} : {1}", stateLog.Machine_fk, stateLog.MachineState_fk);

                return true;
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "AddMachineStateLog Exception: {0}", exc.Message);

                return false;
            }
        }

        /// <summary>
        /// Inserts and saves at once; a failure is logged and returns false.
        /// </summary>
        internal bool AddNotification(Notification notification)
        {
            try
            {
                myEntity.Notifications.AddObject(notification);
                myEntity.SaveChanges();
                
                return true;
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "AddNotification Exception: {0}", exc.Message);

                return false;
            }
        }
        
        /// <summary>
        /// Does the same insert as `OpenPAConnection`, but returns nothing, so failures are only
        /// logged.
        /// </summary>
        internal void AddPAConnection(PublishingAgentConnection paConnection)
        {
            try
            {
                myEntity.PublishingAgentConnections.AddObject(paConnection);
                myEntity.SaveChanges();

                Logging.LogEx(LogLevel.Debug, Logging.DCMServerReporting, "Added PA Connection: {0} : {1}", paConnection.PA_ID, paConnection.PublishingAgent_fk);
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "AddPAConnection Exception: {0}", exc.Message);
            }
        }
        
        /// <summary>
        /// Inserts one tunnelled connection sample and saves it at once; a failure is logged and
        /// returns false.
        /// </summary>
        internal bool AddGwTunnelledCounter(GatewayTunnelledConnection gwTunnelledConnections)
        {
            try
            {
                myEntity.GatewayTunnelledConnections.AddObject(gwTunnelledConnections);
                myEntity.SaveChanges();

                return true;
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "AddGwTunnelledCounter Exception: {0}", exc.Message);

                return false;
            }
        }
        #endregion

        #region DELETE
        
        /// <summary>
        /// Does not remove the row; it saves the given machine's current values over the stored
        /// ones, so any deleted state must already be set on the object.
        /// </summary>
        internal bool DeleteServer(Machine machine)
        {
            try
            {
                // A detached machine is attached first so ApplyCurrentValues finds a tracked entry
                // with the same key, and marked modified: its values were taken as the originals.
                if (machine.EntityState == System.Data.Entity.EntityState.Detached)
                {
                    myEntity.Machines.Attach(machine);
                    myEntity.ObjectStateManager.ChangeObjectState(machine, System.Data.Entity.EntityState.Modified);
                }
                
                // For a machine loaded through this context, this copies its values onto itself;
                // for one attached just above, the values are already marked modified.
                myEntity.Machines.ApplyCurrentValues(machine);
                myEntity.SaveChanges();
                
                return true;
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "DeleteServer Exception: {0}", exc.Message);

                return false;
            }
        }

        /// <summary>
        /// Clears the server hash on every site in one save, so `isUpdatedServerList` returns true
        /// for each site until `UpdateSiteHash` stores a new hash.
        /// </summary>
        internal bool DeleteServerHash()
        {
            try
            {
                foreach (var site in myEntity.Sites.ToList())
                {
                    site.ServerHash = null;
                }
                myEntity.SaveChanges();

                return true;
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "DeleteServerHash Exception: {0}", exc.Message);

                return false;
            }
        }

        /// <summary>
        /// Clears the host pool hash on every site in one save, so `isUpdatedHPoolList` returns
        /// true until `UpdateHPoolHash` stores a new hash.
        /// </summary>
        internal bool DeleteHPoolHash()
        {
            try
            {
                foreach (var site in myEntity.Sites.ToList())
                {
                    site.HPoolHash = null;
                }
                myEntity.SaveChanges();

                return true;
            }
            catch (Exception exc)
            {
                Logging.LogEx(LogLevel.Error, Logging.DCMServerReporting, "DeleteHPoolHash Exception: {0}", exc.Message);

                return false;
            }
        }
        
        #endregion
    }
}
