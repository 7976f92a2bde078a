using CSHelpers;
using ReportingCommon.Repositories;
using ReportingCommon.Model;
using ReportingHelpers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ReportingCommon.Logic
{
    /// <summary>
    /// Holds no fields: every method builds its own EnvironmentRepository, or a
    /// ConnectionRepository, so an instance carries no state between calls and the static members
    /// need no instance at all.
    /// </summary>
    public class EnvironmentLogic
    {
        /// <summary>
        /// Reads the server-list hash stored for a site; SaveMachine writes this value through
        /// UpdateSiteHash before it saves each machine. There is no try/catch, so a repository
        /// exception reaches the caller.
        /// </summary>
        internal string GetServerHash(int siteId)
        {
            EnvironmentRepository repo = new EnvironmentRepository();

            return repo.GetServerHash(siteId);
        }

        /// <summary>
        /// Host-pool counterpart of GetServerHash; SaveHPool writes this hash through
        /// UpdateHPoolHash. Repository exceptions are not caught here either.
        /// </summary>
        internal string GetHPoolHash(int siteId)
        {
            EnvironmentRepository repo = new EnvironmentRepository();

            return repo.GetHPoolHash(siteId);
        }

        #region Get functions
        /// <summary>
        /// Maps a stored Machine row, looked up by its unique machine ID, to a MachineInfo, and
        /// resolves TimeZone_fk into a time zone name with a second repository call. Null comes
        /// back both when the row is missing and when anything throws, so a caller such as
        /// GetAllTerminalServers can tell the two apart only from the log.
        /// </summary>
        internal MachineInfo GetMachine(string machineId)
        {
            try
            {

                EnvironmentRepository repo = new EnvironmentRepository();

                Machine machine = repo.GetMachine(machineId);

                if (machine == null)
                    return null;

                return new MachineInfo()
                {
                    MachineID = machine.UniqueMachine_ID,
                    MachineName = machine.Name,
                    MachineType = machine.MachineType_fk,
                    TimeZone = repo.GetTimeName(machine.TimeZone_fk),
                    TuxMachineID = machine.TuxMachine_ID,
                    UniqueHPoolID = machine.HostPool_fk,
                };

            }
            catch (Exception ex)
            {
                // Only ex.Message is logged, so the stack trace and any inner exception are lost;
                // the machine ID is logged with it to identify the failing lookup.
                Logging.LogEx(LogLevel.Error, 101, 0, "Logic::GetMachine Id: {0} ; Exception: {1}", machineId, ex.Message);

                return null;
            }
        }

        /// <summary>
        /// Looks a pool up by its unique pool ID and copies twelve fields into an HPoolInfo.
        /// HPool_ProviderID is not copied from the row, and this matters because UpdateHPoolInfo
        /// writes the provider ID back only when it is not null; SaveHPAction fills it from the
        /// guest before updating. Null comes back when the pool is missing or on any exception.
        /// </summary>
        internal HPoolInfo GetHPool(string hPoolID)
        {
            try
            {

                EnvironmentRepository repo = new EnvironmentRepository();

                HostPool hPool = repo.GetHPool(hPoolID);

                if (hPool == null)
                    return null;

                // This mapping is repeated field for field in the other GetHPool overload, so a
                // column added to HostPool has to be copied in both places.
                return new HPoolInfo()
                {
                    HPoolID = hPool.UniqueHPool_ID,
                    TuxHPoolID = hPool.HPool_RASID,
                    HPoolName = hPool.HPool_Name,
                    HPoolType = hPool.HPool_Type,
                    HPoolMaxSess = hPool.HPool_MaxSess,
                    HPoolDeleted = hPool.HPoolDeleted,
                    HPoolCreated = hPool.HPoolCreated,
                    HPoolTemplated = hPool.HPool_Templated,
                    HPoolAutoscale = hPool.HPool_Autoscale,
                    HPoolAutoscaleRemoveHosts = hPool.HPool_RemoveHosts,
                    HPoolPowerHostsOnDemand = hPool.HPool_PowerOnDemand,
                    HPoolAzureID = hPool.HPool_AzureID,
                };

            }
            catch (Exception ex)
            {
                Logging.LogEx(LogLevel.Error, 101, 0, "Logic::GetHPool Id: {0} ; Exception: {1}", hPoolID, ex.Message);

                return null;
            }
        }

        /// <summary>
        /// Looks a pool up by its RAS ID together with its type, the pair that SaveHPAction
        /// receives in an action report, and maps it the same way as the string overload. The error
        /// log labels the RAS ID as Id and leaves out the type.
        /// </summary>
        internal HPoolInfo GetHPool(int hPoolRASID, int HPoolType)
        {
            try
            {

                EnvironmentRepository repo = new EnvironmentRepository();

                HostPool hPool = repo.GetHPool(hPoolRASID, HPoolType);

                if (hPool == null)
                    return null;

                return new HPoolInfo()
                {
                    HPoolID = hPool.UniqueHPool_ID,
                    TuxHPoolID = hPool.HPool_RASID,
                    HPoolName = hPool.HPool_Name,
                    HPoolType = hPool.HPool_Type,
                    HPoolMaxSess = hPool.HPool_MaxSess,
                    HPoolDeleted = hPool.HPoolDeleted,
                    HPoolCreated = hPool.HPoolCreated,
                    HPoolTemplated = hPool.HPool_Templated,
                    HPoolAutoscale = hPool.HPool_Autoscale,
                    HPoolAutoscaleRemoveHosts = hPool.HPool_RemoveHosts,
                    HPoolPowerHostsOnDemand = hPool.HPool_PowerOnDemand,
                    HPoolAzureID = hPool.HPool_AzureID,
                };

            }
            catch (Exception ex)
            {
                Logging.LogEx(LogLevel.Error, 101, 0, "Logic::GetHPool Id: {0} ; Exception: {1}", hPoolRASID, ex.Message);

                return null;
            }
        }

        /// <summary>
        /// The list methods below call the repository and copy its sequence with ToList, so the
        /// whole sequence is enumerated here and the caller gets a List it can index and modify.
        /// None of them catch exceptions.
        /// </summary>
        internal List<MachineType> GetMachineTypeList()
        {
            EnvironmentRepository repo = new EnvironmentRepository();

            return repo.GetMachineTypes().ToList();
        }

        /// <summary>
        /// HostType rows are returned under the provider type name; the VDI rows created in this
        /// class store their HostType_fk from MachineInfoEX.MajorType.
        /// </summary>
        internal List<HostType> GetProviderTypeList()
        {
            EnvironmentRepository repo = new EnvironmentRepository();

            return repo.GetProviderTypes().ToList();
        }

        internal List<UserProfileType> GetUserProfileTypeList()
        {
            EnvironmentRepository repo = new EnvironmentRepository();

            return repo.GetUserProfileTypes().ToList();
        }

        internal List<MachineState> GetAgentStatusesList()
        {
            EnvironmentRepository repo = new EnvironmentRepository();

            return repo.GetAgentStatuses().ToList();
        }

        internal List<DisconnectError> GetDisconnectErrorsList()
        {
            EnvironmentRepository repo = new EnvironmentRepository();

            return repo.GetDisconnectErrors().ToList();
        }

        /// <summary>
        /// Builds the terminal-server list by fetching the IDs from GetTSIds and resolving each one
        /// through GetMachine. Each ID that is found costs two repository calls, one for the
        /// machine and one for the time zone name. The order of the result follows the ID list.
        /// </summary>
        internal List<MachineInfo> GetAllTerminalServers()
        {
            try
            {
                List<MachineInfo> listTS = new List<MachineInfo>();

                int count = 0;

                EnvironmentRepository repo = new EnvironmentRepository();
                List<string> listTuxIDs = repo.GetTSIds();

                // An ID with no machine row is logged and skipped, so the result can be shorter
                // than the ID list. Any exception, including a null ID list, returns null instead
                // of a partial list.
                while (count != listTuxIDs.Count)
                {
                    // GetMachine catches its own exceptions and returns null, so a failing lookup
                    // is logged there and again below, and the loop moves on to the next ID
                    // instead of reaching the outer catch.
                    MachineInfo machineInfo = GetMachine(listTuxIDs[count]);

                    if (machineInfo == null)
                        Logging.LogEx(LogLevel.Error, 101, 0, "GetAllTerminalServers Did not find TS with ID: {0}", listTuxIDs[count]);
                    else
                        listTS.Add(machineInfo);

                    // The counter advances in both branches; if it moved into the else branch, the
                    // loop would spin forever on the first missing ID.
                    count++;
                }

                return listTS;
            }
            catch (Exception ex)
            {
                Logging.LogEx(LogLevel.Error, 101, 0, "Logic::GetAllTerminalServers Exception: {0}", ex.Message);
                // Null here means the ID list could not be read or something outside GetMachine
                // threw; an empty list means GetTSIds returned no IDs or none of them was found.
                return null;

            }
        }

        /// <summary>
        /// Static, so callers need no instance; each call opens a fresh repository and reads the
        /// farm again.
        /// </summary>
        public static string GetFarmName()
        {
            try
            {
                // Returns null, after logging, when no farm row exists, because the property
                // access on a missing farm throws.
                return new EnvironmentRepository().GetFarm().Name;
            }
            catch (Exception ex)
            {
                Logging.LogEx(LogLevel.Error, 101, 0, "Logic::GetFarmName Exception: {0}", ex.Message);

                return null;
            }
        }

        /// <summary>
        /// Example: a farm with Mode 0 gives "Standard" and Mode 2 gives "Broker"; a failure gives
        /// null, which callers have to handle apart from both strings.
        /// </summary>
        public static string GetFarmMode()
        {
            try
            {
                // Mode 0 is reported as "Standard" and any other value as "Broker".
                return new EnvironmentRepository().GetFarm().Mode == 0 ? "Standard" : "Broker";
            }
            catch (Exception ex)
            {
                Logging.LogEx(LogLevel.Error, 101, 0, "Logic::GetFarmMode Exception: {0}", ex.Message);

                return null;
            }
        }
        #endregion

        #region Check Functions
        /// <summary>
        /// The check functions below pass straight to the repository with no try/catch, so a
        /// repository exception reaches the caller rather than turning into false.
        /// </summary>
        internal bool isInitFarm()
        {
            EnvironmentRepository repo = new EnvironmentRepository();

            return repo.isInitFarm();
        }

        internal bool isExistingFarm(int farmId)
        {
            EnvironmentRepository repo = new EnvironmentRepository();

            return repo.isExistingFarm(farmId);
        }

        /// <summary>
        /// isEnviromentUpdate calls this before SaveSite so that an existing site is not added
        /// again; SaveEnviroment asks the repository directly instead.
        /// </summary>
        internal bool isExistingSite(int siteId)
        {
            EnvironmentRepository repo = new EnvironmentRepository();

            return repo.isExistingSite(siteId);
        }

        /// <summary>
        /// Hands the reported hash and the site to isUpdatedServerList. SaveMachine is the method
        /// that stores a new server hash for the site, through UpdateSiteHash.
        /// </summary>
        internal bool isUpdatedList(string hash, int siteId)
        {
            EnvironmentRepository repo = new EnvironmentRepository();

            return repo.isUpdatedServerList(hash, siteId);
        }

        /// <summary>
        /// Host-pool counterpart of isUpdatedList; the hash for host pools is stored by SaveHPool
        /// through UpdateHPoolHash.
        /// </summary>
        internal bool isUpdatedHPoolList(string hash, int siteId)
        {
            EnvironmentRepository repo = new EnvironmentRepository();

            return repo.isUpdatedHPoolList(hash, siteId);
        }

        /// <summary>
        /// isEnviromentUpdate uses this to decide whether to call OpenPAConnection; SaveEnviroment
        /// makes the same decision with a differently named repository method, isOpenPAConnection.
        /// </summary>
        internal bool isPAConnectionOpen(string paMachineId)
        {
            EnvironmentRepository repo = new EnvironmentRepository();

            return repo.isPAConnectionOpen(paMachineId);
        }
        #endregion

        #region Save / Update Functions
        /// <summary>
        /// Applies a report for an environment that may already be stored: it updates the PA
        /// machine, farm and site, then creates whichever of the site, the PA machine row and the
        /// open PA connection is missing. Nothing is returned and every failure is only logged.
        /// Unlike SaveEnviroment it never adds a farm, so SaveSite, reached here for a new site,
        /// needs GetFarm to return one; otherwise the exception leaves this method, which has no
        /// catch.
        /// </summary>
        internal void isEnviromentUpdate(TUXEnvironment tuxEnv)
        {
            if (tuxEnv == null)
            {
                Logging.LogEx(LogLevel.Error, 101, 0, "Save environment was passed a null environment");
                return;
            }

            // This one repository serves the three updates; the existence checks and saves that
            // follow go through helper methods, and each helper opens its own repository.
            EnvironmentRepository repo = new EnvironmentRepository();

            // The updates run before the existence checks, so on a first report for a new site or
            // agent they find no row to change and the saves below create it.
            if (repo.UpdatePAMachine(tuxEnv.PAUniqueMachineID, tuxEnv.PubAgName))
                Logging.Trace("Updated PA Machine");

            if (repo.UpdateFarm(tuxEnv.FarmID, tuxEnv.FarmName, tuxEnv.FarmMode, tuxEnv.FarmPublicKey, tuxEnv.SecretKey))
                Logging.Trace("Updated Farm");

            if (repo.UpdateSite(tuxEnv.SiteID, tuxEnv.SiteName))
                Logging.Trace("Updated Site");

            //Save the site if it does not exist
            if (!isExistingSite(tuxEnv.SiteID) && !SaveSite(tuxEnv))
                Logging.LogEx(LogLevel.Error, 101, 0, "Failed to Save new Site");

            //Save the PA machine if it does not exist
            if (!isExistingPAConnection(tuxEnv.PAUniqueMachineID) && !SavePAMachine(tuxEnv))
                Logging.LogEx(LogLevel.Error, 101, 0, "Failed to save new Publishing Agent Machine");

            // The agent row must exist before its connection is opened, which is why this runs
            // after SavePAMachine.
            if (!isPAConnectionOpen(tuxEnv.PAUniqueMachineID) && !OpenPAConnection(tuxEnv.PAUniqueMachineID))
                Logging.LogEx(LogLevel.Error, 101, 0, "Failed to open Publishing Agent Connection");
        }

        /// <summary>
        /// Despite the name, this checks the machine table: it is true once a machine row with the
        /// PA machine ID exists, whether or not any connection has been opened. isEnviromentUpdate
        /// relies on it to skip SavePAMachine for an agent it already knows.
        /// </summary>
        internal bool isExistingPAConnection(string paMachineId)
        {
            EnvironmentRepository repo = new EnvironmentRepository();

            return repo.isExistingMachine(paMachineId);
        }
        #endregion
        #region Update specific info

        /// <summary>
        /// Applies OS, language and time zone from an agent report to an existing machine. It
        /// returns false when no machine matches, true without a write when every field is blank,
        /// and otherwise the result of UpdateMachine. Example: OperatingSystem set with Language
        /// and TimeZone blank writes only the OS. A null osInfo throws, since it is used without a
        /// check.
        /// </summary>
        internal bool UpdateServer(OSInfo osInfo)
        {
            EnvironmentRepository repo = new EnvironmentRepository();

            Machine serverInfo = new Machine();

            // The hardware ID takes priority; the machine ID is used only when the hardware ID is
            // blank.
            if (!string.IsNullOrWhiteSpace(osInfo.HardwareID))
                serverInfo = repo.GetMachine(osInfo.HardwareID);
            else
                serverInfo = repo.GetMachine(osInfo.MachineID);


            // Each non-blank field below sets this flag, and the flag decides whether the final
            // write happens at all.
            bool hadChanged = false;

            if (serverInfo == null)
                return false;

            // Blank OS, language or time zone values leave the stored value as it is; only
            // non-blank fields are written.
            if (!string.IsNullOrWhiteSpace(osInfo.OperatingSystem))
            {
                serverInfo.OperatingSystem = osInfo.OperatingSystem;
                hadChanged = true;
            }

            if (!string.IsNullOrWhiteSpace(osInfo.Language))
            {
                serverInfo.Language = osInfo.Language;
                hadChanged = true;
            }

            if (!string.IsNullOrWhiteSpace(osInfo.TimeZone))
            {
                // The name is turned into a key with GetTimeZoneID, and whatever key comes back
                // for that name is stored with no further check.
                serverInfo.TimeZone_fk = repo.GetTimeZoneID(osInfo.TimeZone);
                hadChanged = true;
            }

            //Skips the update if it had not changed
            if (!hadChanged)
                return true;

            return repo.UpdateMachine(serverInfo);
        }

        /// <summary>
        /// Renames an existing machine, found by MachineID, when the reported name differs.
        /// string.Equals is ordinal and case-sensitive, so "ts01" reported for a stored "TS01"
        /// counts as a change and is written. A null reported name also differs from any stored
        /// name and is written as null.
        /// </summary>
        internal bool UpdateMachineName(MachineInfo server)
        {
            EnvironmentRepository repo = new EnvironmentRepository();

            Machine serverInfo = repo.GetMachine(server.MachineID);

            if (serverInfo == null)
                return false;

            // Throws if the stored name is null; a matching name causes no database write.
            if (!serverInfo.Name.Equals(server.MachineName))
            {

                serverInfo.Name = server.MachineName;

                return repo.UpdateMachine(serverInfo);
            }

            // True covers both an unchanged name and a successful write above; false means the
            // machine is missing or UpdateMachine failed.
            return true;
        }

        /// <summary>
        /// Fills in provider credentials on an existing VDI host row, found by the machine ID. It
        /// returns false when there is no VDI row, true when all four credentials are already set,
        /// and otherwise the result of UpdateVDIHost. AddMachineTypeIfNeeded calls it only after
        /// finding a VDI row and ignores its result.
        /// </summary>
        internal bool AddHostCertificateIfNeeded(MachineInfo server)
        {
            EnvironmentRepository repo = new EnvironmentRepository();

            VDIHost vdi = repo.GetVDI(server.MachineID);

            if (vdi == null)
                return false;

            // All four credentials are encrypted again and overwritten if any one is missing, so
            // values already stored are replaced as well.
            if (vdi.TenantID == null || vdi.SubscriptionID == null || vdi.AppID == null || vdi.AppKey == null)
            {
                // MachineInfoEX must be set on the server whenever a credential is missing, or
                // this line throws.
                vdi.TenantID = repo.myEntity.EncryptProvData(vdi.Host_ID, server.MachineInfoEX.TenantID).FirstOrDefault();
                // Host_ID is what AddMachineTypeIfNeeded and SaveMachine set from the machine's
                // unique ID, and they pass that same ID to EncryptProvData when they create the
                // row. FirstOrDefault gives null if EncryptProvData returns nothing, and a
                // credential left null makes the next call encrypt all four again.
                vdi.SubscriptionID = repo.myEntity.EncryptProvData(vdi.Host_ID, server.MachineInfoEX.SubscriptionID).FirstOrDefault();
                vdi.AppID = repo.myEntity.EncryptProvData(vdi.Host_ID, server.MachineInfoEX.AppID).FirstOrDefault();
                vdi.AppKey = repo.myEntity.EncryptProvData(vdi.Host_ID, server.MachineInfoEX.AppKey).FirstOrDefault();


                return repo.UpdateVDIHost(vdi);
            }

            return true;
        }

        /// <summary>
        /// Moves a machine, found by GuestID, into the pool with the given unique ID; SaveHPAction
        /// calls it with the unique ID, not the RAS ID. It returns false only when the machine is
        /// missing or UpdateMachine fails.
        /// </summary>
        internal bool UpdateMachineHostPool(string GuestID, string UniqueHPoolID)
        {
            EnvironmentRepository repo = new EnvironmentRepository();

            Machine serverInfo = repo.GetMachine(GuestID);

            if (serverInfo == null)
                return false;

            // Returns true without a write when the machine is already in that pool.
            if (serverInfo.HostPool_fk != UniqueHPoolID)
            {

                // This line runs only when the IDs differ as strings. String != compares content
                // case-sensitively, so a pool ID that differs only in case is written as a move.
                serverInfo.HostPool_fk = UniqueHPoolID;

                return repo.UpdateMachine(serverInfo);
            }

            return true;
        }

        /// <summary>
        /// Overwrites an existing pool, found by its unique ID, and returns false when none is
        /// found. UniqueHPool_ID, HPool_RASID, HPool_Type and HPoolDeleted are never written here,
        /// so SaveHPool for a pool already stored leaves its deleted value, type and RAS ID as they
        /// were.
        /// </summary>
        internal bool UpdateHPoolInfo(HPoolInfo hPoolInfo)
        {
            EnvironmentRepository repo = new EnvironmentRepository();

            HostPool hPoolUpdated = repo.GetHPool(hPoolInfo.HPoolID);

            if (hPoolUpdated == null)
                return false;

            hPoolUpdated.HPool_Name = hPoolInfo.HPoolName;
            hPoolUpdated.HPool_MaxSess = hPoolInfo.HPoolMaxSess;
            hPoolUpdated.HPool_Templated = hPoolInfo.HPoolTemplated;
            hPoolUpdated.HPool_Autoscale = hPoolInfo.HPoolAutoscale;
            hPoolUpdated.HPool_RemoveHosts = hPoolInfo.HPoolAutoscaleRemoveHosts;
            hPoolUpdated.HPool_PowerOnDemand = hPoolInfo.HPoolPowerHostsOnDemand;
            hPoolUpdated.HPool_AzureID = hPoolInfo.HPoolAzureID;

            // A null creation time or provider ID leaves the stored value unchanged, while every
            // other field is overwritten, even with null.
            if (hPoolInfo.HPoolCreated != null)
                hPoolUpdated.HPoolCreated = hPoolInfo.HPoolCreated;

            if (hPoolInfo.HPoolProviderID != null)
                hPoolUpdated.HPool_ProviderID = hPoolInfo.HPoolProviderID;

            return repo.UpdateHPool(hPoolUpdated);
        }
        #endregion

        #region State Changes
        /// <summary>
        /// Writes one history row for each reported state, holding the agent's timestamp, the
        /// machine ID and the raw state value as its foreign key. UpdateServerState calls it last,
        /// only after any connection or deletion step for that state has succeeded.
        /// </summary>
        private bool AddMachineStateLog(AgentState agentState)
        {
            EnvironmentRepository repo = new EnvironmentRepository();

            MachineStateLog stateLog = new MachineStateLog()
            {
                Timestamp = agentState.Timestamp,
                Machine_fk = agentState.MachineID,
                MachineState_fk = agentState.State,
            };

            return repo.AddMachineStateLog(stateLog);
        }

        /// <summary>
        /// Handles one reported agent state: the switch runs any bookkeeping for it, then one state
        /// log row is added. It returns false for a null state, a failed step or a failed log
        /// write. Example: a disconnect report for a machine with no open component connection
        /// makes DisconnectedFromAgent log and return false, so no log row is written for it.
        /// </summary>
        internal bool UpdateServerState(AgentState agentState)
        {


            if (agentState == null)
                return false;

            // States other than 0, -1 and -3 skip the connection bookkeeping and are only written
            // to the state log.
            switch (agentState.State)
            {
                //Logon
                case GlobalConsts.AGENT_ENABLED:
                    // If the connection step fails, the state change is not logged at all; the log
                    // row is written only after its handler succeeds.
                    if (!ConnectedToAgent(agentState))
                        return false;

                    break;

                //Lost connection
                case GlobalConsts.AGENT_DISABLE_DISCONNECTED:
                    if (!DisconnectedFromAgent(agentState))
                        return false;

                    break;

                //Deleted
                case GlobalConsts.AGENT_DISABLE_SERVERDELETED:
                    // Deletion sets DeletedOn to the state timestamp and keeps the row, which the
                    // state log below refers to.
                    if (!DeleteServer(agentState))
                        return false;

                    break;
            }

            return AddMachineStateLog(agentState);
        }

        /// <summary>
        /// Opens a PA connection row for the given PA machine ID without checking for one that is
        /// already open; isEnviromentUpdate makes that check first. A null or empty ID returns
        /// false before any repository is created. DateTime.Now is local time, not UTC.
        /// </summary>
        internal bool OpenPAConnection(string paMachineId)
        {
            if (string.IsNullOrEmpty(paMachineId))
                return false;

            EnvironmentRepository repo = new EnvironmentRepository();

            // Started and Ended start out equal.
            DateTime DateNow = DateTime.Now;

            PublishingAgentConnection PAC = new PublishingAgentConnection()
            {
                PublishingAgent_fk = paMachineId,
                Started = DateNow,
                Ended = DateNow,
            };

            return repo.OpenPAConnection(PAC);
        }

        /// <summary>
        /// Records that a machine has connected through a publishing agent. It returns false for a
        /// null state or when isMachineConnected says the machine is not connected to that agent,
        /// true when an open component connection already exists, and otherwise the result of
        /// opening a new one.
        /// </summary>
        internal bool ConnectedToAgent(AgentState agentState)
        {
            if (agentState == null)
                return false;

            EnvironmentRepository repo = new EnvironmentRepository();

            //Check if machine is connected
            if (!repo.isMachineConnected(agentState.MachineID, agentState.PublishingAgent))
                return false;

            ComponentsConnection existingCompConnection = repo.GetActiveComponentConnection(agentState.PublishingAgent, agentState.MachineID);

            // One open component connection per agent and machine pair: a repeated logon adds no
            // second row.
            if (existingCompConnection != null)
                return true;

            // Both times start as the same local-clock value; Ended is the only one changed later.
            DateTime dateNow = DateTime.Now;

            // GetActivePAConnection is dereferenced without a check: if it returns null, reading
            // PA_ID throws and nothing here catches it, so the agent's PA connection must already
            // have been opened by OpenPAConnection or SaveEnviroment.
            ComponentsConnection compConnect = new ComponentsConnection()
            {
                PA_fk = repo.GetActivePAConnection(agentState.PublishingAgent).PA_ID,
                ConnectedMachine_fk = agentState.MachineID,
                Started = dateNow,
                Ended = dateNow,

            };

            return repo.OpenComponentConnection(compConnect);
        }

        /// <summary>
        /// Closes the open component connection for the agent and machine pair by setting its end
        /// time. There is no null check on agentState; UpdateServerState checks it before calling.
        /// A missing open connection is logged and returns false.
        /// </summary>
        internal bool DisconnectedFromAgent(AgentState agentState)
        {

            EnvironmentRepository repo = new EnvironmentRepository();

            // The lookup uses the same agent and machine pair that ConnectedToAgent uses to find
            // or open the row.
            ComponentsConnection compConnect = repo.GetActiveComponentConnection(agentState.PublishingAgent, agentState.MachineID);

            if (compConnect == null)
            {
                Logging.LogEx(LogLevel.Error, 101, 0, "Logic::DisconnectedFromAgent PAID {0} with Component Connection MachineId {1} was not found", agentState.PublishingAgent, agentState.MachineID);

                return false;
            }

            // Ended comes from the agent's timestamp, while Started was taken from the local clock
            // at connect time.
            compConnect.Ended = agentState.Timestamp;

            return repo.DisconnectedFromAgent(compConnect);
        }


        #endregion
        #region Save information from agent

        /// <summary>
        /// Records a guest reported by an agent: it adds the guest's machine row, type 4, if
        /// missing, adds its guest row if missing, then updates the guest row. Everything sits
        /// inside one try, so a null guestInfo or any repository exception is logged and returns
        /// false, and rows added before the failure stay.
        /// </summary>
        internal bool SaveGuest(GuestInfo guestInfo)
        {
            try
            {
                EnvironmentRepository repo = new EnvironmentRepository();

                // The shared cached environment is created empty when missing, so a guest saved
                // before the environment arrives gets "Unknown" OS and language and a SiteID of
                // whatever a new TUXEnvironment holds.
                if (Cache._ThreadShared.Environment == null)
                    Cache._ThreadShared.Environment = new TUXEnvironment();

                // The machine row is built on every call, including the GetTimeZoneID lookup, but
                // it is written only when isExistingMachine is false; an existing machine keeps
                // its stored OS, language and site. TuxMachine_ID is left null here.
                Machine newMachine = new Machine()
                {
                    UniqueMachine_ID = guestInfo.HardwareID,
                    TuxMachine_ID = null,

                    Name = guestInfo.GuestName,
                    OperatingSystem = Cache._ThreadShared.Environment.OperatingSystem ?? "Unknown",
                    Language = Cache._ThreadShared.Environment.Language ?? "Unknown",
                    TimeZone_fk = repo.GetTimeZoneID(Cache._ThreadShared.Environment.TimeZone),
                    Site_fk = Cache._ThreadShared.Environment.SiteID,

                    MachineType_fk = 4,//MachineTypeId of 4 for guest
                };

                // The same object is passed to AddGuest and UpdateGuest below, and it carries the
                // host and Azure resource ID from this report.
                Guest guest = new Guest()
                {
                    Hardware_ID = guestInfo.HardwareID,
                    Host_fk = guestInfo.HostID,
                    AzureResourceID = guestInfo.AzureResourceID,
                };

                //Add machine if doesn't exist
                if (!repo.isExistingMachine(guestInfo.HardwareID))
                    if(!repo.AddMachine(newMachine))
                    {
                        Logging.LogEx(LogLevel.Error, 101, 0, "Failed to Save Guest Machine");
                        return false;
                    }

                //Save guest data
                if (!repo.isExistingGuest(guest.Hardware_ID))
                {

                    if (!repo.AddGuest(guest))
                    {
                        Logging.LogEx(LogLevel.Error, 101, 0, "Failed to Save Guest in Guests Table");
                        return false;
                    }
                }

                // Runs even after a fresh add, so a new guest is written twice; an existing guest
                // gets its host and Azure resource ID refreshed this way.
                if (!repo.UpdateGuest(guest))
                {
                    Logging.LogEx(LogLevel.Error, 101, 0, "Failed to Save Guest in Guests Table");
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Logging.LogEx(LogLevel.Error, 101, 0, "Logic::SaveGuest Exception: {0}", ex.Message);

                return false;
            }
        }

        /// <summary>
        /// Adds a site under whatever farm GetFarm returns. If GetFarm returns null, reading
        /// Farm_ID throws, and isEnviromentUpdate, its caller, has no catch, so a farm row must
        /// exist first. A null environment returns false without touching the repository.
        /// </summary>
        private bool SaveSite(TUXEnvironment tuxEnv)
        {
            if (tuxEnv == null)
                return false;

            EnvironmentRepository repo = new EnvironmentRepository();

            Site site = new Site()
            {
                Farm_fk = repo.GetFarm().Farm_ID,
                Site_ID = tuxEnv.SiteID,
                Name = tuxEnv.SiteName,
                ServerHash = string.Empty,
                HPoolHash = string.Empty
            };

            return repo.AddSite(site);


        }

        /// <summary>
        /// Stores a user keyed by SID. An existing user gets each changed field updated and its
        /// group membership reconciled; a new user is added together with its groups. Group SIDs
        /// and names arrive as two parallel lists that must be the same length. A null GroupSID or
        /// GroupNames list throws: for an existing user the catch below turns that into false,
        /// while for a new user the exception leaves the method.
        /// </summary>
        internal bool SaveUserInfo(UserInfo userInfo)
        {
            //Check if userInfo is not null
            if (userInfo == null)
                return false;

            EnvironmentRepository repo = new EnvironmentRepository();

            //Query Database if user exists

            User user = repo.GetUser(userInfo.SID);

            //If User does exist, update the details that changed
            if (user != null)
            {
                //Now compare
                try
                {
                    // Each field is compared on its own and written with its own repository call,
                    // so a report that differs only in LastName triggers just UpdateLastName.
                    // String != compares content, so a field turning null counts as a change. The
                    // results of these update calls are not checked.
                    if (user.Username != userInfo.Username)
                    {
                        repo.UpdateUsername(user.SID, userInfo.Username);
                    }

                    if (user.FirstName != userInfo.FirstName)
                    {
                        repo.UpdateFirstName(user.SID, userInfo.FirstName);
                    }

                    if (user.LastName != userInfo.LastName)
                    {
                        repo.UpdateLastName(user.SID, userInfo.LastName);
                    }

                    if (user.Email != userInfo.Email)
                    {
                        repo.UpdateEmail(user.SID, userInfo.Email);
                    }

                    // Profile fields are updated before this check, so a mismatch still leaves the
                    // name and email changes stored while group membership is skipped.
                    if (userInfo.GroupSID.Count != userInfo.GroupNames.Count)
                    {
                        Logging.LogEx(LogLevel.Warning, 101, 0, "Group SID list and Group Name Count mismatch; GroupSID Count::{0}, GroupName Count::{1}",
                            userInfo.GroupSID.Count,
                            userInfo.GroupNames.Count);
                        return false;
                    }
                    // UpdateMembers returns nothing; an exception inside it is caught below and
                    // makes this method return false, and some membership changes may already be
                    // stored by then.
                    UpdateMembers(userInfo);
                    return true;
                }
                catch (Exception ex)
                {
                    Logging.LogEx(LogLevel.Error, 101, 0, "Logic::SaveUserInfo Exception: {0}", ex.Message);

                    return false;
                }

            }

            // A new user gets the same four profile fields, and nothing is written for groups
            // until AddUser succeeds.
            User newUser = new User()
            {
                SID = userInfo.SID,
                Username = userInfo.Username,
                FirstName = userInfo.FirstName,
                LastName = userInfo.LastName,
                Email = userInfo.Email,
            };

            if (!repo.AddUser(newUser))
                return false;

            // For a new user the row is already added when this check fails, so the user exists
            // with no groups.
            if (userInfo.GroupSID.Count != userInfo.GroupNames.Count)
            {
                Logging.LogEx(LogLevel.Warning, 101, 0, "Group SID list and Group Name Count mismatch; GroupSID Count::{0}, GroupName Count::{1}",
                    userInfo.GroupSID.Count,
                    userInfo.GroupNames.Count);

                return false;
            }

            // Group SIDs and names are paired by index, which is why both lists must have the same
            // length.
            for (int i = 0; i < userInfo.GroupSID.Count; i++)
            {
                // AddMember reports nothing back, so true here does not mean every membership was
                // stored. A group SID listed twice leads to two AddMember calls for the same pair,
                // since AddMember does not check for an existing membership.
                AddMember(userInfo.GroupSID[i], userInfo.GroupNames[i], userInfo.SID);
            }

            return true;
        }

        /// <summary>
        /// Adds one membership and creates the group first when its SID is not yet stored. The
        /// result of repo.AddMember is discarded, so a failed membership write is not reported to
        /// either caller.
        /// </summary>
        private void AddMember(byte[] groupSID, string groupName, byte[] userSID)
        {
            EnvironmentRepository repo = new EnvironmentRepository();

            // A group that already exists keeps its stored name; the name passed in is used only
            // when the group is created.
            if (!repo.isExistingGroup(groupSID))
            {
                Group newGroup = new Group()
                {
                    SID = groupSID,
                    GroupName = groupName,
                };

                // If the group cannot be added, the membership is skipped without any error being
                // logged.
                if (!repo.AddGroup(newGroup))
                    return;
            }

            Member member = new Member()
            {
                User_fk = userSID,
                Group_fk = groupSID,
            };

            repo.AddMember(member);


        }

        /// <summary>
        /// Reconciles stored memberships with the reported groups in two passes. Example: with
        /// stored groups A and B and reported groups B and C, A is not found in the report and is
        /// end-dated with the report timestamp; B has its end date cleared if one was set; C has no
        /// member row, so AddMember adds it. The first pass compares each stored group with every
        /// reported one.
        /// </summary>
        private void UpdateMembers(UserInfo userInfo)
        {
            EnvironmentRepository repo = new EnvironmentRepository();

            // Group SIDs are byte arrays, so membership is compared with SequenceEqual; == on
            // arrays would compare references and never match.
            List<byte[]> existingGroups = repo.GetAllGroupsForUser(userInfo.SID);


            //End Date tracking for groups which user no longer has
            if (existingGroups != null)
            {
                foreach (byte[] tempGroupSid in existingGroups)
                {
                    bool found = false;
                    // A linear scan over the reported SIDs; break stops at the first match, since
                    // one match is enough to keep the membership open.
                    for (int i = 0; i < userInfo.GroupSID.Count; i++)
                    {

                        //Compare equals
                        if (tempGroupSid.SequenceEqual(userInfo.GroupSID[i]))
                        {
                            found = true;

                            break;
                        }

                    }

                    // Groups the user has left are end-dated with the report timestamp instead of
                    // being deleted, so membership history is kept.
                    if (!found)
                        repo.UpdateGroupIn(tempGroupSid, userInfo.SID, userInfo.Timestamp);
                }
            }

            //Check if the groups has ended and the user is now back in, remove the End Date
            for (int i = 0; i < userInfo.GroupSID.Count; i++)
            {
                // Each reported group gets its own GetMember call, including groups that the first
                // pass already matched.
                Member tempMember = repo.GetMember(userInfo.GroupSID[i], userInfo.SID);

                if (tempMember != null)
                {
                    // A user who rejoins a group has the end date cleared, reopening the same row
                    // instead of adding a new one.
                    if (tempMember.DeletedOn != null)
                        repo.UpdateGroupIn(userInfo.GroupSID[i], userInfo.SID, null);
                }
                else
                {
                    // GroupNames[i] pairs with GroupSID[i]; SaveUserInfo checks that both counts
                    // match before it calls this method, so the index is in range.
                    AddMember(userInfo.GroupSID[i], userInfo.GroupNames[i], userInfo.SID);
                }
            }
        }

        /// <summary>
        /// Builds the PA machine row with machine type 7 from the environment report and links it
        /// to its site by SiteID. SaveEnviroment builds the same row but links it through the Site
        /// object instead of Site_fk.
        /// </summary>
        private bool SavePAMachine(TUXEnvironment tuxEnv)
        {
            if (tuxEnv == null)
                return false;

            EnvironmentRepository repo = new EnvironmentRepository();

            Machine paMachine = new Machine()
            {
                TuxMachine_ID = tuxEnv.TuxPAID,
                UniqueMachine_ID = tuxEnv.PAUniqueMachineID,
                Name = tuxEnv.PubAgName,
                OperatingSystem = tuxEnv.OperatingSystem,
                Language = tuxEnv.Language,
                TimeZone_fk = repo.GetTimeZoneID(tuxEnv.TimeZone),
                MachineType_fk = 7, //Hardcoded to machinetype type '7' PA
                Site_fk = tuxEnv.SiteID,
            };

            return repo.AddMachine(paMachine);
        }

        /// <summary>
        /// Stores a first environment report: the farm, the site, the PA machine and, if none is
        /// open, a PA connection. The farm and the PA machine are added without an existence check,
        /// while the site is checked with isExistingSite first. There is no try/catch, so a
        /// repository exception leaves the method.
        /// </summary>
        internal bool SaveEnviroment(TUXEnvironment tuxEnv)
        {
            if (tuxEnv == null)
            {
                Logging.LogEx(LogLevel.Error, 101, 0, "Save environment was passed a null environment");
                return false;
            }

            EnvironmentRepository repo = new EnvironmentRepository();

            // The farm, site and machine are added even when an earlier add fails; each failure is
            // only logged and the method always returns true once the environment is not null.
            Farm farm = new Farm()
            {
                TuxFarm_ID = tuxEnv.FarmID,
                Name = tuxEnv.FarmName,
                Mode = tuxEnv.FarmMode,
                PublicKey = tuxEnv.FarmPublicKey,
                SecretKey = tuxEnv.SecretKey,
            };

            if (!repo.AddFarm(farm))
                Logging.LogEx(LogLevel.Error, 101, 0, "Failed to save Farm");

            // The site gets the farm object built above through its Farm property rather than a
            // Farm_fk value, unlike SaveSite, which reads Farm_ID from GetFarm.
            Site site = new Site()
            {
                Farm = farm,
                Site_ID = tuxEnv.SiteID,
                Name = tuxEnv.SiteName,
                ServerHash = string.Empty,
                HPoolHash = string.Empty,
            };

            // The site object is built even when the site already exists; in that case it is not
            // added but is still attached to the PA machine below.
            if (!repo.isExistingSite(tuxEnv.SiteID) && !repo.AddSite(site))
                Logging.LogEx(LogLevel.Error, 101, 0, "Failed to save Site");

            Machine paMachine = new Machine()
            {
                TuxMachine_ID = tuxEnv.TuxPAID,
                UniqueMachine_ID = tuxEnv.PAUniqueMachineID,
                Name = tuxEnv.PubAgName,
                OperatingSystem = tuxEnv.OperatingSystem,
                Language = tuxEnv.Language,
                TimeZone_fk = repo.GetTimeZoneID(tuxEnv.TimeZone),
                MachineType_fk = 7, //Hardcoded to machinetype type '7' PA
                Site = site,
            };

            if (!repo.AddMachine(paMachine))
                Logging.LogEx(LogLevel.Error, 101, 0, "Failed to save Machine");

            // A publishing agent connection is opened only when none is open, so saving again does
            // not stack open connections.
            if (!repo.isOpenPAConnection(tuxEnv.PAUniqueMachineID))
            {
                // DateTime.Now is local time, and both times start equal, as in OpenPAConnection.
                DateTime DateNow = DateTime.Now;

                PublishingAgentConnection PAC = new PublishingAgentConnection()
                {
                    PublishingAgent_fk = tuxEnv.PAUniqueMachineID,
                    Started = DateNow,
                    Ended = DateNow,
                };

                if (!repo.OpenPAConnection(PAC))
                    Logging.LogEx(LogLevel.Error, 101, 0, "Failed to save Publishing Agent info in Database");
            }

            return true;
        }

        /// <summary>
        /// Stores one counter sample in the table for its counter type, and a null sample returns
        /// false. Example: a memory sample with Counter 73 for ServerID S becomes a MemoryHealth
        /// row with Health 73, Machine_fk S and the sample's timestamp, and the method returns the
        /// result of AddMemoryCounter. No exception is caught here.
        /// </summary>
        internal bool SaveCounter(MachineHealth machineHealth)
        {

            if (machineHealth == null)
                return false;


            EnvironmentRepository repo = new EnvironmentRepository();

            // Counter types 0 to 4 are stored in separate tables; any other type is logged and
            // returns false. Type 2 is saved as a count against a gateway, not as a health value.
            switch (machineHealth.CounterType)
            {
                //Processor
                case GlobalConsts.REPORTING_COUNTER_CPU:

                    // The CPU, memory, disk read and disk write cases fill the same three fields
                    // and differ only in entity type and repository method.
                    ProcessorHealth processorHealth = new ProcessorHealth
                    {
                        Health = machineHealth.Counter,
                        Timestamp = machineHealth.Timestamp,
                        Machine_fk = machineHealth.ServerID
                    };

                    return repo.AddCPUCounter(processorHealth);

                //Memory
                case GlobalConsts.REPORTING_COUNTER_MEM:

                    MemoryHealth memoryHealth = new MemoryHealth
                    {
                        Health = machineHealth.Counter,
                        Timestamp = machineHealth.Timestamp,
                        Machine_fk = machineHealth.ServerID
                    };

                    return repo.AddMemoryCounter(memoryHealth);

                //Tunnelled connections
                case GlobalConsts.REPORTING_COUNTER_TUNNELED:

                    // ServerID is stored as Gateway_fk, so tunnelled counts are recorded against
                    // the reporting server as a gateway.
                    GatewayTunnelledConnection gatewayTunnelledConnection = new GatewayTunnelledConnection
                    {
                        Count = machineHealth.Counter,
                        Timestamp = machineHealth.Timestamp,
                        Gateway_fk = machineHealth.ServerID
                    };

                    return repo.AddGwTunnelledCounter(gatewayTunnelledConnection);
                //Disk read
                case GlobalConsts.REPORTING_COUNTER_DISK_READ:
                    DiskReadHealth diskReadHealth = new DiskReadHealth
                    {
                        Health = machineHealth.Counter,
                        Timestamp = machineHealth.Timestamp,
                        Machine_fk = machineHealth.ServerID
                    };
                    return repo.AddDiskReadCounter(diskReadHealth);

                //Disk write
                case GlobalConsts.REPORTING_COUNTER_DISK_WRITE:
                    DiskWriteHealth diskWriteHealth = new DiskWriteHealth
                    {
                        Health = machineHealth.Counter,
                        Timestamp = machineHealth.Timestamp,
                        Machine_fk = machineHealth.ServerID
                    };
                    return repo.AddDiskWriteCounter(diskWriteHealth);
                default:
                    Logging.LogEx(LogLevel.Error, 101, 0, "Save Counter Invalid Command; {0}",
                        machineHealth.CounterType);
                    // After an unknown type is logged, the break leads to the final return false.
                    break;
            }

            return false;


        }

        /// <summary>
        /// Two types share the name Notification, so the parameter is written Model.Notification
        /// and the stored entity ReportingHelpers.Notification. The message, type and timestamp are
        /// copied unchanged, and a null notification returns false.
        /// </summary>
        internal bool SaveNotification(Model.Notification notification)
        {
            if (notification == null)
                return false;

            EnvironmentRepository repo = new EnvironmentRepository();


            // Component_ID is always 0 for notifications saved here.
            ReportingHelpers.Notification tempReportingNotification = new ReportingHelpers.Notification
            {
                Component_ID = 0,
                Message = notification.NotifMsg,
                Type = notification.NotifType,
                Timestamp = notification.Timestamp,
            };

            return repo.AddNotification(tempReportingNotification);
        }


        /// <summary>
        /// SaveMachine runs this for a machine that is already stored. The type comes from the
        /// report, server.MachineType, not from the stored row, so a report whose type differs from
        /// the stored one adds a row in the reported type's table. Types not listed in the switch
        /// fall to default and change nothing.
        /// </summary>
        internal bool AddMachineTypeIfNeeded(MachineInfo server)
        {
            EnvironmentRepository repo = new EnvironmentRepository();

            Machine machine = repo.GetMachine(server.MachineID);

            if (machine == null)
                return false;

            Logging.LogEx(LogLevel.Warning, 101, 0, "Checking machine {0} of type {1}", server.MachineID, server.MachineType);

            // Checks that a machine already in the machine table also has its row in the table for
            // its type, and adds the row if missing. The results of the adds are ignored; the
            // method returns false only when the machine itself is not found.
            switch (server.MachineType)
            {
                //TS
                case 1:
                    if (repo.GetTServer(server.MachineID) == null)
                    {
                        Logging.LogEx(LogLevel.Warning, 101, 0, "Add Terminal Server");

                        TerminalServer tempTS = new TerminalServer()
                        {
                            TerminalServer_ID = machine.UniqueMachine_ID,
                        };

                        repo.AddTS(tempTS);
                    }

                    break;
                //VDI
                case 2:
                    if (repo.GetVDI(server.MachineID) == null)
                    {
                        Logging.LogEx(LogLevel.Error, 101, 0, "Add VDI");
                        // MachineInfoEX is read without a check for types 2 and 3; if it is null
                        // the access throws, and SaveMachine, the caller, catches that and returns
                        // false.
                        VDIHost vdi = new VDIHost()
                        {
                            Host_ID = machine.UniqueMachine_ID,
                            HostType_fk = server.MachineInfoEX.MajorType,
                            TenantID = repo.myEntity.EncryptProvData(machine.UniqueMachine_ID, server.MachineInfoEX.TenantID).FirstOrDefault(),
                            SubscriptionID = repo.myEntity.EncryptProvData(machine.UniqueMachine_ID, server.MachineInfoEX.SubscriptionID).FirstOrDefault(),
                            AppID = repo.myEntity.EncryptProvData(machine.UniqueMachine_ID, server.MachineInfoEX.AppID).FirstOrDefault(),
                            AppKey = repo.myEntity.EncryptProvData(machine.UniqueMachine_ID, server.MachineInfoEX.AppKey).FirstOrDefault(),
                        };

                        repo.AddHost(vdi);
                    }
                    else //Check if it needs to update certification info
                    {
                        AddHostCertificateIfNeeded(server);
                    }
                    break;
                //Gateway
                case 3:
                    if (repo.GetGateway(server.MachineID) == null)
                    {
                        Logging.LogEx(LogLevel.Error, 101, 0, "Add Gateway");
                        Gateway tempGateway = new Gateway()
                        {
                            Gateway_ID = machine.UniqueMachine_ID,
                            GatewayType_fk = server.MachineInfoEX.GatewayType,
                        };

                        repo.AddGateway(tempGateway);
                    }

                    break;
                //Guest
                case 4:
                    if (repo.GetGuest(server.MachineID) == null)
                    {
                        Logging.LogEx(LogLevel.Error, 101, 0, "Add Guest");
                        // This row carries no host or Azure resource ID; SaveGuest is where those
                        // are written, through UpdateGuest.
                        Guest tempGuest = new Guest()
                        {
                            Hardware_ID = machine.UniqueMachine_ID
                        };

                        repo.AddGuest(tempGuest);
                    }

                    break;
                //RemotePC
                case 5:
                    if (repo.GetRPC(server.MachineID) == null)
                    {
                        Logging.LogEx(LogLevel.Error, 101, 0, "Add Remote PC");
                        RemotePC tempRPC = new RemotePC()
                        {
                            Remotepc_ID = machine.UniqueMachine_ID
                        };

                        repo.AddRPC(tempRPC);
                    }

                    break;
                //PA
                case 7:
                    // For a publishing agent, the check is for an open connection, not a type row,
                    // so an agent with no open connection gets a new connection row with no start
                    // or end time set.
                    if (repo.GetActivePAConnection(server.MachineID) == null)
                    {
                        Logging.LogEx(LogLevel.Error, 101, 0, "Add PA");
                        PublishingAgentConnection temPA = new PublishingAgentConnection()
                        {
                            PublishingAgent_fk = machine.UniqueMachine_ID
                        };

                        repo.AddPAConnection(temPA);
                    }

                    break;
                //EnrollmentServer
                case 46:
                    if (repo.GetEnrollmentServer(server.MachineID) == null)
                    {
                        Logging.LogEx(LogLevel.Error, 101, 0, "Add Enrollment Server");
                        EnrollmentServer tempEnrollmentServer = new EnrollmentServer()
                        {
                            EnrollmentServer_ID = machine.UniqueMachine_ID
                        };

                        repo.AddEnrollmentServer(tempEnrollmentServer);
                    }
                    break;
                default:
                    break;
            }

            return true;
        }

        /// <summary>
        /// Saves one machine from a server-list report. The site's server hash is stored first, and
        /// if that fails nothing else is done; if a later step fails, the new hash stays stored. An
        /// existing machine has its type-table row checked and its name updated, and a new one gets
        /// a machine row and a row in its type table, whose add results are ignored. Any exception,
        /// including a null Cache._ThreadShared.Environment when a new machine is built, is logged
        /// and returns false.
        /// </summary>
        internal bool SaveMachine(MachineInfo server, string serverHash, int siteId)
        {
            try
            {
                EnvironmentRepository repo = new EnvironmentRepository();
                //Update Hash for Site

                if (!repo.UpdateSiteHash(siteId, serverHash))
                {
                    Logging.LogEx(LogLevel.Error, 101, 0, "Failed to Update Site Hash");
                    return false;
                }

                //Check Exists
                if (repo.isExistingMachine(server.MachineID))
                {
                    if (!AddMachineTypeIfNeeded(server))
                        Logging.LogEx(LogLevel.Error, 101, 0, "Failed to Check Differect Machine Type Tables");

                    // For an existing machine only the name is applied; the time zone and other
                    // fields from this report are not written here.
                    return UpdateMachineName(server);
                }

                // New machines take OS and language from the cached shared environment rather than
                // from the report, and the time zone name is turned into a key with GetTimeZoneID.
                Machine machine = new Machine()
                {
                    UniqueMachine_ID = server.MachineID,
                    TuxMachine_ID = server.TuxMachineID,
                    Name = server.MachineName,
                    MachineType_fk = server.MachineType,
                    TimeZone_fk = repo.GetTimeZoneID(server.TimeZone),
                    OperatingSystem = Cache._ThreadShared.Environment.OperatingSystem,
                    Language = Cache._ThreadShared.Environment.Language,
                    Site_fk = siteId,
                };

                //Add machine
                if (!repo.AddMachine(machine))
                {
                    Logging.LogEx(LogLevel.Error, 101, 0, "Failed to Add Machine - Machine ID: {0}", server.MachineID);
                    return false;
                }

                //Add the machine to its type table
                switch (server.MachineType)
                {
                    //TS
                    case 1:
                        // These cases match the ones in AddMachineTypeIfNeeded, which adds the
                        // same rows for a machine stored earlier, so a new machine type needs a
                        // case in both switches.
                        repo.AddTS(new TerminalServer()
                        {
                            TerminalServer_ID = machine.UniqueMachine_ID,
                        });
                        break;
                    //VDI
                    case 2:
                        repo.AddHost(new VDIHost()
                        {
                            Host_ID = machine.UniqueMachine_ID,
                            HostType_fk = server.MachineInfoEX.MajorType,
                            TenantID = repo.myEntity.EncryptProvData(machine.UniqueMachine_ID, server.MachineInfoEX.TenantID).FirstOrDefault(),
                            SubscriptionID = repo.myEntity.EncryptProvData(machine.UniqueMachine_ID, server.MachineInfoEX.SubscriptionID).FirstOrDefault(),
                            AppID = repo.myEntity.EncryptProvData(machine.UniqueMachine_ID, server.MachineInfoEX.AppID).FirstOrDefault(),
                            AppKey = repo.myEntity.EncryptProvData(machine.UniqueMachine_ID, server.MachineInfoEX.AppKey).FirstOrDefault(),
                        });
                        break;
                    //Gateway
                    case 3:
                        repo.AddGateway(new Gateway()
                        {
                            Gateway_ID = machine.UniqueMachine_ID,
                            GatewayType_fk = server.MachineInfoEX.GatewayType,
                        });
                        break;
                    //Guest
                    case 4:
                        repo.AddGuest(new Guest()
                        {
                            Hardware_ID = machine.UniqueMachine_ID
                        });
                        break;
                    //RemotePC
                    case 5:
                        repo.AddRPC(new RemotePC()
                        {
                            Remotepc_ID = machine.UniqueMachine_ID
                        });
                        break;
                    //PA
                    case 7:
                        // As in AddMachineTypeIfNeeded, a PA gets a connection row with no start
                        // or end time in place of a type row.
                        repo.AddPAConnection(new PublishingAgentConnection()
                        {
                            PublishingAgent_fk = machine.UniqueMachine_ID
                        });
                        break;
                    //EnrollmentServer
                    case 46:
                        repo.AddEnrollmentServer(new EnrollmentServer()
                        {
                            EnrollmentServer_ID = machine.UniqueMachine_ID
                        });
                        break;
                    default:
                        break;
                }

                return true;
            }

            catch (Exception ex)
            {
                Logging.LogEx(LogLevel.Error, 101, 0, "Logic::SaveMachine Exception: {0}", ex.Message);

                return false;
            }
        }

        /// <summary>
        /// Saves one host pool from a pool-list report in the same order as SaveMachine: first the
        /// site's pool hash, then an update for a known pool or an add for a new one. The add
        /// copies the same twelve fields that GetHPool reads, and no provider ID is set. Any
        /// exception is logged and returns false.
        /// </summary>
        internal bool SaveHPool(HPoolInfo hPoolInfo, string hPoolHash, int siteId)
        {
            try
            {
                EnvironmentRepository repo = new EnvironmentRepository();
                //Update Hash for Site

                if (!repo.UpdateHPoolHash(siteId, hPoolHash))
                {
                    Logging.LogEx(LogLevel.Error, 101, 0, "Failed to Update HPool Hash");
                    return false;
                }

                //Check Exists
                if (repo.isExistingHPool(hPoolInfo.HPoolID))
                    return UpdateHPoolInfo(hPoolInfo);

                HostPool hPool = new HostPool()
                {
                    UniqueHPool_ID = hPoolInfo.HPoolID,
                    HPool_RASID = hPoolInfo.TuxHPoolID,
                    HPool_Name = hPoolInfo.HPoolName,
                    HPool_Type = hPoolInfo.HPoolType,
                    HPool_MaxSess = hPoolInfo.HPoolMaxSess,
                    HPoolDeleted = hPoolInfo.HPoolDeleted,
                    HPoolCreated = hPoolInfo.HPoolCreated,
                    HPool_Templated = hPoolInfo.HPoolTemplated,
                    HPool_Autoscale = hPoolInfo.HPoolAutoscale,
                    HPool_RemoveHosts = hPoolInfo.HPoolAutoscaleRemoveHosts,
                    HPool_PowerOnDemand = hPoolInfo.HPoolPowerHostsOnDemand,
                    HPool_AzureID = hPoolInfo.HPoolAzureID,
                };

                //Add Hostpool
                if (!repo.AddHPool(hPool))
                {
                    Logging.LogEx(LogLevel.Error, 101, 0, "Failed to Add HostPool - HostPool ID: {0}, HostPool Type {1}", hPool.HPool_RASID, hPool.HPool_Type);
                    return false;
                }

                return true;
            }

            catch (Exception ex)
            {
                Logging.LogEx(LogLevel.Error, 101, 0, "Logic::SaveHPool Exception: {0}", ex.Message);

                return false;
            }
        }

        /// <summary>
        /// Records one host-pool action for a guest: it finds or creates the pool, moves the
        /// guest's machine into it when that machine is stored, and adds a history row. Each step
        /// that fails returns false, and anything earlier steps already wrote stays. A null
        /// HPActionInfo throws inside the try and returns false.
        /// </summary>
        internal bool SaveHPAction(HPActionInfo HPActionInfo)
        {
            try
            {
                EnvironmentRepository repo = new EnvironmentRepository();

                // Looks the pool up by its RAS ID together with its type, so the same RAS ID under
                // another type is treated as a different pool.
                HPoolInfo hPoolInfo = GetHPool(HPActionInfo.HPoolID, HPActionInfo.HPoolType);

                // The guest's provider is applied only to a pool that already exists; a new pool
                // takes its provider ID from HPActionInfo.ServerID instead.
                string providerForGuest = repo.GetProviderForGuestID(HPActionInfo.GuestID);

                if (providerForGuest != null && hPoolInfo != null)
                    hPoolInfo.HPoolProviderID = providerForGuest;

                // A pool found by RAS ID and type is updated with the provider and the creation
                // time. Otherwise a pool is created whose unique ID StaticLogic.HighLow builds
                // from the type and the RAS ID. Its name, type, maximum sessions and RAS ID come
                // from the action, while the deleted, templated, autoscale, power and Azure fields
                // come from a fresh HPoolInfo.
                if (hPoolInfo != null)
                {
                    // An existing creation time is kept; the action timestamp fills it only when
                    // none was recorded.
                    if (hPoolInfo.HPoolCreated == null)
                        hPoolInfo.HPoolCreated = HPActionInfo.Timestamp;

                    //Update HP
                    if (!UpdateHPoolInfo(hPoolInfo))
                    {
                        Logging.LogEx(LogLevel.Error, 101, 0, "Failed to Update HostPool - HostPool ID: {0}, HostPool Type {1}", hPoolInfo.HPoolID, hPoolInfo.HPoolType);

                        return false;
                    }

                }
                else
                {

                    //Add the HP in if it doesnt exist, under the unique ID that HostPoolInfo gives it
                    hPoolInfo = new HPoolInfo() { HPoolID = StaticLogic.HighLow(HPActionInfo.HPoolType, HPActionInfo.HPoolID) };
                    //Construct a HP
                    HostPool hPool = new HostPool()
                    {
                        UniqueHPool_ID = hPoolInfo.HPoolID,
                        HPool_RASID = HPActionInfo.HPoolID,
                        HPool_Name = HPActionInfo.HPoolName,
                        HPool_Type = HPActionInfo.HPoolType,
                        HPool_MaxSess = HPActionInfo.HPoolMaxSess,
                        HPoolDeleted = hPoolInfo.HPoolDeleted,
                        HPoolCreated = HPActionInfo.Timestamp,
                        HPool_ProviderID = HPActionInfo.ServerID,
                        HPool_Templated = hPoolInfo.HPoolTemplated,
                        HPool_Autoscale = hPoolInfo.HPoolAutoscale,
                        HPool_RemoveHosts = hPoolInfo.HPoolAutoscaleRemoveHosts,
                        HPool_PowerOnDemand = hPoolInfo.HPoolPowerHostsOnDemand,
                        HPool_AzureID = hPoolInfo.HPoolAzureID,
                    };

                    //Add Hostpool
                    if (!repo.AddHPool(hPool))
                    {
                        Logging.LogEx(LogLevel.Error, 101, 0, "Failed to Add HostPool - HostPool ID: {0}, HostPool Type {1}", hPool.HPool_RASID, hPool.HPool_Type);
                        return false;
                    }
                }

                //Machine Update is before History incase foreign key constraint
                if (repo.isExistingMachine(HPActionInfo.GuestID))
                {
                    // hPoolInfo.HPoolID is the unique pool ID found by the RAS ID lookup, not
                    // HPActionInfo.HPoolID, which is the RAS ID.
                    if (!UpdateMachineHostPool(HPActionInfo.GuestID, hPoolInfo.HPoolID))
                    {
                        Logging.LogEx(LogLevel.Error, 101, 0, "Failed to Update HostPool {0} In Machine Table for Machine {1}", hPoolInfo.HPoolID, HPActionInfo.GuestID);
                        return false;
                    }
                }

                //Add History
                HostPoolAction hPActionHistory = new HostPoolAction()
                {
                    HostPool_fk = hPoolInfo.HPoolID,
                    Machine_fk = HPActionInfo.GuestID,
                    Action = HPActionInfo.Action,
                    Source = 0,
                    Timestamp = HPActionInfo.Timestamp,
                };

                // The history row is added even when the guest has no machine row, since the
                // isExistingMachine check above guards only the pool move. Source is always 0
                // here, and HostPool_fk is the unique pool ID, not the RAS ID.
                if (!repo.AddHPAction(hPActionHistory))
                {
                    Logging.LogEx(LogLevel.Error, 101, 0, "Failed to Add HostPool Action - HostPool : {0}, Machine {1}", hPActionHistory.HostPool_fk, hPActionHistory.Machine_fk);
                    return false;
                }


                return true;
            }

            catch (Exception ex)
            {
                Logging.LogEx(LogLevel.Error, 101, 0, "Logic::SaveHPAction Exception: {0}", ex.Message);

                return false;
            }
        }

        /// <summary>
        /// Stores one disk optimisation record through ConnectionRepository, not
        /// EnvironmentRepository. The bool IsCostOpt is stored as 1 or 0, a null record returns
        /// false, and repository exceptions are not caught.
        /// </summary>
        internal bool SaveDiskOptimization(DiskOptInfo diskOptInfo)
        {
            if (diskOptInfo == null)
                return false;

            DiskOptimization diskOptimization = new DiskOptimization()
            {
                ProviderID = diskOptInfo.ProviderID,
                GuestID = diskOptInfo.GuestID,
                DiskOrigType = diskOptInfo.DiskOrigType,
                DiskType = diskOptInfo.DiskType,
                DiskID = diskOptInfo.DiskID,
                IsCostOpt = diskOptInfo.IsCostOpt ? 1 : 0,
                Timestamp = diskOptInfo.Timestamp
            };

            ConnectionRepository repo = new ConnectionRepository();
            return repo.AddDiskOptimization(diskOptimization);

        }

        /// <summary>
        /// Reached only from UpdateServerState for the deleted state. An unknown machine is logged
        /// and returns false, so no state log row follows.
        /// </summary>
        private bool DeleteServer(AgentState agentState)
        {

            EnvironmentRepository repo = new EnvironmentRepository();

            Machine machineInfo = repo.GetMachine(agentState.MachineID);

            if (machineInfo == null)
            {
                Logging.LogEx(LogLevel.Error, 101, 0, "Logic::DeleteServer Server {0} not found", agentState.MachineID);

                return false;
            }

            // The machine is marked deleted with the agent's timestamp rather than removed.
            machineInfo.DeletedOn = agentState.Timestamp;


            return repo.DeleteServer(machineInfo);
        }

        /// <summary>
        /// Static pass-through to the repository's server hash deletion with no catch; the
        /// host-pool counterpart follows.
        /// </summary>
        public static bool DeleteServerHash()
        {
            return new EnvironmentRepository().DeleteServerHash();
        }

        public static bool DeleteHPoolHash()
        {
            return new EnvironmentRepository().DeleteHPoolHash();
        }
        #endregion
    }
}
