/*
 * Drives the reporting server through Agent test links: each test sends numbered message bodies,
 * built with Item and the Init, Session and AgentState helpers, and then checks either the reply
 * that Receive returns (a reply code and its XML) or the rows that fresh repository contexts read
 * back. Init, for farm 1 and publishing agent 7, comes before every message that stores data.
 * Database checks follow either Sync or the end of the agent's using block. Machines, pools and
 * agents are asserted under their combined ids, which are computed as type × 4294967296 + id.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using ReportingCommon.Logic;
using ReportingCommon.Model;
using ReportingCommon.Repositories;
using Xunit;

namespace ReportingTests
{
    public class AgentLinkTests
    {
        // Agent ids of machines other than guests are stored combined with their type (high word):
        // terminal server 3 is 1:3, the agent 7 is 6:7.
        const string Server3 = "4294967299", Agent7 = "25769803783";
        /// <summary>
        /// Every session, state and health report is stamped with Started, so stored Started and
        /// Ended columns can be compared with it exactly or checked as later than it.
        /// </summary>
        static readonly DateTime Started = new DateTime(2024, 5, 1, 9, 0, 0);

        public AgentLinkTests()
        {
            // xUnit builds a new instance for every test, so World.Start runs before each one.
            World.Start();
        }

        /// <summary>
        /// One item of a body: an element named after its model class, one element per property.
        /// </summary>
        static XElement Item(string type, object properties)
        {
            // Reads the anonymous object's properties by reflection. A property that holds an
            // XElement, as in the Servers and HPoolsList bodies, becomes a nested element, and
            // byte arrays such as SIDs are written as Base64 text.
            return new XElement(type, properties.GetType().GetProperties().Select(p =>
            {
                object value = p.GetValue(properties);
                return new XElement(p.Name, value is byte[] bytes ? Convert.ToBase64String(bytes) : value);
            }));
        }

        static Tuple<ushort, XElement> Init(Agent agent, int farm = 1, int publishingAgent = 7)
        {
            // Sends code 3. TuxPAID 7 is the agent the tests call Agent7 (type 6, id 7: 6 ×
            // 4294967296 + 7 = 25769803783). Tests expect reply code 4, with Error 0 when the farm
            // is accepted.
            agent.Send(3, Item("TUXEnvironment", new
            {
                FarmID = farm, SiteID = 1, TuxPAID = publishingAgent, FarmName = "Farm", FarmMode = 0, SiteName = "Site", PubAgName = "pa",
                Language = "en", OperatingSystem = "Windows Server 2022", TimeZone = "UTC", CustomFolder = ""
            }));
            return agent.Receive();
        }

        static XElement Session(int sessionID = 5, int state = 0, bool idle = false, string sid = "S-1-5-21-1")
        {
            // ServerID 3 with MachineType 1 makes the session belong to Server3 (1 × 4294967296 +
            // 3 = 4294967299). Timestamp, SessionStarted and Ended all equal Started.
            return Item("Session", new
            {
                ClientName = "client1", ServerID = 3, User = "alice", MachineType = 1, SessionID = sessionID, SessionType = 1,
                SessionName = "RDP-Tcp#1", SessionState = state, Idle = idle, Protocol = 1, SID = Encoding.ASCII.GetBytes(sid),
                Timestamp = Started, SessionStarted = Started, Ended = Started, HPoolID = 0, HPoolType = 0
            });
        }

        /// <summary>
        /// The state of terminal server 3 as the agent 7 sees it.
        /// </summary>
        static XElement AgentState(int state, DateTime timestamp)
        {
            // PublishingAgent is sent already combined, while MachineID is sent as the bare 3
            // together with its type.
            return Item("AgentState", new { MachineID = 3, MachineType = 1, State = state, Timestamp = timestamp, PublishingAgent = Agent7 });
        }

        [Fact]
        public void AVersionMismatchIsAnsweredAndEndsTheConnection()
        {
            using (var agent = new Agent())
            {
                // A body sent with version 2 is expected to get reply code 2 with Error 1. After
                // that, Read must give 0, which is how this test checks that the connection ends.
                agent.Send(1, "<RootXML/>", version: 2);
                var reply = agent.Receive();
                Assert.Equal(2, reply.Item1);
                Assert.Equal("1", reply.Item2.Element("Error").Value);
                Assert.Equal(0, agent.Read());
            }
        }

        [Fact]
        public void AMalformedBodyIsSkippedAndTheLinkGoesOn()
        {
            using (var agent = new Agent())
            {
                // The code 6 body is cut off before its closing tags. The code 1 message that
                // follows must still be answered, with Error 0.
                agent.Send(6, "<RootXML><DeviceInfo>");
                agent.Send(1, "<RootXML/>");
                var reply = agent.Receive();
                Assert.Equal(2, reply.Item1);
                Assert.Equal("0", reply.Item2.Element("Error").Value);
            }
        }

        [Fact]
        public void InitStoresTheFarmAndAnotherFarmOrASecondInitIsRefusedAndDisconnected()
        {
            using (var agent = new Agent())
            {
                // Init must store farm 1, site 1 and the publishing agent's machine under Agent7,
                // and open exactly one connection row for that agent.
                var reply = Init(agent);
                Assert.Equal(4, reply.Item1);
                Assert.Equal("0", reply.Item2.Element("Error").Value);
                var db = new EnvironmentRepository().myEntity;
                Assert.Equal("Farm", db.Farms.Single(f => f.TuxFarm_ID == 1).Name);
                Assert.Equal("Site", db.Sites.Single(s => s.Site_ID == 1).Name);
                Assert.Equal("pa", db.Machines.Single(m => m.UniqueMachine_ID == Agent7).Name);
                Assert.Single(db.PublishingAgentConnections, c => c.PublishingAgent_fk == Agent7);

                using (var other = new Agent())
                {
                    // A second agent for farm 2, while farm 1 is connected, gets Error 2 and then
                    // has nothing more to read. No second farm row may be written.
                    reply = Init(other, farm: 2);
                    Assert.Equal(4, reply.Item1);
                    Assert.Equal("2", reply.Item2.Element("Error").Value);
                    Assert.Equal(0, other.Read());
                }
                Assert.Single(new EnvironmentRepository().myEntity.Farms);

                // Repeating Init on an agent that is already set up ends that agent's link too.
                Init(agent);
                Assert.Equal(0, agent.Read());
            }
            // Leaving the using block must close the agent's connection row with an Ended later
            // than its Started.
            var pa = new EnvironmentRepository().myEntity.PublishingAgentConnections.Single(c => c.PublishingAgent_fk == Agent7);
            Assert.True(pa.Ended > pa.Started);
        }

        [Fact]
        public void TheServerListStoresMachinesUnderTheirCombinedIdsAndLaterReportsUpdateThem()
        {
            using (var agent = new Agent())
            {
                Init(agent);
                // MachineInfo is nested inside Servers. Machine 3 of type 1 is expected to be
                // stored under Server3, and ServerHash h1 is expected on the site.
                agent.Send(5, Item("Servers", new
                {
                    SiteID = 1, ServerHash = "h1",
                    Machines = Item("MachineInfo", new { MachineID = 3, MachineName = "ts1", TimeZone = "UTC", MachineType = 1 })
                }));
                // OSInfo for the same machine then replaces the operating system and language
                // given in the server list. The AgentState that follows logs state 4 against the
                // combined id.
                agent.Send(10, Item("OSInfo", new { MachineID = 3, MachineType = 1, OperatingSystem = "Windows Server 2019", Language = "de" }));
                agent.Send(12, AgentState(4, Started));
                agent.Sync();
            }
            var db = new EnvironmentRepository().myEntity;
            var machine = db.Machines.Single(m => m.UniqueMachine_ID == Server3);
            // TuxMachine_ID keeps the bare 3, while UniqueMachine_ID holds the combined value.
            Assert.Equal(new object[] { "ts1", 3, 1, "Windows Server 2019", "de" },
                new object[] { machine.Name, machine.TuxMachine_ID, machine.Site_fk, machine.OperatingSystem, machine.Language });
            Assert.Single(db.TerminalServers, t => t.TerminalServer_ID == Server3);
            Assert.Equal("h1", db.Sites.Single().ServerHash);
            Assert.Equal(4, db.MachineStateLogs.Single(l => l.Machine_fk == Server3).MachineState_fk);
        }

        [Fact]
        public void ASessionOpensItsSessionAndConnectionIsListedActiveAndAnAppIsStoredAgainstIt()
        {
            using (var agent = new Agent())
            {
                Init(agent);
                agent.Send(7, Session());
                // The application connection names the same SessionID and SessionStarted as the
                // session sent before it, and it is stored against that session.
                agent.Send(8, Item("ApplicationConnection", new
                {
                    ServerID = 3, MachineType = 1, Started = Started.AddMinutes(1), Ended = Started.AddMinutes(1),
                    AppID = 1, AppName = "notepad", PID = 42, SessionID = 5, SessionStarted = Started
                }));
                agent.Sync();

                var db = new ConnectionRepository().myEntity;
                var session = db.RDSessions.Single();
                // RDPSession_ID keeps the agent's session number 5, while Session_ID is the stored
                // key that the connection and application rows point to.
                Assert.Equal(new object[] { 5, Server3, Started, Started, "alice" },
                    new object[] { session.RDPSession_ID, session.Machine_fk, session.Started, session.Ended, db.Users.Single().Username });
                var connection = db.RDConnections.Single();
                // The client name ends up as the connection's Device_fk.
                Assert.Equal(new object[] { session.Session_ID, "client1", Started }, new object[] { connection.Session_fk, connection.Device_fk, connection.Ended });
                var app = db.ApplicationConnections.Single();
                Assert.Equal(new object[] { session.Session_ID, "notepad", 42 }, new object[] { app.Session_fk, app.ApplicationName, app.PID });

                // Code 18 asks for server 3's sessions. Reply code 19 is expected to list the
                // session just sent.
                agent.Send(18, Item("Session", new { ServerID = 3, MachineType = 1 }));
                var reply = agent.Receive();
                Assert.Equal(19, reply.Item1);
                Assert.Equal("alice", reply.Item2.Element("Session").Element("User").Value);
            }
        }

        [Fact]
        public void ADisconnectForASessionThatCannotBeStoredLeavesTheRestOfTheBatch()
        {
            using (var agent = new Agent())
            {
                Init(agent);
                // One body carries two sessions. The first is a disconnect (state 1) with an empty
                // SID and cannot be stored, yet session 6 after it must still be saved.
                agent.Send(7, new XElement("RootXML", Session(state: 1, sid: ""), Session(sessionID: 6)).ToString());
                agent.Sync();
                Assert.Equal(6, new ConnectionRepository().myEntity.RDSessions.Single().RDPSession_ID);
            }
        }

        [Fact]
        public void ALostMachinesSessionsAreClosedAndNoLongerListedButALogonKeepsThem()
        {
            using (var agent = new Agent())
            {
                Init(agent);
                // The session is idle, so there is an idle connection row that the later state can
                // end.
                agent.Send(7, Session(idle: true));
                foreach (int state in new[] { 0, -1 })
                {
                    // After state 0 one session is still listed; after state -1, an hour later,
                    // none is. The session and idle connection rows must then end at that hour,
                    // and a processor health of 0 must be stored for the machine.
                    agent.Send(12, AgentState(state, Started.AddHours(1)));
                    agent.Send(18, Item("Session", new { ServerID = 3, MachineType = 1 }));
                    Assert.Equal(state == 0 ? 1 : 0, agent.Receive().Item2.Elements("Session").Count());
                }
                var db = new ConnectionRepository().myEntity;
                Assert.Equal(Started.AddHours(1), db.RDSessions.Single().Ended);
                Assert.Equal(Started.AddHours(1), db.IdleConnections.Single().Ended);
                Assert.Equal(0, db.ProcessorHealths.Single(h => h.Machine_fk == Server3).Health);
            }
        }

        [Fact]
        public void HealthCountersAreStoredAndTheQueriesAnswerWithTheNamedMachinesLastStoredCounter()
        {
            using (var agent = new Agent())
            {
                Init(agent);
                // Two counters are sent for server 3 and two for server 4. Counter type 0 is read
                // back from ProcessorHealths and type 1 from MemoryHealths, as 40 and 60 for
                // server 3.
                foreach (var counter in new[] { new { ServerID = 3, CounterType = 0, Counter = 40 }, new { ServerID = 3, CounterType = 1, Counter = 60 },
                    new { ServerID = 4, CounterType = 0, Counter = 10 }, new { ServerID = 4, CounterType = 1, Counter = 20 } })
                    agent.Send(15, Item("MachineHealth", new { counter.ServerID, ServerType = 1, counter.CounterType, counter.Counter, Timestamp = Started }));
                agent.Sync();
            }
            var db = new EnvironmentRepository().myEntity;
            Assert.Equal(40, db.ProcessorHealths.Single(h => h.Machine_fk == Server3 && h.Timestamp == Started).Health);
            Assert.Equal(60, db.MemoryHealths.Single(h => h.Machine_fk == Server3 && h.Timestamp == Started).Health);

            // After a reconnect the cache is empty: the replies are the last stored rows, the zeros
            // written when the agent went.
            using (var agent = new Agent())
            {
                Init(agent);
                // Each tuple holds the query code, the expected reply code and the expected
                // counter: 20 is answered with 21 and 22 with 23, and each carries Server3 and 0.
                foreach (var query in new[] { Tuple.Create(20, 21, "0"), Tuple.Create(22, 23, "0") })
                {
                    agent.Send((ushort)query.Item1, Item("MachineHealth", new { ServerID = 3, ServerType = 1 }));
                    var reply = agent.Receive();
                    Assert.Equal(query.Item2, reply.Item1);
                    var health = reply.Item2.Elements("MachineHealth").Single();
                    Assert.Equal(new[] { Server3, query.Item3 }, new[] { health.Element("ServerID").Value, health.Element("Counter").Value });
                }
            }
        }

        [Fact]
        public void ANotificationIsStored()
        {
            using (var agent = new Agent())
            {
                Init(agent);
                // The type, message and timestamp are expected back unchanged in a single
                // notification row.
                agent.Send(16, Item("Notification", new { NotifType = 3, NotifMsg = "disk full", Timestamp = Started }));
                agent.Sync();
            }
            var notification = new EnvironmentRepository().myEntity.Notifications.Single();
            Assert.Equal(new object[] { 3, "disk full", Started }, new object[] { notification.Type, notification.Message, notification.Timestamp });
        }

        [Fact]
        public void TheReportListQueryIsAnsweredWithTheDeployedSections()
        {
            // Called before the agent connects. The code 13 reply is then expected to have code 14
            // and to list five sections, Applications among them.
            StaticLogic.CheckDeployedReports();
            using (var agent = new Agent())
            {
                Init(agent);
                agent.Send(13, Item("ReportListQuery", new { Language = "en", CustomFolder = "" }));
                var reply = agent.Receive();
                Assert.Equal(14, reply.Item1);
                var sections = reply.Item2.Elements("Section").Select(s => s.Element("SectionName").Value).ToList();
                Assert.Equal(5, sections.Count);
                Assert.Contains("Applications", sections);
            }
        }

        [Fact]
        public void TheAgentDisconnectingEndsItsConnections()
        {
            using (var agent = new Agent())
            {
                Init(agent);
                agent.Send(7, Session());
                // Both messages carry Started, so every Ended that is checked below as later than
                // Started must have been written after them.
                agent.Send(12, AgentState(0, Started));
                agent.Sync();
            }
            // The global error code must still be Ok after the agent has gone.
            Assert.Equal(ReplyCodes.Ok, GlobalConsts.ErrorCode);
            var db = new ConnectionRepository().myEntity;
            var component = db.ComponentsConnections.Single();
            Assert.True(component.Ended > component.Started);
            Assert.True(db.RDConnections.Single().Ended > Started);
            Assert.True(db.RDSessions.Single().Ended > Started);
            var pa = db.PublishingAgentConnections.Single(c => c.PublishingAgent_fk == Agent7);
            Assert.True(pa.Ended > pa.Started);

            // Another agent of the farm takes over while this one is connected: when it goes, the
            // close-all ends this agent's connection with its components.
            using (var agent = new Agent())
            {
                Init(agent);
                agent.Send(12, AgentState(0, Started));
                agent.Sync();
                using (var other = new Agent())
                    Init(other, publishingAgent: 8);
            }
            Assert.All(new ConnectionRepository().myEntity.ComponentsConnections, c => Assert.True(c.Ended > c.Started));
        }

        [Fact]
        public void AUserIsCompletedFromTheDirectory()
        {
            using (var agent = new Agent())
            {
                Init(agent);
                // Only the SID and the group lists are sent. The first name root and a user name
                // starting with root@ are expected to be filled in beyond what the body holds.
                agent.Send(9, Item("UserInfo", new
                {
                    SID = Encoding.ASCII.GetBytes("S-1-5-21-0-0-0-0"), ConcatGroupSID = "S-1-5-21-0-0-1-0;", ConcatGroupNames = "root;", Timestamp = Started
                }));
                agent.Sync();
                var user = new EnvironmentRepository().myEntity.Users.Single();
                Assert.Equal("root", user.FirstName);
                Assert.StartsWith("root@", user.Username);
            }
        }

        [Fact]
        public void LogonDetailsAndUserExperienceAreStoredForTheirSession()
        {
            using (var agent = new Agent())
            {
                Init(agent);
                agent.Send(7, Session());
                // Both reports name session 5 on server 3 with the same SessionStarted, so they
                // attach to the session sent just before.
                var session = new { SessionID = 5, ServerID = 3, MachineType = 1, SessionStarted = Started, Timestamp = Started.AddMinutes(1) };
                agent.Send(25, Item("LogonDetails", new { session.SessionID, session.ServerID, session.MachineType, session.SessionStarted, session.Timestamp, ConnDuration = 4, AuthDuration = 5, UserProfile = "local" }));
                agent.Send(24, Item("UserExperience", new { session.SessionID, session.ServerID, session.MachineType, session.SessionStarted, session.Timestamp, UXEvaluator = 1, ConnectionQuality = 2, Latency = 30, TransportProtocol = 1, BandwidthAvail = 100, Reconnects = 1, Reconnects_CIR = 0, DisconnectReason = 0 }));
                agent.Sync();
                var db = new ConnectionRepository().myEntity;
                // LogonDur 9 is ConnDuration 4 plus AuthDuration 5.
                Assert.Equal(9, db.LogonDetails.Single().LogonDur);
                Assert.Equal(1, db.UserExperiences.Single().Reconnects);
                // Latency, transport protocol and connection quality also get their own rows, all
                // tied to the stored session's key.
                Assert.Equal(30, db.SDLatencies.Single().Latency);
                int stored = db.RDSessions.Single().Session_ID;
                Assert.All(db.SDTransProtocols, p => Assert.Equal(stored, p.Session_fk));
                Assert.All(db.SDConnQualities, q => Assert.Equal(stored, q.Session_fk));
            }
        }

        [Fact]
        public void GuestsHostPoolsPoolActionsAndDiskOptimizationsAreStored()
        {
            using (var agent = new Agent())
            {
                Init(agent);
                // The guest is stored under its hardware id string rather than a combined number.
                agent.Send(11, Item("GuestInfo", new { HardwareID = "guest-hw", ServerID = 2, GuestName = "guest1", Timestamp = Started }));
                agent.Send(26, Item("HPoolsList", new { SiteID = 1, HPoolHash = "h1", HPools = Item("HPoolInfo", new { HPoolID = 8, HPoolName = "pool", HPoolType = 1, HPoolMaxSess = 5 }) }));
                // Pool 8 is known from the pool list, so its action is expected under 4294967304,
                // which is 4294967296 + 8.
                agent.Send(27, Item("HPActionInfo", new { HPoolID = 8, HPoolName = "pool", HPoolType = 1, GuestID = "guest-hw", Action = 1, Timestamp = Started }));
                // A pool not stored yet is added under its combined id (type 1, pool 9).
                agent.Send(27, Item("HPActionInfo", new { HPoolID = 9, HPoolName = "new pool", HPoolType = 1, GuestID = "guest-hw", Action = 1, Timestamp = Started }));
                agent.Send(29, Item("DiskOptInfo", new { ProviderID = 1, GuestID = "guest-hw", DiskOrigType = 1, DiskType = 2, DiskID = "disk1", IsCostOpt = true, Timestamp = Started }));
                agent.Sync();
                var db = new EnvironmentRepository().myEntity;
                Assert.Equal("guest1", db.Machines.Single(m => m.UniqueMachine_ID == "guest-hw").Name);
                Assert.Single(db.Guests);
                // The new pool's combined id is 4294967296 + 9 = 4294967305.
                Assert.Equal("new pool", db.HostPools.Single(p => p.UniqueHPool_ID == "4294967305").HPool_Name);
                Assert.Equal(new[] { "4294967304", "4294967305" }, db.HostPoolActions.Select(a => a.HostPool_fk).OrderBy(p => p));
                Assert.Equal("disk1", db.DiskOptimizations.Single().DiskID);
            }
        }

        [Fact]
        public void TheSharedKeyIsCheckedSettingsReloadAndCostSettingsReachTheRegistry()
        {
            using (var agent = new Agent())
            {
                Init(agent);
                // The first shared key, k1, is accepted with Error 0. A different key, k2, then
                // gets reply 31 with Error 4, and the farm keeps k1.
                agent.Send(30, "<RootXML><SharedKey>k1</SharedKey></RootXML>");
                Assert.Equal("0", agent.Receive().Item2.Element("Error").Value);
                agent.Send(30, "<RootXML><SharedKey>k2</SharedKey></RootXML>");
                var reply = agent.Receive();
                Assert.Equal(31, reply.Item1);
                Assert.Equal("4", reply.Item2.Element("Error").Value);
                Assert.Equal("k1", new EnvironmentRepository().myEntity.Farms.Single().SecretKey);

                // Code 17 is expected to cause exactly one settings reload, counted by Reloads.
                agent.Send(17, "<RootXML/>");
                // The AI settings are expected to reach the registry: TrainDatasetSizeTime 1209600
                // becomes TrainDatasetSize 2, EnableBypassAI is 0 and the hash is h7. The next
                // Init reply must also carry h7.
                agent.Send(28, "<RootXML><CostOptAISettings><UseAIPredictions>1</UseAIPredictions><TrainDatasetSizeTime>1209600</TrainDatasetSizeTime>"
                    + "</CostOptAISettings><CostOptAISettingsHash>h7</CostOptAISettingsHash></RootXML>");
                agent.Sync();
                Assert.Equal(1, agent.Reloads);
                var key = RegistryHelper.OpenSubKey32("Software\\Elratix\\Setup\\RASREPORTING\\AIEngine", false);
                Assert.Equal(new object[] { 2, 0, "h7" }, new[] { key.GetValue("TrainDatasetSize"), key.GetValue("EnableBypassAI"), key.GetValue("CostOptAISettingsHash") });
                Assert.Equal("h7", Init(agent).Item2.Element("CostOptAISettingsHash").Value);
            }
        }
    }
}
