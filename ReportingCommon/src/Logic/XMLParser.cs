/*
 * Each public handler takes the XML body of one agent command and either stores what it carries or
 * answers a query on the same connection. Parse and First turn RootXML item elements into model
 * objects through XmlSerializer. They return null on any failure, so most handlers then return
 * false. For the list handlers, ReportingAPI receives that null. Serialize and Reply do the
 * reverse: they wrap reply elements in one RootXML element and send it over the TcpClient through
 * Protocol. A version mismatch recorded in GlobalConsts.ErrorCode stops both the version and init
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Xml.Linq;
using System.Xml.Serialization;

using CSHelpers;
using ReportingCommon.Logic.Methods;
using ReportingCommon.Model;
using ApplicationConnection = ReportingCommon.Model.ApplicationConnection;
using Notification = ReportingCommon.Model.Notification;
using UserExperience = ReportingCommon.Model.UserExperience;

namespace ReportingCommon.Logic
{
    /// <summary>
    /// Turns each command's body (RootXML holding one element per item, named after its model
    /// class, with one element per property) into the model classes, hands them to ReportingAPI
    /// and writes the replies on the connection's socket.
    /// </summary>
    public class XMLParser
    {
        TcpClient m_Connection;
        /// <summary>
        /// Identifies this connection to SetEnvironment and ClosePublishingAgent, and finds its
        /// active environment in the shared cache.
        /// </summary>
        long m_ConnectionCount;
        /// <summary>
        /// One ReportingAPI per parser, so every handler of this connection goes through the same
        /// instance.
        /// </summary>
        ReportingAPI m_Api = new ReportingAPI();

        public XMLParser(TcpClient connection, long connectionCount)
        {
            m_Connection = connection;
            m_ConnectionCount = connectionCount;
        }

        /// <summary>
        /// The items of type T in the body; null when the body cannot be parsed.
        /// </summary>
        static List<T> Parse<T>(XDocument document)
        {
            try
            {
                var serializer = new XmlSerializer(typeof(T));
                // Each item element is turned back into text and deserialized on its own, and
                // elements with other names are skipped. A body with no matching items gives an
                // empty list, not null. A document without a root throws here and also ends in
                // null.
                return document.Root.Elements(typeof(T).Name).Select(e => (T)serializer.Deserialize(new StringReader(e.ToString()))).ToList();
            }
            catch (Exception e)
            {
                // One bad item discards the whole list, not just that item.
                Logging.LogEx(LogLevel.Warning, EventIDs.GenericInfo, 0, "Cannot parse {0}: {1}", typeof(T).Name, e.Message);
                return null;
            }
        }

        static T First<T>(XDocument document) where T : class
        {
            // Null both when parsing failed and when the body holds no item of type T.
            return Parse<T>(document)?.FirstOrDefault();
        }

        bool Reply(ushort command, params object[] content)
        {
            // XElement flattens content that is a sequence of elements, such as Serialize's
            // result, into direct children of RootXML. The text is sent unformatted, and the
            // result is whatever Protocol reports.
            return Protocol.Send2XXmlDocument(m_Connection, command, new XElement(XmlTags.RootXML, content).ToString(SaveOptions.DisableFormatting));
        }

        static XElement Error(ReplyCodes code)
        {
            return new XElement(XmlTags.Error, (int)code);
        }

        static IEnumerable<XElement> Serialize<T>(IEnumerable<T> items)
        {
            var serializer = new XmlSerializer(typeof(T));
            // An empty namespace list stops XmlSerializer from adding xsi and xsd declarations to
            // every item element.
            var none = new XmlSerializerNamespaces(new[] { System.Xml.XmlQualifiedName.Empty });
            foreach (var item in items)
            {
                // Runs lazily: items are only serialized when the RootXML element built in Reply
                // enumerates them.
                var text = new StringWriter();
                serializer.Serialize(text, item, none);
                yield return XElement.Parse(text.ToString());
            }
        }

        /// <summary>
        /// The id under which ReportingAPI keeps a machine's data: agent ids of machines other than
        /// guests are combined with their type.
        /// </summary>
        static string StoredID(string id, int machineType)
        {
            // A guest's id passes through unchanged. Any other type first goes through
            // Convert.ToInt32, which throws on non-numeric text, and is then combined with the
            // type by HighLow.
            return machineType == Commands.REPORTING_TYPE_GUEST ? id : StaticLogic.HighLow(machineType, Convert.ToInt32(id));
        }

        public bool SendVersionReply(bool versionMatch)
        {
            return Reply(GlobalConsts.REPORTING_CMD_VERSION_REPLY, Error(versionMatch ? ReplyCodes.Ok : ReplyCodes.VersionMismatch));
        }

        public bool SendInitReply()
        {
            // Echoes the whole global error code along with the hash of the cost optimization
            // settings ReportingAPI currently holds.
            return Reply(GlobalConsts.REPORTING_CMD_INIT_REPLY, Error(GlobalConsts.ErrorCode),
                new XElement(XmlTags.AISettingsHash, m_Api.GetCostOptimizationSettingsHash()));
        }

        public bool OnVersionQuery(XDocument document, ref bool bRes)
        {
            // A mismatch was answered already; the agent cannot go on.
            if (GlobalConsts.ErrorCode.HasFlag(ReplyCodes.VersionMismatch))
            {
                // No further reply is sent: bRes is cleared and the method still returns true.
                bRes = false;
                return true;
            }
            return SendVersionReply(true);
        }

        public bool OnInitQuery(XDocument document, ref bool bRes, ref bool bDisconnect)
        {
            if (GlobalConsts.ErrorCode.HasFlag(ReplyCodes.VersionMismatch))
            {
                bRes = false;
                return true;
            }
            TUXEnvironment environment = First<TUXEnvironment>(document);
            if (environment == null)
                return false;
            bool isValidFarm = true;
            // isValidFarm starts true and SetEnvironment may clear it; its final value becomes
            // bRes.
            bool accepted = m_Api.SetEnvironment(environment, ref isValidFarm, m_ConnectionCount);
            // Only ever raised here, never cleared: an accepted environment sets it.
            bDisconnect |= accepted;
            // The reply goes out even when the environment was rejected; the result is true only
            // if both the store and the send succeeded.
            bool sent = SendInitReply();
            bRes = isValidFarm;
            return accepted && sent;
        }

        /// <summary>
        /// Checks the agent's shared key against the farm's secret key; a farm without one takes it.
        /// </summary>
        public bool OnSharedSecret(XDocument document)
        {
            string key = document.Root?.Element(XmlTags.SharedKey)?.Value;
            // Missing key element, missing shared cache or no active environment for this
            // connection all fail without any reply.
            if (key == null || Cache._ThreadShared == null || !Cache._ThreadShared.TryGetActiveEnvironment(m_ConnectionCount, out var environment))
                return false;
            if (environment.SecretKey == null)
            {
                // The first key wins: an environment without a secret stores this one and persists
                // it, so the comparison below succeeds; later keys must match it.
                environment.SecretKey = key;
                new EnvironmentLogic().isEnviromentUpdate(environment);
            }
            // A wrong key gets SharedKeyError, yet the method still returns true if that reply was
            // sent.
            return Reply(GlobalConsts.REPORTING_CMD_SHAREDSECRET_REPLY, Error(environment.SecretKey == key ? ReplyCodes.Ok : ReplyCodes.SharedKeyError));
        }

        public bool OnServerList(XDocument document)
        {
            Servers servers = First<Servers>(document);
            // An empty or unparsable body returns false without calling ReportingAPI.
            return servers != null && m_Api.ServerList(servers);
        }

        /// <summary>
        /// These handlers pass the parsed list on as is, including null after a parse failure;
        /// ReportingAPI's handling of it decides the result.
        /// </summary>
        public bool OnDeviceInfo(XDocument document) { return m_Api.DeviceInfo(Parse<DeviceInfo>(document)); }

        public bool OnUserInfo(XDocument document) { return m_Api.UserInfo(Parse<UserInfo>(document)); }

        public bool OnSessionInfo(XDocument document) { return m_Api.SessionInfo(Parse<Session>(document)); }

        public bool OnAppConnection(XDocument document) { return m_Api.AppConnection(Parse<ApplicationConnection>(document)); }

        public bool OnOSInfo(XDocument document) { return m_Api.OSInfo(Parse<OSInfo>(document)); }

        public bool OnGuestInfo(XDocument document) { return m_Api.GuestInfo(Parse<GuestInfo>(document)); }

        public bool OnAgentState(XDocument document) { return m_Api.AgentState(Parse<AgentState>(document)); }

        public bool OnServerHealth(XDocument document) { return m_Api.ServerHealth(Parse<MachineHealth>(document)); }

        public bool OnNotification(XDocument document) { return m_Api.Notification(Parse<Notification>(document)); }

        public bool OnLogonDetailsInfo(XDocument document) { return m_Api.LogonDetailsInfo(Parse<LogonDetails>(document)); }

        public bool OnUserExperienceInfo(XDocument document) { return m_Api.UserExperienceInfo(Parse<UserExperience>(document)); }

        public bool OnHPActionInfo(XDocument document) { return m_Api.HPActionInfo(Parse<HPActionInfo>(document)); }

        public bool OnDiskOptimizationInfo(XDocument document) { return m_Api.DiskOptimizationInfo(Parse<DiskOptInfo>(document)); }

        public bool OnHostPoolInfo(XDocument document)
        {
            HPoolsList hostPools = First<HPoolsList>(document);
            return hostPools != null && m_Api.HostPoolInfo(hostPools);
        }

        public bool OnCostOptimizationSettings(XDocument document)
        {
            // Only AISettings is required. Its children are rewrapped in a fresh RootXML, and Hash
            // stays null when AISettingsHash is absent.
            XElement settings = document.Root?.Element(XmlTags.AISettings);
            if (settings == null)
                return false;
            return m_Api.CostOptimizationSettingsToRegistry(new CostOptimizationSettings
            {
                Hash = document.Root.Element(XmlTags.AISettingsHash)?.Value,
                Xml = new XElement(XmlTags.RootXML, settings.Elements()).ToString()
            });
        }

        public bool OnReportListQuery(XDocument document)
        {
            ReportListQuery query = First<ReportListQuery>(document);
            // Sends SSRSLogic's document as its OuterXml directly, without Reply's RootXML
            // wrapper.
            return query != null && Protocol.Send2XXmlDocument(m_Connection, GlobalConsts.REPORTING_CMD_REPORTLIST, SSRSLogic.SendReportListReply(query).OuterXml);
        }

        public bool OnReloadSettings(ClientConnection.CallbackEventHandler callback)
        {
            // Always true, also when no callback was given.
            callback?.Invoke();
            return true;
        }

        public bool GetActiveSessions(XDocument document)
        {
            Session query = First<Session>(document);
            if (query == null)
                return false;
            // Replies with one element per active session of that machine, possibly none.
            return Reply(GlobalConsts.REPORTING_CMD_ACTIVESESSIONS_REPLY, Serialize(new ConnectionLogic().GetActiveSessions(StoredID(query.ServerID, query.MachineType))));
        }

        public bool GetCpuHealth(XDocument document)
        {
            // The method group binds to a fresh ConnectionLogic, so each query reads through its
            // own instance.
            return HealthReply(document, new ConnectionLogic().GetLastProcessorHealth, GlobalConsts.REPORTING_CMD_ACTIVECPU_REPLY);
        }

        public bool GetMemHealth(XDocument document)
        {
            return HealthReply(document, new ConnectionLogic().GetLastMemoryHealth, GlobalConsts.REPORTING_CMD_ACTIVEMEM_REPLY);
        }

        bool HealthReply(XDocument document, Func<string, MachineHealth> lastHealth, ushort command)
        {
            MachineHealth query = First<MachineHealth>(document);
            if (query == null)
                return false;
            // Health queries take their type from ServerType, whereas session queries use
            // MachineType.
            MachineHealth health = lastHealth(StoredID(query.ServerID, query.ServerType));
            // No stored value gives an empty RootXML reply rather than a failure.
            return Reply(command, Serialize(health == null ? new MachineHealth[0] : new[] { health }));
        }

        /// <summary>
        /// Zeroes the counters this connection's agent reported, as it no longer reports them.
        /// </summary>
        public bool ZeroHealthCounter()
        {
            string thread = Cache._ThreadLocal?.Value?.ThreadID;
            // No thread id or no shared cache means nothing to zero, which counts as success.
            if (thread == null || Cache._ThreadShared == null)
                return true;
            bool zeroed = true;
            // ToList copies the matches before any Zero call runs. Using &= means every counter is
            // still tried after a failure, and the result is false if any of them failed.
            foreach (var health in Cache._ThreadShared.MachineProcesorHealth.Where(h => h.ThreadID == thread).ToList())
                zeroed &= m_Api.ZeroCPUCounter(health);
            foreach (var health in Cache._ThreadShared.MachineMemoryHealth.Where(h => h.ThreadID == thread).ToList())
                zeroed &= m_Api.ZeroMEMCounter(health);
            foreach (var health in Cache._ThreadShared.MachineDiskReadHealth.Where(h => h.ThreadID == thread).ToList())
                zeroed &= m_Api.ZeroREADCounter(health);
            foreach (var health in Cache._ThreadShared.MachineDiskWriteHealth.Where(h => h.ThreadID == thread).ToList())
                zeroed &= m_Api.ZeroWRITECounter(health);
            return zeroed;
        }

        public bool OnClosedPublishingAgent()
        {
            return m_Api.ClosePublishingAgent(m_ConnectionCount);
        }
    }
}
